/*
 * Runs standard-library container, string, stream and random-engine work as raw memory, with every
 * address kept in a 32-bit int. Lists are three addresses (first, last, end of storage), texts
 * keep a 16-byte inline buffer with size at offset 16 and capacity at offset 20, and the engine
 * keeps an index and a 1248-word buffer. Storage comes from Allocate, sized by CalculateGrowth,
 * and goes back through FreeStorage and Deallocate. Deallocate must get the same byte count
 * Allocate took, because both switch to the aligned path at 4096 bytes. Text writes funnel into
 * ReplaceFrom, and list copies into AssignRange, UninitializedCopy and CopyConstruct.
 */
using System.Runtime.InteropServices;


internal partial class Module1
{
    /// <summary>
    /// Finds the length by scanning to the first zero byte, then hands the bytes to the counted
    /// Assign, which calls ReplaceFrom with nothing kept. For "ab" followed by a zero, _End moves
    /// twice and the count is 2; the terminator itself is not counted.
    /// </summary>
    internal static unsafe std.string_char* Assign(std.string_char* text, sbyte* _Ptr)
    {
        sbyte* _End = _Ptr;
        // The first byte is tested before the do-while, so an empty string leaves _End equal to
        // _Ptr and gives a count of 0 without stepping past the terminator.
        if (*_Ptr != 0)
        {
            do
            {
                _End = unchecked((sbyte*)((long)_End + 1));
            }
            while (*_End != 0);
        }
        // The count is the byte distance from start to terminator, cut to int and then read as
        // uint for the counted call.
        var _Count = unchecked((int)((long)_End - (long)_Ptr));
        return Assign(text, _Ptr, unchecked((uint)_Count));
    }


