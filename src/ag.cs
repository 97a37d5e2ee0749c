using System;
using System.Collections.Generic;

/// <summary>
/// The in-memory store of entries behind component 2. It opens with its four settings and keeps
/// one entry for each first string and kind.
/// </summary>
internal unsafe class ag
{
	private readonly delegate*<int, void*, bool> callback;

	private readonly void* instance;

	private readonly List<ab> entries = new List<ab>();

	private string name;

	private string second;

	private string third;

	private string fourth;

	private bool open;

	private bool option;

	private string last;

	private long changed;

	internal ag(delegate*<int, void*, bool> callback, void* instance)
	{
		this.callback = callback;
		this.instance = instance;
	}

	internal void d(string value)
	{
		name = value;
	}

	internal void b(string value)
	{
		second = value;
	}

	internal void e(string value)
	{
		third = value;
	}

	internal void c(string value)
	{
		fourth = value;
	}

	internal string n()
	{
		return name;
	}

	internal string o()
	{
		return second;
	}

	internal string l()
	{
		return third;
	}

	internal string m()
	{
		return fourth;
	}

	internal ba a(bool option)
	{
		open = !string.IsNullOrEmpty(name);
		this.option = option;
		return open ? ((ba)0) : ((ba)(-2147024809));
	}

	internal ba k()
	{
		return a(false);
	}

	internal ba c(ab item)
	{
		if (!open)
		{
			return (ba)(-2147418113);
		}
		if (string.IsNullOrEmpty(item.b))
		{
			return (ba)(-2147024809);
		}
		entries.RemoveAll((ab entry) => entry.b == item.b && entry.f == item.f);
		entries.Add(item);
		last = item.b;
		changed = DateTime.UtcNow.ToFileTimeUtc();
		if (callback != null)
		{
			callback(entries.Count, instance);
		}
		return (ba)0;
	}

	internal ba a(int index, ref cf entry)
	{
		if (index < 0 || index >= entries.Count)
		{
			return (ba)(-2147024637);
		}
		entry = new cf(entries[index]);
		return (ba)0;
	}

	/// <summary>
	/// S_OK for an entry that matches the whole query, S_FALSE for one that matches its first
	/// string and kind only, and ERROR_NOT_FOUND otherwise.
	/// </summary>
	internal ba a(br query, ref cf entry)
	{
		int full = entries.FindIndex((ab item) => item.b == query.a && item.c == query.b && item.d == query.c && item.f == query.d);
		int partial = entries.FindIndex((ab item) => item.b == query.a && item.f == query.d);
		if (partial < 0)
		{
			return (ba)(-2147023728);
		}
		entry = new cf(entries[(full < 0) ? partial : full]);
		return (full < 0) ? ((ba)1) : ((ba)0);
	}

	internal ba a(ref string text)
	{
		if (last == null)
		{
			return (ba)(-2147023728);
		}
		text = last;
		return (ba)0;
	}

	internal aa a(ref bool value)
	{
		if (!open)
		{
			return (aa)1;
		}
		value = option;
		return (aa)0;
	}

	internal int f()
	{
		return entries.Count;
	}

	internal long g()
	{
		return changed;
	}
}

/// <summary>
/// An entry of the store, read by the glue through its accessors.
/// </summary>
internal class cf
{
	private readonly ab item;

	internal cf(ab item)
	{
		this.item = item;
	}

	internal string b()
	{
		return item.b;
	}

	internal string a()
	{
		return item.c;
	}

	internal string c()
	{
		return item.d;
	}

	internal string g()
	{
		return item.g;
	}

	internal string e()
	{
		return item.e ?? string.Empty;
	}

	internal int f()
	{
		return (int)item.f + 1;
	}
}
