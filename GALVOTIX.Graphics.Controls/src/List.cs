/*
 * Draws a list of text items inside a bordered area and uses a hidden WinForms list box only to
 * store the items and the selection. Items are painted one row per font height, starting from
 * FirstIndex. A click turns its Y coordinate back into an item index, stores that index as the
 * inner list's selection and raises SelectionChanged. Resizing snaps the height to a whole number
 * of rows. The inner list box is created in OnCreateControl, which the constructor calls directly
 * so Items and SelectedIndex work before the control has a handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
	/// <summary>
	/// Summary description for List.
	/// </summary>
	public class List:GUIBase
	{
       private System.Windows.Forms.ListBox listBox;
      public event ChangedEventHandler SelectionChanged;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        private int firstIndex;
        public int FirstIndex
        {
            get { return firstIndex; }
            // Values at or beyond the item count are ignored, and so is any value while the inner
            // list is missing; the old first index then stays in place. Negative values are not
            // checked.
            set 
            {
                if (listBox != null)
                    if(value<listBox.Items.Count)firstIndex = value;
            }
        }

        public System.Windows.Forms.ListBox.ObjectCollection Items
        {
            get { return listBox.Items; }
        }  
        public List()
         {
             // This call is required by the Windows.Forms Designer.
             InitializeComponent();
             CallOnCreateControl();
         }
        /// <summary>
        /// Row height is the measured font height plus the top padding, divided into the height
        /// with integer division; a 100-pixel height, 16-pixel font and 4-pixel padding give 100 /
        /// 20 = 5 lines.
        /// </summary>
        public int VisibleLinesCount()
       {
            return (this.Height / (GetFontHeight()+this.Padding.Top));
       }

        public int SelectedIndex
        {
            get
            {
                return listBox.SelectedIndex;
            }
        }

        public int HiddenItems
        {
            get
            {
                // Zero when every item from FirstIndex onward fits; otherwise the total count
                // minus the visible lines, so 12 items and 5 visible lines give 7.
                if (VisibleLinesCount() >= Items.Count - FirstIndex)
                {
                    return 0;
                }
                else
                {
                    return Items.Count - VisibleLinesCount();
                }
            }
        }


        /// <summary>
        /// Measures one letter in the control font on a new Graphics and truncates to whole pixels;
        /// this runs on every call, including once per drawn row.
        /// </summary>
        private int GetFontHeight()
        {
            using (System.Drawing.Graphics g = this.CreateGraphics())
            {
                return (int)(g.MeasureString("T", this.Font).Height);
            }
        }

        protected void FireSelectionChanged()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Draws items from lowerIndex up to but not including upperIndex, placing item i at row i
        /// minus firstIndex and 4 pixels inside the padding.
        /// </summary>
        private void DrawItems(int lowerIndex, int upperIndex, System.Drawing.Graphics g)
        {
            for (int i = lowerIndex; i < upperIndex; i++)
            {
                g.DrawString(listBox.Items[i].ToString(), this.Font, Brushes.White, this.Padding.Left + 4, GetFontHeight() * (i - firstIndex) + this.Padding.Top + 4);
            }

        }

        private void CallOnCreateControl()
        {
            this.OnCreateControl();
        }

        /// <summary>
        /// Only the first call creates the inner list and its ten numbered entries; later calls,
        /// such as the framework's when the handle is made, keep the existing items.
        /// </summary>
        protected override void OnCreateControl()
        {
            if (listBox == null)
            {
                listBox = new System.Windows.Forms.ListBox();
                for (int i = 0; i < 10; i++)
                {
                    listBox.Items.Add("Hummer test " + i);
                }
            }
            base.OnCreateControl();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;

            BorderHelper bh = new BorderHelper(this.ClientRectangle);
            bh.SetActionBorders();
            bh.Enabled = true;
            bh.DrawBorder(g);

            // When all items from FirstIndex onward fit, every item is drawn from index 0;
            // otherwise a window of VisibleLinesCount items starting at firstIndex is drawn.
            if (VisibleLinesCount() >= Items.Count - FirstIndex)
            {
                DrawItems(0, listBox.Items.Count, g);

            }
            else
            {
                int upperIndex;
                if ((firstIndex + VisibleLinesCount()) <= listBox.Items.Count)
                {
                    upperIndex = VisibleLinesCount() + firstIndex;

                }
                else
                {
                    upperIndex = VisibleLinesCount();
                }
                DrawItems(firstIndex, upperIndex, g);

            }
            base.OnPaint(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Subtracts the top padding, divides by the font height alone and adds the first
            // index; Y 45, padding 4 and font 16 give (45-4)/16 = 2, which becomes item 5 when the
            // first index is 3.
            int selectedIndex = (e.Y - this.Padding.Top) / GetFontHeight() + firstIndex;
            // A click below the last item clears the selection, and SelectionChanged is still
            // raised.
            if (selectedIndex < listBox.Items.Count)
            {
                listBox.SelectedIndex = selectedIndex;

            }
            else
            {
                listBox.SelectedIndex = -1;
            }
            FireSelectionChanged();
            base.OnMouseClick(e);
        }

        protected override void OnResize(EventArgs e)
        {
            // Snaps the height to whole rows plus the padding and a 4-pixel margin. Setting Height
            // raises another resize, which settles once the result repeats: with font 16 and
            // padding 4, a height of 100 gives 5 rows and 108, and 108 again gives 108.
            this.Height = VisibleLinesCount() * (GetFontHeight() + this.Padding.Top) + this.Padding.Top + 4;
            this.Invalidate();
            base.OnResize(e);
        }
		
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		/// 
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		}
		#endregion
	}
}
