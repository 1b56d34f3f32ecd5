/*
 * Exposes one camera from a native library as typed C# properties, using P/Invoke declarations for
 * the exported functions. Each getter hands a zeroed local to the native getter by reference and
 * returns it, converting it where needed. Each setter narrows or converts its value and calls the
 * native setter. Every native call reports success as a bool, and a false result becomes a
 * GalririoException naming the setting. The camera count is static and shared by all instances,
 * and the first constructor fills it through Initialize. Configuration reads or writes a fixed set
 * of these properties one after another as a single snapshot.
 */
using System;
using System.Text;

using System.Runtime.InteropServices;

namespace GallaLor
{
    public class GalririoCameraApi
    {
        /// <summary>
        /// StringBuilder arguments are marshaled as ANSI character buffers that the native side
        /// writes into, so their capacity bounds the text it can return.
        /// </summary>
        [DllImport("USBDisplay.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GetCamera(int index, StringBuilder name, StringBuilder path);



        /// <summary>
        /// With default marshaling, each bool return and Boolean parameter in these declarations
        /// crosses as a 4-byte Win32 BOOL, not a single byte.
        /// </summary>
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool Destroy();

        /// <summary>
        /// Init writes the detected camera count through the reference, which here is the static
        /// _NumCams field itself.
        /// </summary>
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool Init(ref int numCams);

        /// <summary>
        /// Each of these functions takes cameraID by reference, so the native side receives a
        /// pointer to the caller's int; the properties below pass the _CameraId field directly.
        /// </summary>
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_SetRegister(ref int cameraID, Int32 CameraAddress, Int32 CameraValue);

        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_GetRegister(ref int cameraID, Int32 CameraAddress, ref Int32 CameraValue);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_DumpRegisters(ref int cameraID, ref int CameraValue);

        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_GetContrast(ref int cameraID, ref Int16 ContrastValue);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_GetBrightness(ref int cameraID, ref Int16 BrightnessValue);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_GetColorPlus(ref int cameraID, ref Int16 ColorPlusValue);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_SetColorPlus(ref int cameraID, Int16 ColorPlusValue);



        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_GetNumberOfAllowedResolutions(ref int cameraID, ref Int16 number);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_SetExpoTime(ref int cameraID, Int16 ExpoTime);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_GetExpoTime(ref int cameraID, ref Int16 ExpoTime);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_SetAutoExpoTime(ref int cameraID, Boolean AutoExpoTime);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_GetAutoExpoTime(ref int cameraID, ref Boolean AutoExpoTime);
        /// <summary>
        /// EntryPoint binds this longer managed name to the shorter native export, so renaming the
        /// method does not change which function is called.
        /// </summary>
        [DllImport("GalririoDLL.dll", EntryPoint = "GALRIRIO_SetLumGain", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_SetLuminanceGain(ref int cameraID, Int32 LuminanceGain);
        [DllImport("GalririoDLL.dll", EntryPoint = "GALRIRIO_GetLumGain", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_GetLuminanceGain(ref int cameraID, ref Int32 LuminanceGain);

        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_Set48MhzMode(ref int cameraID, Boolean Mode);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_Get48MhzMode(ref int cameraID, ref Boolean Mode);

        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_SetAutoWhiteBalance(ref int cameraID, Boolean AutoWhiteBalance);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_GetAutoWhiteBalance(ref int cameraID, ref Boolean AutoWhiteBalance);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_GetResolutionInfos(ref int cameraID, Int32 ResolutionIndex, ref Int32 Width, ref Int32 Heigth);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_SetBrightness(ref int cameraID, Int16 BrightnessValue);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_SetContrast(ref int cameraID, Int16 ContrastValue);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_SetSaturation(ref int cameraID, Int16 SaturationValue);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_GetSaturation(ref int cameraID, ref Int16 SaturationValue);

        /// <summary>
        /// These two entry points serve both AutoBrightness and AutoGain below, so those properties
        /// read and write one native flag.
        /// </summary>
        [DllImport("GalririoDLL.dll", EntryPoint = "GALRIRIO_GetLumGainAuto", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_GetAutoLuminanceGain(ref int cameraID, ref Boolean SetAutoValue);
        [DllImport("GalririoDLL.dll", EntryPoint = "GALRIRIO_SetLumGainAuto", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_SetAutoLuminanceGain(ref int cameraID, Boolean LuminanceGain);

        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_GetGamma(ref int cameraID, ref Boolean Value);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_SetGamma(ref int cameraID, Boolean Value);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_GetGammaValue(ref int cameraID, ref byte Value);
        [DllImport("GalririoDLL.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool GALRIRIO_SetGammaValue(ref int cameraID, byte Value);



        /// <summary>
        /// Camera index for this instance, passed by reference to every native call; it is not
        /// checked against _NumCams.
        /// </summary>
        int _CameraId;



        /// <summary>
        /// -1 marks "not yet initialized"; after Initialize it holds the count, or 0 if Init
        /// failed.
        /// </summary>
        static int _NumCams = -1;

        /// <summary>
        /// Only the first instance triggers Initialize, because afterwards _NumCams is 0 or more. A
        /// failed Init sets it to 0, so later constructors do not retry.
        /// </summary>
        public GalririoCameraApi(int cameraId)
        {
            _CameraId = cameraId;
            if (_NumCams < 0)
                Initialize();
        }



        /// <summary>
        /// Public and unguarded, so calling it again re-runs Init and overwrites the shared count
        /// whatever its current value.
        /// </summary>
        public static int Initialize()
        {
            if (Init(ref _NumCams))
                return _NumCams;
            // Overwrites whatever Init may have left in the field, so a failure always reads as
            // zero cameras and also clears the -1 sentinel.
            _NumCams = 0;
            return 0;
        }



        public int Contrast
        {
            get
            {
                // The local starts at 0 because C# requires a ref argument to be definitely
                // assigned; its value is only used after the native call reports success.
                short contrast = 0;
                bool success = GALRIRIO_GetContrast(ref _CameraId, ref contrast);
                if (success == false)
                {
                    throw new GalririoException("Error getting Contrast");
                }
                return contrast;
            }
            set
            {
                // The int is narrowed to short in the default unchecked context, so values outside
                // -32768..32767 wrap: for example, 40000 becomes -25536 before the native call.
                // Brightness, Saturation and Exposure narrow the same way.
                bool success = GALRIRIO_SetContrast(ref _CameraId, (short)value);
                if (success == false)
                {
                    throw new GalririoException("Error setting Contrast");
                }
            }
        }

        /// <summary>
        /// Shares the native luminance-gain-auto flag with AutoGain, so setting either one changes
        /// what both report.
        /// </summary>
        public bool AutoBrightness
        {
            get
            {
                bool autoBrightness = false;
                bool success = GALRIRIO_GetAutoLuminanceGain(ref _CameraId, ref autoBrightness);
                if (success == false)
                {
                    throw new GalririoException("Error getting AutoBrightness");
                }
                return autoBrightness;
            }
            set
            {
                bool success = GALRIRIO_SetAutoLuminanceGain(ref _CameraId, value);
                if (success == false)
                {
                    throw new GalririoException("Error setting AutoBrightness");
                }
            }
        }

        public int Brightness
        {
            get
            {
                short brightness = 0;
                bool success = GALRIRIO_GetBrightness(ref _CameraId, ref brightness);
                if (success == false)
                {
                    throw new GalririoException("Error getting Brightness");
                }
                return brightness;
            }
            set
            {
                bool success = GALRIRIO_SetBrightness(ref _CameraId, (short)value);
                if (success == false)
                {
                    throw new GalririoException("Error setting Brightness");
                }
            }
        }

        public int Saturation
        {
            get
            {
                short saturation = 0;
                bool success = GALRIRIO_GetSaturation(ref _CameraId, ref saturation);
                if (success == false)
                {
                    throw new GalririoException("Error getting Saturation");
                }
                return saturation;
            }
            set
            {
                bool success = GALRIRIO_SetSaturation(ref _CameraId, (short)value);
                if (success == false)
                {
                    throw new GalririoException("Error setting Saturation");
                }
            }
        }

        public bool ColorPlus
        {
            get
            {
                short colorPlus = 0;
                bool success = GALRIRIO_GetColorPlus(ref _CameraId, ref colorPlus);
                if (success == false)
                {
                    throw new GalririoException("Error getting ColorPlus");
                }
                // Any nonzero native value reads as true, not just 1.
                return (colorPlus != 0);
            }
            set
            {
                // Maps the bool onto the short the native setter takes: true sends 1, false sends
                // 0.
                short newValue = 0;
                if (value == true)
                    newValue = 1;
                bool success = GALRIRIO_SetColorPlus(ref _CameraId, newValue);
                if (success == false)
                {
                    throw new GalririoException("Error setting ColorPlus");
                }
            }
        }

        public bool AutoExposure
        {
            get
            {
                bool autoExposure = false;
                bool success = GALRIRIO_GetAutoExpoTime(ref _CameraId, ref autoExposure);
                if (success == false)
                {
                    throw new GalririoException("Error getting AutoExposure");
                }
                return autoExposure;
            }
            set
            {
                bool success = GALRIRIO_SetAutoExpoTime(ref _CameraId, value);
                if (success == false)
                {
                    throw new GalririoException("Error setting AutoExposure");
                }
            }
        }

        public int Exposure
        {
            get
            {
                short exposure = 0;
                bool success = GALRIRIO_GetExpoTime(ref _CameraId, ref exposure);
                if (success == false)
                {
                    throw new GalririoException("Error getting Exposure");
                }
                return exposure;
            }
            set
            {
                bool success = GALRIRIO_SetExpoTime(ref _CameraId, (short)value);
                if (success == false)
                {
                    throw new GalririoException("Error setting Exposure");
                }
            }
        }

        /// <summary>
        /// Same native calls as AutoBrightness, so both properties always reflect one flag.
        /// </summary>
        public bool AutoGain
        {
            get
            {
                bool autoGain = false;
                bool success = GALRIRIO_GetAutoLuminanceGain(ref _CameraId, ref autoGain);
                if (success == false)
                {
                    throw new GalririoException("Error getting AutoGain");
                }
                return autoGain;
            }
            set
            {
                bool success = GALRIRIO_SetAutoLuminanceGain(ref _CameraId, value);
                if (success == false)
                {
                    throw new GalririoException("Error setting AutoGain");
                }
            }
        }

        public int Gain
        {
            get
            {
                // Gain is passed as a full Int32 in both directions, so unlike the short-based
                // settings it is not narrowed.
                Int32 gain = 0;
                bool success = GALRIRIO_GetLuminanceGain(ref _CameraId, ref gain);
                if (success == false)
                {
                    throw new GalririoException("Error getting Gain");
                }
                return gain;
            }
            set
            {
                bool success = GALRIRIO_SetLuminanceGain(ref _CameraId, value);
                if (success == false)
                {
                    throw new GalririoException("Error setting Gain");
                }
            }
        }

        public bool AutoWhiteBalance
        {
            get
            {
                bool autoWhiteBalance = false;
                bool success = GALRIRIO_GetAutoWhiteBalance(ref _CameraId, ref autoWhiteBalance);
                if (success == false)
                {
                    throw new GalririoException("Error getting AutoWhiteBalance");
                }
                return autoWhiteBalance;
            }
            set
            {
                bool success = GALRIRIO_SetAutoWhiteBalance(ref _CameraId, value);
                if (success == false)
                {
                    throw new GalririoException("Error setting AutoWhiteBalance");
                }
            }
        }

        public bool AutoGamma
        {
            get
            {
                bool Value = false;
                bool success = GALRIRIO_GetGamma(ref _CameraId, ref Value);
                if (success == false)
                {
                    throw new GalririoException("Error getting AutoGamma");
                }
                return (Value);
            }
            set
            {
                bool success = GALRIRIO_SetGamma(ref _CameraId, value);
                if (success == false)
                {
                    throw new GalririoException("Error setting AutoGamma");
                }
            }
        }

        public double Gamma
        {
            get
            {
                byte value = 0;
                bool success = GALRIRIO_GetGammaValue(ref _CameraId, ref value);
                if (success == false)
                {
                    throw new GalririoException("Error getting Gamma");
                }
                // The camera stores 100 divided by gamma as a byte, so this inverts it: a raw 45
                // reads back as about 2.222. A raw 0 gives positive infinity, because double
                // division by zero does not throw.
                return (100d / value);
            }
            set
            {
                // Converts gamma to the native byte form: 2.2 gives 45.45, which is kept in the
                // 1..255 range below. Gamma 0.2 gives 500 and is clamped to 255, and gamma 200
                // gives 0.5 and is raised to 1; a gamma of 0 gives infinity and becomes 255.
                value = 100 / value;
                if (value > 255)
                {
                    value = 255;
                }
                if (value < 1)
                {
                    value = 1;
                }
                // The cast truncates, so 45.45 is sent as 45. Reading Gamma back then gives 100/45
                // ≈ 2.222, not the 2.2 that was written.
                byte newValue = (byte)value;
                bool success = GALRIRIO_SetGammaValue(ref _CameraId, newValue);
                if (success == false)
                {
                    throw new GalririoException("Error setting Gamma");
                }
            }
        }

        /// <summary>
        /// Backed by the native 48 MHz mode functions; true and false pass straight through as the
        /// mode flag.
        /// </summary>
        public bool HighSpeedMode
        {
            get
            {
                bool FiftyMhzMode = false;
                bool success = GALRIRIO_Get48MhzMode(ref _CameraId, ref FiftyMhzMode);
                if (success == false)
                {
                    throw new GalririoException("Error getting HighSpeedMode");
                }
                return FiftyMhzMode;
            }
            set
            {
                bool success = GALRIRIO_Set48MhzMode(ref _CameraId, value);
                if (success == false)
                {
                    throw new GalririoException("Error setting HighSpeedMode");
                }
            }
        }

        /// <summary>
        /// Reading this property makes one native call per listed setting, and the first one that
        /// fails throws GalririoException. Setting members that are not listed keep their defaults.
        /// </summary>
        public GalririoConfiguration Configuration
        {
            get
            {
                // Each initializer runs in order as a separate native round trip. Because
                // AutoBrightness and AutoGain read the same native flag, the snapshot always holds
                // equal values for them.
                var configuration = new GalririoConfiguration()
                {
                    Contrast = Contrast,
                    AutoBrightness = AutoBrightness,
                    Brightness = Brightness,
                    Saturation = Saturation,
                    AutoExposure = AutoExposure,
                    Exposure = Exposure,
                    AutoGain = AutoGain,
                    Gain = Gain,
                    AutoWhiteBalance = AutoWhiteBalance,
                    AutoGamma = AutoGamma,
                    Gamma = Gamma,
                    HighSpeedMode = HighSpeedMode
                };
                return configuration;
            }
            set
            {
                // Writes happen in this order with one native call each. If one throws, the
                // earlier writes stay applied on the camera and the later ones are skipped. A null
                // value throws NullReferenceException here before anything is sent.
                Contrast = value.Contrast;
                AutoBrightness = value.AutoBrightness;
                Brightness = value.Brightness;
                Saturation = value.Saturation;
                AutoExposure = value.AutoExposure;
                Exposure = value.Exposure;
                // This writes the same native flag that AutoBrightness wrote above, so the camera
                // ends up with value.AutoGain.
                AutoGain = value.AutoGain;
                Gain = value.Gain;
                AutoWhiteBalance = value.AutoWhiteBalance;
                AutoGamma = value.AutoGamma;
                // Goes through the Gamma setter's 100/x conversion, clamp and truncation, so the
                // stored gamma may differ slightly from value.Gamma.
                Gamma = value.Gamma;
                HighSpeedMode = value.HighSpeedMode;
            }
        }
    }
}
