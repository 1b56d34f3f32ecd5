namespace GALVOTIX.Graphics.Windows
{
    using System.Collections.Generic;

    using GALVOTIX.Graphics.Controls;
    using GALVOTIX.Data;
    
    /// <summary>
    /// An transparent form that sits ontop of the main form. This provides the interface
    /// for the menuing system
    /// </summary>
    public partial class AlphaMenuLive : BaseForm
    {
        /// <summary>
        /// List of all the controls that can be tabbed to.
        /// </summary>
        readonly List<System.Windows.Forms.Control> orderedControls = new List<System.Windows.Forms.Control>();

        private AlphaMenuLive.MenuItems selectedMenuOption;

        /// <summary>
        /// Contains all the menu items that may be in the Menu.
        /// </summary>
        public enum MenuItems
        {
            /// <summary>
            /// Causes the menu to hide.
            /// </summary>
            HIDE,            
            STATISTICS,
            SETUP, 
            END,
            CLUB,
            PLAYER,
            BALL,
            EDITSTROKE
        }
        
        /// <summary>
        /// Constructs an AlphaMenu with the given settings.
        /// </summary>
        public AlphaMenuLive(ApplicationSettings settings)
        {
            InitializeComponent();

            lbFrame.BorderInteriorColor = System.Drawing.Color.FromArgb(150, lbFrame.BorderInteriorColor);

            orderedControls.Add(btnStatistics);
            orderedControls.Add(btnSetup);
            orderedControls.Add(btnEnd);
        }

        /// <summary>
        /// Returns an enum MenuItems indicating the function selected.
        /// </summary>
        public AlphaMenuLive.MenuItems SelectedMenuOption
        {
            get { return this.selectedMenuOption; }
            set { this.selectedMenuOption = value; }
        }
        
        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            if (DesignMode)
                return;

            SetAlphaBackground();
        }

        private void btnHide_Click(object sender, System.EventArgs e)
        {
            this.selectedMenuOption = MenuItems.HIDE;
            Hide();
        }

        private void btnEnd_Click(object sender, System.EventArgs e)
        {
            this.selectedMenuOption = MenuItems.END;
            Hide();
        }

        private void btnSetup_Click(object sender, System.EventArgs e)
        {
            this.selectedMenuOption = MenuItems.SETUP;
            Hide();
        }

        private void btnStatistics_Click(object sender, System.EventArgs e)
        {
            this.selectedMenuOption = MenuItems.STATISTICS;
            Hide();
        }
    }
}
