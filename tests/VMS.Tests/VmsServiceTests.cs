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
            _Process.BeginOutputReadLine();
            _Process.BeginErrorReadLine();
            // The service answers once its host is open.
            for (int i = 0; i < 60; i++)
            {
                try
                {
                    using (var client = new System.Net.Sockets.TcpClient("localhost", 8740))
                        break;
                }
                catch (System.Net.Sockets.SocketException)
                {
                    Thread.Sleep(500);
                }
            }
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
            var factory = new ChannelFactory<IVideoManagement>(new NetTcpBinding(SecurityMode.None), VmsInterface.Address);
            IVideoManagement vms = factory.CreateChannel();
            string[] files;

            int count = vms.MakeVideoClips(out files, "NoSuchCamera", DateTime.Now.ToString(), 1.0, 1.0, 5);

            Assert.Equal(0, count);
            Assert.Empty(files);
            ((IClientChannel)vms).Close();
        }

        [Fact]
        public void WhitebalanceOfUnknownCameraAnswersAsItsSnapshot()
        {
            var factory = new ChannelFactory<SyvaTro.VMSInterface.IVideo>(new NetTcpBinding(SecurityMode.None), "net.tcp://localhost:8741/SyvaTroVideoManagement/Video");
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
