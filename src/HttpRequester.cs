using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

/// <summary>
/// The HTTP client behind component 1 and the c8 and b9 clients. It keeps the last response: its
/// status description, content type, body and the body's lines.
/// </summary>
internal unsafe class HttpRequester
{
	private readonly delegate*<int, void*, bool> callback;

	private readonly void* instance;

	private delegate*<long, long, void*, bool> progress;

	private void* progressInstance;

	private string user;

	private string password;

	private bz state;

	private string description;

	private string contentType;

	private string body;

	private List<string> lines = new List<string>();

	internal HttpRequester()
	{
	}

	internal HttpRequester(delegate*<int, void*, bool> callback, void* instance)
	{
		this.callback = callback;
		this.instance = instance;
	}

	internal void SetProgress(delegate*<long, long, void*, bool> progress, void* instance)
	{
		this.progress = progress;
		progressInstance = instance;
	}

	internal void SetUser(string user)
	{
		this.user = user;
	}

	internal void SetPassword(string password)
	{
		this.password = password;
	}

	internal void SetState(bz state)
	{
		this.state = state;
	}

	internal bz State()
	{
		return state;
	}

	internal string StatusDescription()
	{
		return description;
	}

	internal string ContentType()
	{
		return contentType;
	}

	internal string Body()
	{
		return body;
	}

	internal int LineCount()
	{
		return lines.Count;
	}

	internal ba Line(int index, ref string line)
	{
		if (index < 0 || index >= lines.Count)
		{
			return (ba)(-2147024809);
		}
		line = lines[index];
		return (ba)0;
	}

	/// <summary>
	/// Sends the request and reads the response: 0 for a 2xx status, 0x40000002 for another,
	/// 0x40000001 with no response, 0x40000003 when a callback answered false, and 0x40000005
	/// without an address.
	/// </summary>
	internal RequestResult Send(Request request, bool firstOption, ref HttpStatusCode status, bool secondOption)
	{
		if (string.IsNullOrEmpty(request.Address))
		{
			return (RequestResult)1073741829;
		}
		HttpWebRequest web = (HttpWebRequest)WebRequest.Create(request.Address);
		web.Method = string.IsNullOrEmpty(request.Method) ? "GET" : request.Method;
		if (request.Timeout > 0)
		{
			web.Timeout = request.Timeout;
		}
		web.AllowAutoRedirect = firstOption;
		web.KeepAlive = secondOption;
		if (!string.IsNullOrEmpty(user) && !string.IsNullOrEmpty(password))
		{
			web.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
		}
		HttpWebResponse response;
		try
		{
			if (!string.IsNullOrEmpty(request.Body))
			{
				byte[] content = Encoding.UTF8.GetBytes(request.Body);
				web.ContentType = request.ContentType;
				using (Stream stream = web.GetRequestStream())
				{
					stream.Write(content, 0, content.Length);
				}
			}
			response = (HttpWebResponse)web.GetResponse();
		}
		catch (WebException ex) when (ex.Response is HttpWebResponse)
		{
			response = (HttpWebResponse)ex.Response;
		}
		catch (WebException)
		{
			return (RequestResult)1073741825;
		}
		using (response)
		{
			status = response.StatusCode;
			description = response.StatusDescription;
			contentType = response.ContentType;
			bool answered = callback == null || callback((int)status, instance);
			MemoryStream read = new MemoryStream();
			using (Stream stream = response.GetResponseStream())
			{
				byte[] block = new byte[4096];
				int count;
				while (answered && (count = stream.Read(block, 0, block.Length)) > 0)
				{
					read.Write(block, 0, count);
					answered = progress == null || progress(read.Length, response.ContentLength, progressInstance);
				}
			}
			body = Encoding.UTF8.GetString(read.ToArray());
			lines.Clear();
			using (StringReader reader = new StringReader(body))
			{
				for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
				{
					lines.Add(line);
				}
			}
			if (!answered)
			{
				return (RequestResult)1073741827;
			}
			return ((int)status / 100 == 2) ? ((RequestResult)0) : ((RequestResult)1073741826);
		}
	}
}
