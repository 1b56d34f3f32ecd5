/*
 * Edits one pitcher or batter row. A subclass property stores the row and LoadRow binds name,
 * e-mail and notes to the text boxes, while the property grid, hidden until
 * ToggleHiddenProperties, shows the whole row over the same area. SaveEdit commits with EndEdit
 * and CancelEdit reverts with CancelEdit; both detach every binding and forget the row, so the
 * next row must be set and loaded again.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Pitcher = GALVOTIX.Data.Storage.Baseball.LocalItemsDS.Pitcher;
using Batter = GALVOTIX.Data.Storage.Baseball.LocalItemsDS.Batter;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Editor of a baseball player row (pitcher or batter): name, e-mail and notes bound to the
    /// row, the other columns in a property grid. Works like CUBat: set the row, load it, then
    /// SaveEdit or CancelEdit.
    /// </summary>
    public abstract class CUBaseballPlayer : GUIBase
    {
        /// <summary>
        /// The row being edited; null before loading and after SaveEdit or CancelEdit.
        /// </summary>
        private DataRow row;

        private Label labelName;
        private Label labelEmail;
        private Label labelNotes;
        private TextBox tbName;
        private TextBox tbEmail;
        private TextBox tbNotes;
        private System.Windows.Forms.PropertyGrid propertyGrid1;

        protected CUBaseballPlayer()
        {
            InitializeComponent();
        }

        protected DataRow Row
        {
            get { return row; }
            set { row = value; }
        }

        protected void LoadRow()
        {
            // SetDataBindings clears first, because Windows Forms refuses a second binding to the
            // same Text property and would throw on a repeated load.
            SetDataBindings();
            tbName.Focus();
        }

        private void SetDataBindings()
        {
            RemoveAllBindings();
            tbName.DataBindings.Add("Text", row, "_Name");
            tbEmail.DataBindings.Add("Text", row, "_Email");
            tbNotes.DataBindings.Add("Text", row, "_Notes");
            // The grid edits the same row object as the text boxes.
            propertyGrid1.SelectedObject = row;
        }

        private void RemoveAllBindings()
        {
            tbName.DataBindings.Clear();
            tbEmail.DataBindings.Clear();
            tbNotes.DataBindings.Clear();
            propertyGrid1.SelectedObject = null;
        }

        /// <summary>
        /// Handle OK button from parent form
        /// </summary>
        public void SaveEdit()
        {
            if (row != null)
            {
                // EndEdit runs while the bindings are still attached; they are removed only
                // afterwards.
                row.EndEdit();
                row = null;
            }
            // Bindings are cleared even when no row was loaded.
            RemoveAllBindings();
        }

        /// <summary>
        /// Handle Cancel button from parent form
        /// </summary>
        public void CancelEdit()
        {
            if (row != null)
            {
                // The controls are detached before the row reverts. With no row loaded, nothing
                // happens at all.
                RemoveAllBindings();
                row.CancelEdit();
                row = null;
            }
        }

        /// <summary>
        /// toggle hidden properties using Property control
        /// </summary>
        public void ToggleHiddenProperties()
        {
            if (!propertyGrid1.Visible)
            {
                // The grid covers the area of the labels and text boxes and is brought in front of
                // them.
                propertyGrid1.ResetSelectedProperty();
                propertyGrid1.Visible = true;
                propertyGrid1.BringToFront();
                propertyGrid1.Focus();
                propertyGrid1.Refresh();
            }
            else
            {
                propertyGrid1.Visible = false;
                // Rebinding makes the text boxes reread the row, so changes made in the grid show
                // up.
                SetDataBindings();
                tbName.Focus();
            }
        }

        private void InitializeComponent()
        {
            this.labelName = ControlFactory.NewLabel("labelName", " Name:", new Rectangle(22, 28, 160, 40));
            this.labelEmail = ControlFactory.NewLabel("labelEmail", " E-mail:", new Rectangle(22, 74, 160, 40));
            this.labelNotes = ControlFactory.NewLabel("labelNotes", " Notes:", new Rectangle(22, 120, 160, 40));
            this.tbName = ControlFactory.NewTextBox("tbName", 1, new Rectangle(192, 33, 320, 35));
            this.tbEmail = ControlFactory.NewTextBox("tbEmail", 2, new Rectangle(192, 79, 320, 35));
            this.tbNotes = ControlFactory.NewTextBox("tbNotes", 3, new Rectangle(192, 125, 809, 337));
            this.tbNotes.FitToFont = false;
            this.tbNotes.Multiline = true;
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Location = new System.Drawing.Point(22, 28);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(981, 434);
            this.propertyGrid1.TabIndex = 54;
            this.propertyGrid1.Visible = false;
            // 
            // CUBaseballPlayer
            // 
            this.BorderType = GALVOTIX.Graphics.Controls.BorderType.full;
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelEmail);
            this.Controls.Add(this.labelNotes);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.tbNotes);
            this.Size = new System.Drawing.Size(1024, 490);
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// User Control class for Pitchers
    /// </summary>
    public class CUPitcher : CUBaseballPlayer
    {
        public CUPitcher()
        {
            this.Name = "CUPitcher";
        }

        public Pitcher Pitcher
        {
            // The setter stores only Pitcher rows, so this cast holds; it returns null after
            // SaveEdit or CancelEdit.
            get { return (Pitcher)Row; }
            set { Row = value; }
        }

        public void LoadPitcher()
        {
            LoadRow();
        }
    }

    /// <summary>
    /// User Control class for Batters
    /// </summary>
    public class CUBatter : CUBaseballPlayer
    {
        public CUBatter()
        {
            this.Name = "CUBatter";
        }

        public Batter Batter
        {
            // The setter stores only Batter rows, so this cast holds; it returns null once the
            // edit has ended.
            get { return (Batter)Row; }
            set { Row = value; }
        }

        public void LoadBatter()
        {
            LoadRow();
        }
    }
}
