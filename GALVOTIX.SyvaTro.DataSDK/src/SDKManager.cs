using System;
using System.Net;
using GALVOTIX.SyvaTro.Sensor.Interface;
using System.Management;

namespace GALVOTIX.SyvaTro.DataSDK
{
    public class SDKManager
    {
        /// 
        /// singleton instance of the sdk
        /// 
        public static SDKManager Instance = new SDKManager();

        ITracker tracker;
        SDKServer sdkServer;

        #region Standard
        private SDKManager()
        {
            sdkServer = new SDKServer();
        }

        /// 
        /// is the Network Adapter Connected
        /// 
        public static bool IsNetworkConnected
        {
            get
            {
                // Only adapters with IP enabled are queried; the first address of each decides.
                ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration WHERE IPEnabled = TRUE");
                bool result = false;

                foreach (var mo in query.Get())
                {
                    var ipAddresses = (string[])mo["IPAddress"];

                    // if there is an ip address it is connected
                    // likely to be 0.0.0.0 if not connected
                    var ipAdd = ipAddresses[0];

                    if (ipAdd != "0.0.0.0")
                    {
                        result = true;
                        break;
                    }
                }

                query.Dispose();

                return result;
            }
        }

        /// 
        /// Initializes the SDK with the specified (default) ip port and end point
        /// 
        public void Initialize()
        {
            // Port and announce address come from the settings (default: this machine).
            Properties.Settings settings = Properties.Settings.Default;
            this.Initialize(settings.DataPort, new IPEndPoint(IPAddress.Parse(settings.AnnounceAddress), settings.AnnouncePort));
        }

        /// 
        /// Initialize the sdk net communication parameters
        /// 
        /// the tcp port
        /// the ip endpoint
        public void Initialize(int tcpPort, IPEndPoint udpEndPoint)
        {
            // Takes effect for the next Start, so it is called before StartServer.
            sdkServer.DataPort = tcpPort;
            sdkServer.AnnounceEndPoint = udpEndPoint;
        }

        /// 
        /// Starts the SDK
        /// 
        public void StartServer()
        {
            sdkServer.Start();
        }

        /// 
        /// Stops the SDK
        /// 
        public void StopServer()
        {
            // The tracker is released before the server stops so no tracker data reaches a stopped
            // server.
            this.DisconnectTracker();
            sdkServer.Stop();

        }

        /// 
        /// Register a tracker component
        /// 
        /// A tracker
        public void RegisterTracker(ITracker tracker)
        {
            // Any earlier tracker is released first so only one tracker feeds the server at a
            // time.
            this.DisconnectTracker();

            sdkServer.RegisterTracker(tracker);

            this.tracker = tracker;
        }

        /// 
        /// Stop listening for data from the current trakcer
        /// 
        public void DisconnectTracker()
        {
            if (tracker != null)
            {
                sdkServer.DisconnectTracker(tracker);
                tracker = null;
            }
        }

        /// 
        /// This is not used
        /// 
        public int DataInterval { get { return 100; } set { } }

        #endregion

        #region Properties
        public SDKInfo SDKInfo
        {
            get
            {
                return sdkServer.SDKInfo;
            }

            set
            {
                sdkServer.SDKInfo = value;
            }
        }

        public bool LiveDataEnabled
        {
            get
            {
                return sdkServer.LiveDataEnabled;
            }

            set
            {
                sdkServer.LiveDataEnabled = value;
            }
        }


        public UInt32 ClientCount
        {
            get
            {
                return (uint)sdkServer.ClientCount;
            }
        }
        #endregion
    }
}
