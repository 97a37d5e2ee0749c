using System.Collections.Generic;
using Xunit;
using static Native;

/// <summary>Components 3, 4 and 5: the senders, their notification, against the echo server.</summary>
public unsafe class SenderTests
{
	/// <summary>A record of the given size that starts with its size, then the slots.</summary>
	private static int* Sized(int size, object[] slots)
	{
		object[] record = new object[slots.Length + 1];
		record[0] = size;
		slots.CopyTo(record, 1);
		return Example.Record(0, size, record);
	}

	/// <summary>
	/// Configures the component with the address first and the other settings, then sends the
	/// request; returns the first failure or what the send gave.
	/// </summary>
	private static int Send(am* sender, string address, object[] settings, int requestSize, object[] request)
	{
		object[] slots = new object[settings.Length + 1];
		slots[0] = address;
		settings.CopyTo(slots, 1);
		int configured = (int)Module1.b(sender, Sized(4 + slots.Length * 4, slots));
		return configured != 0 ? configured : (int)Module1.a(sender, Sized(requestSize, request));
	}

	private static void SendsAndReports(int selector, object[] settings, int requestSize, object[] request, string echoed)
	{
		using (EchoServer server = new EchoServer())
		{
			List<int> seen = new List<int>();
			am* sender = Am(selector, Function(new Notify(value =>
			{
				seen.Add(value);
				return 1;
			})));
			Assert.Equal(E_UNEXPECTED, (int)Module1.a(sender, Sized(requestSize, request)));
			Assert.Equal(0, Send(sender, server.Address + "in", settings, requestSize, request));
			Assert.Equal(new[] { 200 }, seen);
			Assert.Equal("POST\n/in\n" + echoed, server.Last);
			Assert.Equal(E_FAIL, Send(sender, server.Address + "status/500", settings, requestSize, request));
			Assert.Equal(new[] { 200, 500 }, seen);
			Assert.Equal(E_INVALIDARG, Send(sender, "in/relative", settings, requestSize, request));
			Assert.Equal(E_INVALIDARG, Send(sender, "ftp://127.0.0.1/in", settings, requestSize, request));
		}
	}

	[Fact]
	public void ComponentThreeSendsItsSettingsAndRequest()
	{
		SendsAndReports(3, new object[] { "channel", "sender" }, 24, new object[] { "a", "b", "c", "d", 1 }, "channel\nsender\na\nb\nc\nd\n1");
	}

	[Fact]
	public void ComponentFourSendsItsSettingsAndRequest()
	{
		SendsAndReports(4, new object[] { "b", "a", "c" }, 24, new object[] { "w", "x", "y", "z", 0 }, "b\na\nc\nw\nx\ny\nz\n0");
	}

	[Fact]
	public void ComponentFiveSendsItsSettingsAndRequest()
	{
		SendsAndReports(5, new object[] { "f", "i", "b", "d", "e" }, 8, new object[] { "text" }, "f\ni\nb\nd\ne\ntext");
	}

	[Fact]
	public void SendsWithoutANotificationFunction()
	{
		using (EchoServer server = new EchoServer())
		{
			Assert.Equal(0, Send(Am(3, null), server.Address, new object[] { "c", "b" }, 24, new object[] { "a", "b", "c", "d", 0 }));
			Assert.Equal("POST\n/\nc\nb\na\nb\nc\nd\n0", server.Last);
		}
	}
}
