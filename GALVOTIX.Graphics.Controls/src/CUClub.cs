/*
 * Edits one club row of the data set by binding the name, notes and head and shaft combo boxes to
 * the row's columns, with a hidden property grid as a second view of the same row. Each combo
 * box's choices come from the head or shaft template table, filtered by the values already chosen
 * in the other boxes of the same group, so picking a brand narrows the types, models and so on.
 * Choosing a head model or loft, or a shaft model or flex, rebuilds the club name unless the user
 * has typed one. Callers set Club, then call LoadClub, and finish with SaveEdit or CancelEdit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;

using GALVOTIX.Data.Storage;


namespace GALVOTIX.Graphics.Controls
{
    public partial class CUClub : GUIBase
    {
        private TMOItemsDS.Club club;
        /// <summary>
        /// Row being edited; it must be set before LoadClub, because the bindings and the grid read
        /// it.
        /// </summary>
        public TMOItemsDS.Club Club
        {
            get { return club; }
            set { club = value; }
        }

        /// <summary>
        /// Maps a column name to the value chosen for it; both maps are recreated empty by
        /// RestartFilters, which LoadClub calls.
        /// </summary>
        Dictionary<String, String> headFilterPerVariable;
        Dictionary<String, String> shaftFilterPerVariable;

        /// <summary>
        /// Turned off by tbName_TextChanged once the name box holds text, so AutoGenerateName stops
        /// overwriting it.
        /// </summary>
        Boolean autoGenerateName = true;
    
        public CUClub()
        {
            InitializeComponent();
            // The context supplies the current user's Guid for every template query in
            // SetValuesInComboBox.
            context = GALVOTIX.Data.Context.Instance;
        }

        /// <summary>
        /// Binding comes first so the controls show the row's values, then all choice lists are
        /// rebuilt with no filters.
        /// </summary>
        public void LoadClub()
        {
            SetDataBindings();
            RestartFilters();
            this.tbName.Focus();
            tbNotes.Visible = false;
        }

        /// <summary>
        /// SET DataBindings for all TextBox to the club table
        /// </summary>
        private void SetDataBindings()
        {
            // Clearing first keeps a control from holding two bindings on Text when this is called
            // again, as ToggleHiddenProperties does.
            RemoveAllBindings();
            this.tbName.DataBindings.Add("Text", club, "_IdentifierData_ClubName");
            this.cbHeadBrand.DataBindings.Add("Text", club, "_HeadBrand");
            this.cbHeadCategory.DataBindings.Add("Text", club, "_HeadCategory");
            this.cbHeadLoft.DataBindings.Add("Text", club, "_HeadModelLoft");
            this.cbHeadModel.DataBindings.Add("Text", club, "_HeadModel");
            this.cbHeadType.DataBindings.Add("Text", club, "_HeadType");
            this.cbShaftBrand.DataBindings.Add("Text", club, "_ShaftBrand");
            this.cbShaftCategory.DataBindings.Add("Text", club, "_ShaftCategory");
            this.cbShaftFlex.DataBindings.Add("Text", club, "_ShaftFlex");
            this.cbShaftModel.DataBindings.Add("Text", club, "_ShaftModel");
            this.cbShaftType.DataBindings.Add("Text", club, "_ShaftType");
            this.tbNotes.DataBindings.Add("Text", club, "_Notes");
          
            propertyGrid1.SelectedObject = club;
           
        }

        /// <summary>
        /// Remove all bindings
        /// </summary>
        private void RemoveAllBindings()
        {
            this.tbName.DataBindings.Clear();
            this.cbHeadBrand.DataBindings.Clear();
            this.cbHeadCategory.DataBindings.Clear();
            this.cbHeadLoft.DataBindings.Clear();
            this.cbHeadModel.DataBindings.Clear();
            this.cbHeadType.DataBindings.Clear();
            this.cbShaftBrand.DataBindings.Clear();
            this.cbShaftCategory.DataBindings.Clear();
            this.cbShaftFlex.DataBindings.Clear();
            this.cbShaftModel.DataBindings.Clear();
            this.cbShaftType.DataBindings.Clear();
            this.tbNotes.DataBindings.Clear();
            propertyGrid1.SelectedObject = null;
        
        }

        /// <summary>
        /// FINISH EDIT of the current club
        /// </summary>
        public void SaveEdit()
        {
            // EndEdit commits the row's pending changes; dropping the reference afterwards means a
            // later SaveEdit or CancelEdit does nothing to this row.
            if (club != null)
            {
                ((DataRow)club).EndEdit();
                club = null;
            }
            RemoveAllBindings();
        }

        /// <summary>
        /// CANCEL EDIT of the current club
        /// </summary>
        public void CancelEdit()
        {
            if (club != null)
            {
                // Bindings are removed before the row is rolled back, so the controls are detached
                // when the row's values revert.
                RemoveAllBindings();
                ((DataRow)club).CancelEdit();
                club = null;
            }
        }

        #region NOTES BUTTON

        private void btnNotes_Click(object sender, EventArgs e)
        {
            // Highlight doubles as the open or closed state of the notes panel;
            // tbNotes_VisibleChanged switches the button text to match.
            if (!btnNotes.Highlight)
            {
                tbNotes.Visible = true;
                tbNotes.BringToFront();
                tbNotes.Focus();
                btnNotes.Highlight = true;
            }
            else
            {
                tbNotes.Visible = false;
                btnNotes.Highlight = false;
                tbName.Focus();
            }

        }
        #endregion


        #region Toggle Hidden properties
        public void ToggleHiddenProperties()
        {
            // While the grid is shown it covers the edit controls and edits the same row directly.
            if (!propertyGrid1.Visible)
            {
               propertyGrid1.SelectedObject = club;
               propertyGrid1.Visible = true;
               propertyGrid1.BringToFront();
               propertyGrid1.Focus();
               propertyGrid1.Refresh();
            }
            else
            {
               propertyGrid1.Visible = false;
               // Rebinding on close makes the controls read the row again, so values changed in
               // the grid appear in them.
               this.RemoveAllBindings();
               this.SetDataBindings();
               this.tbName.Focus();
            }
        }
        #endregion


        #region GLOBAL FILTERING FOR COMBOBOXES
        private void cbHeadComboBoxes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Removes the first two characters of the control's Name to get the template column,
            // e.g. "cbHeadBrand" gives "HeadBrand"; the loft box is named "cbHeadModelLoft", which
            // gives "HeadModelLoft", matching the column used in
            // SetFilteredValuesInHeadComboBoxes.
            String variable = ((System.Windows.Forms.UserControl)sender).Name.Substring(2);
            headFilterPerVariable[variable] = ((ComboBoxGALVOTIX)sender).SelectedItem.ToString();
            // Every head box is refilled, not only the others, because each list depends on the
            // choices in all the rest.
            SetFilteredValuesInHeadComboBoxes();
            if (sender == cbHeadModel || sender == cbHeadLoft)
                AutoGenerateName();
        }

        private void cbShaftComboBoxes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Same name-to-column rule as the head handler, applied to the shaft group and its own
            // filter map.
            String variable = ((System.Windows.Forms.UserControl)sender).Name.Substring(2);
            shaftFilterPerVariable[variable] = ((ComboBoxGALVOTIX)sender).SelectedItem.ToString();
            SetFilteredValuesInShaftComboBoxes();
            if (sender == cbShaftModel || sender == cbShaftFlex)
                AutoGenerateName();
        }

        public void RestartFilters()
        {
            // Fresh empty maps mean the next queries carry no conditions, so each box lists every
            // value for the current user.
            headFilterPerVariable = new Dictionary<String, String>();
            shaftFilterPerVariable = new Dictionary<String, String>();
            SetFilteredValuesInHeadComboBoxes();
            SetFilteredValuesInShaftComboBoxes();
        }

        private void SetFilteredValuesInHeadComboBoxes()
        {
            SetValuesInComboBox(cbHeadBrand, "HeadBrand", "ClubHeadTemplates", headFilterPerVariable,
                                GALVOTIX.Data.Storage.TMOItemsDS.Instance.ClubHeadTemplates);
            SetValuesInComboBox(cbHeadCategory, "HeadCategory", "ClubHeadTemplates", headFilterPerVariable,
                                GALVOTIX.Data.Storage.TMOItemsDS.Instance.ClubHeadTemplates);
            SetValuesInComboBox(cbHeadType, "HeadType", "ClubHeadTemplates", headFilterPerVariable,
                                GALVOTIX.Data.Storage.TMOItemsDS.Instance.ClubHeadTemplates);
            SetValuesInComboBox(cbHeadModel, "HeadModel", "ClubHeadTemplates", headFilterPerVariable,
                                GALVOTIX.Data.Storage.TMOItemsDS.Instance.ClubHeadTemplates);
            SetValuesInComboBox(cbHeadLoft, "HeadModelLoft", "ClubHeadTemplates", headFilterPerVariable,
                                GALVOTIX.Data.Storage.TMOItemsDS.Instance.ClubHeadTemplates);
        }

        private void SetFilteredValuesInShaftComboBoxes()
        {
            SetValuesInComboBox(cbShaftCategory, "ShaftCategory", "ClubShaftTemplates", shaftFilterPerVariable,
                                GALVOTIX.Data.Storage.TMOItemsDS.Instance.ClubShaftTemplates);
            SetValuesInComboBox (cbShaftType, "ShaftType", "ClubShaftTemplates", shaftFilterPerVariable,
                                GALVOTIX.Data.Storage.TMOItemsDS.Instance.ClubShaftTemplates);
            SetValuesInComboBox (cbShaftBrand, "ShaftBrand", "ClubShaftTemplates", shaftFilterPerVariable,
                                GALVOTIX.Data.Storage.TMOItemsDS.Instance.ClubShaftTemplates);
            SetValuesInComboBox (cbShaftModel, "ShaftModel", "ClubShaftTemplates", shaftFilterPerVariable,
                                GALVOTIX.Data.Storage.TMOItemsDS.Instance.ClubShaftTemplates);
            SetValuesInComboBox (cbShaftFlex, "ShaftFlex", "ClubShaftTemplates", shaftFilterPerVariable,
                                GALVOTIX.Data.Storage.TMOItemsDS.Instance.ClubShaftTemplates);
        }

        /// <summary>
        /// The query gets the column, the table name, the user's Guid and a condition string built
        /// from the other choices; the box's items are then replaced by the column's value from
        /// each returned row.
        /// </summary>
        private void SetValuesInComboBox(ComboBoxGALVOTIX cb, String columnName, String tableName, IDictionary<String, String> filterPerVariable, DataTable templatesTable)
        {
            DataTable distinctValues = GALVOTIX.Data.Storage.TMOItemsDS.Instance.GetColumnsValuesFromTemplate(
              columnName, tableName, context.UserManager.CurrentUser.Guid,
              GetFilterPerVar(columnName, filterPerVariable, templatesTable));

            cb.Items.Clear();
            foreach (DataRow row in distinctValues.Rows)
                cb.Items.Add(row[columnName]);
        }

        /// <summary>
        /// Builds one "AND ..." condition for each chosen value except the column's own, so a box
        /// is never narrowed by its own choice; with an empty map it returns an empty string.
        /// Example: with {HeadBrand: "X"} and actualVar "HeadType" the result is "AND HeadBrand
        /// LIKE 'X'".
        /// </summary>
        private static String GetFilterPerVar(String actualVar, IDictionary<String, String> filterPerVariable, DataTable templatesTable)
        {
            StringBuilder builder = new StringBuilder();
            foreach (String variable in filterPerVariable.Keys)
            {
                if (variable != actualVar)
                {
                    String val = filterPerVariable[variable];
                    if (val != null)
                    {
                        String condition = "AND {0} LIKE '{1}'";
                        DataColumn column = templatesTable.Columns[variable];
                        // The template table's column type decides the form: int or double columns
                        // are compared with "=" and an unquoted number, every other type with LIKE
                        // and a quoted string.
                        if (column.DataType == typeof(int) ||
                          column.DataType == typeof(double))
                        {
                            condition = "AND {0} = {1}";
                            // The value is parsed with the user's culture and written with the
                            // invariant one, so "10,5" under a comma-decimal culture becomes 10.5
                            // in the expression.
                            val = Double.Parse(val, CultureInfo.CurrentCulture).ToString("R", CultureInfo.InvariantCulture);
                        }
                        else
                            val = val.Replace("'", "''");

                        builder.Append(String.Format(condition, variable, val));
                    }
                }
            }
            return builder.ToString();
        }
        #endregion


        /// <summary>
        /// Keeps the button text in step with the panel: "SAVE" while the notes are shown, "NOTES"
        /// while they are hidden.
        /// </summary>
        private void tbNotes_VisibleChanged(object sender, EventArgs e)
        {
            if (tbNotes.Visible)
                btnNotes.BText = "SAVE";
            else
                btnNotes.BText = "NOTES";
        }

        private void AutoGenerateName()
        {
            if (!autoGenerateName)
                return;
            // Takes the four boxes' current text, e.g. "M1", "10.5", "S60", "Stiff", and gives "M1
            // 10.5° S60 Stiff".
            tbName.Text = String.Format("{0} {1}° {2} {3}", cbHeadModel.Text, cbHeadLoft.Text, cbShaftModel.Text, cbShaftFlex.Text);
        }

        /// <summary>
        /// The designer wires this to the name box's OnTextBoxLeft event, not to a text-change
        /// event. When focus leaves with an empty box, auto naming turns back on; any text, a
        /// generated name included, turns it off.
        /// </summary>
        private void tbName_TextChanged(object sender, EventArgs e)
        {
           if (String.IsNullOrEmpty(tbName.Text))
               autoGenerateName = true;
           else
               autoGenerateName = false;
        }
    }
}
