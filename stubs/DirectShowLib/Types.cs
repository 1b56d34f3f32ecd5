// Plain stand-in for DirectShowLib (the managed DirectShow wrapper): its structures, enums,
// GUID tables and helper classes, with the members SyvaTro calls. The GUIDs are DirectShow's.
using System;
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    [StructLayout(LayoutKind.Sequential)]
    public class AMMediaType
    {
        public Guid majorType;
        public Guid subType;
        [MarshalAs(UnmanagedType.Bool)] public bool fixedSizeSamples;
        [MarshalAs(UnmanagedType.Bool)] public bool temporalCompression;
        public int sampleSize;
        public Guid formatType;
        public IntPtr unkPtr;
        public int formatSize;
        public IntPtr formatPtr;
    }

    [StructLayout(LayoutKind.Sequential)]
    public class DsRect
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public class BitmapInfoHeader
    {
        public int Size;
        public int Width;
        public int Height;
        public short Planes;
        public short BitCount;
        public int Compression;
        public int ImageSize;
        public int XPelsPerMeter;
        public int YPelsPerMeter;
        public int ClrUsed;
        public int ClrImportant;
    }

    [StructLayout(LayoutKind.Sequential)]
    public class VideoInfoHeader
    {
        public DsRect SrcRect;
        public DsRect TargetRect;
        public int BitRate;
        public int BitErrorRate;
        public long AvgTimePerFrame;
        public BitmapInfoHeader BmiHeader;
    }

    /// <summary>
    /// A nullable 64-bit value for the calls that take an optional REFERENCE_TIME.
    /// </summary>
    public class DsLong
    {
        private long Value;

        public DsLong(long Value)
        {
            this.Value = Value;
        }

        public long ToInt64()
        {
            return Value;
        }

        public static implicit operator long(DsLong l)
        {
            return l.Value;
        }

        public static implicit operator DsLong(long l)
        {
            return new DsLong(l);
        }
    }

    /// <summary>
    /// A nullable GUID for the calls that take an optional GUID.
    /// </summary>
    public class DsGuid
    {
        private Guid guid;

        public DsGuid(Guid g)
        {
            guid = g;
        }

        public static implicit operator Guid(DsGuid g)
        {
            return g.guid;
        }

        public static implicit operator DsGuid(Guid g)
        {
            return new DsGuid(g);
        }
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct FilterInfo
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string achName;
        public IFilterGraph pGraph;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct PinInfo
    {
        public IBaseFilter filter;
        public PinDirection dir;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)] public string name;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct DsCAUUID
    {
        public int cElems;
        public IntPtr pElems;
    }

    public enum PinDirection
    {
        Input = 0
    }

    public enum FilterState
    {
        Running = 2
    }

    public enum EventCode
    {
        Complete = 0x01,
        UserAbort = 0x02,
        ErrorAbort = 0x03
    }

    public enum OABool
    {
        False = 0,
        True = -1
    }

    [Flags]
    public enum WindowStyle
    {
        ClipChildren = 0x02000000,
        ClipSiblings = 0x04000000,
        Child = 0x40000000
    }

    [Flags]
    public enum VideoControlFlags
    {
        Trigger = 0x0008
    }

    [Flags]
    public enum AMSeekingSeekingFlags
    {
        NoPositioning = 0x00,
        AbsolutePositioning = 0x01,
        Segment = 0x10
    }

    public static class MediaType
    {
        public static readonly Guid Video = new Guid(0x73646976, 0x0000, 0x0010, 0x80, 0x00, 0x00, 0xaa, 0x00, 0x38, 0x9b, 0x71);
    }

    public static class MediaSubType
    {
        public static readonly Guid RGB24 = new Guid(0xe436eb7d, 0x524f, 0x11ce, 0x9f, 0x53, 0x00, 0x20, 0xaf, 0x0b, 0xa7, 0x70);
    }

    public static class FormatType
    {
        public static readonly Guid VideoInfo = new Guid(0x05589f80, 0xc356, 0x11ce, 0xbf, 0x01, 0x00, 0xaa, 0x00, 0x55, 0x59, 0x5a);
    }

    public static class PinCategory
    {
        public static readonly Guid Capture = new Guid(0xfb6c4281, 0x0353, 0x11d1, 0x90, 0x5f, 0x00, 0x00, 0xc0, 0xcc, 0x16, 0xba);
        public static readonly Guid Preview = new Guid(0xfb6c4282, 0x0353, 0x11d1, 0x90, 0x5f, 0x00, 0x00, 0xc0, 0xcc, 0x16, 0xba);
    }

    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid(0x860BB310, 0x5D01, 0x11d0, 0xBD, 0x3B, 0x00, 0xA0, 0xC9, 0x11, 0xCE, 0x86);
    }

    /// <summary>
    /// A DirectShow device as the system device enumerator lists it.
    /// </summary>
    public class DsDevice : IDisposable
    {
        public System.Runtime.InteropServices.ComTypes.IMoniker Mon { get; private set; }
        public string Name { get; private set; }
        public string DevicePath { get; private set; }

        /// <summary>
        /// No DirectShow device of any category is installed here: the list is empty.
        /// </summary>
        public static DsDevice[] GetDevicesOfCat(Guid FilterCategory)
        {
            return new DsDevice[0];
        }

        public void Dispose()
        {
            Mon = null;
        }
    }

    public static class DsError
    {
        /// <summary>
        /// Throws for a failed HRESULT (negative), as DirectShowLib does.
        /// </summary>
        public static void ThrowExceptionForHR(int hr)
        {
            if (hr < 0)
            {
                // Always uses Marshal's HRESULT mapping, unlike DirectShowLib, which first looks
                // up DirectShow's error text and throws a COMException carrying it when found.
                Marshal.ThrowExceptionForHR(hr);
            }
        }
    }

    public static class DsUtils
    {
        public static void FreeAMMediaType(AMMediaType mediaType)
        {
            if (mediaType != null)
            {
                if (mediaType.formatSize != 0 && mediaType.formatPtr != IntPtr.Zero)
                {
                    Marshal.FreeCoTaskMem(mediaType.formatPtr);
                }
                mediaType.formatSize = 0;
                mediaType.formatPtr = IntPtr.Zero;
                // unkPtr is only cleared in this stub; DirectShowLib also releases the COM
                // reference it holds.
                mediaType.unkPtr = IntPtr.Zero;
            }
        }
    }

    /// <summary>
    /// Pin lookup on a filter; with no filters here, no pin is ever found.
    /// </summary>
    public static class DsFindPin
    {
        public static IPin ByCategory(IBaseFilter vSource, Guid PinCategory, int iIndex)
        {
            return null;
        }

        public static IPin ByDirection(IBaseFilter vSource, PinDirection vDir, int iIndex)
        {
            return null;
        }

        public static IPin ByName(IBaseFilter vSource, string vPinName)
        {
            return null;
        }
    }

    public static class DsToString
    {
        public static string MediaSubTypeToString(Guid guid)
        {
            if (guid == MediaSubType.RGB24)
            {
                return "RGB24";
            }
            // Only RGB24 is named in this stub; other subtypes DirectShowLib would name come back
            // as GUID text.
            return guid.ToString();
        }
    }
}
