using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using DirectShowLib;

namespace SyvaTro.GenerateAvi
{
	// -----------------------------------------------------
	//
	// Interface to implente callback
	// for delivering samples in the SmartTee
	//
	[Guid("4BB9104E-EE3B-4448-9C5A-8D7AB6C910E6"), ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]

	public interface ISyvaTroVideoCB
	{

		// --------------------------------------------
		//
		// SampleCallback(pSample) is the additional
		// callback that the SmartTee fires when
		// a new sample arrives.
		//
		// pSample : a media sample that contains new image data
		//
		[PreserveSig]
		int SampleCallback(IMediaSample pSample);

	}
}
