using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SyvaTro.VMSInterface; //The AS/INTERFACE which the VMS gives to connecting cameras
using SyvaTro.CIM;
using SyvaTro.GenerateAvi;

namespace SyvaTro.CameraManager
{
    /// <summary>
    /// A class representing a single camera
    /// </summary>
    class Camera : ICamera
    {
        #region *** constants ***

        /// <summary>
        /// A data capture file's error string
        /// </summary>
        private const string _ErrorString = "501 Error no data\r\n\r\n";

        #endregion

        #region *** private data members ***

        /// <summary>
        /// The camera interface used by this camera
        /// </summary>
        CIMBase CameraInterfaceModule;

        /// <summary>
        /// Image processor pre-configured with image description and parameters
        /// </summary>
        SyvaTro.ImageProcessing_OpenCV.ImageProcessor _ImageProcessor = null;

        /// <summary>
        /// The metadata currently in use by the <see cref="_ImageProcessor"/>
        /// </summary>
        SyvaTro.ImageProcessing.ImageMetadata _CachedMetadata = null;

        /// <summary>
        /// The camera's name
        /// </summary>
        private string _Name;

        /// <summary>
        /// The camera's id
        /// </summary>
        private Guid _Id;

        /// <summary>
        /// The camera's index
        /// </summary>
        private int _Index;

        /// <summary>
        /// The type of camera
        /// </summary>
        private CameraType _CameraType;

        /// <summary>
        /// Used when not using image processor impl
        /// </summary>
        openCV.IplImage _Image = new openCV.IplImage();
        /// <summary>
        /// Lock on _Image and _ImageProcessor (meaning they will not be dropped while locked)
        /// </summary>
        Object _ImageLock = new Object();

        /// <summary>
        /// Lock on _ImageProcessor (meaning it will not be dropped while locked)
        /// </summary>
        Object _DistortLock = new Object();

        /// <summary>
        /// Starts true so a newly constructed camera counts as present in the CheckCameras pass
        /// that creates it.
        /// </summary>
        bool _IsAlive = true;
        #endregion

        /// <inheritdoc/>
        public ImageProcessing.ImageMetadata ImageMetadata
        {
            get
            {
                ImageProcessing.ImageMetadata toReturn;
                // Every method in this class takes _ImageLock before _DistortLock. Keeping that
                // order stops two threads from deadlocking on the pair.
                lock (_ImageLock)
                lock (_DistortLock)
                {
                    // Set as a side effect of GetLastBMP and of the raw branch of GetLastJpeg.
                    // Null until one of them has run.
                    if (_CachedMetadata != null)
                        toReturn = _CachedMetadata;
                    else
                        return null;
                }
                return toReturn;
            }
        }

        /// <summary>
        /// Gets or sets the settings of the camera
        /// </summary>
        public CameraSettingsInterface.CameraSettings Settings
        {
            get
            {
                return CameraInterfaceModule.GetCameraSettings();
            }
            set
            {
                CameraInterfaceModule.SetCameraSettings(value);
            }
        }

        /// <summary>
        /// Gets or sets the number of seconds buffered before a recording
        /// </summary>
        public int PrebufferInterval { get; set; }

        /// <summary>
        /// Computes the hash bytes of the given string, used to derive the camera id
        /// </summary>
        /// <param name="input">The string to hash</param>
        /// <returns>The hash bytes</returns>
        private static byte[] getMd5Hash(string input)
        {
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            // Encoding.Default is the system ANSI code page, so the id of a non-ASCII hardware
            // string depends on that setting.
            return md5.ComputeHash(System.Text.Encoding.Default.GetBytes(input));
        }

        #region *** constructors ***

