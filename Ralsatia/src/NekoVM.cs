/*
 * Declares the entry points in neko_wrapper.dll that Coach uses to load a Neko module and call its
 * static functions with one string.
 */
using System;
using System.Runtime.InteropServices;

namespace Ralsatia
{
public static class NekoVM
	{
    [DllImportAttribute("neko_wrapper.dll", EntryPoint = "neko_init_simpleapi")]
    public static extern int neko_init_simpleapi(String filename);

    [DllImport("neko_wrapper.dll", EntryPoint = "neko_static_haxe_call")]
	public static extern string neko_static_haxe_call(string className, string functionName, string parameter);

	} // NekoVM
} // Ralsatia
