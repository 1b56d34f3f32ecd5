/*
 * Adapts the Casio EX-F1 camera registry in CIMCasioEXF1Camera to the ICIMInterface contract. Most
 * methods that act on one camera look it up with GetCamera while holding CameraLock, so they are
 * serialized with discovery and shutdown. A camera that cannot be found or opened gives false,
 * null or Stream.Null, depending on the method. Frame requests go through GetLastJpeg, which can
 * start streaming first. The result is returned either as a JpegImageStream with size metadata or
 * as a raw stream with a text header whose first four bytes give its length in hex.
 */
using System;
using System.Text;
using CIMInterface;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;
using SyvaTro.ImageProcessing;
using CameraSettingsInterface;

namespace SyvaTro.CasioEXF1CIM
{
    class CIMInterface : CIMInterfaceBase, ICIMInterface
    {
        /// <summary>
        /// Captures key=value pairs separated by '&amp;'.
        /// </summary>
        private static Regex QueryStringRegex = new Regex(@"(\w+)=([^&]+)&?$?",
            RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);

        #region ICIMInterface Members

        public bool IsReady()
        {
            // Reports ready without checking any camera or discovery state.
            return true;
        }

        /// <summary>
        /// Generate an XML structure of the cameras supported by this CIM
        /// </summary>
        public string CameraListXmlPart(int indent)
        {
            string[] cams = CameraList();
            // CameraList gives null, not an empty array, when discovery finds nothing, so the XML
            // part is then empty.
            if (cams == null)
            {
                return String.Empty;
            }
            string ind = new String(' ', indent);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < cams.Length; i++)
            {
                // The cameraID attribute is the position in the name list, e.g. 0 for the first
                // camera, and not the device path that GetCamera uses as its key.
                sb.AppendFormat("{0}<camera cameratype=\"Casio EXF1\" cameraID=\"{1}\" name=\"{2}\" />\r\n", ind, i, cams[i]);
            }
            return sb.ToString();
        }

        public string[] CameraList()
        {
            // GetCameraList runs a discovery pass on every call, so this can add or drop cameras
            // as a side effect.
            CameraDescriptor[] cameras = CIMCasioEXF1Camera.GetCameraList();
            if (cameras.Length == 0)
            {
                // Returns null rather than an empty array when nothing is found.
                return null;
            }
            else
            {
                string[] cams = new string[cameras.Length];
                for (int i = 0; i < cameras.Length; i++)
                {
                    cams[i] = cameras[i].Name;
                }
                return cams;
            }
        }

        public CameraDescriptor[] GetCameraList()
        {
            // Each descriptor's HardwareId holds the device path, which is the ID the other
            // methods pass to GetCamera.
            return CIMCasioEXF1Camera.GetCameraList();
        }

        public CameraSettings GetCameraSettings(string cameraID)
        {
            CameraSettings settings = null;
            // The camera lock is taken here and again inside GetCamera; this relies on re-entrant
            // locking.
            lock (CIMCasioEXF1Camera.CameraLock)
            {
                // GetCamera returns null for an unknown ID or a failed Open. It may also run
                // discovery first if the registry is empty.
                CIMCasioEXF1Camera camera = CIMCasioEXF1Camera.GetCamera(cameraID);
                if (camera != null)
                {
                    // The Settings getter throws VMSStateErrorException when the device returns no
                    // settings, and the exception is not caught here.
                    settings = camera.Settings;
                }
            }
            return settings;
        }

        public void SetCameraSettings(string cameraID, CameraSettings cameraSettings)
        {
            lock (CIMCasioEXF1Camera.CameraLock)
            {
                CIMCasioEXF1Camera camera = CIMCasioEXF1Camera.GetCamera(cameraID);
                if (camera != null)
                {
                    // The cast throws InvalidCastException if the settings are not
                    // CasioEXF1Settings.
                    camera.Settings = (CasioEXF1Settings)cameraSettings;
                }
            }
        }

