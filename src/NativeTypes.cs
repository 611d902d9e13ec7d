/*
 * Opaque native types in the global namespace, each a struct whose byte size comes from
 * StructLayout Size. One private int or long field sets its alignment at 4 or 8 bytes. Managed
 * code can embed, copy or point to these values but cannot name anything inside them.
 * NativeCppClass marks each as an unmanaged type, and UnsafeValueType, where present, asks the
 * runtime to add buffer-overrun checks. tagPROPVARIANT and tagVARIANT also declare nested opaque
 * types at several depths.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// 35 bytes with a long field: the declared size need not be a multiple of the field's 8-byte
/// alignment. OpaqueBlock35 through OpaqueBlock52 differ only in Size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 35)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock35
{
	/// <summary>
	/// Private and never read here; it exists only so the struct aligns at 8 bytes.
	/// </summary>
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock36
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 37)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock37
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 38)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock38
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 39)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock39
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 40)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock40
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 41)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock41
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 42)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock42
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 43)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock43
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock44
{
	private long alignment;
}

/// <summary>
/// Sizes 45, 46 and 48 have no type in this run, so another size needs its own struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 47)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock47
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 49)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock49
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 50)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock50
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 51)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock51
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass]
[UnsafeValueType]
internal struct OpaqueBlock52
{
	private long alignment;
}

/// <summary>
/// The OpaqueRecord types use an int field and align at 4 bytes; 20 bytes is five such units. None
/// of them carries UnsafeValueType.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct OpaqueRecord20
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
internal struct OpaqueRecord44
{
	private int alignment;
}

/// <summary>
/// Same 20 bytes and alignment as OpaqueRecord20, yet a separate type that is not interchangeable
/// with it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct OpaqueRecordB20
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct OpaqueRecord28
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct OpaqueRecordB36
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
internal struct OpaqueRecordB44
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 52)]
[NativeCppClass]
internal struct OpaqueRecord52
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 12)]
[NativeCppClass]
internal struct OpaqueRecord12
{
	private int alignment;
}

/// <summary>
/// HDC__, HINSTANCE__ and HWND__ are 4 bytes each; a pointer to one still has the platform pointer
/// width.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HDC__
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HINSTANCE__
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
[NativeCppClass]
internal struct HWND__
{
	private int alignment;
}

/// <summary>
/// 8 bytes at 8-byte alignment. Changing Size here shifts the offsets of any struct that embeds
/// this one and the stride of arrays of it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ICLRRuntimeHost
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct ICorRuntimeHost
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct IUnknown
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _Collvec
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 32)]
[NativeCppClass]
internal struct _Ctypevec
{
	private long alignment;
}

/// <summary>
/// 44 bytes at 4-byte alignment like OpaqueRecord44, but _Cvtvec also carries UnsafeValueType.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 44)]
[NativeCppClass]
[UnsafeValueType]
internal struct _Cvtvec
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _EVENT_DATA_DESCRIPTOR
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _EVENT_DESCRIPTOR
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
	private long alignment;
}

/// <summary>
/// _GUID, __s_GUID and Graphics.CGuid all share 16 bytes, int alignment and UnsafeValueType, yet
/// stay three distinct types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _GUID
{
	private int alignment;
}

/// <summary>
/// 8 bytes but int-aligned, so it may sit at any 4-byte offset, unlike the long-aligned 8-byte
/// types.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _Mbstatet
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct _SECURITY_ATTRIBUTES
{
	private long alignment;
}

/// <summary>
/// 72 bytes, nine 8-byte units; only lconv, at 152, is larger in this file.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 72)]
[NativeCppClass]
internal struct _TP_CALLBACK_ENVIRON_V3
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct __crt_locale_data_public
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct __crt_locale_pointers
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct __s_GUID
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct __std_exception_data
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct __std_type_info_data
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _iobuf
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct _ldiv_t
{
	private int alignment;
}

/// <summary>
/// _lldiv_t is 16 bytes at 8-byte alignment, while _ldiv_t is 8 bytes at 4, so the pair differ in
/// both size and alignment.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct _lldiv_t
{
	private long alignment;
}

/// <summary>
/// From _s__CatchableType to _s__ThrowInfo every type uses an int field, so sizes of 36, 20 and 28
/// stay multiples of their 4-byte alignment.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[UnsafeValueType]
internal struct _s__CatchableType
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
[UnsafeValueType]
internal struct _s__RTTIBaseClassDescriptor2
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 20)]
[NativeCppClass]
internal struct _s__RTTIClassHierarchyDescriptor
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 36)]
[NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 28)]
[NativeCppClass]
internal struct _s__ThrowInfo
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
[UnsafeValueType]
internal struct _stat64i32
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct OpaqueWord8
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 152)]
[NativeCppClass]
internal struct lconv
{
	private long alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 48)]
[NativeCppClass]
internal struct tagMSG
{
	private long alignment;
}

/// <summary>
/// Only the outer Size of 24 sets this struct's layout. The nested types below are declarations,
/// not fields, so they add no bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct tagPROPVARIANT
{
	private long alignment;

	/// <summary>
	/// Explicit layout puts every field at its stated offset, so fields at offset 0 overlap as in a
	/// union. With one field, Size alone gives the 24 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 24)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct PropVariantUnionA
	{
		[FieldOffset(0)]
		private long alignment;

		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct PropVariantRecordA
		{
			private long alignment;

			/// <summary>
			/// The 16-byte cell is a nested declaration, not a member, so it takes no part of the
			/// 24-byte record around it.
			/// </summary>
			[StructLayout(LayoutKind.Explicit, Size = 16)]
			[NativeCppClass]
			internal struct PropVariantCellA
			{
				[FieldOffset(0)]
				private long alignment;
			}
		}
	}

	/// <summary>
	/// Repeats the A tree exactly, with a 24-byte union, a 24-byte record and a 16-byte cell, as
	/// separate types.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 24)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct PropVariantUnionB
	{
		[FieldOffset(0)]
		private long alignment;

		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct PropVariantRecordB
		{
			private long alignment;

			[StructLayout(LayoutKind.Explicit, Size = 16)]
			[NativeCppClass]
			internal struct PropVariantCellB
			{
				[FieldOffset(0)]
				private long alignment;
			}
		}
	}
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
[UnsafeValueType]
internal struct tagRECT
{
	private int alignment;
}

[StructLayout(LayoutKind.Sequential, Size = 56)]
[NativeCppClass]
[UnsafeValueType]
internal struct tagTEXTMETRICA
{
	private int alignment;
}

/// <summary>
/// Same shape as tagPROPVARIANT plus one more depth: each 16-byte cell nests a 16-byte sequential
/// tail, and none of these nested types is a field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct tagVARIANT
{
	private long alignment;

	[StructLayout(LayoutKind.Explicit, Size = 24)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct VariantUnionA
	{
		[FieldOffset(0)]
		private long alignment;

		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct VariantRecordA
		{
			private long alignment;

			[StructLayout(LayoutKind.Explicit, Size = 16)]
			[NativeCppClass]
			internal struct VariantCellA
			{
				[FieldOffset(0)]
				private long alignment;

				[StructLayout(LayoutKind.Sequential, Size = 16)]
				[NativeCppClass]
				internal struct VariantTailA
				{
					private long alignment;
				}
			}
		}
	}

	[StructLayout(LayoutKind.Explicit, Size = 24)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct VariantUnionB
	{
		[FieldOffset(0)]
		private long alignment;

		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct VariantRecordB
		{
			private long alignment;

			[StructLayout(LayoutKind.Explicit, Size = 16)]
			[NativeCppClass]
			internal struct VariantCellB
			{
				[FieldOffset(0)]
				private long alignment;

				[StructLayout(LayoutKind.Sequential, Size = 16)]
				[NativeCppClass]
				internal struct VariantTailB
				{
					private long alignment;
				}
			}
		}
	}
}

/// <summary>
/// 24 bytes at 8-byte alignment with UnsafeValueType.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
[UnsafeValueType]
internal struct type_info
{
	private long alignment;
}
