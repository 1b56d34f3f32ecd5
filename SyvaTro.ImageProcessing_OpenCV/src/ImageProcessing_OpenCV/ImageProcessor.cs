/*
 * Removes lens distortion from camera frames with OpenCV and can also rotate the view to a leveled
 * or de-rotated perspective, then scales the result to fill or fit the frame according to
 * ScaleMode. Calibration lives in native matrices that SetCameraProcessingParameters, the Metadata
 * setter and the settings members update, raising _MappingChanged whenever a value really moves.
 * The next UndistortImage call then runs CalculateParameters to derive a new camera matrix and
 * rotation, rebuilds per-pixel remap tables and remaps the image in place. ProcessImage wraps this
 * for a raw 3-channel byte buffer by placing it inside a full-size frame first.
 * GetImageProcessingParameters and Metadata report stored and derived values, and
 * TwoPointCalibrate fits camera position and a target angle to point pairs by random search.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using NLog;
using openCV;
using SyvaTro.ImageProcessing;

namespace SyvaTro.ImageProcessing_OpenCV
{
	/// <summary>
	/// Holds native OpenCV matrices and images; Dispose releases the calibration matrix, the
	/// distortion terms, both remap tables and the temporary image.
	/// </summary>
	public class ImageProcessor : IImageProcessor, IDisposable
	{
		/// <summary>
		/// Shared tolerance: differences under 1e-6 count as no change, and values within 1e-6 of
		/// zero count as unset.
		/// </summary>
		private const double _EqDiff = 0.000001;
		
	    /// <summary>
	    /// Lock taken by the parameter setters and by UndistortImage around calibration state and
	    /// the remap tables.
	    /// </summary>
	    private readonly object _Protect = new object();
	    private CameraAngles _CameraAngle = CameraAngles.Lh;
	    /// <summary>
	    /// Stored calibration: a 3x3 double camera matrix with fx at [0,0], fy at [1,1] and the
	    /// principal point at [0,2],[1,2]; four double distortion terms in K1, K2, P1, P2 order;
	    /// and 3x1 float rotation (a Rodrigues vector, expanded by CvRodrigues2) and translation
	    /// vectors.
	    /// </summary>
	    private openCV.CvMat _Intrinsic;
	    private openCV.CvMat _Distortion;
	    private openCV.CvMat _Rotation;
	    private openCV.CvMat _Translation;
	    /// <summary>
	    /// Full-frame size, set by UndistortImage and SetCameraProcessingParameters;
	    /// CalculateParameters divides the focal length by its width ratio when no undistortion is
	    /// needed.
	    /// </summary>
	    private Size2d _BaseSize;
	    /// <summary>
	    /// Level angles feed only the leveled rotation in CalculateParameters; target angles are
	    /// stored and reported but never enter the remap. Null means not set.
	    /// </summary>
	    private Angles2d _RadarLevelAngles;
	    private Angles2d _TargetRadarAngles;
	    /// <summary>
	    /// Size of the last image UndistortImage accepted; compared for early exits and used by
	    /// DistortedPoint to size lazily built maps.
	    /// </summary>
	    private openCV.CvSize _ImageSize;
        /// <summary>
        /// Factor CalculateParameters applies to the output focal length; 1.0 when no border
        /// scaling is chosen.
        /// </summary>
        private double _Scale;

	    /// <summary>
	    /// Remap tables of 32-bit float, one channel, image-sized: for each output pixel they hold
	    /// the x and y position to sample in the distorted source.
	    /// </summary>
	    private openCV.IplImage _MapX;
        private openCV.IplImage _MapY;
        /// <summary>
        /// Unclipped copy of the frame that CvRemap reads while writing back into the caller's
        /// image.
        /// </summary>
        private openCV.IplImage _TempImage;
        private bool _Disposed;
        /// <summary>
        /// Starts true so the first processed frame derives parameters and builds maps.
        /// </summary>
        private bool _MappingChanged = true;
        /// <summary>
        /// In this default mode UndistortImage returns without touching the image.
        /// </summary>
        private ScaleMode _ScaleMode = ScaleMode.DistortedFullImage;
        /// <summary>
        /// ROI seen on the previous frame; a different ROI discards the maps.
        /// </summary>
        private openCV.CvRect _ROIRectangle;
        /// <summary>
        /// One two-channel float point in the distorted image; each map rebuild writes its
        /// undistorted position into _DstReferencePoint.
        /// </summary>
        private openCV.CvMat _ReferencePoint;
	    private openCV.CvMat _DstReferencePoint;
	    /// <summary>
	    /// Camera values of the output image, written by CalculateParameters; FillMetadata reports
	    /// them outside distorted mode once both focal lengths are nonzero.
	    /// </summary>
	    private openCV.CvPoint2D64f _DstPrincipalPoint;
	    private double _DstFx;
	    private double _DstFy;
        private bool _Calculated;
	    /// <summary>
	    /// Set by CalculateParameters when the distortion terms sum to under the tolerance;
	    /// UndistortImage and ProcessImage then skip work.
	    /// </summary>
	    private bool _NoProcessing;
	    /// <summary>
	    /// Buffers owned by ProcessImage; _Image is the full-size frame into which the input buffer
	    /// is copied.
	    /// </summary>
	    private openCV.IplImage _Work;
	    private openCV.IplImage _Image;
	    /// <summary>
	    /// Scratch state for BBCalibrationObjectiveFunction, allocated lazily or by
	    /// TwoPointCalibrate and reused across evaluations.
	    /// </summary>
	    private openCV.CvMat _Rot;
	    private openCV.CvMat _R;
	    private openCV.CvMat _T;
	    private openCV.CvMat _ObjPts;
	    private double[,] _ImgPts;
	    private openCV.CvMat _ResPts;
	    private double[,] _CamRot;
		
		/// <summary>
		/// Working copies built by CalculateParameters and passed to the OpenCV undistortion calls;
		/// DistortedPoint reads them too, so they are valid only after CalculateParameters has
		/// produced them.
		/// </summary>
		public openCV.CvMat Intrinsic;
		public openCV.CvMat Distortion;
		public openCV.CvMat Rotation;
		public openCV.CvMat NewIntrinsic;

	    /// <summary>
	    /// Metadata last passed to UndistortImage; GetImageProcessingParameters starts from a clone
	    /// of it.
	    /// </summary>
	    private ImageMetadata _CachedMetadata;
	    private bool _LevelPerspective;

	    private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
		
        /// <summary>
        /// RtlMoveMemory from Kernel32: copies Length bytes from Source to Destination, so
        /// ProcessImage is Windows-only.
        /// </summary>
        [DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
        private static extern void CopyMemory(IntPtr Destination, IntPtr Source, int Length);

	    /// <summary>
	    /// True until _Calculated is set; afterwards true exactly when CalculateParameters found
	    /// distortion to remove.
	    /// </summary>
	    public bool ProcessingNeeded
	    {
	        get
	        {
	            if (!_Calculated)
	                return true;
	            else
	                return !_NoProcessing;
	        }
	    }

	    public ScaleMode ScaleMode
	    {
	        get { return _ScaleMode; }
	        // Only a real change marks the mapping for rebuild; this setter takes no lock.
	        set
	        {
	            if (value != _ScaleMode)
	            {
	                _ScaleMode = value;
	                _MappingChanged = true;
	            }
	        }
	    }

	    public bool LevelToVertical
	    {
	        get { return _LevelPerspective; }
	        // Backs _LevelPerspective; a real change forces CalculateParameters to run again on
	        // the next frame.
	        set
	        {
	            if (value != _LevelPerspective)
	            {
	                _LevelPerspective = value;
	                _MappingChanged = true;
	            }
	        }
	    }
		
		public ImageProcessor()
		{
			// Creates zeroed calibration, so a new processor counts as uncalibrated until
			// parameters arrive, and leaves the images as empty headers that later code allocates
			// on demand.
			_Intrinsic = openCV.cvlib.CvCreateMat(3, 3, openCV.cvlib.CV_64FC1);
            openCV.cvlib.CvSetZero(ref _Intrinsic);
			_Distortion = openCV.cvlib.CvCreateMat(1, 4, openCV.cvlib.CV_64FC1);
            openCV.cvlib.CvSetZero(ref _Distortion);
		    _Rotation = openCV.cvlib.CvCreateMat(3, 1, openCV.cvlib.CV_32FC1);
		    openCV.cvlib.CvSetZero(ref _Rotation);
			_Translation = openCV.cvlib.CvCreateMat(3, 1, openCV.cvlib.CV_32FC1);
		    openCV.cvlib.CvSetZero(ref _Translation);
            _RadarLevelAngles = null;
            _MapX = new openCV.IplImage();
            _MapY = new openCV.IplImage();
            _TempImage = new openCV.IplImage();
            _ROIRectangle = new openCV.CvRect();
            _Work = new openCV.IplImage();
            _Image = new openCV.IplImage();

            // The reference point matrix is created but not zeroed here; the destination point is.
            _ReferencePoint = openCV.cvlib.CvCreateMat(1, 1, openCV.cvlib.CV_32FC2);
            _DstReferencePoint = openCV.cvlib.CvCreateMat(1, 1, openCV.cvlib.CV_32FC2);
            openCV.cvlib.CvSetZero(ref _DstReferencePoint);
            _DstPrincipalPoint = new openCV.CvPoint2D64f();
		}

	    /// <summary>
	    /// Copies calibration, reference points, derived camera values and settings from another
	    /// processor, cloning the native matrices; an exception is logged and leaves the fields
	    /// after the failing step unset.
	    /// </summary>
	    public ImageProcessor(ImageProcessor processor)
	    {
            try
            {
                _Intrinsic = openCV.cvlib.CvCloneMat(ref processor._Intrinsic);
                _Distortion = openCV.cvlib.CvCloneMat(ref processor._Distortion);
                _Rotation = openCV.cvlib.CvCloneMat(ref processor._Rotation);
                _Translation = openCV.cvlib.CvCloneMat(ref processor._Translation);
                _RadarLevelAngles = processor._RadarLevelAngles;
                _Scale = processor._Scale;
                if (_MapX.ptr != IntPtr.Zero)
                    _MapX = openCV.cvlib.CvCloneImage(ref processor._MapX);
                else
                    _MapX = new openCV.IplImage();
                if (_MapY.ptr != IntPtr.Zero)
                    _MapY = openCV.cvlib.CvCloneImage(ref processor._MapY);
                else
                _MapY = new openCV.IplImage();
                if (_TempImage.ptr != IntPtr.Zero)
                    _TempImage = openCV.cvlib.CvCloneImage(ref processor._TempImage);
                else
                _TempImage = new openCV.IplImage();
                _ROIRectangle = new openCV.CvRect(processor._ROIRectangle.x, processor._ROIRectangle.y, processor._ROIRectangle.width, processor._ROIRectangle.height);
                if (_Work.ptr != IntPtr.Zero)
                    _Work = openCV.cvlib.CvCloneImage(ref processor._Work);
                else
                _Work = new openCV.IplImage();
                if (_Image.ptr != IntPtr.Zero)
                    _Image = openCV.cvlib.CvCloneImage(ref processor._Image);
                else
                _Image = new openCV.IplImage();

                _ReferencePoint = openCV.cvlib.CvCloneMat(ref processor._ReferencePoint);
                _DstReferencePoint = openCV.cvlib.CvCloneMat(ref processor._DstReferencePoint);
                _DstPrincipalPoint = new openCV.CvPoint2D64f(processor._DstPrincipalPoint.x, processor._DstPrincipalPoint.y);
                _DstFx = processor._DstFx;
                _DstFy = processor._DstFy;
                _ScaleMode = processor._ScaleMode;
                _LevelPerspective = processor._LevelPerspective;
            }
            catch (Exception ex)
            {
                _logger.ErrorException("Error constructing copy", ex);
            }
        }

        /// <summary>
        /// Starts from the zeroed state and applies only the non-null parts of metadata through the
        /// Metadata setter.
        /// </summary>
        public ImageProcessor(ImageMetadata metadata)
            : this()
        {
            Metadata = metadata;
        }

	    /// <summary>
	    /// Builds metadata describing the image as it leaves this processor, starting from
	    /// GetImageProcessingParameters.
	    /// </summary>
	    private bool FillMetadata(out ImageMetadata metadata)
	    {
	        metadata = GetImageProcessingParameters();
            // Distorted images keep the source calibration, scaled to the smaller image: with
            // DownsamplingFactor 2, fx 1600 becomes 800 and principal point (1024, 768) becomes
            // (512, 384).
            if (_ScaleMode == ScaleMode.DistortedFullImage)
            {
                // Distorted mode - adust calibration parameters to actual image size
                
                int downSample = metadata.DownsamplingFactor;
                if (downSample > 1)
                {
                    if (metadata.PrincipalPoint != null)
                        metadata.PrincipalPoint = new Point2d(metadata.PrincipalPoint.x / downSample, metadata.PrincipalPoint.y / downSample);
                    if (metadata.FocalLengthVector != null)
                        metadata.FocalLengthVector = new Point2d(metadata.FocalLengthVector.x / downSample, metadata.FocalLengthVector.y / downSample);
                }
            }
            else
            {
                // Other modes - do not update camera calibration 
                
                metadata.CalibrationParameters = null;
                metadata.PerspectiveIsLeveled = _LevelPerspective;
                // Derived values replace the stored ones only once CalculateParameters has set
                // nonzero focal lengths; before that the stored principal point and focal length
                // remain.
                if (Math.Abs(_DstFx) > _EqDiff && Math.Abs(_DstFy) > _EqDiff)
                {
                    metadata.PrincipalPoint = new Point2d(_DstPrincipalPoint.x, _DstPrincipalPoint.y);
                    metadata.FocalLengthVector = new Point2d(_DstFx, _DstFy);
                }
            }
            // In every mode base size is cleared and downsampling set to 1; in distorted mode the
            // division above has already applied the factor.
            metadata.BaseSize = null;
            metadata.DownsamplingFactor = 1;
            // In these ROI modes CalculateParameters, when not leveling, applies the inverse
            // camera rotation; their metadata carries no rotation vector.
            if (this._ScaleMode == ScaleMode.PerspectiveCorrectedROI || this._ScaleMode == ScaleMode.OriginalAspectRatioROI)
                metadata.CameraRotationVector = null;
            return true;
        }
		
        public ImageMetadata Metadata
        {
            get
            {
                ImageMetadata metadata;

                if (this.FillMetadata(out metadata))
                {
                    return metadata;
                }
                else
                {
                    return null;
                }
            }

            // Applies only the non-null parts of value; absent parts keep their stored values, and
            // scale mode, leveling, base size, camera angle and target angles are not touched.
            // Each part is compared exactly, except the rotation vector, which uses the tolerance,
            // and only a real difference marks the mapping changed.
            set
            {
                if (value != null)
                {
                    lock (this._Protect)
                    {
                        if (value.FocalLengthVector != null)
                        {
                            if (openCV.cvlib.CvGetReal2D(ref this._Intrinsic, 0, 0) != value.FocalLengthVector.x ||
                                openCV.cvlib.CvGetReal2D(ref this._Intrinsic, 1, 1) != value.FocalLengthVector.y)
                            {
                                this._MappingChanged = true;
                                openCV.cvlib.CvSetReal2D(ref this._Intrinsic, 0, 0, value.FocalLengthVector.x);
                                openCV.cvlib.CvSetReal2D(ref this._Intrinsic, 1, 1, value.FocalLengthVector.y);
                                // A zeroed matrix from the constructor has 0 at [2,2]; a camera
                                // matrix needs 1 there.
                                openCV.cvlib.CvSetReal2D(ref this._Intrinsic, 2, 2, 1.0);
                            }
                        }

                        if (value.PrincipalPoint != null)
                        {
                            if (openCV.cvlib.CvGetReal2D(ref this._Intrinsic, 0, 2) != value.PrincipalPoint.x ||
                                openCV.cvlib.CvGetReal2D(ref this._Intrinsic, 1, 2) != value.PrincipalPoint.y)
                            {
                                this._MappingChanged = true;
                                openCV.cvlib.CvSetReal2D(ref this._Intrinsic, 0, 2, value.PrincipalPoint.x);
                                openCV.cvlib.CvSetReal2D(ref this._Intrinsic, 1, 2, value.PrincipalPoint.y);
                            }
                        }

                        if (value.CalibrationParameters != null)
                        {
                            if (openCV.cvlib.CvGetReal1D(ref this._Distortion, 0) != value.CalibrationParameters.K1 ||
                                openCV.cvlib.CvGetReal1D(ref this._Distortion, 1) != value.CalibrationParameters.K2 ||
                                openCV.cvlib.CvGetReal1D(ref this._Distortion, 2) != value.CalibrationParameters.P1 ||
                                openCV.cvlib.CvGetReal1D(ref this._Distortion, 3) != value.CalibrationParameters.P2)
                            {
                                this._MappingChanged = true;
                                openCV.cvlib.CvSetReal1D(ref this._Distortion, 0, value.CalibrationParameters.K1);
                                openCV.cvlib.CvSetReal1D(ref this._Distortion, 1, value.CalibrationParameters.K2);
                                openCV.cvlib.CvSetReal1D(ref this._Distortion, 2, value.CalibrationParameters.P1);
                                openCV.cvlib.CvSetReal1D(ref this._Distortion, 3, value.CalibrationParameters.P2);
                            }
                        }

                        if (value.CameraRotationVector != null)
                        {
                            if (Math.Abs(openCV.cvlib.CvGetReal1D(ref this._Rotation, 0) - value.CameraRotationVector.x) > _EqDiff ||
                                Math.Abs(openCV.cvlib.CvGetReal1D(ref this._Rotation, 1) - value.CameraRotationVector.y) > _EqDiff ||
                                Math.Abs(openCV.cvlib.CvGetReal1D(ref this._Rotation, 2) - value.CameraRotationVector.z) > _EqDiff)
                            {
                                this._MappingChanged = true;
                                openCV.cvlib.CvSetReal1D(ref this._Rotation, 0, value.CameraRotationVector.x);
                                openCV.cvlib.CvSetReal1D(ref this._Rotation, 1, value.CameraRotationVector.y);
                                openCV.cvlib.CvSetReal1D(ref this._Rotation, 2, value.CameraRotationVector.z);
                            }
                        }

                        if (value.CameraTranslationVector != null)
                        {
                            if (openCV.cvlib.CvGetReal1D(ref this._Translation, 0) != value.CameraTranslationVector.x ||
                                openCV.cvlib.CvGetReal1D(ref this._Translation, 1) != value.CameraTranslationVector.y ||
                                openCV.cvlib.CvGetReal1D(ref this._Translation, 2) != value.CameraTranslationVector.z)
                            {
                                this._MappingChanged = true;
                                openCV.cvlib.CvSetReal1D(ref this._Translation, 0, value.CameraTranslationVector.x);
                                openCV.cvlib.CvSetReal1D(ref this._Translation, 1, value.CameraTranslationVector.y);
                                openCV.cvlib.CvSetReal1D(ref this._Translation, 2, value.CameraTranslationVector.z);
                            }
                        }

                        if (value.ReferencePoint != null)
                        {
                            // The reference point is one two-channel element: val1 is x and val2
                            // is y.
                            var cv = openCV.cvlib.CvGet1D(ref this._ReferencePoint, 0);
                            if (cv.val1 != value.ReferencePoint.x || cv.val2 != value.ReferencePoint.y)
                            {
                                this._MappingChanged = true;
                                cv.val1 = value.ReferencePoint.x;
                                cv.val2 = value.ReferencePoint.y;
                                openCV.cvlib.CvSet1D(ref this._ReferencePoint, 0, cv);
                            }
                        }

                        if (value.RadarLevelAngles != null)
                        {
                            if (this._RadarLevelAngles == null || value.RadarLevelAngles.Elevation != this._RadarLevelAngles.Elevation || value.RadarLevelAngles.Azimuth != this._RadarLevelAngles.Azimuth)
                            {
                                this._MappingChanged = true;
                                this._RadarLevelAngles = new Angles2d(value.RadarLevelAngles);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases the native resources once; a second call does nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool disposing)
        {
            if (!this._Disposed)
            {
                openCV.cvlib.CvReleaseMat(ref this._Intrinsic);
                openCV.cvlib.CvReleaseMat(ref this._Distortion);
                openCV.cvlib.CvReleaseImage(ref this._MapX);
                openCV.cvlib.CvReleaseImage(ref this._MapY);
                openCV.cvlib.CvReleaseImage(ref this._TempImage);
                this._Disposed = true;
                GC.SuppressFinalize(this);
            }
        }

        /// <summary>
        /// Reports the current calibration as metadata, starting from a clone of the metadata last
        /// given to UndistortImage so its other fields pass through. Only the cache read is locked;
        /// the matrices are read after the lock is left.
        /// </summary>
        public ImageMetadata GetImageProcessingParameters()
        {
            ImageMetadata metadata = null;
            lock (_Protect)
            {
                if (_CachedMetadata != null)
                {
                    metadata = _CachedMetadata.Clone();
                }
                else
                {
                    metadata = new ImageMetadata();
                }
            }

            double[,] matrix = null;
            matrix = _Intrinsic.ToMatrix();
            // The intrinsics count as present only when fx, fy, cx and cy are all nonzero; a
            // matrix with fx 1600 but cx 0 reports neither focal length, principal point nor
            // distortion.
            if (Math.Abs(matrix[0, 0]) > _EqDiff &&
                Math.Abs(matrix[1, 1]) > _EqDiff &&
                Math.Abs(matrix[0, 2]) > _EqDiff &&
                Math.Abs(matrix[1, 2]) > _EqDiff)
            {
                metadata.FocalLengthVector = new Point2d(matrix[0, 0], matrix[1, 1]);
                metadata.PrincipalPoint = new Point2d(matrix[0, 2], matrix[1, 2]);
                double[] distortion = _Distortion.ToArray();
                // Tests the sum of the distortion terms' sizes, so negative (barrel) terms are
                // reported too.
                if (distortion.Sum(d => Math.Abs(d)) > _EqDiff)
                    metadata.CalibrationParameters = new CalibrationParameters
                    {
                        K1 = distortion[0],
                        K2 = distortion[1],
                        P1 = distortion[2],
                        P2 = distortion[3]
                    };
            }

            // A zero-length rotation or translation vector means not set, so the property stays as
            // the clone had it.
            if (MatrixHelper.VectorLength(_Rotation.ToArray()) > _EqDiff)
            {
                metadata.CameraRotationVector = new Point3d(_Rotation.ToArray());
            }
            if (MatrixHelper.VectorLength(_Translation.ToArray()) > _EqDiff)
            {
                metadata.CameraTranslationVector = new Point3d(_Translation.ToArray());
            }
            
            if (_RadarLevelAngles != null)
            {
                metadata.RadarLevelAngles = new Angles2d(_RadarLevelAngles);
            }
            if (_TargetRadarAngles != null)
            {
                metadata.TargetRadarLevelAngles = new Angles2d(_TargetRadarAngles);
            }

            // Copied as they stand, including a null base size.
            metadata.CameraAngle = _CameraAngle;
            metadata.BaseSize = _BaseSize;
            metadata.PerspectiveIsLeveled = _LevelPerspective;
            metadata.ScaleMode = _ScaleMode;
            return metadata;
        }

        /// <summary>
        /// Replaces the whole parameter set: a null part clears the stored value instead of keeping
        /// it. Each value is compared within the tolerance, and change records whether any mapping
        /// input actually moved.
        /// </summary>
        public void SetCameraProcessingParameters(ImageMetadata metadata)
        {
            lock (_Protect)
            {
                _logger.Info("SetCameraProcessingParameters {0}\r\n", metadata.CameraAngle);

                bool change = false;

				if (_ScaleMode != metadata.ScaleMode)
				{
                    _ScaleMode = metadata.ScaleMode;
					change = true;
				}
                if (_LevelPerspective != metadata.PerspectiveIsLeveled)
                {
                    _LevelPerspective = metadata.PerspectiveIsLeveled;
                    change = true;
                }

                // Each distortion term is compared and written on its own, so only differing terms
                // are set.
                if (metadata.CalibrationParameters != null)
                {
                    double[] k = _Distortion.ToArray();
                    if (Math.Abs(k[0] - metadata.CalibrationParameters.K1) > _EqDiff)
                    {
                        openCV.cvlib.CvSetReal1D(ref _Distortion, 0, metadata.CalibrationParameters.K1);
                        change = true;
                    }
                    if (Math.Abs(k[1] - metadata.CalibrationParameters.K2) > _EqDiff)
                    {
                        openCV.cvlib.CvSetReal1D(ref _Distortion, 1, metadata.CalibrationParameters.K2);
                        change = true;
                    }
                    if (Math.Abs(k[2] - metadata.CalibrationParameters.P1) > _EqDiff)
                    {
                        openCV.cvlib.CvSetReal1D(ref _Distortion, 2, metadata.CalibrationParameters.P1);
                        change = true;
                    }
                    if (Math.Abs(k[3] - metadata.CalibrationParameters.P2) > _EqDiff)
                    {
                        openCV.cvlib.CvSetReal1D(ref _Distortion, 3, metadata.CalibrationParameters.P2);
                        change = true;
                    }
                }
                else
                {
                    // Absent calibration zeroes all four terms and counts as a change only if a
                    // term was nonzero.
                    foreach (double k in _Distortion.ToArray())
                    {
                        if (Math.Abs(k) > _EqDiff)
                            change = true;
                    }
                    openCV.cvlib.CvSetZero(ref _Distortion);
                }

                // A non-null reference point overwrites the stored one when it differs; a null one
                // leaves it as is.
                var cv = openCV.cvlib.CvGet1D(ref _ReferencePoint, 0);
                if (metadata.ReferencePoint != null)
                {
                    if (Math.Abs(cv.val1 - metadata.ReferencePoint.x) > _EqDiff ||
                        Math.Abs(cv.val2 - metadata.ReferencePoint.y) > _EqDiff)
                    {
                        cv = new openCV.CvScalar(metadata.ReferencePoint.x, metadata.ReferencePoint.y);
                        openCV.cvlib.CvSet1D(ref _ReferencePoint, 0, cv);
                    }
                }

                // Focal length and principal point are taken only as a pair; with either missing
                // the whole matrix is zeroed below, which turns off undistortion and blocks the
                // non-distorted modes in SetSettings.
                if (metadata.PrincipalPoint != null && metadata.FocalLengthVector != null)
                {
                    double[,] matrix = _Intrinsic.ToMatrix();
                    if (Math.Abs(matrix[0, 2] - metadata.PrincipalPoint.x) > _EqDiff)
                    {
                        openCV.cvlib.CvSetReal2D(ref _Intrinsic, 0, 2, metadata.PrincipalPoint.x);
                        change = true;
                    }
                    if (Math.Abs(matrix[1, 2] - metadata.PrincipalPoint.y) > _EqDiff)
                    {
                        openCV.cvlib.CvSetReal2D(ref _Intrinsic, 1, 2, metadata.PrincipalPoint.y);
                        change = true;
                    }
                    if (Math.Abs(matrix[0, 0] - metadata.FocalLengthVector.x) > _EqDiff)
                    {
                        openCV.cvlib.CvSetReal2D(ref _Intrinsic, 0, 0, metadata.FocalLengthVector.x);
                        change = true;
                    }
                    if (Math.Abs(matrix[1, 1] - metadata.FocalLengthVector.y) > _EqDiff)
                    {
                        openCV.cvlib.CvSetReal2D(ref _Intrinsic, 1, 1, metadata.FocalLengthVector.y);
                        change = true;
                    }
                    // Keeps [2,2] at 1 even when the matrix was zeroed before.
                    openCV.cvlib.CvSetReal2D(ref _Intrinsic, 2, 2, 1.0);
                }
                else
                {
                    var matrix = _Intrinsic.ToMatrix();
                    for (int r = matrix.GetLowerBound(0); r <= matrix.GetUpperBound(0); r++)
                    {
                        for (int c = matrix.GetLowerBound(1); c <= matrix.GetUpperBound(1); c++)
                        {
                            if (Math.Abs((double)matrix[r, c]) > _EqDiff)
                                change = true;
                        }
                    }
                    openCV.cvlib.CvSetZero(ref _Intrinsic);
                }

                // Rotation and translation are compared element by element over the stored
                // vector's three entries.
                if (metadata.CameraRotationVector != null)
                {
                    var old = _Rotation.ToArray();
                    var new_ = (double[])metadata.CameraRotationVector;
                    for (int ix = 0; ix < old.Length; ix++)
                    {
                        if (Math.Abs(old[ix] - new_[ix]) > _EqDiff)
                        {
                            openCV.cvlib.CvSetReal1D(ref _Rotation, ix, new_[ix]);
                            change = true;
                        }
                    }
                }
                else
                {
                    foreach (double k in _Rotation.ToArray())
                    {
                        if (Math.Abs(k) > _EqDiff)
                            change = true;
                    }
                    openCV.cvlib.CvSetZero(ref _Rotation);
                }

                if (metadata.CameraTranslationVector != null)
                {
                    var old = _Translation.ToArray();
                    var new_ = (double[])metadata.CameraTranslationVector;
                    for (int ix = 0; ix < old.Length; ix++)
                    {
                        if (Math.Abs(old[ix] - new_[ix]) > _EqDiff)
                        {
                            openCV.cvlib.CvSetReal1D(ref _Translation, ix, new_[ix]);
                            change = true;
                        }
                    }
                }
                else
                {
                    foreach (double k in _Translation.ToArray())
                    {
                        if (Math.Abs(k) > _EqDiff)
                            change = true;
                    }
                    openCV.cvlib.CvSetZero(ref _Translation);
                }

                // New level angles count as a change when none were stored or either angle moved
                // by more than the tolerance.
                if (metadata.RadarLevelAngles != null)
                {
                    if (_RadarLevelAngles == null ||
                        Math.Abs(_RadarLevelAngles.Azimuth - metadata.RadarLevelAngles.Azimuth) > _EqDiff ||
                        Math.Abs(_RadarLevelAngles.Elevation - metadata.RadarLevelAngles.Elevation) > _EqDiff)
                    {
                        _RadarLevelAngles = new Angles2d(metadata.RadarLevelAngles);
                        change = true;
                    }
                }
                else
                {
                    // No level angles in the metadata clears the stored ones.
                    if (this._RadarLevelAngles == null || Math.Abs(_RadarLevelAngles.Azimuth) > _EqDiff ||
                        Math.Abs(_RadarLevelAngles.Elevation) > _EqDiff)
                    {
                        this._RadarLevelAngles = null;
                        change = true;
                    }
                }
                // Target angles are copied without counting as a change, since CalculateParameters
                // does not use them.
                if (metadata.TargetRadarLevelAngles != null)
                {
                    _TargetRadarAngles = new Angles2d(metadata.TargetRadarLevelAngles);
                }
                else
                {
                    _TargetRadarAngles = null;
                }
                // Camera angle and base size are stored without change detection.
                _CameraAngle = metadata.CameraAngle;
                _BaseSize = metadata.BaseSize;
                if (!change)
                    _logger.Info("SetCameraProcessingParameters - no parameters changed for {0}", metadata.CameraAngle);

                this._MappingChanged = change;
            }
        }

        /// <summary>
        /// Either level angle missing clears both; the target angles are always stored.
        /// </summary>
        public void SetRadarRotation(double? horAngle, double? vertAngle, double targetHorAngle, double targetVertAngle)
        {
            _logger.Info("Set radar angles");
            lock (_Protect)
            {
                if (horAngle == null || vertAngle == null)
                {
                    this._RadarLevelAngles = null;
                }
                else
                {
                    this._RadarLevelAngles = new Angles2d(horAngle ?? 0.0, vertAngle ?? 0.0);
                }
                this._TargetRadarAngles = new Angles2d(targetHorAngle, targetVertAngle);
                // Only the leveled rotation in CalculateParameters uses the level angles, so the
                // mapping is rebuilt only when leveling is on.
                if (this._LevelPerspective)
                    this._MappingChanged = true;
            }
        }

        public void SetCameraReferencePoint(double x, double y)
        {
            lock (this._Protect)
            {
                // Always marks the mapping changed, so the next UndistortImage recomputes
                // _DstReferencePoint with the new point.
                var cv = new openCV.CvScalar(x, y);
                openCV.cvlib.CvSet1D(ref this._ReferencePoint, 0, cv);
                this._MappingChanged = true;
            }
        }

        public ImageProcessingSettings GetSettings()
        {
            ImageProcessingSettings settings;

            lock (this._Protect)
            {
                settings = new ImageProcessingSettings
                               {
                    ScalingMode = this._ScaleMode,
                    LevelPerspective = this._LevelPerspective,
                };
            }
            return settings;
        }

        public void SetSettings(ImageProcessingSettings settings)
        {
            // Applies a requested scale mode and leveling, unless the calibration cannot support
            // them.
            lock (this._Protect)
            {
                // Verify that camera calibration matrix is valid; otherwise no processing is possible
                double[,] matrix = _Intrinsic.ToMatrix();
                // Any of fx, fy, cx or cy exactly zero means no usable calibration: a request for
                // any non-distorted mode or for leveling is forced back to DistortedFullImage
                // without leveling, and the mapping flag is left alone.
                if (matrix[0, 0] == 0 || matrix[1, 1] == 0 || matrix[0, 2] == 0 || matrix[1, 2] == 0)
                {
                    if (settings.ScalingMode != ScaleMode.DistortedFullImage || settings.LevelPerspective)
                    {
                        this._ScaleMode = ScaleMode.DistortedFullImage;
                        this._LevelPerspective = false;
                        return;
                    }
                }

                // Settings that pass the check always mark the mapping changed, even when equal to
                // the current ones.
                this._ScaleMode = (ScaleMode)Enum.Parse(typeof(ScaleMode), settings.ScalingMode.ToString(), true);
                this._LevelPerspective = settings.LevelPerspective;
                this._MappingChanged = true;
            }
        }

        /// <summary>
        /// Calculates undistorted matrix
        /// </summary>
        /// <param name="width">Image width</param>
        /// <param name="height">Image height</param>
        /// <param name="roi">Region of interest</param>
        public void CalculateParameters(int width, int height, openCV.CvRect roi, int downSample)
        {
            // Derives NewIntrinsic, the rectifying Rotation and _Scale for a width x height image.
            // UndistortImage calls it under its lock before building the remap tables, and
            // DistortedPoint later reads its results. With a non-empty roi it only recentres on
            // the ROI; otherwise it undistorts the whole frame border, finds the extreme points,
            // scales the focal length so the valid area fills or fits the frame according to
            // ScaleMode, and shifts the principal point accordingly.
            double[,] matrix = _Intrinsic.ToMatrix();

            // Check if distortion is applied

            double dist = 0;
            foreach (var d in _Distortion.ToArray())
            {
                dist += Math.Abs(d);
            }
            // With no distortion only the output camera values are set and no matrices are built;
            // _NoProcessing makes UndistortImage return before creating maps.
            if (dist < _EqDiff)
            {
                // No undistortion processing needed
                double baseWidth = 1;
                // A base size differing from the image width scales the focal length: base width
                // 2048 and width 1024 give 2, so fx 1600 becomes 800.
                if (this._BaseSize != null && this._BaseSize.width != width)
                {
                    baseWidth = this._BaseSize.width / width;
                }
                _DstFx = matrix[0, 0] / baseWidth;
                _DstFy = matrix[1, 1] / baseWidth;
                _DstPrincipalPoint.x = width / 2.0;
                _DstPrincipalPoint.y = height / 2.0;
                this._NoProcessing = true;
                return;
            }

            this._NoProcessing = false;
            
            /////////////////////////////////////////////////////
            // Set up input parameters
            
            this.Intrinsic = openCV.cvlib.CvCloneMat(ref this._Intrinsic);
            // A missing principal point defaults to the image centre, using integer division.
            if (openCV.cvlib.CvGetReal2D(ref this.Intrinsic, 0, 2) == 0.0)
                openCV.cvlib.CvSetReal2D(ref this.Intrinsic, 0, 2, width / 2);
            if (openCV.cvlib.CvGetReal2D(ref this.Intrinsic, 1, 2) == 0.0)
                openCV.cvlib.CvSetReal2D(ref this.Intrinsic, 1, 2, height / 2);

            this.Distortion = openCV.cvlib.CvCloneMat(ref this._Distortion);
            // Downsampling divides fx, fy, cx and cy alike: factor 2 turns fx 1600 and cx 1024
            // into 800 and 512.
            if (downSample != 1)
            {
                // Make adjustments to intrinsic matrix for change in size                
                var cv = openCV.cvlib.CvGet2D(ref this.Intrinsic, 0, 0);
                cv.val1 /= (double)downSample;
                openCV.cvlib.CvSetReal2D(ref this.Intrinsic, 0, 0, cv.val1);

                cv = openCV.cvlib.CvGet2D(ref this.Intrinsic, 1, 1);
                cv.val1 /= (double)downSample;
                openCV.cvlib.CvSetReal2D(ref this.Intrinsic, 1, 1, cv.val1);

                cv = openCV.cvlib.CvGet2D(ref this.Intrinsic, 0, 2);
                cv.val1 /= (double)downSample;
                openCV.cvlib.CvSetReal2D(ref this.Intrinsic, 0, 2, cv.val1);

                cv = openCV.cvlib.CvGet2D(ref this.Intrinsic, 1, 2);
                cv.val1 /= (double)downSample;
                openCV.cvlib.CvSetReal2D(ref this.Intrinsic, 1, 2, cv.val1);
            }

            // Rotation is the 3x3 rectifying rotation passed to OpenCV; Rot is a same-sized
            // scratch matrix released below.
            this.Rotation = openCV.cvlib.CvCreateMat(3, 3, openCV.cvlib.CV_32FC1);
            var Rot = openCV.cvlib.CvCloneMat(ref this.Rotation);
            // Leveling needs _RadarLevelAngles to be set. Rotation becomes the radar rotation
            // built from (-elevation, 0, azimuth) times the transposed camera rotation, i.e. the
            // camera rotation is undone and the radar attitude applied.
            if (_LevelPerspective)
            {
                // Add rotation vectors to perspective camera rotation matrix
                var R = openCV.cvlib.CvCloneMat(ref this.Rotation);
                openCV.cvlib.CvRodrigues2(ref this._Rotation, ref R);
                openCV.cvlib.CvTranspose(ref R, ref Rot);
                var aa =
                    new double[]
                        {
                            -this._RadarLevelAngles.Elevation,
                            0.0,
                            this._RadarLevelAngles.Azimuth
                        };
                var r = MatrixHelper.GetRotationMatrix(aa);
                // R is reused: its camera rotation has already been transposed into Rot, so it can
                // now hold the radar rotation.
                openCV.cvtools.SetValues(ref R, r);
                // GEMM with beta 0 ignores the third operand, giving Rotation = R * Rot.
                openCV.cvlib.CvGEMM(ref R, ref Rot, 1.0, ref Rotation, 0.0, ref Rotation);
                openCV.cvlib.CvReleaseMat(ref R);
            }
            else if (this._ScaleMode == ScaleMode.PerspectiveCorrectedFullImage ||
                     _ScaleMode == ScaleMode.OriginalAspectRatioFullImage ||
                     _ScaleMode == ScaleMode.OriginalAspectRatioExternalROI)
            {
                // These full-image modes only undistort; an identity rotation leaves the viewing
                // direction unchanged.
                openCV.cvlib.CvSetIdentity(ref Rotation);
            }
            else
            {
                // The remaining modes undo the camera rotation; the transpose of a rotation matrix
                // is its inverse.
                openCV.cvlib.CvRodrigues2(ref this._Rotation, ref Rot);
                openCV.cvlib.CvTranspose(ref Rot, ref Rotation);
            }
            openCV.cvlib.CvReleaseMat(ref Rot);

			NewIntrinsic = openCV.cvlib.CvCloneMat(ref this.Intrinsic);
			matrix = NewIntrinsic.ToMatrix();
			// Set center of image, and same focallength in both x- and y-directions
			openCV.cvlib.CvSetReal2D(ref this.NewIntrinsic, 0, 2, (width + 1) / 2);
			openCV.cvlib.CvSetReal2D(ref this.NewIntrinsic, 1, 2, (height + 1) / 2);
			// Both axes get the mean focal length, so output pixels are square: fx 1600 and fy
			// 1580 give 1590. The centre uses integer division, so width 1025 gives 513 and width
			// 1024 gives 512.
			double fl = (matrix[0, 0] + matrix[1, 1]) / 2.0;
			openCV.cvlib.CvSetReal2D(ref this.NewIntrinsic, 0, 0, fl);
			openCV.cvlib.CvSetReal2D(ref this.NewIntrinsic, 1, 1, fl);

            // With an ROI, the ROI centre is undistorted and the principal point shifted by the
            // difference, so that centre keeps its pixel position; the border scan and scaling
            // below are skipped.
            if (roi.width > 0)
            {
                var src = openCV.cvlib.CvCreateMat(1, 1, openCV.cvlib.CV_32FC2);
                openCV.cvlib.CvSet2D(ref src, 0, 0, new openCV.CvScalar((roi.x + roi.width / 2), (roi.y + roi.height / 2)));
                var dst = openCV.cvlib.CvCloneMat(ref src);
                openCV.cvlib.CvUndistortPoints(ref src, ref dst, ref this.Intrinsic, ref this.Distortion, ref this.Rotation, ref this.NewIntrinsic);
                var v1 = openCV.cvlib.CvGet1D(ref src, 0);
                var v2 = openCV.cvlib.CvGet1D(ref dst, 0);
                var ncm = openCV.cvlib.CvGet2D(ref this.NewIntrinsic, 0, 2);
                // If the ROI centre (400, 300) lands at (420, 290), cx drops by 20 and cy rises by
                // 10.
                openCV.cvlib.CvSetReal2D(ref this.NewIntrinsic, 0, 2, ncm.val1 - v2.val1 + v1.val1);
                ncm = openCV.cvlib.CvGet2D(ref this.NewIntrinsic, 1, 2);
                openCV.cvlib.CvSetReal2D(ref this.NewIntrinsic, 1, 2, ncm.val1 - v2.val2 + v1.val2);
                openCV.cvlib.CvReleaseMat(ref dst);
                openCV.cvlib.CvReleaseMat(ref src);
                // A new ROI has released the maps; UndistortImage then builds them after this call.
                if (_MapX.ptr != IntPtr.Zero)
                    openCV.cvlib.CvInitUndistortRectifyMap(ref this.Intrinsic, ref this.Distortion, ref this.Rotation, ref this.NewIntrinsic, ref _MapX, ref _MapY);
                return;
            }
            /////////////////////////////////////////////////////
            // Input is now set up
            /////////////////////////////////////////////////////

			// Find undistorted points of the corners of the image (left, right, top and bottom)
			var pts = openCV.cvlib.CvCreateMat(2 * width + 2 * height, 1, openCV.cvlib.CV_32FC2);
			var cv1 = new openCV.CvScalar();
			// Border samples: entries 0 to width-1 are the top edge (y 0), the next width the
			// bottom edge (y height), then height entries for the left edge (x 0) and height for
			// the right edge (x width).
			for (int top = 0; top < 2; top++)
			{
				cv1.val2 = top * height;
				for (int left = 0; left < width; left++)
				{
					cv1.val1 = left;
					openCV.cvlib.CvSet1D(ref pts, top * width + left, cv1);
				}
			}
			for (int right = 0; right < 2; right++)
			{
				cv1.val1 = right * width;
				for (int lower = 0; lower < height; lower++)
				{
					cv1.val2 = lower;
					openCV.cvlib.CvSet1D(ref pts, 2 * width + right * height + lower, cv1);
				}
			}
			var dstpts = openCV.cvlib.CvCloneMat(ref pts);
			// Maps every border sample to its position in the output image under the unscaled
			// NewIntrinsic.
			openCV.cvlib.CvUndistortPoints(ref pts, ref dstpts, ref this.Intrinsic, ref this.Distortion, ref this.Rotation, ref this.NewIntrinsic);

			// Find scaling factor to keep image within borders
			double minyTop = double.MinValue;
			double maxyBottom = double.MaxValue;
			double maxxLeft = double.MinValue;
			double maxxRight = double.MaxValue;
            // Sentinels start at opposite extremes per mode: the original-aspect modes look for
            // the innermost border point on each side so the crop holds only valid pixels, the
            // perspective-corrected modes look for the outermost so the whole image fits.
            if (this._ScaleMode == ScaleMode.PerspectiveCorrectedFullImage || this._ScaleMode == ScaleMode.PerspectiveCorrectedROI)
            {
                minyTop = double.MaxValue;
                maxyBottom = double.MinValue;
                maxxLeft = double.MaxValue;
                maxxRight = double.MinValue;
            }
			int yTopL = 0, yBotL=0, xLeftL=0, xRightL=0;
			int i;
			// Each scan also records the sample index of the winning point, used later to
			// re-project that point with the scaled matrix.
			for (i = 0; i < width; i++)
			{
			    var val = openCV.cvlib.CvGet1D(ref dstpts, i);
                if (_ScaleMode == ScaleMode.OriginalAspectRatioROI ||
                    _ScaleMode == ScaleMode.OriginalAspectRatioFullImage ||
                    _ScaleMode == ScaleMode.OriginalAspectRatioExternalROI)
                {
                    if (val.val2 > minyTop)
                    {
                        minyTop = val.val2;
                        yTopL = i;
                    }
                }
                else if (this._ScaleMode == ScaleMode.PerspectiveCorrectedFullImage || this._ScaleMode == ScaleMode.PerspectiveCorrectedROI)
                {
                    if (val.val2 < minyTop)
                    {
                        minyTop = val.val2;
                        yTopL = i;
                    }
                }
			}
			for (i = 0; i < width; i++)
			{
			    var val = openCV.cvlib.CvGet1D(ref dstpts, width + i);
                if (_ScaleMode == ScaleMode.OriginalAspectRatioROI ||
                    _ScaleMode == ScaleMode.OriginalAspectRatioFullImage ||
                    _ScaleMode == ScaleMode.OriginalAspectRatioExternalROI)
                {
                    if (val.val2 < maxyBottom)
                    {
                        maxyBottom = val.val2;
                        yBotL = width + i;
                    }
                }
                else if (this._ScaleMode == ScaleMode.PerspectiveCorrectedFullImage || this._ScaleMode == ScaleMode.PerspectiveCorrectedROI)
                {
                    if (val.val2 > maxyBottom)
                    {
                        maxyBottom = val.val2;
                        yBotL = width + i;
                    }
                }
			}
			for (i = 0; i < height; i++)
			{
			    var val = openCV.cvlib.CvGet1D(ref dstpts, 2 * width + i);
                if (_ScaleMode == ScaleMode.OriginalAspectRatioROI ||
                    _ScaleMode == ScaleMode.OriginalAspectRatioFullImage ||
                    _ScaleMode == ScaleMode.OriginalAspectRatioExternalROI)
                {
                    if (val.val1 > maxxLeft)
                    {
                        maxxLeft = val.val1;
                        xLeftL = 2 * width + i;
                    }
                }
                else if (this._ScaleMode == ScaleMode.PerspectiveCorrectedFullImage || this._ScaleMode == ScaleMode.PerspectiveCorrectedROI)
                {
                    if (val.val1 < maxxLeft)
                    {
                        maxxLeft = val.val1;
                        xLeftL = 2 * width + i;
                    }
                }
			}
			for (i = 0; i < height; i++)
			{
			    var val = openCV.cvlib.CvGet1D(ref dstpts, 2 * width + height + i);
                if (_ScaleMode == ScaleMode.OriginalAspectRatioROI ||
                    _ScaleMode == ScaleMode.OriginalAspectRatioFullImage ||
                    _ScaleMode == ScaleMode.OriginalAspectRatioExternalROI)
                {
                    if (val.val1 < maxxRight)
                    {
                        maxxRight = val.val1;
                        xRightL = 2 * width + height + i;
                    }
                }
                else if (this._ScaleMode == ScaleMode.PerspectiveCorrectedFullImage || this._ScaleMode == ScaleMode.PerspectiveCorrectedROI)
                {
                    if (val.val1 > maxxRight)
                    {
                        maxxRight = val.val1;
                        xRightL = 2 * width + height + i;
                    }
                }
			}
			// Scale decisions below measure extents from the integer image centre.
			_DstPrincipalPoint.x = (width + 1) / 2;
			_DstPrincipalPoint.y = (height + 1) / 2;
			_Scale = 1.0;
            // External ROI keeps the centre fixed and fills the frame from the nearer border on
            // each axis: width 1000, height 800, dx 450 and dy 380 give 450/380 = 1.18 < 1.25, so
            // _Scale is 500/450 = 1.11.
            if (_ScaleMode == ScaleMode.OriginalAspectRatioExternalROI)
            {
                double dx = Math.Min(maxxRight - _DstPrincipalPoint.x, _DstPrincipalPoint.x - maxxLeft);
                double dy = Math.Min(maxyBottom - _DstPrincipalPoint.y, _DstPrincipalPoint.y - minyTop);
                if (((dx / dy) < ((double)width / height)))
                    _Scale = width / 2.0 / dx;
                else
                    _Scale = height / 2.0 / dy;
            }
            else if (_ScaleMode == ScaleMode.OriginalAspectRatioROI || this._ScaleMode == ScaleMode.OriginalAspectRatioFullImage)
            {
                // The larger of the two axis scales is chosen, so the valid area fills the frame
                // and overflows on one axis: inner extents 900 x 760 on a 1000 x 800 frame give
                // 1.18 < 1.25, so _Scale is 1000/900 = 1.11 and the height, 844, is cropped.
                if ((maxxRight - maxxLeft) / (maxyBottom - minyTop) < ((double)width / height))
                    _Scale = ((double)width / (maxxRight - maxxLeft));
                else
                    _Scale = ((double)height / (maxyBottom - minyTop));
            }
            else if (_ScaleMode == ScaleMode.PerspectiveCorrectedROI ||
                _ScaleMode == ScaleMode.PerspectiveCorrectedFullImage)
            {
                // The smaller axis scale is chosen, so the whole extent fits: outer extents 1200 x
                // 900 on 1000 x 800 give 1.33 > 1.25, so _Scale is 1000/1200 = 0.83 and the height
                // becomes 750.
                if ((maxxRight - maxxLeft) / (maxyBottom - minyTop) > ((double)width / height))
                    _Scale = ((double)width / (maxxRight - maxxLeft));
                else
                    _Scale = ((double)height / (maxyBottom - minyTop));
            }

            // Adjust scaling for origin position
            var cv2 = openCV.cvlib.CvGet2D(ref this.NewIntrinsic, 0, 0);
            // Scaling the focal length scales all output positions about the principal point;
            // _DstFx and _DstFy are what FillMetadata reports.
            _DstFx = cv2.val1 * _Scale;
            openCV.cvlib.CvSetReal2D(ref this.NewIntrinsic, 0, 0, _DstFx);
			cv2 = openCV.cvlib.CvGet2D(ref this.NewIntrinsic, 1, 1);
            _DstFy = cv2.val1 * _Scale;
			openCV.cvlib.CvSetReal2D(ref this.NewIntrinsic, 1, 1, _DstFy);

			// Reads the source coordinates of the four extreme points before the full border
			// matrices are released.
			var p1y = openCV.cvlib.CvGet1D(ref pts, yTopL);
			var p2y = openCV.cvlib.CvGet1D(ref pts, yBotL);
			var p3x = openCV.cvlib.CvGet1D(ref pts, xLeftL);
			var p4x = openCV.cvlib.CvGet1D(ref pts, xRightL);
			openCV.cvlib.CvReleaseMat(ref pts);
			openCV.cvlib.CvReleaseMat(ref dstpts);
			
            // Find crop
			pts = openCV.cvlib.CvCreateMat(1, 4, openCV.cvlib.CV_32FC2);
			// Re-projects the four extreme points with the scaled focal length to find where they
			// now land.
			openCV.cvlib.CvSet1D(ref pts, 0, p1y);
			openCV.cvlib.CvSet1D(ref pts, 1, p2y);
			openCV.cvlib.CvSet1D(ref pts, 2, p3x);
			openCV.cvlib.CvSet1D(ref pts, 3, p4x);
			dstpts = openCV.cvlib.CvCloneMat(ref pts);
			openCV.cvlib.CvUndistortPoints(ref pts, ref dstpts, ref this.Intrinsic, ref this.Distortion, ref this.Rotation, ref this.NewIntrinsic);
            // Outside external ROI mode, the principal point is moved so the leftmost and topmost
            // extremes land at 0; external ROI keeps the centre.
            if (this._ScaleMode != ScaleMode.OriginalAspectRatioExternalROI)
            {
                cv1 = openCV.cvlib.CvGet1D(ref dstpts, 2);
                var cv3 = openCV.cvlib.CvGet1D(ref dstpts, 3);
                _DstPrincipalPoint.x = (width + 1) / 2 - cv1.val1;
                if (cv3.val1 - cv1.val1 - 1 > width)
                    _DstPrincipalPoint.x -= (cv3.val1 - cv1.val1 - width) / 2.0;
                openCV.cvlib.CvSetReal2D(ref this.NewIntrinsic, 0, 2, _DstPrincipalPoint.x);
                cv1 = openCV.cvlib.CvGet1D(ref dstpts, 0);
                cv3 = openCV.cvlib.CvGet1D(ref dstpts, 1);
                _DstPrincipalPoint.y = (height + 1) / 2 - cv1.val2;
                if (cv3.val2 - cv1.val2 - 1 > height)
                    _DstPrincipalPoint.y -= (cv3.val2 - cv1.val2 - height) / 2.0;
                openCV.cvlib.CvSetReal2D(ref this.NewIntrinsic, 1, 2, _DstPrincipalPoint.y);
            }
		}

        /// <summary>
        /// Returns the source (distorted) position for a pixel of the output image by reading the
        /// remap tables. If no maps exist they are built from the matrices of the last
        /// CalculateParameters run at _ImageSize, so that method must have run and the point must
        /// lie inside the image.
        /// </summary>
        public Point2d DistortedPoint(Point2d point)
        {
            if (_MapX.ptr == IntPtr.Zero)
            {
                this._MapX = openCV.cvlib.CvCreateImage(
                    new openCV.CvSize(this._ImageSize.width, this._ImageSize.height),
                    openCV.opencv_const.IPL_DEPTH_32F,
                    1);
                this._MapY = openCV.cvlib.CvCloneImage(ref this._MapX);
                openCV.cvlib.CvInitUndistortRectifyMap(
                    ref this.Intrinsic,
                    ref this.Distortion,
                    ref this.Rotation,
                    ref this.NewIntrinsic,
                    ref this._MapX,
                    ref this._MapY);
            }

            // Rounds to the nearest pixel for non-negative coordinates: 10.4 reads pixel 10, 10.5
            // pixel 11.
            var ix = (int)(point.x + 0.5);
            var iy = (int)(point.y + 0.5);
            // Index order as passed to CvGetReal2D is (row, column), i.e. (y, x).
            return new Point2d(openCV.cvlib.CvGetReal2D(ref this._MapX, iy, ix), openCV.cvlib.CvGetReal2D(ref this._MapY, iy, ix));
        }

        /// <summary>
        /// Caches metadata under the lock so later GetImageProcessingParameters calls pass its
        /// fields through, then undistorts with its downsampling, base size and origin.
        /// </summary>
        public bool UndistortImage(
            ref openCV.IplImage image,
            ImageMetadata metadata)
        {
            lock (this._Protect)
            {
                this._CachedMetadata = metadata;
            }
            int downSample = this._CachedMetadata.DownsamplingFactor;
            Size baseSize = (Size)this._CachedMetadata.BaseSize;
            Point origin = (Point)this._CachedMetadata.Origin;

            return UndistortImage(ref image, downSample, baseSize, origin);
        }

        /// <summary>
        /// Undistorts image in place under the lock and returns false only when an exception was
        /// caught and logged. The remap tables are rebuilt only when the mapping is marked changed
        /// or the image, temporary copy or map sizes differ; otherwise existing maps are reused.
        /// </summary>
        public bool UndistortImage(
            ref openCV.IplImage image,
            int downSample,
            Size baseSize,
            Point origin)
        {
            lock (this._Protect)
            {
                try
                {
                    openCV.CvRect newRect;
                    bool returnValue = true;

                    // Nothing to remove and nothing changed for the same image size, so the image
                    // is left untouched.
                    if (this._NoProcessing && !_MappingChanged && image.width == this._ImageSize.width && image.height == this._ImageSize.height)
                    {
                        return returnValue;
                    }

                    // Distorted mode, or a missing focal length, leaves the image unchanged and
                    // still reports success.
                    if (this._ScaleMode == ScaleMode.DistortedFullImage ||
                        openCV.cvlib.CvGetReal2D(ref this._Intrinsic, 0, 0) == 0.0 ||
                        openCV.cvlib.CvGetReal2D(ref this._Intrinsic, 1, 1) == 0.0)
                    {
                        // Processing bypassed
                        return true;
                    }

                    this._ImageSize = new openCV.CvSize(image.width, image.height);
                    this._BaseSize = new Size2d(baseSize.Width, baseSize.Height);
                    // A zero factor is treated as 1 and written back into the cached metadata.
                    if (downSample == 0)
                    {
                        downSample = this._CachedMetadata.DownsamplingFactor = 1;
                    }

                    // Only a complete frame is processed: 1024 x 768 with factor 2 matches base
                    // 2048 x 1536, while a 1000 x 768 frame is returned unchanged with success.
                    if (image.width * downSample == baseSize.Width && image.height * downSample == baseSize.Height)
                    {
                        if (image.roi != IntPtr.Zero)
                        {
                            // Get ROI 
                            newRect = openCV.cvlib.CvGetImageROI(ref image);

                            // A changed ROI discards the current maps and is remembered for the
                            // next comparison.
                            if (newRect.x != _ROIRectangle.x || newRect.y != _ROIRectangle.y || newRect.width != _ROIRectangle.width || newRect.height != _ROIRectangle.height)
                            {
                                if (this._MapX.ptr != IntPtr.Zero)
                                {
                                    openCV.cvlib.CvReleaseImage(ref this._MapX);
                                }
                                if (this._MapY.ptr != IntPtr.Zero)
                                {
                                    openCV.cvlib.CvReleaseImage(ref this._MapY);
                                }
                                this._ROIRectangle.x = newRect.x;
                                this._ROIRectangle.y = newRect.y;
                                this._ROIRectangle.width = newRect.width;
                                this._ROIRectangle.height = newRect.height;
                            }
                        }

                        if (this._TempImage.width != image.width || this._TempImage.height != image.height)
                        {
                            openCV.cvlib.CvReleaseImage(ref this._TempImage);
                            this._TempImage = openCV.cvlib.CvCloneImage(ref image);
                            // The clone takes the image's ROI, but receives the whole frame below.
                            openCV.cvlib.CvResetImageROI(ref this._TempImage);
                            this._MappingChanged = true;
                        }
                        // Maps of another size cannot serve this image, so they are released and
                        // the mapping is recomputed.
                        if (this._MapX.width != image.width || this._MapX.height != image.height)
                        {
                            openCV.cvlib.CvReleaseImage(ref this._MapX);
                            openCV.cvlib.CvReleaseImage(ref this._MapY);
                            this._MappingChanged = true;
                        }
                        if (this._MappingChanged)
                        {
                            if (image.roi != IntPtr.Zero)
                                newRect = openCV.cvlib.CvGetImageROI(ref image);
                            else
                                newRect = new openCV.CvRect();

                            // An image without an ROI passes an empty rectangle, which selects the
                            // full-frame border scan in CalculateParameters.
                            this.CalculateParameters(image.width, image.height, newRect, downSample);

                            this._MappingChanged = false;

                            if (_NoProcessing)
                            {
                                return returnValue;
                            }

                            this._MapX = openCV.cvlib.CvCreateImage(new openCV.CvSize(image.width, image.height), openCV.opencv_const.IPL_DEPTH_32F, 1);
                            this._MapY = openCV.cvlib.CvCloneImage(ref this._MapX);
                            // The reference point is undistorted with the same matrices as the
                            // maps, so _DstReferencePoint matches the remapped image.
                            openCV.cvlib.CvUndistortPoints(
                                ref this._ReferencePoint,
                                ref _DstReferencePoint,
                                ref this.Intrinsic,
                                ref this.Distortion,
                                ref this.Rotation,
                                ref this.NewIntrinsic);

                            openCV.cvlib.CvInitUndistortRectifyMap(
                                ref this.Intrinsic,
                                ref this.Distortion,
                                ref this.Rotation,
                                ref this.NewIntrinsic,
                                ref this._MapX,
                                ref this._MapY);
                        }

                        // Save ROI information
                        var oldROI = new openCV.CvRect();
                        // The ROI is saved, the image reset to its whole frame for the copy and
                        // remap, and the ROI restored afterwards.
                        if (image.roi != IntPtr.Zero)
                            oldROI = openCV.cvlib.CvGetImageROI(ref image);

                        openCV.cvlib.CvResetImageROI(ref image);
                        // CvRemap cannot read and write the same image, so it reads from this
                        // full-frame copy.
                        openCV.cvlib.CvCopy(ref image, ref _TempImage);

                        // Linear interpolation, fill outliers
                        openCV.cvlib.CvRemap(ref _TempImage, ref image, ref this._MapX, ref this._MapY, 9, openCV.cvlib.cvScalarAll(32));

                        if (oldROI.width > 0)
                        {
                            // Restore ROI                            
                            openCV.cvlib.CvSetImageROI(ref image, oldROI);
                        }
                    }
                    return returnValue;
                }
                catch (Exception ex)
                {
                    _logger.ErrorException("Error processing image", ex);
                }
                return false;
            }
        }

        /// <summary>
        /// Undistorts a raw 3-byte-per-pixel buffer of width x heigth in place. The buffer is
        /// copied into _Image, a frame sized baseSize / downSampling with an ROI at origin when the
        /// buffer covers only part of it, then undistorted as a whole and copied back from the same
        /// ROI.
        /// </summary>
        public void ProcessImage(IntPtr imageBuffer, int bufferSize, int width, int heigth, int downSampling, Size baseSize, Point origin)
        {
            // With no distortion to remove and an unchanged width the buffer stays as it is.
            if (this._NoProcessing && width == this._ImageSize.width)
            {
                return;
            }

            // Create or resize temporary image based on input
            if (this._Work.height == 0 || 
                this._Work.width != width || 
                this._Work.height != heigth)
            {
                if (this._Work.height != 0)
                {
                    openCV.cvlib.CvReleaseImage(ref this._Work);
                }
                var size = new openCV.CvSize(width, heigth);
                openCV.cvlib.CvInitImageHeader(ref this._Work, size, openCV.opencv_const.IPL_DEPTH_8U, 3);
            }

            // Create or update output image based on configuration
            if (this._Image.height == 0 ||
                this._Image.width != baseSize.Width ||
                this._Image.height != baseSize.Height)
            {
				// _Image is recreated only when the base size changes; its ROI, and with it the
				// origin, is set only at creation.
				if (this._Image.height != 0)
				{
                    openCV.cvlib.CvReleaseImage(ref this._Image);
				}

				openCV.CvSize size;
                // Without a base size the frame is just the buffer's own size, so no ROI is
                // needed.
                if (baseSize.Width == 0 || baseSize.Height == 0)
				{
                    size = new openCV.CvSize(width, heigth);
				} 
				else
				{
                    // Base 2048 x 1536 with factor 2 gives a 1024 x 768 frame; a 1024 x 400 buffer
                    // at origin (0, 200) then gets ROI (0, 200, 1024, 400).
                    size = new openCV.CvSize(baseSize.Width / downSampling, baseSize.Height / downSampling);
				}
                this._Image = openCV.cvlib.CvCreateImage(size, openCV.opencv_const.IPL_DEPTH_8U, 3);
                if (size.width != width || size.height != heigth)
                {
                    var roi = new openCV.CvRect(origin.X, origin.Y, width, heigth);
                    openCV.cvlib.CvSetImageROI(ref this._Image, roi);
                }
            }

            if (this.ProcessingNeeded)
            {
                // Copies the buffer row by row into _Image's ROI (the whole image without one):
                // buffer rows are bufferSize / heigth bytes apart, image rows widthStep.
                var roi = openCV.cvlib.CvGetImageROI(ref this._Image);
                // With ROI (0, 200) and a widthStep of 3072 the first row starts 614400 bytes into
                // the image data.
                var start = _Image.imageData + roi.y * _Image.widthStep + roi.x * 3;
                for (int row = 0; row < heigth; row++)
                    CopyMemory(start + row * _Image.widthStep, imageBuffer + row * (bufferSize / heigth), width * 3);
                // The whole frame is undistorted; copying back the ROI rows returns the part that
                // covers the buffer.
                this.UndistortImage(ref this._Image, downSampling, baseSize, origin);
                for (int row = 0; row < heigth; row++)
                    CopyMemory(imageBuffer + row * (bufferSize / heigth), start + row * _Image.widthStep, width * 3);
            }
        }

        /// <summary>
        /// Returns the summed squared pixel error between the measured image points and the
        /// reference points projected for candidate x. Needs _ObjPts, _ResPts, _ImgPts and _CamRot
        /// as set up by TwoPointCalibrate, and the level angles.
        /// </summary>
        public double BBCalibrationObjectiveFunction(TwoPointCalibrationResult x)
        {
            double f = 0.0;
            // The rotation is built from (elevation, target angle, azimuth), so only the middle
            // angle is being fitted.
            var a = new double[] { _RadarLevelAngles.Elevation, x.TargetAngle, _RadarLevelAngles.Azimuth };
            double[,] m;
            // Leveled images use the radar-based rotation alone; otherwise it is composed with the
            // camera rotation from the stored calibration.
            if (_LevelPerspective)
            {
                m = MatrixHelper.GetRotationMatrix(a);
            }
            else
            {
                var q = MatrixHelper.GetRotationMatrix(a);
                m = MatrixHelper.Multiply(_CamRot, q);
            }
            // Scratch matrices are allocated on first use and reused on later calls.
            if (_R.ptr ==IntPtr.Zero)
                _R = openCV.cvlib.CvCreateMat(1, 3, openCV.cvlib.CV_32FC1);
            if (_Rot.ptr == IntPtr.Zero)
                _Rot = openCV.cvlib.CvCreateMat(3, 3, openCV.cvlib.CV_32FC1);
            openCV.cvtools.SetValues(ref _Rot, m);
            openCV.cvlib.CvRodrigues2(ref _Rot, ref _R);
            if (_T.ptr == IntPtr.Zero)
                _T = openCV.cvlib.CvCreateMat(1, 3, openCV.cvlib.CV_32FC1);
            // The position enters the translation in reverse order: z, y, x.
            openCV.cvlib.CvSetReal1D(ref _T, 0, x.Position.z);
            openCV.cvlib.CvSetReal1D(ref _T, 1, x.Position.y);
            openCV.cvlib.CvSetReal1D(ref _T, 2, x.Position.x);
            openCV.cvlib.CvProjectPoints2(ref _ObjPts, ref _R, ref _T, ref _Intrinsic, ref _Distortion, ref _ResPts);
            var imagePts = _ResPts.ToMatrix();
            // Two points off by (3, 4) and (0, 1) pixels give 9 + 16 + 0 + 1 = 26.
            for (int k = 0; k < _ImgPts.GetLength(0); k++)
            {
                f +=
                    (_ImgPts[k, 0] - imagePts[k, 0]) * (_ImgPts[k, 0] - imagePts[k, 0]) +
                    (_ImgPts[k, 1] - imagePts[k, 1]) * (_ImgPts[k, 1] - imagePts[k, 1]);
            }
            return f;
        }

        /// <summary>
        /// Fits camera position and target angle to reference points refpts and their image
        /// positions uv by a (1+1) evolution strategy: each round draws one random candidate around
        /// xmean and keeps it if it is no worse. The best estimate is written into xmean, and the
        /// result is true only if the search converged within 10000 evaluations.
        /// </summary>
        public bool TwoPointCalibrate(TwoPointCalibrationResult xmean, Point3d[] refpts, Point2d[] uv)
        {
            // Convergence needs both the last accepted improvement and the step size f1 to fall to
            // 1e-10 or below.
            var cMin = 0.1;
            var epsilon = 1.0e-10;
            var V = 1.0e-10; // Must not be negative
            var count = 0;
            var maxCount = 10000;

            // Four parameters are searched (x, y, z and the angle); with n 4, W is 3 and G is 2/22
            // = 1/11.
            var n = 4.0;
            var W = 1.0 + n / 2.0;
            var nu = 2.0 / 11.0;
            var nubar = 11.0 / 25.0;
            var j = 1.0 / 12.0;
            var G = 2.0 / (n * n + 6.0);

            var f1 = 1.0;
            var Gbar = 1.0e9;

            // phi and Gm weight the old shape matrix against the rank-one update made after
            // successful steps.
            var phi = Math.Sqrt(1.0 - G);

            var Gm = 1.0 - G;

            var cbar = nu;
            var xi = new double[4] { 0, 0, 0, 0 };
            TwoPointCalibrationResult x = new TwoPointCalibrationResult(xmean);
            double[] rand;

            // The shape matrix starts diagonal at 0.1, giving each parameter an initial spread of
            // 0.1 times f1.
            double[,] b = new[,] { { cMin, 0.0, 0.0, 0.0 }, { 0.0, cMin, 0.0, 0.0 }, { 0.0, 0.0, cMin, 0.0 }, { 0.0, 0.0, 0.0, cMin } };
            // A fixed seed makes repeated runs on the same input follow the same sequence.
            var random = new Random(666);
            if (_RadarLevelAngles == null)
                throw new Exception("Radarangles not present in image metadata");
            if (refpts.Length < 2 || uv.Length < 2)
                throw new Exception("At least 2 points are required to calibrate");
            if (refpts.Length != uv.Length)
                throw new Exception("There must be the same count of reference and image points");

            // Point matrices from an earlier call are released before new ones sized to this point
            // count are created.
            if (_ObjPts.ptr != IntPtr.Zero)
            {
                openCV.cvlib.CvReleaseMat(ref _ObjPts);
                openCV.cvlib.CvReleaseMat(ref _ResPts);
            }
            _ObjPts = openCV.cvlib.CvCreateMat(1, refpts.Length, openCV.cvlib.CV_32FC3);
            _ResPts = openCV.cvlib.CvCreateMat(1, refpts.Length, openCV.cvlib.CV_32FC2);
            _ImgPts = new double[refpts.Length, 2];
            var p = new openCV.CvScalar();
            // Reference y and z are negated when stored as object points; image points are kept as
            // given.
            for (int i = 0; i < refpts.Length; i++)
            {
                p.val1 = refpts[i].x;
                p.val2 = -refpts[i].y;
                p.val3 = -refpts[i].z;
                openCV.cvlib.CvSet1D(ref _ObjPts, i, p);
                _ImgPts[i, 0] = uv[i].x;
                _ImgPts[i, 1] = uv[i].y;
            }

            // Get initial position
            _CamRot = MatrixHelper.RodriquesTransform(_Rotation.ToArray());

            // Initial error at the starting estimate; the evaluation counter includes it.
            var fx = BBCalibrationObjectiveFunction(xmean);
            count++;

            while (count < maxCount)
            {
                // Each sample is a standard normal value from two uniform draws (Box-Muller).
                var rand1 = Math.Sqrt(-2.0 * Math.Log(random.NextDouble())) *
                            Math.Cos(2.0 * Math.PI * random.NextDouble());
                var rand2 = Math.Sqrt(-2.0 * Math.Log(random.NextDouble())) *
                            Math.Cos(2.0 * Math.PI * random.NextDouble());
                var rand3 = Math.Sqrt(-2.0 * Math.Log(random.NextDouble())) *
                            Math.Cos(2.0 * Math.PI * random.NextDouble());
                var rand4 = Math.Sqrt(-2.0 * Math.Log(random.NextDouble())) *
                            Math.Cos(2.0 * Math.PI * random.NextDouble());
                rand = new double[] { rand1, rand2, rand3, rand4 };
                // The standard normal vector is shaped by b into the actual step direction and
                // size.
                xi = MatrixHelper.Multiply(b, rand);

                x.Position.x = xmean.Position.x + f1 * xi[0];
                x.Position.y = xmean.Position.y + f1 * xi[1];
                x.Position.z = xmean.Position.z + f1 * xi[2];
                // The angle step is also divided by 2 pi and wrapped with %, which keeps the sign
                // of negative values.
                x.TargetAngle = (xmean.TargetAngle + (f1 * xi[3] / (2.0 * Math.PI))) % (2.0 * Math.PI);
                var fy = BBCalibrationObjectiveFunction(x);
                count++;
                // Ties count as success, so the search can move across flat regions.
                var success = fy <= fx;
                // cbar is a smoothed success rate: each round keeps 11/12 of the old value and
                // adds 1/12 of the outcome.
                cbar = (1 - j) * cbar + j * (success ? 1.0 : 0.0);
                // The exponent is zero at cbar = 2/11, so the step size f1 grows while more than 2
                // in 11 steps succeed and shrinks otherwise; at cbar 0.5 it grows by a factor
                // exp((0.5 - 2/9 * 0.5)/3) = 1.14.
                f1 = f1 * Math.Exp((cbar - nu / (1.0 - nu) * (1 - cbar)) / W);

                if (success)
                {
                    xmean.Position.x = x.Position.x;
                    xmean.Position.y = x.Position.y;
                    xmean.Position.z = x.Position.z;
                    xmean.TargetAngle = x.TargetAngle;
                    // Gbar holds the size of the last improvement, and it starts at 1e9, so at
                    // least one accepted step is needed to converge.
                    Gbar = Math.Abs(fx - fy);
                    fx = fy;

                    // While the success rate is below 11/25, b is shrunk by phi and stretched
                    // along the successful step, so later samples favour that direction; di is the
                    // squared length of the normal sample.
                    if (cbar < nubar)
                    {
                        var di = rand1 * rand1 + rand2 * rand2 + rand3 * rand3 + rand4 * rand4;
                        b = MatrixHelper.Add(
                            MatrixHelper.Multiply(b, phi),
                            MatrixHelper.Multiply(
                                MatrixHelper.OuterProduct(xi, rand),
                                (phi / di) * (Math.Sqrt(1.0 + G * di / Gm) - 1.0)));
                    }
                }

                if (Gbar <= epsilon && f1 <= V)
                {
                    break;
                }
            }
            var found = true;
            // Reaching the evaluation limit without both criteria met returns false, with xmean
            // still holding the best point found.
            if (Gbar > epsilon || f1 > V)
            {
                found = false;
            }
            return found;
        }
    }
}
