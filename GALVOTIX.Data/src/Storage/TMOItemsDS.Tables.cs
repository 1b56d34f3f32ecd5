// Typed tables and rows of TMOItemsDS; their columns come from Storage/Schema.sql (see TypedTable).
using System.Data;
using GALVOTIX.Data.Storage;

namespace GALVOTIX.Data.Storage
{
    public partial class TMOItemsDS
    {
        public partial class UsersDataTable : TypedTable<User>
        {
            /// <summary>
            /// "Users" is the key under which its DataSet finds this table. It is also the table
            /// that FindBy_IdentifierData_UserGuid searches, so a user row can be found by guid
            /// only after it has been added here.
            /// </summary>
            public UsersDataTable() : base("Users") { }
            /// <summary>
            /// NewUser returns a detached row holding the column defaults. Rows,
            /// FindBy_IdentifierData_UserGuid and any adapter ignore it until AddUser attaches it.
            /// The cast holds only while the table builds User instances.
            /// </summary>
            public User NewUser() { return (User)NewRow(); }
            /// <summary>
            /// Rows.Add marks the row Added. It throws ArgumentException when the row already
            /// belongs to a table, and ConstraintException when its key duplicates one already in
            /// Rows.
            /// </summary>
            public void AddUser(User row) { Rows.Add(row); }
            /// <summary>
            /// Rows.Remove deletes the row and accepts the change in one step. No Deleted row
            /// remains for an adapter update to send as a DELETE; DataRow.Delete is the call that
            /// keeps a removal pending.
            /// </summary>
            public void RemoveUser(User row) { Rows.Remove(row); }
            /// <summary>
            /// Rows.Find searches the table's primary key and returns null when nothing matches,
            /// and the cast passes that null through. It throws MissingPrimaryKeyException if no
            /// primary key is set. Example: searching a guid that was never added returns null, so
            /// check the result before use.
            /// </summary>
            public User FindBy_IdentifierData_UserGuid(System.Guid key) { return (User)Rows.Find(key); }
        }

        public partial class User : DataRow, GALVOTIX.SyvaTro.Data.Conditions.Golf.IPlayerConditions
        {
            /// <summary>
            /// User is handed to callers as IPlayerConditions. Most columns get two properties, one
            /// with the column's leading underscore and one without, and both read and write the
            /// same column. After Name = "A", the _Name property also reads "A". Whichever of the
            /// two is written last holds, because there is only one stored value.
            /// </summary>
            internal User(DataRowBuilder rb) : base(rb) { }
            public System.Guid Guid { get { return this.Get<System.Guid>("_IdentifierData_UserGuid"); } set { this["_IdentifierData_UserGuid"] = value; } }
            /// <summary>
            /// Any setter on this row throws DeletedRowInaccessibleException once the row has been
            /// deleted with Delete. This holds for every property here, because each one writes
            /// through the DataRow indexer.
            /// </summary>
            public System.Guid _IdentifierData_UserGuid { get { return this.Get<System.Guid>("_IdentifierData_UserGuid"); } set { this["_IdentifierData_UserGuid"] = value; } }
            public string Name { get { return this.Get<string>("_Name"); } set { this["_Name"] = value; } }
            public string _Name { get { return this.Get<string>("_Name"); } set { this["_Name"] = value; } }
            /// <summary>
            /// Email and _IdentifierData_UserEmail share one column. The short name drops both the
            /// underscore and the IdentifierData part, as GroupGuid and GroupName below also do.
            /// </summary>
            public string Email { get { return this.Get<string>("_IdentifierData_UserEmail"); } set { this["_IdentifierData_UserEmail"] = value; } }
            public string _IdentifierData_UserEmail { get { return this.Get<string>("_IdentifierData_UserEmail"); } set { this["_IdentifierData_UserEmail"] = value; } }
            /// <summary>
            /// GroupGuid and GroupName are separate columns written separately, so nothing in this
            /// row keeps the stored name in step with the guid.
            /// </summary>
            public System.Guid GroupGuid { get { return this.Get<System.Guid>("_IdentifierData_GroupGuid"); } set { this["_IdentifierData_GroupGuid"] = value; } }
            public System.Guid _IdentifierData_GroupGuid { get { return this.Get<System.Guid>("_IdentifierData_GroupGuid"); } set { this["_IdentifierData_GroupGuid"] = value; } }
            public string GroupName { get { return this.Get<string>("_IdentifierData_GroupName"); } set { this["_IdentifierData_GroupName"] = value; } }
            public string _IdentifierData_GroupName { get { return this.Get<string>("_IdentifierData_GroupName"); } set { this["_IdentifierData_GroupName"] = value; } }
            /// <summary>
            /// _IsGeneric and _UserDeleted are plain boolean columns. Setting UserDeleted to true
            /// leaves the row in the table and, on an unchanged row, only moves RowState to
            /// Modified, as any other edit would. Only Rows.Remove or Delete take a row out.
            /// </summary>
            public bool _IsGeneric { get { return this.Get<bool>("_IsGeneric"); } set { this["_IsGeneric"] = value; } }
            public bool IsGeneric { get { return this.Get<bool>("_IsGeneric"); } set { this["_IsGeneric"] = value; } }
            public bool _UserDeleted { get { return this.Get<bool>("_UserDeleted"); } set { this["_UserDeleted"] = value; } }
            public bool UserDeleted { get { return this.Get<bool>("_UserDeleted"); } set { this["_UserDeleted"] = value; } }
            /// <summary>
            /// _rowguid has a single property and is a separate guid from the user key. Nothing
            /// here fills it, so a new row holds whatever default its column has.
            /// </summary>
            public System.Guid _rowguid { get { return this.Get<System.Guid>("_rowguid"); } set { this["_rowguid"] = value; } }
            /// <summary>
            /// The row never updates Touch by itself; it changes only when one of its two
            /// properties is assigned.
            /// </summary>
            public System.DateTime _Touch { get { return this.Get<System.DateTime>("_Touch"); } set { this["_Touch"] = value; } }
            public System.DateTime Touch { get { return this.Get<System.DateTime>("_Touch"); } set { this["_Touch"] = value; } }
            public string _Notes { get { return this.Get<string>("_Notes"); } set { this["_Notes"] = value; } }
            public string Notes { get { return this.Get<string>("_Notes"); } set { this["_Notes"] = value; } }
            /// <summary>
            /// NroStrokes is a stored int, not a count taken from any stroke table. It stays as
            /// last assigned, whatever strokes exist.
            /// </summary>
            public int _NroStrokes { get { return this.Get<int>("_NroStrokes"); } set { this["_NroStrokes"] = value; } }
            public int NroStrokes { get { return this.Get<int>("_NroStrokes"); } set { this["_NroStrokes"] = value; } }
            /// <summary>
            /// Like _Notes, SelectorHeader is a free string column that the row neither builds nor
            /// checks.
            /// </summary>
            public string _SelectorHeader { get { return this.Get<string>("_SelectorHeader"); } set { this["_SelectorHeader"] = value; } }
            public string SelectorHeader { get { return this.Get<string>("_SelectorHeader"); } set { this["_SelectorHeader"] = value; } }
            /// <summary>
            /// Gender is a string, so any text is accepted.
            /// </summary>
            public string _Gender { get { return this.Get<string>("_Gender"); } set { this["_Gender"] = value; } }
            public string Gender { get { return this.Get<string>("_Gender"); } set { this["_Gender"] = value; } }
            /// <summary>
            /// Handicap is a double, stored as given: fractional values are kept and no rounding or
            /// range check happens on set.
            /// </summary>
            public double _Handicap { get { return this.Get<double>("_Handicap"); } set { this["_Handicap"] = value; } }
            public double Handicap { get { return this.Get<double>("_Handicap"); } set { this["_Handicap"] = value; } }
            /// <summary>
            /// Dexterity is an int column that accepts any int. No named values for it are defined
            /// here.
            /// </summary>
            public int _Dexterity { get { return this.Get<int>("_Dexterity"); } set { this["_Dexterity"] = value; } }
            public int Dexterity { get { return this.Get<int>("_Dexterity"); } set { this["_Dexterity"] = value; } }
            /// <summary>
            /// When BirthDate may be DBNull, test IsNull("_BirthDate") before reading. What the
            /// DateTime getter returns for DBNull comes from Get rather than from this row, and the
            /// same holds for every value-typed column here.
            /// </summary>
            public System.DateTime _BirthDate { get { return this.Get<System.DateTime>("_BirthDate"); } set { this["_BirthDate"] = value; } }
            public System.DateTime BirthDate { get { return this.Get<System.DateTime>("_BirthDate"); } set { this["_BirthDate"] = value; } }
            public string _Address { get { return this.Get<string>("_Address"); } set { this["_Address"] = value; } }
            public string Address { get { return this.Get<string>("_Address"); } set { this["_Address"] = value; } }
            /// <summary>
            /// Height, Weight, WristToFloor, HandSize and LongestFingerLenght are doubles stored as
            /// given, with no unit conversion or range check. Zero or a negative value goes in
            /// unchanged.
            /// </summary>
            public double _Height { get { return this.Get<double>("_Height"); } set { this["_Height"] = value; } }
            public double Height { get { return this.Get<double>("_Height"); } set { this["_Height"] = value; } }
            public double _Weight { get { return this.Get<double>("_Weight"); } set { this["_Weight"] = value; } }
            public double Weight { get { return this.Get<double>("_Weight"); } set { this["_Weight"] = value; } }
            public double _WristToFloor { get { return this.Get<double>("_WristToFloor"); } set { this["_WristToFloor"] = value; } }
            public double WristToFloor { get { return this.Get<double>("_WristToFloor"); } set { this["_WristToFloor"] = value; } }
            public double _HandSize { get { return this.Get<double>("_HandSize"); } set { this["_HandSize"] = value; } }
            public double HandSize { get { return this.Get<double>("_HandSize"); } set { this["_HandSize"] = value; } }
            public double _LongestFingerLenght { get { return this.Get<double>("_LongestFingerLenght"); } set { this["_LongestFingerLenght"] = value; } }
            public double LongestFingerLenght { get { return this.Get<double>("_LongestFingerLenght"); } set { this["_LongestFingerLenght"] = value; } }
            /// <summary>
            /// PlayerInterview is a single string column; any structure inside it is left to its
            /// readers to parse.
            /// </summary>
            public string _PlayerInterview { get { return this.Get<string>("_PlayerInterview"); } set { this["_PlayerInterview"] = value; } }
            public string PlayerInterview { get { return this.Get<string>("_PlayerInterview"); } set { this["_PlayerInterview"] = value; } }
            /// <summary>
            /// Five swing measures follow, each as a Mean and a Variation column: SwingFactor,
            /// HAOA, VAOA, FaceAngle and DynamicLoft. That makes ten columns reached by twenty
            /// properties. The row stores these values and computes none of them from strokes, so
            /// they change only when assigned.
            /// </summary>
            public double _SwingFactorMean { get { return this.Get<double>("_SwingFactorMean"); } set { this["_SwingFactorMean"] = value; } }
            public double SwingFactorMean { get { return this.Get<double>("_SwingFactorMean"); } set { this["_SwingFactorMean"] = value; } }
            public double _SwingFactorVariation { get { return this.Get<double>("_SwingFactorVariation"); } set { this["_SwingFactorVariation"] = value; } }
            public double SwingFactorVariation { get { return this.Get<double>("_SwingFactorVariation"); } set { this["_SwingFactorVariation"] = value; } }
            public double _HAOAMean { get { return this.Get<double>("_HAOAMean"); } set { this["_HAOAMean"] = value; } }
            public double HAOAMean { get { return this.Get<double>("_HAOAMean"); } set { this["_HAOAMean"] = value; } }
            public double _HAOAVariation { get { return this.Get<double>("_HAOAVariation"); } set { this["_HAOAVariation"] = value; } }
            public double HAOAVariation { get { return this.Get<double>("_HAOAVariation"); } set { this["_HAOAVariation"] = value; } }
            public double _VAOAMean { get { return this.Get<double>("_VAOAMean"); } set { this["_VAOAMean"] = value; } }
            public double VAOAMean { get { return this.Get<double>("_VAOAMean"); } set { this["_VAOAMean"] = value; } }
            public double _VAOAVariation { get { return this.Get<double>("_VAOAVariation"); } set { this["_VAOAVariation"] = value; } }
            public double VAOAVariation { get { return this.Get<double>("_VAOAVariation"); } set { this["_VAOAVariation"] = value; } }
            public double _FaceAngleMean { get { return this.Get<double>("_FaceAngleMean"); } set { this["_FaceAngleMean"] = value; } }
            public double FaceAngleMean { get { return this.Get<double>("_FaceAngleMean"); } set { this["_FaceAngleMean"] = value; } }
            public double _FaceAngleVariation { get { return this.Get<double>("_FaceAngleVariation"); } set { this["_FaceAngleVariation"] = value; } }
            public double FaceAngleVariation { get { return this.Get<double>("_FaceAngleVariation"); } set { this["_FaceAngleVariation"] = value; } }
            public double _DynamicLoftMean { get { return this.Get<double>("_DynamicLoftMean"); } set { this["_DynamicLoftMean"] = value; } }
            public double DynamicLoftMean { get { return this.Get<double>("_DynamicLoftMean"); } set { this["_DynamicLoftMean"] = value; } }
            public double _DynamicLoftVariation { get { return this.Get<double>("_DynamicLoftVariation"); } set { this["_DynamicLoftVariation"] = value; } }
            public double DynamicLoftVariation { get { return this.Get<double>("_DynamicLoftVariation"); } set { this["_DynamicLoftVariation"] = value; } }
            /// <summary>
            /// ExternalID can be reached only through an IUserConditions reference. A DBNull column
            /// reads as 0, so an unset id and an id of 0 look the same. The setter widens the uint
            /// into the long column, so 42u is stored as 42L and reads back as 42u; every uint
            /// value survives the round trip.
            /// </summary>
            uint GALVOTIX.SyvaTro.Data.Conditions.IUserConditions.ExternalID { get { return IsNull("_ExternalID") ? 0u : (uint)this.Get<long>("_ExternalID"); } set { this["_ExternalID"] = (long)value; } }
        }