        /// <summary>
        /// Construct a new camera
        /// </summary>
        /// <param name="cameraInterfaceModule">The camera interface</param>
        public Camera(CIMBase cameraInterfaceModule, CameraType cameraType, string hardwareId)
        {
            _logger.Info("{0} camera, id {1}", cameraType, hardwareId);

            this.CameraInterfaceModule = cameraInterfaceModule;
            // The counter is shared by all camera kinds, so indexes follow construction order and
            // are never reused.
            this._Index = _IndexCount++;
            
            // MD5 gives exactly the 16 bytes Guid(byte[]) needs. The same hardware id always
            // yields the same Guid, so a camera keeps its id across rediscovery and restarts.
            _Id = new Guid(getMd5Hash(hardwareId));
            CameraInterfaceModule.CameraId = _Id;
            _CameraType = cameraType;
            this.HardwareID = hardwareId;

            string AppDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            // _DatabasePath is static, so only the first camera builds it and later cameras reuse
            // it, e.g. "<common application data>\...\VMSDatabase".
            if (_DatabasePath.Length == 0)
            {
                _DatabasePath = String.Format("{0}\\SyvaTro",AppDataPath);
                // Create VMS data directory if it is missing
                if (!System.IO.Directory.Exists(_DatabasePath))
                {
                    System.IO.Directory.CreateDirectory(_DatabasePath);
                }

                _DatabasePath += "\\VMSDatabase";
                // Create Database directory if it is missing
                if (!System.IO.Directory.Exists(_DatabasePath))
                {
                    System.IO.Directory.CreateDirectory(_DatabasePath);
                }
            }
        }

        #endregion

        #region *** public functions ***

        /// <summary>
        /// Connect and set up the camera.
        /// </summary>
        /// <returns>Whether the camera was opened successfully</returns>
        public bool Open()
        {
            {
                // CameraManager.GetCamera(Guid) calls this on every lookup, so it must cope with
                // being called on an already open camera.
                if (CameraInterfaceModule.Open())
                {
                    return true;
                }
            }

            return false;
        }

        public void Close()
        {
            CameraInterfaceModule.Close();
        }

        /// <summary>
        /// Gets the cameras processing parameters
        /// </summary>
        /// <returns>The processing for the camera</returns>
        public ImageProcessing.ImageMetadata GetImageProcessingParameters()
        {
            lock (_ImageLock)
            lock (_DistortLock)
            {
                if (this._ImageProcessor != null)
                    return this._ImageProcessor.GetImageProcessingParameters();
            }
            // Without a processor, a default metadata object is returned, never null.
            return new ImageProcessing.ImageMetadata();
        }

        /// <summary>
        /// Sets the cameras processing parameters
        /// </summary>
        /// <param name="parameters">The processing params to set</param>
        public void SetImageProcessingParameters(ImageProcessing.ImageMetadata parameters)
        {
            lock (_ImageLock)
            lock (_DistortLock)
            {
                if (this._ImageProcessor == null)
                {
                    // The processor is created on first use. Later calls only update its
                    // parameters.
                    _ImageProcessor = new SyvaTro.ImageProcessing_OpenCV.ImageProcessor();
                }
                _ImageProcessor.SetCameraProcessingParameters(parameters);
            }
        }

        /// <inheritdoc/>
        public void ResetImageProcessingParameters()
        {
            lock (_ImageLock)
            lock (_DistortLock)
            {
                if (_ImageProcessor != null)
                {
                    // After this, the settings, radar and distortion methods do nothing or return
                    // null or false until parameters are set again.
                    _ImageProcessor.Dispose();
                }
                _ImageProcessor = null;
            }
        }

        /// <inheritdoc/>
        public ImageProcessing.ImageProcessingSettings GetCameraProcessingSettings()
        {
            lock (_ImageLock)
            lock (_DistortLock)
            {
                if (this._ImageProcessor != null)
                    return this._ImageProcessor.GetSettings();
            }
            return null;
        }

        /// <inheritdoc/>
        public bool SetCameraProcessingSettings(ImageProcessing.ImageProcessingSettings settings)
        {
            lock (_ImageLock)
            lock (_DistortLock)
            {
                if (_ImageProcessor != null)
                {
                    _ImageProcessor.SetSettings(settings);
                    return true;
                }
                return false;
            }
        }

