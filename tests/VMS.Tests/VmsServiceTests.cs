using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using GALVOTIX.VMSInterface;
using Xunit;

namespace VMS.Tests
{
    /// <summary>
    /// VMS.exe started as the README says (console mode), from a copy of the build output whose
    /// camera-server ports are moved (873x -> 876x), so that other tests running camera servers at
    /// the same time do not meet this one. Stopped with Enter. Runs of this test from other checkouts
    /// on this machine wait for each other (a listening port serves as the lock).
    /// </summary>
    public class VmsProcess : IDisposable
    {
        readonly Process _Process;
        readonly string _Folder;
        readonly System.Net.Sockets.TcpListener _Lock = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 8769);

        public VmsProcess()
        {
            for (int i = 0; ; i++)
            {
                try
                {
                    _Lock.Start();
                    break;
                }
                catch (System.Net.Sockets.SocketException) when (i < 300)
                {
                    Thread.Sleep(1000);
                }
            }
            string output = AppDomain.CurrentDomain.BaseDirectory;
            _Folder = Path.Combine(Path.GetTempPath(), "vms-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_Folder);
            foreach (string file in Directory.GetFiles(output))
            {
                string target = Path.Combine(_Folder, Path.GetFileName(file));
                if (file.EndsWith(".exe.config"))
                    File.WriteAllText(target, File.ReadAllText(file).Replace("localhost:873", "localhost:876"));
                else
                    File.Copy(file, target);
            }
            ProcessStartInfo start = new ProcessStartInfo("mono", "VMS.exe") { WorkingDirectory = _Folder, UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            _Process = Process.Start(start);
            // Its output (and that of the camera servers it starts) is read, so that a full pipe never stops them.
            // The service says it runs once its hosts are open; a service that ends first fails the tests with its output.
            var said = new System.Text.StringBuilder();
            bool started = false;
            var answered = new ManualResetEventSlim();
            _Process.OutputDataReceived += (sender, e) =>
            {
                lock (said) said.AppendLine(e.Data);
                started |= e.Data != null && e.Data.StartsWith("Service running");
                if (started || e.Data == null) answered.Set();
            };
            _Process.ErrorDataReceived += (sender, e) => { lock (said) said.AppendLine(e.Data); };
            _Process.BeginOutputReadLine();
            _Process.BeginErrorReadLine();
            answered.Wait();
            if (!started)
                throw new InvalidOperationException("VMS.exe ended before its service ran:\n" + said);
        }

        public void Dispose()
        {
            _Process.StandardInput.WriteLine();
            if (!_Process.WaitForExit(60000))
                _Process.Kill();
            try { Directory.Delete(_Folder, true); } catch (IOException) { }
            _Lock.Stop();
        }
    }

    public class VmsServiceTests : IClassFixture<VmsProcess>
    {
        /// <summary>The first calls start the camera servers, which on a busy machine takes more than WCF's minute.</summary>
        static readonly TimeSpan Answer = TimeSpan.FromMinutes(10);

        [Fact]
        public void CameraListNamesTheCamerasTheServersReport()
        {
            XmlDocument list = VmsInterface.GetCameraListXml();

            Assert.NotNull(list.SelectSingleNode("/root/cameras"));
            // No camera is attached here, so the camera servers report none.
            Assert.Empty(list.SelectNodes("//camera"));
        }

        [Fact]
        public void ClipForUnknownCameraIsRefused()
        {
            var factory = new ChannelFactory<IVideoManagement>(new NetTcpBinding(SecurityMode.None) { SendTimeout = Answer }, VmsInterface.Address);
            IVideoManagement vms = factory.CreateChannel();
            string[] files;

            int count = vms.MakeVideoClips(out files, "NoSuchCamera", DateTime.Now.ToString(), 1.0, 1.0, 5);

            Assert.Equal(0, count);
            Assert.Empty(files);
            ((IClientChannel)vms).Close();
        }

        [Fact]
        public void ClipSetupWithUnknownCameraMakesNoClip()
        {
            var factory = new ChannelFactory<SyvaTro.VMSInterface.IVideo>(new NetTcpBinding(SecurityMode.None) { SendTimeout = Answer }, "net.tcp://localhost:8741/SyvaTroVideoManagement/Video");
            SyvaTro.VMSInterface.IVideo video = factory.CreateChannel();
            var unknown = new SyvaTro.VMSInterface.Camera { Name = "NoSuchCamera", Id = Guid.NewGuid() };

            SyvaTro.VMSInterface.VideoClipInfo clip = video.CreateVideoClip(new SyvaTro.VMSInterface.VideoClipSetup { CameraList = new[] { unknown }, ImpactTime = DateTime.Now, PreImpactDuration = 1.0, PostImpactDuration = 1.0, Quality = 5 });

            Assert.Equal(0, clip.FileCount);
            Assert.Empty(clip.FileIdentifiers);
            ((IClientChannel)video).Close();
        }

        [Fact]
        public void WhitebalanceOfUnknownCameraAnswersAsItsSnapshot()
        {
            var factory = new ChannelFactory<SyvaTro.VMSInterface.IVideo>(new NetTcpBinding(SecurityMode.None) { SendTimeout = Answer }, "net.tcp://localhost:8741/SyvaTroVideoManagement/Video");
            SyvaTro.VMSInterface.IVideo video = factory.CreateChannel();
            var unknown = new SyvaTro.VMSInterface.Camera { Name = "NoSuchCamera", Id = Guid.NewGuid() };

            // No still of an unknown camera: an empty snapshot, and the white balance is left as it was.
            using (Stream still = video.GetSnapshot(unknown, SyvaTro.VMSInterface.ImageType.Bmp))
                Assert.Equal(-1, still.ReadByte());
            video.UpdateWhitebalance(unknown);
            ((IClientChannel)video).Close();
        }
    }
}
