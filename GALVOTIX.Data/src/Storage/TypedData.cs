/*
 * Builds typed ADO.NET tables, and the database itself, from one embedded SQL script.
 * DataBaseSchema parses the script once, in its static constructor, into a column list per table
 * and view. A TypedTable asks it for its columns when constructed. TableAdapterBase builds one
 * such table to learn its table name, fills new tables by SQL, and writes changes back with
 * INSERT, UPDATE and DELETE commands built from the columns and the single key column. Row values
 * are read through Get, which throws on DBNull instead of returning it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace GALVOTIX.Data.Storage
{
    /// <summary>
    /// The database layout, read from the embedded Storage/Schema.sql: it gives every typed table
    /// its columns, and running it makes a new, empty database.
    /// </summary>
    public static class DataBaseSchema
    {
        /// <summary>
        /// Keyed by table or view name, and filled only by the static constructor, in script order.
        /// </summary>
        private static readonly Dictionary<string, List<DataColumn>> tables = new Dictionary<string, List<DataColumn>>();

        private static string Text { get; set; }

        static DataBaseSchema()
        {
            // If the resource is missing, the failure happens here and surfaces as a
            // TypeInitializationException on the first use of any member.
            using (Stream s = typeof(DataBaseSchema).Assembly.GetManifestResourceStream("GALVOTIX.Data.Storage.Schema.sql"))
            using (StreamReader reader = new StreamReader(s))
            {
                Text = reader.ReadToEnd();
            }
            // Each table must come before the views that name it. A view looks its tables up in
            // the dictionary, and a name not yet there throws KeyNotFoundException.
            foreach (string statement in Statements())
            {
                // Singleline lets the body span lines, and the greedy (.*) runs to the statement's
                // last closing bracket.
                Match table = Regex.Match(statement, @"^CREATE TABLE (\w+) \((.*)\)$", RegexOptions.Singleline);
                // Without Singleline, the select list must sit on one line before the first " FROM
                // ".
                Match view = Regex.Match(statement, @"^CREATE VIEW (\w+) AS SELECT (.*?) FROM ");
                if (table.Success)
                {
                    List<DataColumn> columns = new List<DataColumn>();
                    // Matches one column per line: a name, a type word, anything else, then an
                    // optional PRIMARY KEY and an optional DEFAULT. "Visibility BIT DEFAULT 1,"
                    // gives Visibility as a bool with default true, and "Weight FLOAT DEFAULT 0,"
                    // gives a double with default 0.0. A line that does not match gives no column.
                    foreach (Match c in Regex.Matches(table.Groups[2].Value, @"^\s*(\w+) (\w+)[^,\n]*?( PRIMARY KEY)?( DEFAULT ('[^']*'|\w+))?,?\s*$", RegexOptions.Multiline))
                    {
                        DataColumn column = new DataColumn(c.Groups[1].Value, ClrType(c.Groups[2].Value));
                        // Only a PRIMARY KEY column is marked Unique, and AddColumns reads that
                        // mark as the key.
                        column.Unique = c.Groups[3].Success;
                        if (c.Groups[5].Success)
                        {
                            string value = c.Groups[5].Value.Trim('\'');
                            // A BIT default is true only for the text 1. Other defaults convert
                            // with the invariant culture, so a default that cannot convert throws
                            // FormatException during type initialization.
                            column.DefaultValue = column.DataType == typeof(bool) ? (object)(value == "1") : Convert.ChangeType(value, column.DataType, System.Globalization.CultureInfo.InvariantCulture);
                        }
                        columns.Add(column);
                    }
                    // A later statement with the same name replaces the earlier list.
                    tables[table.Groups[1].Value] = columns;
                }
                else if (view.Success)
                {
                    // The select list names whole tables (T.*) and single columns (T.Column).
                    List<DataColumn> columns = new List<DataColumn>();
                    // Each T.* adds all of T's columns in table order, and each T.Column adds only
                    // that one. For example, "Clubs.*, Users.Name" yields every Clubs column and
                    // then Name.
                    foreach (Match item in Regex.Matches(view.Groups[2].Value, @"(\w+)\.(\w+|\*)"))
                    {
                        foreach (DataColumn c in tables[item.Groups[1].Value])
                        {
                            if (item.Groups[2].Value == "*" || item.Groups[2].Value == c.ColumnName)
                            {
                                // Only T.* carries the key mark, and no default value is copied.
                                // If two items bring the same column name, AddColumns throws
                                // DuplicateNameException.
                                DataColumn column = new DataColumn(c.ColumnName, c.DataType) { Unique = item.Groups[2].Value == "*" && c.Unique };
                                columns.Add(column);
                            }
                        }
                    }
                    tables[view.Groups[1].Value] = columns;
                }
            }
        }

        private static IEnumerable<string> Statements()
        {
            // Strips -- comments to the end of each line, then splits on every semicolon. Blank
            // pieces are dropped and the order is kept.
            foreach (string statement in Regex.Replace(Text, @"--[^\n]*", "").Split(';'))
            {
                if (statement.Trim().Length > 0) yield return statement.Trim();
            }
        }

        private static Type ClrType(string sqlType)
        {
            // Matches the type word exactly and case-sensitively. Any other word, such as
            // NVARCHAR, maps to string.
            switch (sqlType)
            {
                case "UNIQUEIDENTIFIER": return typeof(Guid);
                case "FLOAT": return typeof(double);
                case "INT": return typeof(int);
                case "BIGINT": return typeof(long);
                case "BIT": return typeof(bool);
                case "DATETIME": return typeof(DateTime);
                case "IMAGE": return typeof(byte[]);
                default: return typeof(string);
            }
        }

        /// <summary>Gives the table the columns and the key that the schema declares for its name.</summary>
        internal static void AddColumns(DataTable table)
        {
            // Throws KeyNotFoundException when the table's name is not in the script. Defaults are
            // copied, and a column without DEFAULT keeps DBNull.
            foreach (DataColumn c in tables[table.TableName])
            {
                DataColumn column = table.Columns.Add(c.ColumnName, c.DataType);
                column.DefaultValue = c.DefaultValue;
                // Setting PrimaryKey replaces the old key, so if two columns are marked, the last
                // one becomes the key.
                if (c.Unique) table.PrimaryKey = new DataColumn[] { column };
            }
        }

        /// <summary>Makes a new database file at path holding every table of the schema, empty.</summary>
        public static void CreateDatabase(string path)
        {
            // The path is wrapped in quotes so that spaces in it do not break the connection
            // string.
            string connectionString = "Data Source = \"" + path + "\";";
            using (SqlCeEngine engine = new SqlCeEngine(connectionString))
            {
                engine.CreateDatabase();
            }
            using (SqlCeConnection connection = new SqlCeConnection(connectionString))
            {
                connection.Open();
                // Runs each statement as its own command, in script order, with no transaction. A
                // failing statement throws and leaves the statements before it applied in the
                // file.
                foreach (string statement in Statements())
                {
                    using (SqlCeCommand command = new SqlCeCommand(statement, connection))
                    {
                        command.ExecuteNonQuery();
                    }
                }
            }
        }
    }

    /// <summary>A typed DataTable: columns from the schema, rows of type TRow, enumerable as TRow.</summary>
    public abstract class TypedTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
    {
        protected TypedTable(string tableName) : base(tableName)
        {
            // The name must already be set, because the schema lookup goes by TableName.
            DataBaseSchema.AddColumns(this);
        }

        /// <summary>A table kept outside the database (in an XML file), with the given columns.</summary>
        protected TypedTable(string tableName, params DataColumn[] columns) : base(tableName)
        {
            // Makes no schema lookup, so the name need not appear in the script, and no key is
            // set.
            Columns.AddRange(columns);
        }

        public int Count { get { return Rows.Count; } }

        public TRow this[int index] { get { return (TRow)Rows[index]; } }

        protected override Type GetRowType() { return typeof(TRow); }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            // Lets the DataTable create TRow rows. TRow needs a constructor taking a
            // DataRowBuilder, which may be non-public.
            return (TRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new object[] { builder }, null);
        }

        /// <summary>
        /// Clone and Copy use this to make a table of the same derived type, which needs a public
        /// parameterless constructor.
        /// </summary>
        protected override DataTable CreateInstance() { return (DataTable)Activator.CreateInstance(GetType()); }

        public IEnumerator<TRow> GetEnumerator()
        {
            // Yields every row in Rows, including rows marked deleted but not yet accepted, whose
            // current values throw when read.
            foreach (TRow row in Rows) yield return row;
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    internal static class TypedRowExtensions
    {
        /// <summary>The typed value of a column; DBNull throws as the generated DataSets did.</summary>
        internal static T Get<T>(this DataRow row, string column)
        {
            object value = row[column];
            // Apart from DBNull, the cast needs T to match the stored type exactly, so an int
            // column read as long throws InvalidCastException.
            if (value == DBNull.Value)
                throw new StrongTypingException("The value for column '" + column + "' in table '" + row.Table.TableName + "' is DBNull.", null);
            return (T)value;
        }
    }

    /// <summary>
    /// What every table adapter does: it reads its table (whole or by a parameterised condition)
    /// and writes a table's changes back by the key, over its own SqlCeConnection.
    /// </summary>
    public abstract class TableAdapterBase<TTable> where TTable : DataTable, new()
    {
        /// <summary>
        /// Static, so there is one value per TTable. It comes from a throwaway table built once,
        /// and building that table also runs its schema lookup.
        /// </summary>
        private static readonly string tableName = new TTable().TableName;
        private SqlCeConnection connection;

        public SqlCeConnection Connection
        {
            get
            {
                // Made on first use from the DBConnectionString setting. To use another
                // connection, assign Connection before the first call.
                if (connection == null) connection = new SqlCeConnection(Properties.Settings.Default.DBConnectionString);
                return connection;
            }
            set { connection = value; }
        }

        /// <summary>
        /// Select(null) leaves out the WHERE clause and returns every row.
        /// </summary>
        public virtual TTable GetData() { return Select(null); }

        /// <summary>Rows matching the condition; its @p0, @p1... take the values in order.</summary>
        protected TTable Select(string where, params object[] values)
        {
            return SelectSql("SELECT * FROM " + tableName + (where == null ? "" : " WHERE " + where), values);
        }

        protected TTable SelectSql(string sql, params object[] values)
        {
            TTable table = new TTable();
            using (SqlCeCommand command = NewCommand(sql, values))
            using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(command))
            {
                // Fill opens a closed connection and closes it again afterwards, and the filled
                // rows come back Unchanged.
                adapter.Fill(table);
            }
            return table;
        }

        protected int Execute(string sql, params object[] values)
        {
            using (SqlCeCommand command = NewCommand(sql, values))
            {
                // Closes only a connection it opened here, so a connection the caller keeps open
                // stays open.
                bool wasClosed = Connection.State != ConnectionState.Open;
                if (wasClosed) Connection.Open();
                try
                {
                    return command.ExecuteNonQuery();
                }
                finally
                {
                    if (wasClosed) Connection.Close();
                }
            }
        }

        private SqlCeCommand NewCommand(string sql, object[] values)
        {
            SqlCeCommand command = new SqlCeCommand(sql, Connection);
            // Names parameters by position, so the third value binds to @p2, and a null value
            // becomes DBNull.
            for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return command;
        }

        /// <summary>
        /// Unchanged and detached rows are left out, so a table with no changes sends nothing.
        /// </summary>
        public virtual int Update(TTable table) { return Update(table.Select(null, null, DataViewRowState.Added | DataViewRowState.ModifiedCurrent | DataViewRowState.Deleted)); }

        public virtual int Update(DataRow dataRow) { return Update(new DataRow[] { dataRow }); }

        /// <summary>Inserts, updates and deletes the rows by their RowState, keyed on the primary key.</summary>
        public virtual int Update(DataRow[] dataRows)
        {
            // Returns before building any command when there is nothing to write.
            if (dataRows.Length == 0) return 0;
            DataTable table = dataRows[0].Table;
            // The table needs a primary key; with none, PrimaryKey is empty and this index throws.
            // The key and the columns come from the first row's table, and every row is written as
            // a row of that table.
            string key = table.PrimaryKey[0].ColumnName;
            List<string> names = new List<string>();
            List<string> sets = new List<string>();
            SqlCeCommand insert = new SqlCeCommand(null, Connection);
            SqlCeCommand update = new SqlCeCommand(null, Connection);
            SqlCeCommand delete = new SqlCeCommand("DELETE FROM " + tableName + " WHERE " + key + " = @Original_key", Connection);
            foreach (DataColumn c in table.Columns)
            {
                names.Add(c.ColumnName);
                sets.Add(c.ColumnName + " = @" + c.ColumnName);
                // Each parameter takes its value from the row's column of the same name, in the
                // current version.
                insert.Parameters.Add(new SqlCeParameter("@" + c.ColumnName, DbType.Object, c.ColumnName));
                update.Parameters.Add(new SqlCeParameter("@" + c.ColumnName, DbType.Object, c.ColumnName));
            }
            insert.CommandText = "INSERT INTO " + tableName + " (" + string.Join(", ", names) + ") VALUES (@" + string.Join(", @", names) + ")";
            update.CommandText = "UPDATE " + tableName + " SET " + string.Join(", ", sets) + " WHERE " + key + " = @Original_key";
            // The key is matched by its original value, so a row whose key changed still updates
            // the database row it was read from.
            update.Parameters.Add(new SqlCeParameter("@Original_key", DbType.Object, key) { SourceVersion = DataRowVersion.Original });
            delete.Parameters.Add(new SqlCeParameter("@Original_key", DbType.Object, key) { SourceVersion = DataRowVersion.Original });
            using (SqlCeDataAdapter adapter = new SqlCeDataAdapter { InsertCommand = insert, UpdateCommand = update, DeleteCommand = delete })
            {
                // Runs insert, update or delete for each row according to its RowState, and
                // returns the number of rows changed.
                return adapter.Update(dataRows);
            }
        }
    }
}
