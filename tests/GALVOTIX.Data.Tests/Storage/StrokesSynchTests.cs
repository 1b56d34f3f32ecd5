/*
 * Stores rows straight into StrokesSynch through its table adapter and reads them back with
 * hand-built SQL text. The queries cover a Guid IN list ordered by time, a DISTINCT list of player
 * names, and the copies made by GenerateTestStrokes. Each test has a fresh TestDatabase, so only
 * the rows it stores are present.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Storage.TMOGeneralDSTableAdapters;
using Xunit;

namespace GALVOTIX.Data.Tests.Storage
{
    public class StrokesSynchTests
    {
        /// <summary>
        /// Builds one row with new stroke and session Guids, a fixed session type, the given time
        /// and player, and a minimal stroke XML. It saves the row at once with Update, and the
        /// returned row lets tests query by its Guids.
        /// </summary>
        private static TMOGeneralDS.StrokesSynchRow StoreStroke(string player, DateTime time)
        {
            StrokesSynchTableAdapter adapter = (StrokesSynchTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(StrokesSynchTableAdapter));
            // A new DataTable per call holds only this row, so Update inserts just this one.
            TMOGeneralDS.StrokesSynchDataTable strokes = new TMOGeneralDS.StrokesSynchDataTable();
            TMOGeneralDS.StrokesSynchRow row = strokes.NewStrokesSynchRow();
            row.IdentifierData_StrokeGuid = Guid.NewGuid();
            row.IdentifierData_SessionGuid = Guid.NewGuid();
            row.IdentifierData_SessionType = "Practice";
            row.IdentifierData_DateTimeInfo_DateTime = time;
            row.IdentifierData_Entity1Name = player;
            row.StrokeXml = "<GolfStroke/>";
            strokes.AddStrokesSynchRow(row);
            adapter.Update(strokes);
            return row;
        }

        [Fact]
        public void StrokeIsReadBackWithTheHistorySql()
        {
            using (new TestDatabase())
            {
                TMOGeneralDS.StrokesSynchRow later = StoreStroke("Ann", new DateTime(2020, 5, 1, 10, 0, 0));
                TMOGeneralDS.StrokesSynchRow earlier = StoreStroke("Bob", new DateTime(2020, 5, 1, 9, 0, 0));
                StoreStroke("Cid", new DateTime(2020, 5, 1, 8, 0, 0));
                TMOGeneralDS.StrokesSynchDataTable columns = TMOGeneralDS.Instance.StrokesSynch;

                // As BaseOpenHistory.LoadSelectedData builds it.
                StringBuilder strGuids = new StringBuilder();
                // Each Guid is quoted with any single quote doubled as SQL requires; a Guid string
                // contains none, so Replace leaves it as is.
                strGuids.AppendFormat("'{0}'", later.IdentifierData_StrokeGuid.ToString().Replace("'", "''"));
                strGuids.Append(@",");
                strGuids.AppendFormat("'{0}'", earlier.IdentifierData_StrokeGuid.ToString().Replace("'", "''"));
                // The SELECT head is inserted at position 0 after the list is built, giving SELECT
                // * FROM StrokesSynch WHERE <guid column> IN ('a','b') ORDER BY <time column> ASC.
                strGuids.Insert(0, @"SELECT * FROM StrokesSynch WHERE " + columns.IdentifierData_StrokeGuidColumn.ColumnName + " IN (");
                strGuids.Append(@")");
                strGuids.AppendFormat(" ORDER BY {0} ASC", columns.IdentifierData_DateTimeInfo_DateTimeColumn.ColumnName);
                DataTable read = TMOGeneralDS.Instance.GetData(strGuids);

                // Only two of the three strokes are in the IN list, and ascending time puts the
                // earlier one first although it was stored second.
                Assert.Equal(2, read.Rows.Count);
                Assert.Equal("Bob", read.Rows[0][columns.IdentifierData_Entity1NameColumn.ColumnName]);
                Assert.Equal(earlier.IdentifierData_SessionGuid.ToString(), read.Rows[0]["IdentifierData_SessionGuid"].ToString());
                Assert.Equal("Practice", read.Rows[1]["IdentifierData_SessionType"]);
                Assert.Equal("<GolfStroke/>", read.Rows[1]["StrokeXml"]);
            }
        }

        [Fact]
        public void HistoryFilterListsDistinctValues()
        {
            using (new TestDatabase())
            {
                // Three rows hold two distinct names, so DISTINCT yields two rows, and ascending
                // order puts the alphabetically first name in row 0.
                StoreStroke("Bob", DateTime.Now);
                StoreStroke("Ann", DateTime.Now);
                StoreStroke("Bob", DateTime.Now);

                // As OpenHistoryGolf.LoadFilter builds it.
                string fieldName = TMOGeneralDS.Instance.StrokesSynch.IdentifierData_Entity1NameColumn.ColumnName;
                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendFormat("SELECT DISTINCT({0}) FROM StrokesSynch", fieldName);
                sbSQL.AppendFormat(" ORDER BY {0} ASC", fieldName);
                DataTable names = TMOGeneralDS.Instance.GetData(sbSQL);

                Assert.Equal(2, names.Rows.Count);
                Assert.Equal("Ann", names.Rows[0][fieldName]);
            }
        }

        [Fact]
        public void TestStrokesCopyTheNewestStrokeIntoOneSession()
        {
            using (new TestDatabase())
            {
                StoreStroke("Ann", new DateTime(2020, 5, 1));
                TMOGeneralDS.StrokesSynchRow newest = StoreStroke("Bob", new DateTime(2020, 6, 1));

                // Three copies are expected of the newest stroke, under its player name and
                // sharing one session Guid. The query binds the source's own Guid to @p0 and
                // excludes it, so only copies are counted.
                TMOGeneralDS.Instance.GenerateTestStrokes(3);

                DataTable copies = TMOGeneralDS.Instance.GetData("SELECT * FROM StrokesSynch WHERE IdentifierData_Entity1Name = 'Bob' AND IdentifierData_StrokeGuid <> @p0", newest.IdentifierData_StrokeGuid);
                Assert.Equal(3, copies.Rows.Count);
                Assert.Single(copies.Rows.Cast<DataRow>().Select(r => r["IdentifierData_SessionGuid"].ToString()).Distinct());
            }
        }
    }
}
