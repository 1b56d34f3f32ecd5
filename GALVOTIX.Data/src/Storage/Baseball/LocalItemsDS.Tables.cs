// Typed tables and rows of LocalItemsDS; their columns come from Storage/Schema.sql (see TypedTable).
using System.Data;
using GALVOTIX.Data.Storage;

namespace GALVOTIX.Data.Storage.Baseball
{
    public partial class LocalItemsDS
    {
        public partial class PitchersDataTable : TypedTable<Pitcher>
        {
            /// <summary>
            /// Only the table name goes to TypedTable. No columns are declared in this constructor,
            /// unlike the bug tables, which list theirs.
            /// </summary>
            public PitchersDataTable() : base("Pitchers") { }
            /// <summary>
            /// NewRow gives a detached row with the table's columns, and the row is not in Rows
            /// until AddPitcher is called. The cast needs TypedTable&lt;Pitcher&gt; to build
            /// Pitcher rows.
            /// </summary>
            public Pitcher NewPitcher() { return (Pitcher)NewRow(); }
            /// <summary>
            /// Rows.Add throws if the row already belongs to this or another table, or if it breaks
            /// a constraint of the table such as a repeated key.
            /// </summary>
            public void AddPitcher(Pitcher row) { Rows.Add(row); }
            /// <summary>
            /// Rows.Find matches on the table's primary key and returns null when no row has that
            /// guid, so the cast also yields null.
            /// </summary>
            public Pitcher FindBy_PitcherGuid(System.Guid key) { return (Pitcher)Rows.Find(key); }
        }

