using System;
using Xunit;
using static Native;

/// <summary>Component 2 through the am object: the in-memory store.</summary>
public unsafe class StoreTests
{
	private static int Configure(am* store, int size, string name, int option)
	{
		return (int)Module1.b(store, Example.Record(0, 28, size, name, 0, "second", "third", "fourth", option));
	}

	private static am* Open()
	{
		am* store = Am(2, null);
		Assert.Equal(0, Configure(store, 28, "notes", 1));
		return store;
	}

	private static int Add(am* store, string key, string text, int kind)
	{
		return (int)Module1.a(store, Example.Record(0, 20, 20, key, text, "detail", kind));
	}

	private static int Read(am* store, int property, int value, void* data)
	{
		return (int)Module1.a(store, (ak)property, &value, data) == 0 ? value : -1;
	}

	[Fact]
	public void ConfigureReadsSettingsBack()
	{
		am* store = Open();
		int* settings = Example.Record(0, 28, 28);
		Assert.Equal(0, (int)Module1.a(store, (ak)8, (int*)null, settings));
		Assert.Equal(new[] { "second", "third", "fourth" }, new[] { Wide(settings, 3), Wide(settings, 4), Wide(settings, 5) });
		char* name;
		Assert.Equal(0, (int)Module1.a(store, (ak)10, (int*)null, &name));
		Assert.Equal("notes", new string(name));
		Assert.Equal(1, Read(store, 13, 0, null));

		Assert.Equal(E_INVALIDARG, Configure(Am(2, null), 28, "", 1));
		am* shortRecord = Am(2, null);
		Assert.Equal(0, Configure(shortRecord, 24, "notes", 1));
		Assert.Equal(0, Read(shortRecord, 13, 0, null));
	}

	[Fact]
	public void AddsEntriesOfEachKindAndRejectsBadRecords()
	{
		am* store = Am(2, null);
		Assert.Equal(E_UNEXPECTED, Add(store, "key", "text", 1));
		Assert.Equal(0, Configure(store, 28, "notes", 1));
		for (int kind = 1; kind <= 4; kind++)
		{
			Assert.Equal(0, Add(store, "key", "text", kind));
		}
		Assert.Equal(0, (int)Module1.a(store, Example.Record(0, 16, 16, "other", "text", "group")));
		Assert.Equal(E_INVALIDARG, Add(store, "key", "text", 0));
		Assert.Equal(E_NOTIMPL, Add(store, "key", "text", 5));
		Assert.Equal(E_INVALIDARG, Add(store, "", "text", 1));
		Assert.Equal(E_INVALIDARG, (int)Module1.a(store, Example.Record(0, 24, 24, "key")));
		Assert.Equal(0, Add(store, "key", "replaced", 2));
		Assert.Equal(5, Read(store, 14, 0, Example.Record(0, 8)));
	}

	[Fact]
	public void ReadsEntriesByIndex()
	{
		am* store = Open();
		Add(store, "key", "text", 3);
		Module1.a(store, Example.Record(0, 16, 16, "other", "text", "group"));
		int* entry = Example.Record(0, 28, 28);
		int index = 0;
		Assert.Equal(0, (int)Module1.a(store, (ak)11, &index, entry));
		Assert.Equal(new[] { "key", "text", "detail", "", "" }, new[] { Wide(entry, 1), Wide(entry, 2), Wide(entry, 3), Wide(entry, 4), Wide(entry, 6) });
		Assert.Equal(3, entry[5]);
		index = 1;
		Assert.Equal(0, (int)Module1.a(store, (ak)11, &index, entry));
		Assert.Equal(new[] { "other", "", "text", "group" }, new[] { Wide(entry, 1), Wide(entry, 2), Wide(entry, 3), Wide(entry, 4) });
		Assert.Equal(1, entry[5]);
		index = 2;
		Assert.Equal(NoMoreItems, (int)Module1.a(store, (ak)11, &index, entry));
	}

