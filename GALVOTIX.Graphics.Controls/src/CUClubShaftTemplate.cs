/*
 * Lets a user edit one shaft template row through a name box and three combo boxes for brand,
 * model and flex, with a hidden property grid that shows the same row. The caller stores the row
 * and its table in two fields. The row is bound to the controls, while the table only supplies
 * distinct, sorted suggestion lists for the combo boxes. Saving commits the row's edit and
 * cancelling rolls it back; both then clear the row field, so the control holds no row afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.Data.Storage;

namespace GALVOTIX.Graphics.Controls 
{
    /// <summary>
    /// Editor for one shaft template row. The caller sets ClubShaftTemplate and ClubShaftTemplates,
    /// calls LoadClubShaftTemplate, and finishes with SaveEdit or CancelEdit.
    /// </summary>
    public class CUClubShaftTemplate : GUIBase 
    {
        #region Member Variables
        /// <summary>
        /// The row under edit. SaveEdit and CancelEdit set it back to null, so a new row must be
        /// assigned before the next load.
        /// </summary>
        TMOItemsDS.ClubShaftTemplatesRow clubShaftTemplate=null;
        public TMOItemsDS.ClubShaftTemplatesRow ClubShaftTemplate
        {
            get { return clubShaftTemplate; }
            set { clubShaftTemplate = value; }
        }
        /// <summary>
        /// Only read, to build the suggestion lists; assigning it does not refresh them until
        /// RestartFilters runs.
        /// </summary>
        TMOItemsDS.ClubShaftTemplatesDataTable clubShaftTemplates=null;
        public TMOItemsDS.ClubShaftTemplatesDataTable ClubShaftTemplates
        {
            get { return clubShaftTemplates; }
            set { clubShaftTemplates = value; }
        }
        #endregion

        #region Constructors
        public CUClubShaftTemplate() : base() 
        {
            InitializeComponent();

            context = Context.Instance;
        }
        #endregion

        #region Public Member Functions
        /// <summary>
        /// ClubShaftTemplates must be set first, because the dropdown fill walks its rows and a
        /// null table throws.
        /// </summary>
        public void LoadClubShaftTemplate()
        {
            SetDataBindings();
            RestartFilters();
            this.tbName.Focus();
        }
        #endregion

        #region Private Member Functions
        /// <summary>
        /// Binds each field's Text to one column of the row, so typing writes into the row, and a
        /// later commit or rollback applies to what the user entered.
        /// </summary>
        private void SetDataBindings()
        {
            // Clearing first keeps repeated calls from binding the same Text property twice, which
            // the binding collection rejects. With no row, the fields stay unbound and the grid
            // stays empty.
            RemoveAllBindings();

            if (clubShaftTemplate == null)
                return;

            // Update the databindings
            tbName.DataBindings.Add("Text", this.clubShaftTemplate, "TemplateName");
            cbBrand.DataBindings.Add("Text", this.clubShaftTemplate, "ShaftBrand");
            cbModel.DataBindings.Add("Text", this.clubShaftTemplate, "ShaftModel");
            cbFlex.DataBindings.Add("Text", this.clubShaftTemplate, "ShaftFlex");
            // Update the property grid
            propertyGrid1.SelectedObject = clubShaftTemplate;
        }
        /// <summary>
        /// Also clears the grid's selection, so after a save or cancel neither the fields nor the
        /// grid point at the old row.
        /// </summary>
        private void RemoveAllBindings()
        {
            tbName.DataBindings.Clear();
            cbBrand.DataBindings.Clear();
            cbModel.DataBindings.Clear();
            cbFlex.DataBindings.Clear();
            propertyGrid1.SelectedObject = null;
        }
        #endregion

        #region EditMode stuff
        /// <summary>
        /// Works with or without a row, because the unbinding at the end always runs; a second call
        /// only unbinds again.
        /// </summary>
        public void SaveEdit()
        {
            if(clubShaftTemplate != null)
            {
                // Commit the pending edit, then drop the row so a later save or cancel leaves it
                // alone.
                clubShaftTemplate.EndEdit();
                clubShaftTemplate = null;
            }
            RemoveAllBindings();
        }
        /// <summary>
        /// With no row this does nothing and leaves any bindings in place, unlike SaveEdit, which
        /// always unbinds.
        /// </summary>
        public void CancelEdit()
        {
            if(clubShaftTemplate != null)
            {
                // Unbind before rolling back so the controls no longer track the row. A detached
                // row is only released, not rolled back.
                RemoveAllBindings();
                if (clubShaftTemplate.RowState != System.Data.DataRowState.Detached)
                    clubShaftTemplate.RejectChanges();

                clubShaftTemplate = null;
            }
        }
        #endregion

        #region Miscelaneous Functions
        /// <summary>
        /// Switches between the grid and the fields; the grid starts hidden, so the first call
        /// shows it.
        /// </summary>
        public void ToggleHiddenProperties()
        {
            if (propertyGrid1.Visible == false)
            {
                propertyGrid1.ResetSelectedProperty();
                propertyGrid1.Visible = true;
                // The grid overlaps the fields, so it must sit on top while shown.
                propertyGrid1.BringToFront();
                propertyGrid1.Focus();
                propertyGrid1.Refresh();
            }
            else
            {
                // The grid edits the row directly, so rebinding makes the fields pick up any
                // values changed there.
                propertyGrid1.Visible = false;

                RemoveAllBindings();
                SetDataBindings();
                tbName.Focus();
            }
        }
        #endregion

        #region set up data sources
        /// <summary>
        /// Rebuilds all three suggestion lists from the current table; call it again after rows are
        /// added, changed or deleted to pick up their values.
        /// </summary>
        public void RestartFilters()
        {
            SetValuesInComboBox(cbBrand,"ShaftBrand",this.clubShaftTemplates);
            SetValuesInComboBox(cbModel,"ShaftModel",this.clubShaftTemplates);
            SetValuesInComboBox(cbFlex,"ShaftFlex",this.clubShaftTemplates);
        }
        private static void SetValuesInComboBox(ComboBoxGALVOTIX cb, string columnName, System.Data.DataTable templatesTable)
        {
            cb.Items.Clear();
            foreach (System.Data.DataRow row in templatesTable.Rows)
            {
                // Reading a column of a deleted row throws in ADO.NET, so such rows are passed
                // over.
                if (row.RowState == System.Data.DataRowState.Deleted)
                    continue;
                object o = row[columnName];
                // A database null comes back as DBNull rather than null, so it passes this check
                // and becomes an entry with empty text.
                if (o != null)
                {
                    // Values are trimmed before the duplicate check, so "Stiff" and "Stiff " give
                    // one entry.
                    string s = o.ToString().Trim();
                    if (!cb.Items.Contains(s))
                        cb.Items.Add(s);
                }
            }
            // The layout code sets each combo box's own Sort to None, so ordering is left to this
            // call.
            cb.Items.Sort();
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base
        /// disposal.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if (components != null) { 
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        private System.ComponentModel.IContainer components;
        private ComboBoxGALVOTIX cbModel;
        private Label label10;
        private Label label14;
        private Label label15;
        private ComboBoxGALVOTIX cbBrand;
        private TextBox tbName;
        private Label label8;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private Label label1;
        private ComboBoxGALVOTIX cbFlex;
        /// <summary>
        /// The grid spans 933 by 448 from (43,27), covering nearly the whole 1024 by 500 control.
        /// It is added to Controls last, which places it at the back of the z-order, so showing it
        /// needs BringToFront.
        /// </summary>
        private void InitializeComponent() 
        {
            this.cbModel = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.label10 = new Label();
            this.label14 = new Label();
            this.label15 = new Label();
            this.cbBrand = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.tbName = new TextBox();
            this.label8 = new Label();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.label1 = new Label();
            this.cbFlex = new GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX();
            this.SuspendLayout();
            // cbModel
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
            this.cbModel.Location = new System.Drawing.Point(443, 243);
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
            // label10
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
            this.label10.TextValue = " Club Shaft:";
            this.label10.UseInternalBackgroundGradient = false;
            this.label10.UseShadowedText = false;
            // label14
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
            // label15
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
            this.label15.Location = new System.Drawing.Point(282, 243);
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
            // cbBrand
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
            // tbName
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
            // label8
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
            this.label8.TextValue = " Shaft Name:";
            this.label8.UseInternalBackgroundGradient = false;
            this.label8.UseShadowedText = false;
            // propertyGrid1
            this.propertyGrid1.Location = new System.Drawing.Point(43, 27);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(933, 448);
            this.propertyGrid1.TabIndex = 43;
            this.propertyGrid1.Visible = false;
            // label1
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
            this.label1.Location = new System.Drawing.Point(282, 290);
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
            this.label1.TextValue = " Flex:";
            this.label1.UseInternalBackgroundGradient = false;
            this.label1.UseShadowedText = false;
            // cbFlex
            this.cbFlex.ArrowText = "▼";
            this.cbFlex.AutoResize = false;
            this.cbFlex.AutoUpdate = true;
            this.cbFlex.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cbFlex.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbFlex.FitToFont = true;
            this.cbFlex.FloatingPanelLines = 10;
            this.cbFlex.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbFlex.Hidden = false;
            this.cbFlex.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbFlex.InitialText = "";
            this.cbFlex.InternalBackgroundGradientAngle = 90F;
            this.cbFlex.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbFlex.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbFlex.GALVOTIXFont = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbFlex.Location = new System.Drawing.Point(443, 290);
            this.cbFlex.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cbFlex.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.TextMode;
            this.cbFlex.MouseShow = true;
            this.cbFlex.Multiline = false;
            this.cbFlex.Name = "cbFlex";
            this.cbFlex.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.cbFlex.ObjectGroup = null;
            this.cbFlex.ObjectIsArrangeable = false;
            this.cbFlex.ObjectIsHidden = false;
            this.cbFlex.ObjectIsScalable = false;
            this.cbFlex.ObjectOrder = 0;
            this.cbFlex.PasswordChar = '\0';
            this.cbFlex.Required = false;
            this.cbFlex.SelectedIndex = -1;
            this.cbFlex.SelectedItem = null;
            this.cbFlex.Size = new System.Drawing.Size(300, 35);
            this.cbFlex.Sort = System.Windows.Forms.SortOrder.None;
            this.cbFlex.TabIndex = 21;
            this.cbFlex.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbFlex.UseInternalBackgroundGradient = false;
            this.cbFlex.ValidationMessage = "";
            this.cbFlex.ValidationString = "";
            this.cbFlex.WordWrap = true;
            // CUClubShaftTemplate
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGreen;
            this.Controls.Add(this.cbFlex);
            this.Controls.Add(this.cbModel);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.propertyGrid1);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "CUClubShaftTemplate";
            this.Size = new System.Drawing.Size(1024, 500);
            this.ResumeLayout(false);

        }
        #endregion 
    }
}
