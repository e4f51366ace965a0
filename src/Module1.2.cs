using Microsoft;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Runtime.InteropServices;


internal partial class Module1
{
    /// <summary>
    /// Measures the zero-terminated text up to its terminator and then passes the pointer and
    /// length on. Empty text gives a length of 0.
    /// </summary>
    internal static unsafe std.et* akc(std.et* n, sbyte* _Ptr)
    {
        sbyte* _ArgList = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                _ArgList = unchecked((sbyte*)((long)_ArgList + 1));
            }
            while (*_ArgList != 0);
        }
        var _Old_size = unchecked((int)((long)_ArgList - (long)_Ptr));
        return akc(n, _Ptr, unchecked((uint)(int)_Old_size));
    }


    internal static unsafe std.et* akd(std.et* n, sbyte* _Ptr)
    {
        sbyte* _ArgList = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                _ArgList = unchecked((sbyte*)((long)_ArgList + 1));
            }
            while (*_ArgList != 0);
        }
        var _Old_size = unchecked((int)((long)_ArgList - (long)_Ptr));
        return amm(n, _Ptr, unchecked((uint)(int)_Old_size));
    }


    internal static unsafe std.co* akg(std.co* n, std.ff* A_0, std._Container_base0* A_1)
    {
        *(int*)n = unchecked((int)A_0);
        return n;
    }


    internal static unsafe std.ce* akh(std.ce* n, std.cm* A_0, std._Container_base0* A_1)
    {
        *(int*)n = unchecked((int)A_0);
        return n;
    }


    internal static unsafe std.cd* aki(std.cd* n, int* A_0, std._Container_base0* A_1)
    {
        *(int*)n = unchecked((int)A_0);
        return n;
    }


    internal static unsafe void akj(std.hj* n)
    {
    }


    internal static unsafe void akk(std.hk* n)
    {
    }


    internal static unsafe void akl(std.hn* n)
    {
    }


    internal static unsafe void akm(std.ho* n)
    {
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool akn(std.gn.sentry* n)
    {
        // The byte at offset 4 records whether the sentry check succeeded.
        return *(sbyte*)((long)n + 4) != 0;
    }


    /// <summary>
    /// Releases the held vector only when the stored pointer is nonzero, so an empty holder is a
    /// no-op.
    /// </summary>
    internal static unsafe void akq(std.hq* n)
    {
        var _Al = unchecked((uint)(*(int*)n));
        if (_Al != 0u)
        {
            aly(unchecked((std.cm*)_Al));
        }
    }


    internal static unsafe void akr(std.hr* n)
    {
        var _Al = unchecked((uint)(*(int*)n));
        if (_Al != 0u)
        {
            alm(unchecked((std.ff*)_Al));
        }
    }


    /// <summary>
    /// Advances the iterator by _Off elements of 12 bytes each, so an offset of 2 moves it 24
    /// bytes.
    /// </summary>
    internal static unsafe std.co* aks(std.co* n, int _Off)
    {
        *(int*)n = unchecked(*(int*)n + unchecked(_Off * 12));
        return n;
    }


    internal static unsafe std.cp* akt(std.cp* n, std.ff* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)n = unchecked((int)_Parg);
        return n;
    }


    internal static unsafe void aku(std.fk* n)
    {
        var _ArgList = unchecked((std.fk*)((long)n + 8));
        var _Old_size = 624u;
        do
        {
            // Mersenne Twister regeneration of all 624 state words: each pass takes the top bit of
            // the earlier word and the low 31 bits of the next, then mixes in the word 397 places
            // ahead. The state words start 8 bytes into the object, after the index at offset 0
            // and the seed copy at offset 4.
            var y = unchecked((uint)((*(int*)((long)_ArgList - 4) ^ *(int*)_ArgList) & int.MaxValue ^ *(int*)((long)_ArgList - 4)));
            // The odd-bit mask is XORed in only when the combined word is odd, so an even word
            // adds nothing beyond the shift.
            var mag01 = unchecked(((y & 1u) == 0u) ? ((int)(0u)) : ((int)(2567483615u)));
            *(int*)((long)_ArgList + 2492) = unchecked((int)(*(int*)((long)_ArgList + 1584) ^ unchecked((int)(y >> 1)) ^ unchecked((int)(mag01))));
            _ArgList = unchecked((std.fk*)((long)_ArgList + 4));
            _Old_size = unchecked(_Old_size - 1u);
        }
        while (_Old_size > 0u);
    }


    /// <summary>
    /// Regenerates the state in place in two runs. The first run covers 227 words whose partner
    /// word 397 places ahead still holds old values. The second run covers 396 words whose partner
    /// has already been refreshed. The split is 227 + 396 + 1 = 624 words.
    /// </summary>
    internal static unsafe void akv(std.fk* n)
    {

        // Reading starts at offset 2500, the bank that the copy step filled, and results are
        // written 2496 bytes back. This order keeps every read ahead of the matching write.
        var last = unchecked((std.fk*)((long)n + 2500));
        var _Old_size = 227u;
        do
        {
            var _Src = unchecked((std.fk*)((long)last + 4));
            var y = unchecked((uint)((*(int*)_Src ^ *(int*)last) & int.MaxValue ^ *(int*)last));
            var mag01 = unchecked(((y & 1u) == 0u) ? ((int)(0u)) : ((int)(2567483615u)));
            *(int*)((long)last - 2496) = unchecked((int)(*(int*)((long)last + 1588) ^ unchecked((int)(y >> 1)) ^ unchecked((int)(mag01))));
            last = unchecked(_Src);
            _Old_size = unchecked(_Old_size - 1u);
        }
        while (_Old_size > 0u);

        // The second run reads its partner 3404 bytes back, in words that the first run has
        // already rewritten. Swapping the order of the two runs would mix old and new state.
        var _ArgList = unchecked((std.fk*)((long)n + 3408));
        var _Old_size2 = 396u;
        do
        {
            var _Src2 = unchecked((std.fk*)((long)_ArgList + 4));
            var y2 = unchecked((uint)((*(int*)_Src2 ^ *(int*)_ArgList) & int.MaxValue ^ *(int*)_ArgList));
            var mag012 = unchecked(((y2 & 1u) == 0u) ? ((int)(0u)) : ((int)(2567483615u)));
            *(int*)((long)_ArgList - 2496) = unchecked((int)(*(int*)((long)_ArgList - 3404) ^ unchecked((int)(y2 >> 1)) ^ unchecked((int)(mag012))));
            _ArgList = unchecked(_Src2);
            _Old_size2 = unchecked(_Old_size2 - 1u);
        }
        while (_Old_size2 > 0u);

        // The last word wraps around and pairs with the first state word at offset 4, so it is
        // handled on its own after both loops.
        var y3 = unchecked((uint)((*(int*)((long)n + 4992) ^ *(int*)((long)n + 4)) & int.MaxValue ^ *(int*)((long)n + 4992)));
        var mag013 = unchecked(((y3 & 1u) == 0u) ? ((int)(0u)) : ((int)(2567483615u)));
        *(int*)((long)n + 2496) = unchecked((int)(*(int*)((long)n + 1588) ^ unchecked((int)(y3 >> 1)) ^ unchecked((int)(mag013))));
        *(int*)n = 0;
    }


    /// <summary>
    /// Seeds the generator. The value at offset 4996 has to be stored before seeding because it
    /// sits outside the range that the seeding routine writes.
    /// </summary>
    internal static unsafe std.fk* akw(std.fk* n, uint _Xx0, uint _Dxarg, uint _Fxarg)
    {

        *(int*)((long)n + 4996) = unchecked((int)_Dxarg);
        ane(n, _Xx0, _Fxarg);
        return n;
    }


    internal static unsafe std.hs* akx(std.hs* n, std.cm* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)n = unchecked((int)_Parg);
        return n;
    }


    /// <summary>
    /// Advances the iterator by _Off ints, so an offset of 3 moves it 12 bytes.
    /// </summary>
    internal static unsafe std.cd* aky(std.cd* n, int _Off)
    {
        *(int*)n = unchecked(*(int*)n + unchecked(_Off << 2));
        return n;
    }


    internal static unsafe void akz(std.cg* n, std.cg* _Right)
    {
    }


    internal static unsafe std.cg* ala(std.cg* n, int* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)n = unchecked((int)_Parg);
        return n;
    }


    internal static unsafe std.cm* alb(std.cl* n)
    {
        return unchecked((std.cm*)*(int*)((long)n + 4));
    }


    internal static unsafe std.cm* alc(std.cl* n)
    {
        return unchecked((std.cm*)*(int*)n);
    }


    internal static unsafe int* ald(std.cf* n)
    {
        return unchecked((int*)*(int*)((long)n + 4));
    }


    internal static unsafe int* ale(std.cf* n)
    {
        return unchecked((int*)*(int*)n);
    }


    internal static unsafe std.ht* alf(std.fl* n)
    {
        return unchecked((std.ht*)n);
    }


    internal static unsafe void alg(std.fl* n, std.ff* _First, std.ff* _Last)
    {
    }


    internal static unsafe void ali(std.fl* n, std.fl* _Right, std.cs __unnamed001)
    {
        std.forward_iterator_tag _ = new std.forward_iterator_tag();
        aze(n, unchecked((std.ff*)*(int*)_Right), unchecked((std.ff*)*(int*)((long)_Right + 4)), _);
    }


    /// <summary>
    /// Swaps the three pointer fields one by one. Ownership of both buffers changes sides and
    /// nothing is allocated.
    /// </summary>
    internal static unsafe void alj(std.hu* n, std.hu* _Right)
    {
        var x = *(int*)n;
        *(int*)n = *(int*)_Right;
        *(int*)_Right = x;
        var y = *(int*)((long)n + 4);
        *(int*)((long)n + 4) = *(int*)((long)_Right + 4);
        *(int*)((long)_Right + 4) = y;
        var z = *(int*)((long)n + 8);
        *(int*)((long)n + 8) = *(int*)((long)_Right + 8);
        *(int*)((long)_Right + 8) = z;
    }


    internal static unsafe std.fm* alk(std.ff* n)
    {
        return unchecked((std.fm*)n);
    }


    internal static unsafe std.fm* bmr(std.ff* n)
    {
        return unchecked((std.fm*)n);
    }


    internal static unsafe void all(std.ff* n, std.cm* _First, std.cm* _Last)
    {
    }


    /// <summary>
    /// Takes fresh storage for _Newcapacity 12-byte elements and leaves the vector empty, with
    /// begin equal to end and the capacity end at begin + 12 * _Newcapacity.
    /// </summary>
    internal static unsafe void aln(std.ff* n, uint _Newcapacity)
    {
        std.cm* _Res = anp(unchecked((std.fm*)n), _Newcapacity);
        *(int*)n = unchecked((int)_Res);
        *(int*)((long)n + 4) = unchecked((int)_Res);
        *(int*)((long)n + 8) = unchecked((int)(unchecked((int)_Newcapacity * 12) + (long)_Res));
    }


    internal static unsafe void alo(std.ff* n, std.ff* _Right, std.cs __unnamed001)
    {
        std.forward_iterator_tag _ = new std.forward_iterator_tag();
        azg(n, unchecked((std.cm*)*(int*)_Right), unchecked((std.cm*)*(int*)((long)_Right + 4)), _);
    }


    /// <summary>
    /// Move assignment. The current contents are released first, then the three pointers are taken
    /// over, and the source is zeroed so that both objects never free the same buffer.
    /// </summary>
    internal static unsafe void alp(std.ff* n, std.ff* _Right, std._Equal_allocators __unnamed001)
    {

        alm(n);
        *(int*)n = *(int*)_Right;
        *(int*)((long)n + 4) = *(int*)((long)_Right + 4);
        *(int*)((long)n + 8) = *(int*)((long)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((long)_Right + 4) = 0;
        *(int*)((long)_Right + 8) = 0;
    }


    internal static unsafe std.fm* alq(std.fm* n, std.fm* _Al)
    {
        return n;
    }


    internal static unsafe std.hw* alr(std.fn* n)
    {
        return unchecked((std.hw*)n);
    }


    internal static unsafe std.hx* als(std.fn* n)
    {
        return unchecked((std.hx*)n);
    }


    /// <summary>
    /// Starts both fields at zero before the first field is filled in, so the object is never seen
    /// with uninitialised data.
    /// </summary>
    internal static unsafe std.fn* alu(std.fn* n, std.hy* _Parg)
    {

        *(int*)n = 0;
        *(int*)((long)n + 4) = 0;
        *(int*)n = unchecked((int)atw(unchecked((std.hx*)n)));
        return n;
    }


    internal static unsafe void alv(std.hz* n, std.hz* _Right)
    {
        var x = *(int*)n;
        *(int*)n = *(int*)_Right;
        *(int*)_Right = x;
        var y = *(int*)((long)n + 4);
        *(int*)((long)n + 4) = *(int*)((long)_Right + 4);
        *(int*)((long)_Right + 4) = y;
        var z = *(int*)((long)n + 8);
        *(int*)((long)n + 8) = *(int*)((long)_Right + 8);
        *(int*)((long)_Right + 8) = z;
    }


    internal static unsafe std.fo* alw(std.cm* n)
    {
        return unchecked((std.fo*)n);
    }


    internal static unsafe std.fo* bmu(std.cm* n)
    {
        return unchecked((std.fo*)n);
    }


    internal static unsafe void alx(std.cm* n, int* _First, int* _Last)
    {
    }


    /// <summary>
    /// Int version of the above, where the capacity end is begin + 4 * _Newcapacity.
    /// </summary>
    internal static unsafe void alz(std.cm* n, uint _Newcapacity)
    {
        int* _Res = anw(unchecked((std.fo*)n), _Newcapacity);
        *(int*)n = unchecked((int)_Res);
        *(int*)((long)n + 4) = unchecked((int)_Res);
        *(int*)((long)n + 8) = unchecked((int)(unchecked((int)_Newcapacity * 4) + (long)_Res));
    }


    internal static unsafe void ama(std.cm* n, std.cm* _Right, std.cs __unnamed001)
    {
        std.forward_iterator_tag _ = new std.forward_iterator_tag();
        azn(n, unchecked((int*)*(int*)_Right), unchecked((int*)*(int*)((long)_Right + 4)), _);
    }


    /// <summary>
    /// Int version of the move assignment, with the same ownership rule of releasing first and
    /// zeroing the source afterwards.
    /// </summary>
    internal static unsafe void amb(std.cm* n, std.cm* _Right, std._Equal_allocators __unnamed001)
    {

        aly(n);
        *(int*)n = *(int*)_Right;
        *(int*)((long)n + 4) = *(int*)((long)_Right + 4);
        *(int*)((long)n + 8) = *(int*)((long)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((long)_Right + 4) = 0;
        *(int*)((long)_Right + 8) = 0;
    }


    internal static unsafe std.fo* amc(std.fo* n, std.fo* _Al)
    {
        return n;
    }


    internal static unsafe std.ig* amd(std.fd* n)
    {
        return unchecked((std.ig*)n);
    }


    /// <summary>
    /// Resets to empty inline wide text with 0 length and capacity 7, which leaves one slot for the
    /// terminator out of 8.
    /// </summary>
    internal static unsafe void amf(std.fd* n)
    {
        *(int*)((long)n + 16) = 0;
        *(int*)((long)n + 20) = 7;
        *(short*)n = 0;
    }


    internal static unsafe void amh(std.hn._Bxty* n)
    {
    }


    /// <summary>
    /// Wide text buffer: a capacity of 8 or more, stored at offset 20, means the characters are on
    /// the heap and the first field points to them. Smaller capacities keep the characters inside
    /// the object itself.
    /// </summary>
    internal static unsafe char* ami(std.hn* n)
    {

        char* _Ptr = unchecked((char*)n);
        var _Res = (8u <= (uint)(*(int*)((long)n + 20)));
        if (unchecked((byte)(_Res ? byte.MaxValue : 0)) != 0)
        {
            _Ptr = unchecked((char*)*(int*)n);
        }
        return _Ptr;
    }


    internal static unsafe std.ih* amj(std.et* n)
    {
        return unchecked((std.ih*)n);
    }


    internal static unsafe std.ih* bmw(std.et* n)
    {
        return unchecked((std.ih*)n);
    }


    /// <summary>
    /// Resets to empty inline byte text with capacity 15, which leaves room for the terminator
    /// within 16 bytes.
    /// </summary>
    internal static unsafe void aml(std.et* n)
    {
        *(int*)((long)n + 16) = 0;
        *(int*)((long)n + 20) = 15;
        *(sbyte*)n = 0;
    }


    internal static unsafe std.et* amm(std.et* n, sbyte* _Ptr)
    {

        sbyte* _ArgList = _Ptr;
        if (*_Ptr != 0)
        {
            do
            {
                _ArgList = unchecked((sbyte*)((long)_ArgList + 1));
            }
            while (*_ArgList != 0);
        }
        var _Old_size2 = unchecked((int)((long)_ArgList - (long)_Ptr));
        return amm(n, _Ptr, unchecked((uint)(int)_Old_size2));
    }


    internal static unsafe void ams(std.ho._Bxty* n)
    {
    }


    /// <summary>
    /// Byte text buffer: the threshold is 16 because the inline area holds 16 bytes.
    /// </summary>
    internal static unsafe sbyte* amt(std.ho* n)
    {

        var _Ptr = unchecked((sbyte*)n);
        var _Res2 = (16u <= (uint)(*(int*)((long)n + 20)));
        if (unchecked((byte)(_Res2 ? byte.MaxValue : 0)) != 0)
        {
            _Ptr = unchecked((sbyte*)*(int*)n);
        }
        return _Ptr;
    }


    internal static unsafe sbyte* bmx(std.ho* n)
    {

        var _Ptr = unchecked((sbyte*)n);
        var _Res2 = (16u <= (uint)(*(int*)((long)n + 20)));
        if (unchecked((byte)(_Res2 ? byte.MaxValue : 0)) != 0)
        {
            _Ptr = unchecked((sbyte*)*(int*)n);
        }
        return _Ptr;
    }


    internal static unsafe std.ih* amu(std.ih* n, std.ih* _Al)
    {
        return n;
    }


    internal static int amv()
    {
        return -1;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool amw(int* _Left, int* _Right)
    {
        return unchecked((byte)(*_Left == *_Right ? byte.MaxValue : 0)) != 0;
    }


    /// <summary>
    /// Counts the bytes before the terminator, so empty text returns 0.
    /// </summary>
    internal static unsafe uint amx(sbyte* _First)
    {
        sbyte* _ArgList = _First;
        if (*_First != 0)
        {
            do
            {
                _ArgList = unchecked((sbyte*)((long)_ArgList + 1));
            }
            while (*_ArgList != 0);
        }
        return unchecked((uint)(int)((long)_ArgList - (long)_First));
    }


    internal static unsafe std.cp* anc(std.cp* n, int _Off)
    {
        *(int*)n = unchecked(*(int*)n + unchecked(_Off * 12));
        return n;
    }


    /// <summary>
    /// Fills the state from one seed. Each word is i + (prev ^ (prev &gt;&gt; 30)) * _Fx, wrapping
    /// at 32 bits. With seed 1 and _Fx 1, word 1 is 1 + (1 ^ 0) * 1 = 2.
    /// </summary>
    internal static unsafe void ane(std.fk* n, uint _Xx0, uint _Fx)
    {

        *(int*)((long)n + 4) = unchecked((int)_Xx0);
        var y = unchecked(_Xx0);
        var _ArgList = 1u;
        var _Old_size2 = unchecked((std.fk*)((long)n + 8));
        do
        {
            *(int*)_Old_size2 = unchecked((int)(_ArgList + unchecked((y >> 30 ^ y) * _Fx)));
            // The next word is computed again from the same previous value before the state array
            // is overwritten, so the chain never reads the slot it has just written.
            y = unchecked(_ArgList + unchecked((y >> 30 ^ y) * _Fx));
            _ArgList = unchecked(_ArgList + 1u);
            _Old_size2 = unchecked((std.fk*)((long)_Old_size2 + 4));
        }
        while (_ArgList < 624u);
        *(int*)n = 624;
    }


    internal static unsafe std.cg* anf(std.cg* n, int _Off)
    {
        *(int*)n = unchecked(unchecked(*(int*)n + unchecked((int)_Off << 2)));
        return n;
    }


    internal static unsafe std.cj* ang(std.ci* n)
    {
        return unchecked((std.cj*)*(int*)((long)n + 4));
    }


    internal static unsafe std.cj* anh(std.ci* n)
    {
        return unchecked((std.cj*)*(int*)n);
    }


    internal static unsafe std.ht* ani(std.iq* n)
    {
        return unchecked((std.ht*)n);
    }


    internal static unsafe std.ht* bmq(std.fl* n)
    {
        return unchecked((std.ht*)n);
    }


    /// <summary>
    /// Destroys each 12-byte element in [_First, _Last). An empty range does nothing.
    /// </summary>
    internal static unsafe void anj(std.fl* n, std.ff* _First, std.ff* _Last)
    {

        var _Pnext = _First;
        if (_First != _Last)
        {
            do
            {
                alm(_Pnext);
                _Pnext = unchecked((std.ff*)((long)_Pnext + 12));
            }
            while (_Pnext != _Last);
        }

    }


    /// <summary>
    /// Returns the larger of the two by unsigned comparison, and on a tie returns _Left.
    /// </summary>
    internal static unsafe uint* anl(uint* _Left, uint* _Right)
    {
        return (unchecked((uint)*(int*)_Left) >= unchecked((uint)*(int*)_Right)) ? _Left : _Right;
    }


    internal static unsafe std.fm* anm(std.ir* n)
    {
        return unchecked((std.fm*)n);
    }


    internal static unsafe std.fm* bmz(std.ir* n)
    {
        return unchecked((std.fm*)n);
    }


    /// <summary>
    /// Move construction. This takes the three pointers and empties _Right without releasing
    /// anything, because the destination holds no buffer yet.
    /// </summary>
    internal static unsafe void ann(std.hu* n, std.hu* _Right)
    {

        *(int*)n = *(int*)_Right;
        *(int*)((long)n + 4) = *(int*)((long)_Right + 4);
        *(int*)((long)n + 8) = *(int*)((long)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((long)_Right + 4) = 0;
        *(int*)((long)_Right + 8) = 0;
    }


    internal static unsafe void ano(std.ff* n, std.cm* _First, std.cm* _Last)
    {

        var _Ptr = _First;
        if (_First != _Last)
        {
            do
            {
                aly(_Ptr);
                _Ptr = unchecked((std.cm*)((long)_Ptr + 12));
            }
            while (_Ptr != _Last);
        }

    }


    /// <summary>
    /// Allocates storage for _Count 12-byte elements. 357913941 is the largest count whose byte
    /// size still fits in 32 bits, since 357913941 * 12 = 4294967292. Any count above it goes to
    /// the error path before the multiplication can overflow.
    /// </summary>
    internal static unsafe std.cm* anp(std.fm* n, uint _Count)
    {
        if (_Count > 357913941u)
        {
            adf();
        }
        var _Size = unchecked(_Count * 12u);
        void* _Ptr;
        // Blocks of 4096 bytes or more use the separate large-block allocator. The matching free
        // has to use the same size rule, or the block will be released the wrong way.
        if (_Size >= 4096u)
        {
            _Ptr = azs(_Size);
        }
        else
        {
            // A size of zero returns null and never calls the allocator.
            _Ptr = unchecked(_Size != 0u) ? ((void*)@new(_Size)) : null;
        }
        return unchecked((std.cm*)_Ptr);
    }


    internal static unsafe std.hx* anr(std.it* n)
    {
        return unchecked((std.hx*)n);
    }


    internal static unsafe void ans(std.fn* n)
    {
        *(int*)n = unchecked((int)atw(unchecked((std.hx*)n)));
    }


    internal static unsafe std.fo* ant(std.iu* n)
    {
        return unchecked((std.fo*)n);
    }


    internal static unsafe std.fo* bnb(std.iu* n)
    {
        return unchecked((std.fo*)n);
    }


    internal static unsafe void anu(std.hz* n, std.hz* _Right)
    {

        *(int*)n = *(int*)_Right;
        *(int*)((long)n + 4) = *(int*)((long)_Right + 4);
        *(int*)((long)n + 8) = *(int*)((long)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((long)_Right + 4) = 0;
        *(int*)((long)_Right + 8) = 0;
    }


    internal static unsafe void anv(std.cm* n, int* _First, int* _Last)
    {
    }


    /// <summary>
    /// Same scheme for 4-byte elements. 1073741823 * 4 = 4294967292, the largest size that does not
    /// wrap.
    /// </summary>
    internal static unsafe int* anw(std.fo* n, uint _Count)
    {
        if (_Count > 1073741823u)
        {
            adf();
        }
        var _Size = unchecked(_Count * 4u);
        void* _Ptr;
        if (_Size >= 4096u)
        {
            _Ptr = azs(_Size);
        }
        else
        {
            _Ptr = unchecked(_Size != 0u) ? ((void*)@new(_Size)) : null;
        }
        return unchecked((int*)_Ptr);
    }


    internal static unsafe std.ig* any(std.hj* n)
    {
        return unchecked((std.ig*)n);
    }


    internal static unsafe std.ig* bmv(std.fd* n)
    {
        return unchecked((std.ig*)n);
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aob(std.hn* n)
    {
        var _Res = (8u <= (uint)(*(int*)((long)n + 20)));
        return unchecked((byte)(_Res ? byte.MaxValue : 0)) != 0;
    }


    internal static unsafe std.ig* aoc(std.ig* n, std.ig* _Al)
    {
        return n;
    }


    internal static unsafe std.ih* aoe(std.hk* n)
    {
        return unchecked((std.ih*)n);
    }


    internal static unsafe std.ih* bnd(std.hk* n)
    {
        return unchecked((std.ih*)n);
    }


    internal static unsafe uint aof(std.et* n)
    {
        return 2147483647u;
    }


    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool aoh(std.ho* n)
    {
        var _Res = (16u <= (uint)(*(int*)((long)n + 20)));
        return unchecked((byte)(_Res ? byte.MaxValue : 0)) != 0;
    }


    /// <summary>
    /// Byte buffers need no overflow check because the count is already the size in bytes.
    /// </summary>
    internal static unsafe sbyte* aoi(std.ih* n, uint _Count)
    {
        void* _Ptr;
        if (_Count >= 4096u)
        {
            _Ptr = azs(_Count);
        }
        else
        {
            _Ptr = unchecked(_Count != 0u) ? ((void*)@new(_Count)) : null;
        }
        return unchecked((sbyte*)_Ptr);
    }


    internal static unsafe void aok(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }


    internal static unsafe sbyte* aol(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        memmove(unchecked((void*)_First1), unchecked((void*)_First2), _Count);
        return _First1;
    }


    internal static unsafe void aom(char* _Left, char* _Right)
    {
        *unchecked((ushort*)_Left) = *unchecked((ushort*)_Right);
    }


    internal static unsafe void aon(std.cp* n, int _Off)
    {
    }


    internal static unsafe void aoo(std.cg* n, int _Off)
    {
    }


    internal static unsafe std.ht* bmy(std.iq* n)
    {
        return unchecked((std.ht*)n);
    }


    internal static unsafe std.ig* bnc(std.hj* n)
    {
        return unchecked((std.ig*)n);
    }


    internal static unsafe uint aop(std.fd* n)
    {
        return 2147483646u;
    }


    /// <summary>
    /// Same scheme for 2-byte characters. The limit 2147483647 keeps _Count * 2 within 32 bits.
    /// </summary>
    internal static unsafe char* aoq(std.ig* n, uint _Count)
    {
        if (_Count > 2147483647u)
        {
            adf();
        }
        var _Size = unchecked(_Count * 2u);
        void* _Ptr;
        if (_Size >= 4096u)
        {
            _Ptr = azs(_Size);
        }
        else
        {
            _Ptr = unchecked(_Size != 0u) ? ((void*)@new(_Size)) : null;
        }
        return unchecked((char*)_Ptr);
    }


    /// <summary>
    /// Reaches the error path when _Off is beyond the current length stored at offset 16.
    /// </summary>
    internal static unsafe void aor(std.ho* n, uint _Off)
    {
        if ((uint)(*(int*)((long)n + 16)) < _Off)
        {
            aou();
        }
    }


    internal static unsafe uint aos(std.ih* A_0)
    {
        return uint.MaxValue;
    }


    internal static unsafe uint aot(std.ig* A_0)
    {
        return 2147483647u;
    }


    internal static unsafe void aov(sbyte** _First, sbyte** _Last)
    {
    }


    internal static unsafe void aow(int* _Left, int* _Right)
    {

        var _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }


    internal static unsafe sbyte* aoy(a.jd* _Array)
    {

        return unchecked((sbyte*)((long)_Array + 21));
    }


    /// <summary>
    /// Builds a pairing of a constant and its display text: the int is stored first, and the text
    /// is built 4 bytes further on.
    /// </summary>
    internal static unsafe std.cj* apb(std.cj* n, Judgement.MJConst* _Val1, a.al* _Val2)
    {

        *(int*)n = *(int*)_Val1;
        akf(unchecked((std.et*)((long)n + 4)), unchecked((sbyte*)_Val2));
        return n;
    }


    internal static unsafe std.cj* apc(std.cj* n, Judgement.MJConst* _Val1, a.aw* _Val2)
    {

        *(int*)n = *(int*)_Val1;
        akf(unchecked((std.et*)((long)n + 4)), unchecked((sbyte*)_Val2));
        return n;
    }


    internal static unsafe std.cj* apd(std.cj* n, Judgement.MJConst* _Val1, a.ao* _Val2)
    {

        *(int*)n = *(int*)_Val1;
        akf(unchecked((std.et*)((long)n + 4)), unchecked((sbyte*)_Val2));
        return n;
    }


    internal static unsafe std.cj* ape(std.cj* n, Judgement.Yaku* _Val1, a.aw* _Val2)
    {

        *(int*)n = *(int*)_Val1;
        akf(unchecked((std.et*)((long)n + 4)), unchecked((sbyte*)_Val2));
        return n;
    }


    internal static unsafe std.cj* apf(std.cj* n, Judgement.Yaku* _Val1, a.aq* _Val2)
    {

        *(int*)n = *(int*)_Val1;
        akf(unchecked((std.et*)((long)n + 4)), unchecked((sbyte*)_Val2));
        return n;
    }


    internal static unsafe std.cj* apg(std.cj* n, Judgement.Yaku* _Val1, a.ar* _Val2)
    {

        *(int*)n = *(int*)_Val1;
        akf(unchecked((std.et*)((long)n + 4)), unchecked((sbyte*)_Val2));
        return n;
    }


    internal static unsafe std.cj* aph(std.cj* n, Judgement.Yaku* _Val1, a.ao* _Val2)
    {

        *(int*)n = *(int*)_Val1;
        akf(unchecked((std.et*)((long)n + 4)), unchecked((sbyte*)_Val2));
        return n;
    }


    internal static unsafe std.cj* api(std.cj* n, Judgement.Yaku* _Val1, a.ap* _Val2)
    {

        *(int*)n = *(int*)_Val1;
        akf(unchecked((std.et*)((long)n + 4)), unchecked((sbyte*)_Val2));
        return n;
    }


    internal static unsafe std.cj* apj(std.cj* n, Judgement.Yaku* _Val1, a.bh* _Val2)
    {

        *(int*)n = *(int*)_Val1;
        akf(unchecked((std.et*)((long)n + 4)), unchecked((sbyte*)_Val2));
        return n;
    }


    internal static unsafe std.cj* apk(std.cj* n, Judgement.Yaku* _Val1, a.ck* _Val2)
    {

        *(int*)n = *(int*)_Val1;
        akf(unchecked((std.et*)((long)n + 4)), unchecked((sbyte*)_Val2));
        return n;
    }


    internal static unsafe std.ch* app(std.ch* n, std.cm* _Cont)
    {
        *(int*)n = unchecked((int)_Cont);
        return n;
    }


    internal static unsafe int* apr(std.cd* _It)
    {
        return unchecked((int*)*(int*)_It);
    }


    /// <summary>
    /// The byte distance between the two pointers is shifted right by 2 to give an int count. For
    /// example, 12 bytes gives 3.
    /// </summary>
    internal static unsafe int aps(int** _First, int** _Last)
    {
        return unchecked(*(int*)_Last - *(int*)_First >> 2);
    }


    internal static unsafe std.ch* apt(std.ch* _It, int _Off)
    {
        return _It;
    }


    internal static unsafe int* apv(std.cd* _It)
    {
        return unchecked((int*)*(int*)_It);
    }


    /// <summary>
    /// Writes the text to the stream using its stored length rather than a terminator, so embedded
    /// zero bytes are kept.
    /// </summary>
    internal static unsafe std.gn* aqd(std.gn* _Ostr, std.et* _Str)
    {

        sbyte* _Ptr = null;
        var _Size = unchecked((uint)(*(int*)((long)_Str + 16)));
        _Ptr = unchecked((sbyte*)_Str);
        var _Res = (16u <= (uint)(*(int*)((long)_Str + 20)));
        if (unchecked((byte)(_Res ? byte.MaxValue : 0)) != 0)
        {
            _Ptr = unchecked((sbyte*)*(int*)_Str);
        }
        return axx(_Ostr, unchecked((sbyte*)_Ptr), _Size);
    }


    internal static unsafe std.jf* aqe(std.jf* _Val)
    {
        return _Val;
    }


    /// <summary>
    /// Copy-constructs the source elements into consecutive destination slots and returns one past
    /// the last slot written.
    /// </summary>
    internal static unsafe std.ff* aqf(std.ff* _First, std.ff* _Last, std.ff* _Dest)
    {
        if (_First != _Last)
        {
            do
            {
                bmg(_Dest, _First);
                _Dest = unchecked((std.ff*)((long)_Dest + 12));
                _First = unchecked((std.ff*)((long)_First + 12));
            }
            while (_First != _Last);
        }
        return _Dest;
    }


    internal static unsafe std.ff* aqg(std.ff* _Ptr)
    {
        return _Ptr;
    }


    internal static unsafe void aqh(std.ht* __unnamed000, std.ff* _Ptr)
    {
        alm(_Ptr);
    }


    internal static unsafe std.fl* aqi(std.fl* _Val)
    {
        return _Val;
    }


    internal static unsafe std.ff* aqj(std.ff* _Arg)
    {
        return _Arg;
    }


    internal static unsafe std.ff* aqk(std.ff* _Arg)
    {
        return _Arg;
    }


    internal static unsafe void aql(std.ht* __unnamed000, std.ff* _Ptr, std.ff* n)
    {
        bmh(_Ptr, n);
    }


    internal static unsafe std.ff* aqn(std.ff* _Arg)
    {
        return _Arg;
    }


    internal static unsafe void aqo(std.ht* __unnamed000, std.ff* _Ptr, std.ff* n)
    {
        ajc(_Ptr, n);
    }


    internal static unsafe std.iq* aqq(std.iq* n, std._Zero_then_variadic_args_t A_0)
    {
        *(int*)n = 0;
        *(int*)((long)n + 4) = 0;
        *(int*)((long)n + 8) = 0;
        return n;
    }


    internal static unsafe std.hu* aqr(std.hu* _Val)
    {
        return _Val;
    }


    internal static unsafe std.ff* aqs(std.ff* _Val)
    {
        return _Val;
    }


    internal static unsafe void aqt(std.fm* _Left, std.fm* _Right)
    {
    }


    /// <summary>
    /// Assigns the 12-byte elements from [_First, _Last) into the vector. When the range is larger
    /// than the current size, existing slots are assigned first and the extra elements are
    /// copy-constructed into raw space. Otherwise every element is assigned and the surplus tail is
    /// destroyed.
    /// </summary>
    internal static unsafe void aqu(std.ff* n, std.cm* _First, std.cm* _Last, std.forward_iterator_tag __unnamed002)
    {


        var @Lasting = unchecked((uint)(int)(((long)_Last - (long)_First) / 12));
        var _Start = *(int*)n;
        var _Oldcap = unchecked((uint)((*(int*)((long)n + 4) - _Start) / 12));
        if (@Lasting > _Oldcap)
        {

            // When capacity is too small, the vector is reallocated. Setting _Oldcap to 0 then
            // means no live slots remain to assign, so the whole range is constructed fresh.
            if (@Lasting > unchecked((uint)((*(int*)((long)n + 8) - _Start) / 12)))
            {
                ave(n, @Lasting);
                _Oldcap = 0u;
            }


            // _Mid splits the source at the old size. With 2 live elements and 5 incoming, the
            // first 2 are assigned and the remaining 3 are constructed after the old end.
            var _Mid = unchecked(unchecked((std.cm*)((int)(unchecked(_Oldcap * 12u)) + (long)_First)));

            var _Dest = unchecked((std.cm*)*(int*)n);
            var _Source = unchecked(_First);
            if (_First != _Mid)
            {
                do
                {
                    ajp(_Dest, _Source);
                    _Dest = unchecked((std.cm*)((long)_Dest + 12));
                    _Source = unchecked((std.cm*)((long)_Source + 12));
                }
                while (_Source != _Mid);
            }


            var _Old_end = unchecked((std.cm*)*(int*)((long)n + 4));
            *(int*)((long)n + 4) = unchecked((int)bcl(_Mid, _Last, _Old_end, unchecked((std.fm*)n)));
            return;
        }


        var _Newlast = unchecked(unchecked((std.cm*)((int)(unchecked(@Lasting * 12u)) + _Start)));

        var _Dest2 = unchecked((std.cm*)_Start);
        var _Source2 = unchecked(_First);
        if (_First != _Last)
        {
            do
            {
                ajp(_Dest2, _Source2);
                _Dest2 = unchecked((std.cm*)((long)_Dest2 + 12));
                _Source2 = unchecked((std.cm*)((long)_Source2 + 12));
            }
            while (_Source2 != _Last);
        }


        // Elements between the new end and the old end were not overwritten and must be destroyed
        // before the end pointer moves back. If the end moved first, their buffers would never be
        // freed.
        var _First2 = unchecked((std.cm*)*(int*)((long)n + 4));
        var _Ptr = _Newlast;
        if (_Newlast != _First2)
        {
            do
            {
                aly(_Ptr);
                _Ptr = unchecked((std.cm*)((long)_Ptr + 12));
            }
            while (_Ptr != _First2);
        }


        *(int*)((long)n + 4) = unchecked((int)_Newlast);
    }


    internal static unsafe std.ff* aqv(std.ff* _Val)
    {
        return _Val;
    }


    internal static unsafe std.cm* aqw(std.cm* _Arg)
    {
        return _Arg;
    }


    internal static unsafe std.cm* aqx(std.cm* _Arg)
    {
        return _Arg;
    }


    internal static unsafe std.cm* aqy(std.cm* _Ptr)
    {
        return _Ptr;
    }


    internal static unsafe void aqz(std.fm* __unnamed000, std.cm* _Ptr, std.cm* n)
    {
        bmn(_Ptr, n);
    }


    internal static unsafe std.ir* arb(std.ir* n, std._One_then_variadic_args_t __unnamed000, std.fm* _Val1)
    {
        *(int*)n = 0;
        *(int*)((long)n + 4) = 0;
        *(int*)((long)n + 8) = 0;
        return n;
    }


    internal static unsafe std.cm* arc(std.ff* n, std.cm* _First, std.cm* _Last, std.cm* _Dest)
    {
        return ayd(_First, _Last, _Dest, unchecked((std.fm*)n));
    }


    internal static unsafe std.ir* ard(std.ir* n, std._One_then_variadic_args_t __unnamed000, std.fm* _Val1)
    {
        *(int*)n = 0;
        *(int*)((long)n + 4) = 0;
        *(int*)((long)n + 8) = 0;
        return n;
    }


    internal static unsafe std.ir* arg(std.ir* n, std._Zero_then_variadic_args_t A_0)
    {
        *(int*)n = 0;
        *(int*)((long)n + 4) = 0;
        *(int*)((long)n + 8) = 0;
        return n;
    }


    internal static unsafe int* ari(int* _Arg)
    {
        return _Arg;
    }


    internal static unsafe std.hz* arl(std.hz* _Val)
    {
        return _Val;
    }


    internal static unsafe std.cm* arm(std.cm* _Val)
    {
        return _Val;
    }


    internal static unsafe void arn(std.fo* _Left, std.fo* _Right)
    {
    }


    /// <summary>
    /// _Count is in bytes, not elements, and the return value is _Dest advanced by that many bytes.
    /// memmove also allows the source and destination ranges to overlap.
    /// </summary>
    internal static unsafe int* aro(int* _First, int* _Last, int* _Dest)
    {

        var _Count = unchecked(unchecked((uint)(int)((long)_Last - (long)_First)));
        memmove(unchecked((void*)_Dest), unchecked((void*)_First), _Count);
        return unchecked((int*)((int)_Count + (long)_Dest));
    }


    internal static unsafe int* arp(int* _Ptr)
    {
        return _Ptr;
    }


    internal static unsafe void arq(std.fo* __unnamed000, int* _Ptr)
    {
    }


    /// <summary>
    /// Assigns ints from a range. Reallocation happens only when the new count exceeds capacity.
    /// The bytes are then moved in with memmove, and the end pointer is set from the byte count.
    /// </summary>
    internal static unsafe void ars(std.cm* n, int* _First, int* _Last, std.forward_iterator_tag __unnamed002)
    {


        var _Bytes = unchecked((uint)((int)((long)_Last - (long)_First)));
        var _Newsize = unchecked(_Bytes >> 2);
        // This keeps the address of the end field rather than its value, because reallocating
        // rewrites the pointers.
        var _Oldlast = unchecked((int*)((long)n + 4));
        if (_Newsize > unchecked((uint)(*(int*)((long)n + 8) - *(int*)n >> 2)))
        {
            avr(n, _Newsize);
        }

        var _Ptr = *(int*)n;
        memmove(unchecked((void*)_Ptr), unchecked((void*)_First), _Bytes);
        *(int*)_Oldlast = unchecked((int)(_Bytes + (long)_Ptr));
    }


    internal static unsafe std.cm* art(std.cm* _Val)
    {
        return _Val;
    }


    internal static unsafe int* aru(int* _Arg)
    {
        return _Arg;
    }


    internal static unsafe void arv(std.fo* __unnamed000, int* _Ptr, int* n)
    {
        *_Ptr = *n;
    }


    internal static unsafe int* arx(int* _Arg)
    {
        return _Arg;
    }


    internal static unsafe void ary(std.fo* __unnamed000, int* _Ptr, int* n)
    {
        *_Ptr = *n;
    }
}
