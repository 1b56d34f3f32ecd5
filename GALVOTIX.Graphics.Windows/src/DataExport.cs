/*
 * Lets the user pick one of five export formats with radio buttons or Alt-key shortcuts, then
 * records the choice in public fields that the caller reads once the form hides itself. OK or
 * Enter sets result to "OK" and maps the checked button to an ExportMethod. Cancel or Escape sets
 * result to "CANCEL" and leaves exportMethod untouched. Both paths hide the form rather than close
 * it, so its fields stay readable afterwards.
 */
using System;
using System.Windows.Forms;
using GALVOTIX.Graphics.Controls;
using GALVOTIX.Graphics.Windows;
using GALVOTIX.Data;

using GALVOTIX.Office.Excel;

namespace GALVOTIX.Graphics.Windows
{
	/// <summary>
	/// This form gives the user a chance to select a Data Export method.
	/// </summary>
	public class DataExport : BaseForm
	{
    /// <summary>
    /// Assigned only in OKClick, so after a cancel it keeps its earlier value, which is the enum
    /// default on first use.
    /// </summary>
    public GALVOTIX.Data.ExportMethod exportMethod;

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private readonly System.ComponentModel.IContainer components;

    private GALVOTIX.Graphics.Controls.Label lbFrame;
    private GALVOTIX.Graphics.Controls.Label MessageLabel;
    private GALVOTIX.Graphics.Controls.Label label4;
    private GALVOTIX.Graphics.Controls.RadioButton rbExcel;
    private GALVOTIX.Graphics.Controls.Label label6;
    private GALVOTIX.Graphics.Controls.RadioButton rbECSV;
    private GALVOTIX.Graphics.Controls.RadioButton rbXML;
    private GALVOTIX.Graphics.Controls.Label label2;
    private GALVOTIX.Graphics.Controls.RadioButton rbCSV;
    private GALVOTIX.Graphics.Controls.Label label1;
    private GALVOTIX.Graphics.Controls.Label TitleLabel;
    private GALVOTIX.Graphics.Controls.Button OK_Button;
    private GALVOTIX.Graphics.Controls.Button Cancel_Button;
    private GALVOTIX.Graphics.Controls.RadioButton rbXML31;
    private GALVOTIX.Graphics.Controls.Label label5;
    /// <summary>
    /// Holds "" until OKClick or CancelClick runs, so a caller can tell that no choice was made
    /// yet.
    /// </summary>
    public string result = "";

    #region Constructor
    public DataExport()
		{
      InitializeComponent();
		}

		#endregion
    private void Cancel_Button_Click(object sender, System.EventArgs e)
    {
      CancelClick();
    }

    private void CancelClick()
    {
      result = "CANCEL";
      this.Hide();

    }

    private void OK_Button_Click(object sender, System.EventArgs e)
    {
      OKClick();
    }

    private void OKClick()
    {
      result = "OK";
      // Checks run in this order, and anything not matched falls to ECSV. For example, after Alt+R
      // clears every button, pressing Enter yields ExportMethod.ECSV.
      if (rbXML.Checked)
      {
        exportMethod = ExportMethod.XML20;
      }
      else if (rbCSV.Checked)
      {
        exportMethod = ExportMethod.CSV;
      }
      else if (rbExcel.Checked)
      {
        exportMethod = ExportMethod.Excel;
      }
      else if (rbXML31.Checked)
      {
        exportMethod = ExportMethod.XML31;
      }
      else
      {
        exportMethod = ExportMethod.ECSV;
      }
      this.Hide();

    }

