/*
 * Shows three buttons and turns each click into a call on the OnActualButtonPressed event with a
 * fixed upper-case key (PLAYER, CLUB or BALL), so subscribers receive a string rather than the
 * button itself. On resize the control lays the buttons out in a row when it is wide enough and in
 * a column otherwise, and changes its own height to match.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Controls
{
    public class SeriesItemSelector : GUIBase
    {
        /// <summary>
        /// Backing delegate for OnActualButtonPressed. It stays null until a handler is added,
        /// which is why each click handler checks it before calling.
        /// </summary>
        private ActualButtonPressed actualButtonPressed;
        private System.ComponentModel.IContainer components;
        private Button btnPlayer;
        private Button btnClub;
        private Button btnBall;

        public event ActualButtonPressed OnActualButtonPressed
        {
            add { actualButtonPressed += value; }
            remove { actualButtonPressed -= value; }
        }

        public SeriesItemSelector()
        {
            InitializeComponent();
        }


        private void btnPlayer_Click(object sender, System.EventArgs e)
        {
            if (actualButtonPressed != null)
            {
                actualButtonPressed("PLAYER");
            }
        }

        private void btnClub_Click(object sender, System.EventArgs e)
        {
            if (actualButtonPressed != null)
            {
                actualButtonPressed("CLUB");
            }
        }

        private void btnBall_Click(object sender, System.EventArgs e)
        {
            if (actualButtonPressed != null)
            {
                actualButtonPressed("BALL");
            }
        }

        /// <summary>
        /// The 318 threshold equals three 104-pixel buttons plus two 3-pixel gaps, which is the
        /// width the row layout needs. Below it the buttons stack and the height becomes 135, three
        /// times the 45-pixel button height. btnPlayer is never moved, so the other two buttons
        /// align to wherever it already sits.
        /// </summary>
        private void SeriesItemSelector_Resize(object sender, System.EventArgs e)
        {
            if (Width < 318)
            {
                Height = 135;
                btnClub.Top = btnPlayer.Bottom + 3;
                btnClub.Left = btnPlayer.Left;
                btnBall.Top = btnClub.Bottom + 3;
                btnBall.Left = btnPlayer.Left;
            }
            else
            {
                Height = 45;
                btnClub.Top = btnPlayer.Top;
                btnClub.Left = btnPlayer.Right + 3;
                btnBall.Top = btnPlayer.Top;
                btnBall.Left = btnClub.Right + 3;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            btnPlayer = new Button();
            btnClub = new Button();
            btnBall = new Button();
            SuspendLayout();
            //
            // btnPlayer
            //
            btnPlayer.Alignment = ContentAlignment.MiddleCenter;
            btnPlayer.AutoResize = false;
            btnPlayer.AutoUpdate = true;
            btnPlayer.BackColor = Color.Transparent;
            btnPlayer.BorderInteriorColor = Color.DarkGreen;
            btnPlayer.BorderType = BorderType.full;
            btnPlayer.BText = "PLAYER";
            btnPlayer.Font = new Font("Arial", 16, FontStyle.Bold);
            btnPlayer.Hidden = false;
            btnPlayer.Highlight = false;
            btnPlayer.Location = new Point(0, 0);
            btnPlayer.Margin = new Padding(7, 6, 7, 6);
            btnPlayer.MouseShow = true;
            btnPlayer.Name = "btnPlayer";
            btnPlayer.ObjectAlignment = ContentAlignment.MiddleCenter;
            btnPlayer.ObjectGroup = null;
            btnPlayer.ObjectIsArrangeable = false;
            btnPlayer.ObjectIsHidden = false;
            btnPlayer.ObjectIsScalable = false;
            btnPlayer.ObjectOrder = 0;
            btnPlayer.Size = new Size(104, 45);
            btnPlayer.TabIndex = 0;
            btnPlayer.Click += btnPlayer_Click;
            //
            // btnClub
            //
            btnClub.Alignment = ContentAlignment.MiddleCenter;
            btnClub.AutoResize = false;
            btnClub.AutoUpdate = true;
            btnClub.BackColor = Color.Transparent;
            btnClub.BorderInteriorColor = Color.DarkGreen;
            btnClub.BorderType = BorderType.full;
            btnClub.BText = "CLUB";
            btnClub.Font = new Font("Arial", 16, FontStyle.Bold);
            btnClub.Hidden = false;
            btnClub.Highlight = false;
            btnClub.Location = new Point(107, 0);
            btnClub.Margin = new Padding(7, 6, 7, 6);
            btnClub.MouseShow = true;
            btnClub.Name = "btnClub";
            btnClub.ObjectAlignment = ContentAlignment.MiddleCenter;
            btnClub.ObjectGroup = null;
            btnClub.ObjectIsArrangeable = false;
            btnClub.ObjectIsHidden = false;
            btnClub.ObjectIsScalable = false;
            btnClub.ObjectOrder = 0;
            btnClub.Size = new Size(104, 45);
            btnClub.TabIndex = 1;
            btnClub.Click += btnClub_Click;
            //
            // btnBall
            //
            btnBall.Alignment = ContentAlignment.MiddleCenter;
            btnBall.AutoResize = false;
            btnBall.AutoUpdate = true;
            btnBall.BackColor = Color.Transparent;
            btnBall.BorderInteriorColor = Color.DarkGreen;
            btnBall.BorderType = BorderType.full;
            btnBall.BText = "BALL";
            btnBall.Font = new Font("Arial", 16, FontStyle.Bold);
            btnBall.Hidden = false;
            btnBall.Highlight = false;
            btnBall.Location = new Point(214, 0);
            btnBall.MouseShow = true;
            btnBall.Name = "btnBall";
            btnBall.ObjectAlignment = ContentAlignment.MiddleCenter;
            btnBall.ObjectGroup = null;
            btnBall.ObjectIsArrangeable = false;
            btnBall.ObjectIsHidden = false;
            btnBall.ObjectIsScalable = false;
            btnBall.ObjectOrder = 0;
            btnBall.Size = new Size(104, 45);
            btnBall.TabIndex = 2;
            btnBall.Click += btnBall_Click;
            //
            // SeriesItemSelector
            //
            AutoScaleDimensions = new SizeF(13.0F, 24.0F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Transparent;
            BorderInteriorColor = Color.Transparent;
            BorderType = BorderType.none;
            Controls.Add(btnBall);
            Controls.Add(btnClub);
            Controls.Add(btnPlayer);
            Margin = new Padding(0);
            Name = "SeriesItemSelector";
            Size = new Size(318, 45);
            Resize += SeriesItemSelector_Resize;
            ResumeLayout(false);
        }
        #endregion
    }
}
