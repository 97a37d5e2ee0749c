using System;
using System.Net;
using System.Runtime.InteropServices;
using Xunit;
using static Native;

/// <summary>Component 1 and the c8 and b9 clients: the HTTP client HttpRequester, against the echo server.</summary>
public unsafe class ClientTests
{
	private static string Read(am* client, int property)
	{
		char* text;
		return (int)Module1.a(client, (ak)property, (int*)null, &text) == 0 ? new string(text) : null;
	}

	private static IntPtr Ansi(string text)
	{
		return Marshal.StringToHGlobalAnsi(text);
	}

	[Fact]
	public void ComponentOneSendsAndReadsTheResponse()
	{
		using (EchoServer server = new EchoServer())
		{
			am* client = Am(1, null);
			char* text;
			foreach (int property in new[] { 5, 6, 7 })
			{
				Assert.Equal(E_ACCESSDENIED, (int)Module1.a(client, (ak)property, (int*)null, &text));
			}
			Assert.Equal(0, (int)Module1.b(client, Example.Record(0, 12, 12, "user", "secret")));
			for (int state = 1; state <= 17; state++)
			{
				int read = 0;
				Assert.Equal(0, (int)Module1.a(client, (ak)1, state, null));
				Module1.a(client, (ak)1, &read, null);
				Assert.Equal(state, read);
			}
			Assert.Equal(E_NOTIMPL, (int)Module1.a(client, (ak)1, 18, null));
			Assert.Equal(0, (int)Module1.a(client, Example.Record(2, 55, 55, server.Address + "notes", "POST", 5000, "one\ntwo", "text/plain")));
			Assert.Equal("OK", Read(client, 5));
			Assert.StartsWith("text/plain", Read(client, 6));
			Assert.Equal("POST\n/notes\none\ntwo", Read(client, 7));
			int index = 3;
			Assert.Equal(0, (int)Module1.a(client, (ak)2, &index, &text));
			Assert.Equal("two", new string(text));
			index = 4;
			Assert.Equal(E_INVALIDARG, (int)Module1.a(client, (ak)2, &index, &text));
			Assert.Equal(0x40000002, (int)Module1.a(client, Example.Record(2, 55, 55, server.Address + "status/404")));
			Assert.Equal("GET", Read(client, 7).Split('\n')[0]);
		}
		EchoServer stopped = new EchoServer();
		stopped.Dispose();
		Assert.Equal(0x40000001, (int)Module1.a(Am(1, null), Example.Record(2, 55, 55, stopped.Address)));
	}

	[Fact]
	public void AnsiClientReportsStatusLinesAndProgress()
	{
		using (EchoServer server = new EchoServer())
		{
			long done = 0, total = 0;
			int answer = 1;
			c8* client = Module1.c((c8*)Module1.malloc(20u), Function(new Progress((read, length) =>
			{
				done = read;
				total = length;
				return answer;
			})));
			Module1.a(client, (a2)7);
			Assert.Equal((bz)7, ((HttpRequester)GCHandle.FromIntPtr((IntPtr)(*(int*)client)).Target).State());
			Module1.b(client, (sbyte*)Ansi("user"), (sbyte*)Ansi("secret"));
			int* request = Example.Record(3, 54, Ansi(server.Address + "notes"), Ansi("POST"), 5000, Ansi("one\ntwo"), Ansi("text/plain"));
			int status;
			Assert.Equal(0, (int)Module1.a(client, (c8.a*)request, true, &status, false));
			Assert.Equal(200, status);
			Assert.Equal(0u, Module1.a(client));
			Assert.Equal(4u, Module1.b(client));
			Assert.Equal(19, done);
			Assert.Equal(19, total);

			answer = 0;
			RequestResult stopped = Module1.a(client, (c8.a*)request, true, &status, false);
			ResultCategory category;
			ResultDetail detail;
			Assert.Equal(0x40000003, (int)Module1.a(client, stopped, &category, &detail));
			Assert.Equal(3, (int)category);
			Assert.Equal(0x40000003u, Module1.a(client));
			RequestResult missing = Module1.a(client, (c8.a*)null, true, &status, false);
			Module1.a(client, missing, &category, &detail);
			Assert.Equal(5, (int)category);
			Assert.True(Module1.a(client, 1u) == client);
		}
	}

	[Fact]
	public void WideClientSendsTheSameRequest()
	{
		using (EchoServer server = new EchoServer())
		{
			b9* client = Module1.c((b9*)Module1.malloc(20u), null);
			int status;
			Assert.Equal(0, (int)Module1.a(client, (b9.a*)Example.Record(3, 54, server.Address + "wide", "PUT", 5000, "one", "text/plain"), false, &status, true));
			Assert.Equal(200, status);
			Assert.Equal("PUT\n/wide\none", server.Last);
			Assert.Equal(3u, Module1.b(client));
			Module1.a(client, 1u);
		}
	}

	[Fact]
	public void MapsResultsToCategoryOrDetail()
	{
		var cases = new (uint code, int category, int detail)[]
		{
			(0u, 0, 0), (0x40000001u, 1, 0), (0x40000006u, 9, 0), (0x4000FFFFu, 6, 0), (0x40020001u, 7, 0),
			(0x40100001u, 0, 1), (0x40100007u, 0, 7), (0x40200001u, 0, 8), (0x40200005u, 0, 12),
			(0x24000000u, 16, 0), (0x40000000u, 6, 0),
		};
		foreach (var item in cases)
		{
			ResultCategory category;
			ResultDetail detail;
			Assert.Equal(item.code, (uint)Module1.a((c8*)null, (RequestResult)item.code, &category, &detail));
			Assert.Equal((item.category, item.detail), ((int)category, (int)detail));
		}
		ResultDetail only;
		Assert.Equal(0x40100002u, (uint)Module1.a((c8*)null, (RequestResult)0x40100002u, null, &only));
		Assert.Equal(2, (int)only);
		ResultCategory kind;
		Assert.Equal(0x40000003u, (uint)Module1.a((b9*)null, (RequestResult)0x40000003u, &kind, null));
		Assert.Equal(3, (int)kind);
	}
}