    /// <summary>
    /// Enter and Escape reuse the button paths. Each Alt shortcut sets every radio button
    /// explicitly, so exactly one stays checked, and then moves focus to it.
    /// </summary>
    private void DataExport_KeyDown(object sender, KeyEventArgs e)
    {
      if (Keys.Escape == e.KeyCode)
      {
        CancelClick();
      }
      else if (Keys.Return == e.KeyCode)
      {
        OKClick();
      }
      else if (Keys.X == e.KeyCode && e.Alt)
      {
        rbXML.Checked = true;
        rbCSV.Checked = false;
        rbECSV.Checked = false;
        rbExcel.Checked = false;
        rbXML31.Checked = false;
        rbXML.Focus();
      }
      else if (Keys.D3 == e.KeyCode && e.Alt)
      {
        rbXML.Checked = false;
        rbCSV.Checked = false;
        rbECSV.Checked = false;
        rbExcel.Checked = false;
        rbXML31.Checked = true;
        rbXML31.Focus();
      }
      else if (Keys.C == e.KeyCode && e.Alt)
      {
        rbXML.Checked = false;
        rbCSV.Checked = true;
        rbECSV.Checked = false;
        rbExcel.Checked = false;
        rbXML31.Checked = false;
        rbCSV.Focus();
      }
      else if (Keys.E == e.KeyCode && e.Alt)
      {
        // Ignored when Helper.HasExcel is false, matching the disabled rbExcel button.
        if (Helper.HasExcel)
        {
          rbXML.Checked = false;
          rbCSV.Checked = false;
          rbECSV.Checked = false;
          rbExcel.Checked = true;
          rbXML31.Checked = false;
          rbExcel.Focus();
        }
      }
      else if (Keys.R == e.KeyCode && e.Alt)
      {
        // Clears all five buttons without focusing any of them, so a following OK takes the ECSV
        // fallback.
        rbXML.Checked = false;
        rbCSV.Checked = false;
        rbECSV.Checked = false;
        rbExcel.Checked = false;
        rbXML31.Checked = false;
      }
      else if (Keys.T == e.KeyCode && e.Alt)
      {
        // This shortcut is also gated on Helper.HasExcel, although rbECSV itself is never disabled
        // in this form.
        if (Helper.HasExcel)
        {
          rbXML.Checked = false;
          rbCSV.Checked = false;
          rbECSV.Checked = true;
          rbExcel.Checked = false;
          rbXML31.Checked = false;
          rbECSV.Focus();
        }
      }
    }

    private void DataExport_Load(object sender, EventArgs e)
    {
      // Skipped in the designer so that background setup and the Excel lookup run only at runtime.
      if (this.DesignMode)
        return;
      SetAlphaBackground();
      CheckExcelExistence();
    }

