using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Synch;

namespace GALVOTIX.Data.SQLCE
{
    /// <summary>
    /// The program's connection to its database file, whose path SyvaTroClientHelper keeps.
    /// Connect opens it (making a new database from the schema when there is no file yet);
    /// Disconnect closes it so the file can be copied or replaced.
    /// </summary>
    public class ConnectionManager
    {
        private static ConnectionManager instance;
        private SqlCeConnection connection;

        public static ConnectionManager Instance
        {
            get
            {
                if (instance == null) instance = new ConnectionManager();
                return instance;
            }
        }

        public ConnectionState State
        {
            get { return connection == null ? ConnectionState.Closed : connection.State; }
        }

        public void SetConnectionStringFromPath(string path)
        {
            SyvaTroClientHelper.Instance.ConnectionString = "Data Source = \"" + path + "\"; Max Database Size=4091; Max Buffer Size=4096;";
        }

        public void Connect(string path)
        {
            SetConnectionStringFromPath(path);
            Connect();
        }

        public void Connect()
        {
            Disconnect();
            SqlCeConnection newConnection = new SqlCeConnection(SyvaTroClientHelper.Instance.ConnectionString);
            if (!File.Exists(newConnection.DataSource))
            {
                DataBaseSchema.CreateDatabase(newConnection.DataSource);
            }
            newConnection.Open();
            connection = newConnection;
        }

        public void Disconnect()
        {
            if (connection != null)
            {
                connection.Dispose();
                connection = null;
            }
        }
    }
}
