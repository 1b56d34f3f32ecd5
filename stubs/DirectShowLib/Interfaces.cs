// Plain stand-in for DirectShowLib (the managed DirectShow wrapper): the DirectShow interfaces,
// declared as plain interfaces with the members SyvaTro calls (009, 012, 016, 017, 028). Nothing
// implements them here, because no filter can be made (see Classes.cs).
using System;
using System.Drawing;
using System.Runtime.InteropServices.ComTypes;

namespace DirectShowLib
{
    public interface IReferenceClock
    {
    }

    public interface IMediaFilter
    {
        int GetClassID(out Guid pClassID);
        int Stop();
        int Pause();
        int Run(long tStart);
        int GetState(int dwMilliSecsTimeout, out FilterState filtState);
        int SetSyncSource(IReferenceClock pClock);
        int GetSyncSource(out IReferenceClock pClock);
    }

    public interface IBaseFilter : IMediaFilter
    {
        int FindPin(string Id, out IPin ppPin);
        int QueryFilterInfo(out FilterInfo pInfo);
        int JoinFilterGraph(IFilterGraph pGraph, string pName);
        int QueryVendorInfo(out string pVendorInfo);
    }

    public interface IPin
    {
        int Connect(IPin pReceivePin, AMMediaType pmt);
        int Disconnect();
        int ConnectedTo(out IPin ppPin);
        int ConnectionMediaType(AMMediaType pmt);
        int QueryPinInfo(out PinInfo pInfo);
        int QueryDirection(out PinDirection pPinDir);
        int QueryId(out string Id);
    }

    public interface IFilterGraph
    {
        int AddFilter(IBaseFilter pFilter, string pName);
        int RemoveFilter(IBaseFilter pFilter);
        int FindFilterByName(string pName, out IBaseFilter ppFilter);
        int ConnectDirect(IPin ppinOut, IPin ppinIn, AMMediaType pmt);
        int Reconnect(IPin ppin);
        int Disconnect(IPin ppin);
        int SetDefaultSyncSource();
    }

    public interface IGraphBuilder : IFilterGraph
    {
        int Connect(IPin ppinOut, IPin ppinIn);
        int Render(IPin ppinOut);
        int RenderFile(string lpcwstrFile, string lpcwstrPlayList);
        int AddSourceFilter(string lpcwstrFileName, string lpcwstrFilterName, out IBaseFilter ppFilter);
        int Abort();
    }

    public interface IFilterGraph2 : IGraphBuilder
    {
        int AddSourceFilterForMoniker(IMoniker pMoniker, IBindCtx pCtx, string lpcwstrFilterName, out IBaseFilter ppFilter);
        int ReconnectEx(IPin ppin, AMMediaType pmt);
    }

    public interface ICaptureGraphBuilder2
    {
        int SetFiltergraph(IGraphBuilder pfg);
        int GetFiltergraph(out IGraphBuilder ppfg);
        int FindInterface(DsGuid pCategory, DsGuid pType, IBaseFilter pbf, DsGuid riid, out object ppint);
        int RenderStream(DsGuid PinCategory, DsGuid MediaType, object pSource, IBaseFilter pfCompressor, IBaseFilter pfRenderer);
        int FindPin(object pSource, PinDirection pindir, DsGuid PinCategory, DsGuid MediaType, bool fUnconnected, int ZeroBasedIndex, out IPin ppPin);
    }

    public interface IMediaControl
    {
        int Run();
        int Pause();
        int Stop();
        int GetState(int msTimeout, out FilterState pfs);
        int RenderFile(string strFilename);
        int StopWhenReady();
    }

    public interface IMediaEvent
    {
        int GetEventHandle(out IntPtr hEvent);
        int GetEvent(out EventCode lEventCode, out IntPtr lParam1, out IntPtr lParam2, int msTimeout);
        int WaitForCompletion(int msTimeout, out EventCode pEvCode);
        int FreeEventParams(EventCode lEvCode, IntPtr lParam1, IntPtr lParam2);
    }

    public interface IMediaEventEx : IMediaEvent
    {
        int SetNotifyWindow(IntPtr hwnd, int lMsg, IntPtr lInstanceData);
    }

    public interface IMediaSeeking
    {
        int GetDuration(out long pDuration);
        int GetStopPosition(out long pStop);
        int GetCurrentPosition(out long pCurrent);
        int SetPositions(DsLong pCurrent, AMSeekingSeekingFlags dwCurrentFlags, DsLong pStop, AMSeekingSeekingFlags dwStopFlags);
        int GetPositions(out long pCurrent, out long pStop);
        int GetAvailable(out long pEarliest, out long pLatest);
        int SetRate(double dRate);
        int GetRate(out double pdRate);
    }

    public interface ISampleGrabber
    {
        int SetOneShot(bool OneShot);
        int SetMediaType(AMMediaType pmt);
        int GetConnectedMediaType(AMMediaType pmt);
        int SetBufferSamples(bool BufferThem);
        int GetCurrentBuffer(ref int pBufferSize, IntPtr pBuffer);
        int GetCurrentSample(out IMediaSample ppSample);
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
        int GetTime(out long pTimeStart, out long pTimeEnd);
        int SetTime(DsLong pTimeStart, DsLong pTimeEnd);
        int IsSyncPoint();
        int SetSyncPoint(bool bIsSyncPoint);
        int IsPreroll();
        int SetPreroll(bool bIsPreroll);
        int GetActualDataLength();
        int SetActualDataLength(int len);
        int GetMediaType(out AMMediaType ppMediaType);
        int SetMediaType(AMMediaType pMediaType);
        int IsDiscontinuity();
        int SetDiscontinuity(bool bDiscontinuity);
        int GetMediaTime(out long pTimeStart, out long pTimeEnd);
        int SetMediaTime(DsLong pTimeStart, DsLong pTimeEnd);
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
        int GetCaps(IPin pPin, out VideoControlFlags pCapsFlags);
        int SetMode(IPin pPin, VideoControlFlags Mode);
        int GetMode(IPin pPin, out VideoControlFlags Mode);
        int GetCurrentActualFrameRate(IPin pPin, out long ActualFrameRate);
        int GetMaxAvailableFrameRate(IPin pPin, int iIndex, Size Dimensions, out long MaxAvailableFrameRate);
    }

    public interface IVideoWindow
    {
        int put_Caption(string caption);
        int put_WindowStyle(WindowStyle windowStyle);
        int put_AutoShow(OABool autoShow);
        int put_Visible(OABool visible);
        int get_Visible(out OABool visible);
        int put_Owner(IntPtr owner);
        int put_MessageDrain(IntPtr drain);
        int SetWindowPosition(int left, int top, int width, int height);
        int SetWindowForeground(OABool focus);
    }

    public interface ISpecifyPropertyPages
    {
        int GetPages(out DsCAUUID pPages);
    }
}
