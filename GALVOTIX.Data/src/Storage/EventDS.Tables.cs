// Typed tables and rows of EventDS; their columns come from Storage/Schema.sql (see TypedTable).
using System.Data;
using GALVOTIX.Data.Storage;

namespace GALVOTIX.Data.Storage
{
    public partial class EventDS
    {
        public partial class EventTableDataTable : TypedTable<EventTableRow>
        {
            /// <summary>
            /// EventTable rows are looked up by EventGuid through FindByEventGuid.
            /// </summary>
            public EventTableDataTable() : base("EventTable") { }
            /// <summary>
            /// The result is a detached row that joins the table only through AddEventTableRow.
            /// </summary>
            public EventTableRow NewEventTableRow() { return (EventTableRow)NewRow(); }
            public void AddEventTableRow(EventTableRow row) { Rows.Add(row); }
            /// <summary>
            /// Matches on the primary key and returns null for an unknown guid.
            /// </summary>
            public EventTableRow FindByEventGuid(System.Guid key) { return (EventTableRow)Rows.Find(key); }
        }

        public partial class EventTableRow : DataRow
        {
            internal EventTableRow(DataRowBuilder rb) : base(rb) { }
            public System.Guid EventGuid { get { return this.Get<System.Guid>("EventGuid"); } set { this["EventGuid"] = value; } }
            public string EventName { get { return this.Get<string>("EventName"); } set { this["EventName"] = value; } }
            public string EventDescription { get { return this.Get<string>("EventDescription"); } set { this["EventDescription"] = value; } }
            /// <summary>
            /// EventType is stored as a Guid, not as a number or string.
            /// </summary>
            public System.Guid EventType { get { return this.Get<System.Guid>("EventType"); } set { this["EventType"] = value; } }
            /// <summary>
            /// EventVisibilityNo is an int, and these classes give no meaning to its values.
            /// </summary>
            public int EventVisibilityNo { get { return this.Get<int>("EventVisibilityNo"); } set { this["EventVisibilityNo"] = value; } }
            public System.Guid UserGuid { get { return this.Get<System.Guid>("UserGuid"); } set { this["UserGuid"] = value; } }
            public System.DateTime CreatedDate { get { return this.Get<System.DateTime>("CreatedDate"); } set { this["CreatedDate"] = value; } }
            public System.DateTime StartDate { get { return this.Get<System.DateTime>("StartDate"); } set { this["StartDate"] = value; } }
            public System.DateTime EndDate { get { return this.Get<System.DateTime>("EndDate"); } set { this["EndDate"] = value; } }
            public string ClubName { get { return this.Get<string>("ClubName"); } set { this["ClubName"] = value; } }
            public string AddressLine1 { get { return this.Get<string>("AddressLine1"); } set { this["AddressLine1"] = value; } }
            /// <summary>
            /// The property and the column both carry the exact name AddressLine12, so a rename has
            /// to change both.
            /// </summary>
            public string AddressLine12 { get { return this.Get<string>("AddressLine12"); } set { this["AddressLine12"] = value; } }
            public string CityName { get { return this.Get<string>("CityName"); } set { this["CityName"] = value; } }
            public string CountryName { get { return this.Get<string>("CountryName"); } set { this["CountryName"] = value; } }
            public string PostalCode { get { return this.Get<string>("PostalCode"); } set { this["PostalCode"] = value; } }
            public string EmailText { get { return this.Get<string>("EmailText"); } set { this["EmailText"] = value; } }
            public string SponsorName { get { return this.Get<string>("SponsorName"); } set { this["SponsorName"] = value; } }
            public string SponsorDescription { get { return this.Get<string>("SponsorDescription"); } set { this["SponsorDescription"] = value; } }
            /// <summary>
            /// SponsorLogoPath and SponsorLogo are separate columns, a path string and a byte
            /// array, and nothing here keeps the two in step.
            /// </summary>
            public string SponsorLogoPath { get { return this.Get<string>("SponsorLogoPath"); } set { this["SponsorLogoPath"] = value; } }
            /// <summary>
            /// Only SponsorLogo and EventSettings have IsNull and SetNull helpers. Check
            /// IsSponsorLogoNull before reading when the cell may be empty.
            /// </summary>
            public byte[] SponsorLogo { get { return this.Get<byte[]>("SponsorLogo"); } set { this["SponsorLogo"] = value; } }
            public bool IsSponsorLogoNull() { return IsNull("SponsorLogo"); }
            /// <summary>
            /// Convert.DBNull is DBNull.Value, the marker a DataRow uses for an empty cell.
            /// </summary>
            public void SetSponsorLogoNull() { this["SponsorLogo"] = System.Convert.DBNull; }
            /// <summary>
            /// EventSettings is an opaque byte array whose layout is not defined in this file.
            /// </summary>
            public byte[] EventSettings { get { return this.Get<byte[]>("EventSettings"); } set { this["EventSettings"] = value; } }
            public bool IsEventSettingsNull() { return IsNull("EventSettings"); }
            public void SetEventSettingsNull() { this["EventSettings"] = System.Convert.DBNull; }
        }

