using System;
using System.Collections.Generic;

/// <summary>
/// The in-memory store of entries behind component 2. It opens with its four settings and keeps
/// one entry for each first string and kind.
/// </summary>
internal unsafe class EntryStore
{
	private readonly delegate*<int, void*, bool> callback;

	private readonly void* instance;

	private readonly List<EntryRecord> entries = new List<EntryRecord>();

	private string name;

	private string second;

	private string third;

	private string fourth;

	private bool open;

	private bool option;

	private string last;

	private long changed;

	internal EntryStore(delegate*<int, void*, bool> callback, void* instance)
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

	internal ba Open(bool option)
	{
		open = !string.IsNullOrEmpty(name);
		this.option = option;
		return open ? ((ba)0) : ((ba)(-2147024809));
	}

	internal ba Open()
	{
		return Open(false);
	}

	internal ba Add(EntryRecord item)
	{
		if (!open)
		{
			return (ba)(-2147418113);
		}
		if (string.IsNullOrEmpty(item.b))
		{
			return (ba)(-2147024809);
		}
		entries.RemoveAll((EntryRecord entry) => entry.b == item.b && entry.Kind == item.Kind);
		entries.Add(item);
		last = item.b;
		changed = DateTime.UtcNow.ToFileTimeUtc();
		if (callback != null)
		{
			callback(entries.Count, instance);
		}
		return (ba)0;
	}

	internal ba Get(int index, ref Entry entry)
	{
		if (index < 0 || index >= entries.Count)
		{
			return (ba)(-2147024637);
		}
		entry = new Entry(entries[index]);
		return (ba)0;
	}

	/// <summary>
	/// S_OK for an entry that matches the whole query, S_FALSE for one that matches its first
	/// string and kind only, and ERROR_NOT_FOUND otherwise.
	/// </summary>
	internal ba Find(EntryQuery query, ref Entry entry)
	{
		int full = entries.FindIndex((EntryRecord item) => item.b == query.a && item.c == query.b && item.d == query.c && item.Kind == query.Kind);
		int partial = entries.FindIndex((EntryRecord item) => item.b == query.a && item.Kind == query.Kind);
		if (partial < 0)
		{
			return (ba)(-2147023728);
		}
		entry = new Entry(entries[(full < 0) ? partial : full]);
		return (full < 0) ? ((ba)1) : ((ba)0);
	}

	internal ba Last(ref string text)
	{
		if (last == null)
		{
			return (ba)(-2147023728);
		}
		text = last;
		return (ba)0;
	}

	internal aa Option(ref bool value)
	{
		if (!open)
		{
			return (aa)1;
		}
		value = option;
		return (aa)0;
	}

	internal int Count()
	{
		return entries.Count;
	}

	internal long Changed()
	{
		return changed;
	}
}

/// <summary>
/// An entry of the store, read by the glue through its accessors.
/// </summary>
internal class Entry
{
	private readonly EntryRecord item;

	internal Entry(EntryRecord item)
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

	internal int Kind()
	{
		return (int)item.Kind + 1;
	}
}
