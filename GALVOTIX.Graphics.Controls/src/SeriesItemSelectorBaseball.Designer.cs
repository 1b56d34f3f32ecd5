namespace GALVOTIX.Graphics.Controls
{
    partial class SeriesItemSelectorBaseball
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.btnPitcher = new Button();
            this.btnBat = new Button();
            this.btnBall = new Button();
            this.btnBatter = new Button();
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
            this.btnPitcher.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnPitcher.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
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
            this.btnPitcher.Size = new System.Drawing.Size(104, 45);
            this.btnPitcher.TabIndex = 0;
            this.btnPitcher.UseInternalBackgroundGradient = false;
            this.btnPitcher.Click += new System.EventHandler(this.btnPitcher_Click);
            // 
            // btnBat
            // 
            this.btnBat.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBat.AutoResize = false;
            this.btnBat.AutoUpdate = true;
            this.btnBat.BackColor = System.Drawing.Color.Transparent;
            this.btnBat.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBat.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnBat.BText = "BAT";
            this.btnBat.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBat.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBat.Hidden = false;
            this.btnBat.Highlight = false;
            this.btnBat.InternalBackgroundGradientAngle = 90F;
            this.btnBat.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnBat.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnBat.Location = new System.Drawing.Point(214, 0);
            this.btnBat.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnBat.MouseShow = true;
            this.btnBat.Name = "btnBat";
            this.btnBat.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBat.ObjectGroup = null;
            this.btnBat.ObjectIsArrangeable = false;
            this.btnBat.ObjectIsHidden = false;
            this.btnBat.ObjectIsScalable = false;
            this.btnBat.ObjectOrder = 0;
            this.btnBat.Size = new System.Drawing.Size(104, 45);
            this.btnBat.TabIndex = 1;
            this.btnBat.UseInternalBackgroundGradient = false;
            this.btnBat.Click += new System.EventHandler(this.btnBat_Click);
            // 
            // btnBall
            // 
            this.btnBall.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBall.AutoResize = false;
            this.btnBall.AutoUpdate = true;
            this.btnBall.BackColor = System.Drawing.Color.Transparent;
            this.btnBall.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBall.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnBall.BText = "BALL";
            this.btnBall.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBall.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBall.Hidden = false;
            this.btnBall.Highlight = false;
            this.btnBall.InternalBackgroundGradientAngle = 90F;
            this.btnBall.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnBall.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnBall.Location = new System.Drawing.Point(321, 0);
            this.btnBall.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnBall.MouseShow = true;
            this.btnBall.Name = "btnBall";
            this.btnBall.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBall.ObjectGroup = null;
            this.btnBall.ObjectIsArrangeable = false;
            this.btnBall.ObjectIsHidden = false;
            this.btnBall.ObjectIsScalable = false;
            this.btnBall.ObjectOrder = 0;
            this.btnBall.Size = new System.Drawing.Size(104, 45);
            this.btnBall.TabIndex = 2;
            this.btnBall.UseInternalBackgroundGradient = false;
            this.btnBall.Click += new System.EventHandler(this.btnBaseballBall_Click);
            // 
            // btnBatter
            // 
            this.btnBatter.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBatter.AutoResize = false;
            this.btnBatter.AutoUpdate = true;
            this.btnBatter.BackColor = System.Drawing.Color.Transparent;
            this.btnBatter.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBatter.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnBatter.BText = "BATTER";
            this.btnBatter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBatter.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBatter.Hidden = false;
            this.btnBatter.Highlight = false;
            this.btnBatter.InternalBackgroundGradientAngle = 90F;
            this.btnBatter.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnBatter.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnBatter.Location = new System.Drawing.Point(107, 0);
            this.btnBatter.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.btnBatter.MouseShow = true;
            this.btnBatter.Name = "btnBatter";
            this.btnBatter.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBatter.ObjectGroup = null;
            this.btnBatter.ObjectIsArrangeable = false;
            this.btnBatter.ObjectIsHidden = false;
            this.btnBatter.ObjectIsScalable = false;
            this.btnBatter.ObjectOrder = 0;
            this.btnBatter.Size = new System.Drawing.Size(104, 45);
            this.btnBatter.TabIndex = 3;
            this.btnBatter.UseInternalBackgroundGradient = false;
            this.btnBatter.Click += new System.EventHandler(this.btnBatter_Click);
            // 
            // SeriesItemSelectorBaseball
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.BorderType = GALVOTIX.Graphics.Controls.BorderType.none;
            this.Controls.Add(this.btnBatter);
            this.Controls.Add(this.btnBall);
            this.Controls.Add(this.btnBat);
            this.Controls.Add(this.btnPitcher);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SeriesItemSelectorBaseball";
            this.Size = new System.Drawing.Size(425, 45);
            this.Resize += new System.EventHandler(this.SeriesItemSelectorBaseball_Resize);
            this.ResumeLayout(false);
        }

        #endregion

        private Button btnPitcher;
        private Button btnBat;
        private Button btnBall;
        private Button btnBatter;
    }
}
