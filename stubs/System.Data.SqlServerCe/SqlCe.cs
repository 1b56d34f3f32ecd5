// A small working replacement for SQL Server Compact (System.Data.SqlServerCe), which is
// Windows-native and not served: the members SyvaTro calls, over an SQLite file through
// Mono.Data.Sqlite. "Data Source" names the file; Password, Max Database Size and the other SQL CE
// keywords are accepted and ignored. Guids are stored as text, so SQL comparing them with quoted
// literals works as it did on SQL CE.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = string.Empty;
        private SqliteConnection inner;

        public SqlCeConnection() { }

        public SqlCeConnection(string connectionString) { this.connectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is open."); connectionString = value ?? string.Empty; }
        }

        /// <summary>The file named by "Data Source", with the path separators of this system.</summary>
        public override string DataSource
        {
            get { return FilePath(connectionString); }
        }

        public override string Database { get { return DataSource; } }

        /// <summary>
        /// Fixed at "3.5" here, whereas SQL Server Compact reports the full version number of its
        /// engine.
        /// </summary>
        public override string ServerVersion { get { return "3.5"; } }

        public override ConnectionState State { get { return inner == null ? ConnectionState.Closed : inner.State; } }

        internal SqliteConnection Inner { get { return inner; } }

        internal static string FilePath(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object source;
            if (!builder.TryGetValue("Data Source", out source) || string.IsNullOrEmpty(source as string))
                throw new ArgumentException("The connection string has no Data Source.");
            string path = ((string)source).Trim();
            if (Path.DirectorySeparatorChar != '\\') path = path.Replace('\\', Path.DirectorySeparatorChar);
            return path;
        }

        internal static string SqliteConnectionString(string path)
        {
            return new SqliteConnectionStringBuilder { DataSource = path, Version = 3 }.ConnectionString + ";BinaryGUID=False";
        }

        public override void Open()
        {
            if (State == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            string path = DataSource;
            // SQL CE does not create a database on Open.
            if (!File.Exists(path)) throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + path + " ]");
            inner = new SqliteConnection(SqliteConnectionString(path));
            inner.Open();
            // SQL CE refuses a file that is no database when it opens it; SQLite only on first read.
            try
            {
                using (SqliteCommand check = inner.CreateCommand())
                {
                    check.CommandText = "PRAGMA schema_version";
                    check.ExecuteScalar();
                }
            }
            catch (SqliteException e)
            {
                Close();
                throw new SqlCeException("The database file is not a valid database. [ Data Source = " + path + " ] " + e.Message);
            }
        }

        public override void Close()
        {
            if (inner != null) { inner.Dispose(); inner = null; }
        }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        /// <summary>
        /// The isolation level is ignored and SQLite's default transaction is begun, whereas SQL
        /// Server Compact applies the level asked for and refuses levels it does not support. On a
        /// closed connection Inner is null, so this throws NullReferenceException where SQL Server
        /// Compact throws InvalidOperationException.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(); }

        protected override DbCommand CreateDbCommand() { return new SqlCeCommand(null, this); }

        protected override void Dispose(bool disposing) { if (disposing) Close(); base.Dispose(disposing); }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand(string commandText, SqlCeConnection connection) { CommandText = commandText; Connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// CommandType is stored but ToSqlite never reads it, so a TableDirect command runs its
        /// text as SQL here, whereas SQL Server Compact opens the named table directly.
        /// </summary>
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlCeConnection Connection { get; set; }
        public new SqlCeParameterCollection Parameters { get { return parameters; } }
        protected override DbConnection DbConnection { get { return Connection; } set { Connection = (SqlCeConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel() { }
        /// <summary>
        /// Prepare does nothing here, and each execution hands the text to SQLite anew, whereas SQL
        /// Server Compact prepares the command on the data source.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqlCeParameter(); }

        /// <summary>Copies text and parameter values to an SQLite command on the open connection.</summary>
        private SqliteCommand ToSqlite()
        {
            if (Connection == null || Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            SqliteCommand command = Connection.Inner.CreateCommand();
            command.CommandText = CommandText;
            command.Transaction = (SqliteTransaction)DbTransaction;
            foreach (SqlCeParameter p in parameters)
            {
                SqliteParameter sp = new SqliteParameter(p.ParameterName, p.DbType);
                object value = p.Value ?? DBNull.Value;
                // Guids go in as their text form (BinaryGUID=False), so an untyped parameter
                // holding a Guid is stored the same way.
                if (value is Guid) { sp.DbType = DbType.String; value = value.ToString(); }
                sp.Value = value;
                command.Parameters.Add(sp);
            }
            return command;
        }

        public override int ExecuteNonQuery() { using (SqliteCommand c = ToSqlite()) return c.ExecuteNonQuery(); }

        public override object ExecuteScalar() { using (SqliteCommand c = ToSqlite()) return c.ExecuteScalar(); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return new SqlCeDataReader(ToSqlite().ExecuteReader(behavior)); }
    }

    /// <summary>The rows a command reads, handed on from SQLite.</summary>
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly SqliteDataReader r;

        internal SqlCeDataReader(SqliteDataReader reader) { r = reader; }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int Depth { get { return r.Depth; } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override bool GetBoolean(int i) { return r.GetBoolean(i); }
        public override byte GetByte(int i) { return r.GetByte(i); }
        public override long GetBytes(int i, long o, byte[] b, int bo, int l) { return r.GetBytes(i, o, b, bo, l); }
        public override char GetChar(int i) { return r.GetChar(i); }
        public override long GetChars(int i, long o, char[] b, int bo, int l) { return r.GetChars(i, o, b, bo, l); }
        public override string GetDataTypeName(int i) { return r.GetDataTypeName(i); }
        public override DateTime GetDateTime(int i) { return r.GetDateTime(i); }
        public override decimal GetDecimal(int i) { return r.GetDecimal(i); }
        public override double GetDouble(int i) { return r.GetDouble(i); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override Type GetFieldType(int i) { return r.GetFieldType(i); }
        public override float GetFloat(int i) { return r.GetFloat(i); }
        public override Guid GetGuid(int i) { return r.GetGuid(i); }
        public override short GetInt16(int i) { return r.GetInt16(i); }
        public override int GetInt32(int i) { return r.GetInt32(i); }
        public override long GetInt64(int i) { return r.GetInt64(i); }
        public override string GetName(int i) { return r.GetName(i); }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
        public override string GetString(int i) { return r.GetString(i); }
        public override object GetValue(int i) { return r.GetValue(i); }
        public override int GetValues(object[] values) { return r.GetValues(values); }
        public override bool IsDBNull(int i) { return r.IsDBNull(i); }
        public override bool NextResult() { return r.NextResult(); }
        public override bool Read() { return r.Read(); }
        public override void Close() { r.Close(); }
    }

    public sealed class SqlCeParameter : DbParameter
    {
        public SqlCeParameter() { }

        public SqlCeParameter(string parameterName, object value) { ParameterName = parameterName; Value = value; }

        public SqlCeParameter(string parameterName, DbType dbType, string sourceColumn) { ParameterName = parameterName; DbType = dbType; SourceColumn = sourceColumn; }

        public override DbType DbType { get; set; } = DbType.Object;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.Object; }
    }

    public sealed class SqlCeParameterCollection : DbParameterCollection
    {
        private readonly List<SqlCeParameter> list = new List<SqlCeParameter>();

        public SqlCeParameter Add(SqlCeParameter p) { list.Add(p); return p; }
        public SqlCeParameter AddWithValue(string parameterName, object value) { return Add(new SqlCeParameter(parameterName, value)); }

        public override int Count { get { return list.Count; } }
        public override object SyncRoot { get { return list; } }
        public override int Add(object value) { list.Add((SqlCeParameter)value); return list.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { list.Clear(); }
        public override bool Contains(object value) { return list.Contains(value as SqlCeParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)list).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return list.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return list[index]; }
        protected override DbParameter GetParameter(string name) { return list[IndexOf(name)]; }
        public override int IndexOf(object value) { return list.IndexOf(value as SqlCeParameter); }
        public override int IndexOf(string name) { return list.FindIndex(p => p.ParameterName == name); }
        public override void Insert(int index, object value) { list.Insert(index, (SqlCeParameter)value); }
        public override void Remove(object value) { list.Remove(value as SqlCeParameter); }
        public override void RemoveAt(int index) { list.RemoveAt(index); }
        public override void RemoveAt(string name) { list.RemoveAt(IndexOf(name)); }
        protected override void SetParameter(int index, DbParameter value) { list[index] = (SqlCeParameter)value; }
        protected override void SetParameter(string name, DbParameter value) { list[IndexOf(name)] = (SqlCeParameter)value; }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        public SqlCeDataAdapter() { }

        public SqlCeDataAdapter(SqlCeCommand selectCommand) { SelectCommand = selectCommand; }

        public new SqlCeCommand SelectCommand { get { return (SqlCeCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new SqlCeCommand InsertCommand { get { return (SqlCeCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new SqlCeCommand UpdateCommand { get { return (SqlCeCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new SqlCeCommand DeleteCommand { get { return (SqlCeCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }
    }

    /// <summary>Creates, compacts and verifies the database file of a connection string.</summary>
    public sealed class SqlCeEngine : IDisposable
    {
        public SqlCeEngine(string connectionString) { LocalConnectionString = connectionString; }

        public string LocalConnectionString { get; set; }

        /// <summary>Makes a new, empty database file; like SQL CE it refuses an existing one.</summary>
        public void CreateDatabase()
        {
            string path = SqlCeConnection.FilePath(LocalConnectionString);
            if (File.Exists(path)) throw new SqlCeException("The database file already exists. [ Data Source = " + path + " ]");
            SqliteConnection.CreateFile(path);
        }

        /// <summary>Rebuilds the file in place without its free pages (SQLite VACUUM).</summary>
        public void Compact(string destConnectionString) { Run("VACUUM"); }

        /// <summary>True when SQLite's integrity check finds the file sound.</summary>
        public bool Verify()
        {
            try { return "ok".Equals(Run("PRAGMA integrity_check")); }
            catch (SqliteException) { return false; }
        }

        private object Run(string sql)
        {
            using (SqlCeConnection connection = new SqlCeConnection(LocalConnectionString))
            {
                connection.Open();
                using (SqliteCommand command = connection.Inner.CreateCommand())
                {
                    command.CommandText = sql;
                    return command.ExecuteScalar();
                }
            }
        }

        public void Dispose() { }
    }

    public class SqlCeException : DbException
    {
        public SqlCeException(string message) : base(message) { }
    }
}
