/*
 * Exercises the data layer's database setup with TestDatabase folders. Connecting to a missing
 * file creates it from the schema, and a file that is not a database is refused. The
 * SyvaTroClientHelper settings XML supplies and stores the database path, an empty connection
 * string is rejected, and MaintainDB keeps stored rows. State is shared through the
 * ConnectionManager and SyvaTroClientHelper singletons.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using GALVOTIX.Data.Storage.Baseball;
using GALVOTIX.Data.SQLCE;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Storage.TMOItemsDSTableAdapters;
using GALVOTIX.Data.Synch;
using Xunit;

namespace GALVOTIX.Data.Tests.Storage
{
    public class DatabaseTests
    {
        [Fact]
        public void ConnectMakesAMissingDatabaseFromTheSchema()
        {
            using (TestDatabase db = new TestDatabase())
            {
                string path = Path.Combine(db.Folder, "new.sdf");
                ConnectionManager.Instance.Connect(path);
                Assert.Equal(ConnectionState.Open, ConnectionManager.Instance.State);
                Assert.Equal(path, SyvaTroClientHelper.Instance.DataBaseFilePath);
                // The tables of the schema are there, empty but for the shared rows of the empty Guid.
                foreach (string table in new[] { "IsUsersPlayer", "ClubHeadTemplatesView", "EventTable",
                    "EventPlayerEventEventGroup", "StrokesSynch", "TMOCredentials", "SubscriptionsInfo" })
                {
                    Assert.Equal(0, TMOGeneralDS.Instance.GetData("SELECT * FROM " + table).Rows.Count);
                }
                // Exactly one shared row per list exists: the user named Generic under the empty
                // Guid, and one empty-Guid pitcher, ball and club, each returned even for a random
                // owner Guid when the flag is true.
                Assert.Equal("Generic", ((UsersTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(UsersTableAdapter))).GetUser(Guid.Empty).Single().Name);
                Assert.Equal(Guid.Empty, new PitcherListProvider().GetList(Guid.NewGuid(), true).Single().Guid);
                Assert.Equal(Guid.Empty, new BallListProvider().GetList(Guid.NewGuid(), true).Single().Guid);
                Assert.Equal(Guid.Empty, new ClubListProvider().GetList(Guid.NewGuid(), true).Single().Guid);
                // Disconnect is checked here directly; TestDatabase.Dispose disconnects again
                // before deleting the folder.
                ConnectionManager.Instance.Disconnect();
                Assert.Equal(ConnectionState.Closed, ConnectionManager.Instance.State);
            }
        }

        [Fact]
        public void ConnectRefusesACorruptDatabase()
        {
            // BackgroundForm keeps such a file under another name and makes a new database when Connect throws.
            using (TestDatabase db = new TestDatabase())
            {
                // Overwrites the freshly created database with plain text, so the file exists but
                // cannot be opened as a database.
                File.WriteAllText(db.FilePath, "no database");
                // Any exception type is accepted; the test only requires that Connect fails and
                // the connection stays Closed.
                Assert.ThrowsAny<Exception>(() => ConnectionManager.Instance.Connect(db.FilePath));
                Assert.Equal(ConnectionState.Closed, ConnectionManager.Instance.State);
            }
        }

        [Fact]
        public void SettingsNameTheDatabaseAndKeepItsPath()
        {
            using (TestDatabase db = new TestDatabase())
            {
                string other = Path.Combine(db.Folder, "other.sdf");
                System.Xml.XmlDocument settings = new System.Xml.XmlDocument();
                settings.LoadXml("<TMOClientSDKSettings><DataBaseFilePath>" + other + "</DataBaseFilePath></TMOClientSDKSettings>");
                SyvaTroClientHelper helper = SyvaTroClientHelper.Instance;
                helper.XmlDocSettings = settings;

                // InitProperties reads DataBaseFilePath from XmlDocSettings and sets IsInit.
                // PersistProperties writes the property back into that same XmlDocument, so
                // settings itself shows the new path.
                helper.InitProperties();
                Assert.True(helper.IsInit);
                Assert.Equal(other, helper.DataBaseFilePath);

                helper.DataBaseFilePath = db.FilePath;
                helper.PersistProperties();
                Assert.Equal(db.FilePath, settings.DocumentElement["DataBaseFilePath"].InnerText);
            }
        }

        [Fact]
        public void AdaptersNeedAConnectionString()
        {
            // No database is needed: an empty connection string alone makes CreateTableAdapter
            // throw ArgumentException.
            Assert.Throws<ArgumentException>(() => StorageTableAdaptersFactory.CreateTableAdapter(typeof(UsersTableAdapter), ""));
        }

        [Fact]
        public void MaintainDBKeepsTheData()
        {
            using (new TestDatabase())
            {
                BallListProvider balls = new BallListProvider();
                TMOItemsDS.BallsDataTable list = balls.GetList(Guid.Empty, false);
                list.AddBall(balls.NewBall(Guid.Empty, list));
                balls.PersistList(list);

                DataBaseHelper.Instance.MaintainDB(SyvaTroClientHelper.Instance.ConnectionString);

                // The count of 2 is the shared empty-Guid ball made with the schema plus the ball
                // added here, both still present after MaintainDB.
                Assert.Equal(2, balls.GetList(Guid.Empty, false).Count);
            }
        }
    }
}
