/*
 * Drives a camera over WinUSB by running named control sequences read from an embedded XML
 * resource. Each sequence step issues control transfers at once and queues bulk requests for a
 * dedicated bulk thread, and the replies to those requests choose the next step. A separate
 * interrupt thread receives camera notifications: zoom and focus reports, and the signals that
 * trigger preview frame requests. Public calls such as StartStreaming, StopStreaming, Close and
 * the Settings setter store one pending operation, which a single thread-pool worker carries out
 * by running sequences until OperationState reaches its goal. Clips are saved with MovieStart and
 * MovieStop; the bulk thread streams the clip to a .mov file and a header file is written beside
 * it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Xml.XPath;
using CameraSettingsInterface;
using Microsoft.Win32.SafeHandles;
using NLog;
using NativeUsbLib;
using USBDeviceManagement;
using WinUSBSupport;

namespace CasioEXF1Support
{
    /// <summary>
    /// One instance serves one device path. The constructor opens the handle, so several threads
    /// (the queued-operation worker, the bulk thread, the interrupt thread and pool threads running
    /// steps) share this object through the locks, semaphores and Interlocked fields declared
    /// below.
    /// </summary>
    public class CasioSupport
    {
        #region Fields

        /// <summary>
        /// Device interface class GUID passed to FindDevices, which returns the device paths this
        /// class expects in its constructor.
        /// </summary>
        private const string CASIO_GUID_STRING = "{aa8bc77d-39b3-4ce2-84e9-ce89e5e483ff}";

        /// <summary>
        /// Bulk transfer timeout in milliseconds. InitializeDevice receives it, and the bulk thread
        /// falls back to it for any entry whose own timeout is zero or negative.
        /// </summary>
        private const uint _BulkDefaultTimeout = 5000;
        /// <summary>
        /// Control transfer timeout in milliseconds, used whenever an operation's timeout attribute
        /// is missing, unparsable or not positive.
        /// </summary>
        private const uint _ControlDefaultTimeout = 1000;
        /// <summary>
        /// Command sent by the interrupt thread to request a preview frame. The bulk thread also
        /// compares reply commands with it to tell image and clip data apart from other replies.
        /// </summary>
        private const UInt16 _PreviewRequestCommand = 0x9025;
        /// <summary>
        /// Reply command that completes a preview request. A reply with any other command is read
        /// as a data phase instead.
        /// </summary>
        private const UInt16 _PreviewOkResponse = 0x2001;
        private static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Static, so every instance shares one bus object for GetDeviceByVidPid.
        /// </summary>
        private static readonly UsbBus _usbBus = new UsbBus();
        /// <summary>
        /// Static device enumerator shared by FindDevices across all instances.
        /// </summary>
        private static readonly USBDeviceManagement.DeviceManagement myDeviceManagement =
            new USBDeviceManagement.DeviceManagement();
        /// <summary>
        /// Reset by DoSaveStreamedData before MovieStart and set by the bulk thread when the clip
        /// data is complete, so the save worker can block on it for up to 30 s.
        /// </summary>
        private readonly ManualResetEvent _VideoReady = new ManualResetEvent(false);
        private readonly WinUsbDevice myWinUsbDevice = new WinUsbDevice();
        /// <summary>
        /// Starts set, so the first action that FindResponseStep handles does not wait. It is reset
        /// while a step runs on the thread pool and set again when that step's operations have been
        /// issued.
        /// </summary>
        private readonly ManualResetEvent _StepDone = new ManualResetEvent(true);
        /// <summary>
        /// Starts set, which StartInterruptReception reads as "no interrupt thread running". The
        /// interrupt loop runs only while it stays reset.
        /// </summary>
        private readonly ManualResetEvent _StopInterruptThread = new ManualResetEvent(true);
        /// <summary>
        /// Guards _OperationState, _ActualSequence and step dispatch. Monitor locks are reentrant,
        /// so a step that runs inline from within an action may take it again on the same thread.
        /// </summary>
        private readonly object _SequenceLock = new object();
        private byte[] _Buffer = new byte[1024];
        private readonly string _CameraPath;
        /// <summary>
        /// Count 1: a running sequence holds it from StartSequence until a finish action or
        /// AbortSequence, and WaitForSequenceEnd takes and returns it to observe completion.
        /// </summary>
        private readonly Semaphore _SequenceActive = new Semaphore(1, 1);
        private readonly string _LogPrefix = string.Empty;
        /// <summary>
        /// Set whenever the camera reports a changed property or focus value. DoUpdateSettings
        /// resets it and waits on it to pace focus movement.
        /// </summary>
        private readonly ManualResetEvent _SettingsChanged = new ManualResetEvent(false);
        /// <summary>
        /// Set by the interrupt thread only when a zoom report differs from the stored value. The
        /// zoom loop in DoUpdateSettings resets it before each move.
        /// </summary>
        private readonly ManualResetEvent _ZoomChanged = new ManualResetEvent(false);
        //Transition state locking
        private readonly Semaphore _UpdateQueue = new Semaphore(2, 2);
        private readonly object _UpdateProtect = new object();
        /// <summary>
        /// Held by the queued-operation worker for its entire run. StartStreaming(int) takes and
        /// returns it to find out when that worker has finished.
        /// </summary>
        private readonly Semaphore _QueuedOperationProtect = new Semaphore(1,1);
        private object _StopStreamingProtect = new object();
        private Thread _InterruptThread;
        /// <summary>
        /// The last focus value the camera reported; -1 means none has arrived yet, which
        /// FocusValueDifference turns into a forced move.
        /// </summary>
        private int _FocusValue = -1;
        /// <summary>
        /// The requested focus value; -1 means no target, so FocusValueDifference returns 0 and no
        /// focus movement happens.
        /// </summary>
        private int _FocusValueTarget = -1;
        /// <summary>
        /// Frames per second as a FrameRates value. It is read for the clip header and image size
        /// but never sent to the camera by DoUpdateSettings.
        /// </summary>
        private int _FrameRate = (int)FrameRates.FPS300;
        private int _HSFrameRate;//0: 300, 1: 600, 2: 1200
        /// <summary>
        /// Last resolution string decoded from a property reply. Replaced with Interlocked.Exchange
        /// so readers always see a whole reference.
        /// </summary>
        private string _Resolution = string.Empty;
        /// <summary>
        /// Path of the header file DoSaveStreamedData writes, taken from the caller's FileName
        /// argument.
        /// </summary>
        private string _TempFileName = string.Empty;
        /// <summary>
        /// Path of the .mov file that the bulk thread opens when clip data arrives. It must be set
        /// before MovieStart is sent.
        /// </summary>
        private string _VideoFileName = string.Empty;
        /// <summary>
        /// Parsed once in the constructor and only read afterwards; each StartSequence creates its
        /// own navigator from it.
        /// </summary>
        private readonly XPathDocument _PredefinedSequences;
        /// <summary>
        /// The sequence being run; null once it has finished or been aborted. Step actions look up
        /// their next step inside it.
        /// </summary>
        private CasioSequence _ActualSequence;
        /// <summary>
        /// The pending QueuedOperations value stored as a long so Interlocked can swap it; zero
        /// means nothing is pending.
        /// </summary>
        private long _NextOperation;
        /// <summary>
        /// Current zoom in the scaled units the interrupt thread stores. Kept as a long so
        /// Interlocked.Read gives an atomic value.
        /// </summary>
        private long _Zoom;
        /// <summary>
        /// Requested zoom in the same units as _Zoom. A negative value makes ZoomDifference report
        /// zero.
        /// </summary>
        private long _ZoomTarget;
        /// <summary>
        /// Set when streaming starts with a nonzero zoom. DoUpdateSettings then enters its zoom and
        /// focus block even when no difference is pending.
        /// </summary>
        private bool _CheckZoom;
        /// <summary>
        /// Each setting below pairs with a Changed flag. The property setter raises the flag when
        /// the stored value really changes, and DoUpdateSettings clears it only after the camera
        /// sequence for that setting completes.
        /// </summary>
        private int _ShutterSpeed;
        private bool _ShutterSpeedChanged;
        private int _ShutterMode;
        private bool _ShutterModeChanged;
        private int _FocusMode;
        private bool _FocusModeChanged;
        /// <summary>
        /// Seconds of pre-record buffer. Zero selects HS preview, any positive value selects
        /// pre-record mode in DoStartStreaming.
        /// </summary>
        private int _PrebufferSeconds;
        private bool _PrebufferChanged;

        #endregion

        #region bulk sending fields

        /// <summary>
        /// The running bulk thread, or null once it has ended. StartBulkIO starts a new one when
        /// this is null, dead or flagged to stop.
        /// </summary>
        private Thread _BulkThread;
        /// <summary>
        /// Checked by the bulk thread each time it wakes. Setting it without also setting
        /// _BulkWorkPresent leaves the thread waiting until its 500 ms idle timeout.
        /// </summary>
        private bool _BulkThreadStop;
        /// <summary>
        /// Running request number placed in every bulk header, incremented under _BulkProtect so
        /// concurrent writers never reuse one.
        /// </summary>
        private Int32 _CasioSequence;
        /// <summary>
        /// Separators for deferred operation strings such as "StartSequence,name,true"; empty parts
        /// are dropped when splitting.
        /// </summary>
        private char[] _OperationSplit = new[] { ',', ' ' };
        /// <summary>
        /// Guards both bulk queues and the bulk thread reference. The interrupt thread holds it
        /// across WriteBulk and CommitBulk so those two calls stay together.
        /// </summary>
        private readonly object _BulkProtect = new object();
        /// <summary>
        /// Signals the bulk thread that committed work or a stop request is present; the thread
        /// resets it under _BulkProtect when the queue is empty.
        /// </summary>
        private ManualResetEvent _BulkWorkPresent = new ManualResetEvent(false);
        /// <summary>
        /// Requests collected while a step runs. Nothing here is sent until CommitBulk moves it to
        /// the work queue.
        /// </summary>
        private Queue<BulkWorkEntry> _BulkPrepareQueue = new Queue<BulkWorkEntry>();
        /// <summary>
        /// Committed requests, sent by the bulk thread one at a time in order.
        /// </summary>
        private Queue<BulkWorkEntry> _BulkWorkQueue = new Queue<BulkWorkEntry>();
        /// <summary>
        /// When the pre-record buffer was last armed. DoSaveStreamedData never dates a clip start
        /// earlier than this.
        /// </summary>
        private DateTime _RecordStartTime;
        /// <summary>
        /// Backing field for OperationState. It defaults to Stopped, the first enum member, so a
        /// new instance starts Stopped.
        /// </summary>
        private OperationStates _OperationState;

        #endregion

        /// <summary>
        /// Data block sent with every preview request. The bulk thread reads its first two bytes
        /// back to decide how the reply is delivered.
        /// </summary>
        private byte[] _PreviewRequestData = new byte[]
                                                 {
                                                     0x02,
                                                     0x00,
                                                     0x00,
                                                     0x10
                                                 };

        /// <summary>
        /// Opens the WinUSB handle and applies the default control and bulk timeouts before
        /// anything else, so the device path must be present when the object is built. The embedded
        /// UsbControl.xml is parsed once here and serves every StartSequence call.
        /// </summary>
        public CasioSupport(string devicePathName, string name)
        {
            // Prefixes every log line and keeps output from several cameras apart.
            _LogPrefix = name + "|";
            _CameraPath = devicePathName;
            myWinUsbDevice.GetDeviceHandle(_CameraPath);
            myWinUsbDevice.InitializeDevice(_ControlDefaultTimeout, _BulkDefaultTimeout, 0);

            Type type = typeof(CasioSupport);
            Assembly assembly = type.Assembly;
            // GetManifestResourceStream returns null when the resource name does not match, and
            // building the XPathDocument then throws, so the constructor fails.
            using (Stream stream = assembly.GetManifestResourceStream("CasioEXF1Support.UsbControl.xml"))
            {
                _PredefinedSequences = new XPathDocument(stream);
            }
        }

        #region startup / close operations

        /// <summary>
        /// Runs Initialize only from Stopped and blocks up to 10 s; any other state counts as
        /// already open. The StartSequence result is not used, so success is judged only by the
        /// sequence semaphore being free within the wait.
        /// </summary>
        public bool Open()
        {
            if (OperationState == OperationStates.Stopped)
            {
                StartSequence("Initialize");
                if (WaitForSequenceEnd(10000))
                {
                    _logger.Info(_LogPrefix + "Initialize ended");
                    return true;
                }
                return false;
            }

            return true;
        }

        /// <summary>
        /// Does not block. Close overwrites whatever operation is pending, and the worker then runs
        /// DoClose followed by a 5 s pause.
        /// </summary>
        public void Close()
        {
            QueueOperation(QueuedOperations.Close, false);
        }

        /// <summary>
        /// Each pass moves one step toward Stopped and then rereads the state. Only after Stopped
        /// are the bulk and interrupt threads told to end and the handle closed.
        /// </summary>
        private void DoClose()
        {
            // The state is read through the locked property and reread at the end of every pass,
            // because sequences change it through their state actions.
            OperationStates state = OperationState;
            while (state != OperationStates.Stopped)
            {
                switch (state)
                {
                    // From Normal the Exit sequence is sent. If it cannot start, the USB
                    // connection is reset and the state forced to Stopped without talking to the
                    // camera again.
                    case OperationStates.Normal:
                        if (!StartSequence("Exit"))
                        {
                            ResetUSB();
                            lock (_SequenceLock)
                            {
                                state = (OperationState = OperationStates.Stopped);
                            }
                        }
                        // When Exit completes within 10 s the device is also reset before Stopped
                        // is forced. A timeout leaves the state unchanged, so the next pass reads
                        // the state again and acts on it.
                        if (WaitForSequenceEnd(10000))
                        {
                            ResetUSB();
                            lock (_SequenceLock)
                            {
                                state = (OperationState = OperationStates.Stopped);
                            }
                        }
                        break;
                    // From PC preview, leaving the preview is tried first. On failure the state
                    // falls back to Normal so that the next pass sends Exit.
                    case OperationStates.PCPreview:
                        if (!StartSequence("StopPcPreview"))
                        {
                            AbortSequence();
                            lock (_SequenceLock)
                            {
                                state = (OperationState = OperationStates.Normal);
                            }
                        }
                        else if (!WaitForSequenceEnd(5000))
                        {
                            lock (_SequenceLock)
                            {
                                state = (OperationState = OperationStates.Normal);
                            }
                        }

                        break;
                    // PostRecord stops the HS pre-record. A failure is reported as fatal and the
                    // state is set to Normal so that Exit is attempted next.
                    case OperationStates.PostRecord:
                        if (!StartSequence("HSPreRecordStop"))
                        {
                            AbortSequence();
                            lock (_SequenceLock)
                            {
                                SendStatusEvent("Could not stop HS Pre-record on camera", StatusEventArgs.StatusTypes.Fatal);
                                state = (OperationState = OperationStates.Normal);
                            }
                        }
                        else if (!WaitForSequenceEnd(10000))
                        {
                            lock (_SequenceLock)
                            {
                                SendStatusEvent("Could not stop HS Pre-record on camera", StatusEventArgs.StatusTypes.Fatal);
                                state = (OperationState = OperationStates.Normal);
                            }
                        }

                        break;
                    // Every state involved in streaming is delegated to DoStopStreaming, which
                    // drives the camera back to Normal or ends in an error state.
                    case OperationStates.HSPreviewStarting:
                    case OperationStates.HSPreRecord:
                    case OperationStates.HSPreRecordStarting:
                    case OperationStates.HSRecordingBusy:
                    case OperationStates.HSPreRecordStopping:
                    case OperationStates.PreRecordStopping:
                        DoStopStreaming();
                        break;
                    // States not listed above are marked Stopped directly, with no sequence sent.
                    default:
                        lock (_SequenceLock)
                        {
                            state = (OperationState = OperationStates.Stopped);
                        }
                        break;
                }
                state = OperationState;
            }

            // Only after the loop are both worker threads told to end: the bulk thread sees its
            // flag once woken, and the interrupt loop exits after its current read.
            _BulkThreadStop = true;
            _BulkWorkPresent.Set();
            _StopInterruptThread.Set();
            try
            {
                // Errors closing the handle are only logged, so Close never throws from this
                // point.
                myWinUsbDevice.CloseDeviceHandle();
            }
            catch (Exception exception)
            {
                _logger.ErrorException(_LogPrefix + "DoClose:WinUsbDevice.CloseDeviceHandle() exception", exception);
            }
        }

        #endregion

        /// <summary>
        /// Carries the instance and an operation text such as "StartSequence,name,true" to
        /// DoOperation.
        /// </summary>
        private class OperationPacket
        {
            public CasioSupport This;
            public string Operation;
        }

        /// <summary>
        /// Queues the "Restart" text to the thread pool, where DeferredPerformOperation passes it
        /// to DoOperation and on to DoRestart.
        /// </summary>
        public void Restart()
        {
            WaitCallback start = DeferredPerformOperation;
            OperationPacket op = new OperationPacket();
            op.Operation = string.Format("Restart");
            op.This = this;
            ThreadPool.QueueUserWorkItem(start, op);
        }

        private void DoRestart()
        {
        }

        /// <summary>
        /// Stops the bulk thread, reopens the device handle after a 1 s pause, and restarts
        /// interrupt reception. The bulk thread starts again on the next WriteBulk.
        /// </summary>
        public void ResetUSB()
        {
            _BulkThreadStop = true;
            _BulkWorkPresent.Set();
            try
            {
                myWinUsbDevice.CloseDeviceHandle();
            }
            catch (Exception exception)
            {
                _logger.ErrorException(_LogPrefix + "Exception from ResetUSB:WinUsbDevice.CloseDeviceHandle()", exception);
            }

            // One second separates closing and reopening the handle on the same device path.
            Thread.Sleep(1000);
            myWinUsbDevice.GetDeviceHandle(_CameraPath);

            myWinUsbDevice.InitializeDevice(_ControlDefaultTimeout, _BulkDefaultTimeout, 0);
            // A new interrupt thread is started only if the previous one had stopped; a thread
            // still running keeps reading through the same device object.
            StartInterruptReception();
        }

        /// <summary>
        /// This waits until the queued-operation worker has finished, by taking and returning its
        /// semaphore. With timeoutMs of zero or less it never waits and returns false.
        /// </summary>
        public bool StartStreaming(int timeoutMs)
        {
            // Queues Start through the state checks of the parameterless overload, which may throw
            // for unsupported states before any waiting happens.
            StartStreaming();
            if (timeoutMs > 0)
            {
                // The semaphore can also be free before the worker has taken it, which makes this
                // return true at once.
                if (_QueuedOperationProtect.WaitOne(timeoutMs))
                {
                    _QueuedOperationProtect.Release();
                    return true;

                }
                return false;

            }
            return false;
        }
        /// <summary>
        /// HS preview, pre-record and PC preview only restart if the pre-buffer crossed between
        /// zero and non-zero. A failed initialization queues Close instead, and unknown states
        /// throw.
        /// </summary>
        public void StartStreaming()
        {
            bool needStart = false;
            switch (OperationState)
            {
                case OperationStates.Stopped:
                case OperationStates.Normal:
                case OperationStates.HSPreviewStarting:
                    _logger.Info("StartStreaming - state: " + OperationState);
                    // The flag is raised so that the next DoStartStreaming, which clears it, reads
                    // the pre-buffer as a fresh request.
                    _PrebufferChanged = true;
                    needStart = true;
                    break;
                case OperationStates.HSPreview:
                case OperationStates.HSPreRecord:
                case OperationStates.HSPreRecordStarting:
                case OperationStates.PCPreview:
                    // Already streaming: a restart is queued only if PrebufferSeconds crossed zero
                    // since the last DoStartStreaming run, which is the only place that clears the
                    // flag.
                    if (_PrebufferChanged) needStart = true;
                      
                    break;
                case OperationStates.InitializeFailed:
                    SendStatusEvent("Camera cannot be operated - check it and turn it off and back on", StatusEventArgs.StatusTypes.UserActionNeeded);
                    // The queued Close runs DoClose, whose default branch marks an
                    // InitializeFailed camera as Stopped without sending sequences.
                    QueueOperation(QueuedOperations.Close, false);
                    break;
                default:
                    throw new VMSStateErrorException(string.Format("Cannot start streaming in this state {0}", OperationState));
            }

            // Start overwrites any pending operation, including a pending Stop.
            if(needStart)
                QueueOperation(QueuedOperations.Start, false);
        }

        /// <summary>
        /// States that are already stopped or failed are ignored. States with no listed action
        /// throw.
        /// </summary>
        public void StopStreaming()
        {
            _logger.Info("StopStreaming - state: " + OperationState);

            switch (OperationState)
            {
                case OperationStates.HSPreview:                
                case OperationStates.HSPreviewStarting:
                case OperationStates.HSPreRecord:
                case OperationStates.HSPreRecordStarting:
                case OperationStates.HSRecordingBusy:
                case OperationStates.PCPreview:
                case OperationStates.LCDShow:
                    // Stop replaces whatever is pending, so a queued Start that has not run yet is
                    // dropped.
                    QueueOperation(QueuedOperations.Stop, false);
                    break;
                case OperationStates.Stopped:
                case OperationStates.Normal:
                case OperationStates.HSPreRecordStopping:
                case OperationStates.HSPreRecordStopped:
                case OperationStates.PreRecordStopError:
                case OperationStates.CameraOutOfMemory:
                case OperationStates.InitializeFailed:
                    break;
                default:
                    throw new VMSStateErrorException(string.Format("Cannot stop streaming in state {0}", OperationState));
            }
        }


        /// <summary>
        /// With skipIfBusy, the operation is only stored if no other operation is pending, so an
        /// explicit Start, Stop or Close is never replaced by UpdateSettings. Without it, the
        /// pending operation is overwritten, so only the latest request survives.
        /// </summary>
        private void QueueOperation(QueuedOperations operations, bool skipIfBusy)
        {
            if (skipIfBusy)
            {
                Interlocked.CompareExchange(ref _NextOperation, (Int64)operations, 0);
            }
            else
            {
                Interlocked.Exchange(ref _NextOperation, (Int64)operations);
            }

            // _QueuedOperationProtect allows at most one worker. The worker releases it in
            // DoQueuedOperation, not here. If a worker is already running, it picks up the newly
            // stored operation in its loop.
            if (_QueuedOperationProtect.WaitOne(0))
            {
                // This is rechecked after taking the semaphore because the running worker may
                // already have consumed the value between the store and the WaitOne.
                if (Interlocked.Read(ref _NextOperation) != 0)
                {
                    ThreadPool.QueueUserWorkItem(DoQueuedOperation, null);
                }
                else
                {
                    _QueuedOperationProtect.Release();
                }
            }
            else
            {
                _logger.Info(_LogPrefix + "DoQueuedOperation already active");
            }
        }

        /// <summary>
        /// Runs on a pool thread holding _QueuedOperationProtect, which QueueOperation took on its
        /// behalf before queueing this work item.
        /// </summary>
        private void DoQueuedOperation(object o)
        {
            try
            {
                // The pending value is swapped with zero on each pass. Operations queued while one
                // runs are handled before the worker ends, and only the most recent one is kept.
                QueuedOperations operations = (QueuedOperations)Interlocked.Exchange(ref _NextOperation, 0);
                while (operations != QueuedOperations.NoOperation)
                {
                    switch (operations)
                    {
                        case QueuedOperations.Close:
                            DoClose();
                            // After a close, the worker pauses 5 s before taking the next
                            // operation, which gives the device time before a Start may reopen it.
                            Thread.Sleep(TimeSpan.FromSeconds(5));
                            break;
                        case QueuedOperations.Start:
                            DoStartStreaming();
                            break;
                        case QueuedOperations.Stop:
                            DoStopStreaming();
                            break;
                        case QueuedOperations.UpdateSettings:
                            DoUpdateSettings();
                            break;
                        default:
                            // An unknown value throws, but the finally block still releases the
                            // semaphore, so later operations can start a new worker.
                            throw new ArgumentOutOfRangeException();
                    }

                    operations = (QueuedOperations)Interlocked.Exchange(ref _NextOperation, 0);
                }
            }
            finally
            {
                // An operation stored after the last Exchange but before this release would
                // otherwise stay pending until the next QueueOperation call. The recheck starts a
                // fresh worker for it, and WaitOne(0) keeps this from racing with QueueOperation.
                _QueuedOperationProtect.Release();
                if (Interlocked.Read(ref _NextOperation) != 0 && _QueuedOperationProtect.WaitOne(0))
                {
                    ThreadPool.QueueUserWorkItem(DoQueuedOperation, null);
                }
            }
        }
        /// <summary>
        /// A positive pre-buffer arms pre-record mode, and zero runs HS preview. Each pass takes
        /// one transition from the current state toward the goal.
        /// </summary>
        private void DoStartStreaming()
        {
            // The pre-buffer is read once. A change made while this runs raises _PrebufferChanged
            // again, so the next StartStreaming restarts.
            int prerecordSeconds = PrebufferSeconds;
            _PrebufferChanged = false;
            _logger.Info("Start streaming {0}", prerecordSeconds);
            bool error = false;
            if (prerecordSeconds > 0)
            {
                // lastState feeds the no-change check at the end of each pass.
                OperationStates lastState = OperationState;
                while ((OperationState != OperationStates.HSPreRecord) && !error)
                {
                    OperationStates state = OperationState;
                    switch (state)
                    {
                        // From Stopped, Initialize is expected to bring the camera to Normal; the
                        // next pass then arms pre-record. The wait runs even when the start
                        // failed, so both failures are logged.
                        case OperationStates.Stopped:
                            if (!StartSequence("Initialize"))
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "Could not arm camera");
                            }
                            if (!WaitForSequenceEnd(20000))
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "Camera arming did not initiate correct");
                            }

                            break;
                        // From Normal, HSPreStart arms the pre-record buffer. Its sequence may set
                        // CameraOutOfMemory, which is checked right after the wait.
                        case OperationStates.Normal:
                            if (!StartSequence("HSPreStart"))
                            {
                                error = true; _logger.Error(_LogPrefix + "Could not arm camera");
                            }
                            if (!WaitForSequenceEnd(20000))
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "Camera arming did not initiate correct");
                            }
                            if (OperationState == OperationStates.CameraOutOfMemory)
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "Camera out of memory");
                                SendStatusEvent("Check memory card on Casio EX-F1 camera", StatusEventArgs.StatusTypes.UserActionNeeded);
                                // The method returns here without the generic error status below,
                                // since a specific user message was already sent.
                                return;
                            }

                            break;
                        // From HS preview the preview is stopped first; the following pass arms
                        // from whatever state that sequence left.
                        case OperationStates.HSPreview:
                            if (!StartSequence("StopPcPreview"))
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "Could not change to armed state");
                            }
                            if (!WaitForSequenceEnd(10000))
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "Change to armed state did not initiate correct");
                            }

                            break;
                        // A pre-record start is already running, so this only waits for its
                        // sequence to end.
                        case OperationStates.HSPreRecordStarting:
                            if (!WaitForSequenceEnd(10000))
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "Could not change to armed state");
                            }
                            break;
                        case OperationStates.HSPreRecord:
                            _logger.Info(_LogPrefix + "Already armed");
                            break;
                        // After a failed pre-record start the camera is initialized again; the
                        // next pass then arms from Normal.
                        case OperationStates.PreRecordStartError:
                            _logger.Error(_LogPrefix + "Error starting PreRecord");
                            if (!StartSequence("Initialize"))
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "Could not arm camera");
                            }
                            if (!WaitForSequenceEnd(20000))
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "Camera arming did not initiate correct");
                            }
                            break;
                        default:
                            error = true;
                            _logger.Error(_LogPrefix + "Invalid state {0} for start streaming", OperationState);
                            break;
                    }

                    // A pass that leaves the state unchanged ends the loop with an error, so an
                    // unresponsive camera cannot loop forever.
                    if (lastState == OperationState)
                    {
                        _logger.Error(_LogPrefix + "No change in state in the loop");
                        error = true;
                    }
                    else
                    {
                        lastState = OperationState;
                    }
                }

                if (error)
                {
                    SendStatusEvent("Error starting video streaming", StatusEventArgs.StatusTypes.Error);
                }
                else
                {
                    // Marks when the buffer became usable. DoSaveStreamedData clamps clip start
                    // times to this moment.
                    _RecordStartTime = DateTime.Now;
                    SendStatusEvent("Camera ready for video streaming", StatusEventArgs.StatusTypes.Ready2Capture);
                }
            }
            else // HS preview
            {
                // Unlike the pre-record loop, this loop does not compare states between passes. It
                // ends only on reaching HSPreview or on an error, with a 1 s pause between passes.
                while ((OperationState != OperationStates.HSPreview) && (!error))
                {
                    switch (OperationState)
                    {
                        case OperationStates.Stopped:
                        case OperationStates.HSPreRecordStopped:
                            _logger.Info("Zoom: {0}", Zoom);
                            // A nonzero zoom is remembered so that DoUpdateSettings enters its
                            // zoom block after the restart, even when no new zoom target is
                            // pending.
                            if (Zoom != 0)
                            {
                                _CheckZoom = true;
                            }
                            if (!StartSequence("Initialize"))
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "Could not initialize camera");
                            }
                            if (!WaitForSequenceEnd(20000))
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "Camera arming did not initialize correct");
                            }
                            break;
                        case OperationStates.Normal:
                            _logger.Info("Zoom: {0}", Zoom);
                            if (Zoom != 0)
                            {
                                _CheckZoom = true;
                            }

                            // From Normal, HSStart starts the high-speed preview; the pass then
                            // rechecks whether HSPreview was reached.
                            if (!StartSequence("HSStart"))
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "Could not start HSStreaming");
                            }
                            if (!WaitForSequenceEnd(10000))
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "HSStreaming did not start correct");
                            }

                            break;
                        // A running pre-record or recording is stopped first; the resulting state
                        // is handled on the next pass.
                        case OperationStates.HSPreRecord:
                        case OperationStates.HSRecordingBusy:
                            if (!StartSequence("HSPreRecordStop"))
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "Could not start HSStreaming");
                            }
                            if (!WaitForSequenceEnd(10000))
                            {
                                error = true;
                                _logger.Error(_LogPrefix + "HSPreRecord did not stop");
                            }
                            break;
                        default:
                            error = true;
                            _logger.Error(_LogPrefix + "Invalid state {0} for start streaming", OperationState);
                            break;
                    }
                    if (!error) Thread.Sleep(1000);
                }

                if (error)
                {
                    SendStatusEvent("Error starting preview streaming", StatusEventArgs.StatusTypes.Error);
                }
                else
                {
                    // In preview, settings are applied once streaming is up, unless another
                    // operation is already pending.
                    QueueOperation(QueuedOperations.UpdateSettings, true);
                    // The worker picks up the UpdateSettings operation only after this method
                    // returns, so this pause delays the settings update by 2 s.
                    System.Threading.Thread.Sleep(2000);
                }
            }
        }
        
        private void DoStopStreaming()
        {
            _logger.Info("DoStopStreaming - state: " + OperationState);

            // status records that a pre-record or recording was active. It selects the
            // CaptureStopped message at the end and enables the retry of the stop sequence below.
            bool error = false;
            bool status = false;
            _logger.Info("DoStopStreaming begin");
            // This loops until Normal. When a pass does not change the state, it either retries
            // the pre-record stop (for states that were recording) or ends with Error.
            while ((!error) && (OperationState != OperationStates.Normal))
            {
                OperationStates state = OperationState;
                switch (state)
                {
                    // Both preview kinds are left with the same StopPcPreview sequence.
                    case OperationStates.HSPreview:
                    case OperationStates.PCPreview:
                        if (!StartSequence("StopPcPreview"))
                        {
                            error = true;
                            _logger.Error(_LogPrefix + "Could not stop streaming");
                        }
                        if (!WaitForSequenceEnd(10000))
                        {
                            error = true;
                            _logger.Error(_LogPrefix + "Stop streaming did not finish");
                        }
                        break;
                    case OperationStates.HSPreRecord:
                        status = true;
                        if (!StartSequence("HSPreRecordStop"))
                        {
                            error = true;
                            _logger.Error(_LogPrefix + "Could not stop streaming");
                        }
                        if (!WaitForSequenceEnd(10000))
                        {
                            error = true;
                            _logger.Error(_LogPrefix + "Stop streaming did not finish");
                        }
                        break;
                    // A pre-record start in progress is only waited for. A timeout is logged
                    // without error, so the loop tries again.
                    case OperationStates.HSPreRecordStarting:
                        if (!WaitForSequenceEnd(10000))
                        {
                            _logger.Info(_LogPrefix + "Waiting for busy-condition to end");
                        }
                        break;
                    // A recording in progress is waited for and status is marked, so an unchanged
                    // state retries HSPreRecordStop below instead of failing.
                    case OperationStates.HSRecordingBusy:
                        status = true;
                        if (!WaitForSequenceEnd(10000))
                        {
                            _logger.Info(_LogPrefix + "Waiting for busy-condition to end");
                        }
                        break;
                    // After a pre-record stop the camera is initialized again to reach Normal. A
                    // wait timeout is only logged.
                    case OperationStates.HSPreRecordStopped:
                        if (!StartSequence("Initialize"))
                        {
                            error = true;
                            _logger.Error(_LogPrefix + "Could not stop streaming");
                        }
                        if (!WaitForSequenceEnd(10000))
                        {
                            _logger.Info(_LogPrefix + "Waiting for busy-condition to end");
                        }
                        break;
                    // Out of memory and failed initialization cannot be left here; the loop ends
                    // with an error status.
                    case OperationStates.CameraOutOfMemory:
                    case OperationStates.InitializeFailed:
                        error = true;
                        break;
                    case OperationStates.PreRecordStopError:
                        // Setting Stopped before Initialize means the unchanged-state check below
                        // sees a change even if the sequence sets no state of its own.
                        OperationState = OperationStates.Stopped;
                        if (!StartSequence("Initialize"))
                        {
                            error = true;
                            _logger.Error(_LogPrefix + "Could not stop streaming");
                        }
                        if (!WaitForSequenceEnd(10000))
                        {
                            error = true;
                            _logger.Error(_LogPrefix + "Stop streaming did not finish");
                        }
                        break;
                    default:
                        _logger.Error("Unhandled state in DoStopStreaming: {0}", OperationState);
                        error = true;
                        break;
                }

                if (OperationState == state)
                {
                    if (status)
                    {
                        if (!StartSequence("HSPreRecordStop"))
                        {
                            error = true;
                            _logger.Error(_LogPrefix + "Could not stop streaming");
                        }
                        if (!WaitForSequenceEnd(10000))
                        {
                            error = true;
                            _logger.Error(_LogPrefix + "Stop streaming did not finish");
                        }
                    }
                    else
                    {
                        OperationState = OperationStates.Error;
                        error = true;
                    }
                }
            }

            // Error wins over status, so a failed stop never reports CaptureStopped.
            if (error)
            {
                SendStatusEvent("Error stopping streaming", StatusEventArgs.StatusTypes.Error);
            }
            else if (status)
            {
                SendStatusEvent("Stopped video streaming", StatusEventArgs.StatusTypes.CaptureStopped);
            }
            _logger.Info("DoStopStreaming end");
        }

        /// <summary>
        /// Leaves PC preview or LCD display, then waits up to 5 s. A failure sets the Error state.
        /// </summary>
        private void SetNormalState()
        {
            // Only PCPreview and LCDShow send a sequence. In any other state this only waits for a
            // running sequence and may mark Error on timeout.
            switch (OperationState)
            {
                case OperationStates.PCPreview:
                    if (!StartSequence("StopPcPreview"))
                    {
                        AbortSequence();
                        OperationState = OperationStates.Error;
                    }
                    break;
                case OperationStates.LCDShow:
                    if (!StartSequence("ScreenOff"))
                    {
                        AbortSequence();
                        OperationState = OperationStates.Error;
                    }
                    break;
            }

            // This also waits for the sequence started above; the Error state is set if none ends
            // within 5 s.
            if (!WaitForSequenceEnd(5000))
            {
                OperationState = OperationStates.Error;
            }
        }

        /// <summary>
        /// Steps run in this order: focus mode, zoom and focus, then shutter mode and speed. Mode
        /// and shutter changes need the Normal state, so the preview is left for them. If this
        /// started in Normal and the state changed, the screen is switched off at the end.
        /// </summary>
        private void DoUpdateSettings()
        {
            _logger.Info(_LogPrefix + "UpdateSettings thread started");
            // Recorded so the screen can be switched off again at the end if this run moved the
            // camera out of Normal.
            OperationStates startState = OperationState;
            // Both differences are captured once here; the zoom loop rereads ZoomDifference after
            // each reported change.
            int zoomDifference = ZoomDifference;
            int focusDifference = FocusValueDifference;
            // A requested focus value change forces focus mode 1 before moving.
            if (focusDifference != 0 && FocusMode != 1)
            {
                // The FocusMode setter raises _FocusModeChanged only when the mode really changes,
                // which leads to the block below.
                FocusMode = 1;
            }

            if (_FocusModeChanged)
            {
                if (OperationState != OperationStates.Normal)
                {
                    // Mode changes need the Normal state, so a running preview or LCD display is
                    // left first through SetNormalState.
                    SetNormalState();
                }
                if (OperationState == OperationStates.Normal)
                {
                    // The mode is sent little-endian as two hex bytes. Mode 1 formats to "0001",
                    // which becomes "01" and then "00".
                    string focusMode = string.Format("{0:X04}", (int)FocusMode);
                    object[] parameters = new object[] { focusMode.Substring(2, 2), focusMode.Substring(0, 2) };
                    // The flag stays raised when the sequence fails, so the next UpdateSettings
                    // tries again.
                    if (StartSequence("SetFocusMode", parameters) && WaitForSequenceEnd(5000))
                    {
                        _FocusModeChanged = false;
                    }
                }
            }

            if (_CheckZoom || zoomDifference != 0 || focusDifference != 0)
            {
                OperationStates state = OperationState;
                // In Normal the screen is switched on first, because zoom and focus only run in
                // LCDShow, PCPreview or HSPreview.
                if (state == OperationStates.Normal)
                {
                    if (!StartSequence("ScreenOn"))
                    {
                        AbortSequence();
                        lock (_SequenceLock)
                        {
                            state = (OperationState = OperationStates.Normal);
                        }
                    }
                    // A timeout sets Normal, which skips the zoom and focus block below.
                    if (!WaitForSequenceEnd(5000))
                    {
                        state = (OperationState = OperationStates.Normal);
                    }
                    else
                    {
                        // The state is reread because the ScreenOn sequence sets it through its
                        // actions.
                        state = OperationState;
                    }
                }

                if (state == OperationStates.LCDShow || state == OperationStates.PCPreview || state == OperationStates.HSPreview)
                {
                    // With no zoom difference but a zoom check pending, this tries ZoomIn first.
                    // If no change is reported within 500 ms, it reverses direction once.
                    bool probeDirection = false;
                    if (zoomDifference == 0)
                    {
                        probeDirection = true;
                        zoomDifference = -1;
                    }
                    int retries = 0;
                    while (zoomDifference != 0)
                    {
                        try
                        {
                            _ZoomChanged.Reset();
                            if (zoomDifference < 0)
                            {
                                // A negative difference means the current zoom is below the
                                // target; a positive one means above.
                                StartSequence("ZoomIn");
                            }
                            else
                            {
                                StartSequence("ZoomOut");
                            }
                            // A sequence that does not end within 5 s stops zooming altogether.
                            if (!WaitForSequenceEnd(5000))
                            {
                                break;
                            }
                            if (_ZoomChanged.WaitOne(500))
                            {
                                retries = 0;
                                // After a reported change, the difference is recomputed from the
                                // latest report and the count of failed attempts is cleared.
                                zoomDifference = ZoomDifference;
                                Thread.Sleep(100);
                            }
                            else if (probeDirection)
                            {
                                probeDirection = false;
                                // With the probe, a first move that produces no report reverses
                                // the direction once; after that, missing reports count as
                                // failures.
                                zoomDifference *= -1;
                            }
                            else
                            {
                                _logger.Error(_LogPrefix + "No change in zoom value");
                                // After more than five attempts in a row with no reported zoom
                                // change, zooming stops. Each reported change resets the count.
                                if (++retries > 5)
                                {
                                    break;
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            // Exceptions are logged and the loop continues with the same
                            // difference.
                            _logger.ErrorException(_LogPrefix + "Set zoom failed", exception);
                        }
                    }
                    // Zooming ends here whether the target was reached, the wait failed or the
                    // retry limit was hit.
                    Thread.Sleep(100);
                    _logger.Info(_LogPrefix + "Zoom finished");

                    if (focusDifference != 0)
                    {
                        try
                        {
                            // With the current focus unknown, the lens steps down until the camera
                            // reports any setting. This gives a known starting value.
                            if (FocusValue == -1)
                            {
                                // Each FocusDownStep is started and waited for until any change
                                // report sets the event; there is no limit on the number of steps.
                                _SettingsChanged.Reset();
                                while (!_SettingsChanged.WaitOne(0))
                                {
                                    StartSequence("FocusDownStep");
                                    WaitForSequenceEnd(5000);
                                }
                                // Recomputed now that a real current value is known.
                                focusDifference = FocusValueDifference;
                                Thread.Sleep(500);
                            }

                            // Differences above 5 use continuous movement until within 5. The rest
                            // is closed with single steps, each checked against the reported
                            // value.
                            if (Math.Abs(focusDifference) > 5)
                            {
                                // A positive difference means the target lies above the current
                                // value, so the lens moves up.
                                if (focusDifference > 0)
                                {
                                    StartSequence("FocusUp");
                                    // Each interrupt report sets _SettingsChanged. The loop stops
                                    // after 5 s without a report or once the lens is within 5 of
                                    // the target.
                                    while (FocusValueDifference > 0)
                                    {
                                        _SettingsChanged.Reset();
                                        if (!_SettingsChanged.WaitOne(5000))
                                        {
                                            break;
                                        }
                                        focusDifference = FocusValueDifference;
                                        if (Math.Abs(focusDifference) <= 5)
                                        {
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    // The downward loop tests the local difference, which is
                                    // refreshed from each report.
                                    StartSequence("FocusDown");
                                    _SettingsChanged.Reset();
                                    while (focusDifference < 0)
                                    {
                                        _SettingsChanged.Reset();
                                        if (!_SettingsChanged.WaitOne(5000))
                                        {
                                            break;
                                        }
                                        focusDifference = FocusValueDifference;
                                        if (Math.Abs(focusDifference) <= 5)
                                        {
                                            break;
                                        }
                                    }
                                }
                                // Continuous movement is stopped before single steps close the
                                // remaining gap.
                                StartSequence("FocusStop");
                                WaitForSequenceEnd(5000);
                                Thread.Sleep(200);
                            }

                            // The fine steps reread the difference before each step and wait up to
                            // 100 ms for a report after it. A failed sequence wait ends the loop.
                            if (FocusValueDifference > 0)
                            {
                                while (FocusValueDifference > 0)
                                {
                                    _SettingsChanged.Reset();
                                    StartSequence("FocusUpStep");
                                    if (!WaitForSequenceEnd(5000))
                                    {
                                        break;
                                    }
                                    _SettingsChanged.WaitOne(100);
                                }
                                Thread.Sleep(200);
                            }
                            else
                            {
                                while (FocusValueDifference < 0)
                                {
                                    _SettingsChanged.Reset();
                                    StartSequence("FocusDownStep");
                                    if (!WaitForSequenceEnd(5000))
                                    {
                                        break;
                                    }
                                    _SettingsChanged.WaitOne(100);
                                }
                                Thread.Sleep(200);
                            }
                        }
                        catch (Exception exception)
                        {
                            _logger.ErrorException(_LogPrefix + "Set Focus value failed", exception);
                        }
                        // A 1 s pause after focusing, whether it succeeded or threw.
                        Thread.Sleep(1000);
                        _logger.Info(_LogPrefix + "Focus setting finished");
                    }
                }
            }

            if (_ShutterModeChanged)
            {
                if (OperationState != OperationStates.Normal)
                {
                    SetNormalState();
                }
                if (OperationState == OperationStates.Normal)
                {
                    // The mode is sent as two uppercase hex digits, so mode 5 becomes "05".
                    object[] parameters = new object[] { string.Format("{0:X02}", ShutterMode) };
                    if (StartSequence("SetShutterMode", parameters))
                    {
                        if (WaitForSequenceEnd(5000))
                        {
                            // The flag stays raised on failure, so a later UpdateSettings retries
                            // the mode.
                            _ShutterModeChanged = false;
                        }
                    }
                    Thread.Sleep(100);
                }
            }

            if (_ShutterSpeedChanged)
            {
                if (OperationState != OperationStates.Normal)
                {
                    SetNormalState();
                }
                if (OperationState == OperationStates.Normal)
                {
                    // The speed is formatted like the mode, for example 16 becomes "10".
                    object[] parameters = new object[] { string.Format("{0:X02}", ShutterSpeed) };
                    if (StartSequence("SetShutterSpeed", parameters))
                    {
                        if (WaitForSequenceEnd(5000))
                        {
                            _ShutterSpeedChanged = false;
                        }
                    }
                }
            }

            if (OperationState != startState)
            {
                // Only a run that began in Normal switches the screen off again; one that began in
                // preview stays as it was left.
                if (startState == OperationStates.Normal)
                {
                    StartSequence("ScreenOff");
                    WaitForSequenceEnd(5000);
                }
            }
            _logger.Info(_LogPrefix + "UpdateSettings thread finished");
        }

        /// <summary>
        /// Saving is only allowed while pre-recording. The work is done on the thread pool.
        /// </summary>
        public void SaveStreamedData(string fileName, string startTime, double durationSeconds, string finishedSemaphoreName,string targetFileName)
        {
            // Only the two pre-record states are accepted; every other state throws without
            // touching the semaphore.
            switch (OperationState)
            {
                case OperationStates.HSPreRecord:
                case OperationStates.PreRecord:
                    Semaphore finished = null;
                    if (!string.IsNullOrEmpty(finishedSemaphoreName))
                    {
                        // The named semaphore is taken here without waiting and released once the
                        // clip file is written, so the host can block on it. If it is not free,
                        // the save still goes ahead with no completion signal.
                        finished = Semaphore.OpenExisting(finishedSemaphoreName);
                        if (!finished.WaitOne(0))
                        {
                            _logger.Error(_LogPrefix + "Semaphore {0} not available", finishedSemaphoreName);
                            finished.Close();
                            finished = null;
                        }

                    }
                    // DateTime.Parse throws on a malformed start time before any work is queued,
                    // and the state stays unchanged.
                    ThreadPool.QueueUserWorkItem(DoSaveStreamedData, new SaveDataParams() { duration = durationSeconds, FileName = fileName, Finished = finished,StartTime = DateTime.Parse(startTime),TargetFileName = targetFileName });
                    break;
                default:
                    throw new VMSStateErrorException(string.Format("Can not save streamed data in state {0}", OperationState));
            }
        }

        #region Inner type: SaveDataParams

        /// <summary>
        /// Arguments for one DoSaveStreamedData run. When Finished is not null, the worker owns it
        /// and closes it in every outcome.
        /// </summary>
        private class SaveDataParams
        {
            #region Prop: FileName

            internal string FileName { get; set; }

            #endregion

            #region Prop: StartTime

            internal DateTime StartTime { get; set; }

            #endregion

            #region Prop: duration

            /// <summary>
            /// Requested clip length in seconds, added to StartTime to form the end timestamp.
            /// </summary>
            internal double duration { get; set; }

            #endregion

            #region Prop: Finished

            internal Semaphore Finished { get; set; }

            #endregion

            #region Prop: TargetFileName

            internal string TargetFileName { get; set; }

            #endregion
        }

        #endregion

        /// <summary>
        /// Expects a SaveDataParams. Any other argument leaves data null, so the first access
        /// throws, the error is logged, and the finally block still returns the state to
        /// HSPreRecord.
        /// </summary>
        public void DoSaveStreamedData(object parameters)
        {
            SaveDataParams data = parameters as SaveDataParams;
            try
            {
                // This is reset before MovieStart so the wait below only sees the end-of-file
                // signal from this clip. The bulk thread sets it when the container-type-0 preview
                // response completes.
                _VideoReady.Reset();


                FileInfo fi = new FileInfo(data.TargetFileName);
                // The bulk thread opens this path when the clip data arrives, so it must be set
                // before MovieStart is sent.
                string p = VideoFileName = fi.FullName + ".mov";
                // The header file is written to this path after the clip has been received or the
                // wait has timed out.
                TempFileName = data.FileName;

                _logger.Info(_LogPrefix + "Start saving {0}", p);

                // Taken before MovieStart is sent; the file start timestamp is derived from this
                // moment.
                DateTime eventSendTime = DateTime.Now;
                // The results of starting and waiting are not checked; timing continues either
                // way.
                StartSequence("MovieStart");
                WaitForSequenceEnd(2000);
                // For example, a start of 10:00:00 with 2.5 seconds gives an end of 10:00:02.5.
                DateTime endTime = data.StartTime.AddSeconds(data.duration);
                // Sleep until the requested end time plus 150 ms, but never less than 3 s. For
                // example, a start of 10:00:00 with duration 2 s, checked at 10:00:01, gives 1.15
                // s, so 3 s is used instead.
                TimeSpan ts = endTime - DateTime.Now;
                ts += TimeSpan.FromMilliseconds(150);
                if (ts.TotalSeconds >= 3)
                {
                    Thread.Sleep(ts);
                }
                else
                {
                    Thread.Sleep(3000);
                }
                // MovieStop is not waited for here; the finally block waits for it.
                StartSequence("MovieStop");

                StringBuilder sb = new StringBuilder();

                Size s = new Size(640, 480);


                // The frame rate stored in Settings selects the image size written to the header.
                CasioEXF1VideoFrameRates FPS = (CasioEXF1VideoFrameRates)FrameRate;


                CasioEXF1Settings.GetImageSize(FPS);
                CasioEXF1Settings.GetImageOrigin(FPS);
                // Waits up to 30 s for the bulk thread to report the end of the clip data.
                if (_VideoReady.WaitOne(30000))
                {
                    _logger.Info(_LogPrefix + "Video clip {0} recorded", p);
                    // The clip on the camera is taken to start 5.15 s before MovieStart was sent.
                    // If that lies before the moment the pre-record buffer was armed, it is
                    // clamped to 0.1 s after arming, because the buffer cannot hold older frames.
                    DateTime fileStart = eventSendTime - TimeSpan.FromSeconds(5.15);
                    if (fileStart < _RecordStartTime)
                    {
                        _logger.Info(_LogPrefix + "Used starttime {0} - not {1}", _RecordStartTime.ToString("o"), fileStart.ToString("o"));
                        fileStart = _RecordStartTime + TimeSpan.FromSeconds(0.1);
                    }

                    // Header layout: the length placeholder, a status line, fields with ISO 8601
                    // round-trip timestamps, and a blank line that ends the header.
                    sb.AppendLine("XXXX");
                    sb.AppendLine("200 OK");
                    sb.AppendLine("Content-Type: application/x-mov");
                    sb.Append("X-Filename: ");
                    sb.AppendLine(p);
                    sb.Append("X-Start-Timestamp: ");
                    sb.AppendLine(data.StartTime.ToString("o"));
                    sb.Append("X-End-Timestamp: ");
                    sb.AppendLine(endTime.ToString("o"));
                    sb.Append("X-FileStart-Timestamp: ");
                    sb.AppendLine(fileStart.ToString("o"));
                    sb.Append("X-FPS: ");
                    // The enum's numeric value, which is frames per second, for example 300.
                    sb.AppendLine(((int)FrameRate).ToString());
                    sb.Append("Image-Size: ");
                    sb.AppendLine(CasioEXF1Settings.GetImageSize(FPS).ToString());
                    sb.AppendLine();
                }
                else
                {
                    // On timeout only the placeholder and a 501 status line are written, so the
                    // reader still gets a length-prefixed header.
                    _logger.Error(_LogPrefix + "Timeout recording video clip");
                    sb.AppendLine("XXXX");
                    sb.AppendLine("501 Timeout recording video clip");
                    sb.AppendLine();
                }

                // Normalizes line endings to CRLF whatever the platform's Environment.NewLine is.
                sb.Replace(Environment.NewLine, "\r\n");
                MemoryStream mso = new MemoryStream();
                // StreamWriter over a stream writes UTF-8 without a byte order mark. This keeps
                // the first four bytes as the placeholder characters that are patched below.
                StreamWriter tw = new StreamWriter(mso);
                tw.Write(sb.ToString());
                tw.Flush();
                sb = null;

                // The header starts with the placeholder "XXXX". It is overwritten in place with
                // the total byte length as four uppercase hex digits, so a reader can size the
                // header before parsing it. For example, 419 bytes gives "01A3". The digits only
                // fit exactly while the header stays under 0x10000 bytes.
                string msg = mso.Length.ToString("X04");
                for (int i = 0; i < msg.Length; i++)
                {
                    mso.GetBuffer()[i] = (byte)msg[i];
                }

                // The header goes to TempFileName, not to the .mov path that the bulk thread
                // wrote.
                FileStream fs = new FileStream(TempFileName, FileMode.OpenOrCreate);
                fs.Write(mso.GetBuffer(), 0, (int)mso.Length);
                fs.Close();

                // Releasing the named semaphore tells the host process that the header file is
                // complete.
                if (data.Finished != null)
                {
                    try
                    {
                        _logger.Info(_LogPrefix + "Release semaphore");
                        data.Finished.Release();
                        data.Finished.Close();
                        data.Finished = null;
                    }
                    catch (Exception exception)
                    {
                        _logger.ErrorException(_LogPrefix + "Exception from DoSaveStreamedData:Semaphore operations", exception);
                    }
                }
                else
                {
                    _logger.Warn(_LogPrefix + "No Semaphore for recording");
                }
            }
            catch (Exception exception)
            {
                _logger.ErrorException(_LogPrefix + "Error saving video clip", exception);
            }
            finally
            {
                if (data != null)
                {
                    // Closes the handle if an exception skipped the release above, so the named
                    // semaphore handle does not stay open.
                    if (data.Finished != null)
                    {
                        data.Finished.Close();
                        data.Finished = null;
                    }
                }

                // Runs on success, timeout or exception alike. The state returns to HSPreRecord
                // and _RecordStartTime restarts, so the next clip's start is clamped to this
                // moment.
                WaitForSequenceEnd(5000);
                _RecordStartTime = DateTime.Now;
                OperationState = OperationStates.HSPreRecord;
                SendStatusEvent("Camera ready for video streaming", StatusEventArgs.StatusTypes.Ready2Capture);
            }
        }

        #region Nested type: WorkState

        /// <summary>
        /// Carries the instance and the step for a step run on the thread pool.
        /// </summary>
        private class WorkState
        {
            public CasioSupport This;
            public CasioStep Step;
        }

        #endregion

        #region support methods

        #region Properties

        /// <summary>
        /// Stored as a long and accessed with Interlocked, so the worker and the interrupt thread
        /// always see a whole value.
        /// </summary>
        private int Zoom
        {

            get { return (int)Interlocked.Read(ref _Zoom); }
            set
            {
                Interlocked.Exchange(ref _Zoom, (Int64)value);
            }
        }

        /// <summary>
        /// A target below zero means no target, and the result is 0. Otherwise the result is
        /// current minus target, so a negative value means the lens must zoom in. For example,
        /// current 4 with target 10 gives -6, which leads to ZoomIn.
        /// </summary>
        private int ZoomDifference
        {
            get
            {
                int val = (int)Interlocked.Read(ref _ZoomTarget);
                if (val < 0) return 0;
                int val2 = (int)Interlocked.Read(ref _Zoom);
                return val2 - val;
            }
        }

        private int ShutterSpeed
        {
            // CompareExchange with a comparand of -1 serves as an atomic read: it can only write
            // when the field holds -1, and then writes the value already read.
            get { return Interlocked.CompareExchange(ref _ShutterSpeed, _ShutterSpeed, -1); }
            set
            {
                // Exchange returns the old value; only a real change raises the flag that
                // DoUpdateSettings acts on.
                int temp = Interlocked.Exchange(ref _ShutterSpeed, value);
                if(temp != value)
                    _ShutterSpeedChanged = true;
            }
        }

        private int ShutterMode
        {

            get { return Interlocked.CompareExchange(ref _ShutterMode, _ShutterMode, -1); }
            set
            {

                int result = Interlocked.Exchange(ref _ShutterMode, value);
                if (result != value)
                    _ShutterModeChanged = true;
            }
        }

        /// <summary>
        /// Writes through this setter raise _FocusModeChanged. Values the camera reports are stored
        /// directly into the field by the bulk thread and do not.
        /// </summary>
        private UInt16 FocusMode
        {

            get { return (UInt16)Interlocked.CompareExchange(ref _FocusMode, _FocusMode, -1); }
            set
            {
                int temp = Interlocked.Exchange(ref _FocusMode, value);
                if (temp != value)
                    _FocusModeChanged = true;
            }
        }

        /// <summary>
        /// The getter returns the value the camera reported, while the setter writes the target, so
        /// assigning and then reading does not give back the assigned value.
        /// </summary>
        private int FocusValue
        {
            get { return Interlocked.CompareExchange(ref _FocusValue, _FocusValue, -1); }
            set
            {
                Interlocked.Exchange(ref _FocusValueTarget, value);
            }
        }

        /// <summary>
        /// A target below zero means no target was set, and the result is 0. An unknown current
        /// focus returns 50, so callers always move. Otherwise the result is target minus current;
        /// target 120 with current 100 gives +20.
        /// </summary>
        private int FocusValueDifference
        {
            get
            {
                int val = Interlocked.CompareExchange(ref _FocusValueTarget, _FocusValueTarget, -1);
                if (val < 0) return 0;
                int val2 = Interlocked.CompareExchange(ref _FocusValue, _FocusValue, -1);
                if (val2 < 0) return 50;
                return val - val2;
            }
        }
        

        /// <summary>
        /// Stored as an int so Interlocked can access it; the cast back assumes a FrameRates value.
        /// </summary>
        private FrameRates FrameRate
        {
            get { return (FrameRates)Interlocked.CompareExchange(ref _FrameRate, _FrameRate,-1); }
            set
            {
                Interlocked.Exchange(ref _FrameRate, (int)value);
            }
        }

        /// <summary>
        /// The bulk thread stores the camera's reported high-speed rate here; the setter only
        /// changes the stored value.
        /// </summary>
        public HSFramerRates HSFramerate
        {
            get { return (HSFramerRates)Interlocked.CompareExchange(ref _HSFrameRate, _HSFrameRate,-1); }
            set { Interlocked.Exchange(ref _HSFrameRate, (int)value); }
        }

        /// <summary>
        /// Only a switch between zero and non-zero counts as a change, because that picks
        /// pre-record versus preview mode. Going from 5 to 10 seconds does not restart streaming.
        /// </summary>
        public int PrebufferSeconds
        {
            get
            {
                return Interlocked.CompareExchange(ref _PrebufferSeconds, _PrebufferSeconds, -1);
            }
            set
            {
                // For example, 0 to 5 raises the flag and 5 to 10 does not, although both values
                // are stored.
                var oldvalue = Interlocked.Exchange(ref _PrebufferSeconds, value);
                if (oldvalue != value)
                {
                    if (oldvalue == 0 || value == 0) _PrebufferChanged = true;    
                }
            }
        }

        public string Resolution
        {
            // Compares against a literal and can only replace the field with itself, so in effect
            // this is an atomic read of the string last reported by the bulk thread.
            get { return Interlocked.CompareExchange(ref _Resolution, _Resolution, "xxx"); }
        }

        public CameraSettings Settings
        {
            get
            {
                // The getter reports current values as the camera reported them, not the pending
                // targets set through the setter.
                CameraSettings settings = new CameraSettings();
                settings.FrameRate = (UInt16)FrameRate;
                settings.Zoom = Zoom;
                settings.FocusMode = FocusMode;
                settings.FocusValue = FocusValue;
                settings.ShutterMode = (UInt16)ShutterMode;
                settings.ShutterSpeed = (UInt16)ShutterSpeed;
                return settings;
            }
            // New values are stored before the state check, so they are applied by the next
            // UpdateSettings even when this throws outside HSPreview.
            set
            {
                // The frame rate is stored without a change flag, so it only affects the clip
                // header and image size in DoSaveStreamedData.
                if ((int)FrameRate != value.FrameRate)
                {
                    Interlocked.Exchange(ref _FrameRate, (int)value.FrameRate);
                }
                // The comparison is with the current zoom, but only the target is written; the
                // current value changes only through interrupt reports.
                if (Zoom != value.Zoom)
                {
                    Interlocked.Exchange(ref _ZoomTarget, (Int64)value.Zoom);
                }
                if (FocusMode != value.FocusMode)
                {
                    FocusMode = value.FocusMode;
                }
                // Compared with the reported focus value; only the target is stored, and
                // FocusValueDifference drives the movement.
                if (FocusValue != value.FocusValue)
                {
                    Interlocked.Exchange(ref _FocusValueTarget, value.FocusValue);
                }
                if (ShutterMode != value.ShutterMode)
                {
                    ShutterMode = value.ShutterMode;
                }
                if (ShutterSpeed != value.ShutterSpeed)
                {
                    ShutterSpeed = value.ShutterSpeed;
                }

                // Settings are only pushed to the camera during HS preview. In every other state
                // this throws.
                if (OperationState == OperationStates.HSPreview)
                {
                    QueueOperation(QueuedOperations.UpdateSettings, false);
                    return;
                }
                throw new VMSStateErrorException(string.Format("Cannot change settings in this state {0}", OperationState));
            }
        }

        /// <summary>
        /// The lock is taken on the current string instance, so a setter swapping the field makes
        /// later callers lock a different object.
        /// </summary>
        private string TempFileName
        {
            get
            {
                bool lockTaken = false;
                string result;
                string lockObj = null;
                try
                {
                    Monitor.Enter(lockObj = _TempFileName, ref lockTaken);
                    result = _TempFileName;
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(lockObj);
                }
                return result;
            }
            set
            {
                bool lockTaken = false;
                string prop = null;
                try
                {
                    Monitor.Enter(prop = _TempFileName, ref lockTaken);
                    _TempFileName = value;
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(prop);
                }
            }
        }

        /// <summary>
        /// Written by DoSaveStreamedData before MovieStart and read by the bulk thread when clip
        /// data arrives. The lock is on the current string instance, as in TempFileName.
        /// </summary>
        private string VideoFileName
        {
            get
            {
                bool lockTaken = false;
                string result;
                string lockObj = null;
                try
                {
                    Monitor.Enter(lockObj = _VideoFileName, ref lockTaken);
                    result = _VideoFileName;
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(lockObj);
                }
                return result;
            }
            set
            {
                bool lockTaken = false;
                string prop = null;
                try
                {
                    Monitor.Enter(prop = _VideoFileName, ref lockTaken);
                    _VideoFileName = value;
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(prop);
                }
            }
        }

        /// <summary>
        /// FindResponseStep splits an action list on spaces and commas, then each action into kind
        /// and value on spaces or '=', so "step=a,finish" gives two actions.
        /// </summary>
        private char[] actionListSplitter = new char[] { ' ', ',' };
        private char[] actionSplitter = new char[] { ' ', '=' };

        #endregion

        #region statics

        /// <summary>
        /// Returns whatever the shared bus reports for the vendor and product ids.
        /// </summary>
        public static List<UsbDevice> GetDeviceByVidPid(ushort vendorid, ushort productid)
        {
            return _usbBus.GetDeviceByVidPid(vendorid, productid);
        }

        #endregion

        #endregion

        /// <summary>
        /// Lists the name attribute of each ControlSequence in document order; these are the names
        /// StartSequence accepts.
        /// </summary>
        public string[] GetSequenceNames()
        {
            var lst = new List<string>();
            foreach (XPathNavigator xPathNavigator in _PredefinedSequences.CreateNavigator().Select("//ControlSequence/@name"))
            {
                lst.Add(xPathNavigator.Value);
            }

            return lst.ToArray();
        }

        /// <summary>
        /// The name is placed in a comma-separated text, so a name containing a comma or space
        /// would be split into separate parts by DoOperation.
        /// </summary>
        public void StartSequenceDeferred(string name, bool abort)
        {
            WaitCallback start = DeferredPerformOperation;
            OperationPacket op = new OperationPacket();
            op.Operation = string.Format("StartSequence,{0},{1}", name, abort);
            op.This = this;
            ThreadPool.QueueUserWorkItem(start, op);
        }

        /// <summary>
        /// StartSequence waits up to 1 s for a running sequence. If it is still busy, that sequence
        /// is only aborted when the third part parses as true.
        /// </summary>
        private void DoOperation(string operation)
        {
            // Empty parts are removed, so "StartSequence,,x" would treat x as the name.
            string[] parts = operation.Split(_OperationSplit, StringSplitOptions.RemoveEmptyEntries);
            switch (parts[0])
            {
                case "StartSequence":
                    if (!WaitForSequenceEnd(1000))
                    {
                        bool abort = false;
                        if (parts.Length > 2)
                        {
                            if (bool.TryParse(parts[2], out abort) && abort)
                            {
                                AbortSequence();
                            }
                        }
                    }
                    // The new sequence is started even when the old one was neither finished nor
                    // aborted; StartSequence then waits up to 200 ms itself and may return false.
                    StartSequence(parts[1]);
                    break;
                case "Restart":
                    DoRestart();
                    break;
                default:
                    throw new NotImplementedException(parts[0]);
            }
        }
        /// <summary>
        /// Runs on a pool thread. The packet carries the instance because this callback is static.
        /// </summary>
        private static void DeferredPerformOperation(Object operation)
        {
            OperationPacket op = operation as OperationPacket;
            op.This.DoOperation(op.Operation);
        }

        #region USB Control

        /// <summary>
        /// Sends a control write with no data. A timeout of zero or less uses the 1 s default, and
        /// the transfer result is discarded.
        /// </summary>
        public void WriteControlRequest(byte requestType, byte request, int timeout)
        {
            byte[] data = new byte[0];
            if (timeout > 0)
            {
                myWinUsbDevice.SetControlOutTimeout((uint)timeout);
            }
            else
            {
                myWinUsbDevice.SetControlOutTimeout(_ControlDefaultTimeout);
            }
            myWinUsbDevice.Do_Control_Write_Transfer(requestType, request, data);
        }

        /// <summary>
        /// Reads up to 1024 bytes and returns a copy trimmed to the count the device returned; zero
        /// bytes give an empty array.
        /// </summary>
        public byte[] ReadControlRequest(byte requestType, byte request, int timeout)
        {
            byte[] buffer = new byte[1024];
            if (timeout > 0)
            {
                myWinUsbDevice.SetControlInTimeout((uint)timeout);
            }
            else
            {
                myWinUsbDevice.SetControlInTimeout(_ControlDefaultTimeout);
            }
            uint ret = myWinUsbDevice.Do_Control_Read_Transfer(requestType, request, ref buffer);
            byte[] readbytes = new byte[ret];
            for (int i = 0; i < ret; i++)
            {
                readbytes[i] = buffer[i];
            }
            return readbytes;
        }

        #endregion

        #region Sequence handling - control/sequence

        #region Properties

        /// <summary>
        /// All state reads and writes go through _SequenceLock, the same lock that guards sequence
        /// start and step dispatch.
        /// </summary>
        public OperationStates OperationState
        {
            get
            {
                bool lockTaken = false;
                OperationStates result;
                object lockObj = null;
                try
                {
                    Monitor.Enter(lockObj = _SequenceLock, ref lockTaken);
                    result = _OperationState;
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(lockObj);
                }
                return result;
            }
            set
            {
                bool lockTaken = false;
                object lockObj = null;
                try
                {
                    Monitor.Enter(lockObj = _SequenceLock, ref lockTaken);
                    // Logs only real changes, but the field is written in every case.
                    if (_OperationState != value)
                    {
                        _logger.Info(_LogPrefix + "State changed to {0}", value);
                    }
                    _OperationState = value;
                }
                finally
                {
                    if (lockTaken)
                        Monitor.Exit(lockObj);
                }
            }
        }

        #endregion

        #region Bulk IO

        /// <summary>
        /// Clears only committed work. Entries still in the prepare queue and the entry the bulk
        /// thread is sending at that moment are not affected.
        /// </summary>
        public void FlushBulkQueue()
        {
            bool lockTaken = false;
            object lockObj = null;
            try
            {
                Monitor.Enter(lockObj = _BulkProtect, ref lockTaken);
                if (_BulkWorkQueue.Count > 0)
                {
                    _logger.Info(_LogPrefix + "Bulk queue flushed");
                    _BulkWorkQueue.Clear();
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(lockObj);
            }
        }

        #region Nested type: BulkWorkEntry

        /// <summary>
        /// One bulk request: its header, data blocks, the reply that completes it (0 accepts any),
        /// the action run on that reply, names used in logs and for abort decisions, and a timeout
        /// where zero or less means the default.
        /// </summary>
        private class BulkWorkEntry
        {
            public CasioProtocol Request { get; set; }
            public byte[][] Data { get; set; }
            public ushort OKResponse { get; set; }
            public string Action { get; set; }
            public string Step { get; set; }
            public string Sequence { get; set; }
            public int TimeOut { get; set; }
        }

        #endregion

        #region Bulk work methods

        /// <summary>
        /// A single null block makes the bulk thread send a 12-byte header-only packet.
        /// </summary>
        public bool WriteBulk(ushort command, ushort okResponse, int timeout, string action, string step, string sequence)
        {
            byte[][] dummy = new byte[1][];

            return WriteBulk(command, okResponse, timeout, dummy, action, step, sequence);
        }
        /// <summary>
        /// This always returns true. Entries only reach the bulk thread after CommitBulk moves them
        /// from the prepare queue. Sequence numbers increase per request under _BulkProtect.
        /// </summary>
        public bool WriteBulk(ushort command, ushort okResponse, int timeout, byte[][] data, string action, string step, string sequence)
        {
            bool lockTaken = false;
            bool result;
            object lockObj = null;
            try
            {
                Monitor.Enter(lockObj = _BulkProtect, ref lockTaken);

                // Starting the thread here means the first WriteBulk after an idle period brings
                // the bulk thread back. Monitor reentrancy lets StartBulkIO take _BulkProtect
                // again.
                StartBulkIO();
                CasioProtocol req = new CasioProtocol();
                req.command = command;
                // Each request gets the next number, even requests later dropped by a flush.
                req.sequence = _CasioSequence++;
                _BulkPrepareQueue.Enqueue(new BulkWorkEntry()
                {
                    Request = req,
                    Data = data,
                    OKResponse = okResponse,
                    TimeOut = timeout,
                    Action = action,
                    Step = step,
                    Sequence = sequence
                });
                result = true;
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(lockObj);
            }
            return result;
        }

        /// <summary>
        /// Moves every prepared entry in order and sets the event even when nothing was prepared,
        /// which only wakes the bulk thread to find an empty queue.
        /// </summary>
        public void CommitBulk()
        {
            bool lockTaken = false;

            object lockObj = null;
            try
            {
                Monitor.Enter(lockObj = _BulkProtect, ref lockTaken);
                //Move the request back toe the main bulk queue
                while (_BulkPrepareQueue.Count > 0)
                {
                    BulkWorkEntry buld = _BulkPrepareQueue.Dequeue();
                    _BulkWorkQueue.Enqueue(buld);
                }
                //Signal start of bulk work
                _BulkWorkPresent.Set();
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(lockObj);
            }
        }

        #endregion

        #region USB Bulk

        /// <summary>
        /// A new thread is started when none exists, the old one has ended, or a stop was
        /// requested. Clearing the flag first lets the new thread run its loop.
        /// </summary>
        public void StartBulkIO()
        {
            bool lockTaken = false;
            object lockObj = null;
            try
            {
                Monitor.Enter(lockObj = _BulkProtect, ref lockTaken);

                if ((_BulkThread == null) || !_BulkThread.IsAlive || _BulkThreadStop)
                {
                    _BulkThreadStop = false;
                    ParameterizedThreadStart sts = new ParameterizedThreadStart(BulkIOThread);
                    _BulkThread = new Thread(sts);
                    _BulkThread.Start(this);
                }
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(lockObj);
            }
        }

        /// <summary>
        /// Pending work is dropped and the thread is woken so that it sees the stop flag.
        /// </summary>
        public void StopBulkIO()
        {
            bool lockTaken = false;
            object lockObj = null;
            try
            {
                Monitor.Enter(lockObj = _BulkProtect, ref lockTaken);
                //Interrupt the bulk thread!
                _BulkWorkQueue.Clear();
                _BulkThreadStop = true;
                _BulkWorkPresent.Set();
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(lockObj);
            }
        }

        /// <summary>
        /// Runs the loop at the highest thread priority.
        /// </summary>
        private void BulkIOThread(Object o)
        {
            CasioSupport camera = o as CasioSupport;
            Thread.CurrentThread.Priority = ThreadPriority.Highest;
            camera.DoBulkIOThread();
        }

        /// <summary>
        /// Builds a hex dump with 16 bytes per line, each line led by its offset; 20 bytes give a
        /// "0000:" line of 16 and a "0010:" line of 4.
        /// </summary>
        private string DumpBuffer(byte[] buf, string label)
        {
            var sb = new StringBuilder();
            sb.Append(label);
            for (int i = 0; i < buf.Length; i++)
            {
                if (i % 16 == 0)
                {
                    sb.AppendLine();
                    sb.AppendFormat("{0:X4}:", i);
                }
                sb.AppendFormat(" {0:X2}", buf[i]);
            }
            return sb.ToString();
        }

        private void DoBulkIOThread()
        {
            // The thread ends when no work has been signalled for 500 ms. WriteBulk calls
            // StartBulkIO, which starts a new thread when this one has ended.
            while (_BulkWorkPresent.WaitOne(500))
            {
                if (_BulkThreadStop)
                {
                    break;
                }

                try
                {
                    BulkWorkEntry w = null;
                    bool lockTaken = false;

                    object lockObj = null;
                    try
                    {
                        Monitor.Enter(lockObj = _BulkProtect, ref lockTaken);
                        if (_BulkWorkQueue.Count == 0)
                        {
                            // The event is reset under _BulkProtect so that a CommitBulk cannot
                            // set it between the empty check and the reset and be lost.
                            _BulkWorkPresent.Reset();
                            continue;
                        }
                        w = _BulkWorkQueue.Dequeue();
                    }
                    finally
                    {
                        if (lockTaken)
                            Monitor.Exit(lockObj);
                    }

                    // Later changes to the index, length and command are made on this request
                    // header before each send.
                    CasioProtocol p = w.Request;
                    byte[][] data = w.Data;
                    ushort okResponse = w.OKResponse;
                    bool sendError = false;

                    // The 0x1015 request with two data blocks is a two-pass exchange. The first
                    // pass sends only the first block and reads the reply. If the reply equals the
                    // second block, the loop ends. Otherwise the command becomes 0x1016 and the
                    // second pass sends every block.
                    bool previewCommandReceived = (p.command == (UInt16)CasioBulkOperations.GetPropertyValue && data.Length > 1);
                    int loopCount = (previewCommandReceived) ? 2 : 1;
                    while (loopCount-- > 0)
                    {
                        for (int n = 0; n < data.Count(); n++)
                        {
                            // Each block is sent as a 12-byte header followed by its data. The
                            // index is 1-based and the length includes the header. For example, a
                            // 4-byte block is sent as 16 bytes with index 1.
                            p.index = (UInt16)(n + 1);
                            byte[] s;
                            // A null or empty block is sent as the bare 12-byte header with length
                            // 12.
                            if (data[n] != null && data[n].Length > 0)
                            {
                                s = new byte[12 + data[n].Length];
                                p.length = (UInt32)(12 + data[n].Length);
                                p.GetBytes().CopyTo(s, 0);
                                data[n].CopyTo(s, 12);
                            }
                            else
                            {
                                p.length = 12;
                                s = p.GetBytes();

                            }
                            if (!myWinUsbDevice.SendViaBulkTransfer(ref s, s.Length))
                            {
                                //error
                                int ec = Marshal.GetLastWin32Error();
                                _logger.Error(_LogPrefix + String.Format("Sequence {0}, Step {1}, operation {2:X4}, error {3}", w.Sequence, w.Step, w.Request.command, ec));
                                if (!string.IsNullOrEmpty(w.Sequence))
                                {
                                    AbortSequence();
                                }
                                sendError = true;
                                // After a failed send the out pipe is reset and the entry is
                                // abandoned without reading a reply.
                                myWinUsbDevice.ResetBulkOutPipe();
                                break;
                            }
                            if (previewCommandReceived)
                            {
                                if (loopCount > 0) break;
                            }
                        }
                        if (sendError) break;

                        // The first read uses a 512-byte buffer; longer replies are completed
                        // through the 64 KiB buffer below.
                        byte[] receive = new byte[512];
                        UInt32 recv = 0;
                        bool responseReceived = false;

                        while (true)
                        {
                            // The timeout is set again before every read, because reads for
                            // different entries may use different values.
                            if (w.TimeOut > 0)
                            {
                                myWinUsbDevice.SetBulkTimeout((UInt32)w.TimeOut);
                            }
                            else
                            {
                                myWinUsbDevice.SetBulkTimeout(CasioSupport._BulkDefaultTimeout);
                            }
                            if (!myWinUsbDevice.ReadViaBulkTransfer(ref receive, ref recv))
                                break;
                            if (recv == 0)
                            {
                                _logger.Warn(_LogPrefix + "Read 0 bytes!");
                                continue;
                            }
                            // The reply header carries the command and the total length, which
                            // drive all the checks below.
                            CasioProtocol response = CasioProtocol.DeSerialize(receive);
                            // An okResponse of 0 accepts any reply. A match advances the sequence
                            // through the entry's action. Any other reply is treated as a data
                            // phase and read fully.
                            if (okResponse == 0 || okResponse == response.command)
                            {
                                if (!string.IsNullOrEmpty(w.Action))
                                {
                                    FindResponseStep(w.Action);
                                }

                                responseReceived = true;
                                break;
                            }
                            else
                            {
                                Stream strm = null;
                                // Only replies longer than the 12-byte header carry data; a
                                // header-only reply that does not match okResponse is ignored and
                                // the loop reads again.
                                if (response.length > 12)
                                {
                                    ushort datachunk = 0;
                                    // The first payload word of the first read decides whether
                                    // preview data is a clip.
                                    ushort containertype = BitConverter.ToUInt16(receive, 12);
                                    // For preview requests, the first two bytes of the request
                                    // data pick the chunk kind. A value of 2 is delivered as a
                                    // preview image.
                                    if (response.command == _PreviewRequestCommand)
                                    {
                                        if (w.Data != null && w.Data[0] != null && w.Data[0].Length >= 2)
                                        {
                                            datachunk = BitConverter.ToUInt16(w.Data[0], 0);
                                        }
                                    }
                                    if (recv < 12)
                                    {
                                        _logger.Error(_LogPrefix + "Less than 12 bytes read");
                                    }
                                    // Container type 0 on a preview response is clip data. It is
                                    // streamed straight to VideoFileName instead of memory. When
                                    // complete, _VideoReady is set, which releases
                                    // DoSaveStreamedData.
                                    if (containertype == 0 && response.command == _PreviewRequestCommand)
                                    {
                                        _logger.Info(_LogPrefix + "Open stream file {0}", VideoFileName);
                                        strm = new FileStream(VideoFileName, FileMode.OpenOrCreate);
                                    }
                                    else
                                    {
                                        // The memory stream is sized to the payload, so its buffer
                                        // matches the payload length.
                                        strm = new MemoryStream((int)response.length - 12);
                                    }

                                    // The first read's payload is written after its 12-byte
                                    // header.
                                    strm.Write(receive, 12, (int)recv - 12);
                                    // A reply longer than one read is completed with further reads
                                    // until the header length is reached. A failed read stops
                                    // early, and then the decode below is skipped because the
                                    // lengths differ.
                                    if (recv < response.length)
                                    {
                                        byte[] remainbuf = new byte[65536];
                                        UInt32 recv2 = 0;
                                        while (recv < response.length)
                                        {
                                            if (!myWinUsbDevice.ReadViaBulkTransfer(ref remainbuf, ref recv2)) break;
                                            strm.Write(remainbuf, 0, (int)recv2);
                                            recv += recv2;
                                        }
                                    }

                                    //Decode response packet here
                                    if (response.command == p.command)
                                    {
                                        if (recv == response.length)
                                        {
                                            // For clip data strm is a file stream and ms is null.
                                            MemoryStream ms = strm as MemoryStream;
                                            switch (response.command)
                                            {
                                                case 0x1001:
                                                case _PreviewRequestCommand:
                                                    {
                                                        // Images go to ImagePreviewEvent only when a handler
                                                        // is attached; otherwise chunk kind 2 falls through
                                                        // to the checks below.
                                                        if (ImagePreviewEvent != null && datachunk == 2)
                                                        {
                                                            ImagePreviewEvent(this, new ImageEventargs() { ImageFile = ms, Metadata = "", IsPreview = true });
                                                        }
                                                        else if (containertype == 0 && response.command == _PreviewRequestCommand)
                                                        {
                                                            //Equal to type 3 this is the end of message for live view
                                                            string fn = VideoFileName;
                                                            if (!string.IsNullOrEmpty(fn))
                                                            {
                                                                _logger.Info(_LogPrefix + "File {0} ready",VideoFileName);
                                                                strm.Close();
                                                            }
                                                            _VideoReady.Set();
                                                            if (VideoReadyEvent != null)
                                                            {
                                                                VideoReadyEvent(this, new ImageEventargs() { Metadata = "", IsPreview = false });
                                                            }
                                                        }
                                                        else if (response.command == _PreviewRequestCommand)
                                                        {
                                                            if (ImageReadyEvent != null)
                                                            {
                                                                ImageReadyEvent(this, new ImageEventargs() { ImageFile = ms, Metadata = "", IsPreview = false });
                                                            }
                                                        }
                                                    }
                                                    break;

                                                case (UInt16)CasioBulkOperations.GetPropertyValue:
                                                    {
                                                        // The property code is the first four bytes of the
                                                        // request's first data block.
                                                        UInt32 resp = BitConverter.ToUInt32(w.Data[0], 0);
                                                        switch (resp)
                                                        {
                                                            case (UInt16)NikonProperty.ResolutionInformation:
                                                                {
                                                                    // The reply starts with one count byte that includes
                                                                    // a terminator, followed by UTF-16 characters, so v1
                                                                    // - 1 characters are read. For example, a count of
                                                                    // 10 reads 9 characters.
                                                                    strm.Seek(0, SeekOrigin.Begin);
                                                                    int v1 = strm.ReadByte();
                                                                    StreamReader sr = new StreamReader(strm, Encoding.Unicode);
                                                                    char[] cc = new char[v1 - 1];
                                                                    sr.Read(cc, 0, v1 - 1);
                                                                    string pp = new string(cc);
                                                                    var oldres = Interlocked.Exchange(ref _Resolution, pp);
                                                                    if (pp != oldres)
                                                                    {
                                                                        _SettingsChanged.Set();
                                                                        SendInfoEvent(string.Format("Resolution: {0}", pp));
                                                                    }
                                                                }

                                                                break;
                                                            case (UInt16)NikonProperty.FocusMode:
                                                                {
                                                                    // The first two payload bytes, little-endian, are
                                                                    // the new focus mode.
                                                                    UInt16 fm = BitConverter.ToUInt16(ms.GetBuffer(), 0);
                                                                    SendInfoEvent(string.Format("Focus mode: {0:X4}", fm));
                                                                    // Writing the field directly bypasses the FocusMode
                                                                    // setter, so a camera report never raises
                                                                    // _FocusModeChanged.
                                                                    var oldfm = Interlocked.Exchange(ref _FocusMode, fm);
                                                                    if (fm != oldfm)
                                                                    {
                                                                        _SettingsChanged.Set();
                                                                    }
                                                                }
                                                                break;
                                                            case (UInt16)NikonProperty.ShutterMode:
                                                                {
                                                                    UInt16 sm = BitConverter.ToUInt16(ms.GetBuffer(), 0);
                                                                    SendInfoEvent(string.Format("Shutter mode: {0:X4}", sm));
                                                                    // As with focus mode, the field is written directly,
                                                                    // so camera reports do not raise
                                                                    // _ShutterModeChanged.
                                                                    var oldsm = Interlocked.Exchange(ref _ShutterMode, sm);
                                                                    if (sm != oldsm)
                                                                    {
                                                                        _SettingsChanged.Set();
                                                                    }
                                                                }

                                                                break;
                                                            case (UInt16)NikonProperty.ShutterSpeed:
                                                                {
                                                                    UInt16 ss = BitConverter.ToUInt16(ms.GetBuffer(), 0);
                                                                    // A report stored directly does not raise
                                                                    // _ShutterSpeedChanged; only a real change sends the
                                                                    // info event.
                                                                    var oldss = Interlocked.Exchange(ref _ShutterSpeed, ss);
                                                                    if (ss != oldss)
                                                                    {
                                                                        SendInfoEvent(string.Format("Shutter speed: {0:X4}", ss));
                                                                        _SettingsChanged.Set();
                                                                    }
                                                                }

                                                                break;


                                                            case (UInt16)NikonProperty.HighSpeedFrameRate:
                                                                {
                                                                    UInt16 hs = BitConverter.ToUInt16(ms.GetBuffer(), 0);

                                                                    SendInfoEvent(string.Format("HS speed: {0:X4}", hs));
                                                                    var oldhs = Interlocked.Exchange(ref _HSFrameRate, hs);
                                                                    if (hs != oldhs)
                                                                    {
                                                                        _SettingsChanged.Set();
                                                                    }
                                                                }
                                                                break;
                                                            // Focus values are not decoded from property
                                                            // replies; they arrive through interrupt
                                                            // notifications instead.
                                                            case (UInt16)NikonProperty.FocusValue:

                                                                break;
                                                            case (UInt16)NikonProperty.FocusValue2:
                                                                break;

                                                        }

                                                        if (previewCommandReceived)
                                                        {
                                                            if (loopCount > 0)
                                                            {
                                                                byte[] tst1 = ms.GetBuffer();
                                                                // This binds to the private byte-array overload,
                                                                // which compares contents rather than references.
                                                                if (Equals(tst1, data[1]))
                                                                {
                                                                    //Go and read the response now
                                                                    loopCount = 0;
                                                                }
                                                                else
                                                                {
                                                                    p.command = (UInt16)CasioBulkOperations.SetPropertyValue;
                                                                }
                                                            }
                                                        }
                                                    }

                                                    break;
                                            }
                                        }
                                    }
                                }
                            }

                        }

                        if (!responseReceived)
                        {
                            int errval = Marshal.GetLastWin32Error();
                            // A timeout, or a general failure, on an operation with an explicit
                            // timeout counts as "no reply expected" and advances the sequence. Any
                            // other receive error aborts the sequence and stops this thread.
                            if ((errval == 121 || errval == 0x1f) && w.TimeOut > 0)
                            {
                                _logger.Warn(_LogPrefix + string.Format("Bulk timeout sequence {0}, Step {1}, operation {2:X4}", w.Sequence, w.Step, w.Request.command));
                                FindResponseStep(w.Action);
                            }
                            else
                            {
                                _logger.Error("Request: {0:X4}, bulk Receive error: {1}", w.Request.command, errval);

                                SendInfoEvent(string.Format("Request: {0:X4}, bulk Receive error: {1}", w.Request.command, errval));
                                if (!string.IsNullOrEmpty(w.Sequence))
                                {
                                    AbortSequence();
                                    FlushBulkQueue();
                                    _BulkThreadStop = true;

                                }
                            }
                            // The in pipe is reset after any failed receive, whether the sequence
                            // advanced or was aborted.
                            myWinUsbDevice.ResetBulkInPipe();
                        }
                    }
                }
                catch (Exception exception)
                {
                    _logger.ErrorException(_LogPrefix + "DoBulkIOThread exception", exception);

                    // An exception aborts the running sequence and ends this thread; the next
                    // WriteBulk starts a new one.
                    AbortSequence();
                    _BulkThreadStop = true;
                    break;
                }
            }
            //Thread ended, signal it
            _BulkThread = null;
        }

        #endregion

        #endregion

        #endregion

        #region Sequence handling - sequence start/stop

        /// <summary>
        /// The sequence name selects a ControlSequence element in the embedded UsbControl.xml, and
        /// the run starts at its step named "initial".
        /// </summary>
        public bool StartSequence(string name)
        {
            return StartSequence(name, null);
        }

        /// <summary>
        /// _SequenceActive stays held from here until a "finish" action or AbortSequence releases
        /// it, so only one sequence runs at a time. After 200 ms of waiting, this returns false and
        /// nothing is started.
        /// </summary>
        public bool StartSequence(string name, object[] parameterList)
        {
            if (!_SequenceActive.WaitOne(200))
            {
                SendInfoEvent(string.Format("Sequence processing busy - {0} not started", name));
                return false;
            }

            lock (_SequenceLock)
            {
                // Looked up with an XPath built from the name; an unknown name returns null and
                // the branch below reports it.
                XPathNavigator sequence = _PredefinedSequences.CreateNavigator().SelectSingleNode(string.Format("//ControlSequence[@name='{0}']", name));
                if (sequence != null)
                {
                    // The parameters are kept with the sequence so that bulk Data elements with
                    // braces can be formatted in later steps.
                    _ActualSequence = new CasioSequence() { SequenceElement = sequence, parameters = parameterList };
                    SendInfoEvent(string.Format("Sequence {0} started", name));
                    CasioStep step = new CasioStep()
                    {
                        Step = _ActualSequence.SequenceElement.SelectSingleNode("Step[@name='initial']"),
                        parent = _ActualSequence
                    };
                    // Returns the step's result. A failed control write there aborts the sequence,
                    // which releases the semaphore, and returns false.
                    return PerformStep(step);
                }

                SendInfoEvent(string.Format("Sequence {0} not found in repository", name));
                // Nothing was started, so the semaphore taken above is handed back at once.
                _SequenceActive.Release();
                return false;
            }
        }

        public void AbortSequence()
        {
            // If the semaphore can be taken, no sequence is running, and it is handed straight
            // back.
            if (_SequenceActive.WaitOne(0))
            {
                SendInfoEvent("Sequence already finished");
                _SequenceActive.Release();
                return;
            }

            lock (_SequenceLock)
            {
                if (_ActualSequence != null)
                {
                    // A sequence may name an errorState attribute, and aborting moves to that
                    // state. The name must match an OperationStates member, or Enum.Parse throws.
                    string errorState = _ActualSequence.SequenceElement.GetAttribute("errorState", "");
                    if (!string.IsNullOrEmpty(errorState))
                    {
                        OperationState = (OperationStates)Enum.Parse(typeof(OperationStates), errorState, false);
                    }
                }
                // Checked again after the state change. Without a running sequence the semaphore
                // is not released here.
                if (_ActualSequence != null)
                {
                    string sequenceName = _ActualSequence.SequenceElement.GetAttribute("name", "");
                    SendErrorEvent(string.Format("Sequence {0} aborted", sequenceName));
                    // Committed bulk work for the aborted sequence is dropped, so no further
                    // replies advance it.
                    FlushBulkQueue();
                    _ActualSequence = null;
                    _SequenceActive.Release();
                }
            }
        }

        public bool WaitForSequenceEnd()
        {
            // -1 waits without limit until the running sequence finishes or is aborted.
            return WaitForSequenceEnd(-1);
        }

        /// <summary>
        /// Waits for the running sequence to release the semaphore, then returns it at once, so
        /// this only observes completion. A negative value waits forever.
        /// </summary>
        public bool WaitForSequenceEnd(int ticks)
        {
            if (_SequenceActive.WaitOne(ticks))
            {
                _SequenceActive.Release();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Operations run in document order. Bulk writes are only collected, and CommitBulk at the
        /// end hands the whole step to the bulk thread at once. Their actions run when the bulk
        /// thread gets each reply. Actions on other operations run right away.
        /// </summary>
        internal bool PerformStep(CasioStep casioStep)
        {
            XPathNavigator step = casioStep.Step;
            string stepName = step.GetAttribute("name", "");
            SendInfoEvent(string.Format("Step {0}", stepName));
            foreach (XPathNavigator operation in step.SelectChildren("Operation", ""))
            {
                int timeout;
                // A missing or unparsable timeout becomes -1, which selects the default timeout
                // for control writes and the bulk thread.
                if (!int.TryParse(operation.GetAttribute("timeout", ""), out timeout))
                {
                    timeout = -1;
                }
                string action = operation.GetAttribute("action", "");


                string operationType = operation.GetAttribute("type", String.Empty);
                string endPoint = operation.GetAttribute("endpoint", string.Empty);
                switch (operationType)
                {
                    case "write":
                        switch (endPoint)
                        {

                            case "control":
                                string retryCount = operation.GetAttribute("retry", "");
                                int retry = 0;
                                int.TryParse(retryCount, out retry);

                                // requestType and request are hex text, for example "C0" gives
                                // 192. A missing attribute makes Convert throw.
                                byte requestType = Convert.ToByte(operation.GetAttribute("requestType", ""), 16);
                                byte request = Convert.ToByte(operation.GetAttribute("request", ""), 16);
                                XPathNavigator dat = operation.SelectSingleNode("Data");
                                byte[] data;
                                if (dat != null)
                                {
                                    data = ParseHexCommand(dat.Value);
                                }
                                else
                                {
                                    data = new byte[0];
                                }
                                if (timeout > 0)
                                {
                                    myWinUsbDevice.SetControlOutTimeout((UInt32)timeout);
                                }
                                else
                                {
                                    myWinUsbDevice.SetControlOutTimeout(CasioSupport._ControlDefaultTimeout);
                                }

                                // The retry attribute counts extra attempts, so retry 2 allows
                                // three writes. A missing or invalid value allows one write, and
                                // the final failure aborts the sequence.
                                do
                                {
                                    if (myWinUsbDevice.Do_Control_Write_Transfer(requestType, request, data))
                                    {
                                       break;
                                    }
                                   
                                    Marshal.GetLastWin32Error();

                                    if (retry-- <= 0)
                                    {
                                        AbortSequence();
                                        return false;
                                    }
                                } while (true); 
                                break;
                            case "bulk":
                                // The command is hex text; the okResponse is optional and defaults
                                // to 0, which accepts any reply.
                                ushort command = Convert.ToUInt16(operation.GetAttribute("command", ""), 16);
                                string okresp = operation.GetAttribute("okResponse", "");
                                ushort okResponse = 0;
                                if (!string.IsNullOrEmpty(okresp))
                                {
                                    okResponse = Convert.ToUInt16(okresp, 16);
                                }
                                byte[][] len;
                                XPathNodeIterator xpni = operation.Select("Data");
                                if (xpni.Count > 0)
                                {
                                    len = new byte[xpni.Count][];
                                    int v = 0;
                                    while (xpni.MoveNext())
                                    {
                                        string value = xpni.Current.Value;
                                        // Data containing braces is formatted with the parameters
                                        // given to StartSequence. For example, "{0} {1}" with "01"
                                        // and "00" becomes "01 00".
                                        if (value.Contains('{'))
                                        {
                                            value = string.Format(value, casioStep.parent.parameters);
                                        }
                                        len[v++] = ParseHexCommand(value);
                                    }
                                }
                                else
                                {
                                    // With no Data element, one null block is sent, which yields a
                                    // header-only 12-byte packet.
                                    len = new byte[1][];
                                }
                                string sequence = string.Empty;
                                // The enclosing sequence name goes with the request, so a bulk
                                // failure aborts only requests that belong to a sequence.
                                XPathNodeIterator xseq = step.SelectAncestors("ControlSequence", "", false);
                                if (xseq.MoveNext())
                                {
                                    sequence = xseq.Current.GetAttribute("name", "");
                                }
                                WriteBulk(command, okResponse, timeout, len, action, stepName, sequence);
                                break;
                        }
                        break;
                    case "read":
                        // Only control reads are handled; the data read is discarded.
                        if (endPoint != "control") break;
                        byte requestType0 = Convert.ToByte(operation.GetAttribute("requestType", ""), 16);
                        byte request0 = Convert.ToByte(operation.GetAttribute("request", ""), 16);
                        string szlength = operation.GetAttribute("length", "");
                        // With no length attribute, 512 bytes are requested.
                        int length = 512;
                        if (!string.IsNullOrEmpty(szlength))
                        {
                            // A length that does not parse becomes 0, so a zero-length buffer is
                            // passed.
                            int.TryParse(szlength, out length);
                        }
                        if (timeout > 0)
                        {
                            myWinUsbDevice.SetControlOutTimeout((UInt32)timeout);
                        }
                        else
                        {
                            myWinUsbDevice.SetControlOutTimeout(CasioSupport._ControlDefaultTimeout);
                        }
                        byte[] request0Data = new byte[length];
                        string szIndex = operation.GetAttribute("index", "");
                        if (!string.IsNullOrEmpty(szIndex))
                        {
                            // The index attribute is hex text passed to the read as a single byte.
                            byte index = Convert.ToByte(szIndex, 16);
                            myWinUsbDevice.Do_Control_Read_Transfer(requestType0, request0, index, ref request0Data);
                        }
                        else
                        {
                            myWinUsbDevice.Do_Control_Read_Transfer(requestType0, request0, ref request0Data);
                        }
                        break;
                    case "start":
                        switch (endPoint)
                        {
                            case "interrupt":
                                StartInterruptReception();
                                break;
                            case "bulk":
                                StartBulkIO();
                                break;
                        }
                        break;
                    case "stop":
                        switch (endPoint)
                        {
                            case "interrupt":
                                StopInterruptReception();
                                break;
                            case "bulk":
                                StopBulkIO();
                                break;
                        }
                        break;
                    case "reset":
                        switch (endPoint)
                        {
                            case "bulkIn":
                                StopBulkIO();
                                myWinUsbDevice.ResetBulkInPipe();
                                break;
                            case "bulkOut":
                                StopBulkIO();
                                myWinUsbDevice.ResetBulkOutPipe();
                                break;
                        }
                        break;
                    // The value is in milliseconds; a missing or invalid value skips the pause.
                    case "sleep":
                        string delay = operation.GetAttribute("value", "");
                        int i;
                        if (int.TryParse(delay, out i))
                        {
                            Thread.Sleep(i);
                        }
                        break;
                }
                // _StepDone is set first so that FindResponseStep does not wait 20 s on a step
                // that is itself still running on the thread pool.
                if ((endPoint != "bulk") && (!string.IsNullOrEmpty(action)))
                {
                    _StepDone.Set();
                    FindResponseStep(action);
                }
            }
            // Commits even when the step queued no bulk work; the bulk thread then wakes and finds
            // an empty queue.
            CommitBulk();
            return true;
        }

        /// <summary>
        /// Actions are comma or space separated, each as "kind=value": step=, state=, flush and
        /// finish. A wait of up to 20 s for the previous step keeps steps from overlapping. Steps
        /// with no Operation run inline. Others are queued to the thread pool, with _StepDone reset
        /// until they complete.
        /// </summary>
        private bool FindResponseStep(string action)
        {
            // If the previous step does not finish within 20 s, this action is dropped and false
            // is returned.
            if (!_StepDone.WaitOne(20000))
            {
                SendInfoEvent("Wait timeout");
            }
            else
            {
                CasioStep step = null;
                lock (_SequenceLock)
                {
                    if (!string.IsNullOrEmpty(action))
                    {
                        string[] actionlst = action.Split(actionListSplitter, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string s in actionlst)
                        {
                            string[] parts = s.Split(actionSplitter, StringSplitOptions.RemoveEmptyEntries);
                            switch (parts[0])
                            {
                                case "step":
                                    // The named step is looked up in the running sequence; a
                                    // missing name leaves Step null, and nothing runs.
                                    step = new CasioStep()
                                    {
                                        Step =
                                            _ActualSequence.SequenceElement.SelectSingleNode(
                                                string.Format("Step[@name='{0}']",
                                                              parts[1])),
                                        parent = _ActualSequence
                                    };
                                    break;
                                case "state":
                                    // The state name must match an OperationStates member exactly,
                                    // or Enum.Parse throws.
                                    OperationState = (OperationStates)Enum.Parse(typeof(OperationStates), parts[1], false);
                                    break;
                                case "flush":
                                    FlushBulkQueue();
                                    break;
                                // finish hands back _SequenceActive, which is what
                                // WaitForSequenceEnd observes. A second release is caught and only
                                // logged.
                                case "finish":
                                    try
                                    {
                                        SendInfoEvent(string.Format("Sequence {0} finished", _ActualSequence.SequenceElement.GetAttribute("name", "")));
                                        _SequenceActive.Release();
                                    }
                                    catch (SemaphoreFullException exception)
                                    {
                                        _logger.ErrorException(_LogPrefix + "Semaphore already released", exception);
                                        SendInfoEvent("Semaphore already released");
                                    }
                                    finally
                                    {
                                        _ActualSequence = null;
                                    }
                                    break;
                            }
                        }
                    }

                    if ((step != null) && (step.Step != null))
                    {
                        if (step.Step.SelectSingleNode("Operation") == null)
                        {
                            // A step without operations, for example one that only carries
                            // actions, runs inline on this thread while _SequenceLock is still
                            // held.
                            PerformStep(step);
                            _StepDone.Set();
                        }
                        else
                        {
                            // Reset before queueing, so the next action waits until DoPerformStep
                            // has issued all operations of this step.
                            _StepDone.Reset();
                            WaitCallback start = DeferredPerformStep;
                            WorkState state = new WorkState();
                            state.Step = step;
                            state.This = this;
                            ThreadPool.QueueUserWorkItem(start, state);
                        }
                        return true;
                    }
                }
            }
            // False means no step followed, because of a timeout, an empty action, or an action
            // without a step.
            return false;
        }


        /// <summary>
        /// Runs the step under _SequenceLock so it does not interleave with StartSequence or other
        /// actions, then sets _StepDone so the next action can proceed.
        /// </summary>
        private void DoPerformStep(CasioStep step)
        {
            bool lockTaken = false;
            object lockObj = null;
            try
            {
                Monitor.Enter(lockObj = _SequenceLock, ref lockTaken);
                PerformStep(step);
                _StepDone.Set();
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(lockObj);
            }
        }

        /// <summary>
        /// Static thread-pool callback; the WorkState carries the instance and the step.
        /// </summary>
        private static void DeferredPerformStep(Object stateInfo)
        {
            WorkState workState = stateInfo as WorkState;
            workState.This.DoPerformStep(workState.Step);
        }

        #endregion

        #region InterruptReceive

        /// <summary>
        /// _StopInterruptThread being set also means "not running". Resetting it here both marks
        /// the thread as started and lets its loop run.
        /// </summary>
        public bool StartInterruptReception()
        {
            if (_StopInterruptThread.WaitOne(0))
            {
                _StopInterruptThread.Reset();
                ParameterizedThreadStart sts = new ParameterizedThreadStart(InterruptReceiveThread);
                _InterruptThread = new Thread(sts);
                _InterruptThread.Start(this);
                return true;
            }
            if (_InterruptThread.IsAlive)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only sets the event; the thread ends after its current read returns or times out.
        /// </summary>
        public bool StopInterruptReception()
        {
            _StopInterruptThread.Set();
            return true;
        }

        #region statics

        /// <summary>
        /// Returns the device paths found for the interface GUID; each path can be passed to the
        /// constructor.
        /// </summary>
        public static string[] FindDevices()
        {
            Guid g = new Guid(CASIO_GUID_STRING);
            return myDeviceManagement.FindDevicesFromGuid(g);
        }

        #endregion

        private void InterruptReceiveThread(Object o)
        {
            DoInterruptReceiveThread();
        }

        private void DoInterruptReceiveThread()
        {
            while ((!_StopInterruptThread.WaitOne(0)))
            {
                // Each read asks for exactly the 12-byte notification header.
                byte[] buf = new byte[12];
                UInt32 recv = 0;
                try
                {
                    if (myWinUsbDevice.ReadViaInterruptTransfer(ref buf, ref recv))
                    {
                        // The interrupt header is 12 bytes. A longer length means a payload
                        // follows, which is read by a second transfer into a buffer sized length
                        // minus 12.
                        if (recv < 12) continue;
                        CasioProtocol response = CasioProtocol.DeSerialize(buf);
                        byte[] buf2 = new byte[response.length - 12];
                        uint recv2 = 0;
                        if (response.length > 12)
                        {
                            myWinUsbDevice.ReadViaInterruptTransfer(ref buf2, ref recv2);
                        }

                        // One state snapshot is used for the whole notification so that all checks
                        // agree.
                        OperationStates lastOperationState = OperationState;

                        switch (response.command)
                        {
                            // A notification while a preview is running queues the next preview
                            // frame request outside any sequence. The empty sequence name means a
                            // send failure does not abort a sequence.
                            case 0xc001:
                                // Holding _BulkProtect across WriteBulk and CommitBulk keeps the
                                // request and its commit together.
                                lock (_BulkProtect)
                                {
                                    if (lastOperationState == OperationStates.PCPreview ||
                                        lastOperationState == OperationStates.StartPCPreview ||
                                        lastOperationState == OperationStates.HSPreview)
                                    {
                                        byte[][] data = { _PreviewRequestData };
                                        // A 500 ms timeout and empty action, step and sequence
                                        // names: the reply advances no sequence and a failure
                                        // aborts none.
                                        WriteBulk(_PreviewRequestCommand, _PreviewOkResponse, 500, data, string.Empty, string.Empty, string.Empty);

                                        CommitBulk();
                                    }
                                }
                                break;
                            case 0xc011:
                                // The first four bytes of the payload carry the raw value.
                                UInt32 val = BitConverter.ToUInt32(buf2, 0);
                                // The raw zoom report is divided by 3 before being stored, so Zoom
                                // and ZoomTarget are in these scaled units. For example, a raw 30
                                // becomes 10.
                                val = val / 3;
                                // An unchanged value skips the rest of the loop body, so
                                // _ZoomChanged is only signalled on a real change.
                                if (val == Zoom) continue;
                                int oldval = (int)Interlocked.Exchange(ref _Zoom, val);
                                if (val != oldval)
                                {
                                    _ZoomChanged.Set();
                                    SendInfoEvent(string.Format("Zoom value: {0}", val));
                                }
                                break;
                            case 0xc012:
                                UInt32 val2 = BitConverter.ToUInt32(buf2, 0);
                                // Focus values are stored as reported, without scaling; an
                                // unchanged value skips the event.
                                if (val2 == FocusValue) continue;
                                int oldval2 = Interlocked.Exchange(ref _FocusValue, (int)val2);
                                if (val2 != oldval2)
                                {
                                    _SettingsChanged.Set();
                                    SendInfoEvent(string.Format("Focus value: {0}", val2));
                                }
                                break;
                        }
                    }
                    else
                    {
                        int error = Marshal.GetLastWin32Error();
                        // An aborted read ends the thread. A timeout is normal, and the loop polls
                        // again. Any other error stops the thread after this pass.
                        if (error == (int)BalError.SEM_ERROR_OPERATION_ABORTED)
                        {
                            _StopInterruptThread.Set();
                            break;
                        }
                        else if (error != (int)BalError.SEM_ERROR_TIMEOUT)
                        {
                            SendInfoEvent(String.Format("Interrupt Receive error: {0}", error));
                            _StopInterruptThread.Set();
                        }
                    }
                }
                catch (Exception exception)
                {
                    _logger.ErrorException(_LogPrefix + "DoInterruptReceiveThread exception", exception);
                    _logger.Error(_LogPrefix + "StackTrace: {0}", exception.StackTrace);

                    _StopInterruptThread.Set();
                    break;
                }
            }
            _InterruptThread = null;
        }

        #endregion

        #region Ultiliy support

        private static char[] delimiters = new[] { ' ', '\t', '\r', '\n', ',' };

        /// <summary>
        /// Tokens split on whitespace or commas are parsed as hex bytes. A single token longer than
        /// two characters is cut into pairs, so "0A1B" gives 0x0A, 0x1B.
        /// </summary>
        public static byte[] ParseHexCommand(string command)
        {
            // Whitespace and commas both separate tokens; an empty string gives an empty array.
            string[] toks = command.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
            // A single token with an odd number of characters makes the last Substring throw; a
            // token that is not hex makes Convert.ToByte throw.
            if (toks.Length == 1 && toks[0].Length > 2)
            {
                string s = toks[0];
                List<string> nuToks = new List<string>();
                for (int i = 0; i < s.Length; i += 2)
                {
                    nuToks.Add(s.Substring(i, 2));
                }
                toks = nuToks.ToArray();
            }
            byte[] data = new byte[toks.Length];
            for (int i = 0; i < toks.Length; i++)
            {
                data[i] = Convert.ToByte(toks[i], 16);
            }
            return data;
        }

        #endregion

        #region inner classes

        #region Nested type: FrameRates

        /// <summary>
        /// Each member's value is its frame rate, so the cast to int gives the number written to
        /// the clip header.
        /// </summary>
        private enum FrameRates
        {
            FPS1200 = 1200,
            FPS600 = 600,
            FPS300 = 300,
            FPS60 = 60,
            FPS30 = 30
        }

        #endregion

        #region Nested type: HSFramerRates

        public enum HSFramerRates
        {
            HS300 = 0,
            H600 = 1,
            HS1200 = 2
        }

        #endregion

        #region Nested type: OperationStates

        /// <summary>
        /// Names here are also parsed from the XML state and errorState attributes with
        /// case-sensitive Enum.Parse, so renaming a member breaks sequences that use it.
        /// </summary>
        public enum OperationStates
        {
            Stopped,
            Normal,
            HSPreview,
            HSPreviewStarting,
            HSPreRecord,
            HSPreRecordStarting,
            HSRecordingBusy,
            HSPreRecordStopping,
            HSPreRecordStopped,
            PostHSRecord,
            StartPCPreview,
            PCPreview,
            StopPCPreview,
            PreRecordStarting,
            PreRecord,
            BusyMovie,
            PostRecord,
            PreRecordStopping,
            PreRecordStopError,
            TakingImage,
            LCDShow,
            Error,
            PreRecordStartError,
            CameraOutOfMemory,
            InitializeFailed
        }

        #endregion

        #endregion

        /// <summary>
        /// A plain value holder. The Settings getter fills it with current reported values, and the
        /// setter treats its values as targets.
        /// </summary>
        public class CameraSettings
        {
            #region Prop: Zoom

            public int Zoom
            {
                get;
                set;
            }

            #endregion

            #region Prop: FocusMode

            public UInt16 FocusMode
            {
                get;
                set;
            }

            #endregion

            #region Prop: FocusValue

            public int FocusValue
            {
                get;
                set;
            }

            #endregion

            #region Prop: FrameRate

            public UInt16 FrameRate
            {
                get;
                set;
            }

            #endregion

            #region Prop: ShutterMode

            public UInt16 ShutterMode
            {
                get;
                set;
            }

            #endregion

            #region Prop: ShutterSpeed

            public ushort ShutterSpeed
            {
                get;
                set;
            }

            #endregion
        }

        #region events

        public delegate void PreviewImageReady(MemoryStream ms, string metadata);

        /// <summary>
        /// Raised on the bulk thread, so handlers run there and delay the next bulk request until
        /// they return.
        /// </summary>
        public event EventHandler<ImageEventargs> ImagePreviewEvent;

        public event EventHandler<ImageEventargs> ImageReadyEvent;

        public event EventHandler<ImageEventargs> VideoReadyEvent;

        /// <summary>
        /// Raised on whichever thread reports the status: the caller, the queued-operation worker,
        /// the bulk thread or the interrupt thread.
        /// </summary>
        public event EventHandler<StatusEventArgs> StatusEvent;

        /// <summary>
        /// Errors are reported with the UserActionNeeded type rather than Error.
        /// </summary>
        private void SendErrorEvent(string message)
        {
            SendStatusEvent(message, StatusEventArgs.StatusTypes.UserActionNeeded);
        }

        private void SendInfoEvent(string message)
        {
            SendStatusEvent(message, StatusEventArgs.StatusTypes.Info);
        }

        private void SendStatusEvent(string message, StatusEventArgs.StatusTypes statusType)
        {
            if (StatusEvent != null)
            {
                // CameraId is the device path given to the constructor, which lets a host tell
                // several cameras apart.
                StatusEvent(this, new StatusEventArgs() { Message = message, CameraId = _CameraPath, StatusType = statusType });
            }
        }

        #endregion

        /// <summary>
        /// Byte-wise comparison. Arrays of different lengths are never equal.
        /// </summary>
        private bool Equals(byte[] a, byte[] b)
        {
            if (a.Length != b.Length) return false;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                    return false;
            }
            return true;
        }
    }

}
