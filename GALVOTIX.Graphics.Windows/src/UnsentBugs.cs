/*
 * Keeps a queue of bug reports that could not be sent, stored as an encrypted XML file,
 * BufferedBugs.xml.ief, in the UnsentBugs folder under the application working folder, together
 * with zip archives of selected log files. AppendUnsentBugsFile and BufferedBugsExists each
 * decrypt the whole file into a typed DataSet, and the append writes it back encrypted.
 * StoreLogZipFile builds the archive whose base name a queued row can carry, and rows whose name
 * is "NO" are sent as comments only. SendBufferedBugs loads the queue into the instance DataSet
 * and passes each row to DiagnosticHelper with this object as the callback target.
 * DiagnosticCallBack then removes each successful row from that same DataSet and rewrites the
 * file, so it relies on SendBufferedBugs having filled the same instance.
 */
using System;
using System.Windows.Forms;
using System.IO ;
using System.Xml;
using Chilkat ;

using GALVOTIX.Data;
using GALVOTIX.Data.Diagnostic;

namespace GALVOTIX.Graphics.Windows

{
    class UnsentBugs :IDiagnosticCaller
    {
        /// <summary>
        /// Shared by SendBufferedBugs, which fills it, and DiagnosticCallBack, which finds rows by
        /// ID and saves what remains; a fresh instance holds no rows.
        /// </summary>
        GALVOTIX.Data.Storage.UnsentBugs dsUnsentBugsFile = new GALVOTIX.Data.Storage.UnsentBugs ();

        //Function to Add an entry in  BufferedBugs file 
        public static  void AppendUnsentBugsFile(string pName, string pEmail, string pTelephone, string pComments, string pZiplogfilename)
        {
            //Make sure that the UnsentBugs directory exists,, if not create it
            //if  not exists then create the buffred xml file
            UnsentBugDirectoryExists(GALVOTIX.Data.ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\UnsentBugs");
           
            // A new DataSet per call means the whole file is read and then written back in full
            // with one extra row.
            GALVOTIX.Data.Storage.UnsentBugs dsUnsentBugs = new GALVOTIX.Data.Storage.UnsentBugs();
            dsUnsentBugs.Clear();
            string sFile = "UnsentBugs\\BufferedBugs.xml.ief";

            FileStream oInFile = ApplicationInstanceManager.WorkingStreamFromApplication(sFile);
            MemoryStream oMemStream = new MemoryStream();
            FileManager.DecryptStream(oInFile, oMemStream);
            // Writing into a MemoryStream leaves its position after the last byte, so it is
            // rewound or ReadXml would start at the end.
            oMemStream.Seek(0, SeekOrigin.Begin);
            dsUnsentBugs.ReadXml(oMemStream);
            oInFile.Flush();
            oInFile.Close();
            oInFile.Dispose();
            oMemStream.Close();
            oMemStream.Dispose();

            //Add entry in file
            GALVOTIX.Data.Storage.UnsentBugs.dtUnsentBugsRow dr = dsUnsentBugs.dtUnsentBugs.NewdtUnsentBugsRow();
            dr.Name = pName;
            dr.Email = pEmail;
            dr.Telephone = pTelephone;
            dr.Comments = pComments ;
            dr.ZipLogFileName = pZiplogfilename ;
            // This Guid is the key DiagnosticCallBack later gives to FindByID to locate the row
            // after a send.
            dr.ID = Guid.NewGuid();
            dsUnsentBugs.dtUnsentBugs.AdddtUnsentBugsRow(dr);

            //Save the BufferedBugs File
            string fileName = ApplicationInstanceManager.WorkingFilePathFromApplication(@"UnsentBugs\BufferedBugs.xml.ief", true);
            FileStream oOutFile = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            MemoryStream oMemStream2 = new MemoryStream();
            // The rows are serialized to memory first, rewound, and then encrypted straight into
            // the file stream.
            dsUnsentBugs.WriteXml(oMemStream2);
            oMemStream2.Seek(0, SeekOrigin.Begin);
            FileManager.EncryptStream(oMemStream2, oOutFile);
            oOutFile.Flush();
            oOutFile.Close();
            oOutFile.Dispose();
            oMemStream2.Close();
            oMemStream2.Dispose();
          
        }
        //Function To check whether the UnsentBugs directory exists, if not create it
        //if it does not exists then create the buffred xml file
        public static  void UnsentBugDirectoryExists(string directoryPath)
        {
            // The empty encrypted file is seeded only when the directory itself is missing; an
            // existing directory is left as it is.
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
                CreateXmlFile(directoryPath + "\\BufferedBugs.xml.ief");
            }
        }

