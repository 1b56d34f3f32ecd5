/*
 * Tests the database conversion program by calling its entry point in-process with console output
 * captured. A 3.1 source database is built as SQLite in a temp folder, and the converted 4.0
 * target is read back through the storage layer. xUnit creates a new instance per test, so each
 * test gets its own folder, and Dispose removes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Storage.TMOItemsDSTableAdapters;
using GALVOTIX.Data.Synch;
using Mono.Data.Sqlite;
using Xunit;

namespace DatabaseConversionCommandline.Tests
{
    public sealed class ProgramTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "syvatro-convert-" + Guid.NewGuid().ToString("N"));

        public ProgramTests()
        {
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // The shared connection manager, used by the program and by the checks, is
            // disconnected before the folder holding its database file is deleted.
            GALVOTIX.Data.SQLCE.ConnectionManager.Instance.Disconnect();
            Directory.Delete(folder, true);
        }

        /// <summary>Runs the program's Main as the command line would.</summary>
        private static string Run(params string[] args)
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Main is reached by reflection, so anything it throws arrives wrapped in a
                // TargetInvocationException.
                Assembly.Load("DatabaseConversionCommandline").EntryPoint.Invoke(null, new object[] { args });
            }
            catch (TargetInvocationException e)
            {
                // Rethrowing the inner exception lets a test assert on the program's own exception
                // type and message, as MissingTargetIsRefused does.
                throw e.InnerException;
            }
            finally
            {
                // Restoring the console in finally keeps a throwing run from leaving later output
                // going into this StringWriter.
                Console.SetOut(console);
            }
            return output.ToString();
        }

        /// <summary>A 3.1 database (SQLite, one Stroke row per stroke, dotted 3.1 column names).</summary>
        private string Make31Database(params string[][] strokes)
        {
            string path = Path.Combine(folder, "galvotix.db");
            SqliteConnection.CreateFile(path);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Version=3"))
            {
                connection.Open();
                string[] columns = { "IdentifierData.sGUID", "IdentifierData.SessionGuid", "IdentifierData.PlayerName", "IdentifierData.ClubName",
                    "IdentifierData.BallType", "IdentifierData.dateTimeInfo.year", "IdentifierData.dateTimeInfo.month", "IdentifierData.dateTimeInfo.day",
                    "LaunchData.ballVelocity" };
                // Column names are quoted because the 3.1 names contain dots, and every column is
                // typed TEXT.
                new SqliteCommand("CREATE TABLE Stroke (" + string.Join(", ", columns.Select(c => "\"" + c + "\" TEXT")) + ")", connection).ExecuteNonQuery();
                foreach (string[] stroke in strokes)
                {
                    SqliteCommand insert = new SqliteCommand("INSERT INTO Stroke VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")", connection);
                    // A stroke array holds session, player, club and velocity in that order. Each
                    // row gets a fresh GUID first, and ball type and date are fixed.
                    string[] values = { Guid.NewGuid().ToString(), stroke[0], stroke[1], stroke[2], "Range", "2012", "6", "3", stroke[3] };
                    for (int i = 0; i < values.Length; i++) insert.Parameters.AddWithValue("@p" + i, values[i]);
                    insert.ExecuteNonQuery();
                }
            }
            return path;
        }

        [Fact]
        public void ThreeStrokesConvertIntoANewDatabase()
        {
            string session = Guid.NewGuid().ToString();
            // This builds three rows in one session, covering two players (Ann, Bob) and two clubs
            // (Driver, 7 Iron).
            string db31 = Make31Database(new[] { session, "Ann", "Driver", "61.5" }, new[] { session, "Ann", "7 Iron", "48.25" }, new[] { session, "Bob", "Driver", "58" });
            string db40 = Path.Combine(folder, "converted.sdf");

            string output = Run(db31, db40);

            Assert.Contains("Number of Rows is: 3", output);
            Assert.Contains("has been converted", output);
            // Pointing the client helper at the converted file makes the TMOGeneralDS queries
            // below read the target rather than any other database.
            SyvaTroClientHelper.Instance.DataBaseFilePath = db40;
            Assert.Equal(3, TMOGeneralDS.Instance.GetData("SELECT * FROM StrokesSynch WHERE IdentifierData_SessionGuid = @p0", Guid.Parse(session)).Rows.Count);
            Assert.Equal(new[] { "Ann", "Bob" }, TMOGeneralDS.Instance.GetData("SELECT DISTINCT IdentifierData_PlayerName FROM StrokesSynch ORDER BY IdentifierData_PlayerName")
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
            Assert.Equal(3, new ClubListProvider().GetList(Guid.Empty, false).Count); // Driver, 7 Iron and the default club
        }

        [Fact]
        public void OneArgumentAddsTheDefaultClubOnce()
        {
            string db40 = Path.Combine(folder, "target.sdf");
            DataBaseHelper.CreateDatabase(db40);

            // Running twice with only a target argument checks that the second run does not add a
            // second default club. The table must then hold exactly one club, with an empty Guid
            // and category Driver.
            Run(db40);
            Run(db40);

            TMOItemsDS.ClubsDataTable clubs = ((ClubsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(ClubsTableAdapter))).GetData();
            TMOItemsDS.Club club = clubs.Single();
            Assert.Equal(Guid.Empty, club.Guid);
            Assert.Equal("Driver", club.HeadCategory);
        }

        [Fact]
        public void MissingTargetIsRefused()
        {
            Exception e = Assert.Throws<Exception>(() => Run(Path.Combine(folder, "missing.sdf")));
            // The expected message ends with a newline, so the comparison includes it.
            Assert.Equal("No 4.0 database selected. An target 4.0 database file is required for conversion.\n", e.Message);
        }
    }
}