        public partial class IsUsersPlayerDataTable : TypedTable<IsUsersPlayerRow>
        {
            /// <summary>
            /// The table offers only creation and adding. Finding a pair means scanning Rows or
            /// calling DataTable.Select with the column names below.
            /// </summary>
            public IsUsersPlayerDataTable() : base("IsUsersPlayer") { }
            public IsUsersPlayerRow NewIsUsersPlayerRow() { return (IsUsersPlayerRow)NewRow(); }
            public void AddIsUsersPlayerRow(IsUsersPlayerRow row) { Rows.Add(row); }
        }

        public partial class IsUsersPlayerRow : DataRow
        {
            internal IsUsersPlayerRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Each row pairs _IdentifierData_UserGuid with _IdentifierData_PlayerGuid under its
            /// own _IsUsersPlayerGuid. No relation to Users is declared here, so a guid with no
            /// matching user row is accepted.
            /// </summary>
            public System.Guid _IsUsersPlayerGuid { get { return this.Get<System.Guid>("_IsUsersPlayerGuid"); } set { this["_IsUsersPlayerGuid"] = value; } }
            public System.Guid _IdentifierData_UserGuid { get { return this.Get<System.Guid>("_IdentifierData_UserGuid"); } set { this["_IdentifierData_UserGuid"] = value; } }
            public System.Guid _IdentifierData_PlayerGuid { get { return this.Get<System.Guid>("_IdentifierData_PlayerGuid"); } set { this["_IdentifierData_PlayerGuid"] = value; } }
        }

        public partial class BallsDataTable : TypedTable<Ball>
        {
            public BallsDataTable() : base("Balls") { }
            /// <summary>
            /// The detached-row and Add rules described for NewUser and AddUser apply to balls in
            /// the same way.
            /// </summary>
            public Ball NewBall() { return (Ball)NewRow(); }
            public void AddBall(Ball row) { Rows.Add(row); }
            /// <summary>
            /// Like the user lookup, this needs a primary key on the table and returns null for a
            /// guid not in Rows.
            /// </summary>
            public Ball FindBy_IdentifierData_BallGuid(System.Guid key) { return (Ball)Rows.Find(key); }
        }

