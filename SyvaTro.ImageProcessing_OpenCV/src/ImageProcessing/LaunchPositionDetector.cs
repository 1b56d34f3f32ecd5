/*
 * Finds a ball near a known launch position in a frame taken before impact and accepts it only if
 * the same spot changed in a frame taken after impact. ProcessFrame is a small state machine, and
 * NextFrameOffset tells the caller which time to send next until it becomes double.MaxValue.
 * Reading HasPositionResult runs Calculate once both frames are held. Calculate projects the
 * launch position through the camera matrix to size the ball and bound a search rectangle. It
 * tries a template cached per camera from earlier successes, then falls back to FindBall. Objfun
 * scores a 3D offset from the launch position against BallPixelPosition for the Optimizer base.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using NLog;
using SyvaTro.ImageProcessing_OpenCV;
using Emgu.Util;

namespace SyvaTro.ImageProcessing
{
    public partial class LaunchPositionDetector : Optimizer,ILaunchPositionDetector
    {
     
        protected static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Eight corners of a box around the launch position, given as offsets in x, y, z order:
        /// +0.2 far and -0.2 near, 0.15 upper and -0.05 lower, -0.25 left and +0.25 right.
        /// SetRegionOfInterest projects them to bound the search area.
        /// </summary>
        private static double[] FarLeftUpper = new double[] { 0.200, 0.150, -0.25 };
        private static double[] FarRightUpper = new double[] { 0.200, 0.150, 0.25 };
        private static double[] FarLeftLower = new double[] { +0.200, -0.05, -0.25 };
        private static double[] FarRightLower = new double[] { +0.200, -0.05, 0.25 };
        private static double[] NearLeftUpper = new double[] { -0.200, 0.150, -0.25 };
        private static double[] NearRightUpper = new double[] { -0.200, 0.150, 0.25 };
        private static double[] NearLeftLower = new double[] { -0.200, -0.05, -0.25 };
        private static double[] NearRightLower = new double[] { -0.200, -0.05, 0.25 };


        /// <summary>
        /// Times in seconds relative to impact. The first frame is requested 0.4 s before impact
        /// and kept only if it is earlier than 0.1 s before it. The second frame is requested 0.4 s
        /// after impact.
        /// </summary>
        private const double _preImpactOffsetBegin = -0.4;
        private const double _preImpactOffsetEnd = -0.1;
        private const double _postImpactOffset = +0.4;
        private const double dxPlus = +0.200;
        private const double dxMinus = -0.200;
        private const double dyPlus = +0.150;
        private const double dyMinus = -0.050;
        private const double dzPlus = +0.25;
        private const double dzMinus = -0.25;
        private const double _TemplateSizeInBallDiameters = 1.3;
        private const double _MatchTemplateThreshold = 0.4;
        private const double _MatchTresholdFound = 0.2;
        /// <summary>
        /// Minimum absolute mean of the pre-minus-post gray difference over the ball square for the
        /// ball to count as gone.
        /// </summary>
        private const double _BallGoneTrheshold = 5.0;

        private const double sigmapix = 1; // Sigma of x and y pixel 
        private const double sigmax = 0.5; // Sigma of x 
        private const double sigmay = 0.05; // Sigma of y 
        private const double sigmaz = 0.05; // Sigma of z 

       /// <summary>
       /// No constructor sets _state, so it starts at its default, initialized.
       /// </summary>
       private State _state;
        private Point3d _LaunchPosition;
        private double[,] _CameraMatrix;
        private double _BallRadius;
        private Rectangle _ROI;
        private double _ImpactOffset;
        private double _FrameOffset;
        private Point3d _LaunchRCSOffset;
        private Point2d _BallPixelPosition;

        private Image<Gray,float> _PreImpactImage;
        private Image<Gray, float> _PostImpactImage;
        private Image<Gray, float> _DifferenceImage;
        
        private Image<Gray, float> _TemplateImage;

        /// <summary>
        /// Static cache shared by all instances and keyed by camera id. CheckBallGone stores a crop
        /// around each confirmed ball, and Calculate tries it first for the same camera. Both
        /// accesses lock the dictionary itself.
        /// </summary>
        private static Dictionary<string, Image<Gray, float>> _BallTemplates = new Dictionary<string, Image<Gray, float>>();
        private bool _IsCalculated;
        private bool _HasPositionResult;
        /// <summary>
        /// Half side of the saved template in ball radii, so a 10 px ball is saved as a 60 by 60
        /// crop.
        /// </summary>
        private int _TemplateSaveSizeFactor = 3;
        private ImageMetadata _Metadata;

        public double NextFrameOffset
        {
            get { return _FrameOffset; }
        }

        public bool HasPositionResult
        {
            get { 
                // If either frame is still missing, Calculate returns false without marking itself
                // done, so a later read tries again.
                if (!_IsCalculated)
                {
                    _HasPositionResult = Calculate();
                }
                return _HasPositionResult;
            }
        }

        public double BallRadius
        {
            get { return _BallRadius; }
        }

        public Rectangle ROI
        {
            get { return _ROI; }
        }

        public Point2d BallPixelPosition
        {
            get { return _BallPixelPosition; }
        }

        public Point3d LaunchRCSOffset
        {
            get { return _LaunchRCSOffset; }
        }

        /// <summary>
        /// Example with impact at 2.0 s: the first request is for 1.6 s. A frame at 1.6 s is below
        /// 1.9, so it is kept as the pre-impact image and the next request is for 2.4 s. A first
        /// frame at 1.95 s moves the detector to error instead. The next frame after that becomes
        /// the post-impact image whatever its offset.
        /// </summary>
        public void ProcessFrame(Image<Bgr,byte> frame, double offset)
        {
            switch (_state)
            {
                case State.initialized:
                    if (offset < _ImpactOffset + _preImpactOffsetEnd)
                    {
                        _PreImpactImage = frame.Convert<Gray, float>();
                        _FrameOffset = _ImpactOffset + _postImpactOffset;
                        _state = State.between;
                    }
                    else
                    {
                        _FrameOffset = double.MaxValue;
                        _state = State.error;
                    }
                    break;
                case State.between: 
                    _PostImpactImage = frame.Convert<Gray, float>();
                    _FrameOffset = double.MaxValue;
                    _state = State.finished;
                    break;
                case State.error: 
                case State.finished: 
                    break;
            }
        }

        /// <summary>
        /// Impact time arrives in ticks and is converted to seconds. A missing camera matrix is
        /// only logged and construction goes on.
        /// </summary>
        public LaunchPositionDetector(VideoMetadata metadata)
        {
            _LaunchPosition = metadata.LaunchRCSPosition;
            _Metadata = metadata;
            if (!((ImageMetadata)metadata).CameraMatrix(out _CameraMatrix))
            {
                _logger.Error("Camera matrix not found");
            }
            _ImpactOffset = TimeSpan.FromTicks(metadata.ImpactOffset).TotalSeconds;
            _FrameOffset = _ImpactOffset + _preImpactOffsetBegin;
        }

        public LaunchPositionDetector(double impactTime, Point3d launchRCSPosition, double[,] cameraMatrix, ImageMetadata metadata)
        {
            _LaunchPosition = launchRCSPosition;
            _CameraMatrix = cameraMatrix;
            _ImpactOffset = impactTime;
            _FrameOffset = _ImpactOffset + _preImpactOffsetBegin;
            _Metadata = metadata;
        }

        /// <summary>
        /// Copies calibration fields into the metadata object held since construction rather than
        /// replacing it, so anyone else holding that object sees the change. Does nothing when no
        /// metadata was given.
        /// </summary>
        public void UpdateMetadata(ImageMetadata metadata)
        {
            if (_Metadata != null)
            {
                _Metadata.PrincipalPoint = metadata.PrincipalPoint;
                _Metadata.FocalLengthVector = metadata.FocalLengthVector;
                _Metadata.CalibrationParameters = metadata.CalibrationParameters;
                _Metadata.TargetRadarLevelAngles = metadata.TargetRadarLevelAngles;
                _Metadata.BaseSize = metadata.BaseSize;

                // Resets the stored result after a matrix rebuild, so HasPositionResult
                // recalculates on its next read.
                if (_Metadata.CameraMatrix(out _CameraMatrix))
                {
                    _HasPositionResult = false;
                    _IsCalculated = false;
                }
            }
        }

        /// <summary>
        /// Returns true when the square of side 2*ballRadius around ballCenter differs enough
        /// between the two frames and FindBall again finds a ball in a wider square. Example:
        /// ballRadius 10 and _BallRadius 9.3 give a 20 by 20 test square and a search half side of
        /// ceil(43.245)=44, so the search square is 88 by 88.
        /// </summary>
        private bool CheckBallGone(Point2d ballCenter, int ballRadius)
        {
            Rectangle bgRect = new Rectangle((int)ballCenter.x - ballRadius, (int)ballCenter.y - ballRadius,
                                             ballRadius*2, ballRadius*2);
            _PreImpactImage.ROI = bgRect;
            _PostImpactImage.ROI = bgRect;
            using (var _DifferenceImage = _PreImpactImage.Sub(_PostImpactImage))
            {
                // The sign is dropped after averaging, not per pixel.
                var avg = Math.Abs(_DifferenceImage.GetAverage().Intensity);
                _logger.Info("BallGone average {0}",avg);
                if (avg < _BallGoneTrheshold)
                {
                    return false;
                }

                // Search for the ball in a wider area around the candidate
                int searchRadius = (int)Math.Ceiling(_BallRadius * 4.65);
                Rectangle searchRect = new Rectangle((int)ballCenter.x - searchRadius, (int)ballCenter.y - searchRadius,
                                                     searchRadius * 2, searchRadius * 2);
                if (FindBall(searchRect, _TemplateSizeInBallDiameters, _MatchTresholdFound))
                {
                    // Remember the found ball as template for this camera
                    int saveRadius = _TemplateSaveSizeFactor * ballRadius;
                    // The crop is centred on _BallPixelPosition and copied from the pre-impact
                    // image's ROI.
                    Rectangle templateRect = new Rectangle((int)_BallPixelPosition.x - saveRadius, (int)_BallPixelPosition.y - saveRadius,
                                                           2 * saveRadius, 2 * saveRadius);
                    _PreImpactImage.ROI = templateRect;
                    if (_Metadata != null && _Metadata.CameraId != null)
                    {
                        lock (_BallTemplates)
                        {
                            _BallTemplates[_Metadata.CameraId] = _PreImpactImage.Copy();
                        }
                    }
                    _PreImpactImage.ROI = Rectangle.Empty;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true once a ball position is accepted. A match from the cached template counts
        /// only if CheckBallGone confirms it. Otherwise, or after an exception, the code goes on to
        /// FindBall over the whole region with threshold 0.4.
        /// </summary>
        private bool Calculate()
        {
            if (_PreImpactImage == null || _PostImpactImage == null) return false;
            _IsCalculated = true;

            SetBallRadius();
            int ballRadius = (int)Math.Ceiling(_BallRadius); 
            
            double minValue = 0.0;
            double maxValue = 0.0;
            Point min = Point.Empty;
            Point max = Point.Empty;

            FindPixel((double[])_LaunchPosition);

            Image<Gray, float> TempImage = null;
            bool ballTemplateFound;

            lock (_BallTemplates)
            {
                if (_Metadata != null && _Metadata.CameraId!=null && _BallTemplates.ContainsKey(_Metadata.CameraId))
                {
                    TempImage = _BallTemplates[_Metadata.CameraId];
                }
            }
            
            SetRegionOfInterest();

            // Matching needs a region strictly larger than the template on both axes. An empty
            // region from SetRegionOfInterest skips this branch.
            if (TempImage != null && _ROI.Width > TempImage.Width && _ROI.Height > TempImage.Height )
            {
                try
                {
                    _PreImpactImage.ROI = _ROI;
                    using (var result = _PreImpactImage.MatchTemplate(TempImage, TM_TYPE.CV_TM_CCOEFF_NORMED))
                    {
                        CvInvoke.cvMinMaxLoc(result.Ptr, ref minValue, ref maxValue, ref min, ref max, IntPtr.Zero);
                            // max is the top-left of the best template placement inside the
                            // region, so the region origin and half the template size are added.
                            // Example: max (40,25), ROI at (300,200) and a template 61 wide give x
                            // = 40+300+30 = 370. The match score is only logged.
                            Point2d ballCenter = new Point2d(max.X + _ROI.X + TempImage.Width / 2, max.Y + _ROI.Y + TempImage.Height / 2);
                            _logger.Info("MaxVal {0}, Ballcenter {1}]", maxValue, ballCenter);
                            if (CheckBallGone(ballCenter, ballRadius))
                            {
                                return true;
                            }
                        }
                    }
                catch(Exception e)
                {
                    _logger.ErrorException("Error matching template",e);
                }
                _PreImpactImage.ROI = Rectangle.Empty;
            }

            ballTemplateFound = FindBall(_ROI, _TemplateSizeInBallDiameters, 0.4);
            if (ballTemplateFound && CheckBallGone(_BallPixelPosition, ballRadius))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// x is a 3D offset added to the launch position and projected to pixels. The squared pixel
        /// miss against BallPixelPosition is divided by sigmapix squared (1). The squared first
        /// offset is divided by dzPlus (0.25) and the other two by sigmaz squared (0.0025).
        /// Example: a first offset of 0.1 adds 0.04, and so does a second offset of 0.01.
        /// </summary>
        public override double Objfun(double[] x)
        {
            var ppw = new double[4];

            ppw = MatrixHelper.Multiply(_CameraMatrix, new double[] { x[0] + _LaunchPosition.x, x[1] + _LaunchPosition.y, x[2] + _LaunchPosition.z, 1 });
            Point2d pixelPos = new Point2d();
            pixelPos.x = ppw[0] / ppw[2];
            pixelPos.y = ppw[1] / ppw[2];

            double val = (((BallPixelPosition.x - pixelPos.x) * (BallPixelPosition.x - pixelPos.x)) / (sigmapix * sigmapix))
                         + (((BallPixelPosition.y - pixelPos.y) * (BallPixelPosition.y - pixelPos.y)) / (sigmapix * sigmapix))
                         + ((x[0] * x[0]) / (dzPlus))
                         + ((x[1] * x[1]) / (sigmaz * sigmaz))
                         + ((x[2] * x[2]) / (sigmaz * sigmaz));

            return val;
        }

        /// <summary>
        /// Projects points one world radius (half of 0.042710) above and below the launch position
        /// along y, then halves their vertical pixel distance. Example: projected y values of 488
        /// and 512 give 12 px.
        /// </summary>
        void SetBallRadius ()
        {
            double ballRadius = 0.042710 / 2;

            double[] p1 = new double[] { _LaunchPosition.x, _LaunchPosition.y + ballRadius, _LaunchPosition.z, 1 };
            double[] p2 = new double[] { _LaunchPosition.x, _LaunchPosition.y - ballRadius, _LaunchPosition.z, 1 };
            double[] p1p = MatrixHelper.Multiply(_CameraMatrix, p1);
            double[] p2p = MatrixHelper.Multiply(_CameraMatrix, p2);
            _BallRadius = Math.Abs(p1p[1] / p1p[2] - p2p[1] / p2p[2]) / 2;
            _logger.Info("Ball radius calculated to = {0} [pix]",_BallRadius);
        }


        /// <summary>
        /// The value named radius is the side length, (int)(2.6*_BallRadius), which is 1.3 ball
        /// diameters. Example: _BallRadius 10 gives a 26 by 26 image with a disk of radius 10 at
        /// (13,13).
        /// </summary>
        void SetTemplateImage()
        {
            // Ball in pixels
            int radius = (int)(2.6 * _BallRadius);


            // Create black template with a white ball
            var white = new MCvScalar(255, 255, 255);
            var center = new Point(radius / 2, radius / 2);

            // Create the template image
            _TemplateImage = new Image<Gray, float>(radius, radius);
            CvInvoke.cvCircle(_TemplateImage, center, (int)_BallRadius, white, -1, LINE_TYPE.EIGHT_CONNECTED, 0);
        }

        /// <summary>
        /// The side is 2*ceil(sizeFactor*_BallRadius)+1, which is odd so the centre falls on a
        /// pixel. Example: sizeFactor 1.3 and _BallRadius 10 give 27 by 27 with the disk at
        /// (13,13). Errors are logged, not thrown.
        /// </summary>
        void SetTemplateImage(double sizeFactor, double black,double white)
        {
            // Ball in pixels
            float radius = (int)Math.Ceiling(sizeFactor * _BallRadius);
            var bl = new MCvScalar(255, 255, 255);
            var center = new PointF(radius,radius);
            try
            {
                _TemplateImage = new Image<Gray, float>((int) (2*radius)+1, (int)(2*radius+1)); ;
                _TemplateImage.SetValue(black);

                // Create the template image
                _TemplateImage.Draw(new CircleF(center, (float)_BallRadius), new Gray(white), -1);
            }
            catch (Exception e)
            {
                _logger.ErrorException("Error setting template",e);
            }
        }
        /// <summary>
        /// Appends 1 as the homogeneous coordinate, multiplies by the camera matrix and divides by
        /// the third result. If that result is zero, the pixel values become infinite or NaN.
        /// </summary>
        private Point2d FindPixel(double [] point)
        {
            // Find pixel that corresponds to current position in RCS
            double[] pw = new double[] {point[0], point[1], point[2], 1};
            double[] ppw = MatrixHelper.Multiply(_CameraMatrix, pw);
            return new Point2d(ppw[0] / ppw[2], ppw[1] / ppw[2]);
        }
        /// <summary>
        /// Calculate region on interest (ROI) where the ball may be shot
        /// </summary>
        private void SetRegionOfInterest()
        {
            // Corner offsets go through MultiplyElements with launchPos, whose first entry is the
            // launch x and whose others are 1.0 for the lower corners and 0.8 for the upper ones.
            // The results are then added to the launch position.
            var PointCollection = new List<Point2d>();
            var launchPos = new double []{_LaunchPosition.x,1.0,1.0};
            
            PointCollection.Add(FindPixel(MatrixHelper.Add(MatrixHelper.MultiplyElements(FarLeftLower, launchPos), (double[])_LaunchPosition)));
            PointCollection.Add(FindPixel(MatrixHelper.Add(MatrixHelper.MultiplyElements(FarRightLower, launchPos), (double[])_LaunchPosition)));
            PointCollection.Add(FindPixel(MatrixHelper.Add(MatrixHelper.MultiplyElements(NearLeftLower, launchPos), (double[])_LaunchPosition)));
            PointCollection.Add(FindPixel(MatrixHelper.Add(MatrixHelper.MultiplyElements(NearRightLower, launchPos), (double[])_LaunchPosition)));

            launchPos[1] = 0.8;
            launchPos[2] = 0.8;
            PointCollection.Add(FindPixel(MatrixHelper.Add(MatrixHelper.MultiplyElements(FarLeftUpper, launchPos), (double[])_LaunchPosition)));
            PointCollection.Add(FindPixel(MatrixHelper.Add(MatrixHelper.MultiplyElements(FarRightUpper, launchPos), (double[])_LaunchPosition)));
            PointCollection.Add(FindPixel(MatrixHelper.Add(MatrixHelper.MultiplyElements(NearLeftUpper, launchPos), (double[])_LaunchPosition)));
            PointCollection.Add(FindPixel(MatrixHelper.Add(MatrixHelper.MultiplyElements(NearRightUpper, launchPos), (double[])_LaunchPosition)));

            var minX = (int)PointCollection.Min(x => x.x);
            var maxX = (int)PointCollection.Max(x => x.x);
            var minY = (int)PointCollection.Min(y => y.y);
            var maxY = (int)PointCollection.Max(y => y.y);

            if (minX < 0)
                minX = 0;

            if (maxX >= _PreImpactImage.Width)
                maxX = _PreImpactImage.Width - 1;

            if (minY < 0)
                minY = 0;

            if (maxY >= _PreImpactImage.Height)
                maxY = _PreImpactImage.Height - 1;

            _ROI = new Rectangle(minX, minY, maxX - minX, maxY - minY);
            // A box lying off the image collapses to zero or negative size and becomes
            // Rectangle.Empty.
            if (_ROI.Width <= 0 || _ROI.Height <= 0)
            {
                _logger.Error("Region of interest out of range {0}",_ROI);
                _ROI = Rectangle.Empty;
                return;
            }
            _logger.Info("Region of interest = {0}",_ROI);
        }

        /// <summary>
        /// error means the first frame came no earlier than 0.1 s before impact. finished means
        /// both frames are held.
        /// </summary>
        private enum State
        {
            initialized,
            error,
            between,
            finished
        }
    }
}
