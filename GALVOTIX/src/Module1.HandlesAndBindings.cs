/*
 * Connects native sensor objects to their managed counterparts and supplies the copy, release and
 * destroy steps their native members need. A RadarImpl, RadarSimulatorImpl or Recorder is
 * referenced from a native structure through a GCHandle whose value sits in that structure's first
 * 32-bit word. The allocate, copy, free and get helpers for each type work as a set, so that every
 * allocated handle is freed once. Native leveling and connection notifications read that word back
 * from the sensor to reach the managed RadarImpl and fire its events. The visit, traverse and
 * forward chains walk bound member-function slots down to the stored sensor pointer so that a
 * bound_objects_visitor sees it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Runtime.InteropServices;
using GALVOTIX.SyvaTro.Sensor;
using GALVOTIX.SyvaTro.Sensor.Interface;

internal partial class Module1
{	
	// Methods
	[SpecialName]
	internal static unsafe boost.afl* AssignSharedHandle(boost.afl* self, boost.afl* source)
	{
		*((int*)self) = *((int*)source);
		// Copies the leading 32-bit word by value and passes both shared_count members at offset 4
		// to fzs, so the object is read as a 4-byte value followed by a shared_count. Returns self
		// so calls chain like an assignment. CopySharedCountD, E and G use the same layout but go
		// through fzi.
		Module1.fzs((boost.detail.shared_count*)((byte*)self + 4), (boost.detail.shared_count*)((byte*)source + 4));
		return self;
	}

	/// <summary>
	/// Runs eyw on the data first, then tests bit 0 of flags. With flags 1 the storage is also
	/// passed to delete; with flags 0 or 2 bit 0 is clear and only eyw runs. The same pointer is
	/// returned from both branches, so the return value does not tell whether delete was called.
	/// </summary>
	internal static unsafe void* DestroyRadarImplData(GALVOTIX.SyvaTro.Sensor.RadarImplUnmanagedData* self, uint flags)
	{
		Module1.eyw(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}

	/// <summary>
	/// Writes the value of a new GCHandle to instance into the first 32-bit word of self. The
	/// structure then owns that one handle. Overwriting the word without calling
	/// FreeRadarImplHandle first leaves the earlier handle allocated.
	/// </summary>
	internal static unsafe RadarImplHandle* AllocateRadarImplHandle(RadarImplHandle* self, GALVOTIX.SyvaTro.Sensor.RadarImpl instance)
	{
		// GCHandle.Alloc without a type argument makes a Normal handle. It keeps the object alive
		// but does not pin it, so only the handle value, never an object address, is stored in
		// native memory.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(instance);
		*((int*)self) = (int)intPtr.ToPointer();
		return self;
	}

	/// <summary>
	/// Gives the destination its own handle to the same RadarImpl instead of reusing the source's
	/// handle value: it reads the source word, resolves its Target and allocates a fresh GCHandle.
	/// Both structures must later be passed to FreeRadarImplHandle, one free per allocation.
	/// </summary>
	[SpecialName]
	internal static unsafe RadarImplHandle* CopyRadarImplHandle(RadarImplHandle* self, RadarImplHandle* source)
	{
		// The source word is widened back to an IntPtr before the conversion; the source handle
		// stays allocated and unchanged.
		IntPtr intPtr = new IntPtr(*((int*)source));
		object obj = ((GCHandle)intPtr).Target;
		IntPtr intPtr2 = (IntPtr)GCHandle.Alloc(obj);
		*((int*)self) = (int)intPtr2.ToPointer();
		return self;
	}

	/// <summary>
	/// Converts the stored word back into a GCHandle, frees it and then zeroes the word, so the
	/// word no longer refers to a handle. The word must hold a handle from AllocateRadarImplHandle
	/// or CopyRadarImplHandle that has not yet been freed.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeRadarImplHandle(RadarImplHandle* self)
	{
		IntPtr intPtr = new IntPtr(*((int*)self));
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Free();
		*((int*)self) = 0;
	}

	/// <summary>
	/// Carries a native leveling notification to managed listeners. The native state is mapped to
	/// the managed LevelingState through ConvertUnmanaged, the RadarImpl is recovered from the
	/// handle word, and fireLevelChanged receives the mapped state with isLevel. isLevel is
	/// marshalled as a one-byte value (U1).
	/// </summary>
	internal static unsafe void RaiseLevelingChanged(GALVOTIX.SyvaTro.Sensor.RadarSensorBase* self, galvotix.syvatro.RadarLevelingState levelingState, [MarshalAs(UnmanagedType.U1)] bool isLevel)
	{
		LevelingState levelingState2 = ConvertUnmanaged.ToLevelingState(levelingState);
		// Because of this cast, the GCHandle word is read from offset 0 of the native sensor. That
		// word must have been filled by AllocateRadarImplHandle or CopyRadarImplHandle.
		RadarImpl radarImpl = Module1.GetRadarImpl((RadarImplHandle*)self);
		radarImpl.fireLevelChanged(levelingState2, isLevel);
	}
	
	/// <summary>
	/// Does the same lookup as RaiseLevelingChanged without a state conversion; isConnected is
	/// passed on to fireConnectionChanged as received.
	/// </summary>
	internal static unsafe void RaiseConnectionChanged(GALVOTIX.SyvaTro.Sensor.RadarSensorBase* self, [MarshalAs(UnmanagedType.U1)] bool isConnected)
	{
		RadarImpl radarImpl = Module1.GetRadarImpl((RadarImplHandle*)self);
		radarImpl.fireConnectionChanged(isConnected);
	}

	/// <summary>
	/// Resolves the first 32-bit word of self as a GCHandle and casts its Target to RadarImpl. The
	/// cast throws InvalidCastException if the handle refers to an object of another type.
	/// </summary>
	internal static unsafe RadarImpl GetRadarImpl(RadarImplHandle* self)
	{
		RadarImpl result;
		IntPtr intPtr = new IntPtr(*((int*)self));
		GCHandle gchandle = (GCHandle)intPtr;
		result = (RadarImpl)gchandle.Target;
		return result;
	}

	/// <summary>
	/// Builds the argument list for a bound sensor slot through BindOneArgLink, which stores only
	/// a1; the arg1 placeholder carries no data and is not stored.
	/// </summary>
	internal static unsafe boost._bi.list2_RadarSensor* BindSensorSlot(boost._bi.list2_RadarSensor* self, boost._bi.value_RadarSensor a1, boost.arg1 a2)
	{
		Module1.BindOneArgLink((boost._bi.storage2_RadarSensor*)self, a1, a2);
		return self;
	}

	/// <summary>
	/// Stores the raw RadarSensor pointer in the slot's first word. Only the pointer value is
	/// copied; this does not take ownership of the sensor or extend its lifetime.
	/// </summary>
	internal static unsafe boost._bi.value_RadarSensor* SetSensorSlot(boost._bi.value_RadarSensor* self, GALVOTIX.SyvaTro.Sensor.RadarSensor** value)
	{
		*((int*)self) = *((int*)value);
		return self;
	}

	/// <summary>
	/// Connection-side counterpart of BindSensorSlot for RadarSensorBase: a1 is stored through
	/// BindConnectionLink and the placeholder is dropped.
	/// </summary>
	internal static unsafe boost._bi.list2_RadarSensorBase* BindConnectionSlot(boost._bi.list2_RadarSensorBase* self, boost._bi.value_RadarSensorBase a1, boost.arg1 a2)
	{
		Module1.BindConnectionLink((boost._bi.storage2_RadarSensorBase*)self, a1, a2);
		return self;
	}

	/// <summary>
	/// Like SetSensorSlot, copies only the RadarSensorBase pointer word into the slot.
	/// </summary>
	internal static unsafe boost._bi.value_RadarSensorBase* SetConnectionSlot(boost._bi.value_RadarSensorBase* self, GALVOTIX.SyvaTro.Sensor.RadarSensorBase** value)
	{
		*((int*)self) = *((int*)value);
		return self;
	}

	/// <summary>
	/// Binding with two placeholders. Both arg1 and arg2 are dropped on the way down, so the
	/// resulting storage holds the same single value that BindConnectionSlot produces.
	/// </summary>
	internal static unsafe boost._bi.list3_RadarSensorBase* BindTwoArgSlot(boost._bi.list3_RadarSensorBase* self, boost._bi.value_RadarSensorBase a1, boost.arg1 a2, boost.arg2 a3)
	{
		Module1.BindThreeArgLink((boost._bi.storage3_RadarSensorBase*)self, a1, a2, a3);
		return self;
	}
	
	/// <summary>
	/// Reinterprets the two-element storage as its one-element base and passes a1 to fca. No
	/// storage is written for the placeholder.
	/// </summary>
	internal static unsafe boost._bi.storage2_RadarSensor* BindOneArgLink(boost._bi.storage2_RadarSensor* self, boost._bi.value_RadarSensor a1, boost.arg1 unused)
	{
		Module1.fca((boost._bi.storage1_RadarSensor*)self, a1);
		return self;
	}

	/// <summary>
	/// Same reduction for RadarSensorBase, through fcb.
	/// </summary>
	internal static unsafe boost._bi.storage2_RadarSensorBase* BindConnectionLink(boost._bi.storage2_RadarSensorBase* self, boost._bi.value_RadarSensorBase a1, boost.arg1 unused)
	{
		Module1.fcb((boost._bi.storage1_RadarSensorBase*)self, a1);
		return self;
	}

	/// <summary>
	/// Passes a2 on as BindConnectionLink's placeholder; the arg2 placeholder goes no further.
	/// </summary>
	internal static unsafe boost._bi.storage3_RadarSensorBase* BindThreeArgLink(boost._bi.storage3_RadarSensorBase* self, boost._bi.value_RadarSensorBase a1, boost.arg1 a2, boost.arg2 unused)
	{
		// Relies on storage3_RadarSensorBase and storage2_RadarSensorBase sharing their leading layout.
		Module1.BindConnectionLink((boost._bi.storage2_RadarSensorBase*)self, a1, a2);
		return self;
	}
	
	/// <summary>
	/// Treats self as its std.agr form and passes it to gnr.
	/// </summary>
	internal static unsafe void ReleaseOwnedBase(std.agn* self)
	{
		Module1.gnr((std.agr*)self);
	}

	/// <summary>
	/// Each ReleaseCountedRef helper reinterprets a different counted type as sp_counted_base and
	/// passes it to gdt. Each of these types must therefore begin with an sp_counted_base.
	/// </summary>
	internal static unsafe void ReleaseCountedRefA(boost.detail.agh* self)
	{
		Module1.gdt((boost.detail.sp_counted_base*)self);
	}

	internal static unsafe void ReleaseCountedRefB(boost.detail.agi* self)
	{
		Module1.gdt((boost.detail.sp_counted_base*)self);
	}

	internal static unsafe void ReleaseCountedRefC(boost.detail.agj* self)
	{
		Module1.gdt((boost.detail.sp_counted_base*)self);
	}

	internal static unsafe void ReleaseCountedRefD(boost.detail.agk* self)
	{
		Module1.gdt((boost.detail.sp_counted_base*)self);
	}

	/// <summary>
	/// Passes the buffer to gns as its std.agt form.
	/// </summary>
	internal static unsafe void ReleaseStreamBuffer(std.ags* self)
	{
		Module1.gns((std.agt*)self);
	}

	/// <summary>
	/// Swaps the argument order to (target, visitor) for TraverseBoundSlot1 and ignores the int
	/// parameter. VisitBoundSlot2 to 7 follow the same pattern for their own bound types.
	/// </summary>
	internal static unsafe void VisitBoundSlot1(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.afo* target, int unused)
	{
		Module1.TraverseBoundSlot1(target, visitor);
	}

	internal static unsafe void VisitBoundSlot2(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.afp* target, int unused)
	{
		Module1.TraverseBoundSlot2(target, visitor);
	}

	internal static unsafe void VisitBoundSlot3(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.afq* target, int unused)
	{
		Module1.TraverseBoundSlot3(target, visitor);
	}

	internal static unsafe void VisitBoundSlot4(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.afr* target, int unused)
	{
		Module1.TraverseBoundSlot4(target, visitor);
	}

	internal static unsafe void VisitBoundSlot5(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.afs* target, int unused)
	{
		Module1.TraverseBoundSlot5(target, visitor);
	}

	/// <summary>
	/// Slot 6 binds a RadarSensorBase member function, so its traversal ends at the connection slot
	/// instead of a RadarSensor value.
	/// </summary>
	internal static unsafe void VisitBoundSlot6(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.bind_t_RadarSensorBase_mf1* target, int unused)
	{
		Module1.TraverseBoundSlot6(target, visitor);
	}

	/// <summary>
	/// Slot 7 has a three-element argument list, which is walked through ForwardBoundLink3 and
	/// reaches the same RadarSensorBase value as slot 6.
	/// </summary>
	internal static unsafe void VisitBoundSlot7(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.bind_t_RadarSensorBase_mf2* target, int unused)
	{
		Module1.TraverseBoundSlot7(target, visitor);
	}

	/// <summary>
	/// Same flag rule as DestroyRadarImplData: fcz always runs, and delete follows only when bit 0
	/// of flags is set. For example, flags 3 deletes and flags 2 does not.
	/// </summary>
	internal static unsafe void* DestroyRadarSensor(GALVOTIX.SyvaTro.Sensor.RadarSensor* self, uint flags)
	{
		Module1.fcz(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}
	
	/// <summary>
	/// Same flag rule, with fda as the cleanup step.
	/// </summary>
	internal static unsafe void* DestroyRadarSensorBase(GALVOTIX.SyvaTro.Sensor.RadarSensorBase* self, uint flags)
	{
		Module1.fda(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}
	
	/// <summary>
	/// Same flag rule, with fsw as the cleanup step.
	/// </summary>
	internal static unsafe void* DestroyLicenseManager(GALVOTIX.SyvaTro.Sensor.LicenseManagerUnmanaged* self, uint flags)
	{
		Module1.fsw(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}

	internal static unsafe void* DestroySensorManager(GALVOTIX.SyvaTro.Sensor.SensorManagerUnmanaged* self, uint flags)
	{
		// This resolves to the one-argument DestroySensorManager overload, not to this
		// two-argument method, so the call does not recurse.
		Module1.DestroySensorManager(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}

	/// <summary>
	/// In a bound slot the argument list starts at offset 4, after the member-function part at
	/// offset 0. The function part goes to gou first, then the list is forwarded so the visitor
	/// also reaches the stored sensor pointer. This order is the order in which the visitor sees
	/// them.
	/// </summary>
	internal static unsafe void TraverseBoundSlot1(boost._bi.afo* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.gou(visitor, (boost._mfi.aex*)self, 0);
		Module1.ForwardBoundLink1((boost._bi.list2_RadarSensor*)((byte*)self + 4), visitor);
	}

	/// <summary>
	/// Same walk as TraverseBoundSlot1, using gov for this slot's function type.
	/// </summary>
	internal static unsafe void TraverseBoundSlot2(boost._bi.afp* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.gov(visitor, (boost._mfi.aey*)self, 0);
		Module1.ForwardBoundLink1((boost._bi.list2_RadarSensor*)((byte*)self + 4), visitor);
	}

	internal static unsafe void TraverseBoundSlot3(boost._bi.afq* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.gow(visitor, (boost._mfi.aez*)self, 0);
		Module1.ForwardBoundLink1((boost._bi.list2_RadarSensor*)((byte*)self + 4), visitor);
	}

	internal static unsafe void TraverseBoundSlot4(boost._bi.afr* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.gox(visitor, (boost._mfi.afa*)self, 0);
		Module1.ForwardBoundLink1((boost._bi.list2_RadarSensor*)((byte*)self + 4), visitor);
	}

	internal static unsafe void TraverseBoundSlot5(boost._bi.afs* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.goy(visitor, (boost._mfi.afb*)self, 0);
		Module1.ForwardBoundLink1((boost._bi.list2_RadarSensor*)((byte*)self + 4), visitor);
	}

	/// <summary>
	/// For the RadarSensorBase slot, the function part goes to goz and the list goes to
	/// ForwardBoundLink2, ending at VisitConnectionSlot.
	/// </summary>
	internal static unsafe void TraverseBoundSlot6(boost._bi.bind_t_RadarSensorBase_mf1* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.goz(visitor, (boost._mfi.mf1_RadarSensorBase*)self, 0);
		Module1.ForwardBoundLink2((boost._bi.list2_RadarSensorBase*)((byte*)self + 4), visitor);
	}

	/// <summary>
	/// The three-element list at offset 4 goes through ForwardBoundLink3, which relies on its
	/// leading layout matching the two-element list.
	/// </summary>
	internal static unsafe void TraverseBoundSlot7(boost._bi.bind_t_RadarSensorBase_mf2* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.gpa(visitor, (boost._mfi.mf2_RadarSensorBase*)self, 0);
		Module1.ForwardBoundLink3((boost._bi.list3_RadarSensorBase*)((byte*)self + 4), visitor);
	}

	/// <summary>
	/// Treats the bad_any_cast as its std.bad_cast form and passes it to gdv.
	/// </summary>
	internal static unsafe void ReleaseBadCastBase(boost.bad_any_cast* self)
	{
		Module1.gdv((std.bad_cast*)self);
	}
	
	/// <summary>
	/// Only the optional_locale at offset 24 is released; the scalar fields before it, which the
	/// copy helpers assign word by word, need no cleanup.
	/// </summary>
	internal static unsafe void ReleaseIoDetailBuffer(boost.io.detail.stream_format_state* self)
	{
		Module1.gne((boost.optional_locale*)((byte*)self + 24));
	}

	/// <summary>
	/// Copies a stream_format_state field by field: 32-bit words at offsets 0, 4, 12, 16 and 20,
	/// one byte at offset 8, and the optional_locale at offset 24 through gof. Offsets 9 to 11 are
	/// skipped because the byte at 8 is followed by the word at 12.
	/// </summary>
	[SpecialName]
	internal static unsafe boost.io.detail.stream_format_state* CopyIoDetailSettings(boost.io.detail.stream_format_state* self, boost.io.detail.stream_format_state* source)
	{
		*((int*)self) = *((int*)source);
		*((int*)((byte*)self + 4)) = *((int*)((byte*)source + 4));
		*((sbyte*)self + 8) = *((sbyte*)source + 8);
		*((int*)((byte*)self + 12)) = *((int*)((byte*)source + 12));
		*((int*)((byte*)self + 16)) = *((int*)((byte*)source + 16));
		*((int*)((byte*)self + 20)) = *((int*)((byte*)source + 20));
		// The optional_locale is the only member not copied by plain assignment.
		// CopyIoDetailSettingsB performs the same copy but uses gpc at this step.
		Module1.gof((boost.optional_locale*)((byte*)self + 24), (boost.optional_locale*)((byte*)source + 24));
		return self;
	}
	
	/// <summary>
	/// Each iterator release reduces the wrapper to its iterator base and ends in fzj on the
	/// _Iterator_base_aux at offset 0. Returning self lets the caller keep using the pointer.
	/// </summary>
	internal static unsafe std.aic* ReleaseIterAic(std.aic* self)
	{
		Module1.ReleaseIteratorBaseA((std.aie*)self);
		return self;
	}

	/// <summary>
	/// Same path as ReleaseIterAic, through ReleaseIteratorBaseB.
	/// </summary>
	internal static unsafe std.aid* ReleaseIterAid(std.aid* self)
	{
		Module1.ReleaseIteratorBaseB((std.aif*)self);
		return self;
	}

	internal static unsafe std.aie* ReleaseIteratorBaseA(std.aie* self)
	{
		Module1.fzj((std._Iterator_base_aux*)self);
		return self;
	}

	internal static unsafe std.aif* ReleaseIteratorBaseB(std.aif* self)
	{
		Module1.fzj((std._Iterator_base_aux*)self);
		return self;
	}

	/// <summary>
	/// Same path, through ReleaseIteratorBaseC.
	/// </summary>
	internal static unsafe std.aih* ReleaseIterAih(std.aih* self)
	{
		Module1.ReleaseIteratorBaseC((std.aii*)self);
		return self;
	}

	internal static unsafe std.aii* ReleaseIteratorBaseC(std.aii* self)
	{
		Module1.fzj((std._Iterator_base_aux*)self);
		return self;
	}

	/// <summary>
	/// Start of the visitor forwarding chain: the list is reinterpreted as two-element storage,
	/// then as one-element storage, ending at VisitSensorSlot. Each step is a cast with no offset,
	/// so the stored value must sit at offset 0 at every level.
	/// </summary>
	internal static unsafe void ForwardBoundLink1(boost._bi.list2_RadarSensor* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.ForwardBindingLink1((boost._bi.storage2_RadarSensor*)self, visitor);
	}

	internal static unsafe void ForwardBoundLink2(boost._bi.list2_RadarSensorBase* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.ForwardBindingLink2((boost._bi.storage2_RadarSensorBase*)self, visitor);
	}

	/// <summary>
	/// Leads to ForwardBindingLink3, which reuses the two-element path.
	/// </summary>
	internal static unsafe void ForwardBoundLink3(boost._bi.list3_RadarSensorBase* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.ForwardBindingLink3((boost._bi.storage3_RadarSensorBase*)self, visitor);
	}
	
	/// <summary>
	/// Same flag rule as the other destroy helpers, with fdk as the cleanup step.
	/// </summary>
	internal static unsafe void* DestroyFormatItem(boost.io.detail.format_item* self, uint flags)
	{
		Module1.fdk(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}	

	internal static unsafe void ForwardBindingLink1(boost._bi.storage2_RadarSensor* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.VisitBindingLinkA((boost._bi.storage1_RadarSensor*)self, visitor);
	}

	internal static unsafe void ForwardBindingLink2(boost._bi.storage2_RadarSensorBase* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.VisitBindingLinkB((boost._bi.storage1_RadarSensorBase*)self, visitor);
	}

	/// <summary>
	/// Reuses ForwardBindingLink2 through a cast, so the three-element storage is visited as if it
	/// held only its leading RadarSensorBase value; the placeholders carry nothing to visit.
	/// </summary>
	internal static unsafe void ForwardBindingLink3(boost._bi.storage3_RadarSensorBase* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.ForwardBindingLink2((boost._bi.storage2_RadarSensorBase*)self, visitor);
	}
	
	/// <summary>
	/// The member at offset 12 is passed first to feu and then to gsy, under two different pointer
	/// types; both calls receive the same address.
	/// </summary>
	internal static unsafe void ReleaseIoStream(boost.io.aik* self)
	{
		Module1.feu((boost.io.aik*)((byte*)self + 12));
		Module1.gsy((std.av*)((byte*)self + 12));
	}

	/// <summary>
	/// Copies a format_item member by member: word 0, StdVectorHeader members at 4 and 32 copied by
	/// grr, a stream_format_state at 60, and words at 92 and 96. The vectors are 28 bytes apart (32
	/// − 4), the same gap as from 32 to 60. The stream_format_state spans 32 bytes, from 60 to 91.
	/// </summary>
	internal static unsafe boost.io.detail.format_item* CopyFormatItem(boost.io.detail.format_item* self, boost.io.detail.format_item* source)
	{
		*((int*)self) = *((int*)source);
		Module1.grr((std.StdVectorHeader*)((byte*)self + 4), (std.StdVectorHeader*)((byte*)source + 4));
		Module1.grr((std.StdVectorHeader*)((byte*)self + 32), (std.StdVectorHeader*)((byte*)source + 32));
		// Uses CopyIoDetailSettingsB, whose locale copy goes through gpc rather than gof.
		Module1.CopyIoDetailSettingsB((boost.io.detail.stream_format_state*)((byte*)self + 60), (boost.io.detail.stream_format_state*)((byte*)source + 60));
		*((int*)((byte*)self + 92)) = *((int*)((byte*)source + 92));
		*((int*)((byte*)self + 96)) = *((int*)((byte*)source + 96));
		return self;
	}

	/// <summary>
	/// Same field copy as CopyIoDetailSettings; the two differ only in the helper used for the
	/// optional_locale at offset 24.
	/// </summary>
	internal static unsafe boost.io.detail.stream_format_state* CopyIoDetailSettingsB(boost.io.detail.stream_format_state* self, boost.io.detail.stream_format_state* source)
	{
		*((int*)self) = *((int*)source);
		*((int*)((byte*)self + 4)) = *((int*)((byte*)source + 4));
		*((sbyte*)self + 8) = *((sbyte*)source + 8);
		*((int*)((byte*)self + 12)) = *((int*)((byte*)source + 12));
		*((int*)((byte*)self + 16)) = *((int*)((byte*)source + 16));
		*((int*)((byte*)self + 20)) = *((int*)((byte*)source + 20));
		Module1.gpc((boost.optional_locale*)((byte*)self + 24), (boost.optional_locale*)((byte*)source + 24));
		return self;
	}

	/// <summary>
	/// Reinterprets self as boost.aim. ReleaseSmallBufferCore then passes that object's
	/// shared_count at offset 4 to fzr and leaves the word at offset 0 alone.
	/// </summary>
	internal static unsafe void ReleaseSmallBuffer(boost.ail* self)
	{
		Module1.ReleaseSmallBufferCore((boost.aim*)self);
	}

	internal static unsafe void ReleaseSmallBufferCore(boost.aim* self)
	{
		Module1.fzr((boost.detail.shared_count*)((byte*)self + 4));
	}
	
	/// <summary>
	/// Calls AsSelf, discards its result and returns self unchanged. RetainHandleA, B and C differ
	/// only in the placeholder type.
	/// </summary>
	internal static unsafe boost.arg1* RetainHandleA(boost.arg1* self)
	{
		Module1.AsSelf(self);
		boost.arg1* result = self;
		return result;
	}

	internal static unsafe boost.arg1* RetainHandleB(boost.arg1* self)
	{
		Module1.AsSelf(self);
		boost.arg1* result = self;
		return result;
	}

	internal static unsafe boost.arg2* RetainHandleC(boost.arg2* self)
	{
		Module1.AsSelf(self);
		boost.arg2* result = self;
		return result;
	}

	/// <summary>
	/// Returns its argument unchanged and ignores the int parameter; IdentityCast2 to 7 do the same
	/// for the other member-function types.
	/// </summary>
	internal static unsafe boost._mfi.aex* IdentityCast1(boost._mfi.aex* value, int unused)
	{
		boost._mfi.aex* result = value;
		return result;
	}

	internal static unsafe boost._mfi.aey* IdentityCast2(boost._mfi.aey* value, int unused)
	{
		boost._mfi.aey* result = value;
		return result;
	}

	internal static unsafe boost._mfi.aez* IdentityCast3(boost._mfi.aez* value, int unused)
	{
		boost._mfi.aez* result = value;
		return result;
	}

	internal static unsafe boost._mfi.afa* IdentityCast4(boost._mfi.afa* value, int unused)
	{
		boost._mfi.afa* result = value;
		return result;
	}

	internal static unsafe boost._mfi.afb* IdentityCast5(boost._mfi.afb* value, int unused)
	{
		boost._mfi.afb* result = value;
		return result;
	}

	internal static unsafe boost._mfi.mf1_RadarSensorBase* IdentityCast6(boost._mfi.mf1_RadarSensorBase* value, int unused)
	{
		boost._mfi.mf1_RadarSensorBase* result = value;
		return result;
	}

	internal static unsafe boost._mfi.mf2_RadarSensorBase* IdentityCast7(boost._mfi.mf2_RadarSensorBase* value, int unused)
	{
		boost._mfi.mf2_RadarSensorBase* result = value;
		return result;
	}

	/// <summary>
	/// End of the RadarSensor visitor chain: the one-element storage is read as a value_RadarSensor
	/// and passed to VisitSensorSlot with a constant 0.
	/// </summary>
	internal static unsafe void VisitBindingLinkA(boost._bi.storage1_RadarSensor* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.VisitSensorSlot(visitor, (boost._bi.value_RadarSensor*)self, 0);
	}

	internal static unsafe void VisitBindingLinkB(boost._bi.storage1_RadarSensorBase* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.VisitConnectionSlot(visitor, (boost._bi.value_RadarSensorBase*)self, 0);
	}

	/// <summary>
	/// The tag argument is never read. The result is the slot reinterpreted as RadarSensor**, which
	/// works because SetSensorSlot writes the sensor pointer into the slot's first word.
	/// </summary>
	internal static unsafe GALVOTIX.SyvaTro.Sensor.RadarSensor** GetSensorSlotTarget1(boost._bi.abo* tag, boost._bi.value_RadarSensor* slot)
	{
		GALVOTIX.SyvaTro.Sensor.RadarSensor** result = Module1.ToSensorSlot(slot);
		return result;
	}

	internal static unsafe GALVOTIX.SyvaTro.Sensor.RadarSensor** GetSensorSlotTarget2(boost._bi.abq* tag, boost._bi.value_RadarSensor* slot)
	{
		GALVOTIX.SyvaTro.Sensor.RadarSensor** result = Module1.ToSensorSlot(slot);
		return result;
	}

	internal static unsafe GALVOTIX.SyvaTro.Sensor.RadarSensor** GetSensorSlotTarget3(boost._bi.abr* tag, boost._bi.value_RadarSensor* slot)
	{
		GALVOTIX.SyvaTro.Sensor.RadarSensor** result = Module1.ToSensorSlot(slot);
		return result;
	}

	internal static unsafe GALVOTIX.SyvaTro.Sensor.RadarSensor** GetSensorSlotTarget4(boost._bi.abs* tag, boost._bi.value_RadarSensor* slot)
	{
		GALVOTIX.SyvaTro.Sensor.RadarSensor** result = Module1.ToSensorSlot(slot);
		return result;
	}

	internal static unsafe GALVOTIX.SyvaTro.Sensor.RadarSensor** GetSensorSlotTarget5(boost._bi.abt* tag, boost._bi.value_RadarSensor* slot)
	{
		GALVOTIX.SyvaTro.Sensor.RadarSensor** result = Module1.ToSensorSlot(slot);
		return result;
	}

	/// <summary>
	/// Connection-side equivalent: the tag is not read, and the slot is returned as
	/// RadarSensorBase** through ToConnectionSlot.
	/// </summary>
	internal static unsafe GALVOTIX.SyvaTro.Sensor.RadarSensorBase** GetConnectionSlotTarget1(boost._bi.un* tag, boost._bi.value_RadarSensorBase* slot)
	{
		GALVOTIX.SyvaTro.Sensor.RadarSensorBase** result = Module1.ToConnectionSlot(slot);
		return result;
	}

	internal static unsafe GALVOTIX.SyvaTro.Sensor.RadarSensorBase** GetConnectionSlotTarget2(boost._bi.uo* tag, boost._bi.value_RadarSensorBase* slot)
	{
		GALVOTIX.SyvaTro.Sensor.RadarSensorBase** result = Module1.ToConnectionSlot(slot);
		return result;
	}
	
	/// <summary>
	/// A reinterpretation with no offset: since the slot's first word is the RadarSensor pointer,
	/// the slot address also serves as a pointer to that pointer.
	/// </summary>
	internal static unsafe GALVOTIX.SyvaTro.Sensor.RadarSensor** ToSensorSlot(boost._bi.value_RadarSensor* self)
	{
		GALVOTIX.SyvaTro.Sensor.RadarSensor** result = (GALVOTIX.SyvaTro.Sensor.RadarSensor**)self;
		return result;
	}

	internal static unsafe GALVOTIX.SyvaTro.Sensor.RadarSensorBase** ToConnectionSlot(boost._bi.value_RadarSensorBase* self)
	{
		GALVOTIX.SyvaTro.Sensor.RadarSensorBase** result = (GALVOTIX.SyvaTro.Sensor.RadarSensorBase**)self;
		return result;
	}

	/// <summary>
	/// Gives gpk the address of the stored RadarSensor pointer, obtained through AsSensorSlot,
	/// which performs the same cast as ToSensorSlot.
	/// </summary>
	internal static unsafe void VisitSensorSlot(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.value_RadarSensor* target, int unused)
	{
		Module1.gpk(visitor, Module1.AsSensorSlot(target), 0);
	}

	/// <summary>
	/// Connection-side counterpart: gives gpl the address of the stored RadarSensorBase pointer.
	/// </summary>
	internal static unsafe void VisitConnectionSlot(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.value_RadarSensorBase* target, int unused)
	{
		Module1.gpl(visitor, Module1.AsConnectionSlot(target), 0);
	}
	
	internal static unsafe GALVOTIX.SyvaTro.Sensor.RadarSensor** AsSensorSlot(boost._bi.value_RadarSensor* self)
	{
		GALVOTIX.SyvaTro.Sensor.RadarSensor** result = (GALVOTIX.SyvaTro.Sensor.RadarSensor**)self;
		return result;
	}

	internal static unsafe GALVOTIX.SyvaTro.Sensor.RadarSensorBase** AsConnectionSlot(boost._bi.value_RadarSensorBase* self)
	{
		GALVOTIX.SyvaTro.Sensor.RadarSensorBase** result = (GALVOTIX.SyvaTro.Sensor.RadarSensorBase**)self;
		return result;
	}

	/// <summary>
	/// Same reduction as the ReleaseCountedRef helpers: aiu is passed to gdt as sp_counted_base.
	/// </summary>
	internal static unsafe void ReleaseAiuBase(boost.detail.aiu* self)
	{
		Module1.gdt((boost.detail.sp_counted_base*)self);
	}
	
	/// <summary>
	/// Passes self to gri as _Iterator_base_secure and returns it for further use.
	/// </summary>
	internal static unsafe std.wu* ResetSecureIterator(std.wu* self)
	{
		Module1.gri((std._Iterator_base_secure*)self);
		return self;
	}

	/// <summary>
	/// Each ReleaseSharedCount helper skips the word at offset 0 and passes the shared_count at
	/// offset 4 to fzr. This matches the copy helpers, which copy word 0 directly and the
	/// shared_count through fzi.
	/// </summary>
	internal static unsafe void ReleaseSharedCountA(boost.jg* self)
	{
		Module1.fzr((boost.detail.shared_count*)((byte*)self + 4));
	}
	internal static unsafe void ReleaseSharedCountB(boost.ajo* self)
	{
		Module1.fzr((boost.detail.shared_count*)((byte*)self + 4));
	}	

	/// <summary>
	/// Reinterprets the device data at offset 0 as a RadarHardwareDevice, so only that device's
	/// string member is released; the same pointer is returned.
	/// </summary>
	internal static unsafe GALVOTIX.SyvaTro.Sensor.HardwareDeviceImplUnmanagedData* DestroyHardwareDeviceData(GALVOTIX.SyvaTro.Sensor.HardwareDeviceImplUnmanagedData* self)
	{
		Module1.ReleaseHardwareDevice((galvotix.syvatro.RadarHardwareFactory.RadarHardwareDevice*)self);
		return self;
	}

	/// <summary>
	/// The copy covers bytes 0 to 47: the string runs from offset 4 up to 32, which is 28 bytes,
	/// and the last copied word starts at 44.
	/// </summary>
	internal static unsafe galvotix.syvatro.RadarHardwareFactory.RadarHardwareDevice* CopyHardwareDevice(galvotix.syvatro.RadarHardwareFactory.RadarHardwareDevice* self, galvotix.syvatro.RadarHardwareFactory.RadarHardwareDevice* source)
	{
		*((int*)self) = *((int*)source);
		// The first word is copied directly. The std.basic_string member at offset 4 is copied through fvu,
		// and the four words at offsets 32 to 44 are copied by value.
		Module1.fvu((std.basic_string*)((byte*)self + 4), (std.basic_string*)((byte*)source + 4));
		*((int*)((byte*)self + 32)) = *((int*)((byte*)source + 32));
		*((int*)((byte*)self + 36)) = *((int*)((byte*)source + 36));
		*((int*)((byte*)self + 40)) = *((int*)((byte*)source + 40));
		*((int*)((byte*)self + 44)) = *((int*)((byte*)source + 44));
		return self;
	}

	/// <summary>
	/// Same flag rule as the other destroy helpers. Cleanup goes through ReleaseHardwareDeviceData
	/// to DestroyRadarHardwareDevice, not through ReleaseHardwareDevice.
	/// </summary>
	internal static unsafe void* DestroyHardwareDeviceImpl(GALVOTIX.SyvaTro.Sensor.HardwareDeviceImplUnmanagedData* self, uint flags)
	{
		Module1.ReleaseHardwareDeviceData(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}
	
	internal static unsafe galvotix.syvatro.RadarHardwareFactory.RadarHardwareDevice* ReleaseHardwareDevice(galvotix.syvatro.RadarHardwareFactory.RadarHardwareDevice* self)
	{
		// Only the std.basic_string member at offset 4 is released; the scalar words around it need no
		// cleanup.
		Module1.fzk((std.basic_string*)((byte*)self + 4));
		return self;
	}

	/// <summary>
	/// Reinterprets the data at offset 0 as a RadarHardwareDevice and passes it to
	/// DestroyRadarHardwareDevice.
	/// </summary>
	internal static unsafe void ReleaseHardwareDeviceData(GALVOTIX.SyvaTro.Sensor.HardwareDeviceImplUnmanagedData* self)
	{
		Module1.DestroyRadarHardwareDevice((galvotix.syvatro.RadarHardwareFactory.RadarHardwareDevice*)self);
	}
	
	internal static unsafe void ReleaseSharedCountC(boost.ajr* self)
	{
		Module1.fzr((boost.detail.shared_count*)((byte*)self + 4));
	}

	internal static unsafe void ReleaseSharedCountD(boost.akd* self)
	{
		Module1.fzr((boost.detail.shared_count*)((byte*)self + 4));
	}

	internal static unsafe void ReleaseSharedCountE(boost.SensorConfigBlock* self)
	{
		Module1.fzr((boost.detail.shared_count*)((byte*)self + 4));
	}

	/// <summary>
	/// Destroys simulator data: fio runs first, and delete follows only for an odd flags value such
	/// as 1.
	/// </summary>
	internal static unsafe void* DestroySimulatorImplData(GALVOTIX.SyvaTro.Sensor.RadarSimulatorImplUnmanagedData* self, uint flags)
	{
		Module1.fio(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}

	/// <summary>
	/// Copy counterpart of ReleaseSharedCountD for boost.akd: word 0 is copied by value and the
	/// shared_count at offset 4 goes through fzi. Returns self.
	/// </summary>
	internal static unsafe boost.akd* CopySharedCountD(boost.akd* self, boost.akd* source)
	{
		*((int*)self) = *((int*)source);
		Module1.fzi((boost.detail.shared_count*)((byte*)self + 4), (boost.detail.shared_count*)((byte*)source + 4));
		boost.akd* result = self;
		return result;
	}

	/// <summary>
	/// Same copy for SensorConfigBlock, matching ReleaseSharedCountE.
	/// </summary>
	internal static unsafe boost.SensorConfigBlock* CopySharedCountE(boost.SensorConfigBlock* self, boost.SensorConfigBlock* source)
	{
		*((int*)self) = *((int*)source);
		Module1.fzi((boost.detail.shared_count*)((byte*)self + 4), (boost.detail.shared_count*)((byte*)source + 4));
		boost.SensorConfigBlock* result = self;
		return result;
	}
	
	/// <summary>
	/// Simulator version of AllocateRadarImplHandle. A new GCHandle to the RadarSimulatorImpl is
	/// written into the NativeResource's first word and must be released with FreeSimulatorHandle.
	/// </summary>
	internal static unsafe NativeResource* AllocateSimulatorHandle(NativeResource* self, GALVOTIX.SyvaTro.Sensor.RadarSimulatorImpl instance)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(instance);
		*((int*)self) = (int)intPtr.ToPointer();
		return self;
	}

	/// <summary>
	/// Allocates a separate handle to the same RadarSimulatorImpl, so source and destination are
	/// freed independently.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeResource* CopySimulatorHandle(NativeResource* self, NativeResource* source)
	{
		IntPtr intPtr = new IntPtr(*((int*)source));
		object obj = ((GCHandle)intPtr).Target;
		IntPtr intPtr2 = (IntPtr)GCHandle.Alloc(obj);
		*((int*)self) = (int)intPtr2.ToPointer();
		return self;
	}

	/// <summary>
	/// Frees the handle and zeroes the word; GetSimulatorImpl must not be called on that word
	/// afterwards.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeSimulatorHandle(NativeResource* self)
	{
		IntPtr intPtr = new IntPtr(*((int*)self));
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Free();
		*((int*)self) = 0;
	}

	/// <summary>
	/// Recovers the RadarSimulatorImpl from the handle word; the cast throws InvalidCastException
	/// if the handle refers to another type.
	/// </summary>
	internal static unsafe RadarSimulatorImpl GetSimulatorImpl(NativeResource* self)
	{
		RadarSimulatorImpl result;
		IntPtr intPtr = new IntPtr(*((int*)self));
		GCHandle gchandle = (GCHandle)intPtr;
		result = (RadarSimulatorImpl)gchandle.Target;
		return result;
	}
	
	/// <summary>
	/// Simulator binding mirrors BindSensorSlot: only a1 is stored, through BindSimulatorLink and
	/// fjp, and the arg1 placeholder is dropped.
	/// </summary>
	internal static unsafe boost._bi.list2_SimulatorSensor* BindSimulatorSlot(boost._bi.list2_SimulatorSensor* self, boost._bi.value_SimulatorSensor a1, boost.arg1 a2)
	{
		Module1.BindSimulatorLink((boost._bi.storage2_SimulatorSensor*)self, a1, a2);
		return self;
	}

	/// <summary>
	/// Copies only the SimulatorSensor pointer word into the slot.
	/// </summary>
	internal static unsafe boost._bi.value_SimulatorSensor* SetSimulatorSlot(boost._bi.value_SimulatorSensor* self, GALVOTIX.SyvaTro.Sensor.SimulatorSensor** value)
	{
		*((int*)self) = *((int*)value);
		return self;
	}
	
	internal static unsafe boost._bi.storage2_SimulatorSensor* BindSimulatorLink(boost._bi.storage2_SimulatorSensor* self, boost._bi.value_SimulatorSensor a1, boost.arg1 unused)
	{
		Module1.fjp((boost._bi.storage1_SimulatorSensor*)self, a1);
		return self;
	}
	
	/// <summary>
	/// ReleaseCountedRefE and F use the same sp_counted_base reduction through gdt.
	/// </summary>
	internal static unsafe void ReleaseCountedRefE(boost.detail.akp* self)
	{
		Module1.gdt((boost.detail.sp_counted_base*)self);
	}

	internal static unsafe void ReleaseCountedRefF(boost.detail.akq* self)
	{
		Module1.gdt((boost.detail.sp_counted_base*)self);
	}

	/// <summary>
	/// Simulator slots 1 to 5 are visited like the RadarSensor slots. The function part at offset 0
	/// goes to one of gvo to gvs, and the list at offset 4 goes down to VisitSimulatorSlotLink.
	/// </summary>
	internal static unsafe void VisitSimulatorSlot1(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.akh* target, int unused)
	{
		Module1.TraverseSimulatorSlot1(target, visitor);
	}

	internal static unsafe void VisitSimulatorSlot2(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.aki* target, int unused)
	{
		Module1.TraverseSimulatorSlot2(target, visitor);
	}

	internal static unsafe void VisitSimulatorSlot3(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.akj* target, int unused)
	{
		Module1.TraverseSimulatorSlot3(target, visitor);
	}

	internal static unsafe void VisitSimulatorSlot4(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.akk* target, int unused)
	{
		Module1.TraverseSimulatorSlot4(target, visitor);
	}

	internal static unsafe void VisitSimulatorSlot5(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.akl* target, int unused)
	{
		Module1.TraverseSimulatorSlot5(target, visitor);
	}
	
	/// <summary>
	/// fka always runs; delete follows only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DestroySimulatorSensor(GALVOTIX.SyvaTro.Sensor.SimulatorSensor* self, uint flags)
	{
		Module1.fka(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}

	/// <summary>
	/// Visits the function part through gvo first, then the argument list at offset 4.
	/// TraverseSimulatorSlot2 to 5 differ only in the visit helper and the function type.
	/// </summary>
	internal static unsafe void TraverseSimulatorSlot1(boost._bi.akh* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.gvo(visitor, (boost._mfi.ajy*)self, 0);
		Module1.ForwardSimulatorLink1((boost._bi.list2_SimulatorSensor*)((byte*)self + 4), visitor);
	}

	internal static unsafe void TraverseSimulatorSlot2(boost._bi.aki* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.gvp(visitor, (boost._mfi.ajz*)self, 0);
		Module1.ForwardSimulatorLink1((boost._bi.list2_SimulatorSensor*)((byte*)self + 4), visitor);
	}

	internal static unsafe void TraverseSimulatorSlot3(boost._bi.akj* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.gvq(visitor, (boost._mfi.aka*)self, 0);
		Module1.ForwardSimulatorLink1((boost._bi.list2_SimulatorSensor*)((byte*)self + 4), visitor);
	}

	internal static unsafe void TraverseSimulatorSlot4(boost._bi.akk* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.gvr(visitor, (boost._mfi.akb*)self, 0);
		Module1.ForwardSimulatorLink1((boost._bi.list2_SimulatorSensor*)((byte*)self + 4), visitor);
	}

	internal static unsafe void TraverseSimulatorSlot5(boost._bi.akl* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.gvs(visitor, (boost._mfi.akc*)self, 0);
		Module1.ForwardSimulatorLink1((boost._bi.list2_SimulatorSensor*)((byte*)self + 4), visitor);
	}

	/// <summary>
	/// A chain of offset-free casts from list to two-element storage to one-element storage, ending
	/// at ForwardSimulatorLink3.
	/// </summary>
	internal static unsafe void ForwardSimulatorLink1(boost._bi.list2_SimulatorSensor* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.ForwardSimulatorLink2((boost._bi.storage2_SimulatorSensor*)self, visitor);
	}
	
	internal static unsafe void ForwardSimulatorLink2(boost._bi.storage2_SimulatorSensor* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.ForwardSimulatorLink3((boost._bi.storage1_SimulatorSensor*)self, visitor);
	}

	/// <summary>
	/// Same as RetainHandleA: AsSelf's result is discarded and self is returned.
	/// </summary>
	internal static unsafe boost.arg1* RetainSimulatorHandle(boost.arg1* self)
	{
		Module1.AsSelf(self);
		boost.arg1* result = self;
		return result;
	}

	/// <summary>
	/// Returns value unchanged and ignores the int argument, as IdentitySimulatorCast2 to 5 also
	/// do.
	/// </summary>
	internal static unsafe boost._mfi.ajy* IdentitySimulatorCast1(boost._mfi.ajy* value, int unused)
	{
		boost._mfi.ajy* result = value;
		return result;
	}

	internal static unsafe boost._mfi.ajz* IdentitySimulatorCast2(boost._mfi.ajz* value, int unused)
	{
		boost._mfi.ajz* result = value;
		return result;
	}

	internal static unsafe boost._mfi.aka* IdentitySimulatorCast3(boost._mfi.aka* value, int unused)
	{
		boost._mfi.aka* result = value;
		return result;
	}

	internal static unsafe boost._mfi.akb* IdentitySimulatorCast4(boost._mfi.akb* value, int unused)
	{
		boost._mfi.akb* result = value;
		return result;
	}

	internal static unsafe boost._mfi.akc* IdentitySimulatorCast5(boost._mfi.akc* value, int unused)
	{
		boost._mfi.akc* result = value;
		return result;
	}

	/// <summary>
	/// End of the simulator chain: the storage is read as value_SimulatorSensor and passed on with
	/// a constant 0.
	/// </summary>
	internal static unsafe void ForwardSimulatorLink3(boost._bi.storage1_SimulatorSensor* self, boost.signals.detail.bound_objects_visitor* visitor)
	{
		Module1.VisitSimulatorSlotLink(visitor, (boost._bi.value_SimulatorSensor*)self, 0);
	}

	/// <summary>
	/// The tag is never read. The result is the slot's address as SimulatorSensor**, which works
	/// because SetSimulatorSlot stores the pointer in the first word.
	/// </summary>
	internal static unsafe GALVOTIX.SyvaTro.Sensor.SimulatorSensor** GetSimulatorSlotTarget1(boost._bi.abo* tag, boost._bi.value_SimulatorSensor* slot)
	{
		GALVOTIX.SyvaTro.Sensor.SimulatorSensor** result = Module1.ToSimulatorSlot(slot);
		return result;
	}

	internal static unsafe GALVOTIX.SyvaTro.Sensor.SimulatorSensor** GetSimulatorSlotTarget2(boost._bi.abq* tag, boost._bi.value_SimulatorSensor* slot)
	{
		GALVOTIX.SyvaTro.Sensor.SimulatorSensor** result = Module1.ToSimulatorSlot(slot);
		return result;
	}

	internal static unsafe GALVOTIX.SyvaTro.Sensor.SimulatorSensor** GetSimulatorSlotTarget3(boost._bi.abr* tag, boost._bi.value_SimulatorSensor* slot)
	{
		GALVOTIX.SyvaTro.Sensor.SimulatorSensor** result = Module1.ToSimulatorSlot(slot);
		return result;
	}

	internal static unsafe GALVOTIX.SyvaTro.Sensor.SimulatorSensor** GetSimulatorSlotTarget4(boost._bi.abs* tag, boost._bi.value_SimulatorSensor* slot)
	{
		GALVOTIX.SyvaTro.Sensor.SimulatorSensor** result = Module1.ToSimulatorSlot(slot);
		return result;
	}

	internal static unsafe GALVOTIX.SyvaTro.Sensor.SimulatorSensor** GetSimulatorSlotTarget5(boost._bi.abt* tag, boost._bi.value_SimulatorSensor* slot)
	{
		GALVOTIX.SyvaTro.Sensor.SimulatorSensor** result = Module1.ToSimulatorSlot(slot);
		return result;
	}

	internal static unsafe GALVOTIX.SyvaTro.Sensor.SimulatorSensor** ToSimulatorSlot(boost._bi.value_SimulatorSensor* self)
	{
		GALVOTIX.SyvaTro.Sensor.SimulatorSensor** result = (GALVOTIX.SyvaTro.Sensor.SimulatorSensor**)self;
		return result;
	}

	/// <summary>
	/// Gives gvy the address of the stored SimulatorSensor pointer, obtained through
	/// AsSimulatorSlot.
	/// </summary>
	internal static unsafe void VisitSimulatorSlotLink(boost.signals.detail.bound_objects_visitor* visitor, boost._bi.value_SimulatorSensor* target, int unused)
	{
		Module1.gvy(visitor, Module1.AsSimulatorSlot(target), 0);
	}
	
	internal static unsafe GALVOTIX.SyvaTro.Sensor.SimulatorSensor** AsSimulatorSlot(boost._bi.value_SimulatorSensor* self)
	{
		GALVOTIX.SyvaTro.Sensor.SimulatorSensor** result = (GALVOTIX.SyvaTro.Sensor.SimulatorSensor**)self;
		return result;
	}

	/// <summary>
	/// Releases the shared_count at offset 4 through fzr and leaves the word at offset 0 untouched.
	/// </summary>
	internal static unsafe void ReleaseSharedCountF(boost.fi* self)
	{
		Module1.fzr((boost.detail.shared_count*)((byte*)self + 4));
	}	

	internal static unsafe void ReleaseSharedCountG(boost.alr* self)
	{
		Module1.fzr((boost.detail.shared_count*)((byte*)self + 4));
	}

	/// <summary>
	/// Destroys recorder data: flt runs, then delete only when bit 0 of flags is set; self is
	/// returned either way.
	/// </summary>
	internal static unsafe void* DestroyRecorderData(GALVOTIX.SyvaTro.Sensor.RecorderUnmanagedData* self, uint flags)
	{
		Module1.flt(self);
		if ((flags & 1u) != 0u)
		{
			Module1.delete((void*)self);
		}
		void* result = (void*)self;
		return result;
	}

	/// <summary>
	/// Copies word 0 by value and the shared_count at offset 4 through fzi, matching the layout
	/// that ReleaseSharedCountG releases.
	/// </summary>
	internal static unsafe boost.alr* CopySharedCountG(boost.alr* self, boost.alr* source)
	{
		*((int*)self) = *((int*)source);
		Module1.fzi((boost.detail.shared_count*)((byte*)self + 4), (boost.detail.shared_count*)((byte*)source + 4));
		boost.alr* result = self;
		return result;
	}

	/// <summary>
	/// Treats the helper as a std.basic_string starting at offset 0 and passes it to fzo.
	/// </summary>
	internal static unsafe void ReleaseSyvaTroFile(galvotix.syvatro.SyvaTroFileHelper* self)
	{
		Module1.fzo((std.basic_string*)self);
	}
	
	/// <summary>
	/// Recorder version of the handle helpers: a new GCHandle to the Recorder is stored in the
	/// NativeBlock's first word and stays allocated until FreeRecorderHandle.
	/// </summary>
	internal static unsafe NativeBlock* AllocateRecorderHandle(NativeBlock* self, GALVOTIX.SyvaTro.Sensor.Recorder instance)
	{
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(instance);
		*((int*)self) = (int)intPtr.ToPointer();
		return self;
	}

	/// <summary>
	/// Allocates a second, independent handle to the same Recorder; each copy needs its own
	/// FreeRecorderHandle call.
	/// </summary>
	[SpecialName]
	internal static unsafe NativeBlock* CopyRecorderHandle(NativeBlock* self, NativeBlock* source)
	{
		IntPtr intPtr = new IntPtr(*((int*)source));
		object obj = ((GCHandle)intPtr).Target;
		IntPtr intPtr2 = (IntPtr)GCHandle.Alloc(obj);
		*((int*)self) = (int)intPtr2.ToPointer();
		return self;
	}

	/// <summary>
	/// Frees the stored handle and zeroes the word, so the NativeBlock no longer holds a handle.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeRecorderHandle(NativeBlock* self)
	{
		IntPtr intPtr = new IntPtr(*((int*)self));
		GCHandle gchandle = (GCHandle)intPtr;
		gchandle.Free();
		*((int*)self) = 0;
	}

	/// <summary>
	/// Passes the object to gwh as its boost.alw form.
	/// </summary>
	internal static unsafe void ReleaseAlvBase(boost.alv* self)
	{
		Module1.gwh((boost.alw*)self);
	}
}
