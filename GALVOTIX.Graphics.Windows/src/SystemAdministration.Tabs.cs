/*
 * Handles the system administration form's tab pages. Each tab's Enter handler fills its controls
 * from the shared context, a singleton or files under the working folder, and the Back buttons
 * call CloseApp, with the audio tab applying its settings first and the unit tab offering to save.
 * The update check parses an XML reply, compares versions and starts an external updater on a
 * worker thread through a static path field. License updates subscribe to LicenseManager events,
 * pump messages until the update ends, marshal the callbacks to the UI thread with Invoke, and
 * then detach. The diagnostic tab decrypts the buffered bug store to decide whether its contents
 * can be deleted.
 */
#region 

using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using GALVOTIX.Data;
using GALVOTIX.Data.Synch;
using GALVOTIX.Data.Storage;
using GALVOTIX.Graphics.Controls;
using System.Xml;
using System.Threading;




#endregion

namespace GALVOTIX.Graphics.Windows {
	/// <summary>
	/// Form for System administration
	/// </summary>
	public partial class SystemAdministration : BaseForm {

		/// <summary>
		/// back button for the update tab page
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnBackUpdate_Click(object sender, EventArgs e) {
			CloseApp();
		}

		/// <summary>
		/// check for updates button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCheckForUpdates_Click(object sender, EventArgs e) {
			// A failed check shows the reply's message in the version label and stops before any
			// XML parsing.
			UpdateResponse response = UpdateResponse.CheckForUpdates("http://download.vendor.example/Updates/SyvaTroGolf/");
			if (!response.OK) {
				lblLatestVersion.Text = response.ResponseMessage;
				return;
			}

			string sLatestVersion;
			string sProductDesc;
			XmlDocument xmlDoc = new XmlDocument();

			// If the reply is not valid XML or lacks the expected nodes, the raw reply text is
			// shown instead and the error is logged.
			try {
				xmlDoc.LoadXml(response.ResponseMessage);
				sLatestVersion = XMLManager.GetInnerText(xmlDoc, "/ProductVersion/TMVersion/.");
				sProductDesc = XMLManager.GetInnerText(xmlDoc, "/ProductVersion/ProductDescription/.");
			} catch (Exception ex) {
				ErrorManager.LogError(log, "btnCheckForUpdates_Click.LoadXML", ex);
				lblLatestVersion.Text = response.ResponseMessage;
				return;
			}

			lblLatestVersion.Text = sProductDesc;
			string sCurrentVersion = context.ApplicationVersion;
			Version currentVersion = VersionInfo.GetVersionFromString(sCurrentVersion);
			Version latestVersion = VersionInfo.GetVersionFromString(sLatestVersion);

			if (latestVersion > currentVersion) {
				MsgBox.ShowMessage("THERE IS A NEW UPDATE FOR SYVATRO GOLF 4.0 !", "UPDATE", this);

				//get the path to the updater module, it resides in the same folder as the executable
				ProcessModule module = Process.GetCurrentProcess().MainModule;
				if (module != null) {
					int index = module.FileName.LastIndexOf('\\');
					if (index > 0)
						updaterModulePath = module.FileName.Substring(0, index);
					updaterModulePath += "\\updater.exe";
				}

				// CheckForUpdates is static, so it reaches the path only through the static
				// updaterModulePath field, which must be set before the thread starts.
				Thread checkForUpdates = new Thread(new ThreadStart(CheckForUpdates));
				checkForUpdates.Start();
			} else {
				MsgBox.ShowMessage("YOU HAVE THE LATEST VERSION.", "UPDATE", this);
			}
		}


		/// <summary>
		/// check for the upates
		/// </summary>
		private static void CheckForUpdates() {
			// Launching is skipped silently when no updater exists at the computed path. Close
			// releases this component's handle to the started process without waiting for it or
			// ending it.
			if (File.Exists(updaterModulePath)) {
				Process process = System.Diagnostics.Process.Start(updaterModulePath, "/checknow");
				if (process != null)
					process.Close();
			}
		}

