/*
 * Holds one recording in progress: camera name, file identifier, recording id and the video
 * metadata that the clip writer reads back by recording id.
 */
using SyvaTro.ImageProcessing;

namespace SyvaTro.CameraManager
{
    internal class Recording
    {
        public Recording(string name, string id, string recordingName, VideoMetadata metadata)
        {
            Name = name;
            Id = id;
            RecordingName = recordingName;
            Metadata = metadata;
        }

        public string Name { get; private set; }
        public string Id { get; private set; }
        public string RecordingName { get; private set; }
        /// <summary>
        /// Only Metadata can still be replaced after construction.
        /// </summary>
        public VideoMetadata Metadata { get; set; }
    }
}
