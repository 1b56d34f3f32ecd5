using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Data
{
    /// <summary>
    /// Drawing and conversion helpers shared by the controls and forms: shadowed text, rounded
    /// rectangles, and the hover, focus, gloss and gradient effects of the buttons.
    /// </summary>
    public static class GALVOTIXTypes
    {
        /// <summary>
        /// How the optimal trajectory is drawn, apart from the series' own colours.
        /// </summary>
        public static SeriesGUI OptimalSeriesGUI
        {
            get { return new SeriesGUI(Color.Gold); }
        }

        /// <summary>
        /// A closed path around rect whose corners are quarter circles of the given radius.
        /// </summary>
        public static GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int diameter = Math.Min(2 * radius, Math.Min(rect.Width, rect.Height));
            if (diameter <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }
            Rectangle arc = new Rectangle(rect.Location, new Size(diameter, diameter));
            path.AddArc(arc, 180, 90);
            arc.X = rect.Right - diameter;
            path.AddArc(arc, 270, 90);
            arc.Y = rect.Bottom - diameter;
            path.AddArc(arc, 0, 90);
            arc.X = rect.Left;
            path.AddArc(arc, 90, 90);
            path.CloseFigure();
            return path;
        }

        public static void DrawShadowedText(System.Drawing.Graphics g, string text, Font font, PointF point, Brush brush)
        {
            DrawShadowedText(g, text, font, point, brush, Brushes.Black);
        }

        public static void DrawShadowedText(System.Drawing.Graphics g, string text, Font font, PointF point, Brush brush, Brush shadowBrush)
        {
            DrawShadowedText(g, text, font, point, brush, shadowBrush, StringFormat.GenericDefault);
        }

        /// <summary>
        /// The text in brush with, when shadowBrush is not null, its shadow one pixel down and right.
        /// </summary>
        public static void DrawShadowedText(System.Drawing.Graphics g, string text, Font font, PointF point, Brush brush, Brush shadowBrush, StringFormat format)
        {
            if (shadowBrush != null)
                g.DrawString(text, font, shadowBrush, point.X + 1, point.Y + 1, format);
            g.DrawString(text, font, brush, point.X, point.Y, format);
        }

        public static void DrawShadowedText(System.Drawing.Graphics g, string text, Font font, Brush brush, Brush shadowBrush, RectangleF rect, StringFormat format)
        {
            if (shadowBrush != null)
                g.DrawString(text, font, shadowBrush, new RectangleF(rect.X + 1, rect.Y + 1, rect.Width, rect.Height), format);
            g.DrawString(text, font, brush, rect, format);
        }

        /// <summary>
        /// A light veil over the control while the mouse is over it.
        /// </summary>
        public static void DrawMouseOver(bool mouseOver, System.Drawing.Graphics g, Rectangle rect)
        {
            if (!mouseOver || rect.Width < 2 || rect.Height < 2)
                return;
            using (GraphicsPath path = GetRoundedRectPath(rect, 8))
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(40, Color.White)))
                g.FillPath(brush, path);
        }

        /// <summary>
        /// A dotted outline just inside the control while it has the focus.
        /// </summary>
        public static void DrawFocused(bool focused, System.Drawing.Graphics g, Rectangle rect)
        {
            if (!focused || rect.Width < 8 || rect.Height < 8)
                return;
            Rectangle inner = Rectangle.Inflate(rect, -4, -4);
            using (GraphicsPath path = GetRoundedRectPath(inner, 5))
            using (Pen pen = new Pen(Color.FromArgb(160, Color.White), 1))
            {
                pen.DashStyle = DashStyle.Dot;
                g.DrawPath(pen, path);
            }
        }

        /// <summary>
        /// The gloss of a button: a white gradient over its upper half, or its lower half when
        /// flipped (pressed).
        /// </summary>
        public static void DrawAquaEffect(System.Drawing.Graphics g, Rectangle rect, bool flip)
        {
            if (rect.Width < 4 || rect.Height < 4)
                return;
            Rectangle gloss = new Rectangle(rect.X + 2, rect.Y + 2, rect.Width - 4, rect.Height / 2 - 2);
            if (flip)
                gloss.Y = rect.Y + rect.Height / 2;
            if (gloss.Height <= 0)
                return;
            Color top = Color.FromArgb(flip ? 10 : 90, Color.White);
            Color bottom = Color.FromArgb(flip ? 60 : 10, Color.White);
            using (GraphicsPath path = GetRoundedRectPath(gloss, 6))
            using (LinearGradientBrush brush = new LinearGradientBrush(gloss, top, bottom, LinearGradientMode.Vertical))
                g.FillPath(brush, path);
        }

        /// <summary>
        /// Fills path from centerColor in the middle to surroundColor at its edge; focusScales
        /// (0..1 as a fraction, larger values are percent) sizes the evenly coloured centre.
        /// </summary>
        public static void DrawBackgroundEffect(System.Drawing.Graphics g, ref Color centerColor, ref Color surroundColor,
            float focusScales, ref Rectangle rect, ref GraphicsPath path)
        {
            if (rect.Width <= 0 || rect.Height <= 0)
                return;
            float focus = focusScales > 1 ? focusScales / 100f : focusScales;
            using (PathGradientBrush brush = new PathGradientBrush(path))
            {
                brush.CenterColor = centerColor;
                brush.SurroundColors = new[] { surroundColor };
                brush.FocusScales = new PointF(focus, focus);
                g.FillPath(brush, path);
            }
        }

        /// <summary>
        /// Joined lines through the points; fewer than two points draw nothing.
        /// </summary>
        public static void DrawLines(System.Drawing.Graphics g, Pen pen, PointF[] points)
        {
            if (points == null || points.Length < 2)
                return;
            g.DrawLines(pen, points);
        }

        public static void CleanupBitmap(IDisposable bitmap)
        {
            if (bitmap != null)
                bitmap.Dispose();
        }

        /// <summary>
        /// The number a text shows, read in the current culture, else invariantly; 0 when it is
        /// none.
        /// </summary>
        public static double SafeDouble(string text)
        {
            double value;
            if (double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out value))
                return value;
            if (double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value))
                return value;
            return 0;
        }

        public static int Bool2Int(bool value)
        {
            return value ? 1 : 0;
        }

        /// <summary>
        /// The mode as shown to the user: upper case, without the sport, e.g. Golf_Full gives "FULL".
        /// </summary>
        public static string ConvertMeasurementModeToEasyString(MeasurementMode mode)
        {
            string name = mode.ToString();
            int underscore = name.IndexOf('_');
            if (underscore >= 0)
                name = name.Substring(underscore + 1);
            return name.Replace('_', ' ').ToUpperInvariant();
        }

        /// <summary>
        /// The session type a stroke names; an empty or unknown name (a 3.1 stroke has none) gives SHOT, the session type
        /// BaseOpenHistory.OKClick starts from (its statistics: shot analysis).
        /// </summary>
        public static SessionType String2SessionType(string text)
        {
            return FromString(text, SessionType.SHOT);
        }

        /// <summary>
        /// The grid type a setting names; an empty or unknown name gives the default grid.
        /// </summary>
        public static TrajectoryGridType GetTrajectoryGridTypeFromString(string text)
        {
            return FromString(text, default(TrajectoryGridType));
        }

        private static T FromString<T>(string text, T unknown)
        {
            try
            {
                return (T)Enum.Parse(typeof(T), text, true);
            }
            catch (ArgumentException)
            {
                return unknown;
            }
        }
    }
}
