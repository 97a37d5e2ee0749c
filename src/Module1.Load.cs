using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The module's load and unload: the C++ runtime part that the compiler of a mixed-mode module
// would add, with the exit tables that a(delegate*<void>) fills and j() and m() run.
internal partial class Module1
{
	[FixedAddressValueType]
	internal static uint cg;

	[FixedAddressValueType]
	internal static uint ca;

	[FixedAddressValueType]
	internal static uint ek;

	[FixedAddressValueType]
	internal static bool dw;

	[FixedAddressValueType]
	internal static bool dy;

	[FixedAddressValueType]
	internal static bool ec;

	[FixedAddressValueType]
	internal static i cd;

	[FixedAddressValueType]
	internal static int dz;

	// The exit tables are held as void*: Mono 6.8 aborts on any use of a pointer to a function
	// pointer type (delegate*<void>*), so ej and ai, and these, are typed void*.
	[FixedAddressValueType]
	internal unsafe static void* aj;

	[FixedAddressValueType]
	internal unsafe static void* ak;

	unsafe static Module1()
	{
		bv s;
		b(&s);
		c(&s);
		a(&s);
	}

	internal unsafe static void d(bv* self)
	{
		if (AppDomain.CurrentDomain.IsDefaultAppDomain())
		{
			i(self);
		}
		k();
		r();
		e(self);
		dn = 1;
	}

	internal static void ad()
	{
		l();
		w();
		x();
		y();
		z();
		aa();
		ab();
		ac();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool s()
	{
		fixed (ah* self = &eh)
		{
			return a(self) != null;
		}
	}

	internal unsafe static void t()
	{
		fixed (ah* self = &eh)
		{
			*(int*)self = (int)(IntPtr)GCHandle.Alloc(new object());
		}
	}

	internal unsafe static void q()
	{
		fixed (ah* self = &eh)
		{
			((GCHandle)a(self)).Free();
			*(int*)self = 0;
		}
	}

	/// <summary>
	/// Adds a function to the appdomain exit table. The table and its entries are kept encoded, and
	/// a full table is doubled.
	/// </summary>
	internal unsafe static int a(delegate*<void> function)
	{
		fixed (ah* self = &eh)
		{
			lock (((GCHandle)a(self)).Target)
			{
				void** begin = (void**)_decode_pointer(ej);
				void** end = (void**)_decode_pointer(ai);
				if (end - begin == eg)
				{
					begin = (void**)Marshal.ReAllocHGlobal((IntPtr)begin, (IntPtr)(eg * 8)).ToPointer();
					end = begin + eg;
					eg *= 2;
					ej = _encode_pointer(begin);
				}
				*end = _encode_pointer(function);
				ai = _encode_pointer(end + 1);
			}
		}
		return 0;
	}

	internal unsafe static void j()
	{
		a(ref ej, ref ai);
	}

	internal unsafe static void m()
	{
		a(ref aj, ref ak);
	}

	/// <summary>
	/// Runs an exit table last-first and frees it.
	/// </summary>
	internal unsafe static void a(ref void* table, ref void* tableEnd)
	{
		if (table == null)
		{
			return;
		}
		void** begin = (void**)_decode_pointer(table);
		for (void** entry = (void**)_decode_pointer(tableEnd); entry > begin; )
		{
			((delegate*<void>)_decode_pointer(*--entry))();
		}
		Marshal.FreeHGlobal((IntPtr)begin);
		table = null;
		tableEnd = null;
	}

	internal unsafe static void u()
	{
		h(null);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ag()
	{
		return aj != null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool af()
	{
		return ej != null;
	}
}
