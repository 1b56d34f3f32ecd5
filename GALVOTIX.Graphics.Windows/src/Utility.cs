using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Storage.TMOItemsDSTableAdapters;
using GALVOTIX.Data.SQLCE;
using System.Data;
using GALVOTIX.Data.Synch;

namespace GALVOTIX.Graphics.Windows
{
    internal static class Utility
    {
        /// <summary>
        /// Thresholds in bytes: 2818572288 is 2.625 GiB (prompt to compress), 1879048192 is 1.75
        /// GiB (compression counts as enough), 3758096384 is 3.5 GiB (archive and start fresh).
        /// </summary>
        public static void CheckAndHandleDatabaseSizeRequirements()
        {
            string databaseFile = SyvaTroClientHelper.Instance.DataBaseFilePath;
            FileInfo fileInfo = new FileInfo(databaseFile);
            if (!System.IO.File.Exists(databaseFile))
            {
                // A missing database is seeded from emptyDB.sdf in the current directory.
                string path = System.IO.Path.Combine(System.Environment.CurrentDirectory, "emptyDB.sdf");
                // Without the template here, the database is made from the schema where it is
                // prepared and connected (PrepareDatabaseForAIM, ConnectionManager.Connect).
                if (!System.IO.File.Exists(path))
                    return;
                System.IO.File.Copy(path, databaseFile);
            }
            //check if the database file is too large
            if (fileInfo.Length > 2818572288.0)
            {
                System.Windows.Forms.DialogResult dr = MsgBox.ShowMessage("The database is too large. Do you want to compress the database? Compressing a large database might take several minutes. If you keep using this database without deleting any strokes manually or compressing it, it might become unusable due to its too large size.\n", MsgType.WARNING, MsgButton.OK_CANCEL);
                if (dr == System.Windows.Forms.DialogResult.OK)
                {
                    DataBaseHelper.Instance.MaintainDB(SyvaTroClientHelper.Instance.ConnectionString);
                    // FileInfo caches Length, so without Refresh the size from before compression
                    // would be compared.
                    fileInfo.Refresh();
                    //after maintainDB check for the fileSize
                    if (fileInfo.Length < 1879048192.0)
                    {
                        // Stopping here needs a result below 1.75 GiB. A cancel or a weaker result
                        // falls through to the 3.5 GiB check, and between those limits nothing
                        // more happens.
                        return;
                    }
                }
            }

            //even after compressing the database file, if the file size is still too large, 
            //then start with a new database, rename current database
            if (fileInfo.Length > 3758096384.0) //3.5GB
            {
                
                // The name has no extension; RecreateDatabase appends the current file's
                // extension. A second run on the same day gives the same name, so the copy fails
                // and the retry prompt appears.
                string newDBFile = "FullDatabaseFrom_" + System.DateTime.Now.Day + "_0" + System.DateTime.Now.Month + "_" + System.DateTime.Now.Year;
                MsgBox.ShowMessage("The database is too large. A new database will be created. The current database will be copied to: " + ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\" + newDBFile + ". This operation might take several minutes.\n");

                RecreateDatabase(newDBFile);
                
            }
        }

        /// <summary>
        /// First copies the existing database; then copies the emptyDB.sdf and converts the users, balls, clubs entries to the new Database.
        /// </summary>
        public static void RecreateDatabase(string newDatabaseName)
        {
            string databaseFile = SyvaTroClientHelper.Instance.DataBaseFilePath;
            FileInfo fileInfo = new FileInfo(databaseFile);
            //get all the users balls clubs in the local variables
            UsersTableAdapter usersAdapter = (UsersTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(UsersTableAdapter));
            BallsTableAdapter ballsAdapter = (BallsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(BallsTableAdapter));
            ClubsTableAdapter clubsAdapter = (ClubsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(ClubsTableAdapter));

            // The tables are read into memory first because the database file is deleted further
            // down.
            TMOItemsDS.UsersDataTable users = usersAdapter.GetData();
            TMOItemsDS.BallsDataTable balls = ballsAdapter.GetData();
            TMOItemsDS.ClubsDataTable clubs = clubsAdapter.GetData();
            //disconnect the connection
            ConnectionManager.Instance.Disconnect();
            //Copy the database file to the new name
            try
            {
                // File.Copy without overwrite throws IOException when the target exists, as it
                // also does when the disk is full.
                System.IO.File.Copy(databaseFile, ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\" + newDatabaseName + fileInfo.Extension);
            }
            catch (System.IO.IOException excp)
            {
                System.Windows.Forms.DialogResult dlgR = MsgBox.ShowMessage("Copying the database failed with message" + excp.Message + "\nIf disk is full clear up some space and press OK to try again, if the file already exits, please go to your session folder and rename the existing file and press ok to try again, otherwise press Cancel to close the application.\n", MsgType.WARNING, MsgButton.OK_CANCEL);
                if (dlgR == System.Windows.Forms.DialogResult.OK)
                {
                    // Each OK repeats the whole method, including reading the tables.
                    RecreateDatabase(newDatabaseName); //This function runs again, with same input
                    return;
                }
                else
                    throw;
            }
            // The original is deleted only after the archive copy succeeded.
            System.IO.File.Delete(databaseFile);
            if (System.IO.File.Exists(System.Environment.CurrentDirectory + "\\emptyDB.sdf"))
                System.IO.File.Copy(System.Environment.CurrentDirectory + "\\emptyDB.sdf", databaseFile);
            else
                DataBaseHelper.CreateDatabase(databaseFile);
            //reconnect the connection to the new Database
            ConnectionManager.Instance.Connect();
            //update the database with previous users, balls, clubs
            DataBaseConverter.StoreInDatabase(Guid.Empty, users, balls, clubs);
        }
    }
}
