using System;
using System.Drawing;
using System.IO;
using System.ServiceModel;
using System.Xml;

namespace GALVOTIX.VMSInterface
{
    /// <summary>
    /// The GUI's access to the Video Management Service (VMS) on this machine, through its
    /// IVideoManagement endpoint. Each call opens a channel and closes it again.
    /// </summary>
    public class VmsInterface
    {
        /// <summary>
        /// The IVideoManagement endpoint of the VMS (its App.config holds the same address).
        /// </summary>
        public const string Address = "net.tcp://localhost:8740/SyvaTroVideoManagement/VideoManagement";

        static ChannelFactory<IVideoManagement> _Factory;

        static ChannelFactory<IVideoManagement> Factory
        {
            get
            {
                if (_Factory == null)
                {
                    // Snapshots are whole bitmaps, so messages may be large.
                    NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
                    binding.MaxReceivedMessageSize = 64 * 1024 * 1024;
                    binding.ReaderQuotas.MaxStringContentLength = 16 * 1024 * 1024;
                    binding.ReaderQuotas.MaxArrayLength = 64 * 1024 * 1024;
                    _Factory = new ChannelFactory<IVideoManagement>(binding, new EndpointAddress(Address));
                }
                return _Factory;
            }
        }

        static T Call<T>(Func<IVideoManagement, T> call)
        {
            IVideoManagement channel = Factory.CreateChannel();
            try
            {
                T result = call(channel);
                ((IClientChannel)channel).Close();
                return result;
            }
            catch
            {
                ((IClientChannel)channel).Abort();
                throw;
            }
        }

        static XmlDocument ToXml(string xml)
        {
            if (String.IsNullOrEmpty(xml))
                return null;
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc;
        }

        /// <summary>
        /// The cameras the VMS manages: root/cameras/camera elements with a name attribute.
        /// </summary>
        public static XmlDocument GetCameraListXml()
        {
            return ToXml(Call(c => c.GetCameraListXml()));
        }

        /// <summary>
        /// The settings of the named camera, or null when the VMS does not know it.
        /// </summary>
        public XmlDocument GetCameraSettingsXml(string cameraName)
        {
            return ToXml(Call(c => c.GetCameraSettingsXml(cameraName)));
        }

        /// <summary>
        /// Applies settings given as "name=value&amp;name=value"; the VMS answers with each pair and
        /// whether it was applied.
        /// </summary>
        public string SetCameraSettingsQueryString(string cameraName, string settings)
        {
            return Call(c => c.SetCameraSettingsQueryString(cameraName, settings));
        }

        /// <summary>
        /// The last frame of the named camera.
        /// </summary>
        public Bitmap GetBMPSnapshot(string cameraName)
        {
            MemoryStream image = Call(c =>
            {
                MemoryStream copy = new MemoryStream();
                using (Stream s = c.GetBMPSnapshot(cameraName))
                {
                    s.CopyTo(copy);
                }
                copy.Position = 0;
                return copy;
            });
            return new Bitmap(image);
        }
    }
}
