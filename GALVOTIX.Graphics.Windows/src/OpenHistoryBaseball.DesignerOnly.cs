/*
 * Declares the four entity labels and four styled combo boxes, then creates and styles them in
 * InitializeComponent. All four combos are wired to the single handler
 * cboEntities_SelectionChangeCommitted, and Dispose releases the components container.
 */
namespace GALVOTIX.Graphics.Windows {
    using System.Windows.Forms;

    partial class OpenHistoryBaseball {

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblEntity1;
        private System.Windows.Forms.Label lblEntity2;
        private System.Windows.Forms.Label lblEntity3;
        private System.Windows.Forms.Label lblEntity4;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cboEntity1;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cboEntity2;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cboEntity3;
        private GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX cboEntity4;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Only creates and configures the controls; nothing here adds them to the Controls
        /// collection or sets their positions.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.Text = "OpenHistoricalDataBaseball";

            //------------------------------------------------------------------------------
            // Label to show the name of the Pitchers
            //------------------------------------------------------------------------------
            this.lblEntity1 = new System.Windows.Forms.Label();
            this.lblEntity1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntity1.ForeColor = System.Drawing.Color.White;
            this.lblEntity1.Name = "lblEntity1";
            this.lblEntity1.TabIndex = 3;
            this.lblEntity1.Text = "PITCHERS:";

            //------------------------------------------------------------------------------
            // Label to show the name of the Batters
            //------------------------------------------------------------------------------
            this.lblEntity2 = new System.Windows.Forms.Label();
            this.lblEntity2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntity2.ForeColor = System.Drawing.Color.White;
            this.lblEntity2.Name = "lblEntity2";
            this.lblEntity2.TabIndex = 4;
            this.lblEntity2.Text = "BATTERS:";

            //------------------------------------------------------------------------------
            // Label to show the name of the Bats
            //------------------------------------------------------------------------------
            this.lblEntity3 = new System.Windows.Forms.Label();
            this.lblEntity3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntity3.ForeColor = System.Drawing.Color.White;
            this.lblEntity3.Name = "lblEntity3";
            this.lblEntity3.TabIndex = 5;
            this.lblEntity3.Text = "BATS:";

            //------------------------------------------------------------------------------
            // Label to show the name of the Balls
            //------------------------------------------------------------------------------
            this.lblEntity4 = new System.Windows.Forms.Label();
            this.lblEntity4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEntity4.ForeColor = System.Drawing.Color.White;
            this.lblEntity4.Name = "lblEntity4";
            this.lblEntity4.TabIndex = 6;
            this.lblEntity4.Text = "BALLS:";

            //------------------------------------------------------------------------------
            // cboEntity1: ComboBox for Entity Type 1
            //------------------------------------------------------------------------------
            this.cboEntity1 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.cboEntity1.ArrowText = "▼";
            this.cboEntity1.AutoUpdate = true;
            this.cboEntity1.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cboEntity1.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cboEntity1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.cboEntity1.FitToFont = true;
            this.cboEntity1.FloatingPanelLines = 20;
            this.cboEntity1.Font = new System.Drawing.Font("Arial", 15, System.Drawing.FontStyle.Bold);
            this.cboEntity1.ForeColor = System.Drawing.Color.White;
            this.cboEntity1.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.cboEntity1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cboEntity1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.cboEntity1.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Static;
            this.cboEntity1.MouseShow = true;
            this.cboEntity1.Name = "cboEntity1";
            this.cboEntity1.TabIndex = 3;
            this.cboEntity1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboEntity1.WordWrap = true;
            this.cboEntity1.SelectionChangeCommitted += new System.EventHandler(this.cboEntities_SelectionChangeCommitted);

            //------------------------------------------------------------------------------
            // cboEntity2: ComboBox for Entity Type 2
            //------------------------------------------------------------------------------
            this.cboEntity2 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.cboEntity2.ArrowText = "▼";
            this.cboEntity2.AutoUpdate = true;
            this.cboEntity2.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cboEntity2.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cboEntity2.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.cboEntity2.FitToFont = true;
            this.cboEntity2.FloatingPanelLines = 20;
            this.cboEntity2.Font = new System.Drawing.Font("Arial", 15, System.Drawing.FontStyle.Bold);
            this.cboEntity2.ForeColor = System.Drawing.Color.White;
            this.cboEntity2.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.cboEntity2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cboEntity2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.cboEntity2.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Static;
            this.cboEntity2.MouseShow = true;
            this.cboEntity2.Name = "cboEntity2";
            this.cboEntity2.TabIndex = 4;
            this.cboEntity2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboEntity2.WordWrap = true;
            this.cboEntity2.SelectionChangeCommitted += new System.EventHandler(this.cboEntities_SelectionChangeCommitted);

            //------------------------------------------------------------------------------
            // cboEntity3: ComboBox for Entity Type 3
            //------------------------------------------------------------------------------
            this.cboEntity3 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.cboEntity3.ArrowText = "▼";
            this.cboEntity3.AutoUpdate = true;
            this.cboEntity3.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cboEntity3.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cboEntity3.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.cboEntity3.FitToFont = true;
            this.cboEntity3.FloatingPanelLines = 20;
            this.cboEntity3.Font = new System.Drawing.Font("Arial", 15, System.Drawing.FontStyle.Bold);
            this.cboEntity3.ForeColor = System.Drawing.Color.White;
            this.cboEntity3.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.cboEntity3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cboEntity3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.cboEntity3.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Static;
            this.cboEntity3.MouseShow = true;
            this.cboEntity3.Name = "cboEntity3";
            this.cboEntity3.TabIndex = 5;
            this.cboEntity3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboEntity3.WordWrap = true;
            this.cboEntity3.SelectionChangeCommitted += new System.EventHandler(this.cboEntities_SelectionChangeCommitted);

            //------------------------------------------------------------------------------
            // cboEntity4: ComboBox for Entity Type 4
            //------------------------------------------------------------------------------
            this.cboEntity4 = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.cboEntity4.ArrowText = "▼";
            this.cboEntity4.AutoUpdate = true;
            this.cboEntity4.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cboEntity4.BorderInteriorColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.cboEntity4.BorderType = GALVOTIX.Graphics.Controls.BorderType.Flat;
            this.cboEntity4.FitToFont = true;
            this.cboEntity4.FloatingPanelLines = 20;
            this.cboEntity4.Font = new System.Drawing.Font("Arial", 15, System.Drawing.FontStyle.Bold);
            this.cboEntity4.ForeColor = System.Drawing.Color.White;
            this.cboEntity4.HighLightColor = System.Drawing.Color.FromArgb(147, 113, 0);
            this.cboEntity4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cboEntity4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.cboEntity4.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.Static;
            this.cboEntity4.MouseShow = true;
            this.cboEntity4.Name = "cboEntity4";
            this.cboEntity4.TabIndex = 6;
            this.cboEntity4.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboEntity4.WordWrap = true;
            this.cboEntity4.SelectionChangeCommitted += new System.EventHandler(this.cboEntities_SelectionChangeCommitted);
        }
    }

}
