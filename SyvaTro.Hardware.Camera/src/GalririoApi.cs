using System;
using System.Runtime.CompilerServices;

namespace SyvaTro.Hardware.Camera
{

/// <summary>
/// SyvaTro camera driver.
/// Uses Galririo.dll for low level control
/// </summary>
	public partial class GalririoApi:IDisposable
	{

		private GalririoConfiguration cache = new GalririoConfiguration();

		public GalririoApi():base()
		{
			// If the hardware rescan fails, construction throws, so an instance only exists after
			// a successful scan.
			Initialize();
		}

		/// <summary>
		/// probe Hardware and initialize control DLL
		/// </summary>
		public void Initialize()
		{
			// This can be called again to rescan the hardware. A false result always raises a
			// GalririoException.
			if (Module1.GALRIRIO_ReScan() == false)
			{
				throw (new GalririoException("Error Initializing Camera Controls"));
			}
		}

		/// <summary>
		/// Control FPGA Registers available only for debug purposes
		/// </summary>
		[IndexerName("Register")]
		public int this[int address] {
            set {
				// The address and value go to the FPGA with no range check here.
				if( Module1.GALRIRIO_SetRegister(address, value) == false)
				{
				throw(new GalririoException("Error setting Register"));
				}
            }   
        }
		/// <summary>
		/// enable disable camera internal contrast control
		/// </summary>
		public bool AutoContrast {
			set{
				if (Module1.GALRIRIO_SetAutoContrast( value) == false)
				{
				throw (new GalririoException("Error setting AutoContrast"));
				}
				cache.AutoContrast = value;

			}
		}

		/// <summary>
		/// set camera contrast manually (only after disabling AutoContrast)
		/// </summary>
		public int Contrast {
			set 
			{
				// Values outside the short range wrap rather than fail, so 70000 is sent as 4464.
				if (Module1.GALRIRIO_SetContrast((short)value) == false)
				{
				throw (new GalririoException("Error setting Contrast"));
				}
				cache.Contrast = value;

			}  
		}

		/// <summary>
		/// enable disable internal brightness control
		/// </summary>
		public bool AutoBrightness {
			set
			{
			if (Module1.GALRIRIO_SetAutoBrightness( value) == false)
			{
				throw (new GalririoException("Error setting AutoBrightness"));
			}
			cache.AutoBrightness = value;

			}  
		}

		/// <summary>
		/// set camera brightness manually (disable AutoBrightness first)
		/// </summary>
		public int Brightness {
			set {
			// As with Contrast, values outside the short range wrap.
			if (Module1.GALRIRIO_SetBrightness((short)value) == false)
			{
				throw (new GalririoException("Error setting Brightness"));
			}
			cache.Brightness = value;
			}  
		}
		/// <summary>
		/// Enable disable internal camera staturation control
		/// </summary>
		public bool AutoSaturation {
			set {
			if (Module1.GALRIRIO_SetAutoSaturation(value) == false)
			{
				throw (new GalririoException("Error setting AutoSaturation"));
			}
			cache.AutoSaturation = value;

			}  
		}
		/// <summary>
		/// Set color saturation manually (AutoSaturation must be disabled first) 
		/// </summary>
		public int Saturation {
			set 
			{
			// As with Contrast, values outside the short range wrap.
			if (Module1.GALRIRIO_SetSaturation((short)value) == false)
			{
				throw (new GalririoException("Error setting Saturation"));
			}
			cache.Saturation = value;
			}  
		}
		/// <summary>
		/// enable disable cmos sensor specific colr control
		/// </summary>
		public bool CmosColorCorrection {
			set
			{
			if (Module1.GALRIRIO_SetCmosColorCorrection(value) == false)
			{
				throw (new GalririoException("Error setting CmosColorCorrection"));
			}
			cache.CmosColorCorrection = value;

			}  
		}
		/// <summary>
		/// Galririo specific color sharpness enhancement
		/// </summary>
		public bool ColorPlus {
			set
			{
			int t;
            if (value)
            {
                t = 1;
            }
            else
            {t=0;
            }
			// The driver takes Color+ as a short, 1 for on and 0 for off.
			if (Module1.GALRIRIO_SetColorPlus((short)t ) == false)
			{
				throw (new GalririoException("Error setting Color+"));
			}
			cache.ColorPlus = value;

			}  
		}

		/// <summary>
		/// Cable dependent high speed data transfer mode. use with care. 
		/// some usb controllers might show erratic behavior at 48MHz clock
		/// </summary>
		public bool HighSpeedMode {
			set 
			{
			if (Module1.GALRIRIO_Set48MhzMode(value) == false)
			{
				throw (new GalririoException("Error setting 48MHz mode"));
			}
			cache.HighSpeedMode = value;

			}  
		}

		/// <summary>
		/// enable disable internal auto exposure (line exposure time) control
		/// </summary>
		public bool AutoExposure {
			set
			{
			if (Module1.GALRIRIO_SetAutoExpoTime (value) == false)
			{
				throw (new GalririoException("Error setting AutoExposure"));
			}
			cache.AutoExposure = value;

			}  
		}

		/// <summary>
		/// set exposure time manually (disable AutoExpoTime first)
		/// </summary>
		public int Exposure {
			set {
			if (Module1.GALRIRIO_SetExpoTime(value) == false)
			{throw (new GalririoException("Error setting ExposureTime"));
			}
			cache.Exposure = value;
			}  
		}

