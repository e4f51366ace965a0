using System;
using Xunit;

public unsafe class MemoryTests
{
    [Fact]
    public void AllocatesSmallLargeAndPlacedBlocks()
    {
        void* small = Module1.Allocate(100u);
        // Addresses must fit in 32 bits, because tests elsewhere keep them in ints.
        Assert.True(small != null && (long)small < int.MaxValue);
        int* large = Module1.Allocate((std.allocator_int*)null, 1024u);
        Assert.Equal(0L, (long)large % 32);
        // The int just before an aligned block holds the address it was carved from: 4 bytes for
        // that word plus up to 31 of alignment gives the range 4 to 35.
        long block = *((int*)large - 1);
        Assert.InRange((long)large - block, 4L, 35L);
        // Placement new returns the given address unchanged.
        Assert.True(Module1.@new(4u, small, default) == small);
        Assert.True(Module1.@new(4u, small) == small);

        // Each count is the smallest whose byte size, at 12, 4 and 2 bytes per element, reaches
        // 2^32: 357913942 × 12 = 4294967304.
        Assert.Throws<ArgumentOutOfRangeException>(() => Module1.Allocate((std.allocator_vector_int*)null, 357913942u));
        Assert.Throws<ArgumentOutOfRangeException>(() => Module1.Allocate((std.allocator_int*)null, 1073741824u));
        Assert.Throws<ArgumentOutOfRangeException>(() => Module1.Allocate((std.allocator_wchar*)null, 2147483648u));
    }

    [Fact]
    public void CopiesAndReleasesExceptionPointers()
    {
        long source = 0x0000000200000001, target = 0;
        // Assign returns its target and copies both words; destroying then leaves both zero.
        Assert.True(Module1.Assign((std.exception_ptr*)&target, (std.exception_ptr*)&source) == (std.exception_ptr*)&target);
        Assert.Equal(source, target);
        Module1.Destroy((std.exception_ptr*)&target);
        Assert.Equal(0L, target);
    }
}

// Release is checked by what the allocator hands out next, so nothing else may allocate meanwhile.
[CollectionDefinition("alone", DisableParallelization = true)]
public class Alone { }

[Collection("alone")]
public unsafe class NameTableTests
{
    [Fact]
    public void PairsAConstantWithItsTextAndReleasesATable()
    {
        std.cj pair;
        var constant = (Judgement.MJConst)12;
        fixed (byte* name = "a constant's long name\0"u8)
            Module1.Construct(&pair, &constant, (a.al*)name);
        // The pair holds the constant in its first word and the text from byte 4.
        Assert.Equal(12, *(int*)&pair);
        var text = (std.string_char*)((byte*)&pair + 4);
        // The name is 22 bytes, more than the 15 that fit inside the object, so its buffer is on
        // the heap.
        Assert.Equal(22u, Module1.StringSize(text));
        sbyte* buffer = Module1.StringPointer(text);

        std.fn table;
        Module1.Construct(&table, null);
        int head = *(int*)&table;
        // An empty table's head node links to itself in all three slots and has both flag bytes
        // set; the count at offset 4 is zero.
        Assert.Equal(new[] { head, head, head }, new[] { *(int*)head, *(int*)(head + 4), *(int*)(head + 8) });
        Assert.Equal(1, *(byte*)(head + 12));
        Assert.Equal(1, *(byte*)(head + 13));
        Assert.Equal(0, *(int*)((byte*)&table + 4));

        // One 44-byte node is linked by hand as the head's only neighbour: links at 0 to 8, flags
        // at 12 and 13, and the pair from 16.
        int node = (int)Module1.@new(44u);
        *(int*)node = *(int*)(node + 4) = *(int*)(node + 8) = head;
        *(short*)(node + 12) = 0;
        *(std.cj*)(node + 16) = pair;
        *(int*)head = *(int*)(head + 4) = *(int*)(head + 8) = node;
        *(int*)((byte*)&table + 4) = 1;
        Module1.Release(&table);

        // Release frees both nodes, so two 44-byte requests get back exactly those two addresses.
        var freed = new[] { (long)Module1.@new(44u), (long)Module1.@new(44u) };
        Array.Sort(freed);
        Assert.Equal(new[] { Math.Min(head, node), (long)Math.Max(head, node) }, freed);
        // The text buffer was (22 | 15) + 1 = 32 bytes; getting the same address back shows that
        // it was freed too.
        Assert.True(Module1.@new((Module1.StringSize(text) | 15u) + 1u) == buffer);
    }
}
