/*
 * Immutable record of one detected camera, holding its number, firmware version, trimmed serial
 * and module strings, and a combined display name.
 */
using System;

namespace SyvaTro.MightexCIM
{
    public class CameraEntry
    {
        private int _CameraNumber;
        private int _FirmwareVersion;
        private string _SerialNumber;
        private string _ModuleName;

        public CameraEntry(int cameraNumber, int firmwareVersion, string serialNumber, string moduleName)
        {
            _CameraNumber = cameraNumber;
            _FirmwareVersion = firmwareVersion;
            // Trimming calls methods on both strings, so a null serial or module name throws
            // NullReferenceException.
            _SerialNumber = serialNumber.Trim();
            _ModuleName = moduleName.Trim();
        }

        public int CameraNumber
        {
            get
            {
                return _CameraNumber;
            }
        }

        public int FirmwareVersion
        {
            get
            {
                return _FirmwareVersion;
            }
        }

        public string SerialNumber
        {
            get
            {
                return _SerialNumber;
            }
        }

        public string ModuleName
        {
            get
            {
                return _ModuleName;
            }
        }

        public string CameraName
        {
            get
            {
                // Module, then serial, separated by a colon: module " M1 " and serial "123 " give
                // "M1:123".
                return string.Format("{0}:{1}", _ModuleName, _SerialNumber);
            }
        }
    }
}
