using System.Drawing;
using System.Windows.Forms;

namespace GALVOTIX.Data
{
    /// <summary>How a series is drawn: its colour and the colours of its landing points.</summary>
    public class SeriesGUI
    {
        public SeriesGUI()
            : this(Color.Orange)
        {
        }

        public SeriesGUI(Color color)
        {
            ForeColor = color;
            ActualColor = color;
            FlatColor = ControlPaint.Light(color);
            TotalColor = ControlPaint.Dark(color);
        }

        public Color ForeColor { get; set; }
        public Color ActualColor { get; set; }
        public Color FlatColor { get; set; }
        public Color TotalColor { get; set; }

        public override bool Equals(object obj)
        {
            SeriesGUI other = obj as SeriesGUI;
            return other != null && other.ForeColor == ForeColor;
        }

        public override int GetHashCode()
        {
            return ForeColor.GetHashCode();
        }
    }

    /// <summary>The colours the series take in turn.</summary>
    public static class SeriesGUIList
    {
        private static readonly Color[] palette = { Color.Orange, Color.DeepSkyBlue, Color.LimeGreen, Color.Magenta, Color.Yellow, Color.Red, Color.White, Color.Cyan };

        /// <summary>The look of the index-th series.</summary>
        public static SeriesGUI GetSeriesGUI(int index)
        {
            return new SeriesGUI(palette[index % palette.Length]);
        }
    }
}
