/*
 * Steps the static VideoDatabase through a file's life. A name is handed out and registered as
 * pending, then written to disk and released, after which it reads as Success. A second, unused
 * name is handed back, and the first file is aged two hours before a cleanup pass. Both names then
 * report Error, and the aged file is gone from disk.
 */
using System;
using System.IO;
using SyvaTro.VMSInterface;
using Xunit;

namespace VMS.Tests
{
    public class VideoDatabaseTests
    {
        [Fact]
        public void HandsOutAndCleansUpFileNames()
        {
            string first = VideoDatabase.NextFileName();
            string second = VideoDatabase.NextFileName();
            Assert.NotEqual(first, second);

            var file = new VideoFileInfo { Camera = new Camera { Name = "cam", Id = Guid.NewGuid() }, FileID = first };
            // The trailing null arguments are accepted here.
            VideoDatabase.AddPendingFile(file, Guid.NewGuid(), null, null);
            Assert.Equal(FileStatus.Pending, VideoDatabase.GetVideoFileStatus(first));
            File.WriteAllText(VideoDatabase.DatabaseRoot + first, "clip");
            // The file is written before release, so the release finds a clip on disk.
            VideoDatabase.ReleasePendingFile(first, null, null);
            FileStatus status;
            Assert.Equal(VideoDatabase.DatabaseRoot + first, VideoDatabase.GetVideoFileName(first, out status));
            Assert.Equal(FileStatus.Success, status);

            // A name handed back is forgotten; a clip older than the keep time is removed.
            VideoDatabase.ReleaseFile(second);
            // Backdating the write time makes the clip older than the keep time without the test
            // having to wait.
            File.SetLastWriteTime(VideoDatabase.DatabaseRoot + first, DateTime.Now.AddHours(-2));
            VideoDatabase.CheckCleanup(null, null);

            // A forgotten or removed name reports Error rather than throwing.
            Assert.Equal(FileStatus.Error, VideoDatabase.GetVideoFileStatus(second));
            Assert.Equal(FileStatus.Error, VideoDatabase.GetVideoFileStatus(first));
            Assert.False(File.Exists(VideoDatabase.DatabaseRoot + first));
        }
    }
}
