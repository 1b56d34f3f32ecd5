using System;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
    public partial class SeriesSelectorGALVOTIXFloatingPanel : Form
    {
        public SeriesSelectorGALVOTIXFloatingPanel()
        {
            InitializeComponent();
            // Only the vertical scroll bar stays visible.
            dataGridView_GALVOTIX1.hScrollBar1.Hidden = true;
            // Plain and alternating rows get the same colour, so there is no striping and only the
            // selection colour marks a row.
            dataGridView_GALVOTIX1.DataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(0, 64, 0);
            dataGridView_GALVOTIX1.DataGridView.RowsDefaultCellStyle.BackColor = Color.FromArgb(0, 64, 0);
            dataGridView_GALVOTIX1.DataGridView.RowsDefaultCellStyle.SelectionBackColor = Color.FromArgb(147, 113, 0);
            dataGridView_GALVOTIX1.DataGridView.RowsDefaultCellStyle.Font = GetFont();
            dataGridView_GALVOTIX1.DataGridView.RowsDefaultCellStyle.ForeColor = Color.White;
            dataGridView_GALVOTIX1.DataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // The data source and columns are cleared and auto-generation is turned off, so any
            // columns must be added after construction before rows can show.
            dataGridView_GALVOTIX1.DataGridView.DataSource = null;
            dataGridView_GALVOTIX1.DataGridView.EditMode = DataGridViewEditMode.EditProgrammatically;
            dataGridView_GALVOTIX1.DataGridView.Columns.Clear();
            dataGridView_GALVOTIX1.DataGridView.AutoGenerateColumns = false;
            dataGridView_GALVOTIX1.DataGridView.AllowUserToOrderColumns = false;
            dataGridView_GALVOTIX1.DataGridView.RowTemplate.Height = 40;
            dataGridView_GALVOTIX1.DataGridView.Font = GetFont();
            dataGridView_GALVOTIX1.DataGridView.VirtualMode = false;
            dataGridView_GALVOTIX1.DataGridView.ColumnHeadersVisible = false;
            dataGridView_GALVOTIX1.DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridView_GALVOTIX1.DataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridView_GALVOTIX1.DataGridView.CellMouseEnter += new DataGridViewCellEventHandler(dataGridView_CellMouseEnter);
            dataGridView_GALVOTIX1.DataGridView.CellMouseLeave += new DataGridViewCellEventHandler(dataGridView_CellMouseLeave);
            
            labelButtonContainer.SetActionBorders();
            labelActionBorder.SetActionBorders();
        }
      
        /// <summary>
        /// Selection follows the pointer: entering a cell selects its row and leaving deselects it.
        /// FullRowSelect highlights the whole row.
        /// </summary>
        void dataGridView_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.dataGridView_GALVOTIX1.DataGridView.Rows[e.RowIndex].Selected = true;
        }

       void dataGridView_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            this.dataGridView_GALVOTIX1.DataGridView.Rows[e.RowIndex].Selected = false;
        }
      
        void SeriesSelectorGALVOTIXFloatingPanel_Resize(object sender, EventArgs e)
        {
            this.labelActionBorder.Size = this.Size;
            // The grid sits at x=3, so it is 3 px narrower on each side; a 506-wide form gives a
            // 500-wide grid.
            this.dataGridView_GALVOTIX1.Width = this.Width - 6;
        }

        /// <summary>
        /// Returns the form's own font, used for both the grid font and the row cell style.
        /// </summary>
        private Font GetFont()
        {
            return this.Font;
        }
    }
}
