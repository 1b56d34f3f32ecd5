/*
 * Plain serializable container for camera settings, filled and applied by
 * GalririoCameraApi.Configuration. That property copies twelve of these members. Its other members
 * keep whatever the caller or deserializer assigned.
 */
using System;

namespace GallaLor {
    /// <summary>
    /// Marks the type for runtime serialization, which stores the compiler-generated backing fields
    /// of the auto-properties.
    /// </summary>
    [Serializable()]
    public class GalririoConfiguration
    {
        public virtual bool AutoBrightness { get; set; }
        public virtual bool AutoContrast { get; set; }
        public virtual bool AutoExposure { get; set; }
        public virtual bool AutoGain { get; set; }
        public virtual bool AutoGamma { get; set; }
        public virtual bool AutoSaturation { get; set; }
        public virtual bool AutoWhiteBalance { get; set; }

        public virtual double BlueGain { get; set; }
        public virtual int Brightness { get; set; }
        public virtual bool CmosColorCorrection { get; set; }
        public virtual bool ColorPlus { get; set; }
        public virtual int Contrast { get; set; }
        public virtual int Exposure { get; set; }
        public virtual int Gain { get; set; }
        /// <summary>
        /// Holds gamma as a display value such as 2.2, not the camera's 100/gamma byte.
        /// </summary>
        public virtual double Gamma { get; set; }
        public virtual bool HighSpeedMode { get; set; }
        public virtual string Name { get; set; }
        public virtual double RedGain { get; set; }
        public virtual int Saturation { get; set; }
    }
}
