/*
 * Drives the SDK server end to end. A fake tracker is registered with the SDKManager singleton, a
 * TCP client connects on loopback, and each packet is read as UTF-8 XML up to a zero byte. A
 * stroke raised on the tracker must then arrive at the client as a StrokeData packet. The order of
 * calls is Initialize, RegisterTracker, StartServer, then connecting, and StopServer always runs
 * last because the manager instance is shared. A second test checks CreateXML alone, with no
 * network: an interference-limit message is turned into an aborting error packet and an
 * information message into no packet at all.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml.Linq;
using GALVOTIX.SyvaTro.Data;
using GALVOTIX.SyvaTro.Data.Conditions;
using GALVOTIX.SyvaTro.Data.Stroke;
using GALVOTIX.SyvaTro.Data.Stroke.Golf;
using GALVOTIX.SyvaTro.DataSDK.Golf;
using GALVOTIX.SyvaTro.Sensor.Interface;
using Xunit;

namespace GALVOTIX.SyvaTro.DataSDK.Tests
{
    public class SDKServerTests
    {
        /// <summary>A tracker that raises its final data when the test says so.</summary>
        class TestTracker : ITracker
        {
            /// <summary>
            /// Only OnFinalData is used by the test; the other ITracker members are no-ops or fixed
            /// values that just satisfy the interface.
            /// </summary>
            public MeasurementMode MeasurementMode { get; set; }
            public ApplicationMode ApplicationMode { get; set; }
            public void SetTracking() { }
            public void SetStandby() { }
            public event SensorStateChangeHandler OnSensorStateChange;
            public event TrackerStateChangeHandler OnTrackerStateChange;
            public SensorState SensorState { get { return default(SensorState); } }
            public TrackerState TrackerState { get { return TrackerState.Idle; } }
            public event LiveDataHandler OnLiveData;
            public event LiveTrajectoryDataHandler OnLiveTrajectoryData;
            public event FinalDataHandler OnFinalData;
            public IConditionsFilter ConditionsFilter { get; set; }
            public event ConditionsUpdateHandler OnConditionsUpdated;
            public void UpdateConditions() { }
            public IConditions Conditions { get { return null; } }
            public IDataFilter DataFilter { get; set; }
            public event RadarMessageHandler OnMessage;

            /// <summary>
            /// Invokes the event directly, so with no handler attached it throws
            /// NullReferenceException; the test raises it only after RegisterTracker.
            /// </summary>
            public void RaiseFinalData(IFinalData data) { OnFinalData(this, data); }
        }

        /// <summary>
        /// Only Severity varies between cases; the text is fixed, so the packet's content depends
        /// on severity alone.
        /// </summary>
        class TestMessage : IRadarMessage
        {
            public MessageSeverity Severity { get; set; }
            public string Message { get { return "Interference"; } }
            public string DetailedInformation { get { return null; } }
        }

        /// <summary>
        /// Reads one packet: bytes are collected until a zero byte or the end of the stream, since
        /// ReadByte returns 0 or -1 there and both stop the loop. The stream is left just past the
        /// terminator, so the next call reads the next packet; for example, the bytes of
        /// "&lt;a/&gt;" followed by 0 give the element a.
        /// </summary>
        static XElement ReadPacket(Stream stream)
        {
            var bytes = new MemoryStream();
            int b;
            while ((b = stream.ReadByte()) > 0)
                bytes.WriteByte((byte)b);
            return XElement.Parse(Encoding.UTF8.GetString(bytes.ToArray()));
        }

        /// <summary>
        /// Binding to port 0 makes the OS pick an unused port, which is read back and released; the
        /// port is only free at that moment and another process could take it before the server
        /// binds.
        /// </summary>
        static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        [Fact]
        public void ConnectedClientReceivesTheTrackersStroke()
        {
            SDKManager sdk = SDKManager.Instance;
            var tracker = new TestTracker();
            int port = FreePort();
            // Two separate FreePort calls give the listening port and a different loopback port
            // for the endpoint argument.
            sdk.Initialize(port, new IPEndPoint(IPAddress.Loopback, FreePort()));
            sdk.SDKInfo = new SDKInfo { Software = "SyvaTro" };
            sdk.RegisterTracker(tracker);
            sdk.StartServer();
            try
            {
                using (var client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, port);
                    // With this timeout a stalled server makes ReadByte fail with an IOException
                    // after five seconds instead of hanging the test run.
                    client.ReceiveTimeout = 5000;
                    Stream stream = client.GetStream();
                    // The server greets each client with its SDKInfo once it has taken it on.
                    Assert.Equal("SyvaTro", (string)ReadPacket(stream).Element("Software"));
                    // The expected value is 1u because ClientCount is unsigned; it is checked only
                    // after the greeting, once the server has taken this client on.
                    Assert.Equal(1u, sdk.ClientCount);

                    var stroke = new GolfStroke { DataGuid = Guid.NewGuid(), BounceSegments = new[] { new BounceSegment() } };
                    // Components are (x, y, z) = (150, 0, 5), so the side value is 5 and is
                    // expected back as "5.00", written with two decimals.
                    stroke.FlightSegment.LandingDataFlatImpact.Position = new Vector3D(150f, 0f, 5f);
                    tracker.RaiseFinalData(stroke);

                    XElement packet = ReadPacket(stream);
                    Assert.Equal("StrokeData", packet.Name.LocalName);
                    Assert.Equal(stroke.DataGuid.ToString(), (string)packet.Element("UID"));
                    Assert.Equal("5.00", (string)packet.Element("LandingDataFlatImpact").Element("Side"));
                    Assert.NotNull(packet.Element("LandingDataTotal"));
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the singleton is not left listening into
                // later tests.
                sdk.StopServer();
            }
        }

        [Fact]
        public void InterferenceLimitIsSentAsAbortingErrorAndInformationNotAtAll()
        {
            var createXML = new CreateXML();
            byte[] bytes = createXML.ToByteArray(new TestMessage { Severity = MessageSeverity.InterferenceLimit });
            // The bytes are parsed with the same reader used on the socket, which ends either at a
            // zero byte or at the end of the array.
            XElement packet = ReadPacket(new MemoryStream(bytes));
            Assert.Equal("ErrorMessage", packet.Name.LocalName);
            Assert.Equal("true", (string)packet.Element("TrackingAborted"));
            // A null byte array is how CreateXML says that nothing is to be sent for this message.
            Assert.Null(createXML.ToByteArray(new TestMessage { Severity = MessageSeverity.Information }));
        }
    }
}
