using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;

namespace SyvaTro.ImageProcessing
{
	/// <summary>
	/// Describes one camera image: its size and place on the sensor, the camera calibration and
	/// the radar leveling. Unset calibration parts are null.
	/// </summary>
	[DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
	[KnownType(typeof(VideoMetadata))]
	public class ImageMetadata
	{
		[DataMember]
		public string CameraId { get; set; }
		[DataMember]
		public string CameraName { get; set; }
		[DataMember]
		public CameraAngles CameraAngle { get; set; }
		[DataMember]
		public DateTime Timestamp { get; set; }
		[DataMember]
		public double Exposure { get; set; }

		[DataMember]
		public Size2d Size { get; set; }
		[DataMember]
		public Size2d BaseSize { get; set; }
		[DataMember]
		public Point2d Origin { get; set; }
		[DataMember]
		public int DownsamplingFactor { get; set; }

		[DataMember]
		public Point2d PrincipalPoint { get; set; }
		[DataMember]
		public Point2d FocalLengthVector { get; set; }
		[DataMember]
		public CalibrationParameters CalibrationParameters { get; set; }
		[DataMember]
		public Point3d CameraRotationVector { get; set; }
		[DataMember]
		public Point3d CameraTranslationVector { get; set; }
		[DataMember]
		public Point2d ReferencePoint { get; set; }

		[DataMember]
		public Angles2d RadarLevelAngles { get; set; }
		[DataMember]
		public Angles2d TargetRadarLevelAngles { get; set; }
		[DataMember]
		public bool PerspectiveIsLeveled { get; set; }
		[DataMember]
		public ScaleMode ScaleMode { get; set; }

		public ImageMetadata()
		{
		}

		public ImageMetadata(DateTime timestamp)
		{
			Timestamp = timestamp;
		}

		/// <summary>
		/// Deep copy of the same type
		/// </summary>
		public ImageMetadata Clone()
		{
			DataContractSerializer dcs = new DataContractSerializer(typeof(ImageMetadata));
			using (MemoryStream ms = new MemoryStream())
			{
				dcs.WriteObject(ms, this);
				ms.Seek(0, SeekOrigin.Begin);
				return (ImageMetadata)dcs.ReadObject(ms);
			}
		}

		/// <summary>
		/// The 3x4 projection matrix from homogeneous radar coordinates to pixels:
		/// K * [R | t] * (radar to camera axes). False when focal length, principal point or
		/// translation is missing; a missing rotation is the identity.
		/// </summary>
		public bool CameraMatrix(out double[,] matrix)
		{
			matrix = null;
			if (PrincipalPoint == null || FocalLengthVector == null || CameraTranslationVector == null)
				return false;

			double[,] K = { { FocalLengthVector.x, 0, PrincipalPoint.x }, { 0, FocalLengthVector.y, PrincipalPoint.y }, { 0, 0, 1 } };
			double[,] R = MatrixHelper.RodriquesTransform(CameraRotationVector != null ? (double[])CameraRotationVector : new double[3]);
			double[] t = (double[])CameraTranslationVector;
			double[,] Rt = new double[3, 4];
			for (int i = 0; i < 3; i++)
			{
				for (int j = 0; j < 3; j++)
					Rt[i, j] = R[i, j];
				Rt[i, 3] = t[i];
			}
			double[,] C = { { 0, 0, 1, 0 }, { 0, -1, 0, 0 }, { 1, 0, 0, 0 }, { 0, 0, 0, 1 } };
			matrix = MatrixHelper.Multiply(K, MatrixHelper.Multiply(Rt, C));
			return true;
		}

		/// <summary>
		/// The metadata as DataContract XML
		/// </summary>
		public string ToString(bool indent)
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { Indent = indent, OmitXmlDeclaration = true }))
			{
				new DataContractSerializer(typeof(ImageMetadata)).WriteObject(w, this);
			}
			return sb.ToString();
		}

		protected void CopyFrom(ImageMetadata m)
		{
			CameraId = m.CameraId;
			CameraName = m.CameraName;
			CameraAngle = m.CameraAngle;
			Timestamp = m.Timestamp;
			Exposure = m.Exposure;
			Size = m.Size;
			BaseSize = m.BaseSize;
			Origin = m.Origin;
			DownsamplingFactor = m.DownsamplingFactor;
			CopyCalibrationFrom(m);
		}

		protected void CopyCalibrationFrom(ImageMetadata m)
		{
			PrincipalPoint = m.PrincipalPoint;
			FocalLengthVector = m.FocalLengthVector;
			CalibrationParameters = m.CalibrationParameters;
			CameraRotationVector = m.CameraRotationVector;
			CameraTranslationVector = m.CameraTranslationVector;
			ReferencePoint = m.ReferencePoint;
			RadarLevelAngles = m.RadarLevelAngles;
			TargetRadarLevelAngles = m.TargetRadarLevelAngles;
			PerspectiveIsLeveled = m.PerspectiveIsLeveled;
			ScaleMode = m.ScaleMode;
		}
	}

	/// <summary>
	/// Metadata of a video clip: the image metadata plus impact timing, key frames and the
	/// measurement's radar positions
	/// </summary>
	[DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
	public class VideoMetadata : ImageMetadata
	{
		[DataMember]
		public Guid MeasurementId { get; set; }
		[DataMember]
		public DateTime ImpactTime { get; set; }
		/// <summary>
		/// Ticks from clip start to impact
		/// </summary>
		[DataMember]
		public long ImpactOffset { get; set; }
		[DataMember]
		public KeyFrame[] KeyFrames { get; set; }
		[DataMember]
		public double VideoFramesPrSecond { get; set; }
		[DataMember]
		public double VideoSpeedFactor { get; set; }
		[DataMember]
		public Point3d LaunchRCSPosition { get; set; }
		[DataMember]
		public Point3d LaunchRCSOffset { get; set; }
		[DataMember]
		public Point3d TargetRCSPosition { get; set; }
		[DataMember]
		public Point2d DetectedBallPosition { get; set; }

		public static VideoMetadata Create(ImageMetadata metadata)
		{
			VideoMetadata v = new VideoMetadata();
			if (metadata != null)
				v.CopyFrom(metadata);
			return v;
		}

		/// <summary>
		/// A copy of this clip's metadata with the calibration and processing fields taken from
		/// the image processor's metadata
		/// </summary>
		public VideoMetadata Merge(ImageMetadata processed)
		{
			VideoMetadata v = (VideoMetadata)Clone();
			if (processed != null)
			{
				v.CopyCalibrationFrom(processed);
				v.BaseSize = processed.BaseSize;
				v.DownsamplingFactor = processed.DownsamplingFactor;
			}
			return v;
		}
	}

	[DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
	public class KeyFrame
	{
		[DataMember]
		public KeyFrameIdentifiers FrameID { get; set; }
		/// <summary>
		/// Ticks from the clip's start (VideoMetadataHelper shifts the offsets relative to impact by the impact)
		/// </summary>
		[DataMember]
		public long FrameOffset { get; set; }
	}

	/// <summary>
	/// Lens distortion: radial K1, K2 and tangential P1, P2
	/// </summary>
	[DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
	public class CalibrationParameters
	{
		[DataMember]
		public double K1 { get; set; }
		[DataMember]
		public double K2 { get; set; }
		[DataMember]
		public double P1 { get; set; }
		[DataMember]
		public double P2 { get; set; }

		public static explicit operator double[](CalibrationParameters c)
		{
			if (c == null)
				return null;
			return new double[] { c.K1, c.K2, c.P1, c.P2 };
		}
	}

	[DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
	public class ImageProcessingSettings
	{
		[DataMember]
		public ScaleMode ScalingMode { get; set; }
		[DataMember]
		public bool LevelPerspective { get; set; }
	}

	/// <summary>
	/// Result of a two-point calibration: the radar position seen from the camera and the target
	/// angle, both fitted, and whether the fit converged
	/// </summary>
	[DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
	public class TwoPointCalibrationResult
	{
		[DataMember]
		public Point3d Position { get; set; }
		[DataMember]
		public double TargetAngle { get; set; }
		[DataMember]
		public bool Success { get; set; }

		public TwoPointCalibrationResult(Point3d position, double targetAngle, bool success)
		{
			Position = position;
			TargetAngle = targetAngle;
			Success = success;
		}

		public TwoPointCalibrationResult(TwoPointCalibrationResult r)
			: this(new Point3d((double[])r.Position), r.TargetAngle, r.Success)
		{
		}
	}
}
