using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Xml;
using GALVOTIX.Data.SQLCE;
using GALVOTIX.Data.Storage.TMOItemsDSTableAdapters;
using Mono.Data.Sqlite;

namespace GALVOTIX.Data.Storage
{
    /// <summary>
    /// Converts a Fairway Analyzer / SyvaTro Live 3.1 database into the 4.0 database. The 3.1
    /// database is an SQLite file (galvotix.db) whose Stroke table holds one row per stroke and
    /// one column per 3.1 field, named by its dotted 3.1 name (the CSV31HEADERS setting), numbers
    /// in the invariant format. The conversion runs in two phases of one step per stroke: each
    /// row becomes the stroke's 3.1 XML, then each XML becomes a 4.0 stroke, stored with the
    /// players, clubs and balls it names.
    /// </summary>
    public class DataBaseConverter
    {
        public class UpdateProgressEventArgs : EventArgs
        {
            public UpdateProgressEventArgs(int progress)
            {
                Progress = progress;
            }

            /// <summary>Steps done so far, up to twice the number of strokes.</summary>
            public int Progress { get; private set; }
        }

        public event EventHandler<UpdateProgressEventArgs> UpdateProgress;

        private int progress;

        /// <summary>The number of strokes in the 3.1 database.</summary>
        public int GetNumberOfRows(string database31Path)
        {
            using (SqliteConnection connection = Open31(database31Path))
            using (SqliteCommand command = new SqliteCommand("SELECT COUNT(*) FROM Stroke", connection))
            {
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        /// <summary>
        /// Stores every stroke of the 3.1 database in the 4.0 database at database40Path (a new
        /// one is made there when there is none; a folder gets TMOSynchronizationDB.sdf), which
        /// becomes the program's database. Players, clubs and balls are found by name, or added
        /// as shared items (owned by the empty Guid).
        /// </summary>
        public void ConvertXMLFiles(string database31Path, string database40Path)
        {
            progress = 0;
            List<XmlDocument> strokes31 = ReadStrokes31(database31Path);

            if (Directory.Exists(database40Path))
            {
                database40Path = Path.Combine(database40Path, "TMOSynchronizationDB.sdf");
            }
            ConnectionManager.Instance.Connect(database40Path);
            try
            {
                UsersTableAdapter usersAdapter = (UsersTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(UsersTableAdapter));
                ClubsTableAdapter clubsAdapter = (ClubsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(ClubsTableAdapter));
                BallsTableAdapter ballsAdapter = (BallsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(BallsTableAdapter));
                TMOItemsDS.UsersDataTable users = usersAdapter.GetData();
                TMOItemsDS.ClubsDataTable clubs = clubsAdapter.GetData();
                TMOItemsDS.BallsDataTable balls = ballsAdapter.GetData();

                StrokeManager strokeManager = StrokeManager.Instance;
                strokeManager.Clear();
                foreach (XmlDocument stroke31 in strokes31)
                {
                    TMOItemsDS.User player = FindOrAddPlayer(users, Field(stroke31, "IdentifierData.PlayerName"));
                    TMOItemsDS.Club club = FindOrAddClub(clubs, Field(stroke31, "IdentifierData.ClubName"));
                    TMOItemsDS.Ball ball = FindOrAddBall(balls, Field(stroke31, "IdentifierData.BallType"));
                    strokeManager.Add(Stroke.FromXml31(stroke31.OuterXml, player, club, ball));
                    OnUpdateProgress();
                }
                StoreInDatabase(Guid.Empty, users, balls, clubs);
                strokeManager.Persist();
                strokeManager.Clear();
            }
            finally
            {
                ConnectionManager.Instance.Disconnect();
            }
        }

        /// <summary>
        /// Adds to the program's database the users, balls and clubs of the tables that it does not
        /// hold yet (by Guid); new users become players of userGuid.
        /// </summary>
        public static void StoreInDatabase(Guid userGuid, TMOItemsDS.UsersDataTable users, TMOItemsDS.BallsDataTable balls, TMOItemsDS.ClubsDataTable clubs)
        {
            UsersTableAdapter usersAdapter = (UsersTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(UsersTableAdapter));
            BallsTableAdapter ballsAdapter = (BallsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(BallsTableAdapter));
            ClubsTableAdapter clubsAdapter = (ClubsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(ClubsTableAdapter));

            new PlayerListProvider().PersistList(userGuid, NewRows(users, usersAdapter.GetData()));
            new BallListProvider().PersistList(NewRows(balls, ballsAdapter.GetData()));
            new ClubListProvider().PersistList(NewRows(clubs, clubsAdapter.GetData()));
        }

        /// <summary>The rows of items whose key stored does not hold, as added rows of stored.</summary>
        private static T NewRows<T>(T items, T stored) where T : DataTable
        {
            foreach (DataRow row in items.Rows)
            {
                if (row.RowState != DataRowState.Deleted && stored.Rows.Find(row[stored.PrimaryKey[0].ColumnName]) == null)
                {
                    stored.LoadDataRow(row.ItemArray, false);
                }
            }
            return stored;
        }

        private static SqliteConnection Open31(string database31Path)
        {
            if (!File.Exists(database31Path))
            {
                throw new FileNotFoundException("The 3.1 database was not found.", database31Path);
            }
            SqliteConnection connection = new SqliteConnection("Data Source=" + database31Path + ";Version=3;Read Only=True");
            connection.Open();
            return connection;
        }

        /// <summary>Phase one: every stroke row as its 3.1 XML, one element per field.</summary>
        private List<XmlDocument> ReadStrokes31(string database31Path)
        {
            List<XmlDocument> strokes = new List<XmlDocument>();
            using (SqliteConnection connection = Open31(database31Path))
            using (SqliteCommand command = new SqliteCommand("SELECT * FROM Stroke", connection))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    XmlDocument doc = new XmlDocument();
                    XmlElement root = doc.CreateElement("Stroke");
                    doc.AppendChild(root);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        if (reader.IsDBNull(i))
                        {
                            continue;
                        }
                        XmlElement field = doc.CreateElement(reader.GetName(i));
                        field.InnerText = Convert.ToString(reader.GetValue(i), CultureInfo.InvariantCulture);
                        root.AppendChild(field);
                    }
                    strokes.Add(doc);
                    OnUpdateProgress();
                }
            }
            return strokes;
        }

