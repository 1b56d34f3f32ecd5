/*
 * Draws a grid cell as a square button while keeping the checkbox cell's value handling. Paint
 * picks the background colour from the selection state and reads whether the formatted value is
 * true. Redraw then renders the whole cell into the shared bitmap field, and Paint copies it
 * unscaled onto the grid. A checked cell shows a filled inner shape, or the glyph text centred
 * when one is set. Clicks anywhere in the cell go to the content-click handling, and the grid's
 * own content-click calls are ignored.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GALVOTIX.Data;
using System.Drawing.Drawing2D;

namespace GALVOTIX.Graphics.Controls
{
	public class DataGridViewRadioButtonCellGALVOTIX : DataGridViewCheckBoxCell
	{
		#region state
		/// <summary>
		/// Owned by the cell: rebuilt on every full paint and disposed at the start of the next
		/// Redraw, and null when the last bounds were empty.
		/// </summary>
		protected Bitmap bmpGUI = null;
        protected Pen pen_activeframe = new Pen(Color.Yellow, 3);
        protected Pen pen_passiveframe = new Pen(Color.LightGray, 3);
        protected SolidBrush brushChecked = new SolidBrush(Color.Black);
        /// <summary>
        /// Empty means a checked cell gets a filled inner shape; any text is drawn instead, centred
        /// with format.
        /// </summary>
        protected string glyph = string.Empty;
        protected Font fontGlyph = new Font("Arial", 16, FontStyle.Bold);
        protected StringFormat format = new StringFormat();
		#endregion

		#region construction
		public DataGridViewRadioButtonCellGALVOTIX()
		{
			Init();
		}

		private void Init()
		{
            // Both axes are centred so that DrawString at a point in Redraw puts the glyph's
            // middle on that point.
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Center;
		}
		#endregion
		
		#region implementation
        public void Redraw(Rectangle cellBounds, System.Drawing.Graphics graphics, bool bChecked, Color backgroundColor)
        {
            if (bmpGUI != null)
            {
                bmpGUI.Dispose();
                bmpGUI = null;
            }
            // With empty bounds no bitmap is made, so Paint sees null and draws nothing.
            if (cellBounds.IsEmpty) {
                return;
            }
            int iMinorAxis = cellBounds.Width;
            iMinorAxis = Math.Min(iMinorAxis,cellBounds.Height);

           bmpGUI = new Bitmap(cellBounds.Width, cellBounds.Height, graphics);
           System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmpGUI);
           g.Clear(backgroundColor);
           g.SmoothingMode = SmoothingMode.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighQuality;
           // Largest square that fits, centred. A 40x20 cell gives a 20x20 square at (10,0),
           // shrunk to 16x16 at (12,2) for the white fill and yellow frame, then to 12x12 at
           // (14,4) for the green frame.
           Rectangle rect = new Rectangle((cellBounds.Width - iMinorAxis) / 2,
               (cellBounds.Height - iMinorAxis) / 2, iMinorAxis, iMinorAxis);
           
           rect.Inflate(-2, -2);
           GraphicsPath pathouter = GUIBase.GetRoundedRectPath(rect,5);
           g.FillPath(Brushes.White,pathouter);
           
          
           rect.Inflate(-2, -2);
           System.Drawing.Drawing2D.GraphicsPath path = GUIBase.GetRoundedRectPath(rect, 5);
           g.DrawPath(new Pen(Color.FromArgb(0, 64, 0), 3), path);
           g.DrawPath(pen_activeframe,pathouter);

           if (bChecked)
           {
               if (0 >= glyph.Length)
               {
                   // Shrinks a further 4 px per side, so the 12x12 example becomes a 4x4 mark at
                   // (18,8).
                   rect.Inflate(-4, -4);
                   GraphicsPath pathI = GALVOTIXTypes.GetRoundedRectPath(rect, 5);
                   g.FillPath(brushChecked, pathI);

               }
               else
               {
                   Point center = new Point((cellBounds.Width) / 2, ((cellBounds.Height) / 2)+2);
                   g.DrawString(glyph, fontGlyph, brushChecked, center, format);
               }
           }
           g.Dispose();
        }
		#endregion

		#region painting / drawing
        protected override void Paint(System.Drawing.Graphics graphics,
                                      Rectangle clipBounds,
                                      Rectangle cellBounds,
                                      int rowIndex,
                                      DataGridViewElementStates elementState,
                                      object value,
                                      object formattedValue,
                                      string errorText,
                                      DataGridViewCellStyle cellStyle,
                                      DataGridViewAdvancedBorderStyle advancedBorderStyle,
                                      DataGridViewPaintParts paintParts)
        {
            // Any partial paint request draws nothing at all.
            if ( paintParts == DataGridViewPaintParts.All )
            {
                Color backgroundColor = cellStyle.BackColor;
                if ((elementState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected )
                {
                    backgroundColor = cellStyle.SelectionBackColor;
                }

                // Checked only when the formatted value's text is exactly "True".
                bool bChecked = formattedValue.ToString().Equals(bool.TrueString);
                Redraw(cellBounds, graphics, bChecked,backgroundColor);
                if (bmpGUI == null)
                {
                    return;
                }
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.DrawImageUnscaled(bmpGUI, cellBounds.Left, cellBounds.Top);
            }
         }
        #endregion
        
		#region handlers
        /// <summary>
        /// Sends a click anywhere in the cell through the base content-click handling.
        /// </summary>
        protected override void OnClick(DataGridViewCellEventArgs e)
        {
            base.OnContentClick(e);  //we want this event in this case
        }

        /// <summary>
        /// Left empty so content clicks raised by the grid are not handled a second time.
        /// </summary>
        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            //we do not want this event
        }
           
		
		#endregion
	}
}
