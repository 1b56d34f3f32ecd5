// Plain stand-in for the USBDeviceManagement library (device interface lookup by class GUID):
// no device of any interface class is attached here. Only the members CasioSupport calls.
using System;

namespace USBDeviceManagement
{
    public class DeviceManagement
    {
        public string[] FindDevicesFromGuid(Guid interfaceClassGuid)
        {
            return new string[0];
        }
    }
}