    private void CheckExcelExistence()
    {
      // rbExcel starts disabled in InitializeComponent, and only this line can enable it.
      rbExcel.Enabled = Helper.HasExcel ? true : false;
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if( components != null )
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.lbFrame = new GALVOTIX.Graphics.Controls.Label();
            this.MessageLabel = new GALVOTIX.Graphics.Controls.Label();
            this.label5 = new GALVOTIX.Graphics.Controls.Label();
            this.rbExcel = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label4 = new GALVOTIX.Graphics.Controls.Label();
            this.label6 = new GALVOTIX.Graphics.Controls.Label();
            this.rbXML31 = new GALVOTIX.Graphics.Controls.RadioButton();
            this.rbXML = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label2 = new GALVOTIX.Graphics.Controls.Label();
            this.rbCSV = new GALVOTIX.Graphics.Controls.RadioButton();
            this.rbECSV = new GALVOTIX.Graphics.Controls.RadioButton();
            this.label1 = new GALVOTIX.Graphics.Controls.Label();
            this.TitleLabel = new GALVOTIX.Graphics.Controls.Label();
            this.OK_Button = new GALVOTIX.Graphics.Controls.Button();
            this.Cancel_Button = new GALVOTIX.Graphics.Controls.Button();
            this.lbFrame.SuspendLayout();
            this.MessageLabel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbFrame
            // 
            this.lbFrame.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbFrame.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbFrame.AutoResize = false;
            this.lbFrame.AutoUpdate = true;
            this.lbFrame.BackColor = System.Drawing.Color.Transparent;
            this.lbFrame.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(67)))), ((int)(((byte)(37)))));
            this.lbFrame.BorderType = GALVOTIX.Graphics.Controls.BorderType.RaisedBorder;
            this.lbFrame.Controls.Add(this.MessageLabel);
            this.lbFrame.Controls.Add(this.TitleLabel);
            this.lbFrame.Controls.Add(this.OK_Button);
            this.lbFrame.Controls.Add(this.Cancel_Button);
            this.lbFrame.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbFrame.Hidden = false;
            this.lbFrame.InternalBackgroundGradientAngle = 90F;
            this.lbFrame.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbFrame.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbFrame.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.lbFrame.Location = new System.Drawing.Point(284, 106);
            this.lbFrame.MouseShow = true;
            this.lbFrame.Name = "lbFrame";
            this.lbFrame.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFrame.ObjectGroup = "group1";
            this.lbFrame.ObjectIsArrangeable = true;
            this.lbFrame.ObjectIsHidden = false;
            this.lbFrame.ObjectIsScalable = false;
            this.lbFrame.ObjectOrder = 0;
            this.lbFrame.ShadowColor = System.Drawing.Color.Black;
            this.lbFrame.Size = new System.Drawing.Size(504, 430);
            this.lbFrame.TabIndex = 5;
            this.lbFrame.TabStop = false;
            this.lbFrame.TextColor = System.Drawing.Color.White;
            this.lbFrame.TextValue = "";
            this.lbFrame.UseInternalBackgroundGradient = false;
            this.lbFrame.UseShadowedText = false;
            // 
            // MessageLabel
            // 
            this.MessageLabel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.MessageLabel.AutoResize = false;
            this.MessageLabel.AutoUpdate = true;
            this.MessageLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.MessageLabel.BorderInteriorColor = System.Drawing.Color.Black;
            this.MessageLabel.BorderType = GALVOTIX.Graphics.Controls.BorderType.RaisedBorder;
            this.MessageLabel.Controls.Add(this.label5);
            this.MessageLabel.Controls.Add(this.rbExcel);
            this.MessageLabel.Controls.Add(this.label4);
            this.MessageLabel.Controls.Add(this.label6);
            this.MessageLabel.Controls.Add(this.rbXML31);
            this.MessageLabel.Controls.Add(this.rbXML);
            this.MessageLabel.Controls.Add(this.label2);
            this.MessageLabel.Controls.Add(this.rbCSV);
            this.MessageLabel.Controls.Add(this.rbECSV);
            this.MessageLabel.Controls.Add(this.label1);
            this.MessageLabel.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLabel.Hidden = false;
            this.MessageLabel.InternalBackgroundGradientAngle = 90F;
            this.MessageLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MessageLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MessageLabel.GALVOTIXFont = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MessageLabel.Location = new System.Drawing.Point(8, 64);
            this.MessageLabel.MouseShow = true;
            this.MessageLabel.Name = "MessageLabel";
            this.MessageLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.MessageLabel.ObjectGroup = null;
            this.MessageLabel.ObjectIsArrangeable = false;
            this.MessageLabel.ObjectIsHidden = false;
            this.MessageLabel.ObjectIsScalable = false;
            this.MessageLabel.ObjectOrder = 0;
            this.MessageLabel.ShadowColor = System.Drawing.Color.Black;
            this.MessageLabel.Size = new System.Drawing.Size(488, 292);
            this.MessageLabel.TabIndex = 4;
            this.MessageLabel.TabStop = false;
            this.MessageLabel.TextColor = System.Drawing.Color.White;
            this.MessageLabel.TextValue = "";
            this.MessageLabel.UseInternalBackgroundGradient = false;
            this.MessageLabel.UseShadowedText = false;
            // 
            // label5
            // 
            this.label5.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.AutoResize = false;
            this.label5.AutoUpdate = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label5.BorderType = GALVOTIX.Graphics.Controls.BorderType.NoBorder;
            this.label5.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Hidden = false;
            this.label5.InternalBackgroundGradientAngle = 90F;
            this.label5.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(223, 25);
            this.label5.MouseShow = true;
            this.label5.Name = "label5";
            this.label5.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.ObjectGroup = null;
            this.label5.ObjectIsArrangeable = false;
            this.label5.ObjectIsHidden = false;
            this.label5.ObjectIsScalable = false;
            this.label5.ObjectOrder = 0;
            this.label5.ShadowColor = System.Drawing.Color.Black;
            this.label5.Size = new System.Drawing.Size(150, 40);
            this.label5.TabIndex = 4;
            this.label5.TabStop = false;
            this.label5.TextColor = System.Drawing.Color.White;
            this.label5.TextValue = "XML 3.1";
            this.label5.UseInternalBackgroundGradient = false;
            this.label5.UseShadowedText = false;
            // 
            // rbExcel
            // 
            this.rbExcel.AutoResize = false;
            this.rbExcel.AutoUpdate = true;
            this.rbExcel.BackColor = System.Drawing.Color.Transparent;
            this.rbExcel.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbExcel.BorderType = GALVOTIX.Graphics.Controls.BorderType.RaisedBorder;
            this.rbExcel.Checked = false;
            this.rbExcel.Enabled = false;
            this.rbExcel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbExcel.Hidden = false;
            this.rbExcel.InternalBackgroundGradientAngle = 90F;
            this.rbExcel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbExcel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbExcel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbExcel.Location = new System.Drawing.Point(172, 226);
            this.rbExcel.MouseShow = true;
            this.rbExcel.Name = "rbExcel";
            this.rbExcel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbExcel.ObjectGroup = null;
            this.rbExcel.ObjectIsArrangeable = false;
            this.rbExcel.ObjectIsHidden = false;
            this.rbExcel.ObjectIsScalable = false;
            this.rbExcel.ObjectOrder = 0;
            this.rbExcel.Size = new System.Drawing.Size(45, 45);
            this.rbExcel.TabIndex = 4;
            this.rbExcel.UseInternalBackgroundGradient = false;
            // 
            // label4
            // 
            this.label4.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.AutoResize = false;
            this.label4.AutoUpdate = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label4.BorderType = GALVOTIX.Graphics.Controls.BorderType.NoBorder;
            this.label4.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Hidden = false;
            this.label4.InternalBackgroundGradientAngle = 90F;
            this.label4.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(223, 180);
            this.label4.MouseShow = true;
            this.label4.Name = "label4";
            this.label4.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.ObjectGroup = null;
            this.label4.ObjectIsArrangeable = false;
            this.label4.ObjectIsHidden = false;
            this.label4.ObjectIsScalable = false;
            this.label4.ObjectOrder = 0;
            this.label4.ShadowColor = System.Drawing.Color.Black;
            this.label4.Size = new System.Drawing.Size(150, 40);
            this.label4.TabIndex = 7;
            this.label4.TabStop = false;
            this.label4.TextColor = System.Drawing.Color.White;
            this.label4.TextValue = "EXCEL CSV";
            this.label4.UseInternalBackgroundGradient = false;
            this.label4.UseShadowedText = false;
            // 
            // label6
            // 
            this.label6.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.AutoResize = false;
            this.label6.AutoUpdate = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label6.BorderType = GALVOTIX.Graphics.Controls.BorderType.NoBorder;
            this.label6.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Hidden = false;
            this.label6.InternalBackgroundGradientAngle = 90F;
            this.label6.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(223, 231);
            this.label6.MouseShow = true;
            this.label6.Name = "label6";
            this.label6.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label6.ObjectGroup = null;
            this.label6.ObjectIsArrangeable = false;
            this.label6.ObjectIsHidden = false;
            this.label6.ObjectIsScalable = false;
            this.label6.ObjectOrder = 0;
            this.label6.ShadowColor = System.Drawing.Color.Black;
            this.label6.Size = new System.Drawing.Size(150, 40);
            this.label6.TabIndex = 8;
            this.label6.TabStop = false;
            this.label6.TextColor = System.Drawing.Color.White;
            this.label6.TextValue = "EXCEL";
            this.label6.UseInternalBackgroundGradient = false;
            this.label6.UseShadowedText = false;
            // 
            // rbXML31
            // 
            this.rbXML31.AutoResize = false;
            this.rbXML31.AutoUpdate = true;
            this.rbXML31.BackColor = System.Drawing.Color.Transparent;
            this.rbXML31.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbXML31.BorderType = GALVOTIX.Graphics.Controls.BorderType.RaisedBorder;
            this.rbXML31.Checked = true;
            this.rbXML31.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbXML31.Hidden = false;
            this.rbXML31.InternalBackgroundGradientAngle = 90F;
            this.rbXML31.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbXML31.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbXML31.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbXML31.Location = new System.Drawing.Point(172, 22);
            this.rbXML31.MouseShow = true;
            this.rbXML31.Name = "rbXML31";
            this.rbXML31.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbXML31.ObjectGroup = null;
            this.rbXML31.ObjectIsArrangeable = false;
            this.rbXML31.ObjectIsHidden = false;
            this.rbXML31.ObjectIsScalable = false;
            this.rbXML31.ObjectOrder = 0;
            this.rbXML31.Size = new System.Drawing.Size(45, 45);
            this.rbXML31.TabIndex = 0;
            this.rbXML31.UseInternalBackgroundGradient = false;
            // 
            // rbXML
            // 
            this.rbXML.AutoResize = false;
            this.rbXML.AutoUpdate = true;
            this.rbXML.BackColor = System.Drawing.Color.Transparent;
            this.rbXML.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbXML.BorderType = GALVOTIX.Graphics.Controls.BorderType.RaisedBorder;
            this.rbXML.Checked = false;
            this.rbXML.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbXML.Hidden = false;
            this.rbXML.InternalBackgroundGradientAngle = 90F;
            this.rbXML.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbXML.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbXML.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbXML.Location = new System.Drawing.Point(172, 73);
            this.rbXML.MouseShow = true;
            this.rbXML.Name = "rbXML";
            this.rbXML.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbXML.ObjectGroup = null;
            this.rbXML.ObjectIsArrangeable = false;
            this.rbXML.ObjectIsHidden = false;
            this.rbXML.ObjectIsScalable = false;
            this.rbXML.ObjectOrder = 0;
            this.rbXML.Size = new System.Drawing.Size(45, 45);
            this.rbXML.TabIndex = 1;
            this.rbXML.UseInternalBackgroundGradient = false;
            // 
            // label2
            // 
            this.label2.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.AutoResize = false;
            this.label2.AutoUpdate = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label2.BorderType = GALVOTIX.Graphics.Controls.BorderType.NoBorder;
            this.label2.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Hidden = false;
            this.label2.InternalBackgroundGradientAngle = 90F;
            this.label2.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(223, 129);
            this.label2.MouseShow = true;
            this.label2.Name = "label2";
            this.label2.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.ObjectGroup = null;
            this.label2.ObjectIsArrangeable = false;
            this.label2.ObjectIsHidden = false;
            this.label2.ObjectIsScalable = false;
            this.label2.ObjectOrder = 0;
            this.label2.ShadowColor = System.Drawing.Color.Black;
            this.label2.Size = new System.Drawing.Size(150, 40);
            this.label2.TabIndex = 5;
            this.label2.TabStop = false;
            this.label2.TextColor = System.Drawing.Color.White;
            this.label2.TextValue = "CSV";
            this.label2.UseInternalBackgroundGradient = false;
            this.label2.UseShadowedText = false;
            // 
            // rbCSV
            // 
            this.rbCSV.AutoResize = false;
            this.rbCSV.AutoUpdate = true;
            this.rbCSV.BackColor = System.Drawing.Color.Transparent;
            this.rbCSV.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbCSV.BorderType = GALVOTIX.Graphics.Controls.BorderType.RaisedBorder;
            this.rbCSV.Checked = false;
            this.rbCSV.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbCSV.Hidden = false;
            this.rbCSV.InternalBackgroundGradientAngle = 90F;
            this.rbCSV.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbCSV.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbCSV.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbCSV.Location = new System.Drawing.Point(172, 124);
            this.rbCSV.MouseShow = true;
            this.rbCSV.Name = "rbCSV";
            this.rbCSV.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbCSV.ObjectGroup = null;
            this.rbCSV.ObjectIsArrangeable = false;
            this.rbCSV.ObjectIsHidden = false;
            this.rbCSV.ObjectIsScalable = false;
            this.rbCSV.ObjectOrder = 0;
            this.rbCSV.Size = new System.Drawing.Size(45, 45);
            this.rbCSV.TabIndex = 2;
            this.rbCSV.UseInternalBackgroundGradient = false;
            // 
            // rbECSV
            // 
            this.rbECSV.AutoResize = false;
            this.rbECSV.AutoUpdate = true;
            this.rbECSV.BackColor = System.Drawing.Color.Transparent;
            this.rbECSV.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.rbECSV.BorderType = GALVOTIX.Graphics.Controls.BorderType.RaisedBorder;
            this.rbECSV.Checked = false;
            this.rbECSV.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbECSV.Hidden = false;
            this.rbECSV.InternalBackgroundGradientAngle = 90F;
            this.rbECSV.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbECSV.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbECSV.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.rbECSV.Location = new System.Drawing.Point(172, 175);
            this.rbECSV.MouseShow = true;
            this.rbECSV.Name = "rbECSV";
            this.rbECSV.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbECSV.ObjectGroup = null;
            this.rbECSV.ObjectIsArrangeable = false;
            this.rbECSV.ObjectIsHidden = false;
            this.rbECSV.ObjectIsScalable = false;
            this.rbECSV.ObjectOrder = 0;
            this.rbECSV.Size = new System.Drawing.Size(45, 45);
            this.rbECSV.TabIndex = 3;
            this.rbECSV.UseInternalBackgroundGradient = false;
            // 
            // label1
            // 
            this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.AutoResize = false;
            this.label1.AutoUpdate = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.NoBorder;
            this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Hidden = false;
            this.label1.InternalBackgroundGradientAngle = 90F;
            this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(223, 78);
            this.label1.MouseShow = true;
            this.label1.Name = "label1";
            this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.ObjectGroup = null;
            this.label1.ObjectIsArrangeable = false;
            this.label1.ObjectIsHidden = false;
            this.label1.ObjectIsScalable = false;
            this.label1.ObjectOrder = 0;
            this.label1.ShadowColor = System.Drawing.Color.Black;
            this.label1.Size = new System.Drawing.Size(150, 40);
            this.label1.TabIndex = 4;
            this.label1.TabStop = false;
            this.label1.TextColor = System.Drawing.Color.White;
            this.label1.TextValue = "XML";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // 
            // TitleLabel
            // 
            this.TitleLabel.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TitleLabel.AutoResize = false;
            this.TitleLabel.AutoUpdate = true;
            this.TitleLabel.BackColor = System.Drawing.Color.Transparent;
            this.TitleLabel.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.TitleLabel.BorderType = GALVOTIX.Graphics.Controls.BorderType.RaisedBorder;
            this.TitleLabel.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.Hidden = false;
            this.TitleLabel.InternalBackgroundGradientAngle = 90F;
            this.TitleLabel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TitleLabel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.TitleLabel.GALVOTIXFont = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleLabel.Location = new System.Drawing.Point(8, 8);
            this.TitleLabel.MouseShow = true;
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TitleLabel.ObjectGroup = null;
            this.TitleLabel.ObjectIsArrangeable = false;
            this.TitleLabel.ObjectIsHidden = false;
            this.TitleLabel.ObjectIsScalable = false;
            this.TitleLabel.ObjectOrder = 0;
            this.TitleLabel.ShadowColor = System.Drawing.Color.Black;
            this.TitleLabel.Size = new System.Drawing.Size(488, 48);
            this.TitleLabel.TabIndex = 5;
            this.TitleLabel.TabStop = false;
            this.TitleLabel.TextColor = System.Drawing.Color.White;
            this.TitleLabel.TextValue = "EXPORT";
            this.TitleLabel.UseInternalBackgroundGradient = false;
            this.TitleLabel.UseShadowedText = false;
            // 
            // OK_Button
            // 
            this.OK_Button.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.OK_Button.AutoResize = false;
            this.OK_Button.AutoUpdate = true;
            this.OK_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.OK_Button.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.OK_Button.BorderType = GALVOTIX.Graphics.Controls.BorderType.RaisedBorder;
            this.OK_Button.BText = "OK";
            this.OK_Button.DialogResult = System.Windows.Forms.DialogResult.None;
            this.OK_Button.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.OK_Button.Hidden = false;
            this.OK_Button.Highlight = false;
            this.OK_Button.InternalBackgroundGradientAngle = 90F;
            this.OK_Button.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.OK_Button.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.OK_Button.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.OK_Button.Location = new System.Drawing.Point(240, 370);
            this.OK_Button.MouseShow = true;
            this.OK_Button.Name = "OK_Button";
            this.OK_Button.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.OK_Button.ObjectGroup = null;
            this.OK_Button.ObjectIsArrangeable = false;
            this.OK_Button.ObjectIsHidden = false;
            this.OK_Button.ObjectIsScalable = false;
            this.OK_Button.ObjectOrder = 0;
            this.OK_Button.Size = new System.Drawing.Size(125, 45);
            this.OK_Button.TabIndex = 6;
            this.OK_Button.UseInternalBackgroundGradient = false;
            this.OK_Button.Click += new System.EventHandler(this.OK_Button_Click);
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cancel_Button.AutoResize = false;
            this.Cancel_Button.AutoUpdate = true;
            this.Cancel_Button.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.Cancel_Button.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.Cancel_Button.BorderType = GALVOTIX.Graphics.Controls.BorderType.RaisedBorder;
            this.Cancel_Button.BText = "CANCEL";
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Cancel_Button.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.Cancel_Button.Hidden = false;
            this.Cancel_Button.Highlight = false;
            this.Cancel_Button.InternalBackgroundGradientAngle = 90F;
            this.Cancel_Button.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cancel_Button.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cancel_Button.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.Cancel_Button.Location = new System.Drawing.Point(371, 370);
            this.Cancel_Button.MouseShow = true;
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Cancel_Button.ObjectGroup = null;
            this.Cancel_Button.ObjectIsArrangeable = false;
            this.Cancel_Button.ObjectIsHidden = false;
            this.Cancel_Button.ObjectIsScalable = false;
            this.Cancel_Button.ObjectOrder = 0;
            this.Cancel_Button.Size = new System.Drawing.Size(125, 45);
            this.Cancel_Button.TabIndex = 7;
            this.Cancel_Button.UseInternalBackgroundGradient = false;
            this.Cancel_Button.Click += new System.EventHandler(this.Cancel_Button_Click);
            // 
            // DataExport
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.lbFrame);
            this.Name = "DataExport";
            this.Text = "DataExport";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(105)))), ((int)(((byte)(0)))));
            this.Load += new System.EventHandler(this.DataExport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DataExport_KeyDown);
            this.lbFrame.ResumeLayout(false);
            this.MessageLabel.ResumeLayout(false);
            this.ResumeLayout(false);
    }
    #endregion



	}
}
