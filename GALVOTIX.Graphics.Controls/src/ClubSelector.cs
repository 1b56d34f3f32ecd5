/*
 * Shows one icon per club in a grid, with an OK button in the bottom right corner. The caller
 * fills clubs and calls populate, which rebuilds the icons and the per-club stroke count array.
 * updateStatus then reads each club's series from StrokeManager, marks clubs with at least
 * StrokesMax strokes and stores the counts. Clicking an icon selects that club, colours it yellow
 * and raises ClubSelectorClubChanged, while OK raises ClubSelectorOKClick; both keep
 * selectedClubStrokeCount in step with the selected club.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Summary description for ClubSelector.
    /// </summary>
    public class ClubSelector : GUIBase
    {
       
        /// <summary>
        /// icons and ClubStrokeCount are sized from this array only in populate, so after replacing
        /// it, populate must run before updateStatus or SelectedClub.
        /// </summary>
        public Club[] clubs = new Club[0];
        private Icon[] icons = new Icon[0];

        /// <summary>
        /// A club whose series has at least this many strokes is drawn with the BallChecked icon.
        /// </summary>
        public int StrokesMax = 5;
        public Size IconSize = new Size(55, 55);
        /// <summary>
        /// Icons per row; resize divides the width by it, so it must not be 0.
        /// </summary>
        public int clubsPerLine=7;

        private System.ComponentModel.Container components = null;

        public event EventHandler ClubSelectorOKClick;
        public event EventHandler ClubSelectorClubChanged;

        private int selectedClub = 0;
        private int[] ClubStrokeCount = new int[0];
        public int selectedClubStrokeCount = 0;

        /// <summary>
        /// The setter does no range check, so when clubs is non-empty, an index outside the icons
        /// throws IndexOutOfRangeException in updateSelected.
        /// </summary>
        public int SelectedClub
        {
            set
            {
                selectedClub = value;
                updateSelected();
            }
            get { return selectedClub; }
        }


        /// <summary>
        /// The OK button is built here but is only added to Controls by populate.
        /// </summary>
        public ClubSelector()
        {
            OK_Button = new Button();
            OK_Button.BText = "OK";
            OK_Button.BorderType = BorderType.full;
            OK_Button.BorderInteriorColor = Color.DarkGreen;
            OK_Button.Enabled = true;
            OK_Button.Size = new Size(90, 60);
            OK_Button.Click += new System.EventHandler(this.OK_Button_Click);

            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        #region sizing

    
        protected override void OnResize(EventArgs e)
        {
            resize();
            base.OnResize(e);
        }

        /// <summary>
        /// Lays out the club icons and the OK button.
        /// </summary>
        private void resize()
        {
            
            if (icons == null) return;
            
            // Example at the default 448x328 with 7 per row: cells are 64 wide and max(93.7, 64)
            // truncated to 93 high, and the margins are 4 and 19. Icon 7 therefore starts the
            // second row at (4,112), and OK sits at (356,266).
            int iconGridWidth = this.Width / clubsPerLine;
            int iconGridHeight = (int)System.Math.Max(this.Height / 3.5, iconGridWidth);

            int xmargin = (iconGridWidth - IconSize.Width) / 2;
            int ymargin = (iconGridHeight - IconSize.Height) / 2;

            int xpos = 0;
            int ypos = 0;

            for (int i = 0; i < icons.Length; i++)
            {
                icons[i].Size = this.IconSize;
                icons[i].Location = new Point(xmargin + xpos * iconGridWidth,
                    ymargin + ypos * iconGridHeight);
                xpos++;
                if (xpos == clubsPerLine)
                {
                    xpos = 0;
                    ypos++;
                }
            }

            this.OK_Button.Location = new Point(this.Width - this.OK_Button.Width - 2,
                this.Height - this.OK_Button.Height - 2);
        }


        /// <summary>
        /// Lays out the controls again before refreshing.
        /// </summary>
        public override void Refresh()
        {
            resize();
            base.Refresh();
        }

        /// <summary>
        /// Must follow populate with the same clubs, because icons and ClubStrokeCount are indexed
        /// up to clubs.Length. A club without a series gets count 0 and a plain ball. With no clubs
        /// the final lookup throws, since ClubStrokeCount is empty and selectedClub is 0.
        /// </summary>
        public void updateStatus()
        {
            StrokeManager sm = StrokeManager.Instance;

            for (int i = 0; i < clubs.Length; i++)
            {
                this.icons[i].IconType = IconType.Ball;

                string clubname = this.clubs[i].name;
                StrokeSeries ss = sm.GetSeries(clubname);

                this.ClubStrokeCount[i] = 0;

                if (ss != null)
                {
                    if (ss.Strokes.Count >= StrokesMax)
                    {
                        this.icons[i].IconType = IconType.BallChecked;
                    }
                    
                    this.ClubStrokeCount[i] = ss.Strokes.Count;
                
                }
            }
            
            this.selectedClubStrokeCount =
                    this.ClubStrokeCount[this.selectedClub];
            
        }


        /// <summary>
        /// Drops all child controls, re-adds the OK button, and creates fresh icons and a zeroed
        /// stroke count array. A selection beyond the new list is reset to 0, but the highlight is
        /// applied only when SelectedClub is set.
        /// </summary>
        public void populate()
        {
            this.Controls.Clear();

            this.Controls.Add(this.OK_Button);

            this.icons = new Icon[clubs.Length];
            this.ClubStrokeCount = new int[clubs.Length];
            if (this.selectedClub >= clubs.Length)
            {
                this.selectedClub = 0;
            }

            for (int i = 0; i < clubs.Length; i++)
            {
                icons[i] = new Icon();
                icons[i].Font = this.Font;
                icons[i].IconType = IconType.Ball;
                icons[i].IconText = clubs[i].name;
                icons[i].Visible = true;
                icons[i].ContourColor = Color.Yellow;
                icons[i].Click += new EventHandler(this.Icon_Click);

                this.Controls.Add(icons[i]);
            }
            resize();
            this.Refresh();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {


            this.BackColor = System.Drawing.Color.Black;
            this.Name = "ClubSelector";
            this.Size = new System.Drawing.Size(448, 328);

        }
        #endregion

        private Button OK_Button;

        /// <summary>
        /// Highlighting is by colour only: every icon's Selected flag is cleared, the selected one
        /// included, and only that icon's colour becomes yellow.
        /// </summary>
        private void updateSelected()
        {

            if (clubs.Length < 1)
            {
                return;
            }

            for (int i = 0; i < clubs.Length; i++)
            {
                icons[i].Selected = false;
                icons[i].IconColor = Color.White;
            }

            icons[selectedClub].Selected = false;
            icons[selectedClub].IconColor = Color.Yellow;

        }

        private void Icon_Click(object sender, EventArgs e)
        {
            Icon newIcon = (Icon)sender;

            int ind = 0;
            // Finds the clicked icon by reference; the handler is attached only to icons created
            // by populate, so the search ends inside the array.
            while (newIcon != this.icons[ind])
            {
                ind++;
            }

            // SelectedClub recolours the icons, and the count is updated before
            // ClubSelectorClubChanged fires, so listeners see both.
            this.SelectedClub = ind;
            this.selectedClubStrokeCount = this.ClubStrokeCount[ind];

            if (this.ClubSelectorClubChanged != null)
            {
                ClubSelectorClubChanged(this, new EventArgs());
            }
            
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // The count is read again because updateStatus may have changed it since the club was
            // selected.
            this.selectedClubStrokeCount =
                    this.ClubStrokeCount[this.selectedClub];

            if (this.ClubSelectorOKClick != null)
            {
                ClubSelectorOKClick(this, new EventArgs());
            }
        }
    }
}