        /// <inheritdoc/>
        public bool SetRadarLevelAngles(Nullable<double> horAngle, Nullable<double> vertAngle, double targetHorAngle, double targetVertAngle)
        {
            lock (_ImageLock)
            lock (_DistortLock)
            {
                if (this._ImageProcessor == null)
                {
                    // False means no parameters have been set, so there is nothing to rotate.
                    return false;
                }
                _ImageProcessor.SetRadarRotation(horAngle, vertAngle, targetHorAngle, targetVertAngle);
            }
            return true;
        }

        /// <inheritdoc/>
        public string GetCameraMetadata()
        {
            lock (_ImageLock)
            lock (_DistortLock)
            {
                // Gives the metadata as DataContract XML text. An empty string means no processor
                // is set.
                if (this._ImageProcessor != null)
                {
                    System.Runtime.Serialization.DataContractSerializer dcs = new System.Runtime.Serialization.DataContractSerializer(typeof(SyvaTro.ImageProcessing.ImageMetadata));
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    dcs.WriteObject(ms, _CachedMetadata);
                    ms.Flush();
                    // Rewound after writing so the reader starts at the first byte.
                    ms.Seek(0, System.IO.SeekOrigin.Begin);
                    System.IO.StreamReader sr = new System.IO.StreamReader(ms);
                    string result = sr.ReadToEnd();
                    sr.Close();
                    ms.Close();
                    return result;
                }
            }
            return "";
        }

        /// <summary>
        /// Resets the distortion, this should later be replaced by a function to get
        /// and set the distortion
        /// </summary>
        public void ResetCameraDistortion()
        {
            lock (_ImageLock)
            lock (_DistortLock)
            {
                if (this._ImageProcessor != null)
                {
                    this._ImageProcessor.ScaleMode = ImageProcessing.ScaleMode.NoDistortion;
                }
            }
        }

        /// <summary>
        /// Gets the last frame from the camera and corrects it using the set
        /// image processing circuit, if one is set.
        /// </summary>
        /// <returns>A bitmap of the image, null if something went wrong</returns>
        private System.Drawing.Bitmap GetLastFrame(out ImageProcessing.ImageMetadata metadata)
        {
            metadata = null;
            // _ImageLock is held across fetch, correction and conversion because _Image is a
            // single buffer that every call reuses through ref.
            lock (_ImageLock)
            {
                if (this.CameraInterfaceModule.GetLastImage(ref _Image, ref metadata))
                {
                    lock (_DistortLock)
                    {
                        if (this._ImageProcessor != null)
                        {
                            // Correction happens in place on _Image. A failed correction drops the
                            // frame rather than returning it uncorrected.
                            if (!this._ImageProcessor.UndistortImage(ref _Image, metadata))
                                return null;
                            // Callers then see the processor's metadata for the corrected frame
                            // instead of the module's.
                            metadata = this._ImageProcessor.Metadata;
                        }
                    }
                    return (System.Drawing.Bitmap)this._Image;
                }
            }
            return null;
        }

        /// <inheritdoc/>
        public System.IO.Stream GetLastBMP()
        {
            // The out argument writes straight into _CachedMetadata, so every call replaces the
            // metadata that ImageMetadata and MakeVideoFile read, with null when no frame is
            // available.
            System.Drawing.Bitmap bmp = this.GetLastFrame(out _CachedMetadata);
            if (bmp != null)
            {
                System.IO.MemoryStream s = new System.IO.MemoryStream();
                bmp.Save(s, System.Drawing.Imaging.ImageFormat.Bmp);
                s.Seek(0, System.IO.SeekOrigin.Begin);
                return s;
            }
            // Callers get Stream.Null, not null, when no frame is available.
            return System.IO.Stream.Null;
        }

