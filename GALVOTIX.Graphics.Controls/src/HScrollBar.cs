/*
 * Lays out and drives a horizontal scroll bar: two square arrow boxes sit at the ends of the
 * client area inset by 4 pixels, with the thumb between them. The layout methods set the pixel
 * range screen_min to screen_max that the thumb travels. Mouse handlers pass the X coordinate to
 * the shared base handlers. While dragging, the thumb's X is turned into a position through
 * Screen2Position, and the control then repaints and raises its position event.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// Names positionChanged as the event the Windows Forms designer offers by default for this
    /// control.
    /// </summary>
    [DefaultEvent("positionChanged")]
    public class HScrollBar : ScrollBar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public HScrollBar()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            // The shared handler runs before base.OnMouseDown, so subscribers to MouseDown see the
            // press state already recorded.
            handleMouseDown(new Point(e.X, e.Y), e.X);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            handleMouseUp(new Point(e.X, e.Y), e.X);
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (mouseDown)
            {
                // The thumb's X before the drag plus the mouse's X offset since the press, held to
                // screen_min..screen_max. For example, with a thumb at 50, a press at 60, the
                // mouse now at 250 and screen_max 200, the value is 240, which is clamped to 200.
                int newPosPixel = Math.Min(Math.Max(RectbuttonPosBeforeMove.X + e.X - mouseDownX, screen_min), screen_max); //required because MouseMove is fired even if the mouse is out side of the control: e.g. scrollbar min for x-coordinate < 10 --> min = 10
                // Continuing the example with barsize 30: 200 is greater than 170, so the thumb is
                // pinned at 170 and the pixel value is set to screen_max.
                if (newPosPixel > screen_max - barsize) //check if scrollbutton reaches end position, then set pos to max
                {
                    rect_button.X = screen_max - barsize;
                    newPosPixel = screen_max;
                }
                else
                    rect_button.X = newPosPixel; //assign new position in opposite case
                // The pixel value plus barsize is what gets converted, 230 in the example.
                _position = Screen2Position(newPosPixel + barsize);
                ModifyPosition(0);
                Refresh();
                firePositionChanged();
            }
            else
            {
                // Without a held button, movement is only passed on as hover tracking.
                handleMouseEnter(new Point(e.X, e.Y), e.X);
            }
        }

        protected override void recalcRect1_2()
        {
            Rectangle csize = ClientRectangle;
            // The 4-pixel margin is removed on every side, so a 300x40 client becomes 292x32 at
            // (4,4). A non-positive result is forced to 1x1.
            csize.Inflate(-4, -4);
          
            Size rsize = csize.Size;
            if ((rsize.Width < 1) || (csize.Size.Height < 1))
                csize.Size = new Size(1, 1);
            // Both arrow boxes are squares as wide as the inset height. Here rect_1 is 32x32 at
            // (4,4).
            rect_1.Width = csize.Height;
            rect_1.Height = csize.Height;
            rect_1.X = 0;
            rect_1.Y = 0;
            rect_1.Offset(4, 4);

            rect_2.Width = csize.Height;
            rect_2.Height = csize.Height;
            // Right-aligned: 292-32 gives 260, and the offset makes it 264.
            rect_2.X = csize.Width - rect_2.Width;
            rect_2.Y = 0;
            rect_2.Offset(4, 4);

            // The thumb range starts just right of rect_1 (36) and ends one box-width before
            // rect_2 (232). Both limits are kept no lower than screen_min, so narrow controls
            // still give a valid range.
            screen_min = rect_1.X + rect_1.Width;
            rect_2.X = Math.Max(rect_2.X, screen_min);
            screen_max = rect_2.X - rect_1.Width;
            screen_max = Math.Max(screen_max, screen_min);
        }

        protected override void recalcRect_button()
        {
            Rectangle csize = ClientRectangle;
            csize.Inflate(-4, -4);
            Size rsize = csize.Size;
            if ((rsize.Width < 1) || (csize.Size.Height < 1))
                csize.Size = new Size(1, 1);

            rect_button.Height = csize.Height;
            if (position_max != 0)
            {
                // Convert.ToInt32 rounds the float. With screen_max 232 and position_max 10, this
                // gives 23-4=19. When position_max is 0, the previous width is kept.
                rect_button.Width = Convert.ToInt32((float)screen_max / (float)position_max) - 4;
            }
            // The thumb is never narrower than it is tall, so 19 becomes 32.
            if (rect_button.Width < csize.Height)
            {
                rect_button.Width = csize.Height;
            }
            // In the example barsize is 32-32=0. This is the same offset that OnMouseMove adds
            // before converting.
            barsize = rect_button.Width - rect_1.Width;
            if (position < 0)
            {
                // A negative position is reset to 0 before it is mapped to pixels.
                position = 0;
            }
            rect_button.X = Position2Screen(position);
            rect_button.Y = 0;
            rect_button.Offset(0, 4);
        }
        protected override void CreateButtonCharacters(System.Drawing.Graphics g, Point p1, Point p2, Point p3)
        {
            //the arrows are treated like this ---> e.g. the left arrow is drived from rect_1 (starting point b[-top,left corner]) and into the middle and + lift 
            //misplacement.
            textPosition = new Point(rect_1.X + rect_1.Width / 2, rect_1.Y + rect_1.Height / 2);
            // Each glyph is anchored at the centre of its rectangle and shifted by its own offset
            // argument, p1, p2 or p3.
            textPosition.Offset(p1);
            GALVOTIX.Data.GALVOTIXTypes.DrawShadowedText(g, "◄", this.Font, textPosition, Brushes.White, Brushes.Black, this.format);

            textPosition = new Point(rect_2.X + rect_2.Width / 2, rect_2.Y + rect_2.Height / 2);
            textPosition.Offset(p2);
            GALVOTIX.Data.GALVOTIXTypes.DrawShadowedText(g, "►", this.Font, textPosition, Brushes.White, Brushes.Black, this.format);

            textPosition = new Point(rect_button.X + rect_button.Width / 2, rect_button.Y + rect_button.Height / 2);
            textPosition.Offset(p3);
            GALVOTIX.Data.GALVOTIXTypes.DrawShadowedText(g, "|||", this.Font, textPosition, Brushes.White, Brushes.Black, this.format);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.Name = "HScrollBar";
            this.Size = new System.Drawing.Size(300, 40);
        }
        #endregion
    }
}
