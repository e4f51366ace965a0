/*
 * Declares native C++ runtime and Windows functions for managed code and wraps some of them in
 * small helpers, then uses those helpers to inspect integer tile lists. The static fields keep
 * fixed addresses, so unmanaged code can hold pointers to them. Placement new, the exception
 * pointer, allocator and container helpers either forward to an import or return an argument, and
 * several container hooks do nothing. The two Count overloads scan a managed int array or a native
 * vector read as a begin/end pointer pair, counting values equal to n or greater than n.
 * HasDragonTile runs the vector overload over a Judgement's list, and IsTerminalOrOneDigit
 * classifies a number by its last decimal digit.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
#nullable disable

    /// <summary>
    /// FixedAddressValueType gives each of these statics one address that the garbage collector
    /// never moves, so a native pointer taken to abn or to the fields below stays valid for the
    /// life of the application domain.
    /// </summary>
    [FixedAddressValueType] internal static b.Progress abn;
    [FixedAddressValueType] internal static int abp;
    [FixedAddressValueType] internal static b.Progress abq;
    [FixedAddressValueType] internal static int abv;
    [FixedAddressValueType] internal static b.Progress abw;
    [FixedAddressValueType] internal static bool aby;
    [FixedAddressValueType] internal static b.Progress abz;
    /// <summary>
    /// The type is a pointer to a table of no-argument unmanaged function pointers;
    /// __onexitbegin_app_domain has the same type and __exit_list_size_app_domain holds an unsigned
    /// count.
    /// </summary>
    [FixedAddressValueType] internal static delegate*<void>* __onexitend_app_domain;
    [FixedAddressValueType] internal static void* acm;
    [FixedAddressValueType] internal static int acn;
    [FixedAddressValueType] internal static uint __exit_list_size_app_domain;
    [FixedAddressValueType] internal static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// DecodePointer reverses EncodePointer for the same process, so a pointer stored in encoded
    /// form must be decoded before it is dereferenced or called. The reliability contract states
    /// that neither call corrupts state, which allows their use in constrained execution regions.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern void* DecodePointer(void* _Ptr);

    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static extern void* EncodePointer(void* _Ptr);

    /// <summary>
    /// With ThisCall the first argument is passed as the native member function's object, so p0
    /// must point to a live object of that type. SetLastError = true makes the marshaller capture
    /// the Windows error code after the call.
    /// </summary>
    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern _Cvtvec* bkv(std._Locinfo* p0, _Cvtvec* p1);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ushort* bkw(std._Locinfo* p0);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern ushort* bkx(std._Locinfo* p0);

    /// <summary>
    /// MarshalAs U1 returns the result as one byte, matching the size of a native C++ bool rather
    /// than a four-byte Windows BOOL.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    [SuppressUnmanagedCodeSecurity]
    internal static partial bool good(std.ios_base* ios);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int bkz(std.ios_base* p0);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern long bla(std.ios_base* p0);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern long bla(std.ios_base* p0, long p1);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.ostream* blb(std.ostream* p0, uint p1);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.ostream* blb(std.ostream* p0, int p1);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte blc(std.ios* p0);

    [SuppressUnmanagedCodeSecurity]
    internal static partial std.streambuf* rdbuf(std.ios* ios);

    [SuppressUnmanagedCodeSecurity]
    internal static partial void setstate(std.ios* ios, int state, [MarshalAs(UnmanagedType.U1)] bool reraise);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.ostream* blf(std.ostream* p0);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void blg(std.ostream* p0);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.ostream* blh(std.ios* p0);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int bli(std.streambuf* p0, sbyte p1);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern std.ostream* blj(std.ostream* p0, sbyte p1);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern sbyte blk(std.ios* p0, sbyte p1);

    [SuppressUnmanagedCodeSecurity]
    internal static partial long sputn(std.streambuf* buffer, sbyte* data, long count);

    /// <summary>
    /// The msvcrt imports mostly use Cdecl, where the caller removes the arguments from the stack;
    /// a wrong convention here would unbalance the stack after each call.
    /// </summary>
    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// _CxxThrowException raises a native C++ exception for object p0 described by throw info p1,
    /// and control does not come back to the caller in the normal way. Unlike its neighbours, it
    /// uses StdCall.
    /// </summary>
    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxDetectRethrow(void* p0);

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [SuppressUnmanagedCodeSecurity]
    internal static partial void __ExceptionPtrDestroy(void* pointer);

    [SuppressUnmanagedCodeSecurity]
    internal static partial void delete(void* block, uint bytes);

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void blm(sbyte* p0);

    [SuppressUnmanagedCodeSecurity]
    internal static partial uint _Random_device();

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void blo(sbyte* p0);

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void blp();

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U1)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern bool blq();

    [SuppressUnmanagedCodeSecurity]
    internal static partial void __ExceptionPtrCopy(void* dest, void* source);

    [SuppressUnmanagedCodeSecurity]
    internal static partial void* @new(uint bytes);

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [SuppressUnmanagedCodeSecurity]
    internal static partial void* memmove(void* dest, void* source, uint count);

    /// <summary>
    /// calloc returns zero-filled memory for p0 elements of p1 bytes each, or null when it cannot
    /// allocate.
    /// </summary>
    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* calloc(uint p0, uint p1);

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _Mbrtowc(char* p0, sbyte* p1, uint p2, _Mbstatet* p3, _Cvtvec* p4);

    /// <summary>
    /// With no CallingConvention given, this binding uses the platform default (Winapi) and does
    /// not capture the last error.
    /// </summary>
    [DllImport("msvcrt.dll")]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void blr(void* p0, uint p1);

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __std_exception_destroy(__std_exception_data* p0);

    [DllImport("msvcp140.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int bls(std.gl* p0);

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void** __current_exception_context();

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void** __current_exception();

    [DllImport("msvcrt.dll")]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* _getFiberPtrId();

    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// abort ends the process at once, without running normal exit processing such as the handlers
    /// _cexit would run.
    /// </summary>
    [DllImport("msvcrt.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [DllImport("msvcrt.dll")]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Placement new allocates nothing: it returns _Where as is and ignores _Size and tag. The
    /// caller must already own at least _Size writable bytes at _Where.
    /// </summary>
    internal static void* @new(uint _Size, void* _Where, j.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static void* @new(uint _Size, void* _Where)
    {
        return _Where;
    }

    /// <summary>
    /// Releases the exception held by pointer, which must not be used as a live exception pointer
    /// after this.
    /// </summary>
    internal static void Destroy(std.exception_ptr* pointer)
    {
        __ExceptionPtrDestroy(pointer);
    }

    /// <summary>
    /// Copies the exception pointer held by _Rhs into pointer and returns it so assignments can be
    /// chained.
    /// </summary>
    [SpecialName]
    internal static std.exception_ptr* Assign(std.exception_ptr* pointer, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(pointer, _Rhs);
        return pointer;
    }

    /// <summary>
    /// The limit is the fixed value 2147483647, whatever the element type, so a requested count
    /// above it is treated as too large.
    /// </summary>
    internal static int MaxSize()
    {
        return int.MaxValue;
    }

    internal static unsafe void* Allocate(uint _Bytes)
    {
        return @new(_Bytes);
    }

    /// <summary>
    /// The identity conversion returns 12 for an input of 12; no scaling by element size happens
    /// here.
    /// </summary>
    internal static uint ConvertSize(uint _Len)
    {
        return _Len;
    }

    /// <summary>
    /// This hook and the other _Container_base0 and _Iterator_base0 hooks below have empty bodies.
    /// Containers on that base therefore keep no iterator records to orphan, swap or adopt, and
    /// calling these hooks has no effect.
    /// </summary>
    internal static unsafe void OrphanAll(std._Container_base0* container)
    {
    }

    internal static unsafe void SwapProxyAndIterators(std._Container_base0* container, std._Container_base0* _Right)
    {
    }

    internal static unsafe void AllocateProxy(std._Container_base0* container, std._Fake_allocator* _Al)
    {
    }

    internal static unsafe void Adopt(std._Iterator_base0* iterator, void* _Ptr)
    {
    }

    internal static unsafe void Adopt(std._Iterator_base12* iterator, std._Container_base12* _Parent)
    {
        // The first four bytes of the parent are copied into the first four bytes of the iterator.
        // A null parent stores 0 instead, so the iterator is left without a parent link. Reading
        // through int* assumes that this field is four bytes wide.
        if (_Parent != null)
        {
            *(int*)iterator = *(int*)_Parent;
        }
        else
        {
            *(int*)iterator = 0;
        }
    }

    /// <summary>
    /// Returns proxy unchanged; the allocator and container arguments are ignored.
    /// </summary>
    internal static unsafe std._Fake_proxy_ptr_impl* ConstructProxy(std._Fake_proxy_ptr_impl* proxy, std._Fake_allocator* _Al, std._Container_base0* _Cont)
    {
        return proxy;
    }

    /// <summary>
    /// Nothing is released, which matches ConstructProxy, since it allocates nothing.
    /// </summary>
    internal static unsafe void ReleaseProxy(std._Fake_proxy_ptr_impl* proxy)
    {
    }

    [SpecialName]
    internal static unsafe std.fe* Assign(std.fe* array, std.fe* _Arr)
    {
        // The result is always the first argument, and _Arr is never read, so no element is
        // copied.
        return array;
    }

    /// <summary>
    /// Constructs nothing and returns device unchanged.
    /// </summary>
    internal static std.random_device* Construct(std.random_device* device)
    {
        return device;
    }

    /// <summary>
    /// The generated value comes straight from _Random_device; the random_device argument is not
    /// read.
    /// </summary>
    internal static unsafe uint NextRandom(std.random_device* device)
    {
        return _Random_device();
    }

    /// <summary> 配列 arr の中にある n の数を返す </summary>
    /// <param name="arr"> 調査する配列 </param>
    /// <param name="n"> 調査する値 </param>
    /// <param name="gt"> 大きさを調査するフラグ（arr の値が n より大きいとき true、arr の値が n と等しいとき false） </param>
    /// <returns> &lt;arr にある n の数&gt; </returns>
    internal static unsafe int Count(Judgement* judgement, int[] arr, int n, [MarshalAs(UnmanagedType.U1)] bool gt)
    {
        int count = 0;
        int j = 0, current;
        int length = arr.Length;
        // An empty array skips the loop and returns 0. A null arr throws NullReferenceException
        // when arr.Length is read.
        if (0 < length)
        {
            // The judgement argument is not read in either overload; callers may pass any Judgement
            // pointer.
            do
            {
                current = arr[j];
                // For arr = {3, 5, 5, 7} and n = 5, gt true counts only 7 and gives 1, while gt
                // false counts both 5s and gives 2. Values below n are never counted in either
                // mode.
                if (gt)
                {
                    if (current > n)
                    {
                        count = count + 1;
                    }
                }
                else if (current == n)
                {
                    count = count + 1;
                }
                j = j + 1;
            } while (j < length);
        }
        return count;
    }

    /// <summary> std::vector v の中にある n の数を返す </summary>
    /// <param name="v"> 調査する std::vector </param>
    /// <param name="n"> 調査する値 </param>
    /// <param name="gt"> 大きさを調査するフラグ（v の値が n より大きいとき true、v の値が n と等しいとき false） </param>
    /// <returns> &lt;v にある n の数&gt; </returns>
    internal static unsafe int Count(Judgement* judgement, std.vector_int* v, int n, [MarshalAs(UnmanagedType.U1)] bool gt)
    {
        int count = 0;
        // Reads the vector's first and last-plus-one element pointers from its 4-byte slots at
        // offsets 0 and 4, as every other list reader does, with int elements.
        int* current = (int*)*(int*)v;
        int temp;
        int* end = (int*)*(int*)((nint)v + 4);
        // Equal begin and end pointers mean an empty vector, so 0 is returned. The check is needed
        // because the do-while reads *current before it tests for the end.
        if (current != end)
        {
            do
            {
                temp = *current;
                // Same rule as the array overload: for a vector {47, 48, 48} with n = 48, gt false
                // gives 2 and gt true gives 0.
                if (gt)
                {
                    if (temp > n)
                    {
                        count = count + 1;
                    }
                }
                else if (temp == n)
                {
                    count = count + 1;
                }
                // The pointer advances one int (four bytes) per step and stops only when it equals
                // end exactly, so end must lie a whole number of ints after begin.
                current = current + 1;
            } while (current != end);
        }
        return count;
    }

    /// <summary> judgement のオフセット 104 にある std::vector に 47 / 48 / 49 のいずれかがあるか判定する </summary>
    /// <returns> いずれかがある場合 true、ない場合 false を返す </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasDragonTile(Judgement* judgement)
    {
        // The vector is read in place at that byte offset; no copy is made, so this relies on the
        // Judgement layout that places the list there.
        std.vector_int* tiles = (std.vector_int*)((byte*)judgement + 104);
        // Each value is checked with an equality count in the order 47, 48, 49, and the method
        // returns at the first one found. For a list {12, 48}, the 47 scan finds nothing and the
        // 48 scan returns true, so the 49 scan never runs.
        if (Count(judgement, tiles, 47, false) != 0)
        {
            return true;
        }
        if (Count(judgement, tiles, 48, false) != 0)
        {
            return true;
        }
        return Count(judgement, tiles, 49, false) != 0;
    }

    /// <summary> n を 10 で割ったあまりが 1 / 9 かどうかを返す </summary>
    /// <returns> n を 10 で割った商が 0 のとき、またはあまりが 1 / 9 のとき true、その他では false を返す </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsTerminalOrOneDigit(Judgement* judgement, int n)
    {
        // Integer division truncates toward zero, so 19 gives 1, 7 gives 0 and -11 gives -1.
        int temp = n / 10;
        if (temp != 0)
        {
            // n - 10 * (n / 10) is the remainder n % 10, with the sign of n. For n = 19 it is 9,
            // so the method returns true. For n = 25 it is 5, so it returns false. For n = -11 it
            // is -1, so it also returns false.
            switch ((temp * (-10)) + n)
            {
                case 1:
                case 9:
                    return true;
            }
            return false;
        }
        // Any n from -9 to 9 reaches this line, because its quotient is 0, and returns true
        // without its digit being checked.
        return true;
    }
}
