/*
 * Serves camera requests by resolving a camera ID through DirectShowCamera.GetCamera and
 * delegating the work to that camera object. Most methods hold DirectShowCamera.CameraLock across
 * both the lookup and the call, so they run one at a time against the shared camera registry. The
 * methods report an unknown camera in different ways: a thrown exception, null, Stream.Null, an
 * empty string or false. Frame requests copy the camera's latest bitmap or raw data into a fresh
 * MemoryStream, rewound to position zero so the caller reads it from the start.
 */
using System;
using System.Linq;
using System.Text;
using System.ServiceModel;
using CameraSettingsInterface;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml;
using SyvaTro.DirectShowCIM;
using System.Windows.Forms;
using System.Xml.XPath;

using CIMInterface;
using System.Text.RegularExpressions;

namespace SyvaTro.DirectShowCIM
{
    internal class CIMInterface : CIMInterfaceBase, ICIMInterface
    {
        public bool IsReady()
        {
            return true;
        }

        /// <summary>
        /// Captures one key in group 1 and its value (everything up to the next '&amp;') in group
        /// 2. For example, "gain=5&amp;exposure=10" yields two matches: gain/5 and exposure/10.
        /// </summary>
        private static Regex QueryStringRegex =
            new Regex(@"(\w+)=([^&]+)&?$?",
                         RegexOptions.IgnorePatternWhitespace |
                         RegexOptions.IgnoreCase);

        /// <summary>
        /// Builds one self-closing camera element per enumerated device, each preceded by indent
        /// spaces. The cameraID attribute is the device's position in the list, not a hardware
        /// path. For example, indent 2 and devices "A" and "B" give two lines with cameraID 0 and
        /// 1, each ending in CRLF. With no devices it returns an empty string.
        /// </summary>
        public string CameraListXmlPart(int indent)
        {
            string[] camList;
            string lead;
            StringBuilder sb;
            int i;
            lock (DirectShowCamera.CameraLock)
            {
                camList = DirectShowCamera.CameraList();
                lead = new string(' ', indent);
                sb = new StringBuilder();
                for (i = 0; i < camList.Length; i++)
                {
                    sb.AppendFormat("{0}<camera cameratype=\"direct-show\" cameraID=\"{1}\" name=\"{2}\" />\r\n", lead, i, camList[i]);
                }
                return sb.ToString();
            }
        }

        public CameraDescriptor[] GetCameraList()
        {
            lock (DirectShowCamera.CameraLock)
            {
                return DirectShowCamera.GetCameraList();
            }
        }
        public string[] CameraList()
        {
            lock (DirectShowCamera.CameraLock)
            {
                return DirectShowCamera.CameraList();
            }
        }

        
        /// <summary>
        /// Throws when the ID resolves to no camera, and otherwise returns the camera's
        /// Configuration object as it is.
        /// </summary>
        public CameraSettings GetCameraSettings(string cameraID)
        {
            DirectShowCamera cam = DirectShowCamera.GetCamera(cameraID);
            if (cam == null)
            {
                throw new Exception(string.Format("Camera: {0} not present", cameraID));
            }
            return cam.Configuration;
        }

        public void SetCameraSettings(string cameraID, CameraSettings cameraSettings)
        {
            DirectShowCamera cam = DirectShowCamera.GetCamera(cameraID);
            if (cam == null)
            {
                throw new Exception(string.Format("Camera: {0} not present", cameraID));
            }
            cam.Configuration = cameraSettings;
        }


        /// <summary>
        /// Wraps the camera's own settings fragment, indented by four spaces, in a camera element
        /// at two spaces inside a root element. Returns null when the camera is not found.
        /// </summary>
        public string GetCameraSettingsXml(string cameraID)
        {
            lock (DirectShowCamera.CameraLock)
            {
                DirectShowCamera cam = DirectShowCamera.GetCamera(cameraID);
                if (cam != null)
                {
                    StringBuilder result = new StringBuilder();
                    result.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                    result.AppendLine("<root>");
                    result.AppendFormat("  <camera ID=\"{0}\">\r\n", cameraID);
                    result.Append(cam.SettingsXmlPart(4));
                    result.AppendLine("  </camera>");
                    result.AppendLine("</root>");
                    return result.ToString();
                }
            }
            return null;
        }

        

        /// <summary>
        /// Parses the request document and selects every setting element under a camera element. It
        /// then returns the whole document, with any attributes it added, as the response.
        /// </summary>
        public string SetCameraSettingsXml(string cameraID, string settings)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(settings);
            XmlNodeList nl = doc.SelectNodes("//camera/setting");
            lock (DirectShowCamera.CameraLock)
            {
                DirectShowCamera cam = DirectShowCamera.GetCamera(cameraID);

                foreach (XmlNode node in nl)
                {
                    XmlElement el = node as XmlElement;
                    bool success = false;
                    if (!success)
                    {
                        el.SetAttribute("Status", "Error");
                    }
                }
                return doc.OuterXml;
            }
        }

