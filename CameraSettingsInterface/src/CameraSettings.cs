/*
 * Defines the serializable camera settings: a DataContract base class with one subclass per camera
 * kind, and the enums their values use. Clone and CopyMembers work as a pair. Each Clone creates a
 * new instance of its own type and passes it to CopyMembers. CopyMembers runs the base version
 * first, which carries over ExtensionData, and then copies the subclass's own members onto that
 * target. The Casio subclass also has static lookups that map a frame rate to an image size,
 * origin, sample factor and mask rectangle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;

namespace CameraSettingsInterface
{
    /// <summary>
    /// No member has an explicit value, so they are numbered 0 through 9 in declaration order.
    /// Inserting or reordering a member changes the number that every stored or exchanged code
    /// refers to.
    /// </summary>
    public enum VmsErrorCodes
    {
        CameraNotPresent,
        StartRecordingFailed,
        StopRecordingFailed,
        GetImageProcessingParametersFailed,
        SetImageProcessingParametersFailed,
        InvalidCameraName,
        InvalidParameter,
        Stop,
        GetImageProcessingParameters,
        SetImageProcessingParameters
    }


    /// <summary>
    /// The KnownType list lets DataContractSerializer accept these subclasses wherever a
    /// CameraSettings is declared. A new subclass must be added here, or deserializing it through
    /// the base type fails with an unknown-type error.
    /// </summary>
    [KnownType(typeof(DirectShowCameraSettings))]
    [KnownType(typeof(GalririoCameraSettings))]
    [KnownType(typeof(MightexCameraSettings))]
    [KnownType(typeof(CasioEXF1Settings))]
    [KnownType(typeof(GalririoCameraSettings2))]
    [DataContract]
    public class CameraSettings : IExtensibleDataObject
    {
        /// <summary>
        /// Holds members found in incoming serialized data that this contract does not declare, so
        /// they survive a read-then-write round trip. Browsable(false) keeps it out of property
        /// grids.
        /// </summary>
        [Browsable( false )]
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// Each subclass below overrides this so the copy keeps the runtime type of the original. A
        /// subclass without the override would clone into a plain CameraSettings that holds only
        /// ExtensionData.
        /// </summary>
        public virtual CameraSettings Clone()
        {
            CameraSettings cs = new CameraSettings();
            CopyMembers(cs);
            return cs;
        }

        /// <summary>
        /// This assigns a reference, so the original and the copy share one ExtensionDataObject
        /// instance. Every override calls this first and then copies its own members.
        /// </summary>
        protected virtual void CopyMembers(CameraSettings target)
        {
            target.ExtensionData = this.ExtensionData;
        }
    }

    [DataContract]
    public class CasioEXF1Settings : CameraSettings
    {
        [DataMember]
        public CasioEXF1FocusModes FocusMode { get; set; }
        [DataMember]
        public int FocusValue { get; set; }
        [DataMember]
        public CasioEXF1VideoFrameRates FrameRate { get; set; }
        [DataMember]
        public CasioExF1ZoomRates Zoom { get; set; }
        [DataMember]
        public CasioEXF1ShutterModes ShutterMode { get; set; }
        [DataMember]
        public CasioEXF1ShutterSpeeds ShutterSpeed { get; set; }

        public override CameraSettings Clone()
        {
            CasioEXF1Settings cs = new CasioEXF1Settings();
            CopyMembers(cs);
            return cs;
        }
        protected override void CopyMembers(CameraSettings target)
        {
            base.CopyMembers(target);

            // Clone always passes a CasioEXF1Settings here. A target of any other type makes the
            // cast return null, so the block is skipped and only ExtensionData is copied.
            CasioEXF1Settings tgt = target as CasioEXF1Settings;

            if (tgt != null)
            {
                tgt.FocusMode = this.FocusMode;
                tgt.FocusValue = this.FocusValue;
                tgt.FrameRate = this.FrameRate;
                tgt.Zoom = this.Zoom;
                tgt.ShutterMode = this.ShutterMode;
                tgt.ShutterSpeed = this.ShutterSpeed;
            }
        }

        /// <summary>
        /// Maps a frame rate to a fixed pixel size; for example, FPS300 gives 512x384. A value
        /// outside the five cases, such as an integer cast to the enum, leaves s at Size.Empty,
        /// which callers can detect with IsEmpty.
        /// </summary>
        public static Size GetImageSize( CasioEXF1VideoFrameRates framerate )
        {
            Size s = Size.Empty;

            switch (framerate)
            {
                case CasioEXF1VideoFrameRates.FPS30:
                    s = new Size(640, 480);
                    break;

                case CasioEXF1VideoFrameRates.FPS60:
                    s = new Size(1920, 1080);
                    break;

                case CasioEXF1VideoFrameRates.FPS300:
                    s = new Size(512, 384);
                    break;

                case CasioEXF1VideoFrameRates.FPS600:
                    s = new Size(432,192);
                    break;

                case CasioEXF1VideoFrameRates.FPS1200:
                    s = new Size(336, 96);
                    break;
            }

            return s;
        }

        /// <summary>
        /// Every listed case returns (0,0), and the fallback Point.Empty is also (0,0), so the
        /// result is the same for any input.
        /// </summary>
        public static Point GetImageOrigin( CasioEXF1VideoFrameRates framerate )
        {
            switch (framerate)
            {
                case CasioEXF1VideoFrameRates.FPS30:
                    return new Point(0, 0);

                case CasioEXF1VideoFrameRates.FPS60:
                    return new Point(0, 0);

                case CasioEXF1VideoFrameRates.FPS300:
                    return new Point(0, 0);

                case CasioEXF1VideoFrameRates.FPS600:
                    return new Point(0, 0);

                case CasioEXF1VideoFrameRates.FPS1200:
                    return new Point(0, 0);
            }

            return Point.Empty;
        }
        /// <summary>
        /// FPS30 breaks out of the switch, so it shares the 1.0 fallback with unlisted values.
        /// Worked values: FPS60 gives 1/3 ≈ 0.333, FPS600 gives 100/67.5 ≈ 1.481 and FPS1200 gives
        /// 100/52.5 ≈ 1.905.
        /// </summary>
        public static double GetImageSampleFactor(CasioEXF1VideoFrameRates framerate)
        {
            switch (framerate)
            {
                case CasioEXF1VideoFrameRates.FPS30:
                    break;

                case CasioEXF1VideoFrameRates.FPS60:
                    return 1.0 / 3.0;

                case CasioEXF1VideoFrameRates.FPS300:
                    return 1.0;

                case CasioEXF1VideoFrameRates.FPS600:
                    return 100.0 / 67.5 ;

                case CasioEXF1VideoFrameRates.FPS1200:
                    return 100.0 / 52.5;
            }

            return 1.0;
        }

        /// <summary>
        /// Only FPS300 has a mask, and it covers the whole 512x384 frame that GetImageSize returns
        /// for that rate. Every other rate returns Rectangle.Empty.
        /// </summary>
        public static Rectangle GetImageMaskRectangle(CasioEXF1VideoFrameRates framerate)
        {
            switch (framerate)
            {
                case CasioEXF1VideoFrameRates.FPS300:
                    return new Rectangle(0, 0, 512, 384);
            }

            return Rectangle.Empty;
        }
    }

    /// <summary>
    /// With DataContract and EnumMember, these values are serialized by member name rather than by
    /// number. Renaming a member breaks reading existing data, and a value that matches no
    /// EnumMember cannot be serialized.
    /// </summary>
    [DataContract]
    public enum CasioEXF1FocusModes
    {
        [EnumMember]
        AutoFocus           = 0x0002,
        [EnumMember]
        MacroFocus          = 0x0003,
        [EnumMember]
        InfinityFocus       = 0x8001,
        [EnumMember]
        ManualFocus         = 0x0001
    }

    /// <summary>
    /// Unknown takes -1, which leaves 0 for mm36. A newly created CasioEXF1Settings therefore has
    /// Zoom set to mm36, not Unknown.
    /// </summary>
    [DataContract]
    public enum CasioExF1ZoomRates
    {
        [EnumMember]
        Unknown     = -1,
        [EnumMember]
        mm36        = 0,
        [EnumMember]
        mm39        = 1,
        [EnumMember]
        mm41        = 2,
        [EnumMember]
        mm44        = 3,
        [EnumMember]
        mm46        = 4,
        [EnumMember]
        mm50        = 5,
        [EnumMember]
        mm53        = 6,
        [EnumMember]
        mm57        = 7,
        [EnumMember]
        mm61        = 8,
        [EnumMember]
        mm65        = 9,
        [EnumMember]
        mm70        = 10,
        [EnumMember]
        mm75        = 11,
        [EnumMember]
        mm80        = 12,
        [EnumMember]
        mm86        = 13,
        [EnumMember]
        mm93        = 14,
        [EnumMember]
        mm100       = 15,
        [EnumMember]
        mm107       = 16, 
        [EnumMember]
        mm116       = 17,
        [EnumMember]
        mm125       = 18,
        [EnumMember]
        mm135       = 19,
        [EnumMember]
        mm150       = 20,
        [EnumMember]
        mm165       = 21,
        [EnumMember]
        mm182       = 22,
        [EnumMember]
        mm200       = 23,
        [EnumMember]
        mm222       = 24,
        [EnumMember]
        mm246       = 25,
        [EnumMember]
        mm272       = 26,
        [EnumMember]
        mm300       = 27,
        [EnumMember]
        mm329       = 28,
        [EnumMember]
        mm362       = 29,
        [EnumMember]
        mm400       = 30,
        /// <summary>
        /// The sequence jumps from 30 to 33 here, so 31 and 32 name no member, and casting either
        /// of them to this enum gives an undefined value.
        /// </summary>
        [EnumMember]
        mm432       = 33,
    }

    /// <summary>
    /// Unknown has the value 0, so it is the ShutterMode of a newly created CasioEXF1Settings.
    /// </summary>
    public enum CasioEXF1ShutterModes
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Auto = 0x0002,
        [EnumMember]
        SpeedPrio = 0x0004,
    }
    
    /// <summary>
    /// Unknown is 0 and so is the default ShutterSpeed. The other members run consecutively from
    /// 0x25 to 0x37, in the same order as the numbers in their names.
    /// </summary>
    [DataContract]
    public enum CasioEXF1ShutterSpeeds
    {
        [EnumMember]
        Unknown     = 0x0000,
        [EnumMember]
        _60         = 0x0025,
        [EnumMember]
        _80         = 0x0026,
        [EnumMember]
        _100        = 0x0027,
        [EnumMember]
        _125        = 0x0028,
        [EnumMember]
        _160        = 0x0029,
        [EnumMember]
        _200        = 0x002A,
        [EnumMember]
        _250        = 0x002B,
        [EnumMember]
        _320        = 0x002C,
        [EnumMember]
        _400        = 0x002D,
        [EnumMember]
        _500        = 0x002E,
        [EnumMember]
        _640        = 0x002F,
        [EnumMember]
        _800        = 0x0030,
        [EnumMember]
        _1000       = 0x0031,
        [EnumMember]
        _1250       = 0x0032,
        [EnumMember]
        _1600       = 0x0033,
        [EnumMember]
        _2000       = 0x0034,
        [EnumMember]
        _2500       = 0x0035,
        [EnumMember]
        _3200       = 0x0036,
        [EnumMember]
        _4000       = 0x0037,
    }

    /// <summary>
    /// Each member's value equals the number in its name; for example, (int)FPS600 is 600.
    /// </summary>
    [DataContract]
    public enum CasioEXF1VideoFrameRates
    {
        [EnumMember]
        FPS1200 = 1200,
        [EnumMember]
        FPS600 = 600,
        [EnumMember]
        FPS300 = 300,
        [EnumMember]
        FPS60 = 60,
        [EnumMember]
        FPS30 = 30,
    }

    /// <summary>
    /// Most manual values sit beside a matching Auto flag. Both the flag and the value are stored
    /// and copied, whichever way the flag is set.
    /// </summary>
    [DataContract]
    public class GalririoCameraSettings : CameraSettings
    {
        [DataMember]
        public GalririoResolution Resolution { get; set; }

        [DataMember]
        public bool AutoContrast { get; set; }
        [DataMember]
        public int Contrast { get; set; }

        [DataMember]
        public bool AutoBrightness { get; set; }
        [DataMember]
        public int Brightness { get; set; }

        [DataMember]
        public bool AutoSaturation { get; set; }
        [DataMember]
        public int Saturation { get; set; }

        [DataMember]
        public bool CmosColorCorrection { get; set; }

        [DataMember]
        public bool ColorPlus { get; set; }


        [DataMember]
        public bool AutoExposure { get; set; }
        [DataMember]
        public int Exposure { get; set; }

        [DataMember]
        public bool AutoGain { get; set; }
        [DataMember]
        public int Gain { get; set; }

        [DataMember]
        public bool AutoWhiteBalance { get; set; }
        [DataMember]
        public double RedGain { get; set; }


        [DataMember]
        public bool AutoGamma { get; set; }
        [DataMember]
        public double Gamma { get; set; }

        [DataMember]
        public double BlueGain { get; set; }
        

        [DataMember]
        public bool HighSpeedMode { get; set; }

        public override CameraSettings Clone()
        {
            GalririoCameraSettings cs = new GalririoCameraSettings();
            CopyMembers(cs);
            return cs;
        }
        protected override void CopyMembers(CameraSettings target)
        {
            base.CopyMembers(target);

            // A target that is not a GalririoCameraSettings, including a GalririoCameraSettings2,
            // fails the cast. It then receives only ExtensionData, because the two Galririo
            // classes are not related by inheritance.
            GalririoCameraSettings tgt = target as GalririoCameraSettings;

            if (tgt != null)
            {
                tgt.Resolution = this.Resolution;

                tgt.AutoContrast = this.AutoContrast;
                tgt.Contrast = this.Contrast;

                tgt.AutoBrightness = this.AutoBrightness;
                tgt.Brightness = this.Brightness;

                tgt.AutoSaturation = this.AutoSaturation;
                tgt.Saturation = this.Saturation;

                tgt.CmosColorCorrection = this.CmosColorCorrection;
                tgt.ColorPlus = this.ColorPlus;


                tgt.AutoExposure = this.AutoExposure;
                tgt.Exposure = this.Exposure;

                tgt.AutoGain = this.AutoGain;
                tgt.Gain = this.Gain;

                tgt.AutoWhiteBalance = this.AutoWhiteBalance;
                tgt.RedGain = this.RedGain;

                tgt.AutoGamma = this.AutoGamma;
                tgt.Gamma = this.Gamma;
                tgt.BlueGain = this.BlueGain;

                tgt.HighSpeedMode = this.HighSpeedMode;
            }
        }
    }

    /// <summary>
    /// A smaller set of members than GalririoCameraSettings, with no per-channel gains and no auto
    /// flags for contrast, brightness or saturation.
    /// </summary>
    [DataContract]
    public class GalririoCameraSettings2: CameraSettings
    {
        [DataMember]
        public GalririoResolution Resolution { get; set; }

        [DataMember]
        public int Contrast { get; set; }

        [DataMember]
        public int Brightness { get; set; }

        [DataMember]
        public int Saturation { get; set; }

        [DataMember]
        public bool ColorPlus { get; set; }


        [DataMember]
        public bool AutoExposure { get; set; }
        [DataMember]
        public int Exposure { get; set; }

        [DataMember]
        public bool AutoGain { get; set; }
        [DataMember]
        public int Gain { get; set; }

        [DataMember]
        public bool AutoWhiteBalance { get; set; }


        [DataMember]
        public bool AutoGamma { get; set; }
        [DataMember]
        public double Gamma { get; set; }


        [DataMember]
        public bool HighSpeedMode { get; set; }

        public override CameraSettings Clone()
        {
            GalririoCameraSettings2 cs = new GalririoCameraSettings2();
            CopyMembers(cs);
            return cs;
        }
        protected override void CopyMembers(CameraSettings target)
        {
            base.CopyMembers(target);

            // Like the other overrides, this copies only when the target has exactly this class's
            // members available; any other target type keeps just the ExtensionData set by the
            // base call.
            GalririoCameraSettings2 tgt = target as GalririoCameraSettings2;

            if (tgt != null)
            {
                tgt.Resolution = this.Resolution;
                tgt.Contrast = this.Contrast;
                tgt.Brightness = this.Brightness;
                tgt.Saturation = this.Saturation;
                tgt.ColorPlus = this.ColorPlus;

                tgt.AutoExposure = this.AutoExposure;
                tgt.Exposure = this.Exposure;
                tgt.AutoGain = this.AutoGain;
                tgt.Gain = this.Gain;
                tgt.AutoWhiteBalance = this.AutoWhiteBalance;

                tgt.AutoGamma = this.AutoGamma;
                tgt.Gamma = this.Gamma;

                tgt.HighSpeedMode = this.HighSpeedMode;
            }
        }
    }

    /// <summary>
    /// The values 4, 5, 7 and 0x10 match the same-named members of VideoResolution, so an integer
    /// cast between the two enums keeps the same size name for these entries.
    /// </summary>
    [DataContract]
    public enum GalririoResolution
    {
        [EnumMember]
        _2048x1536 = 4,
        [EnumMember]
        _1600x1200 = 5,
        [EnumMember]
        _1024x768 = 7,


        [EnumMember]
        None = 0x10
    }

    /// <summary>
    /// The values 9 and 10 are skipped. Every member here has the same number as its namesake in
    /// VideoResolution, so casting to VideoResolution keeps the size.
    /// </summary>
    [DataContract]
    public enum MightexResolution
    {
        [EnumMember]
        _2048x1536 = 4,
        [EnumMember]
        _1600x1200 = 5,
        [EnumMember]
        _1280x1024 = 6,
        [EnumMember]
        _1024x768 = 7,
        [EnumMember]
        _800x600 = 8,
        [EnumMember]
        _640x480 = 11,
        [EnumMember]
        _320x240 = 12,
        [EnumMember]
        _160x120 = 13,
        [EnumMember]
        _64x64 = 14,
        [EnumMember]
        _32x32 = 15,
    }

    [DataContract]
    public class DirectShowCameraSettings : CameraSettings
    {
        [DataMember]
        public VideoResolution Resolution { get; set; }

        /// <summary>
        /// ReadOnly and Browsable(false) only affect property-grid display. The member is still a
        /// DataMember, so it is serialized and copied like the others.
        /// </summary>
        [ReadOnly(true)]
        [DataMember]
        [Browsable(false)]
        public VideoResolution[] SupportedResolutions { get; set; }

        public override CameraSettings Clone()
        {
            DirectShowCameraSettings cs = new DirectShowCameraSettings();
            CopyMembers(cs);
            return cs;
        }

        protected override void CopyMembers(CameraSettings target)
        {
            base.CopyMembers(target);

            DirectShowCameraSettings tgt = target as DirectShowCameraSettings;

            if (tgt != null)
            {
                tgt.Resolution = this.Resolution;
                // A null list stays null. Otherwise a new array of the same length is filled, so
                // changing an element of the clone's list leaves the original untouched.
                if (this.SupportedResolutions == null)
                {
                    tgt.SupportedResolutions = null;
                }
                else
                {
                    tgt.SupportedResolutions = new VideoResolution[SupportedResolutions.Length];
                    this.SupportedResolutions.CopyTo( tgt.SupportedResolutions, 0);
                }
            }
        }
    }

    /// <summary>
    /// Member names must keep the _&lt;width&gt;x&lt;height&gt; form, because CameraSettingsHelper
    /// builds and parses sizes from them. None falls outside the pattern and marks a size with no
    /// member.
    /// </summary>
    [DataContract]
    public enum VideoResolution
    {
        [EnumMember]
        _2816x2112 = 0,
        [EnumMember]
        _2816x1872 = 1,
        [EnumMember]
        _2816x1584 = 2,
        [EnumMember]
        _2304x1728 = 3,
        [EnumMember]
        _2048x1536 = 4,
        [EnumMember]
        _1600x1200 = 5,
        [EnumMember]
        _1280x1024 = 6,
        [EnumMember]
        _1024x768 = 7,
        [EnumMember]
        _800x600 = 8,
        [EnumMember]
        _720x480 = 9,
        [EnumMember]
        _720x576 = 10,
        [EnumMember]
        _640x480 = 11,
        [EnumMember]
        _320x240 = 12,
        [EnumMember]
        _160x120 = 13,
        [EnumMember]
        _64x64 = 14,
        [EnumMember]
        _32x32 = 15,
        [EnumMember]
        [Description( "None" )]
        None = 0x10
    }

    /// <summary>
    /// This class overrides Clone and CopyMembers, so Clone on it returns a
    /// MightexCameraSettings with all of its fields copied.
    /// </summary>
    [DataContract]
    public class MightexCameraSettings : CameraSettings
    {
        [DataMember]
        public MightexResolution Resolution { get; set; }

        [DataMember()]
        public bool DownSample { get; set; }

        [DataMember]
        public int StartX { get; set; }
        [DataMember]
        public int StartY { get; set; }


        [DataMember]
        public int RedGain { get; set; }
        [DataMember]
        public int GreenGain { get; set; }
        [DataMember]
        public int BlueGain { get; set; }


        [DataMember]
        public bool AutoExposure { get; set; }
        [DataMember]
        public double TargetIntensity { get; set; }
        [DataMember]
        public double Exposure { get; set; }
        
        
        [DataMember]
        public int Gamma { get; set; }
        [DataMember]
        public int Contrast { get; set; }
        [DataMember]
        public int Brightness { get; set; }
        [DataMember]
        public int Sharpness { get; set; }

        [DataMember]
        public bool BlackWhite { get; set; }

        [DataMember()]
        public bool Mirror { get; set; }
        [DataMember()]
        public bool Flip { get; set; }

        /// <summary>
        /// This copies a reference, but strings are immutable, so assigning a new version string on
        /// either object leaves the other unchanged.
        /// </summary>
        [DataMember]
        public string FirmwareVersion { get; set; }

        public override CameraSettings Clone()
        {
            MightexCameraSettings cs = new MightexCameraSettings();
            CopyMembers(cs);
            return cs;
        }
        protected override void CopyMembers(CameraSettings target)
        {
            base.CopyMembers(target);

            MightexCameraSettings tgt = target as MightexCameraSettings;

            if (tgt != null)
            {
                tgt.Resolution = this.Resolution;
                tgt.DownSample = this.DownSample;
                tgt.StartX = this.StartX;
                tgt.StartY = this.StartY;

                tgt.RedGain = this.RedGain;
                tgt.GreenGain = this.GreenGain;
                tgt.BlueGain = this.BlueGain;

                tgt.AutoExposure = this.AutoExposure;
                tgt.TargetIntensity = this.TargetIntensity;
                tgt.Exposure = this.Exposure;

                tgt.Gamma = this.Gamma;
                tgt.Contrast = this.Contrast;
                tgt.Brightness = this.Brightness;
                tgt.Sharpness = this.Sharpness;

                tgt.BlackWhite = this.BlackWhite;
                tgt.Mirror = this.Mirror;
                tgt.Flip = this.Flip;

                tgt.FirmwareVersion = this.FirmwareVersion;
            }
        }
    }
}