		/// <summary>
		/// event handler if save changes checkbox was changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkSaveChanges_checkChanged(object sender, EventArgs e) {
			UpdateOverview();
		}

		#region Close Button Clicks

		/// <summary>
		/// The product and DLL version fields are appended as query parameters. Any failure to
		/// start the browser, such as no registered handler, is swallowed.
		/// </summary>
		private void btnOpenWebSite_Click(object sender, EventArgs e) {
			try {
				System.Diagnostics.Process.Start("http://www.vendor.example/pdts/?p=tm3&v=" + sProductVersion + "&dv=" + sDLLVersion);
			} catch (Exception) { }
		}

		private void btnSyvaTroGolfCom_Click(object sender, EventArgs e) {
			try {
				System.Diagnostics.Process.Start("http://www.golfproduct.example/?p=tm3&v=" + sProductVersion + "&dv=" + sDLLVersion);
			} catch (Exception) { }
		}

		#endregion


		/// <summary>
		/// event handler if datafile checkbox was changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkStrokeFileSave_checkChanged(object sender, EventArgs e) {
			UpdateOverview();
			// Saving column names only has meaning when stroke files are saved, so its checkbox
			// follows the stroke-file checkbox.
			chkSaveColumnNames.Enabled = chkStrokeFileSave.Checked;
		}


		/// <summary>
		/// event handler if datafile checkbox was changed
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void chkDataFile_checkChanged_1(object sender, EventArgs e) {
			UpdateOverview();
		}

		/// <summary>
		/// system information tab page is updated when selecting the tab page
		/// </summary>
		private void UpdateSystemInformation() {
			// The wait cursor and the collected text are restored or written in the finally block,
			// so an exception part way through still shows every line gathered up to that point.
			Cursor oldCursor = this.Cursor;
			this.Cursor = Cursors.WaitCursor;
			StringBuilder sysInformation = new StringBuilder();
			try {
				// The text box is reassigned after each append so the lines appear one by one as
				// they are gathered.
				sysInformation.AppendLine("OS: " + System.Environment.OSVersion.VersionString);
				txtSystemInformation.InitialText = sysInformation.ToString();
				
				sysInformation.AppendLine("DOMAIN NAME: " + System.Environment.UserDomainName);
				txtSystemInformation.InitialText = sysInformation.ToString();

				sysInformation.AppendLine("COMPUTER NAME: " + System.Environment.MachineName);
				txtSystemInformation.InitialText = sysInformation.ToString();

				sysInformation.AppendLine("USER NAME: " + System.Environment.UserName);
				txtSystemInformation.InitialText = sysInformation.ToString();
				
				sysInformation.AppendLine("PROCESSORS: " + System.Environment.ProcessorCount);
				txtSystemInformation.InitialText = sysInformation.ToString();
				// Machine-level environment variables are read, and this lookup has its own try so
				// a failure here does not stop the memory and drive lines.
				IDictionary ide = Environment.GetEnvironmentVariables(EnvironmentVariableTarget.Machine);
                try
                {
                    if (ide.Contains("PROCESSOR_IDENTIFIER"))
                    {
                        sysInformation.AppendLine("PROCESSOR_IDENTIFIER: " + ide["PROCESSOR_IDENTIFIER"]);
                        txtSystemInformation.InitialText = sysInformation.ToString();
                    }
                }
                catch (Exception) { }
                // Repaints and pumps messages so the lines gathered so far are visible before the
                // slower performance counter and drive queries run.
                Refresh();
                Application.DoEvents();

                PerformanceCounter ramCounter = new PerformanceCounter("Memory", "Available Mbytes");
				// Working set is in bytes and divided by 1000000 with integer division. For
				// example, 152,345,678 bytes shows as 152MB. The counter's raw value is printed as
				// the available megabytes.
				sysInformation.AppendLine("PROCESS MEMORY: " + (System.Environment.WorkingSet / 1000000) + "MB (Available: " + ramCounter.RawValue + "MB)");
				txtSystemInformation.InitialText = sysInformation.ToString();

				string[] drives = Environment.GetLogicalDrives();
				foreach (string drive in drives) {
					System.IO.DriveInfo di = new System.IO.DriveInfo(drive);

					// Only ready fixed drives are listed, so removable, network and not-ready
					// drives are skipped. Not-ready drives would otherwise throw when their sizes
					// are read.
					if (di.IsReady && di.DriveType == System.IO.DriveType.Fixed) {
						// Bytes are divided by 10^9 for decimal gigabytes and formatted with
						// "#.0". For example, 250,059,350,016 bytes prints as 250.1, and a value
						// under 1 such as 0.5 prints as ".5".
						double freeSpace = di.TotalFreeSpace / 1000000000.0;
						double totSpace = di.TotalSize / 1000000000.0;
						sysInformation.AppendLine("HD: " + di.Name + " [" + di.VolumeLabel + "] (" + freeSpace.ToString("#.0") + "GB free of " + totSpace.ToString("#.0") + "GB)");
					}
				}
			} catch (Exception) {} finally {
				txtSystemInformation.InitialText = sysInformation.ToString();
				this.Cursor = oldCursor;
			}
		}

		/// <summary>
		/// event handler when clicking on the system tabpage
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tabPage_System_Enter(object sender, EventArgs e) {
			// System information is gathered again each time the tab is entered, so memory and
			// disk figures are current.
			UpdateSystemInformation();
		}

		/// <summary>
		/// event handler when clicking on the tabpage: report
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tabPage_Report_Enter(object sender, EventArgs e) {
			// load logo
			if (!bLogoLoaded) {
				// The logo is loaded only on the first visit, guarded by bLogoLoaded, and later
				// visits keep whatever image the panel holds.
				string filePath = ApplicationInstanceManager.WorkingFilePathFromApplication("Reports\\CompanyLogo.png.ief");
				System.IO.Stream stream = FileManager.LoadFileAsStream(filePath, true);
				Image srcImg = Image.FromStream(stream);
				// GDI+ needs the source stream for the lifetime of an image made from it. Copying
				// into a new Bitmap lets the source image and the stream be disposed while the
				// panel keeps a separate copy.
				Image img = new Bitmap(srcImg);
				srcImg.Dispose();
				panelPicture.BackgroundImage = img;
				panelPicture.BackgroundImageLayout = ImageLayout.Stretch;
				stream.Close();
				stream.Dispose();
				bLogoLoaded = true;
			}

		}

		private void tabPage_Database_Click(object sender, EventArgs e) {

		}

		/// <summary>
		/// to select a logo
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cmdBrowseLogo_Click(object sender, EventArgs e) {
			// The dialog opens in the Reports folder of the working folder with logo.png
			// suggested, and filters on PNG by default.
			openFileDialog1.Filter = "Logo files (*.png)|*.png|All files (*.*)|*.*";
			openFileDialog1.FilterIndex = 1;
			openFileDialog1.RestoreDirectory = true;
			openFileDialog1.InitialDirectory = GALVOTIX.Data.Context.Instance.WorkingFolder + "\\Reports";
			openFileDialog1.FileName = GALVOTIX.Data.Context.Instance.WorkingFolder + "\\Reports\\logo.png";
			if (DialogResult.OK == openFileDialog1.ShowDialog(this)) {
				ImageLayout imageLayout = ImageLayout.Center;
				try {
					// Make sure the image don't get locked in file system
					Image img = Image.FromFile(openFileDialog1.FileName);
					// Image.FromFile keeps the file locked until the image is disposed. Drawing it
					// onto a new bitmap of the same size lets the original be disposed at once, so
					// the chosen file stays free.
					Bitmap bmp = new Bitmap(img);
					Bitmap newBmp = new Bitmap(img.Width, img.Height);
					System.Drawing.Graphics graf = System.Drawing.Graphics.FromImage(newBmp);
					graf.DrawImage(bmp, new Point(0, 0));
					graf.Dispose();
					img.Dispose();

					 // Check if the loaded image has the same size as the picture panel
					if (newBmp.Size != panelPicture.Size) {
						MsgBox msgBox = new MsgBox(MsgType.WARNING, MsgButton.OK);
						msgBox.Message = "The image that you have selected should have the following size:" + Environment.NewLine + Environment.NewLine + "     Width: " + panelPicture.Width + "    x    Height: " + panelPicture.Height + Environment.NewLine + Environment.NewLine + "The quality of the Image might not be as desired!";
						msgBox.ShowDialog(this);
						msgBox.MsgType = MsgType.INFO;
						msgBox.MsgButton = MsgButton.YES | MsgButton.NO;
						msgBox.Message = "Do you want to stretch the image to fit?";
						if (DialogResult.Yes == msgBox.ShowDialog(this)) {
							imageLayout = ImageLayout.Stretch;
						}
					}

					panelPicture.BackgroundImage = newBmp;
					panelPicture.BackgroundImageLayout = imageLayout;
					// Marks the logo as changed. The panel image is set even when the size
					// differs, and any load failure is swallowed, leaving the panel and flag as
					// they were.
					bLogoUpdated = true;
				} catch (Exception) { 
				}
			}
		}

		private void btnBackReport_Click(object sender, EventArgs e) {
			CloseApp();
		}

		private void btnBackSystem_Click(object sender, EventArgs e) {
			CloseApp();
		}

		private void btnBackAudio_Click(object sender, EventArgs e) {
			// The audio tab applies its settings through setAudio before closing. The other Back
			// buttons close without saving anything.
			setAudio();
			CloseApp();
		}

		#region Log

		/// <summary>
		/// event handler for log tabpage
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tabPage_Log_Enter(object sender, EventArgs e) {
			try {
				// Log files are found by name pattern in the instance's Log folder. The FileInfo
				// arrays stay in the same order as the combo box items, which the open and
				// selection handlers rely on when they index by SelectedIndex.
				DirectoryInfo di = new DirectoryInfo(GALVOTIX.Data.ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\Log\\");
				ballTrackFileInfo = di.GetFiles("*balltrack*.log");
				List<string> ballTrackFileList = new List<string>();
				foreach (FileInfo fi in ballTrackFileInfo) {
					ballTrackFileList.Add(fi.Name);
				}

				cbBallTrack.Items.Clear();
				for (int i = 0; i < ballTrackFileList.Count; i++) {
					cbBallTrack.Items.Add(ballTrackFileList[i]);
				}

				sensorFileInfo = di.GetFiles("*sensor*.log");
				ballTrackFileList = new List<string>();
				foreach (FileInfo fi in sensorFileInfo) {
					ballTrackFileList.Add(fi.Name);
				}

				cbSensor.Items.Clear();
				for (int i = 0; i < ballTrackFileList.Count; i++) {
					cbSensor.Items.Add(ballTrackFileList[i]);
				}

				// When files exist, the first one in each list is selected and its tail is shown.
				// An empty folder leaves both combo boxes and text boxes empty.
				if (cbBallTrack.Items.Count != 0) {
					cbBallTrack.SelectedIndex = 0;
					UpdateLogTextBoxes(ballTrackFileInfo[0], txtBallTrackLog);
				}

				if (cbSensor.Items.Count != 0) {
					cbSensor.SelectedIndex = 0;
					UpdateLogTextBoxes(sensorFileInfo[0], txtSensorLog);
				}
			} catch (Exception ex) {
				ErrorManager.LogError(log, "tabPage_Log_Enter", ex);
			}
		}

		/// <summary>
		/// event handler for ball track open button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnBallTrackOpen_Click(object sender, EventArgs e) {
			// SelectedIndex indexes straight into the FileInfo array loaded on tab entry, so the
			// combo items must not be changed without reloading the array.
			if (cbBallTrack.Items.Count != 0) {
				int index = cbBallTrack.SelectedIndex;
				OpenLogFile(ballTrackFileInfo[index].FullName);
			}
		}


		/// <summary>
		/// event handler for sensor open button
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSensorOpen_Click(object sender, EventArgs e) {
			if (cbSensor.Items.Count != 0) {
				int index = cbSensor.SelectedIndex;
				OpenLogFile(sensorFileInfo[index].FullName);
			}
		}


		/// <summary>
		/// event handler for ball track combo box
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbBallTrack_SelectionChangeCommitted(object sender, EventArgs e) {
			UpdateLogTextBoxes(ballTrackFileInfo[cbBallTrack.SelectedIndex], txtBallTrackLog);
		}


		/// <summary>
		/// event handler for sensor combo box
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cbSensor_SelectionChangeCommitted(object sender, EventArgs e) {
			UpdateLogTextBoxes(sensorFileInfo[cbSensor.SelectedIndex], txtSensorLog);
		}


		/// <summary>
		/// open the log file
		/// </summary>
		/// <param name="FileName">input: filename</param>
		private void OpenLogFile(string FileName) {
			try {
				// Failures to open the file are shown to the user as a warning rather than logged.
				FileManager.OpenLogFile(FileName, log, this);
			} catch (Exception ex) {
				MsgBox.ShowMessage(ex.Message, MsgType.WARNING, MsgButton.OK, this);
			}
		}

		/// <summary>
		/// updates the log text boxes
		/// </summary>
		/// <param name="fileInformation">input: fileInformation contains information about the file</param>
		/// <param name="ISGtextBox">input: ISGtextbox to display the log file</param>
		private static void UpdateLogTextBoxes(FileInfo fileInformation, GALVOTIX.Graphics.Controls.TextBox ISGtextBox) {
			ISGtextBox.InitialText = string.Empty;
			try {
				List<string> lines = new List<string>();
				// The log is copied to a "Copy"-prefixed file in the same folder, overwriting an
				// earlier copy, and the reader works on that copy. The copy is deleted after
				// reading.
				string filenameCopy = fileInformation.DirectoryName + "\\Copy" + fileInformation.Name;
				File.Copy(fileInformation.FullName, filenameCopy, true);

				StreamReader sr = new StreamReader(filenameCopy);
				while (!sr.EndOfStream) {
					lines.Add(sr.ReadLine() + Environment.NewLine);
				}

				// Only the last 12 lines are shown. For example, a 30-line file shows lines at
				// indexes 18 through 29, and a file with fewer than 12 lines is shown whole.
				if (lines.Count < 12) {
					foreach (string line in lines) {
						ISGtextBox.InitialText += line;
					}
				} else {
					for (int i = lines.Count - 12; i < lines.Count; i++)
						ISGtextBox.InitialText += lines[i];
				}
				sr.Close();

				File.Delete(filenameCopy);
			} catch (Exception ex) {
				ErrorManager.LogError(log, "UpdateBallTrackLogTextBox", ex);
			}
		}
		#endregion

		#region Unit Configuration

		/// <summary>
		/// Event handler for the metric/imperial tab page
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tabPage_Unit_Enter(object sender, EventArgs e) {
			// All unit radio buttons are cleared first, then each group is set from the context,
			// so the control reflects the stored settings rather than earlier unsaved choices.
			unitSetup1.rbVelocityUncheck();
			unitSetup1.rbDistanceUncheck();
			unitSetup1.rbTemperatureUncheck();
			unitSetup1.rbPressureUncheck();
			unitSetup1.QuickChangeUnit = context.QuickUnitChangeEnable;

			UnitMetrics unit = context.Distance;
			unitSetup1.distanceActualUnit(unit);
			unit = context.Velocity;
			unitSetup1.velocityActualUnit(unit);
			unit = context.Temperature;
			unitSetup1.tempratureActualUnit(unit);
			unit = context.Pressure;
			unitSetup1.pressureActualUnit(unit);
		}


		/// <summary>
		/// event handler for the back button for metric/imperial
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnBackUnit_Click(object sender, EventArgs e) {
			MsgBox msgbox = new MsgBox(MsgType.INFO, MsgButton.YES_NO_CANCEL);
			msgbox.Message = "DO YOU WANT TO UPDATE CHANGES TO UNIT SETTING?";
			// Yes saves and closes, No closes without saving, and Cancel leaves the form open on
			// this tab.
			DialogResult dr = msgbox.ShowDialog(this);
			if (DialogResult.Yes == dr) {
				SaveUnitSettings();
				CloseApp();
			} else if (DialogResult.No == dr) {
				CloseApp();
			} else {
				msgbox.Close();
			}
		}
		#endregion

		private void SaveUnitSettings() {
			// The quick-change flag has its own notification, raised only when the flag actually
			// changes.
			if (context.QuickUnitChangeEnable != unitSetup1.QuickChangeUnit) {
				context.QuickUnitChangeEnable = unitSetup1.QuickChangeUnit;
				context.NotifyQuickUnitChangeEnable();
			}

			// Any number of changed units are collected into one NotifyUnitChanged call. For
			// example, changing distance and temperature together raises a single notification,
			// and no changes raise none.
			bool bChanged = false;

			if(context.Distance != unitSetup1.GetCurrentDistanceUnit()) {
				context.Distance = unitSetup1.GetCurrentDistanceUnit();
				bChanged = true;
			}

			if(context.Velocity != unitSetup1.GetCurrentVelocityUnit()) {
				context.Velocity = unitSetup1.GetCurrentVelocityUnit();
				bChanged = true;
			}

			if(context.Temperature != unitSetup1.GetCurrentTemperatureUnit()) {
				context.Temperature = unitSetup1.GetCurrentTemperatureUnit();
				bChanged = true;
			}

			if(context.Pressure != unitSetup1.GetCurrentPressureUnit()) {
				context.Pressure = unitSetup1.GetCurrentPressureUnit();
				bChanged = true;
			}

			if(bChanged) {
				context.NotifyUnitChanged();
			}
		}

		#region Online / On Demand 
		private void tabPage_Online_Enter(object sender, EventArgs e) {
			SyvaTroClientHelper helper = SyvaTroClientHelper.Instance;

			// Shows the host name held by the client helper singleton.
			lbHostName.TextValue = helper.HostName;
		}

		private void btnBackOnline_Click(object sender, EventArgs e) {
			CloseApp();
		}

		private void btnConfigure_Click(object sender, EventArgs e) {
			// Only Yes starts configuring the subscription with the client helper's connection
			// string; No and Cancel do nothing.
			if (new MsgBox(MsgType.WARNING, MsgButton.YES_NO_CANCEL) { Message = "Configuring the subscription will cause all data to be lost. Are you sure you want to continue?" }.ShowDialog(this) == DialogResult.Yes) {
				GALVOTIX.Data.Synch.SyncHelper.Instance.ConfigureSubscription(SyvaTroClientHelper.Instance.ConnectionString);
			}
		}
		#endregion

		#region License

		/// <summary>
		/// event handler for the license tab page
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tabPage_License_Enter(object sender, EventArgs e) {
			UpdateLicenceInfo();
		}


		/// <summary>
		/// updates the displayed license info
		/// </summary>
		private void UpdateLicenceInfo() {
			// While an update holds licenseManager this refresh is skipped. UpdateLicense clears
			// the field in its finally block before calling here, so the display refreshes once
			// the update has ended.
			if (licenseManager != null) return;
			GALVOTIX.Data.LicenseManager license = GALVOTIX.Data.LicenseManager.Instance;
			txtLicenseInfo2.InitialText = license.ToString();
			ErrorManager.LogInfo(log, "UpdateLicenseInfo", txtLicenseInfo2.InitialText);
			lblUpdateAvailable.Visible = license.UpdateAvailable;
			btnUpdateFromInternet.Visible = true;
			btnUpdateLicenseFromFile.Visible = true;
		}

		private void UpdateLicense(bool fromFile) {
			try {
				txtLicenseInfo.InitialText = "";

				// Event handlers are attached only when no instance is held, so repeated clicks
				// during one update do not subscribe twice.
				if (licenseManager == null) {
					licenseManager = LicenseManager.Instance;
					licenseManager.OnCredentialsNeeded += new EventHandler<LicenseManager.CredentialsNeededEventArgs>(licenseManager_OnCredentialsNeeded);
					licenseManager.OnUpdateComplete += new EventHandler(licenseManager_OnUpdateComplete);
					licenseManager.OnUpdateFailed += new EventHandler<LicenseManager.LicenseUdpateFailedEventArgs>(licenseManager_OnUpdateFailed);
				}

				// The flag is reset on every call so an earlier file choice is not reused. If the
				// file dialog is cancelled, the update runs with UpdateFromFile false.
				licenseManager.UpdateFromFile = false;

				if (fromFile) {			// its from file
					openFileDialog1.DefaultExt = ".tmu";
					openFileDialog1.Filter = "SyvaTro Update Files|.tmu";
					openFileDialog1.Multiselect = false;
					openFileDialog1.RestoreDirectory = true;
					openFileDialog1.Title = "Open SyvaTro Update File";
					openFileDialog1.FileName = System.IO.Path.Combine(context.WorkingFolder, "license_update.tmu");
					DialogResult result = openFileDialog1.ShowDialog(this);
					if (DialogResult.OK == result) {
						licenseManager.UpdateFromFile = true;
						licenseManager.UpdateFilePath = openFileDialog1.FileName;
					}
				}
				Progress progress = new Progress();
				progress.AddElement("Updating License");
				Application.DoEvents();
				progress.Show();

				// The buttons stay disabled while the loop pumps messages until the manager
				// reports it is no longer updating or is aborting. The pumping keeps the form
				// responsive and lets the handlers' Invoke calls run.
				try {
					btnUpdateFromInternet.Enabled = false;
					btnUpdateLicenseFromFile.Enabled = false;

					licenseManager.UpdateLicense();

					while (licenseManager.IsUpdating && !licenseManager.IsAborting)
						Application.DoEvents();
				} catch (Exception ex) {
					ErrorManager.LogError(log, "btnLicenseUpdate_Click", ex);
				}

				progress.CompletedElement();
				progress.Close();
			} catch (Exception ex) {
				ErrorManager.LogError(log, "btnLicenseUpdate_Click", ex);
			} finally {
				// Detaching in finally means the handlers are removed and the field cleared even
				// when the update throws, which also lets UpdateLicenceInfo run below.
				KillLicenseManagerInstance();
				
			}

			UpdateLicenceInfo();
			btnUpdateFromInternet.Enabled = true;
			btnUpdateLicenseFromFile.Enabled = true;
		}

		/// <summary>
		/// event handler for the license update button
		/// </summary>
		/// <param name="sender">Object that sends the event</param>
		/// <param name="e">Arguments</param>
		private void btnLicenseUpdate_Click(object sender, EventArgs e) {
			UpdateLicense(false);
		}

		/// <summary>
		/// event handler for the license update button
		/// </summary>
		/// <param name="sender">Object that sends the event</param>
		/// <param name="e">Arguments</param>
		private void btnUpdateLicenseFromFile_Click(object sender, EventArgs e) {
			UpdateLicense(true);
		}

		private void KillLicenseManagerInstance() {
			if (licenseManager != null) {
				// Removing works with new delegate objects because delegates compare equal when
				// they share the same target and method.
				licenseManager.OnCredentialsNeeded -= new EventHandler<LicenseManager.CredentialsNeededEventArgs>(licenseManager_OnCredentialsNeeded);
				licenseManager.OnUpdateComplete -= new EventHandler(licenseManager_OnUpdateComplete);
				licenseManager.OnUpdateFailed -= new EventHandler<LicenseManager.LicenseUdpateFailedEventArgs>(licenseManager_OnUpdateFailed);
				licenseManager = null;
			}
		}

		private void licenseManager_OnUpdateFailed(object sender, LicenseManager.LicenseUdpateFailedEventArgs e) {
			// The message is copied into a new args object that the delegate closes over before it
			// is marshalled to the UI thread.
			LicenseManager.LicenseUdpateFailedEventArgs udpateEventArgs = new LicenseManager.LicenseUdpateFailedEventArgs(e.Message);

			this.Invoke(new MethodInvoker(delegate {
				MsgBox.ShowMessage(string.Format("LICENSE UPDATE FAILED:\n\n{0}", udpateEventArgs.Message), MsgType.ERROR, MsgButton.OK, this);
			}));
		}

		private void licenseManager_OnUpdateComplete(object sender, EventArgs e) {
			// Invoke runs the dialog and button changes on the form's UI thread, whichever thread
			// raised the event.
			this.Invoke(new MethodInvoker(delegate {
				MsgBox.ShowMessage("LICENSE UPDATE COMPLETE", MsgType.INFO, MsgButton.OK, this);
				btnLicenseUpdate.Visible = false;
				btnLicenseUpdate.Enabled = true;
			}));
		}

		private void licenseManager_OnCredentialsNeeded(object sender, LicenseManager.CredentialsNeededEventArgs e) {
			// Invoke blocks the raising thread until the login dialog closes, so the username and
			// password are filled in before the manager continues. Whatever the boxes hold when
			// the dialog closes is returned and Handled is set, however the dialog was closed.
			this.Invoke(new MethodInvoker(delegate {

				Login login = new Login();
				login.txtPassword.Text = "PROXY PASSWORD";
				login.txtUserName.Text = "PROXY USERNAME";
				login.ShowDialog(this);

				e.Password = login.txtPassword.Text;
				e.Username = login.txtUserName.Text;
				e.Handled = true;
			}));
		}


		/// <summary>
		/// event handler for the license opening the log file
		/// </summary>
		/// <param name="sender">Object that sends the event</param>
		/// <param name="e">Arguments</param>
		private void btnLicOpenlog_Click(object sender, EventArgs e) {
			try {
				GALVOTIX.Data.LicenseManager.Instance.OpenLogFile();
			} catch (System.IO.FileNotFoundException fnfe) {
				// A missing log file is reported as information. Other exceptions from opening the
				// log are not caught here.
				MsgBox.ShowMessage("THE LOG FILE [" + fnfe.FileName + "] WAS NOT FOUND.\nIF EVERYTHING IS OK A LOG FILE MAY NOT BE FOUND!", MsgType.INFO, MsgButton.OK, this);
			}
		}
		#endregion

		private void button2_Click(object sender, EventArgs e) {
			formManager.ActiveBackgroundForm.SetupMonitor(true);
			Enabled = true; // Mono leaves this form disabled when the monitor selector closes by Hide()
		}

		#region General test

		private void btnGenerate_Click(object sender, EventArgs e) {
			try {
				// int.Parse throws on non-numeric text and the empty catch swallows it and any
				// validation failure, so invalid input generates no strokes and shows nothing.
				tbNroStrokesGenerate.Validate("Number of strokes");
				TMOGeneralDS.Instance.GenerateTestStrokes(int.Parse(tbNroStrokesGenerate.Text));
			} catch {
			}
		}

		private void chkAimingChanged(object sender, EventArgs e) {
			GALVOTIX.Data.Context.Instance.ShowAimingLine = chkAimingLine.Checked;
		}

		private void chkAimingLine_VisibleChanged(object sender, EventArgs e) {
			// Reloads the checkbox from the context whenever its visibility changes, so it
			// reflects a value changed elsewhere.
			chkAimingLine.Checked = GALVOTIX.Data.Context.Instance.ShowAimingLine;
		}
		#endregion

		private void tabPage_Diagnostic_Enter(object sender, EventArgs e) {
			chkBufferedBugs.Checked = context.BufferedBugsCBValue;
			// The buffered bug store is an encrypted XML file. It is decrypted into memory,
			// rewound to the start before ReadXml, and the delete button is enabled only when it
			// holds rows.
			GALVOTIX.Data.Storage.UnsentBugs sentcomments = new GALVOTIX.Data.Storage.UnsentBugs(); //store all the comments here and then build the table
			sentcomments.Clear();
			FileStream fs = ApplicationInstanceManager.WorkingStreamFromApplication("UnsentBugs\\BufferedBugs.xml.ief");
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			FileManager.DecryptStream(fs, ms);
			ms.Seek(0, SeekOrigin.Begin);
			sentcomments.ReadXml(ms);
			fs.Flush();
			fs.Close();
			fs.Dispose();
			ms.Close();
			ms.Dispose();
			if (sentcomments.dtUnsentBugs.Rows.Count > 0) {
				btnDeleteBufferedBugs.Enabled = true;
			} else {
				btnDeleteBufferedBugs.Enabled = false;
			}
			
			// Reloads the sent bug reports control each time the tab is entered.
			sentBugReports1.InitControl();
		}

		private void tabPage_Diagnostic_Leave(object sender, EventArgs e) {
			
		}

		private void btnComments_Click(object sender, EventArgs e) {
			FormManager.FormResult r = formManager.ShowForm(FormManager.FormType.SendComments, this);
			// The sent reports list is reloaded only when the send form returns OK.
			if (r.NavigationType == FormManager.FormNavigation.OK) {
				sentBugReports1.InitControl();
			}
		}

		private void btnBug_Click(object sender, EventArgs e) {
			FormManager.FormResult r = formManager.ShowForm(FormManager.FormType.SendBugs, this);
			if (r.NavigationType == FormManager.FormNavigation.OK) {
				sentBugReports1.InitControl();
			}
		}

		private void btnDeleteBufferedBugs_Click(object sender, EventArgs e) {
			// The confirmation is owned by this form's owner, and only OK goes on to clear the
			// store.
			System.Windows.Forms.DialogResult r =MsgBox.ShowMessage("Are you sure to delete all the saved bugs/comments?",MsgType.WARNING,MsgButton.OK_CANCEL,this.Owner);
			if (r == DialogResult.OK) {
				GALVOTIX.Data.Storage.UnsentBugs unsentcomments = new GALVOTIX.Data.Storage.UnsentBugs(); //store all the comments here and then build the table
				unsentcomments.Clear();
				FileStream fs = ApplicationInstanceManager.WorkingStreamFromApplication("UnsentBugs\\BufferedBugs.xml.ief");
				System.IO.MemoryStream ms = new System.IO.MemoryStream();
				FileManager.DecryptStream(fs, ms);
				ms.Seek(0, SeekOrigin.Begin);
				unsentcomments.ReadXml(ms);
				fs.Flush();
				fs.Close();
				fs.Dispose();
				ms.Close();
				ms.Dispose();
				if (unsentcomments.dtUnsentBugs.Rows.Count > 0) {
					unsentcomments.Clear();
				}
				// After clearing, the empty dataset is written to memory, rewound, and encrypted
				// into the store file. FileMode.Create truncates the file so no old rows remain.
				unsentcomments.AcceptChanges();
				string filetowrite = ApplicationInstanceManager.WorkingFilePathFromApplication("UnsentBugs\\BufferedBugs.xml.ief", true);
				FileStream outputFileStream = new System.IO.FileStream(filetowrite,
																		 System.IO.FileMode.Create,
																		 System.IO.FileAccess.ReadWrite);
				MemoryStream fileMemoryStream = new System.IO.MemoryStream();
				unsentcomments.WriteXml(fileMemoryStream);
				fileMemoryStream.Seek(0, SeekOrigin.Begin);
				FileManager.EncryptStream(fileMemoryStream, outputFileStream);
				outputFileStream.Flush();
				outputFileStream.Close();
				outputFileStream.Dispose();
				fileMemoryStream.Close();
				fileMemoryStream.Dispose();
				btnDeleteBufferedBugs.Enabled = false;
				//delete all the zip files in the unsentbugs folder if available.
				DeleteLogZipFiles();
			}
		}
		/// <summary>
		/// this function enable delete button from settings (occurs only if the an error occurs during driving range)
		/// </summary>
		public void EnableBugDeleteButton() {
			this.btnDeleteBufferedBugs.Enabled = true;
			// Refreshes the diagnostic tab so the re-enabled button is redrawn at once.
			this.tabPage_Diagnostic.Refresh();
		}

		/// <summary>
		/// to delete the compressed log zip files in UnsentBugs folder. this function will be called when the delete bugs button is clicked.
		/// </summary>
		private static void DeleteLogZipFiles() {
			// Every .zip file in the instance's UnsentBugs folder is deleted. The folder must
			// exist, because Directory.GetFiles throws when it does not.
			string[] files = Directory.GetFiles(ApplicationInstanceManager.ApplicationInstanceWorkingFolder + "\\UnsentBugs\\", "*.zip");
			if (files.Length > 0) {
				foreach (string item in files) {
					System.IO.File.Delete(item);
				}
			}
		}

		private void chkBufferedBugs_CheckChanged(object sender, EventArgs e) {
		}
	}
}
