/*
 * Lets managed code work with native structures by reading and writing raw addresses at fixed byte
 * offsets. Radar hardware errors become messages fired on the Recorder whose GCHandle is the first
 * word of a native block. Small helpers bind, visit, copy, free and release native handler,
 * pointer, list and configuration objects, mostly by handing a recast address one layer down.
 * License checks run up to three tests in order and throw LicenseExpiredException at the first
 * that fails. Day, month and year setters store a value only inside fixed bounds, and
 * ConditionsCheck picks a verifier by the runtime interface of its argument.
 */
using System;
using std;
using boost;
using GALVOTIX.SyvaTro.Sensor;
using boost.signals;
using boost.signals.detail;
using boost._mfi;
using boost._bi;
using GALVOTIX.SyvaTro.Sensor.Interface;
using boost.gregorian;
using boost.CV;
using galvotix.syvatro;
using boost.detail;

internal partial class Module1 {
    /// <summary>
    /// Maps each listed Error to a text and a severity, then wraps them in a RadarMessageBase and
    /// fires it on the Recorder found from a. Buffer overruns and USB package loss are
    /// DeviceWarning; internal hardware errors and connection loss are DeviceError. An Error value
    /// not listed in the switch leaves f null and l at its default, and a message is still built
    /// and fired.
    /// </summary>
    internal static unsafe void ReportHardwareError(GALVOTIX.SyvaTro.Sensor.RecorderSink* a, galvotix.syvatro.RadarHardwareInterface.Error hardwareError) {
        string f = default;
        GALVOTIX.SyvaTro.Sensor.Interface.MessageSeverity l = default;
        GALVOTIX.SyvaTro.Sensor.Interface.IRadarMessage n = default;
        switch (hardwareError) {
            case RadarHardwareInterface.Error.HwBufferOverrun:
                f = "HW-Buffer overrun";
                l = MessageSeverity.DeviceWarning;
                break;
            case RadarHardwareInterface.Error.UsbPackageLoss:
                f = "USB Package Loss";
                l = MessageSeverity.DeviceWarning;
                break;
            case RadarHardwareInterface.Error.PcBufferOverrun:
                f = "PC-Buffer overrun";
                l = MessageSeverity.DeviceWarning;
                break;
            case RadarHardwareInterface.Error.InternalHardwareError:
                f = "Internal hardware error";
                l = MessageSeverity.DeviceError;
                break;
            case RadarHardwareInterface.Error.ConnectionLost:
                f = "Connection to radar lost";
                l = MessageSeverity.DeviceError;
                break;
        }
        n = new RadarMessageBase(l, f, "");
        // The sink pointer is recast to NativeBlock* because GetRecorder only needs its first
        // 32-bit word, which it reads as a GCHandle.
        GetRecorder((NativeBlock*) a).FireMessage(n);
    }

    /// <summary>
    /// Reads the first 32-bit word of the block, wraps it in an IntPtr and converts that to a
    /// GCHandle, whose Target is cast to Recorder. The block must therefore begin with a handle to
    /// a live Recorder.
    /// </summary>
    internal static unsafe Recorder GetRecorder(NativeBlock* a) {
        Recorder f = default;
        IntPtr l = new IntPtr(*(int*) a);
        System.Runtime.InteropServices.GCHandle n = (System.Runtime.InteropServices.GCHandle) l;
        f = (Recorder) n.Target;
        return f;
    }

    /// <summary>
    /// Binds a handler into the list by passing it one layer down to BindHandlerBase. The arg1
    /// placeholder is passed along but is never stored, and a is returned so calls can be chained.
    /// </summary>
    internal static unsafe list2_RecorderSink* BindHandler(list2_RecorderSink* a, value_RecorderSink a1, arg1 a2) {
        BindHandlerBase((storage2_RecorderSink*) a, a1, a2);
        return a;
    }

    /// <summary>
    /// Copies the first word of t, which is the RecorderSink pointer, into the value slot and
    /// returns that slot.
    /// </summary>
    internal static unsafe value_RecorderSink* CopyHandleSlot(value_RecorderSink* a, RecorderSink** t) {
        *(int*) a = *(int*) t;
        return a;
    }

    internal static unsafe storage2_RecorderSink* BindHandlerBase(storage2_RecorderSink* a, value_RecorderSink a1, arg1 __unnamed001) {
        fmm((storage1_RecorderSink*) a, a1);
        return a;
    }

