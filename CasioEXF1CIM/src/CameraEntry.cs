/*
 * Holds one registry record: a camera's assigned name, device address, the mark set during each
 * scan, and its opened instance, if any.
 */
using System;

namespace SyvaTro.CasioEXF1CIM
{
    class CameraEntry
    {
        internal String Name {
            get;
            set;
        }
        internal String DevicePath
        {
            get;
            set;
        }
        internal bool Valid
        {
            get;
            set;
        }
        internal CIMCasioEXF1Camera Camera
        {
            get;
            set;
        }
    }
}
