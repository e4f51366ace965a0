// Stand-in for the native C and C++ runtime that the module linked on Windows (operator new and
// delete, memmove, the exception pointer copies, the random device's source and the few stream
// members that writing text needs). Only the members that the module calls are here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

internal unsafe partial class Module1
{
    // Every block comes from one region mapped below 2 GiB, so that its address fits the 4-byte
    // pointers that the module keeps. Freed blocks go on a list by their rounded size for reuse.
    private const long RegionSize = 256L << 20;
    private static readonly object RegionLock = new object();
    private static readonly Dictionary<uint, Stack<nint>> FreeBlocks = new Dictionary<uint, Stack<nint>>();
    private static nint regionNext, regionEnd;

    [DllImport("libc", SetLastError = true)]
    private static extern nint mmap(nint addr, nuint length, int prot, int flags, int fd, nint offset);

    private static void MapRegion()
    {
        const int ProtReadWrite = 3, MapPrivateAnonymousNoReserve = 0x02 | 0x20 | 0x4000, MapFixedNoReplace = 0x100000;
        for (long hint = 1L << 28; hint + RegionSize <= 1L << 31; hint += RegionSize)
        {
            nint p = mmap((nint)hint, (nuint)RegionSize, ProtReadWrite, MapPrivateAnonymousNoReserve | MapFixedNoReplace, -1, 0);
            if (p != -1 && p == (nint)hint)
            {
                regionNext = p;
                regionEnd = p + (nint)RegionSize;
                return;
            }
        }
        throw new OutOfMemoryException("no free region below 2 GiB");
    }

    private static uint BlockSize(uint size) => size == 0u ? 16u : (size + 15u) & ~15u;

    internal static partial void* @new(uint bytes)
    {
        uint size = BlockSize(bytes);
        lock (RegionLock)
        {
            if (FreeBlocks.TryGetValue(size, out var free) && free.Count > 0)
                return (void*)free.Pop();
            if (regionEnd == 0)
                MapRegion();
            if (regionEnd - regionNext < (nint)size)
                throw new OutOfMemoryException();
            nint p = regionNext;
            regionNext += (nint)size;
            return (void*)p;
        }
    }

    internal static partial void delete(void* block, uint bytes)
    {
        if (block == null)
            return;
        uint size = BlockSize(bytes);
        lock (RegionLock)
        {
            if (!FreeBlocks.TryGetValue(size, out var free))
                FreeBlocks[size] = free = new Stack<nint>();
            free.Push((nint)block);
        }
    }

    internal static partial void* memmove(void* dest, void* source, uint count)
    {
        Buffer.MemoryCopy(source, dest, count, count);
        return dest;
    }

    internal static partial uint _Random_device()
    {
        Span<byte> bytes = stackalloc byte[4];
        RandomNumberGenerator.Fill(bytes);
        return BitConverter.ToUInt32(bytes);
    }

    internal static partial void __ExceptionPtrCopy(void* dest, void* source)
    {
        ((int*)dest)[0] = ((int*)source)[0];
        ((int*)dest)[1] = ((int*)source)[1];
    }

    internal static partial void __ExceptionPtrDestroy(void* pointer)
    {
        ((int*)pointer)[0] = 0;
        ((int*)pointer)[1] = 0;
    }

    // A stream object: its state bits at 0 (the basic_ios and ios_base share its address), and at
    // 8 its buffer, which holds a handle to the System.IO.Stream that takes the bytes.
    internal static std.ostream* MakeStream(Stream stream)
    {
        byte* p = (byte*)@new(16);
        *(int*)p = 0;
        *(nint*)(p + 8) = GCHandle.ToIntPtr(GCHandle.Alloc(stream));
        return (std.ostream*)p;
    }

    internal static partial bool good(std.ios_base* ios) => *(int*)ios == 0;

    internal static partial std.streambuf* rdbuf(std.ios* ios) => (std.streambuf*)((byte*)ios + 8);

    internal static partial long sputn(std.streambuf* buffer, sbyte* data, long count)
    {
        var stream = (Stream)GCHandle.FromIntPtr(*(nint*)buffer).Target;
        stream.Write(new ReadOnlySpan<byte>(data, checked((int)count)));
        return count;
    }

    internal static partial void setstate(std.ios* ios, int state, bool reraise)
    {
        *(int*)ios |= state;
    }
}
