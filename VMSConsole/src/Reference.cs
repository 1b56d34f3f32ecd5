namespace VMSConsole.VMS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GalririoCameraSettings2", Namespace="http://schemas.datacontract.org/2004/07/CameraSettingsInterface")]
    [System.SerializableAttribute()]
    public class GalririoCameraSettings2 : VMSConsole.VMS.CameraSettings {

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoExposureField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoGainField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoGammaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoWhiteBalanceField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BrightnessField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ColorPlusField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ContrastField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ExposureField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GainField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GammaField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HighSpeedModeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VMSConsole.VMS.GalririoResolution ResolutionField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SaturationField;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoExposure {
            get {
                return this.AutoExposureField;
            }
            set {
                if ((this.AutoExposureField.Equals(value) != true)) {
                    this.AutoExposureField = value;
                    this.RaisePropertyChanged("AutoExposure");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoGain {
            get {
                return this.AutoGainField;
            }
            set {
                if ((this.AutoGainField.Equals(value) != true)) {
                    this.AutoGainField = value;
                    this.RaisePropertyChanged("AutoGain");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoGamma {
            get {
                return this.AutoGammaField;
            }
            set {
                if ((this.AutoGammaField.Equals(value) != true)) {
                    this.AutoGammaField = value;
                    this.RaisePropertyChanged("AutoGamma");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoWhiteBalance {
            get {
                return this.AutoWhiteBalanceField;
            }
            set {
                if ((this.AutoWhiteBalanceField.Equals(value) != true)) {
                    this.AutoWhiteBalanceField = value;
                    this.RaisePropertyChanged("AutoWhiteBalance");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Brightness {
            get {
                return this.BrightnessField;
            }
            set {
                if ((this.BrightnessField.Equals(value) != true)) {
                    this.BrightnessField = value;
                    this.RaisePropertyChanged("Brightness");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ColorPlus {
            get {
                return this.ColorPlusField;
            }
            set {
                if ((this.ColorPlusField.Equals(value) != true)) {
                    this.ColorPlusField = value;
                    this.RaisePropertyChanged("ColorPlus");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Contrast {
            get {
                return this.ContrastField;
            }
            set {
                if ((this.ContrastField.Equals(value) != true)) {
                    this.ContrastField = value;
                    this.RaisePropertyChanged("Contrast");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Exposure {
            get {
                return this.ExposureField;
            }
            set {
                if ((this.ExposureField.Equals(value) != true)) {
                    this.ExposureField = value;
                    this.RaisePropertyChanged("Exposure");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Gain {
            get {
                return this.GainField;
            }
            set {
                if ((this.GainField.Equals(value) != true)) {
                    this.GainField = value;
                    this.RaisePropertyChanged("Gain");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Gamma {
            get {
                return this.GammaField;
            }
            set {
                if ((this.GammaField.Equals(value) != true)) {
                    this.GammaField = value;
                    this.RaisePropertyChanged("Gamma");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HighSpeedMode {
            get {
                return this.HighSpeedModeField;
            }
            set {
                if ((this.HighSpeedModeField.Equals(value) != true)) {
                    this.HighSpeedModeField = value;
                    this.RaisePropertyChanged("HighSpeedMode");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VMSConsole.VMS.GalririoResolution Resolution {
            get {
                return this.ResolutionField;
            }
            set {
                if ((this.ResolutionField.Equals(value) != true)) {
                    this.ResolutionField = value;
                    this.RaisePropertyChanged("Resolution");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Saturation {
            get {
                return this.SaturationField;
            }
            set {
                if ((this.SaturationField.Equals(value) != true)) {
                    this.SaturationField = value;
                    this.RaisePropertyChanged("Saturation");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GalririoCameraSettings", Namespace="http://schemas.datacontract.org/2004/07/CameraSettingsInterface")]
    [System.SerializableAttribute()]
    public class GalririoCameraSettings : VMSConsole.VMS.CameraSettings {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoBrightnessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoContrastField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoExposureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoGainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoGammaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoSaturationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoWhiteBalanceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double BlueGainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BrightnessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool CmosColorCorrectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ColorPlusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ContrastField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ExposureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GammaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HighSpeedModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double RedGainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VMSConsole.VMS.GalririoResolution ResolutionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SaturationField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoBrightness {
            get {
                return this.AutoBrightnessField;
            }
            set {
                if ((this.AutoBrightnessField.Equals(value) != true)) {
                    this.AutoBrightnessField = value;
                    this.RaisePropertyChanged("AutoBrightness");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoContrast {
            get {
                return this.AutoContrastField;
            }
            set {
                if ((this.AutoContrastField.Equals(value) != true)) {
                    this.AutoContrastField = value;
                    this.RaisePropertyChanged("AutoContrast");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoExposure {
            get {
                return this.AutoExposureField;
            }
            set {
                if ((this.AutoExposureField.Equals(value) != true)) {
                    this.AutoExposureField = value;
                    this.RaisePropertyChanged("AutoExposure");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoGain {
            get {
                return this.AutoGainField;
            }
            set {
                if ((this.AutoGainField.Equals(value) != true)) {
                    this.AutoGainField = value;
                    this.RaisePropertyChanged("AutoGain");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoGamma {
            get {
                return this.AutoGammaField;
            }
            set {
                if ((this.AutoGammaField.Equals(value) != true)) {
                    this.AutoGammaField = value;
                    this.RaisePropertyChanged("AutoGamma");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoSaturation {
            get {
                return this.AutoSaturationField;
            }
            set {
                if ((this.AutoSaturationField.Equals(value) != true)) {
                    this.AutoSaturationField = value;
                    this.RaisePropertyChanged("AutoSaturation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoWhiteBalance {
            get {
                return this.AutoWhiteBalanceField;
            }
            set {
                if ((this.AutoWhiteBalanceField.Equals(value) != true)) {
                    this.AutoWhiteBalanceField = value;
                    this.RaisePropertyChanged("AutoWhiteBalance");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double BlueGain {
            get {
                return this.BlueGainField;
            }
            set {
                if ((this.BlueGainField.Equals(value) != true)) {
                    this.BlueGainField = value;
                    this.RaisePropertyChanged("BlueGain");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Brightness {
            get {
                return this.BrightnessField;
            }
            set {
                if ((this.BrightnessField.Equals(value) != true)) {
                    this.BrightnessField = value;
                    this.RaisePropertyChanged("Brightness");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool CmosColorCorrection {
            get {
                return this.CmosColorCorrectionField;
            }
            set {
                if ((this.CmosColorCorrectionField.Equals(value) != true)) {
                    this.CmosColorCorrectionField = value;
                    this.RaisePropertyChanged("CmosColorCorrection");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ColorPlus {
            get {
                return this.ColorPlusField;
            }
            set {
                if ((this.ColorPlusField.Equals(value) != true)) {
                    this.ColorPlusField = value;
                    this.RaisePropertyChanged("ColorPlus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Contrast {
            get {
                return this.ContrastField;
            }
            set {
                if ((this.ContrastField.Equals(value) != true)) {
                    this.ContrastField = value;
                    this.RaisePropertyChanged("Contrast");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Exposure {
            get {
                return this.ExposureField;
            }
            set {
                if ((this.ExposureField.Equals(value) != true)) {
                    this.ExposureField = value;
                    this.RaisePropertyChanged("Exposure");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Gain {
            get {
                return this.GainField;
            }
            set {
                if ((this.GainField.Equals(value) != true)) {
                    this.GainField = value;
                    this.RaisePropertyChanged("Gain");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Gamma {
            get {
                return this.GammaField;
            }
            set {
                if ((this.GammaField.Equals(value) != true)) {
                    this.GammaField = value;
                    this.RaisePropertyChanged("Gamma");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool HighSpeedMode {
            get {
                return this.HighSpeedModeField;
            }
            set {
                if ((this.HighSpeedModeField.Equals(value) != true)) {
                    this.HighSpeedModeField = value;
                    this.RaisePropertyChanged("HighSpeedMode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double RedGain {
            get {
                return this.RedGainField;
            }
            set {
                if ((this.RedGainField.Equals(value) != true)) {
                    this.RedGainField = value;
                    this.RaisePropertyChanged("RedGain");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VMSConsole.VMS.GalririoResolution Resolution {
            get {
                return this.ResolutionField;
            }
            set {
                if ((this.ResolutionField.Equals(value) != true)) {
                    this.ResolutionField = value;
                    this.RaisePropertyChanged("Resolution");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Saturation {
            get {
                return this.SaturationField;
            }
            set {
                if ((this.SaturationField.Equals(value) != true)) {
                    this.SaturationField = value;
                    this.RaisePropertyChanged("Saturation");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CasioEXF1Settings", Namespace="http://schemas.datacontract.org/2004/07/CameraSettingsInterface")]
    [System.SerializableAttribute()]
    public class CasioEXF1Settings : VMSConsole.VMS.CameraSettings {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VMSConsole.VMS.CasioEXF1FocusModes FocusModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FocusValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VMSConsole.VMS.CasioEXF1VideoFrameRates FrameRateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VMSConsole.VMS.CasioEXF1ShutterModes ShutterModeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VMSConsole.VMS.CasioEXF1ShutterSpeeds ShutterSpeedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VMSConsole.VMS.CasioExF1ZoomRates ZoomField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VMSConsole.VMS.CasioEXF1FocusModes FocusMode {
            get {
                return this.FocusModeField;
            }
            set {
                if ((this.FocusModeField.Equals(value) != true)) {
                    this.FocusModeField = value;
                    this.RaisePropertyChanged("FocusMode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FocusValue {
            get {
                return this.FocusValueField;
            }
            set {
                if ((this.FocusValueField.Equals(value) != true)) {
                    this.FocusValueField = value;
                    this.RaisePropertyChanged("FocusValue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VMSConsole.VMS.CasioEXF1VideoFrameRates FrameRate {
            get {
                return this.FrameRateField;
            }
            set {
                if ((this.FrameRateField.Equals(value) != true)) {
                    this.FrameRateField = value;
                    this.RaisePropertyChanged("FrameRate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VMSConsole.VMS.CasioEXF1ShutterModes ShutterMode {
            get {
                return this.ShutterModeField;
            }
            set {
                if ((this.ShutterModeField.Equals(value) != true)) {
                    this.ShutterModeField = value;
                    this.RaisePropertyChanged("ShutterMode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VMSConsole.VMS.CasioEXF1ShutterSpeeds ShutterSpeed {
            get {
                return this.ShutterSpeedField;
            }
            set {
                if ((this.ShutterSpeedField.Equals(value) != true)) {
                    this.ShutterSpeedField = value;
                    this.RaisePropertyChanged("ShutterSpeed");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VMSConsole.VMS.CasioExF1ZoomRates Zoom {
            get {
                return this.ZoomField;
            }
            set {
                if ((this.ZoomField.Equals(value) != true)) {
                    this.ZoomField = value;
                    this.RaisePropertyChanged("Zoom");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DirectShowCameraSettings", Namespace="http://schemas.datacontract.org/2004/07/CameraSettingsInterface")]
    [System.SerializableAttribute()]
    public class DirectShowCameraSettings : VMSConsole.VMS.CameraSettings {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VMSConsole.VMS.VideoResolution ResolutionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VMSConsole.VMS.VideoResolution[] SupportedResolutionsField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VMSConsole.VMS.VideoResolution Resolution {
            get {
                return this.ResolutionField;
            }
            set {
                if ((this.ResolutionField.Equals(value) != true)) {
                    this.ResolutionField = value;
                    this.RaisePropertyChanged("Resolution");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VMSConsole.VMS.VideoResolution[] SupportedResolutions {
            get {
                return this.SupportedResolutionsField;
            }
            set {
                if ((object.ReferenceEquals(this.SupportedResolutionsField, value) != true)) {
                    this.SupportedResolutionsField = value;
                    this.RaisePropertyChanged("SupportedResolutions");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MightexCameraSettings", Namespace="http://schemas.datacontract.org/2004/07/CameraSettingsInterface")]
    [System.SerializableAttribute()]
    public class MightexCameraSettings : VMSConsole.VMS.CameraSettings {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AutoExposureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BlackWhiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BlueGainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BrightnessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ContrastField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DownSampleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ExposureField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirmwareVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FlipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GammaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int GreenGainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MirrorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int RedGainField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private VMSConsole.VMS.MightexResolution ResolutionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SharpnessField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StartXField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StartYField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TargetIntensityField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AutoExposure {
            get {
                return this.AutoExposureField;
            }
            set {
                if ((this.AutoExposureField.Equals(value) != true)) {
                    this.AutoExposureField = value;
                    this.RaisePropertyChanged("AutoExposure");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool BlackWhite {
            get {
                return this.BlackWhiteField;
            }
            set {
                if ((this.BlackWhiteField.Equals(value) != true)) {
                    this.BlackWhiteField = value;
                    this.RaisePropertyChanged("BlackWhite");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BlueGain {
            get {
                return this.BlueGainField;
            }
            set {
                if ((this.BlueGainField.Equals(value) != true)) {
                    this.BlueGainField = value;
                    this.RaisePropertyChanged("BlueGain");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Brightness {
            get {
                return this.BrightnessField;
            }
            set {
                if ((this.BrightnessField.Equals(value) != true)) {
                    this.BrightnessField = value;
                    this.RaisePropertyChanged("Brightness");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Contrast {
            get {
                return this.ContrastField;
            }
            set {
                if ((this.ContrastField.Equals(value) != true)) {
                    this.ContrastField = value;
                    this.RaisePropertyChanged("Contrast");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DownSample {
            get {
                return this.DownSampleField;
            }
            set {
                if ((this.DownSampleField.Equals(value) != true)) {
                    this.DownSampleField = value;
                    this.RaisePropertyChanged("DownSample");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Exposure {
            get {
                return this.ExposureField;
            }
            set {
                if ((this.ExposureField.Equals(value) != true)) {
                    this.ExposureField = value;
                    this.RaisePropertyChanged("Exposure");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FirmwareVersion {
            get {
                return this.FirmwareVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.FirmwareVersionField, value) != true)) {
                    this.FirmwareVersionField = value;
                    this.RaisePropertyChanged("FirmwareVersion");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Flip {
            get {
                return this.FlipField;
            }
            set {
                if ((this.FlipField.Equals(value) != true)) {
                    this.FlipField = value;
                    this.RaisePropertyChanged("Flip");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Gamma {
            get {
                return this.GammaField;
            }
            set {
                if ((this.GammaField.Equals(value) != true)) {
                    this.GammaField = value;
                    this.RaisePropertyChanged("Gamma");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GreenGain {
            get {
                return this.GreenGainField;
            }
            set {
                if ((this.GreenGainField.Equals(value) != true)) {
                    this.GreenGainField = value;
                    this.RaisePropertyChanged("GreenGain");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Mirror {
            get {
                return this.MirrorField;
            }
            set {
                if ((this.MirrorField.Equals(value) != true)) {
                    this.MirrorField = value;
                    this.RaisePropertyChanged("Mirror");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RedGain {
            get {
                return this.RedGainField;
            }
            set {
                if ((this.RedGainField.Equals(value) != true)) {
                    this.RedGainField = value;
                    this.RaisePropertyChanged("RedGain");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public VMSConsole.VMS.MightexResolution Resolution {
            get {
                return this.ResolutionField;
            }
            set {
                if ((this.ResolutionField.Equals(value) != true)) {
                    this.ResolutionField = value;
                    this.RaisePropertyChanged("Resolution");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Sharpness {
            get {
                return this.SharpnessField;
            }
            set {
                if ((this.SharpnessField.Equals(value) != true)) {
                    this.SharpnessField = value;
                    this.RaisePropertyChanged("Sharpness");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StartX {
            get {
                return this.StartXField;
            }
            set {
                if ((this.StartXField.Equals(value) != true)) {
                    this.StartXField = value;
                    this.RaisePropertyChanged("StartX");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int StartY {
            get {
                return this.StartYField;
            }
            set {
                if ((this.StartYField.Equals(value) != true)) {
                    this.StartYField = value;
                    this.RaisePropertyChanged("StartY");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double TargetIntensity {
            get {
                return this.TargetIntensityField;
            }
            set {
                if ((this.TargetIntensityField.Equals(value) != true)) {
                    this.TargetIntensityField = value;
                    this.RaisePropertyChanged("TargetIntensity");
                }
            }
        }
    }
}


namespace VMSConsole.VMS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SyvaTroVideoImage", Namespace="http://schemas.syvatro.dk/05/09/Video")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(global::SyvaTro.ImageProcessing.VideoMetadata))]
    [System.SerializableAttribute()]
    public class SyvaTroVideoImage : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] DataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::SyvaTro.ImageProcessing.ImageMetadata MetadataField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::SyvaTro.ImageProcessing.ImageMetadata Metadata {
            get {
                return this.MetadataField;
            }
            set {
                if ((object.ReferenceEquals(this.MetadataField, value) != true)) {
                    this.MetadataField = value;
                    this.RaisePropertyChanged("Metadata");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
