/*
 * Edits one ball row in a panel of text boxes and combo boxes bound to the row's columns. It also
 * fills the Brand, Type and Model combos with template values, each narrowed by what was committed
 * in the other two. Set Ball, then call LoadBall, which binds the controls and clears the filters.
 * SaveEdit commits the row's pending edit and CancelEdit rolls it back; both unbind and null Ball,
 * so another row must be set before the next LoadBall. ToggleHiddenProperties swaps between the
 * form and a PropertyGrid showing the same row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using GALVOTIX.Graphics.Controls;
using GALVOTIX.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.Data.Storage;


namespace GALVOTIX.Graphics.Controls
{
    public class CUBall : GUIBase
    {
        private TMOItemsDS.Ball ball;
        /// <summary>
        /// Keys are column names taken from combo names without their first two characters, and
        /// values are the last committed selections; RestartFilters replaces the dictionary with an
        /// empty one.
        /// </summary>
        private Dictionary<string, string> filterPerVariable;

        public TMOItemsDS.Ball Ball
        {
            get { return ball; }
            set { ball = value; }
        }

        private readonly IContainer components = null;
        private TextBox tbNotes;
        private Label label3;
        private Button button1;
        private ComboBoxGALVOTIX cbModel;
        private Label label10;
        private Label label14;
        private Label label13;
        private ComboBoxGALVOTIX cbType;
        private Label label15;
        private ComboBoxGALVOTIX cbBrand;
        private TextBox tbName;
        private Label label8;
        private PropertyGrid propertyGrid1;

        public CUBall()
        {
            this.InitializeComponent();
            this.context = Context.Instance;
        }

        public void LoadBall()
        {
            this.SetDataBindings();
            this.RestartFilters();
            tbName.Focus();
        }

        private void SetDataBindings()
        {
            // Clearing first lets LoadBall and ToggleHiddenProperties call this again, since
            // adding a second binding for the same control property makes DataBindings.Add throw.
            RemoveAllBindings();

            // Here we have to set the damn bindings
            tbName.DataBindings.Add("Text", this.ball, "_IdentifierData_BallName");
            cbBrand.DataBindings.Add("Text", this.ball, "_Brand");
            cbModel.DataBindings.Add("Text", this.ball, "_Model");
            cbType.DataBindings.Add("Text", this.ball, "_Type");
            tbNotes.DataBindings.Add("Text", this.ball, "_Notes");


            propertyGrid1.SelectedObject = this.ball;
        }

        private void RemoveAllBindings()
        {
            tbName.DataBindings.Clear();
            tbName.DataBindings.Clear();
            cbBrand.DataBindings.Clear();
            cbModel.DataBindings.Clear();
            cbType.DataBindings.Clear();
            tbNotes.DataBindings.Clear();
            propertyGrid1.SelectedObject = null;
        }

        public void SaveEdit()
        {
            if (ball != null)
            {
                // Ball is nulled after the commit, so a later CancelEdit finds nothing to roll
                // back.
                ball.EndEdit();
                ball = null;
            }
            this.RemoveAllBindings();
        }

        public void CancelEdit()
        {
            if (ball != null)
            {
                // Unbinds before rolling back so the controls no longer point at the row whose
                // pending changes are undone.
                this.RemoveAllBindings();
                ball.CancelEdit();
                ball = null;
            }
        }

        public void ToggleHiddenProperties()
        {
            if (!propertyGrid1.Visible)
            {
                propertyGrid1.ResetSelectedProperty();
                propertyGrid1.Visible = true;
                propertyGrid1.BringToFront();
                propertyGrid1.Focus();

                propertyGrid1.Refresh();
            }
            else
            {
                // Rebinding after the grid closes reloads the controls with any values changed in
                // the grid.
                propertyGrid1.Visible = false;
                this.RemoveAllBindings();
                this.SetDataBindings();
                tbName.Focus();
            }

        }

        public void RestartFilters()
        {
            filterPerVariable = new Dictionary<string, string>();

            SetFilteredValuesInComboBoxes();

        }

        private void cbComboBoxes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Removing two characters turns "cbBrand" into "Brand", which must match a column in
            // BallTemplates for GetFilterPerVar, so renaming a combo changes its filter key.
            string cbName = ((UserControl)sender).Name.Substring(2);
            filterPerVariable[cbName] = ((ComboBoxGALVOTIX)sender).SelectedItem.ToString();
            this.SetFilteredValuesInComboBoxes();

        }

        private void SetFilteredValuesInComboBoxes()
        {
            // Each combo is refilled using only the other combos' filters, so choosing a Brand
            // narrows Type and Model but leaves the Brand list whole.
            SetValuesInComboBox(cbBrand, "Brand", "BallTemplates", filterPerVariable, TMOItemsDS.Instance.BallTemplates);
            SetValuesInComboBox(cbType, "Type", "BallTemplates", filterPerVariable, TMOItemsDS.Instance.BallTemplates);
            SetValuesInComboBox(cbModel, "Model", "BallTemplates", filterPerVariable, TMOItemsDS.Instance.BallTemplates);

        }

        private void SetValuesInComboBox(ComboBoxGALVOTIX cb, string columnName, string tableName, IDictionary<string, string> _filterPerVariable, DataTable templatesTable)
        {
            DataTable distinctValuesTable;

            // The distinct values are looked up by column, table, the current user's Guid and the
            // filter string from GetFilterPerVar.
            distinctValuesTable = TMOItemsDS.Instance.GetColumnsValuesFromTemplate(columnName, tableName, ((IUserConditions)context.UserManager.CurrentUser).Guid, 
                GetFilterPerVar(columnName, _filterPerVariable, templatesTable));

            // Clearing first replaces the list rather than appending to it, leaving one item per
            // returned row.
            cb.Items.Clear();
            foreach (DataRow dr in distinctValuesTable.Rows)
            {
                cb.Items.Add(dr[columnName]);
            }
        }


        // get the filter per column and return a string filtering all filled out requeriments except from column { actualVar } 
        private static string GetFilterPerVar(string actualVar, IDictionary<string, string> filterPerVariable, DataTable templatesTable)
        {
            StringBuilder sb = new StringBuilder();
            string valueOfFilter;
            string expression;
            DataColumn dataColForVar;

            foreach (string key in filterPerVariable.Keys)
            {
                if (key != actualVar)
                {
                    valueOfFilter = filterPerVariable[key];

                    if (valueOfFilter != null)
                    {
                        // Text columns are matched with LIKE and a quoted value; int and double
                        // columns switch to an unquoted equality test.
                        expression = "AND {0} LIKE '{1}'";
                        dataColForVar = templatesTable.Columns[key];
                        if (dataColForVar.DataType == typeof(int) || dataColForVar.DataType == typeof(double))
                        {
                            expression = "AND {0} = {1}";
                        }
                        else
                        {
                            // Doubling single quotes keeps a value such as A'B inside its quoted
                            // literal, giving 'A''B'.
                            valueOfFilter = valueOfFilter.Replace("'", "''");
                        }
                        // Example: with {Brand: "X", Model: "Y"} and actualVar "Type", the result
                        // is "AND Brand LIKE 'X'AND Model LIKE 'Y'"; with no other filters it is
                        // empty, and otherwise it always starts with AND.
                        sb.Append(string.Format(expression, key, valueOfFilter));
                    }
                }
            }

            return sb.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// propertyGrid1 starts hidden and is added last. It covers most of the form when shown.
        /// All three combos share one SelectionChangeCommitted handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbNotes = new TextBox();
            this.label3 = new Label();
            this.button1 = new Button();
            this.cbModel = new ComboBoxGALVOTIX();
            this.label10 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.cbType = new ComboBoxGALVOTIX();
            this.label15 = new Label();
            this.cbBrand = new ComboBoxGALVOTIX();
            this.tbName = new TextBox();
            this.label8 = new Label();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // tbNotes
            // 
            this.tbNotes.AutoResize = false;
            this.tbNotes.AutoUpdate = true;
            this.tbNotes.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.tbNotes.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.tbNotes.FitToFont = true;
            this.tbNotes.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.tbNotes.ForeColor = System.Drawing.Color.White;
            this.tbNotes.Hidden = false;
            this.tbNotes.InitialText = "";
            this.tbNotes.InternalBackgroundGradientAngle = 90F;
            this.tbNotes.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbNotes.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbNotes.Location = new System.Drawing.Point(515, 212);
            this.tbNotes.Margin = new System.Windows.Forms.Padding(15, 11, 15, 11);
            this.tbNotes.MouseShow = true;
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.tbNotes.ObjectGroup = null;
            this.tbNotes.ObjectIsArrangeable = false;
            this.tbNotes.ObjectIsHidden = false;
            this.tbNotes.ObjectIsScalable = false;
            this.tbNotes.ObjectOrder = 0;
            this.tbNotes.PasswordChar = '\0';
            this.tbNotes.Required = false;
            this.tbNotes.Size = new System.Drawing.Size(461, 129);
            this.tbNotes.TabIndex = 41;
            this.tbNotes.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.tbNotes.UseInternalBackgroundGradient = false;
            this.tbNotes.ValidationMessage = "";
            this.tbNotes.ValidationString = "";
            this.tbNotes.WordWrap = true;
            // 
            // label3
            // 
            this.label3.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.AutoResize = false;
            this.label3.AutoUpdate = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.label3.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.label3.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.label3.Hidden = false;
            this.label3.InternalBackgroundGradientAngle = 90F;
            this.label3.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(515, 166);
            this.label3.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.label3.MouseShow = true;
            this.label3.Name = "label3";
            this.label3.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.ObjectGroup = null;
            this.label3.ObjectIsArrangeable = false;
            this.label3.ObjectIsHidden = false;
            this.label3.ObjectIsScalable = false;
            this.label3.ObjectOrder = 0;
            this.label3.ShadowColor = System.Drawing.Color.Black;
            this.label3.Size = new System.Drawing.Size(461, 35);
            this.label3.TabIndex = 12;
            this.label3.TextColor = System.Drawing.Color.White;
            this.label3.TextValue = " Notes:";
            this.label3.UseInternalBackgroundGradient = false;
            this.label3.UseShadowedText = false;
            // 
            // button1
            // 
            this.button1.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.AutoResize = false;
            this.button1.AutoUpdate = true;
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BorderInteriorColor = System.Drawing.Color.DarkGreen;
            this.button1.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.button1.BText = "C";
            this.button1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.button1.Enabled = false;
            this.button1.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.button1.Hidden = false;
            this.button1.Highlight = false;
            this.button1.InternalBackgroundGradientAngle = 90F;
            this.button1.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button1.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button1.Location = new System.Drawing.Point(469, 166);
            this.button1.Margin = new System.Windows.Forms.Padding(4);
            this.button1.MouseShow = true;
            this.button1.Name = "button1";
            this.button1.ObjectAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.button1.ObjectGroup = "";
            this.button1.ObjectIsArrangeable = false;
            this.button1.ObjectIsHidden = false;
            this.button1.ObjectIsScalable = false;
            this.button1.ObjectOrder = 2;
            this.button1.Padding = new System.Windows.Forms.Padding(4);
            this.button1.Size = new System.Drawing.Size(35, 35);
            this.button1.TabIndex = 40;
            this.button1.UseInternalBackgroundGradient = false;
            // 
            // cbModel
            // 
            this.cbModel.ArrowText = "▼";
            this.cbModel.AutoResize = false;
            this.cbModel.AutoUpdate = true;
            this.cbModel.BorderInteriorColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.cbModel.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.cbModel.FitToFont = true;
            this.cbModel.FloatingPanelLines = 4;
            this.cbModel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbModel.Hidden = false;
            this.cbModel.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbModel.InitialText = "";
            this.cbModel.InternalBackgroundGradientAngle = 90F;
            this.cbModel.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbModel.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbModel.Location = new System.Drawing.Point(204, 259);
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
            this.cbModel.SelectionChangeCommitted += new System.EventHandler(this.cbComboBoxes_SelectionChangeCommitted);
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
            this.label10.Location = new System.Drawing.Point(43, 166);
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
            this.label10.Size = new System.Drawing.Size(415, 35);
            this.label10.TabIndex = 20;
            this.label10.TextColor = System.Drawing.Color.White;
            this.label10.TextValue = " Ball Properties:";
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
            this.label14.Location = new System.Drawing.Point(43, 212);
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
            this.label13.Location = new System.Drawing.Point(43, 306);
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
            this.cbType.FloatingPanelLines = 4;
            this.cbType.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbType.Hidden = false;
            this.cbType.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbType.InitialText = "";
            this.cbType.InternalBackgroundGradientAngle = 90F;
            this.cbType.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbType.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbType.Location = new System.Drawing.Point(204, 306);
            this.cbType.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.cbType.Mode = GALVOTIX.Graphics.Controls.ComboBoxGALVOTIX.ComboBoxMode.TextMode;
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
            this.cbType.SelectionChangeCommitted += new System.EventHandler(this.cbComboBoxes_SelectionChangeCommitted);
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
            this.label15.Location = new System.Drawing.Point(43, 259);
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
            this.cbBrand.FloatingPanelLines = 4;
            this.cbBrand.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Bold);
            this.cbBrand.Hidden = false;
            this.cbBrand.HighLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(113)))), ((int)(((byte)(0)))));
            this.cbBrand.InitialText = "";
            this.cbBrand.InternalBackgroundGradientAngle = 90F;
            this.cbBrand.InternalBackgroundGradientColor1 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbBrand.InternalBackgroundGradientColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbBrand.Location = new System.Drawing.Point(204, 212);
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
            this.cbBrand.SelectionChangeCommitted += new System.EventHandler(this.cbComboBoxes_SelectionChangeCommitted);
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
            this.label8.TextValue = " Ball Name:";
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
            // CUBall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(13F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGreen;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.cbModel);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.cbType);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.propertyGrid1);
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "CUBall";
            this.Size = new System.Drawing.Size(1024, 500);
            this.ResumeLayout(false);

        }

    }
}
