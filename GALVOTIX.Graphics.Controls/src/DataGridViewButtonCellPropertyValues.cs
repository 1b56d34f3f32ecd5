using System.Drawing;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Controls
{
    #region DataGridViewButtonCellPropertyValues
    // Used to give the TFDataGridView a button panel in the CatalysTeeSelected property
    // Did it this way because on Catalys Course Test and Teaching screen off target measurements come in a lot
    // There was a strange conflict if we tried to update the DataGridViewButtonCell's DataGridViewCellStyle while the cell is drawing.
    // There are problems with flickering, losing focus and multi-threading errors.
    class DataGridViewButtonCellPropertyValues : DataGridViewButtonCell
    {
        /// <summary>
        /// Each cell owns its own button, which serves only as an image source for Paint, so the
        /// cell's style is never touched while drawing.
        /// </summary>
        private readonly Button button = new Button();

        public DataGridViewButtonCellPropertyValues(string buttonText)
        {
            button.Alignment = ContentAlignment.MiddleCenter;
            button.AutoResize = false;
            button.AutoUpdate = true;
            button.BackColor = Color.DarkGreen;
            button.BorderInteriorColor = Color.DarkGreen;
            button.BorderType = BorderType.full;
            button.BText = buttonText;
            button.Font = new Font("Arial", 16, FontStyle.Bold);
            button.Hidden = false;
            button.Highlight = false;
            button.MouseShow = true;
            // The name comes from the label, e.g. "Start" gives "cb-Start".
            button.Name = "cb-" + buttonText;
            button.Location = new Point(0, 0);
            button.Size = new Size(125, 45);
        }

        // Primary purpose is to draw the CatalysTee Button on the cell
        protected override void Paint(System.Drawing.Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The base Paint is not called, so the cell's value, style and borders are ignored and
            // only the button image shows.
            using (Bitmap bitmap = new Bitmap(cellBounds.Width, cellBounds.Height))
            {
                button.DrawToBitmap(bitmap, new Rectangle(0, 0, cellBounds.Width, cellBounds.Height));
                PointF pointF = new PointF(cellBounds.Left, cellBounds.Top);
                graphics.DrawImage(bitmap, pointF);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Font font = button.Font;
                button.Dispose();
                if (font != null)
                {
                    font.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public override object Clone()
        {
            // Only the label carries over; the constructor rebuilds the rest, so each row gets its
            // own button.
            return new DataGridViewButtonCellPropertyValues(button.BText);
        }
    }
    #endregion
}