        public partial class Ball : DataRow, GALVOTIX.SyvaTro.Data.Conditions.Golf.IBallConditions
        {
            /// <summary>
            /// Ball is handed out as IBallConditions and follows the same twin-property pattern as
            /// User. Name and Guid are short names for _IdentifierData_BallName and
            /// _IdentifierData_BallGuid.
            /// </summary>
            internal Ball(DataRowBuilder rb) : base(rb) { }
            public System.Guid Guid { get { return this.Get<System.Guid>("_IdentifierData_BallGuid"); } set { this["_IdentifierData_BallGuid"] = value; } }
            public System.Guid _IdentifierData_BallGuid { get { return this.Get<System.Guid>("_IdentifierData_BallGuid"); } set { this["_IdentifierData_BallGuid"] = value; } }
            public string Name { get { return this.Get<string>("_IdentifierData_BallName"); } set { this["_IdentifierData_BallName"] = value; } }
            public string _IdentifierData_BallName { get { return this.Get<string>("_IdentifierData_BallName"); } set { this["_IdentifierData_BallName"] = value; } }
            /// <summary>
            /// _IdentifierData_UserGuid has one property and records a user guid. No relation to
            /// Users is declared in this code, so the guid is not checked against any user row.
            /// </summary>
            public System.Guid _IdentifierData_UserGuid { get { return this.Get<System.Guid>("_IdentifierData_UserGuid"); } set { this["_IdentifierData_UserGuid"] = value; } }
            public bool _IsGeneric { get { return this.Get<bool>("_IsGeneric"); } set { this["_IsGeneric"] = value; } }
            public bool IsGeneric { get { return this.Get<bool>("_IsGeneric"); } set { this["_IsGeneric"] = value; } }
            public bool _UserDeleted { get { return this.Get<bool>("_UserDeleted"); } set { this["_UserDeleted"] = value; } }
            public bool UserDeleted { get { return this.Get<bool>("_UserDeleted"); } set { this["_UserDeleted"] = value; } }
            public System.Guid _rowguid { get { return this.Get<System.Guid>("_rowguid"); } set { this["_rowguid"] = value; } }
            /// <summary>
            /// As on User, the row never refreshes Touch by itself, and NroStrokes below is a
            /// stored int rather than a count.
            /// </summary>
            public System.DateTime _Touch { get { return this.Get<System.DateTime>("_Touch"); } set { this["_Touch"] = value; } }
            public System.DateTime Touch { get { return this.Get<System.DateTime>("_Touch"); } set { this["_Touch"] = value; } }
            public string _Notes { get { return this.Get<string>("_Notes"); } set { this["_Notes"] = value; } }
            public string Notes { get { return this.Get<string>("_Notes"); } set { this["_Notes"] = value; } }
            public int _NroStrokes { get { return this.Get<int>("_NroStrokes"); } set { this["_NroStrokes"] = value; } }
            public int NroStrokes { get { return this.Get<int>("_NroStrokes"); } set { this["_NroStrokes"] = value; } }
            public string _SelectorHeader { get { return this.Get<string>("_SelectorHeader"); } set { this["_SelectorHeader"] = value; } }
            public string SelectorHeader { get { return this.Get<string>("_SelectorHeader"); } set { this["_SelectorHeader"] = value; } }
            /// <summary>
            /// Brand, Model, Category and Type are free strings. The physical values below are not
            /// derived from them, so changing Model leaves Mass and the rest as they were.
            /// </summary>
            public string _Brand { get { return this.Get<string>("_Brand"); } set { this["_Brand"] = value; } }
            public string Brand { get { return this.Get<string>("_Brand"); } set { this["_Brand"] = value; } }
            public string _Model { get { return this.Get<string>("_Model"); } set { this["_Model"] = value; } }
            public string Model { get { return this.Get<string>("_Model"); } set { this["_Model"] = value; } }
            public string _Category { get { return this.Get<string>("_Category"); } set { this["_Category"] = value; } }
            public string Category { get { return this.Get<string>("_Category"); } set { this["_Category"] = value; } }
            public string _Type { get { return this.Get<string>("_Type"); } set { this["_Type"] = value; } }
            public string Type { get { return this.Get<string>("_Type"); } set { this["_Type"] = value; } }
            /// <summary>
            /// CorNormal through Mass are doubles, stored as assigned with no unit or range rule.
            /// Each one is written independently of the others.
            /// </summary>
            public double _CorNormal { get { return this.Get<double>("_CorNormal"); } set { this["_CorNormal"] = value; } }
            public double CorNormal { get { return this.Get<double>("_CorNormal"); } set { this["_CorNormal"] = value; } }
            public double _CorTangential { get { return this.Get<double>("_CorTangential"); } set { this["_CorTangential"] = value; } }
            public double CorTangential { get { return this.Get<double>("_CorTangential"); } set { this["_CorTangential"] = value; } }
            public double _Diameter { get { return this.Get<double>("_Diameter"); } set { this["_Diameter"] = value; } }
            public double Diameter { get { return this.Get<double>("_Diameter"); } set { this["_Diameter"] = value; } }
            /// <summary>
            /// FactorCD, FactorCL and FactorCS are three independent doubles. The row neither
            /// relates them nor checks them against each other.
            /// </summary>
            public double _FactorCD { get { return this.Get<double>("_FactorCD"); } set { this["_FactorCD"] = value; } }
            public double FactorCD { get { return this.Get<double>("_FactorCD"); } set { this["_FactorCD"] = value; } }
            public double _FactorCL { get { return this.Get<double>("_FactorCL"); } set { this["_FactorCL"] = value; } }
            public double FactorCL { get { return this.Get<double>("_FactorCL"); } set { this["_FactorCL"] = value; } }
            public double _FactorCS { get { return this.Get<double>("_FactorCS"); } set { this["_FactorCS"] = value; } }
            public double FactorCS { get { return this.Get<double>("_FactorCS"); } set { this["_FactorCS"] = value; } }
            public double _Inertia { get { return this.Get<double>("_Inertia"); } set { this["_Inertia"] = value; } }
            public double Inertia { get { return this.Get<double>("_Inertia"); } set { this["_Inertia"] = value; } }
            public double _Mass { get { return this.Get<double>("_Mass"); } set { this["_Mass"] = value; } }
            public double Mass { get { return this.Get<double>("_Mass"); } set { this["_Mass"] = value; } }
        }

        public partial class BallTemplatesDataTable : TypedTable<BallTemplatesRow>
        {
            public BallTemplatesDataTable() : base("BallTemplates") { }
            /// <summary>
            /// Templates are created detached like every other row here, and belong to the table
            /// only after AddBallTemplatesRow.
            /// </summary>
            public BallTemplatesRow NewBallTemplatesRow() { return (BallTemplatesRow)NewRow(); }
            public void AddBallTemplatesRow(BallTemplatesRow row) { Rows.Add(row); }
        }

        public partial class BallTemplatesRow : DataRow
        {
            /// <summary>
            /// BallTemplatesRow has the same descriptive and physical columns as Ball, but names
            /// them without the leading underscore and gives each a single property. Code that
            /// copies a template into a Ball must pair Brand with _Brand, Mass with _Mass, and so
            /// on, itself.
            /// </summary>
            internal BallTemplatesRow(DataRowBuilder rb) : base(rb) { }
            public System.Guid TemplateGuid { get { return this.Get<System.Guid>("TemplateGuid"); } set { this["TemplateGuid"] = value; } }
            public string TemplateName { get { return this.Get<string>("TemplateName"); } set { this["TemplateName"] = value; } }
            public System.Guid IdentifierData_UserGuid { get { return this.Get<System.Guid>("IdentifierData_UserGuid"); } set { this["IdentifierData_UserGuid"] = value; } }
            /// <summary>
            /// Here rowguid, UserDeleted and IsGeneric have no underscore, unlike the _rowguid,
            /// _UserDeleted and _IsGeneric columns on Ball. Setting UserDeleted leaves the template
            /// in Rows.
            /// </summary>
            public System.Guid rowguid { get { return this.Get<System.Guid>("rowguid"); } set { this["rowguid"] = value; } }
            public bool UserDeleted { get { return this.Get<bool>("UserDeleted"); } set { this["UserDeleted"] = value; } }
            public bool IsGeneric { get { return this.Get<bool>("IsGeneric"); } set { this["IsGeneric"] = value; } }
            public string Brand { get { return this.Get<string>("Brand"); } set { this["Brand"] = value; } }
            public string Model { get { return this.Get<string>("Model"); } set { this["Model"] = value; } }
            public string Category { get { return this.Get<string>("Category"); } set { this["Category"] = value; } }
            public string Type { get { return this.Get<string>("Type"); } set { this["Type"] = value; } }
            public double CorNormal { get { return this.Get<double>("CorNormal"); } set { this["CorNormal"] = value; } }
            public double CorTangential { get { return this.Get<double>("CorTangential"); } set { this["CorTangential"] = value; } }
            public double Diameter { get { return this.Get<double>("Diameter"); } set { this["Diameter"] = value; } }
            public double FactorCD { get { return this.Get<double>("FactorCD"); } set { this["FactorCD"] = value; } }
            public double FactorCL { get { return this.Get<double>("FactorCL"); } set { this["FactorCL"] = value; } }
            public double FactorCS { get { return this.Get<double>("FactorCS"); } set { this["FactorCS"] = value; } }
            public double Inertia { get { return this.Get<double>("Inertia"); } set { this["Inertia"] = value; } }
            public double Mass { get { return this.Get<double>("Mass"); } set { this["Mass"] = value; } }
        }

