using System;
using System.Drawing;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;

namespace SyvaTro.ImageProcessing
{
    public partial class LaunchPositionDetector
    {
        /// <summary>
        /// Searches the pre-impact frame inside searchRect with a synthetic ball template (a white
        /// disc of the ball radius on black, sizeFactor ball radii to each side of the centre).
        /// The best normalized correlation must reach threshold; then the template centre becomes
        /// _BallPixelPosition and the launch offset in RCS is fitted to it by the optimizer. The
        /// pre-impact ROI is restored to what it was on entry.
        /// </summary>
        private bool FindBall(Rectangle searchRect, double sizeFactor, double threshold)
        {
            if (searchRect.Width <= 0 || searchRect.Height <= 0)
                return false;

            SetTemplateImage(sizeFactor, 0.0, 255.0);
            if (_TemplateImage == null)
                return false;

            double minValue = 0.0;
            double maxValue = 0.0;
            Point min = Point.Empty;
            Point max = Point.Empty;
            Rectangle oldROI = _PreImpactImage.ROI;
            try
            {
                _PreImpactImage.ROI = searchRect;
                Rectangle roi = _PreImpactImage.ROI;
                // MatchTemplate needs the search region larger than the template in both dimensions.
                if (roi.Width <= _TemplateImage.Width || roi.Height <= _TemplateImage.Height)
                {
                    _logger.Info("Search region {0} smaller than template", roi);
                    return false;
                }
                using (var result = _PreImpactImage.MatchTemplate(_TemplateImage, TM_TYPE.CV_TM_CCOEFF_NORMED))
                {
                    CvInvoke.cvMinMaxLoc(result.Ptr, ref minValue, ref maxValue, ref min, ref max, IntPtr.Zero);
                }
                _logger.Info("FindBall MaxVal {0} at {1} in {2}", maxValue, max, roi);
                if (maxValue < threshold)
                {
                    return false;
                }
                _BallPixelPosition = new Point2d(max.X + roi.X + _TemplateImage.Width / 2, max.Y + roi.Y + _TemplateImage.Height / 2);

                // Launch position offset (RCS) that projects onto the found ball
                var x = new double[] { 0.0, 0.0, 0.0 };
                double fval;
                int count;
                CmaesCholesky(ref x, out fval, out count);
                _LaunchRCSOffset = new Point3d(x);
                _logger.Info("Launch offset {0}, {1}, {2} (error {3}, {4} iterations)", x[0], x[1], x[2], fval, count);
                return true;
            }
            catch (Exception e)
            {
                _logger.ErrorException("Error finding ball", e);
                return false;
            }
            finally
            {
                _PreImpactImage.ROI = oldROI;
            }
        }
    }
}
