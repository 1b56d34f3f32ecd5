using System;
using System.Windows.Forms;
using log4net;

namespace GALVOTIX.Data
{
    /// <summary>
    /// Receives the messages the controls send on each click ("ButtonClick(OK)", "ShowForm(Setup)"...)
    /// for the e-learning assistant (coach). The assistant stays off unless enabled.
    /// </summary>
    public class ControlMessageManager
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(ControlMessageManager));
        private static ControlMessageManager instance;

        public static ControlMessageManager Instance
        {
            get
            {
                if (instance == null)
                    instance = new ControlMessageManager();
                return instance;
            }
        }

        /// <summary>The coach window the messages are for.</summary>
        public Form CoachDialog { get; set; }
        /// <summary>Whether control messages drive the program (remote/simulated operation).</summary>
        public bool Enabled { get; set; }
        public bool EnableELearningAssitant { get; set; }
        public bool SpeakResponses { get; set; }
        public bool EnableSound { get; set; }

        /// <summary>Logs the message and returns it.</summary>
        public string SendMessage(string message)
        {
            ErrorManager.LogDebug(log, "SendMessage", message);
            return message;
        }
    }
}
