/*
 * Pairs a value string with a display text string; the constructor sets both, and each can be read
 * or replaced through its property.
 */
namespace GALVOTIX.Graphics.Controls
{
    public class Tab
    {
        private string value = string.Empty;
        private string text = string.Empty;

        public Tab(string v, string t)
        {
            value = v;
            text = t;
        }

        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public string Text
        {
            get { return text; }
            set { text = value; }
        }
    }
}
