using System;
using System.Runtime.InteropServices;

// Construction and destruction of the native objects, and the members that pass the caller's
// callbacks and records on to the managed classes.
internal partial class Module1
{
	/// <summary>
	/// Builds an am for one component. The managed objects live in the handles at offsets 20, 36,
	/// 48, 60 and 72, and each gets its component's callback with the component as instance.
	/// </summary>
	internal unsafe static am* b(am* self, int selector, void* notify)
	{
		*(int*)((nint)self + 8) = selector;
		*(int*)((nint)self + 4) = (int)notify;
		*(int*)((nint)self + 44) = (int)notify;
		*(int*)((nint)self + 56) = (int)notify;
		*(int*)((nint)self + 68) = (int)notify;
		*(sbyte*)((nint)self + 24) = 0;
		*(sbyte*)((nint)self + 25) = 0;
		*(int*)((nint)self + 20) = (int)(IntPtr)GCHandle.Alloc(new HttpRequester(&a, (void*)((nint)self + 12)));
		*(int*)((nint)self + 36) = (int)(IntPtr)GCHandle.Alloc(new EntryStore(&e, (void*)((nint)self + 28)));
		*(int*)((nint)self + 48) = (int)(IntPtr)GCHandle.Alloc(new c9(&d, (void*)((nint)self + 40)));
		*(int*)((nint)self + 60) = (int)(IntPtr)GCHandle.Alloc(new bd(&c, (void*)((nint)self + 52)));
		*(int*)((nint)self + 72) = (int)(IntPtr)GCHandle.Alloc(new cx(&b, (void*)((nint)self + 64)));
		return self;
	}

	internal unsafe static void c(am* self)
	{
		a((ay*)((nint)self + 20));
		a((be*)((nint)self + 36));
		a((b3*)((nint)self + 48));
		a((m*)((nint)self + 60));
		a((bh*)((nint)self + 72));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool a(f* self, int value)
	{
		return a((void*)self, value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool a(c3* self, int value)
	{
		return a((void*)self, value);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool a(c6* self, int value)
	{
		return a((void*)self, value);
	}

	/// <summary>
	/// Calls the caller's notification function in the object's slot at offset 4; true where there
	/// is none.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool a(void* self, int value)
	{
		delegate* unmanaged[Cdecl]<int, int> notify = *(delegate* unmanaged[Cdecl]<int, int>*)((nint)self + 4);
		return notify == null || notify(value) != 0;
	}

	internal unsafe static ba a(v* self, cu* settings)
	{
		if (0 == (nint)settings)
		{
			return (ba)(-2147467261);
		}
		HttpRequester client = (HttpRequester)GCHandle.FromIntPtr(new IntPtr(*(int*)((nint)self + 8))).Target;
		client.SetUser(new string(*(char**)((nint)settings + 4)));
		client.SetPassword(new string(*(char**)((nint)settings + 8)));
		return (ba)0;
	}

	internal unsafe static ba a(af* self, int* value, long* data)
	{
		EntryStore store = en((be*)((nint)self + 8));
		*value = store.Count();
		*data = store.Changed();
		return (ba)0;
	}

	/// <summary>
	/// Builds a client in the caller's memory. The progress function, if any, is kept at offset 4.
	/// </summary>
	internal unsafe static c8* c(c8* self, void* progress)
	{
		b((aj*)self);
		e(self);
		a(self, progress, &b);
		return self;
	}

	internal unsafe static b9* c(b9* self, void* progress)
	{
		b((aj*)self);
		e(self);
		a(self, progress, &a);
		return self;
	}

	/// <summary>
	/// Keeps the progress function at offset 4 and gives the client's HttpRequester the callback
	/// that calls it.
	/// </summary>
	internal unsafe static void a(void* self, void* progress, delegate*<long, long, void*, bool> callback)
	{
		*(int*)((nint)self + 4) = (int)progress;
		((HttpRequester)GCHandle.FromIntPtr(new IntPtr(*(int*)self)).Target).SetProgress(callback, self);
	}

	internal unsafe static void f(c8* self)
	{
		d(self);
		a((ay*)self);
	}

	internal unsafe static void f(b9* self)
	{
		d(self);
		a((ay*)self);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool a(c8* self, long done, long total)
	{
		return a((void*)self, done, total);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool a(b9* self, long done, long total)
	{
		return a((void*)self, done, total);
	}

	/// <summary>
	/// Calls the caller's progress function in the client's slot at offset 4; true where there is
	/// none.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool a(void* self, long done, long total)
	{
		delegate* unmanaged[Cdecl]<long, long, int> progress = *(delegate* unmanaged[Cdecl]<long, long, int>*)((nint)self + 4);
		return progress == null || progress(done, total) != 0;
	}
}
