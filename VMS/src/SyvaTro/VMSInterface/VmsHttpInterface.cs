using System.IO;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;

namespace SyvaTro.VMSInterface
{
    /// <summary>
    /// The HTTP interface of the VMS (started with the argument HTTP, at http://localhost:8000/tm-vms):
    /// the camera list, a camera's settings and its last picture, for a browser or a plain HTTP client.
    /// </summary>
    [ServiceContract]
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class VmsHttpInterface
    {
        readonly VMSService _Service = new VMSService();

        static Stream Xml(string xml)
        {
            WebOperationContext.Current.OutgoingResponse.ContentType = "text/xml";
            return new MemoryStream(Encoding.UTF8.GetBytes(xml ?? ""));
        }

        [OperationContract]
        [WebGet(UriTemplate = "cameras")]
        public Stream GetCameraList()
        {
            return Xml(_Service.GetCameraListXml());
        }

        [OperationContract]
        [WebGet(UriTemplate = "cameras/{cameraName}/settings")]
        public Stream GetCameraSettings(string cameraName)
        {
            return Xml(_Service.GetCameraSettingsXml(cameraName));
        }

        [OperationContract]
        [WebGet(UriTemplate = "cameras/{cameraName}/snapshot")]
        public Stream GetSnapshot(string cameraName)
        {
            WebOperationContext.Current.OutgoingResponse.ContentType = "image/jpeg";
            return _Service.GetJpegSnapshot(cameraName);
        }
    }
}
