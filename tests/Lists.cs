// Test helpers: an int list filled through Construct and PushBack, and its contents read back.
static unsafe class Lists
{
    internal static std.vector_int* Fill(std.vector_int* list, params int[] values)
    {
        Module1.Construct(list);
        foreach (int value in values)
        {
            int v = value;
            Module1.PushBack(list, &v);
        }
        return list;
    }

    internal static int[] Read(std.vector_int* list)
    {
        var values = new int[Module1.Size(list)];
        for (uint i = 0; i < values.Length; i++)
            values[i] = *Module1.At(list, i);
        return values;
    }

    internal static uint Capacity(void* list, int element) => (uint)((*(int*)((nint)list + 8) - *(int*)list) / element);
}
