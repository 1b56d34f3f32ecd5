// Plain stand-ins for the proxies of the TMO web services (WSSynchStatus, WSUser): the services
// are not reachable from here, so the status is off-line and nobody is logged in.
using System;
using log4net;

namespace GALVOTIX.Data.TMOWSSynchStatusWebRef
{
    public enum StatusEnum
    {
        Online,
        Offline,
        Repairing
    }

    public class SynchStatus
    {
        public StatusEnum Status { get; set; }
        public int HelpFile { get; set; }
        public string Message { get; set; }
        public string MessageUrl { get; set; }
    }
}

namespace GALVOTIX.Data.TMOWSUserWebRef
{
    public enum TimeFilterValue
    {
        OneWeek,
        TwoWeeks,
        OneMonth,
        SixMonths,
        NoTimeLimitation
    }

    public class SynchSettings
    {
        public bool ProfileOnly { get; set; }
        public TimeFilterValue TimeFilter { get; set; }
        public bool AutoSynch { get; set; }
    }
}

namespace GALVOTIX.Data.Synch
{
    using GALVOTIX.Data.TMOWSUserWebRef;

    /// <summary>The user's account on the TMO web service: never logged in here.</summary>
    public class UserManagementHelper
    {
        private static UserManagementHelper instance;

        public static UserManagementHelper Instance
        {
            get
            {
                if (instance == null) instance = new UserManagementHelper();
                return instance;
            }
        }

        public ILog Logger { get; set; }

        public bool IsLoggedIn { get { return false; } }

        public string UserName { get { return string.Empty; } }

        public SynchSettings SynchSettings { get; } = new SynchSettings { TimeFilter = TimeFilterValue.NoTimeLimitation };

        /// <summary>Sends the synch settings to the service; with no service, they stay local.</summary>
        public void PostUserSynchSettings()
        {
            if (Logger != null) Logger.Warn("Synch settings: the TMO web service is not reachable.");
        }
    }
}
