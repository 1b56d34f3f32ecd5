using System;
using System.Drawing;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Controls
{
    public enum DataGridViewButtons
    {
        ADD_DELETE_EDIT,
        NO_BUTTONS,
        OK_CANCEL
    }

    /// <summary>
    /// The list grid of the selectors and editors: DataGridViewGALVOTIX2 without its edit buttons,
    /// plus a GALVOTIX horizontal scroll bar (one step a column) and switches for the scroll bars
    /// and for showing a selection.
    /// </summary>
    public class DataGridView_GALVOTIX : DataGridViewGALVOTIX2
    {
        public HScrollBar hScrollBar1;

        private bool allowSelections = true;
        private bool hScrollBarVisible = true;
        private bool vScrollBarVisible = true;

        public DataGridView_GALVOTIX()
        {
            this.VisibleButtons = DataGridViewButtons.NO_BUTTONS;

            this.hScrollBar1 = new HScrollBar();
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Dock = DockStyle.Bottom;
            this.hScrollBar1.Height = 40;
            this.hScrollBar1.position_min = 0;
            this.hScrollBar1.position_max = 0;
            this.hScrollBar1.Visible = false;
            this.hScrollBar1.positionChanged += new ChangedEventHandler(hScrollBar1_positionChanged);
            // Added last, so it docks before the grid's table fills the rest.
            this.Controls.Add(this.hScrollBar1);

            this.DataGridView.ColumnWidthChanged += new DataGridViewColumnEventHandler(dataGridView_ColumnWidthChanged);
        }

        /// <summary>
        /// With false, the grid shows no selected row.
        /// </summary>
        public bool AllowSelections
        {
            get { return allowSelections; }
            set
            {
                allowSelections = value;
                // The rows stay selected (the forms act on the selected rows: a check box click, the
                // chosen position); the selection is drawn in the rows' own colors.
                if (!allowSelections)
                {
                    DataGridView.RowsDefaultCellStyle.SelectionBackColor = DataGridView.RowsDefaultCellStyle.BackColor;
                    DataGridView.RowsDefaultCellStyle.SelectionForeColor = DataGridView.RowsDefaultCellStyle.ForeColor;
                }
            }
        }

        public bool HScrollBarVisible
        {
            get { return hScrollBarVisible; }
            set
            {
                hScrollBarVisible = value;
                UpdateHScrollBar();
            }
        }

        public bool VScrollBarVisible
        {
            get { return vScrollBarVisible; }
            set
            {
                vScrollBarVisible = value;
                if (!vScrollBarVisible)
                    vScrollBar1.Visible = false;
            }
        }

        /// <summary>
        /// Holds the grid's layout while its data source or columns are replaced.
        /// </summary>
        public void BeginEdit()
        {
            DataGridView.SuspendLayout();
        }

        public void EndEdit()
        {
            DataGridView.ResumeLayout();
            Refresh();
        }

        /// <summary>
        /// Rows were added by code: the scroll bars follow the new row count.
        /// </summary>
        public void BindingCompleted()
        {
            Refresh();
        }

        public override void Refresh()
        {
            base.Refresh();
            if (!vScrollBarVisible)
                vScrollBar1.Visible = false;
            UpdateHScrollBar();
        }

        /// <summary>
        /// The bar shows when the visible columns are wider than the grid; its range is the number
        /// of columns that can be scrolled away.
        /// </summary>
        private void UpdateHScrollBar()
        {
            if (hScrollBar1 == null)
                return;
            int columnsWidth = DataGridView.Columns.GetColumnsWidth(DataGridViewElementStates.Visible);
            bool needed = hScrollBarVisible && columnsWidth > DataGridView.Width;
            hScrollBar1.Visible = needed;
            hScrollBar1.position_max = needed ? Math.Max(DataGridView.Columns.GetColumnCount(DataGridViewElementStates.Visible) - 1, 0) : 0;
        }

        private void hScrollBar1_positionChanged(object sender, EventArgs e)
        {
            DataGridViewColumn column = DataGridView.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            for (int index = 0; column != null && index < hScrollBar1.Position; ++index)
                column = DataGridView.Columns.GetNextColumn(column, DataGridViewElementStates.Visible, DataGridViewElementStates.None);
            if (column != null)
                DataGridView.FirstDisplayedScrollingColumnIndex = column.Index;
        }

        private void dataGridView_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            UpdateHScrollBar();
        }
    }
}
