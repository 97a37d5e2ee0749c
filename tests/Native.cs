using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// Plays the native caller in the tests: HRESULTs, cdecl callbacks, and the am object.
/// Records are laid out by Example.Record.
/// </summary>
internal static unsafe class Native
{
	internal const int E_FAIL = unchecked((int)0x80004005);
	internal const int E_UNEXPECTED = unchecked((int)0x8000FFFF);
	internal const int E_INVALIDARG = unchecked((int)0x80070057);
	internal const int E_NOTIMPL = unchecked((int)0x80004001);
	internal const int E_ACCESSDENIED = unchecked((int)0x80070005);
	internal const int NotFound = unchecked((int)0x80070490);
	internal const int NoMoreItems = unchecked((int)0x80070103);

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate int Notify(int value);

	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	internal delegate int Progress(long done, long total);

	private static readonly List<Delegate> Kept = new List<Delegate>();

	/// <summary>A native function pointer to the delegate, which is kept alive for the run.</summary>
	internal static void* Function(Delegate function)
	{
		lock (Kept)
		{
			Kept.Add(function);
		}
		return (void*)Marshal.GetFunctionPointerForDelegate(function);
	}

	internal static am* Am(int selector, void* notify)
	{
		return Module1.b((am*)Marshal.AllocHGlobal(76), selector, notify);
	}

	internal static string Wide(int* record, int slot)
	{
		return Marshal.PtrToStringUni((IntPtr)record[slot]);
	}
}
