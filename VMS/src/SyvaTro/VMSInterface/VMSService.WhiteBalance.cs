using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using CameraSettingsInterface;

namespace SyvaTro.VMSInterface
{
    internal partial class VMSService
    {
        /// <summary>
        /// Balances the camera on a still of its current buffer, taken as GetSnapshot takes a bitmap:
        /// the red and blue gains are scaled so that the still's average red and blue come level with
        /// its average green (an average grey), and set as a manual white balance. An unknown camera,
        /// or one with no frame, gets the empty snapshot, which is logged and leaves the settings as
        /// they are.
        /// </summary>
        public void UpdateWhitebalance(Camera camera)
        {
            Stream still = GetSnapshot(camera, ImageType.Bmp);
            if (still == Stream.Null)
            {
                _logger.Error("UpdateWhitebalance failed - no still from {0}", camera.Id);
                return;
            }

            double red = 0, green = 0, blue = 0;
            using (still)
            using (Bitmap bmp = new Bitmap(still))
            {
                BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                byte[] pixels = new byte[data.Stride * data.Height];
                Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
                bmp.UnlockBits(data);
                // Rows are stored blue, green, red; only the sums' ratios are used.
                for (int y = 0; y < data.Height; y++)
                {
                    for (int x = y * data.Stride; x < y * data.Stride + 3 * data.Width; x += 3)
                    {
                        blue += pixels[x];
                        green += pixels[x + 1];
                        red += pixels[x + 2];
                    }
                }
            }

            if (red == 0 || blue == 0)
            {
                _logger.Error("UpdateWhitebalance failed - the still from {0} has no red or no blue", camera.Id);
                return;
            }

            CameraSettings settings = GetCameraSettings(camera);
            GalririoCameraSettings galririo = settings as GalririoCameraSettings;
            MightexCameraSettings mightex = settings as MightexCameraSettings;
            if (galririo != null)
            {
                galririo.AutoWhiteBalance = false;
                galririo.RedGain *= green / red;
                galririo.BlueGain *= green / blue;
            }
            else if (mightex != null)
            {
                mightex.RedGain = (int)Math.Round(mightex.RedGain * green / red);
                mightex.BlueGain = (int)Math.Round(mightex.BlueGain * green / blue);
            }
            else
            {
                _logger.Error("UpdateWhitebalance not supported for {0}", camera.Id);
                throw new NotSupportedException("UpdateWhitebalance");
            }
            SetCameraSettings(camera, settings);
        }
    }
}
