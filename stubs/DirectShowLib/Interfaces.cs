// Plain stand-in for DirectShowLib (the managed DirectShow wrapper): the DirectShow interfaces,
// declared as plain interfaces with the members SyvaTro calls (009, 012, 016, 017, 028). Nothing
// implements them here, because no filter can be made (see Classes.cs).
using System;
using System.Drawing;
using System.Runtime.InteropServices.ComTypes;

namespace DirectShowLib
{
    /// <summary>
    /// Unlike DirectShowLib, these interfaces have no ComImport or Guid attributes and declare only
    /// some of each interface's methods, so no real DirectShow object could be cast to them.
    /// </summary>
    public interface IReferenceClock
    {
    }

    public interface IMediaFilter
    {
        int Stop();
        int Pause();
        int Run(long tStart);
        int GetState(int dwMilliSecsTimeout, out FilterState filtState);
        int SetSyncSource(IReferenceClock pClock);
    }

    /// <summary>
    /// DirectShowLib's IBaseFilter also has EnumPins, FindPin, JoinFilterGraph and QueryVendorInfo;
    /// here only QueryFilterInfo is declared.
    /// </summary>
    public interface IBaseFilter : IMediaFilter
    {
        int QueryFilterInfo(out FilterInfo pInfo);
    }

    public interface IPin
    {
        int Connect(IPin pReceivePin, AMMediaType pmt);
        int ConnectionMediaType(AMMediaType pmt);
        int QueryPinInfo(out PinInfo pInfo);
    }

    public interface IFilterGraph
    {
        int AddFilter(IBaseFilter pFilter, string pName);
        int ConnectDirect(IPin ppinOut, IPin ppinIn, AMMediaType pmt);
    }

    public interface IGraphBuilder : IFilterGraph
    {
        int Connect(IPin ppinOut, IPin ppinIn);
        int AddSourceFilter(string lpcwstrFileName, string lpcwstrFilterName, out IBaseFilter ppFilter);
        int Abort();
    }

    public interface IFilterGraph2 : IGraphBuilder
    {
        int AddSourceFilterForMoniker(IMoniker pMoniker, IBindCtx pCtx, string lpcwstrFilterName, out IBaseFilter ppFilter);
    }

    public interface ICaptureGraphBuilder2
    {
        int SetFiltergraph(IGraphBuilder pfg);
        int RenderStream(DsGuid PinCategory, DsGuid MediaType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer);
    }

    public interface IMediaControl
    {
        int Run();
        int Pause();
        int Stop();
        int GetState(int msTimeout, out FilterState pfs);
        int StopWhenReady();
    }

    public interface IMediaEvent
    {
        int GetEvent(out EventCode lEventCode, out IntPtr lParam1, out IntPtr lParam2, int msTimeout);
        int FreeEventParams(EventCode lEvCode, IntPtr lParam1, IntPtr lParam2);
    }


    /// <summary>
    /// DirectShowLib's IMediaSeeking has further methods, such as GetCapabilities, SetTimeFormat
    /// and GetDuration, that are left out here.
    /// </summary>
    public interface IMediaSeeking
    {
        int GetCurrentPosition(out long pCurrent);
        int SetPositions(DsLong pCurrent, AMSeekingSeekingFlags dwCurrentFlags, DsLong pStop, AMSeekingSeekingFlags dwStopFlags);
        int GetPositions(out long pCurrent, out long pStop);
        int GetAvailable(out long pEarliest, out long pLatest);
    }

    public interface ISampleGrabber
    {
        int SetMediaType(AMMediaType pmt);
        int GetConnectedMediaType(AMMediaType pmt);
        int SetCallback(ISampleGrabberCB pCallback, int WhichMethodToCallback);
    }

    public interface ISampleGrabberCB
    {
        int SampleCB(double SampleTime, IMediaSample pSample);
        int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen);
    }

    public interface IMediaSample
    {
        int GetPointer(out IntPtr ppBuffer);
        int GetSize();
        int SetTime(DsLong pTimeStart, DsLong pTimeEnd);
        int SetSyncPoint(bool bIsSyncPoint);
        int GetActualDataLength();
        int SetActualDataLength(int len);
        int GetMediaType(out AMMediaType ppMediaType);
        int SetMediaType(AMMediaType pMediaType);
        int SetDiscontinuity(bool bDiscontinuity);
    }

    public interface IAMStreamConfig
    {
        int SetFormat(AMMediaType pmt);
        int GetFormat(out AMMediaType pmt);
        int GetNumberOfCapabilities(out int piCount, out int piSize);
        int GetStreamCaps(int iIndex, out AMMediaType ppmt, IntPtr pSCC);
    }

    public interface IAMVideoControl
    {
        int SetMode(IPin pPin, VideoControlFlags Mode);
    }

    public interface IVideoWindow
    {
        int put_WindowStyle(WindowStyle windowStyle);
        int put_Visible(OABool visible);
        int put_Owner(IntPtr owner);
        int SetWindowPosition(int left, int top, int width, int height);
    }

    public interface ISpecifyPropertyPages
    {
        int GetPages(out DsCAUUID pPages);
    }
}
