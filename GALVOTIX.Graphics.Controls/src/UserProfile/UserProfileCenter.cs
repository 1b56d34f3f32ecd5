namespace GALVOTIX.Graphics.Controls.UserProfile
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Globalization;
    using System.Windows.Forms;
    using GALVOTIX.Data;
    using GALVOTIX.Data.Synch;
    using GALVOTIX.Data.TMOWSSynchStatusWebRef;
    using Microsoft.Win32;

    /// <summary>
    /// Represents the user profile center GUI.
    /// </summary>
    [Designer("System.Windows.Forms.Design.ParentControlDesigner, System.Design", typeof(IDesigner))]
    public partial class UserProfileCenter : GUIBase
    {
        #region constant filter names

        /// <summary>
        /// These captions are also the sort keys of cbSynchFilter. Renaming one can move its sorted
        /// position and shift the indexes used in cbSynchFilter_SelectionChangeCommitted.
        /// </summary>
        private const string FILTER_ONLY_PROFILE = "Only Profile";
        private const string FILTER_1_WEEK = "Last 1 Week";
        private const string FILTER_2_WEEKS = "Last 2 Weeks";
        private const string FILTER_1_MONTH = "Last 1 Month";
        private const string FILTER_6_MONTHS = "Last 6 Months";
        private const string FILTER_ALL_DATA = "All Data";
        #endregion
        #region Event
        /// <summary>
        /// Delegate used to communicate Off-lined messages
        /// </summary>
        public event EventHandler<SynchStatusEventArgs> ShowSynchOffMessages;
        #endregion

        #region constant button strings
        /// <summary>
        /// The log in button string. 
        /// </summary>
        private const string signIn = "SIGN IN";

        /// <summary>
        /// The log out button string.
        /// </summary>
        private const string logOut = "LOGOUT";

        /// <summary>
        /// The pending cancel button string.
        /// </summary>
        private const string cancel = "CANCEL";

        /// <summary>
        /// The synch button string.
        /// </summary>
        private const string synchronize = "SYNCHRONIZE";
        #endregion
        #region Helpers
        /// <summary>
        /// The user management helper
        /// </summary>
        private UserManagementHelper umHelper;

        /// <summary>
        /// The syvatro client helper
        /// </summary>
        private SyvaTroClientHelper tcHelper;

        /// <summary>
        /// The data base helper
        /// </summary>
        private DataBaseHelper dbHelper;

        /// <summary>
        /// The synchronize helper
        /// </summary>
        private SyncHelper sHelper;
        #endregion

        #region Thread delegates

        /// <summary>
        /// The User synchronization cancelled.
        /// </summary>
        private bool syncCancelled;

        /// <summary>
        /// The VoidDelegate one parameter.
        /// </summary>
        /// <param name="param">Parameter of the delegate.</param>
        public delegate void VoidDelegateOneParam(object param);

        /// <summary>
        /// The VoidDelegate with no parameters.
        /// </summary>
        public delegate void VoidDelegate();
        #endregion

        /// <summary>
        ///  Initializes a new instance of the <see cref="UserProfileCenter" /> class.
        /// </summary>
    public UserProfileCenter()
        {
            InitializeComponent();
        }

    /// <summary>
    /// Initializes the control.
    /// </summary>
    public void Init()
    {
        #region OnCreateControl
        // The control is created before the helpers are set up and the fields are filled.
        this.OnCreateControl();
        #endregion


        // The helpers are shared instances, so the logger set below applies to every user of them.
        this.dbHelper = DataBaseHelper.Instance;
        this.umHelper = UserManagementHelper.Instance;
        this.tcHelper = SyvaTroClientHelper.Instance;
        this.sHelper = SyncHelper.Instance;

        /*
         * the inherited class log (property) will always be updated,
         * set all the helpers to use this logger
         */
        this.dbHelper.Logger = log;
        this.umHelper.Logger = log;
        this.tcHelper.Logger = log;
        this.sHelper.Logger = log;

        // The panel first goes to the logged-out state, then switches over if a session already
        // exists.
        this.UpdateLastSyncDate();
        this.UpdateCredentials();
        this.UpdateDownloadFilters();
        this.cbEmail.Text = string.Empty;
        this.tbPassword.Text = string.Empty;
        this.btnLogIn.BText = signIn;
        this.ToggleLoggedInControls(true);
        this.cbEmail.Focus();

        if (this.umHelper.IsLoggedIn)
        {
            this.ToggleLoggedInControls(false);
            // Only the user name is restored for an existing session. The password field stays
            // empty.
            this.cbEmail.Text = this.umHelper.UserName;
            this.tbPassword.Text = string.Empty;
            this.btnLogIn.BText = logOut;
        }
    }

        /// <summary>
        /// Update the credentials.
        /// </summary>
        private void UpdateCredentials()
        {
            GALVOTIX.Data.Storage.TMOGeneralDS.TMOCredentialsDataTable cred = 
                GALVOTIX.Data.Storage.TMOGeneralDS.Instance.GetSavedCredentials();

            // The list is cleared first, so calling this again after a login does not duplicate
            // entries.
            this.cbEmail.Items.Clear();

            foreach (GALVOTIX.Data.Storage.TMOGeneralDS.TMOCredential row in cred.Rows)
            {
                // The items are credential rows, not plain strings.
                this.cbEmail.Items.Add(row);
            }
        }

        /// <summary>
        /// Update the last sync date.
        /// </summary>
        private void UpdateLastSyncDate()
        {
            DateTime? lsDate = GALVOTIX.Data.Synch.DataBaseHelper.RetrieveLastSyncDate();
            if (lsDate != null)
            {
                // The date is formatted with the current culture. A null date shows as "Never".
                this.lbLastSyncDate.TextValue = lsDate.ToString();
            }
            else
            {
                this.lbLastSyncDate.TextValue = "Never";
            }
        }

        /// <summary>
        /// Update the download filters
        /// </summary>
        private void UpdateDownloadFilters()
        {
            this.cbSynchFilter.Items.Clear();
            this.cbSynchFilter.Items.Add(FILTER_ONLY_PROFILE);
            this.cbSynchFilter.Items.Add(FILTER_1_WEEK);
            this.cbSynchFilter.Items.Add(FILTER_2_WEEKS);
            this.cbSynchFilter.Items.Add(FILTER_1_MONTH);
            this.cbSynchFilter.Items.Add(FILTER_6_MONTHS);
            this.cbSynchFilter.Items.Add(FILTER_ALL_DATA);
        }

        /// <summary>
        /// User click the log in/log out, we need to either log in
        /// or log out the user.
        /// </summary>
        /// <param name="sender">Object sending the message.</param>
        /// <param name="e">Event arguments.</param>
        private void btnLogIn_Click(object sender, EventArgs e)
        {
            this.pbLogin.Value = 0;
            // The button caption holds the login state. signIn means logged out, and any other
            // caption is treated as logged in.
            if (signIn.Equals(this.btnLogIn.BText))
            {
                if ((this.cbEmail.InitialText.Trim() == string.Empty) || (this.tbPassword.InitialText.Trim() == string.Empty))
                {
                    MessageBox.Show("Please enter [Email] and [Password]!");
                    this.pbLogin.Value = 0;
                    this.cbEmail.Focus();
                    return;
                }
                // The login increments add up to 100: six steps of 14 and one of 16. Every early
                // return puts the bar back to 0.
                this.pbLogin.Increment(14);
               
                #region CheckOfflineStatus
                SynchStatus ss = this.tcHelper.RetrieveSynchStatus();
                // Subscribers get the service status before it is checked, whatever that status
                // is.
                if (this.ShowSynchOffMessages != null)
                {
                    this.ShowSynchOffMessages(this, new SynchStatusEventArgs(ss));
                }

                // While the service is repairing, login stops quietly. Any notice is left to
                // ShowSynchOffMessages subscribers.
                if (ss.Status == StatusEnum.Repairing)
                {
                    this.pbLogin.Value = 0;
                    this.cbEmail.Focus();
                    return;
                }
                #endregion

                this.pbLogin.Increment(14);

                #region activateMachine
                if (this.tcHelper.Activate() == false)
                {
                    MessageBox.Show("Could not register machine, please try again later!");
                    this.pbLogin.Value = 0;
                    this.cbEmail.Focus();
                    return;
                }
                #endregion

                this.pbLogin.Increment(14);

                #region Login
                string user = this.cbEmail.InitialText;
                string pass = this.tbPassword.InitialText;
                // The auto-logon checkbox is passed along with the credentials.
                bool logged = this.context.UserManager.Login(user, pass, this.chkbAutoLogon.Checked, true);
                if (!logged)
                {
                    MessageBox.Show("Log-in failed!");
                    this.pbLogin.Value = 0;
                    this.cbEmail.Focus();
                    return;
                }
                #endregion

                this.pbLogin.Increment(16);

                #region populate the fields
                // Settings, saved e-mails and the last-sync date are refreshed only after a
                // successful login.
                this.LoadSynchSettings();
                this.pbLogin.Increment(14);
                this.UpdateCredentials();
                this.pbLogin.Increment(14);
                this.pbSynchronize.Value = 0;
                this.UpdateLastSyncDate();
                this.btnLogIn.BText = logOut;
                this.ToggleLoggedInControls(false);
                this.pbLogin.Increment(14);
                #endregion
            }
            else
            {
                bool completed = this.context.UserManager.Logoff();
                // If Logoff fails, nothing changes and the panel stays in the logged-in state.
                if (completed)
                {
                    #region clear and toggle buttons
                    cbEmail.Text = string.Empty;
                    this.tbPassword.Text = string.Empty;
                    this.ToggleLoggedInControls(true);
                    this.btnLogIn.BText = signIn;
                    this.cbEmail.Focus();
                    #endregion
                }
            }
        }

        private void LoadSynchSettings()
        {
            // Captions in the order UpdateDownloadFilters adds them; the combo itself is sorted.
            string[] captions = { FILTER_ONLY_PROFILE, FILTER_1_WEEK, FILTER_2_WEEKS, FILTER_1_MONTH, FILTER_6_MONTHS, FILTER_ALL_DATA };
            if (this.umHelper.SynchSettings.ProfileOnly)
            {
                this.cbSynchFilter.SelectedItem = FILTER_ONLY_PROFILE;
            }
            else
            {
                this.cbSynchFilter.SelectedItem = captions[1 + (int)this.umHelper.SynchSettings.TimeFilter];
            }
            
               
            this.chkbAutoSynch.Checked = this.umHelper.SynchSettings.AutoSynch;
        }

        /// <summary>
        /// Toggle enabling of the LoggedIn control
        /// </summary>
        /// <param name="newVal">True if the control enabling should be toggled on.</param>
        private void ToggleLoggedInControls(bool newVal)
        {
            // A true value means the logged-out state: the credential fields are enabled and the
            // synch box is hidden. A false value means the reverse.
            this.lbSynchBox.Visible = !newVal; //SynchBox is the opposite
            this.btnSynchronize.Enabled = !newVal;
            this.cbEmail.Enabled = newVal;
            this.tbPassword.Enabled = newVal;
        }

        /// <summary>
        /// Entry point for synchronization user action.
        /// </summary>
        /// <param name="sender">The sending object.</param>
        /// <param name="e">The user arguments.</param>
        private void btnSynchronize_Click(object sender, EventArgs e)
        {
            // The same button starts a run and, while its caption reads CANCEL, cancels it.
            if (synchronize.Equals(this.btnSynchronize.BText))
            {
                this.syncCancelled = false;

                // Prepare the progress bar, button text and log in button.
                this.pbSynchronize.Value = 0;
                this.btnSynchronize.BText = cancel;
                // Login is disabled until the run completes or is cancelled, so the user cannot
                // log out mid-synchronization.
                this.btnLogIn.Enabled = false;

                if (this.tcHelper.Activate() == false)
                {
                    MessageBox.Show("Could not register machine, please try again later!");
                    this.pbSynchronize.Value = 0;
                    this.btnSynchronize.BText = synchronize;
                    this.btnLogIn.Enabled = true;
                    this.cbEmail.Focus();
                    return;
                }

                // This sends the current filter and auto-synch choices before the run.
                this.umHelper.PostUserSynchSettings();
                GC.Collect(); // Try and release unused SQL connection

                // The database is maintained before synchronization begins on the same connection
                // string.
                this.dbHelper.MaintainDB(this.tcHelper.ConnectionString);
                this.sHelper.BeginSynchronize(
                    this.tcHelper.ConnectionString,
                    this.PrintSynchUpdate,
                    this.PrintSynchComplete,
                    null);
            }
            else
            {
                this.sHelper.CancelSynchronize();
                this.syncCancelled = true;

                // Synchronization cancelled, reset progress bar and buttons.
                this.pbSynchronize.Value = 0;
                this.btnSynchronize.BText = synchronize;
                this.btnLogIn.Enabled = true;
            }
        }

        #region Synch thread
        /// <summary>
        /// Method that handles the synchronization messages from the forwarding thread.
        /// </summary>
        /// <param name="param">Parameter that defines the percentage of synchronization.</param>
        private void ShowSyncUpdateInUI(object param)
        {
            int percentage = (int)param;

            // The value is kept in 0..99 so it stays inside the bar's range. For example, 42 stays
            // 42, -30 becomes 30, 150 becomes 50 and 100 becomes 0. ShowSyncCompleteInUI is what
            // sets the full 100.
            this.pbSynchronize.Value = Math.Abs(percentage) % 100;
        }

        /// <summary>
        /// Method to handle the synchronization completed event from a forwarding thread.
        /// </summary>
        private void ShowSyncCompleteInUI()
        {
            // The bar, caption and login button are reset here as well as in the cancel branch.
            this.pbSynchronize.Value = 100;
            this.btnSynchronize.Enabled = true;
            this.btnSynchronize.BText = synchronize;
            this.btnLogIn.Enabled = true;

            this.UpdateLastSyncDate();
        }

        /// <summary>
        /// Method to handle the update event progress for this synchronization.
        /// </summary>
        /// <param name="ar">AsyncResult that defines the synchronization thread.</param>
        /// <param name="percentage">Progress of synchronization in percentage.</param>
        private void PrintSynchUpdate(IAsyncResult ar, int percentage)
        {
            this.log.Info(string.Format(CultureInfo.CurrentCulture, "Synchronization Update: {0}% completed.", percentage));
            Console.WriteLine("Synchronization Update: {0}% completed.", percentage);
            // This callback comes from the synchronization started by BeginSynchronize. Invoke
            // runs the update on the thread that owns the controls and waits for it to finish.
            this.Invoke(new VoidDelegateOneParam(this.ShowSyncUpdateInUI), new object[] { percentage });
        }

        /// <summary>
        /// Method to handle the completion of a synchronization.
        /// </summary>
        /// <param name="ar">AsyncResult that defines the thread that has synchronized.</param>
        private void PrintSynchComplete(IAsyncResult ar)
        {
            this.log.Info("Synchronization Completed.");
            Console.WriteLine("Synchronization Completed.");
            try
            {
                 // EndSynchronize surfaces any failure of the run. A failure after the user
                 // pressed CANCEL is expected, so the message is suppressed while syncCancelled is
                 // set.
                 this.sHelper.EndSynchronize(ar);
            }
            catch (Exception)
            {
                if (!this.syncCancelled)
                {
                    MessageBox.Show("Data Upload failed. Please try again later. If the problem persist please contact costumer service.");
                }
            }
            // This runs after success, failure and cancel alike, so the buttons and the last-sync
            // date are always restored.
            this.Invoke(new VoidDelegate(this.ShowSyncCompleteInUI));
        }
        #endregion

        /// <summary>
        /// Handles New User link clicked event by opening URL.
        /// </summary>
        /// <param name="sender">Object that send the link click.</param>
        /// <param name="e">Arguments of the link label.</param>
        private void lkNewUser_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenURL(this.tcHelper.URLNewUser);
        }

        /// <summary>
        /// Handles Forgot link clicked event by opening URL.
        /// </summary>
        /// <param name="sender">Object that send link click.</param>
        /// <param name="e">Arguments of the link label.</param>
        private void lkForgot_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenURL(this.tcHelper.URLForgotPassword);
        }

        /// <summary>
        /// Opens URL in a browser.
        /// </summary>
        /// <param name="urlToOpen">URL to open in the browser.</param>
        private static void OpenURL(string urlToOpen)
        {
            try
            {
                string defBrow = GetDefaultBrowserPath();
                // Failures to start the browser are shown to the user rather than thrown.
                System.Diagnostics.Process.Start(defBrow, urlToOpen);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Gets path of the default install browser.
        /// </summary>
        /// <returns>Path of the default browser.</returns>
           private static string GetDefaultBrowserPath()
           {
               string key = @"htmlfile\shell\open\command";
               RegistryKey registryKey = Registry.ClassesRoot.OpenSubKey(key, false);
               
               // This reads the default value of HKCR\htmlfile\shell\open\command and takes the
               // text between its first pair of quotes. For example, "\"C:\Apps\browser.exe\"
               // -arg" gives C:\Apps\browser.exe.
               return ((string)registryKey.GetValue(null, null)).Split('"')[1];
           }

        /// <summary>
        /// Event handler for combo box filters selection.
        /// </summary>
        /// <param name="sender">Sender object of the event.</param>
        /// <param name="e">Arguments.</param>
        private void cbSynchFilter_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Default values
            this.umHelper.SynchSettings.ProfileOnly = false;
            this.umHelper.SynchSettings.TimeFilter = GALVOTIX.Data.TMOWSUserWebRef.TimeFilterValue.NoTimeLimitation;

            int selectedIndex = this.cbSynchFilter.SelectedIndex;
            // The case numbers follow the ascending sort set on cbSynchFilter in the designer, not
            // the order UpdateDownloadFilters adds the items. Sorted, "All Data" is 0, "Last 1
            // Month" 1, "Last 1 Week" 2, "Last 2 Weeks" 3, "Last 6 Months" 4 and "Only Profile" 5.
            // Index 0, -1 or any other unmatched value keeps the defaults set above.
            switch (selectedIndex)
            {
                //case 0: no filter, No Time Limitation
                case 5:
                    this.umHelper.SynchSettings.ProfileOnly = true;
                    break;
                case 2:
                    this.umHelper.SynchSettings.TimeFilter = GALVOTIX.Data.TMOWSUserWebRef.TimeFilterValue.OneWeek;
                    break;
                case 3:
                    this.umHelper.SynchSettings.TimeFilter = GALVOTIX.Data.TMOWSUserWebRef.TimeFilterValue.TwoWeeks;
                    break;
                case 1:
                    this.umHelper.SynchSettings.TimeFilter = GALVOTIX.Data.TMOWSUserWebRef.TimeFilterValue.OneMonth;
                    break;
                case 4:
                    this.umHelper.SynchSettings.TimeFilter = GALVOTIX.Data.TMOWSUserWebRef.TimeFilterValue.SixMonths;
                    break;
              }
        }

        private void chkbAutoSynch_CheckChanged(object sender, EventArgs e)
        {
            // The choice is stored in SynchSettings and posted when Synchronize is pressed.
            this.umHelper.SynchSettings.AutoSynch = this.chkbAutoSynch.Checked;
        }

        /// <summary>
        /// Event for stating if synch status messages for eg. Off-Line are to be presented
        /// </summary>
        public class SynchStatusEventArgs : EventArgs
        {
            /// <summary>
            /// Field to store status
            /// </summary>
            private readonly SynchStatus status;
            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="st"></param>
            public SynchStatusEventArgs(SynchStatus st)
            {
                // The event args are immutable: the status is fixed at construction.
                this.status = st;
            }
            /// <summary>
            /// Getter on SynchStatus
            /// </summary>
            public SynchStatus Status
            {
                get { return this.status; }
            }
        }
    }
}
