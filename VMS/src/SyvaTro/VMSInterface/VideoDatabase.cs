using System;
using System.Collections.Generic;
using System.IO;
using NLog;
using SyvaTro.ImageProcessing;

namespace SyvaTro.VMSInterface
{
    /// <summary>
    /// The clip files of the VMS: hands out file names in the database folder, keeps the state of
    /// each file (pending while the clip is made, then done or failed) and removes old files.
    /// </summary>
    static class VideoDatabase
    {
        static readonly Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Clips are collected by the clients soon after they are made; older files are removed.
        /// </summary>
        static readonly TimeSpan _KeepTime = TimeSpan.FromHours(1);

        class VideoFile
        {
            public FileStatus Status;
            public string FilePath;
            public VideoMetadata Metadata;
        }

        /// <summary>
        /// Every file handed out and not yet released or removed, by file identifier.
        /// </summary>
        static readonly Dictionary<string, VideoFile> _Files = new Dictionary<string, VideoFile>();

        static string _DatabaseRoot;

        /// <summary>
        /// The database folder, ending with a separator, so a file name can be appended.
        /// </summary>
        public static string DatabaseRoot
        {
            get
            {
                if (_DatabaseRoot == null)
                {
                    string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "SyvaTro", "VMSDatabase");
                    Directory.CreateDirectory(root);
                    _DatabaseRoot = root + Path.DirectorySeparatorChar;
                }
                return _DatabaseRoot;
            }
        }

        /// <summary>
        /// Reserves a new file name; it is also the file's identifier for the clients.
        /// </summary>
        public static string NextFileName()
        {
            string name = Guid.NewGuid().ToString("N") + ".avi";
            lock (_Files)
            {
                _Files[name] = new VideoFile { Status = FileStatus.Pending, FilePath = DatabaseRoot + name };
            }
            return name;
        }

        /// <summary>
        /// Hands back a reserved name that got no clip.
        /// </summary>
        public static void ReleaseFile(string fileName)
        {
            lock (_Files)
            {
                _Files.Remove(fileName);
            }
            DeleteFile(DatabaseRoot + fileName);
        }

        /// <summary>
        /// The clip is being made for this file.
        /// </summary>
        public static void AddPendingFile(VideoFileInfo file, Guid measurementId, Point3d teePosition, Point3d targetPosition)
        {
            lock (_Files)
            {
                VideoFile entry;
                if (!_Files.TryGetValue(file.FileID, out entry))
                {
                    entry = new VideoFile { FilePath = DatabaseRoot + file.FileID };
                    _Files[file.FileID] = entry;
                }
                entry.Status = FileStatus.Pending;
                entry.Metadata = new VideoMetadata { CameraName = file.Camera.Name, CameraId = file.Camera.Id.ToString(), MeasurementId = measurementId, LaunchRCSPosition = teePosition, TargetRCSPosition = targetPosition };
            }
        }

        /// <summary>
        /// The clip is done. A clip taken from a file the camera made itself keeps that file's name.
        /// </summary>
        public static void ReleasePendingFile(string fileIdentifier, VideoMetadata metadata, string fileName)
        {
            lock (_Files)
            {
                VideoFile entry;
                if (_Files.TryGetValue(fileIdentifier, out entry))
                {
                    entry.Status = FileStatus.Success;
                    if (metadata != null)
                        entry.Metadata = metadata;
                    if (!String.IsNullOrEmpty(fileName))
                        entry.FilePath = fileName;
                }
            }
        }

        /// <summary>
        /// Making the clip failed; what was written of it is removed.
        /// </summary>
        public static void AbortFile(string fileIdentifier, VideoMetadata metadata, string message)
        {
            _logger.Error("Video file {0} aborted: {1}", fileIdentifier, message);
            string path = null;
            lock (_Files)
            {
                VideoFile entry;
                if (_Files.TryGetValue(fileIdentifier, out entry))
                {
                    entry.Status = FileStatus.Error;
                    if (metadata != null)
                        entry.Metadata = metadata;
                    path = entry.FilePath;
                }
            }
            if (path != null)
                DeleteFile(path);
        }

        /// <summary>
        /// Pending until the clip is being written, Processing while it is, then Success or Error.
        /// An unknown identifier gives Error.
        /// </summary>
        public static FileStatus GetVideoFileStatus(string fileIdentifier)
        {
            FileStatus status;
            GetVideoFileName(fileIdentifier, out status);
            return status;
        }

        public static string GetVideoFileName(string fileIdentifier, out FileStatus status)
        {
            lock (_Files)
            {
                VideoFile entry;
                if (fileIdentifier == null || !_Files.TryGetValue(fileIdentifier, out entry))
                {
                    status = FileStatus.Error;
                    return null;
                }
                status = entry.Status;
                if (status == FileStatus.Pending && File.Exists(entry.FilePath))
                    status = FileStatus.Processing;
                return entry.FilePath;
            }
        }

        public static VideoMetadata GetMetadata(string fileIdentifier)
        {
            lock (_Files)
            {
                VideoFile entry;
                if (_Files.TryGetValue(fileIdentifier, out entry))
                    return entry.Metadata;
            }
            return null;
        }

        /// <summary>
        /// Removes the temporary capture files (*.tmp) a previous run left in the database folder.
        /// </summary>
        public static void CleanTempFiles()
        {
            foreach (string file in Directory.GetFiles(DatabaseRoot, "*.tmp"))
            {
                DeleteFile(file);
            }
        }

        /// <summary>
        /// Timer handler: removes the files in the database folder older than the keep time, except
        /// those still being made, and forgets them.
        /// </summary>
        public static void CheckCleanup(object sender, System.Timers.ElapsedEventArgs e)
        {
            DateTime limit = DateTime.Now - _KeepTime;
            try
            {
                lock (_Files)
                {
                    List<string> inUse = new List<string>();
                    List<string> old = new List<string>();
                    foreach (KeyValuePair<string, VideoFile> item in _Files)
                    {
                        if (item.Value.Status == FileStatus.Pending)
                            inUse.Add(item.Value.FilePath);
                        else if (!File.Exists(item.Value.FilePath) || File.GetLastWriteTime(item.Value.FilePath) < limit)
                            old.Add(item.Key);
                    }
                    foreach (string key in old)
                    {
                        _Files.Remove(key);
                    }
                    foreach (string file in Directory.GetFiles(DatabaseRoot))
                    {
                        if (!inUse.Contains(file) && File.GetLastWriteTime(file) < limit)
                            DeleteFile(file);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.ErrorException("Error cleaning up the video database", ex);
            }
        }

        static void DeleteFile(string path)
        {
            try
            {
                if (File.Exists(path))
                    File.Delete(path);
            }
            catch (Exception ex)
            {
                _logger.ErrorException("Error deleting " + path, ex);
            }
        }
    }
}
