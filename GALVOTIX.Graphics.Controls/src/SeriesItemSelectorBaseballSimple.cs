/*
 * Shows a PITCHER button and a button labelled PITCH TYPE, and raises OnActualButtonPressed with
 * PITCHER or BASEBALLBALL when one is clicked. Resizing places the two buttons side by side or
 * stacked, then snaps the control's width to the buttons' extent.
 */
using System;
using System.Drawing;

namespace GALVOTIX.Graphics.Controls
{
    public class SeriesItemSelectorBaseballSimple : GUIBase
    {
        #region Events

        /// <summary>
        /// Null until a subscriber attaches, and the click handlers skip raising the event while it
        /// is.
        /// </summary>
        private ActualButtonPressed actualButtonPressed;
        public event ActualButtonPressed OnActualButtonPressed
        {
            add { actualButtonPressed += value; }
            remove { actualButtonPressed -= value; }
        }

        #endregion

        public SeriesItemSelectorBaseballSimple()
        {
            InitializeComponent();
        }

        #region "Button Clicks"
        private void btnPitcher_Click(object sender, System.EventArgs e)
        {
            if (actualButtonPressed != null)
            {
                actualButtonPressed("PITCHER");
            }
        }
        private void btnBaseballBall_Click(object sender, System.EventArgs e)
        {
            if (actualButtonPressed != null)
            {
                actualButtonPressed("BASEBALLBALL");
            }
        }
        #endregion

        /// <summary>
        /// The threshold comes from the current button widths, 125 + 150 + 3 = 278, so it follows
        /// any change to the button sizes instead of being a fixed number.
        /// </summary>
        private void SeriesItemSelectorBaseball_Resize(object sender, System.EventArgs e)
        {
            // this is ugly but will work for occasional sizing
            if (Width < btnPitcher.Width + btnBall.Width + 3)
            {
                Height = btnPitcher.Height + btnBall.Height + 3;
                btnPitcher.Top = 0;
                btnPitcher.Left = 0;
                btnBall.Top = btnPitcher.Bottom + 3;
                btnBall.Left = btnPitcher.Left;
            }
            else
            {
                Height = btnBall.Height;
                btnPitcher.Top = 0;
                btnPitcher.Left = 0;
                btnBall.Top = btnPitcher.Top;
                btnBall.Left = btnPitcher.Right + 3;
            }
            // Width is forced to the rightmost button edge, which can raise Resize again. For
            // example, resized to 200 wide, the buttons stack, the height becomes 45 + 45 + 3 = 93
            // and the width snaps to 150. The re-raised Resize sees 150 < 278 and keeps the
            // stacked layout. At 300 wide, the row layout gives a width of 278.
            Width = System.Math.Max(btnBall.Right, btnPitcher.Right);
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
            this.btnPitcher = new GALVOTIX.Graphics.Controls.Button();
            this.btnBall = new GALVOTIX.Graphics.Controls.Button();

            // SuspendLayout puts layout operations on hold
            this.SuspendLayout();

            // 
            // btnPitcher
            // 
            this.btnPitcher.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPitcher.AutoResize = false;
            this.btnPitcher.AutoUpdate = true;
            this.btnPitcher.BackColor = System.Drawing.Color.Transparent;
            this.btnPitcher.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnPitcher.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnPitcher.BText = "PITCHER";
            this.btnPitcher.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPitcher.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnPitcher.Hidden = false;
            this.btnPitcher.Highlight = false;
            this.btnPitcher.InternalBackgroundGradientAngle = 90F;
            this.btnPitcher.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPitcher.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnPitcher.Location = new System.Drawing.Point(0, 0);
            this.btnPitcher.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnPitcher.MouseShow = true;
            this.btnPitcher.Name = "btnPitcher";
            this.btnPitcher.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPitcher.ObjectGroup = null;
            this.btnPitcher.ObjectIsArrangeable = false;
            this.btnPitcher.ObjectIsHidden = false;
            this.btnPitcher.ObjectIsScalable = false;
            this.btnPitcher.ObjectOrder = 0;
            this.btnPitcher.Size = new System.Drawing.Size(125, 45);
            this.btnPitcher.TabIndex = 0;
            this.btnPitcher.UseInternalBackgroundGradient = false;
            this.btnPitcher.Click += new System.EventHandler(this.btnPitcher_Click);
            // 
            // btnBall
            // 
            this.btnBall.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBall.AutoResize = false;
            this.btnBall.AutoUpdate = true;
            this.btnBall.BackColor = System.Drawing.Color.Transparent;
            this.btnBall.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBall.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnBall.BText = "PITCH TYPE";
            this.btnBall.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBall.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBall.Hidden = false;
            this.btnBall.Highlight = false;
            this.btnBall.InternalBackgroundGradientAngle = 90F;
            this.btnBall.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBall.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBall.Location = new System.Drawing.Point(128, 0);
            this.btnBall.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnBall.MouseShow = true;
            this.btnBall.Name = "btnBall";
            this.btnBall.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBall.ObjectGroup = null;
            this.btnBall.ObjectIsArrangeable = false;
            this.btnBall.ObjectIsHidden = false;
            this.btnBall.ObjectIsScalable = false;
            this.btnBall.ObjectOrder = 0;
            this.btnBall.Size = new System.Drawing.Size(150, 45);
            this.btnBall.TabIndex = 2;
            this.btnBall.UseInternalBackgroundGradient = false;
            this.btnBall.Click += new System.EventHandler(this.btnBaseballBall_Click);
            // 
            // SeriesItemSelectorBaseballSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.Controls.Add(this.btnBall);
            this.Controls.Add(this.btnPitcher);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SeriesItemSelectorBaseballSimple";
            this.Size = new System.Drawing.Size(278, 45);
            this.Resize += new System.EventHandler(this.SeriesItemSelectorBaseball_Resize);

            // Calling ResumeLayout performs all the layout operations that were suspended by SuspendLayout
            this.ResumeLayout(false);
        }

        private readonly System.ComponentModel.IContainer components;
        private Button btnPitcher;
        private Button btnBall;
        #endregion
    }
}
