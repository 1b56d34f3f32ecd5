/*
 * Vertical scroll bar that lays out a top arrow, a bottom arrow and a draggable thumb in pixels,
 * and maps thumb pixels to a position through the base ScrollBar's conversions. recalcRect1_2 must
 * run before recalcRect_button, because the thumb's size and barsize read rect_1 and screen_max.
 * Mouse events pass the pointer's Y to base handlers, and dragging moves the thumb, updates the
 * position and raises positionChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
  // *********************************************************************************
  /// <summary>
  /// VScrollBar Control
  /// </summary>
  // *********************************************************************************
  [DefaultEvent("positionChanged")]
  public partial class VScrollBar : ScrollBar
  {
    public VScrollBar()
    {
      InitializeComponent();
    }

    protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
    {
      handleMouseDown(new System.Drawing.Point(e.X, e.Y), e.Y);
      base.OnMouseDown(e);
    }

    protected override void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
    {
      handleMouseUp(new System.Drawing.Point(e.X, e.Y), e.Y);
      base.OnMouseUp(e);
    }

    protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
    {
      base.OnMouseMove(e);
      if (mouseDown)
      {
        // The thumb moves by the pointer's vertical offset since mouse-down from where it started,
        // clamped to screen_min..screen_max.
        int newPos =  Math.Min(Math.Max(RectbuttonPosBeforeMove.Y + e.Y - mouseDownY, screen_min), screen_max);
        // Past screen_max - barsize the thumb would overrun the bottom arrow, so it is pinned
        // there and the position is taken as screen_max.
        if(newPos > screen_max - barsize)
        {
          rect_button.Y = screen_max - barsize;
          newPos = screen_max;
        }
        else
          rect_button.Y = newPos;

        // The position is read at newPos shifted by barsize, the part of the thumb longer than one
        // arrow square.
        _position = Screen2Position(newPos + barsize);
        ModifyPosition(0);
        this.Refresh();
        firePositionChanged();
      }
      else
      {
        handleMouseEnter(new Point(e.X, e.Y), e.Y);
      }
    }
    
    protected override void recalcRect1_2()
    {
      Rectangle myRect = this.ClientRectangle;
      // Leaves a 4-pixel margin on every side; Offset(4, 4) later puts the rects back into client
      // coordinates.
      myRect.Inflate(-4,-4);
      Size size = myRect.Size;
      if ((size.Width < 1) || (myRect.Size.Height < 1))
      {
        //this scrollbar is too small, make sure we have at least a rect 1x1 pixel
        myRect.Size = new Size(1,1);
      }

      //calculate rect_1
      this.rect_1.Width = myRect.Width;
      rect_1.Height = myRect.Width;
      rect_1.X = 0;
      rect_1.Y = 0;
      rect_1.Offset(4, 4);

      //calculate rect_2
      rect_2.Width = myRect.Width;
      rect_2.Height = myRect.Width;
      rect_2.X = 0;
      // Example: a 40x300 client gives myRect 32x292, so rect_1 is 32x32 at (4,4), rect_2 sits at
      // y 264, screen_min is 36 and screen_max is 232.
      rect_2.Y = myRect.Height - rect_2.Height;
      rect_2.Offset(4, 4);

      screen_min = rect_1.Y + rect_1.Height;
      // Keeps the bottom arrow from rising above the top arrow when the control is very short.
      rect_2.Y = Math.Max(rect_2.Y, screen_min);

      screen_max = rect_2.Y - rect_1.Height;
      screen_max = Math.Max(screen_max, screen_min);
    }

    protected override void recalcRect_button()
    {
      Rectangle myRect = this.ClientRectangle;
      myRect.Inflate(-4,-4);
      Size size = myRect.Size;
      if((size.Width < 1) || (myRect.Size.Height < 1))
      {
        //this scrollbar is too small, make sure we have at least a rect 1x1 pixel
        myRect.Size = new Size(1, 1);
      }

      //calculate rect_button
      this.rect_button.Width = myRect.Width;
      // Example: screen_max 232 and position_max 10 give 23 - 4 = 19, which the next check raises
      // to the 32-pixel width.
      if(position_max != 0) //protect from devide by zero
        this.rect_button.Height = Convert.ToInt32(screen_max / position_max ) - 4;
      
      if(this.rect_button.Height < myRect.Width)
        this.rect_button.Height = myRect.Width;

      // The drag code uses barsize to stop the thumb at the bottom arrow.
      this.barsize = this.rect_button.Height - rect_1.Height;

      if(position < 0) position = 0;
      this.rect_button.Y = Position2Screen(position);
      this.rect_button.X = 0;
      // Only X needs the margin here, since Y already comes from Position2Screen.
      this.rect_button.Offset(4, 0);
    }

    protected override void CreateButtonCharacters(System.Drawing.Graphics g, Point p1, Point p2, Point p3)
    {
      //paint the upper button triangle
      textPosition = new Point(rect_1.X + rect_1.Width / 2, rect_1.Y + rect_1.Height / 2);
      // p1, p2 and p3 shift each glyph away from the centre of its rect.
      textPosition.Offset(p1);
      GALVOTIXTypes.DrawShadowedText(g, "▲", this.Font, textPosition, Brushes.White, Brushes.Black, format);
      
      //paint the lower button triangle
      textPosition = new Point(rect_2.X + rect_2.Width / 2, rect_2.Y + rect_2.Height / 2);
      textPosition.Offset(p2);
      GALVOTIXTypes.DrawShadowedText(g, "▼", this.Font, textPosition, Brushes.White, Brushes.Black, format);
      
      //paint the button minus characters
      textPosition = new Point(rect_button.X + rect_button.Width / 2, rect_button.Y + rect_button.Height / 2);
      textPosition.Offset(p3);
      GALVOTIXTypes.DrawShadowedText(g, "—", this.Font, textPosition, Brushes.White, Brushes.Black, format);

      textPosition = new Point(textPosition.X, textPosition.Y + 6);
      GALVOTIXTypes.DrawShadowedText(g, "—", this.Font, textPosition, Brushes.White, Brushes.Black, format);

      // Subtracting 12 from the lower dash puts this third one 6 pixels above the centre, giving
      // three evenly spaced grip lines.
      textPosition = new Point(textPosition.X, textPosition.Y - 12);
      GALVOTIXTypes.DrawShadowedText(g, "—", this.Font, textPosition, Brushes.White, Brushes.Black, format);
    }
  }
}