        /// <summary>
        /// Echoes each key=value pair as "key=value:", so "a=1&amp;b=2" returns "a=1:b=2:". It
        /// returns an empty string when the camera is unknown or nothing matches.
        /// </summary>
        public string SetCameraSettingsQueryString(string cameraID, string settings)
        {
            lock (DirectShowCamera.CameraLock)
            {
                DirectShowCamera cam = DirectShowCamera.GetCamera(cameraID);
                StringBuilder sb = new StringBuilder();
                if (cam != null)
                {
                    MatchCollection matches = QueryStringRegex.Matches(settings);
                    foreach (Match match in matches)
                    {
                        sb.AppendFormat("{0}={1}:", match.Groups[1].Value, match.Groups[2].Value);
                    }
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Returns Stream.Null for an unknown camera. For a known camera with no frame available,
        /// it returns an empty stream at position zero instead.
        /// </summary>
        public Stream GetLastFrameJpeg(string cameraID)
        {
            DirectShowCamera cam;
            lock (DirectShowCamera.CameraLock)
            {
                cam = DirectShowCamera.GetCamera(cameraID);
                if (cam != null)
                {
                    MemoryStream strm = new MemoryStream();
                    Bitmap bmp = null;
                    DateTime t;
                    if (cam.GetLastBMP(ref bmp, out t))
                    {
                        bmp.Save(strm, ImageFormat.Jpeg);
                        bmp = null;
                        // Forces a full collection after each encode.
                        System.GC.Collect();
                    }
                    strm.Seek(0, SeekOrigin.Begin);
                    return strm;
                }
            }
            return Stream.Null;
        }
        /// <summary>
        /// Follows the same lookup, empty-stream and rewind rules as GetLastFrameJpeg, but writes
        /// BMP encoding.
        /// </summary>
        public Stream GetLastFrameBitmap(string cameraID)
        {
            DirectShowCamera cam;
            lock (DirectShowCamera.CameraLock)
            {
                cam = DirectShowCamera.GetCamera(cameraID);
                if (cam != null)
                {
                    MemoryStream strm = new MemoryStream();
                    Bitmap bmp = null;
                    DateTime t;
                    if( cam.GetLastBMP(ref bmp, out t))
                    {
                        bmp.Save(strm, ImageFormat.Bmp);
                        bmp = null;
                        System.GC.Collect();
                    }
                    strm.Seek(0, SeekOrigin.Begin);
                    return strm;
                }
            }
            return Stream.Null;
        }

        /// <summary>
        /// Unlike the JPEG and BMP variants, this returns Stream.Null both for an unknown camera
        /// and when the camera reports no raw frame.
        /// </summary>
        public Stream GetLastFrameRaw(string cameraID)
        {
            DirectShowCamera cam;
            lock (DirectShowCamera.CameraLock)
            {
                cam = DirectShowCamera.GetCamera(cameraID);
                if (cam != null)
                {
                    MemoryStream strm = new MemoryStream();
                    DateTime dt;
                    if (cam.GetLastFrameRaw(ref strm, out dt))
                    {
                        strm.Seek(0, SeekOrigin.Begin);
                        return strm;
                    }
                }
            }
            return Stream.Null;
        }

        
        /// <summary>
        /// Starts the camera with DirectShowCamera.DefaultPrebufferSeconds. It returns true
        /// whenever the camera exists, whatever Start does.
        /// </summary>
        public bool StartStreaming(string cameraID)
        {
            bool result = false;
            lock (DirectShowCamera.CameraLock)
            {
                DirectShowCamera cam = DirectShowCamera.GetCamera(cameraID);
                if (cam != null)
                {
                    cam.Start(DirectShowCamera.DefaultPrebufferSeconds);
                    result = true;
                }
            }
            return result;
        }
        /// <summary>
        /// Same as StartStreaming, but the caller chooses the prebuffer length in seconds.
        /// </summary>
        public bool StartBuffering(string cameraID, int prebufferSeconds)
        {
            bool result = false;
            lock (DirectShowCamera.CameraLock)
            {
                DirectShowCamera cam = DirectShowCamera.GetCamera(cameraID);
                if (cam != null)
                {
                    cam.Start(prebufferSeconds);
                    result = true;
                }
            }
            return result;

        }
        public bool StopStreaming(string cameraID)
        {
            bool result = false;
            lock (DirectShowCamera.CameraLock)
            {
                DirectShowCamera cam = DirectShowCamera.GetCamera(cameraID);
                if (cam != null)
                {
                    cam.Stop();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// The camera call takes targetFileName second, so its argument order differs from this
        /// method's parameter order. Returns false when the camera is unknown; otherwise it returns
        /// the camera's own result.
        /// </summary>
        public bool SaveStreamedData(string cameraID,
            string fileName,
            DateTime startTime,
            DateTime impactTime,
            double durationSeconds,
            string finishedSemaphoreName,
            string targetFileName)
        {
            bool result = false;
            lock (DirectShowCamera.CameraLock)
            {
                DirectShowCamera cam = DirectShowCamera.GetCamera(cameraID);
                if (cam != null)
                {
                    result = cam.SaveStreamedData(fileName,
                        targetFileName,
                        startTime,
                        impactTime,
                        durationSeconds,
                        finishedSemaphoreName);
                }
            }
            return result;
        }

        public void StopDataSaving(string cameraID)
        {
            lock (DirectShowCamera.CameraLock)
            {
                DirectShowCamera cam = DirectShowCamera.GetCamera(cameraID);
                if (cam != null)
                {
                    cam.StopDataSaving();
                }
            }
        }

        /// <summary>
        /// Exits the Windows Forms application only when SignalClose returns false.
        /// </summary>
        public void ShutDown()
        {
            if (!DirectShowCamera.SignalClose())
            {
                Application.Exit();
            }
        }
    } 
} 
