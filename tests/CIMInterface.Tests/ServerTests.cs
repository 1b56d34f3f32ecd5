using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Threading;
using CIMInterface;
using Xunit;
using Xunit.Sdk;

namespace CIMInterface.Tests
{
    /// <summary>
    /// Each camera server started as its program (mono, the test's display), asked through the
    /// ICIMInterface contract on its App.config endpoint, then shut down the same way.
    /// </summary>
    public class ServerTests
    {
        [Theory]
        [InlineData("CasioEXF1CIM", "net.tcp://localhost:8735/CasioEXF1CIM/CIMInterface")]
        [InlineData("DirectShowCIM", "net.tcp://localhost:8731/DirectShowCIM/CIMInterface")]
        [InlineData("MightexCIM", "net.tcp://localhost:8733/MightexCIM/CIMInterface")]
        public void ServerAnswersAndShutsDownWithNoCameras(string program, string address)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program + ".exe");
            ChannelFactory<ICIMInterface> factory = new ChannelFactory<ICIMInterface>(new NetTcpBinding(SecurityMode.None), new EndpointAddress(address));
            for (int attempt = 1; ; attempt++)
            {
                using (Process server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardError = true }))
                {
                    try
                    {
                        ICIMInterface cim = Connect(factory, server);
                        if (cim == null)
                        {
                            // It ended at start: Mono here now and then fails to open the X display
                            // (any WinForms program does); it is started again.
                            string error = server.StandardError.ReadToEnd();
                            Assert.True(attempt < 3, error);
                            continue;
                        }
                        Assert.Empty(cim.GetCameraList());
                        cim.ShutDown();
                        Assert.True(server.WaitForExit(30000));
                        return;
                    }
                    finally
                    {
                        if (!server.HasExited)
                        {
                            server.Kill();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A channel whose IsReady answered true, or null when the server ended first. The server
        /// takes a moment to open its endpoint (minutes on a busy machine); until then the connect fails.
        /// </summary>
        private static ICIMInterface Connect(ChannelFactory<ICIMInterface> factory, Process server)
        {
            for (int i = 0; ; i++)
            {
                try
                {
                    ICIMInterface cim = factory.CreateChannel();
                    Assert.True(cim.IsReady());
                    return cim;
                }
                catch (Exception e) when (i < 600 && !(e is XunitException))
                {
                    if (server.HasExited)
                    {
                        return null;
                    }
                    Thread.Sleep(500);
                }
            }
        }
    }
}
