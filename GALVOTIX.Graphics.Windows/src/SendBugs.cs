/*
 * Collects a bug report (name, email, telephone, comments and a chosen set of log files) and
 * either sends it through DiagnosticHelper or, when the connectivity check throws, queues it
 * through UnsentBugs. Load fills the multi-select list with log file names and selects them all.
 * Send validates the input, zips the selected entries into memory, then starts either a bug send
 * with the archive or a comments-only send, disabling the form behind a progress image. The
 * outcome arrives in DiagnosticCallBack, which re-enables the form and on success records the case
 * number in the encrypted SentBugs file and clears the fields. The UnhandleExceptionCall flag
 * decides whether a successful send ends the process.
 */
using System;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Diagnostic;
using GALVOTIX.Graphics.Controls;
using log4net;
using System.IO;
using System.Collections;
using System.Xml;
using System.Text.RegularExpressions;

namespace GALVOTIX.Graphics.Windows
{
    public partial class SendBugs : BaseForm, IDiagnosticCaller
    {
        /// <summary>
        /// Backing field of UnhandleExceptionCall, itself public. When it is true at a successful
        /// callback, the process is killed after the success message. Cancel and that success path
        /// reset it to false.
        /// </summary>
        public bool unhandleExceptionCall;
        public bool UnhandleExceptionCall
        {
            get { return unhandleExceptionCall; }
            set { unhandleExceptionCall = value; }
        }

        #region SendBugs constructor
        /// <summary>
        /// SendBugs constructor.
        /// </summary>
        public SendBugs()
        {
            InitializeComponent();
        }
        #endregion

        #region Cancel button click
        /// <summary>
        /// Cancel button click
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Hides instead of closing, so the form instance survives. The text boxes keep their
            // contents until EmptyAllFields runs.
            lbLogFiles.Items.Clear();
            UnhandleExceptionCall = false;
            this.Hide();
        }
        #endregion

