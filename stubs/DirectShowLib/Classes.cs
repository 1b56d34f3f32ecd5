// Plain stand-in for DirectShowLib (the managed DirectShow wrapper): the DirectShow coclasses and
// FilterGraphTools. DirectShow is not installed here, so creating any filter or graph fails as
// CoCreateInstance does for an unregistered class (REGDB_E_CLASSNOTREG), and no COM object is
// reported installed.
using System;
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    /// <summary>
    /// Base of the stand-in coclasses: construction fails with "class not registered".
    /// </summary>
    public class DsComClass
    {
        protected DsComClass()
        {
            throw new COMException("Class not registered (DirectShow is not installed)", unchecked((int)0x80040154));
        }
    }

    public class FilterGraph : DsComClass
    {
    }

    public class CaptureGraphBuilder2 : DsComClass
    {
    }

    public class SampleGrabber : DsComClass
    {
    }

    public class NullRenderer : DsComClass
    {
    }

    public class SmartTee : DsComClass
    {
    }

    public class VideoRendererDefault : DsComClass
    {
    }

    public class StreamBufferSink : DsComClass
    {
    }

    public class StreamBufferSource : DsComClass
    {
    }
}

namespace DirectShowLib.SBE
{
    public interface IStreamBufferSink
    {
        int LockProfile(string pszStreamBufferFilename);
    }

    public interface IStreamBufferSink3 : IStreamBufferSink
    {
        int SetAvailableFilter(ref long prtMin);
    }

    public interface IStreamBufferSource
    {
        int SetStreamSink(IStreamBufferSink pIStreamBufferSink);
    }

    public interface IStreamBufferMediaSeeking2 : IMediaSeeking
    {
    }

}

namespace DirectShowLib.DES
{
    /// <summary>
    /// Nothing of DirectShow Editing Services is called; this type only lets `using
    /// DirectShowLib.DES;` resolve.
    /// </summary>
    public interface IMediaDet
    {
    }
}

namespace DirectShowLib.Utils
{
    public static class FilterGraphTools
    {
        public static IBaseFilter AddFilterFromClsid(IGraphBuilder graphBuilder, Guid clsid, string name)
        {
            throw new COMException("Class not registered (DirectShow is not installed)", unchecked((int)0x80040154));
        }

        public static IBaseFilter AddFilterByDevicePath(IGraphBuilder graphBuilder, string devicePath, string name)
        {
            throw new ArgumentException("No device found at " + devicePath);
        }

        public static bool IsThisComObjectInstalled(Guid clsid)
        {
            return false;
        }
    }
}
