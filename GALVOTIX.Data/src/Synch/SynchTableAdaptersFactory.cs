/*
 * Creates a synchronization table adapter from the requested type and gives it a connection
 * string, which defaults to the client helper's own when none is passed.
 */
using System;
using System.Data.Common;
using GALVOTIX.Data.Synch.TMOSynchDSTableAdapters;

namespace GALVOTIX.Data.Synch
{
    public sealed class SynchTableAdaptersFactory
    {
        /// <summary>
        /// The private constructor means the class is used only through its static methods.
        /// </summary>
        private SynchTableAdaptersFactory()
        {}

        public static object CreateTableAdapter(Type taType)
        {
            return CreateTableAdapter(taType, SyvaTroClientHelper.Instance.ConnectionString);
        }

        public static object CreateTableAdapter(Type taType, string connectionString)
        {
            if (taType == typeof(StrokesSynchQueriesTableAdapter))
            {
                StrokesSynchQueriesTableAdapter taStrokesSynch = new StrokesSynchQueriesTableAdapter();
                taStrokesSynch.SetConnectionString(connectionString);
                return taStrokesSynch;
            }
            else if (taType == typeof(SubscriptionsInfoTableAdapter))
            {
                SubscriptionsInfoTableAdapter taSubsInfo = new SubscriptionsInfoTableAdapter();
                // This adapter gets the string through its Connection property, not through
                // SetConnectionString.
                taSubsInfo.Connection.ConnectionString = connectionString;
                return taSubsInfo;
            }
            // Any other type, including null, gives null, so callers must check the result before
            // casting.
            return null;
        }
    }
}
