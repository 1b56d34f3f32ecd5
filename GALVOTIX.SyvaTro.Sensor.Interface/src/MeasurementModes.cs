/*
 * Builds new arrays of the numbered measurement modes and the first nine application modes on each
 * access, so a caller can change the returned array without affecting any other caller.
 */
namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    #region Measurement Modes

    public static class MeasurementModeList
    {
        /// <summary>
        /// Returns all measurement modes defined.
        /// </summary>
        public static MeasurementMode[] All
        {
            get
            {
                // Index 0 is never assigned, so it keeps the default value 0, which is Golf_Short.
                // The array therefore lists values 0 to 10 in order, and none of the members
                // declared after Football_BallLauncher appear in it.
                var all = new MeasurementMode[11];
                all[1] = MeasurementMode.Golf_Compact;
                all[2] = MeasurementMode.Golf_Full;
                all[3] = MeasurementMode.Golf_Grid;
                all[4] = MeasurementMode.Golf_Simulator;
                all[5] = MeasurementMode.Golf_BallLauncher;
                all[6] = MeasurementMode.Golf_DrivingRange;
                all[7] = MeasurementMode.Baseball_Normal;
                all[8] = MeasurementMode.Baseball_Reverse;
                all[9] = MeasurementMode.Football_Normal;
                all[10] = MeasurementMode.Football_BallLauncher;
                return all;
            }
        }
    }

    #endregion

    #region Application Modes

    public static class ApplicationModeList
    {
        /// <summary>
        /// Returns all application modes.
        /// </summary>
        public static ApplicationMode[] All
        {
            get
            {
                // Same pattern: index 0 stays at the default 0, which is Golf_Default. The nine
                // entries are values 0 to 8, and none of the members declared after OEM appear.
                var all = new ApplicationMode[9];
                all[1] = ApplicationMode.Golf_Practice;
                all[2] = ApplicationMode.Golf_Fitting;
                all[3] = ApplicationMode.Golf_Gaming;
                all[4] = ApplicationMode.Golf_Grid;
                all[5] = ApplicationMode.Golf_Simulator;
                all[6] = ApplicationMode.Football;
                all[7] = ApplicationMode.Baseball;
                all[8] = ApplicationMode.OEM;
                return all;
            }
        }
    }

    #endregion
}
