using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls.UserProfile
{
    /// <summary>
    /// This class is used to display the user online offline icon on the profile manager.
    /// </summary>
    public partial class OnlineIcon : ButtonImage
    {
        private System.Drawing.Bitmap offlinePicture;
        private System.Drawing.Bitmap onlinePicture;

        public System.Drawing.Bitmap OfflinePicture
        {
            get { return offlinePicture; }
            set
            {
                offlinePicture = value;
                this.SetRightImage();
            }
        }

        public System.Drawing.Bitmap OnlinePicture
        {
            get { return onlinePicture; }
            set 
            {
                onlinePicture = value;
                this.SetRightImage();
            }
        }
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public OnlineIcon()
        {
            InitializeComponent();

            context = Context.Instance;

            // When online features or the icon are off, the control hides and returns before
            // subscribing, so it never follows user changes.
            if (context.OnlineEnable == false || context.OnlineIcon == false)
            {
                this.Visible = false;
                return;
            }

            // Connect Listeners
            ConnectListeners();
            this.Disposed += (s, e) => DisconnectListeners();
        }

        /// <summary>
        /// Destructor
        /// NOTE: Should only de-initialize and not initialize (like open a file, query a database, etc.).
        /// </summary>
        ~OnlineIcon()
        {
            DisconnectListeners();
        }

        private void SetRightImage()
        {
            System.Guid onlineUserId = System.Guid.Empty;

            if (this.DesignMode == false && context.UserManager != null)
            {
                // The cast throws InvalidCastException if CurrentUser does not implement
                // IUserConditions.
                onlineUserId = ((SyvaTro.Data.Conditions.IUserConditions)context.UserManager.CurrentUser).Guid;
            }

            // Reuses the change handler so the image choice lives in one place; in design mode the
            // id stays empty, so the offline picture shows.
            UserManager_CurrentUserChanged(this, new CurrentEventArgs(System.Guid.Empty, onlineUserId));
        }

        /// <summary>
        /// Connect Listeners on programs objects.  Its important to call DisconnectListeners() to prevent memory leaks and entitled programs not garbage collecting.
        /// </summary>
        private void ConnectListeners()
        {
            if (context.UserManager != null)
            {
                context.UserManager.CurrentUserChanged += new CurrentChanged(UserManager_CurrentUserChanged);
            }
        }

        /// <summary>
        /// Disconnect Listeners on program objects to prevent memory leaks and entitled programs not garbage collecting.
        /// </summary>
        private void DisconnectListeners()
        {
            if (context.UserManager != null)
            {
                // A new delegate still unsubscribes, because delegates compare equal by target and
                // method.
                context.UserManager.CurrentUserChanged -= new CurrentChanged(UserManager_CurrentUserChanged);
            }
        }

        /// <summary>
        /// Current User Changed
        /// </summary>
        private void UserManager_CurrentUserChanged(object sender, CurrentEventArgs args)
        {

            // An empty Guid means no signed-in user.
            if (args.newValue == System.Guid.Empty)
            {
                ButtonBitmap = offlinePicture;
            }
            else
            {
                ButtonBitmap = onlinePicture;
            }

            // Repaints now rather than waiting for the next paint cycle.
            this.Refresh();
        }
    }
}
