/*
 * Drives the grid control's private button and event handlers by reflection to check that
 * cancelling an edit of one row keeps a row that was added and confirmed earlier. The handlers are
 * called in the order a user's clicks would raise them: add, type, OK, then edit, cancel and the
 * grid's cancel-row-edit event.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GALVOTIX.Graphics.Controls.Tests
{
    public class DataGridViewGALVOTIXTests
    {
        public DataGridViewGALVOTIXTests()
        {
            TestEnvironment.Init();
        }

        private static void Call(object owner, string name, params object[] args)
        {
            // Looks the method up by name among non-public instance members and invokes it on
            // owner; a wrong name makes GetMethod return null and the call throw.
            typeof(DataGridViewGALVOTIX2).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        [Fact]
        public void CancellingAnEditAfterAnAddKeepsTheAddedRow()
        {
            DataTable groups = new DataTable();
            groups.Columns.Add("Name", typeof(string));
            groups.Rows.Add("JUNIORS");
            using (Form form = new Form())
            using (DataGridView_GALVOTIX grid = new DataGridView_GALVOTIX())
            {
                form.Controls.Add(grid);
                // The form is shown so the grid has a window and can enter edit mode;
                // EditingControl is set only while a cell is being edited.
                form.Show();
                grid.DataGridView.DataSource = groups;

                // The user adds a row, types its name and confirms it.
                Call(grid, "add_Click", null, EventArgs.Empty);
                grid.DataGridView.EditingControl.Text = "SENIORS";
                Call(grid, "button_Ok_Click", null, EventArgs.Empty);
                // Later the user edits the first row and cancels that edit.
                grid.DataGridView.CurrentCell = grid.DataGridView[0, 0];
                Call(grid, "edit_Click", null, EventArgs.Empty);
                Call(grid, "button_Cancel_Click", null, EventArgs.Empty);
                Call(grid, "dataGridView_CancelRowEdit", grid.DataGridView, new QuestionEventArgs());

                Assert.Equal(2, groups.Rows.Count);
                Assert.Equal("SENIORS", groups.Rows[1]["Name"]);
            }
        }
    }
}
