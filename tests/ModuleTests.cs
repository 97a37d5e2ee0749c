using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xunit;

/// <summary>The module's load, and its unload handler running the appdomain exit table.</summary>
public unsafe class ModuleTests
{
	private static readonly List<string> Ran = new List<string>();

	private static void First()
	{
		Ran.Add("first");
	}

	private static void Middle()
	{
		Ran.Add("middle");
	}

	private static void Last()
	{
		Ran.Add("last");
	}

	private static bool Handles(string name)
	{
		Delegate handlers = (Delegate)typeof(AppDomain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
		return handlers.GetInvocationList().Any(handler => handler.Method.DeclaringType == typeof(Module1) && handler.Method.Name == "a");
	}

	[Fact]
	public void FirstUseLoadsTheModule()
	{
		Assert.Equal(1, Module1.dn);
		Assert.True(Handles("DomainUnload"));
		Assert.True(Handles("ProcessExit"));
	}

	[Fact]
	public void UnloadRunsTheExitTableLastFirst()
	{
		Assert.True(Module1.s());
		Assert.True(Module1.af());
		Assert.True((IntPtr)(delegate*<void>)&Module1.q == (IntPtr)(*(void**)Module1._decode_pointer(Module1.ej)));
		Assert.Equal(0, Module1.a(&First));
		for (int count = 0; count < 40; count++)
		{
			Module1.a(&Middle);
		}
		Module1.a(&Last);
		Assert.Equal(64u, Module1.eg);

		Module1.a(null, EventArgs.Empty);
		Assert.Equal(new[] { "last" }.Concat(Enumerable.Repeat("middle", 40)).Concat(new[] { "first" }), Ran);
		Assert.False(Module1.s());
		Assert.False(Module1.af());
		Module1.a(null, EventArgs.Empty);
		Assert.Equal(42, Ran.Count);
	}
}
