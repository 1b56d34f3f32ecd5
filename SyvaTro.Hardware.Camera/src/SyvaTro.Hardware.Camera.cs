/*
 * Holds one named set of camera image settings as plain mutable properties, each reading and
 * writing its own private field with no validation, range check or side effect. Most adjustments
 * pair an Auto flag with a manual value, as with Contrast, Brightness, Saturation, Exposure, Gain
 * and Gamma, but nothing links the two, so callers decide which one applies. A fresh instance
 * reports null, false, 0 or 0.0 until set.
 */
using System;
using System.Runtime.InteropServices;

namespace SyvaTro.Hardware.Camera 
{
    #region class GalririoConfiguration

    /// <summary>
    /// Runtime serializers that honour this attribute store the private fields below by name, so
    /// renaming or retyping a field changes the serialized form.
    /// </summary>
    [Serializable]
	public class GalririoConfiguration 
    {
        /// <summary>
        /// Stored exactly as given; null, empty or repeated names are all accepted.
        /// </summary>
        public virtual string Name {
            get { return _name; }
            set { _name = value; }
        }

        public virtual bool AutoContrast {
            // The U1 attributes on the getter's return and the setter's parameter make interop
            // marshal the flag as a one-byte boolean; every bool property repeats this pair, and a
            // new one should too.
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _autoContrast; }
            [param: MarshalAs(UnmanagedType.U1)] 
            set { _autoContrast = value; }
        }

        /// <summary>
        /// Accepts any int, negatives included; no range is enforced here or in the other numeric
        /// settings.
        /// </summary>
        public virtual int Contrast {
            get { return _contrast; }
            set { _contrast = value; }
        }

        public virtual bool AutoBrightness {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _autoBrightness; }
            [param: MarshalAs(UnmanagedType.U1)] 
            set {_autoBrightness = value; }
        }

        public virtual int Brightness {
            get { return _brightness; }
            set { _brightness = value; }
        }

        public virtual bool AutoSaturation {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _autoSaturation; }
            [param: MarshalAs(UnmanagedType.U1)] 
            set {_autoSaturation = value; }
        }

        public virtual int Saturation {
            get { return _saturation; }
            set { _saturation = value; }
        }

        public virtual bool CmosColorCorrection {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _cmosColorCorrection; }
            [param: MarshalAs(UnmanagedType.U1)] 
            set { _cmosColorCorrection = value; }
        }

        public virtual bool ColorPlus {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _colorPlus; }
            [param: MarshalAs(UnmanagedType.U1)] 
            set { _colorPlus = value; }
        }

        public virtual bool AutoExposure {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _autoExposure; }
            [param: MarshalAs(UnmanagedType.U1)] 
            set { _autoExposure = value; }
        }

        public virtual int Exposure {
            get { return _exposure; }
            set { _exposure = value; }
        }

        public virtual bool AutoGain {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _autoGain; }
            [param: MarshalAs(UnmanagedType.U1)] 
            set { _autoGain = value; }
        }

        public virtual int Gain {
            get { return _gain; }
            set { _gain = value; }
        }

        /// <summary>
        /// Unlike the other Auto flags, this one has no single manual partner; RedGain and BlueGain
        /// keep their own values whichever way it is set.
        /// </summary>
        public virtual bool AutoWhiteBalance {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _autoWhiteBalance; }
            [param: MarshalAs(UnmanagedType.U1)] 
            set { _autoWhiteBalance = value; }
        }

        public virtual double RedGain {
            get { return _redGain; }
            set { _redGain = value; }
        }

        public virtual bool AutoGamma {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _autoGamma; }
            [param: MarshalAs(UnmanagedType.U1)] 
            set { _autoGamma = value; }
        }

        /// <summary>
        /// Kept as a double, so a value such as 2.2 survives without the rounding an int setting
        /// would force.
        /// </summary>
        public virtual double Gamma {
            get { return _gamma; }
            set { _gamma = value; }
        }

        public virtual double BlueGain {
            get { return _blueGain; }
            set { _blueGain = value; }
        }

        public virtual bool HighSpeedMode {
            [return: MarshalAs(UnmanagedType.U1)] 
            get { return _highSpeedMode; }
            [param: MarshalAs(UnmanagedType.U1)] 
            set { _highSpeedMode = value; }
        }
        /// <summary>
        /// Serialization reads these fields directly, so a subclass that overrides a getter does
        /// not change what gets stored.
        /// </summary>
        private string _name;
        private bool	_autoContrast;
		private int 	_contrast;
		private bool	_autoBrightness;
		private int 	_brightness;
		private bool	_autoSaturation;
		private int 	_saturation;
		private bool	_cmosColorCorrection;
		private bool	_colorPlus;
		private bool	_autoExposure;
		private int		_exposure;
		private bool	_autoGain;
		private int     _gain;
		private bool	_autoWhiteBalance;
		private double  _redGain;
		private bool	_autoGamma;
		private double  _gamma;
		private double  _blueGain;
		private bool	_highSpeedMode;
	}
	#endregion
}
