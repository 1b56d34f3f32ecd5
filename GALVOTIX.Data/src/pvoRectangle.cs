/*
 * Draws a rectangle outline as a 3-pixel translucent black stroke under a 1-pixel white one, which
 * keeps it visible on light or dark images. An integer rectangle is drawn directly. A float
 * rectangle is turned once, in the constructor, into a closed four-corner path. Draw picks between
 * the two by whether the integer rectangle is empty.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GALVOTIX.Data
{
    public class pvoRectangle : PictureViewObject
    {

        private bool visible = true;

        private Rectangle rect = Rectangle.Empty;
        private readonly RectangleF rectF = RectangleF.Empty;

        private readonly GraphicsPath path = new GraphicsPath();
        private readonly Pen penForeground = new Pen(Color.White, 1);
        private readonly Pen penBackground = new Pen(Color.FromArgb(200, Color.Black), 3);

        public pvoRectangle(Rectangle rect)
        {
            this.rect = rect;

        }

        public pvoRectangle(RectangleF _rectF)
        {
            rectF = _rectF;

            PointF[] p =
            {
                new PointF(rectF.Left, rectF.Top),
                new PointF(rectF.Right, rectF.Top),
                new PointF(rectF.Right, rectF.Bottom),
                new PointF(rectF.Left, rectF.Bottom),

            };

            path.AddLines(p);
            path.CloseFigure();
        }

        ~pvoRectangle()
        {
            penForeground.Dispose();
            penBackground.Dispose();
            path.Dispose();
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public void Draw(Graphics graphics)
        {
            if (!visible) return;

            // Rect stays empty when the RectangleF constructor was used, so that case draws the
            // path instead.
            if (!rect.IsEmpty)
            {
                // The wide black pen goes first so the thin white line is painted over its centre.
                graphics.DrawRectangle(penBackground, rect);
                graphics.DrawRectangle(penForeground, rect);
            }
            else
            {
                graphics.DrawPath(penBackground, path);
                graphics.DrawPath(penForeground, path);
            }
        }

    }
}