        public partial class ClubsDataTable : TypedTable<Club>
        {
            /// <summary>
            /// Clubs is the one table in this file that also exposes every column as a DataColumn
            /// property, for places where a DataColumn object is needed, such as expressions,
            /// sorting or binding. Each accessor looks its column up by name on every call and
            /// returns null for a name the table lacks.
            /// </summary>
            public ClubsDataTable() : base("Clubs") { }
            public DataColumn _IdentifierData_ClubGuidColumn { get { return Columns["_IdentifierData_ClubGuid"]; } }
            public DataColumn _IdentifierData_ClubNameColumn { get { return Columns["_IdentifierData_ClubName"]; } }
            public DataColumn _IdentifierData_UserGuidColumn { get { return Columns["_IdentifierData_UserGuid"]; } }
            public DataColumn _IsGenericColumn { get { return Columns["_IsGeneric"]; } }
            public DataColumn _UserDeletedColumn { get { return Columns["_UserDeleted"]; } }
            public DataColumn _rowguidColumn { get { return Columns["_rowguid"]; } }
            public DataColumn _TouchColumn { get { return Columns["_Touch"]; } }
            public DataColumn _NotesColumn { get { return Columns["_Notes"]; } }
            public DataColumn _NroStrokesColumn { get { return Columns["_NroStrokes"]; } }
            public DataColumn _SelectorHeaderColumn { get { return Columns["_SelectorHeader"]; } }
            public DataColumn _Head_TemplateGuidColumn { get { return Columns["_Head_TemplateGuid"]; } }
            public DataColumn _Shaft_TemplateGuidColumn { get { return Columns["_Shaft_TemplateGuid"]; } }
            /// <summary>
            /// IsPermanentClub is the only column in this list without a leading underscore, so
            /// lookups and filter expressions must name it without one.
            /// </summary>
            public DataColumn IsPermanentClubColumn { get { return Columns["IsPermanentClub"]; } }
            public DataColumn _HeadTypeColumn { get { return Columns["_HeadType"]; } }
            public DataColumn _HeadCategoryColumn { get { return Columns["_HeadCategory"]; } }
            public DataColumn _HeadBrandColumn { get { return Columns["_HeadBrand"]; } }
            public DataColumn _HeadModelColumn { get { return Columns["_HeadModel"]; } }
            /// <summary>
            /// _HeadModelLoft and _HeadActualLoft are two distinct loft columns. Only the actual
            /// loft is reached through IClubConditions further down.
            /// </summary>
            public DataColumn _HeadModelLoftColumn { get { return Columns["_HeadModelLoft"]; } }
            public DataColumn _HeadHoselDiameterColumn { get { return Columns["_HeadHoselDiameter"]; } }
            public DataColumn _HeadActualLoftColumn { get { return Columns["_HeadActualLoft"]; } }
            public DataColumn _HeadRollRadiusColumn { get { return Columns["_HeadRollRadius"]; } }
            public DataColumn _HeadBulgeRadiusColumn { get { return Columns["_HeadBulgeRadius"]; } }
            public DataColumn _HeadVerticalMOIColumn { get { return Columns["_HeadVerticalMOI"]; } }
            public DataColumn _HeadHorizontalMOIColumn { get { return Columns["_HeadHorizontalMOI"]; } }
            public DataColumn _HeadWeightColumn { get { return Columns["_HeadWeight"]; } }
            public DataColumn _HeadFaceWidthColumn { get { return Columns["_HeadFaceWidth"]; } }
            public DataColumn _HeadFaceHeightColumn { get { return Columns["_HeadFaceHeight"]; } }
            public DataColumn _HeadDepthColumn { get { return Columns["_HeadDepth"]; } }
            public DataColumn _HeadCORnormalColumn { get { return Columns["_HeadCORnormal"]; } }
            public DataColumn _HeadCORtangentialColumn { get { return Columns["_HeadCORtangential"]; } }
            public DataColumn _HeadVerticalCOGColumn { get { return Columns["_HeadVerticalCOG"]; } }
            public DataColumn _HeadHorizontalCOGColumn { get { return Columns["_HeadHorizontalCOG"]; } }
            public DataColumn _ShaftTypeColumn { get { return Columns["_ShaftType"]; } }
            public DataColumn _ShaftCategoryColumn { get { return Columns["_ShaftCategory"]; } }
            public DataColumn _ShaftBrandColumn { get { return Columns["_ShaftBrand"]; } }
            public DataColumn _ShaftModelColumn { get { return Columns["_ShaftModel"]; } }
            public DataColumn _ShaftFlexColumn { get { return Columns["_ShaftFlex"]; } }
            public DataColumn _ShaftTipDiameterColumn { get { return Columns["_ShaftTipDiameter"]; } }
            public DataColumn _ShaftWeightColumn { get { return Columns["_ShaftWeight"]; } }
            public DataColumn _ShaftFlexCPMColumn { get { return Columns["_ShaftFlexCPM"]; } }
            public DataColumn _ShaftTorqueColumn { get { return Columns["_ShaftTorque"]; } }
            public DataColumn _ShaftTipDeflectionColumn { get { return Columns["_ShaftTipDeflection"]; } }
            public DataColumn _ShaftDeflectionPointFromTipColumn { get { return Columns["_ShaftDeflectionPointFromTip"]; } }
            public DataColumn _ClubTotalFlexCPMColumn { get { return Columns["_ClubTotalFlexCPM"]; } }
            public DataColumn _ClubSwingWeightColumn { get { return Columns["_ClubSwingWeight"]; } }
            public DataColumn _ClubTotalWeightColumn { get { return Columns["_ClubTotalWeight"]; } }
            public DataColumn _ClubLieColumn { get { return Columns["_ClubLie"]; } }
            public DataColumn _ClubLenghtColumn { get { return Columns["_ClubLenght"]; } }
            public DataColumn _ClubFaceAngleColumn { get { return Columns["_ClubFaceAngle"]; } }
            public Club NewClub() { return (Club)NewRow(); }
            public void AddClub(Club row) { Rows.Add(row); }
            /// <summary>
            /// As with RemoveUser, Remove accepts the removal at once and leaves nothing for an
            /// adapter update to delete.
            /// </summary>
            public void RemoveClub(Club row) { Rows.Remove(row); }
            /// <summary>
            /// Returns null when no row has the key, and needs the table's primary key to be set,
            /// like the other FindBy methods.
            /// </summary>
            public Club FindBy_IdentifierData_ClubGuid(System.Guid key) { return (Club)Rows.Find(key); }
        }

