/*
 * Service entry point that sends each request to a Mightex camera looked up by ID through
 * CIMMightexCamera. It holds the shared static CameraLock for both the lookup and the whole
 * operation, so cameras cannot appear or disappear midway. Read methods return null, an empty
 * string or Stream.Null when the camera is unknown. Settings methods stage parameters one at a
 * time with SetParameter and then commit them with a single SetSettings call. Frame methods
 * serialise the latest frame into a stream rewound to its start, and capture methods pass start,
 * stop and saving on to the camera object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;

using System.Drawing;
using System.Drawing.Imaging;
using System.Threading;
using CIMInterface;
using System.Text.RegularExpressions;
using SyvaTro.ImageProcessing;
using System.Windows.Forms;

namespace SyvaTro.MightexCIM
{
    class CIMInterface : CIMInterfaceBase, ICIMInterface
    {
        private static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Captures name=value pairs; the value group stops at '&amp;', so "Exposure=10&amp;Gain=2"
        /// yields (Exposure, 10) and (Gain, 2).
        /// </summary>
        private static Regex QueryStringRegex = new Regex("(\\w+)=([^&]+)&?$?", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);

        /// <summary>
        /// Reports service readiness
        /// </summary>
        /// <returns>True if service is ready to handle requests</returns>
        public bool IsReady()
        {
            // Always reports ready; no camera state is consulted.
            return true;
        }

        /// <summary>
        /// Generate an xml part describing the connected cameras
        /// </summary>
        /// <param name="indent">The outer indent for the generated xml lines</param>
        public string CameraListXmlPart(int indent)
        {
            // The flag lets the finally block exit the monitor only if Enter actually took it,
            // even when Enter throws.
            bool gotLock = false;
            try
            {
                // Prevent result from being corrupted by camera loss or insertion
                Monitor.Enter(CIMMightexCamera.CameraLock, ref gotLock);

                string[] names = CIMMightexCamera.MightexCameraList();
                string indentStr = new string(' ', indent);
                StringBuilder builder = new StringBuilder();

                for (int count = 0; count < names.Length; count++)
                {
                    // cameraID is the zero-based index in the name list, not a value read from the
                    // camera.
                    builder.AppendFormat("{0}<camera cameratype=\"mightex\" cameraID=\"{1}\" name=\"{2}\" />\r\n", indentStr, count, names[count]);
                }
                return builder.ToString();
            }
            finally
            {
                if (gotLock)
                {
                    Monitor.Exit(CIMMightexCamera.CameraLock);
                }
            }
        }

        /// <summary>
        /// Get the names of the connected cameras
        /// </summary>
        public string[] CameraList()
        {
            bool gotLock = false;
            try
            {
                // Prevent result from being corrupted by camera loss or insertion
                Monitor.Enter(CIMMightexCamera.CameraLock, ref gotLock);
                return CIMMightexCamera.MightexCameraList();
            }
            finally
            {
                if (gotLock)
                {
                    Monitor.Exit(CIMMightexCamera.CameraLock);
                }
            }
        }

        /// <summary>
        /// List of camera names and cameraID settings
        /// </summary>
        public CameraDescriptor[] GetCameraList()
        {
            // CameraList takes the lock itself; only Name is filled in each descriptor.
            string[] names = CameraList();
            CameraDescriptor[] list = new CameraDescriptor[names.Length];

            for (int count = 0; count < names.Length; count++)
            {
                list[count] = new CameraDescriptor { Name = names[count] };
            }
            return list;
        }

        /// <summary>
        /// Retrieve information about the possible parameters for this camera
        /// </summary>
        /// <param name="cameraID">Camera Identifier - set to empty string for default type</param>
        public CameraSettingsInterface.CameraSettings GetCameraSettings(string cameraID)
        {
            CIMMightexCamera camera;
            lock (CIMMightexCamera.CameraLock)
            {
                camera = CIMMightexCamera.GetCamera(cameraID);
                if (camera != null)
                {
                    return camera.GetCameraSettings();
                }
            }
            // Reached when no camera matches cameraID.
            return null;
        }

        public void SetCameraSettings(string cameraID, CameraSettingsInterface.CameraSettings cameraSettings)
        {
            lock (CIMMightexCamera.CameraLock)
            {
                CIMMightexCamera camera = CIMMightexCamera.GetCamera(cameraID);
                // An unknown camera is ignored silently, while a known camera given settings of
                // another type raises ArgumentException.
                if (camera != null)
                {
                    CameraSettingsInterface.MightexCameraSettings mightexSettings = cameraSettings as CameraSettingsInterface.MightexCameraSettings;
                    if (mightexSettings == null)
                    {
                        throw new ArgumentException(string.Format("Wront type of settings: {0} - should be: {1}", cameraSettings.GetType(), typeof(CameraSettingsInterface.MightexCameraSettings)));
                    }
                    camera.SetCameraSetings(mightexSettings);
                }
            }
        }

        /// <summary>
        /// Get setting details and current values for all possible settings
        /// </summary>
        /// <param name="cameraID">Camera Identifier - set to empty string for default type</param>
        public string GetCameraSettingsXml(string cameraID)
        {
            lock (CIMMightexCamera.CameraLock)
            {
                CIMMightexCamera camera = CIMMightexCamera.GetCamera(cameraID);
                if (camera != null)
                {
                    StringBuilder builder = new StringBuilder();

                    // Type definitions come before the camera element, whose settings are indented
                    // four spaces to nest inside it.
                    builder.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                    builder.AppendLine("<root>");
                    builder.Append(camera.TypesXmlPart());
                    // The cameraID is echoed exactly as passed, including an empty string.
                    builder.AppendFormat("  <camera ID=\"{0}\">\r\n", cameraID);
                    builder.Append(camera.SettingsXmlPart(4));
                    builder.AppendLine("  </camera>");
                    builder.AppendLine("</root>");
                    return builder.ToString();
                }
                return null;
            }
        }

        /// <param name="cameraID">Camera Identifier - set to empty string for default type</param>
        public string SetCameraSettingsXml(string cameraID, string settings)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs and entities referenced by the incoming XML are not
            // fetched.
            doc.XmlResolver = null;
            // Parsing happens before CameraLock is taken, so malformed XML throws without holding
            // the lock.
            doc.LoadXml(settings);
            XmlNodeList list = doc.SelectNodes("//camera/setting");

            lock(CIMMightexCamera.CameraLock)
            {
                CIMMightexCamera camera = CIMMightexCamera.GetCamera(cameraID);
                foreach (XmlNode node in list)
                {
                    XmlElement element = node as XmlElement;
                    // An unknown camera marks every setting as failed; the input document is
                    // annotated in place and returned.
                    bool res = camera != null && camera.SetParameter(element.Attributes["name"].Value, element.InnerText);
                    if (!res)
                    {
                        element.SetAttribute("Status", "Error");
                    }
                }
                if (camera != null)
                {
                    // Parameters staged in the loop are applied together here.
                    camera.SetSettings();
                }
            }
            return doc.OuterXml;
        }

        /// <param name="cameraID">Camera Identifier - set to empty string for default type</param>
        public string SetCameraSettingsQueryString(string cameraID, string settings)
        {
            lock (CIMMightexCamera.CameraLock)
            {
                CIMMightexCamera camera = CIMMightexCamera.GetCamera(cameraID);
                StringBuilder retVal = new StringBuilder();
                if (camera != null)
                {
                    MatchCollection matches = QueryStringRegex.Matches(settings);
                    foreach (Match match in matches)
                    {
                        retVal.AppendFormat("{0}={1}:", match.Groups[1].Value, match.Groups[2].Value);
                        // The name is lower-cased only for SetParameter; the echoed text keeps the
                        // caller's case, giving lines like "Exposure=10:True".
                        retVal.AppendFormat("{0}\r\n", camera.SetParameter(match.Groups[1].Value.ToLower(), match.Groups[2].Value));
                    }
                    // Committed even when some parameters were rejected.
                    camera.SetSettings();
                }
                // Empty when the camera is unknown or the string holds no pairs.
                return retVal.ToString();
            }
        }

        /// <param name="cameraID">Camera Identifier - set to empty string for default type</param>
        public Stream GetLastFrameJpeg(string cameraID)
        {
            lock (CIMMightexCamera.CameraLock)
            {
                CIMMightexCamera camera = CIMMightexCamera.GetCamera(cameraID);
                if (camera != null)
                {
                    MemoryStream memstream = new MemoryStream();
                    DateTime timestamp;
                    Bitmap bmp = camera.GetLastBMP(out timestamp);
                    if (bmp != null)
                    {
                        bmp.Save(memstream, ImageFormat.Jpeg);
                        // The JPEG bytes are wrapped with the frame's capture timestamp as
                        // metadata and rewound so readers start at the first byte.
                        JpegImageStream datastream = new JpegImageStream(memstream, new ImageMetadata(timestamp));
                        datastream.Seek(0, SeekOrigin.Begin);
                        return datastream;
                    }
                }
            }
            // Reached for an unknown camera or when no bitmap is available yet.
            return Stream.Null;
        }

        /// <param name="cameraID">Camera Identifier - set to empty string for default type</param>
        public Stream GetLastFrameBitmap(string cameraID)
        {
            lock (CIMMightexCamera.CameraLock)
            {
                CIMMightexCamera camera = CIMMightexCamera.GetCamera(cameraID);
                if (camera != null)
                {
                    MemoryStream memstream = new MemoryStream();
                    DateTime timestamp;
                    Bitmap bmp = camera.GetLastBMP(out timestamp);
                    // Unlike the JPEG variant, a missing bitmap still returns an empty
                    // MemoryStream rather than Stream.Null.
                    if (bmp != null)
                    {
                        bmp.Save(memstream, ImageFormat.Bmp);
                    }
                    memstream.Seek(0, SeekOrigin.Begin);
                    return memstream;
                }
            }
            return Stream.Null;
        }

        /// <param name="cameraID">Camera Identifier - set to empty string for default type</param>
        public Stream GetLastFrameRaw(string cameraID)
        {
            lock (CIMMightexCamera.CameraLock)
            {
                try
                {
                    CIMMightexCamera camera = CIMMightexCamera.GetCamera(cameraID);
                    if (camera != null)
                    {
                        MemoryStream memstream = new MemoryStream();
                        DateTime timestamp;
                        // The camera fills memstream with the raw frame; false leaves Stream.Null
                        // as the result.
                        if (camera.GetLastFrameRaw(ref memstream, out timestamp))
                        {
                            memstream.Seek(0, SeekOrigin.Begin);
                            return memstream;
                        }
                    }
                }
                catch (Exception e)
                {
                    // Failures are logged and turned into Stream.Null instead of reaching the
                    // caller.
                    _logger.ErrorException("Error getting raw frame", e);
                }
            }
            return Stream.Null;
        }

        /// <param name="cameraID">Camera Identifier - set to empty string for default type</param>
        public Stream GetStreamedJpegData(string cameraID)
        {
            return Stream.Null;
        }

        /// <param name="cameraID">Camera Identifier - set to empty string for default type</param>
        public bool SaveStreamedData(string cameraID, string fileName, DateTime startTime, DateTime impactTime, double durationSeconds, string finishedSemaphoreName, string targetFileName)
        {
            bool status = false;
            lock (CIMMightexCamera.CameraLock)
            {
                CIMMightexCamera camera = CIMMightexCamera.GetCamera(cameraID);
                // False both for an unknown camera and for a camera that does not start saving.
                status = camera != null && camera.SaveStreamedData(fileName, startTime, impactTime, durationSeconds, finishedSemaphoreName);
            }
            return status;
        }

        public void StopDataSaving(string cameraID)
        {
            lock (CIMMightexCamera.CameraLock)
            {
                CIMMightexCamera camera = CIMMightexCamera.GetCamera(cameraID);
                if (camera != null)
                {
                    // Nothing happens when no camera matches.
                    camera.StopDataSaving();
                }
            }
        }

        public bool StartStreaming(string cameraID)
        {
            bool result = false;
            lock (CIMMightexCamera.CameraLock)
            {
                CIMMightexCamera camera = CIMMightexCamera.GetCamera(cameraID);
                if (camera != null)
                {
                    // Uses the cache's default prebuffer length, whereas StartBuffering takes it
                    // from the caller.
                    camera.Start(ImageCache.DefaultPrebufferSeconds);
                    // True means a camera was found and told to start, not that frames have
                    // arrived.
                    result = true;
                }
            }
            return result;
        }

        public bool StartBuffering(string cameraID, int prebufferSeconds)
        {
            bool result = false;
            lock (CIMMightexCamera.CameraLock)
            {
                CIMMightexCamera camera = CIMMightexCamera.GetCamera(cameraID);
                if (camera != null)
                {
                    camera.Start(prebufferSeconds);
                    result = true;
                }
            }
            return result;
        }

        public bool StopStreaming(string cameraID)
        {
            bool result = false;
            lock (CIMMightexCamera.CameraLock)
            {
                CIMMightexCamera camera = CIMMightexCamera.GetCamera(cameraID);
                if (camera != null)
                {
                    // Read before Stop, because it tells whether frames were being cached; the
                    // status message is sent only in that case.
                    bool stopping = camera.CacheSeconds > 0.001;
                    camera.Stop();
                    result = true;
                    if (stopping)
                    {
                        SendCameraStatus(cameraID, StatusType.Info, "Capture stopped");
                    }
                }
            }
            return result;
        }

        public void ShutDown()
        {
            // When SignalClose returns false, the whole Windows Forms application is told to exit.
            if (!CIMMightexCamera.SignalClose())
            {
                Application.Exit();
            }
        }
    }
}
