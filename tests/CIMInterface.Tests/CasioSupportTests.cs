using System.Threading;
using CasioEXF1Support;
using Xunit;

namespace CIMInterface.Tests
{
    public class CasioSupportTests
    {
        /// <summary>
        /// Open runs the Initialize sequence of the embedded UsbControl.xml; with no camera on the
        /// USB its first bulk write fails and the sequence aborts to its errorState.
        /// </summary>
        [Fact]
        public void OpenWithoutCameraEndsInInitializeFailed()
        {
            CasioSupport camera = new CasioSupport("no-device", "Casio EX-F1");

            camera.Open();
            for (int i = 0; i < 3000 && camera.OperationState != CasioSupport.OperationStates.InitializeFailed; i++)
            {
                Thread.Sleep(100);
            }

            Assert.Equal(CasioSupport.OperationStates.InitializeFailed, camera.OperationState);
            camera.Close();
        }
    }
}
