/*
 * A WinForms user control that edits one row of a club-head template table. The caller sets
 * ClubHeadTemplates and ClubHeadTemplate, then calls LoadClubHeadTemplate, which binds a name box
 * and four combo boxes to the row and fills each list with the distinct values of one column from
 * the table. SaveEdit copies the physical measurements from the first row of the same head type,
 * commits the row and releases it, while CancelEdit rolls it back. A hidden PropertyGrid can show
 * every column of the row, and hiding it rebinds the controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GALVOTIX.Data.Storage;
using GALVOTIX.Data;
using GALVOTIX.Graphics.Controls;

namespace GALVOTIX.Graphics.Controls
{
	public class CUClubHeadTemplate : GUIBase
	{
		/// <summary>
		/// The row being edited, or null when nothing is open; SaveEdit and CancelEdit both reset
		/// it to null.
		/// </summary>
		private TMOItemsDS.ClubHeadTemplatesRow clubHeadTemplate = null;
		/// <summary>
		/// Supplies both the combo-box lists and the type rows that SaveEdit copies its
		/// measurements from.
		/// </summary>
		private TMOItemsDS.ClubHeadTemplatesDataTable clubHeadTemplates = null;

		#region Constructor

		public CUClubHeadTemplate()
		{
			InitializeComponent();
			context = GALVOTIX.Data.Context.Instance;
		}

		#endregion // Constructor



		/// <summary>
		/// Setting this does not rebind the controls, so LoadClubHeadTemplate must follow.
		/// </summary>
		public TMOItemsDS.ClubHeadTemplatesRow ClubHeadTemplate
		{
			get { return clubHeadTemplate; }
			set { clubHeadTemplate = value; }
		}

		public TMOItemsDS.ClubHeadTemplatesDataTable ClubHeadTemplates
		{
			get { return clubHeadTemplates; }
			set { clubHeadTemplates = value; }
		}

		#region Public Methods

		/// <summary>
		/// Set ClubHeadTemplates before calling; a null table makes RestartFilters throw.
		/// </summary>
		public void LoadClubHeadTemplate()
		{
			SetDataBindings();
			RestartFilters();

			tbName.Focus();
		}

		#endregion // Public Methods


		#region Private Methods

		#region DataBinding

		private void SetDataBindings()
		{
			// Cleared first so repeated calls never bind one property twice.
			RemoveAllBindings();

			// With no row, the controls stay unbound and the grid stays empty.
			if (clubHeadTemplate == null) return;

			tbName.DataBindings.Add("Text", clubHeadTemplate, "TemplateName");
			cbBrand.DataBindings.Add("Text", clubHeadTemplate, "HeadBrand");
			cbType.DataBindings.Add("Text", clubHeadTemplate, "HeadType");
			cbModel.DataBindings.Add("Text", clubHeadTemplate, "HeadModel");
			cbModelLoft.DataBindings.Add("Text", clubHeadTemplate, "HeadModelLoft");

			// The grid exposes every column of the row, including the measurements that have no
			// control of their own.
			propertyGrid1.SelectedObject = clubHeadTemplate;
		}

		private void RemoveAllBindings()
		{
			tbName.DataBindings.Clear();
			cbBrand.DataBindings.Clear();
			cbModel.DataBindings.Clear();
			cbType.DataBindings.Clear();
			cbModelLoft.DataBindings.Clear();

			propertyGrid1.SelectedObject = null;
		}

		#endregion // DataBinding

		#region CRUD operations

		public void SaveEdit()
		{
			if (clubHeadTemplate != null)
			{
				// Looked up before any field changes, so a throw here leaves the row untouched.
				TMOItemsDS.ClubHeadTemplatesRow typeTemplate =	GetModelTemplateForType(clubHeadTemplate.HeadType);

				// Every save gets a fresh GUID, even when editing an existing row.
				clubHeadTemplate.TemplateGuid = Guid.NewGuid();
				// These values overwrite anything typed into the grid; for example, a row of type
				// "Iron" takes HeadWeight and the rest from the first "Iron" row in the table. If
				// that row is the edited row itself, the assignments leave the values unchanged.
				clubHeadTemplate.HeadActualLoft = typeTemplate.HeadActualLoft;
				clubHeadTemplate.HeadBulgeRadius = typeTemplate.HeadBulgeRadius;
				clubHeadTemplate.HeadCategory = typeTemplate.HeadCategory;
				clubHeadTemplate.HeadCORnormal = typeTemplate.HeadCORnormal;
				clubHeadTemplate.HeadCORtangential = typeTemplate.HeadCORtangential;
				clubHeadTemplate.HeadDepth = typeTemplate.HeadDepth;
				clubHeadTemplate.HeadFaceHeight = typeTemplate.HeadFaceHeight;
				clubHeadTemplate.HeadFaceWidth = typeTemplate.HeadFaceWidth;
				clubHeadTemplate.HeadHorizontalCOG = typeTemplate.HeadHorizontalCOG;
				clubHeadTemplate.HeadHorizontalMOI = typeTemplate.HeadHorizontalMOI;
				clubHeadTemplate.HeadHoselDiameter = typeTemplate.HeadHoselDiameter;
				clubHeadTemplate.HeadRollRadius = typeTemplate.HeadRollRadius;
				clubHeadTemplate.HeadVerticalCOG = typeTemplate.HeadVerticalCOG;
				clubHeadTemplate.HeadVerticalMOI = typeTemplate.HeadVerticalMOI;
				clubHeadTemplate.HeadWeight = typeTemplate.HeadWeight;

				// Commits the values that the bindings pushed into the row.
				clubHeadTemplate.EndEdit();

				// Cleared so a later CancelEdit cannot reject the committed edit.
				clubHeadTemplate = null;
			}

			// Runs even with no open row, so the controls end up unbound either way.
			RemoveAllBindings();
		}

		public void CancelEdit()
		{
			if (clubHeadTemplate != null)
			{
				// Bindings go first so the controls stop pushing values into the row being rolled
				// back.
				RemoveAllBindings();

				// A detached row is only dropped, since it has no changes to reject.
				if (clubHeadTemplate.RowState != DataRowState.Detached)
					clubHeadTemplate.RejectChanges();

				clubHeadTemplate = null;
			}
		}

		#endregion // CRUD operations

		#region other

		public void ToggleHiddenProperties()
		{
			if (propertyGrid1.Visible == false)
			{
				propertyGrid1.ResetSelectedProperty();
				// Grid shown: the controls keep their bindings.
				propertyGrid1.Visible = true;
				// The grid was added to Controls last, which puts it at the back of the z-order,
				// so it must be raised to cover the edit controls.
				propertyGrid1.BringToFront();
				propertyGrid1.Focus();
				propertyGrid1.Refresh();
			}
			else
			{
				propertyGrid1.Visible = false;

				// Rebinds so the controls show values changed in the grid.
				RemoveAllBindings();
				SetDataBindings();

				tbName.Focus();
			}
		}

		#region Filtering

		public void RestartFilters()
		{
			// Each list gets every distinct value in the whole table, regardless of what the other
			// lists hold.
			SetValuesInComboBox(cbBrand, "HeadBrand", clubHeadTemplates);
			SetValuesInComboBox(cbType, "HeadType", clubHeadTemplates);
			SetValuesInComboBox(cbModel, "HeadModel", clubHeadTemplates);
			SetValuesInComboBox(cbModelLoft, "HeadModelLoft", clubHeadTemplates);
		}

		/// <summary>
		/// Fills the list with the distinct values of one column, sorted. A database null comes
		/// back as DBNull, not null, so it adds an empty entry.
		/// </summary>
		private static void SetValuesInComboBox(ComboBoxGALVOTIX cb, string columnName, DataTable templatesTable)
		{	
			cb.Items.Clear();
			foreach (DataRow row in templatesTable.Rows)
			{
				// Reading a column of a deleted row throws, so these rows are skipped.
				if (row.RowState == DataRowState.Deleted)
					continue;
				object o = row[columnName];

				if (o != null)
				{
					string s = o.ToString();

					// Duplicates collapse; for example, the values "B", "A", "B" yield the list
					// "A", "B" after sorting.
					if (!cb.Items.Contains(s))
						cb.Items.Add(s);
				}
			}

			// Sorting once after the loop keeps the insertion loop simple.
			cb.Items.Sort();
		}

		#endregion // Filtering

		/// <summary>
		/// Finds the row whose physical data a saved template copies. An empty type falls back to
		/// "Driver"; a null type matches only rows with an empty HeadType. Single quotes are
		/// doubled so the name stays one RowFilter literal. The view has no Sort, so the first
		/// match in table order wins. Throws if no row has the type.
		/// </summary>
		private TMOItemsDS.ClubHeadTemplatesRow GetModelTemplateForType(string headType)
		{
			if (headType == "")
				headType = "Driver";

			DataView dv = new DataView(clubHeadTemplates);
			// A type such as Hybrid's becomes the filter HeadType = 'Hybrid''s'.
			dv.RowFilter = string.Format(" HeadType = '{0}'", (headType ?? string.Empty).Replace("'", "''"));
			if (dv.Count == 0)
				throw (new ApplicationException("There is not any club head with such type."));

			return dv[0].Row as TMOItemsDS.ClubHeadTemplatesRow;
		}

		#endregion // other

		#endregion // Private Methods

		#region Designer stuff

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private readonly System.ComponentModel.IContainer components;

		private ComboBoxGALVOTIX cbModel;
		private Label label10;
		private Label label14;
		private Label label13;
		/// <summary>
		/// The designer puts this list in ChoiceMode, while the other three lists use TextMode.
		/// </summary>
		private ComboBoxGALVOTIX cbType;
		private Label label15;
		private ComboBoxGALVOTIX cbBrand;
		private TextBox tbName;
		private Label label8;
		/// <summary>
		/// Starts hidden and covers the same area as the edit fields; ToggleHiddenProperties
		/// switches it.
		/// </summary>
		private System.Windows.Forms.PropertyGrid propertyGrid1;
		private Label label1;
		private ComboBoxGALVOTIX cbModelLoft;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only a disposing call releases the designer container; base disposal then handles
			// the child controls.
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
			this.cbModel = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
			this.label10 = new GALVOTIX.Graphics.Controls.Label();
			this.label14 = new GALVOTIX.Graphics.Controls.Label();
			this.label13 = new GALVOTIX.Graphics.Controls.Label();
			this.cbType = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
			this.label15 = new GALVOTIX.Graphics.Controls.Label();
			this.cbBrand = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
			this.tbName = new GALVOTIX.Graphics.Controls.TextBox();
			this.label8 = new GALVOTIX.Graphics.Controls.Label();
			this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
			this.label1 = new GALVOTIX.Graphics.Controls.Label();
			this.cbModelLoft = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
			this.SuspendLayout();
			// 
			// cbModel
			// 
			this.cbModel.ArrowText = "▼";
			this.cbModel.AutoResize = false;
			this.cbModel.AutoUpdate = true;
			this.cbModel.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.cbModel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.cbModel.FitToFont = true;
			this.cbModel.FloatingPanelLines = 10;
			this.cbModel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.cbModel.Hidden = false;
			this.cbModel.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
			this.cbModel.InitialText = "";
			this.cbModel.InternalBackgroundGradientAngle = 90F;
			this.cbModel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cbModel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cbModel.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.cbModel.Location = new System.Drawing.Point(443, 290);
			this.cbModel.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.cbModel.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.TextMode;
			this.cbModel.MouseShow = true;
			this.cbModel.Multiline = false;
			this.cbModel.Name = "cbModel";
			this.cbModel.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbModel.ObjectGroup = null;
			this.cbModel.ObjectIsArrangeable = false;
			this.cbModel.ObjectIsHidden = false;
			this.cbModel.ObjectIsScalable = false;
			this.cbModel.ObjectOrder = 0;
			this.cbModel.PasswordChar = '\0';
			this.cbModel.Required = false;
			this.cbModel.SelectedIndex = -1;
			this.cbModel.SelectedItem = null;
			this.cbModel.Size = new System.Drawing.Size(300, 35);
			this.cbModel.Sort = System.Windows.Forms.SortOrder.None;
			this.cbModel.TabIndex = 21;
			this.cbModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cbModel.UseInternalBackgroundGradient = false;
			this.cbModel.ValidationMessage = "";
			this.cbModel.ValidationString = "";
			this.cbModel.WordWrap = true;
			// 
			// label10
			// 
			this.label10.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label10.AutoResize = false;
			this.label10.AutoUpdate = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.BorderInteriorColor = System.Drawing.Color.Transparent;
			this.label10.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.label10.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label10.Hidden = false;
			this.label10.InternalBackgroundGradientAngle = 90F;
			this.label10.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label10.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label10.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label10.Location = new System.Drawing.Point(282, 149);
			this.label10.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.label10.MouseShow = true;
			this.label10.Name = "label10";
			this.label10.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label10.ObjectGroup = null;
			this.label10.ObjectIsArrangeable = false;
			this.label10.ObjectIsHidden = false;
			this.label10.ObjectIsScalable = false;
			this.label10.ObjectOrder = 0;
			this.label10.ShadowColor = System.Drawing.Color.Black;
			this.label10.Size = new System.Drawing.Size(460, 35);
			this.label10.TabIndex = 20;
			this.label10.TextColor = System.Drawing.Color.White;
			this.label10.TextValue = " Club Head:";
			this.label10.UseInternalBackgroundGradient = false;
			this.label10.UseShadowedText = false;
			// 
			// label14
			// 
			this.label14.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label14.AutoResize = false;
			this.label14.AutoUpdate = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label14.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.label14.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label14.Hidden = false;
			this.label14.InternalBackgroundGradientAngle = 90F;
			this.label14.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label14.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label14.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label14.Location = new System.Drawing.Point(282, 196);
			this.label14.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.label14.MouseShow = true;
			this.label14.Name = "label14";
			this.label14.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label14.ObjectGroup = null;
			this.label14.ObjectIsArrangeable = false;
			this.label14.ObjectIsHidden = false;
			this.label14.ObjectIsScalable = false;
			this.label14.ObjectOrder = 0;
			this.label14.ShadowColor = System.Drawing.Color.Black;
			this.label14.Size = new System.Drawing.Size(150, 35);
			this.label14.TabIndex = 13;
			this.label14.TextColor = System.Drawing.Color.White;
			this.label14.TextValue = " Brand:";
			this.label14.UseInternalBackgroundGradient = false;
			this.label14.UseShadowedText = false;
			// 
			// label13
			// 
			this.label13.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label13.AutoResize = false;
			this.label13.AutoUpdate = true;
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label13.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.label13.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label13.Hidden = false;
			this.label13.InternalBackgroundGradientAngle = 90F;
			this.label13.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label13.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label13.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label13.Location = new System.Drawing.Point(282, 243);
			this.label13.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.label13.MouseShow = true;
			this.label13.Name = "label13";
			this.label13.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label13.ObjectGroup = null;
			this.label13.ObjectIsArrangeable = false;
			this.label13.ObjectIsHidden = false;
			this.label13.ObjectIsScalable = false;
			this.label13.ObjectOrder = 0;
			this.label13.ShadowColor = System.Drawing.Color.Black;
			this.label13.Size = new System.Drawing.Size(150, 35);
			this.label13.TabIndex = 11;
			this.label13.TextColor = System.Drawing.Color.White;
			this.label13.TextValue = " Type:";
			this.label13.UseInternalBackgroundGradient = false;
			this.label13.UseShadowedText = false;
			// 
			// cbType
			// 
			this.cbType.ArrowText = "▼";
			this.cbType.AutoResize = false;
			this.cbType.AutoUpdate = true;
			this.cbType.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.cbType.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.cbType.FitToFont = true;
			this.cbType.FloatingPanelLines = 10;
			this.cbType.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.cbType.Hidden = false;
			this.cbType.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
			this.cbType.InitialText = "";
			this.cbType.InternalBackgroundGradientAngle = 90F;
			this.cbType.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cbType.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cbType.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.cbType.Location = new System.Drawing.Point(442, 243);
			this.cbType.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.cbType.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.ChoiceMode;
			this.cbType.MouseShow = true;
			this.cbType.Multiline = false;
			this.cbType.Name = "cbType";
			this.cbType.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbType.ObjectGroup = null;
			this.cbType.ObjectIsArrangeable = false;
			this.cbType.ObjectIsHidden = false;
			this.cbType.ObjectIsScalable = false;
			this.cbType.ObjectOrder = 0;
			this.cbType.PasswordChar = '\0';
			this.cbType.Required = false;
			this.cbType.SelectedIndex = -1;
			this.cbType.SelectedItem = null;
			this.cbType.Size = new System.Drawing.Size(300, 35);
			this.cbType.Sort = System.Windows.Forms.SortOrder.None;
			this.cbType.TabIndex = 12;
			this.cbType.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cbType.UseInternalBackgroundGradient = false;
			this.cbType.ValidationMessage = "";
			this.cbType.ValidationString = "";
			this.cbType.WordWrap = true;
			// 
			// label15
			// 
			this.label15.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label15.AutoResize = false;
			this.label15.AutoUpdate = true;
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label15.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.label15.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label15.Hidden = false;
			this.label15.InternalBackgroundGradientAngle = 90F;
			this.label15.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label15.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label15.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label15.Location = new System.Drawing.Point(282, 290);
			this.label15.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.label15.MouseShow = true;
			this.label15.Name = "label15";
			this.label15.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label15.ObjectGroup = null;
			this.label15.ObjectIsArrangeable = false;
			this.label15.ObjectIsHidden = false;
			this.label15.ObjectIsScalable = false;
			this.label15.ObjectOrder = 0;
			this.label15.ShadowColor = System.Drawing.Color.Black;
			this.label15.Size = new System.Drawing.Size(150, 35);
			this.label15.TabIndex = 15;
			this.label15.TextColor = System.Drawing.Color.White;
			this.label15.TextValue = " Model:";
			this.label15.UseInternalBackgroundGradient = false;
			this.label15.UseShadowedText = false;
			// 
			// cbBrand
			// 
			this.cbBrand.ArrowText = "▼";
			this.cbBrand.AutoResize = false;
			this.cbBrand.AutoUpdate = true;
			this.cbBrand.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.cbBrand.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.cbBrand.FitToFont = true;
			this.cbBrand.FloatingPanelLines = 10;
			this.cbBrand.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.cbBrand.Hidden = false;
			this.cbBrand.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
			this.cbBrand.InitialText = "";
			this.cbBrand.InternalBackgroundGradientAngle = 90F;
			this.cbBrand.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cbBrand.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cbBrand.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.cbBrand.Location = new System.Drawing.Point(442, 196);
			this.cbBrand.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.cbBrand.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.TextMode;
			this.cbBrand.MouseShow = true;
			this.cbBrand.Multiline = false;
			this.cbBrand.Name = "cbBrand";
			this.cbBrand.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbBrand.ObjectGroup = null;
			this.cbBrand.ObjectIsArrangeable = false;
			this.cbBrand.ObjectIsHidden = false;
			this.cbBrand.ObjectIsScalable = false;
			this.cbBrand.ObjectOrder = 0;
			this.cbBrand.PasswordChar = '\0';
			this.cbBrand.Required = false;
			this.cbBrand.SelectedIndex = -1;
			this.cbBrand.SelectedItem = null;
			this.cbBrand.Size = new System.Drawing.Size(300, 35);
			this.cbBrand.Sort = System.Windows.Forms.SortOrder.None;
			this.cbBrand.TabIndex = 19;
			this.cbBrand.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cbBrand.UseInternalBackgroundGradient = false;
			this.cbBrand.ValidationMessage = "";
			this.cbBrand.ValidationString = "";
			this.cbBrand.WordWrap = true;
			// 
			// tbName
			// 
			this.tbName.AutoResize = false;
			this.tbName.AutoUpdate = true;
			this.tbName.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.tbName.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.tbName.FitToFont = true;
			this.tbName.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.tbName.ForeColor = System.Drawing.Color.White;
			this.tbName.Hidden = false;
			this.tbName.InitialText = "";
			this.tbName.InternalBackgroundGradientAngle = 90F;
			this.tbName.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.tbName.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.tbName.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.tbName.Location = new System.Drawing.Point(204, 57);
			this.tbName.Margin = new System.Windows.Forms.Padding(15, 11, 15, 11);
			this.tbName.MouseShow = true;
			this.tbName.Multiline = false;
			this.tbName.Name = "tbName";
			this.tbName.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.tbName.ObjectGroup = null;
			this.tbName.ObjectIsArrangeable = false;
			this.tbName.ObjectIsHidden = false;
			this.tbName.ObjectIsScalable = false;
			this.tbName.ObjectOrder = 0;
			this.tbName.PasswordChar = '\0';
			this.tbName.Required = false;
			this.tbName.Size = new System.Drawing.Size(772, 35);
			this.tbName.TabIndex = 42;
			this.tbName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.tbName.UseInternalBackgroundGradient = false;
			this.tbName.ValidationMessage = "";
			this.tbName.ValidationString = "";
			this.tbName.WordWrap = true;
			// 
			// label8
			// 
			this.label8.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label8.AutoResize = false;
			this.label8.AutoUpdate = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label8.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.label8.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label8.Hidden = false;
			this.label8.InternalBackgroundGradientAngle = 90F;
			this.label8.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label8.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label8.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label8.Location = new System.Drawing.Point(43, 57);
			this.label8.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.label8.MouseShow = true;
			this.label8.Name = "label8";
			this.label8.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label8.ObjectGroup = null;
			this.label8.ObjectIsArrangeable = false;
			this.label8.ObjectIsHidden = false;
			this.label8.ObjectIsScalable = false;
			this.label8.ObjectOrder = 0;
			this.label8.ShadowColor = System.Drawing.Color.Black;
			this.label8.Size = new System.Drawing.Size(150, 35);
			this.label8.TabIndex = 41;
			this.label8.TextColor = System.Drawing.Color.White;
			this.label8.TextValue = " Head Name:";
			this.label8.UseInternalBackgroundGradient = false;
			this.label8.UseShadowedText = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.Location = new System.Drawing.Point(43, 27);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(933, 448);
			this.propertyGrid1.TabIndex = 43;
			this.propertyGrid1.Visible = false;
			// 
			// label1
			// 
			this.label1.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.AutoResize = false;
			this.label1.AutoUpdate = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
			this.label1.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.label1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label1.Hidden = false;
			this.label1.InternalBackgroundGradientAngle = 90F;
			this.label1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.label1.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(282, 337);
			this.label1.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.label1.MouseShow = true;
			this.label1.Name = "label1";
			this.label1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.ObjectGroup = null;
			this.label1.ObjectIsArrangeable = false;
			this.label1.ObjectIsHidden = false;
			this.label1.ObjectIsScalable = false;
			this.label1.ObjectOrder = 0;
			this.label1.ShadowColor = System.Drawing.Color.Black;
			this.label1.Size = new System.Drawing.Size(150, 35);
			this.label1.TabIndex = 15;
			this.label1.TextColor = System.Drawing.Color.White;
			this.label1.TextValue = " Loft:";
			this.label1.UseInternalBackgroundGradient = false;
			this.label1.UseShadowedText = false;
			// 
			// cbModelLoft
			// 
			this.cbModelLoft.ArrowText = "▼";
			this.cbModelLoft.AutoResize = false;
			this.cbModelLoft.AutoUpdate = true;
			this.cbModelLoft.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.cbModelLoft.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
			this.cbModelLoft.FitToFont = true;
			this.cbModelLoft.FloatingPanelLines = 10;
			this.cbModelLoft.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.cbModelLoft.Hidden = false;
			this.cbModelLoft.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
			this.cbModelLoft.InitialText = "";
			this.cbModelLoft.InternalBackgroundGradientAngle = 90F;
			this.cbModelLoft.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cbModelLoft.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.cbModelLoft.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
			this.cbModelLoft.Location = new System.Drawing.Point(443, 337);
			this.cbModelLoft.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
			this.cbModelLoft.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.TextMode;
			this.cbModelLoft.MouseShow = true;
			this.cbModelLoft.Multiline = false;
			this.cbModelLoft.Name = "cbModelLoft";
			this.cbModelLoft.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.cbModelLoft.ObjectGroup = null;
			this.cbModelLoft.ObjectIsArrangeable = false;
			this.cbModelLoft.ObjectIsHidden = false;
			this.cbModelLoft.ObjectIsScalable = false;
			this.cbModelLoft.ObjectOrder = 0;
			this.cbModelLoft.PasswordChar = '\0';
			this.cbModelLoft.Required = false;
			this.cbModelLoft.SelectedIndex = -1;
			this.cbModelLoft.SelectedItem = null;
			this.cbModelLoft.Size = new System.Drawing.Size(300, 35);
			this.cbModelLoft.Sort = System.Windows.Forms.SortOrder.None;
			this.cbModelLoft.TabIndex = 21;
			this.cbModelLoft.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.cbModelLoft.UseInternalBackgroundGradient = false;
			this.cbModelLoft.ValidationMessage = "";
			this.cbModelLoft.ValidationString = "";
			this.cbModelLoft.WordWrap = true;
			// 
			// CUClubHeadTemplate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.DarkGreen;
			this.Controls.Add(this.cbModelLoft);
			this.Controls.Add(this.cbModel);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.tbName);
			this.Controls.Add(this.cbType);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.cbBrand);
			this.Controls.Add(this.propertyGrid1);
			this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
			this.Name = "CUClubHeadTemplate";
			this.Size = new System.Drawing.Size(1024, 500);
			this.ResumeLayout(false);

		}

		#endregion // Component Designer generated code

		#endregion // Designer stuff

	}
}
