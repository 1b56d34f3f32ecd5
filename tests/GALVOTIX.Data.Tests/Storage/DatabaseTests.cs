using System;
using System.Data;
using System.IO;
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
                // Every table of the schema is there, empty.
                foreach (string table in new[] { "Users", "Balls", "Clubs", "IsUsersPlayer", "ClubHeadTemplatesView", "EventTable",
                    "EventPlayerEventEventGroup", "StrokesSynch", "TMOCredentials", "SubscriptionsInfo", "Pitchers", "BaseballBalls" })
                {
                    Assert.Equal(0, TMOGeneralDS.Instance.GetData("SELECT * FROM " + table).Rows.Count);
                }
                ConnectionManager.Instance.Disconnect();
                Assert.Equal(ConnectionState.Closed, ConnectionManager.Instance.State);
            }
        }

        [Fact]
        public void AdaptersNeedAConnectionString()
        {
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

                Assert.Single(balls.GetList(Guid.Empty, false));
            }
        }
    }
}
