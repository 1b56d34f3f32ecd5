/*
 * Runs a tabbed system-administration form. It copies stored settings into its controls, lets the
 * user edit them, and on close applies only the groups that differ after a yes/no/cancel prompt.
 * The constructors build the controls and prune tabs. Load shows a first summary and starts a
 * timer, and the timer's single tick runs SetCtrls and refreshes the summary. CloseApp persists
 * user settings and then calls GetCtrls, which compares control values with the shared context and
 * singleton settings and writes the changed ones. CancelApp hides without comparing. The Audio tab
 * is different: it reads voice settings when entered and writes them straight back to the context
 * when left.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using System.Text;
using GALVOTIX.Data;
using GALVOTIX.Data.SQLCE;
using GALVOTIX.Data.Storage;
using GALVOTIX.Data.Speech;
using GALVOTIX.Data.Synch;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Sensor.Interface;
using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Windows
{
    public partial class SystemAdministration : BaseForm {

        public const string productid = "tm3";
        private FileInfo[] ballTrackFileInfo;
        private FileInfo[] sensorFileInfo;
        private Progress databaseConverterProgress;
        private static string updaterModulePath;
        /// <summary>
        /// Set and cleared elsewhere in the class; GetCtrls only reads it to decide whether the
        /// logo panel image must be re-saved.
        /// </summary>
        private bool bLogoLoaded;
        /// <summary>
        /// While true, GetCtrls treats the form as modified even when no control differs, and
        /// writes the logo panel image; GetCtrls clears it only after that write has finished.
        /// </summary>
        private bool bLogoUpdated;
        private GALVOTIX.Data.LicenseManager licenseManager;
        private System.ComponentModel.IContainer components;
        private GALVOTIX.Graphics.Controls.TabControlGALVOTIX tabControl1;
        private System.Windows.Forms.TabPage tabPage_Overview;
        private GALVOTIX.Graphics.Controls.Label label20;
        private System.Windows.Forms.Label label_Display_data;
        private GALVOTIX.Graphics.Controls.Label label22;
        private GALVOTIX.Graphics.Controls.Label label7;
        private System.Windows.Forms.Label label_Conditions_data;
        private GALVOTIX.Graphics.Controls.Label label_Conditions;
        private GALVOTIX.Graphics.Controls.Label label6;
        private GALVOTIX.Graphics.Controls.Label label_Units;
        private System.Windows.Forms.Label label_Units_data;
        private GALVOTIX.Graphics.Controls.Label label4;
        private GALVOTIX.Graphics.Controls.Label label_DataFile;
        private System.Windows.Forms.Label label_DataFile_data;
        private GALVOTIX.Graphics.Controls.Label label5;
        private GALVOTIX.Graphics.Controls.Label label_Report;
        private System.Windows.Forms.Label label_Ball_data;
        private GALVOTIX.Graphics.Controls.Label label3;
        private GALVOTIX.Graphics.Controls.Label label_Database;
        private System.Windows.Forms.Label label_Database_data;
        private System.Windows.Forms.TabPage tabPage_Database;
        private GALVOTIX.Graphics.Controls.Button btnBack;
        private GALVOTIX.Graphics.Controls.Button btnShowSessionFolder;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private GALVOTIX.Graphics.Controls.Button btnBackDB;
        private System.Windows.Forms.TabPage tabPage_DataFile;
        private GALVOTIX.Graphics.Controls.Button btnBackDataFile;
        private System.Windows.Forms.TabPage tabPage_About;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private GALVOTIX.Graphics.Controls.CheckBox chkSaveChanges;
        private GALVOTIX.Graphics.Controls.Label label10;
        private GALVOTIX.Graphics.Controls.Label label11;
        private System.Windows.Forms.Label label2;
        private GALVOTIX.Graphics.Controls.CheckBox chkDataFile;
        private System.Windows.Forms.Label label12;
        private GALVOTIX.Graphics.Controls.Button btnBackUpdate;
        private GALVOTIX.Graphics.Controls.Button btnRestorePlayerClubBall;
        private GALVOTIX.Graphics.Controls.Label label18;
        private System.Windows.Forms.Label label19;
        private GALVOTIX.Graphics.Controls.CheckBox chkStrokeFileSave;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblStrokePath;
        private System.Windows.Forms.Label label23;
        private GALVOTIX.Graphics.Controls.CheckBox chkSaveColumnNames;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TabPage tabPage_System;
        private System.Windows.Forms.TabPage tabPage_Report;
        private GALVOTIX.Graphics.Controls.Button btnBackReport;
        private GALVOTIX.Graphics.Controls.Button btnBackSystem;
        private System.Windows.Forms.Label label28;
        private GALVOTIX.Graphics.Controls.CheckBox chkXMLDataFile;
        private System.Windows.Forms.Label label31;
        private GALVOTIX.Graphics.Controls.Button btnUndoDataPath;
        private GALVOTIX.Graphics.Controls.Button btnBrowseDataPath;
        private System.Windows.Forms.TextBox txtDataFilePath;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TabPage tabPage_Audio;
        private GALVOTIX.Graphics.Controls.Button btnBackAudio;
        private System.Windows.Forms.TabPage tabPage_Log;
        private GALVOTIX.Graphics.Controls.Label label36;
        private GALVOTIX.Graphics.Controls.Button btnBallTrackOpen;
        private GALVOTIX.Graphics.Controls.Label label37;
        private GALVOTIX.Graphics.Controls.Label label39;
        private GALVOTIX.Graphics.Controls.Label label40;
        private GALVOTIX.Graphics.Controls.Label label38;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cbBallTrack;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cbSensor;
        private GALVOTIX.Graphics.Controls.Button btnSensorOpen;
        private GALVOTIX.Graphics.Controls.TextBox txtBallTrackLog;
        private GALVOTIX.Graphics.Controls.TextBox txtSensorLog;
        private System.Windows.Forms.TabPage tabPage_Online;
        private GALVOTIX.Graphics.Controls.Label lbHostName;
        private GALVOTIX.Graphics.Controls.Button btnBackOnline;
        private GALVOTIX.Graphics.Controls.Label lblConfigure;
        private GALVOTIX.Graphics.Controls.Label label50;
        private GALVOTIX.Graphics.Controls.Button btnConfigure;
        private System.Windows.Forms.TabPage tabPage_Unit;
        private GALVOTIX.Graphics.Controls.Button btnBackUnit;
        private System.Windows.Forms.TabPage tabPage_Display;
        private System.Windows.Forms.TabPage tabPage_License;
        private System.Windows.Forms.Timer timerStartup;
        private GALVOTIX.Graphics.Controls.Label label1;
        private System.Windows.Forms.TextBox txtDatabasePath;
        private GALVOTIX.Graphics.Controls.Button btnBrowseDatabase;
        private GALVOTIX.Graphics.Controls.Button button1;
        private System.Windows.Forms.Label label49;
        private GALVOTIX.Graphics.Controls.Label label26;
        private System.Windows.Forms.Panel panelPicture;
        private GALVOTIX.Graphics.Controls.Button cmdBrowseLogo;
        private System.Windows.Forms.Label label73;
        private GALVOTIX.Graphics.Controls.Label label76;
        private GALVOTIX.Graphics.Controls.Button button2;
        private GALVOTIX.Graphics.Controls.Label label78;
        private GALVOTIX.Graphics.Controls.Button btnMonitorSetup;
        private GALVOTIX.Graphics.Controls.Label label77;
        private GALVOTIX.Graphics.Controls.Button btnBackDisplay;
        private GALVOTIX.Graphics.Controls.Label label45;
        private GALVOTIX.Graphics.Controls.Button btnTestVoice;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cbVoiceSelection;
        private GALVOTIX.Graphics.Controls.Label label35;
        private GALVOTIX.Graphics.Controls.Label label46;
        private GALVOTIX.Graphics.Controls.Label label47;
        private GALVOTIX.Graphics.Controls.CheckBox chkVoiceEnable;
        private GALVOTIX.Graphics.Controls.Label label79;
        private GALVOTIX.Graphics.Controls.TextBox txtSystemInformation;
        private GALVOTIX.Graphics.Controls.Label label80;
        private GALVOTIX.Graphics.Controls.Label label81;
        private GALVOTIX.Graphics.Controls.Button btnUpdateFromInternet;
        private GALVOTIX.Graphics.Controls.TextBox txtLicenseInfo2;
        private GALVOTIX.Graphics.Controls.Button btnLicOpenlog;
        private GALVOTIX.Graphics.Controls.Label lblUpdateAvailable;
        private GALVOTIX.Graphics.Controls.Label label84;
        private GALVOTIX.Graphics.Controls.Button btnLicenseUpdate;
        private GALVOTIX.Graphics.Controls.TextBox txtLicenseInfo;
        private GALVOTIX.Graphics.Controls.Button btnLicenseOpenLog;
        private GALVOTIX.Graphics.Controls.Label lblLicenseUpdateAvailable;
        private GALVOTIX.Graphics.Controls.Label label82;
        private GALVOTIX.Graphics.Controls.Button btnBackLicense;
        private GALVOTIX.Graphics.Controls.Label label13;
        private GALVOTIX.Graphics.Controls.Button btnSyvaTroGolfCom;
        private GALVOTIX.Graphics.Controls.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private GALVOTIX.Graphics.Controls.Button btnOpenWebSite;
        private GALVOTIX.Graphics.Controls.Button btnCheckForUpdates;
        private System.Windows.Forms.Label lblLatestVersion;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label lblCurrentVersion;
        private GALVOTIX.Graphics.Controls.Button btnBackLog;
        private GALVOTIX.Graphics.Controls.UnitSetup unitSetup1;
        private GALVOTIX.Graphics.Controls.Label lblTestData;
        private GALVOTIX.Graphics.Controls.TextBox tbNroStrokesGenerate;
        private GALVOTIX.Graphics.Controls.Label label51;
        private GALVOTIX.Graphics.Controls.Button btnGenerate;
        private GALVOTIX.Graphics.Controls.Label label52;
        private System.Windows.Forms.TabPage tabPage_Diagnostic;
        private GALVOTIX.Graphics.Controls.Button btnBackDiagnostic;
        private GALVOTIX.Graphics.Controls.Label label42;
        private GALVOTIX.Graphics.Controls.Button btnUpdateLicenseFromFile;
        private GALVOTIX.Graphics.Controls.Label lblContainer;
        private GALVOTIX.Graphics.Controls.Button btnDeleteBufferedBugs;
        private GALVOTIX.Graphics.Controls.Button btnBug;
        private GALVOTIX.Graphics.Controls.Button btnComments;
        private GALVOTIX.Graphics.Controls.Label label41;
        private GALVOTIX.Graphics.Controls.Label label54;
        private GALVOTIX.Graphics.Controls.CheckBox chkBufferedBugs;
        private GALVOTIX.Graphics.Controls.SentBugReports sentBugReports1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private GALVOTIX.Graphics.Controls.TextBox txtServer;
        private GALVOTIX.Graphics.Controls.TextBox txtUser;
        private GALVOTIX.Graphics.Controls.TextBox txtPassword;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label74;
        private GALVOTIX.Graphics.Controls.TextBox textBox3;
        private GALVOTIX.Graphics.Controls.TextBox textBox2;
        private GALVOTIX.Graphics.Controls.TextBox textBox1;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TabPage tabPage_Clubs;
        private GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX dgvHeadTemplates;
        private GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX dgvShaftTemplates;
        private GALVOTIX.Graphics.Controls.Button btnBack_Clubs;
        private GALVOTIX.Graphics.Controls.Label label27;
        private GALVOTIX.Graphics.Controls.Label label43;
        private GALVOTIX.Graphics.Controls.Button btnCancelDB;
        private GALVOTIX.Graphics.Controls.Button btnCancelDataFile;
        private GALVOTIX.Graphics.Controls.Button btnCancelUnit;
        private GALVOTIX.Graphics.Controls.Button btnCancelAudio;
        private GALVOTIX.Graphics.Controls.Button btnCancelLog;
        private GALVOTIX.Graphics.Controls.Button btnCancelClubs;
        private GALVOTIX.Graphics.Controls.Button btnCancelOnline;
        private GALVOTIX.Graphics.Controls.Button btnCancel;
        private GALVOTIX.Graphics.Controls.Button btnBackCancel;
        private GALVOTIX.Graphics.Controls.Button btnCancelDisplay;
        private GALVOTIX.Graphics.Controls.Button btnCancelDiagnostics;
        private GALVOTIX.Graphics.Controls.Button btnCancelSystem;
        private GALVOTIX.Graphics.Controls.Button btnCancelLicense;
        private GALVOTIX.Graphics.Controls.Button btnCancelAbout;
        private GALVOTIX.Graphics.Controls.Label label44;
        private System.Windows.Forms.Label label48;
        private GALVOTIX.Graphics.Controls.Button btnDataBaseConvert;
        private GALVOTIX.Graphics.Controls.Button btnBrowse31DataBase;
        private System.Windows.Forms.TextBox txtDatabase31Path;
        private GALVOTIX.Graphics.Controls.Label lblTeePosition;
        private GALVOTIX.Graphics.Controls.Label label58;
        private GALVOTIX.Graphics.Controls.Label label57;
        private GALVOTIX.Graphics.Controls.Label label56;
        private GALVOTIX.Graphics.Controls.Label label55;
        private GALVOTIX.Graphics.Controls.Button btnSetTeePosition;
        private GALVOTIX.Graphics.Controls.TextBox txtZTeePosition;
        private GALVOTIX.Graphics.Controls.TextBox txtYTeePosition;
        private GALVOTIX.Graphics.Controls.TextBox txtXTeePosition;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label53;
        private GALVOTIX.Graphics.Controls.Button btnBrowse40DataBase;
        private System.Windows.Forms.TextBox txtDatabase40Path;
        private GALVOTIX.Graphics.Controls.Label label60;
        private GALVOTIX.Graphics.Controls.Label label62;
        private GALVOTIX.Graphics.Controls.Label label63;
        private GALVOTIX.Graphics.Controls.CheckBox chkAimingLine;
        private GALVOTIX.Graphics.Controls.Label _useSpinLoftLabel1;
        private GALVOTIX.Graphics.Controls.Label _useSpinLoftLabel2;
        private GALVOTIX.Graphics.Controls.CheckBox _useSpinLoftCheckBox;
        /// <summary>
        /// Filled by SetCtrls from context.ApplicationVersion; stays empty until the startup timer
        /// has ticked.
        /// </summary>
        private string sProductVersion = "";
        /// <summary>
        /// Filled by SetCtrls from context.DLLVersion, at the same time as sProductVersion.
        /// </summary>
        private string sDLLVersion = "";
        /// <summary>
        /// Created together with the form, so one converter instance lives as long as this form.
        /// </summary>
        private GALVOTIX.Data.Storage.DataBaseConverter dataBaseConverter = new GALVOTIX.Data.Storage.DataBaseConverter();
		
		/// <summary>
		/// InitializeComponent has to run first, because ConstructorCode walks the designer-created
		/// tab pages and labels.
		/// </summary>
		public SystemAdministration() {
            InitializeComponent();
            ConstructorCode();
		}

        /// <summary>
        /// Applies cVisible to the form, the tab control and the Online page before ConstructorCode
        /// runs; ConstructorCode can still remove the Online page whatever cVisible was.
        /// </summary>
        public SystemAdministration(bool cVisible) {
            InitializeComponent();
            this.Visible = cVisible;
            this.tabControl1.Visible = cVisible;
            this.tabPage_Online.Visible = cVisible;
            ConstructorCode();
        }

        /// <summary>
        /// Shared setup for both constructors: paints every tab page dark green, prunes the Online
        /// tab, prepares the template grids and restyles the system-information box.
        /// </summary>
        private void ConstructorCode() {
            foreach (System.Windows.Forms.TabPage Tab in this.tabControl1.TabPages) {
                Tab.BackColor = Color.DarkGreen;
            }            

            // The Online tab survives only when online is enabled and at least one of configure or
            // test data is on. For example, OnlineEnable true with both OnlineConfigure and
            // OnlineTestData false removes the tab and hides both labels.
            if (!Context.Instance.OnlineEnable || (!Context.Instance.OnlineConfigure && !Context.Instance.OnlineTestData)) {
                this.tabControl1.TabPages.Remove(this.tabPage_Online);
                this.lblConfigure.Visible = false;
                this.lblTestData.Visible = false;
            } else {
                // With the tab kept, each label follows its own flag, so one of them can be hidden
                // while the other shows.
                this.lblConfigure.Visible = Context.Instance.OnlineConfigure;
                this.lblTestData.Visible = Context.Instance.OnlineTestData;
            }

            SetUpTemplatesGrids(); 
        
            this.txtSystemInformation.BackColor = Color.DarkGreen;
            this.txtSystemInformation.ForeColor = Color.White;
        }

        /// <summary>
        /// Builds the summary on the Overview tab from the current check boxes rather than from
        /// stored settings, so unsaved edits appear at once. For example, raw data on, changes off,
        /// stroke file on and columns off gives "RAWDATA = YES, CHANGES = NO" on one line and
        /// "STROKE FILE = YES (COLUMN: NO)" on the next.
        /// </summary>
        private void UpdateOverview()
        {
            label_Database_data.Text = txtDatabasePath.Text;
            StringBuilder sb = new StringBuilder();
            sb.Append("RAWDATA = ");
            if (chkDataFile.Checked) { sb.Append("YES"); }
            else { sb.Append("NO"); }
            sb.Append(", CHANGES = ");
            if (chkSaveChanges.Checked) { sb.Append("YES"); }
            else { sb.Append("NO"); }
            sb.Append("\nSTROKE FILE = ");
            if (chkStrokeFileSave.Checked) { sb.Append("YES"); }
            else { sb.Append("NO"); }
            sb.Append(" (COLUMN: ");
            if (chkSaveColumnNames.Checked) { sb.Append("YES"); }
            else { sb.Append("NO"); }
            sb.Append(")");

            // Each refresh of the overview reloads the tee text boxes from context.TeePosition, so
            // values typed there and not yet stored are replaced.
            LoadTeePosition();

            label_DataFile_data.Text = sb.ToString();
            lblStrokePath.Text = context.StrokeFilePath;
        }

        /// <summary>
        /// Only ever shows the tee label; nothing here hides it when the mode is off.
        /// </summary>
        private void LoadTeePosition() {
            if (context.IsGalvotixMode) {
                lblTeePosition.Visible = true;
            }
         
            txtXTeePosition.Text = context.TeePosition.X.ToString();
            txtYTeePosition.Text = context.TeePosition.Y.ToString();
            txtZTeePosition.Text = context.TeePosition.Z.ToString();
        }      

        /// <summary>
        /// Focusing the path box and selecting all of its text means the next keystrokes replace
        /// the whole path.
        /// </summary>
        private void tabPage_Database_Enter(object sender, EventArgs e) {
            ActiveControl = txtDatabasePath;
            txtDatabasePath.Focus();
            txtDatabasePath.SelectAll(); 
        }
        private void tabPage_Database_Leave(object sender, EventArgs e) {
            }

        private void btnBack_Click(object sender, EventArgs e) {
            CloseApp();
        }
        /// <summary>
        /// Opens the working folder with the shell's default handler for folders.
        /// </summary>
        private void btnShowSessionFolder_Click(object sender, EventArgs e)
        {
            Process.Start(ApplicationInstanceManager.ApplicationInstanceWorkingFolder);
        }
        /// <summary>
        /// Leaves without GetCtrls, so edited controls are neither compared nor applied. Voice
        /// settings already written by setAudio when the Audio tab was left stay written.
        /// </summary>
        protected override void CancelApp() {
            KillLicenseManagerInstance();
            PersistVisibilities();
            FormResult.NavigationType = FormManager.FormNavigation.CANCEL;
            this.Hide();
        }
        /// <summary>
        /// User settings and context are persisted before the prompt, so they are saved even when
        /// the user then cancels.
        /// </summary>
        protected override void CloseApp() {
            context.UserManager.SaveUserSettingsGolf();
            context.UserManager.SaveUserSettingsBaseball();            
            context.PersistSettings();
            KillLicenseManagerInstance();
            PersistVisibilities();
            // CANCEL is set first, so a Cancel answer to the prompt leaves the form open with that
            // result; Yes, No and the no-change case (OK) all switch to CLOSE and hide the form.
            FormResult.NavigationType = FormManager.FormNavigation.CANCEL;
			if (DialogResult.Cancel != GetCtrls()) 
			{
                FormResult.NavigationType = FormManager.FormNavigation.CLOSE;
                this.Hide();
			}
        }
        /// <summary>
        /// The first overview is built from the designer's default control values; stored settings
        /// are loaded only later, when the timer ticks after Load has returned.
        /// </summary>
        private void SystemAdministration_Load(object sender, EventArgs e) {
            UpdateOverview();
            this.tabControl1.SelectTab(this.tabPage_Overview.Name);
            this.BringToFront();
            timerStartup.Start();
        } 
        private void timerStartup_Tick(object sender, EventArgs e) {
            // Turning the timer off first makes this tick run only once.
            timerStartup.Enabled = false;
            SetCtrls();
            UpdateOverview();
        }

        /// <summary>
        /// Copies stored settings into the controls. These values become the baseline that GetCtrls
        /// later compares with the same stored settings.
        /// </summary>
        private void SetCtrls() {

            txtDatabasePath.Text = SyvaTroClientHelper.Instance.DataBaseFilePath;
            chkDataFile.Checked = context.RadarConfiguration.SaveDataFiles;
            chkXMLDataFile.Checked = context.RadarConfiguration.ExportXmlFiles;
            txtDataFilePath.Text = context.RadarConfiguration.DataFileDirectory;
 
            chkSaveChanges.Checked = context.SaveChanges;
            chkStrokeFileSave.Checked = context.StrokeFileSave;
            chkSaveColumnNames.Checked = context.StrokeFileHeader;
            // Column names can only be edited while stroke-file saving is checked; both states are
            // taken from the stored values.
            chkSaveColumnNames.Enabled = chkStrokeFileSave.Checked;

            lblCurrentVersion.Text = context.ApplicationNameVersion;
            sProductVersion = context.ApplicationVersion;
            sDLLVersion = context.DLLVersion;
            getAudio();
        }
        /// <summary>
        /// Lists the installed voices and tries to select the stored one. If that leaves no
        /// selection, for example when the stored voice is not among those listed, the first voice
        /// is chosen. With no voices installed, nothing is selected.
        /// </summary>
        private void getAudio() {
            chkVoiceEnable.Checked = context.VoiceEnable;
            List<SpeechVoice> list = SpeechManager.Instance.GetInstalledVoices();
            SpeechVoice voice = context.CurrentVoice;
            cbVoiceSelection.Items.Clear();
            cbVoiceSelection.Items.AddRange(list.ToArray());
            cbVoiceSelection.SelectedItem = voice;
            if (cbVoiceSelection.SelectedItem == null && cbVoiceSelection.Items.Count > 0) {
                cbVoiceSelection.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Writes the Audio tab straight into the context, without the GetCtrls prompt. The enable
        /// flag is written and announced only when it differs from the stored value.
        /// </summary>
        private void setAudio() {
            if (context.VoiceEnable != chkVoiceEnable.Checked) {
                context.VoiceEnable = chkVoiceEnable.Checked;
                context.NotifyVoiceEnable();
            }
            SpeechVoice newVoice = cbVoiceSelection.SelectedItem as SpeechVoice;
            SpeechVoice savedVoice = context.CurrentVoice;
            // Voices are compared by VoiceToken.Id. A null on either side counts as a change, so
            // with no selection the stored voice becomes null and a change notification is still
            // sent.
            if (newVoice == null || savedVoice == null || newVoice.VoiceToken.Id != savedVoice.VoiceToken.Id) {
                context.CurrentVoice = newVoice;
                context.NotifyVoiceChange();
            }
        }        
        /// <summary>
        /// Sets the selected voice as current for a single spoken sentence and then restores the
        /// stored voice, so testing does not change the setting.
        /// </summary>
        private void btnTestVoice_Click(object sender, EventArgs e) {
            if (cbVoiceSelection.SelectedItem == null) {
                return;
            }
            SpeechVoice savedVoice = context.CurrentVoice;
            context.CurrentVoice = (SpeechVoice) cbVoiceSelection.SelectedItem;
            SpeechManager.Instance.SayText(String.Format("You have selected {0} as your system voice", context.CurrentVoice.Name));
            context.CurrentVoice = savedVoice;
        }
        /// <summary>
        /// Re-reading the voices on entry discards any earlier selection that was never written.
        /// </summary>
        private void tabPage_Audio_Enter(object sender, EventArgs e) {
            getAudio();
        }
        /// <summary>
        /// Leaving the tab writes the voice settings at once, even if the form is later cancelled.
        /// </summary>
        private void tabPage_Audio_Leave(object sender, EventArgs e) {
            setAudio();
        }

		/// <summary>
		/// Compares the controls with the stored settings in five groups, plus the logo flag. With
		/// no differences it returns OK without asking. Otherwise it asks Yes/No/Cancel and applies
		/// the changes only on Yes. No and Cancel are returned unchanged, and nothing is written.
		/// </summary>
		private DialogResult GetCtrls()
		{
			bool modified;
			bool modifiedDatabase = false;
            bool modifiedDataFile = false;
            bool modifiedSave = false;
            bool modifiedStrokeSave = false;
            bool modifiedStrokeHeader = false;

			// This is an exact string comparison, so a path that differs only in letter case or by
			// a trailing character still counts as a change.
			if (txtDatabasePath.Text != SyvaTroClientHelper.Instance.DataBaseFilePath) {
				modifiedDatabase = true;
			}

            // Raw-data saving, XML export and the data-file folder form one group, applied
            // together as one progress step.
            if (chkDataFile.Checked != context.RadarConfiguration.SaveDataFiles ||
                chkXMLDataFile.Checked != context.RadarConfiguration.ExportXmlFiles ||
                !txtDataFilePath.Text.Equals(context.RadarConfiguration.DataFileDirectory)) {
				modifiedDataFile = true;
			}

			if (chkSaveChanges.Checked != context.SaveChanges) {
				modifiedSave = true;
			}

			if (chkStrokeFileSave.Checked != context.StrokeFileSave) {
				modifiedStrokeSave = true;
			}

			if (chkSaveColumnNames.Checked != context.StrokeFileHeader) {
				modifiedStrokeHeader = true;
			}

			modified = modifiedDatabase || modifiedDataFile || modifiedSave || modifiedStrokeSave || modifiedStrokeHeader || bLogoUpdated;
			if (!modified) { 
				return DialogResult.OK; 
			}

			// The prompt's answer is also the method's return value, which CloseApp uses to decide
			// whether to hide the form.
			DialogResult result = new MsgBox(MsgType.INFO, MsgButton.YES_NO_CANCEL) {
				                                                                      Message =
					                                                                      "DO YOU WANT TO UPDATE CHANGES TO THE SYSTEM?"
				                                                                      }.ShowDialog(this);
			
			if (DialogResult.Yes == result) {
				bool bApply = false;
				// Adds one progress element for each changed group, in the same order as the
				// CompletedElement calls below.
				Progress progress = new Progress();
				progress.StartPosition = FormStartPosition.CenterScreen;
				if (modifiedDatabase) {progress.AddElement("UPDATING DATABASE");}
				if (modifiedDataFile) {progress.AddElement("UPDATING RADAR CONFIGURATION");}
				if (modifiedSave) {progress.AddElement("UPDATING SAVE CHANGES");}
                if (modifiedStrokeSave) { progress.AddElement("UPDATING STROKE FILE"); }
                if (modifiedStrokeHeader) { progress.AddElement("UPDATING STROKE FILE COLUMN NAMES"); }
				progress.Show();
				// All of the work runs on the UI thread; DoEvents after each step lets the
				// progress window repaint.
				Application.DoEvents();

				// The database path is adopted only if the file can be opened, or created when it
				// is missing. On failure the stored path is left as it was, and this group does
				// not set bApply.
				if (modifiedDatabase) {
					bool success = true;
					string message = string.Empty;

                    FileInfo fileInfo = new FileInfo(txtDatabasePath.Text);
                    // For an existing file, a connect followed by a disconnect serves as the test
                    // that it can be opened.
                    if (fileInfo.Exists) {
                        try {
                            GALVOTIX.Data.SQLCE.ConnectionManager connectionManager = GALVOTIX.Data.SQLCE.ConnectionManager.Instance;
                            connectionManager.Connect(txtDatabasePath.Text);
                            connectionManager.Disconnect();
                        }
                        catch (Exception ex) {
                            success = false;
                            message = ex.Message;
                        }
                    }
                    else {
                        try {
                            // A missing database is made from the schema, empty.
                            GALVOTIX.Data.Synch.DataBaseHelper.CreateDatabase(txtDatabasePath.Text);
                        }
                        catch (Exception ex) {
                            success = false;
                            message = ex.Message;
                        }
                    }

					// The stroke manager is cleared before the path and connection string switch,
					// so no strokes loaded from the old database stay in memory.
					if (success) {
                        GALVOTIX.Data.StrokeManager.Instance.Clear();
						SyvaTroClientHelper.Instance.DataBaseFilePath = txtDatabasePath.Text;
						GALVOTIX.Data.SQLCE.ConnectionManager.Instance.SetConnectionStringFromPath(txtDatabasePath.Text);
						bApply = true;
					} else {
						// TopMost is switched off around the error box so it is not covered by the
						// progress window, then switched back on.
						progress.TopMost = false;
						MsgBox.ShowMessage(message, MsgType.ERROR, MsgButton.BUG_CLOSE, this);
						progress.TopMost = true;
					}

					// Called on failure as well, so the number of completed elements matches the
					// number added.
					progress.CompletedElement();
					Application.DoEvents();
				}

				// The radar configuration persists itself, and then the stroke manager is told to
				// pick up the new values.
				if (modifiedDataFile) {
                    context.RadarConfiguration.SaveDataFiles = chkDataFile.Checked;
                    context.RadarConfiguration.ExportXmlFiles = chkXMLDataFile.Checked;
                    context.RadarConfiguration.DataFileDirectory = txtDataFilePath.Text;
                    context.RadarConfiguration.PersistSettings();
                    strokeManager.UpdateRadarConfiguration();
					bApply = true;
					progress.CompletedElement();
					Application.DoEvents();
				}

				// This and the two stroke-file groups only change values in the context; they
				// reach storage through PersistSettings in the bApply block.
				if (modifiedSave) {
					context.SaveChanges = chkSaveChanges.Checked;
					bApply = true;
					progress.CompletedElement();
					Application.DoEvents();
				}

                if (modifiedStrokeSave) {
                    context.StrokeFileSave = chkStrokeFileSave.Checked;
                    bApply = true;
                    progress.CompletedElement();
                    Application.DoEvents();
                }

                if (modifiedStrokeHeader) {
                    context.StrokeFileHeader = chkSaveColumnNames.Checked;
                    bApply = true;
                    progress.CompletedElement();
                    Application.DoEvents();
                }
                
                // The logo is saved by rendering the whole panel to a bitmap of the panel's size.
                // It adds no progress element and does not set bApply.
                if (bLogoUpdated) {
                    Bitmap backgroundImage = new Bitmap(panelPicture.Width, panelPicture.Height);
                    panelPicture.DrawToBitmap(backgroundImage, panelPicture.ClientRectangle);
                    MemoryStream msPng = new MemoryStream();
                    backgroundImage.Save(msPng, ImageFormat.Png);
                    // The PNG stream is rewound so that EncryptStream reads it from the first
                    // byte.
                    msPng.Seek(0, SeekOrigin.Begin);

                    string strogoPath = "Reports\\CompanyLogo.png.ief";
                    FileStream fs = ApplicationInstanceManager.WorkingStreamFromApplication(strogoPath);
                    // The target stream is set back to its start before EncryptStream writes into
                    // it.
                    fs.Seek(0, SeekOrigin.Begin);
                    FileManager.EncryptStream(msPng, fs);
                    fs.Close();
                    fs.Dispose();

                    msPng.Close();
                    msPng.Dispose();

                    bLogoUpdated = false;
                }

				// Added after the window is already shown, so this step shows up only when at
				// least one settings group was applied.
				if (bApply) {
					progress.AddElement("UPDATING SETTINGS");			   
					context.PersistSettings();
                    BackgroundForm.SaveTMOProperties();
					context.UserManager.SaveUserSettingsGolf();
					context.UserManager.SaveUserSettingsBaseball();
					strokeManager.Persist();
					progress.CompletedElement();
					Application.DoEvents();
				}

                // Runs after every Yes, including when only the logo changed or the database test
                // failed.
                context.SetDefaultProperties();
                context.IsOffline = false;

				progress.Close();
			}

			return result;
		}

        /// <summary>
        /// Only the text box changes here; the new database is checked and adopted later, by
        /// GetCtrls. Path text that FileInfo rejects ends in the catch block, which logs the error
        /// and shows a message.
        /// </summary>
        private void btnBrowseDatabase_Click(object sender, EventArgs e) {
            openFileDialog1.Filter = "Database files (*.sdf)|*.sdf|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 0;
            openFileDialog1.RestoreDirectory = true;
            try {
                // The initial directory is given the path text itself, which may be a file path
                // and not a folder.
                openFileDialog1.InitialDirectory = txtDatabasePath.Text;
                openFileDialog1.FileName = new FileInfo(txtDatabasePath.Text).FullName;
                if (DialogResult.OK == openFileDialog1.ShowDialog(this)) {
                    txtDatabasePath.Text = openFileDialog1.FileName;
                    UpdateOverview();
                }
            }
            catch (Exception exception) {
                ErrorManager.LogError(BaseForm.log, "btnBrowseDatabase_Click", exception);
                MsgBox message = new MsgBox(MsgType.ERROR, MsgButton.BUG_CLOSE);
                message.Message = "Error Opening File." + Environment.NewLine + "[" + exception.Message + "]" +
                                  Environment.NewLine + "See log file for detailed information";
                message.ShowDialog(this);
                message.Close();
            }
        }

        /// <summary>
        /// Fills txtDatabase31Path, which GetCtrls does not compare, so choosing a file here does
        /// not by itself trigger the close prompt.
        /// </summary>
        private void btnBrowseDatabase31_Click(object sender, EventArgs e) {
            openFileDialog1.Filter = "Database file (galvotix.db)|*.db|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 0;
            openFileDialog1.RestoreDirectory = true;
            try {
                openFileDialog1.InitialDirectory = txtDatabase31Path.Text;
                // The dialog always opens with this fixed file name, whatever path the text box
                // holds.
                openFileDialog1.FileName = "galvotix.db";
                if (DialogResult.OK == openFileDialog1.ShowDialog(this)) {
                    txtDatabase31Path.Text = openFileDialog1.FileName;
                    UpdateOverview();
                }
            }
            catch (Exception exception) {
                ErrorManager.LogError(BaseForm.log, "btnBrowseDatabase31_Click", exception);
                MsgBox message = new MsgBox(MsgType.ERROR, MsgButton.BUG_CLOSE);
                message.Message = "Error Opening File." + Environment.NewLine + "[" + exception.Message + "]" +
                                  Environment.NewLine + "See log file for detailed information";
                message.ShowDialog(this);
                message.Close();
            }
        }

        /// <summary>
        /// Reverts the path box to the stored database path, so GetCtrls no longer sees a database
        /// change.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) {
            txtDatabasePath.Text = SyvaTroClientHelper.Instance.DataBaseFilePath;
        }

        private void btnBackDB_Click(object sender, EventArgs e) {
            CloseApp();
        }
        private void btnCancel_Click(object sender, EventArgs e) {
            CancelApp();
        }

        private void btnBackDataFile_Click(object sender, EventArgs e) {
            CloseApp();
        }

        /// <summary>
        /// The buffered-bug choice is persisted before CloseApp, so it is kept even if the user
        /// cancels the close prompt.
        /// </summary>
        private void btnBackDiagnostic_Click(object sender, EventArgs e) {
            context.BufferedBugsCBValue = chkBufferedBugs.Checked;
            context.PersistDiagnoseSettings();
            CloseApp();
        }

        /// <summary>
        /// Works in two passes over the same three files: first each one is copied to a new backup
        /// name, then the default copy is written over it. An exception in the backup pass stops
        /// the method before any file is overwritten.
        /// </summary>
        private void btnRestorePlayerClubBall_Click(object sender, EventArgs e) {
            System.Windows.Forms.Cursor previousCursor = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            bool SomeError = false;

            try {
                // Restore targets are built from the context working folder. Backup sources come
                // from WorkingFilePathFromApplication.
                string strPath = Context.Instance.WorkingFolder + @"\Users\SYVATRO\";
                string[] filenames = { "balllist.xml.ief", "clublist.xml.ief", "playerlist.xml.ief" };
                string sfilePath, bakfilePath;
                foreach (string fileName in filenames) {
                    sfilePath = ApplicationInstanceManager.WorkingFilePathFromApplication(@"Users\SYVATRO\" + fileName);
                    // A counter keeps backup names unique, so an earlier backup is not
                    // overwritten.
                    bakfilePath = FileManager.GetUniqueFileNameUsingCounter(sfilePath, ".bak");
                    ErrorManager.LogDebug(BaseForm.log, "btnRestorePlayerClubBall_Click", "COPY: " + sfilePath + " -> " + bakfilePath);
                    File.Copy(sfilePath, bakfilePath, true);
                }

                string sDfilePath, sfilePathR;
                foreach (string fileName in filenames) {
                    // Each default file has the same name as its target with "default." in front.
                    sDfilePath = ApplicationInstanceManager.WorkingFilePathFromApplication(@"Users\SYVATRO\default." + fileName);
                    sfilePathR = strPath + fileName;
                    ErrorManager.LogDebug(BaseForm.log, "btnRestorePlayerClubBall_Click", "COPY: " + sDfilePath + " -> " + sfilePathR);
                    File.Copy(sDfilePath, sfilePathR, true);
                }

                // SaveChanges is set true only around this PersistSettings call and is left false
                // afterwards, whatever its value was before.
                context.SaveChanges = true;
                // Unit settings are reset to a fixed set: Celsius, degrees, RPM, meters per
                // second, yards and inches of mercury.
                context.Temperature = UnitMetrics.DEGREES_CELSIUS;
                context.Angle = UnitMetrics.DEGREES;
                context.Rotation = UnitMetrics.RPM;
                context.Velocity = UnitMetrics.METERS_PER_SEC;
                context.Distance = UnitMetrics.YARDS;
                context.Pressure = UnitMetrics.INCHES_OF_HG;
                context.PersistSettings();
                context.SaveChanges = false;
                context.SetDefaultProperties();
            }
            catch (Exception exception) {
                SomeError = true;
                ErrorManager.LogError(BaseForm.log, "btnRestorePlayerClubBall_Click", exception);
                MsgBox.ShowMessage(exception.Message, MsgType.ERROR, MsgButton.BUG_CLOSE, this);
            }

            // The cursor is restored after success and failure alike; the success message appears
            // only when no exception was caught.
            this.Cursor = previousCursor;
            if (!SomeError) {
                MsgBox.ShowMessage("SUCCESSFULLY RESTORED FILES.", MsgType.INFO, MsgButton.OK, this);
            }
        }
    }
}
