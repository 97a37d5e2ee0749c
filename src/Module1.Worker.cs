using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

// The worker: a thread with a message queue. Offset 8 holds the thread's id, 12 the start
// event, 16 the result of the start hook g, and 20 the period in milliseconds.
internal partial class Module1
{
	[DllImport("kernel32.dll", EntryPoint = "GetCurrentThreadId", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint GetCurrentThreadId();

	[DllImport("winmm.dll", EntryPoint = "timeBeginPeriod", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public static extern uint timeBeginPeriod(int p0);

	internal unsafe static int d(Worker* self)
	{
		void* handle = CreateEventW(null, 1, 0, null);
		*(int*)((nint)self + 12) = (int)handle;
		if (0 == (nint)handle)
		{
			return 0 < (int)GetLastError() ? (int)((GetLastError() & 0xFFFF) | 0x80070000u) : (int)GetLastError();
		}
		return 0;
	}

	internal unsafe static int c(Worker* self)
	{
		new Thread(() => k(self)) { IsBackground = true }.Start();
		return 0;
	}

	internal unsafe static int b(Worker* self)
	{
		WaitForSingleObject(*(void**)((nint)self + 12), uint.MaxValue);
		return *(int*)((nint)self + 16);
	}

	/// <summary>
	/// The worker's loop. A timeout runs e, WM_QUIT runs f and ends the loop, and any other message
	/// goes to a(Worker*, uint, uint, int).
	/// </summary>
	internal unsafe static void k(Worker* self)
	{
		MSG message;
		*(uint*)((nint)self + 8) = GetCurrentThreadId();
		PeekMessageW(&message, null, 0u, 0u, 0u);
		*(int*)((nint)self + 16) = g(self);
		SetEvent(*(void**)((nint)self + 12));
		if (*(int*)((nint)self + 16) < 0)
		{
			return;
		}
		while (true)
		{
			if (258 == MsgWaitForMultipleObjects(0u, null, 0, *(uint*)((nint)self + 20), 1279u))
			{
				e(self);
				continue;
			}
			while (0 != PeekMessageW(&message, null, 0u, 0u, 1u))
			{
				uint id = *(uint*)((nint)(&message) + 4);
				if (18 == id)
				{
					f(self);
					return;
				}
				a(self, id, *(uint*)((nint)(&message) + 8), *(int*)((nint)(&message) + 12));
			}
		}
	}
}
