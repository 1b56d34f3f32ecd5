/*
 * Continues the form's layout setup: builds status rows, three of them hidden, whose value labels
 * start as "---", plus the database tab's path boxes and buttons wired to click handlers.
 */
using System;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using GALVOTIX.Graphics.Controls;

using GALVOTIX.Data;


using System.Windows.Forms;
using System.Drawing;

using Microsoft.Win32;


using log4net;

using log4net.Config;
using log4net.Appender;
using System.Security.Cryptography;

using System.Drawing.Text;

#region GALVOTIX

namespace GALVOTIX.Graphics.Windows
{
	#region SystemAdministration

	public partial class SystemAdministration : BaseForm
	{
        #region private void InitializeComponentPart2
        /// <summary>
        /// Child locations are relative to their parent panel, so X=187 lines up every value label.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.label22.UseInternalBackgroundGradient = false;
            this.label22.UseShadowedText = false;

            this.label7.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.AutoResize = false;
            this.label7.AutoUpdate = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(42)))), ((int)(((byte)(0)))));
            this.label7.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label7.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label7.Controls.Add(this.label_Conditions_data);
            this.label7.Controls.Add(this.label_Conditions);
            this.label7.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Hidden = false;
            this.label7.InternalBackgroundGradientAngle = 90F;
            this.label7.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(30, 297);
            this.label7.MouseShow = true;
            this.label7.Name = "label7";
            this.label7.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label7.ObjectGroup = null;
            this.label7.ObjectIsArrangeable = false;
            this.label7.ObjectIsHidden = false;
            this.label7.ObjectIsScalable = false;
            this.label7.ObjectOrder = 0;
            this.label7.ShadowColor = System.Drawing.Color.Black;
            this.label7.Size = new System.Drawing.Size(794, 41);
            this.label7.TabIndex = 2;
            this.label7.TextColor = System.Drawing.Color.White;
            this.label7.TextValue = "";
            this.label7.UseInternalBackgroundGradient = false;
            this.label7.UseShadowedText = false;
            this.label7.Visible = false;

            // 
            // label_Conditions_data
            // 
            this.label_Conditions_data.AutoSize = true;
            this.label_Conditions_data.ForeColor = System.Drawing.Color.White;
            this.label_Conditions_data.Location = new System.Drawing.Point(187, 11);
            this.label_Conditions_data.Name = "label_Conditions_data";
            this.label_Conditions_data.Size = new System.Drawing.Size(33, 26);
            this.label_Conditions_data.TabIndex = 1;
            this.label_Conditions_data.Text = "---";

            // 
            // label_Conditions
            // 
            this.label_Conditions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Conditions.AutoResize = true;
            this.label_Conditions.AutoUpdate = true;
            this.label_Conditions.BackColor = System.Drawing.Color.Transparent;
            this.label_Conditions.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label_Conditions.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label_Conditions.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_Conditions.Hidden = false;
            this.label_Conditions.InternalBackgroundGradientAngle = 90F;
            this.label_Conditions.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_Conditions.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_Conditions.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_Conditions.Location = new System.Drawing.Point(17, 11);
            this.label_Conditions.MouseShow = true;
            this.label_Conditions.Name = "label_Conditions";
            this.label_Conditions.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Conditions.ObjectGroup = null;
            this.label_Conditions.ObjectIsArrangeable = false;
            this.label_Conditions.ObjectIsHidden = false;
            this.label_Conditions.ObjectIsScalable = false;
            this.label_Conditions.ObjectOrder = 0;
            this.label_Conditions.ShadowColor = System.Drawing.Color.Black;
            this.label_Conditions.Size = new System.Drawing.Size(14, 26);
            this.label_Conditions.TabIndex = 0;
            this.label_Conditions.TextColor = System.Drawing.Color.White;
            this.label_Conditions.TextValue = ":";
            this.label_Conditions.UseInternalBackgroundGradient = false;
            this.label_Conditions.UseShadowedText = false;

            this.label6.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.AutoResize = false;
            this.label6.AutoUpdate = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(42)))), ((int)(((byte)(0)))));
            this.label6.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label6.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label6.Controls.Add(this.label_Units);
            this.label6.Controls.Add(this.label_Units_data);
            this.label6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Hidden = false;
            this.label6.InternalBackgroundGradientAngle = 90F;
            this.label6.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(30, 255);
            this.label6.MouseShow = true;
            this.label6.Name = "label6";
            this.label6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.ObjectGroup = null;
            this.label6.ObjectIsArrangeable = false;
            this.label6.ObjectIsHidden = false;
            this.label6.ObjectIsScalable = false;
            this.label6.ObjectOrder = 0;
            this.label6.ShadowColor = System.Drawing.Color.Black;
            this.label6.Size = new System.Drawing.Size(794, 41);
            this.label6.TabIndex = 2;
            this.label6.TextColor = System.Drawing.Color.White;
            this.label6.TextValue = "";
            this.label6.UseInternalBackgroundGradient = false;
            this.label6.UseShadowedText = false;
            this.label6.Visible = false;

            // 
            // label_Units
            // 
            this.label_Units.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Units.AutoResize = true;
            this.label_Units.AutoUpdate = true;
            this.label_Units.BackColor = System.Drawing.Color.Transparent;
            this.label_Units.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label_Units.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label_Units.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_Units.Hidden = false;
            this.label_Units.InternalBackgroundGradientAngle = 90F;
            this.label_Units.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_Units.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_Units.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_Units.Location = new System.Drawing.Point(17, 10);
            this.label_Units.MouseShow = true;
            this.label_Units.Name = "label_Units";
            this.label_Units.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Units.ObjectGroup = null;
            this.label_Units.ObjectIsArrangeable = false;
            this.label_Units.ObjectIsHidden = false;
            this.label_Units.ObjectIsScalable = false;
            this.label_Units.ObjectOrder = 0;
            this.label_Units.ShadowColor = System.Drawing.Color.Black;
            this.label_Units.Size = new System.Drawing.Size(14, 26);
            this.label_Units.TabIndex = 0;
            this.label_Units.TextColor = System.Drawing.Color.White;
            this.label_Units.TextValue = ":";
            this.label_Units.UseInternalBackgroundGradient = false;
            this.label_Units.UseShadowedText = false;

            // 
            // label_Units_data
            // 
            this.label_Units_data.AutoSize = true;
            this.label_Units_data.ForeColor = System.Drawing.Color.White;
            this.label_Units_data.Location = new System.Drawing.Point(187, 10);
            this.label_Units_data.Name = "label_Units_data";
            this.label_Units_data.Size = new System.Drawing.Size(33, 26);
            this.label_Units_data.TabIndex = 1;
            this.label_Units_data.Text = "---";

            this.label4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.AutoResize = false;
            this.label4.AutoUpdate = true;
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(42)))), ((int)(((byte)(0)))));
            this.label4.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label4.Controls.Add(this.label_DataFile);
            this.label4.Controls.Add(this.label_DataFile_data);
            this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Hidden = false;
            this.label4.InternalBackgroundGradientAngle = 90F;
            this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(30, 90);
            this.label4.MouseShow = true;
            this.label4.Name = "label4";
            this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.ObjectGroup = null;
            this.label4.ObjectIsArrangeable = false;
            this.label4.ObjectIsHidden = false;
            this.label4.ObjectIsScalable = false;
            this.label4.ObjectOrder = 0;
            this.label4.ShadowColor = System.Drawing.Color.Black;
            this.label4.Size = new System.Drawing.Size(794, 70);
            this.label4.TabIndex = 2;
            this.label4.TextColor = System.Drawing.Color.White;
            this.label4.TextValue = "";
            this.label4.UseInternalBackgroundGradient = false;
            this.label4.UseShadowedText = false;

            // 
            // label_DataFile
            // 
            this.label_DataFile.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_DataFile.AutoResize = true;
            this.label_DataFile.AutoUpdate = true;
            this.label_DataFile.BackColor = System.Drawing.Color.Transparent;
            this.label_DataFile.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label_DataFile.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label_DataFile.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_DataFile.Hidden = false;
            this.label_DataFile.InternalBackgroundGradientAngle = 90F;
            this.label_DataFile.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_DataFile.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_DataFile.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_DataFile.Location = new System.Drawing.Point(17, 10);
            this.label_DataFile.MouseShow = true;
            this.label_DataFile.Name = "label_DataFile";
            this.label_DataFile.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_DataFile.ObjectGroup = null;
            this.label_DataFile.ObjectIsArrangeable = false;
            this.label_DataFile.ObjectIsHidden = false;
            this.label_DataFile.ObjectIsScalable = false;
            this.label_DataFile.ObjectOrder = 0;
            this.label_DataFile.ShadowColor = System.Drawing.Color.Black;
            this.label_DataFile.Size = new System.Drawing.Size(74, 26);
            this.label_DataFile.TabIndex = 0;
            this.label_DataFile.TextColor = System.Drawing.Color.White;
            this.label_DataFile.TextValue = "SAVE:";
            this.label_DataFile.UseInternalBackgroundGradient = false;
            this.label_DataFile.UseShadowedText = false;

            // 
            // label_DataFile_data
            // 
            this.label_DataFile_data.AutoSize = true;
            this.label_DataFile_data.ForeColor = System.Drawing.Color.White;
            this.label_DataFile_data.Location = new System.Drawing.Point(187, 10);
            this.label_DataFile_data.Name = "label_DataFile_data";
            this.label_DataFile_data.Size = new System.Drawing.Size(33, 26);
            this.label_DataFile_data.TabIndex = 1;
            this.label_DataFile_data.Text = "---";

            this.label5.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.AutoResize = false;
            this.label5.AutoUpdate = true;
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(42)))), ((int)(((byte)(0)))));
            this.label5.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label5.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label5.Controls.Add(this.label_Report);
            this.label5.Controls.Add(this.label_Ball_data);
            this.label5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Hidden = false;
            this.label5.InternalBackgroundGradientAngle = 90F;
            this.label5.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(30, 161);
            this.label5.MouseShow = true;
            this.label5.Name = "label5";
            this.label5.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.ObjectGroup = null;
            this.label5.ObjectIsArrangeable = false;
            this.label5.ObjectIsHidden = false;
            this.label5.ObjectIsScalable = false;
            this.label5.ObjectOrder = 0;
            this.label5.ShadowColor = System.Drawing.Color.Black;
            this.label5.Size = new System.Drawing.Size(794, 41);
            this.label5.TabIndex = 2;
            this.label5.TextColor = System.Drawing.Color.White;
            this.label5.TextValue = "";
            this.label5.UseInternalBackgroundGradient = false;
            this.label5.UseShadowedText = false;
            this.label5.Visible = false;

            // 
            // label_Report
            // 
            this.label_Report.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Report.AutoResize = true;
            this.label_Report.AutoUpdate = true;
            this.label_Report.BackColor = System.Drawing.Color.Transparent;
            this.label_Report.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label_Report.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label_Report.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_Report.Hidden = false;
            this.label_Report.InternalBackgroundGradientAngle = 90F;
            this.label_Report.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_Report.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_Report.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_Report.Location = new System.Drawing.Point(17, 10);
            this.label_Report.MouseShow = true;
            this.label_Report.Name = "label_Report";
            this.label_Report.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Report.ObjectGroup = null;
            this.label_Report.ObjectIsArrangeable = false;
            this.label_Report.ObjectIsHidden = false;
            this.label_Report.ObjectIsScalable = false;
            this.label_Report.ObjectOrder = 0;
            this.label_Report.ShadowColor = System.Drawing.Color.Black;
            this.label_Report.Size = new System.Drawing.Size(105, 26);
            this.label_Report.TabIndex = 0;
            this.label_Report.TextColor = System.Drawing.Color.White;
            this.label_Report.TextValue = "REPORT:";
            this.label_Report.UseInternalBackgroundGradient = false;
            this.label_Report.UseShadowedText = false;

            // 
            // label_Ball_data
            // 
            this.label_Ball_data.AutoSize = true;
            this.label_Ball_data.ForeColor = System.Drawing.Color.White;
            this.label_Ball_data.Location = new System.Drawing.Point(187, 10);
            this.label_Ball_data.Name = "label_Ball_data";
            this.label_Ball_data.Size = new System.Drawing.Size(33, 26);
            this.label_Ball_data.TabIndex = 1;
            this.label_Ball_data.Text = "---";

            this.label3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.AutoResize = false;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(42)))), ((int)(((byte)(0)))));
            this.label3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label3.Controls.Add(this.label_Database);
            this.label3.Controls.Add(this.label_Database_data);
            this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Hidden = false;
            this.label3.InternalBackgroundGradientAngle = 90F;
            this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(30, 48);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.ObjectGroup = null;
            this.label3.ObjectIsArrangeable = false;
            this.label3.ObjectIsHidden = false;
            this.label3.ObjectIsScalable = false;
            this.label3.ObjectOrder = 0;
            this.label3.ShadowColor = System.Drawing.Color.Black;
            this.label3.Size = new System.Drawing.Size(794, 41);
            this.label3.TabIndex = 2;
            this.label3.TextColor = System.Drawing.Color.White;
            this.label3.TextValue = "";
            this.label3.UseInternalBackgroundGradient = false;
            this.label3.UseShadowedText = false;

            // 
            // label_Database
            // 
            this.label_Database.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_Database.AutoResize = true;
            this.label_Database.AutoUpdate = true;
            this.label_Database.BackColor = System.Drawing.Color.Transparent;
            this.label_Database.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label_Database.BorderType = GALVOTIX.Graphics.Controls.BorderType.None;
            this.label_Database.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_Database.Hidden = false;
            this.label_Database.InternalBackgroundGradientAngle = 90F;
            this.label_Database.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_Database.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label_Database.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label_Database.Location = new System.Drawing.Point(17, 10);
            this.label_Database.MouseShow = true;
            this.label_Database.Name = "label_Database";
            this.label_Database.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Database.ObjectGroup = null;
            this.label_Database.ObjectIsArrangeable = false;
            this.label_Database.ObjectIsHidden = false;
            this.label_Database.ObjectIsScalable = false;
            this.label_Database.ObjectOrder = 0;
            this.label_Database.ShadowColor = System.Drawing.Color.Black;
            this.label_Database.Size = new System.Drawing.Size(136, 26);
            this.label_Database.TabIndex = 0;
            this.label_Database.TextColor = System.Drawing.Color.White;
            this.label_Database.TextValue = "DATABASE:";
            this.label_Database.UseInternalBackgroundGradient = false;
            this.label_Database.UseShadowedText = false;

            // 
            // label_Database_data
            // 
            this.label_Database_data.AutoSize = true;
            this.label_Database_data.ForeColor = System.Drawing.Color.White;
            this.label_Database_data.Location = new System.Drawing.Point(187, 10);
            this.label_Database_data.Name = "label_Database_data";
            this.label_Database_data.Size = new System.Drawing.Size(33, 26);
            this.label_Database_data.TabIndex = 1;
            this.label_Database_data.Text = "---";

            // 
            // tabPage_Database
            // 
            this.tabPage_Database.BackColor = System.Drawing.Color.Green;
            this.tabPage_Database.Controls.Add(this.label44);
            this.tabPage_Database.Controls.Add(this.btnCancelDB);
            this.tabPage_Database.Controls.Add(this.label1);
            this.tabPage_Database.Controls.Add(this.btnBackDB);
            this.tabPage_Database.Location = new System.Drawing.Point(164, 4);
            this.tabPage_Database.Name = "tabPage_Database";
            this.tabPage_Database.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Database.Size = new System.Drawing.Size(856, 760);
            this.tabPage_Database.TabIndex = 1;
            this.tabPage_Database.Text = "DATABASE";
            this.tabPage_Database.UseVisualStyleBackColor = true;
            this.tabPage_Database.Click += new System.EventHandler(this.tabPage_Database_Click);
            this.tabPage_Database.Leave += new System.EventHandler(this.tabPage_Database_Leave);
            this.tabPage_Database.Enter += new System.EventHandler(this.tabPage_Database_Enter);

            // 
            // label44
            // 
            this.label44.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.label44.AutoResize = false;
            this.label44.AutoUpdate = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.BorderInteriorColor = System.Drawing.Color.Black;
            this.label44.BorderType = GALVOTIX.Graphics.Controls.BorderType.Frame;
            this.label44.Controls.Add(this.label59);
            this.label44.Controls.Add(this.label53);
            this.label44.Controls.Add(this.btnBrowse40DataBase);
            this.label44.Controls.Add(this.txtDatabase40Path);
            this.label44.Controls.Add(this.btnBrowse31DataBase);
            this.label44.Controls.Add(this.txtDatabase31Path);
            this.label44.Controls.Add(this.btnDataBaseConvert);
            this.label44.Controls.Add(this.label48);
            this.label44.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label44.Hidden = false;
            this.label44.InternalBackgroundGradientAngle = 90F;
            this.label44.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label44.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label44.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label44.Location = new System.Drawing.Point(1, 372);
            this.label44.MouseShow = true;
            this.label44.Name = "label44";
            this.label44.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label44.ObjectGroup = null;
            this.label44.ObjectIsArrangeable = false;
            this.label44.ObjectIsHidden = false;
            this.label44.ObjectIsScalable = false;
            this.label44.ObjectOrder = 0;
            this.label44.ShadowColor = System.Drawing.Color.Black;
            this.label44.Size = new System.Drawing.Size(849, 334);
            this.label44.TabIndex = 26;
            this.label44.TextColor = System.Drawing.Color.White;
            this.label44.TextValue = "";
            this.label44.UseInternalBackgroundGradient = false;
            this.label44.UseShadowedText = false;

            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.White;
            this.label59.Location = new System.Drawing.Point(13, 213);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(251, 26);
            this.label59.TabIndex = 10;
            this.label59.Text = "SyvaTro 3.1 Database.";

            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.White;
            this.label53.Location = new System.Drawing.Point(13, 96);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(290, 26);
            this.label53.TabIndex = 9;
            this.label53.Text = "SyvaTro 4.0 Database to append to.";

            // 
            // btnBrowse40DataBase
            // 
            this.btnBrowse40DataBase.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowse40DataBase.AutoResize = false;
            this.btnBrowse40DataBase.AutoUpdate = true;
            this.btnBrowse40DataBase.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBrowse40DataBase.BorderType = GALVOTIX.Graphics.Controls.BorderType.Frame;
            this.btnBrowse40DataBase.BText = "BROWSE";
            this.btnBrowse40DataBase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBrowse40DataBase.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBrowse40DataBase.Hidden = false;
            this.btnBrowse40DataBase.Highlight = false;
            this.btnBrowse40DataBase.InternalBackgroundGradientAngle = 90F;
            this.btnBrowse40DataBase.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBrowse40DataBase.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBrowse40DataBase.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBrowse40DataBase.Location = new System.Drawing.Point(703, 99);
            this.btnBrowse40DataBase.MouseShow = true;
            this.btnBrowse40DataBase.Name = "btnBrowse40DataBase";
            this.btnBrowse40DataBase.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowse40DataBase.ObjectGroup = null;
            this.btnBrowse40DataBase.ObjectIsArrangeable = false;
            this.btnBrowse40DataBase.ObjectIsHidden = false;
            this.btnBrowse40DataBase.ObjectIsScalable = false;
            this.btnBrowse40DataBase.ObjectOrder = 0;
            this.btnBrowse40DataBase.Size = new System.Drawing.Size(125, 45);
            this.btnBrowse40DataBase.TabIndex = 8;
            this.btnBrowse40DataBase.UseInternalBackgroundGradient = false;
            this.btnBrowse40DataBase.Click += new System.EventHandler(this.btnBrowse40DataBase_Click);

            // 
            // txtDatabase40Path
            // 
            this.txtDatabase40Path.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabase40Path.Location = new System.Drawing.Point(18, 54);
            this.txtDatabase40Path.Name = "txtDatabase40Path";
            this.txtDatabase40Path.ReadOnly = false;
            this.txtDatabase40Path.Size = new System.Drawing.Size(810, 39);
            this.txtDatabase40Path.TabIndex = 7;

            // 
            // btnBrowse31DataBase
            // 
            this.btnBrowse31DataBase.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowse31DataBase.AutoResize = false;
            this.btnBrowse31DataBase.AutoUpdate = true;
            this.btnBrowse31DataBase.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBrowse31DataBase.BorderType = GALVOTIX.Graphics.Controls.BorderType.Frame;
            this.btnBrowse31DataBase.BText = "BROWSE";
            this.btnBrowse31DataBase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBrowse31DataBase.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBrowse31DataBase.Hidden = false;
            this.btnBrowse31DataBase.Highlight = false;
            this.btnBrowse31DataBase.InternalBackgroundGradientAngle = 90F;
            this.btnBrowse31DataBase.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBrowse31DataBase.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBrowse31DataBase.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBrowse31DataBase.Location = new System.Drawing.Point(703, 213);
            this.btnBrowse31DataBase.MouseShow = true;
            this.btnBrowse31DataBase.Name = "btnBrowse31DataBase";
            this.btnBrowse31DataBase.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowse31DataBase.ObjectGroup = null;
            this.btnBrowse31DataBase.ObjectIsArrangeable = false;
            this.btnBrowse31DataBase.ObjectIsHidden = false;
            this.btnBrowse31DataBase.ObjectIsScalable = false;
            this.btnBrowse31DataBase.ObjectOrder = 0;
            this.btnBrowse31DataBase.Size = new System.Drawing.Size(125, 45);
            this.btnBrowse31DataBase.TabIndex = 5;
            this.btnBrowse31DataBase.UseInternalBackgroundGradient = false;
            this.btnBrowse31DataBase.Click += new System.EventHandler(this.btnBrowseDatabase31_Click);

            // 
            // txtDatabase31Path
            // 
            this.txtDatabase31Path.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabase31Path.Location = new System.Drawing.Point(18, 168);
            this.txtDatabase31Path.Name = "txtDatabase31Path";
            this.txtDatabase31Path.ReadOnly = false;
            this.txtDatabase31Path.Size = new System.Drawing.Size(810, 39);
            this.txtDatabase31Path.TabIndex = 5;

            // 
            // btnDataBaseConvert
            // 
            this.btnDataBaseConvert.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDataBaseConvert.AutoResize = false;
            this.btnDataBaseConvert.AutoUpdate = true;
            this.btnDataBaseConvert.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnDataBaseConvert.BorderType = GALVOTIX.Graphics.Controls.BorderType.Frame;
            this.btnDataBaseConvert.BText = "CONVERT";
            this.btnDataBaseConvert.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDataBaseConvert.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDataBaseConvert.Hidden = false;
            this.btnDataBaseConvert.Highlight = false;
            this.btnDataBaseConvert.InternalBackgroundGradientAngle = 90F;
            this.btnDataBaseConvert.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDataBaseConvert.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDataBaseConvert.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnDataBaseConvert.Location = new System.Drawing.Point(703, 277);
            this.btnDataBaseConvert.MouseShow = true;
            this.btnDataBaseConvert.Name = "btnDataBaseConvert";
            this.btnDataBaseConvert.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDataBaseConvert.ObjectGroup = null;
            this.btnDataBaseConvert.ObjectIsArrangeable = false;
            this.btnDataBaseConvert.ObjectIsHidden = false;
            this.btnDataBaseConvert.ObjectIsScalable = false;
            this.btnDataBaseConvert.ObjectOrder = 0;
            this.btnDataBaseConvert.Size = new System.Drawing.Size(125, 45);
            this.btnDataBaseConvert.TabIndex = 6;
            this.btnDataBaseConvert.UseInternalBackgroundGradient = false;
            this.btnDataBaseConvert.Click += new System.EventHandler(this.btnDataBaseConvert_Click);

            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ForeColor = System.Drawing.Color.White;
            this.label48.Location = new System.Drawing.Point(250, 14);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(360, 26);
            this.label48.TabIndex = 5;
            this.label48.Text = "CONVERT DATABASE 3.1 TO 4.0";

            // 
            // btnCancelDB
            // 
            this.btnCancelDB.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelDB.AutoResize = false;
            this.btnCancelDB.AutoUpdate = true;
            this.btnCancelDB.BackColor = System.Drawing.Color.Transparent;
            this.btnCancelDB.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnCancelDB.BorderType = GALVOTIX.Graphics.Controls.BorderType.Frame;
            this.btnCancelDB.BText = "CANCEL";
            this.btnCancelDB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelDB.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancelDB.Hidden = false;
            this.btnCancelDB.Highlight = false;
            this.btnCancelDB.InternalBackgroundGradientAngle = 90F;
            this.btnCancelDB.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancelDB.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnCancelDB.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnCancelDB.Location = new System.Drawing.Point(597, 712);
            this.btnCancelDB.MouseShow = true;
            this.btnCancelDB.Name = "btnCancelDB";
            this.btnCancelDB.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCancelDB.ObjectGroup = null;
            this.btnCancelDB.ObjectIsArrangeable = false;
            this.btnCancelDB.ObjectIsHidden = false;
            this.btnCancelDB.ObjectIsScalable = false;
            this.btnCancelDB.ObjectOrder = 0;
            this.btnCancelDB.Size = new System.Drawing.Size(125, 45);
            this.btnCancelDB.TabIndex = 25;
            this.btnCancelDB.UseInternalBackgroundGradient = false;
            this.btnCancelDB.Click += new System.EventHandler(this.btnCancel_Click);

            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.Black;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Frame;
            this.label1.Controls.Add(this.txtDatabasePath);
            this.label1.Controls.Add(this.btnBrowseDatabase);
            this.label1.Controls.Add(this.button1);
            this.label1.Controls.Add(this.label49);
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(-2, 6);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(852, 360);
            this.label1.TabIndex = 24;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;

            // 
            // txtDatabasePath
            // 
            this.txtDatabasePath.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDatabasePath.Location = new System.Drawing.Point(21, 248);
            this.txtDatabasePath.Name = "txtDatabasePath";
            this.txtDatabasePath.ReadOnly = true;
            this.txtDatabasePath.Size = new System.Drawing.Size(810, 39);
            this.txtDatabasePath.TabIndex = 0;
            // 
            // btnBrowseDatabase
            // 
            this.btnBrowseDatabase.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowseDatabase.AutoResize = false;
            this.btnBrowseDatabase.AutoUpdate = true;
            this.btnBrowseDatabase.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBrowseDatabase.BorderType = GALVOTIX.Graphics.Controls.BorderType.Frame;
            this.btnBrowseDatabase.BText = "BROWSE";
            this.btnBrowseDatabase.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBrowseDatabase.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBrowseDatabase.Hidden = false;
            this.btnBrowseDatabase.Highlight = false;
            this.btnBrowseDatabase.InternalBackgroundGradientAngle = 90F;
            this.btnBrowseDatabase.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBrowseDatabase.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBrowseDatabase.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBrowseDatabase.Location = new System.Drawing.Point(706, 302);
            this.btnBrowseDatabase.MouseShow = true;
            this.btnBrowseDatabase.Name = "btnBrowseDatabase";
            this.btnBrowseDatabase.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBrowseDatabase.ObjectGroup = null;
            this.btnBrowseDatabase.ObjectIsArrangeable = false;
            this.btnBrowseDatabase.ObjectIsHidden = false;
            this.btnBrowseDatabase.ObjectIsScalable = false;
            this.btnBrowseDatabase.ObjectOrder = 0;
            this.btnBrowseDatabase.Size = new System.Drawing.Size(125, 45);
            this.btnBrowseDatabase.TabIndex = 2;
            this.btnBrowseDatabase.UseInternalBackgroundGradient = false;
            this.btnBrowseDatabase.Click += new System.EventHandler(this.btnBrowseDatabase_Click);
            // 
            // button1
            // 
            this.button1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.AutoResize = false;
            this.button1.AutoUpdate = true;
            this.button1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button1.BorderType = GALVOTIX.Graphics.Controls.BorderType.Frame;
            this.button1.BText = "UNDO";
            this.button1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button1.Hidden = false;
            this.button1.Highlight = false;
            this.button1.InternalBackgroundGradientAngle = 90F;
            this.button1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button1.Location = new System.Drawing.Point(572, 302);
            this.button1.MouseShow = true;
            this.button1.Name = "button1";
            this.button1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.ObjectGroup = null;
            this.button1.ObjectIsArrangeable = false;
            this.button1.ObjectIsHidden = false;
            this.button1.ObjectIsScalable = false;
            this.button1.ObjectOrder = 0;
            this.button1.Size = new System.Drawing.Size(125, 45);
            this.button1.TabIndex = 4;
            this.button1.UseInternalBackgroundGradient = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.White;
            this.label49.Location = new System.Drawing.Point(317, 17);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(208, 26);
            this.label49.TabIndex = 1;
            this.label49.Text = "DATABASE PATH:";

            // 
            // btnBackDB
            // 
            this.btnBackDB.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackDB.AutoResize = false;
            this.btnBackDB.AutoUpdate = true;
            this.btnBackDB.BackColor = System.Drawing.Color.Transparent;
            this.btnBackDB.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.btnBackDB.BorderType = GALVOTIX.Graphics.Controls.BorderType.Frame;
            this.btnBackDB.BText = "OK";
            this.btnBackDB.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBackDB.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackDB.Hidden = false;
            this.btnBackDB.Highlight = false;
            this.btnBackDB.InternalBackgroundGradientAngle = 90F;
            this.btnBackDB.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBackDB.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnBackDB.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.btnBackDB.Location = new System.Drawing.Point(728, 712);
            this.btnBackDB.MouseShow = true;
            this.btnBackDB.Name = "btnBackDB";
            this.btnBackDB.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBackDB.ObjectGroup = null;
            this.btnBackDB.ObjectIsArrangeable = false;
            this.btnBackDB.ObjectIsHidden = false;
            this.btnBackDB.ObjectIsScalable = false;
            this.btnBackDB.ObjectOrder = 0;
            this.btnBackDB.Size = new System.Drawing.Size(125, 45);
            this.btnBackDB.TabIndex = 5;
            this.btnBackDB.UseInternalBackgroundGradient = false;
            this.btnBackDB.Click += new System.EventHandler(this.btnBackDB_Click);

            // 
            // tabPage_DataFile
            // 
            this.tabPage_DataFile.BackColor = System.Drawing.Color.DarkGreen;
            this.tabPage_DataFile.Controls.Add(this.btnCancelDataFile);
            this.tabPage_DataFile.Controls.Add(this.label18);
            this.tabPage_DataFile.Controls.Add(this.label11);
            this.tabPage_DataFile.Controls.Add(this.label10);
            this.tabPage_DataFile.Controls.Add(this.btnBackDataFile);
        }
        #endregion
    }
    #endregion SystemAdministration
}
#endregion GALVOTIX
