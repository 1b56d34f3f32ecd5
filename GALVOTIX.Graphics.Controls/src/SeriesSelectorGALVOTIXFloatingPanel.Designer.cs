using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Controls
{
    partial class SeriesSelectorGALVOTIXFloatingPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelActionBorder = new GALVOTIX.Graphics.Controls.Label();
            this.dataGridView_GALVOTIX1 = new GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX();
            this.labelButtonContainer = new GALVOTIX.Graphics.Controls.Label();
            this.btnFloatingPanelSelectAllSeries = new GALVOTIX.Graphics.Controls.Button();
            this.btnFloatingPanelClearAllSeries = new GALVOTIX.Graphics.Controls.Button();
            this.labelActionBorder.SuspendLayout();
            this.labelButtonContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelActionBorder
            // 
            this.labelActionBorder.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelActionBorder.AutoResize = false;
            this.labelActionBorder.AutoUpdate = true;
            this.labelActionBorder.BackColor = System.Drawing.Color.Transparent;
            this.labelActionBorder.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.labelActionBorder.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.labelActionBorder.Controls.Add(this.dataGridView_GALVOTIX1);
            this.labelActionBorder.Controls.Add(this.labelButtonContainer);
            this.labelActionBorder.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelActionBorder.Hidden = false;
            this.labelActionBorder.InternalBackgroundGradientAngle = 90F;
            this.labelActionBorder.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelActionBorder.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelActionBorder.Location = new System.Drawing.Point(0, 0);
            this.labelActionBorder.MouseShow = true;
            this.labelActionBorder.Name = "labelActionBorder";
            this.labelActionBorder.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelActionBorder.ObjectGroup = null;
            this.labelActionBorder.ObjectIsArrangeable = false;
            this.labelActionBorder.ObjectIsHidden = false;
            this.labelActionBorder.ObjectIsScalable = false;
            this.labelActionBorder.ObjectOrder = 0;
            this.labelActionBorder.ShadowColor = System.Drawing.Color.Black;
            this.labelActionBorder.Size = new System.Drawing.Size(506, 353);
            this.labelActionBorder.TabIndex = 1;
            this.labelActionBorder.TextColor = System.Drawing.Color.White;
            this.labelActionBorder.TextValue = "";
            this.labelActionBorder.UseInternalBackgroundGradient = false;
            this.labelActionBorder.UseShadowedText = false;
            // 
            // dataGridView_GALVOTIX1
            // 
            this.dataGridView_GALVOTIX1.AllowSelections = true;
            this.dataGridView_GALVOTIX1.BackColor = System.Drawing.Color.Transparent;
            this.dataGridView_GALVOTIX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridView_GALVOTIX1.HScrollBarVisible = false;
            this.dataGridView_GALVOTIX1.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_GALVOTIX1.Name = "dataGridView_GALVOTIX1";
            this.dataGridView_GALVOTIX1.Size = new System.Drawing.Size(500, 300);
            this.dataGridView_GALVOTIX1.TabIndex = 0;
            this.dataGridView_GALVOTIX1.VScrollBarVisible = true;
            // 
            // labelButtonContainer
            // 
            this.labelButtonContainer.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelButtonContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelButtonContainer.AutoResize = false;
            this.labelButtonContainer.AutoUpdate = true;
            this.labelButtonContainer.BackColor = System.Drawing.Color.Transparent;
            this.labelButtonContainer.BorderInteriorColor = System.Drawing.Color.Transparent;
            this.labelButtonContainer.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.labelButtonContainer.Controls.Add(this.btnFloatingPanelSelectAllSeries);
            this.labelButtonContainer.Controls.Add(this.btnFloatingPanelClearAllSeries);
            this.labelButtonContainer.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.labelButtonContainer.Hidden = false;
            this.labelButtonContainer.InternalBackgroundGradientAngle = 90F;
            this.labelButtonContainer.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.labelButtonContainer.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.labelButtonContainer.Location = new System.Drawing.Point(0, 291);
            this.labelButtonContainer.MouseShow = true;
            this.labelButtonContainer.Name = "labelButtonContainer";
            this.labelButtonContainer.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelButtonContainer.ObjectGroup = null;
            this.labelButtonContainer.ObjectIsArrangeable = false;
            this.labelButtonContainer.ObjectIsHidden = false;
            this.labelButtonContainer.ObjectIsScalable = false;
            this.labelButtonContainer.ObjectOrder = 0;
            this.labelButtonContainer.ShadowColor = System.Drawing.Color.Black;
            this.labelButtonContainer.Size = new System.Drawing.Size(506, 61);
            this.labelButtonContainer.TabIndex = 3;
            this.labelButtonContainer.TextColor = System.Drawing.Color.White;
            this.labelButtonContainer.TextValue = "";
            this.labelButtonContainer.UseInternalBackgroundGradient = true;
            this.labelButtonContainer.UseShadowedText = false;
            // 
            // btnFloatingPanelSelectAllSeries
            // 
            this.btnFloatingPanelSelectAllSeries.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFloatingPanelSelectAllSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFloatingPanelSelectAllSeries.AutoResize = false;
            this.btnFloatingPanelSelectAllSeries.AutoUpdate = true;
            this.btnFloatingPanelSelectAllSeries.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnFloatingPanelSelectAllSeries.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnFloatingPanelSelectAllSeries.BText = "ALL";
            this.btnFloatingPanelSelectAllSeries.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFloatingPanelSelectAllSeries.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnFloatingPanelSelectAllSeries.Hidden = false;
            this.btnFloatingPanelSelectAllSeries.Highlight = false;
            this.btnFloatingPanelSelectAllSeries.InternalBackgroundGradientAngle = 90F;
            this.btnFloatingPanelSelectAllSeries.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFloatingPanelSelectAllSeries.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFloatingPanelSelectAllSeries.Location = new System.Drawing.Point(210, 12);
            this.btnFloatingPanelSelectAllSeries.MouseShow = true;
            this.btnFloatingPanelSelectAllSeries.Name = "btnFloatingPanelSelectAllSeries";
            this.btnFloatingPanelSelectAllSeries.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnFloatingPanelSelectAllSeries.ObjectGroup = "";
            this.btnFloatingPanelSelectAllSeries.ObjectIsArrangeable = false;
            this.btnFloatingPanelSelectAllSeries.ObjectIsHidden = false;
            this.btnFloatingPanelSelectAllSeries.ObjectIsScalable = false;
            this.btnFloatingPanelSelectAllSeries.ObjectOrder = 0;
            this.btnFloatingPanelSelectAllSeries.Size = new System.Drawing.Size(125, 45);
            this.btnFloatingPanelSelectAllSeries.TabIndex = 3;
            this.btnFloatingPanelSelectAllSeries.UseInternalBackgroundGradient = false;
            // 
            // btnFloatingPanelClearAllSeries
            // 
            this.btnFloatingPanelClearAllSeries.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFloatingPanelClearAllSeries.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFloatingPanelClearAllSeries.AutoResize = false;
            this.btnFloatingPanelClearAllSeries.AutoUpdate = true;
            this.btnFloatingPanelClearAllSeries.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnFloatingPanelClearAllSeries.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.btnFloatingPanelClearAllSeries.BText = "CLEAR";
            this.btnFloatingPanelClearAllSeries.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFloatingPanelClearAllSeries.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnFloatingPanelClearAllSeries.Hidden = false;
            this.btnFloatingPanelClearAllSeries.Highlight = false;
            this.btnFloatingPanelClearAllSeries.InternalBackgroundGradientAngle = 90F;
            this.btnFloatingPanelClearAllSeries.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFloatingPanelClearAllSeries.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnFloatingPanelClearAllSeries.Location = new System.Drawing.Point(338, 12);
            this.btnFloatingPanelClearAllSeries.MouseShow = true;
            this.btnFloatingPanelClearAllSeries.Name = "btnFloatingPanelClearAllSeries";
            this.btnFloatingPanelClearAllSeries.ObjectAlignment = System.Drawing.ContentAlignment.TopCenter;
            this.btnFloatingPanelClearAllSeries.ObjectGroup = "";
            this.btnFloatingPanelClearAllSeries.ObjectIsArrangeable = false;
            this.btnFloatingPanelClearAllSeries.ObjectIsHidden = false;
            this.btnFloatingPanelClearAllSeries.ObjectIsScalable = false;
            this.btnFloatingPanelClearAllSeries.ObjectOrder = 0;
            this.btnFloatingPanelClearAllSeries.Size = new System.Drawing.Size(125, 45);
            this.btnFloatingPanelClearAllSeries.TabIndex = 4;
            this.btnFloatingPanelClearAllSeries.UseInternalBackgroundGradient = false;
            // 
            // SeriesSelectorGALVOTIXFloatingPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(506, 353);
            this.ControlBox = false;
            this.Controls.Add(this.labelActionBorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SeriesSelectorGALVOTIXFloatingPanel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Resize += new System.EventHandler(this.SeriesSelectorGALVOTIXFloatingPanel_Resize);
            this.labelActionBorder.ResumeLayout(false);
            this.labelButtonContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public GALVOTIX.Graphics.Controls.DataGridView_GALVOTIX dataGridView_GALVOTIX1;
        private GALVOTIX.Graphics.Controls.Label labelActionBorder;
        public GALVOTIX.Graphics.Controls.Button btnFloatingPanelSelectAllSeries;
        public GALVOTIX.Graphics.Controls.Button btnFloatingPanelClearAllSeries;
        public GALVOTIX.Graphics.Controls.Label labelButtonContainer;
    }
}