        #region SendBugs_Load
        /// <summary>
        /// SendBugs_Load
        /// </summary>        
        private void SendBugs_Load(object sender, EventArgs e)
        {
            SetAlphaBackground();
            EmptyAllFields();
            // Holds, for each UnhandledException file, its full path up to the first underscore.
            // These strings are the sort keys used to pick which of those files get listed.
            ArrayList files = new ArrayList();
            try
            {
                string[] arrLogFiles = Directory.GetFiles(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\Log");
                // Under 14 files, every name is listed. Otherwise all ordinary files are added
                // first with no cap, and exception files then fill the list up to 14. For example,
                // 10 ordinary and 10 exception files give the 10 ordinary ones plus 4 exception
                // files. With 14 or more ordinary files, no exception file is listed.
                if (arrLogFiles.Length < 14)
                {
                    for (int i = 0; i < arrLogFiles.Length; i++)
                    {
                        lbLogFiles.Items.Add(Path.GetFileName(arrLogFiles[i]));
                    }
                }
                else
                {
                    for (int i = 0; i < arrLogFiles.Length; i++)
                    {
                        if (!arrLogFiles[i].Contains("UnhandledException"))
                            lbLogFiles.Items.Add(Path.GetFileName(arrLogFiles[i]));
                    }
                    for (int i = 0; i < arrLogFiles.Length; i++)
                    {
                        if (arrLogFiles[i].Contains("UnhandledException"))
                        {
                            // Splitting the full path rather than the bare name means the key
                            // includes the directory part before the first underscore.
                            string[] tempFileName = arrLogFiles[i].Split('_');
                            files.Add(tempFileName[0]);
                        }
                    }
                    // Sort then Reverse puts the keys in descending order, so the highest-sorting
                    // exception files are tried first.
                    files.Sort();
                    files.Reverse();

                    for (int i = 0; i < files.Count; i++)
                    {
                        for (int j = 0; j < arrLogFiles.Length; j++)
                        {
                            // For each key, the first path in the array that contains it is listed
                            // and the inner loop stops. The cap of 14 is tested per candidate, so
                            // once the list is full nothing more is added.
                            if (arrLogFiles[j].Contains(files[i].ToString()) && lbLogFiles.Items.Count < 14)
                            {
                                lbLogFiles.Items.Add(Path.GetFileName(arrLogFiles[j]));
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while listing lands here. The list keeps whatever was added before
                // the throw, and loading continues.
                lblMessage.Text = "Unable to find Log Directory.";
                ErrorManager.LogError(log, "SendBugs_Load. Unable to find Log Directory. ", ex);
            }

            // Every listed file starts out selected, so a plain Send includes all of them.
            SelectAllLogFiles();

            // This check only warns the user. btnSend_Click repeats it to choose between sending
            // and queueing.
            if (!CheckInternetConnectivity())
            {
                MsgBox.ShowMessage("Can not access the bug service. The bug will get queued and send later.", this);
                ErrorManager.LogError(log, "SendBugs_Load. Connection to server failed.", "");
            }
        }
        #endregion

        #region SelectAllLogFiles
        /// <summary>
        /// Select all log files from the list.
        /// </summary>
        private void SelectAllLogFiles()
        {
            for (int i = 0; i < lbLogFiles.Items.Count; i++)
            {
                lbLogFiles.SetSelected(i, true);
            }
        }
        #endregion

        #region Select all button click
        /// <summary>
        /// Select All button click
        /// </summary>        
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectAllLogFiles();
        }
        #endregion

        #region Deselect all button click
        /// <summary>
        /// Deselect All button click
        /// </summary>
        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            lbLogFiles.ClearSelected();
        }
        #endregion

        #region Add File button click
        /// <summary>
        /// Add File button click
        /// </summary>
        private void btnAddFile_Click(object sender, EventArgs e)
        {
            if (ofdAddFile.ShowDialog() == DialogResult.OK)
            {
                // The dialog gives a full path, while Load stores bare file names. This test
                // therefore only catches files already added through this button.
                if (!lbLogFiles.Items.Contains(ofdAddFile.FileName))
                {
                    lbLogFiles.Items.Add(ofdAddFile.FileName);
                    // The new item is last, so Count - 1 selects it. In MultiSimple mode this adds
                    // to the existing selection rather than replacing it.
                    lbLogFiles.SetSelected(lbLogFiles.Items.Count - 1, true);
                }
                else
                    lbLogFiles.SelectedItem = ofdAddFile.FileName;
            }

        }
        #endregion

        #region Send button click
        /// <summary>
        /// Send button click
        /// </summary>        
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Email is optional. Only a non-empty value must match ValidEmail.
            if (tbEmail.Text.Length > 0 && !ValidEmail(tbEmail.Text))
            {
                MsgBox.ShowMessage("Please enter a valid email address or leave the field blank.", this);
                return;
            }

            // Comments are the one required field; see EmptyFieldCheck.
            if (EmptyFieldCheck() == 1)
            {
                MsgBox.ShowMessage("Please write your message in Comments.", this);
                return;
            }
            // Internet connectivity is not available so creating xml file to store bug and log attachment
            if (!CheckInternetConnectivity())
            {
                UnsentBugs unsentBug = new UnsentBugs();
                SystemAdministration sa = new SystemAdministration();
                // Offline path: the selected list entries are handed to UnsentBugs to be stored as
                // a zip.
                string zipFileName = unsentBug.StoreLogZipFile(lbLogFiles);
                try
                {
                    // A return of "H" aborts with the too-large message. "L" is recorded as "NO"
                    // in the queued entry, and any other value is treated as the stored zip name.
                    if (zipFileName == "H")
                    {
                        MsgBox.ShowMessage("Selected log files size is too heavy, please deselect few files and try again.", this);
                        return;
                    }
                    else if (zipFileName == "L")
                        zipFileName = "NO";
                    // Comments are prefixed with the bracketed GetTMOVersion text, for example
                    // "[Name (AppVer / DllVer)]my text". Fields are cleared only after the entry
                    // is appended and the form hidden.
                    UnsentBugs.AppendUnsentBugsFile(tbName.Text, tbEmail.Text, tbTelephone.Text, "[" + GetTMOVersion() + "]" + tbComments.Text, zipFileName);                    
                    sa.EnableBugDeleteButton();
                    this.Hide();
                    EmptyAllFields();
                    return;
                }
                catch(Exception ex)
                {
                    // On a storage failure the form result is set to OK and the form hides before
                    // the error text is shown.
                    formResult = new FormManager.FormResult(FormManager.FormNavigation.OK);
                    this.Hide();
                    MsgBox.ShowMessage("Problem in storing bug report, try again later."+ex.Message, this);
                }
            }
            // preparing zip file            
            byte[] fileData = PrepareZipFile();
            // Archives over 6144 KB are refused before any send is attempted.
            if (ZipFileSizeCheck(fileData) == 1)
            {
                MsgBox.ShowMessage("Selected log files size is too heavy, please deselect few files and try again.", this);
                return;
            }
            try
            {
                // Integer division means at least 2048 bytes are needed to send the archive. For
                // example, a 1500-byte zip gives 1, so only the comments are sent, with no
                // attachment.
                if ((fileData.Length / 1024) > 1)
                {
                    DiagnosticHelper.Instance.SendBug(
                                                        tbName.Text,
                                                        tbEmail.Text,
                                                        tbTelephone.Text,
                                                        "[" + GetTMOVersion() + "]" + tbComments.Text,
                                                        fileData,
                                                        this,
                                                        Guid.Empty);
                    // The form stays disabled with the progress image shown until
                    // DiagnosticCallBack calls StatusBarStop.
                    StatusBarStart();
                }
                else
                {
                    DiagnosticHelper.Instance.SendComments(
                                                            tbName.Text,
                                                            tbEmail.Text,
                                                            tbTelephone.Text,
                                                            "[" + GetTMOVersion() + "]" + tbComments.Text,
                                                            this,
                                                            Guid.Empty);
                    StatusBarStart();
                }
            }
            catch (Exception ex) { formResult = new FormManager.FormResult(FormManager.FormNavigation.OK); this.Hide(); MsgBox.ShowMessage("Problem in sending bug report, try again later." + ex.Message, this); };
        }

        /// <summary>
        /// Creating zip file of selected log files.
        /// </summary>
        /// <returns>Zipfilebuffer</returns>
        private byte[] PrepareZipFile()
        {
            Chilkat.Zip zip = new Chilkat.Zip();
            zip.UnlockComponent("CHILKAT_ZIP_UNLOCK_CODE");
            // Reuses an existing Bugfiles.zip if one opens, otherwise starts a new archive at that
            // path.
            if (zip.OpenZip(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"Bugs\Bugfiles.zip") == false)
                zip.NewZip(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + @"Bugs\Bugfiles.zip");
            // Names passed to AppendFiles resolve against the Log folder, which suits the bare
            // names listed by Load.
            zip.AppendFromDir = ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\Log";

            for (int i = 0; i < lbLogFiles.Items.Count; i++)
            {
                if (lbLogFiles.GetSelected(i))
                {
                    // An existing entry with the same name is deleted before appending, so the
                    // archive ends with one copy of each selected file. Unselected entries already
                    // in an opened archive are left in place and are sent too.
                    Chilkat.ZipEntry entry = zip.GetEntryByName(lbLogFiles.Items[i].ToString());
                    if (entry != null)
                        zip.DeleteEntry(entry);
                    zip.AppendFiles(lbLogFiles.Items[i].ToString(), false);
                }
            }
            // The whole archive, old and new entries together, is returned as bytes for sending
            // and for the size checks.
            return zip.WriteToMemory();
        }
        #endregion
     
        #region Append file log file
        /// <summary>
        /// Appending log file
        /// </summary>
        /// <param name="pixBug">string pixBug</param>
        private static void AppendLogFile(string pixBug, string heading)
        {
            // The empty encrypted file is created only together with the Bugs folder. An existing
            // folder is left as it is.
            BugDirectoryExists(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\Bugs");

            Data.Storage.Bugs dsBugs = new Data.Storage.Bugs();
            dsBugs.Clear();
            string filePath = @"Bugs\SentBugs.xml.ief";

            
            // The stored file is decrypted into memory before ReadXml, because the dataset cannot
            // read the encrypted bytes directly.
            FileStream fs = ApplicationInstanceManager.WorkingStreamFromApplication(filePath);
          
            MemoryStream ms = new MemoryStream();
            FileManager.DecryptStream(fs, ms);
            // Rewinds after decryption so ReadXml starts at the first byte.
            ms.Seek(0, SeekOrigin.Begin);
            dsBugs.ReadXml(ms);

            fs.Flush();
            fs.Close();
            fs.Dispose();
            ms.Close();
            ms.Dispose();

            // Each successful send adds one row: the case number, today's short date and the
            // heading, which DiagnosticCallBack supplies from tbName.
            Data.Storage.Bugs.dtBugsRow row = dsBugs.dtBugs.NewdtBugsRow();
            row.CaseNumber = pixBug;
            row.Date = DateTime.Now.Date.ToShortDateString(); ;
            row.Heading = heading;

            dsBugs.dtBugs.AdddtBugsRow(row);

            string str = ApplicationInstanceManager.WorkingFilePathFromApplication("Bugs\\SentBugs.xml.ief", true);
            // The whole dataset, old rows plus the new one, is re-encrypted and written back over
            // the same file.
            FileStream s = new FileStream(str, FileMode.OpenOrCreate, FileAccess.ReadWrite);

            MemoryStream m = new System.IO.MemoryStream();
            dsBugs.WriteXml(m);

            m.Seek(0, System.IO.SeekOrigin.Begin);
            FileManager.EncryptStream(m, s);
            s.Flush();
            s.Close();
            s.Dispose();
            m.Close();
            m.Dispose();
        }
        #endregion
        #region Directory Exists
        /// <summary>
        /// Directory Exists.
        /// </summary>
        /// <param name="directoryPath">string containing path path of the directory <see cref="String"/>.</param>
        private static void BugDirectoryExists(string directoryPath)
        {
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
                CreateXmlFile(directoryPath + "\\SentBugs.xml.ief");
            }
        }
        #endregion

        #region CreateXmlFile
        /// <summary>
        /// Create Empty Bugs Xml File.
        /// </summary>
        /// <param name="path">path <see cref="String"/>.</param>
        private static void CreateXmlFile(string path)
        {
            //environment is encrypt and file is encrypt
            MemoryStream memStream = new MemoryStream();
            XmlTextWriter writer = new XmlTextWriter(memStream, null);

            writer.WriteStartDocument();
            //<Bugs xmlns="http://tempuri.org/Bugs.xsd">
            //</Bugs>
            writer.WriteStartElement("Bugs");
            // Creates an empty Bugs root in this namespace, so AppendLogFile's ReadXml loads it as
            // a table with no rows.
            writer.WriteAttributeString("xmlns", "http://tempuri.org/Bugs.xsd");
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Flush();
            MemoryStream s = new MemoryStream();
            memStream.Seek(0, SeekOrigin.Begin);
            FileManager.EncryptStream(memStream, s);
            FileStream file = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            // GetBuffer can be longer than the data written, so only the first Length bytes go to
            // the file.
            file.Write(s.GetBuffer(), 0, (int)s.Length);
            file.Flush();
            file.Close();
            file.Dispose();

            memStream.Close();
            memStream.Dispose();
            s.Close();
            memStream.Dispose();

        }
        #endregion
        #region ZipFileSizeCheck
        /// <summary>
        /// Zip file size need to be less that 6 MB
        /// </summary>
        /// <param name="fileData">byte[] fileData</param>
        /// <returns></returns>
        private static int ZipFileSizeCheck(byte[] fileData)
        {
            // Limit worked out: 6144 × 1024 = 6,291,456 bytes. A length of 6,292,479 divides to
            // 6144 and passes; 6,292,480 divides to 6145 and returns 1.
            if ((fileData.LongLength / 1024) > 6144)
                return 1;
            else
                return 0;
        }
        #endregion

        #region EmptyAllFields
        /// <summary>
        /// Set Text of all text fields to empty string
        /// </summary>
        private void EmptyAllFields()
        {
            // Also clears the file list, which Load refills afterwards.
            lbLogFiles.Items.Clear();
            tbName.Text = null;
            tbEmail.Text = null;
            tbTelephone.Text = null;
            tbComments.Text = null;
        }
        #endregion

        #region StatusBarStart
        /// <summary>
        /// StatusBarStart method.
        /// </summary>
        private void StatusBarStart()
        {
            // Disabling the form blocks further clicks during a send. BringToFront lifts the image
            // above its sibling controls.
            this.Enabled = false;
            pbProgress.BringToFront();
            pbProgress.Visible = true;
        }
        #endregion

        #region StatusBarStop
        /// <summary>
        /// StatusBarStop
        /// </summary>
        private void StatusBarStop()
        {
            // Reverses StatusBarStart. DiagnosticCallBack calls it on both success and failure.
            pbProgress.Visible = false;
            this.Enabled = true;
        }
        #endregion
        #region ValidEmail
        /// <summary>
        /// ValidEmail
        /// </summary>
        /// <param name="email">string email</param>
        /// <returns></returns>
        private static bool ValidEmail(string email)
        {
            Regex rx;
            rx = new Regex(@"^[a-zA-Z][\w\.-]*[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
            if (rx.IsMatch(email))
                return true;
            return false;
        }
        #endregion

        #region EmptyFieldCheck
        /// <summary>
        /// EmptyFieldCheck
        /// </summary>
        /// <returns>int</returns>
        private int EmptyFieldCheck()
        {
            // Whitespace-only comments count as filled. Returns 1 for empty, 0 otherwise.
            if (string.IsNullOrEmpty(tbComments.Text))
                return 1;
            else return 0;
        }
        #endregion

        #region CheckInternetConnectivity
        /// <summary>
        /// CheckInternetConnectivity
        /// </summary>
        /// <returns></returns>
        private static bool CheckInternetConnectivity()
        {
            try
            {
                // Any exception from the check, whatever its cause, counts as no connection. The
                // message is logged.
                DiagnosticHelper.Instance.CheckInternetConn();
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(log, "CheckInternetConnectivity. Connection to server failed.", ex.Message);
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// App Version and Dll version
        /// </summary>
        /// <returns string>appVersion+dllVerion</returns>
        private string GetTMOVersion()
        {
            // Builds text such as "Name (AppVer / DllVer)", which Send wraps in brackets before
            // the comments.
            return context.ApplicationName + " (" + context.ApplicationVersion + " / " + context.DLLVersion + ")";
        }

        #region IDiagnosticCaller Members

        public void DiagnosticCallBack(int ixBug, Guid bugGuid, System.Exception exception)
        {
            // Re-enables the form on every path, so after a failure the user can retry with the
            // inputs still filled in.
            StatusBarStop();
            if (exception != null)
            {
                ErrorManager.LogError(log, "DiagnosticCallBack. Sending bug report failed.", exception.Message);
                MsgBox.ShowMessage("Problem in sending bug report, try again later." + exception.Message, this);
                return;
            }
            this.Hide();
            // Must run before EmptyAllFields, which clears tbName, the text stored as the heading.
            AppendLogFile(ixBug.ToString(), tbName.Text);
            EmptyAllFields();

            formResult = new FormManager.FormResult(FormManager.FormNavigation.OK);
            if (UnhandleExceptionCall)
            {
                UnhandleExceptionCall = false;
                MsgBox.ShowMessage("Bug report sent successfully! SyvaTro will be closed, please restart application for better performance.", this);
                // Kill ends the process at once, so no code after this line runs.
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            else
                MsgBox.ShowMessage("Bug report sent successfully!", this); 
        }

        #endregion
    }
}
