// Typed tables and rows of TMOSynchDS; their columns come from Storage/Schema.sql (see TypedTable).
using System.Data;
using GALVOTIX.Data.Storage;

namespace GALVOTIX.Data.Synch
{
    public partial class TMOSynchDS
    {
        public partial class SubscriptionsInfoDataTable : TypedTable<SubscriptionsInfoRow>
        {
            /// <summary>
            /// The name passed to the base must match the SubscriptionsInfo table in the schema,
            /// since the typed rows read columns by name.
            /// </summary>
            public SubscriptionsInfoDataTable() : base("SubscriptionsInfo") { }
            /// <summary>
            /// The cast throws if NewRow yields any other row type; the new row is detached until
            /// added below.
            /// </summary>
            public SubscriptionsInfoRow NewSubscriptionsInfoRow() { return (SubscriptionsInfoRow)NewRow(); }
            /// <summary>
            /// A DataTable rejects a row that belongs to another table, so rows should come from
            /// NewSubscriptionsInfoRow of this table.
            /// </summary>
            public void AddSubscriptionsInfoRow(SubscriptionsInfoRow row) { Rows.Add(row); }
        }

        public partial class SubscriptionsInfoRow : DataRow
        {
            internal SubscriptionsInfoRow(DataRowBuilder rb) : base(rb) { }
            public System.Guid SubscriptionGuid { get { return this.Get<System.Guid>("SubscriptionGuid"); } set { this["SubscriptionGuid"] = value; } }
            public string Publisher { get { return this.Get<string>("Publisher"); } set { this["Publisher"] = value; } }
            public string PublisherDatabase { get { return this.Get<string>("PublisherDatabase"); } set { this["PublisherDatabase"] = value; } }
            public string Publication { get { return this.Get<string>("Publication"); } set { this["Publication"] = value; } }
            public System.DateTime LastSyncDate { get { return this.Get<System.DateTime>("LastSyncDate"); } set { this["LastSyncDate"] = value; } }
            /// <summary>
            /// LastSyncDate may be null; check this before reading the property.
            /// </summary>
            public bool IsLastSyncDateNull() { return IsNull("LastSyncDate"); }
            /// <summary>
            /// Stores DBNull, the value that IsLastSyncDateNull reports as null.
            /// </summary>
            public void SetLastSyncDateNull() { this["LastSyncDate"] = System.Convert.DBNull; }
        }
    }
}
