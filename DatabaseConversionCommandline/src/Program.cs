/*
 * Command-line entry point that either converts an old database into a target folder or prepares a
 * target database with a default club row. With two or more arguments whose first contains ".db",
 * it initialises the stroke manager, switches the thread to the invariant culture, prints the
 * source row count and runs the conversion, printing any failure instead of throwing. With fewer
 * than two arguments, EnsureDefaultInformation opens the file named by the first argument, removes
 * club rows whose club identifier is Guid.Empty and saves one newly built club with that empty
 * identifier.
 */
using System;
using System.Linq;
using System.Data.SqlServerCe;
using GALVOTIX.Data.Storage;
using System.Threading;
using System.Globalization;
using System.IO;
using GALVOTIX.Data.Synch;
using GALVOTIX.Data.SQLCE;
using GALVOTIX.Data.Storage.TMOItemsDSTableAdapters;


namespace DatabaseConversionCommandline
{
    class Program
    {
        /// <summary>
        /// Single converter shared by every Main call; it is used to count rows and then to
        /// convert.
        /// </summary>
        static readonly DataBaseConverter dataBaseConverter = new DataBaseConverter();
        static void Main(string[] args)
        {
            // Example: one argument "target.sdf" takes the default-club path, while "old.db"
            // "outDir" takes the conversion path below.
            if (args.Length < 2)
            {
                Program.EnsureDefaultInformation(args);
                return;
            }
            else if (args[0].Contains(".db") == false)
            {
                // The check is a substring test, so any first argument containing ".db" passes,
                // and any other ends the program without output.
                return;
            }
            else
            {
                
                // Runs before the culture switch and outside the try, so an exception here is not
                // caught by the handler below.
                GALVOTIX.Data.StrokeManager.Instance.Init();

                var currentCulture = Thread.CurrentThread.CurrentCulture;
                // Culture-sensitive parsing and formatting during the conversion then uses "." as
                // decimal separator whatever the machine's locale is.
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                try
                {
                    var TargetFolderPath = args[1];
                    
                   // The count is only printed; conversion proceeds whatever it is, zero included.
                   int NumberOfRows = dataBaseConverter.GetNumberOfRows(args[0]);
                    Console.WriteLine("Number of Rows is: "+ NumberOfRows+" \n");

                    dataBaseConverter.ConvertXMLFiles(args[0], TargetFolderPath);

                    Console.WriteLine("Your Fairway Analyzer 3.1 database has been converted into a new database that is compatible with Fairway Analyzer 4.0.\n");
                }
                catch (Exception ex)
                {
                    // The catch covers both the row count and the conversion, so a failure in
                    // either prints the exception message followed by the guidance text.
                    Console.WriteLine(ex.Message);
                    Console.WriteLine("Error converting database. Please ensure that a valid Fairway Analyzer 3.1 database has been selected. If this error persist then please contact support. \n");
                }
                // Placed after the try/catch, so the caller's culture is restored both after
                // success and after a caught failure.
                Thread.CurrentThread.CurrentCulture = currentCulture;
            }
        }
        /// <summary>
        /// With no arguments it returns at once; with a missing file it throws, and Main does not
        /// catch that exception.
        /// </summary>
        public static void EnsureDefaultInformation(string[] args)
        {
            if (args.Length < 1)
            {
                return;
            }
            else
            {
                if (!File.Exists(args[0]))
                {
                    throw new Exception("No 4.0 database selected. An target 4.0 database file is required for conversion.\n");
                }
                else
                {
                    // The connection string must be set before Connect, because Connect receives
                    // the path read back from the same helper.
                    GALVOTIX.Data.Synch.SyvaTroClientHelper.Instance.ConnectionString = "Data Source = \"" + args[0] + "\"; Password = \"DB_PASSWORD_PLACEHOLDER\"; Max Database Size=4091; Max Buffer Size=4096;";
                    ConnectionManager.Instance.Connect(GALVOTIX.Data.Synch.SyvaTroClientHelper.Instance.DataBaseFilePath);

                    new ClubListProvider();
                    ClubsTableAdapter clubsTableAdapter = (ClubsTableAdapter)StorageTableAdaptersFactory.CreateTableAdapter(typeof(ClubsTableAdapter));
                    TMOItemsDS.ClubsDataTable data = clubsTableAdapter.GetData();
                    // Each row whose club identifier is Guid.Empty is removed, the table is saved,
                    // and Delete is then called for that empty identifier.
                    for(int i = 0; i < data.Count; i++)
                    {
                        if(data[i]._IdentifierData_ClubGuid == Guid.Empty)
                        {
                             data.RemoveClub(data[i]);
                             clubsTableAdapter.Update(data);
                             clubsTableAdapter.Delete(Guid.Empty);
                        }
                    }
                    // The new row gets a fresh rowguid but empty club and user identifiers, making
                    // it the row the loop above matches on a later run.
                    TMOItemsDS.Club club = data.NewClub();
                    club._rowguid = Guid.NewGuid();
                    club._IdentifierData_ClubGuid = Guid.Empty;
                    club._IdentifierData_UserGuid = Guid.Empty;
                    club.Name = string.Empty;
                    club.Notes = string.Empty;
                    club.IsGeneric = false;
                    club._UserDeleted = false;
                    club.HeadBrand = string.Empty;
                    club.HeadCategory = "Driver";
                    club.HeadType = "Wood";
                    club.Head.HeadCategory = "Driver";
                    club.HeadType = "Wood";
                    club.HeadModel = string.Empty;
                    club.HeadModelLoft = 9.5;
                    club.HeadActualLoft = 0.174;
                    club.HeadBulgeRadius = 0;
                    club.HeadCORnormal = 0.830;
                    club.HeadCORtangential = -0.05;
                    club.HeadDepth = 0;
                    club.HeadFaceHeight = 0;
                    club.HeadFaceWidth = 0;
                    club.HeadHorizontalCOG = 0;
                    club.HeadHorizontalMOI = 0;
                    club.HeadHoselDiameter = 0;
                    club.HeadRollRadius = 0;
                    club.HeadVerticalCOG = 0;
                    club.HeadVerticalMOI = 0;
                    club.HeadWeight = 0.215;
                    club.ShaftCategory = string.Empty;
                    club.ShaftType = string.Empty;
                    club.ShaftBrand = string.Empty;
                    club.ShaftModel = string.Empty;
                    club.ShaftFlex = string.Empty;
                    club.ShaftDeflectionPointFromTip = 0;
                    club.ShaftFlexCPM = 0;
                    club.ShaftTipDeflection = 0;
                    club.ShaftTipDiameter = 0;
                    club.ShaftTorque = 0;
                    club.ShaftWeight = 0;
                    club.ClubFaceAngle = 0;
                    club.ClubLenght = 0.995;
                    club.ClubLie = 0;
                    club.ClubSwingWeight = 0;
                    club.ClubTotalFlexCPM = 0;
                    club.ClubTotalWeight = 0;
                    // EndEdit is called before AddClub; the Update below then writes the added row
                    // to the database.
                    club.EndEdit();
                    data.AddClub(club);

                    clubsTableAdapter.Update(data);
                }
            }

        }
    }
}
