// Plain stand-ins for GALVOTIX.RenderMan's 3D user-interface controls (the maker's 3D engine is not
// here): they draw nothing but hold what the games set on them (text, visibility, collapsed state).
using System.Drawing;
using System.Windows.Forms;

namespace GALVOTIX.RenderMan.UserInterface.Controls
{
    public class Control3D
    {
        public enum TextAlignment
        {
            LEFT,
            CENTERED,
            RIGHT
        }

        public Control3D(string name)
        {
            Name = name;
            IsVisible = true;
        }

        public string Name { get; private set; }
        public bool IsVisible { get; set; }
    }

    public class Label3D : Control3D
    {
        private static readonly Font defaultFont = new Font(FontFamily.GenericSansSerif, 24f);
        private int x;
        private int y;

        public Label3D(string name) : base(name)
        {
            Text = "";
            Font = defaultFont;
        }

        public string Text { get; set; }
        public Font Font { get; private set; }
        public TextAlignment HAlignment { get; set; }

        public int Width
        {
            get { return TextRenderer.MeasureText(Text, Font).Width; }
        }

        public int Height
        {
            get { return TextRenderer.MeasureText(Text, Font).Height; }
        }

        public void SetPosition(int x, int y)
        {
            this.x = x;
            this.y = y;
        }

        /// <summary>The text, cut and ended with "..." where it is wider than width in the font.</summary>
        public static string TruncateToFitWidth(string text, Font font, int width)
        {
            if (text == null || TextRenderer.MeasureText(text, font).Width <= width)
                return text;
            for (int length = text.Length - 1; length > 0; length--)
            {
                string cut = text.Substring(0, length) + "...";
                if (TextRenderer.MeasureText(cut, font).Width <= width)
                    return cut;
            }
            return "...";
        }
    }

    public class TextButton3D : Label3D
    {
        public TextButton3D(string name) : base(name)
        {
        }
    }

    /// <summary>The main menu; it starts collapsed (nobody can open it on the blank surface).</summary>
    public class Menu3D : Control3D
    {
        public Menu3D(string name) : base(name)
        {
            IsCollapsed = true;
        }

        public bool IsCollapsed { get; private set; }

        public void Collapse()
        {
            IsCollapsed = true;
        }
    }
}