    /// <summary>
    /// Hands the object to gdt as an sp_counted_base.
    /// </summary>
    internal static unsafe void ReleaseSharedCount(ame* a) {
        gdt((sp_counted_base*) a);
    }

    /// <summary>
    /// The int argument is ignored; visiting is passed on to VisitSignalSlots with the arguments in
    /// the other order.
    /// </summary>
    internal static unsafe void VisitBoundSignal(bound_objects_visitor* v, bind_t_RecorderSink* t, int __unnamed002) {
        VisitSignalSlots(t, v);
    }

    /// <summary>
    /// Runs fmt on the object first; memory is then freed only when the low bit of f is set. The
    /// same address is returned in both cases, so a caller that only wanted teardown keeps its
    /// storage.
    /// </summary>
    internal static unsafe void* DisposeNative(RecorderSink* a, uint f) {
        fmt(a);
        if ((int) (f & 1) != 0) {
            delete((void*) a);
        }
        void* l = (void*) a;
        return l;
    }

    /// <summary>
    /// Visits the member-function part at the start of the binding with gws, then the bound
    /// argument list at offset 4. That list reaches gwu through VisitBoundHandler,
    /// VisitBindingBase, VisitBindingTarget and VisitHandleSlot, where each layer only recasts the
    /// same address.
    /// </summary>
    internal static unsafe void VisitSignalSlots(bind_t_RecorderSink* a, bound_objects_visitor* v) {
        gws(v, (mf1_RecorderSink*) a, 0);
        VisitBoundHandler((list2_RecorderSink*) ((int) a + 4), v);
    }

    internal static unsafe void VisitBoundHandler(list2_RecorderSink* a, bound_objects_visitor* v) {
        VisitBindingBase((storage2_RecorderSink*) a, v);
    }

    internal static unsafe list1_Error* InitErrorHolder(list1_Error* a, RadarHardwareInterface.Error* a1) {
        StoreError((storage1_Error*) a, a1);
        return a;
    }

    /// <summary>
    /// Stores the address a1, not the Error value it points to, so the holder refers to the
    /// caller's Error.
    /// </summary>
    internal static unsafe storage1_Error* StoreError(storage1_Error* a, RadarHardwareInterface.Error* a1) {
        *(int*) a = (int) a1;
        return a;
    }

    internal static unsafe void VisitBindingBase(storage2_RecorderSink* a, bound_objects_visitor* v) {
        VisitBindingTarget((storage1_RecorderSink*) a, v);
    }

    /// <summary>
    /// Calls AsSelf on the placeholder and returns the same pointer.
    /// </summary>
    internal static unsafe arg1* ResetArg1(arg1* a) {
        AsSelf(a);
        arg1* f = a;
        return f;
    }

    /// <summary>
    /// Returns f unchanged; the int argument only picks this overload.
    /// </summary>
    internal static unsafe mf1_RecorderSink* ToIteratorBase(mf1_RecorderSink* f, int __unnamed001) {
        mf1_RecorderSink* a = f;
        return a;
    }

    internal static unsafe void VisitBindingTarget(storage1_RecorderSink* a, bound_objects_visitor* v) {
        VisitHandleSlot(v, (value_RecorderSink*) a, 0);
    }

    /// <summary>
    /// The list argument is not read; the slot is reinterpreted as a RecorderSink** through
    /// CastToHandleSlot.
    /// </summary>
    internal static unsafe RecorderSink** GetHandleSlot(list1_Error* a, value_RecorderSink* v) {
        RecorderSink** f = CastToHandleSlot(v);
        return f;
    }

    internal static unsafe RecorderSink** CastToHandleSlot(value_RecorderSink* a) {
        RecorderSink** f = (RecorderSink**) a;
        return f;
    }

    internal static unsafe void VisitHandleSlot(bound_objects_visitor* v, value_RecorderSink* t, int __unnamed002) {
        gwu(v, AsNativeHandleSlot(t), 0);
    }

    internal static unsafe RecorderSink** AsNativeHandleSlot(value_RecorderSink* a) {
        RecorderSink** f = (RecorderSink**) a;
        return f;
    }

    /// <summary>
    /// Teardown goes through three layers, list, _List_val and _List_nod, each a recast of the same
    /// address, and ends in gdg.
    /// </summary>
    internal static unsafe void DestroyList(list* a) {
        DestroyListVal((_List_val*) a);
    }

    internal static unsafe void DestroyListVal(_List_val* a) {
        DestroyListNod((_List_nod*) a);
    }

