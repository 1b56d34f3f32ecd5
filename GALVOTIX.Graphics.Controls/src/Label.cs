using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// GALVOTIX Label: the control's border with a text value drawn inside it, optionally with a
    /// shadow one pixel down and right. Labels also serve as framed panels holding other controls.
    /// </summary>
    public class Label : GUIBase
    {
        private string textValue = "";
        private ContentAlignment alignment = ContentAlignment.MiddleCenter;
        private Color textColor = Color.White;
        private Color shadowColor = Color.Black;
        private bool useShadowedText;

        public Label()
        {
            this.Name = "Label";
            this.UseDoubleBuffer(true);
        }

        public string TextValue
        {
            get { return textValue; }
            set
            {
                textValue = value ?? "";
                this.conditionalUpdate();
            }
        }

        public ContentAlignment Alignment
        {
            get { return alignment; }
            set
            {
                alignment = value;
                this.conditionalUpdate();
            }
        }

        public Color TextColor
        {
            get { return textColor; }
            set
            {
                textColor = value;
                this.conditionalUpdate();
            }
        }

        public Color ShadowColor
        {
            get { return shadowColor; }
            set
            {
                shadowColor = value;
                this.conditionalUpdate();
            }
        }

        public bool UseShadowedText
        {
            get { return useShadowedText; }
            set
            {
                useShadowedText = value;
                this.conditionalUpdate();
            }
        }

        /// <summary>
        /// Gives the label the pens of an active (clickable) control.
        /// </summary>
        public void SetActionBorders()
        {
            ActionBorders(true);
        }

        /// <summary>
        /// Switches between the pens of an active control and the standard ones.
        /// </summary>
        public void ActionBorders(bool action)
        {
            if (border == null)
                return;
            if (action)
                border.SetActionBorders();
            else
                border.SetStandardBorders();
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.Hidden || textValue.Length == 0)
                return;

            System.Drawing.Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // The text sits inside the border's content rectangle, aligned as Alignment says.
            Rectangle rect = border != null ? border.inflatedClientRect : this.ClientRectangle;
            using (StringFormat format = GetStringFormat(alignment))
            {
                if (useShadowedText)
                {
                    RectangleF shadowRect = new RectangleF(rect.X + 1, rect.Y + 1, rect.Width, rect.Height);
                    using (SolidBrush shadowBrush = new SolidBrush(shadowColor))
                        g.DrawString(textValue, this.Font, shadowBrush, shadowRect, format);
                }
                using (SolidBrush textBrush = new SolidBrush(this.Enabled ? textColor : Color.Gray))
                    g.DrawString(textValue, this.Font, textBrush, rect, format);
            }
        }

        /// <summary>
        /// ContentAlignment values are bit flags: 0x111 the left column, 0x444 the right one,
        /// 0x007 the top row, 0x700 the bottom one.
        /// </summary>
        private static StringFormat GetStringFormat(ContentAlignment contentAlignment)
        {
            int a = (int)contentAlignment;
            StringFormat format = new StringFormat();
            format.Alignment = (a & 0x111) != 0 ? StringAlignment.Near : (a & 0x444) != 0 ? StringAlignment.Far : StringAlignment.Center;
            format.LineAlignment = (a & 0x007) != 0 ? StringAlignment.Near : (a & 0x700) != 0 ? StringAlignment.Far : StringAlignment.Center;
            return format;
        }
    }
}