        public partial class Club : GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubConditions, GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubHeadConditions, GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubShaftConditions
        {
            /// <summary>
            /// Club is handed out as IClubConditions, IClubHeadConditions and IClubShaftConditions
            /// at once. The constructor casts the owning table, and that cast throws
            /// InvalidCastException if the builder belongs to a table that isn't a ClubsDataTable.
            /// Besides the guid and name pairs, only _Head_TemplateGuid and the head columns from
            /// _HeadType to _HeadCORnormal have a twin with the underscore; the rest are reached by
            /// their short name alone.
            /// </summary>
            internal Club(DataRowBuilder rb) : base(rb) { tableClubs = (ClubsDataTable)Table; }
            /// <summary>
            /// tableClubs holds the owning table, typed as ClubsDataTable, from the moment the row
            /// is built. The row's Table property gives the same table, untyped.
            /// </summary>
            private ClubsDataTable tableClubs;
            public System.Guid Guid { get { return this.Get<System.Guid>("_IdentifierData_ClubGuid"); } set { this["_IdentifierData_ClubGuid"] = value; } }
            public System.Guid _IdentifierData_ClubGuid { get { return this.Get<System.Guid>("_IdentifierData_ClubGuid"); } set { this["_IdentifierData_ClubGuid"] = value; } }
            public string Name { get { return this.Get<string>("_IdentifierData_ClubName"); } set { this["_IdentifierData_ClubName"] = value; } }
            public string _IdentifierData_ClubName { get { return this.Get<string>("_IdentifierData_ClubName"); } set { this["_IdentifierData_ClubName"] = value; } }
            public System.Guid _IdentifierData_UserGuid { get { return this.Get<System.Guid>("_IdentifierData_UserGuid"); } set { this["_IdentifierData_UserGuid"] = value; } }
            /// <summary>
            /// IsGeneric, UserDeleted, rowguid, Touch, Notes, NroStrokes and SelectorHeader keep
            /// only their short names here, though their columns still begin with an underscore, as
            /// the Clubs column accessors show.
            /// </summary>
            public bool IsGeneric { get { return this.Get<bool>("_IsGeneric"); } set { this["_IsGeneric"] = value; } }
            public bool UserDeleted { get { return this.Get<bool>("_UserDeleted"); } set { this["_UserDeleted"] = value; } }
            /// <summary>
            /// On Club this property is named rowguid but writes the _rowguid column, whereas Ball
            /// exposes the same column name as _rowguid.
            /// </summary>
            public System.Guid rowguid { get { return this.Get<System.Guid>("_rowguid"); } set { this["_rowguid"] = value; } }
            public System.DateTime Touch { get { return this.Get<System.DateTime>("_Touch"); } set { this["_Touch"] = value; } }
            public string Notes { get { return this.Get<string>("_Notes"); } set { this["_Notes"] = value; } }
            public int NroStrokes { get { return this.Get<int>("_NroStrokes"); } set { this["_NroStrokes"] = value; } }
            public string SelectorHeader { get { return this.Get<string>("_SelectorHeader"); } set { this["_SelectorHeader"] = value; } }
            /// <summary>
            /// The head template guid can be reached under both names, while Shaft_TemplateGuid
            /// below has only the short one. Both are plain guids, and no relation to the template
            /// tables is declared, so a guid matching no template is stored as given.
            /// </summary>
            public System.Guid _Head_TemplateGuid { get { return this.Get<System.Guid>("_Head_TemplateGuid"); } set { this["_Head_TemplateGuid"] = value; } }
            public System.Guid Head_TemplateGuid { get { return this.Get<System.Guid>("_Head_TemplateGuid"); } set { this["_Head_TemplateGuid"] = value; } }
            public System.Guid Shaft_TemplateGuid { get { return this.Get<System.Guid>("_Shaft_TemplateGuid"); } set { this["_Shaft_TemplateGuid"] = value; } }
            public bool IsPermanentClub { get { return this.Get<bool>("IsPermanentClub"); } set { this["IsPermanentClub"] = value; } }
            /// <summary>
            /// From _HeadType to _HeadCORnormal, each head column has a twin property. The head
            /// values live in the club row's own columns, so editing a ClubHeadTemplatesRow leaves
            /// every Club row unchanged.
            /// </summary>
            public string _HeadType { get { return this.Get<string>("_HeadType"); } set { this["_HeadType"] = value; } }
            public string HeadType { get { return this.Get<string>("_HeadType"); } set { this["_HeadType"] = value; } }
            public string _HeadCategory { get { return this.Get<string>("_HeadCategory"); } set { this["_HeadCategory"] = value; } }
            public string HeadCategory { get { return this.Get<string>("_HeadCategory"); } set { this["_HeadCategory"] = value; } }
            public string _HeadBrand { get { return this.Get<string>("_HeadBrand"); } set { this["_HeadBrand"] = value; } }
            public string HeadBrand { get { return this.Get<string>("_HeadBrand"); } set { this["_HeadBrand"] = value; } }
            public string _HeadModel { get { return this.Get<string>("_HeadModel"); } set { this["_HeadModel"] = value; } }
            public string HeadModel { get { return this.Get<string>("_HeadModel"); } set { this["_HeadModel"] = value; } }
            /// <summary>
            /// HeadModelLoft and HeadActualLoft are separate columns. IClubConditions.ClubHeadLoft
            /// reaches only HeadActualLoft, so changing HeadModelLoft alters nothing seen through
            /// that interface.
            /// </summary>
            public double _HeadModelLoft { get { return this.Get<double>("_HeadModelLoft"); } set { this["_HeadModelLoft"] = value; } }
            public double HeadModelLoft { get { return this.Get<double>("_HeadModelLoft"); } set { this["_HeadModelLoft"] = value; } }
            public double _HeadHoselDiameter { get { return this.Get<double>("_HeadHoselDiameter"); } set { this["_HeadHoselDiameter"] = value; } }
            public double HeadHoselDiameter { get { return this.Get<double>("_HeadHoselDiameter"); } set { this["_HeadHoselDiameter"] = value; } }
            public double _HeadActualLoft { get { return this.Get<double>("_HeadActualLoft"); } set { this["_HeadActualLoft"] = value; } }
            public double HeadActualLoft { get { return this.Get<double>("_HeadActualLoft"); } set { this["_HeadActualLoft"] = value; } }
            public double _HeadRollRadius { get { return this.Get<double>("_HeadRollRadius"); } set { this["_HeadRollRadius"] = value; } }
            public double HeadRollRadius { get { return this.Get<double>("_HeadRollRadius"); } set { this["_HeadRollRadius"] = value; } }
            public double _HeadBulgeRadius { get { return this.Get<double>("_HeadBulgeRadius"); } set { this["_HeadBulgeRadius"] = value; } }
            public double HeadBulgeRadius { get { return this.Get<double>("_HeadBulgeRadius"); } set { this["_HeadBulgeRadius"] = value; } }
            /// <summary>
            /// The vertical and horizontal MOI columns, like the COG pair further down, are
            /// independent doubles stored as given.
            /// </summary>
            public double _HeadVerticalMOI { get { return this.Get<double>("_HeadVerticalMOI"); } set { this["_HeadVerticalMOI"] = value; } }
            public double HeadVerticalMOI { get { return this.Get<double>("_HeadVerticalMOI"); } set { this["_HeadVerticalMOI"] = value; } }
            public double _HeadHorizontalMOI { get { return this.Get<double>("_HeadHorizontalMOI"); } set { this["_HeadHorizontalMOI"] = value; } }
            public double HeadHorizontalMOI { get { return this.Get<double>("_HeadHorizontalMOI"); } set { this["_HeadHorizontalMOI"] = value; } }
            public double _HeadWeight { get { return this.Get<double>("_HeadWeight"); } set { this["_HeadWeight"] = value; } }
            public double HeadWeight { get { return this.Get<double>("_HeadWeight"); } set { this["_HeadWeight"] = value; } }
            public double _HeadFaceWidth { get { return this.Get<double>("_HeadFaceWidth"); } set { this["_HeadFaceWidth"] = value; } }
            public double HeadFaceWidth { get { return this.Get<double>("_HeadFaceWidth"); } set { this["_HeadFaceWidth"] = value; } }
            public double _HeadFaceHeight { get { return this.Get<double>("_HeadFaceHeight"); } set { this["_HeadFaceHeight"] = value; } }
            public double HeadFaceHeight { get { return this.Get<double>("_HeadFaceHeight"); } set { this["_HeadFaceHeight"] = value; } }
            public double _HeadDepth { get { return this.Get<double>("_HeadDepth"); } set { this["_HeadDepth"] = value; } }
            public double HeadDepth { get { return this.Get<double>("_HeadDepth"); } set { this["_HeadDepth"] = value; } }
            public double _HeadCORnormal { get { return this.Get<double>("_HeadCORnormal"); } set { this["_HeadCORnormal"] = value; } }
            public double HeadCORnormal { get { return this.Get<double>("_HeadCORnormal"); } set { this["_HeadCORnormal"] = value; } }
            public double HeadCORtangential { get { return this.Get<double>("_HeadCORtangential"); } set { this["_HeadCORtangential"] = value; } }
            public double HeadVerticalCOG { get { return this.Get<double>("_HeadVerticalCOG"); } set { this["_HeadVerticalCOG"] = value; } }
            public double HeadHorizontalCOG { get { return this.Get<double>("_HeadHorizontalCOG"); } set { this["_HeadHorizontalCOG"] = value; } }
            /// <summary>
            /// These shaft columns carry the same names as ClubShaftTemplatesRow's, and the head
            /// columns above match ClubHeadTemplatesRow's, but with the underscore the templates
            /// lack. For example, ShaftFlex here writes _ShaftFlex, while the template's ShaftFlex
            /// writes ShaftFlex.
            /// </summary>
            public string ShaftType { get { return this.Get<string>("_ShaftType"); } set { this["_ShaftType"] = value; } }
            public string ShaftCategory { get { return this.Get<string>("_ShaftCategory"); } set { this["_ShaftCategory"] = value; } }
            public string ShaftBrand { get { return this.Get<string>("_ShaftBrand"); } set { this["_ShaftBrand"] = value; } }
            public string ShaftModel { get { return this.Get<string>("_ShaftModel"); } set { this["_ShaftModel"] = value; } }
            /// <summary>
            /// ShaftFlex is a string and ShaftFlexCPM a double. They are separate columns, so
            /// setting one leaves the other as it was.
            /// </summary>
            public string ShaftFlex { get { return this.Get<string>("_ShaftFlex"); } set { this["_ShaftFlex"] = value; } }
            public double ShaftTipDiameter { get { return this.Get<double>("_ShaftTipDiameter"); } set { this["_ShaftTipDiameter"] = value; } }
            public double ShaftWeight { get { return this.Get<double>("_ShaftWeight"); } set { this["_ShaftWeight"] = value; } }
            public double ShaftFlexCPM { get { return this.Get<double>("_ShaftFlexCPM"); } set { this["_ShaftFlexCPM"] = value; } }
            public double ShaftTorque { get { return this.Get<double>("_ShaftTorque"); } set { this["_ShaftTorque"] = value; } }
            public double ShaftTipDeflection { get { return this.Get<double>("_ShaftTipDeflection"); } set { this["_ShaftTipDeflection"] = value; } }
            public double ShaftDeflectionPointFromTip { get { return this.Get<double>("_ShaftDeflectionPointFromTip"); } set { this["_ShaftDeflectionPointFromTip"] = value; } }
            /// <summary>
            /// ClubTotalFlexCPM, ClubSwingWeight and ClubTotalWeight are stored values, not sums of
            /// the head and shaft columns. Setting HeadWeight or ShaftWeight leaves ClubTotalWeight
            /// unchanged.
            /// </summary>
            public double ClubTotalFlexCPM { get { return this.Get<double>("_ClubTotalFlexCPM"); } set { this["_ClubTotalFlexCPM"] = value; } }
            public double ClubSwingWeight { get { return this.Get<double>("_ClubSwingWeight"); } set { this["_ClubSwingWeight"] = value; } }
            public double ClubTotalWeight { get { return this.Get<double>("_ClubTotalWeight"); } set { this["_ClubTotalWeight"] = value; } }
            public double ClubLie { get { return this.Get<double>("_ClubLie"); } set { this["_ClubLie"] = value; } }
            public double ClubLenght { get { return this.Get<double>("_ClubLenght"); } set { this["_ClubLenght"] = value; } }
            public double ClubFaceAngle { get { return this.Get<double>("_ClubFaceAngle"); } set { this["_ClubFaceAngle"] = value; } }
            /// <summary>
            /// Head and Shaft return the row itself, so writes through either view land in this
            /// row's columns and are seen at once through Club. No separate head or shaft object
            /// exists.
            /// </summary>
            public GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubHeadConditions Head { get { return this; } }
            public GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubShaftConditions Shaft { get { return this; } }
            /// <summary>
            /// The explicit IClubConditions members can be seen only through an IClubConditions
            /// reference, and they forward to the head and club columns: Type to HeadType, Category
            /// to HeadCategory. Example: ((IClubConditions)club).Type = "Driver" writes _HeadType,
            /// so club.HeadType and club._HeadType both read "Driver".
            /// </summary>
            string GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubConditions.Type { get { return HeadType; } set { HeadType = value; } }
            string GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubConditions.Category { get { return HeadCategory; } set { HeadCategory = value; } }
            /// <summary>
            /// ShaftLength reads and writes ClubLenght, the club's own length column. ClubHeadMass
            /// is HeadWeight, and ClubHeadLoft is HeadActualLoft, not HeadModelLoft.
            /// </summary>
            double GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubConditions.ShaftLength { get { return ClubLenght; } set { ClubLenght = value; } }
            double GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubConditions.ClubHeadMass { get { return HeadWeight; } set { HeadWeight = value; } }
            double GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubConditions.ClubHeadLoft { get { return HeadActualLoft; } set { HeadActualLoft = value; } }
            /// <summary>
            /// The head's width, height and depth go to HeadFaceWidth, HeadFaceHeight and
            /// HeadDepth. ClubHeadFaceRadius goes to HeadRollRadius, so HeadBulgeRadius has no
            /// IClubConditions name.
            /// </summary>
            double GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubConditions.ClubHeadWidth { get { return HeadFaceWidth; } set { HeadFaceWidth = value; } }
            double GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubConditions.ClubHeadHeight { get { return HeadFaceHeight; } set { HeadFaceHeight = value; } }
            double GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubConditions.ClubHeadDepth { get { return HeadDepth; } set { HeadDepth = value; } }
            double GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubConditions.ClubHeadFaceRadius { get { return HeadRollRadius; } set { HeadRollRadius = value; } }
            /// <summary>
            /// CorNormal and CorTangential forward to the head COR columns, so setting them through
            /// IClubConditions changes HeadCORnormal and HeadCORtangential directly.
            /// </summary>
            double GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubConditions.CorNormal { get { return HeadCORnormal; } set { HeadCORnormal = value; } }
            double GALVOTIX.SyvaTro.Data.Conditions.Golf.IClubConditions.CorTangential { get { return HeadCORtangential; } set { HeadCORtangential = value; } }
        }