    internal static unsafe void DestroyListNod(_List_nod* a) {
        gdg((wq*) a);
    }

    /// <summary>
    /// Both reset layers pass the same address on until fzj receives it as an _Iterator_base_aux.
    /// </summary>
    internal static unsafe ask* ResetIterator(ask* a) {
        ResetIteratorBase((aso*) a);
        return a;
    }

    internal static unsafe aso* ResetIteratorBase(aso* a) {
        fzj((_Iterator_base_aux*) a);
        return a;
    }

    /// <summary>
    /// Disconnects the node before it can be freed, so its connection is handed to gdj while the
    /// memory is still valid. The low bit of f then decides whether the node memory is deleted.
    /// </summary>
    internal static unsafe void* DeleteNode(_List_nod._Node* a, uint f) {
        DisconnectNode(a);
        if ((int) (f & 1) != 0) {
            delete((void*) a);
        }
        void* l = (void*) a;
        return l;
    }

    internal static unsafe void DisconnectNode(_List_nod._Node* a) {
        // The connection lies 8 bytes into the node.
        gdj((connection*) ((int) a + 8));
    }

    /// <summary>
    /// Same teardown pattern as DisposeNative: fqu runs first, and the memory is deleted only when
    /// bit 0 of f is set.
    /// </summary>
    internal static unsafe void* DeleteExceptionHandler(GALVOTIX.SyvaTro.Sensor.UnhandledExceptionHandler* a, uint f) {
        fqu(a);
        if ((int) (f & 1) != 0) {
            delete((void*) a);
        }
        void* l = (void*) a;
        return l;
    }

    /// <summary>
    /// Each of these release helpers passes the shared_count that sits 4 bytes after the stored
    /// pointer to fzr.
    /// </summary>
    internal static unsafe void ReleaseWeakCount(axz* a) {
        fzr((shared_count*) ((int) a + 4));
    }

    internal static unsafe void ReleaseSharedPointer(aya* a) {
        fzr((shared_count*) ((int) a + 4));
    }

