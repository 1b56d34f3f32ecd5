/*
 * Base class for the AVI generators. It holds the video metadata, an optional image processor and,
 * when the metadata allows, a launch position detector, and it feeds frames from subclasses to
 * both. The expected order starts with Initialize, which creates the detector and writes the
 * metadata XML. Next, Run in a subclass calls ProcessImage for each frame. Stop comes last and
 * copies the detector's ball results back into the metadata.
 */
using System;
using System.IO;
using System.Drawing;

using System.Runtime.InteropServices;

using DirectShowLib;
using Emgu.CV;
using Emgu.CV.Structure;
using SyvaTro.ImageProcessing;
using SyvaTro.ImageProcessing_OpenCV;

namespace SyvaTro.GenerateAvi
{
	public abstract class TmGenerateAvi
	{
        protected ImageProcessing.VideoMetadata _Metadata;
        private IImageProcessor _ImageProcessor;
        protected LaunchPositionDetector _LaunchPositionDetector;
        protected double DownSamplingFactor = 1.0;
        protected Size BaseSize;
        protected Point Origin = new Point();
        /// <summary>
        /// When a processor is registered, returns the stored metadata merged with the processor's
        /// metadata, so callers see both sets of values.
        /// </summary>
        public ImageProcessing.VideoMetadata Metadata{
            get {
                if (_ImageProcessor != null)
                    return _Metadata.Merge(_ImageProcessor.Metadata);
                return _Metadata;
            }
        }

        public void RegisterImageProcess(IImageProcessor processImage)
        {
            _ImageProcessor = processImage;
        }
        
		protected string OutputFileName { get; set; }
        public string AttachedFileName { get; set; }
        public string FileName { get; set; }

        protected double AviQuality { get; set; }

        public TmGenerateAvi(string outputFile, double aviQuality, ImageProcessing.VideoMetadata metadata)
        {
            OutputFileName = outputFile;
            this.AviQuality = aviQuality;
			_Metadata = metadata;
        }

		/// <summary>
		/// Close down
		/// </summary>
		public virtual void Close()
		{
		}

		public virtual void Run()
		{
			Run(0);
		}
        
		public virtual void Initialize()
		{
			var impactOffset = TimeSpan.FromTicks(_Metadata.ImpactOffset).TotalSeconds;
			double[,] projMatrix;
			// The detector is created only when a projection matrix can be obtained and a launch
			// position is set; otherwise it stays null and MovFile2Avi.Run returns at once.
			if ( ((ImageMetadata)_Metadata).CameraMatrix(out projMatrix) )
			{
				if ( !Point3d.IsNullOrEmpty(_Metadata.LaunchRCSPosition) )
				{
					_LaunchPositionDetector = new LaunchPositionDetector(impactOffset
                    , _Metadata.LaunchRCSPosition
                    , projMatrix
                    , (ImageMetadata)_Metadata);
				}
			}

            // The metadata is written next to the output; an output of "shot" gives "shot_0.xml".
            File.WriteAllText(OutputFileName + "_0.xml", _Metadata.ToString(true));
		}

        public virtual void Run(double duration)
        {
        }
        /// <summary>
		/// Stop the AVI file generator
        /// </summary>
		public virtual void Stop()
		{
            if (_LaunchPositionDetector != null)
            {
                try
                {
                    // Processor metadata is passed to the detector before its result is read; any
                    // failure is logged and leaves _Metadata unchanged.
                    if (_ImageProcessor != null)
                        _LaunchPositionDetector.UpdateMetadata(_ImageProcessor.Metadata);
                    if (_LaunchPositionDetector.HasPositionResult)
                    {
                        _logger.Info("Ball pos 2d: {0}, 3d: {1}", _LaunchPositionDetector.BallPixelPosition, _LaunchPositionDetector.LaunchRCSOffset);
                        _Metadata.LaunchRCSOffset = _LaunchPositionDetector.LaunchRCSOffset;
                        _Metadata.DetectedBallPosition = _LaunchPositionDetector.BallPixelPosition;
                    }
                }
                catch (Exception ex)
                {
                    _logger.ErrorException("Exception received from calculating ball position", ex);
                }
            }
		}

        static protected readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
        static protected object _Protection = new object();
        
        protected virtual void CloseInterfaces()
		{
		}

        protected void ProcessImage(Image<Bgr, Byte> image, double timeStamp)
        {
            if (_ImageProcessor != null)
            {
                // DownSamplingFactor is truncated to an integer, so a factor of 1.5 is passed as
                // 1.
                _ImageProcessor.ProcessImage(image.MIplImage.imageData, image.MIplImage.imageSize,
                    image.Width, image.Height,
                    (int) DownSamplingFactor,
                    BaseSize, Origin);
            }
            // Only frames at or after the detector's next requested offset reach the detector;
            // earlier frames are seen by the processor alone.
            if (_LaunchPositionDetector != null && timeStamp >= _LaunchPositionDetector.NextFrameOffset)
            {
                try
                {
                    _LaunchPositionDetector.ProcessFrame(image, timeStamp);
                    // Each frame given to the detector is also saved as a numbered JPEG such as
                    // shot_0.jpeg or shot_1.jpeg; _FrameCount advances only if ProcessFrame did
                    // not throw.
                    image.Save( string.Format("{0}_{1}.jpeg", OutputFileName, _FrameCount++));
                }
                catch (Exception ex)
                {
                    _logger.ErrorException("Exception received from ProcessImage", ex);
                }
            }
        }

        /// <summary>
        /// Per-instance counter for the saved JPEG names.
        /// </summary>
        int _FrameCount;
	}
}
