/*
 * Links native code to managed grid client and server objects by storing GCHandles as raw pointers
 * in handle structs. It also supplies a strided double iterator and a four-part random generator.
 * Each handle goes through alloc or copy, then get, then free: every Alloc or Copy makes a
 * separate GCHandle that its own FreeHandle must release, and the slot is then zeroed.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using GALVOTIX.SyvaTro.Sensor;
using GALVOTIX.SyvaTro.Sensor.Interface;

internal partial class Module1
{
	// Combined multiply-with-carry, shift-register and congruential generator.
	internal static unsafe uint NextRandom(BaseGen* generator)
	{
		// The generator is read as four uint words, each running its own sub-generator; all
		// arithmetic wraps modulo 2^32.
		uint* state = (uint*)generator;
		// Multiply-with-carry: the low 16 bits times the multiplier, plus the high 16 bits carried
		// over.
		state[0] = (state[0] & 65535) * 36939 + (state[0] >> 16);
		state[1] = (state[1] & 65535) * 18000 + (state[1] >> 16);
		// Xorshift steps on the third word.
		state[2] = state[2] ^ state[2] << 17;
		state[2] = state[2] ^ state[2] >> 13;
		state[2] = state[2] ^ state[2] << 5;
		state[3] = state[3] * 69069 + 1234567;
		// The high half comes from word 0 and the low half from word 1; these are XORed with the
		// congruential word, then the xorshift word is added.
		return (((state[0] << 16) + (state[1] & 65535)) ^ state[3]) + state[2];
	}

	internal static unsafe void ReleaseIfSet(ix* array)
	{
		// The first int acts as a set flag, so ekj runs only when it is nonzero.
		if (*(int*)array != 0)
		{
			ekj(array);
		}
	}

	internal static unsafe GridClientImplHandle* AllocHandle(GridClientImplHandle* handle, GridClientImpl client)
	{
		*(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(client));
		return handle;
	}

	internal static unsafe GridClientImplHandle* CopyHandle(GridClientImplHandle* handle, GridClientImplHandle* source)
	{
		// Allocating a new GCHandle to the same target lets the source and the copy be freed
		// independently.
		GCHandle sourceHandle = GCHandle.FromIntPtr(*(IntPtr*)source);
		*(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
		return handle;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeHandle(GridClientImplHandle* handle)
	{
		GCHandle managedHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		// The slot is zeroed afterwards, so a second free passes IntPtr.Zero to FromIntPtr, which
		// throws.
		managedHandle.Free();
		*(IntPtr*)handle = IntPtr.Zero;
	}

	internal static unsafe void RaiseLevelingChanged(GridClientSink* sink, galvotix.syvatro.RadarLevelingState levelingState, bool isLevel)
	{
		LevelingState state = ConvertUnmanaged.ToLevelingState(levelingState);
		// The sink is reinterpreted as a client handle, so the sink must begin with that handle's
		// pointer.
		GetGridClient((GridClientImplHandle*)sink).fireLevelChanged(state, isLevel);
	}

	internal static unsafe void RaiseConnectionChanged(GridClientSink* sink, bool isConnected)
	{
		GetGridClient((GridClientImplHandle*)sink).fireConnectionChanged(isConnected);
	}

	internal static unsafe ix.const_iterator* Advance(ix.const_iterator* iterator)
	{
		// The layout is a pointer at offset 0 and an int stride at offset 4. The stride counts
		// doubles, so a stride of 3 advances 24 bytes.
		int stride = *(int*)((byte*)iterator + 4);
		*(double**)iterator = *(double**)iterator + stride;
		return iterator;
	}

	internal static unsafe double* Current(ix.const_iterator* iterator)
	{
		return *(double**)iterator;
	}

	internal static unsafe GridClientImpl GetGridClient(GridClientImplHandle* handle)
	{
		GCHandle managedHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		return (GridClientImpl)managedHandle.Target;
	}

	/// <summary>
	/// This writes the same layout that Advance and Current read.
	/// </summary>
	internal static unsafe ix.const_iterator* Initialize(ix.const_iterator* iterator, double* position, int stride)
	{
		*(double**)iterator = position;
		*(int*)((byte*)iterator + 4) = stride;
		return iterator;
	}

	internal static unsafe GridClientInterfaceHandle* AllocHandle(GridClientInterfaceHandle* handle, IGridClient client)
	{
		*(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(client));
		return handle;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeHandle(GridClientInterfaceHandle* handle)
	{
		GCHandle managedHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		managedHandle.Free();
		*(IntPtr*)handle = IntPtr.Zero;
	}

	internal static unsafe IGridClient GetGridClient(GridClientInterfaceHandle* handle)
	{
		GCHandle managedHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		return (IGridClient)managedHandle.Target;
	}

	/// <summary>
	/// Does the same as GetGridClient for interface handles.
	/// </summary>
	internal static unsafe IGridClient GetGridClient2(GridClientInterfaceHandle* handle)
	{
		GCHandle managedHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		return (IGridClient)managedHandle.Target;
	}

	/// <summary>
	/// Server handles follow the same alloc, copy and free pattern as client handles.
	/// </summary>
	internal static unsafe GridServerImplHandle* AllocHandle(GridServerImplHandle* handle, GridServerImpl server)
	{
		*(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(server));
		return handle;
	}

	internal static unsafe GridServerImplHandle* CopyHandle(GridServerImplHandle* handle, GridServerImplHandle* source)
	{
		GCHandle sourceHandle = GCHandle.FromIntPtr(*(IntPtr*)source);
		*(IntPtr*)handle = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
		return handle;
	}

	[DebuggerStepThrough]
	internal static unsafe void FreeHandle(GridServerImplHandle* handle)
	{
		GCHandle managedHandle = GCHandle.FromIntPtr(*(IntPtr*)handle);
		managedHandle.Free();
		*(IntPtr*)handle = IntPtr.Zero;
	}
}
