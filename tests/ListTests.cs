using Xunit;

public unsafe class ListTests
{
    [Fact]
    public void IntListFillsCopiesSwapsMovesAndIterates()
    {
        std.vector_int a, b;
        int seven = 7;
        // Three copies of seven, then three pushed values and one moved value, make seven
        // elements.
        Module1.Construct(&a, 3u, &seven, null);
        Assert.Equal(new[] { 7, 7, 7 }, Lists.Read(&a));
        for (int i = 0; i < 3; i++)
            Module1.PushBack(&a, &i);
        int nine = 9;
        Module1.PushBackMoved(&a, &nine);
        Assert.Equal(new[] { 7, 7, 7, 0, 1, 2, 9 }, Lists.Read(&a));

        // Assign copies the elements, so writing into b leaves a unchanged.
        Module1.Assign(Lists.Fill(&b), &a);
        *Module1.At(&b, 0) = 1;
        Assert.Equal(7, *Module1.At(&a, 0));
        Module1.Swap(&a, &b);
        Assert.Equal(1, *Module1.At(&a, 0));
        // Moving out leaves the source empty, and b takes over a's contents, including the edited
        // first element.
        Module1.MoveAssign(&b, &a);
        Assert.Equal(0u, Module1.Size(&a));
        Assert.Equal(new[] { 1, 7, 7, 0, 1, 2, 9 }, Lists.Read(&b));
        Module1.MoveConstruct(&a, &b);
        Assert.Equal(0u, Module1.Size(&b));

        std.vector_int_iterator it, end;
        Module1.Begin(&a, &it);
        Module1.End(&a, &end);
        Assert.True(Module1.FirstPointer(&a) == Module1.Dereference(&it));
        Assert.True(Module1.LastPointer(&a) == Module1.apv(&end));
        // Seven elements lie between begin and end.
        Assert.Equal(7, Module1.Distance((int**)&it, (int**)&end));
        // Advancing by three lands on the first pushed loop value, zero.
        Assert.Equal(0, *Module1.Dereference(Module1.Advance(&it, 3)));
        std.vector_int_const_iterator at, last;
        Module1.ConstructIterator(&at, Module1.FirstPointer(&a), null);
        Module1.ConstructIterator(&last, Module1.At(&a, 1), null);
        // Increment moves the iterator in place and returns it, so it then equals an iterator
        // built at index 1.
        Assert.True(Module1.IteratorEquals(Module1.Increment(&at), &last));
        Assert.Equal(7, *Module1.Dereference(&at));

        // Destroy leaves an empty list with no storage, which later code refills without
        // constructing again.
        Module1.Destroy(&a);
        Assert.Equal(0u, Module1.Size(&a));
        Assert.True(Module1.FirstPointer(&a) == null);
    }

