using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Conditions.Golf;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.DataSDK.Golf;
using GALVOTIX.SyvaTro.Sensor.Interface;

namespace GALVOTIX.SyvaTro.DataSDK
{
    /// <summary>
    /// The data server behind SDKManager. Clients connect over TCP on DataPort; each gets the
    /// SDKInfo packet on connecting and from then on the registered tracker's data as CreateXML
    /// packets (each ending in a zero byte). While running, the SDKInfo packet is also sent to
    /// AnnounceEndPoint over UDP once a second so clients can find the server.
    /// </summary>
    public class SDKServer
    {
        private readonly ICreateXML createXML = new CreateXML();
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private TcpListener listener;
        private UdpClient announcer;
        private Timer announceTimer;

        public SDKServer()
        {
            SDKInfo = new SDKInfo();
        }

        /// <summary>TCP port clients connect to; read at Start.</summary>
        public int DataPort { get; set; }

        /// <summary>Where the UDP announcement goes; read at Start.</summary>
        public IPEndPoint AnnounceEndPoint { get; set; }

        public SDKInfo SDKInfo { get; set; }

        /// <summary>Live launch data and live trajectories are only sent while this is true.</summary>
        public bool LiveDataEnabled { get; set; }

        public int ClientCount
        {
            get { lock (clients) { return clients.Count; } }
        }

        public void Start()
        {
            Stop();
            listener = new TcpListener(IPAddress.Any, DataPort);
            listener.Start();
            listener.BeginAcceptTcpClient(OnAccept, listener);

            if (AnnounceEndPoint != null)
            {
                announcer = new UdpClient();
                announceTimer = new Timer(Announce, null, 0, 1000);
            }
        }

        public void Stop()
        {
            if (announceTimer != null)
            {
                announceTimer.Dispose();
                announceTimer = null;
            }
            if (announcer != null)
            {
                announcer.Close();
                announcer = null;
            }
            if (listener != null)
            {
                listener.Stop();
                listener = null;
            }
            lock (clients)
            {
                foreach (TcpClient client in clients)
                    client.Close();
                clients.Clear();
            }
        }

        public void RegisterTracker(ITracker tracker)
        {
            tracker.OnSensorStateChange += Tracker_OnSensorStateChange;
            tracker.OnTrackerStateChange += Tracker_OnTrackerStateChange;
            tracker.OnLiveData += Tracker_OnLiveData;
            tracker.OnLiveTrajectoryData += Tracker_OnLiveTrajectoryData;
            tracker.OnFinalData += Tracker_OnFinalData;
            tracker.OnConditionsUpdated += Tracker_OnConditionsUpdated;
            tracker.OnMessage += Tracker_OnMessage;
        }

        public void DisconnectTracker(ITracker tracker)
        {
            tracker.OnSensorStateChange -= Tracker_OnSensorStateChange;
            tracker.OnTrackerStateChange -= Tracker_OnTrackerStateChange;
            tracker.OnLiveData -= Tracker_OnLiveData;
            tracker.OnLiveTrajectoryData -= Tracker_OnLiveTrajectoryData;
            tracker.OnFinalData -= Tracker_OnFinalData;
            tracker.OnConditionsUpdated -= Tracker_OnConditionsUpdated;
            tracker.OnMessage -= Tracker_OnMessage;
        }

        private void OnAccept(IAsyncResult ar)
        {
            TcpListener server = (TcpListener)ar.AsyncState;
            try
            {
                TcpClient client = server.EndAcceptTcpClient(ar);

                // Greeted and listed under one lock, so a client that has its greeting is counted
                // and gets every packet sent after it. A client that comes in as the server stops
                // is closed.
                lock (clients)
                {
                    if (listener != server)
                        client.Close();
                    else if (Send(client, createXML.ToByteArray(SDKInfo)))
                        clients.Add(client);
                }
                server.BeginAcceptTcpClient(OnAccept, server);
            }
            catch (Exception e) when (e is ObjectDisposedException || e is SocketException || e is InvalidOperationException)
            {
                // The listener was stopped.
            }
        }

        private void Announce(object state)
        {
            try
            {
                byte[] packet = createXML.ToByteArray(SDKInfo);
                announcer.Send(packet, packet.Length, AnnounceEndPoint);
            }
            catch (Exception)
            {
                // No network or the server is stopping: the next announcement tries again.
            }
        }

        /// <summary>
        /// Sends one packet; a client that cannot take it is closed.
        /// </summary>
        private static bool Send(TcpClient client, byte[] packet)
        {
            try
            {
                client.GetStream().Write(packet, 0, packet.Length);
                return true;
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException || e is InvalidOperationException)
            {
                client.Close();
                return false;
            }
        }

        /// <summary>
        /// Sends a packet to every connected client and drops those that have gone. A null packet
        /// (a message severity CreateXML does not send) is skipped.
        /// </summary>
        private void SendToClients(byte[] packet)
        {
            if (packet == null)
                return;
            lock (clients)
            {
                clients.RemoveAll(client => !Send(client, packet));
            }
        }

        private void Tracker_OnSensorStateChange(object sender, SensorState state)
        {
            SendToClients(createXML.ToByteArray(state));
        }

        private void Tracker_OnTrackerStateChange(object sender, TrackerState state)
        {
            SendToClients(createXML.ToByteArray(state));
        }

        private void Tracker_OnLiveData(object sender, ILiveData liveData)
        {
            if (LiveDataEnabled && liveData is FlightLaunchData)
                SendToClients(createXML.ToByteArray((FlightLaunchData)liveData));
        }

        private void Tracker_OnLiveTrajectoryData(object sender, ILiveTrajectory liveTrajectoryData)
        {
            if (LiveDataEnabled && liveTrajectoryData is LiveTrajectory)
                SendToClients(createXML.ToByteArray((LiveTrajectory)liveTrajectoryData));
        }

        private void Tracker_OnFinalData(object sender, IFinalData finalData)
        {
            // Only golf strokes have an SDK packet.
            if (finalData is GolfStroke)
                SendToClients(createXML.ToByteArray((GolfStroke)finalData));
        }

        private void Tracker_OnConditionsUpdated(object sender, IConditions conditions)
        {
            if (conditions is IGolfConditions)
                SendToClients(createXML.ToByteArray((IGolfConditions)conditions));
        }

        private void Tracker_OnMessage(object sender, IRadarMessage message)
        {
            SendToClients(createXML.ToByteArray(message));
        }
    }
}