        public partial class Pitcher : DataRow, GALVOTIX.SyvaTro.Data.Conditions.Baseball.IPitcherConditions
        {
            /// <summary>
            /// The constructor is internal, so rows come only from the table's NewRow through a
            /// DataRowBuilder.
            /// </summary>
            internal Pitcher(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Guid and _PitcherGuid read and write the same column. So does every
            /// plain/underscored pair below, so a write through one name is seen through the other.
            /// </summary>
            public System.Guid Guid { get { return this.Get<System.Guid>("_PitcherGuid"); } set { this["_PitcherGuid"] = value; } }
            public System.Guid _PitcherGuid { get { return this.Get<System.Guid>("_PitcherGuid"); } set { this["_PitcherGuid"] = value; } }
            public string Name { get { return this.Get<string>("_Name"); } set { this["_Name"] = value; } }
            public string _Name { get { return this.Get<string>("_Name"); } set { this["_Name"] = value; } }
            public string Email { get { return this.Get<string>("_Email"); } set { this["_Email"] = value; } }
            public string _Email { get { return this.Get<string>("_Email"); } set { this["_Email"] = value; } }
            /// <summary>
            /// The owning user's guid has only this underscored name. GetUsersPitchers compares
            /// this column with its userGuid argument.
            /// </summary>
            public System.Guid _IdentifierData_UserGuid { get { return this.Get<System.Guid>("_IdentifierData_UserGuid"); } set { this["_IdentifierData_UserGuid"] = value; } }
            /// <summary>
            /// GroupGuid is the short name for the _IdentifierData_GroupGuid column, and GroupName
            /// below is the short name for _IdentifierData_GroupName.
            /// </summary>
            public System.Guid GroupGuid { get { return this.Get<System.Guid>("_IdentifierData_GroupGuid"); } set { this["_IdentifierData_GroupGuid"] = value; } }
            public System.Guid _IdentifierData_GroupGuid { get { return this.Get<System.Guid>("_IdentifierData_GroupGuid"); } set { this["_IdentifierData_GroupGuid"] = value; } }
            public string GroupName { get { return this.Get<string>("_IdentifierData_GroupName"); } set { this["_IdentifierData_GroupName"] = value; } }
            public string _IdentifierData_GroupName { get { return this.Get<string>("_IdentifierData_GroupName"); } set { this["_IdentifierData_GroupName"] = value; } }
            /// <summary>
            /// Every typed read goes through the Get&lt;T&gt; helper. What a DBNull cell yields is
            /// decided there, since no IsNull check is made in these getters.
            /// </summary>
            public bool _IsGeneric { get { return this.Get<bool>("_IsGeneric"); } set { this["_IsGeneric"] = value; } }
            public bool IsGeneric { get { return this.Get<bool>("_IsGeneric"); } set { this["_IsGeneric"] = value; } }
            /// <summary>
            /// The adapter queries leave out rows whose _UserDeleted is anything other than NULL or
            /// 0. Setting this to true therefore hides the pitcher from GetUsersPitchers without
            /// removing the row.
            /// </summary>
            public bool _UserDeleted { get { return this.Get<bool>("_UserDeleted"); } set { this["_UserDeleted"] = value; } }
            public bool UserDeleted { get { return this.Get<bool>("_UserDeleted"); } set { this["_UserDeleted"] = value; } }
            /// <summary>
            /// For pitchers and batters the _Notes column is exposed as PlayerNotes, while bats and
            /// balls expose the same column as Notes.
            /// </summary>
            public string PlayerNotes { get { return this.Get<string>("_Notes"); } set { this["_Notes"] = value; } }
            public string _Notes { get { return this.Get<string>("_Notes"); } set { this["_Notes"] = value; } }
            /// <summary>
            /// _NroStrokes has only the underscored name, in all four row classes.
            /// </summary>
            public string _NroStrokes { get { return this.Get<string>("_NroStrokes"); } set { this["_NroStrokes"] = value; } }
            public string _SelectorHeader { get { return this.Get<string>("_SelectorHeader"); } set { this["_SelectorHeader"] = value; } }
            public string SelectorHeader { get { return this.Get<string>("_SelectorHeader"); } set { this["_SelectorHeader"] = value; } }
            public string _Gender { get { return this.Get<string>("_Gender"); } set { this["_Gender"] = value; } }
            public string Gender { get { return this.Get<string>("_Gender"); } set { this["_Gender"] = value; } }
            public int _Dexterity { get { return this.Get<int>("_Dexterity"); } set { this["_Dexterity"] = value; } }
            public int Dexterity { get { return this.Get<int>("_Dexterity"); } set { this["_Dexterity"] = value; } }
            /// <summary>
            /// BirthDate is a non-nullable DateTime with no IsNull helper, so reading an empty cell
            /// depends entirely on Get&lt;DateTime&gt;.
            /// </summary>
            public System.DateTime _BirthDate { get { return this.Get<System.DateTime>("_BirthDate"); } set { this["_BirthDate"] = value; } }
            public System.DateTime BirthDate { get { return this.Get<System.DateTime>("_BirthDate"); } set { this["_BirthDate"] = value; } }
            public string _Address { get { return this.Get<string>("_Address"); } set { this["_Address"] = value; } }
            public string Address { get { return this.Get<string>("_Address"); } set { this["_Address"] = value; } }
            public double _Height { get { return this.Get<double>("_Height"); } set { this["_Height"] = value; } }
            public double Height { get { return this.Get<double>("_Height"); } set { this["_Height"] = value; } }
            public double _Weight { get { return this.Get<double>("_Weight"); } set { this["_Weight"] = value; } }
            public double Weight { get { return this.Get<double>("_Weight"); } set { this["_Weight"] = value; } }
            /// <summary>
            /// This is an explicit interface member, reachable only through a cast to
            /// IUserConditions, which the class gets through IPitcherConditions. A NULL _ExternalID
            /// reads as 0u; otherwise the stored long is narrowed to uint. Writing widens the uint
            /// to long, so every uint round-trips unchanged. For example, 4000000000u is stored as
            /// the long 4000000000 and reads back as 4000000000u.
            /// </summary>
            uint GALVOTIX.SyvaTro.Data.Conditions.IUserConditions.ExternalID { get { return IsNull("_ExternalID") ? 0u : (uint)this.Get<long>("_ExternalID"); } set { this["_ExternalID"] = (long)value; } }
        }

        public partial class BattersDataTable : TypedTable<Batter>
        {
            /// <summary>
            /// This has the same shape as PitchersDataTable, with the table name Batters.
            /// </summary>
            public BattersDataTable() : base("Batters") { }
            /// <summary>
            /// The result is a detached row that joins the table only through AddBatter.
            /// </summary>
            public Batter NewBatter() { return (Batter)NewRow(); }
            public void AddBatter(Batter row) { Rows.Add(row); }
            /// <summary>
            /// Returns null when no batter has that guid.
            /// </summary>
            public Batter FindBy_BatterGuid(System.Guid key) { return (Batter)Rows.Find(key); }
        }

