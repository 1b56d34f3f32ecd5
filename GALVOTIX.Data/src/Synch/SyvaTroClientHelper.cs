using System;
using System.Data.Common;
using System.Xml;
using GALVOTIX.Data.TMOWSSynchStatusWebRef;
using log4net;

namespace GALVOTIX.Data.Synch
{
    /// <summary>
    /// The client settings of the data layer (TMOClientSDKSettings.xml): above all which database
    /// file the program uses, as a path and as the connection string built from it. It is also the
    /// client of the TMO web services, which are not reachable from here: machine activation fails
    /// and the synch status says the service is off-line.
    /// </summary>
    public class SyvaTroClientHelper
    {
        private static SyvaTroClientHelper instance;
        private string connectionString;

        public static SyvaTroClientHelper Instance
        {
            get
            {
                if (instance == null) instance = new SyvaTroClientHelper();
                return instance;
            }
        }

        public ILog Logger { get; set; }

        /// <summary>The settings document; InitProperties reads it, PersistProperties writes into it.</summary>
        public XmlNode XmlDocSettings { get; set; }

        public bool IsInit { get; private set; }

        public string URLNewUser { get; private set; }

        public string URLForgotPassword { get; private set; }

        public string HostName
        {
            get { return Environment.MachineName; }
        }

        /// <summary>Until set, the database named by the DBConnectionString setting.</summary>
        public string ConnectionString
        {
            get { return connectionString ?? Properties.Settings.Default.DBConnectionString; }
            set { connectionString = value; }
        }

        /// <summary>The Data Source of ConnectionString; setting it points ConnectionString at that file.</summary>
        public string DataBaseFilePath
        {
            get
            {
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
                object path;
                return builder.TryGetValue("Data Source", out path) ? ((string)path).Trim() : string.Empty;
            }
            set
            {
                SQLCE.ConnectionManager.Instance.SetConnectionStringFromPath(value);
            }
        }

        /// <summary>Takes the database path and the web addresses from XmlDocSettings, where it has them.</summary>
        public void InitProperties()
        {
            string path = Setting("DataBaseFilePath");
            if (!string.IsNullOrEmpty(path))
            {
                DataBaseFilePath = path;
            }
            URLNewUser = Setting("URLNewUser") ?? string.Empty;
            URLForgotPassword = Setting("URLForgotPassword") ?? string.Empty;
            IsInit = true;
        }

        /// <summary>Writes the database path back into XmlDocSettings.</summary>
        public void PersistProperties()
        {
            XmlDocument doc = XmlDocSettings as XmlDocument;
            if (doc == null || doc.DocumentElement == null) return;
            XmlNode node = doc.DocumentElement.SelectSingleNode("DataBaseFilePath");
            if (node == null) node = doc.DocumentElement.AppendChild(doc.CreateElement("DataBaseFilePath"));
            node.InnerText = DataBaseFilePath;
        }

        private string Setting(string name)
        {
            XmlNode node = XmlDocSettings == null ? null : XmlDocSettings.SelectSingleNode("//" + name);
            return node == null ? null : node.InnerText;
        }

        /// <summary>Registers this machine with the TMO web service; the service cannot be reached, so false.</summary>
        public bool Activate()
        {
            if (Logger != null) Logger.Warn("Machine activation: the TMO web service is not reachable.");
            return false;
        }

        public SynchStatus RetrieveSynchStatus()
        {
            return new SynchStatus { Status = StatusEnum.Offline, Message = string.Empty, MessageUrl = string.Empty };
        }
    }
}