        public string GetCameraSettingsXml(string cameraID)
        {   
            lock (CIMCasioEXF1Camera.CameraLock)
            {
                // Only the camera ID is put into the XML; no setting values are written. The
                // result is null when the camera is not found.
                CIMCasioEXF1Camera camera = CIMCasioEXF1Camera.GetCamera(cameraID);
                if (camera != null)
                {
                    
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                    sb.AppendLine("<root>");
                    sb.AppendFormat("  <camera ID=\"{0}\">\r\n", cameraID);
                    sb.AppendLine("  </camera>");
                    sb.AppendLine("</root>");
                    return sb.ToString();
                }
            }
            return null;
        }

        public string SetCameraSettingsXml(string cameraID, string settings)
        {
            // XML settings input is rejected outright.
            throw new NotSupportedException();
        }

        public string SetCameraSettingsQueryString(string cameraID, string settings)
        {
            // Query-string settings input is also rejected, even though QueryStringRegex is
            // defined.
            throw new NotSupportedException();
        }

        public Stream GetLastFrameJpeg(string cameraID)
        {
            lock (CIMCasioEXF1Camera.CameraLock)
            {
                CIMCasioEXF1Camera camera = CIMCasioEXF1Camera.GetCamera(cameraID);
                if (camera != null)
                {
                    // GetLastJpeg can throw InvalidOperationException if the camera is not
                    // previewing. It returns null when no new frame arrived, and that case falls
                    // through to Stream.Null.
                    MemoryStream ms = camera.GetLastJpeg();
                    if (ms != null)
                    {
                        CasioEXF1Settings settings = camera.Settings;
                        Size ImageSize = CasioEXF1Settings.GetImageSize(settings.FrameRate);
                        // Size is derived from the frame rate, since the camera's frame size
                        // changes with it.
                        ImageMetadata md = new ImageMetadata { Size = (Size2d)ImageSize };
                        // The stream is rewound so the wrapper reads the frame from its first
                        // byte.
                        ms.Seek(0, SeekOrigin.Begin);
                        // GetBuffer can be longer than the data written; the wrapper receives the
                        // whole underlying array.
                        return new JpegImageStream(ms.GetBuffer()) { Metadata = md };
                    }
                }
            }
            return Stream.Null;
        }

        public Stream GetLastFrameBitmap(string cameraID)
        {
            // Bitmap frames are never produced, so callers always get an empty stream.
            return Stream.Null;
        }

        /// <summary>
        /// Builds a text header followed by the JPEG bytes; the first four characters are a
        /// placeholder later overwritten with the header length.
        /// </summary>
        public Stream GetLastFrameRaw(string cameraID)
        {
            lock (CIMCasioEXF1Camera.CameraLock)
            {
                CIMCasioEXF1Camera camera = CIMCasioEXF1Camera.GetCamera(cameraID);
                if (camera != null)
                {
                    MemoryStream ms = camera.GetLastJpeg();
                    if (ms != null)
                    {
                        // Settings are read again after the grab, so the frame size follows the
                        // frame rate in effect at that point.
                        CasioEXF1Settings settings = camera.Settings;
                        Size ImageSize = CasioEXF1Settings.GetImageSize(settings.FrameRate);
                        ImageMetadata md = new ImageMetadata();
                        md.Size = (Size2d)ImageSize;
                        MemoryStream RawImage = new MemoryStream();
                        StreamWriter Writer = new StreamWriter(RawImage);
                        Writer.NewLine = "\r\n";
                        // The four placeholder characters plus CRLF keep the header's byte count
                        // unchanged when the hex length replaces them.
                        Writer.WriteLine("XXXX");
                        Writer.WriteLine("Content-Type: image/jpeg");
                        Writer.Write("Content-length: ");
                        Writer.WriteLine(ms.Length);
                        Writer.Write("Frame-Size: ");
                        Writer.WriteLine(ImageSize.ToString());
                        // Image-Size and Origin are fixed values, unlike Frame-Size, which follows
                        // the frame rate.
                        Writer.WriteLine("Image-Size: " + new Size(640, 480).ToString());
                        Writer.WriteLine("Origin: " + new Point(22, 16).ToString());
                        Writer.Write("Time-Stamp: ");
                        Writer.WriteLine(DateTime.Now.ToString("O"));
                        Writer.WriteLine();
                        Writer.Flush();
                        // Header length as four uppercase hex digits, e.g. a 180-byte header gives
                        // "00B4", written over the placeholder without changing the length.
                        String HeaderSize = RawImage.Length.ToString("X04");
                        for (int i = 0; i < HeaderSize.Length; i++)
                        {
                            RawImage.GetBuffer()[i] = (byte)HeaderSize[i];
                        }
                        // Grows the buffer once to fit header plus image before copying.
                        RawImage.Capacity = (int)(ms.Length + RawImage.Length);
                        ms.WriteTo(RawImage);
                        // Only RawImage is returned, so the stream from GetLastJpeg is closed once
                        // its bytes are copied.
                        ms.Close();
                        // Rewinding lets the caller read from the length field at the start of the
                        // header.
                        RawImage.Seek(0, SeekOrigin.Begin);
                        return RawImage;
                    }
                }
            }
            return Stream.Null;
        }