	[Fact]
	public void FindsFullAndPartialMatches()
	{
		am* store = Open();
		Add(store, "key", "text", 2);
		int* query = Example.Record(0, 48, 48, "key", "text", "detail", 2);
		Assert.Equal(0, (int)Module1.a(store, (ak)12, 0, query));
		Assert.Equal(new[] { "key", "text", "detail" }, new[] { Wide(query, 6), Wide(query, 7), Wide(query, 8) });
		Assert.Equal(2, query[10]);
		query = Example.Record(0, 48, 48, "key", "other", "detail", 2);
		Assert.Equal(1, (int)Module1.a(store, (ak)12, 0, query));
		Assert.Equal("text", Wide(query, 7));
		Assert.Equal(NotFound, (int)Module1.a(store, (ak)12, 0, Example.Record(0, 48, 48, "key", "text", "detail", 3)));
		Assert.Equal(E_INVALIDARG, (int)Module1.a(store, (ak)12, 0, Example.Record(0, 48, 48, "key", "text", "detail", 0)));
	}

	[Fact]
	public void ReportsLastEntryCountAndReopens()
	{
		am* store = Open();
		char* last;
		Assert.Equal(NotFound, (int)Module1.a(store, (ak)9, (int*)null, &last));
		long before = DateTime.UtcNow.ToFileTimeUtc();
		Add(store, "first", "text", 1);
		Add(store, "second", "text", 1);
		Assert.Equal(0, (int)Module1.a(store, (ak)9, (int*)null, &last));
		Assert.Equal("second", new string(last));
		long changed;
		Assert.Equal(2, Read(store, 14, 0, &changed));
		Assert.InRange(changed, before, DateTime.UtcNow.ToFileTimeUtc());
		Assert.Equal(0, (int)Module1.a(store, (ak)15, 0, Example.Record(0, 28, 28, "notes", 0, "b", "c", "d", 1)));
		Assert.Equal(0, Read(store, 13, 1, null));
	}

	[Fact]
	public void KeepsOptionsAndGuardsProperties()
	{
		am* store = Open();
		foreach (int property in new[] { 3, 4 })
		{
			Assert.Equal(0, (int)Module1.a(store, (ak)property, 1, null));
			Assert.Equal(1, Read(store, property, 0, null));
			Assert.Equal(0, (int)Module1.a(store, (ak)property, 2, null));
			Assert.Equal(0, Read(store, property, 1, null));
		}
		foreach (int property in new[] { 2, 5, 6, 7, 8, 9, 10, 11, 13, 14 })
		{
			Assert.Equal(E_ACCESSDENIED, (int)Module1.a(store, (ak)property, 0, null));
		}
		int value = 0;
		Assert.Equal(E_ACCESSDENIED, (int)Module1.a(store, (ak)12, &value, null));
		Assert.Equal(E_ACCESSDENIED, (int)Module1.a(store, (ak)15, &value, null));
		Assert.Equal(E_INVALIDARG, (int)Module1.a(store, (ak)0, 0, null));
		Assert.Equal(E_INVALIDARG, (int)Module1.a(store, (ak)0, &value, null));
		Assert.Equal(E_NOTIMPL, (int)Module1.a(store, (ak)16, 0, null));
		Assert.Equal(E_NOTIMPL, (int)Module1.a(store, (ak)16, &value, null));
	}

	[Fact]
	public void ResetRejectsCallsAndDestructorFreesHandles()
	{
		am* store = Open();
		Module1.a(store);
		Assert.Equal(E_INVALIDARG, Configure(store, 28, "notes", 1));
		Assert.Equal(E_INVALIDARG, Add(store, "key", "text", 1));
		Module1.c(store);
		foreach (int offset in new[] { 20, 36, 48, 60, 72 })
		{
			Assert.Equal(0, *(int*)((byte*)store + offset));
		}
	}
}
