// Typed tables and rows of TMOGeneralDS; their columns come from Storage/Schema.sql (see TypedTable).
using System.Data;
using GALVOTIX.Data.Storage;

namespace GALVOTIX.Data.Storage
{
    public partial class TMOGeneralDS
    {
        public partial class StrokesSynchDataTable : TypedTable<StrokesSynchRow>
        {
            /// <summary>
            /// "StrokesSynch" is the key for this table in its DataSet's Tables collection. It is
            /// the only table in this file that exposes its columns as DataColumn properties.
            /// </summary>
            public StrokesSynchDataTable() : base("StrokesSynch") { }
            /// <summary>
            /// Each accessor looks the column up by name on every call. DataColumnCollection
            /// returns null for a name it doesn't hold, so a missing column gives null here instead
            /// of an exception.
            /// </summary>
            public DataColumn IdentifierData_StrokeGuidColumn { get { return Columns["IdentifierData_StrokeGuid"]; } }
            public DataColumn IdentifierData_SessionGuidColumn { get { return Columns["IdentifierData_SessionGuid"]; } }
            /// <summary>
            /// Unlike the guid identifiers around it, IdentifierData_SessionType is typed as string
            /// on the row.
            /// </summary>
            public DataColumn IdentifierData_SessionTypeColumn { get { return Columns["IdentifierData_SessionType"]; } }
            public DataColumn IdentifierData_DateTimeInfo_DateTimeColumn { get { return Columns["IdentifierData_DateTimeInfo_DateTime"]; } }
            public DataColumn IdentifierData_UserGuidColumn { get { return Columns["IdentifierData_UserGuid"]; } }
            public DataColumn IdentifierData_ClubGuidColumn { get { return Columns["IdentifierData_ClubGuid"]; } }
            public DataColumn IdentifierData_BallGuidColumn { get { return Columns["IdentifierData_BallGuid"]; } }
            public DataColumn IdentifierData_GroupGuidColumn { get { return Columns["IdentifierData_GroupGuid"]; } }
            public DataColumn IdentifierData_GroupNameColumn { get { return Columns["IdentifierData_GroupName"]; } }
            public DataColumn IdentifierData_PlayerNameColumn { get { return Columns["IdentifierData_PlayerName"]; } }
            public DataColumn IdentifierData_ClubNameColumn { get { return Columns["IdentifierData_ClubName"]; } }
            public DataColumn IdentifierData_BallNameColumn { get { return Columns["IdentifierData_BallName"]; } }
            public DataColumn IdentifierData_Entity1NameColumn { get { return Columns["IdentifierData_Entity1Name"]; } }
            public DataColumn IdentifierData_Entity2NameColumn { get { return Columns["IdentifierData_Entity2Name"]; } }
            public DataColumn IdentifierData_Entity3NameColumn { get { return Columns["IdentifierData_Entity3Name"]; } }
            public DataColumn IdentifierData_Entity4NameColumn { get { return Columns["IdentifierData_Entity4Name"]; } }
            public DataColumn StrokeXmlColumn { get { return Columns["StrokeXml"]; } }
            /// <summary>
            /// NewRow gives a detached row holding the column defaults. It joins Rows only when
            /// passed to AddStrokesSynchRow, and the cast holds only while the table builds
            /// StrokesSynchRow instances.
            /// </summary>
            public StrokesSynchRow NewStrokesSynchRow() { return (StrokesSynchRow)NewRow(); }
            /// <summary>
            /// Rows.Add marks the row Added. It throws if the row already belongs to a table or
            /// breaks a unique constraint.
            /// </summary>
            public void AddStrokesSynchRow(StrokesSynchRow row) { Rows.Add(row); }
        }