    /// <summary>
    /// Copies the stored pointer word from f to a, then passes the two shared_count fields at
    /// offset 4 to fzs. Both parts must be updated together so the pointer and its count stay
    /// paired.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe axz* AssignWeakPointer(axz* a, axz* f) {
        *(int*) a = *(int*) f;
        fzs((shared_count*) ((int) a + 4), (shared_count*) ((int) f + 4));
        return a;
    }

    /// <summary>
    /// Copies two basic_string members, at offsets 0 and 28, each through fvu; the destination is
    /// returned for chaining.
    /// </summary>
    internal static unsafe SystemServiceConfiguration* CopySystemServiceConfiguration(galvotix.syvatro.SystemServiceConfiguration* a, SystemServiceConfiguration* f) {
        fvu((basic_string*) a, (basic_string*) f);
        fvu((basic_string*) ((int) a + 28), (basic_string*) ((int) f + 28));
        SystemServiceConfiguration* l = a;
        return l;
    }

    internal static unsafe void DestroyStreamBuffer(ob* a) {
        gxy((os*) a);
    }

    /// <summary>
    /// Same two-part assignment as AssignWeakPointer: the pointer word is copied, then the count
    /// fields at offset 4 go to fzs.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe aya* AssignSharedPointer(aya* a, aya* f) {
        *(int*) a = *(int*) f;
        fzs((shared_count*) ((int) a + 4), (shared_count*) ((int) f + 4));
        return a;
    }

    /// <summary>
    /// Copies three single-byte fields one by one, three basic_string members at offsets 4, 32 and
    /// 60 through fvu, and the mu member at offset 88 through gxx.
    /// </summary>
    internal static unsafe LogServiceConfiguration* CopyLogServiceConfiguration(galvotix.syvatro.LogServiceConfiguration* a, LogServiceConfiguration* f) {
        *(byte*) a = *(byte*) f;
        *(byte*) ((int) a + 1) = *(byte*) ((int) f + 1);
        *(byte*) ((int) a + 2) = *(byte*) ((int) f + 2);
        fvu((basic_string*) ((int) a + 4), (basic_string*) ((int) f + 4));
        fvu((basic_string*) ((int) a + 32), (basic_string*) ((int) f + 32));
        fvu((basic_string*) ((int) a + 60), (basic_string*) ((int) f + 60));
        gxx((mu*) ((int) a + 88), (mu*) ((int) f + 88));
        LogServiceConfiguration* l = a;
        return l;
    }

    internal static unsafe ayd* ResetIteratorWrapper(ayd* a) {
        ResetIteratorCore((aye*) a);
        return a;
    }

    internal static unsafe aye* ResetIteratorCore(aye* a) {
        fzj((_Iterator_base_aux*) a);
        return a;
    }

    /// <summary>
    /// Same two-string copy as CopySystemServiceConfiguration, with strings at offsets 0 and 28.
    /// </summary>
    internal static unsafe pu* CopyBufferPair(pu* a, pu* f) {
        fvu((basic_string*) a, (basic_string*) f);
        fvu((basic_string*) ((int) a + 28), (basic_string*) ((int) f + 28));
        pu* l = a;
        return l;
    }

    /// <summary>
    /// Runs fpt on the buffer, then frees it only when bit 0 of f is set, and returns the address
    /// either way.
    /// </summary>
    internal static unsafe void* DeleteBuffer(pu* a, uint f) {
        fpt(a);
        if ((int) (f & 1) != 0) {
            delete((void*) a);
        }
        void* l = (void*) a;
        return l;
    }

    internal static unsafe GALVOTIX.SyvaTro.Sensor.UnhandledExceptionHandler* ResetExceptionHandler(GALVOTIX.SyvaTro.Sensor.UnhandledExceptionHandler* a) {
        gau((ny*) a);
        return a;
    }

    internal static unsafe void ReleaseSharedCountOwner(ayi* a) {
        fzr((shared_count*) ((int) a + 4));
    }

    internal static unsafe void DestroyBoundListener(ayk* a) {
        gyg((ayl*) a);
    }

    /// <summary>
    /// Binds an exception handler with two placeholders. Only a1 reaches storage, through
    /// BindExceptionContext and BindExceptionBase to frh; the unnamed placeholders are dropped on
    /// the way.
    /// </summary>
    internal static unsafe list3_UnhandledExceptionHandler* BindHandlerWithContext(list3_UnhandledExceptionHandler* a, value_UnhandledExceptionHandler a1, arg1 a2, arg2 a3) {
        BindExceptionContext((storage3_UnhandledExceptionHandler*) a, a1, a2, a3);
        return a;
    }

    internal static unsafe value_UnhandledExceptionHandler* CopyExceptionSlot(value_UnhandledExceptionHandler* a, GALVOTIX.SyvaTro.Sensor.UnhandledExceptionHandler** t) {
        *(int*) a = *(int*) t;
        return a;
    }

    internal static unsafe storage3_UnhandledExceptionHandler* BindExceptionContext(storage3_UnhandledExceptionHandler* a, value_UnhandledExceptionHandler a1, arg1 a2, arg2 __unnamed002) {
        BindExceptionBase((storage2_UnhandledExceptionHandler*) a, a1, a2);
        return a;
    }

    internal static unsafe storage2_UnhandledExceptionHandler* BindExceptionBase(storage2_UnhandledExceptionHandler* a, value_UnhandledExceptionHandler a1, arg1 __unnamed001) {
        frh((storage1_UnhandledExceptionHandler*) a, a1);
        return a;
    }

    internal static unsafe void VisitExceptionTarget(bound_objects_visitor* v, bind_t_UnhandledExceptionHandler* t, int __unnamed002) {
        VisitExceptionSlots(t, v);
    }

    /// <summary>
    /// Mirrors VisitSignalSlots: gyo visits the member-function part, then the argument list at
    /// offset 4 reaches gyq through four recasting layers.
    /// </summary>
    internal static unsafe void VisitExceptionSlots(bind_t_UnhandledExceptionHandler* a, bound_objects_visitor* v) {
        gyo(v, (mf2_UnhandledExceptionHandler*) a, 0);
        VisitExceptionHandler((list3_UnhandledExceptionHandler*) ((int) a + 4), v);
    }

    internal static unsafe void VisitExceptionHandler(list3_UnhandledExceptionHandler* a, bound_objects_visitor* v) {
        VisitExceptionBinding((storage3_UnhandledExceptionHandler*) a, v);
    }

    internal static unsafe list2_Thread* BindThreadWithAllocator(list2_Thread* a, Thread** a1, StdVectorHeader* a2) {
        BindThreadBase((storage2_Thread*) a, a1, a2);
        return a;
    }

    /// <summary>
    /// Stores the address of the Thread slot at offset 0 and the address of the vector header at
    /// offset 4, so both referenced objects must outlive the binding.
    /// </summary>
    internal static unsafe storage2_Thread* BindThreadBase(storage2_Thread* a, Thread** a1, StdVectorHeader* a2) {
        StoreThreadSlot((storage1_Thread*) a, a1);
        *(int*) ((int) a + 4) = (int) a2;
        return a;
    }

    internal static unsafe storage1_Thread* StoreThreadSlot(storage1_Thread* a, Thread** a1) {
        *(int*) a = (int) a1;
        return a;
    }

    internal static unsafe void VisitExceptionBinding(storage3_UnhandledExceptionHandler* a, bound_objects_visitor* v) {
        VisitExceptionBase((storage2_UnhandledExceptionHandler*) a, v);
    }

    internal static unsafe arg2* ResetArg2(arg2* a) {
        AsSelf(a);
        arg2* f = a;
        return f;
    }

    internal static unsafe arg1* ResetArg1Base(arg1* a) {
        AsSelf(a);
        arg1* f = a;
        return f;
    }

    internal static unsafe mf2_UnhandledExceptionHandler* ToExceptionIteratorBase(mf2_UnhandledExceptionHandler* f, int __unnamed001) {
        mf2_UnhandledExceptionHandler* a = f;
        return a;
    }

    internal static unsafe void VisitExceptionBase(storage2_UnhandledExceptionHandler* a, bound_objects_visitor* v) {
        VisitExceptionLeaf((storage1_UnhandledExceptionHandler*) a, v);
    }

    /// <summary>
    /// The thread list argument is not read; the value is reinterpreted as an
    /// UnhandledExceptionHandler**.
    /// </summary>
    internal static unsafe GALVOTIX.SyvaTro.Sensor.UnhandledExceptionHandler** GetExceptionSlot(list2_Thread* a, value_UnhandledExceptionHandler* v) {
        GALVOTIX.SyvaTro.Sensor.UnhandledExceptionHandler** f = CastToExceptionSlot(v);
        return f;
    }

    internal static unsafe GALVOTIX.SyvaTro.Sensor.UnhandledExceptionHandler** CastToExceptionSlot(value_UnhandledExceptionHandler* a) {
        GALVOTIX.SyvaTro.Sensor.UnhandledExceptionHandler** f = (GALVOTIX.SyvaTro.Sensor.UnhandledExceptionHandler**) a;
        return f;
    }

    internal static unsafe void VisitExceptionLeaf(storage1_UnhandledExceptionHandler* a, bound_objects_visitor* v) {
        VisitExceptionSlot(v, (value_UnhandledExceptionHandler*) a, 0);
    }

    internal static unsafe void VisitExceptionSlot(bound_objects_visitor* v, value_UnhandledExceptionHandler* t, int __unnamed002) {
        gyq(v, AsNativeExceptionSlot(t), 0);
    }

    internal static unsafe GALVOTIX.SyvaTro.Sensor.UnhandledExceptionHandler** AsNativeExceptionSlot(value_UnhandledExceptionHandler* a) {
        GALVOTIX.SyvaTro.Sensor.UnhandledExceptionHandler** f = (GALVOTIX.SyvaTro.Sensor.UnhandledExceptionHandler**) a;
        return f;
    }

    internal static unsafe HardwareManagerUnmanaged* PassThroughHardwareManager(HardwareManagerUnmanaged* a) {
        return a;
    }

    internal static unsafe void ClearHardwareManager(HardwareManagerUnmanaged* a) {
    }

    /// <summary>
    /// Passes the day to SetCheckedDay, which writes it only when it is in range, and returns a.
    /// </summary>
    internal static unsafe greg_day* SetDayOfMonth(greg_day* a, ushort day_of_month) {
        SetCheckedDay((greg_day_rep*) a, day_of_month);
        return a;
    }

    /// <summary>
    /// Reads the stored 16-bit value at the start of the object; each of the three getters does the
    /// same.
    /// </summary>
    internal static unsafe ushort GetDayValue(greg_day* a) {
        ushort f = *(ushort*) a;
        return f;
    }

    internal static unsafe greg_year* SetYear(greg_year* a, ushort year) {
        SetCheckedYear((greg_year_rep*) a, year);
        return a;
    }

    internal static unsafe ushort GetYearValue(greg_year* a) {
        ushort f = *(ushort*) a;
        return f;
    }

    internal static unsafe greg_month* SetMonth(greg_month* a, ushort theMonth) {
        SetCheckedMonth((greg_month_rep*) a, theMonth);
        return a;
    }

    internal static unsafe ushort GetMonthValue(greg_month* a) {
        ushort f = *(ushort*) a;
        return f;
    }

    internal static unsafe list0* AsListHead(list0* a) {
        return a;
    }

    internal static unsafe void ReleaseThreadCount(azg* a) {
        fzr((shared_count*) ((int) a + 4));
    }

    /// <summary>
    /// Checks run only when fzv gives a non-null result; otherwise any mode passes. The order
    /// decides which message is thrown: fsy first, then fta, then IsLicensedFor, and the first
    /// failure stops the rest.
    /// </summary>
    internal static unsafe void EnsureLicensed(LicenseManagerUnmanaged* a, MeasurementMode measurementMode) {
        if (fzv((hb*) a) != null) {
            if (fsy(a)) {
                throw new LicenseExpiredException("Upgrade rights for Software expired.");
            }
            if (fta(a)) {
                throw new LicenseExpiredException("Usage rights for Hardware has expired.");
            }
            if (!IsLicensedFor(a, measurementMode)) {
                throw new LicenseExpiredException("No valid license for selected MeasurementMode");
            }
        }
    }

    /// <summary>
    /// Returns true at once when ftf does. Otherwise the mode passes only when the TimeSpan from
    /// fth is positive: zero gives false, one second gives true.
    /// </summary>
    internal static unsafe bool IsLicensedFor(LicenseManagerUnmanaged* a, MeasurementMode mode) {
        bool l = ftf(a, mode);
        if (!l) {
            TimeSpan n = fth(a, mode);
            l = n.TotalSeconds > 0d;
        }
        return l;
    }

    /// <summary>
    /// Uses the same rule as IsLicensedFor, but for an ApplicationMode, and takes its fallback
    /// TimeSpan from GetLicenseRemaining.
    /// </summary>
    internal static unsafe bool IsLicensedForApp(LicenseManagerUnmanaged* a, ApplicationMode mode) {
        bool l = ftf(a, mode);
        if (!l) {
            TimeSpan n = GetLicenseRemaining(a, mode);
            l = n.TotalSeconds > 0d;
        }
        return l;
    }

    internal static unsafe bool IsTrialAllowed(LicenseManagerUnmanaged* a, ApplicationMode mode) {
        bool f = false;
        return f;
    }

    internal static unsafe TimeSpan GetLicenseRemaining(LicenseManagerUnmanaged* a, ApplicationMode mode) {
        TimeSpan f = default;
        TimeSpan l = new TimeSpan(0);
        f = l;
        return f;
    }

    internal static unsafe void DestroyThreadHolder(azh* a) {
        gyy((azj*) a);
    }

    /// <summary>
    /// Copies the pointer word, then passes both shared_count fields at offset 4 to fzi rather than
    /// to the fzs used by the other assignments.
    /// </summary>
    internal static unsafe azg* AssignThreadCount(azg* a, azg* f) {
        *(int*) a = *(int*) f;
        fzi((shared_count*) ((int) a + 4), (shared_count*) ((int) f + 4));
        azg* l = a;
        return l;
    }

    /// <summary>
    /// Does nothing unless fzv gives a non-null result and gyx finds the field at offset 8 set. The
    /// byte at offset 16 is zeroed before gzi, called with 2000, and gyv run on that field.
    /// </summary>
    internal static unsafe void StopLicenseTimer(LicenseManagerUnmanaged* a) {
        if (fzv((hb*) a) != null) {
            LogLicenseEvent(a, "TimerThreadFunc::Command Stop");
            if (gyx((azg*) ((int) a + 8)) != null) {
                *(sbyte*) ((int) a + 16) = 0;
                gzi(gyw((azg*) ((int) a + 8)), 2000);
                gyv((azg*) ((int) a + 8));
            }
        }
    }

    internal static unsafe void ReleaseThreadOwner(azi* a) {
        fzr((shared_count*) ((int) a + 4));
    }

    /// <summary>
    /// Accepts only the integer values 0 and 1; for example, 2 or a negative value cast to
    /// MeasurementMode gives false. IsKnownMeasurementMode applies the same test.
    /// </summary>
    internal static unsafe bool IsValidMeasurementMode(LicenseManagerUnmanaged* a, MeasurementMode mode) {
        bool f = (int) mode >= 0 && (int) mode <= 1;
        return f;
    }

    internal static unsafe bool IsKnownMeasurementMode(LicenseManagerUnmanaged* a, MeasurementMode mode) {
        bool f = (int) mode >= 0 && (int) mode <= 1;
        return f;
    }

    internal static unsafe void LogLicenseEvent(LicenseManagerUnmanaged* a, string value) {
    }

    internal static unsafe greg_day_rep* SetCheckedDay(greg_day_rep* a, ushort value) {
        ValidateDay(a, value);
        return a;
    }

    internal static unsafe greg_year_rep* SetCheckedYear(greg_year_rep* a, ushort value) {
        ValidateYear(a, value);
        return a;
    }

    internal static unsafe greg_month_rep* SetCheckedMonth(greg_month_rep* a, ushort value) {
        ValidateMonth(a, value);
        return a;
    }

    /// <summary>
    /// Writes the day only when it lies in MinDay to MaxDay, 1 to 31. Adding 1 to both sides
    /// happens in int, so the test is the same as value &lt; MinDay. For example, 0 calls fuf with
    /// the current stored day, 0 and min_violation, and 32 calls it with max_violation. The stored
    /// day changes only in the in-range branch, and the month is not taken into account.
    /// </summary>
    internal static unsafe void ValidateDay(greg_day_rep* a, ushort value) {
        if (value + 1 < MinDay() + 1) {
            fuf(*(ushort*) a, value, violation_enum.min_violation);
        } else {
            if (value > MaxDay()) {
                fuf(*(ushort*) a, value, violation_enum.max_violation);
            } else {
                *(ushort*) a = value;
            }
        }
    }

    /// <summary>
    /// Same pattern for years within 1400 to 10000 using fui: 1399 reports min_violation, 10001
    /// reports max_violation, and 5000 is stored.
    /// </summary>
    internal static unsafe void ValidateYear(greg_year_rep* a, ushort value) {
        if (value + 1 < MinYear() + 1) {
            fui(*(ushort*) a, value, violation_enum.min_violation);
        } else {
            if (value > MaxYear()) {
                fui(*(ushort*) a, value, violation_enum.max_violation);
            } else {
                *(ushort*) a = value;
            }
        }
    }

    /// <summary>
    /// Same pattern for months within 1 to 12 using ful: 0 reports min_violation, 13 reports
    /// max_violation, and the stored month stays unchanged unless the value is in range.
    /// </summary>
    internal static unsafe void ValidateMonth(greg_month_rep* a, ushort value) {
        if (value + 1 < MinMonth() + 1) {
            ful(*(ushort*) a, value, violation_enum.min_violation);
        } else {
            if (value > MaxMonth()) {
                ful(*(ushort*) a, value, violation_enum.max_violation);
            } else {
                *(ushort*) a = value;
            }
        }
    }

    /// <summary>
    /// Each bound accessor forwards to its matching constant method, so changing a range means
    /// editing only the constant.
    /// </summary>
    internal static ushort MaxDay() {
        ushort a = MaxDayValue();
        return a;
    }

    internal static ushort MinDay() {
        ushort a = MinDayValue();
        return a;
    }

    internal static ushort MaxYear() {
        ushort a = MaxYearValue();
        return a;
    }

    internal static ushort MinYear() {
        ushort a = MinYearValue();
        return a;
    }

    internal static ushort MaxMonth() {
        ushort a = MaxMonthValue();
        return a;
    }

    internal static ushort MinMonth() {
        ushort a = MinMonthValue();
        return a;
    }

    internal static ushort MinDayValue() {
        ushort a = 1;
        return a;
    }

    internal static ushort MaxDayValue() {
        ushort a = 31;
        return a;
    }

    internal static ushort MinYearValue() {
        ushort a = 1400;
        return a;
    }

    internal static ushort MaxYearValue() {
        ushort a = 10000;
        return a;
    }

    internal static ushort MinMonthValue() {
        ushort a = 1;
        return a;
    }

    internal static ushort MaxMonthValue() {
        ushort a = 12;
        return a;
    }

    internal static unsafe azl* BindLicenseSlot(azl* a, aze a1) {
        fuy((azm*) a, a1);
        return a;
    }

    /// <summary>
    /// Copies the LicenseManagerUnmanaged pointer word from t into the slot.
    /// </summary>
    internal static unsafe aze* CopyLicenseSlot(aze* a, LicenseManagerUnmanaged** t) {
        *(int*) a = *(int*) t;
        return a;
    }

    /// <summary>
    /// Recasts l as the license slot, reads the manager pointer it holds and passes that 32-bit
    /// value with f to gze. The im and int arguments are not used, and a is passed on but not read
    /// by GetLicenseSlot.
    /// </summary>
    internal static unsafe void InvokeLicenseVisitor(azl* l, im __unnamed000, azf* f, list0* a, int __unnamed003) {
        gze(ToLicenseIteratorBase(f, 0), *(int*) GetLicenseSlot(a, (aze*) l));
    }

    internal static unsafe azf* ToLicenseIteratorBase(azf* f, int __unnamed001) {
        azf* a = f;
        return a;
    }

    internal static unsafe LicenseManagerUnmanaged** GetLicenseSlot(list0* a, aze* v) {
        LicenseManagerUnmanaged** f = CastToLicenseSlot(v);
        return f;
    }

    internal static unsafe LicenseManagerUnmanaged** CastToLicenseSlot(aze* a) {
        LicenseManagerUnmanaged** f = (LicenseManagerUnmanaged**) a;
        return f;
    }

    /// <summary>
    /// Passes the manager, viewed as hb*, to ReleaseSharedCount.
    /// </summary>
    internal static unsafe void DestroySensorManager(SensorManagerUnmanaged* a) {
        ReleaseSharedCount((hb*) a);
    }
}
namespace std {
    /// <summary>
    /// Fixed 28-byte native layout. Copy and reset are done by fvm and fvn, which receive the raw
    /// struct pointers.
    /// </summary>
    [System.Runtime.CompilerServices.UnsafeValueType]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size=28)]
    [Microsoft.VisualC.DebugInfoInPDB]
    [System.Runtime.CompilerServices.NativeCppClass]
    internal unsafe struct StdVectorHeader
    {
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void CopyFrom(StdVectorHeader* a, StdVectorHeader* f)
        {
            Module1.fvm(a, f);
        }
        
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void Reset(StdVectorHeader* a)
        {
            Module1.fvn(a);
        }
    }
    
    [System.Runtime.CompilerServices.NativeCppClass]
    [Microsoft.VisualC.MiscellaneousBits(64)]
    [Microsoft.VisualC.DebugInfoInPDB]
    internal unsafe struct StdRecordBase
    {
        [System.Runtime.CompilerServices.SpecialName]
        public static unsafe void CopyFrom(StdRecordBase* a, StdRecordBase* f)
        {
            Module1.edx(a, f);
        }
    }
}
namespace GALVOTIX.SyvaTro.Sensor {
    using GALVOTIX.SyvaTro.Data.Conditions;
    using GALVOTIX.SyvaTro.Data.Conditions.Baseball;
    using GALVOTIX.SyvaTro.Data.Conditions.Golf;
    using GALVOTIX.SyvaTro.Data.Conditions.Football;
    