        public Stream GetStreamedJpegData(string cameraID)
        {
            return Stream.Null;
        }

        public bool SaveStreamedData(string cameraID, string fileName, DateTime startTime, DateTime impactTime, double durationSeconds, string finishedSemaphoreName, string targetFileName)
        {
            bool ret = false;
            lock (CIMCasioEXF1Camera.CameraLock)
            {
                CIMCasioEXF1Camera camera = CIMCasioEXF1Camera.GetCamera(cameraID);
                if (camera != null)
                {
                    // The start time is passed as a round-trip "o" string. The result is true
                    // whenever the camera is found, because the camera's SaveStreamedData always
                    // returns true.
                    ret = camera.SaveStreamedData(fileName, startTime.ToString("o"), durationSeconds, finishedSemaphoreName, targetFileName);
                }
            }
            return ret;
        }

        public void StopDataSaving(string cameraID)
        {
        }

        public bool StartStreaming(string cameraID)
        {
            bool bRet = false;
            lock (CIMCasioEXF1Camera.CameraLock)
            {
                CIMCasioEXF1Camera camera = CIMCasioEXF1Camera.GetCamera(cameraID);
                if (camera != null)
                {
                    // Streams with no pre-buffer and no wait. Start(int) returns nothing, so bRet
                    // only means that the camera was found.
                    camera.Start(0);
                    bRet = true;
                }
            }
            return bRet;
        }

        public bool StartBuffering(string cameraID, int prebufferSeconds)
        {
            bool bRet = false;
            lock (CIMCasioEXF1Camera.CameraLock)
            {
                CIMCasioEXF1Camera camera = CIMCasioEXF1Camera.GetCamera(cameraID);
                if (camera != null)
                {
                    // One extra second is buffered on top of the requested pre-buffer, e.g. 3
                    // requested buffers 4.
                    camera.Start(prebufferSeconds+1);
                    bRet = true;
                }
            }
            return bRet;
        }

        public bool StopStreaming(string cameraID)
        {
            bool bRet = false;
            lock (CIMCasioEXF1Camera.CameraLock)
            {
                CIMCasioEXF1Camera camera = CIMCasioEXF1Camera.GetCamera(cameraID);
                if (camera != null)
                {
                    // Stop ends buffering through StopStreaming; the method returns true as soon
                    // as the camera exists.
                    camera.Stop();
                    bRet = true;
                }
            }
            return bRet;
        }

        public void ShutDown()
        {
            // The shutdown is queued on a pool thread, so this returns before the cameras are
            // closed and before the two-second hold.
            CIMCasioEXF1Camera.ShutDown();
        }

        #endregion
    }
}