    /// <summary>
    /// Measures the string the same way as Assign, but passes the count to Append, which keeps the
    /// current size as _Keep so the new bytes land after the existing ones.
    /// </summary>
    internal static unsafe std.string_char* AddAssign(std.string_char* text, sbyte* _Ptr)
    {
        sbyte* _End = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                _End = unchecked((sbyte*)((long)_End + 1));
            }
            while (*_End != 0);
        }
        var _Count = unchecked((int)((long)_End - (long)_Ptr));
        return Append(text, _Ptr, unchecked((uint)_Count));
    }


    /// <summary>
    /// Stores the element address in the iterator's first 32-bit int and returns the iterator; the
    /// container argument is not read.
    /// </summary>
    internal static unsafe std.vector_vector_vector_int_iterator* ConstructIterator(std.vector_vector_vector_int_iterator* iterator, std.vector_vector_int* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = unchecked((int)_Parg);
        return iterator;
    }


    internal static unsafe std.vector_vector_int_iterator* ConstructIterator(std.vector_vector_int_iterator* iterator, std.vector_int* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = unchecked((int)_Parg);
        return iterator;
    }


    internal static unsafe std.vector_int_iterator* ConstructIterator(std.vector_int_iterator* iterator, int* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = unchecked((int)_Parg);
        return iterator;
    }


    internal static unsafe void Destroy(std.hj* pair)
    {
    }


    internal static unsafe void Destroy(std.hk* pair)
    {
    }


    internal static unsafe void Destroy(std._String_val_wchar* text)
    {
    }


    internal static unsafe void Destroy(std._String_val_char* text)
    {
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOk(std.ostream.sentry* sentry)
    {
        // Reads the byte at offset 4 of the sentry, which Write fills from good() just before this
        // check; nonzero lets the write go ahead.
        return *(sbyte*)((long)sentry + 4) != 0;
    }


    internal static unsafe void Destroy(std._Tidy_guard_vector_int* guard)
    {
        // The guard's first int holds the address of the list it covers; only a nonzero address
        // has its nested storage freed.
        var _Target = unchecked((uint)(*(int*)guard));
        if (_Target != 0u)
        {
            FreeStorage(unchecked((std.vector_int*)_Target));
        }
    }


    internal static unsafe void Destroy(std._Tidy_guard_vector_vector_int* guard)
    {
        var _Target = unchecked((uint)(*(int*)guard));
        if (_Target != 0u)
        {
            FreeStorage(unchecked((std.vector_vector_int*)_Target));
        }
    }


    /// <summary>
    /// Moves by _Off elements of 12 bytes each (one three-address list); _Off = 2 adds 24, and a
    /// negative _Off moves back.
    /// </summary>
    internal static unsafe std.vector_vector_vector_int_iterator* Advance(std.vector_vector_vector_int_iterator* iterator, int _Off)
    {
        *(int*)iterator = unchecked(*(int*)iterator + unchecked(_Off * 12));
        return iterator;
    }


    internal static unsafe std.vector_vector_vector_int_const_iterator* ConstructIterator(std.vector_vector_vector_int_const_iterator* iterator, std.vector_vector_int* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = unchecked((int)_Parg);
        return iterator;
    }


    /// <summary>
    /// Word k of the buffer is at engine + 4 + 4k, and this fills words 624 to 1247 from the lower
    /// half. Pass j joins the top bit of word j with the low 31 bits of word j + 1, shifts the
    /// result right by one, xors in the constant when it is odd, and xors with word j + 397. The
    /// index at offset 0 is not changed here.
    /// </summary>
    internal static unsafe void RefillUpper(std.mersenne_twister* engine)
    {
        var _State = unchecked((std.mersenne_twister*)((long)engine + 8));
        var _Remaining = 624u;
        do
        {
            // ((a ^ b) & int.MaxValue) ^ a keeps bit 31 of a and bits 0 to 30 of b. For a =
            // int.MinValue and b = 5, this gives int.MinValue | 5.
            var y = unchecked((uint)((*(int*)((long)_State - 4) ^ *(int*)_State) & int.MaxValue ^ *(int*)((long)_State - 4)));
            // The constant is xored in only when bit 0 of y is set, which is bit 0 of the later
            // word.
            var mag01 = (y & 1u) == 0u ? 0u : 2567483615u;
            *(int*)((long)_State + 2492) = *(int*)((long)_State + 1584) ^ unchecked((int)(y >> 1 ^ mag01));
            // For passes from j = 227 on, word j + 397 is itself in the upper half and was written
            // 227 passes earlier, so the passes must run in ascending order.
            _State = unchecked((std.mersenne_twister*)((long)_State + 4));
            _Remaining = unchecked(_Remaining - 1u);
        }
        while (_Remaining > 0u);
    }


    /// <summary>
    /// Rebuilds words 0 to 623 from the upper half with the same recurrence, then sets the index to
    /// 0. The work is split in three because the xor partner is 397 words ahead and wraps around
    /// the 624-word half. New words 0 to 226 xor with upper words 1021 to 1247. New words 227 to
    /// 622 xor with new words 0 to 395, written earlier in this call. Word 623 closes the cycle.
    /// </summary>
    internal static unsafe void RefillLower(std.mersenne_twister* engine)
    {

        // engine + 2500 is word 624. Writing at _State - 2496 stores word j, and _State + 1588
        // reads word 1021 + j.
        var _State = unchecked((std.mersenne_twister*)((long)engine + 2500));
        var _Remaining = 227u;
        do
        {
            var _Next = unchecked((std.mersenne_twister*)((long)_State + 4));
            var y = unchecked((uint)((*(int*)_Next ^ *(int*)_State) & int.MaxValue ^ *(int*)_State));
            var mag01 = (y & 1u) == 0u ? 0u : 2567483615u;
            *(int*)((long)_State - 2496) = *(int*)((long)_State + 1588) ^ unchecked((int)(y >> 1 ^ mag01));
            _State = _Next;
            _Remaining = unchecked(_Remaining - 1u);
        }
        while (_Remaining > 0u);

        // engine + 3408 is word 851 (624 + 227). Each pass writes word 227 + j, and _State2 - 3404
        // reads the new word j.
        var _State2 = unchecked((std.mersenne_twister*)((long)engine + 3408));
        var _Remaining2 = 396u;
        do
        {
            var _Next2 = unchecked((std.mersenne_twister*)((long)_State2 + 4));
            var y2 = unchecked((uint)((*(int*)_Next2 ^ *(int*)_State2) & int.MaxValue ^ *(int*)_State2));
            var mag012 = (y2 & 1u) == 0u ? 0u : 2567483615u;
            *(int*)((long)_State2 - 2496) = *(int*)((long)_State2 - 3404) ^ unchecked((int)(y2 >> 1 ^ mag012));
            _State2 = _Next2;
            _Remaining2 = unchecked(_Remaining2 - 1u);
        }
        while (_Remaining2 > 0u);

        // Word 623 takes its top bit from word 1247 and its low bits from the new word 0, and xors
        // with new word 396 at offset 1588.
        var y3 = unchecked((uint)((*(int*)((long)engine + 4992) ^ *(int*)((long)engine + 4)) & int.MaxValue ^ *(int*)((long)engine + 4992)));
        var mag013 = (y3 & 1u) == 0u ? 0u : 2567483615u;
        *(int*)((long)engine + 2496) = *(int*)((long)engine + 1588) ^ unchecked((int)(y3 >> 1 ^ mag013));
        *(int*)engine = 0;
    }


    /// <summary>
    /// Stores _Dxarg at offset 4996, just past the 1248-word buffer (4 + 1248 × 4 = 4996), then
    /// seeds the buffer; Seed never writes that offset.
    /// </summary>
    internal static unsafe std.mersenne_twister* ConstructRandomEngine(std.mersenne_twister* engine, uint _Xx0, uint _Dxarg, uint _Fxarg)
    {

        *(int*)((long)engine + 4996) = unchecked((int)_Dxarg);
        Seed(engine, _Xx0, _Fxarg);
        return engine;
    }


    internal static unsafe std.vector_vector_int_const_iterator* ConstructIterator(std.vector_vector_int_const_iterator* iterator, std.vector_int* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = unchecked((int)_Parg);
        return iterator;
    }


    /// <summary>
    /// _Off &lt;&lt; 2 turns an element count into bytes; _Off = 3 adds 12.
    /// </summary>
    internal static unsafe std.vector_int_iterator* Advance(std.vector_int_iterator* iterator, int _Off)
    {
        *(int*)iterator = unchecked(*(int*)iterator + unchecked(_Off << 2));
        return iterator;
    }


    internal static unsafe void CheckCompatible(std.vector_int_const_iterator* iterator, std.vector_int_const_iterator* _Right)
    {
    }


    internal static unsafe std.vector_int_const_iterator* ConstructIterator(std.vector_int_const_iterator* iterator, int* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = unchecked((int)_Parg);
        return iterator;
    }


    /// <summary>
    /// The range keeps its start address in its first int and its end address in the second, so the
    /// range is [first, last).
    /// </summary>
    internal static unsafe std.vector_int* LastPointer(std.initializer_list_vector_int* range)
    {
        return unchecked((std.vector_int*)*(int*)((long)range + 4));
    }


    internal static unsafe std.vector_int* FirstPointer(std.initializer_list_vector_int* range)
    {
        return unchecked((std.vector_int*)*(int*)range);
    }


    internal static unsafe int* LastPointer(std.initializer_list_int* range)
    {
        return unchecked((int*)*(int*)((long)range + 4));
    }


    internal static unsafe int* FirstPointer(std.initializer_list_int* range)
    {
        return unchecked((int*)*(int*)range);
    }


    /// <summary>
    /// Returns the list's own address retyped as its allocator; no field is read.
    /// </summary>
    internal static unsafe std.allocator_vector_vector_int* GetAllocator(std.vector_vector_vector_int* vector)
    {
        return unchecked((std.allocator_vector_vector_int*)vector);
    }


    internal static unsafe void OrphanRange(std.vector_vector_vector_int* vector, std.vector_vector_int* _First, std.vector_vector_int* _Last)
    {
    }


    /// <summary>
    /// Passes the source's first and last addresses to AssignRange, which reuses this list's live
    /// slots; kind is not read.
    /// </summary>
    internal static unsafe void CopyAssign(std.vector_vector_vector_int* vector, std.vector_vector_vector_int* _Right, std.cs kind)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        AssignRange(vector, unchecked((std.vector_vector_int*)*(int*)_Right), unchecked((std.vector_vector_int*)*(int*)((long)_Right + 4)), tag);
    }


    /// <summary>
    /// Exchanges the three address fields one by one. No storage moves, so element addresses stay
    /// where they were and now belong to the other list.
    /// </summary>
    internal static unsafe void Swap(std._Vector_val_vector* vector, std._Vector_val_vector* _Right)
    {
        var x = *(int*)vector;
        *(int*)vector = *(int*)_Right;
        *(int*)_Right = x;
        var y = *(int*)((long)vector + 4);
        *(int*)((long)vector + 4) = *(int*)((long)_Right + 4);
        *(int*)((long)_Right + 4) = y;
        var z = *(int*)((long)vector + 8);
        *(int*)((long)vector + 8) = *(int*)((long)_Right + 8);
        *(int*)((long)_Right + 8) = z;
    }


    internal static unsafe std.allocator_vector_int* GetAllocator(std.vector_vector_int* vector)
    {
        return unchecked((std.allocator_vector_int*)vector);
    }


    internal static unsafe std.allocator_vector_int* GetConstAllocator(std.vector_vector_int* vector)
    {
        return unchecked((std.allocator_vector_int*)vector);
    }


    internal static unsafe void OrphanRange(std.vector_vector_int* vector, std.vector_int* _First, std.vector_int* _Last)
    {
    }


    /// <summary>
    /// Takes room for _Newcapacity 12-byte elements and leaves the list empty: first and last at
    /// the start, end at start + 12 × capacity. At address 1000 with capacity 3, that gives 1000,
    /// 1000 and 1036. Old storage is not freed here, so callers release it first, as
    /// ClearAndReserve does.
    /// </summary>
    internal static unsafe void AllocateStorage(std.vector_vector_int* vector, uint _Newcapacity)
    {
        std.vector_int* _Res = Allocate(unchecked((std.allocator_vector_int*)vector), _Newcapacity);
        *(int*)vector = unchecked((int)_Res);
        *(int*)((long)vector + 4) = unchecked((int)_Res);
        *(int*)((long)vector + 8) = unchecked((int)(unchecked((int)_Newcapacity * 12) + (long)_Res));
    }


    internal static unsafe void CopyAssign(std.vector_vector_int* vector, std.vector_vector_int* _Right, std.cs kind)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        AssignRange(vector, unchecked((std.vector_int*)*(int*)_Right), unchecked((std.vector_int*)*(int*)((long)_Right + 4)), tag);
    }


    /// <summary>
    /// Frees this list's nested lists and storage first, then takes _Right's three addresses and
    /// zeroes _Right. With a zero first address, a later FreeStorage on _Right finds an empty range
    /// and skips Deallocate. The tag is not read.
    /// </summary>
    internal static unsafe void MoveAssign(std.vector_vector_int* vector, std.vector_vector_int* _Right, std._Equal_allocators tag)
    {

        FreeStorage(vector);
        *(int*)vector = *(int*)_Right;
        *(int*)((long)vector + 4) = *(int*)((long)_Right + 4);
        *(int*)((long)vector + 8) = *(int*)((long)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((long)_Right + 4) = 0;
        *(int*)((long)_Right + 8) = 0;
    }


    internal static unsafe std.allocator_vector_int* ConstructAllocator(std.allocator_vector_int* allocator, std.allocator_vector_int* _Al)
    {
        return allocator;
    }


    internal static unsafe std.hw* GetTree(std.fn* container)
    {
        return unchecked((std.hw*)container);
    }


    internal static unsafe std.hx* GetAllocator(std.fn* container)
    {
        return unchecked((std.hx*)container);
    }


    /// <summary>
    /// Zeroes the first two ints, then puts the address of a new head node from AllocateHeadNode in
    /// the first; _Parg is not read.
    /// </summary>
    internal static unsafe std.fn* Construct(std.fn* container, std.hy* _Parg)
    {

        *(int*)container = 0;
        *(int*)((long)container + 4) = 0;
        *(int*)container = unchecked((int)AllocateHeadNode(unchecked((std.hx*)container)));
        return container;
    }


    /// <summary>
    /// Same field-by-field exchange as the other Swap, for an int list.
    /// </summary>
    internal static unsafe void Swap(std._Vector_val_int* vector, std._Vector_val_int* _Right)
    {
        var x = *(int*)vector;
        *(int*)vector = *(int*)_Right;
        *(int*)_Right = x;
        var y = *(int*)((long)vector + 4);
        *(int*)((long)vector + 4) = *(int*)((long)_Right + 4);
        *(int*)((long)_Right + 4) = y;
        var z = *(int*)((long)vector + 8);
        *(int*)((long)vector + 8) = *(int*)((long)_Right + 8);
        *(int*)((long)_Right + 8) = z;
    }


    internal static unsafe std.allocator_int* GetAllocator(std.vector_int* vector)
    {
        return unchecked((std.allocator_int*)vector);
    }


    internal static unsafe std.allocator_int* GetConstAllocator(std.vector_int* vector)
    {
        return unchecked((std.allocator_int*)vector);
    }


    internal static unsafe void OrphanRange(std.vector_int* vector, int* _First, int* _Last)
    {
    }


    /// <summary>
    /// Same as the 12-byte version with 4-byte elements: end = start + 4 × capacity.
    /// </summary>
    internal static unsafe void AllocateStorage(std.vector_int* vector, uint _Newcapacity)
    {
        int* _Res = Allocate(unchecked((std.allocator_int*)vector), _Newcapacity);
        *(int*)vector = unchecked((int)_Res);
        *(int*)((long)vector + 4) = unchecked((int)_Res);
        *(int*)((long)vector + 8) = unchecked((int)(unchecked((int)_Newcapacity * 4) + (long)_Res));
    }


    internal static unsafe void CopyAssign(std.vector_int* vector, std.vector_int* _Right, std.cs kind)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        AssignRange(vector, unchecked((int*)*(int*)_Right), unchecked((int*)*(int*)((long)_Right + 4)), tag);
    }


    /// <summary>
    /// Same order as the nested MoveAssign: own storage freed, _Right's addresses taken, _Right
    /// zeroed so it owns nothing.
    /// </summary>
    internal static unsafe void MoveAssign(std.vector_int* vector, std.vector_int* _Right, std._Equal_allocators tag)
    {

        FreeStorage(vector);
        *(int*)vector = *(int*)_Right;
        *(int*)((long)vector + 4) = *(int*)((long)_Right + 4);
        *(int*)((long)vector + 8) = *(int*)((long)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((long)_Right + 4) = 0;
        *(int*)((long)_Right + 8) = 0;
    }


    internal static unsafe std.allocator_int* ConstructAllocator(std.allocator_int* allocator, std.allocator_int* _Al)
    {
        return allocator;
    }


    internal static unsafe std.allocator_wchar* GetAllocator(std.string_wchar* text)
    {
        return unchecked((std.allocator_wchar*)text);
    }


    /// <summary>
    /// Capacity 7 marks the inline buffer of 8 wide chars (7 plus terminator, 16 bytes). A heap
    /// buffer held before this call is not freed here.
    /// </summary>
    internal static unsafe void MakeEmpty(std.string_wchar* text)
    {
        *(int*)((long)text + 16) = 0;
        *(int*)((long)text + 20) = 7;
        *(short*)text = 0;
    }


    internal static unsafe void Destroy(std._String_val_wchar._Bxty* storage)
    {
    }


    /// <summary>
    /// A capacity of 8 or more means the first int holds a heap address; below that, the characters
    /// sit in the text's first 16 bytes. For capacity 7 the text's own address is returned.
    /// </summary>
    internal static unsafe char* StringPointer(std._String_val_wchar* text)
    {

        char* _Ptr = unchecked((char*)text);
        if (8u <= (uint)*(int*)((long)text + 20))
        {
            _Ptr = unchecked((char*)*(int*)text);
        }
        return _Ptr;
    }


    internal static unsafe std.allocator_char* GetAllocator(std.string_char* text)
    {
        return unchecked((std.allocator_char*)text);
    }


    internal static unsafe std.allocator_char* GetConstAllocator(std.string_char* text)
    {
        return unchecked((std.allocator_char*)text);
    }


    /// <summary>
    /// Capacity 15 marks the 16-byte inline buffer (15 bytes plus terminator). Construct calls this
    /// first so ReplaceFrom sees an inline text with nothing to free.
    /// </summary>
    internal static unsafe void MakeEmpty(std.string_char* text)
    {
        *(int*)((long)text + 16) = 0;
        *(int*)((long)text + 20) = 15;
        *(sbyte*)text = 0;
    }


    /// <summary>
    /// Same scan as AddAssign: the bytes up to the first zero are counted and appended after the
    /// current size.
    /// </summary>
    internal static unsafe std.string_char* Append(std.string_char* text, sbyte* _Ptr)
    {

        sbyte* _End = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                _End = unchecked((sbyte*)((long)_End + 1));
            }
            while (*_End != 0);
        }
        var _Count = unchecked((int)((long)_End - (long)_Ptr));
        return Append(text, _Ptr, unchecked((uint)_Count));
    }


    internal static unsafe void Destroy(std._String_val_char._Bxty* storage)
    {
    }


    /// <summary>
    /// Capacity 16 or more means a heap buffer, whose address is the first int; capacity 15 means
    /// the 16 inline bytes.
    /// </summary>
    internal static unsafe sbyte* StringPointer(std._String_val_char* text)
    {

        var _Ptr = unchecked((sbyte*)text);
        if (16u <= (uint)*(int*)((long)text + 20))
        {
            _Ptr = unchecked((sbyte*)*(int*)text);
        }
        return _Ptr;
    }


    internal static unsafe sbyte* ConstStringPointer(std._String_val_char* text)
    {

        var _Ptr = unchecked((sbyte*)text);
        if (16u <= (uint)*(int*)((long)text + 20))
        {
            _Ptr = unchecked((sbyte*)*(int*)text);
        }
        return _Ptr;
    }


    internal static unsafe std.allocator_char* ConstructAllocator(std.allocator_char* allocator, std.allocator_char* _Al)
    {
        return allocator;
    }


    internal static int EndOfFile()
    {
        return -1;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IntTypesEqual(int* _Left, int* _Right)
    {
        return *_Left == *_Right;
    }


    /// <summary>
    /// Counts bytes before the first zero: "ab" gives 2, and an empty string gives 0 without
    /// entering the loop.
    /// </summary>
    internal static unsafe uint StringLength(sbyte* _First)
    {
        sbyte* _End = _First;
        if (*_First != 0)
        {
            do
            {
                _End = unchecked((sbyte*)((long)_End + 1));
            }
            while (*_End != 0);
        }
        return unchecked((uint)(int)((long)_End - (long)_First));
    }


    /// <summary>
    /// Same 12-byte step as the mutable iterator's Advance.
    /// </summary>
    internal static unsafe std.vector_vector_vector_int_const_iterator* Advance(std.vector_vector_vector_int_const_iterator* iterator, int _Off)
    {
        *(int*)iterator = unchecked(*(int*)iterator + unchecked(_Off * 12));
        return iterator;
    }


    /// <summary>
    /// Word 0 gets _Xx0. Each later word i up to 623 is i + (prev ^ (prev &gt;&gt; 30)) × _Fx,
    /// wrapping modulo 2^32. The index is left at 624.
    /// </summary>
    internal static unsafe void Seed(std.mersenne_twister* engine, uint _Xx0, uint _Fx)
    {

        *(int*)((long)engine + 4) = unchecked((int)_Xx0);
        var y = _Xx0;
        var _Index = 1u;
        var _State = unchecked((std.mersenne_twister*)((long)engine + 8));
        do
        {
            *(int*)_State = unchecked((int)(_Index + unchecked((y >> 30 ^ y) * _Fx)));
            // The same value is computed again and kept in y, since the next word is built from
            // it.
            y = unchecked(_Index + unchecked((y >> 30 ^ y) * _Fx));
            _Index = unchecked(_Index + 1u);
            _State = unchecked((std.mersenne_twister*)((long)_State + 4));
        }
        while (_Index < 624u);
        *(int*)engine = 624;
    }


    /// <summary>
    /// _Off &lt;&lt; 2 converts elements to bytes, as in the mutable int iterator.
    /// </summary>
    internal static unsafe std.vector_int_const_iterator* Advance(std.vector_int_const_iterator* iterator, int _Off)
    {
        *(int*)iterator = unchecked(*(int*)iterator + (_Off << 2));
        return iterator;
    }


    internal static unsafe std.cj* LastPointer(std.initializer_list_pair* range)
    {
        return unchecked((std.cj*)*(int*)((long)range + 4));
    }


    internal static unsafe std.cj* FirstPointer(std.initializer_list_pair* range)
    {
        return unchecked((std.cj*)*(int*)range);
    }


    internal static unsafe std.allocator_vector_vector_int* GetAllocator(std.iq* vector)
    {
        return unchecked((std.allocator_vector_vector_int*)vector);
    }


    internal static unsafe std.allocator_vector_vector_int* GetConstAllocator(std.vector_vector_vector_int* vector)
    {
        return unchecked((std.allocator_vector_vector_int*)vector);
    }


    /// <summary>
    /// Frees the nested storage of each 12-byte element from _First up to, but not including,
    /// _Last. Equal pointers do nothing. The list argument is not read.
    /// </summary>
    internal static unsafe void DestroyRange(std.vector_vector_vector_int* vector, std.vector_vector_int* _First, std.vector_vector_int* _Last)
    {

        var _Pnext = _First;
        if (_First != _Last)
        {
            do
            {
                FreeStorage(_Pnext);
                _Pnext = unchecked((std.vector_vector_int*)((long)_Pnext + 12));
            }
            while (_Pnext != _Last);
        }

    }


    /// <summary>
    /// Compares the values as unsigned; on a tie _Left is returned. For values 3 and 3, the result
    /// is _Left.
    /// </summary>
    internal static unsafe uint* Max(uint* _Left, uint* _Right)
    {
        return (unchecked((uint)*(int*)_Left) >= unchecked((uint)*(int*)_Right)) ? _Left : _Right;
    }


    internal static unsafe std.allocator_vector_int* GetAllocator(std.ir* vector)
    {
        return unchecked((std.allocator_vector_int*)vector);
    }


    internal static unsafe std.allocator_vector_int* GetConstAllocator(std.ir* vector)
    {
        return unchecked((std.allocator_vector_int*)vector);
    }


    /// <summary>
    /// Copies the three addresses into raw memory and zeroes the source. Nothing is allocated or
    /// freed, so the destination must not already own storage.
    /// </summary>
    internal static unsafe void MoveConstruct(std._Vector_val_vector* vector, std._Vector_val_vector* _Right)
    {

        *(int*)vector = *(int*)_Right;
        *(int*)((long)vector + 4) = *(int*)((long)_Right + 4);
        *(int*)((long)vector + 8) = *(int*)((long)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((long)_Right + 4) = 0;
        *(int*)((long)_Right + 8) = 0;
    }


    /// <summary>
    /// Frees each inner int list's buffer, stepping 12 bytes per element, from _First to _Last.
    /// </summary>
    internal static unsafe void DestroyRange(std.vector_vector_int* vector, std.vector_int* _First, std.vector_int* _Last)
    {

        var _Ptr = _First;
        if (_First != _Last)
        {
            do
            {
                FreeStorage(_Ptr);
                _Ptr = unchecked((std.vector_int*)((long)_Ptr + 12));
            }
            while (_Ptr != _Last);
        }

    }


    /// <summary>
    /// 357913941 is the largest count whose product with 12 fits in a uint (× 12 = 4294967292), so
    /// the unchecked multiply that follows cannot wrap. From 4096 bytes on, the block goes through
    /// AllocateAligned. A count of 0 returns null without calling new.
    /// </summary>
    internal static unsafe std.vector_int* Allocate(std.allocator_vector_int* allocator, uint _Count)
    {
        if (_Count > 357913941u)
        {
            ThrowLengthError();
        }
        var _Size = unchecked(_Count * 12u);
        void* _Ptr;
        if (_Size >= 4096u)
        {
            _Ptr = AllocateAligned(_Size);
        }
        else
        {
            _Ptr = _Size != 0u ? @new(_Size) : null;
        }
        return unchecked((std.vector_int*)_Ptr);
    }


    internal static unsafe std.hx* GetAllocator(std.it* vector)
    {
        return unchecked((std.hx*)vector);
    }


    internal static unsafe void InitializeHead(std.fn* container)
    {
        *(int*)container = unchecked((int)AllocateHeadNode(unchecked((std.hx*)container)));
    }


    internal static unsafe std.allocator_int* GetAllocator(std.iu* vector)
    {
        return unchecked((std.allocator_int*)vector);
    }


    internal static unsafe std.allocator_int* GetConstAllocator(std.iu* vector)
    {
        return unchecked((std.allocator_int*)vector);
    }


    internal static unsafe void MoveConstruct(std._Vector_val_int* vector, std._Vector_val_int* _Right)
    {

        *(int*)vector = *(int*)_Right;
        *(int*)((long)vector + 4) = *(int*)((long)_Right + 4);
        *(int*)((long)vector + 8) = *(int*)((long)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((long)_Right + 4) = 0;
        *(int*)((long)_Right + 8) = 0;
    }


    internal static unsafe void anv(std.vector_int* vector, int* _First, int* _Last)
    {
    }


    /// <summary>
    /// 1073741823 × 4 = 4294967292 is the largest int count whose byte size fits in a uint. The
    /// 4096-byte switch matches the one in Deallocate.
    /// </summary>
    internal static unsafe int* Allocate(std.allocator_int* allocator, uint _Count)
    {
        if (_Count > 1073741823u)
        {
            ThrowLengthError();
        }
        var _Size = unchecked(_Count * 4u);
        void* _Ptr;
        if (_Size >= 4096u)
        {
            _Ptr = AllocateAligned(_Size);
        }
        else
        {
            _Ptr = _Size != 0u ? @new(_Size) : null;
        }
        return unchecked((int*)_Ptr);
    }


    internal static unsafe std.allocator_wchar* GetAllocator(std.hj* pair)
    {
        return unchecked((std.allocator_wchar*)pair);
    }


    internal static unsafe std.allocator_wchar* GetConstAllocator(std.string_wchar* text)
    {
        return unchecked((std.allocator_wchar*)text);
    }


    /// <summary>
    /// True when capacity is 8 or more, the same test StringPointer uses for wide texts.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOnHeap(std._String_val_wchar* text)
    {
        return 8u <= (uint)*(int*)((long)text + 20);
    }


    internal static unsafe std.allocator_wchar* ConstructAllocator(std.allocator_wchar* allocator, std.allocator_wchar* _Al)
    {
        return allocator;
    }


    internal static unsafe std.allocator_char* GetAllocator(std.hk* pair)
    {
        return unchecked((std.allocator_char*)pair);
    }


    internal static unsafe std.allocator_char* GetConstAllocator(std.hk* pair)
    {
        return unchecked((std.allocator_char*)pair);
    }


    internal static unsafe uint MaxSize(std.string_char* text)
    {
        return 2147483647u;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsOnHeap(std._String_val_char* text)
    {
        return 16u <= (uint)*(int*)((long)text + 20);
    }


    /// <summary>
    /// No count check is made here; ReplaceFrom bounds the request by MaxSize + 1 before calling.
    /// Counts of 4096 or more take the aligned path, and 0 returns null.
    /// </summary>
    internal static unsafe sbyte* Allocate(std.allocator_char* allocator, uint _Count)
    {
        void* _Ptr;
        if (_Count >= 4096u)
        {
            _Ptr = AllocateAligned(_Count);
        }
        else
        {
            _Ptr = _Count != 0u ? @new(_Count) : null;
        }
        return unchecked((sbyte*)_Ptr);
    }


    internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }


    /// <summary>
    /// memmove copies correctly when the two ranges overlap.
    /// </summary>
    internal static unsafe sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        memmove(_First1, _First2, _Count);
        return _First1;
    }


    internal static unsafe void AssignChar(char* _Left, char* _Right)
    {
        *unchecked((ushort*)_Left) = *unchecked((ushort*)_Right);
    }


    internal static unsafe void VerifyOffset(std.vector_vector_vector_int_const_iterator* iterator, int _Off)
    {
    }


    internal static unsafe void VerifyOffset(std.vector_int_const_iterator* iterator, int _Off)
    {
    }


    internal static unsafe std.allocator_vector_vector_int* GetConstAllocator(std.iq* vector)
    {
        return unchecked((std.allocator_vector_vector_int*)vector);
    }


    internal static unsafe std.allocator_wchar* GetConstAllocator(std.hj* pair)
    {
        return unchecked((std.allocator_wchar*)pair);
    }


    internal static unsafe uint MaxSize(std.string_wchar* text)
    {
        return 2147483646u;
    }


    /// <summary>
    /// 2147483647 × 2 = 4294967294 still fits in a uint, so larger wide-char counts throw before
    /// the multiply.
    /// </summary>
    internal static unsafe char* Allocate(std.allocator_wchar* allocator, uint _Count)
    {
        if (_Count > 2147483647u)
        {
            ThrowLengthError();
        }
        var _Size = unchecked(_Count * 2u);
        void* _Ptr;
        if (_Size >= 4096u)
        {
            _Ptr = AllocateAligned(_Size);
        }
        else
        {
            _Ptr = _Size != 0u ? @new(_Size) : null;
        }
        return unchecked((char*)_Ptr);
    }


    /// <summary>
    /// _Off may equal the size (a position just past the last character); only a larger value
    /// throws. With size 5, offset 5 passes and 6 throws.
    /// </summary>
    internal static unsafe void CheckOffset(std._String_val_char* text, uint _Off)
    {
        if ((uint)(*(int*)((long)text + 16)) < _Off)
        {
            ThrowOutOfRange();
        }
    }


    internal static unsafe uint MaxSize(std.allocator_char* allocator)
    {
        return uint.MaxValue;
    }


    internal static unsafe uint MaxSize(std.allocator_wchar* allocator)
    {
        return 2147483647u;
    }


    internal static unsafe void VerifyRange(sbyte** _First, sbyte** _Last)
    {
    }


    internal static unsafe void Swap(int* _Left, int* _Right)
    {

        var _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }


    /// <summary>
    /// Returns the address 21 bytes into _Array without reading anything.
    /// </summary>
    internal static unsafe sbyte* aoy(a.jd* _Array)
    {

        return unchecked((sbyte*)((long)_Array + 21));
    }


    /// <summary>
    /// Copies the int from _Val1 to offset 0, then builds the text at offset 4 from _Val2's bytes
    /// up to the first zero byte. The overloads that follow do the same for other argument types.
    /// </summary>
    internal static unsafe std.cj* Construct(std.cj* pair, Judgement.MJConst* _Val1, a.al* _Val2)
    {

        *(int*)pair = *(int*)_Val1;
        Construct(unchecked((std.string_char*)((long)pair + 4)), unchecked((sbyte*)_Val2));
        return pair;
    }


    internal static unsafe std.cj* Construct(std.cj* pair, Judgement.MJConst* _Val1, a.aw* _Val2)
    {

        *(int*)pair = *(int*)_Val1;
        Construct(unchecked((std.string_char*)((long)pair + 4)), unchecked((sbyte*)_Val2));
        return pair;
    }


    internal static unsafe std.cj* Construct(std.cj* pair, Judgement.MJConst* _Val1, a.ao* _Val2)
    {

        *(int*)pair = *(int*)_Val1;
        Construct(unchecked((std.string_char*)((long)pair + 4)), unchecked((sbyte*)_Val2));
        return pair;
    }


    internal static unsafe std.cj* Construct(std.cj* pair, Judgement.Yaku* _Val1, a.aw* _Val2)
    {

        *(int*)pair = *(int*)_Val1;
        Construct(unchecked((std.string_char*)((long)pair + 4)), unchecked((sbyte*)_Val2));
        return pair;
    }


    internal static unsafe std.cj* Construct(std.cj* pair, Judgement.Yaku* _Val1, a.aq* _Val2)
    {

        *(int*)pair = *(int*)_Val1;
        Construct(unchecked((std.string_char*)((long)pair + 4)), unchecked((sbyte*)_Val2));
        return pair;
    }


    internal static unsafe std.cj* Construct(std.cj* pair, Judgement.Yaku* _Val1, a.ar* _Val2)
    {

        *(int*)pair = *(int*)_Val1;
        Construct(unchecked((std.string_char*)((long)pair + 4)), unchecked((sbyte*)_Val2));
        return pair;
    }


    internal static unsafe std.cj* Construct(std.cj* pair, Judgement.Yaku* _Val1, a.ao* _Val2)
    {

        *(int*)pair = *(int*)_Val1;
        Construct(unchecked((std.string_char*)((long)pair + 4)), unchecked((sbyte*)_Val2));
        return pair;
    }


    internal static unsafe std.cj* Construct(std.cj* pair, Judgement.Yaku* _Val1, a.ap* _Val2)
    {

        *(int*)pair = *(int*)_Val1;
        Construct(unchecked((std.string_char*)((long)pair + 4)), unchecked((sbyte*)_Val2));
        return pair;
    }


    internal static unsafe std.cj* Construct(std.cj* pair, Judgement.Yaku* _Val1, a.bh* _Val2)
    {

        *(int*)pair = *(int*)_Val1;
        Construct(unchecked((std.string_char*)((long)pair + 4)), unchecked((sbyte*)_Val2));
        return pair;
    }


    internal static unsafe std.cj* Construct(std.cj* pair, Judgement.Yaku* _Val1, a.ck* _Val2)
    {

        *(int*)pair = *(int*)_Val1;
        Construct(unchecked((std.string_char*)((long)pair + 4)), unchecked((sbyte*)_Val2));
        return pair;
    }


    /// <summary>
    /// Keeps only the target list's address, in the first int.
    /// </summary>
    internal static unsafe std.back_insert_iterator_vector_int* Construct(std.back_insert_iterator_vector_int* iterator, std.vector_int* _Cont)
    {
        *(int*)iterator = unchecked((int)_Cont);
        return iterator;
    }


    internal static unsafe int* Dereference(std.vector_int_iterator* _It)
    {
        return unchecked((int*)*(int*)_It);
    }


    /// <summary>
    /// Reads both iterators' addresses and turns the byte gap into ints: 1000 and 1012 give 12
    /// &gt;&gt; 2 = 3.
    /// </summary>
    internal static unsafe int Distance(int** _First, int** _Last)
    {
        return unchecked(*(int*)_Last - *(int*)_First >> 2);
    }


    /// <summary>
    /// Returns the iterator unchanged, whatever _Off is.
    /// </summary>
    internal static unsafe std.back_insert_iterator_vector_int* Increment(std.back_insert_iterator_vector_int* _It, int _Off)
    {
        return _It;
    }


    internal static unsafe int* apv(std.vector_int_iterator* _It)
    {
        return unchecked((int*)*(int*)_It);
    }


    /// <summary>
    /// Takes the size from offset 16 and the characters from the inline buffer or the heap address,
    /// using the capacity test at 16. The counted Write receives exactly size bytes, without the
    /// terminator.
    /// </summary>
    internal static unsafe std.ostream* Write(std.ostream* _Ostr, std.string_char* _Str)
    {

        sbyte* _Ptr = null;
        var _Size = unchecked((uint)(*(int*)((long)_Str + 16)));
        _Ptr = unchecked((sbyte*)_Str);
        if (16u <= (uint)*(int*)((long)_Str + 20))
        {
            _Ptr = unchecked((sbyte*)*(int*)_Str);
        }
        return Write(_Ostr, _Ptr, _Size);
    }


    internal static unsafe std.jf* aqe(std.jf* _Val)
    {
        return _Val;
    }


    /// <summary>
    /// Copy-constructs each 12-byte element into raw memory at _Dest and returns the address after
    /// the last one built. Callers store that address as the new last. An empty range returns _Dest
    /// untouched.
    /// </summary>
    internal static unsafe std.vector_vector_int* UninitializedCopy(std.vector_vector_int* _First, std.vector_vector_int* _Last, std.vector_vector_int* _Dest)
    {
        if (_First != _Last)
        {
            do
            {
                CopyConstruct(_Dest, _First);
                _Dest = unchecked((std.vector_vector_int*)((long)_Dest + 12));
                _First = unchecked((std.vector_vector_int*)((long)_First + 12));
            }
            while (_First != _Last);
        }
        return _Dest;
    }


    internal static unsafe std.vector_vector_int* aqg(std.vector_vector_int* _Ptr)
    {
        return _Ptr;
    }


    /// <summary>
    /// Frees the element's nested lists and buffer; the allocator is not read.
    /// </summary>
    internal static unsafe void Destroy(std.allocator_vector_vector_int* allocator, std.vector_vector_int* _Ptr)
    {
        FreeStorage(_Ptr);
    }


    internal static unsafe std.vector_vector_vector_int* aqi(std.vector_vector_vector_int* _Val)
    {
        return _Val;
    }


    internal static unsafe std.vector_vector_int* aqj(std.vector_vector_int* _Arg)
    {
        return _Arg;
    }


    internal static unsafe std.vector_vector_int* aqk(std.vector_vector_int* _Arg)
    {
        return _Arg;
    }


    internal static unsafe void MoveConstruct(std.allocator_vector_vector_int* allocator, std.vector_vector_int* _Ptr, std.vector_vector_int* _Val)
    {
        MoveConstruct(unchecked((std._Vector_val_vector*)_Ptr), unchecked((std._Vector_val_vector*)_Val));
    }


    internal static unsafe std.vector_vector_int* aqn(std.vector_vector_int* _Arg)
    {
        return _Arg;
    }


    /// <summary>
    /// Copy-constructs into raw memory; the allocator argument is not read.
    /// </summary>
    internal static unsafe void CopyConstruct(std.allocator_vector_vector_int* allocator, std.vector_vector_int* _Ptr, std.vector_vector_int* _Val)
    {
        CopyConstruct(_Ptr, _Val);
    }


    /// <summary>
    /// Zeroes all three addresses. The result is an empty list with no storage, on which
    /// FreeStorage deallocates nothing.
    /// </summary>
    internal static unsafe std.iq* Construct(std.iq* vector, std._Zero_then_variadic_args_t tag)
    {
        *(int*)vector = 0;
        *(int*)((long)vector + 4) = 0;
        *(int*)((long)vector + 8) = 0;
        return vector;
    }


    internal static unsafe std._Vector_val_vector* aqr(std._Vector_val_vector* _Val)
    {
        return _Val;
    }


    internal static unsafe std.vector_vector_int* aqs(std.vector_vector_int* _Val)
    {
        return _Val;
    }


    internal static unsafe void aqt(std.allocator_vector_int* _Left, std.allocator_vector_int* _Right)
    {
    }


    /// <summary>
    /// Three cases. Growing within capacity assigns the live slots and copy-constructs the rest
    /// after last. Growing past capacity frees everything, reserves, and copy-constructs all. Not
    /// growing assigns the first _Newsize slots and frees the surplus tail. Example: old size 2,
    /// capacity 3, new size 5. ClearAndReserve picks max(3 + 1, 5) = 5, _Oldsize becomes 0, and all
    /// 5 are constructed.
    /// </summary>
    internal static unsafe void AssignRange(std.vector_vector_int* vector, std.vector_int* _First, std.vector_int* _Last, std.forward_iterator_tag tag)
    {


        // Both sizes are byte distances divided by the 12-byte element size.
        var _Newsize = unchecked((uint)(int)(((long)_Last - (long)_First) / 12));
        var _Start = *(int*)vector;
        var _Oldsize = unchecked((uint)((*(int*)((long)vector + 4) - _Start) / 12));
        if (_Newsize > _Oldsize)
        {

            // When capacity is too small, the vector is reallocated. Setting _Oldsize to 0 then
            // means no live slots remain to assign, so the whole range is constructed fresh.
            if (_Newsize > unchecked((uint)((*(int*)((long)vector + 8) - _Start) / 12)))
            {
                ClearAndReserve(vector, _Newsize);
                _Oldsize = 0u;
            }


            // _Mid splits the source: the first _Oldsize elements go onto live slots by
            // assignment, and the rest are constructed in the raw slots past last.
            var _Mid = unchecked((std.vector_int*)((int)(_Oldsize * 12u) + (long)_First));

            var _Dest = unchecked((std.vector_int*)*(int*)vector);
            var _Source = _First;
            if (_First != _Mid)
            {
                do
                {
                    Assign(_Dest, _Source);
                    _Dest = unchecked((std.vector_int*)((long)_Dest + 12));
                    _Source = unchecked((std.vector_int*)((long)_Source + 12));
                }
                while (_Source != _Mid);
            }


            // After a reallocation, last equals first, so construction starts at the beginning of
            // the new storage.
            var _Old_end = unchecked((std.vector_int*)*(int*)((long)vector + 4));
            *(int*)((long)vector + 4) = unchecked((int)UninitializedCopy(_Mid, _Last, _Old_end, unchecked((std.allocator_vector_int*)vector)));
            return;
        }


        // Equal or smaller size: with new size 2 and old size 4, slots 0 and 1 are assigned, slots
        // 2 and 3 are freed, and last becomes start + 24.
        var _Newlast = unchecked((std.vector_int*)((int)(_Newsize * 12u) + _Start));

        var _Dest2 = unchecked((std.vector_int*)_Start);
        var _Source2 = _First;
        if (_First != _Last)
        {
            do
            {
                Assign(_Dest2, _Source2);
                _Dest2 = unchecked((std.vector_int*)((long)_Dest2 + 12));
                _Source2 = unchecked((std.vector_int*)((long)_Source2 + 12));
            }
            while (_Source2 != _Last);
        }


        // Frees the elements between the new and old last; when the sizes match, _Newlast equals
        // _Oldlast and nothing is freed.
        var _Oldlast = unchecked((std.vector_int*)*(int*)((long)vector + 4));
        var _Ptr = _Newlast;
        if (_Newlast != _Oldlast)
        {
            do
            {
                FreeStorage(_Ptr);
                _Ptr = unchecked((std.vector_int*)((long)_Ptr + 12));
            }
            while (_Ptr != _Oldlast);
        }


        *(int*)((long)vector + 4) = unchecked((int)_Newlast);
    }


    internal static unsafe std.vector_vector_int* aqv(std.vector_vector_int* _Val)
    {
        return _Val;
    }


    internal static unsafe std.vector_int* aqw(std.vector_int* _Arg)
    {
        return _Arg;
    }


    internal static unsafe std.vector_int* aqx(std.vector_int* _Arg)
    {
        return _Arg;
    }


    internal static unsafe std.vector_int* aqy(std.vector_int* _Ptr)
    {
        return _Ptr;
    }


    internal static unsafe void CopyConstruct(std.allocator_vector_int* allocator, std.vector_int* _Ptr, std.vector_int* _Val)
    {
        CopyConstruct(_Ptr, _Val);
    }


    /// <summary>
    /// Zeroes the three addresses; the allocator argument is not read.
    /// </summary>
    internal static unsafe std.ir* Construct(std.ir* vector, std._One_then_variadic_args_t tag, std.allocator_vector_int* _Val1)
    {
        *(int*)vector = 0;
        *(int*)((long)vector + 4) = 0;
        *(int*)((long)vector + 8) = 0;
        return vector;
    }


    /// <summary>
    /// Forwards to the four-argument copy, passing the list's own address as the allocator.
    /// </summary>
    internal static unsafe std.vector_int* UninitializedCopy(std.vector_vector_int* vector, std.vector_int* _First, std.vector_int* _Last, std.vector_int* _Dest)
    {
        return UninitializedCopy(_First, _Last, _Dest, unchecked((std.allocator_vector_int*)vector));
    }


    /// <summary>
    /// Same zeroing as the Construct overload with this signature.
    /// </summary>
    internal static unsafe std.ir* ard(std.ir* vector, std._One_then_variadic_args_t tag, std.allocator_vector_int* _Val1)
    {
        *(int*)vector = 0;
        *(int*)((long)vector + 4) = 0;
        *(int*)((long)vector + 8) = 0;
        return vector;
    }


    internal static unsafe std.ir* Construct(std.ir* vector, std._Zero_then_variadic_args_t tag)
    {
        *(int*)vector = 0;
        *(int*)((long)vector + 4) = 0;
        *(int*)((long)vector + 8) = 0;
        return vector;
    }


    internal static unsafe int* ari(int* _Arg)
    {
        return _Arg;
    }


    internal static unsafe std._Vector_val_int* arl(std._Vector_val_int* _Val)
    {
        return _Val;
    }


    internal static unsafe std.vector_int* arm(std.vector_int* _Val)
    {
        return _Val;
    }


    internal static unsafe void arn(std.allocator_int* _Left, std.allocator_int* _Right)
    {
    }


    /// <summary>
    /// Ints need no per-element construction, so one memmove of the byte span copies them. Three
    /// ints are 12 bytes, and dest + 12 is returned as the new last.
    /// </summary>
    internal static unsafe int* UninitializedCopy(int* _First, int* _Last, int* _Dest)
    {

        var _Count = unchecked((uint)((long)_Last - (long)_First));
        memmove(_Dest, _First, _Count);
        return unchecked((int*)((int)_Count + (long)_Dest));
    }


    internal static unsafe int* arp(int* _Ptr)
    {
        return _Ptr;
    }


    internal static unsafe void Destroy(std.allocator_int* allocator, int* _Ptr)
    {
    }


    /// <summary>
    /// Example: capacity 2, five ints given. ClearAndReserve picks max(2 + 1, 5) = 5, 20 bytes are
    /// moved to the start, and last becomes start + 20. When capacity is enough, the old values are
    /// overwritten with no reallocation.
    /// </summary>
    internal static unsafe void AssignRange(std.vector_int* vector, int* _First, int* _Last, std.forward_iterator_tag tag)
    {


        var _Bytes = unchecked((uint)((int)((long)_Last - (long)_First)));
        var _Newsize = unchecked(_Bytes >> 2);
        // _Oldlast holds the address of the list's last field (offset 4), not an element, and is
        // written at the end.
        var _Oldlast = unchecked((int*)((long)vector + 4));
        if (_Newsize > unchecked((uint)(*(int*)((long)vector + 8) - *(int*)vector >> 2)))
        {
            ClearAndReserve(vector, _Newsize);
        }

        // Start is read after any ClearAndReserve, so the copy goes to the new storage.
        var _Ptr = *(int*)vector;
        memmove(unchecked((void*)_Ptr), _First, _Bytes);
        *(int*)_Oldlast = unchecked((int)(_Bytes + (long)_Ptr));
    }


    internal static unsafe std.vector_int* art(std.vector_int* _Val)
    {
        return _Val;
    }


    internal static unsafe int* aru(int* _Arg)
    {
        return _Arg;
    }


    internal static unsafe void MoveConstruct(std.allocator_int* allocator, int* _Ptr, int* _Val)
    {
        *_Ptr = *_Val;
    }


    internal static unsafe int* arx(int* _Arg)
    {
        return _Arg;
    }


    internal static unsafe void CopyConstruct(std.allocator_int* allocator, int* _Ptr, int* _Val)
    {
        *_Ptr = *_Val;
    }


    /// <summary>
    /// Length error: a size past the maximum was asked for. It never returns.
    /// </summary>
    internal static void ThrowLengthError()
    {
        throw new System.ArgumentOutOfRangeException(null, "length error");
    }


    /// <summary>
    /// A position past the end of the text. It never returns.
    /// </summary>
    internal static void ThrowOutOfRange()
    {
        throw new System.ArgumentOutOfRangeException(null, "position past the end");
    }


    /// <summary>
    /// Large-block allocation: 35 bytes more are taken, the address is rounded up to 32, and the
    /// block's own address is kept in the int just before it.
    /// </summary>
    internal static unsafe void* AllocateAligned(uint _Bytes)
    {
        // Example: new returns 1000. 1000 + 35 = 1035, rounded down to a multiple of 32, gives
        // 1024, and 1000 is saved at 1020. Rounding drops at most 31 of the 35 extra bytes, so at
        // least 4 bytes lie before the result for the saved address, and _Bytes still fit after
        // it.
        var _Block = unchecked((long)@new(unchecked(_Bytes + 35u)));
        var _Ptr = unchecked((_Block + 35L) & ~31L);
        *(int*)(_Ptr - 4) = unchecked((int)_Block);
        return unchecked((void*)_Ptr);
    }


    /// <summary>
    /// Frees storage by the rule it was taken by: from 4096 bytes on, the block is found in the
    /// int before the address and is 35 bytes larger.
    /// </summary>
    internal static unsafe void Deallocate(void* _Ptr, uint _Bytes)
    {
        if (_Bytes >= 4096u)
        {
            // Example: an aligned address of 1024 with 4096 bytes reads 1000 from 1020 and frees
            // 4131 bytes from there.
            _Ptr = unchecked((void*)*(int*)((long)_Ptr - 4));
            _Bytes = unchecked(_Bytes + 35u);
        }
        delete(_Ptr, _Bytes);
    }


    /// <summary>
    /// Growth: the larger of what is asked and old + old / 2, never past _Max. Asking past _Max is
    /// a length error.
    /// </summary>
    internal static uint CalculateGrowth(uint _Oldcap, uint _Newsize, uint _Max)
    {
        if (_Newsize > _Max)
        {
            ThrowLengthError();
        }
        // Tests old + old / 2 > _Max without computing the sum, so it cannot overflow. With _Max
        // 10 and old 8, 8 > 10 − 4, so 10 is returned.
        if (_Oldcap > unchecked(_Max - _Oldcap / 2u))
        {
            return _Max;
        }
        // Examples: old 4, new 5 gives 6; old 0, new 1 gives geometric 0, so 1 is returned.
        var _Geometric = unchecked(_Oldcap + _Oldcap / 2u);
        return (_Geometric < _Newsize) ? _Newsize : _Geometric;
    }


    /// <summary>
    /// Frees the storage of an int list and leaves it empty. The nested lists call it for their
    /// own storage once their elements are gone.
    /// </summary>
    internal static unsafe void FreeStorage(std.vector_int* vector)
    {
        // A first address of 0 means no storage. end − first is the byte count Allocate was given,
        // so Deallocate's 4096-byte test matches. Because only byte distances are used, the nested
        // lists free their own buffers through this same method.
        var _First = *(int*)vector;
        if (_First != 0)
        {
            Deallocate(unchecked((void*)_First), unchecked((uint)(*(int*)((long)vector + 8) - _First)));
        }
        Construct(vector);
    }


    internal static unsafe void FreeStorage(std.vector_vector_int* vector)
    {
        // The nested lists are freed before the outer buffer that holds them; the other order
        // would read freed memory.
        DestroyRange(vector, unchecked((std.vector_int*)*(int*)vector), unchecked((std.vector_int*)*(int*)((long)vector + 4)));
        FreeStorage(unchecked((std.vector_int*)vector));
    }


    internal static unsafe void FreeStorage(std.vector_vector_vector_int* vector)
    {
        DestroyRange(vector, unchecked((std.vector_vector_int*)*(int*)vector), unchecked((std.vector_vector_int*)*(int*)((long)vector + 4)));
        FreeStorage(unchecked((std.vector_int*)vector));
    }


    /// <summary>
    /// Copy-constructs an int list into raw memory, with storage for exactly the source's size.
    /// </summary>
    internal static unsafe void CopyConstruct(std.vector_int* vector, std.vector_int* _Right)
    {
        Construct(vector);
        // The byte span >> 2 gives the count; a source with no elements allocates nothing.
        var _Count = unchecked((uint)(*(int*)((long)_Right + 4) - *(int*)_Right >> 2));
        if (_Count != 0u)
        {
            AllocateStorage(vector, _Count);
            *(int*)((long)vector + 4) = unchecked((int)UninitializedCopy(unchecked((int*)*(int*)_Right), unchecked((int*)*(int*)((long)_Right + 4)), unchecked((int*)*(int*)vector)));
        }
    }


    internal static unsafe void CopyConstruct(std.vector_vector_int* vector, std.vector_vector_int* _Right)
    {
        Construct(vector);
        // Byte span / 12 gives the count of nested lists. Each is then copy-constructed by the
        // four-argument UninitializedCopy.
        var _Count = unchecked((uint)((*(int*)((long)_Right + 4) - *(int*)_Right) / 12));
        if (_Count != 0u)
        {
            AllocateStorage(vector, _Count);
            *(int*)((long)vector + 4) = unchecked((int)UninitializedCopy(vector, unchecked((std.vector_int*)*(int*)_Right), unchecked((std.vector_int*)*(int*)((long)_Right + 4)), unchecked((std.vector_int*)*(int*)vector)));
        }
    }


    internal static unsafe std.vector_int* UninitializedCopy(std.vector_int* _First, std.vector_int* _Last, std.vector_int* _Dest, std.allocator_vector_int* _Al)
    {
        if (_First != _Last)
        {
            do
            {
                CopyConstruct(_Dest, _First);
                _Dest = unchecked((std.vector_int*)((long)_Dest + 12));
                _First = unchecked((std.vector_int*)((long)_First + 12));
            }
            while (_First != _Last);
        }
        return _Dest;
    }


    internal static unsafe void ConstructFill(std.vector_int* vector, uint _Count, int* _Val)
    {
        // A count of 0 takes no storage. Otherwise each slot gets *_Val, and last is start + 4 ×
        // count. For 3 copies at 2000, last is 2012.
        if (_Count != 0u)
        {
            AllocateStorage(vector, _Count);
            var _Ptr = unchecked((int*)*(int*)vector);
            for (var _Idx = 0u; _Idx < _Count; _Idx = unchecked(_Idx + 1u))
            {
                _Ptr[_Idx] = *_Val;
            }
            *(int*)((long)vector + 4) = unchecked((int)(unchecked((int)_Count * 4) + (long)_Ptr));
        }
    }


    internal static unsafe void ConstructFill(std.vector_vector_int* vector, uint _Count, std.vector_int* _Val)
    {
        // Each of the _Count 12-byte slots is copy-constructed from _Val, so each gets its own
        // buffer. Last is the address after the final slot.
        if (_Count != 0u)
        {
            AllocateStorage(vector, _Count);
            var _Ptr = unchecked((std.vector_int*)*(int*)vector);
            for (var _Idx = 0u; _Idx < _Count; _Idx = unchecked(_Idx + 1u))
            {
                CopyConstruct(_Ptr, _Val);
                _Ptr = unchecked((std.vector_int*)((long)_Ptr + 12));
            }
            *(int*)((long)vector + 4) = unchecked((int)_Ptr);
        }
    }


    /// <summary>
    /// Appends an int. A full list takes new storage by the growth rule; the value is written
    /// there before the old storage, where it may lie, is freed.
    /// </summary>
    internal static unsafe void EmplaceBack(std.vector_int* vector, int* _Val)
    {
        // Fast path: room remains when last differs from end, so the value is stored and last
        // moves by 4.
        var _Last = *(int*)((long)vector + 4);
        if (_Last != *(int*)((long)vector + 8))
        {
            *(int*)_Last = *_Val;
            *(int*)((long)vector + 4) = unchecked(_Last + 4);
            return;
        }
        var _First = *(int*)vector;
        var _Oldsize = unchecked((uint)(_Last - _First >> 2));
        // Example: size 4, capacity 4. Growth gives max(4 + 2, 5) = 6, the value goes to index 4,
        // last becomes new + 5 ints and end becomes new + 6.
        var _Newcap = CalculateGrowth(_Oldsize, unchecked(_Oldsize + 1u), 1073741823u);
        var _Newvec = Allocate(unchecked((std.allocator_int*)vector), _Newcap);
        _Newvec[_Oldsize] = *_Val;
        UninitializedCopy(unchecked((int*)_First), unchecked((int*)_Last), _Newvec);
        // FreeStorage runs while the list still holds its old addresses, so it frees the old block
        // with the old byte count; the new addresses are written only after it.
        FreeStorage(vector);
        *(int*)vector = unchecked((int)_Newvec);
        *(int*)((long)vector + 4) = unchecked((int)(_Newvec + _Oldsize + 1));
        *(int*)((long)vector + 8) = unchecked((int)(_Newvec + _Newcap));
    }


    /// <summary>
    /// The full-storage path of EmplaceBack for lists of 12-byte lists: new storage by the growth
    /// rule, the value moved or copied in at _Where, the old elements moved across word for word,
    /// and the old storage freed. Returns the new element.
    /// </summary>
    internal static unsafe std._Vector_val_vector* EmplaceReallocate(std._Vector_val_vector* vector, uint _Where, std._Vector_val_vector* _Val, [MarshalAs(UnmanagedType.U1)] bool _Copy)
    {
        var _First = *(int*)vector;
        var _Last = *(int*)((long)vector + 4);
        var _Oldsize = unchecked((uint)((_Last - _First) / 12));
        var _Newcap = CalculateGrowth(_Oldsize, unchecked(_Oldsize + 1u), 357913941u);
        var _Newvec = unchecked((long)Allocate(unchecked((std.allocator_vector_int*)vector), _Newcap));
        // _Where is an element address; _Off is its byte distance from first and sets the new
        // element's place in the new block.
        var _Off = unchecked((int)_Where - _First);
        var _Newptr = unchecked((std._Vector_val_vector*)(_Newvec + _Off));
        if (_Copy)
        {
            CopyConstruct(unchecked((std.vector_vector_int*)_Newptr), unchecked((std.vector_vector_int*)_Val));
        }
        else
        {
            MoveConstruct(_Newptr, _Val);
        }
        // Example: first 1000, last 1036 (3 elements), _Where 1012. 12 bytes go before the new
        // element and 24 after it. The elements move by raw bytes, so ownership of their nested
        // storage passes to the new block.
        memmove(unchecked((void*)_Newvec), unchecked((void*)_First), unchecked((uint)_Off));
        memmove(unchecked((void*)((long)_Newptr + 12)), unchecked((void*)_Where), unchecked((uint)(_Last - (int)_Where)));
        // Freed as an int list so only the old block is released; its moved elements are not
        // destroyed, since their storage now belongs to the copies in the new block.
        FreeStorage(unchecked((std.vector_int*)vector));
        *(int*)vector = unchecked((int)_Newvec);
        *(int*)((long)vector + 4) = unchecked((int)(unchecked((long)(_Oldsize + 1u) * 12) + _Newvec));
        *(int*)((long)vector + 8) = unchecked((int)(unchecked((long)_Newcap * 12) + _Newvec));
        return _Newptr;
    }


    internal static unsafe std.vector_int* EmplaceReallocateMoved(std.vector_vector_int* vector, uint _Where, std.vector_int* _Val)
    {
        // The Moved forms pass false, so the value is taken over and zeroed; the Copied form below
        // passes true and leaves it intact.
        return unchecked((std.vector_int*)EmplaceReallocate(unchecked((std._Vector_val_vector*)vector), _Where, unchecked((std._Vector_val_vector*)_Val), false));
    }


    internal static unsafe std.vector_vector_int* EmplaceReallocateMoved(std.vector_vector_vector_int* vector, uint _Where, std.vector_vector_int* _Val)
    {
        return unchecked((std.vector_vector_int*)EmplaceReallocate(unchecked((std._Vector_val_vector*)vector), _Where, unchecked((std._Vector_val_vector*)_Val), false));
    }


    internal static unsafe std.vector_vector_int* EmplaceReallocateCopied(std.vector_vector_vector_int* vector, uint _Where, std.vector_vector_int* _Val)
    {
        return unchecked((std.vector_vector_int*)EmplaceReallocate(unchecked((std._Vector_val_vector*)vector), _Where, unchecked((std._Vector_val_vector*)_Val), true));
    }


    /// <summary>
    /// Drops the old storage and takes storage for at least _Newsize ints by the growth rule; the
    /// caller fills it.
    /// </summary>
    internal static unsafe void ClearAndReserve(std.vector_int* vector, uint _Newsize)
    {
        // Growth is computed from the old capacity before FreeStorage clears it. Capacity 2 with
        // size 5 gives 5; capacity 10 with size 12 gives 15.
        var _Newcap = CalculateGrowth(unchecked((uint)(*(int*)((long)vector + 8) - *(int*)vector >> 2)), _Newsize, 1073741823u);
        FreeStorage(vector);
        AllocateStorage(vector, _Newcap);
    }


    internal static unsafe void ClearAndReserve(std.vector_vector_int* vector, uint _Newsize)
    {
        var _Newcap = CalculateGrowth(unchecked((uint)((*(int*)((long)vector + 8) - *(int*)vector) / 12)), _Newsize, 357913941u);
        // For nested lists, FreeStorage also frees each inner list's buffer before the outer
        // block.
        FreeStorage(vector);
        AllocateStorage(vector, _Newcap);
    }


    /// <summary>
    /// Assigns the nested lists of [_First, _Last) as AssignRange does one level down: live slots are
    /// assigned, the rest copy-constructed, and a surplus tail destroyed.
    /// </summary>
    internal static unsafe void AssignRange(std.vector_vector_vector_int* vector, std.vector_vector_int* _First, std.vector_vector_int* _Last, std.forward_iterator_tag tag)
    {
        var _Newsize = unchecked((uint)(int)(((long)_Last - (long)_First) / 12));
        var _Start = *(int*)vector;
        var _Oldsize = unchecked((uint)((*(int*)((long)vector + 4) - _Start) / 12));
        if (_Newsize > _Oldsize)
        {
            var _Cap = unchecked((uint)((*(int*)((long)vector + 8) - _Start) / 12));
            if (_Newsize > _Cap)
            {
                var _Newcap = CalculateGrowth(_Cap, _Newsize, 357913941u);
                // The nested lists and buffer are freed before new storage is taken, and _Oldsize
                // becomes 0 so every source element is copy-constructed.
                FreeStorage(vector);
                AllocateStorage(unchecked((std.vector_vector_int*)vector), _Newcap);
                _Oldsize = 0u;
            }
            var _Mid = unchecked((std.vector_vector_int*)((int)(_Oldsize * 12u) + (long)_First));
            var _Dest = unchecked((std.vector_vector_int*)*(int*)vector);
            for (var _Source = _First; _Source != _Mid; _Source = unchecked((std.vector_vector_int*)((long)_Source + 12)))
            {
                Assign(_Dest, _Source);
                _Dest = unchecked((std.vector_vector_int*)((long)_Dest + 12));
            }
            *(int*)((long)vector + 4) = unchecked((int)UninitializedCopy(_Mid, _Last, unchecked((std.vector_vector_int*)*(int*)((long)vector + 4))));
            return;
        }
        var _Newlast = unchecked((std.vector_vector_int*)((int)(_Newsize * 12u) + _Start));
        var _Dest2 = unchecked((std.vector_vector_int*)_Start);
        for (var _Source2 = _First; _Source2 != _Last; _Source2 = unchecked((std.vector_vector_int*)((long)_Source2 + 12)))
        {
            Assign(_Dest2, _Source2);
            _Dest2 = unchecked((std.vector_vector_int*)((long)_Dest2 + 12));
        }
        // Frees the surplus nested lists between _Newlast and the old last; none when the sizes
        // are equal.
        DestroyRange(vector, _Newlast, unchecked((std.vector_vector_int*)*(int*)((long)vector + 4)));
        *(int*)((long)vector + 4) = unchecked((int)_Newlast);
    }


    /// <summary>
    /// Puts _Count bytes from _Ptr after the first _Keep bytes of the text and ends it there. A
    /// text too small takes a new heap buffer by the growth rule (the request rounded up with
    /// | 15); the bytes, which may come from the text itself, are copied before the buffer it
    /// leaves is freed.
    /// </summary>
    internal static unsafe std.string_char* ReplaceFrom(std.string_char* text, uint _Keep, sbyte* _Ptr, uint _Count)
    {
        var _Max = MaxSize(text);
        // Tests _Count > _Max − _Keep rather than _Keep + _Count > _Max, so the sum cannot wrap.
        // _Max is 2147483647 for byte texts.
        if (_Count > unchecked(_Max - _Keep))
        {
            ThrowLengthError();
        }
        var _Newsize = unchecked(_Keep + _Count);
        var _Oldcap = unchecked((uint)(*(int*)((long)text + 20)));
        var _Old = StringPointer(text);
        var _Dest = _Old;
        if (_Newsize > _Oldcap)
        {
            // Example: size 10, capacity 15, appending 8 bytes. The new size is 18, and 18 | 15 =
            // 31 exceeds 15 + 7, so capacity becomes 31 and 32 bytes are allocated. The old
            // capacity is 15, so there is no heap buffer to free.
            var _Newcap = CalculateGrowth(_Oldcap, _Newsize | 15u, _Max);
            // One byte more than the capacity is taken for the terminator.
            _Dest = Allocate(GetAllocator(text), unchecked(_Newcap + 1u));
            memmove(_Dest, _Old, _Keep);
            memmove(_Dest + _Keep, _Ptr, _Count);
            // Only a heap buffer is freed, with capacity + 1 bytes as allocated; an inline buffer
            // is part of the text.
            if (16u <= _Oldcap)
            {
                Deallocate(_Old, unchecked(_Oldcap + 1u));
            }
            *(int*)text = unchecked((int)_Dest);
            *(int*)((long)text + 20) = unchecked((int)_Newcap);
        }
        else
        {
            // In place, memmove handles source bytes that lie inside the text.
            memmove(_Dest + _Keep, _Ptr, _Count);
        }
        *(int*)((long)text + 16) = unchecked((int)_Newsize);
        *(sbyte*)((long)_Dest + _Newsize) = 0;
        return text;
    }


    internal static unsafe std.string_char* Assign(std.string_char* text, sbyte* _Ptr, uint _Count)
    {
        return ReplaceFrom(text, 0u, _Ptr, _Count);
    }


    internal static unsafe std.string_char* Append(std.string_char* text, sbyte* _Ptr, uint _Count)
    {
        // The current size from offset 16 becomes _Keep, so the bytes go after the existing text.
        return ReplaceFrom(text, unchecked((uint)(*(int*)((long)text + 16))), _Ptr, _Count);
    }


    internal static unsafe std.string_char* Construct(std.string_char* text, sbyte* _Ptr)
    {
        MakeEmpty(text);
        Assign(text, _Ptr);
        return text;
    }


    /// <summary>
    /// Writes _Count bytes to the stream. When the stream is not good, or its buffer takes fewer
    /// bytes, the bad bit (4) is set.
    /// </summary>
    internal static unsafe std.ostream* Write(std.ostream* _Ostr, sbyte* _Data, uint _Count)
    {
        // The sentry is built in place: the stream address in its first int and, at offset 4, a
        // byte that is 1 when good() holds.
        std.ostream.sentry _Ok;
        *(int*)&_Ok = unchecked((int)_Ostr);
        *(sbyte*)((long)&_Ok + 4) = unchecked((sbyte)(good(unchecked((std.ios_base*)_Ostr)) ? 1 : 0));
        // The || short-circuits, so sputn is called only when the stream was good; a short count
        // from sputn also sets the bit.
        if (!IsOk(&_Ok) || sputn(rdbuf(unchecked((std.ios*)_Ostr)), _Data, _Count) != _Count)
        {
            setstate(unchecked((std.ios*)_Ostr), 4, false);
        }
        return _Ostr;
    }


    /// <summary>
    /// Allocates an empty head node of a name table: left, parent and right point to itself, and
    /// it is black and marked as the head.
    /// </summary>
    internal static unsafe void* AllocateHeadNode(std.hx* allocator)
    {
        // 44 bytes, the same size FreeTree passes to delete for each node.
        var _Pnode = unchecked((long)@new(44u));
        *(int*)_Pnode = unchecked((int)_Pnode);
        *(int*)(_Pnode + 4) = unchecked((int)_Pnode);
        *(int*)(_Pnode + 8) = unchecked((int)_Pnode);
        *(sbyte*)(_Pnode + 12) = 1;
        *(sbyte*)(_Pnode + 13) = 1;
        return unchecked((void*)_Pnode);
    }


    /// <summary>
    /// Frees every node below the head, with the heap buffer of its text, and then the head.
    /// </summary>
    internal static unsafe void FreeTree(std.hw* tree, std.hx* _Al)
    {
        // Stops at a node whose byte at offset 13 is nonzero, as AllocateHeadNode sets for the
        // head. It recurses into the link at offset 8 and loops along the link at offset 0, so
        // only the offset-8 links add recursion depth.
        static void _Erase(long _Rootnode)
        {
            while (*(sbyte*)(_Rootnode + 13) == 0)
            {
                _Erase(*(int*)(_Rootnode + 8));
                // The offset-0 link is read before the node is deleted. The node's text starts at
                // offset 20, so its capacity is at 40 and its heap address at 20.
                var _Left = *(int*)_Rootnode;
                var _Cap = unchecked((uint)(*(int*)(_Rootnode + 40)));
                if (16u <= _Cap)
                {
                    Deallocate(unchecked((void*)*(int*)(_Rootnode + 20)), unchecked(_Cap + 1u));
                }
                delete(unchecked((void*)_Rootnode), 44u);
                _Rootnode = _Left;
            }
        }
        var _Head = *(int*)tree;
        // Erasure starts from the head's int at offset 4. In a freshly made head that int points
        // back to the head, so _Erase stops at once and only the head is deleted.
        _Erase(*(int*)((long)_Head + 4));
        delete(unchecked((void*)_Head), 44u);
    }
}