        public partial class Batter : DataRow, GALVOTIX.SyvaTro.Data.Conditions.Baseball.IBatterConditions
        {
            internal Batter(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Batter carries every column Pitcher has, under the same column names, plus the two
            /// strike-zone heights further down.
            /// </summary>
            public System.Guid Guid { get { return this.Get<System.Guid>("_BatterGuid"); } set { this["_BatterGuid"] = value; } }
            public System.Guid _BatterGuid { get { return this.Get<System.Guid>("_BatterGuid"); } set { this["_BatterGuid"] = value; } }
            public string Name { get { return this.Get<string>("_Name"); } set { this["_Name"] = value; } }
            public string _Name { get { return this.Get<string>("_Name"); } set { this["_Name"] = value; } }
            public string Email { get { return this.Get<string>("_Email"); } set { this["_Email"] = value; } }
            public string _Email { get { return this.Get<string>("_Email"); } set { this["_Email"] = value; } }
            /// <summary>
            /// This is the owner column that GetUsersBatters filters on.
            /// </summary>
            public System.Guid _IdentifierData_UserGuid { get { return this.Get<System.Guid>("_IdentifierData_UserGuid"); } set { this["_IdentifierData_UserGuid"] = value; } }
            public System.Guid GroupGuid { get { return this.Get<System.Guid>("_IdentifierData_GroupGuid"); } set { this["_IdentifierData_GroupGuid"] = value; } }
            public System.Guid _IdentifierData_GroupGuid { get { return this.Get<System.Guid>("_IdentifierData_GroupGuid"); } set { this["_IdentifierData_GroupGuid"] = value; } }
            public string GroupName { get { return this.Get<string>("_IdentifierData_GroupName"); } set { this["_IdentifierData_GroupName"] = value; } }
            public string _IdentifierData_GroupName { get { return this.Get<string>("_IdentifierData_GroupName"); } set { this["_IdentifierData_GroupName"] = value; } }
            public bool _IsGeneric { get { return this.Get<bool>("_IsGeneric"); } set { this["_IsGeneric"] = value; } }
            public bool IsGeneric { get { return this.Get<bool>("_IsGeneric"); } set { this["_IsGeneric"] = value; } }
            /// <summary>
            /// As with pitchers, a set _UserDeleted keeps this row out of GetUsersBatters.
            /// </summary>
            public bool _UserDeleted { get { return this.Get<bool>("_UserDeleted"); } set { this["_UserDeleted"] = value; } }
            public bool UserDeleted { get { return this.Get<bool>("_UserDeleted"); } set { this["_UserDeleted"] = value; } }
            /// <summary>
            /// Here too, the _Notes column is exposed as PlayerNotes.
            /// </summary>
            public string PlayerNotes { get { return this.Get<string>("_Notes"); } set { this["_Notes"] = value; } }
            public string _Notes { get { return this.Get<string>("_Notes"); } set { this["_Notes"] = value; } }
            public string _NroStrokes { get { return this.Get<string>("_NroStrokes"); } set { this["_NroStrokes"] = value; } }
            public string _SelectorHeader { get { return this.Get<string>("_SelectorHeader"); } set { this["_SelectorHeader"] = value; } }
            public string SelectorHeader { get { return this.Get<string>("_SelectorHeader"); } set { this["_SelectorHeader"] = value; } }
            public string _Gender { get { return this.Get<string>("_Gender"); } set { this["_Gender"] = value; } }
            public string Gender { get { return this.Get<string>("_Gender"); } set { this["_Gender"] = value; } }
            public int _Dexterity { get { return this.Get<int>("_Dexterity"); } set { this["_Dexterity"] = value; } }
            public int Dexterity { get { return this.Get<int>("_Dexterity"); } set { this["_Dexterity"] = value; } }
            public System.DateTime _BirthDate { get { return this.Get<System.DateTime>("_BirthDate"); } set { this["_BirthDate"] = value; } }
            public System.DateTime BirthDate { get { return this.Get<System.DateTime>("_BirthDate"); } set { this["_BirthDate"] = value; } }
            public string _Address { get { return this.Get<string>("_Address"); } set { this["_Address"] = value; } }
            public string Address { get { return this.Get<string>("_Address"); } set { this["_Address"] = value; } }
            public double _Height { get { return this.Get<double>("_Height"); } set { this["_Height"] = value; } }
            public double Height { get { return this.Get<double>("_Height"); } set { this["_Height"] = value; } }
            public double _Weight { get { return this.Get<double>("_Weight"); } set { this["_Weight"] = value; } }
            public double Weight { get { return this.Get<double>("_Weight"); } set { this["_Weight"] = value; } }
            /// <summary>
            /// The lower and upper strike-zone heights are two independent doubles, and these
            /// accessors do not compare them.
            /// </summary>
            public double _StrikeZoneLowerHeight { get { return this.Get<double>("_StrikeZoneLowerHeight"); } set { this["_StrikeZoneLowerHeight"] = value; } }
            public double StrikeZoneLowerHeight { get { return this.Get<double>("_StrikeZoneLowerHeight"); } set { this["_StrikeZoneLowerHeight"] = value; } }
            public double _StrikeZoneUpperHeight { get { return this.Get<double>("_StrikeZoneUpperHeight"); } set { this["_StrikeZoneUpperHeight"] = value; } }
            public double StrikeZoneUpperHeight { get { return this.Get<double>("_StrikeZoneUpperHeight"); } set { this["_StrikeZoneUpperHeight"] = value; } }
            /// <summary>
            /// Uses the same NULL-to-0u read and uint-to-long write as the pitcher's ExternalID,
            /// and is likewise reachable only through IUserConditions.
            /// </summary>
            uint GALVOTIX.SyvaTro.Data.Conditions.IUserConditions.ExternalID { get { return IsNull("_ExternalID") ? 0u : (uint)this.Get<long>("_ExternalID"); } set { this["_ExternalID"] = (long)value; } }
        }