        /// <inheritdoc/>
        public System.IO.Stream GetLastJpeg()
        {
            // A previous implementation had the camera.GetLastJpg() function,
            // which sent back jpeg images bypassing the code here. However
            // to save the jpeg to disk, they first got converted into .net images
            // and got compressed into jpeg again and there was data loss => quality loss
            if (CameraInterfaceModule.JpegImages)
            {
                // JPEG frames from the camera are passed through without decoding, so they are
                // never compressed a second time. _CachedMetadata is not updated on this path.
                System.IO.Stream s = this.GetJpegStream();
                if (s != null)
                {
                    return new ImageProcessing.JpegImageStream(s);
                }
                return System.IO.Stream.Null;
            }
            else // Data format is raw => the frame is taken through the image processor
            {
                System.Drawing.Bitmap bmp = this.GetLastFrame(out _CachedMetadata);
                if (bmp != null)
                {
                    System.IO.MemoryStream s = new System.IO.MemoryStream();
                    bmp.Save(s, System.Drawing.Imaging.ImageFormat.Jpeg);
                    s.Seek(0, System.IO.SeekOrigin.Begin);
                    // The metadata read for this frame travels with the JPEG stream.
                    return new ImageProcessing.JpegImageStream(s, _CachedMetadata);
                }
                return System.IO.Stream.Null;
            }
        }

        /// <inheritdoc/>
        public System.IO.Stream GetJpegStream()
        {
            lock (_ImageLock)
            {
                // Taken under _ImageLock so this read never overlaps GetLastFrame's use of the
                // module.
                return this.CameraInterfaceModule.GetJpegStream();
            }
        }

        /// <inheritdoc/>
        public System.IO.Stream GetRawStream()
        {
            lock (_ImageLock)
            {
                return this.CameraInterfaceModule.GetRawStream();
            }
        }

        #endregion

        #region *** PROPERTIES ***

        /// <summary>
        /// Property for checking/upating IsAlive
        /// </summary>
        public bool IsAlive
        {
            set
            {
                _IsAlive = value;
            }
            get
            {
                return _IsAlive;
            }
        }

