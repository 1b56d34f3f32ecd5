/*
 * Exposes a camera's image settings to managed code as typed properties over a native library.
 * Each setting property pairs one native getter with one native setter. Where the property type
 * and the native type differ, it converts between them: short to int, short to bool, and an
 * inverted byte to double. Configuration reads or writes all eighteen settings in one pass through
 * those same properties, so it inherits their conversions and their throwing. The constructor runs
 * Initialize, so the device rescan must succeed before any instance exists.
 */
using System.Runtime.InteropServices;
using GallaLor;
namespace GallaLor {
	/// <summary>
	/// Thin wrapper over the native camera library. Each property reads or writes the camera
	/// directly on every access, and any native call returning false becomes a GalririoException. No
	/// values are cached here.
	/// </summary>
	public class GalririoV1Api {

		/// <summary>
		/// Each import binds by its exact EntryPoint string with the Cdecl convention. The managed
		/// method name is only a local alias, so renaming it is harmless. The EntryPoint text must
		/// match the library's export, or the first call throws EntryPointNotFoundException.
		/// Getters fill a ref parameter and report success through the bool return.
		/// </summary>
		[DllImport("GalririoApi.dll", EntryPoint = "?GetNumberOfAllowedResolutions@@YA_NPAF@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetNumberOfAllowedResolutions(ref short i);

		[DllImport("GalririoApi.dll", EntryPoint = "?ReScan@@YA_NXZ", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool ReScan();

		[DllImport("GalririoApi.dll", EntryPoint = "?SetAutoExpoTime@@YA_N_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetAutoExpoTime(bool v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetAutoExposure@@YA_NPA_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetAutoExposure(ref bool b);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetGamma@@YA_N_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetGamma(bool v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetGamma@@YA_NPA_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetGamma(ref bool b);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetAutoContrast@@YA_N_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetAutoContrast(bool v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetAutoContrast@@YA_NPA_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetAutoContrast(ref bool b);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetAutoSaturation@@YA_N_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetAutoSaturation(bool v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetAutoSaturation@@YA_NPA_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetAutoSaturation(ref bool b);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetContrast@@YA_NF@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetContrast(short v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetContrast@@YA_NPAF@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetContrast(ref short v);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetBrightness@@YA_NF@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetBrightness(short v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetBrightness@@YA_NPAF@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetBrightness(ref short v);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetSaturation@@YA_NF@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetSaturation(short v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetSaturation@@YA_NPAF@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetSaturation(ref short v);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetCmosColorCorrection@@YA_N_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetCmosColorCorrection(bool v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetCmosColorCorrection@@YA_NPA_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetCmosColorCorrection(ref bool b);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetColorPlus@@YA_NF@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetColorPlus(short v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetColorPlus@@YA_NPAF@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetColorPlus(ref short b);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetExpoTime@@YA_NH@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetExpoTime(int v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetExpoTime@@YA_NPAH@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetExpoTime(ref int b);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetLuminanceGain@@YA_NH@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetLuminanceGain(int v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetLuminanceGain@@YA_NPAH@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetLuminanceGain(ref int b);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetAutoWhiteBalance@@YA_N_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetAutoWhiteBalance(bool v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetAutoWhiteBalance@@YA_NPA_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetAutoWhiteBalance(ref bool b);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetRedGain@@YA_NN@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetRedGain(double v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetRedGain@@YA_NPAN@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetRedGain(ref double v);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetBlueGain@@YA_NN@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetBlueGain(double v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetBlueGain@@YA_NPAN@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetBlueGain(ref double v);

		/// <summary>
		/// The gamma setting travels as a single byte; the Gamma property below maps it to and from
		/// a double.
		/// </summary>
		[DllImport("GalririoApi.dll", EntryPoint = "?SetGammaValue@@YA_NE@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetGammaValue(byte v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetGammaValue@@YA_NPAE@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetGammaValue(ref byte v);

		[DllImport("GalririoApi.dll", EntryPoint = "?Set48MhzMode@@YA_N_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool Set48MhzMode(bool v);

		[DllImport("GalririoApi.dll", EntryPoint = "?Get48MhzMode@@YA_NPA_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool Get48MhzMode(ref bool v);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetAutoBrightness@@YA_N_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetAutoBrightness(bool v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetAutoBrightness@@YA_NPA_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetAutoBrightness(ref bool b);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetAutoLuminanceGain@@YA_N_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetAutoLuminanceGain(bool v);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetAutoLuminanceGain@@YA_NPA_N@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetAutoLuminanceGain(ref bool b);

		[DllImport("GalririoApi.dll", EntryPoint = "?SetRegister@@YA_NHH@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool SetRegister(int index, int data);

		[DllImport("GalririoApi.dll", EntryPoint = "?GetRegister@@YA_NHPAH@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool GetRegister(int index, ref int data);

		[DllImport("GalririoApi.dll", EntryPoint = "?DumpRegisters@@YA_NPAH@Z", CallingConvention = CallingConvention.Cdecl)]
		private static extern bool DumpRegisters(ref int data);

		/// <summary>
		/// Construction performs the device rescan, so a failed scan surfaces as a
		/// GalririoException from new and no object is returned.
		/// </summary>
		public GalririoV1Api() {
			Initialize();
		}

		/// <summary>
		/// Calls the native rescan and throws on failure. It is public, so callers can run it again
		/// after construction.
		/// </summary>
		public void Initialize() {
			bool i = ReScan();
			if (!i) {
				throw new GalririoException("Error initializing Galririo interface");
			}
		}

		/// <summary>
		/// Backed by the library's 48 MHz mode flag, which is exposed here under a different name.
		/// </summary>
		public bool HighSpeedMode {
			get {
				// The initial false only gives the ref argument a value. On a failed call it is
				// never returned, because the getter throws instead.
				bool value = false;
				bool success = Get48MhzMode(ref value);
				if (!success)
					throw new GalririoException("Error getting 48 Mhz mode");
				return value;
			}
			set {
				bool success = Set48MhzMode(value);
				if (!success)
					throw new GalririoException("Error setting 48 Mhz mode");
			}
		}


		public bool AutoBrightness {
			get {
				bool value = false;
				bool success = GetAutoBrightness(ref value);
				if (!success)
					throw new GalririoException("Error getting AutoBrightness");
				return value;
			}
			set {
				bool success = SetAutoBrightness(value);
				if (!success)
					throw new GalririoException("Error setting AutoBrightness");
			}
		}

		/// <summary>
		/// The getter and setter call differently named natives, GetAutoExposure and
		/// SetAutoExpoTime, which this property treats as one switch.
		/// </summary>
		public bool AutoExposure {
			get {
				bool value = false;
				bool success = GetAutoExposure(ref value);
				if (!success)
					throw new GalririoException("Error getting AutoExposure");
				return value;
			}
			set {
				bool success = SetAutoExpoTime(value);
				if (!success)
					throw new GalririoException("Error setting AutoExposure");
			}
		}

		/// <summary>
		/// This is the boolean automatic gamma switch (GetGamma/SetGamma). It is separate from the
		/// numeric Gamma property, which uses GetGammaValue/SetGammaValue.
		/// </summary>
		public bool AutoGamma {
			get {
				bool value = false;
				bool success = GetGamma(ref value);
				if (!success)
					throw new GalririoException("Error getting AutoGamma");
				return value;
			}
			set {
				bool success = SetGamma(value);
				if (!success)
					throw new GalririoException("Error setting AutoGamma");
			}
		}

		public bool AutoContrast {
			get {
				bool value = false;
				bool success = GetAutoContrast(ref value);
				if (!success)
					throw new GalririoException("Error getting AutoContrast");
				return value;
			}
			set {
				bool success = SetAutoContrast(value);
				if (!success)
					throw new GalririoException("Error setting AutoContrast");
			}
		}

		public bool AutoSaturation {
			get {
				bool value = false;
				bool success = GetAutoSaturation(ref value);
				if (!success)
					throw new GalririoException("Error getting AutoSaturation");
				return value;
			}
			set {
				bool success = SetAutoSaturation(value);
				if (!success)
					throw new GalririoException("Error setting AutoSaturation");
			}
		}

		/// <summary>
		/// Exposed as int but carried natively as short, so the getter widens without loss.
		/// </summary>
		public int Contrast {
			get {
				short value = 0;
				bool success = GetContrast(ref value);
				if (!success)
					throw new GalririoException("Error getting Contrast");
				return value;
			}
			set {
				// The cast is unchecked in the default context, so values outside -32768..32767
				// wrap instead of failing: 40000 reaches the camera as -25536. Brightness and
				// Saturation cast the same way.
				bool success = SetContrast((short)value);
				if (!success)
					throw new GalririoException("Error setting Contrast");
			}
		}

		public int Brightness {
			get {
				short value = 0;
				bool success = GetBrightness(ref value);
				if (!success)
					throw new GalririoException("Error getting Brightness");
				return value;
			}
			set {
				bool success = SetBrightness((short)value);
				if (!success)
					throw new GalririoException("Error setting Brightness");
			}
		}

		public int Saturation {
			get {
				short value = 0;
				bool success = GetSaturation(ref value);
				if (!success)
					throw new GalririoException("Error getting Saturation");
				return value;
			}
			set {
				bool success = SetSaturation((short)value);
				if (!success)
					throw new GalririoException("Error setting Saturation");
			}
		}

		public bool CmosColorCorrection {
			get {
				bool value = false;
				bool success = GetCmosColorCorrection(ref value);
				if (!success)
					throw new GalririoException("Error getting CmosColorCorrection");
				return value;
			}
			set {
				bool success = SetCmosColorCorrection(value);
				if (!success)
					throw new GalririoException("Error setting CmosColorCorrection");
			}
		}

		/// <summary>
		/// The library stores this setting as a short, but the property exposes it as a bool.
		/// </summary>
		public bool ColorPlus {
			get {
				short value = 0;
				bool success = GetColorPlus(ref value);
				if (!success)
					throw new GalririoException("Error getting ColorPlus");
				// Any nonzero short reads as true, so a camera value of 2 or -1 also returns true.
				return (value == 0) ? false : true;
			}
			set {
				// Only 0 or 1 is ever written, so a value of 2 that reads as true is stored as 1
				// when written back.
				short sVal = 0;
				if (value == true)
					sVal = 1;
				bool success = SetColorPlus(sVal);
				if (!success)
					throw new GalririoException("Error setting ColorPlus");
			}
		}

		/// <summary>
		/// Passed through as int unchanged in both directions; no unit conversion happens here.
		/// </summary>
		public int Exposure {
			get {
				int value = 0;
				bool success = GetExpoTime(ref value);
				if (!success)
					throw new GalririoException("Error getting Exposure");
				return value;
			}
			set {
				bool success = SetExpoTime(value);
				if (!success)
					throw new GalririoException("Error setting Exposure");
			}
		}

		/// <summary>
		/// Maps to the library's automatic luminance gain flag; Gain below is the matching manual
		/// value.
		/// </summary>
		public bool AutoGain {
			get {
				bool value = false;
				bool success = GetAutoLuminanceGain(ref value);
				if (!success)
					throw new GalririoException("Error getting AutoGain");
				return value;
			}
			set {
				bool success = SetAutoLuminanceGain(value);
				if (!success)
					throw new GalririoException("Error setting AutoGain");
			}
		}

		public int Gain {
			get {
				int value = 0;
				bool success = GetLuminanceGain(ref value);
				if (!success)
					throw new GalririoException("Error getting Gain");
				return value;
			}
			set {
				bool success = SetLuminanceGain(value);
				if (!success)
					throw new GalririoException("Error setting Gain");
			}
		}

		public bool AutoWhiteBalance {
			get {
				bool value = false;
				bool success = GetAutoWhiteBalance(ref value);
				if (!success)
					throw new GalririoException("Error getting AutoWhiteBalance");
				return value;
			}
			set {
				bool success = SetAutoWhiteBalance(value);
				if (!success)
					throw new GalririoException("Error setting AutoWhiteBalance");
			}
		}

		/// <summary>
		/// Red and blue gains pass through as doubles unchanged, with no range check on the managed
		/// side.
		/// </summary>
		public double RedGain {
			get {
				double value = 0.0;
				bool success = GetRedGain(ref value);
				if (!success)
					throw new GalririoException("Error getting RedGain");
				return value;
			}
			set {
				bool success = SetRedGain(value);
				if (!success)
					throw new GalririoException("Error setting RedGain");
			}
		}

		public double BlueGain {
			get {
				double value = 0.0;
				bool success = GetBlueGain(ref value);
				if (!success)
					throw new GalririoException("Error getting BlueGain");
				return value;
			}
			set {
				bool success = SetBlueGain(value);
				if (!success)
					throw new GalririoException("Error setting BlueGain");
			}
		}

		/// <summary>
		/// The camera stores gamma as a byte holding 100 divided by the gamma, so the property
		/// converts in both directions.
		/// </summary>
		public double Gamma {
			get {
				byte value = 0;
				bool success = GetGammaValue(ref value);
				if (!success)
					throw new GalririoException("Error getting Gamma");
				// Example: a stored 222 reads as 100/222, about 0.4505. The division is floating
				// point, so a stored 0 gives positive infinity rather than an exception.
				return (100.0 / value);
			}
			set {
				// Inverts first, then clamps to 1..255, then truncates. 0.45 gives 222.2 and sends
				// 222. 0.3 gives 333.3, clamped to 255, which reads back as about 0.392. 150 gives
				// 0.667, raised to 1, which reads back as 100. Representable gammas therefore run
				// from about 0.392 to 100, and a read after a write rarely returns the exact
				// input.
				value = 100.0 / value;
				if (value > 255.0)
					value = 255.0;
				if (value < 1.0)
					value = 1.0;
				// The clamp keeps the value inside the byte range before the cast. The cast drops
				// the fraction rather than rounding, so 222.9 also becomes 222.
				byte sVal = (byte)value;
				bool success = SetGammaValue(sVal);
				if (!success)
					throw new GalririoException("Error setting Gamma");
			}
		}

		/// <summary>
		/// Takes a snapshot of all settings into a GalririoConfiguration, or restores them from
		/// one, using only the public properties above.
		/// </summary>
		public GalririoConfiguration Configuration {
			get {
				// Each assignment below is a separate native read, made in this order. The first
				// failure throws, and no partial configuration is returned.
				GalririoConfiguration config;
				config = new GalririoConfiguration();
				config.AutoContrast = AutoContrast;
				config.Contrast = Contrast;
				config.AutoBrightness = AutoBrightness;
				config.Brightness = Brightness;
				config.AutoSaturation = AutoSaturation;
				config.Saturation = Saturation;
				config.CmosColorCorrection = CmosColorCorrection;
				config.ColorPlus = ColorPlus;
				config.AutoExposure = AutoExposure;
				config.Exposure = Exposure;
				config.AutoGain = AutoGain;
				config.Gain = Gain;
				config.AutoWhiteBalance = AutoWhiteBalance;
				config.RedGain = RedGain;
				config.BlueGain = BlueGain;
				config.AutoGamma = AutoGamma;
				config.Gamma = Gamma;
				config.HighSpeedMode = HighSpeedMode;
				return config;
			}
			// Writes in a fixed order, setting each automatic switch before its manual value.
			// There is no rollback: if a write throws, settings already sent stay on the camera
			// and later ones are not applied.
			set {
				AutoContrast = value.AutoContrast;
				Contrast = value.Contrast;
				AutoBrightness = value.AutoBrightness;
				Brightness = value.Brightness;
				AutoSaturation = value.AutoSaturation;
				Saturation = value.Saturation;
				CmosColorCorrection = value.CmosColorCorrection;
				ColorPlus = value.ColorPlus;
				AutoExposure = value.AutoExposure;
				Exposure = value.Exposure;
				AutoGain = value.AutoGain;
				Gain = value.Gain;
				AutoWhiteBalance = value.AutoWhiteBalance;
				RedGain = value.RedGain;
				BlueGain = value.BlueGain;
				AutoGamma = value.AutoGamma;
				// Goes through the Gamma setter, so the camera receives the inverted, clamped and
				// truncated byte. Reading Configuration back can therefore show a slightly
				// different Gamma than was set.
				Gamma = value.Gamma;
				HighSpeedMode = value.HighSpeedMode;
			}
		}

		/// <summary>
		/// The V1 library holds no handle between calls, so there is nothing to release; kept for
		/// callers written against SyvaTro.Hardware.Camera's GalririoApi.
		/// </summary>
		public void Dispose() {
		}
	}
}