        public partial class BatsDataTable : TypedTable<Bat>
        {
            /// <summary>
            /// This has the same shape as the other tables, with the table name Bats.
            /// </summary>
            public BatsDataTable() : base("Bats") { }
            public Bat NewBat() { return (Bat)NewRow(); }
            /// <summary>
            /// Adding a row already held by a table throws, so reuse a row only after removing it.
            /// </summary>
            public void AddBat(Bat row) { Rows.Add(row); }
            /// <summary>
            /// Returns null for an unknown bat guid.
            /// </summary>
            public Bat FindBy_BatGuid(System.Guid key) { return (Bat)Rows.Find(key); }
        }

        public partial class Bat : DataRow, GALVOTIX.SyvaTro.Data.Conditions.Baseball.IBatConditions
        {
            internal Bat(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Bat has no Email, group or ExternalID columns. Its key column is _BatGuid.
            /// </summary>
            public System.Guid Guid { get { return this.Get<System.Guid>("_BatGuid"); } set { this["_BatGuid"] = value; } }
            public System.Guid _BatGuid { get { return this.Get<System.Guid>("_BatGuid"); } set { this["_BatGuid"] = value; } }
            public string Name { get { return this.Get<string>("_Name"); } set { this["_Name"] = value; } }
            public string _Name { get { return this.Get<string>("_Name"); } set { this["_Name"] = value; } }
            /// <summary>
            /// This is the owner column GetUsersBats compares with its userGuid.
            /// </summary>
            public System.Guid _IdentifierData_UserGuid { get { return this.Get<System.Guid>("_IdentifierData_UserGuid"); } set { this["_IdentifierData_UserGuid"] = value; } }
            public bool _IsGeneric { get { return this.Get<bool>("_IsGeneric"); } set { this["_IsGeneric"] = value; } }
            public bool IsGeneric { get { return this.Get<bool>("_IsGeneric"); } set { this["_IsGeneric"] = value; } }
            /// <summary>
            /// A set _UserDeleted keeps the bat out of GetUsersBats.
            /// </summary>
            public bool _UserDeleted { get { return this.Get<bool>("_UserDeleted"); } set { this["_UserDeleted"] = value; } }
            public bool UserDeleted { get { return this.Get<bool>("_UserDeleted"); } set { this["_UserDeleted"] = value; } }
            public string _Notes { get { return this.Get<string>("_Notes"); } set { this["_Notes"] = value; } }
            /// <summary>
            /// For bats the _Notes column is exposed as Notes, not PlayerNotes.
            /// </summary>
            public string Notes { get { return this.Get<string>("_Notes"); } set { this["_Notes"] = value; } }
            public string _NroStrokes { get { return this.Get<string>("_NroStrokes"); } set { this["_NroStrokes"] = value; } }
            public string _SelectorHeader { get { return this.Get<string>("_SelectorHeader"); } set { this["_SelectorHeader"] = value; } }
            public string SelectorHeader { get { return this.Get<string>("_SelectorHeader"); } set { this["_SelectorHeader"] = value; } }
            /// <summary>
            /// Category and Type are plain strings, with no list of allowed values in this code.
            /// </summary>
            public string _Category { get { return this.Get<string>("_Category"); } set { this["_Category"] = value; } }
            public string Category { get { return this.Get<string>("_Category"); } set { this["_Category"] = value; } }
            public string _Type { get { return this.Get<string>("_Type"); } set { this["_Type"] = value; } }
            public string Type { get { return this.Get<string>("_Type"); } set { this["_Type"] = value; } }
            /// <summary>
            /// Length, Weight, BarrelDiameter and WallThickness are plain doubles, with no range
            /// checks in these setters.
            /// </summary>
            public double _Length { get { return this.Get<double>("_Length"); } set { this["_Length"] = value; } }
            public double Length { get { return this.Get<double>("_Length"); } set { this["_Length"] = value; } }
            public double _Weight { get { return this.Get<double>("_Weight"); } set { this["_Weight"] = value; } }
            public double Weight { get { return this.Get<double>("_Weight"); } set { this["_Weight"] = value; } }
            public double _BarrelDiameter { get { return this.Get<double>("_BarrelDiameter"); } set { this["_BarrelDiameter"] = value; } }
            public double BarrelDiameter { get { return this.Get<double>("_BarrelDiameter"); } set { this["_BarrelDiameter"] = value; } }
            public double _WallThickness { get { return this.Get<double>("_WallThickness"); } set { this["_WallThickness"] = value; } }
            public double WallThickness { get { return this.Get<double>("_WallThickness"); } set { this["_WallThickness"] = value; } }
            /// <summary>
            /// EndLoaded is a bool column with the usual plain/underscored pair.
            /// </summary>
            public bool _EndLoaded { get { return this.Get<bool>("_EndLoaded"); } set { this["_EndLoaded"] = value; } }
            public bool EndLoaded { get { return this.Get<bool>("_EndLoaded"); } set { this["_EndLoaded"] = value; } }
        }

