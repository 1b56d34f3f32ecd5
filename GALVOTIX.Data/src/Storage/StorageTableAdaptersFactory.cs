/*
 * Creates a table adapter for a requested adapter type and points it at a SQL Server Compact
 * database through the given connection string. The caller passes a Type; the matching branch
 * builds that adapter and returns it as object, so the caller must cast it back. Some branches
 * give the adapter a new SqlCeConnection, while the rest set ConnectionString on the connection
 * the adapter already holds. The one-argument overload reads the connection string from
 * SyvaTroClientHelper.Instance and passes it to the two-argument overload.
 */
namespace GALVOTIX.Data.Storage
{
    using GALVOTIX.Data.Storage.EventDSTableAdapters;
    using GALVOTIX.Data.Storage.TMOGeneralDSTableAdapters;
    using GALVOTIX.Data.Storage.TMOItemsDSTableAdapters;
    using GALVOTIX.Data.Synch;
    using System;
    using System.Data.Common;
    using System.Data.SqlServerCe;

    public class StorageTableAdaptersFactory
    {
        /// <summary>
        /// The stored connection string goes through the same check as a supplied one, so a null or
        /// empty stored value also throws ArgumentException.
        /// </summary>
        public static object CreateTableAdapter(Type taType)
        {
            return CreateTableAdapter(taType, SyvaTroClientHelper.Instance.ConnectionString);
        }

        public static object CreateTableAdapter(Type taType, string connectionString)
        {
            // Only null and "" are rejected; a whitespace-only string passes this check and goes
            // to the connection unchanged.
            if ((connectionString == null) || (connectionString == string.Empty))
            {
                throw new ArgumentException("The supplied 'connectionString' is null or empty. Please provide a valid value.");
            }
            // Each test compares for an exact type, so a subclass of a listed adapter matches no
            // branch and gets null.
            if (taType == typeof(UsersTableAdapter))
            {
                UsersTableAdapter adapter = new UsersTableAdapter {
                    Connection = new SqlCeConnection(connectionString)
                };
                return adapter;
            }
            if (taType == typeof(BallsTableAdapter))
            {
                BallsTableAdapter adapter2 = new BallsTableAdapter {
                    Connection = new SqlCeConnection(connectionString)
                };
                return adapter2;
            }
            if (taType == typeof(ClubsTableAdapter))
            {
                ClubsTableAdapter adapter3 = new ClubsTableAdapter {
                    Connection = new SqlCeConnection(connectionString)
                };
                return adapter3;
            }
            if (taType == typeof(StrokesSynchTableAdapter))
            {
                StrokesSynchTableAdapter adapter4 = new StrokesSynchTableAdapter {
                    Connection = new SqlCeConnection(connectionString)
                };
                // SetImageParameters runs after the new connection is assigned; the
                // EventTableAdapter branch keeps the same order.
                adapter4.SetImageParameters();
                return adapter4;
            }
            if (taType == typeof(TMOCredentialsTableAdapter))
            {
                // This adapter keeps the connection it holds after construction, and only its
                // string is replaced; if Connection were null there, the next line would throw
                // NullReferenceException.
                TMOCredentialsTableAdapter adapter5 = new TMOCredentialsTableAdapter();
                adapter5.Connection.ConnectionString = connectionString;
                return adapter5;
            }
            if (taType == typeof(IsUsersPlayerTableAdapter))
            {
                // A nested initializer on Connection reads the existing connection object and sets
                // its ConnectionString; it does not assign a new connection, so the same non-null
                // precondition applies.
                return new IsUsersPlayerTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            if (taType == typeof(ClubShaftTemplatesTableAdapter))
            {
                return new ClubShaftTemplatesTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            if (taType == typeof(ClubHeadTemplatesTableAdapter))
            {
                return new ClubHeadTemplatesTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            if (taType == typeof(EventTableAdapter))
            {
                EventTableAdapter adapter9 = new EventTableAdapter {
                    Connection = new SqlCeConnection(connectionString)
                };
                adapter9.SetImageParameters();
                return adapter9;
            }
            if (taType == typeof(EventGroupTableAdapter))
            {
                return new EventGroupTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            if (taType == typeof(EventEventGroupTableAdapter))
            {
                return new EventEventGroupTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            if (taType == typeof(EventPlayerTableAdapter))
            {
                return new EventPlayerTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            if (taType == typeof(EventPlayerEventEventGroupTableAdapter))
            {
                return new EventPlayerEventEventGroupTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            if (taType == typeof(SynchSettingsTableAdapter))
            {
                return new SynchSettingsTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            if (taType == typeof(ClubHeadTemplatesViewTableAdapter))
            {
                return new ClubHeadTemplatesViewTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            if (taType == typeof(ClubShaftTemplatesViewTableAdapter))
            {
                return new ClubShaftTemplatesViewTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            if (taType == typeof(ClubHeadTemplatesHelperTableAdapter))
            {
                return new ClubHeadTemplatesHelperTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            if (taType == typeof(ClubShaftTemplatesHelperTableAdapter))
            {
                return new ClubShaftTemplatesHelperTableAdapter { Connection = { ConnectionString = connectionString } };
            }
            // A type with no branch gets null rather than an exception, so callers must check the
            // result before casting or using it.
            return null;
        }
    }
}
