/*
 * Shows four buttons that each pass a fixed text tag to OnActualButtonPressed handlers when
 * clicked, and re-lays them out when the control resizes. All positions are computed from
 * btnPitcher, which is never moved, so the other three follow its place.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Xml.Serialization;



namespace GALVOTIX.Graphics.Controls
{
    public partial class SeriesItemSelectorBaseball : GUIBase
    {
        #region Delegates and Events
        /// <summary>
        /// Backing delegate for OnActualButtonPressed; it is null until a handler is added, so
        /// every click handler checks it before calling.
        /// </summary>
        private ActualButtonPressed bd;
        public event ActualButtonPressed OnActualButtonPressed
        {
            add { bd += value; }
            remove { bd -= value; }
        }
        #endregion

        public SeriesItemSelectorBaseball()
        {
            InitializeComponent();
        }

        #region Event handlers

        private void btnPitcher_Click(object sender, EventArgs e)
        {
            if (bd != null)
                bd("PITCHER");
        }
        private void btnBatter_Click(object sender, EventArgs e)
        {
            if (bd != null)
                bd("BATTER");
        }

        private void btnBat_Click(object sender, EventArgs e)
        {
            if (bd != null)
                bd("BAT");
        }

        /// <summary>
        /// The ball button reports "BASEBALLBALL" rather than its caption "BALL".
        /// </summary>
        private void btnBaseballBall_Click(object sender, EventArgs e)
        {
            if (bd != null)
                bd("BASEBALLBALL");
        }

        /// <summary>
        /// Narrower than 425 pixels, the buttons are stacked under btnPitcher at its left edge;
        /// otherwise they sit in one row, 3 pixels apart.
        /// </summary>
        private void SeriesItemSelectorBaseball_Resize(object sender, EventArgs e)
        {
            if (this.Width < 425)
            {
                this.Height = 135;
                btnBatter.Top = btnPitcher.Bottom + 3;
                btnBatter.Left = btnPitcher.Left;
                btnBat.Top = btnBatter.Bottom + 3;
                btnBat.Left = btnPitcher.Left;
                btnBall.Top = btnBat.Bottom + 3;
                btnBall.Left = btnPitcher.Left;
            }
            else
            {
                this.Height = 45;
                btnBatter.Top = btnPitcher.Top;
                // With btnPitcher at 0 and 104 wide, the other buttons land at 107, 214 and 321,
                // ending at 425, the width threshold.
                btnBatter.Left = btnPitcher.Right + 3;
                btnBat.Top = btnPitcher.Top;
                btnBat.Left = btnBatter.Right + 3;
                btnBall.Top = btnPitcher.Top;
                btnBall.Left = btnBat.Right + 3;
            }
        }

        #endregion
    }
}
