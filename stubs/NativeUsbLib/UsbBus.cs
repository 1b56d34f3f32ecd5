// Plain stand-in for the NativeUsbLib library (USB bus enumeration): the bus holds no device here.
// Only the members CasioSupport calls.
using System.Collections.Generic;

namespace NativeUsbLib
{
    public class UsbDevice
    {
    }

    public class UsbBus
    {
        public List<UsbDevice> GetDeviceByVidPid(ushort vendorId, ushort productId)
        {
            return new List<UsbDevice>();
        }
    }
}