        public partial class ClubHeadTemplatesDataTable : TypedTable<ClubHeadTemplatesRow>
        {
            public ClubHeadTemplatesDataTable() : base("ClubHeadTemplates") { }
            public ClubHeadTemplatesRow NewClubHeadTemplatesRow() { return (ClubHeadTemplatesRow)NewRow(); }
            public void AddClubHeadTemplatesRow(ClubHeadTemplatesRow row) { Rows.Add(row); }
            /// <summary>
            /// Like the other lookups, this returns null for a TemplateGuid not in Rows and needs
            /// the table's primary key to be set.
            /// </summary>
            public ClubHeadTemplatesRow FindByTemplateGuid(System.Guid key) { return (ClubHeadTemplatesRow)Rows.Find(key); }
        }

        public partial class ClubHeadTemplatesRow : DataRow
        {
            /// <summary>
            /// ClubHeadTemplatesRow has one property per column, named without the underscore. Its
            /// head columns match Club's by name once the leading underscore is dropped. Nothing in
            /// this code links a template to a club.
            /// </summary>
            internal ClubHeadTemplatesRow(DataRowBuilder rb) : base(rb) { }
            public System.Guid TemplateGuid { get { return this.Get<System.Guid>("TemplateGuid"); } set { this["TemplateGuid"] = value; } }
            public string TemplateName { get { return this.Get<string>("TemplateName"); } set { this["TemplateName"] = value; } }
            /// <summary>
            /// IdentifierData_UserGuid, rowguid, UserDeleted and IsGeneric repeat the bookkeeping
            /// columns of Ball and Club, here without underscores.
            /// </summary>
            public System.Guid IdentifierData_UserGuid { get { return this.Get<System.Guid>("IdentifierData_UserGuid"); } set { this["IdentifierData_UserGuid"] = value; } }
            public System.Guid rowguid { get { return this.Get<System.Guid>("rowguid"); } set { this["rowguid"] = value; } }
            public bool UserDeleted { get { return this.Get<bool>("UserDeleted"); } set { this["UserDeleted"] = value; } }
            public bool IsGeneric { get { return this.Get<bool>("IsGeneric"); } set { this["IsGeneric"] = value; } }
            public string HeadType { get { return this.Get<string>("HeadType"); } set { this["HeadType"] = value; } }
            public string HeadCategory { get { return this.Get<string>("HeadCategory"); } set { this["HeadCategory"] = value; } }
            public string HeadBrand { get { return this.Get<string>("HeadBrand"); } set { this["HeadBrand"] = value; } }
            public string HeadModel { get { return this.Get<string>("HeadModel"); } set { this["HeadModel"] = value; } }
            /// <summary>
            /// As on Club, HeadModelLoft and HeadActualLoft are two independent columns, stored as
            /// given.
            /// </summary>
            public double HeadModelLoft { get { return this.Get<double>("HeadModelLoft"); } set { this["HeadModelLoft"] = value; } }
            public double HeadHoselDiameter { get { return this.Get<double>("HeadHoselDiameter"); } set { this["HeadHoselDiameter"] = value; } }
            public double HeadActualLoft { get { return this.Get<double>("HeadActualLoft"); } set { this["HeadActualLoft"] = value; } }
            public double HeadRollRadius { get { return this.Get<double>("HeadRollRadius"); } set { this["HeadRollRadius"] = value; } }
            public double HeadBulgeRadius { get { return this.Get<double>("HeadBulgeRadius"); } set { this["HeadBulgeRadius"] = value; } }
            public double HeadVerticalMOI { get { return this.Get<double>("HeadVerticalMOI"); } set { this["HeadVerticalMOI"] = value; } }
            public double HeadHorizontalMOI { get { return this.Get<double>("HeadHorizontalMOI"); } set { this["HeadHorizontalMOI"] = value; } }
            public double HeadWeight { get { return this.Get<double>("HeadWeight"); } set { this["HeadWeight"] = value; } }
            public double HeadFaceWidth { get { return this.Get<double>("HeadFaceWidth"); } set { this["HeadFaceWidth"] = value; } }
            public double HeadFaceHeight { get { return this.Get<double>("HeadFaceHeight"); } set { this["HeadFaceHeight"] = value; } }
            public double HeadDepth { get { return this.Get<double>("HeadDepth"); } set { this["HeadDepth"] = value; } }
            public double HeadCORnormal { get { return this.Get<double>("HeadCORnormal"); } set { this["HeadCORnormal"] = value; } }
            public double HeadCORtangential { get { return this.Get<double>("HeadCORtangential"); } set { this["HeadCORtangential"] = value; } }
            public double HeadVerticalCOG { get { return this.Get<double>("HeadVerticalCOG"); } set { this["HeadVerticalCOG"] = value; } }
            public double HeadHorizontalCOG { get { return this.Get<double>("HeadHorizontalCOG"); } set { this["HeadHorizontalCOG"] = value; } }
        }

