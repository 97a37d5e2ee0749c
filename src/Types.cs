using System.Runtime.InteropServices;

// Native layouts: the caller's records and objects, read through their 4-byte slots by offset.
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bv { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct aj { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ah { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct be { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct b3 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct m { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct bh { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct ay { }
[StructLayout(LayoutKind.Sequential, Size = 76)] internal struct am { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct v { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct af { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct f { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct c3 { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct c6 { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct a8 { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct u { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct av { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct ck { }
[StructLayout(LayoutKind.Sequential, Size = 48)] internal struct k { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct b8 { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct bp { }
[StructLayout(LayoutKind.Sequential, Size = 20)] internal struct j { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct p { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct al { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ax { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct cu { }
[StructLayout(LayoutKind.Sequential, Size = 55)] internal struct cg { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct Worker { }
[StructLayout(LayoutKind.Sequential, Size = 28)] internal struct MSG { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct HWND { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct SECURITY_ATTRIBUTES { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct cl { }

[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct c8
{
	[StructLayout(LayoutKind.Sequential, Size = 54)] internal struct a { }
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
internal struct b9
{
	[StructLayout(LayoutKind.Sequential, Size = 54)] internal struct a { }
}

// Codes and kinds; ba is an HRESULT.
internal enum ba { }
internal enum RequestResult : uint { }
internal enum aa { }
internal enum EntryKind { }
internal enum ak { }
internal enum by { }
internal enum bz { }
internal enum a2 { }
internal enum ResultCategory { }
internal enum ResultDetail { }
internal enum i { }

internal class b6
{
	internal enum a : uint { }
}

internal class cq { }

// Managed records that the glue fills from the native ones.
internal struct EntryRecord
{
	internal bool a;
	internal string b, c, d, e;
	internal EntryKind Kind;
	internal string g;
}

internal struct EntryQuery
{
	internal string a, b, c;
	internal EntryKind Kind;
}

internal struct bm
{
	internal string a, b, c, d;
	internal bool e;
}

internal struct da
{
	internal string a, b, c, d;
	internal bool e;
}

internal struct Request
{
	internal string Address, Method;
	internal int Timeout;
	internal string Body, ContentType;
	internal bool f;
	internal cn g;
	internal co h;
}

internal struct cn
{
	internal bool a;
	internal double b, c;
}

internal struct co
{
	internal bool a;
	internal int b, c, d;
}
