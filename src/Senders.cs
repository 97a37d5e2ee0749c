using System;
using System.Net;

/// <summary>
/// What the three senders share: their settings, the first of them the address, and an
/// HttpRequester that posts the other settings and a request's fields to that address, one per
/// line.
/// </summary>
internal unsafe class Sender
{
	private readonly string[] settings;

	private readonly HttpRequester client;

	private bool applied;

	internal Sender(int count, delegate*<int, void*, bool> callback, void* instance)
	{
		settings = new string[count];
		client = new HttpRequester(callback, instance);
	}

	internal void Set(int index, string value)
	{
		settings[index] = value;
	}

	internal ba Apply()
	{
		applied = Uri.TryCreate(settings[0], UriKind.Absolute, out Uri address) && address.Scheme == Uri.UriSchemeHttp;
		return applied ? ((ba)0) : ((ba)(-2147024809));
	}

	internal ba Send(params string[] fields)
	{
		if (!applied)
		{
			return (ba)(-2147418113);
		}
		Request request = default(Request);
		request.Address = settings[0];
		request.Method = "POST";
		request.Body = string.Join("\n", settings, 1, settings.Length - 1) + "\n" + string.Join("\n", fields);
		request.ContentType = "text/plain";
		HttpStatusCode status = 0;
		client.Send(request, true, ref status, false);
		return ((int)status / 100 == 2) ? ((ba)0) : ((ba)(-2147467259));
	}
}

internal unsafe class c9 : Sender
{
	internal c9(delegate*<int, void*, bool> callback, void* instance)
		: base(3, callback, instance)
	{
	}

	internal void d(string value)
	{
		Set(0, value);
	}

	internal void c(string value)
	{
		Set(1, value);
	}

	internal void b(string value)
	{
		Set(2, value);
	}

	internal ba d()
	{
		return Apply();
	}

	internal ba b(bm item)
	{
		return Send(item.a, item.b, item.c, item.d, item.e ? "1" : "0");
	}
}

internal unsafe class bd : Sender
{
	internal bd(delegate*<int, void*, bool> callback, void* instance)
		: base(4, callback, instance)
	{
	}

	internal void d(string value)
	{
		Set(0, value);
	}

	internal void b(string value)
	{
		Set(1, value);
	}

	internal void a(string value)
	{
		Set(2, value);
	}

	internal void c(string value)
	{
		Set(3, value);
	}

	internal ba c()
	{
		return Apply();
	}

	internal ba b(da item)
	{
		return Send(item.a, item.b, item.c, item.d, item.e ? "1" : "0");
	}
}

internal unsafe class cx : Sender
{
	internal cx(delegate*<int, void*, bool> callback, void* instance)
		: base(6, callback, instance)
	{
	}

	internal void c(string value)
	{
		Set(0, value);
	}

	internal void f(string value)
	{
		Set(1, value);
	}

	internal void i(string value)
	{
		Set(2, value);
	}

	internal void b(string value)
	{
		Set(3, value);
	}

	internal void d(string value)
	{
		Set(4, value);
	}

	internal void e(string value)
	{
		Set(5, value);
	}

	internal ba c()
	{
		return Apply();
	}

	internal ba g(string text)
	{
		return Send(text);
	}
}
