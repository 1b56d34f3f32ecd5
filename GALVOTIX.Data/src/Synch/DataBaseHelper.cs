using System;
using System.Data;
using System.Data.SqlServerCe;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Synch.TMOSynchDSTableAdapters;
using log4net;

namespace GALVOTIX.Data.Synch
{
    /// <summary>Upkeep of the database file: new databases, compacting, and the last synch date.</summary>
    public class DataBaseHelper
    {
        private static DataBaseHelper instance;

        public static DataBaseHelper Instance
        {
            get
            {
                if (instance == null) instance = new DataBaseHelper();
                return instance;
            }
        }

        public ILog Logger { get; set; }

        /// <summary>Makes a new, empty database from the schema (where the program had a seed or emptyDB.sdf to copy).</summary>
        public static void CreateDatabase(string path)
        {
            DataBaseSchema.CreateDatabase(path);
        }

        /// <summary>Compacts the database the connection string names, after checking it is sound.</summary>
        public void MaintainDB(string connectionString)
        {
            if (Logger != null) Logger.Info("COMPACTING DATABASE");
            using (SqlCeEngine engine = new SqlCeEngine(connectionString))
            {
                if (!engine.Verify())
                {
                    if (Logger != null) Logger.Error("The database failed its verification: " + engine.LocalConnectionString);
                    return;
                }
                engine.Compact(null);
            }
        }

        /// <summary>The date of the last synchronization, or null when there was none.</summary>
        public static DateTime? RetrieveLastSyncDate()
        {
            SubscriptionsInfoTableAdapter adapter = (SubscriptionsInfoTableAdapter)SynchTableAdaptersFactory.CreateTableAdapter(typeof(SubscriptionsInfoTableAdapter));
            DateTime? last = null;
            foreach (TMOSynchDS.SubscriptionsInfoRow row in adapter.GetData())
            {
                if (!row.IsLastSyncDateNull() && (last == null || row.LastSyncDate > last)) last = row.LastSyncDate;
            }
            return last;
        }
    }
}