    [Fact]
    public void IntListGrowsByHalfAndKeepsAValueTakenFromItself()
    {
        std.vector_int a;
        Lists.Fill(&a, 1, 2, 3, 4, 5, 6, 7);
        // Pushing one at a time grows capacity 1, 2, 3, 4, 6, 9: each step adds half, but always
        // at least one.
        Assert.Equal(9u, Lists.Capacity(&a, 4));
        Lists.Fill(&a, 1, 2, 3, 4, 5, 6);
        // Six elements fill capacity 6, so the next push reallocates while its argument still
        // points into the old storage.
        Assert.Equal(6u, Lists.Capacity(&a, 4));
        Module1.PushBack(&a, Module1.At(&a, 1));
        Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 2 }, Lists.Read(&a));

        for (int i = 7; i < 2000; i++)
            Module1.PushBack(&a, &i);
        // Large blocks come back 32-byte aligned.
        Assert.Equal(0L, (long)Module1.FirstPointer(&a) % 32);
        Assert.Equal(1999, *Module1.At(&a, 1999));
        // The value copied from the list itself survives every later regrowth.
        Assert.Equal(2, *Module1.At(&a, 6));
        Module1.Destroy(&a);
    }

    [Fact]
    public void IntListAssignTakesStorageOnlyWhenTooSmall()
    {
        std.vector_int a, small, large;
        Lists.Fill(&a, 1, 2, 3, 4);
        int* storage = Module1.FirstPointer(&a);
        Module1.Assign(&a, Lists.Fill(&small, 8, 9));
        // Assigning fewer elements reuses the existing storage.
        Assert.True(storage == Module1.FirstPointer(&a));
        Assert.Equal(new[] { 8, 9 }, Lists.Read(&a));
        Module1.Assign(&a, Lists.Fill(&large, 1, 2, 3, 4, 5));
        Assert.Equal(new[] { 1, 2, 3, 4, 5 }, Lists.Read(&a));
        // Capacity 4 is too small for five elements, so assign regrows by half, to 6.
        Assert.Equal(6u, Lists.Capacity(&a, 4));
    }

    /// <summary>
    /// Each filled row is moved in, which leaves r empty.
    /// </summary>
    static std.vector_vector_int* Rows(std.vector_vector_int* rows, params int[][] values)
    {
        Module1.Construct(rows);
        foreach (var row in values)
        {
            std.vector_int r;
            Module1.PushBackMoved(rows, Lists.Fill(&r, row));
        }
        return rows;
    }

    static int[][] Read(std.vector_vector_int* rows)
    {
        var values = new int[Module1.Size(rows)][];
        for (uint i = 0; i < values.Length; i++)
            values[i] = Lists.Read(Module1.At(rows, i));
        return values;
    }

    [Fact]
    public void NestedListsFillCopySwapMoveAndPushBack()
    {
        std.vector_int row, other;
        std.vector_vector_int rows, copy, swapped;
        Lists.Fill(&row, 1, 2);
        // Each element is its own copy, so editing the first one leaves row, and the second
        // element, at 1, 2.
        Module1.Construct(&rows, 2u, &row, null);
        *Module1.At(Module1.At(&rows, 0), 0) = 5;
        Assert.Equal(1, *Module1.At(&row, 0));
        Module1.PushBackMoved(&rows, Lists.Fill(&other, 3));
        Assert.Equal(0u, Module1.Size(&other));
        Assert.Equal(new[] { new[] { 5, 2 }, new[] { 1, 2 }, new[] { 3 } }, Read(&rows));

        Module1.Assign(Module1.Construct(&copy), &rows);
        Assert.Equal(Read(&rows), Read(&copy));
        // Swap exchanges contents, so swapped receives the copy of rows, which is then moved back
        // into copy.
        Module1.Swap(&copy, Rows(&swapped, new[] { 8 }));
        Assert.Equal(new[] { new[] { 8 } }, Read(&copy));
        Module1.MoveAssign(&copy, &swapped);
        Assert.Equal(0u, Module1.Size(&swapped));
        Assert.Equal(Read(&rows), Read(&copy));

        std.vector_vector_vector_int grid, grid2;
        Module1.Construct(&grid);
        Module1.PushBackCopied(&grid, &rows);
        Module1.PushBackCopied(&grid, &rows);
        Module1.PushBackMoved(&grid, &copy);
        Assert.Equal(0u, Module1.Size(&copy));
        Assert.Equal(3u, Module1.Size(&grid));
        Assert.True(Module1.Back(&grid) == Module1.At(&grid, 2));
        Assert.Equal(Read(&rows), Read(Module1.Back(&grid)));

        Module1.Assign(Module1.Construct(&grid2), &grid);
        Assert.Equal(3u, Module1.Size(&grid2));
        Assert.Equal(Read(&rows), Read(Module1.At(&grid2, 1)));
        Module1.Destroy(&grid);
        Module1.Destroy(&grid2);
        Module1.Destroy(&rows);
        Assert.Equal(0u, Module1.Size(&grid));
        Assert.Equal(0u, Module1.Size(&rows));
    }

    [Fact]
    public void NestedAssignKeepsAssignsConstructsAndDropsElements()
    {
        std.vector_vector_int rows, one, two, five;
        Rows(&rows, new[] { 1 }, new[] { 2 }, new[] { 3 });
        // Three rows become one: the first is overwritten and the other two are dropped.
        Module1.Assign(&rows, Rows(&one, new[] { 9, 9 }));
        Assert.Equal(new[] { new[] { 9, 9 } }, Read(&rows));
        // One row becomes two within capacity 3, so the second is constructed in the existing
        // storage.
        Module1.Assign(&rows, Rows(&two, new[] { 4 }, new[] { 5 }));
        Assert.Equal(new[] { new[] { 4 }, new[] { 5 } }, Read(&rows));
        // Five rows exceed capacity 3, so the rows move to new storage.
        Module1.Assign(&rows, Rows(&five, new[] { 1 }, new[] { 2 }, new[] { 3 }, new[] { 4 }, new[] { 5 }));
        Assert.Equal(Read(&five), Read(&rows));

        std.vector_vector_vector_int grid, small, large;
        Module1.Construct(&grid);
        Module1.Construct(&small);
        Module1.Construct(&large);
        for (int i = 0; i < 3; i++)
            Module1.PushBackCopied(&grid, &two);
        Module1.PushBackCopied(&small, &one);
        Module1.PushBackCopied(&small, &five);
        for (int i = 0; i < 4; i++)
            Module1.PushBackCopied(&large, &five);
        Module1.Assign(&grid, &small);
        Assert.Equal(2u, Module1.Size(&grid));
        Assert.Equal(Read(&five), Read(Module1.At(&grid, 1)));
        // Four elements exceed the grid's capacity of 3, so new storage is taken.
        Module1.Assign(&grid, &large);
        Assert.Equal(4u, Module1.Size(&grid));
        Assert.Equal(Read(&five), Read(Module1.At(&grid, 3)));

        Module1.Destroy(&small);
        Module1.PushBackCopied(&small, &one);
        Module1.PushBackCopied(&small, &two);
        // Element 1 held five rows; assigning over it must replace them with two's single row.
        Module1.Assign(&grid, &small);
        Assert.Equal(Read(&two), Read(Module1.At(&grid, 1)));
    }

    [Fact]
    public void NestedPushBackKeepsAnElementTakenFromItself()
    {
        std.vector_vector_int rows;
        std.vector_vector_vector_int grid;
        Rows(&rows, new[] { 6, 7 });
        Module1.Construct(&grid);
        Module1.PushBackCopied(&grid, &rows);
        // Each push copies an element of grid into grid while that same push reallocates, so the
        // source must be read before the old storage goes.
        Module1.PushBackCopied(&grid, Module1.At(&grid, 0));
        Module1.PushBackCopied(&grid, Module1.At(&grid, 1));
        Assert.Equal(3u, Module1.Size(&grid));
        Assert.Equal(Read(&rows), Read(Module1.At(&grid, 2)));
        // Moving element 0 into its own list leaves it empty, and the new last element holds 6, 7.
        Module1.PushBackMoved(&rows, Module1.At(&rows, 0));
        Assert.Equal(new[] { new int[0], new[] { 6, 7 } }, Read(&rows));
    }
}
