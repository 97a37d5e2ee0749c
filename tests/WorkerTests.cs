using System.Threading;
using Xunit;

/// <summary>The worker: a thread with a message queue.</summary>
public unsafe class WorkerTests
{
	private const int InvalidThreadId = unchecked((int)0x800705A4);

	private static Worker* Start()
	{
		Worker* worker = (Worker*)Example.Record(0, 28);
		*(int*)((byte*)worker + 20) = 5;
		Assert.Equal(0, Module1.j(worker));
		return worker;
	}

	[Fact]
	public void StartsAThreadThatTakesMessages()
	{
		Worker* worker = Start();
		uint thread = *(uint*)((byte*)worker + 8);
		Assert.NotEqual(0u, thread);
		Assert.NotEqual(Module1.GetCurrentThreadId(), thread);
		Assert.Equal(0, Module1.c(worker, 0x400u, 1u, 2));
	}

	[Fact]
	public void QuitEndsTheWorkerAndItsQueue()
	{
		Worker* worker = Start();
		Assert.Equal(0, Module1.c(worker, 0x400u, 0u, 0));
		Assert.Equal(0, Module1.c(worker, 18u, 0u, 0));
		int result = 0;
		for (int tries = 0; tries < 250 && result == 0; tries++)
		{
			Thread.Sleep(20);
			result = Module1.c(worker, 0x400u, 0u, 0);
		}
		Assert.Equal(InvalidThreadId, result);
		Worker* never = (Worker*)Example.Record(0, 28);
		*(int*)((byte*)never + 8) = -1;
		Assert.Equal(InvalidThreadId, Module1.c(never, 0x400u, 0u, 0));
	}
}