        public partial class ClubShaftTemplatesDataTable : TypedTable<ClubShaftTemplatesRow>
        {
            public ClubShaftTemplatesDataTable() : base("ClubShaftTemplates") { }
            public ClubShaftTemplatesRow NewClubShaftTemplatesRow() { return (ClubShaftTemplatesRow)NewRow(); }
            public void AddClubShaftTemplatesRow(ClubShaftTemplatesRow row) { Rows.Add(row); }
            /// <summary>
            /// Lookup behaviour matches the head templates: null for an unknown guid.
            /// </summary>
            public ClubShaftTemplatesRow FindByTemplateGuid(System.Guid key) { return (ClubShaftTemplatesRow)Rows.Find(key); }
        }

        public partial class ClubShaftTemplatesRow : DataRow
        {
            /// <summary>
            /// Shaft templates hold the shaft half of a Club's columns under the unprefixed names,
            /// with one property each.
            /// </summary>
            internal ClubShaftTemplatesRow(DataRowBuilder rb) : base(rb) { }
            public System.Guid TemplateGuid { get { return this.Get<System.Guid>("TemplateGuid"); } set { this["TemplateGuid"] = value; } }
            public string TemplateName { get { return this.Get<string>("TemplateName"); } set { this["TemplateName"] = value; } }
            public System.Guid IdentifierData_UserGuid { get { return this.Get<System.Guid>("IdentifierData_UserGuid"); } set { this["IdentifierData_UserGuid"] = value; } }
            public System.Guid rowguid { get { return this.Get<System.Guid>("rowguid"); } set { this["rowguid"] = value; } }
            public bool UserDeleted { get { return this.Get<bool>("UserDeleted"); } set { this["UserDeleted"] = value; } }
            public bool IsGeneric { get { return this.Get<bool>("IsGeneric"); } set { this["IsGeneric"] = value; } }
            public string ShaftType { get { return this.Get<string>("ShaftType"); } set { this["ShaftType"] = value; } }
            public string ShaftCategory { get { return this.Get<string>("ShaftCategory"); } set { this["ShaftCategory"] = value; } }
            public string ShaftBrand { get { return this.Get<string>("ShaftBrand"); } set { this["ShaftBrand"] = value; } }
            public string ShaftModel { get { return this.Get<string>("ShaftModel"); } set { this["ShaftModel"] = value; } }
            public string ShaftFlex { get { return this.Get<string>("ShaftFlex"); } set { this["ShaftFlex"] = value; } }
            public double ShaftTipDiameter { get { return this.Get<double>("ShaftTipDiameter"); } set { this["ShaftTipDiameter"] = value; } }
            public double ShaftWeight { get { return this.Get<double>("ShaftWeight"); } set { this["ShaftWeight"] = value; } }
            public double ShaftFlexCPM { get { return this.Get<double>("ShaftFlexCPM"); } set { this["ShaftFlexCPM"] = value; } }
            public double ShaftTorque { get { return this.Get<double>("ShaftTorque"); } set { this["ShaftTorque"] = value; } }
            public double ShaftTipDeflection { get { return this.Get<double>("ShaftTipDeflection"); } set { this["ShaftTipDeflection"] = value; } }
            public double ShaftDeflectionPointFromTip { get { return this.Get<double>("ShaftDeflectionPointFromTip"); } set { this["ShaftDeflectionPointFromTip"] = value; } }
        }

        public partial class ClubHeadTemplatesViewDataTable : TypedTable<ClubHeadTemplatesViewRow>
        {
            public ClubHeadTemplatesViewDataTable() : base("ClubHeadTemplatesView") { }
            public ClubHeadTemplatesViewRow NewClubHeadTemplatesViewRow() { return (ClubHeadTemplatesViewRow)NewRow(); }
            public void AddClubHeadTemplatesViewRow(ClubHeadTemplatesViewRow row) { Rows.Add(row); }
        }

