// Stand-in for the server that the library's clients post to, which can't be had here: an
// HttpListener on 127.0.0.1 that answers each request with 200 and a body that echoes the
// method, the path and the request body's lines; a path /status/NNN answers with status NNN.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

internal sealed class EchoServer : IDisposable
{
	private readonly HttpListener listener = new HttpListener();

	internal EchoServer()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		Address = "http://127.0.0.1:" + port + "/";
		listener.Prefixes.Add(Address);
		listener.Start();
		new Thread(Serve) { IsBackground = true }.Start();
	}

	internal string Address { get; }

	/// <summary>The last request as it was echoed.</summary>
	internal string Last { get; private set; }

	public void Dispose()
	{
		listener.Close();
	}

	private void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try
			{
				context = listener.GetContext();
			}
			catch (Exception)
			{
				return;
			}
			string path = context.Request.Url.AbsolutePath;
			string text;
			using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
			{
				text = context.Request.HttpMethod + "\n" + path + "\n" + reader.ReadToEnd();
			}
			Last = text;
			byte[] body = Encoding.UTF8.GetBytes(text);
			context.Response.StatusCode = path.StartsWith("/status/") ? int.Parse(path.Substring(8)) : 200;
			context.Response.ContentType = "text/plain; charset=utf-8";
			context.Response.ContentLength64 = body.Length;
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
		}
	}
}
