using System;
using System.Data;
using GALVOTIX.Data.Storage;

namespace GALVOTIX.Data.Synch
{
    /// <summary>The synchronisation bookkeeping: subscriptions and the stroke queries of a synch.</summary>
    public partial class TMOSynchDS : DataSet
    {
        public TMOSynchDS()
        {
            DataSetName = "TMOSynchDS";
            Tables.Add(SubscriptionsInfo = new SubscriptionsInfoDataTable());
        }

        public SubscriptionsInfoDataTable SubscriptionsInfo { get; private set; }
    }
}

namespace GALVOTIX.Data.Synch.TMOSynchDSTableAdapters
{
    public class SubscriptionsInfoTableAdapter : TableAdapterBase<TMOSynchDS.SubscriptionsInfoDataTable> { }

    /// <summary>The stroke queries a synch runs, on the database its connection string names.</summary>
    public class StrokesSynchQueriesTableAdapter
    {
        private string connectionString;

        public void SetConnectionString(string connectionString)
        {
            this.connectionString = connectionString;
        }
    }
}
