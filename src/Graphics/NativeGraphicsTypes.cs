/*
 * Fixed-size opaque value types let managed code hold native graphics and viewer data and pass it
 * by pointer without seeing its fields. Each type gets its byte size from StructLayout Size and
 * its alignment from its one private field, so changing either changes the memory layout that
 * native code reads.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Graphics
{
	/// <summary>
	/// 16 bytes at 4-byte alignment. CLSCompliant(false) turns off compliance checks for this
	/// public type, and UnsafeValueType marks it for buffer-overrun checks.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[CLSCompliant(false)]
	[NativeCppClass]
	[UnsafeValueType]
	public struct CGuid
	{
		private int alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[CLSCompliant(false)]
	[NativeCppClass]
	public struct CIException
	{
		private long alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[CLSCompliant(false)]
	[NativeCppClass]
	public struct CIImage
	{
		private long alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[CLSCompliant(false)]
	[NativeCppClass]
	public struct SImageFormat
	{
		private int alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[CLSCompliant(false)]
	[NativeCppClass]
	public struct SImageType
	{
		private int alignment;
	}

	/// <summary>
	/// Same size and alignment as SImageFormat, but a distinct type, so the two cannot be swapped
	/// in a signature.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 16)]
	[CLSCompliant(false)]
	[NativeCppClass]
	public struct _SImageFormat
	{
		private int alignment;
	}

	[StructLayout(LayoutKind.Sequential, Size = 8)]
	[CLSCompliant(false)]
	[NativeCppClass]
	public struct _SImageType
	{
		private int alignment;
	}

	/// <summary>
	/// The double field gives these 24 bytes 8-byte alignment without exposing any value.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct OpaqueDoubleBlock24
	{
		private double alignment;
	}
}

namespace Graphics.ExceptionType
{
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	[CLSCompliant(false)]
	[NativeCppClass]
	[UnsafeValueType]
	public struct Unknown
	{
		private long alignment;
	}
}

namespace Graphics.Viz.View
{
	/// <summary>
	/// 1944 bytes, or 243 eight-byte units. NativeMouseEventHandler takes it as a pointer, so the
	/// native block is reached without copying it into a managed value.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 1944)]
	[NativeCppClass]
	[UnsafeValueType]
	public struct SMouseEventData
	{
		private long alignment;
	}
}
