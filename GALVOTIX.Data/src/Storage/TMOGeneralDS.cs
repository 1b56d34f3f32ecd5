using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Text;
using GALVOTIX.Data.Storage.TMOGeneralDSTableAdapters;
using GALVOTIX.Data.Synch;

namespace GALVOTIX.Data.Storage
{
    /// <summary>
    /// The stored strokes (StrokesSynch), the saved web credentials and the synch settings, and
    /// free reads of the database (the history's SQL) through GetData.
    /// </summary>
    public partial class TMOGeneralDS : DataSet
    {
        private static TMOGeneralDS instance;

        public static TMOGeneralDS Instance
        {
            get
            {
                if (instance == null) instance = new TMOGeneralDS();
                return instance;
            }
        }

        public TMOGeneralDS()
        {
            DataSetName = "TMOGeneralDS";
            Tables.AddRange(new DataTable[] { StrokesSynch = new StrokesSynchDataTable(), TMOCredentials = new TMOCredentialsDataTable(),
                SynchSettings = new SynchSettingsDataTable() });
        }

        public StrokesSynchDataTable StrokesSynch { get; private set; }
        public TMOCredentialsDataTable TMOCredentials { get; private set; }
        public SynchSettingsDataTable SynchSettings { get; private set; }

        public DataTable GetData(StringBuilder sql)
        {
            return GetData(sql.ToString());
        }

        /// <summary>The rows the SQL selects from the program's database; @p0, @p1... take values.</summary>
        public DataTable GetData(string sql, params object[] values)
        {
            DataTable table = new DataTable();
            using (SqlCeConnection connection = new SqlCeConnection(SyvaTroClientHelper.Instance.ConnectionString))
            using (SqlCeCommand command = new SqlCeCommand(sql, connection))
            using (SqlCeDataAdapter adapter = new SqlCeDataAdapter(command))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                lock (HistoryFilter.SqlParameters)
                    foreach (KeyValuePair<string, object> parameter in HistoryFilter.SqlParameters)
                        if (sql.Contains(parameter.Key)) command.Parameters.AddWithValue(parameter.Key, parameter.Value);
                adapter.Fill(table);
            }
            return table;
        }

        public TMOCredentialsDataTable GetSavedCredentials()
        {
            return ((TMOCredentialsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(TMOCredentialsTableAdapter))).GetData();
        }

        /// <summary>
        /// Stores count copies of the newest stored stroke, as one new session of test strokes, to
        /// try the history and the database size with many strokes. Nothing is stored when the
        /// database holds no stroke yet.
        /// </summary>
        public void GenerateTestStrokes(int count)
        {
            StrokesSynchTableAdapter adapter = (StrokesSynchTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(StrokesSynchTableAdapter));
            StrokesSynchDataTable newest = adapter.GetDataByFilter(null, "IdentifierData_DateTimeInfo_DateTime DESC LIMIT 1");
            if (newest.Count == 0) return;
            StrokesSynchDataTable strokes = new StrokesSynchDataTable();
            Guid session = Guid.NewGuid();
            // StrokeManager.Load reads a stroke from its XML: each copy's XML takes its new identity too.
            Stroke copy = Stroke.FromXml(newest[0].StrokeXml);
            for (int i = 0; i < count; i++)
            {
                StrokesSynchRow row = strokes.NewStrokesSynchRow();
                row.ItemArray = newest[0].ItemArray;
                row.IdentifierData_StrokeGuid = Guid.NewGuid();
                row.IdentifierData_SessionGuid = session;
                row.IdentifierData_DateTimeInfo_DateTime = DateTime.Now.AddSeconds(i);
                if (copy != null)
                {
                    copy.StrokeGuid = row.IdentifierData_StrokeGuid;
                    copy.SessionGuid = session;
                    copy.StrokeConditions.DateTime = row.IdentifierData_DateTimeInfo_DateTime;
                    row.StrokeXml = copy.GetAsXML(true, null, true);
                }
                strokes.AddStrokesSynchRow(row);
            }
            adapter.Update(strokes);
        }
    }
}

namespace GALVOTIX.Data.Storage.TMOGeneralDSTableAdapters
{
    public class StrokesSynchTableAdapter : TableAdapterBase<TMOGeneralDS.StrokesSynchDataTable>
    {
        /// <summary>Blob columns go in as byte[] values, which the adapter already does.</summary>
        public void SetImageParameters() { }

        /// <summary>The strokes matching the program's WHERE text, in the order given; either may be empty.</summary>
        public TMOGeneralDS.StrokesSynchDataTable GetDataByFilter(string whereText, string orderByText)
        {
            return SelectSql("SELECT * FROM StrokesSynch" + (string.IsNullOrEmpty(whereText) ? "" : " WHERE " + whereText)
                + (string.IsNullOrEmpty(orderByText) ? "" : " ORDER BY " + orderByText));
        }

        public int DeleteByStrokeGuid(Guid strokeGuid)
        {
            return Execute("DELETE FROM StrokesSynch WHERE IdentifierData_StrokeGuid = @p0", strokeGuid);
        }
    }

    public class TMOCredentialsTableAdapter : TableAdapterBase<TMOGeneralDS.TMOCredentialsDataTable> { }

    public class SynchSettingsTableAdapter : TableAdapterBase<TMOGeneralDS.SynchSettingsDataTable> { }
}
