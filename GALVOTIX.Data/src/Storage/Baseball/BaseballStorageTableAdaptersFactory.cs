/*
 * Builds a table adapter for one of the four baseball tables, chosen by its Type, and points that
 * adapter's connection at a connection string, either the one passed in or the one read from
 * SyvaTroClientHelper.Instance.
 */
using System;
using GALVOTIX.Data.Storage.Baseball.LocalItemsDSTableAdapters;
using GALVOTIX.Data.Synch;

namespace GALVOTIX.Data.Storage.Baseball
{
    /// <summary>Like StorageTableAdaptersFactory, for the baseball tables.</summary>
    public class BaseballStorageTableAdaptersFactory
    {
        public static object CreateTableAdapter(Type taType)
        {
            return CreateTableAdapter(taType, SyvaTroClientHelper.Instance.ConnectionString);
        }

        public static object CreateTableAdapter(Type taType, string connectionString)
        {
            // Only null and "" are rejected here, so a string of spaces still reaches the adapter.
            if ((connectionString == null) || (connectionString == string.Empty))
            {
                throw new ArgumentException("The supplied 'connectionString' is null or empty. Please provide a valid value.");
            }
            if (taType == typeof(PitchersTableAdapter))
            {
                // The nested initializer sets ConnectionString on the Connection the new adapter
                // already has. It does not assign a new connection object.
                return new PitchersTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            if (taType == typeof(BattersTableAdapter))
            {
                return new BattersTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            if (taType == typeof(BatsTableAdapter))
            {
                return new BatsTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            if (taType == typeof(BaseballBallsTableAdapter))
            {
                return new BaseballBallsTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            // Any other type falls through to null rather than an exception, so callers need to
            // check the result.
            return null;
        }
    }
}
