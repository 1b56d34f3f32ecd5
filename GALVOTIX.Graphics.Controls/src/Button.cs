/*
 * Paints a text-only button from the state images prepared by ButtonBase. The image set is chosen
 * by the enabled flag, then ButtonState, then highlight, and drawn unscaled at the origin. The
 * mouse-over overlay, shadowed text at textPosition and focus marker are then drawn over it. A
 * resize recomputes the text size, rebuilds the images, realigns the text and repaints, in that
 * order.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using GALVOTIX.Data;

namespace GALVOTIX.Graphics.Controls {
    /// <summary>
    /// Makes Click the event the designer opens by default for this control.
    /// </summary>
    [System.ComponentModel.DefaultEvent("Click")]
    /// <summary>
    /// GALVOTIX Button class, should be used for all buttons that only have text
    /// </summary>
    public class Button : ButtonBase
    {
        public Button() {
            this.Name = "Button";
        }

        protected override void OnPaint(PaintEventArgs pe) {
            // A hidden button returns before drawing anything, including the base painting.
            if (Hidden) {
                return;
            }

            System.Drawing.Graphics g = pe.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighQuality;
            Rectangle rClient = this.ClientRectangle;
            Point textOffset = new Point(0, 0);

            // A disabled control always uses the inactive images, whatever its state.
            // Until the images exist nothing is drawn, as in the other states (Mono paints a
            // control while its designer code still runs).
            if (!this.Enabled && image_inactive != null) {
                if (highlight) {
                    g.DrawImageUnscaled(image_highlight_inactive, 0, 0);
                }
                else {
                    g.DrawImageUnscaled(image_inactive, 0, 0);
                }
            }
            else {
                switch (state) {
                case ButtonState.Active:
                    if (image != null) {
                        if (highlight) {
                            g.DrawImageUnscaled(image_highlight, 0, 0);
                        }
                        else {
                            g.DrawImageUnscaled(image, 0, 0);
                        }
                    }
                    break;
                case ButtonState.Passive:
                    if (image_inactive != null) {
                        if (highlight) {
                            g.DrawImageUnscaled(image_highlight_inactive, 0, 0);
                        }
                        else {
                            g.DrawImageUnscaled(image_inactive, 0, 0);
                        }
                    }
                    break;
                case ButtonState.Down:
                    if (image_down != null) {
                        if (highlight) {
                            g.DrawImageUnscaled(image_highlight_down, 0, 0);
                        }
                        else {
                            g.DrawImageUnscaled(image_down, 0, 0);
                        }
                        // The text moves one pixel right and down only when a pressed image was
                        // drawn, giving a pressed look.
                        textOffset = new Point(1, 1);
                    }
                    break;
                }
            }

            GALVOTIXTypes.DrawMouseOver(mousehover, g, rClient);
            // textPosition is added to the offset, so textPosition (10,5) in the Down state draws
            // the text at (11,6).
            textOffset.Offset(textPosition);
            GALVOTIXTypes.DrawShadowedText(g, BText, this.Font, textOffset, brush);            
            GALVOTIXTypes.DrawFocused(this.Focused, g, rClient);
        }

        protected override void OnSizeChanged(EventArgs e) {
            base.OnSizeChanged(e); // Mono rebuilds the double buffer for the new size here
            UpdateTextSize();
            CreateButtonImages();
            AlignText();
            Invalidate();
        }

        /// <summary>
        /// Both theme hooks are empty, so theme changes leave this button's look as it is.
        /// </summary>
        public override void InitThemedObject(Theme activeTheme) {
        }
        public override void ControlThemeUpdated(Theme newTheme) {
        }

        protected override void Dispose(bool disposing) {
            base.Dispose(disposing);                
        }
    }
}
