using System;
using System.Diagnostics;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
	[FixedAddressValueType]
	internal static int cz;

	[FixedAddressValueType]
	internal static b6.a dg;

	[FixedAddressValueType]
	internal static bool di;

	[FixedAddressValueType]
	internal static b6.a dl;

	[FixedAddressValueType]
	internal static int dn;

	[FixedAddressValueType]
	internal static b6.a dr;

	[FixedAddressValueType]
	internal static b6.a du;

	[FixedAddressValueType]
	internal static uint eg;

	[FixedAddressValueType]
	internal static ah eh;

	[FixedAddressValueType]
	internal unsafe static void* ej;

	[FixedAddressValueType]
	internal unsafe static void* ai;

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* g();

	[DllImport("msvcrt.dll", EntryPoint = "_amsg_exit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _amsg_exit(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void f();

	[DllImport("kernel32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void Sleep(uint p0);

	public static void a(string p0, Exception p1)
	{
		throw new TypeLoadException(p0, p1);
	}

	public static void a(string p0)
	{
		throw new TypeLoadException(p0);
	}

	[DllImport("msvcrt.dll", EntryPoint = "_c_exit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _c_exit();

	public static void a(Exception p0, Exception p1)
	{
		throw new TypeLoadException(p0?.Message + "\n" + p1?.Message, p0);
	}

	public static void a(EventHandler p0)
	{
		AppDomain.CurrentDomain.DomainUnload += p0;
		AppDomain.CurrentDomain.ProcessExit += p0;
	}

	[DllImport("msvcrt.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _cexit();

	[DllImport("msvcrt.dll", EntryPoint = "_fpreset", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void _fpreset();

	[DllImport("msvcrt.dll", EntryPoint = "_encode_pointer", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _encode_pointer(void* p0);

	[DllImport("msvcrt.dll", EntryPoint = "_decode_pointer", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _decode_pointer(void* p0);

	[DllImport("msvcrt.dll", EntryPoint = "_encoded_null", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* _encoded_null();

	[DllImport("msvcrt.dll", EntryPoint = "atexit", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int atexit(cl* p0);

	[DllImport("ole32.dll", EntryPoint = "CoTaskMemAlloc", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* CoTaskMemAlloc(uint p0);

	[DllImport("msvcrt.dll", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void free(void* p0);

	[DllImport("msvcrt.dll", EntryPoint = "malloc", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* malloc(uint p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int a(void* p0, uint p1, void* p2);

	[DllImport("kernel32.dll", EntryPoint = "InterlockedCompareExchange", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InterlockedCompareExchange(int* p0, int p1, int p2);

	[DllImport("kernel32.dll", EntryPoint = "InterlockedExchange", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int InterlockedExchange(int* p0, int p1);

	[DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int CloseHandle(void* p0);

	[DllImport("user32.dll", EntryPoint = "TranslateMessage", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int TranslateMessage(MSG* p0);

	[DllImport("user32.dll", EntryPoint = "DispatchMessageW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int DispatchMessageW(MSG* p0);

	[DllImport("user32.dll", EntryPoint = "PeekMessageW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int PeekMessageW(MSG* p0, HWND* p1, uint p2, uint p3, uint p4);

	[DllImport("kernel32.dll", EntryPoint = "WaitForSingleObject", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WaitForSingleObject(void* p0, uint p1);

	[DllImport("kernel32.dll", EntryPoint = "SetEvent", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int SetEvent(void* p0);

	[DllImport("kernel32.dll", EntryPoint = "ResetEvent", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int ResetEvent(void* p0);

	[DllImport("kernel32.dll", EntryPoint = "CreateEventW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* CreateEventW(SECURITY_ATTRIBUTES* p0, int p1, int p2, char* p3);

	[DllImport("user32.dll", EntryPoint = "RegisterWindowMessageW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint RegisterWindowMessageW(char* p0);

	[DllImport("kernel32.dll", EntryPoint = "WaitForMultipleObjects", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint WaitForMultipleObjects(uint p0, void** p1, int p2, uint p3);

	[DllImport("user32.dll", EntryPoint = "MsgWaitForMultipleObjects", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern uint MsgWaitForMultipleObjects(uint p0, void** p1, int p2, uint p3, uint p4);

	[DllImport("kernel32.dll", EntryPoint = "GetExitCodeThread", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int GetExitCodeThread(void* p0, uint* p1);

	[DllImport("kernel32.dll", EntryPoint = "GetLastError", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint GetLastError();

	[DllImport("kernel32.dll", EntryPoint = "SetLastError", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern void SetLastError(uint p0);

	[DllImport("kernel32.dll", EntryPoint = "TerminateThread", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern int TerminateThread(void* p0, uint p1);

	[DllImport("user32.dll", EntryPoint = "PostThreadMessageW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern int PostThreadMessageW(uint p0, uint p1, uint p2, int p3);

	[DllImport("kernel32.dll", EntryPoint = "lstrcpyW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern char* lstrcpyW(char* p0, char* p1);

	[DllImport("kernel32.dll", EntryPoint = "lstrcpyA", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern sbyte* lstrcpyA(sbyte* p0, sbyte* p1);

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ah()
	{
		if (cg == uint.MaxValue)
		{
			return true;
		}
		if (ca != uint.MaxValue)
		{
			return true;
		}
		return cg != 1 && cg != 0;
	}

	internal unsafe static int i(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ae()
	{
		return ag() && !dw || af() && !dy && (int)cd == 0;
	}

	internal static void ac()
	{
		dn = 0;
	}

	internal static void ab()
	{
		cz = 0;
	}

	internal static void aa()
	{
		di = false;
	}

	internal static void z()
	{
		dr = (b6.a)0u;
	}

	internal static void y()
	{
		dl = (b6.a)0u;
	}

	internal static void x()
	{
		du = (b6.a)0u;
	}

	internal static void w()
	{
		dg = (b6.a)0u;
	}

	internal unsafe static void i(bv* self)
	{
		a((aj*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		ad();
	}

	[DebuggerStepThrough]
	internal unsafe static void e(bv* self)
	{
		// The message is stored before registration, so a failure in a(EventHandler) is reported
		// with this text.
		a((aj*)self, "The C++ module failed to load during registration for the unload events.\n");
		a(new EventHandler(a));
	}

	internal static void v()
	{
		j();
	}

	/// <summary>
	/// The dw and dy flags are cleared after m() runs. d() runs only when ec is set, and cd and ec
	/// are reset after it.
	/// </summary>
	internal unsafe static int h(void* cookie)
	{
		m();
		dw = false;
		if (ec)
		{
			_cexit();
			cd = (i)0;
			ec = false;
		}
		dy = false;
		return 0;
	}

	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void a(object sender, EventArgs e)
	{
		// The check on dn and the exchange on cz let only the first unload event run the cleanup.
		// The module that brings dz to zero also runs u().
		if (dn != 0 && Interlocked.Exchange(ref cz, 1) == 0)
		{
			bool lastModule = Interlocked.Decrement(ref dz) == 0;
			j();
			if (lastModule)
			{
				u();
			}
		}
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void a(bv* self, Exception previous)
	{
		try
		{
			bool lastModule = Interlocked.Decrement(ref dz) == 0;
			v();
			if (lastModule)
			{
				u();
			}
		}
		catch (Exception ex)
		{
			a(previous, ex);
		}
		catch
		{
			a(previous, (Exception)null);
		}
	}

	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void c(bv* self)
	{
		bool incremented = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			a((aj*)self, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				// The increment sits in a finally within a constrained region, so an asynchronous
				// abort cannot separate it from setting the flag. The catch blocks undo the count
				// only when it was actually taken.
				Interlocked.Increment(ref dz);
				incremented = true;
			}
			d(self);
		}
		catch (Exception ex)
		{
			if (incremented)
			{
				a(self, ex);
			}
			// The stored load-failure message is passed on with the caught exception, so the
			// report names the stage that failed.
			a(el((aj*)self), ex);
		}
		catch
		{
			if (incremented)
			{
				a(self, (Exception)null);
			}
			a(el((aj*)self), (Exception)null);
		}
	}

	internal unsafe static bv* b(bv* self)
	{
		b((aj*)self);
		return self;
	}

	internal unsafe static void a(bv* self)
	{
		a((aj*)self);
	}

	[DebuggerStepThrough]
	internal unsafe static aj* b(aj* self)
	{
		// The handle starts with no target, and a(aj*, string) fills it in later. Its value is
		// stored in the first 4 bytes of the native object.
		IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
		*(int*)self = (int)intPtr.ToPointer();
		return self;
	}

	[DebuggerStepThrough]
	internal unsafe static void a(aj* self)
	{
		// The slot is zeroed after Free, so it no longer holds the value of a freed handle.
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)self = 0;
	}

	[DebuggerStepThrough]
	internal unsafe static aj* a(aj* self, string message)
	{
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = message;
		return self;
	}

	internal unsafe static string el(aj* self)
	{
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (string)gCHandle.Target;
	}

	internal unsafe static void r()
	{
		a((delegate*<void>)(&q));
	}

	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool n()
	{
		// t() is tried once when s() is false, and the result is s() checked again afterwards.
		if (!s())
		{
			t();
		}
		return s();
	}

	[DebuggerStepThrough]
	internal unsafe static int l()
	{
		bool expected = true;
		int result = 0;
		if (n() == expected)
		{
			// The 128 bytes hold 32 four-byte entries, which is why ek is set to 32. Both pointers
			// start at the first entry.
			aj = _encode_pointer(Marshal.AllocHGlobal(128).ToPointer());
			ak = aj;
			ek = 32u;
			result = 1;
		}
		return result;
	}

	[DebuggerStepThrough]
	internal unsafe static int k()
	{
		bool expected = true;
		if (n() == expected)
		{
			// Unlike l(), this returns 1 even when n() fails, and in that case the table is left
			// as it was.
			ej = _encode_pointer(Marshal.AllocHGlobal(128).ToPointer());
			ai = ej;
			eg = 32u;
		}
		return 1;
	}

	[DebuggerStepThrough]
	internal unsafe static ValueType a(ah* self)
	{
		// A zero slot means no handle was allocated, and the method returns null instead of
		// reading a handle from it.
		uint handleValue = (uint)(*(int*)self);
		if (handleValue != 0)
		{
			IntPtr ptr = new IntPtr(handleValue);
			return (ValueType)GCHandle.FromIntPtr(ptr);
		}
		return null;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle i()
	{
		return typeof(cq).Module.ModuleHandle;
	}

	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> a(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = i();
		RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
		IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}

	internal unsafe static ba a(af* self, a8* settings)
	{
		if (0 == (nint)settings)
		{
			return (ba)(-2147467261);
		}
		// The settings record is read at offsets 4, 12, 16 and 20, and offset 8 is not read.
		string text1 = new string(*(char**)((nint)settings + 4));
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		((EntryStore)gCHandle.Target).d(text1);
		string text2 = new string(*(char**)((nint)settings + 12));
		IntPtr intPtr2 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle2 = (GCHandle)intPtr2;
		((EntryStore)gCHandle2.Target).b(text2);
		string text3 = new string(*(char**)((nint)settings + 16));
		IntPtr intPtr3 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle3 = (GCHandle)intPtr3;
		((EntryStore)gCHandle3.Target).e(text3);
		string text4 = new string(*(char**)((nint)settings + 20));
		IntPtr intPtr4 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle4 = (GCHandle)intPtr4;
		((EntryStore)gCHandle4.Target).c(text4);
		bool option;
		// The first int of the settings record is its size, so the byte at offset 24 is read only
		// when the record extends past it. For example, a size of 24 yields false and a size of 28
		// reads the byte. This keeps a shorter record working without a read past its end.
		if (24 < (uint)(*(int*)settings))
		{
			option = *(byte*)((nint)settings + 24) != 0;
		}
		else
		{
			option = false;
		}
		IntPtr intPtr5 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle5 = (GCHandle)intPtr5;
		return ((EntryStore)gCHandle5.Target).Open(option);
	}

	internal unsafe static ba a(af* self, u* request)
	{
		if (0 == (nint)request)
		{
			return (ba)(-2147467261);
		}
		EntryRecord item = default(EntryRecord);
		item.a = false;
		item.b = new string(*(char**)((nint)request + 4));
		item.c = new string(*(char**)((nint)request + 8));
		item.d = new string(*(char**)((nint)request + 12));
		// The native kind is one-based, so values 1 to 4 map to EntryKind values 0 to 3; 3, for
		// example, becomes 2. Zero gets the invalid-argument code, and any other value gets the
		// unsupported code.
		switch (*(int*)((nint)request + 16))
		{
		case 0:
			return (ba)(-2147024809);
		case 1:
			item.Kind = (EntryKind)0;
			break;
		case 2:
			item.Kind = (EntryKind)1;
			break;
		case 3:
			item.Kind = (EntryKind)2;
			break;
		case 4:
			item.Kind = (EntryKind)3;
			break;
		default:
			return (ba)(-2147467263);
		}
		// This path sets a to false and sends an empty g. The av overload sets a to true and
		// supplies g from the request.
		item.g = new string('\0', 0);
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		return ((EntryStore)gCHandle.Target).Add(item);
	}

	internal unsafe static ba a(af* self, av* request)
	{
		if (0 == (nint)request)
		{
			return (ba)(-2147467261);
		}
		EntryRecord item = default(EntryRecord);
		item.a = true;
		item.b = new string(*(char**)((nint)request + 4));
		item.c = new string('\0', 0);
		item.d = new string(*(char**)((nint)request + 8));
		item.e = new string('\0', 0);
		item.Kind = (EntryKind)0;
		item.g = new string(*(char**)((nint)request + 12));
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		return ((EntryStore)gCHandle.Target).Add(item);
	}

	internal unsafe static ba b(af* self, a8* settings)
	{
		if (0 == (nint)settings)
		{
			return (ba)(-2147467261);
		}
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		EntryStore target = (EntryStore)gCHandle.Target;
		// All three strings are checked before any buffer is allocated. A missing value therefore
		// returns with no outputs written and nothing allocated.
		if (null == target.o())
		{
			return (ba)(-2147024891);
		}
		IntPtr intPtr2 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle2 = (GCHandle)intPtr2;
		EntryStore target2 = (EntryStore)gCHandle2.Target;
		if (null == target2.l())
		{
			return (ba)(-2147024891);
		}
		IntPtr intPtr3 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle3 = (GCHandle)intPtr3;
		EntryStore target3 = (EntryStore)gCHandle3.Target;
		if (null == target3.m())
		{
			return (ba)(-2147024891);
		}
		IntPtr intPtr4 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle4 = (GCHandle)intPtr4;
		// Each buffer holds two bytes per char plus a two-byte terminator, so "abc" needs 8 bytes.
		// The copy loop writes the terminator and then stops. The temporary HGlobal copy is freed
		// afterwards, and the buffer from b(uint) is handed to the native caller.
		char* ptr = (char*)CoTaskMemAlloc((uint)(((EntryStore)gCHandle4.Target).o().Length * 2 + 2));
		IntPtr intPtr5 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle5 = (GCHandle)intPtr5;
		char* ptr2 = (char*)CoTaskMemAlloc((uint)(((EntryStore)gCHandle5.Target).l().Length * 2 + 2));
		char* ptr3 = (char*)CoTaskMemAlloc((uint)(en((be*)((nint)self + 8)).m().Length * 2 + 2));
		IntPtr intPtr6 = Marshal.StringToHGlobalUni(en((be*)((nint)self + 8)).o());
		IntPtr intPtr7 = Marshal.StringToHGlobalUni(en((be*)((nint)self + 8)).l());
		IntPtr intPtr8 = Marshal.StringToHGlobalUni(en((be*)((nint)self + 8)).m());
		void* source = intPtr6.ToPointer();
		char* destination = ptr;
		while (true)
		{
			short ch = *(short*)source;
			*(short*)destination = ch;
			source = (void*)((nint)source + 2);
			destination = (char*)((nint)destination + 2);
			if (ch == 0)
			{
				break;
			}
		}
		void* source2 = intPtr7.ToPointer();
		char* destination2 = ptr2;
		while (true)
		{
			short ch2 = *(short*)source2;
			*(short*)destination2 = ch2;
			source2 = (void*)((nint)source2 + 2);
			destination2 = (char*)((nint)destination2 + 2);
			if (ch2 == 0)
			{
				break;
			}
		}
		void* source3 = intPtr8.ToPointer();
		char* destination3 = ptr3;
		while (true)
		{
			short ch3 = *(short*)source3;
			*(short*)destination3 = ch3;
			source3 = (void*)((nint)source3 + 2);
			destination3 = (char*)((nint)destination3 + 2);
			if (ch3 == 0)
			{
				break;
			}
		}
		Marshal.FreeHGlobal(intPtr6);
		Marshal.FreeHGlobal(intPtr7);
		Marshal.FreeHGlobal(intPtr8);
		*(int*)((nint)settings + 12) = (int)ptr;
		*(int*)((nint)settings + 16) = (int)ptr2;
		*(int*)((nint)settings + 20) = (int)ptr3;
		return (ba)0;
	}

	internal unsafe static ba b(af* self, char** output)
	{
		if (0 == (nint)output)
		{
			return (ba)(-2147467261);
		}
		string text = null;
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		// When the managed call fails, its result is returned and the output pointer is left
		// untouched.
		ba hr = ((EntryStore)gCHandle.Target).Last(ref text);
		if ((ba)0 != hr)
		{
			return hr;
		}
		char* ptr = (char*)CoTaskMemAlloc((uint)(text.Length * 2 + 2));
		IntPtr intPtr2 = Marshal.StringToHGlobalUni(text);
		void* source = intPtr2.ToPointer();
		char* destination = ptr;
		while (true)
		{
			short ch = *(short*)source;
			*(short*)destination = ch;
			source = (void*)((nint)source + 2);
			destination = (char*)((nint)destination + 2);
			if (ch == 0)
			{
				break;
			}
		}
		Marshal.FreeHGlobal(intPtr2);
		*(int*)output = (int)ptr;
		return (ba)0;
	}

	internal unsafe static ba a(af* self, char** output)
	{
		if (0 == (nint)output)
		{
			return (ba)(-2147467261);
		}
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		EntryStore target = (EntryStore)gCHandle.Target;
		if (null == target.n())
		{
			return (ba)(-2147024891);
		}
		IntPtr intPtr2 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle2 = (GCHandle)intPtr2;
		char* ptr = (char*)CoTaskMemAlloc((uint)(((EntryStore)gCHandle2.Target).n().Length * 2 + 2));
		IntPtr intPtr3 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle3 = (GCHandle)intPtr3;
		IntPtr intPtr4 = Marshal.StringToHGlobalUni(((EntryStore)gCHandle3.Target).n());
		void* source = intPtr4.ToPointer();
		char* destination = ptr;
		while (true)
		{
			short ch = *(short*)source;
			*(short*)destination = ch;
			source = (void*)((nint)source + 2);
			destination = (char*)((nint)destination + 2);
			if (ch == 0)
			{
				break;
			}
		}
		Marshal.FreeHGlobal(intPtr4);
		*(int*)output = (int)ptr;
		return (ba)0;
	}

	internal unsafe static ba a(af* self, int index, ck* item)
	{
		if (0 == (nint)item)
		{
			return (ba)(-2147467261);
		}
		Entry entry = null;
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		ba hr = ((EntryStore)gCHandle.Target).Get(index, ref entry);
		if ((ba)0 != hr)
		{
			return hr;
		}
		// Each string is sized and copied separately, and each copy is freed before the pointers
		// are written. An exception part way through leaves the native item unchanged.
		char* ptr = (char*)CoTaskMemAlloc((uint)(entry.b().Length * 2 + 2));
		char* ptr2 = (char*)CoTaskMemAlloc((uint)(entry.a().Length * 2 + 2));
		char* ptr3 = (char*)CoTaskMemAlloc((uint)(entry.c().Length * 2 + 2));
		char* ptr4 = (char*)CoTaskMemAlloc((uint)(entry.g().Length * 2 + 2));
		char* ptr5 = (char*)CoTaskMemAlloc((uint)(entry.e().Length * 2 + 2));
		IntPtr intPtr2 = Marshal.StringToHGlobalUni(entry.b());
		IntPtr intPtr3 = Marshal.StringToHGlobalUni(entry.a());
		IntPtr intPtr4 = Marshal.StringToHGlobalUni(entry.c());
		IntPtr intPtr5 = Marshal.StringToHGlobalUni(entry.g());
		IntPtr intPtr6 = Marshal.StringToHGlobalUni(entry.e());
		void* source = intPtr2.ToPointer();
		char* destination = ptr;
		while (true)
		{
			short ch = *(short*)source;
			*(short*)destination = ch;
			source = (void*)((nint)source + 2);
			destination = (char*)((nint)destination + 2);
			if (ch == 0)
			{
				break;
			}
		}
		void* source2 = intPtr3.ToPointer();
		char* destination2 = ptr2;
		while (true)
		{
			short ch2 = *(short*)source2;
			*(short*)destination2 = ch2;
			source2 = (void*)((nint)source2 + 2);
			destination2 = (char*)((nint)destination2 + 2);
			if (ch2 == 0)
			{
				break;
			}
		}
		void* source3 = intPtr4.ToPointer();
		char* destination3 = ptr3;
		while (true)
		{
			short ch3 = *(short*)source3;
			*(short*)destination3 = ch3;
			source3 = (void*)((nint)source3 + 2);
			destination3 = (char*)((nint)destination3 + 2);
			if (ch3 == 0)
			{
				break;
			}
		}
		void* source4 = intPtr5.ToPointer();
		char* destination4 = ptr4;
		while (true)
		{
			short ch4 = *(short*)source4;
			*(short*)destination4 = ch4;
			source4 = (void*)((nint)source4 + 2);
			destination4 = (char*)((nint)destination4 + 2);
			if (ch4 == 0)
			{
				break;
			}
		}
		void* source5 = intPtr6.ToPointer();
		char* destination5 = ptr5;
		while (true)
		{
			short ch5 = *(short*)source5;
			*(short*)destination5 = ch5;
			source5 = (void*)((nint)source5 + 2);
			destination5 = (char*)((nint)destination5 + 2);
			if (ch5 == 0)
			{
				break;
			}
		}
		Marshal.FreeHGlobal(intPtr2);
		Marshal.FreeHGlobal(intPtr3);
		Marshal.FreeHGlobal(intPtr4);
		Marshal.FreeHGlobal(intPtr5);
		Marshal.FreeHGlobal(intPtr6);
		*(int*)((nint)item + 4) = (int)ptr;
		*(int*)((nint)item + 8) = (int)ptr2;
		*(int*)((nint)item + 12) = (int)ptr3;
		*(int*)((nint)item + 16) = (int)ptr4;
		*(int*)((nint)item + 24) = (int)ptr5;
		*(int*)((nint)item + 20) = entry.Kind();
		return (ba)0;
	}

	internal unsafe static ba a(af* self, k* request)
	{
		if (0 == (nint)request)
		{
			return (ba)(-2147467261);
		}
		Entry entry = null;
		EntryQuery query = default(EntryQuery);
		query.a = new string(*(char**)((nint)request + 4));
		query.b = new string(*(char**)((nint)request + 8));
		query.c = new string(*(char**)((nint)request + 12));
		switch (*(int*)((nint)request + 16))
		{
		case 0:
			return (ba)(-2147024809);
		case 1:
			query.Kind = (EntryKind)0;
			break;
		case 2:
			query.Kind = (EntryKind)1;
			break;
		case 3:
			query.Kind = (EntryKind)2;
			break;
		case 4:
			query.Kind = (EntryKind)3;
			break;
		default:
			return (ba)(-2147467263);
		}
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		ba hr = ((EntryStore)gCHandle.Target).Find(query, ref entry);
		// Only a result with one of its top four bits set counts as a failure. A nonzero result
		// with those bits clear, such as 0x00000001, still has its strings copied out and is
		// returned to the caller.
		if ((hr & (ba)(-268435456)) != 0)
		{
			return hr;
		}
		char* ptr = (char*)CoTaskMemAlloc((uint)(entry.b().Length * 2 + 2));
		char* ptr2 = (char*)CoTaskMemAlloc((uint)(entry.a().Length * 2 + 2));
		char* ptr3 = (char*)CoTaskMemAlloc((uint)(entry.c().Length * 2 + 2));
		char* ptr4 = (char*)CoTaskMemAlloc((uint)(entry.g().Length * 2 + 2));
		char* ptr5 = (char*)CoTaskMemAlloc((uint)(entry.e().Length * 2 + 2));
		IntPtr intPtr2 = Marshal.StringToHGlobalUni(entry.b());
		IntPtr intPtr3 = Marshal.StringToHGlobalUni(entry.a());
		IntPtr intPtr4 = Marshal.StringToHGlobalUni(entry.c());
		IntPtr intPtr5 = Marshal.StringToHGlobalUni(entry.g());
		IntPtr intPtr6 = Marshal.StringToHGlobalUni(entry.e());
		void* source = intPtr2.ToPointer();
		char* destination = ptr;
		while (true)
		{
			short ch = *(short*)source;
			*(short*)destination = ch;
			source = (void*)((nint)source + 2);
			destination = (char*)((nint)destination + 2);
			if (ch == 0)
			{
				break;
			}
		}
		void* source2 = intPtr3.ToPointer();
		char* destination2 = ptr2;
		while (true)
		{
			short ch2 = *(short*)source2;
			*(short*)destination2 = ch2;
			source2 = (void*)((nint)source2 + 2);
			destination2 = (char*)((nint)destination2 + 2);
			if (ch2 == 0)
			{
				break;
			}
		}
		void* source3 = intPtr4.ToPointer();
		char* destination3 = ptr3;
		while (true)
		{
			short ch3 = *(short*)source3;
			*(short*)destination3 = ch3;
			source3 = (void*)((nint)source3 + 2);
			destination3 = (char*)((nint)destination3 + 2);
			if (ch3 == 0)
			{
				break;
			}
		}
		void* source4 = intPtr5.ToPointer();
		char* destination4 = ptr4;
		while (true)
		{
			short ch4 = *(short*)source4;
			*(short*)destination4 = ch4;
			source4 = (void*)((nint)source4 + 2);
			destination4 = (char*)((nint)destination4 + 2);
			if (ch4 == 0)
			{
				break;
			}
		}
		void* source5 = intPtr6.ToPointer();
		char* destination5 = ptr5;
		while (true)
		{
			short ch5 = *(short*)source5;
			*(short*)destination5 = ch5;
			source5 = (void*)((nint)source5 + 2);
			destination5 = (char*)((nint)destination5 + 2);
			if (ch5 == 0)
			{
				break;
			}
		}
		Marshal.FreeHGlobal(intPtr2);
		Marshal.FreeHGlobal(intPtr3);
		Marshal.FreeHGlobal(intPtr4);
		Marshal.FreeHGlobal(intPtr5);
		Marshal.FreeHGlobal(intPtr6);
		*(int*)((nint)request + 24) = (int)ptr;
		*(int*)((nint)request + 28) = (int)ptr2;
		*(int*)((nint)request + 32) = (int)ptr3;
		*(int*)((nint)request + 36) = (int)ptr4;
		*(int*)((nint)request + 44) = (int)ptr5;
		*(int*)((nint)request + 40) = entry.Kind();
		return hr;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool a(af* self)
	{
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		EntryStore target = (EntryStore)gCHandle.Target;
		bool value = false;
		// A nonzero status turns into false, so a caller cannot tell a failure from a false
		// answer.
		if ((aa)0 != target.Option(ref value))
		{
			return false;
		}
		return value;
	}

	/// <summary>
	/// This overload reads the same four strings as a(af*, a8*). It ignores the option byte and
	/// finishes with Open() instead of Open(bool).
	/// </summary>
	internal unsafe static ba em(af* self, a8* settings)
	{
		if (0 == (nint)settings)
		{
			return (ba)(-2147467261);
		}
		string text1 = new string(*(char**)((nint)settings + 4));
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		((EntryStore)gCHandle.Target).d(text1);
		string text2 = new string(*(char**)((nint)settings + 12));
		IntPtr intPtr2 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle2 = (GCHandle)intPtr2;
		((EntryStore)gCHandle2.Target).b(text2);
		string text3 = new string(*(char**)((nint)settings + 16));
		IntPtr intPtr3 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle3 = (GCHandle)intPtr3;
		((EntryStore)gCHandle3.Target).e(text3);
		string text4 = new string(*(char**)((nint)settings + 20));
		IntPtr intPtr4 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle4 = (GCHandle)intPtr4;
		((EntryStore)gCHandle4.Target).c(text4);
		IntPtr intPtr5 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle5 = (GCHandle)intPtr5;
		return ((EntryStore)gCHandle5.Target).Open();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool e(int value, void* instance)
	{
		return 0 != (nint)instance;
	}

	[DebuggerStepThrough]
	internal unsafe static void a(be* self)
	{
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)self = 0;
	}

	internal unsafe static EntryStore en(be* self)
	{
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (EntryStore)gCHandle.Target;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool a(ba hr)
	{
		// The mask is 0xF0000000. For example, 0x80004005 counts as a failure and 0x00000001 does
		// not.
		return (hr & (ba)(-268435456)) != 0;
	}

	internal unsafe static ba a(f* self, b8* settings)
	{
		if (0 == (nint)settings)
		{
			return (ba)(-2147467261);
		}
		string text1 = new string(*(char**)((nint)settings + 4));
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		((c9)gCHandle.Target).d(text1);
		string text2 = new string(*(char**)((nint)settings + 8));
		IntPtr intPtr2 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle2 = (GCHandle)intPtr2;
		((c9)gCHandle2.Target).c(text2);
		string text3 = new string(*(char**)((nint)settings + 12));
		IntPtr intPtr3 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle3 = (GCHandle)intPtr3;
		((c9)gCHandle3.Target).b(text3);
		IntPtr intPtr4 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle4 = (GCHandle)intPtr4;
		return ((c9)gCHandle4.Target).d();
	}

	internal unsafe static ba a(f* self, bp* request)
	{
		if (0 == (nint)request)
		{
			return (ba)(-2147467261);
		}
		bm item = default(bm);
		item.a = new string(*(char**)((nint)request + 4));
		item.b = new string(*(char**)((nint)request + 8));
		item.c = new string(*(char**)((nint)request + 12));
		item.d = new string(*(char**)((nint)request + 16));
		// Any nonzero byte at offset 20 counts as true.
		item.e = *(byte*)((nint)request + 20) != 0;
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		return ((c9)gCHandle.Target).b(item);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool d(int value, void* instance)
	{
		if (0 != (nint)instance)
		{
			return a((f*)instance, value);
		}
		return false;
	}

	[DebuggerStepThrough]
	internal unsafe static void a(b3* self)
	{
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)self = 0;
	}

	internal unsafe static ba a(c3* self, j* settings)
	{
		if (0 == (nint)settings)
		{
			return (ba)(-2147467261);
		}
		string text1 = new string(*(char**)((nint)settings + 4));
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		((bd)gCHandle.Target).d(text1);
		string text2 = new string(*(char**)((nint)settings + 8));
		IntPtr intPtr2 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle2 = (GCHandle)intPtr2;
		((bd)gCHandle2.Target).b(text2);
		string text3 = new string(*(char**)((nint)settings + 12));
		IntPtr intPtr3 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle3 = (GCHandle)intPtr3;
		((bd)gCHandle3.Target).a(text3);
		string text4 = new string(*(char**)((nint)settings + 16));
		IntPtr intPtr4 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle4 = (GCHandle)intPtr4;
		((bd)gCHandle4.Target).c(text4);
		IntPtr intPtr5 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle5 = (GCHandle)intPtr5;
		return ((bd)gCHandle5.Target).c();
	}

	internal unsafe static ba a(c3* self, p* request)
	{
		if (0 == (nint)request)
		{
			return (ba)(-2147467261);
		}
		da item = default(da);
		item.a = new string(*(char**)((nint)request + 4));
		item.b = new string(*(char**)((nint)request + 8));
		item.c = new string(*(char**)((nint)request + 12));
		item.d = new string(*(char**)((nint)request + 16));
		item.e = *(byte*)((nint)request + 20) != 0;
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		return ((bd)gCHandle.Target).b(item);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool c(int value, void* instance)
	{
		if (0 != (nint)instance)
		{
			return a((c3*)instance, value);
		}
		return false;
	}

	[DebuggerStepThrough]
	internal unsafe static void a(m* self)
	{
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)self = 0;
	}

	/// <summary>
	/// The destination is treated as an int slot, which matches the 4-byte pointer slots used
	/// throughout.
	/// </summary>
	internal unsafe static void* a(void** destination, void* exchange, void* comparand)
	{
		return (void*)InterlockedCompareExchange((int*)destination, (int)exchange, (int)comparand);
	}

	internal unsafe static ba a(c6* self, al* settings)
	{
		if (0 == (nint)settings)
		{
			return (ba)(-2147467261);
		}
		string text1 = new string(*(char**)((nint)settings + 4));
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		((cx)gCHandle.Target).c(text1);
		string text2 = new string(*(char**)((nint)settings + 8));
		IntPtr intPtr2 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle2 = (GCHandle)intPtr2;
		((cx)gCHandle2.Target).f(text2);
		string text3 = new string(*(char**)((nint)settings + 12));
		IntPtr intPtr3 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle3 = (GCHandle)intPtr3;
		((cx)gCHandle3.Target).i(text3);
		string text4 = new string(*(char**)((nint)settings + 16));
		IntPtr intPtr4 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle4 = (GCHandle)intPtr4;
		((cx)gCHandle4.Target).b(text4);
		string text5 = new string(*(char**)((nint)settings + 20));
		IntPtr intPtr5 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle5 = (GCHandle)intPtr5;
		((cx)gCHandle5.Target).d(text5);
		string text6 = new string(*(char**)((nint)settings + 24));
		IntPtr intPtr6 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle6 = (GCHandle)intPtr6;
		((cx)gCHandle6.Target).e(text6);
		IntPtr intPtr7 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle7 = (GCHandle)intPtr7;
		return ((cx)gCHandle7.Target).c();
	}

	internal unsafe static ba a(c6* self, ax* request)
	{
		if (0 == (nint)request)
		{
			return (ba)(-2147467261);
		}
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		// The ax request contains only the single string at offset 4.
		return ((cx)gCHandle.Target).g(new string(*(char**)((nint)request + 4)));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool b(int value, void* instance)
	{
		if (0 != (nint)instance)
		{
			return a((c6*)instance, value);
		}
		return false;
	}

	[DebuggerStepThrough]
	internal unsafe static void a(bh* self)
	{
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)self = 0;
	}

	/// <summary>
	/// Clearing the selector first makes later b(am*) and a(am*) calls return the invalid-argument
	/// code. The handles only lose their targets and are not freed, so the slots stay usable.
	/// </summary>
	internal unsafe static void a(am* self)
	{
		*(int*)((nint)self + 8) = 0;
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 12 + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = null;
		*(sbyte*)((nint)self + 12 + 12) = 0;
		*(sbyte*)((nint)self + 12 + 13) = 0;
		IntPtr intPtr2 = new IntPtr(*(int*)((nint)self + 36));
		GCHandle gCHandle2 = (GCHandle)intPtr2;
		gCHandle2.Target = null;
		IntPtr intPtr3 = new IntPtr(*(int*)((nint)self + 48));
		GCHandle gCHandle3 = (GCHandle)intPtr3;
		gCHandle3.Target = null;
		IntPtr intPtr4 = new IntPtr(*(int*)((nint)self + 60));
		GCHandle gCHandle4 = (GCHandle)intPtr4;
		gCHandle4.Target = null;
		IntPtr intPtr5 = new IntPtr(*(int*)((nint)self + 72));
		GCHandle gCHandle5 = (GCHandle)intPtr5;
		gCHandle5.Target = null;
	}

	internal unsafe static ba b(am* self, void* data)
	{
		if (0 == (nint)data)
		{
			return (ba)(-2147467261);
		}
		// The selector at offset 8 is one-based. Values 1 to 5 choose the sub-object at offset 12,
		// 28, 40, 52 or 64; a value of 2, for example, routes to the af part at offset 28. A value
		// of 0, which the reset in a(am*) writes, makes this method return the invalid-argument
		// code.
		return (*(int*)((nint)self + 8) - 1) switch
		{
			0 => a((v*)((nint)self + 12), (cu*)data), 
			1 => a((af*)((nint)self + 28), (a8*)data), 
			2 => a((f*)((nint)self + 40), (b8*)data), 
			3 => a((c3*)((nint)self + 52), (j*)data), 
			4 => a((c6*)((nint)self + 64), (al*)data), 
			_ => (ba)(-2147024809), 
		};
	}

	internal unsafe static ba a(am* self, void* data)
	{
		if (0 == (nint)data)
		{
			return (ba)(-2147467261);
		}
		ba result;
		switch (*(int*)((nint)self + 8) - 1)
		{
		case 0:
			result = a((v*)((nint)self + 12), (cg*)data);
			break;
		case 1:
		{
			// The record's first int is its size, and the size alone picks the layout. A 16-byte
			// record is read as av and a 20-byte record as u. Any other size is rejected before a
			// field is read, so a layout change must keep these two sizes distinct.
			int size = *(int*)data;
			if (size == 16)
			{
				result = a((af*)((nint)self + 28), (av*)data);
			}
			else
			{
				if (size != 20)
				{
					return (ba)(-2147024809);
				}
				result = a((af*)((nint)self + 28), (u*)data);
			}
			break;
		}
		case 2:
			result = a((f*)((nint)self + 40), (bp*)data);
			break;
		case 3:
			result = a((c3*)((nint)self + 52), (p*)data);
			break;
		case 4:
			result = a((c6*)((nint)self + 64), (ax*)data);
			break;
		default:
			return (ba)(-2147024809);
		}
		return result;
	}

	internal unsafe static ba a(am* self, ak property, int value, void* data)
	{
		ba result;
		switch (property)
		{
		case (ak)0:
			return (ba)(-2147024809);
		case (ak)1:
			result = a((v*)((nint)self + 12), (by)value);
			break;
		case (ak)2:
		case (ak)5:
		case (ak)6:
		case (ak)7:
		case (ak)8:
		case (ak)9:
		case (ak)10:
		case (ak)11:
		case (ak)13:
		case (ak)14:
			// These properties can only be read, so setting them returns the not-permitted code.
			return (ba)(-2147024891);
		case (ak)3:
		{
			// Only an exact 1 enables the flag, and 2 or any other value disables it. The read
			// side also compares the byte with 1.
			bool enabled = value == 1;
			*(bool*)((nint)self + 24) = enabled;
			result = (ba)0;
			break;
		}
		case (ak)4:
		{
			bool enabled2 = value == 1;
			*(bool*)((nint)self + 25) = enabled2;
			result = (ba)0;
			break;
		}
		case (ak)12:
			if (0 == (nint)data)
			{
				return (ba)(-2147467261);
			}
			result = a((af*)((nint)self + 28), (k*)data);
			break;
		case (ak)15:
			if (0 == (nint)data)
			{
				return (ba)(-2147467261);
			}
			result = em((af*)((nint)self + 28), (a8*)data);
			break;
		default:
			return (ba)(-2147467263);
		}
		return result;
	}

	internal unsafe static ba a(am* self, ak property, int* value, void* data)
	{
		bool expected = true;
		ba result = (ba)0;
		switch (property)
		{
		case (ak)0:
			return (ba)(-2147024809);
		case (ak)1:
			if (0 == (nint)value)
			{
				return (ba)(-2147467261);
			}
			*value = (int)a((v*)((nint)self + 12));
			break;
		case (ak)2:
			if (0 == (nint)value || 0 == (nint)data)
			{
				return (ba)(-2147467261);
			}
			// For this property *value is an index on input, and the string comes back through
			// data.
			result = a((v*)((nint)self + 12), *value, (char**)data);
			break;
		case (ak)3:
		{
			if (0 == (nint)value)
			{
				return (ba)(-2147467261);
			}
			int enabled = ((*(byte*)((nint)self + 24) == 1) ? 1 : 0);
			*value = enabled;
			break;
		}
		case (ak)4:
		{
			if (0 == (nint)value)
			{
				return (ba)(-2147467261);
			}
			int enabled2 = ((*(byte*)((nint)self + 25) == 1) ? 1 : 0);
			*value = enabled2;
			break;
		}
		case (ak)5:
			if (0 == (nint)data)
			{
				return (ba)(-2147467261);
			}
			result = c((v*)((nint)self + 12), (char**)data);
			break;
		case (ak)6:
			if (0 == (nint)data)
			{
				return (ba)(-2147467261);
			}
			result = b((v*)((nint)self + 12), (char**)data);
			break;
		case (ak)7:
			if (0 == (nint)data)
			{
				return (ba)(-2147467261);
			}
			result = a((v*)((nint)self + 12), (char**)data);
			break;
		case (ak)8:
			if (0 == (nint)data)
			{
				return (ba)(-2147467261);
			}
			result = b((af*)((nint)self + 28), (a8*)data);
			break;
		case (ak)9:
			if (0 == (nint)data)
			{
				return (ba)(-2147467261);
			}
			result = b((af*)((nint)self + 28), (char**)data);
			break;
		case (ak)10:
			if (0 == (nint)data)
			{
				return (ba)(-2147467261);
			}
			result = a((af*)((nint)self + 28), (char**)data);
			break;
		case (ak)11:
			if (0 == (nint)value || 0 == (nint)data)
			{
				return (ba)(-2147467261);
			}
			result = a((af*)((nint)self + 28), *value, (ck*)data);
			break;
		case (ak)12:
		case (ak)15:
			// Properties 12 and 15 can only be set, so reading them returns the not-permitted
			// code.
			return (ba)(-2147024891);
		case (ak)13:
		{
			if (0 == (nint)value)
			{
				return (ba)(-2147467261);
			}
			// The value is 1 only when the managed query succeeds and reports true. A failed query
			// reads as 0, as shown by a(af*).
			int matches = ((expected == a((af*)((nint)self + 28))) ? 1 : 0);
			*value = matches;
			result = (ba)0;
			break;
		}
		case (ak)14:
			if (0 == (nint)value || 0 == (nint)data)
			{
				return (ba)(-2147467261);
			}
			result = a((af*)((nint)self + 28), value, (long*)data);
			break;
		default:
			return (ba)(-2147467263);
		}
		return result;
	}

	internal unsafe static ba a(v* self, cg* request)
	{
		if (0 == (nint)request)
		{
			return (ba)(-2147467261);
		}
		Request item = default(Request);
		item.Method = new string(*(char**)((nint)request + 8));
		item.ContentType = new string(*(char**)((nint)request + 20));
		item.Body = new string(*(char**)((nint)request + 16));
		item.Address = new string(*(char**)((nint)request + 4));
		item.Timeout = *(int*)((nint)request + 12);
		item.f = *(byte*)((nint)request + 24) != 0;
		item.g.a = *(byte*)((nint)request + 25) != 0;
		// The record is packed, so the doubles and ints sit at offsets with no alignment. The
		// header int at offset 0 shifts every field by 4 compared with c8.a and b9.a. Field f here
		// is a single byte, whereas there it is a 4-byte int, so the later fields differ by 3
		// bytes instead.
		item.g.b = *(double*)((nint)request + 26);
		item.g.c = *(double*)((nint)request + 34);
		item.h.a = *(byte*)((nint)request + 42) != 0;
		item.h.b = *(int*)((nint)request + 43);
		item.h.c = *(int*)((nint)request + 47);
		item.h.d = *(int*)((nint)request + 51);
		HttpStatusCode status = HttpStatusCode.Accepted;
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		// The bytes at offsets 12 and 13 of v sit at offsets 24 and 25 of the enclosing am record,
		// the same bytes that properties 3 and 4 set. Those properties therefore decide the two
		// options used here. The status starts as Accepted, and whatever the call writes back to
		// it is dropped on this path.
		return (ba)((HttpRequester)gCHandle.Target).Send(item, *(byte*)((nint)self + 12) != 0, ref status, *(byte*)((nint)self + 13) != 0);
	}

	internal unsafe static ba a(v* self, by value)
	{
		bz state;
		// The native value is one-based, and values 1 to 17 each map to one bz state. Anything
		// else returns the unsupported code and leaves the client untouched. This table must stay
		// the exact inverse of the one in a(v*).
		switch ((int)value - 1)
		{
		case 0:
			state = (bz)0;
			break;
		case 1:
			state = (bz)7;
			break;
		case 2:
			state = (bz)19;
			break;
		case 3:
			state = (bz)11;
			break;
		case 4:
			state = (bz)15;
			break;
		case 5:
			state = (bz)3;
			break;
		case 6:
			state = (bz)2;
			break;
		case 7:
			state = (bz)6;
			break;
		case 8:
			state = (bz)1;
			break;
		case 9:
			state = (bz)8;
			break;
		case 10:
			state = (bz)10;
			break;
		case 11:
			state = (bz)9;
			break;
		case 12:
			state = (bz)4;
			break;
		case 13:
			state = (bz)5;
			break;
		case 14:
			state = (bz)18;
			break;
		case 15:
			state = (bz)20;
			break;
		case 16:
			state = (bz)21;
			break;
		default:
			return (ba)(-2147467263);
		}
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		((HttpRequester)gCHandle.Target).SetState(state);
		return (ba)0;
	}

	internal unsafe static by a(v* self)
	{
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		// This is the reverse of the mapping in a(v*, by). States 12, 13, 14, 16 and 17, which the
		// a2 setters can produce, have no native value and come back as 0.
		return ((HttpRequester)gCHandle.Target).State() switch
		{
			(bz)0 => (by)1, 
			(bz)1 => (by)9, 
			(bz)2 => (by)7, 
			(bz)3 => (by)6, 
			(bz)4 => (by)13, 
			(bz)5 => (by)14, 
			(bz)6 => (by)8, 
			(bz)7 => (by)2, 
			(bz)8 => (by)10, 
			(bz)9 => (by)12, 
			(bz)10 => (by)11, 
			(bz)11 => (by)4, 
			(bz)15 => (by)5, 
			(bz)18 => (by)15, 
			(bz)19 => (by)3, 
			(bz)20 => (by)16, 
			(bz)21 => (by)17, 
			_ => (by)0, 
		};
	}

	internal unsafe static ba a(v* self, int index, char** output)
	{
		if (0 == (nint)output)
		{
			return (ba)(-2147467261);
		}
		string text = null;
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		ba hr = ((HttpRequester)gCHandle.Target).Line(index, ref text);
		if ((ba)0 != hr)
		{
			return hr;
		}
		char* ptr = (char*)CoTaskMemAlloc((uint)(text.Length * 2 + 2));
		IntPtr intPtr2 = Marshal.StringToHGlobalUni(text);
		void* source = intPtr2.ToPointer();
		char* destination = ptr;
		while (true)
		{
			short ch = *(short*)source;
			*(short*)destination = ch;
			source = (void*)((nint)source + 2);
			destination = (char*)((nint)destination + 2);
			if (ch == 0)
			{
				break;
			}
		}
		Marshal.FreeHGlobal(intPtr2);
		*(int*)output = (int)ptr;
		return (ba)0;
	}

	internal unsafe static ba c(v* self, char** output)
	{
		if (0 == (nint)output)
		{
			return (ba)(-2147467261);
		}
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		HttpRequester target = (HttpRequester)gCHandle.Target;
		if (null == target.StatusDescription())
		{
			return (ba)(-2147024891);
		}
		IntPtr intPtr2 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle2 = (GCHandle)intPtr2;
		char* ptr = (char*)CoTaskMemAlloc((uint)(((HttpRequester)gCHandle2.Target).StatusDescription().Length * 2 + 2));
		IntPtr intPtr3 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle3 = (GCHandle)intPtr3;
		IntPtr intPtr4 = Marshal.StringToHGlobalUni(((HttpRequester)gCHandle3.Target).StatusDescription());
		void* source = intPtr4.ToPointer();
		char* destination = ptr;
		while (true)
		{
			short ch = *(short*)source;
			*(short*)destination = ch;
			source = (void*)((nint)source + 2);
			destination = (char*)((nint)destination + 2);
			if (ch == 0)
			{
				break;
			}
		}
		Marshal.FreeHGlobal(intPtr4);
		*(int*)output = (int)ptr;
		return (ba)0;
	}

	internal unsafe static ba b(v* self, char** output)
	{
		if (0 == (nint)output)
		{
			return (ba)(-2147467261);
		}
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		HttpRequester target = (HttpRequester)gCHandle.Target;
		if (null == target.ContentType())
		{
			return (ba)(-2147024891);
		}
		IntPtr intPtr2 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle2 = (GCHandle)intPtr2;
		char* ptr = (char*)CoTaskMemAlloc((uint)(((HttpRequester)gCHandle2.Target).ContentType().Length * 2 + 2));
		IntPtr intPtr3 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle3 = (GCHandle)intPtr3;
		IntPtr intPtr4 = Marshal.StringToHGlobalUni(((HttpRequester)gCHandle3.Target).ContentType());
		void* source = intPtr4.ToPointer();
		char* destination = ptr;
		while (true)
		{
			short ch = *(short*)source;
			*(short*)destination = ch;
			source = (void*)((nint)source + 2);
			destination = (char*)((nint)destination + 2);
			if (ch == 0)
			{
				break;
			}
		}
		Marshal.FreeHGlobal(intPtr4);
		*(int*)output = (int)ptr;
		return (ba)0;
	}

	internal unsafe static ba a(v* self, char** output)
	{
		if (0 == (nint)output)
		{
			return (ba)(-2147467261);
		}
		IntPtr intPtr = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle = (GCHandle)intPtr;
		HttpRequester target = (HttpRequester)gCHandle.Target;
		if (null == target.Body())
		{
			return (ba)(-2147024891);
		}
		IntPtr intPtr2 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle2 = (GCHandle)intPtr2;
		char* ptr = (char*)CoTaskMemAlloc((uint)(((HttpRequester)gCHandle2.Target).Body().Length * 2 + 2));
		IntPtr intPtr3 = new IntPtr(*(int*)((nint)self + 8));
		GCHandle gCHandle3 = (GCHandle)intPtr3;
		IntPtr intPtr4 = Marshal.StringToHGlobalUni(((HttpRequester)gCHandle3.Target).Body());
		void* source = intPtr4.ToPointer();
		char* destination = ptr;
		while (true)
		{
			short ch = *(short*)source;
			*(short*)destination = ch;
			source = (void*)((nint)source + 2);
			destination = (char*)((nint)destination + 2);
			if (ch == 0)
			{
				break;
			}
		}
		Marshal.FreeHGlobal(intPtr4);
		*(int*)output = (int)ptr;
		return (ba)0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool a(int value, void* instance)
	{
		return 0 != (nint)instance;
	}

	[DebuggerStepThrough]
	internal unsafe static void a(ay* self)
	{
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Free();
		*(int*)self = 0;
	}

	internal unsafe static int j(Worker* self)
	{
		// The steps run in this order: d, then b with the int at offset 20, then c, then b(self).
		// The first negative result stops the sequence and is returned.
		int hr = d(self);
		if (hr < 0)
		{
			return hr;
		}
		timeBeginPeriod(*(int*)((nint)self + 20));
		hr = c(self);
		if (hr < 0)
		{
			return hr;
		}
		hr = b(self);
		return hr;
	}

	internal unsafe static int c(Worker* self, uint message, uint wParam, int lParam)
	{
		if (0 == PostThreadMessageW((uint)(*(int*)((nint)self + 8)), message, wParam, lParam))
		{
			uint error;
			if (0 < (int)GetLastError())
			{
				// When the last error is positive, it is packed into the Win32 failure range. For
				// example, error 5 becomes 0x80070005. A value that is zero or negative is passed
				// through as it stands.
				error = (GetLastError() & 0xFFFF) | 0x80070000u;
				return (int)error;
			}
			error = GetLastError();
			return (int)error;
		}
		return 0;
	}

	internal unsafe static int g(Worker* self)
	{
		return 0;
	}

	internal unsafe static void f(Worker* self)
	{
	}

	internal unsafe static void a(Worker* self, uint message, uint wParam, int lParam)
	{
	}

	internal unsafe static void e(Worker* self)
	{
	}

	/// <summary>
	/// When bit 0 of flags is set, the memory is released after f has torn the object down. When it
	/// is clear, only the teardown runs.
	/// </summary>
	internal unsafe static void* a(c8* self, uint flags)
	{
		f(self);
		if ((flags & 1) != 0)
		{
			free(self);
		}
		return self;
	}

	internal unsafe static void* a(b9* self, uint flags)
	{
		f(self);
		if ((flags & 1) != 0)
		{
			free(self);
		}
		return self;
	}

	/// <summary>
	/// The new client is placed in the existing handle at offset 0. The zeroed slots include offset
	/// 16, where the last result is stored.
	/// </summary>
	internal unsafe static void e(c8* self)
	{
		HttpRequester client = new HttpRequester();
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = client;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		*(int*)((nint)self + 16) = 0;
	}

	internal unsafe static void d(c8* self)
	{
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = null;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		*(int*)((nint)self + 16) = 0;
	}

	internal unsafe static void a(c8* self, a2 value)
	{
		bz state;
		// The a2 values 1 to 18 map to the bz state with the same number, so a2 7 becomes bz 7.
		// Zero and any out-of-range value become bz 0.
		switch ((int)value - 1)
		{
		case 0:
			state = (bz)1;
			break;
		case 1:
			state = (bz)2;
			break;
		case 2:
			state = (bz)3;
			break;
		case 3:
			state = (bz)4;
			break;
		case 4:
			state = (bz)5;
			break;
		case 5:
			state = (bz)6;
			break;
		case 6:
			state = (bz)7;
			break;
		case 7:
			state = (bz)8;
			break;
		case 8:
			state = (bz)9;
			break;
		case 9:
			state = (bz)10;
			break;
		case 10:
			state = (bz)11;
			break;
		case 11:
			state = (bz)12;
			break;
		case 12:
			state = (bz)13;
			break;
		case 13:
			state = (bz)14;
			break;
		case 14:
			state = (bz)15;
			break;
		case 15:
			state = (bz)16;
			break;
		case 16:
			state = (bz)17;
			break;
		case 17:
			state = (bz)18;
			break;
		default:
			state = (bz)0;
			break;
		}
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		((HttpRequester)gCHandle.Target).SetState(state);
	}

	/// <summary>
	/// Both strings must be present, or neither is passed on, so SetUser and SetPassword are only
	/// ever called together.
	/// </summary>
	internal unsafe static void b(c8* self, sbyte* first, sbyte* second)
	{
		if (0 != (nint)first && 0 != (nint)second)
		{
			IntPtr intPtr = new IntPtr(*(int*)self);
			GCHandle gCHandle = (GCHandle)intPtr;
			((HttpRequester)gCHandle.Target).SetUser(new string(first));
			IntPtr intPtr2 = new IntPtr(*(int*)self);
			GCHandle gCHandle2 = (GCHandle)intPtr2;
			((HttpRequester)gCHandle2.Target).SetPassword(new string(second));
		}
	}

	internal unsafe static uint b(c8* self)
	{
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (uint)((HttpRequester)gCHandle.Target).LineCount();
	}

	internal unsafe static RequestResult a(c8* self, c8.a* source, [MarshalAs(UnmanagedType.U1)] bool firstOption, int* statusCode, [MarshalAs(UnmanagedType.U1)] bool secondOption)
	{
		if (0 != (nint)source && 0 != (nint)statusCode)
		{
			Request request = default(Request);
			request.Method = new string(*(sbyte**)((nint)source + 4));
			request.ContentType = new string(*(sbyte**)((nint)source + 16));
			request.Body = new string(*(sbyte**)((nint)source + 12));
			// new string(sbyte*) decodes the bytes in the system ANSI code page. The b9 overload
			// reads wide strings instead, and the two overloads are otherwise identical.
			request.Address = new string(*(sbyte**)source);
			// Only an exact 1 sets the flag, and 2 or any other nonzero value reads as false. This
			// field is 4 bytes wide, so g.a starts at offset 24 and the doubles at offsets 25 and
			// 33.
			int flag = ((*(int*)((nint)source + 20) == 1) ? 1 : 0);
			request.f = flag != 0;
			request.Timeout = *(int*)((nint)source + 8);
			request.g.a = *(byte*)((nint)source + 24) != 0;
			request.g.b = *(double*)((nint)source + 25);
			request.g.c = *(double*)((nint)source + 33);
			request.h.a = *(byte*)((nint)source + 41) != 0;
			request.h.b = *(int*)((nint)source + 42);
			request.h.c = *(int*)((nint)source + 46);
			request.h.d = *(int*)((nint)source + 50);
			HttpStatusCode status = HttpStatusCode.Accepted;
			IntPtr intPtr = new IntPtr(*(int*)self);
			GCHandle gCHandle = (GCHandle)intPtr;
			*(RequestResult*)((nint)self + 16) = ((HttpRequester)gCHandle.Target).Send(request, firstOption, ref status, secondOption);
			*statusCode = (int)status;
			// The result is kept at offset 16 so that a(c8*) can return the most recent code
			// later. It is overwritten on every call that passes the null checks.
			return *(RequestResult*)((nint)self + 16);
		}
		// This code is returned when source or statusCode is null, and the mapping below turns it
		// into category 5.
		return (RequestResult)1073741829;
	}

	internal unsafe static RequestResult a(c8* self, RequestResult code, ResultCategory* category, ResultDetail* detail)
	{
		ResultCategory unusedCategory;
		ResultDetail unusedDetail;
		if (0 == (nint)category)
		{
			category = &unusedCategory;
		}
		if (0 == (nint)detail)
		{
			detail = &unusedDetail;
		}
		*(int*)category = 0;
		*(int*)detail = 0;
		// Each code sets exactly one of the two outputs and leaves the other at 0. The input code
		// is returned unchanged.
		switch ((int)code)
		{
		case 0:
			*(int*)category = 0;
			break;
		case 1073741825:
			*(int*)category = 1;
			break;
		case 1073741826:
			*(int*)category = 2;
			break;
		case 1073741827:
			*(int*)category = 3;
			break;
		case 1073741828:
			*(int*)category = 4;
			break;
		case 1073741829:
			*(int*)category = 5;
			break;
		case 1073741830:
			*(int*)category = 9;
			break;
		case 1073741831:
			*(int*)category = 10;
			break;
		case 1073741832:
			*(int*)category = 11;
			break;
		case 1073741833:
			*(int*)category = 12;
			break;
		case 1073741834:
			*(int*)category = 13;
			break;
		case 1073741835:
			*(int*)category = 14;
			break;
		case 1073741836:
			*(int*)category = 15;
			break;
		case 1073807359:
			*(int*)category = 6;
			break;
		case 1073872897:
			*(int*)category = 7;
			break;
		case 1074003969:
			*(int*)category = 8;
			break;
		case 1074790401:
			*(int*)detail = 1;
			break;
		case 1074790402:
			*(int*)detail = 2;
			break;
		case 1074790403:
			*(int*)detail = 3;
			break;
		case 1074790404:
			*(int*)detail = 4;
			break;
		case 1074790405:
			*(int*)detail = 5;
			break;
		case 1074790406:
			*(int*)detail = 6;
			break;
		case 1074790407:
			*(int*)detail = 7;
			break;
		case 1075838977:
			*(int*)detail = 8;
			break;
		case 1075838978:
			*(int*)detail = 9;
			break;
		case 1075838979:
			*(int*)detail = 10;
			break;
		case 1075838980:
			*(int*)detail = 11;
			break;
		case 1075838981:
			*(int*)detail = 12;
			break;
		default:
			*(int*)category = ((603979776 == ((int)code & 0x24000000)) ? 16 : 6);
			break;
		}
		return code;
	}

	internal unsafe static uint a(c8* self)
	{
		return *(uint*)((nint)self + 16);
	}

	internal unsafe static void e(b9* self)
	{
		HttpRequester client = new HttpRequester();
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = client;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		*(int*)((nint)self + 16) = 0;
	}

	internal unsafe static void d(b9* self)
	{
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		gCHandle.Target = null;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		*(int*)((nint)self + 12) = 0;
		*(int*)((nint)self + 16) = 0;
	}

	internal unsafe static void a(b9* self, a2 value)
	{
		bz state;
		switch ((int)value - 1)
		{
		case 0:
			state = (bz)1;
			break;
		case 1:
			state = (bz)2;
			break;
		case 2:
			state = (bz)3;
			break;
		case 3:
			state = (bz)4;
			break;
		case 4:
			state = (bz)5;
			break;
		case 5:
			state = (bz)6;
			break;
		case 6:
			state = (bz)7;
			break;
		case 7:
			state = (bz)8;
			break;
		case 8:
			state = (bz)9;
			break;
		case 9:
			state = (bz)10;
			break;
		case 10:
			state = (bz)11;
			break;
		case 11:
			state = (bz)12;
			break;
		case 12:
			state = (bz)13;
			break;
		case 13:
			state = (bz)14;
			break;
		case 14:
			state = (bz)15;
			break;
		case 15:
			state = (bz)16;
			break;
		case 16:
			state = (bz)17;
			break;
		case 17:
			state = (bz)18;
			break;
		default:
			state = (bz)0;
			break;
		}
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		((HttpRequester)gCHandle.Target).SetState(state);
	}

	internal unsafe static void b(b9* self, char* first, char* second)
	{
		if (0 != (nint)first && 0 != (nint)second)
		{
			IntPtr intPtr = new IntPtr(*(int*)self);
			GCHandle gCHandle = (GCHandle)intPtr;
			((HttpRequester)gCHandle.Target).SetUser(new string(first));
			IntPtr intPtr2 = new IntPtr(*(int*)self);
			GCHandle gCHandle2 = (GCHandle)intPtr2;
			((HttpRequester)gCHandle2.Target).SetPassword(new string(second));
		}
	}

	internal unsafe static uint b(b9* self)
	{
		IntPtr intPtr = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)intPtr;
		return (uint)((HttpRequester)gCHandle.Target).LineCount();
	}

	internal unsafe static RequestResult a(b9* self, b9.a* source, [MarshalAs(UnmanagedType.U1)] bool firstOption, int* statusCode, [MarshalAs(UnmanagedType.U1)] bool secondOption)
	{
		if (0 != (nint)source && 0 != (nint)statusCode)
		{
			Request request = default(Request);
			request.Method = new string(*(char**)((nint)source + 4));
			request.ContentType = new string(*(char**)((nint)source + 16));
			request.Body = new string(*(char**)((nint)source + 12));
			request.Address = new string(*(char**)source);
			int flag = ((*(int*)((nint)source + 20) == 1) ? 1 : 0);
			request.f = flag != 0;
			request.Timeout = *(int*)((nint)source + 8);
			request.g.a = *(byte*)((nint)source + 24) != 0;
			request.g.b = *(double*)((nint)source + 25);
			request.g.c = *(double*)((nint)source + 33);
			request.h.a = *(byte*)((nint)source + 41) != 0;
			request.h.b = *(int*)((nint)source + 42);
			request.h.c = *(int*)((nint)source + 46);
			request.h.d = *(int*)((nint)source + 50);
			HttpStatusCode status = HttpStatusCode.Accepted;
			IntPtr intPtr = new IntPtr(*(int*)self);
			GCHandle gCHandle = (GCHandle)intPtr;
			*(RequestResult*)((nint)self + 16) = ((HttpRequester)gCHandle.Target).Send(request, firstOption, ref status, secondOption);
			*statusCode = (int)status;
			return *(RequestResult*)((nint)self + 16);
		}
		return (RequestResult)1073741829;
	}

	internal unsafe static RequestResult a(b9* self, RequestResult code, ResultCategory* category, ResultDetail* detail)
	{
		ResultCategory unusedCategory;
		ResultDetail unusedDetail;
		if (0 == (nint)category)
		{
			category = &unusedCategory;
		}
		if (0 == (nint)detail)
		{
			detail = &unusedDetail;
		}
		*(int*)category = 0;
		*(int*)detail = 0;
		switch ((int)code)
		{
		case 0:
			*(int*)category = 0;
			break;
		case 1073741825:
			*(int*)category = 1;
			break;
		case 1073741826:
			*(int*)category = 2;
			break;
		case 1073741827:
			*(int*)category = 3;
			break;
		case 1073741828:
			*(int*)category = 4;
			break;
		case 1073741829:
			*(int*)category = 5;
			break;
		case 1073741830:
			*(int*)category = 9;
			break;
		case 1073741831:
			*(int*)category = 10;
			break;
		case 1073741832:
			*(int*)category = 11;
			break;
		case 1073741833:
			*(int*)category = 12;
			break;
		case 1073741834:
			*(int*)category = 13;
			break;
		case 1073741835:
			*(int*)category = 14;
			break;
		case 1073741836:
			*(int*)category = 15;
			break;
		case 1073807359:
			*(int*)category = 6;
			break;
		case 1073872897:
			*(int*)category = 7;
			break;
		case 1074003969:
			*(int*)category = 8;
			break;
		case 1074790401:
			*(int*)detail = 1;
			break;
		case 1074790402:
			*(int*)detail = 2;
			break;
		case 1074790403:
			*(int*)detail = 3;
			break;
		case 1074790404:
			*(int*)detail = 4;
			break;
		case 1074790405:
			*(int*)detail = 5;
			break;
		case 1074790406:
			*(int*)detail = 6;
			break;
		case 1074790407:
			*(int*)detail = 7;
			break;
		case 1075838977:
			*(int*)detail = 8;
			break;
		case 1075838978:
			*(int*)detail = 9;
			break;
		case 1075838979:
			*(int*)detail = 10;
			break;
		case 1075838980:
			*(int*)detail = 11;
			break;
		case 1075838981:
			*(int*)detail = 12;
			break;
		default:
			*(int*)category = ((603979776 == ((int)code & 0x24000000)) ? 16 : 6);
			break;
		}
		return code;
	}

	internal unsafe static uint a(b9* self)
	{
		return *(uint*)((nint)self + 16);
	}

	/// <summary>
	/// A null instance yields false without calling the handler.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool b(long first, long second, void* instance)
	{
		if (0 != (nint)instance)
		{
			return a((c8*)instance, first, second);
		}
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool a(long first, long second, void* instance)
	{
		if (0 != (nint)instance)
		{
			return a((b9*)instance, first, second);
		}
		return false;
	}
}
