using System;
using System.Drawing;

namespace GALVOTIX.Data
{
    /// <summary>
    /// Cross-hair lines over a picture: ShowLineX draws the line along X (at height Y), ShowLineY
    /// the line along Y (at X). Each reaches Width/Height pixels either way from the crossing;
    /// ShowText writes the crossing's coordinates beside it. Lines are drawn white-on-black like
    /// the other overlays.
    /// </summary>
    public class pvoLines : PictureViewObject
    {
        private bool visible = true;
        private int x;
        private int y;
        private readonly int width;
        private readonly int height;
        private bool showLineX = true;
        private bool showLineY = true;
        private bool showText;
        private readonly Pen penForeground;
        private readonly Pen penBackground = new Pen(Color.FromArgb(200, Color.Black), 3);

        public pvoLines(int x, int y, int width, int height, Color color)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
            penForeground = new Pen(color, 1);
        }

        ~pvoLines()
        {
            penForeground.Dispose();
            penBackground.Dispose();
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public int X
        {
            get { return x; }
            set { x = value; }
        }

        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        public bool ShowLineX
        {
            get { return showLineX; }
            set { showLineX = value; }
        }

        public bool ShowLineY
        {
            get { return showLineY; }
            set { showLineY = value; }
        }

        public bool ShowText
        {
            get { return showText; }
            set { showText = value; }
        }

        public void Draw(System.Drawing.Graphics graphics)
        {
            if (!visible) return;

            if (showLineX)
                DrawSingleLine(graphics, new Point(x - width, y), new Point(x + width, y));
            if (showLineY)
                DrawSingleLine(graphics, new Point(x, y - height), new Point(x, y + height));
            if (showText)
            {
                using (Font font = new Font("Arial", 10f, FontStyle.Bold))
                using (Brush brush = new SolidBrush(penForeground.Color))
                    graphics.DrawString(x + ", " + y, font, brush, x + 3, y + 3);
            }
        }

        /// <summary>
        /// One line in this overlay's pens, whatever Visible and the Show flags say.
        /// </summary>
        public void DrawSingleLine(System.Drawing.Graphics graphics, Point pt1, Point pt2)
        {
            graphics.DrawLine(penBackground, pt1, pt2);
            graphics.DrawLine(penForeground, pt1, pt2);
        }
    }

    /// <summary>
    /// A hint written over a picture, centred on the given point's X with its top at the point's
    /// Y.
    /// </summary>
    public class pvoText : PictureViewObject
    {
        private bool visible = true;
        private readonly string text;
        private readonly Point position;

        public pvoText(string text, Point position)
        {
            this.text = text;
            this.position = position;
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public void Draw(System.Drawing.Graphics graphics)
        {
            if (!visible) return;

            using (Font font = new Font("Arial", 14f, FontStyle.Bold))
            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                graphics.DrawString(text, font, Brushes.Black, position.X + 1, position.Y + 1, format);
                graphics.DrawString(text, font, Brushes.Yellow, position.X, position.Y, format);
            }
        }
    }
}
