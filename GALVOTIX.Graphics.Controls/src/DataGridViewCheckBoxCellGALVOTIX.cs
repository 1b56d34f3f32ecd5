/*
 * Draws a custom checkbox inside a grid cell and defines a dark-green styled grid control. Paint
 * acts only on full paint requests: it picks the background colour, treats the cell as checked
 * when the formatted value's text equals "True", and calls Redraw. Redraw renders into the bmpGUI
 * field, and Paint then copies that bitmap to the cell's top-left corner. The grid class applies
 * its colours, row height and cell styles in its constructor outside design mode, and draws a
 * dashed outline only in design mode.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GALVOTIX.Graphics.Controls
{
    using Graphics = System.Drawing.Graphics;

    public class DataGridViewCheckBoxCellGALVOTIX : DataGridViewCheckBoxCell
    {
        protected Pen pen_activeframe = new Pen(Color.Yellow, 3);
        protected Pen pen_passiveframe = new Pen(Color.LightGray, 3);

        /// <summary>
        /// Holds the last rendered cell image. Redraw replaces it on each call and leaves it null
        /// for empty bounds.
        /// </summary>
        private Bitmap bmpGUI;

        public void Redraw(Rectangle cellBounds, Graphics graphics, bool bChecked, Color backgroundColor)
        {

            // The previous bitmap is released before the empty-bounds check, so an empty cell
            // leaves bmpGUI null and Paint skips drawing.
            if (bmpGUI != null)
            {
                bmpGUI.Dispose();
                bmpGUI = null;
            }
            if (cellBounds.IsEmpty) return;

            int width = cellBounds.Width;
            // The box side is the shorter of width and height, so the checkbox stays square.
            width = Math.Min(width, cellBounds.Height);

            bmpGUI = new Bitmap(cellBounds.Width, cellBounds.Height, graphics);
            Graphics bmpGUIg = Graphics.FromImage(bmpGUI);
            
            bmpGUIg.Clear(backgroundColor);
            bmpGUIg.SmoothingMode = SmoothingMode.AntiAlias;
            bmpGUIg.CompositingQuality = CompositingQuality.HighQuality;

            // Centres the square in the cell. For a 100x40 cell: width 40, rectangle (30,0,40,40),
            // then after Inflate (32,2,36,36) for the white fill, and after the second Inflate
            // (34,4,32,32) for the inner frame.
            Rectangle rcBounds = new Rectangle((cellBounds.Width - width)/2, (cellBounds.Height - width) / 2, width, width);
            rcBounds.Inflate(-2, -2);
            GraphicsPath rcPath = GUIBase.GetRoundedRectPath(rcBounds, 5);

            bmpGUIg.FillPath(Brushes.White, rcPath);
            rcBounds.Inflate(-2, -2);
            GraphicsPath rcPath2 = GUIBase.GetRoundedRectPath(rcBounds, 5);
            bmpGUIg.DrawPath(new Pen(Color.FromArgb(0, 64, 0), 3.0f), rcPath2);
            // The outer yellow frame is drawn last, on top of the white fill's edge.
            bmpGUIg.DrawPath(pen_activeframe, rcPath);

            if (bChecked)
            {
                Pen penBlue = new Pen(Color.FromKnownColor(KnownColor.Highlight), 3.0f);

                // Continuing the 100x40 example, this gives (38,8,24,24), and the tick points
                // become (42,20), (47,30) and (58,12); 24*2/5 truncates to 9.
                rcBounds.Inflate(-4, -4);
                Point p1 = new Point(rcBounds.Left + 4, rcBounds.Top + rcBounds.Height / 2);
                Point p2 = new Point(rcBounds.Left + rcBounds.Width * 2 / 5, rcBounds.Bottom - 2);
                Point p3 = new Point(rcBounds.Right - 4, rcBounds.Top + 4);

                bmpGUIg.DrawLine(penBlue, p1, p2);
                bmpGUIg.DrawLine(penBlue, p2, p3);
            }
            rcPath.Dispose();
            rcPath2.Dispose();
            bmpGUIg.Dispose();
        }

        protected override void
        Paint(Graphics graphics,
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
            // Requests for only some paint parts draw nothing at all.
            if (DataGridViewPaintParts.All == paintParts)
            {
                Color backgroundColor = cellStyle.BackColor;
                // Selected rows use the selection background, so the bitmap matches the
                // highlighted row.
                if ((elementState & DataGridViewElementStates.Selected) == DataGridViewElementStates.Selected)
                    backgroundColor = cellStyle.SelectionBackColor;

                // Only the exact text "True" counts as checked; any other text leaves the box
                // empty.
                bool bChecked = (formattedValue.ToString().Equals(Boolean.TrueString));
                Redraw(cellBounds, graphics, bChecked, backgroundColor);
                // Redraw sets bmpGUI to null when cellBounds is empty.
                if (bmpGUI == null) return;


                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.DrawImageUnscaled(bmpGUI, cellBounds.Left, cellBounds.Top);
            }
        }

        protected override void OnClick(DataGridViewCellEventArgs e)
        {
            base.OnContentClick(e);
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
        }
    }

    #region DataGridViewGALVOTIX
    public class DataGridViewGALVOTIX : DataGridView
	{
		private System.ComponentModel.IContainer components = null;
        private readonly System.Windows.Forms.DataGridViewCellStyle columnHeader_Style = new System.Windows.Forms.DataGridViewCellStyle();
        private readonly System.Windows.Forms.DataGridViewCellStyle default_cell_Style = new System.Windows.Forms.DataGridViewCellStyle();

		public DataGridViewGALVOTIX()
		{
			// Styling is skipped when DesignMode is true, but the scroll bars are turned off in
			// both cases.
			if (!this.DesignMode)
				SetupLookAndFeel();

			ScrollBars = ScrollBars.None;
            InitializeComponent();

		}
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			// The dashed white outline marks the control's area only in the designer.
			if (!this.DesignMode) return;
	
			Rectangle rect = this.ClientRectangle;
			Pen myPen = new Pen(System.Drawing.Color.White);
			myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
			e.Graphics.DrawRectangle(myPen, rect.Left, rect.Top, rect.Right-1, rect.Bottom-1);
		
		}

		public void SetupLookAndFeel()
		{
			AllowUserToAddRows = false;
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			BackgroundColor = System.Drawing.Color.DarkGreen;
			BorderStyle = BorderStyle.None;
			CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
			ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			GridColor = System.Drawing.Color.DarkGreen;
			Location = new System.Drawing.Point(180, 6);
			RowHeadersVisible = false;
			ColumnHeadersVisible = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;

			// Gives every row a fixed height of 45 pixels, tall enough for the 15.75-point font.
			RowTemplate.Height = 45;


			//
			// default_cell_Style
			//
			
			default_cell_Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
			default_cell_Style.BackColor = System.Drawing.Color.FromArgb(0, 42, 0);
			default_cell_Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
			default_cell_Style.ForeColor = System.Drawing.Color.White;
			default_cell_Style.SelectionBackColor = System.Drawing.Color.Blue;
			default_cell_Style.SelectionForeColor = System.Drawing.Color.White;

            // Assigning the style object makes later changes to default_cell_Style show up through
            // DefaultCellStyle.
            this.DefaultCellStyle = this.default_cell_Style;

			//
			// columnHeader_Style
			//
            this.columnHeader_Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.columnHeader_Style.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.columnHeader_Style.ForeColor = System.Drawing.Color.White;
            this.columnHeader_Style.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            this.columnHeader_Style.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            // Lets header text wrap, although headers are hidden by ColumnHeadersVisible = false.
            this.columnHeader_Style.WrapMode = DataGridViewTriState.True;

			ColumnHeadersDefaultCellStyle = this.columnHeader_Style;


		}

		protected override void Dispose(bool disposing)
		{
            if (disposing && components != null)
            {
                components.Dispose();
            }
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
	#endregion

}
