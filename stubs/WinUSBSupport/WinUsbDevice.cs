// Plain stand-in for the WinUSBSupport library (WinUSB device access for the Casio EX-F1, 004).
// No USB device is reachable here: no handle opens and every transfer fails, as with no camera.
// Only the members CasioSupport calls.
namespace WinUSBSupport
{
    public class WinUsbDevice
    {
        public bool GetDeviceHandle(string devicePathName)
        {
            return false;
        }

        public bool InitializeDevice(uint controlTimeout, uint bulkTimeout, int pipePolicy)
        {
            return false;
        }

        public void CloseDeviceHandle()
        {
        }

        public bool Do_Control_Write_Transfer(byte requestType, byte request, byte[] data)
        {
            return false;
        }

        public uint Do_Control_Read_Transfer(byte requestType, byte request, ref byte[] data)
        {
            return 0;
        }

        public uint Do_Control_Read_Transfer(byte requestType, byte request, byte index, ref byte[] data)
        {
            return 0;
        }

        public bool SendViaBulkTransfer(ref byte[] buffer, int bytesToWrite)
        {
            return false;
        }

        public bool ReadViaBulkTransfer(ref byte[] buffer, ref uint bytesRead)
        {
            bytesRead = 0;
            return false;
        }

        public bool ReadViaInterruptTransfer(ref byte[] buffer, ref uint bytesRead)
        {
            bytesRead = 0;
            return false;
        }

        public void ResetBulkInPipe()
        {
        }

        public void ResetBulkOutPipe()
        {
        }

        public void SetBulkTimeout(uint timeout)
        {
        }

        public void SetControlInTimeout(uint timeout)
        {
        }

        public void SetControlOutTimeout(uint timeout)
        {
        }
    }

    /// <summary>
    /// Win32 error codes the interrupt reader tells apart.
    /// </summary>
    public enum BalError
    {
        SEM_ERROR_TIMEOUT = 121,
        SEM_ERROR_OPERATION_ABORTED = 995
    }
}
