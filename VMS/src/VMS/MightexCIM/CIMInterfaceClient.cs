using System.ServiceModel;

namespace VMS.MightexCIM
{
    /// <summary>
    /// Client of the MightexCIM camera server; the endpoint comes from the configuration.
    /// </summary>
    public class CIMInterfaceClient : ClientBase<ICIMInterface>, System.IDisposable
    {
        public CIMInterfaceClient()
        {
        }

        public CIMInterfaceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Mono connects when the channel is made and reports a server that is not there as a
        /// SocketException; the callers expect EndpointNotFoundException, as on .NET.
        /// </summary>
        protected override ICIMInterface CreateChannel()
        {
            try
            {
                return base.CreateChannel();
            }
            catch (System.Net.Sockets.SocketException e)
            {
                throw new EndpointNotFoundException(e.Message, e);
            }
        }

        /// <summary>
        /// A client whose server was not there has no channel to close.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            try
            {
                Close();
            }
            catch (CommunicationException)
            {
            }
        }

        public bool IsReady()
        {
            return base.Channel.IsReady();
        }

        public string CameraListXmlPart(int indent)
        {
            return base.Channel.CameraListXmlPart(indent);
        }

        public string[] CameraList()
        {
            return base.Channel.CameraList();
        }

        public CameraSettingsInterface.CameraSettings GetCameraSettings(string cameraID)
        {
            return base.Channel.GetCameraSettings(cameraID);
        }

        public void SetCameraSettings(string cameraID, CameraSettingsInterface.CameraSettings cameraSettings)
        {
            base.Channel.SetCameraSettings(cameraID, cameraSettings);
        }

        public System.IO.Stream GetLastFrameRaw(string cameraID)
        {
            return base.Channel.GetLastFrameRaw(cameraID);
        }

        public bool StartStreaming(string cameraID)
        {
            return base.Channel.StartStreaming(cameraID);
        }

        public bool StartBuffering(string cameraID, int prebufferSeconds)
        {
            return base.Channel.StartBuffering(cameraID, prebufferSeconds);
        }

        public bool StopStreaming(string cameraID)
        {
            return base.Channel.StopStreaming(cameraID);
        }

        public bool SaveStreamedData(string cameraID, string fileName, System.DateTime startTime, System.DateTime impactTime, double durationSeconds, string finishedSemaphoreName, string targetFileName)
        {
            return base.Channel.SaveStreamedData(cameraID, fileName, startTime, impactTime, durationSeconds, finishedSemaphoreName, targetFileName);
        }

        public void StopDataSaving(string cameraID)
        {
            base.Channel.StopDataSaving(cameraID);
        }

        public void ShutDown()
        {
            base.Channel.ShutDown();
        }
    }

    /// <summary>
    /// Session with the MightexCIM camera server over which it calls back with camera status.
    /// </summary>
    public class CIMInterfaceExClient : DuplexClientBase<ICIMInterfaceEx>
    {
        public CIMInterfaceExClient(InstanceContext callbackInstance) : base(callbackInstance)
        {
        }

        /// <summary>
        /// Closing the session waits at most five seconds: on Mono the server does not answer the
        /// close, which would otherwise wait out the whole close timeout.
        /// </summary>
        public new void Close()
        {
            ((ICommunicationObject)this).Close(System.TimeSpan.FromSeconds(5));
        }

        public void Register()
        {
            base.Channel.Register();
        }
    }

    /// <summary>
    /// A camera as the camera server describes it (CIMInterface.CameraDescriptor on the wire).
    /// </summary>
    [System.Runtime.Serialization.DataContract(Name = "CameraDescriptor", Namespace = "http://schemas.datacontract.org/2004/07/CIMInterface")]
    public class CameraDescriptor
    {
        [System.Runtime.Serialization.DataMember]
        public string Name { get; set; }

        [System.Runtime.Serialization.DataMember(EmitDefaultValue = false)]
        public string HardwareId { get; set; }
    }
}
