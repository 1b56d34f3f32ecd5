// Plain stand-ins (device) for the parts of the radar of part 020 that RadarImpl hands out:
// configuration, licence (reports no licence), leveling (no inclinometer), camera (the type the
// settings name, enabled when that is a camera) and radar messages.
using System;
using System.Drawing;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.SyvaTro.Sensor
{
    internal class SimulatorConfigurationImpl : ISimulatorConfiguration
    {
        private float playerSwingFactor = 1f;
        private float strokeDelay = 1f;

        public float PlayerSwingFactor { get { return playerSwingFactor; } set { playerSwingFactor = value; } }

        /// <summary>Seconds waited before a stroke is played back.</summary>
        public float StrokeDelay { get { return strokeDelay; } set { strokeDelay = value; } }
    }

    internal class RadarConfigurationImpl : IRadarConfiguration
    {
        [Obsolete]
        public bool SimulateRealTimeData { get; set; }
        public string DataFileDirectory { get; set; }
        public bool SaveDataFiles { get; set; }
        public bool ExportXmlFiles { get; set; }
    }

    /// <summary>No licence: every right has expired and no mode is enabled or has usage time.</summary>
    internal class NoLicense : ILicenseControl, IMeasurementLicense, IApplicationLicense, IModeLicense
    {
        public DateTime UpgradeExpirationDate { get { return DateTime.MinValue; } }
        public DateTime UsageExpirationDate { get { return DateTime.MinValue; } }
        public bool HasUpgradeRightsExpired { get { return true; } }
        public bool HasUsageRightsExpired { get { return true; } }
        public bool HasSoftwareExpired { get { return true; } }
        public IMeasurementLicense MeasurementLicense { get { return this; } }
        public IApplicationLicense ApplicationLicense { get { return this; } }

        public IModeLicense this[MeasurementMode measurementMode] { get { return this; } }
        MeasurementMode[] IMeasurementLicense.SupportedModes { get { return new MeasurementMode[0]; } }
        public IModeLicense this[ApplicationMode applicationMode] { get { return this; } }
        ApplicationMode[] IApplicationLicense.SupportedModes { get { return new ApplicationMode[0]; } }

        public bool IsEnabled { get { return false; } }
        public bool IsUsageUnlimited { get { return false; } }
        public bool IsUsageTimeLimited { get { return true; } }
        public TimeSpan RemainingUsageTime { get { return TimeSpan.Zero; } }
    }

    /// <summary>No inclinometer: the radar counts as level and never levels.</summary>
    internal class LevelingImpl : ILeveling
    {
        public InclinometerType Type { get { return InclinometerType.NotInstalled; } }
        public bool IsLeveling { get { return false; } }
        public bool IsLevel { get { return true; } }
        public LevelingState LevelingState { get { return LevelingState.NotLeveling; } }
        public float HorizontalAngle { get { return 0f; } }
        public float VerticalAngle { get { return 0f; } }
        public TimeSpan LevelingTimeout { get; set; }
        public TimeSpan RestartLevelingTimeout { get; set; }

        public void EnableLeveling(bool enable)
        {
            LevelChangedHandler h = OnLevelChanged;
            if (h != null)
                h(this, LevelingState.NotLeveling, true);
        }

        public void ResetLevelingTimeout()
        {
        }

        public event LevelChangedHandler OnLevelChanged;
    }

    /// <summary>The radar camera: the type the settings name, 2048x1536 pixels over about 60 degrees;
    /// its software is enabled unless no camera is installed.</summary>
    internal class CameraImpl : ICamera
    {
        private const float AnglePerPixel = 0.0005113f;
        private readonly CameraType type;

        public CameraImpl(CameraType type)
        {
            this.type = type;
            Enabled = type != CameraType.NotInstalled;
        }

        public CameraType Type { get { return type; } }
        public string Name { get { return type.ToString(); } }
        public bool Enabled { get; set; }
        public Point Resolution { get { return new Point(2048, 1536); } }
        public Point PixelCenter { get { return new Point(1024, 768); } }
        public PointF Pixel2Angle { get { return new PointF(AnglePerPixel, AnglePerPixel); } }

        public PointF ConvertPixel2Angle(Point pixel)
        {
            return new PointF((pixel.X - PixelCenter.X) * AnglePerPixel, (pixel.Y - PixelCenter.Y) * AnglePerPixel);
        }

        public Point ConvertAngle2Pixel(PointF angle)
        {
            return new Point(PixelCenter.X + (int)Math.Round(angle.X / AnglePerPixel), PixelCenter.Y + (int)Math.Round(angle.Y / AnglePerPixel));
        }
    }

    internal class RadarMessage : IRadarMessage
    {
        public RadarMessage(MessageSeverity severity, string message, string detailedInformation)
        {
            Severity = severity;
            Message = message;
            DetailedInformation = detailedInformation;
        }

        public MessageSeverity Severity { get; private set; }
        public string Message { get; private set; }
        public string DetailedInformation { get; private set; }
    }
}