        public partial class EventGroupDataTable : TypedTable<EventGroupRow>
        {
            /// <summary>
            /// A group has only a guid key and a name.
            /// </summary>
            public EventGroupDataTable() : base("EventGroup") { }
            public EventGroupRow NewEventGroupRow() { return (EventGroupRow)NewRow(); }
            public void AddEventGroupRow(EventGroupRow row) { Rows.Add(row); }
            /// <summary>
            /// Returns null when no group has that guid.
            /// </summary>
            public EventGroupRow FindByGroupGuid(System.Guid key) { return (EventGroupRow)Rows.Find(key); }
        }

        public partial class EventGroupRow : DataRow
        {
            internal EventGroupRow(DataRowBuilder rb) : base(rb) { }
            public System.Guid GroupGuid { get { return this.Get<System.Guid>("GroupGuid"); } set { this["GroupGuid"] = value; } }
            public string GroupName { get { return this.Get<string>("GroupName"); } set { this["GroupName"] = value; } }
        }

        public partial class EventEventGroupDataTable : TypedTable<EventEventGroupRow>
        {
            /// <summary>
            /// Each row pairs an EventTableGuid with an EventGroupGuid, under its own
            /// EventEventGroupGuid key.
            /// </summary>
            public EventEventGroupDataTable() : base("EventEventGroup") { }
            public EventEventGroupRow NewEventEventGroupRow() { return (EventEventGroupRow)NewRow(); }
            public void AddEventEventGroupRow(EventEventGroupRow row) { Rows.Add(row); }
            public EventEventGroupRow FindByEventEventGroupGuid(System.Guid key) { return (EventEventGroupRow)Rows.Find(key); }
        }

        public partial class EventEventGroupRow : DataRow
        {
            internal EventEventGroupRow(DataRowBuilder rb) : base(rb) { }
            public System.Guid EventEventGroupGuid { get { return this.Get<System.Guid>("EventEventGroupGuid"); } set { this["EventEventGroupGuid"] = value; } }
            /// <summary>
            /// The event's guid is called EventTableGuid here but EventGuid in EventTable and
            /// EventPlayer, so joins have to map between the two names.
            /// </summary>
            public System.Guid EventTableGuid { get { return this.Get<System.Guid>("EventTableGuid"); } set { this["EventTableGuid"] = value; } }
            public System.Guid EventGroupGuid { get { return this.Get<System.Guid>("EventGroupGuid"); } set { this["EventGroupGuid"] = value; } }
        }

        public partial class EventPlayerDataTable : TypedTable<EventPlayerRow>
        {
            /// <summary>
            /// Each row pairs an EventGuid with a PlayerGuid, under its own EventPlayerGuid key.
            /// </summary>
            public EventPlayerDataTable() : base("EventPlayer") { }
            public EventPlayerRow NewEventPlayerRow() { return (EventPlayerRow)NewRow(); }
            public void AddEventPlayerRow(EventPlayerRow row) { Rows.Add(row); }
            /// <summary>
            /// Returns null for an unknown EventPlayerGuid.
            /// </summary>
            public EventPlayerRow FindByEventPlayerGuid(System.Guid key) { return (EventPlayerRow)Rows.Find(key); }
        }

        public partial class EventPlayerRow : DataRow
        {
            internal EventPlayerRow(DataRowBuilder rb) : base(rb) { }
            public System.Guid EventPlayerGuid { get { return this.Get<System.Guid>("EventPlayerGuid"); } set { this["EventPlayerGuid"] = value; } }
            public System.Guid EventGuid { get { return this.Get<System.Guid>("EventGuid"); } set { this["EventGuid"] = value; } }
            /// <summary>
            /// PlayerGuid is a plain Guid column, and nothing in these classes ties it to a row of
            /// another table.
            /// </summary>
            public System.Guid PlayerGuid { get { return this.Get<System.Guid>("PlayerGuid"); } set { this["PlayerGuid"] = value; } }
        }

        public partial class EventPlayerEventEventGroupDataTable : TypedTable<EventPlayerEventEventGroupRow>
        {
            /// <summary>
            /// Unlike the other tables, this one has no FindBy method, so rows are reached by
            /// scanning Rows.
            /// </summary>
            public EventPlayerEventEventGroupDataTable() : base("EventPlayerEventEventGroup") { }
            public EventPlayerEventEventGroupRow NewEventPlayerEventEventGroupRow() { return (EventPlayerEventEventGroupRow)NewRow(); }
            public void AddEventPlayerEventEventGroupRow(EventPlayerEventEventGroupRow row) { Rows.Add(row); }
        }

        public partial class EventPlayerEventEventGroupRow : DataRow
        {
            internal EventPlayerEventEventGroupRow(DataRowBuilder rb) : base(rb) { }
            /// <summary>
            /// Besides its own key, the row holds the key guids of an EventPlayer row and an
            /// EventEventGroup row, so it links two link tables.
            /// </summary>
            public System.Guid EventPlayerEventEventGroupGuid { get { return this.Get<System.Guid>("EventPlayerEventEventGroupGuid"); } set { this["EventPlayerEventEventGroupGuid"] = value; } }
            public System.Guid EventPlayerGuid { get { return this.Get<System.Guid>("EventPlayerGuid"); } set { this["EventPlayerGuid"] = value; } }
            public System.Guid EventEventGroupGuid { get { return this.Get<System.Guid>("EventEventGroupGuid"); } set { this["EventEventGroupGuid"] = value; } }
        }
    }
}
