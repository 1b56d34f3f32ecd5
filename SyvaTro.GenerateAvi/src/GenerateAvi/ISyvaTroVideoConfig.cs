using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using DirectShowLib;

namespace SyvaTro.GenerateAvi
{
	/// <summary>
	/// PreserveSig on every method: callers get the HRESULT and must check it themselves.
	/// </summary>
	[Guid("4A49E735-A616-42c4-9704-38D316154FEA"), ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISyvaTroVideoConfig
	{
        // --------------------------------------------
        //
        // SetMediaTypeFromBitmap
        // sets the output media type according to
        // the arguments passed. 
        //
        // bmi : bitmap information header
        // lFPS : frame rate
        //
        [PreserveSig]
        int SetMediaTypeFromBitmap(
            [In]	BitmapInfoHeader bmi,
            [In]    long lFPS);

        // --------------------------------------------
        //
        // SetMediaType
        // sets the output mediatype according to
        // the argument.
        //
        // amt : the media type filter will output
        //
		
		[PreserveSig]
		int SetMediaType(
			[In, MarshalAs(UnmanagedType.LPStruct)]	AMMediaType amt);

		// --------------------------------------------
		//
		// SetMediaTypeEx
		// sets the output mediatype according to
		// the argument.
		//
		// amt : the media type filter will output
		// lBufferSize : limits the number of binaries in one buffer
		//
		
		[PreserveSig]
		int SetMediaTypeEx(
			[In, MarshalAs(UnmanagedType.LPStruct)]	AMMediaType amt,
			[In] int lBufferSize);

		/// <summary>
		/// Registers the object that receives SampleCallback for each new sample.
		/// </summary>
		[PreserveSig]
		int SetBitmapCB(ISyvaTroVideoCB pfn);
		
	}
}