    /// <summary>
    /// Dispatches a conditions object to its kind-specific verifier.
    /// </summary>
    internal abstract class ConditionsCheck {

        /// <summary>
        /// The as-casts decide the route, and golf is tested first, so an object implementing both
        /// golf and baseball interfaces goes the golf way. Football conditions, any other kind, and
        /// null input, for which every cast gives null, all throw NotSupportedException. The inner
        /// calls bind at compile time to the typed overloads, so they do not recurse into this
        /// method.
        /// </summary>
        internal static void VerifyConditions(GALVOTIX.SyvaTro.Data.Conditions.IConditions @in) {
            GALVOTIX.SyvaTro.Data.Conditions.Baseball.IBaseballConditions baseballConditions;
            GALVOTIX.SyvaTro.Data.Conditions.Golf.IGolfConditions golfConditions = null;
            baseballConditions = null;
            GALVOTIX.SyvaTro.Data.Conditions.Football.FootballConditions footballConditions = null;
            golfConditions = @in as IGolfConditions;
            baseballConditions = @in as IBaseballConditions;
            footballConditions = @in as FootballConditions;

            if (golfConditions != null) {
                VerifyConditions(golfConditions);
            }
            else if (baseballConditions != null) {
                VerifyConditions(baseballConditions);
            }
            else if (footballConditions != null) {
                throw new System.NotSupportedException();
            }
            else {
                throw new System.NotSupportedException();
            }
        }

        internal static void VerifyConditions(GALVOTIX.SyvaTro.Data.Conditions.Baseball.IBaseballConditions @in) {
        }

        internal static void VerifyConditions(GALVOTIX.SyvaTro.Data.Conditions.Golf.IGolfConditions @in) {
        }
    }
}
