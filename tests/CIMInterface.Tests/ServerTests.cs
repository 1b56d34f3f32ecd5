using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Threading;
using CIMInterface;
using Xunit;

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
            using (Process server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { UseShellExecute = false, RedirectStandardError = true }))
            {
                try
                {
                    ChannelFactory<ICIMInterface> factory = new ChannelFactory<ICIMInterface>(new NetTcpBinding(SecurityMode.None), new EndpointAddress(address));
                    ICIMInterface cim = null;
                    bool ready = false;
                    // The server takes a moment to open its endpoint; until then the connect fails.
                    for (int i = 0; cim == null; i++)
                    {
                        try
                        {
                            cim = factory.CreateChannel();
                            ready = cim.IsReady();
                        }
                        catch (Exception) when (i < 60)
                        {
                            if (server.HasExited)
                            {
                                Assert.Fail(server.StandardError.ReadToEnd());
                            }
                            cim = null;
                            Thread.Sleep(500);
                        }
                    }
                    Assert.True(ready);
                    Assert.Empty(cim.GetCameraList());
                    cim.ShutDown();
                    Assert.True(server.WaitForExit(30000));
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
}
