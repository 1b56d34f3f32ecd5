/*
 * Sets up the SAVE and REPORT settings pages and begins the UNIT page, nesting checkboxes and
 * buttons in bordered label panels and wiring their handlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Office.Excel;
using GALVOTIX.SyvaTro.Data;
using log4net;
using ISSystem=System.IO;
using GALVOTIX.RenderMan;
using GALVOTIX.SyvaTro.Sensor.Interface;
using Ralsatia;
using Size = System.Drawing.Size;

namespace GALVOTIX.Graphics.Windows
{
    public partial class SystemAdministration : BaseForm
    {
        /// <summary>
        /// The SAVE and REPORT cancel buttons both use btnCancel_Click, so a change to that handler
        /// affects both pages.
        /// </summary>
        private void InitializeComponentPart3(){
            this.tabPage_DataFile.Location = new System.Drawing.Point(164, 4);
            this.tabPage_DataFile.Name = "tabPage_DataFile";
            this.tabPage_DataFile.Size = new System.Drawing.Size(856, 760);
            this.tabPage_DataFile.TabIndex = 2;
            this.tabPage_DataFile.Text = "SAVE";
            this.tabPage_DataFile.UseVisualStyleBackColor = true;
            // 
            // btnCancelDataFile
            // 
            this.btnCancelDataFile.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelDataFile.AutoResize = false;
            this.btnCancelDataFile.AutoUpdate = true;
            this.btnCancelDataFile.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelDataFile.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnCancelDataFile.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnCancelDataFile.BText = "CANCEL";
            this.btnCancelDataFile.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancelDataFile.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancelDataFile.Hidden = false;
            this.btnCancelDataFile.Highlight = false;
            this.btnCancelDataFile.InternalBackgroundGradientAngle = 90F;
            this.btnCancelDataFile.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnCancelDataFile.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnCancelDataFile.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancelDataFile.Location = new System.Drawing.Point(597, 712);
            this.btnCancelDataFile.MouseShow = true;
            this.btnCancelDataFile.Name = "btnCancelDataFile";
            this.btnCancelDataFile.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelDataFile.ObjectGroup = null;
            this.btnCancelDataFile.ObjectIsArrangeable = false;
            this.btnCancelDataFile.ObjectIsHidden = false;
            this.btnCancelDataFile.ObjectIsScalable = false;
            this.btnCancelDataFile.ObjectOrder = 0;
            this.btnCancelDataFile.Size = new System.Drawing.Size(125, 45);
            this.btnCancelDataFile.TabIndex = 11;
            this.btnCancelDataFile.UseInternalBackgroundGradient = false;
            this.btnCancelDataFile.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label18
            // 
            this.label18.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label18.AutoResize = false;
            this.label18.AutoUpdate = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.BorderInteriorColor = System.Drawing.Color.Black;
            this.label18.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.label18.Controls.Add(this.label25);
            this.label18.Controls.Add(this.chkSaveColumnNames);
            this.label18.Controls.Add(this.label24);
            this.label18.Controls.Add(this.lblStrokePath);
            this.label18.Controls.Add(this.label23);
            this.label18.Controls.Add(this.label19);
            this.label18.Controls.Add(this.chkStrokeFileSave);
            this.label18.Controls.Add(this.label21);
            this.label18.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label18.Hidden = false;
            this.label18.InternalBackgroundGradientAngle = 90F;
            this.label18.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label18.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label18.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(28, 484);
            this.label18.MouseShow = true;
            this.label18.Name = "label18";
            this.label18.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label18.ObjectGroup = null;
            this.label18.ObjectIsArrangeable = false;
            this.label18.ObjectIsHidden = false;
            this.label18.ObjectIsScalable = false;
            this.label18.ObjectOrder = 0;
            this.label18.ShadowColor = System.Drawing.Color.Black;
            this.label18.Size = new System.Drawing.Size(825, 225);
            this.label18.TabIndex = 10;
            this.label18.TextColor = System.Drawing.Color.White;
            this.label18.TextValue = "";
            this.label18.UseInternalBackgroundGradient = false;
            this.label18.UseShadowedText = false;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(65, 178);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(744, 37);
            this.label25.TabIndex = 12;
            this.label25.Text = "FIRST COLUMN IN STROKE FILE IS USED FOR FIELD NAMES.";
            // 
            // chkSaveColumnNames
            // 
            this.chkSaveColumnNames.AutoResize = false;
            this.chkSaveColumnNames.AutoUpdate = true;
            this.chkSaveColumnNames.BackColor = System.Drawing.Color.Transparent;
            this.chkSaveColumnNames.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkSaveColumnNames.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.chkSaveColumnNames.Checked = true;
            this.chkSaveColumnNames.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkSaveColumnNames.Hidden = false;
            this.chkSaveColumnNames.ID = "";
            this.chkSaveColumnNames.InternalBackgroundGradientAngle = 90F;
            this.chkSaveColumnNames.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkSaveColumnNames.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.chkSaveColumnNames.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkSaveColumnNames.Location = new System.Drawing.Point(15, 135);
            this.chkSaveColumnNames.MouseShow = true;
            this.chkSaveColumnNames.Name = "chkSaveColumnNames";
            this.chkSaveColumnNames.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSaveColumnNames.ObjectGroup = null;
            this.chkSaveColumnNames.ObjectIsArrangeable = false;
            this.chkSaveColumnNames.ObjectIsHidden = false;
            this.chkSaveColumnNames.ObjectIsScalable = false;
            this.chkSaveColumnNames.ObjectOrder = 0;
            this.chkSaveColumnNames.Size = new System.Drawing.Size(45, 45);
            this.chkSaveColumnNames.TabIndex = 10;
            this.chkSaveColumnNames.UseInternalBackgroundGradient = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.White;
            this.label24.Location = new System.Drawing.Point(64, 142);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(305, 32);
            this.label24.TabIndex = 11;
            this.label24.Text = "ADD COLUMN NAMES";
            // 
            // lblStrokePath
            // 
            this.lblStrokePath.BackColor = System.Drawing.Color.Transparent;
            this.lblStrokePath.ForeColor = System.Drawing.Color.DarkGray;
            this.lblStrokePath.Location = new System.Drawing.Point(65, 101);
            this.lblStrokePath.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStrokePath.Name = "lblStrokePath";
            this.lblStrokePath.Size = new System.Drawing.Size(744, 30);
            this.lblStrokePath.TabIndex = 9;
            this.lblStrokePath.Text = "C:\\Program Files\\GALVOTIX\\SyvaTro 2.0 SR1\\stroke.csv and then some plus some more";
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.DarkGray;
            this.label23.Location = new System.Drawing.Point(65, 77);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(367, 28);
            this.label23.TabIndex = 8;
            this.label23.Text = "FILE PATH:";
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(66, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(743, 31);
            this.label19.TabIndex = 7;
            this.label19.Text = "SAVES A DATA FILE FOR EVERY NEW STROKE (STROKE.CSV).";
            // 
            // chkStrokeFileSave
            // 
            this.chkStrokeFileSave.AutoResize = false;
            this.chkStrokeFileSave.AutoUpdate = true;
            this.chkStrokeFileSave.BackColor = System.Drawing.Color.Transparent;
            this.chkStrokeFileSave.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkStrokeFileSave.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.chkStrokeFileSave.Checked = true;
            this.chkStrokeFileSave.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkStrokeFileSave.Hidden = false;
            this.chkStrokeFileSave.ID = "";
            this.chkStrokeFileSave.InternalBackgroundGradientAngle = 90F;
            this.chkStrokeFileSave.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkStrokeFileSave.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.chkStrokeFileSave.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkStrokeFileSave.Location = new System.Drawing.Point(15, 9);
            this.chkStrokeFileSave.MouseShow = true;
            this.chkStrokeFileSave.Name = "chkStrokeFileSave";
            this.chkStrokeFileSave.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkStrokeFileSave.ObjectGroup = null;
            this.chkStrokeFileSave.ObjectIsArrangeable = false;
            this.chkStrokeFileSave.ObjectIsHidden = false;
            this.chkStrokeFileSave.ObjectIsScalable = false;
            this.chkStrokeFileSave.ObjectOrder = 0;
            this.chkStrokeFileSave.Size = new System.Drawing.Size(45, 45);
            this.chkStrokeFileSave.TabIndex = 5;
            this.chkStrokeFileSave.UseInternalBackgroundGradient = false;
            this.chkStrokeFileSave.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkStrokeFileSave_checkChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(65, 16);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(279, 32);
            this.label21.TabIndex = 6;
            this.label21.Text = "SAVE STROKE FILE";
            // 
            // label11
            // 
            this.label11.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.AutoResize = false;
            this.label11.AutoUpdate = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.BorderInteriorColor = System.Drawing.Color.Black;
            this.label11.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.label11.Controls.Add(this.label33);
            this.label11.Controls.Add(this.btnUndoDataPath);
            this.label11.Controls.Add(this.btnBrowseDataPath);
            this.label11.Controls.Add(this.txtDataFilePath);
            this.label11.Controls.Add(this.label32);
            this.label11.Controls.Add(this.label28);
            this.label11.Controls.Add(this.chkXMLDataFile);
            this.label11.Controls.Add(this.label31);
            this.label11.Controls.Add(this.label2);
            this.label11.Controls.Add(this.chkDataFile);
            this.label11.Controls.Add(this.label12);
            this.label11.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label11.Hidden = false;
            this.label11.InternalBackgroundGradientAngle = 90F;
            this.label11.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label11.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label11.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(28, 8);
            this.label11.MouseShow = true;
            this.label11.Name = "label11";
            this.label11.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label11.ObjectGroup = null;
            this.label11.ObjectIsArrangeable = false;
            this.label11.ObjectIsHidden = false;
            this.label11.ObjectIsScalable = false;
            this.label11.ObjectOrder = 0;
            this.label11.ShadowColor = System.Drawing.Color.Black;
            this.label11.Size = new System.Drawing.Size(825, 314);
            this.label11.TabIndex = 9;
            this.label11.TextColor = System.Drawing.Color.White;
            this.label11.TextValue = "";
            this.label11.UseInternalBackgroundGradient = false;
            this.label11.UseShadowedText = false;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(66, 288);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(299, 19);
            this.label33.TabIndex = 17;
            this.label33.Text = "* Use %DATE% for inserting current date";
            // 
            // btnUndoDataPath
            // 
            this.btnUndoDataPath.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUndoDataPath.AutoResize = false;
            this.btnUndoDataPath.AutoUpdate = true;
            this.btnUndoDataPath.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnUndoDataPath.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnUndoDataPath.BText = "UNDO";
            this.btnUndoDataPath.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUndoDataPath.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUndoDataPath.Hidden = false;
            this.btnUndoDataPath.Highlight = false;
            this.btnUndoDataPath.InternalBackgroundGradientAngle = 90F;
            this.btnUndoDataPath.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnUndoDataPath.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnUndoDataPath.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnUndoDataPath.Location = new System.Drawing.Point(558, 242);
            this.btnUndoDataPath.MouseShow = true;
            this.btnUndoDataPath.Name = "btnUndoDataPath";
            this.btnUndoDataPath.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnUndoDataPath.ObjectGroup = null;
            this.btnUndoDataPath.ObjectIsArrangeable = false;
            this.btnUndoDataPath.ObjectIsHidden = false;
            this.btnUndoDataPath.ObjectIsScalable = false;
            this.btnUndoDataPath.ObjectOrder = 0;
            this.btnUndoDataPath.Size = new System.Drawing.Size(125, 45);
            this.btnUndoDataPath.TabIndex = 16;
            this.btnUndoDataPath.UseInternalBackgroundGradient = false;
            // 
            // btnBrowseDataPath
            // 
            this.btnBrowseDataPath.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowseDataPath.AutoResize = false;
            this.btnBrowseDataPath.AutoUpdate = true;
            this.btnBrowseDataPath.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBrowseDataPath.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnBrowseDataPath.BText = "BROWSE";
            this.btnBrowseDataPath.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBrowseDataPath.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBrowseDataPath.Hidden = false;
            this.btnBrowseDataPath.Highlight = false;
            this.btnBrowseDataPath.InternalBackgroundGradientAngle = 90F;
            this.btnBrowseDataPath.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnBrowseDataPath.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnBrowseDataPath.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBrowseDataPath.Location = new System.Drawing.Point(689, 242);
            this.btnBrowseDataPath.MouseShow = true;
            this.btnBrowseDataPath.Name = "btnBrowseDataPath";
            this.btnBrowseDataPath.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowseDataPath.ObjectGroup = null;
            this.btnBrowseDataPath.ObjectIsArrangeable = false;
            this.btnBrowseDataPath.ObjectIsHidden = false;
            this.btnBrowseDataPath.ObjectIsScalable = false;
            this.btnBrowseDataPath.ObjectOrder = 0;
            this.btnBrowseDataPath.Size = new System.Drawing.Size(125, 45);
            this.btnBrowseDataPath.TabIndex = 15;
            this.btnBrowseDataPath.UseInternalBackgroundGradient = false;
            // 
            // txtDataFilePath
            // 
            this.txtDataFilePath.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFilePath.Location = new System.Drawing.Point(71, 248);
            this.txtDataFilePath.Name = "txtDataFilePath";
            this.txtDataFilePath.Size = new System.Drawing.Size(471, 39);
            this.txtDataFilePath.TabIndex = 13;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(66, 219);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(147, 26);
            this.label32.TabIndex = 14;
            this.label32.Text = "DATA PATH:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(65, 131);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(296, 32);
            this.label28.TabIndex = 12;
            this.label28.Text = "SAVE XML DATAFILE";
            // 
            // chkXMLDataFile
            // 
            this.chkXMLDataFile.AutoResize = false;
            this.chkXMLDataFile.AutoUpdate = true;
            this.chkXMLDataFile.BackColor = System.Drawing.Color.Transparent;
            this.chkXMLDataFile.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkXMLDataFile.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.chkXMLDataFile.Checked = true;
            this.chkXMLDataFile.Enabled = false;
            this.chkXMLDataFile.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkXMLDataFile.Hidden = false;
            this.chkXMLDataFile.ID = "";
            this.chkXMLDataFile.InternalBackgroundGradientAngle = 90F;
            this.chkXMLDataFile.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkXMLDataFile.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.chkXMLDataFile.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkXMLDataFile.Location = new System.Drawing.Point(15, 126);
            this.chkXMLDataFile.MouseShow = true;
            this.chkXMLDataFile.Name = "chkXMLDataFile";
            this.chkXMLDataFile.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkXMLDataFile.ObjectGroup = null;
            this.chkXMLDataFile.ObjectIsArrangeable = false;
            this.chkXMLDataFile.ObjectIsHidden = false;
            this.chkXMLDataFile.ObjectIsScalable = false;
            this.chkXMLDataFile.ObjectOrder = 0;
            this.chkXMLDataFile.Size = new System.Drawing.Size(45, 45);
            this.chkXMLDataFile.TabIndex = 11;
            this.chkXMLDataFile.UseInternalBackgroundGradient = false;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(66, 174);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(743, 56);
            this.label31.TabIndex = 10;
            this.label31.Text = "STORES AN XML";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(65, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(389, 32);
            this.label2.TabIndex = 9;
            this.label2.Text = "SAVE RAW (TMD) DATAFILE";
            // 
            // chkDataFile
            // 
            this.chkDataFile.AutoResize = false;
            this.chkDataFile.AutoUpdate = true;
            this.chkDataFile.BackColor = System.Drawing.Color.Transparent;
            this.chkDataFile.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkDataFile.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.chkDataFile.Checked = true;
            this.chkDataFile.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkDataFile.Hidden = false;
            this.chkDataFile.ID = "";
            this.chkDataFile.InternalBackgroundGradientAngle = 90F;
            this.chkDataFile.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkDataFile.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.chkDataFile.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkDataFile.Location = new System.Drawing.Point(15, 13);
            this.chkDataFile.MouseShow = true;
            this.chkDataFile.Name = "chkDataFile";
            this.chkDataFile.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkDataFile.ObjectGroup = null;
            this.chkDataFile.ObjectIsArrangeable = false;
            this.chkDataFile.ObjectIsHidden = false;
            this.chkDataFile.ObjectIsScalable = false;
            this.chkDataFile.ObjectOrder = 0;
            this.chkDataFile.Size = new System.Drawing.Size(45, 45);
            this.chkDataFile.TabIndex = 8;
            this.chkDataFile.UseInternalBackgroundGradient = false;
            this.chkDataFile.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkDataFile_checkChanged_1);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(66, 61);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(743, 56);
            this.label12.TabIndex = 7;
            this.label12.Text = "STORES A RAW DATA FILE FOR USAGE WITH SYVATRO WORKBENCH.";
            // 
            // label10
            // 
            this.label10.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.AutoResize = false;
            this.label10.AutoUpdate = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderInteriorColor = System.Drawing.Color.Black;
            this.label10.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.label10.Controls.Add(this.btnRestorePlayerClubBall);
            this.label10.Controls.Add(this.label9);
            this.label10.Controls.Add(this.chkSaveChanges);
            this.label10.Controls.Add(this.label8);
            this.label10.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label10.Hidden = false;
            this.label10.InternalBackgroundGradientAngle = 90F;
            this.label10.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label10.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label10.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(28, 328);
            this.label10.MouseShow = true;
            this.label10.Name = "label10";
            this.label10.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label10.ObjectGroup = null;
            this.label10.ObjectIsArrangeable = false;
            this.label10.ObjectIsHidden = false;
            this.label10.ObjectIsScalable = false;
            this.label10.ObjectOrder = 0;
            this.label10.ShadowColor = System.Drawing.Color.Black;
            this.label10.Size = new System.Drawing.Size(825, 150);
            this.label10.TabIndex = 8;
            this.label10.TextColor = System.Drawing.Color.White;
            this.label10.TextValue = "";
            this.label10.UseInternalBackgroundGradient = false;
            this.label10.UseShadowedText = false;
            // 
            // btnRestorePlayerClubBall
            // 
            this.btnRestorePlayerClubBall.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRestorePlayerClubBall.AutoResize = false;
            this.btnRestorePlayerClubBall.AutoUpdate = true;
            this.btnRestorePlayerClubBall.BackColor = System.Drawing.Color.Transparent;
            this.btnRestorePlayerClubBall.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnRestorePlayerClubBall.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnRestorePlayerClubBall.BText = "RESTORE";
            this.btnRestorePlayerClubBall.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRestorePlayerClubBall.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnRestorePlayerClubBall.Hidden = false;
            this.btnRestorePlayerClubBall.Highlight = false;
            this.btnRestorePlayerClubBall.InternalBackgroundGradientAngle = 90F;
            this.btnRestorePlayerClubBall.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnRestorePlayerClubBall.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnRestorePlayerClubBall.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnRestorePlayerClubBall.Location = new System.Drawing.Point(689, 92);
            this.btnRestorePlayerClubBall.MouseShow = true;
            this.btnRestorePlayerClubBall.Name = "btnRestorePlayerClubBall";
            this.btnRestorePlayerClubBall.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRestorePlayerClubBall.ObjectGroup = null;
            this.btnRestorePlayerClubBall.ObjectIsArrangeable = false;
            this.btnRestorePlayerClubBall.ObjectIsHidden = false;
            this.btnRestorePlayerClubBall.ObjectIsScalable = false;
            this.btnRestorePlayerClubBall.ObjectOrder = 0;
            this.btnRestorePlayerClubBall.Size = new System.Drawing.Size(125, 45);
            this.btnRestorePlayerClubBall.TabIndex = 10;
            this.btnRestorePlayerClubBall.UseInternalBackgroundGradient = false;
            this.btnRestorePlayerClubBall.Click += new System.EventHandler(this.btnRestorePlayerClubBall_Click);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(66, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(743, 34);
            this.label9.TabIndex = 7;
            this.label9.Text = "SAVES CHANGES MADE TO PLAYERS, CLUBS, BALLS AND UNITS.";
            // 
            // chkSaveChanges
            // 
            this.chkSaveChanges.AutoResize = false;
            this.chkSaveChanges.AutoUpdate = true;
            this.chkSaveChanges.BackColor = System.Drawing.Color.Transparent;
            this.chkSaveChanges.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.chkSaveChanges.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.chkSaveChanges.Checked = true;
            this.chkSaveChanges.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkSaveChanges.Hidden = false;
            this.chkSaveChanges.ID = "";
            this.chkSaveChanges.InternalBackgroundGradientAngle = 90F;
            this.chkSaveChanges.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.chkSaveChanges.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.chkSaveChanges.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.chkSaveChanges.Location = new System.Drawing.Point(15, 9);
            this.chkSaveChanges.MouseShow = true;
            this.chkSaveChanges.Name = "chkSaveChanges";
            this.chkSaveChanges.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkSaveChanges.ObjectGroup = null;
            this.chkSaveChanges.ObjectIsArrangeable = false;
            this.chkSaveChanges.ObjectIsHidden = false;
            this.chkSaveChanges.ObjectIsScalable = false;
            this.chkSaveChanges.ObjectOrder = 0;
            this.chkSaveChanges.Size = new System.Drawing.Size(45, 45);
            this.chkSaveChanges.TabIndex = 5;
            this.chkSaveChanges.UseInternalBackgroundGradient = false;
            this.chkSaveChanges.CheckChanged += new GALVOTIX.Graphics.Controls.ChangedEventHandler(this.chkSaveChanges_checkChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(65, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(233, 32);
            this.label8.TabIndex = 6;
            this.label8.Text = "KEEP CHANGES";
            // 
            // btnBackDataFile
            // 
            this.btnBackDataFile.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackDataFile.AutoResize = false;
            this.btnBackDataFile.AutoUpdate = true;
            this.btnBackDataFile.BackColor = System.Drawing.Color.Transparent;
            this.btnBackDataFile.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBackDataFile.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnBackDataFile.BText = "OK";
            this.btnBackDataFile.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackDataFile.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackDataFile.Hidden = false;
            this.btnBackDataFile.Highlight = false;
            this.btnBackDataFile.InternalBackgroundGradientAngle = 90F;
            this.btnBackDataFile.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnBackDataFile.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnBackDataFile.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackDataFile.Location = new System.Drawing.Point(728, 712);
            this.btnBackDataFile.MouseShow = true;
            this.btnBackDataFile.Name = "btnBackDataFile";
            this.btnBackDataFile.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackDataFile.ObjectGroup = null;
            this.btnBackDataFile.ObjectIsArrangeable = false;
            this.btnBackDataFile.ObjectIsHidden = false;
            this.btnBackDataFile.ObjectIsScalable = false;
            this.btnBackDataFile.ObjectOrder = 0;
            this.btnBackDataFile.Size = new System.Drawing.Size(125, 45);
            this.btnBackDataFile.TabIndex = 4;
            this.btnBackDataFile.UseInternalBackgroundGradient = false;
            this.btnBackDataFile.Click += new System.EventHandler(this.btnBackDataFile_Click);
            // 
            // tabPage_Report
            // 
            this.tabPage_Report.BackColor = System.Drawing.Color.DarkGreen;
            this.tabPage_Report.Controls.Add(this.btnBackCancel);
            this.tabPage_Report.Controls.Add(this.label26);
            this.tabPage_Report.Controls.Add(this.btnBackReport);
            this.tabPage_Report.Location = new System.Drawing.Point(164, 4);
            this.tabPage_Report.Name = "tabPage_Report";
            this.tabPage_Report.Size = new System.Drawing.Size(856, 760);
            this.tabPage_Report.TabIndex = 6;
            this.tabPage_Report.Text = "REPORT";
            this.tabPage_Report.UseVisualStyleBackColor = true;
            this.tabPage_Report.Enter += new System.EventHandler(this.tabPage_Report_Enter);
            // 
            // btnBackCancel
            // 
            this.btnBackCancel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackCancel.AutoResize = false;
            this.btnBackCancel.AutoUpdate = true;
            this.btnBackCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnBackCancel.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBackCancel.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnBackCancel.BText = "CANCEL";
            this.btnBackCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackCancel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackCancel.Hidden = false;
            this.btnBackCancel.Highlight = false;
            this.btnBackCancel.InternalBackgroundGradientAngle = 90F;
            this.btnBackCancel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnBackCancel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnBackCancel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackCancel.Location = new System.Drawing.Point(597, 712);
            this.btnBackCancel.MouseShow = true;
            this.btnBackCancel.Name = "btnBackCancel";
            this.btnBackCancel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackCancel.ObjectGroup = null;
            this.btnBackCancel.ObjectIsArrangeable = false;
            this.btnBackCancel.ObjectIsHidden = false;
            this.btnBackCancel.ObjectIsScalable = false;
            this.btnBackCancel.ObjectOrder = 0;
            this.btnBackCancel.Size = new System.Drawing.Size(125, 45);
            this.btnBackCancel.TabIndex = 25;
            this.btnBackCancel.UseInternalBackgroundGradient = false;
            this.btnBackCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label26
            // 
            this.label26.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label26.AutoResize = false;
            this.label26.AutoUpdate = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.BorderInteriorColor = System.Drawing.Color.Black;
            this.label26.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.label26.Controls.Add(this.panelPicture);
            this.label26.Controls.Add(this.cmdBrowseLogo);
            this.label26.Controls.Add(this.label73);
            this.label26.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label26.Hidden = false;
            this.label26.InternalBackgroundGradientAngle = 90F;
            this.label26.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label26.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.label26.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(-2, 6);
            this.label26.MouseShow = true;
            this.label26.Name = "label26";
            this.label26.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label26.ObjectGroup = null;
            this.label26.ObjectIsArrangeable = false;
            this.label26.ObjectIsHidden = false;
            this.label26.ObjectIsScalable = false;
            this.label26.ObjectOrder = 0;
            this.label26.ShadowColor = System.Drawing.Color.Black;
            this.label26.Size = new System.Drawing.Size(847, 551);
            this.label26.TabIndex = 24;
            this.label26.TextColor = System.Drawing.Color.White;
            this.label26.TextValue = "";
            this.label26.UseInternalBackgroundGradient = false;
            this.label26.UseShadowedText = false;
            // 
            // panelPicture
            // 
            this.panelPicture.BackColor = System.Drawing.Color.White;
            this.panelPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panelPicture.Location = new System.Drawing.Point(66, 111);
            this.panelPicture.Name = "panelPicture";
            this.panelPicture.Size = new System.Drawing.Size(598, 294);
            this.panelPicture.TabIndex = 0;
            // 
            // cmdBrowseLogo
            // 
            this.cmdBrowseLogo.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdBrowseLogo.AutoResize = false;
            this.cmdBrowseLogo.AutoUpdate = true;
            this.cmdBrowseLogo.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.cmdBrowseLogo.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.cmdBrowseLogo.BText = "BROWSE";
            this.cmdBrowseLogo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.cmdBrowseLogo.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cmdBrowseLogo.Hidden = false;
            this.cmdBrowseLogo.Highlight = false;
            this.cmdBrowseLogo.InternalBackgroundGradientAngle = 90F;
            this.cmdBrowseLogo.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.cmdBrowseLogo.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.cmdBrowseLogo.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cmdBrowseLogo.Location = new System.Drawing.Point(539, 411);
            this.cmdBrowseLogo.MouseShow = true;
            this.cmdBrowseLogo.Name = "cmdBrowseLogo";
            this.cmdBrowseLogo.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cmdBrowseLogo.ObjectGroup = null;
            this.cmdBrowseLogo.ObjectIsArrangeable = false;
            this.cmdBrowseLogo.ObjectIsHidden = false;
            this.cmdBrowseLogo.ObjectIsScalable = false;
            this.cmdBrowseLogo.ObjectOrder = 0;
            this.cmdBrowseLogo.Size = new System.Drawing.Size(125, 45);
            this.cmdBrowseLogo.TabIndex = 3;
            this.cmdBrowseLogo.UseInternalBackgroundGradient = false;
            this.cmdBrowseLogo.Click += new System.EventHandler(this.cmdBrowseLogo_Click);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.ForeColor = System.Drawing.Color.White;
            this.label73.Location = new System.Drawing.Point(62, 74);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(83, 26);
            this.label73.TabIndex = 2;
            this.label73.Text = "LOGO:";
            // 
            // btnBackReport
            // 
            this.btnBackReport.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackReport.AutoResize = false;
            this.btnBackReport.AutoUpdate = true;
            this.btnBackReport.BackColor = System.Drawing.Color.Transparent;
            this.btnBackReport.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBackReport.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnBackReport.BText = "OK";
            this.btnBackReport.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackReport.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackReport.Hidden = false;
            this.btnBackReport.Highlight = false;
            this.btnBackReport.InternalBackgroundGradientAngle = 90F;
            this.btnBackReport.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnBackReport.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(50, 0, 0, 0);
            this.btnBackReport.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackReport.Location = new System.Drawing.Point(728, 712);
            this.btnBackReport.MouseShow = true;
            this.btnBackReport.Name = "btnBackReport";
            this.btnBackReport.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackReport.ObjectGroup = null;
            this.btnBackReport.ObjectIsArrangeable = false;
            this.btnBackReport.ObjectIsHidden = false;
            this.btnBackReport.ObjectIsScalable = false;
            this.btnBackReport.ObjectOrder = 0;
            this.btnBackReport.Size = new System.Drawing.Size(125, 45);
            this.btnBackReport.TabIndex = 4;
            this.btnBackReport.UseInternalBackgroundGradient = false;
            this.btnBackReport.Click += new System.EventHandler(this.btnBackReport_Click);
            // 
            // tabPage_Unit
            // 
            this.tabPage_Unit.BackColor = System.Drawing.Color.DarkGreen;
            this.tabPage_Unit.Controls.Add(this.btnCancelUnit);
            this.tabPage_Unit.Controls.Add(this.unitSetup1);
            this.tabPage_Unit.Controls.Add(this.btnBackUnit);
            this.tabPage_Unit.Location = new System.Drawing.Point(164, 4);
            this.tabPage_Unit.Name = "tabPage_Unit";
            this.tabPage_Unit.Size = new System.Drawing.Size(856, 760);
            this.tabPage_Unit.TabIndex = 12;
            this.tabPage_Unit.Text = "UNIT";
            this.tabPage_Unit.UseVisualStyleBackColor = true;
            this.tabPage_Unit.Enter += new System.EventHandler(this.tabPage_Unit_Enter);
            // 
            // btnCancelUnit
            // 
            this.btnCancelUnit.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelUnit.AutoResize = false;
            this.btnCancelUnit.AutoUpdate = true;
            this.btnCancelUnit.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelUnit.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnCancelUnit.BorderType = GALVOTIX.Graphics.Controls.BorderType.Rectangle;
            this.btnCancelUnit.BText = "CANCEL";
            this.btnCancelUnit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancelUnit.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancelUnit.Hidden = false;
            this.btnCancelUnit.Highlight = false;
            this.btnCancelUnit.InternalBackgroundGradientAngle = 90F;
            this.btnCancelUnit.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(0, 0, 0, 0);
        }
    }
}