		/// <summary>
		/// enable disable internal luminance (camera gain) control
		/// </summary>
		public bool AutoGain {
			set 
			{
			if (Module1.GALRIRIO_SetAutoLuminanceGain (value) == false)
			{
				throw (new GalririoException("Error setting AutoGain"));
			}
			cache.AutoGain = value;

			}  
		}
		/// <summary>
		/// set luminance control manually (disable AutoGain first)
		/// </summary>
		public int Gain {
			set {
			if (Module1.GALRIRIO_SetLuminanceGain(value) == false)
			{
				throw (new GalririoException("Error setting LuminanceGain"));
			}
			cache.Gain = value;
			}  
		}

		/// <summary>
		/// enable internal auto white balance
		/// </summary>
		public bool AutoWhiteBalance {
			set 
			{	if (Module1.GALRIRIO_SetAutoWhiteBalance(value) == false)
				{
					throw (new GalririoException("Error setting AutoWhiteBalance"));
				}
				cache.AutoWhiteBalance = value;
			}  
		}
		/// <summary>
		/// Itensity of the red RGB color component
		/// </summary>
		public double RedGain {
			set 
			{
			if (Module1.GALRIRIO_SetRedGain(value) == false)
			{
				throw (new GalririoException("Error setting RedGain"));
			}
			cache.RedGain = value;

			}  
		}
		/// <summary>
		/// Itensity of the blue RGB color component
		/// </summary>
		public double BlueGain {
			set 
			{
			if (Module1.GALRIRIO_SetBlueGain( value) == false)
			{
				throw (new GalririoException("Error setting BlueGain"));
			}
			cache.BlueGain = value;

			}  
		}

		/// <summary>
		/// Enable disable internal gamma sharpness control
		/// </summary>
		public bool AutoGamma {
			set{
			byte t;
			if (value == false)
			{
				t=(byte)1;
			}
			else
			{
				t=0;
			}
			// The flag sent is the inverse of AutoGamma: true goes to the driver when auto gamma
			// is turned off.
			if (Module1.GALRIRIO_SetGamma( t!=0) == false)
			{
				throw (new GalririoException("Error setting AutoGamma"));
			}
			cache.AutoGamma = value;

			}  
		}
		/// <summary>
		/// set internal camera's gamma value  (AutoGamma must be disabled) 
		/// </summary>
		public double Gamma {
			set 
			{
				// The camera takes the reciprocal scaled by 100 as a byte: 0.5 gives 200, 2.0
				// gives 50, 0.25 gives 400 and is clamped to 255, and 200 gives 0.5 and is raised
				// to 1.
				double g = value;
				value = 100.0 / value;
				// A gamma of zero gives positive infinity here and ends at 255, and a negative
				// gamma ends at 1.
				if (value > 255.0)
				{
					value = 255.0;
				}
				if (value < 1.0)
				{
					value = 1.0;
				}
			// The cast drops the fraction, so a gamma of 3.0 sends 33. After clamping, the mask
			// never changes the value.
			if (Module1.GALRIRIO_SetGammaValue((byte)((uint)value &  0xFF)) == false)
			{
				throw (new GalririoException("Error setting Gamma"));
			}
			cache.Gamma = g;
			}  
		}

		/// <summary>
		/// get cached copy of current settings or send values to camabra
		/// </summary>
		public GalririoConfiguration Configuration {
			get 
			{
					GalririoConfiguration t = null; 
					t= new GalririoConfiguration();
					t.AutoContrast = cache.AutoContrast;
					t.Contrast = cache.Contrast;
					t.AutoBrightness = cache.AutoBrightness;
					t.Brightness = cache.Brightness;
					t.AutoSaturation = cache.AutoSaturation;
					t.Saturation = cache.Saturation;
					t.CmosColorCorrection =	cache.CmosColorCorrection;
					t.ColorPlus = cache.ColorPlus;
					t.AutoExposure = cache.AutoExposure;
					t.Exposure = cache.Exposure;
					t.AutoGain = cache.AutoGain;
					t.Gain = cache.Gain;
					t.AutoWhiteBalance = cache.AutoWhiteBalance;
					t.RedGain = cache.RedGain;
					t.BlueGain = cache.BlueGain;
					t.AutoGamma = cache.AutoGamma;
					t.Gamma = cache.Gamma;
					t.HighSpeedMode = cache.HighSpeedMode;

					return t;

			}
			set 
			{
				// Each auto flag is sent before its manual value, because the manual setters say
				// the auto control must be disabled first. The first failing call throws, and
				// settings already sent stay applied on the camera.
				this.AutoContrast = value.AutoContrast ;
				this.Contrast = value.Contrast;
				this.AutoBrightness = value.AutoBrightness;
				this.Brightness = value.Brightness;
				this.AutoSaturation = value.AutoSaturation;
				this.Saturation = value.Saturation;
				this.CmosColorCorrection = value.CmosColorCorrection;
				this.ColorPlus = value.ColorPlus;
				this.AutoExposure = value.AutoExposure;
				this.Exposure = value.Exposure;
				this.AutoGain = value.AutoGain;
				this.Gain = value.Gain;
				this.AutoWhiteBalance = value.AutoWhiteBalance;
				this.RedGain = value.RedGain;
				this.BlueGain = value.BlueGain;
				this.AutoGamma = value.AutoGamma;
				this.Gamma = value.Gamma;
				// The 48MHz mode is sent last, after all image settings.
				this.HighSpeedMode = value.HighSpeedMode;
			}
		}

		// IDisposable
		private void dn()
		{
		}

		protected virtual void Dispose ( bool t)
		{
			// t is true only when called from Dispose(), so dn runs only on explicit disposal.
			if (t)
			{
				dn();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			// This follows the standard dispose pattern, so a finalizer in a derived class does
			// not run after explicit disposal.
			GC.SuppressFinalize(this);
		}

	}
}