        public partial class ClubHeadTemplatesViewRow : DataRow
        {
            /// <summary>
            /// ClubHeadTemplatesViewRow repeats every ClubHeadTemplatesRow column and adds
            /// Visibility. The view table has no key lookup, so rows are found by scanning.
            /// </summary>
            internal ClubHeadTemplatesViewRow(DataRowBuilder rb) : base(rb) { }
            public System.Guid TemplateGuid { get { return this.Get<System.Guid>("TemplateGuid"); } set { this["TemplateGuid"] = value; } }
            public string TemplateName { get { return this.Get<string>("TemplateName"); } set { this["TemplateName"] = value; } }
            public System.Guid IdentifierData_UserGuid { get { return this.Get<System.Guid>("IdentifierData_UserGuid"); } set { this["IdentifierData_UserGuid"] = value; } }
            public System.Guid rowguid { get { return this.Get<System.Guid>("rowguid"); } set { this["rowguid"] = value; } }
            public bool UserDeleted { get { return this.Get<bool>("UserDeleted"); } set { this["UserDeleted"] = value; } }
            public bool IsGeneric { get { return this.Get<bool>("IsGeneric"); } set { this["IsGeneric"] = value; } }
            public string HeadType { get { return this.Get<string>("HeadType"); } set { this["HeadType"] = value; } }
            public string HeadCategory { get { return this.Get<string>("HeadCategory"); } set { this["HeadCategory"] = value; } }
            public string HeadBrand { get { return this.Get<string>("HeadBrand"); } set { this["HeadBrand"] = value; } }
            public string HeadModel { get { return this.Get<string>("HeadModel"); } set { this["HeadModel"] = value; } }
            public double HeadModelLoft { get { return this.Get<double>("HeadModelLoft"); } set { this["HeadModelLoft"] = value; } }
            public double HeadHoselDiameter { get { return this.Get<double>("HeadHoselDiameter"); } set { this["HeadHoselDiameter"] = value; } }
            public double HeadActualLoft { get { return this.Get<double>("HeadActualLoft"); } set { this["HeadActualLoft"] = value; } }
            public double HeadRollRadius { get { return this.Get<double>("HeadRollRadius"); } set { this["HeadRollRadius"] = value; } }
            public double HeadBulgeRadius { get { return this.Get<double>("HeadBulgeRadius"); } set { this["HeadBulgeRadius"] = value; } }
            public double HeadVerticalMOI { get { return this.Get<double>("HeadVerticalMOI"); } set { this["HeadVerticalMOI"] = value; } }
            public double HeadHorizontalMOI { get { return this.Get<double>("HeadHorizontalMOI"); } set { this["HeadHorizontalMOI"] = value; } }
            public double HeadWeight { get { return this.Get<double>("HeadWeight"); } set { this["HeadWeight"] = value; } }
            public double HeadFaceWidth { get { return this.Get<double>("HeadFaceWidth"); } set { this["HeadFaceWidth"] = value; } }
            public double HeadFaceHeight { get { return this.Get<double>("HeadFaceHeight"); } set { this["HeadFaceHeight"] = value; } }
            public double HeadDepth { get { return this.Get<double>("HeadDepth"); } set { this["HeadDepth"] = value; } }
            public double HeadCORnormal { get { return this.Get<double>("HeadCORnormal"); } set { this["HeadCORnormal"] = value; } }
            public double HeadCORtangential { get { return this.Get<double>("HeadCORtangential"); } set { this["HeadCORtangential"] = value; } }
            public double HeadVerticalCOG { get { return this.Get<double>("HeadVerticalCOG"); } set { this["HeadVerticalCOG"] = value; } }
            public double HeadHorizontalCOG { get { return this.Get<double>("HeadHorizontalCOG"); } set { this["HeadHorizontalCOG"] = value; } }
            /// <summary>
            /// Visibility is the only column in this row with null helpers. When it may be DBNull,
            /// call IsVisibilityNull before reading, because the bool getter's result for DBNull
            /// comes from Get.
            /// </summary>
            public bool Visibility { get { return this.Get<bool>("Visibility"); } set { this["Visibility"] = value; } }
            public bool IsVisibilityNull() { return IsNull("Visibility"); }
            /// <summary>
            /// Convert.DBNull is DBNull.Value, so this stores a real null rather than false,
            /// keeping "not set" apart from a false Visibility.
            /// </summary>
            public void SetVisibilityNull() { this["Visibility"] = System.Convert.DBNull; }
        }

        public partial class ClubShaftTemplatesViewDataTable : TypedTable<ClubShaftTemplatesViewRow>
        {
            public ClubShaftTemplatesViewDataTable() : base("ClubShaftTemplatesView") { }
            public ClubShaftTemplatesViewRow NewClubShaftTemplatesViewRow() { return (ClubShaftTemplatesViewRow)NewRow(); }
            public void AddClubShaftTemplatesViewRow(ClubShaftTemplatesViewRow row) { Rows.Add(row); }
        }

        public partial class ClubShaftTemplatesViewRow : DataRow
        {
            /// <summary>
            /// Shaft templates get the same shape: every ClubShaftTemplatesRow column plus a
            /// nullable Visibility.
            /// </summary>
            internal ClubShaftTemplatesViewRow(DataRowBuilder rb) : base(rb) { }
            public System.Guid TemplateGuid { get { return this.Get<System.Guid>("TemplateGuid"); } set { this["TemplateGuid"] = value; } }
            public string TemplateName { get { return this.Get<string>("TemplateName"); } set { this["TemplateName"] = value; } }
            public System.Guid IdentifierData_UserGuid { get { return this.Get<System.Guid>("IdentifierData_UserGuid"); } set { this["IdentifierData_UserGuid"] = value; } }
            public System.Guid rowguid { get { return this.Get<System.Guid>("rowguid"); } set { this["rowguid"] = value; } }
            public bool UserDeleted { get { return this.Get<bool>("UserDeleted"); } set { this["UserDeleted"] = value; } }
            public bool IsGeneric { get { return this.Get<bool>("IsGeneric"); } set { this["IsGeneric"] = value; } }
            public string ShaftType { get { return this.Get<string>("ShaftType"); } set { this["ShaftType"] = value; } }
            public string ShaftCategory { get { return this.Get<string>("ShaftCategory"); } set { this["ShaftCategory"] = value; } }
            public string ShaftBrand { get { return this.Get<string>("ShaftBrand"); } set { this["ShaftBrand"] = value; } }
            public string ShaftModel { get { return this.Get<string>("ShaftModel"); } set { this["ShaftModel"] = value; } }
            public string ShaftFlex { get { return this.Get<string>("ShaftFlex"); } set { this["ShaftFlex"] = value; } }
            public double ShaftTipDiameter { get { return this.Get<double>("ShaftTipDiameter"); } set { this["ShaftTipDiameter"] = value; } }
            public double ShaftWeight { get { return this.Get<double>("ShaftWeight"); } set { this["ShaftWeight"] = value; } }
            public double ShaftFlexCPM { get { return this.Get<double>("ShaftFlexCPM"); } set { this["ShaftFlexCPM"] = value; } }
            public double ShaftTorque { get { return this.Get<double>("ShaftTorque"); } set { this["ShaftTorque"] = value; } }
            public double ShaftTipDeflection { get { return this.Get<double>("ShaftTipDeflection"); } set { this["ShaftTipDeflection"] = value; } }
            public double ShaftDeflectionPointFromTip { get { return this.Get<double>("ShaftDeflectionPointFromTip"); } set { this["ShaftDeflectionPointFromTip"] = value; } }
            /// <summary>
            /// Visibility here has the same null handling as on the head view. Check
            /// IsVisibilityNull first, and clear the value with SetVisibilityNull instead of
            /// writing false.
            /// </summary>
            public bool Visibility { get { return this.Get<bool>("Visibility"); } set { this["Visibility"] = value; } }
            public bool IsVisibilityNull() { return IsNull("Visibility"); }
            public void SetVisibilityNull() { this["Visibility"] = System.Convert.DBNull; }
        }

        public partial class ClubHeadTemplatesHelperDataTable : TypedTable<ClubHeadTemplatesHelperRow>
        {
            public ClubHeadTemplatesHelperDataTable() : base("ClubHeadTemplatesHelper") { }
            public ClubHeadTemplatesHelperRow NewClubHeadTemplatesHelperRow() { return (ClubHeadTemplatesHelperRow)NewRow(); }
            public void AddClubHeadTemplatesHelperRow(ClubHeadTemplatesHelperRow row) { Rows.Add(row); }
        }

        public partial class ClubHeadTemplatesHelperRow : DataRow
        {
            /// <summary>
            /// Helper rows hold only TemplateGuid and Visibility, the two columns they share by
            /// name with the view rows. Here Visibility has no null helpers, so test
            /// IsNull("Visibility") when it may be empty.
            /// </summary>
            internal ClubHeadTemplatesHelperRow(DataRowBuilder rb) : base(rb) { }
            public System.Guid TemplateGuid { get { return this.Get<System.Guid>("TemplateGuid"); } set { this["TemplateGuid"] = value; } }
            public bool Visibility { get { return this.Get<bool>("Visibility"); } set { this["Visibility"] = value; } }
        }

        public partial class ClubShaftTemplatesHelperDataTable : TypedTable<ClubShaftTemplatesHelperRow>
        {
            public ClubShaftTemplatesHelperDataTable() : base("ClubShaftTemplatesHelper") { }
            public ClubShaftTemplatesHelperRow NewClubShaftTemplatesHelperRow() { return (ClubShaftTemplatesHelperRow)NewRow(); }
            public void AddClubShaftTemplatesHelperRow(ClubShaftTemplatesHelperRow row) { Rows.Add(row); }
        }

        public partial class ClubShaftTemplatesHelperRow : DataRow
        {
            /// <summary>
            /// The shaft helper has the same two columns as the head helper. Visibility is again
            /// reached without null helpers, so the same IsNull check applies.
            /// </summary>
            internal ClubShaftTemplatesHelperRow(DataRowBuilder rb) : base(rb) { }
            public System.Guid TemplateGuid { get { return this.Get<System.Guid>("TemplateGuid"); } set { this["TemplateGuid"] = value; } }
            public bool Visibility { get { return this.Get<bool>("Visibility"); } set { this["Visibility"] = value; } }
        }
    }
}
