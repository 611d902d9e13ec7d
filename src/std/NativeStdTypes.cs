/*
 * Opaque value types in the std namespace fix only the byte size and alignment of native data that
 * managed code holds. Each has one private long field, so all align at 8 bytes. Sizes are 8, 16,
 * 32 or 40, and only the StdBlock16 and StdBlock40 types carry UnsafeValueType.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace std
{
	/// <summary>
	/// StdBlock40A to D have identical layouts but are distinct types, so one cannot stand where
	/// another is expected.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct StdBlock40A
	{
		private long alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct StdBlock40B
	{
		private long alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct StdBlock40C
	{
		private long alignment;
	}

	/// <summary>
	/// Four 32-byte blocks of four 8-byte units each, without UnsafeValueType.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct StdBlock32A
	{
		private long alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct StdBlock32B
	{
		private long alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct StdBlock32C
	{
		private long alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 32)]
	[NativeCppClass]
	internal struct StdBlock32D
	{
		private long alignment;
	}

	/// <summary>
	/// Sits after the 32-byte group but matches StdBlock40A to C exactly.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct StdBlock40D
	{
		private long alignment;
	}

	/// <summary>
	/// 8 bytes, one long's width, so the single field fills the whole struct; _Facet_base has the
	/// same layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct _Container_base12
	{
		private long alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct _Container_proxy
	{
		private long alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[NativeCppClass]
	internal struct _Facet_base
	{
		private long alignment;
	}

	/// <summary>
	/// 16 bytes at 8-byte alignment, the same layout as _Iostream_error_category, _Container_proxy
	/// and _Iterator_base12.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct _Generic_error_category
	{
		private long alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct StdBlock16A
	{
		private long alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct StdBlock16B
	{
		private long alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct StdBlock16C
	{
		private long alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct _Iostream_error_category
	{
		private long alignment;
	}

	/// <summary>
	/// Twice the size of _Container_base12; the two remain unrelated types.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[NativeCppClass]
	internal struct _Iterator_base12
	{
		private long alignment;
	}
}