        /// <summary>
        /// Represents the camera's name in the system
        /// </summary>
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // Pushed to the module as well so that both report the same name.
                _Name = value;
                if (this.CameraInterfaceModule != null)
                    this.CameraInterfaceModule.CameraName = value;
            }
        }

        /// <summary>
        /// Represent the camera's global Id
        /// </summary>
        public Guid Id
        {
            get
            {
                return _Id;
            }
        }
        /// <summary>
        /// Gets the CameraType
        /// </summary>
        public CameraType CameraType
        {
            get
            {
                return _CameraType;
            }
        }
        /// <summary>
        /// Gets or sets the hardware id. Not sure that this should really be part of the public API
        /// </summary>
        internal string HardwareID { get; set; }
        /// <summary>
        /// Gets the index of the camera
        /// </summary>
        public int Index { get { return _Index; } }

        #endregion

        #region start/stop

        /// <inheritdoc/>
        public void StartCapture()
        {
            // Zero stops CameraManager.CheckCameras from restarting buffering when this camera
            // reappears.
            PrebufferInterval = 0;
            this.CameraInterfaceModule.StartStreaming();
        }

        /// <inheritdoc/>
        public bool StartBuffering (int preBufferSeconds)
        {
            // Remembered so CheckCameras can restart buffering with the same number of seconds
            // after the camera reappears.
            PrebufferInterval = preBufferSeconds;
           return this.CameraInterfaceModule.StartBuffering(preBufferSeconds);
        }

        /// <inheritdoc/>
        public void Stop()
        {
            PrebufferInterval = 0;
            this.CameraInterfaceModule.StopStreaming();
        }

        #endregion

        #region *** save calls ***
        /// <inheritdoc/>
        public bool MakeVideoFile(DateTime startTime, DateTime impactTime, ImageProcessing.Point3d teePosition, ImageProcessing.Point3d targetPosition, Guid measurementID, double durationSeconds, double quality, string fileName, string fileIdentifier)
        {
            // The whole method runs under the shared _PendingRecordings lock, so probing for a
            // free id and adding the entry happen as one step.
            lock (_PendingRecordings)
            {
                string recordingId = string.Empty;
                int recCounter = 0;
                do
                {
                    // Ids are "<camera guid>_0", "<camera guid>_1", and so on. The first one not
                    // in use is taken, so parallel clips of one camera get distinct temp files.
                    recordingId = string.Format("{0}_{1}", this.Id, recCounter++);
                } while (_PendingRecordings.ContainsKey(recordingId));

                ImageProcessing.VideoMetadata metadata = null;
                // Metadata comes from the processor first, then from the last frame fetch, and
                // otherwise from a bare object carrying only name and id.
                if (_ImageProcessor != null)
                {
                    metadata = ImageProcessing.VideoMetadata.Create(this._ImageProcessor.Metadata);
                }
                else if (_CachedMetadata != null)
                {
                    metadata = ImageProcessing.VideoMetadata.Create(_CachedMetadata);
                }
                else
                {
                    metadata = new ImageProcessing.VideoMetadata();
                    metadata.CameraName = this.Name;
                    metadata.CameraId = this.Id.ToString();
                }
                // Set on every path, overwriting whatever was copied above.
                metadata.LaunchRCSPosition = teePosition;
                metadata.TargetRCSPosition = targetPosition;
                metadata.ImpactTime = impactTime;
                metadata.MeasurementId = measurementID;

                // The entry must exist before the worker is queued. CreateFromCameraCapture looks
                // it up and removes it when done.
                _PendingRecordings[recordingId] = new Recording(this.Name, fileIdentifier, recordingId, metadata);

                ClipParameters parms = new ClipParameters();
                parms.RecordingName = recordingId;
                parms.StartTime = startTime;
                parms.Duration = durationSeconds;
                parms.ImpactTime = impactTime;
                parms.FileName = fileName;
                parms.FileIdentifier = fileIdentifier;
                parms.LocalCapture = CameraInterfaceModule.UseStreamedCapture();
                parms.Quality = quality;
                lock (_DistortLock)
                {
                    if (this._ImageProcessor != null)
                    {
                        parms.Processor = this._ImageProcessor;
                    }
                }
                // Returns true once the job is queued, not when the file is written. The outcome
                // reaches VideoDatabase as a release or an abort.
                System.Threading.ThreadPool.QueueUserWorkItem(this.AviWorkerThread, parms);
                return true;
            }
        }

        /// <inheritdoc/>
        public void StopDataSaving()
        {
            CameraInterfaceModule.StopDataSaving();
        }

        #endregion

        #region *** Private worker functions ***

        /// <summary>
        /// Thread function for creating an .avi clip
        /// </summary>
        /// <param name="parameters">Clip Parameters</param>
        public void AviWorkerThread(Object parameters)
        {
            ClipParameters parms = parameters as ClipParameters;

            CreateFromCameraCapture(parms);
        }

        /// <summary>
        /// A container of clip parameters to be used by the video background thread
        /// </summary>
        private class ClipParameters
        {
            /// <summary>
            /// System.DateTime of the captured frame to start the movie at
            /// </summary>
            public DateTime StartTime;
            /// <summary>
            /// System.DateTime of the impact
            /// </summary>
            public DateTime ImpactTime;
            /// <summary>
            /// Duration in seonds of the movie clip
            /// </summary>
            public double Duration;
            /// <summary>
            /// Identification of the file to be created.
            /// </summary>
            public string FileIdentifier;
            /// <summary>
            /// File name of the movie clip.
            /// </summary>
            public string FileName;
            /// <summary>
            /// Use streamed capture (not on external thread)
            /// </summary>
            public bool LocalCapture;
            /// <summary>
            /// Quality of the video (2 best, 31 worst)
            /// </summary>
            public Double Quality;
            /// <summary>
            /// Anchor of the data packages
            /// </summary>
            public string RecordingName;

            /// <summary>
            /// Image processor for use by thread
            /// </summary>
            public SyvaTro.ImageProcessing_OpenCV.ImageProcessor Processor;
        }

        /// <summary>
        /// Runs to create a clip using the data being captured as it goes. Does not stop capture.
        /// </summary>
        /// <param name="cp">The needed file definitions for the clip</param>
        private void CreateFromCameraCapture(ClipParameters cp)
        {
            TmGenerateAvi tmavi = null;
            try
            {
                string tempTmFile = string.Empty;
                
                System.IO.FileStream fs = null;
                
                // The temp file lives in the shared database folder and is named after the
                // recording id, e.g. "<guid>_0.tmp".
                tempTmFile = string.Format("{0}\\{1}.tmp",_DatabasePath,cp.RecordingName);

                try
                {
                    fs = new System.IO.FileStream(tempTmFile, System.IO.FileMode.OpenOrCreate);
                    System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
                    // The header is a length in four upper-case hex digits: the 21 characters of
                    // _ErrorString plus 6 make 27, written "001B".
                    string FirstLine = string.Format("{0:X04}",_ErrorString.Length + 6);
                    sw.WriteLine(FirstLine);
                    sw.WriteLine(_ErrorString);
                    sw.Close();
                    fs.Close();
                    fs = null;
                }
                catch (Exception ex)
                {
                    // A failed seed write is only logged. Capture still goes ahead with this path.
                    if (fs != null)
                    {
                        fs.Close();
                        fs = null;
                    }
                    _logger.ErrorException("Error initializing data file", ex);
                }

                _logger.Info(String.Format("Capture camera: {0} file: {1}", this.Name, tempTmFile));

                // Blocks this pool thread until the module has saved the clip's frames to the temp
                // file.
                CameraInterfaceModule.SaveStreamedData(tempTmFile, cp.FileName, cp.StartTime, cp.ImpactTime, cp.Duration);
                _logger.Info("Returned from SaveStreamedData");
                Recording clp = null;
                lock (_PendingRecordings)
                {
                    // The entry was added before this job was queued and is removed only in the
                    // finally below, so this lookup finds it.
                    clp =_PendingRecordings[cp.RecordingName];
                }
                ImageProcessing.VideoMetadata mdata = clp.Metadata;
                if (cp.Processor != null)
                {
                    // Open the tm file, and create the .avi file
                    tmavi = TmAviFactory.FromTMFile(tempTmFile, cp.FileName, cp.Quality, ref mdata);
                    tmavi.RegisterImageProcess(cp.Processor);
                }
                else
                {
                    tmavi = TmAviFactory.FromTMFile(tempTmFile, cp.FileName , cp.Quality, ref mdata);
                }

                tmavi.Initialize();
                tmavi.Run();
                tmavi.Stop();
                // Released only after Stop returns, with the metadata and file name the generator
                // ended with.
                VMSInterface.VideoDatabase.ReleasePendingFile(cp.FileIdentifier, tmavi.Metadata,tmavi.FileName);
            }
            catch (Exception ex)
            {
                // Any failure, including one from SaveStreamedData or the factory, aborts the
                // pending database entry with the exception text.
                VMSInterface.VideoDatabase.AbortFile(cp.FileIdentifier, null, ex.Message);
                _logger.ErrorException("Exception during creation of video clip: ", ex);
            }
            finally
            {
                // On success and failure alike, the generator is closed and the pending entry
                // dropped, which frees the recording id for reuse.
                if (tmavi != null)
                {
                    tmavi.Close();
                    tmavi = null;
                }
                lock (_PendingRecordings)
                {
                    _PendingRecordings.Remove(cp.RecordingName);
                }
            }
        }

        #endregion
        
        #region VMS internal

        /// <summary>
        /// Shared by all cameras and incremented in the constructor.
        /// </summary>
        static int _IndexCount = 0;

        /// <summary>
        /// Path to the database directory
        /// </summary>
        static string  _DatabasePath= "";
        #endregion

        /// <summary>
        /// Logger instance
        /// </summary>
        static readonly NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Recordings in progress, by recording id
        /// </summary>
        private static  SortedList<string, Recording> _PendingRecordings = new SortedList<string, Recording>();
    }
}
