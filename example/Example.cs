using System;
using System.Runtime.InteropServices;

// Plays the native caller: records of 4-byte slots with UTF-16 (or, for c8, ANSI) strings.
internal static unsafe class Example
{
	private static void Main()
	{
		using (EchoServer server = new EchoServer())
		{
			am* store = Module1.b((am*)Marshal.AllocHGlobal(76), 2, null);
			Console.WriteLine("open store: 0x{0:X8}", (int)Module1.b(store, Record(0, 28, 28, "notes", 0, "b", "c", "d", 1)));
			Module1.a(store, Record(0, 20, 20, "alpha", "first", "kept", 1));
			Module1.a(store, Record(0, 20, 20, "beta", "second", "kept", 2));
			int* query = Record(0, 48, 48, "beta", "second", "kept", 2);
			Console.WriteLine("look up beta: 0x{0:X8}, found {1}", (int)Module1.a(store, (ak)12, 0, query), Marshal.PtrToStringUni((IntPtr)query[6]));
			Module1.c(store);
			Marshal.FreeHGlobal((IntPtr)store);

			c8* client = Module1.c((c8*)Module1.malloc(20u), null);
			int* request = Record(3, 54, Marshal.StringToHGlobalAnsi(server.Address + "example"), Marshal.StringToHGlobalAnsi("POST"), 0, Marshal.StringToHGlobalAnsi("one\ntwo"), Marshal.StringToHGlobalAnsi("text/plain"));
			int status;
			RequestResult result = Module1.a(client, (c8.a*)request, true, &status, false);
			ResultCategory category;
			ResultDetail detail;
			Module1.a(client, result, &category, &detail);
			Console.WriteLine("request: status {0}, category {1}, {2} lines", status, (int)category, Module1.b(client));
			Module1.a(client, 1u);
		}
	}

	/// <summary>
	/// A zeroed record of the given size whose slots take the values in order: a string as a
	/// UTF-16 pointer, an IntPtr or an int as it is. The record starts shift bytes past an aligned
	/// address: 32-bit Arm faults on a double that is not 4-byte aligned, and the packed c8.a
	/// record keeps its doubles at offsets 25 and 33.
	/// </summary>
	internal static int* Record(int shift, int size, params object[] slots)
	{
		int* record = (int*)((byte*)Marshal.AllocHGlobal(size + shift) + shift);
		for (int index = 0; index < size; index++)
		{
			((byte*)record)[index] = 0;
		}
		for (int index = 0; index < slots.Length; index++)
		{
			object slot = slots[index];
			record[index] = slot is string text ? (int)Marshal.StringToHGlobalUni(text) : slot is IntPtr pointer ? (int)pointer : (int)slot;
		}
		return record;
	}
}