        public partial class StrokesSynchRow : DataRow
        {
            /// <summary>
            /// Code outside System.Data can't create a DataRowBuilder, so rows of this type are
            /// always built by their table.
            /// </summary>
            internal StrokesSynchRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Getters read through Get, typed to the property. Setters go through the DataRow
            /// indexer by column name, which throws ArgumentException if the name string doesn't
            /// match a column exactly.
            /// </summary>
            public System.Guid IdentifierData_StrokeGuid { get { return this.Get<System.Guid>("IdentifierData_StrokeGuid"); } set { this["IdentifierData_StrokeGuid"] = value; } }
            public System.Guid IdentifierData_SessionGuid { get { return this.Get<System.Guid>("IdentifierData_SessionGuid"); } set { this["IdentifierData_SessionGuid"] = value; } }
            public string IdentifierData_SessionType { get { return this.Get<string>("IdentifierData_SessionType"); } set { this["IdentifierData_SessionType"] = value; } }
            /// <summary>
            /// When this column may be DBNull, test IsNull on it before reading. What a DateTime
            /// getter returns for DBNull comes from Get, not from this row.
            /// </summary>
            public System.DateTime IdentifierData_DateTimeInfo_DateTime { get { return this.Get<System.DateTime>("IdentifierData_DateTimeInfo_DateTime"); } set { this["IdentifierData_DateTimeInfo_DateTime"] = value; } }
            public System.Guid IdentifierData_UserGuid { get { return this.Get<System.Guid>("IdentifierData_UserGuid"); } set { this["IdentifierData_UserGuid"] = value; } }
            public System.Guid IdentifierData_ClubGuid { get { return this.Get<System.Guid>("IdentifierData_ClubGuid"); } set { this["IdentifierData_ClubGuid"] = value; } }
            public System.Guid IdentifierData_BallGuid { get { return this.Get<System.Guid>("IdentifierData_BallGuid"); } set { this["IdentifierData_BallGuid"] = value; } }
            public System.Guid IdentifierData_GroupGuid { get { return this.Get<System.Guid>("IdentifierData_GroupGuid"); } set { this["IdentifierData_GroupGuid"] = value; } }
            public string IdentifierData_GroupName { get { return this.Get<string>("IdentifierData_GroupName"); } set { this["IdentifierData_GroupName"] = value; } }
            public string IdentifierData_PlayerName { get { return this.Get<string>("IdentifierData_PlayerName"); } set { this["IdentifierData_PlayerName"] = value; } }
            public string IdentifierData_ClubName { get { return this.Get<string>("IdentifierData_ClubName"); } set { this["IdentifierData_ClubName"] = value; } }
            public string IdentifierData_BallName { get { return this.Get<string>("IdentifierData_BallName"); } set { this["IdentifierData_BallName"] = value; } }
            public string IdentifierData_Entity1Name { get { return this.Get<string>("IdentifierData_Entity1Name"); } set { this["IdentifierData_Entity1Name"] = value; } }
            public string IdentifierData_Entity2Name { get { return this.Get<string>("IdentifierData_Entity2Name"); } set { this["IdentifierData_Entity2Name"] = value; } }
            public string IdentifierData_Entity3Name { get { return this.Get<string>("IdentifierData_Entity3Name"); } set { this["IdentifierData_Entity3Name"] = value; } }
            public string IdentifierData_Entity4Name { get { return this.Get<string>("IdentifierData_Entity4Name"); } set { this["IdentifierData_Entity4Name"] = value; } }
            /// <summary>
            /// The stroke is kept as one string, and this row neither parses nor checks the XML.
            /// </summary>
            public string StrokeXml { get { return this.Get<string>("StrokeXml"); } set { this["StrokeXml"] = value; } }
        }

        public partial class TMOCredentialsDataTable : TypedTable<TMOCredential>
        {
            /// <summary>
            /// The credentials table offers no key lookup, so finding a credential means scanning
            /// Rows.
            /// </summary>
            public TMOCredentialsDataTable() : base("TMOCredentials") { }
            /// <summary>
            /// As with strokes, a credential is part of the table only after AddTMOCredential.
            /// </summary>
            public TMOCredential NewTMOCredential() { return (TMOCredential)NewRow(); }
            public void AddTMOCredential(TMOCredential row) { Rows.Add(row); }
        }

        public partial class TMOCredential : DataRow
        {
            internal TMOCredential(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// CredentialGuid identifies the row. UserName and Password below are string columns,
            /// stored exactly as assigned.
            /// </summary>
            public System.Guid CredentialGuid { get { return this.Get<System.Guid>("CredentialGuid"); } set { this["CredentialGuid"] = value; } }
            public string UserName { get { return this.Get<string>("UserName"); } set { this["UserName"] = value; } }
            public string Password { get { return this.Get<string>("Password"); } set { this["Password"] = value; } }
        }

        public partial class SynchSettingsDataTable : TypedTable<SynchSettingsRow>
        {
            public SynchSettingsDataTable() : base("SynchSettings") { }
            public SynchSettingsRow NewSynchSettingsRow() { return (SynchSettingsRow)NewRow(); }
            public void AddSynchSettingsRow(SynchSettingsRow row) { Rows.Add(row); }
        }

        public partial class SynchSettingsRow : DataRow
        {
            internal SynchSettingsRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Settings are name-value pairs of strings, so any typed setting is stored as text and
            /// parsed by whoever reads it. Nothing in this code stops two rows from sharing a
            /// SettingName.
            /// </summary>
            public string SettingName { get { return this.Get<string>("SettingName"); } set { this["SettingName"] = value; } }
            public string SettingValue { get { return this.Get<string>("SettingValue"); } set { this["SettingValue"] = value; } }
        }
    }
}