        public partial class BaseballBallsDataTable : TypedTable<BaseballBall>
        {
            /// <summary>
            /// Note that the table is named BaseballBalls while its adapter's query method is
            /// GetUsersBalls.
            /// </summary>
            public BaseballBallsDataTable() : base("BaseballBalls") { }
            /// <summary>
            /// The result is a detached row until AddBaseballBall is called.
            /// </summary>
            public BaseballBall NewBaseballBall() { return (BaseballBall)NewRow(); }
            public void AddBaseballBall(BaseballBall row) { Rows.Add(row); }
            /// <summary>
            /// Returns null when no ball has that guid.
            /// </summary>
            public BaseballBall FindBy_BaseballBallGuid(System.Guid key) { return (BaseballBall)Rows.Find(key); }
        }

        public partial class BaseballBall : DataRow, GALVOTIX.SyvaTro.Data.Conditions.Baseball.IBallConditions
        {
            internal BaseballBall(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// The key column of a ball is _BaseballBallGuid.
            /// </summary>
            public System.Guid Guid { get { return this.Get<System.Guid>("_BaseballBallGuid"); } set { this["_BaseballBallGuid"] = value; } }
            public System.Guid _BaseballBallGuid { get { return this.Get<System.Guid>("_BaseballBallGuid"); } set { this["_BaseballBallGuid"] = value; } }
            public string Name { get { return this.Get<string>("_Name"); } set { this["_Name"] = value; } }
            public string _Name { get { return this.Get<string>("_Name"); } set { this["_Name"] = value; } }
            /// <summary>
            /// This is the owner column GetUsersBalls filters on.
            /// </summary>
            public System.Guid _IdentifierData_UserGuid { get { return this.Get<System.Guid>("_IdentifierData_UserGuid"); } set { this["_IdentifierData_UserGuid"] = value; } }
            public bool _IsGeneric { get { return this.Get<bool>("_IsGeneric"); } set { this["_IsGeneric"] = value; } }
            public bool IsGeneric { get { return this.Get<bool>("_IsGeneric"); } set { this["_IsGeneric"] = value; } }
            /// <summary>
            /// A set _UserDeleted keeps the ball out of GetUsersBalls.
            /// </summary>
            public bool _UserDeleted { get { return this.Get<bool>("_UserDeleted"); } set { this["_UserDeleted"] = value; } }
            public bool UserDeleted { get { return this.Get<bool>("_UserDeleted"); } set { this["_UserDeleted"] = value; } }
            public string _Notes { get { return this.Get<string>("_Notes"); } set { this["_Notes"] = value; } }
            public string Notes { get { return this.Get<string>("_Notes"); } set { this["_Notes"] = value; } }
            public string _NroStrokes { get { return this.Get<string>("_NroStrokes"); } set { this["_NroStrokes"] = value; } }
            public string _SelectorHeader { get { return this.Get<string>("_SelectorHeader"); } set { this["_SelectorHeader"] = value; } }
            public string SelectorHeader { get { return this.Get<string>("_SelectorHeader"); } set { this["_SelectorHeader"] = value; } }
            /// <summary>
            /// Category and Type are free strings, as they are for bats.
            /// </summary>
            public string _Category { get { return this.Get<string>("_Category"); } set { this["_Category"] = value; } }
            public string Category { get { return this.Get<string>("_Category"); } set { this["_Category"] = value; } }
            public string _Type { get { return this.Get<string>("_Type"); } set { this["_Type"] = value; } }
            public string Type { get { return this.Get<string>("_Type"); } set { this["_Type"] = value; } }
            /// <summary>
            /// The values from _Mass through _CorTangential are plain doubles, each with a
            /// plain/underscored pair. No setter here checks their range.
            /// </summary>
            public double _Mass { get { return this.Get<double>("_Mass"); } set { this["_Mass"] = value; } }
            public double Mass { get { return this.Get<double>("_Mass"); } set { this["_Mass"] = value; } }
            public double _Diameter { get { return this.Get<double>("_Diameter"); } set { this["_Diameter"] = value; } }
            public double Diameter { get { return this.Get<double>("_Diameter"); } set { this["_Diameter"] = value; } }
            public double _Inertia { get { return this.Get<double>("_Inertia"); } set { this["_Inertia"] = value; } }
            public double Inertia { get { return this.Get<double>("_Inertia"); } set { this["_Inertia"] = value; } }
            public double _FactorCD { get { return this.Get<double>("_FactorCD"); } set { this["_FactorCD"] = value; } }
            public double FactorCD { get { return this.Get<double>("_FactorCD"); } set { this["_FactorCD"] = value; } }
            public double _FactorCL { get { return this.Get<double>("_FactorCL"); } set { this["_FactorCL"] = value; } }
            public double FactorCL { get { return this.Get<double>("_FactorCL"); } set { this["_FactorCL"] = value; } }
            public double _FactorCS { get { return this.Get<double>("_FactorCS"); } set { this["_FactorCS"] = value; } }
            public double FactorCS { get { return this.Get<double>("_FactorCS"); } set { this["_FactorCS"] = value; } }
            public double _CorNormal { get { return this.Get<double>("_CorNormal"); } set { this["_CorNormal"] = value; } }
            public double CorNormal { get { return this.Get<double>("_CorNormal"); } set { this["_CorNormal"] = value; } }
            public double _CorTangential { get { return this.Get<double>("_CorTangential"); } set { this["_CorTangential"] = value; } }
            public double CorTangential { get { return this.Get<double>("_CorTangential"); } set { this["_CorTangential"] = value; } }
        }
    }
}
