/*
 * Sets layout, fonts and colors for the unit, display and audio tab controls, and wires their
 * event handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Windows
{
    public partial class SystemAdministration : BaseForm
    {
        /// <summary>
        /// Only sets properties on existing fields, so they must be created before this runs; all
        /// three CANCEL buttons share btnCancel_Click.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.btnCancelUnit.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
            this.btnCancelUnit.GALVOTIXFont = new Font("Arial", 16F, FontStyle.Bold);
            this.btnCancelUnit.Location = new System.Drawing.Point(597, 712);
            this.btnCancelUnit.MouseShow = true;
            this.btnCancelUnit.Name = "btnCancelUnit";
            this.btnCancelUnit.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelUnit.ObjectGroup = null;
            this.btnCancelUnit.ObjectIsArrangeable = false;
            this.btnCancelUnit.ObjectIsHidden = false;
            this.btnCancelUnit.ObjectIsScalable = false;
            this.btnCancelUnit.ObjectOrder = 0;
            this.btnCancelUnit.Size = new System.Drawing.Size(125, 45);
            this.btnCancelUnit.TabIndex = 28;
            this.btnCancelUnit.UseInternalBackgroundGradient = false;
            this.btnCancelUnit.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // unitSetup1
            // 
            this.unitSetup1.Angle = null;
            this.unitSetup1.AutoResize = false;
            this.unitSetup1.AutoUpdate = true;
            this.unitSetup1.BorderInteriorColor = Color.FromArgb(100, 0, 100, 0);
            this.unitSetup1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Colored;
            this.unitSetup1.Distance = null;
            this.unitSetup1.Font = new Font("Arial", 16F, FontStyle.Bold);
            this.unitSetup1.Hidden = false;
            this.unitSetup1.InternalBackgroundGradientAngle = 90F;
            this.unitSetup1.InternalBackgroundGradientColor1 = Color.FromArgb(0, 0, 0, 0);
            this.unitSetup1.InternalBackgroundGradientColor2 = Color.FromArgb(50, 0, 0, 0);
            this.unitSetup1.GALVOTIXFont = new Font("Arial", 16F, FontStyle.Bold);
            this.unitSetup1.Location = new Point(4, 3);
            this.unitSetup1.Margin = new Padding(4);
            this.unitSetup1.MouseShow = true;
            this.unitSetup1.Name = "unitSetup1";
            this.unitSetup1.ObjectAlignment = ContentAlignment.MiddleCenter;
            this.unitSetup1.ObjectGroup = null;
            this.unitSetup1.ObjectIsArrangeable = false;
            this.unitSetup1.ObjectIsHidden = false;
            this.unitSetup1.ObjectIsScalable = false;
            this.unitSetup1.ObjectOrder = 0;
            this.unitSetup1.Pressure = null;
            this.unitSetup1.QuickChangeUnit = false;
            this.unitSetup1.Rotation = null;
            this.unitSetup1.Size = new Size(849, 692);
            this.unitSetup1.TabIndex = 27;
            this.unitSetup1.UseInternalBackgroundGradient = false;
            // 
            // btnBackUnit
            // 
            this.btnBackUnit.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBackUnit.AutoResize = false;
            this.btnBackUnit.AutoUpdate = true;
            this.btnBackUnit.BackColor = System.Drawing.Color.Transparent;
            this.btnBackUnit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBackUnit.BorderType = GALVOTIX.Graphics.Controls.BorderType.Colored;
            this.btnBackUnit.BText = "OK";
            this.btnBackUnit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackUnit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackUnit.Hidden = false;
            this.btnBackUnit.Highlight = false;
            this.btnBackUnit.InternalBackgroundGradientAngle = 90F;
            this.btnBackUnit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBackUnit.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBackUnit.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackUnit.Location = new System.Drawing.Point(728, 712);
            this.btnBackUnit.MouseShow = true;
            this.btnBackUnit.Name = "btnBackUnit";
            this.btnBackUnit.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackUnit.ObjectGroup = null;
            this.btnBackUnit.ObjectIsArrangeable = false;
            this.btnBackUnit.ObjectIsHidden = false;
            this.btnBackUnit.ObjectIsScalable = false;
            this.btnBackUnit.ObjectOrder = 0;
            this.btnBackUnit.Size = new System.Drawing.Size(125, 45);
            this.btnBackUnit.TabIndex = 26;
            this.btnBackUnit.UseInternalBackgroundGradient = false;
            this.btnBackUnit.Click += new System.EventHandler(this.btnBackUnit_Click);
            // 
            // tabPage_Display
            // 
            this.tabPage_Display.Controls.Add(this.label60);
            this.tabPage_Display.Controls.Add(this.btnCancelDisplay);
            this.tabPage_Display.Controls.Add(this.btnBackDisplay);
            this.tabPage_Display.Controls.Add(this.label76);
            this.tabPage_Display.Location = new System.Drawing.Point(164, 4);
            this.tabPage_Display.Name = "tabPage_Display";
            this.tabPage_Display.Size = new System.Drawing.Size(856, 760);
            this.tabPage_Display.TabIndex = 15;
            this.tabPage_Display.Text = "DISPLAY";
            this.tabPage_Display.UseVisualStyleBackColor = true;
            // 
            // label60
            // 
            this.label60.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label60.AutoResize = false;
            this.label60.AutoUpdate = true;
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.BorderInteriorColor = System.Drawing.Color.Black;
            this.label60.BorderType = GALVOTIX.Graphics.Controls.BorderType.Colored;
            this.label60.Controls.Add(this._useSpinLoftLabel1);
            this.label60.Controls.Add(this.label62);
            this.label60.Controls.Add(this._useSpinLoftLabel2);
            this.label60.Controls.Add(this.label63);
            this.label60.Controls.Add(this._useSpinLoftCheckBox);
            this.label60.Controls.Add(this.chkAimingLine);
            this.label60.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label60.Hidden = false;
            this.label60.InternalBackgroundGradientAngle = 90F;
            this.label60.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label60.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label60.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label60.Location = new System.Drawing.Point(3, 446);
            this.label60.MouseShow = true;
            this.label60.Name = "label60";
            this.label60.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label60.ObjectGroup = null;
            this.label60.ObjectIsArrangeable = false;
            this.label60.ObjectIsHidden = false;
            this.label60.ObjectIsScalable = false;
            this.label60.ObjectOrder = 0;
            this.label60.ShadowColor = System.Drawing.Color.Black;
            this.label60.Size = new System.Drawing.Size(834, 253);
            this.label60.TabIndex = 25;
            this.label60.TextColor = System.Drawing.Color.White;
            this.label60.TextValue = "";
            this.label60.UseInternalBackgroundGradient = false;
            this.label60.UseShadowedText = false;
            // 
            // _useSpinLoftLabel1
            // 
            this._useSpinLoftLabel1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this._useSpinLoftLabel1.AutoResize = true;
            this._useSpinLoftLabel1.AutoUpdate = true;
            this._useSpinLoftLabel1.BackColor = System.Drawing.Color.Transparent;
            this._useSpinLoftLabel1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this._useSpinLoftLabel1.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this._useSpinLoftLabel1.Font = new System.Drawing.Font("Arial", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._useSpinLoftLabel1.Hidden = false;
            this._useSpinLoftLabel1.InternalBackgroundGradientAngle = 90F;
            this._useSpinLoftLabel1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._useSpinLoftLabel1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._useSpinLoftLabel1.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._useSpinLoftLabel1.Location = new System.Drawing.Point(14, 128);
            this._useSpinLoftLabel1.MouseShow = true;
            this._useSpinLoftLabel1.Name = "_useSpinLoftLabel1";
            this._useSpinLoftLabel1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this._useSpinLoftLabel1.ObjectGroup = null;
            this._useSpinLoftLabel1.ObjectIsArrangeable = false;
            this._useSpinLoftLabel1.ObjectIsHidden = false;
            this._useSpinLoftLabel1.ObjectIsScalable = false;
            this._useSpinLoftLabel1.ObjectOrder = 0;
            this._useSpinLoftLabel1.ShadowColor = System.Drawing.Color.Black;
            this._useSpinLoftLabel1.Size = new System.Drawing.Size(451, 39);
            this._useSpinLoftLabel1.TabIndex = 15;
            this._useSpinLoftLabel1.TextColor = System.Drawing.Color.White;
            this._useSpinLoftLabel1.TextValue = "DYNAMIC LOFT/SPIN LOFT:";
            this._useSpinLoftLabel1.UseInternalBackgroundGradient = false;
            this._useSpinLoftLabel1.UseShadowedText = false;
            // 
            // label62
            // 
            this.label62.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label62.AutoResize = true;
            this.label62.AutoUpdate = true;
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label62.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label62.Font = new System.Drawing.Font("Arial", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Hidden = false;
            this.label62.InternalBackgroundGradientAngle = 90F;
            this.label62.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label62.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label62.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(14, 12);
            this.label62.MouseShow = true;
            this.label62.Name = "label62";
            this.label62.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label62.ObjectGroup = null;
            this.label62.ObjectIsArrangeable = false;
            this.label62.ObjectIsHidden = false;
            this.label62.ObjectIsScalable = false;
            this.label62.ObjectOrder = 0;
            this.label62.ShadowColor = System.Drawing.Color.Black;
            this.label62.Size = new System.Drawing.Size(224, 39);
            this.label62.TabIndex = 15;
            this.label62.TextColor = System.Drawing.Color.White;
            this.label62.TextValue = "AIMING LINE:";
            this.label62.UseInternalBackgroundGradient = false;
            this.label62.UseShadowedText = false;
            // 
            // _useSpinLoftLabel2
            // 
            this._useSpinLoftLabel2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this._useSpinLoftLabel2.AutoResize = true;
            this._useSpinLoftLabel2.AutoUpdate = true;
            this._useSpinLoftLabel2.BackColor = System.Drawing.Color.Transparent;
            this._useSpinLoftLabel2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this._useSpinLoftLabel2.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this._useSpinLoftLabel2.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this._useSpinLoftLabel2.Hidden = false;
            this._useSpinLoftLabel2.InternalBackgroundGradientAngle = 90F;
            this._useSpinLoftLabel2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._useSpinLoftLabel2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._useSpinLoftLabel2.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this._useSpinLoftLabel2.Location = new System.Drawing.Point(70, 173);
            this._useSpinLoftLabel2.MouseShow = true;
            this._useSpinLoftLabel2.Name = "_useSpinLoftLabel2";
            this._useSpinLoftLabel2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this._useSpinLoftLabel2.ObjectGroup = null;
            this._useSpinLoftLabel2.ObjectIsArrangeable = false;
            this._useSpinLoftLabel2.ObjectIsHidden = false;
            this._useSpinLoftLabel2.ObjectIsScalable = false;
            this._useSpinLoftLabel2.ObjectOrder = 0;
            this._useSpinLoftLabel2.ShadowColor = System.Drawing.Color.Black;
            this._useSpinLoftLabel2.Size = new System.Drawing.Size(259, 39);
            this._useSpinLoftLabel2.TabIndex = 14;
            this._useSpinLoftLabel2.TextColor = System.Drawing.Color.White;
            this._useSpinLoftLabel2.TextValue = "USE SPIN LOFT";
            this._useSpinLoftLabel2.UseInternalBackgroundGradient = false;
            this._useSpinLoftLabel2.UseShadowedText = false;
            // 
            // label63
            // 
            this.label63.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label63.AutoResize = true;
            this.label63.AutoUpdate = true;
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label63.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label63.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.label63.Hidden = false;
            this.label63.InternalBackgroundGradientAngle = 90F;
            this.label63.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label63.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label63.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold);
            this.label63.Location = new System.Drawing.Point(70, 57);
            this.label63.MouseShow = true;
            this.label63.Name = "label63";
            this.label63.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label63.ObjectGroup = null;
            this.label63.ObjectIsArrangeable = false;
            this.label63.ObjectIsHidden = false;
            this.label63.ObjectIsScalable = false;
            this.label63.ObjectOrder = 0;
            this.label63.ShadowColor = System.Drawing.Color.Black;
            this.label63.Size = new System.Drawing.Size(585, 39);
            this.label63.TabIndex = 14;
            this.label63.TextColor = System.Drawing.Color.White;
            this.label63.TextValue = "SHOW AMING-LINE ON HIT SCREEN";
            this.label63.UseInternalBackgroundGradient = false;
            this.label63.UseShadowedText = false;
            // 
            // _useSpinLoftCheckBox
            // 
            this._useSpinLoftCheckBox.AutoResize = false;
            this._useSpinLoftCheckBox.AutoUpdate = true;
            this._useSpinLoftCheckBox.BackColor = System.Drawing.Color.Transparent;
            this._useSpinLoftCheckBox.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this._useSpinLoftCheckBox.BorderType = GALVOTIX.Graphics.Controls.BorderType.Colored;
            this._useSpinLoftCheckBox.Checked = false;
            this._useSpinLoftCheckBox.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this._useSpinLoftCheckBox.Hidden = false;
            this._useSpinLoftCheckBox.ID = "";
            this._useSpinLoftCheckBox.InternalBackgroundGradientAngle = 90F;
            this._useSpinLoftCheckBox.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._useSpinLoftCheckBox.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this._useSpinLoftCheckBox.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this._useSpinLoftCheckBox.Location = new System.Drawing.Point(24, 173);
            this._useSpinLoftCheckBox.MouseShow = true;
            this._useSpinLoftCheckBox.Name = "_useSpinLoftCheckBox";
            this._useSpinLoftCheckBox.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this._useSpinLoftCheckBox.ObjectGroup = null;
            this._useSpinLoftCheckBox.ObjectIsArrangeable = false;
            this._useSpinLoftCheckBox.ObjectIsHidden = false;
            this._useSpinLoftCheckBox.ObjectIsScalable = false;
            this._useSpinLoftCheckBox.ObjectOrder = 0;
            this._useSpinLoftCheckBox.Size = new System.Drawing.Size(40, 40);
            this._useSpinLoftCheckBox.TabIndex = 15;
            this._useSpinLoftCheckBox.UseInternalBackgroundGradient = false;
            this._useSpinLoftCheckBox.VisibleChanged += new System.EventHandler(this._useSpinLoftCheckBox_VisibleChanged);
            this._useSpinLoftCheckBox.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this._useSpinLoftCheckBox_CheckChanged);
            // 
            // chkAimingLine
            // 
            this.chkAimingLine.AutoResize = false;
            this.chkAimingLine.AutoUpdate = true;
            this.chkAimingLine.BackColor = System.Drawing.Color.Transparent;
            this.chkAimingLine.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkAimingLine.BorderType = GALVOTIX.Graphics.Controls.BorderType.Colored;
            this.chkAimingLine.Checked = false;
            this.chkAimingLine.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkAimingLine.Hidden = false;
            this.chkAimingLine.ID = "";
            this.chkAimingLine.InternalBackgroundGradientAngle = 90F;
            this.chkAimingLine.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkAimingLine.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chkAimingLine.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkAimingLine.Location = new System.Drawing.Point(24, 57);
            this.chkAimingLine.MouseShow = true;
            this.chkAimingLine.Name = "chkAimingLine";
            this.chkAimingLine.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkAimingLine.ObjectGroup = null;
            this.chkAimingLine.ObjectIsArrangeable = false;
            this.chkAimingLine.ObjectIsHidden = false;
            this.chkAimingLine.ObjectIsScalable = false;
            this.chkAimingLine.ObjectOrder = 0;
            this.chkAimingLine.Size = new System.Drawing.Size(40, 40);
            this.chkAimingLine.TabIndex = 15;
            this.chkAimingLine.UseInternalBackgroundGradient = false;
            this.chkAimingLine.VisibleChanged += new System.EventHandler(this.chkAimingLine_VisibleChanged);
            this.chkAimingLine.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkAimingChanged);
            // 
            // btnCancelDisplay
            // 
            this.btnCancelDisplay.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelDisplay.AutoResize = false;
            this.btnCancelDisplay.AutoUpdate = true;
            this.btnCancelDisplay.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelDisplay.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnCancelDisplay.BorderType = GALVOTIX.Graphics.Controls.BorderType.Colored;
            this.btnCancelDisplay.BText = "CANCEL";
            this.btnCancelDisplay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancelDisplay.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancelDisplay.Hidden = false;
            this.btnCancelDisplay.Highlight = false;
            this.btnCancelDisplay.InternalBackgroundGradientAngle = 90F;
            this.btnCancelDisplay.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancelDisplay.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancelDisplay.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancelDisplay.Location = new System.Drawing.Point(597, 712);
            this.btnCancelDisplay.MouseShow = true;
            this.btnCancelDisplay.Name = "btnCancelDisplay";
            this.btnCancelDisplay.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelDisplay.ObjectGroup = null;
            this.btnCancelDisplay.ObjectIsArrangeable = false;
            this.btnCancelDisplay.ObjectIsHidden = false;
            this.btnCancelDisplay.ObjectIsScalable = false;
            this.btnCancelDisplay.ObjectOrder = 0;
            this.btnCancelDisplay.Size = new System.Drawing.Size(125, 45);
            this.btnCancelDisplay.TabIndex = 24;
            this.btnCancelDisplay.UseInternalBackgroundGradient = false;
            this.btnCancelDisplay.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnBackDisplay
            // 
            this.btnBackDisplay.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackDisplay.AutoResize = false;
            this.btnBackDisplay.AutoUpdate = true;
            this.btnBackDisplay.BackColor = System.Drawing.Color.Transparent;
            this.btnBackDisplay.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBackDisplay.BorderType = GALVOTIX.Graphics.Controls.BorderType.Colored;
            this.btnBackDisplay.BText = "OK";
            this.btnBackDisplay.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackDisplay.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackDisplay.Hidden = false;
            this.btnBackDisplay.Highlight = false;
            this.btnBackDisplay.InternalBackgroundGradientAngle = 90F;
            this.btnBackDisplay.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBackDisplay.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBackDisplay.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackDisplay.Location = new System.Drawing.Point(728, 712);
            this.btnBackDisplay.MouseShow = true;
            this.btnBackDisplay.Name = "btnBackDisplay";
            this.btnBackDisplay.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackDisplay.ObjectGroup = null;
            this.btnBackDisplay.ObjectIsArrangeable = false;
            this.btnBackDisplay.ObjectIsHidden = false;
            this.btnBackDisplay.ObjectIsScalable = false;
            this.btnBackDisplay.ObjectOrder = 0;
            this.btnBackDisplay.Size = new System.Drawing.Size(125, 45);
            this.btnBackDisplay.TabIndex = 23;
            this.btnBackDisplay.UseInternalBackgroundGradient = false;
            this.btnBackDisplay.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // label76
            // 
            this.label76.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label76.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label76.AutoResize = false;
            this.label76.AutoUpdate = true;
            this.label76.BackColor = System.Drawing.Color.Transparent;
            this.label76.BorderInteriorColor = System.Drawing.Color.Black;
            this.label76.BorderType = GALVOTIX.Graphics.Controls.BorderType.Colored;
            this.label76.Controls.Add(this.button2);
            this.label76.Controls.Add(this.label78);
            this.label76.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label76.Hidden = false;
            this.label76.InternalBackgroundGradientAngle = 90F;
            this.label76.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label76.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label76.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label76.Location = new System.Drawing.Point(-2, 6);
            this.label76.MouseShow = true;
            this.label76.Name = "label76";
            this.label76.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label76.ObjectGroup = null;
            this.label76.ObjectIsArrangeable = false;
            this.label76.ObjectIsHidden = false;
            this.label76.ObjectIsScalable = false;
            this.label76.ObjectOrder = 0;
            this.label76.ShadowColor = System.Drawing.Color.Black;
            this.label76.Size = new System.Drawing.Size(847, 434);
            this.label76.TabIndex = 22;
            this.label76.TextColor = System.Drawing.Color.White;
            this.label76.TextValue = "";
            this.label76.UseInternalBackgroundGradient = false;
            this.label76.UseShadowedText = false;
            // 
            // button2
            // 
            this.button2.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button2.AutoResize = false;
            this.button2.AutoUpdate = true;
            this.button2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button2.BorderType = GALVOTIX.Graphics.Controls.BorderType.Colored;
            this.button2.BText = "SETUP";
            this.button2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button2.Hidden = false;
            this.button2.Highlight = false;
            this.button2.InternalBackgroundGradientAngle = 90F;
            this.button2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button2.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button2.Location = new System.Drawing.Point(236, 111);
            this.button2.MouseShow = true;
            this.button2.Name = "button2";
            this.button2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button2.ObjectGroup = null;
            this.button2.ObjectIsArrangeable = false;
            this.button2.ObjectIsHidden = false;
            this.button2.ObjectIsScalable = false;
            this.button2.ObjectOrder = 0;
            this.button2.Size = new System.Drawing.Size(150, 45);
            this.button2.TabIndex = 16;
            this.button2.UseInternalBackgroundGradient = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label78
            // 
            this.label78.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label78.AutoResize = true;
            this.label78.AutoUpdate = true;
            this.label78.BackColor = System.Drawing.Color.Transparent;
            this.label78.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label78.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label78.Font = new System.Drawing.Font("Arial", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Hidden = false;
            this.label78.InternalBackgroundGradientAngle = 90F;
            this.label78.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label78.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label78.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.Location = new System.Drawing.Point(14, 12);
            this.label78.MouseShow = true;
            this.label78.Name = "label78";
            this.label78.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label78.ObjectGroup = null;
            this.label78.ObjectIsArrangeable = false;
            this.label78.ObjectIsHidden = false;
            this.label78.ObjectIsScalable = false;
            this.label78.ObjectOrder = 0;
            this.label78.ShadowColor = System.Drawing.Color.Black;
            this.label78.Size = new System.Drawing.Size(296, 39);
            this.label78.TabIndex = 15;
            this.label78.TextColor = System.Drawing.Color.White;
            this.label78.TextValue = "MONITOR SETUP:";
            this.label78.UseInternalBackgroundGradient = false;
            this.label78.UseShadowedText = false;
            // 
            // tabPage_Audio
            // 
            this.tabPage_Audio.BackColor = System.Drawing.Color.DarkGreen;
            this.tabPage_Audio.Controls.Add(this.btnCancelAudio);
            this.tabPage_Audio.Controls.Add(this.label45);
            this.tabPage_Audio.Controls.Add(this.btnBackAudio);
            this.tabPage_Audio.Location = new System.Drawing.Point(164, 4);
            this.tabPage_Audio.Name = "tabPage_Audio";
            this.tabPage_Audio.Size = new System.Drawing.Size(856, 760);
            this.tabPage_Audio.TabIndex = 9;
            this.tabPage_Audio.Text = "AUDIO";
            this.tabPage_Audio.UseVisualStyleBackColor = true;
            this.tabPage_Audio.Leave += new System.EventHandler(this.tabPage_Audio_Leave);
            this.tabPage_Audio.Enter += new System.EventHandler(this.tabPage_Audio_Enter);
            // 
            // btnCancelAudio
            // 
            this.btnCancelAudio.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelAudio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelAudio.AutoResize = false;
            this.btnCancelAudio.AutoUpdate = true;
            this.btnCancelAudio.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelAudio.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnCancelAudio.BorderType = GALVOTIX.Graphics.Controls.BorderType.Colored;
            this.btnCancelAudio.BText = "CANCEL";
            this.btnCancelAudio.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancelAudio.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancelAudio.Hidden = false;
            this.btnCancelAudio.Highlight = false;
            this.btnCancelAudio.InternalBackgroundGradientAngle = 90F;
            this.btnCancelAudio.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancelAudio.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancelAudio.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancelAudio.Location = new System.Drawing.Point(597, 712);
            this.btnCancelAudio.MouseShow = true;
            this.btnCancelAudio.Name = "btnCancelAudio";
            this.btnCancelAudio.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelAudio.ObjectGroup = null;
            this.btnCancelAudio.ObjectIsArrangeable = false;
            this.btnCancelAudio.ObjectIsHidden = false;
            this.btnCancelAudio.ObjectIsScalable = false;
            this.btnCancelAudio.ObjectOrder = 0;
            this.btnCancelAudio.Size = new System.Drawing.Size(125, 45);
            this.btnCancelAudio.TabIndex = 23;
            this.btnCancelAudio.UseInternalBackgroundGradient = false;
            this.btnCancelAudio.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label45
            // 
            this.label45.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label45.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label45.AutoResize = false;
            this.label45.AutoUpdate = true;
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.BorderInteriorColor = System.Drawing.Color.Black;
            this.label45.BorderType = GALVOTIX.Graphics.Controls.BorderType.Colored;
            this.label45.Controls.Add(this.btnTestVoice);
            this.label45.Controls.Add(this.cbVoiceSelection);
            this.label45.Controls.Add(this.label35);
            this.label45.Controls.Add(this.label46);
            this.label45.Controls.Add(this.label47);
            this.label45.Controls.Add(this.chkVoiceEnable);
            this.label45.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label45.Hidden = false;
            this.label45.InternalBackgroundGradientAngle = 90F;
            this.label45.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label45.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label45.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label45.Location = new System.Drawing.Point(-2, 6);
            this.label45.MouseShow = true;
            this.label45.Name = "label45";
            this.label45.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label45.ObjectGroup = null;
            this.label45.ObjectIsArrangeable = false;
            this.label45.ObjectIsHidden = false;
            this.label45.ObjectIsScalable = false;
            this.label45.ObjectOrder = 0;
            this.label45.ShadowColor = System.Drawing.Color.Black;
            this.label45.Size = new System.Drawing.Size(847, 551);
            this.label45.TabIndex = 22;
            this.label45.TextColor = System.Drawing.Color.White;
            this.label45.TextValue = "";
            this.label45.UseInternalBackgroundGradient = false;
            this.label45.UseShadowedText = false;
            // 
            // btnTestVoice
            // 
            this.btnTestVoice.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTestVoice.AutoResize = false;
            this.btnTestVoice.AutoUpdate = true;
            this.btnTestVoice.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnTestVoice.BorderType = GALVOTIX.Graphics.Controls.BorderType.Colored;
            this.btnTestVoice.BText = "►";
            this.btnTestVoice.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnTestVoice.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnTestVoice.Hidden = false;
            this.btnTestVoice.Highlight = false;
            this.btnTestVoice.InternalBackgroundGradientAngle = 90F;
            this.btnTestVoice.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTestVoice.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnTestVoice.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnTestVoice.Location = new System.Drawing.Point(426, 183);
            this.btnTestVoice.MouseShow = true;
            this.btnTestVoice.Name = "btnTestVoice";
            this.btnTestVoice.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnTestVoice.ObjectGroup = null;
            this.btnTestVoice.ObjectIsArrangeable = false;
            this.btnTestVoice.ObjectIsHidden = false;
            this.btnTestVoice.ObjectIsScalable = false;
            this.btnTestVoice.ObjectOrder = 0;
            this.btnTestVoice.Size = new System.Drawing.Size(80, 45);
            this.btnTestVoice.TabIndex = 18;
            this.btnTestVoice.UseInternalBackgroundGradient = false;
            this.btnTestVoice.Click += new System.EventHandler(this.btnTestVoice_Click);
            // 
            // cbVoiceSelection
            // 
            this.cbVoiceSelection.ArrowText = "▼";
            this.cbVoiceSelection.AutoResize = false;
            this.cbVoiceSelection.AutoUpdate = true;
            this.cbVoiceSelection.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cbVoiceSelection.BorderType = GALVOTIX.Graphics.Controls.BorderType.Colored;
            this.cbVoiceSelection.FitToFont = true;
            this.cbVoiceSelection.FloatingPanelLines = 4;
            this.cbVoiceSelection.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbVoiceSelection.Hidden = false;
            this.cbVoiceSelection.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbVoiceSelection.InitialText = "";
            this.cbVoiceSelection.InternalBackgroundGradientAngle = 90F;
            this.cbVoiceSelection.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbVoiceSelection.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbVoiceSelection.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbVoiceSelection.Location = new System.Drawing.Point(112, 188);
            this.cbVoiceSelection.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.cbVoiceSelection.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.List;
            this.cbVoiceSelection.MouseShow = true;
            this.cbVoiceSelection.Multiline = false;
            this.cbVoiceSelection.Name = "cbVoiceSelection";
            this.cbVoiceSelection.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbVoiceSelection.ObjectGroup = null;
            this.cbVoiceSelection.ObjectIsArrangeable = false;
            this.cbVoiceSelection.ObjectIsHidden = false;
            this.cbVoiceSelection.ObjectIsScalable = false;
            this.cbVoiceSelection.ObjectOrder = 0;
            this.cbVoiceSelection.PasswordChar = '\0';
            this.cbVoiceSelection.Required = false;
            this.cbVoiceSelection.SelectedIndex = -1;
            this.cbVoiceSelection.SelectedItem = null;
            this.cbVoiceSelection.Size = new System.Drawing.Size(303, 35);
            this.cbVoiceSelection.Sort = System.Windows.Forms.SortOrder.None;
            this.cbVoiceSelection.TabIndex = 17;
            this.cbVoiceSelection.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbVoiceSelection.UseInternalBackgroundGradient = false;
            this.cbVoiceSelection.ValidationMessage = "";
            this.cbVoiceSelection.ValidationString = "";
            this.cbVoiceSelection.WordWrap = true;
            // 
            // label35
            // 
            this.label35.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.AutoResize = true;
            this.label35.AutoUpdate = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label35.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label35.Font = new System.Drawing.Font("Arial", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Hidden = false;
            this.label35.InternalBackgroundGradientAngle = 90F;
            this.label35.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label35.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label35.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(14, 125);
            this.label35.MouseShow = true;
            this.label35.Name = "label35";
            this.label35.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label35.ObjectGroup = null;
            this.label35.ObjectIsArrangeable = false;
            this.label35.ObjectIsHidden = false;
            this.label35.ObjectIsScalable = false;
            this.label35.ObjectOrder = 0;
            this.label35.ShadowColor = System.Drawing.Color.Black;
            this.label35.Size = new System.Drawing.Size(321, 39);
            this.label35.TabIndex = 16;
            this.label35.TextColor = System.Drawing.Color.White;
            this.label35.TextValue = "VOICE SELECTION:";
            this.label35.UseInternalBackgroundGradient = false;
            this.label35.UseShadowedText = false;
            // 
            // label46
            // 
            this.label46.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label46.AutoResize = true;
            this.label46.AutoUpdate = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label46.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label46.Font = new System.Drawing.Font("Arial", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Hidden = false;
            this.label46.InternalBackgroundGradientAngle = 90F;
            this.label46.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label46.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label46.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(14, 12);
            this.label46.MouseShow = true;
            this.label46.Name = "label46";
            this.label46.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label46.ObjectGroup = null;
            this.label46.ObjectIsArrangeable = false;
            this.label46.ObjectIsHidden = false;
            this.label46.ObjectIsScalable = false;
            this.label46.ObjectOrder = 0;
            this.label46.ShadowColor = System.Drawing.Color.Black;
            this.label46.Size = new System.Drawing.Size(268, 39);
            this.label46.TabIndex = 15;
            this.label46.TextColor = System.Drawing.Color.White;
            this.label46.TextValue = "SYSTEM VOICE:";
            this.label46.UseInternalBackgroundGradient = false;
        }
    }
}
