/*
 * Renders a bitmap into an off-screen buffer and paints only that buffer. It then draws overlay
 * objects on top, using a transform derived from a field of view in degrees and the camera's
 * pixel-to-angle factors. In One2One mode the bitmap is drawn unscaled and panned so ptCenterPixel
 * sits at the control's middle; in Stretch mode it fills the control and a set rectSource is
 * shaded over it. Setters for zoom, field of view, zoom type and center, as well as the move
 * methods, call Redraw. Mouse events are converted through the inverse of the overlay transform
 * before reaching the base handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALVOTIX.Data;
using GALVOTIX.VMSInterface;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.Graphics.Controls
{
    public class PictureView : GUIBase
    {
        public enum ZoomType { One2One, TrueScale, Stretch }

        /// <summary>
        /// Buffer the size of the control, rebuilt by each Redraw, copied by OnPaint and disposed
        /// here.
        /// </summary>
        private Bitmap bmpScreen = null;

        // this variable stores the Bitmap picture as background 
        private Bitmap bmp = null;

        /// <summary>
        /// One2One drawing sets this to the visible bitmap area. In Stretch mode a non-empty value,
        /// such as one set through RectSource, is shaded in bitmap coordinates.
        /// </summary>
        private Rectangle rectSource = Rectangle.Empty;
        private Rectangle rectPicture = Rectangle.Empty;
        private int moveLevel = 10;
        private int zoomLevel = 1;
        /// <summary>
        /// Bitmap pixel placed at the control's middle in One2One mode.
        /// </summary>
        private Point ptCenterPixel = new Point(0, 0);
        private ZoomType zoomType = ZoomType.One2One;
        private List<PictureViewObject> listPVO = new List<PictureViewObject>();
        /// <summary>
        /// Bitmap-to-control ratios for Stretch mode: a 1280-wide bitmap in a 640-wide control
        /// gives 2, so drawing is scaled by 1/2.
        /// </summary>
        private float _xFactor = 0;
        private float _yFactor = 0;
        /// <summary>
        /// Overlay transform from camera pixels to control pixels (control = pixel * scale + bias),
        /// recomputed at the start of each Redraw and inverted by Screen2Bmp.
        /// </summary>
        private double scaleX;
        private double biasX;
        private double scaleY;
        private double biasY;

        /// <summary>
        /// Horizontal field of view in degrees; the vertical one is this times height/width.
        /// </summary>
        private double fieldOfView;

        private System.ComponentModel.IContainer components = null;

        public PictureView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Overlays are drawn in insertion order on the next Redraw; adding one does not redraw.
        /// </summary>
        public void AddPVO(PictureViewObject pvo)
        {
            this.listPVO.Add(pvo);
        }

        public void ClearPVO()
        {
            this.listPVO.Clear();
        }

        public void LoadBackgroundBitmap(ref Bitmap _bmp)
        {
        }

        public void LoadBitmap(Bitmap _bmp, bool UseBMPCenter, bool bRedraw)
        {
            // While a bitmap is held, passing null releases it and returns without redrawing, so
            // the last buffer stays on screen.
            if (_bmp == null && bmp != null)
            {
                bmp.Dispose();
                bmp = null;
                return;
            }
           
            if (bmp != null)
            {
                bmp.Dispose();
                bmp = null;
            }

            // Stores a clone, so the caller keeps ownership of _bmp.
            bmp = (Bitmap)_bmp.Clone();
            if (UseBMPCenter)
            {
                // Rounds half to even: a width of 5 gives 2.5 → 2, and 7 gives 3.5 → 4.
                ptCenterPixel.X = Convert.ToInt32(Math.Round(_bmp.Width / 2.0, MidpointRounding.ToEven));
                ptCenterPixel.Y = Convert.ToInt32(Math.Round(_bmp.Height / 2.0, MidpointRounding.ToEven));
            }

            if (bRedraw)
            {
                Redraw();
            }
        }

        public int ZoomLevel
        {
            set
            {
                zoomLevel = value;
                Redraw();
            }
            get
            {
                return zoomLevel;
            }
        }
        public double FieldOfView
        {
            set
            {
                fieldOfView = value;
                Redraw();
            }
            get
            {
                return fieldOfView;
            }
        }
        public ZoomType PictureViewZoomType
        {
            set
            {
                zoomType = value;
                Redraw();
            }
            get
            {
                return zoomType;
            }
        }

        public Rectangle RectSource
        {
            set
            {
                rectSource = value;
            }
            get
            {
                return rectSource;
            }
        }

        public Rectangle RectPicture
        {
            get
            {
                return rectPicture;
            }
        }

        public Rectangle RectClient
        {
            get
            {
                return this.ClientRectangle;
            }
        }

        public Point CenterOfImage
        {
            set
            {
                ptCenterPixel = value;
                Redraw();
            }
            get
            {
                return ptCenterPixel;
            }
        }

        public int MoveLevel
        {
            set
            {
                moveLevel = value;
            }
            get
            {
                return moveLevel;
            }
        }

        public void MovePicture(int dx, int dy)
        {
            // Raising X shows content further right, so the image slides left; MovePictureRight
            // with moveLevel 10 adds 10. No bounds are applied.
            ptCenterPixel.X += dx;
            ptCenterPixel.Y += dy;
            Redraw();
        }

        public void MovePictureUp()
        {
            MovePicture(0, -moveLevel);
        }

        public void MovePictureDown()
        {
            MovePicture(0, moveLevel);
        }

        public void MovePictureLeft()
        {
            MovePicture(-moveLevel, 0);
        }

        public void MovePictureRight()
        {
            MovePicture(moveLevel, 0);
        }

        public void Redraw()
        {
            // Without a camera interface, neither the overlay transform nor the buffer is updated.
            if (StrokeManager.Instance.CameraInterface == null)
            {
                return;
            }
            // Camera center row; DirectX cameras use the controller constant instead of the
            // reported center.
            int pixelY = StrokeManager.Instance.CameraInterface.PixelCenter.Y;
            if (StrokeManager.Instance.CameraInterface.Type == CameraType.DirectX)
            {
                pixelY = GALVOTIX.Graphics.Controls.Camera.CameraDXBaseController.CAMERA_PIXEL_CENTER_Y;
            }

            float aspectRatio = (float)this.Height / (float)this.Width;
            // Camera pixels spanning the control's width: 10° ≈ 0.1745 rad at 0.0005 rad per pixel
            // gives about 349.
            double fieldOfViewAzimuth = DegreeToRadian((float)this.FieldOfView) / StrokeManager.Instance.CameraInterface.Pixel2Angle.X;

            scaleX = (this.Width / fieldOfViewAzimuth);
            // Puts PixelCenter.X at the horizontal middle: PixelCenter.X * W/F + (F/2 −
            // PixelCenter.X) * W/F = W/2.
            biasX = ((fieldOfViewAzimuth * 0.5 - StrokeManager.Instance.CameraInterface.PixelCenter.X) / fieldOfViewAzimuth) * this.Width;

            // The same mapping vertically, using the aspect-scaled field of view and the Y factor,
            // so pixelY lands at Height/2.
            double fieldOfViewElevation = DegreeToRadian((float)this.FieldOfView * aspectRatio) / StrokeManager.Instance.CameraInterface.Pixel2Angle.Y;
            scaleY = (this.Height / fieldOfViewElevation);
            biasY = ((fieldOfViewElevation * 0.5 - pixelY) / fieldOfViewElevation) * this.Height;
            
            // Scale and bias are already current, so the early exits below only skip drawing.
            if (false == this.Visible)
            {
                return;
            }

            //Validates the image null
            if (null == this.bmp)
            {
                return;
            }

            //Checks the size of parent image
            if ((10 >= this.Width) || (10 >= this.Height))
            {
                return;
            }

            try
            {
                if ((10 >= this.bmp.Width) || (10 >= this.bmp.Height))
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorManager.LogError(this.log, "Redraw", ex);
                ErrorManager.LogError(this.log, "Redraw", "Unable to retrieve sizes of image.");
            }

            //Caches the bitmap...
            if (null != bmpScreen)
            {
                bmpScreen.Dispose();
                bmpScreen = null;
            }
            // Reallocated on each call so the buffer always matches the current control size.
            bmpScreen = new Bitmap(this.Width, this.Height);
            if (null == bmpScreen)
            {
                return;
            }

            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmpScreen);
            float halfWidth = bmpScreen.Width / 2f;
            float halfHeigth = bmpScreen.Height / 2f;
            // Puts ptCenterPixel at the middle: center (640,480) in a 400x300 control gives tx =
            // −440 and ty = −330.
            float tx = -ptCenterPixel.X + halfWidth;
            float ty = -ptCenterPixel.Y + halfHeigth;
            rectPicture = new Rectangle(0, 0, bmp.Width, bmp.Height);

            if (zoomType == ZoomType.One2One)
            {
                // With the example above, the visible area is (440, 330, 400, 300) in bitmap
                // pixels.
                rectSource = new Rectangle(-Convert.ToInt32(tx), -Convert.ToInt32(ty), this.Width, this.Height);

                g.TranslateTransform(tx, ty);

                g.DrawImageUnscaled(bmp, 0, 0);
            }
            else if (zoomType == ZoomType.Stretch)
            {
                if (1 < bmp.Width && 1 < bmp.Width)
                {
                    // Separate X and Y factors stretch the whole bitmap to the control without
                    // keeping its aspect ratio.
                    _xFactor = (float)bmp.Width / (float)bmpScreen.Width;
                    _yFactor = (float)bmp.Height / (float)bmpScreen.Height;

                    g.ScaleTransform(1 / _xFactor, 1 / _yFactor);

                    g.DrawImageUnscaled(bmp, 0, 0);
                    if (!rectSource.IsEmpty)
                    {
                        SolidBrush sb = new SolidBrush(Color.FromArgb(50, Color.Black));
                        // A pen width of 1/_xFactor comes out at about one control pixel after
                        // scaling.
                        Pen p = new Pen(Color.LightBlue, 1 / _xFactor);
                        g.FillRectangle(sb, rectSource);
                        g.DrawRectangle(p, rectSource);
                        p.Dispose();
                        sb.Dispose();
                    }
                }
            }
            g.ResetTransform();

            // Overlays use camera-pixel coordinates through scale and bias, independent of the
            // zoom mode and ptCenterPixel.
            g.TranslateTransform((float)biasX, (float)biasY);
            g.ScaleTransform((float)scaleX, (float)scaleY);
            foreach (PictureViewObject pvo in this.listPVO)
            {
                pvo.Draw(g);
            }

            g.ResetTransform();

            g.Dispose();
            this.conditionalUpdate();
        }

        public float DegreeToRadian(float degree)
        {
            return degree * (float)Math.PI / 180f;
        }

        /// <summary>
        /// Before the first buffer exists, base painting is used.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.bmpScreen == null)
            {
                base.OnPaint(e);
                return;
            }

            e.Graphics.DrawImageUnscaled(this.bmpScreen, 0, 0);
        }

        /// <summary>
        /// Inverse of the overlay transform, truncating toward zero: with scaleX 2 and biasX −100,
        /// x 300 maps to (300 + 100) / 2 = 200.
        /// </summary>
        private Point Screen2Bmp(int x, int y)
        {
            return new Point((int)((x - this.biasX) / this.scaleX), (int)((y - this.biasY) / this.scaleY));
        }

        /// <summary>
        /// Replaces the event's coordinates with overlay coordinates before the base handler runs;
        /// OnMouseMove and OnMouseUp do the same.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Point pt = this.Screen2Bmp(e.X, e.Y);
            MouseEventArgs me = new MouseEventArgs(e.Button, e.Clicks, pt.X, pt.Y, e.Delta);

            base.OnMouseDown(me);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Point pt = this.Screen2Bmp(e.X, e.Y);
            MouseEventArgs me = new MouseEventArgs(e.Button, e.Clicks, pt.X, pt.Y, e.Delta);

            base.OnMouseMove(me);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            Point pt = this.Screen2Bmp(e.X, e.Y);
            MouseEventArgs me = new MouseEventArgs(e.Button, e.Clicks, pt.X, pt.Y, e.Delta);

            base.OnMouseUp(me);
        }

        protected override void Dispose(bool disposing)
        {
            // Releases both bitmaps and clears the overlay list without disposing the overlay
            // objects.
            if (disposing)
            {				
				if (null != this.bmp)
				{
					this.bmp.Dispose();
					this.bmp = null;
				}
				if (null != this.bmpScreen)
				{
					this.bmpScreen.Dispose();
					this.bmpScreen = null;
				}

                if (null != this.listPVO)
                {
                    this.listPVO.Clear();
                    this.listPVO = null;
                }
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
