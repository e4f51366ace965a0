using System.Runtime.InteropServices;

// The value types that Module1 works through. Sizes and byte offsets are those of ../shared/LAYOUT.md;
// a type whose size the code never reads is empty.

[StructLayout(LayoutKind.Sequential, Size = 528)]
internal struct Judgement
{
    /// <summary>
    /// The tests place the tile list at byte 104 and 82 four-byte rule values from byte 200, which
    /// end at 200 + 82 * 4 = 528, the declared size.
    /// </summary>
    internal enum MJConst { }
    internal enum Yaku { }
}

internal struct __std_exception_data { }
internal struct _Cvtvec { }
internal struct _s__ThrowInfo { }
internal struct _Mbstatet { }
internal struct _EXCEPTION_POINTERS { }

namespace a
{
    internal struct al { }
    internal struct ao { }
    internal struct ap { }
    internal struct aq { }
    internal struct ar { }
    internal struct aw { }
    internal struct bh { }
    internal struct ck { }
    internal struct jd { }
}

namespace b
{
    internal struct Progress { }
}

namespace j
{
    internal struct __clr_placement_new_t { }
}

namespace l.__l2
{
    internal struct fg { }
}

namespace std
{
    // Lists (first 0, last 4, end of storage 8) and their parts.
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct vector_int { }
    /// <summary>
    /// Every list shape has the same three 4-byte addresses, 3 * 4 = 12 bytes, whatever its element
    /// type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct vector_vector_int { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct vector_vector_vector_int { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Vector_val_vector { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct _Vector_val_int { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct iq { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct ir { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct it { }
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct iu { }

    // Byte text (inline while capacity < 16) and wide text (inline while capacity < 8).
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct string_char { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct _String_val_char { internal struct _Bxty { } }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct string_wchar { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct _String_val_wchar { internal struct _Bxty { } }

    // Random engine: index 0, 1248 state words from 4, tempering mask 4996.
    [StructLayout(LayoutKind.Sequential, Size = 5000)] internal struct mt19937 { }
    /// <summary>
    /// Both engine names must keep this size: 4 bytes of index plus 1248 * 4 bytes of state end at
    /// 4996, and the 4-byte mask brings the total to 5000.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 5000)] internal struct mersenne_twister { }

    // Name table (head node 0, size 4) and its pair of a constant and its text.
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fn { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct fh { }
    /// <summary>
    /// A 4-byte constant followed by a text the size of string_char gives 4 + 24 = 28.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)] internal struct cj { }

    // Ranges (first 0, last 4).
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct initializer_list_int { }
    /// <summary>
    /// The same 8 bytes serve every element type, since only the two addresses are stored.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct initializer_list_pair { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct initializer_list_vector_int { }

    // Iterators: one address.
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct vector_int_iterator { }
    /// <summary>
    /// Addresses here are 4 bytes, which is why the runtime's allocator keeps every block below 2
    /// GiB.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct vector_vector_int_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct vector_int_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct vector_vector_vector_int_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct vector_vector_vector_int_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct back_insert_iterator_vector_int { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct vector_vector_int_const_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Iterator_base12 { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Container_base12 { }

    /// <summary>
    /// Two 4-byte words, the exact pair that the runtime's exception pointer copy and destroy
    /// write.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct exception_ptr { }

    // Streams: a sentry holds the stream at 0 and its ok byte at 4.
    internal struct ostream { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct sentry { } }
    internal struct ios { }
    internal struct streambuf { }
    internal struct ios_base { }

    internal struct _Container_base0 { }
    internal struct _Equal_allocators { }
    internal struct _Fake_allocator { }
    internal struct _Fake_proxy_ptr_impl { }
    internal struct _Iterator_base0 { }
    internal struct _Locinfo { }
    internal struct _One_then_variadic_args_t { }
    internal struct _Zero_then_variadic_args_t { }
    internal struct cs { }
    internal struct fe { }
    internal struct allocator_vector_int { }
    internal struct allocator_int { }
    internal struct forward_iterator_tag { }
    internal struct gl { }
    internal struct hj { }
    internal struct hk { }
    internal struct _Tidy_guard_vector_int { }
    internal struct _Tidy_guard_vector_vector_int { }
    internal struct allocator_vector_vector_int { }
    internal struct hw { }
    internal struct hx { }
    internal struct hy { }
    internal struct allocator_wchar { }
    internal struct allocator_char { }
    internal struct jf { }
    internal struct random_device { }
}
