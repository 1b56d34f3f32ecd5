using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SyvaTro.ImageProcessing
{
	#region Enumerations
	/// <summary>
	/// Enum members are serialized by name under this namespace, so renaming a member breaks stored
	/// metadata.
	/// </summary>
	[DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
	public enum CameraTypes
	{
		[EnumMember]
		TargetLine,
		[EnumMember]
		FaceOn,
		[EnumMember]
		Above,
		[EnumMember]
		Other,
	}

	[DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
	public enum CameraAngles
	{
		[EnumMember]
		None,
		[EnumMember]
		Internal,
		[EnumMember]
		TargetLine,
		[EnumMember]
		FaceOn,
		[EnumMember]
		Above,
		[EnumMember]
		Other,
		[EnumMember]
		Lh,
	}

	[DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
	/// <summary>
	/// Enumeration of scale modes as input to SyvaTro Img
	/// </summary>
	public enum ScaleMode
	{
		/// <summary>
		/// No scale mode specified
		/// </summary>
		[EnumMember]
		None,
		/// <summary>
		/// Crop and rotate to fit extent of input image. Operation does not scale image
		/// </summary>
		[EnumMember]
		CropRotate,
		/// <summary>
		/// Show entire original image. Operation does not scale image
		/// </summary>
		[EnumMember]
		ShowAllRotate,
		/// <summary>
		/// No scale mode performed
		/// </summary>
		[EnumMember]
		Raw,
		/// <summary>
		/// Crop and scale image to fit extent of input image
		/// </summary>
		[EnumMember]
		Crop,
		/// <summary>
		/// Crop and scale image to fit extent of input image and center at ball
		/// </summary>
		[EnumMember]
		CropCentered,
		/// <summary>
		/// Show entire original image and scale depending on rotation
		/// </summary>
		[EnumMember]
		ShowAll,
		/// <summary>
		/// Image as delivered by the camera, lens distortion kept
		/// </summary>
		[EnumMember]
		DistortedFullImage,
		/// <summary>
		/// Undistorted, original aspect ratio, cropped to the region of interest
		/// </summary>
		[EnumMember]
		OriginalAspectRatioROI,
		/// <summary>
		/// Undistorted, original aspect ratio, whole image
		/// </summary>
		[EnumMember]
		OriginalAspectRatioFullImage,
		/// <summary>
		/// Undistorted, original aspect ratio, region of interest given from outside
		/// </summary>
		[EnumMember]
		OriginalAspectRatioExternalROI,
		/// <summary>
		/// Undistorted and perspective corrected, cropped to the region of interest
		/// </summary>
		[EnumMember]
		PerspectiveCorrectedROI,
		/// <summary>
		/// Undistorted and perspective corrected, whole image
		/// </summary>
		[EnumMember]
		PerspectiveCorrectedFullImage,
		/// <summary>
		/// Distortion correction switched off
		/// </summary>
		[EnumMember]
		NoDistortion
	}

	/// <summary>
	/// The declaration order sets the order of InitializeKeyframes output, which runs from address
	/// through finish.
	/// </summary>
	[DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
	public enum KeyFrameIdentifiers
	{
		[EnumMember]
		Address,
		[EnumMember]
		ShaftLevelUp,
		[EnumMember]
		ArmLevelUp,
		[EnumMember]
		Top,
		[EnumMember]
		ArmLevelDown,
		[EnumMember]
		ShaftLevelDown,
		[EnumMember]
		Impact,
		[EnumMember]
		PostShaftLevel,
		[EnumMember]
		PostArmLevel,
		[EnumMember]
		Finished,
	}
	#endregion
}
