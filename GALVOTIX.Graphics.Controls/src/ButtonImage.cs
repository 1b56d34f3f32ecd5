/*
 * Draws a button with an extra bitmap placed by ImageAlignment over the state background.
 * CreateButtonImages first lets the base rebuild the backgrounds, then caches the bitmap's size
 * and computed position. Setting the alignment recomputes only the position, while setting the
 * bitmap rebuilds everything; both repaint. Painting picks the background as the text-only button
 * does, draws the picture at the cached position, then adds the overlay, text and focus marker.
 * Dispose releases the assigned bitmap, so the button owns it.
 */
using GALVOTIX.Data;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GALVOTIX.Graphics.Controls
{
    /// <summary>
    /// GALVOTIX ButtonImage class, should be used for all buttons that have an image and text on them
    /// </summary>
    public class ButtonImage : ButtonBase
    {
        private Bitmap imagePicture = null;
        /// <summary>
        /// Stays (0,0) until a bitmap is assigned, so a position computed before then treats the
        /// picture as having no size.
        /// </summary>
        private System.Drawing.Size imageSize = new Size(0, 0);
        private System.Drawing.ContentAlignment imageAlignment;
        /// <summary>
        /// Cached and refreshed only by CreateButtonImages and the ImageAlignment setter. A later
        /// Width or Height change is picked up through OnSizeChanged.
        /// </summary>
        private Point imagePosition;

        public ButtonImage()
        {
            this.Name = "ImageButton";
            this.imageAlignment = System.Drawing.ContentAlignment.TopLeft;
        }

        public System.Drawing.ContentAlignment ImageAlignment
        {
            get
            {
                return imageAlignment;
            }
            set
            {
                imageAlignment = value;
                // Uses the cached imageSize, which may still belong to an earlier bitmap or be
                // (0,0).
                imagePosition = CalculateImagePosition();
                Invalidate();
            }
        }

        public Bitmap ButtonBitmap
        {
            get
            {
                return imagePicture;
            }
            set
            {
                // Assigning null skips the size and position block in CreateButtonImages, so the
                // old cached values stay.
                imagePicture = value;
                CreateButtonImages();
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (Hidden)
            {
                // A hidden button hands painting to the base and skips every drawing step below.
                base.OnPaint(pe);
                return;
            }

            System.Drawing.Graphics g = pe.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.CompositingQuality = CompositingQuality.HighQuality;
            Rectangle rClient = this.ClientRectangle;
            Point textOffset = new Point(0, 0);

            if (!this.Enabled)
            {
                if (highlight)
                {
                    g.DrawImageUnscaled(image_highlight_inactive, 0, 0);
                }
                else
                {
                    g.DrawImageUnscaled(image_inactive, 0, 0);
                }

                if (imagePicture != null)
                {
                    // A disabled button draws the picture at the cached size, not the bitmap's
                    // current size.
                    g.DrawImageUnscaled(imagePicture, imagePosition.X, imagePosition.Y, imageSize.Width, imageSize.Height);
                }
            }
            else
            {
                switch (state)
                {
                    case ButtonState.Active:
                        if (image != null)
                        {
                            if (highlight)
                            {
                                g.DrawImageUnscaled(image_highlight, 0, 0);
                            }
                            else
                            {
                                g.DrawImageUnscaled(image, 0, 0);
                            }

                            // Only the Active branch guards the picture draw, and it uses the
                            // bitmap's current size. Any exception is logged, so the overlay, text
                            // and focus marker are still drawn.
                            try
                            {
                                if (imagePicture != null)
                                {
                                    g.DrawImageUnscaled(imagePicture, imagePosition.X, imagePosition.Y, imagePicture.Width, imagePicture.Height);
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorManager.LogInfo(log, "OnPaint - DrawImageUnscaled: ", ex);
                            }
                        }
                        break;
                    case ButtonState.Passive:
                        if (image_inactive != null)
                        {
                            if (highlight)
                            {
                                g.DrawImageUnscaled(image_highlight_inactive, 0, 0);
                            }
                            else
                            {
                                g.DrawImageUnscaled(image_inactive, 0, 0);
                            }

                            if (imagePicture != null)
                            {
                                g.DrawImageUnscaled(imagePicture, imagePosition.X, imagePosition.Y, imageSize.Width, imageSize.Height);
                            }
                        }
                        break;
                    case ButtonState.Down:
                        if (image_down != null)
                        {
                            if (highlight)
                            {
                                g.DrawImageUnscaled(image_highlight_down, 0, 0);
                            }
                            else
                            {
                                g.DrawImageUnscaled(image_down, 0, 0);
                            }

                            if (imagePicture != null)
                            {
                                g.DrawImageUnscaled(imagePicture, imagePosition.X, imagePosition.Y, imageSize.Width, imageSize.Height);
                            }

                            // The text is shifted one pixel for the pressed look, but the picture
                            // is not.
                            textOffset = new Point(1, 1);
                        }
                        break;
                }
            }

            GALVOTIXTypes.DrawMouseOver(mousehover, g, rClient);
            textOffset.Offset(textPosition);
            GALVOTIXTypes.DrawShadowedText(g, BText, this.Font, textOffset, brush);
            GALVOTIXTypes.DrawFocused(this.Focused, g, rClient);
        }

        /// <summary>
        /// The base runs first so the background images exist. If reading the bitmap throws, the
        /// error is logged and the earlier cached size and position stay.
        /// </summary>
        public override void CreateButtonImages()
        {
            base.CreateButtonImages();

            if (imagePicture != null)
            {
                try
                {
                    imageSize = new Size(imagePicture.Width, imagePicture.Height);
                    imagePosition = CalculateImagePosition();
                }
                catch (Exception ex)
                {
                    ErrorManager.LogInfo(log, "CreateButtonImages: ", ex);
                }
            }
        }

        /// <summary>
        /// Integer division sets the offsets. With Width 101 and a 31-wide picture, TopCenter gives
        /// x = 50 - 15 = 35. With Width 20 and a 30-wide picture, TopRight gives x = -10, which
        /// cuts off the picture's left edge.
        /// </summary>
        private Point CalculateImagePosition()
        {
            int x = 0;
            int y = 0;

            switch (imageAlignment)
            {
                case System.Drawing.ContentAlignment.TopLeft:
                    //	Upper left
                    break;

                case System.Drawing.ContentAlignment.TopCenter:
                    x = (Width / 2) - (imageSize.Width / 2);
                    break;

                case System.Drawing.ContentAlignment.TopRight:
                    x = Width - imageSize.Width;
                    break;

                case System.Drawing.ContentAlignment.MiddleLeft:
                    y = (Height / 2) - (imageSize.Height / 2);
                    break;

                case System.Drawing.ContentAlignment.MiddleCenter:
                    x = (Width / 2) - (imageSize.Width / 2);
                    y = (Height / 2) - (imageSize.Height / 2);
                    break;

                case System.Drawing.ContentAlignment.MiddleRight:
                    x = Width - imageSize.Width;
                    y = (Height / 2) - (imageSize.Height / 2);
                    break;

                case System.Drawing.ContentAlignment.BottomLeft:
                    y = this.Height - imageSize.Height;
                    break;

                case System.Drawing.ContentAlignment.BottomCenter:
                    x = (Width / 2) - (imageSize.Width / 2);
                    y = Height - imageSize.Height;
                    break;

                case System.Drawing.ContentAlignment.BottomRight:
                    x = Width - imageSize.Width;
                    y = Height - imageSize.Height;
                    break;
            }

            return new Point(x, y);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // UpdateTextSize, CreateButtonImages and AlignText run in the same order as in Button,
            // so the picture position is recomputed for the new size.
            base.OnSizeChanged(e); // Mono rebuilds the double buffer for the new size here
            UpdateTextSize();
            CreateButtonImages();
            AlignText();
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            // Cleanup runs only on an explicit dispose; the base is disposed in both cases.
            if (disposing)
            {
                GALVOTIXTypes.CleanupBitmap(imagePicture);
            }

            base.Dispose(disposing);
        }
    }
}