        //Function to Create an xml File
        public static  void CreateXmlFile(string path)
        {
            // Create a memory stream to build the xml into
            MemoryStream memoryStream = new MemoryStream();
            // With a null encoding the writer emits UTF-8 and leaves the encoding attribute out of
            // the declaration.
            XmlTextWriter myXmlTextWriter = new XmlTextWriter(memoryStream, null);

            // Build the xml
            myXmlTextWriter.WriteStartDocument();
            // The document is just an empty UnsentBugs root with a default namespace, so a later
            // ReadXml yields no rows and BufferedBugsExists reports false.
            myXmlTextWriter.WriteStartElement("UnsentBugs");
            myXmlTextWriter.WriteAttributeString("xmlns", "http://tempuri.org/UnsentBugs.xsd");
            myXmlTextWriter.WriteEndElement();
            myXmlTextWriter.WriteEndDocument();
            myXmlTextWriter.Flush();

            MemoryStream encStream = new MemoryStream();
            memoryStream.Seek(0, SeekOrigin.Begin);
            // The plain XML is encrypted into a second memory stream, whose bytes are then written
            // to the file in one call.
            FileManager.EncryptStream( memoryStream, encStream);

            // Create the output file stream
            FileStream outFile = new FileStream(path , FileMode.OpenOrCreate, FileAccess.ReadWrite);
            byte[] buffer = encStream.ToArray();

            outFile.Write(buffer, 0, buffer.Length);
            outFile.Flush();
            outFile.Close();
            outFile.Dispose();
            memoryStream.Close();
            memoryStream.Dispose();
            encStream.Close();
            memoryStream.Dispose();
        }