        private static string Field(XmlDocument stroke31, string name)
        {
            XmlNode node = stroke31.DocumentElement.SelectSingleNode(name);
            return node == null ? string.Empty : node.InnerText;
        }

        private static TMOItemsDS.User FindOrAddPlayer(TMOItemsDS.UsersDataTable users, string name)
        {
            foreach (TMOItemsDS.User user in users)
            {
                if (user.RowState != DataRowState.Deleted && user.Name == name) return user;
            }
            TMOItemsDS.User player = new PlayerListProvider().NewPlayer(users);
            player.Name = name;
            users.AddUser(player);
            return player;
        }

        private static TMOItemsDS.Club FindOrAddClub(TMOItemsDS.ClubsDataTable clubs, string name)
        {
            foreach (TMOItemsDS.Club club in clubs)
            {
                if (club.RowState != DataRowState.Deleted && club.Name == name) return club;
            }
            TMOItemsDS.Club newClub = new ClubListProvider().NewClub(Guid.Empty, clubs);
            newClub.Name = name;
            clubs.AddClub(newClub);
            return newClub;
        }

        private static TMOItemsDS.Ball FindOrAddBall(TMOItemsDS.BallsDataTable balls, string name)
        {
            foreach (TMOItemsDS.Ball ball in balls)
            {
                if (ball.RowState != DataRowState.Deleted && ball.Name == name) return ball;
            }
            TMOItemsDS.Ball newBall = new BallListProvider().NewBall(Guid.Empty, balls);
            newBall.Name = name;
            balls.AddBall(newBall);
            return newBall;
        }

        private void OnUpdateProgress()
        {
            progress++;
            EventHandler<UpdateProgressEventArgs> handler = UpdateProgress;
            if (handler != null)
            {
                handler(this, new UpdateProgressEventArgs(progress));
            }
        }
    }
}
