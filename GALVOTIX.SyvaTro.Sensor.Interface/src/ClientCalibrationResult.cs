/*
 * Carries the outcome that IGridClient.Calibrate returns. The result can mark success and also
 * raise a warning flag, which has its own text separate from the main message.
 */
namespace GALVOTIX.SyvaTro.Sensor.Interface
{
    /// <summary>
    /// Tells wheter a calibration succeeded and if any warnings occurred during calibration
    /// </summary>
    public class ClientCalibrationResult
    {
        private bool succeeded;
        /// <summary>
        /// Warning is independent of Succeeded, so a calibration can succeed and still carry a
        /// warning in WarningMessage.
        /// </summary>
        private bool warning;
        private string message;
        private string warningMessage;

        public bool Succeeded
        {
            get { return succeeded; }
            set { succeeded = value; }
        }

        public bool Warning
        {
            get { return warning; }
            set { warning = value; }
        }

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        public string WarningMessage
        {
            get { return warningMessage; }
            set { warningMessage = value; }
        }
    }
}