        //Function to Create a zip file of the selected Log files
        public string StoreLogZipFile(ListBox lbLogFiles)
        {
            UnsentBugDirectoryExists(GALVOTIX.Data.ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\UnsentBugs");
            Chilkat.Zip oZip = new Chilkat.Zip();
            oZip.UnlockComponent("CHILKAT_ZIP_UNLOCK_CODE");
            // GetTempFileName returns a temp path such as "tmpAB12.tmp", and only its base name,
            // "tmpAB12", is kept as the archive name.
            string zipFileName = Path.GetTempFileName();
            zipFileName = Path.GetFileNameWithoutExtension(zipFileName);
            // A fresh name normally has no archive to open yet, so NewZip starts an empty one at
            // the same path.
            if (!oZip.OpenZip(GALVOTIX.Data.ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\UnsentBugs\\" + zipFileName + ".zip"))
            {
                oZip.NewZip(GALVOTIX.Data.ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\UnsentBugs\\" + zipFileName + ".zip");
            }
            // Entry names taken from the list box are resolved relative to the Log folder under
            // the working folder.
            oZip.AppendFromDir = Path.Combine(ApplicationInstanceManager.ApplicationInstanceWorkingFolder, "Log");
           
            for (int i = 0; i < lbLogFiles.Items.Count; i++)
            {
                if (lbLogFiles.GetSelected(i) == true)
                {
                    // An entry with the same name is removed before appending, so a selected log
                    // appears only once in the archive.
                    ZipEntry zEntry = oZip.GetEntryByName(lbLogFiles.Items[i].ToString());
                    if ( zEntry != null)
                        oZip.DeleteEntry(zEntry);
                    oZip.AppendFiles(lbLogFiles.Items[i].ToString(), false);
                }
            }

            // Sizes are whole kilobytes by integer division: above 6144 KB gives "H", and 1 KB or
            // less gives "L", which covers anything under 2048 bytes; for example, 1500 bytes
            // gives 1 and so "L".
            if ((oZip.WriteToMemory().LongLength / 1024) > 6 * 1024)
            {
                File.Delete(GALVOTIX.Data.ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\UnsentBugs\\" + zipFileName + ".zip");
                return "H";
            }
            else if ((oZip.WriteToMemory().LongLength / 1024) <= 1)
            {
                File.Delete(GALVOTIX.Data.ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\UnsentBugs\\" + zipFileName + ".zip");
                return "L";
            }
            else
            {
                // Only this branch writes the archive; its base name is returned without ".zip",
                // which ZiptoByte and DiagnosticCallBack add back.
                oZip.WriteZipAndClose();
                return zipFileName;
            }    
        }
      
        public void SendBufferedBugs()
        {
            try
            {
                // Rows from an earlier load are cleared first, so the DataSet reflects only the
                // current file contents.
                dsUnsentBugsFile.Clear();
                string sFile = "UnsentBugs\\BufferedBugs.xml.ief";
    

                FileStream oInFile = ApplicationInstanceManager.WorkingStreamFromApplication(sFile);
                MemoryStream oMemStream = new MemoryStream();
                FileManager.DecryptStream(oInFile, oMemStream);
                oMemStream.Seek(0, SeekOrigin.Begin);
                dsUnsentBugsFile.ReadXml(oMemStream);
                oInFile.Flush();
                oInFile.Close();
                oInFile.Dispose();
                oMemStream.Close();
                oMemStream.Dispose();

                byte[] objbyte;
                foreach (GALVOTIX.Data.Storage.UnsentBugs.dtUnsentBugsRow dr in dsUnsentBugsFile.dtUnsentBugs)
                {
                    // "NO" stands in place of an archive name, marking a report that has no log
                    // archive.
                    if (dr.ZipLogFileName == "NO")
                        DiagnosticHelper.Instance.SendComments(dr.Name, dr.Email, dr.Telephone, dr.Comments, this, dr.ID);
                    else
                    {
                        // The zip is read into memory first; its file is deleted once the send is
                        // confirmed.
                        objbyte = ZiptoByte(dr.ZipLogFileName);
                        // The row ID is passed along so the callback can find this row again once
                        // the send completes.
                        DiagnosticHelper.Instance.SendBug(dr.Name, dr.Email, dr.Telephone, dr.Comments, objbyte, this, dr.ID);

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading or dispatching shows one message and ends the loop,
                // leaving the queued file unchanged here.
                MsgBox.ShowMessage("Problem in sending bug report, try again later." + ex.Message);
            }
        }
        //Function CheckApplicationStartupConditions ReturnType int
        //Check for Condition 
        //Return 1 if there are unsentBugs and SendComments box is checked
        //Return 2 if there are unsentBugs and SendComments box is not checked
        //return 0 if there are no unsentBugs
        public static int CheckApplicationStartupConditions()
        {
            // The && operators short-circuit, so BufferedBugsExists, which may create the folder,
            // runs only after the earlier tests pass. For example, with the checkbox unset, a
            // connection, and two queued rows, the first test fails and the second returns 2.
            if (GALVOTIX.Data.Context.Instance.BufferedBugsCBValue  == true && SendComments.InternetConnectivity () == true && BufferedBugsExists() == true)
            {
                return 1;
            }
            else if (GALVOTIX.Data.Context.Instance.BufferedBugsCBValue== false && SendComments.InternetConnectivity() == true && BufferedBugsExists() == true)
            {
                return 2;
            }
            // Reached when there is no connection or no queued row, whatever the checkbox value
            // is.
            return 0;
        }
        private static  bool BufferedBugsExists()
        {
            //Make sure that the UnsentBugs directory exists,, if not create it
            //if not exists then create the buffred xml file
            UnsentBugDirectoryExists(GALVOTIX.Data.ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\UnsentBugs");
            GALVOTIX.Data.Storage.UnsentBugs ds = new GALVOTIX.Data.Storage.UnsentBugs();
            ds.Clear();
            string sFile = "UnsentBugs\\BufferedBugs.xml.ief";


            // The queue is read exactly as AppendUnsentBugsFile reads it, but into a local DataSet
            // that is discarded afterward.
            FileStream oInFile = ApplicationInstanceManager.WorkingStreamFromApplication(sFile);
            MemoryStream oMemStream = new MemoryStream();
            FileManager.DecryptStream(oInFile, oMemStream);
            oMemStream.Seek(0, SeekOrigin.Begin);
            ds.ReadXml(oMemStream);
            oInFile.Flush();
            oInFile.Close();
            oInFile.Dispose();
            oMemStream.Close();
            oMemStream.Dispose();

            // Any row counts, whether or not it has a log archive.
            if (ds.dtUnsentBugs.Rows.Count > 0)
                return true;
            return false;
        }
        private static byte[] ZiptoByte(string zipfilename)
        {
            Chilkat.Zip oZip = new Chilkat.Zip();

            oZip.UnlockComponent("CHILKAT_ZIP_UNLOCK_CODE");

            // The stored base name is joined with the UnsentBugs folder and ".zip", and the whole
            // archive is returned as one byte array.
            oZip.OpenZip(GALVOTIX.Data.ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\UnsentBugs\\" + zipfilename + ".zip");
            return oZip.WriteToMemory();
        }
        #region  IDiagnosticCaller Members

        public void DiagnosticCallBack(int ixBug, Guid bugGuid, Exception exception)
        {   
            
            // The lock keeps callbacks arriving together from changing the shared DataSet and
            // rewriting the file at the same time.
            lock(this){

                // A failed send leaves the report and its log archive queued.
                if (exception != null)
                    return;
                GALVOTIX.Data.Storage.UnsentBugs.dtUnsentBugsRow drrow;
                // ID is the lookup key here, and it matches the Guid given to the send call for
                // this row.
                drrow = dsUnsentBugsFile.dtUnsentBugs.FindByID(bugGuid);
                //Delete the entry
                SendComments.AppendSentBugsLogFile(ixBug.ToString(), drrow.Name);
                if (drrow.ZipLogFileName != "NO")
                    File.Delete(GALVOTIX.Data.ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\UnsentBugs\\" + drrow.ZipLogFileName + ".zip");
                // Delete only marks the row; AcceptChanges then drops it, so WriteXml leaves it
                // out.
                drrow.Delete();
                dsUnsentBugsFile.dtUnsentBugs.AcceptChanges();

                //Save the BufferedBugs.xml file
                string fileName = ApplicationInstanceManager.WorkingFilePathFromApplication(@"UnsentBugs\BufferedBugs.xml.ief", true);

                // Truncate empties the existing file before the now shorter content is written,
                // and it requires that the file already exist.
                FileStream oOutFile = new FileStream(fileName, FileMode.Truncate, FileAccess.ReadWrite);
                MemoryStream oMemStream2 = new MemoryStream();
                dsUnsentBugsFile.WriteXml(oMemStream2);
                oMemStream2.Seek(0, SeekOrigin.Begin);
                GALVOTIX.Data.FileManager.EncryptStream(oMemStream2, oOutFile);
                oOutFile.Flush();
                oOutFile.Close();
                oOutFile.Dispose();
                oMemStream2.Close();
                oMemStream2.Dispose();

            }
                    
        }

        #endregion
    }
}
