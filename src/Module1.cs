/*
 * Scans tile-code vectors and yaku ids for a judgement object, loads per-key integer settings from
 * a rule file into that object, and implements over raw 32-bit memory the vector, iterator, string
 * and random-engine operations they use. Each vector here is three 4-byte words at offsets 0, 4
 * and 8 holding the first, last and end-of-storage addresses, so nested vectors step 12 bytes per
 * element and int vectors step 4. Emplace methods construct in place while last differs from end
 * and otherwise call a reallocating routine. Move operations hand over the three words and zero
 * the source. NextRandom depends on a mask word that ConstructRandomEngine sets first.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

internal partial class Module1 {
    /// <summary>
    /// Walks the vector from its first to its last address and returns true if any code from the
    /// first group appears. Codes in the second group count only when chitoi is false, so the same
    /// vector can give true for one flag value and false for the other. The loop does not stop
    /// early, but the result is the same as if it did. An empty vector gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasExcludingTiles(Judgement* judgement, std.vector_int* tiles, [MarshalAs(UnmanagedType.U1)] bool chitoi) {
        int* first = (int*)*(int*)tiles;
        int* last = (int*)*(int*)((nint)tiles + 4);
        bool found = false;
        for (int* tile = first; tile != last; tile++) {
            int code = *tile;
            if (code == 32 || code == 59 || code == 60 || code == 105) {
                found = true;
            } else if (!chitoi && (code == 71 || code == 94 || code == 95 || code == 97 || code == 96 || code == 30 || code == 102)) {
                found = true;
            }
        }
        return found;
    }
    /// <summary>
    /// Counts the entries equal to 49 or 50 and maps the count to a grade. A count of 0 to 2 gives
    /// 0, 3 gives 1, and exactly 4 gives 2. Because the second test needs equality, a count of 5 or
    /// more stays at 1.
    /// </summary>
    internal static unsafe int GradeTiles49And50(Judgement* judgement, std.vector_int* tiles) {
        int* first = (int*)*(int*)tiles;
        int* last = (int*)*(int*)((nint)tiles + 4);
        int count = 0;
        for (int* tile = first; tile != last; tile++) {
            if (*tile == 49 || *tile == 50) {
                count = count + 1;
            }
        }
        int grade = 0;
        if (count >= 3) {
            grade = 1;
        }
        if (count == 4) {
            grade = 2;
        }
        return grade;
    }
    internal static unsafe int IsListedYaku(l.__l2.fg* owner, int yakuId) {
        // Returns 0 for any id outside the accepted set and 1 otherwise. The accepted set is 1 to
        // 6, 22, 24, 28, 32 to 34, 36 and 38, so 33 gives 1 and 7 gives 0.
        if ((yakuId < 1 || yakuId > 6) && yakuId != 22 && yakuId != 24 && yakuId != 28 && (yakuId < 32 || yakuId > 34) && yakuId != 36 && yakuId != 38) {
            return 0;
        }
        return 1;
    }
    internal static unsafe void Release(std.fh* container) {
        // Passes the same address as both the tree object and its head node.
        FreeTree((std.hw*)container, (std.hx*)container);
    }
    internal static unsafe void LoadRules(Judgement* judgement) {
        // A key's position in this array fixes where its value goes: index i is stored at byte
        // offset 200 + 4*i of the judgement. For example, "KuiTan" at index 1 lands at offset 204,
        // and the final key of the 82 lands at 524.
        string[] keys = new string[] {
            "DisplayYaku", "KuiTan", "PinFuTuMo", "KuiPinFuF30", "RenFonF4", "7ToiTuF50", "7ToiTu4Mai", "WReach",
            "OReach", "1Patu", "RenKaiHo", "2SoChanKan", "5PinKaiHo", "1PinMoYue", "9PinRaoYui", "NagaSi",
            "ManeMan", "RenHo", "8RenChan", "ToKanHo", "13PuTa", "13USi", "ChenPuKao", "7SinUSi",
            "TuHaRon", "NanBokuSenSo", "5SinTuKan", "12RaoTai", "UFanHo", "3SoDoKo", "3RenKo", "1So3Shun",
            "3FonKo", "KoFon3Ko", "4TuKo", "KyanDonHo", "2DoKo", "ShoTate", "3SoTuKan", "3SoRenKo",
            "Txin3Ko", "ChaoPaiKo", "ChinPaiKo", "HonTanFon", "3Gen7Toi", "4Si7Toi", "1TuChanTa", "ShanRonChonChu",
            "1TuJunChan", "ChinChiToRi", "ToChaoHanChanShue", "ChinPeKo", "5MenChi", "TanRon", "ChinTanFon", "4KanTu",
            "Dai4Si", "4RenKo", "DaiSuRin", "ShoSuRin", "DaiShaRin", "ShoShaRin", "DaiZhuRin", "ShoZhuRin",
            "BeniKuJaku", "Ko1Ten", "Ryu1SoNotHatu", "Ryu1SoRin", "Hei1So", "100ManGoku", "1So4Shun", "FuKaSetuGetu",
            "KaChoFuGetu", "SinKanSen", "JiDoShaDo", "KinMonKyo", "AoNoDoMon", "Dai7Sin", "4AnTanKi", "JunKokuSi",
            "Jun9Ren", "JunKinMon"
        };
        string[] fields;
        System.IO.StreamReader reader = null;
        try {
            // A missing file, a matching line with no comma, or a value int.Parse rejects raises
            // an exception that the empty catch swallows. Reading then stops at that line, and
            // values already written stay in place.
            reader = new StreamReader("MJCrule.dat", System.Text.Encoding.GetEncoding("utf-8"));
            while (reader.Peek() > -1) {
                fields = reader.ReadLine().Split(new char[]{','});
                for (int i = 0; i < keys.Length; i++) {
                    // IndexOf finds the key anywhere in the name field, so the first key in array
                    // order that occurs inside the name wins and the break skips the rest. An
                    // empty line splits to one empty field and matches nothing.
                    if (fields[0].IndexOf(keys[i], 0) >= 0) {
                        *(int*)((nint)judgement + 200 + i * 4) = int.Parse(fields[1]);
                        break;
                    }
                }
            }
        } catch (Exception) {
        } finally {
            // Closing in finally releases the file whether the loop ends normally or through a
            // swallowed exception.
            if (reader != null) {
                reader.Close();
            }
        }
    }
    internal static unsafe std.mt19937* ConstructRandomEngine(std.mt19937* engine, uint _Xx0) {
        *(int*)((nint)engine + 4996) = -1;
        // Seeds the state words with the given value and multiplier before the engine is returned
        // for use.
        Seed((std.mersenne_twister*)engine, _Xx0, 1812433253u);
        return engine;
    }
    internal static unsafe uint NextRandom(std.mersenne_twister* engine) {
        uint result, index;
        // The first word is the read position into the state words. Reaching 624 triggers one
        // refill routine and 1248 or more triggers the other, and the position is read again
        // afterwards.
        uint position = (uint)*(int*)engine;
        if (position == 624u) {
            RefillUpper(engine);
        } else if (1248u <= position) {
            RefillLower(engine);
        }
        index = (uint)*(int*)engine;
        // State words start at offset 4, so position p is read at engine + 4 + 4*p. The position
        // is then advanced by one.
        result = (uint)*(int*)((int)(index*4u) + (nint)engine + 4);
        *(int*)engine = (int)index + 1;
        // With the mask set to -1 by ConstructRandomEngine, this step XORs result with result
        // shifted right by 11 and no bits removed. The shifts and masks below scramble the word
        // before it is returned.
        result ^= (uint)*(int*)((nint)engine + 4996) & result >> 11;
        result ^= (result & 4282013869u) << 7;
        result ^= (result & 4294958988u) << 15;
        return result ^ result >> 18;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.vector_int_const_iterator* iterator, std.vector_int_const_iterator* _Right) {
        // An iterator is one 4-byte address, so two iterators are compared by address alone.
        return *(int*)iterator != *(int*)_Right;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.vector_int_const_iterator* iterator, std.vector_int_const_iterator* _Right) {
        return *(int*)iterator == *(int*)_Right;
    }
    /// <summary>
    /// Steps the address by 4 bytes, one int element.
    /// </summary>
    internal static unsafe std.vector_int_const_iterator* Increment(std.vector_int_const_iterator* iterator) {
        *(int*)iterator = *(int*)iterator + 4;
        return iterator;
    }
    internal static unsafe int* Dereference(std.vector_int_const_iterator* iterator) {
        // Returns the stored address itself, which points at the current int.
        return (int*)*(int*)iterator;
    }
    /// <summary>
    /// An initializer range is a pair of addresses: first at offset 0 and last at offset 4.
    /// </summary>
    internal static unsafe std.initializer_list_vector_int* ConstructRange(std.initializer_list_vector_int* range, std.vector_int* _First_arg, std.vector_int* _Last_arg) {
        *(int*)range = (int)_First_arg;
        *(int*)((nint)range + 4) = (int)_Last_arg;
        return range;
    }
    internal static unsafe std.initializer_list_pair* ConstructRange(std.initializer_list_pair* range, std.cj* _First_arg, std.cj* _Last_arg) {
        *(int*)range = (int)_First_arg;
        *(int*)((nint)range + 4) = (int)_Last_arg;
        return range;
    }
    internal static unsafe std.initializer_list_int* ConstructRange(std.initializer_list_int* range, int* _First_arg, int* _Last_arg) {
        *(int*)range = (int)_First_arg;
        *(int*)((nint)range + 4) = (int)_Last_arg;
        return range;
    }
    internal static unsafe std.vector_vector_int* Back(std.vector_vector_vector_int* vector) {
        // Returns the element just before last, 12 bytes back. The vector must not be empty.
        return (std.vector_vector_int*)(*(int*)((nint)vector + 4) - 12);
    }
    internal static unsafe std.vector_vector_int* At(std.vector_vector_vector_int* vector, uint _Pos) {
        // No bounds check: position 2 resolves to first + 24 whether or not that element exists.
        return (std.vector_vector_int*)((int)(_Pos*12u) + *(int*)vector);
    }
    internal static unsafe uint Size(std.vector_vector_vector_int* vector) {
        // Byte span divided by the 12-byte element size, so a span of 36 bytes gives 3.
        return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 12);
    }
    internal static unsafe std.vector_vector_int* LastPointer(std.vector_vector_vector_int* vector) {
        return (std.vector_vector_int*)*(int*)((nint)vector + 4);
    }
    internal static unsafe std.vector_vector_int* FirstPointer(std.vector_vector_vector_int* vector) {
        return (std.vector_vector_int*)*(int*)vector;
    }
    internal static unsafe std.vector_vector_vector_int_iterator* End(std.vector_vector_vector_int* vector, std.vector_vector_vector_int_iterator* iterator) {
        *(int*)iterator = *(int*)((nint)vector + 4);
        return iterator;
    }
    internal static unsafe std.vector_vector_vector_int_iterator* Begin(std.vector_vector_vector_int* vector, std.vector_vector_vector_int_iterator* iterator) {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }
    internal static unsafe std.vector_vector_vector_int* Assign(std.vector_vector_vector_int* vector, std.vector_vector_vector_int* _Right) {
        // Assigning a vector to itself is skipped. Otherwise the contents are replaced by copies
        // of the source's first-to-last range.
        if (vector != _Right) {
            std.forward_iterator_tag tag = new std.forward_iterator_tag();
            AssignRange(vector, (std.vector_vector_int*)*(int*)_Right, (std.vector_vector_int*)*(int*)((nint)_Right + 4), tag);
        }
        return vector;
    }
    internal static unsafe void PushBackMoved(std.vector_vector_vector_int* vector, std.vector_vector_int* _Val) {
        EmplaceBackMoved(vector, _Val);
    }
    internal static unsafe void EmplaceBackMoved(std.vector_vector_vector_int* vector, std.vector_vector_int* value) {
        std.vector_vector_int** lastSlot;
        uint last;
        std.vector_vector_vector_int* lastField = (std.vector_vector_vector_int*)((nint)vector + 4);
        last = (uint)*(int*)lastField;
        // Spare capacity exists while last differs from end-of-storage. Then the value is moved
        // into the slot at last and last moves up 12 bytes; otherwise the reallocating path
        // receives the old last as the insert position.
        if ((int)last != *(int*)((nint)vector + 8)) {
            lastSlot = (std.vector_vector_int**)lastField;
            MoveConstruct((std._Vector_val_vector*)*(int*)lastSlot, (std._Vector_val_vector*)value);
            *(int*)lastSlot = *(int*)lastSlot + 12;
        } else {
            EmplaceReallocateMoved(vector, last, value);
        }
    }
    internal static unsafe void ConstructAtEndMoved(std.vector_vector_vector_int* vector, std.vector_vector_int* value) {
        // Does no capacity check, so the caller must already know that last is below
        // end-of-storage.
        MoveConstruct((std._Vector_val_vector*)*(int*)((nint)vector + 4), (std._Vector_val_vector*)value);
        *(int*)((nint)vector + 4) = *(int*)((nint)vector + 4) + 12;
    }
    internal static unsafe void PushBackCopied(std.vector_vector_vector_int* vector, std.vector_vector_int* _Val) {
        EmplaceBackCopied(vector, _Val);
    }
    internal static unsafe void EmplaceBackCopied(std.vector_vector_vector_int* vector, std.vector_vector_int* value) {
        std.vector_vector_int** lastSlot;
        uint last;
        std.vector_vector_vector_int* lastField = (std.vector_vector_vector_int*)((nint)vector + 4);
        last = (uint)*(int*)lastField;
        // Same growth rule as the moved variant, but the value is copied, so the source keeps its
        // contents.
        if ((int)last != *(int*)((nint)vector + 8)) {
            lastSlot = (std.vector_vector_int**)lastField;
            CopyConstruct((std.vector_vector_int*)*(int*)lastSlot, value);
            *(int*)lastSlot = *(int*)lastSlot + 12;
        } else {
            EmplaceReallocateCopied(vector, last, value);
        }
    }
    internal static unsafe void ConstructAtEndCopied(std.vector_vector_vector_int* vector, std.vector_vector_int* value) {
        CopyConstruct((std.vector_vector_int*)*(int*)((nint)vector + 4), value);
        *(int*)((nint)vector + 4) = *(int*)((nint)vector + 4) + 12;
    }
    internal static unsafe void Destroy(std.vector_vector_vector_int* vector) {
        // Frees the element storage through FreeStorage.
        FreeStorage(vector);
    }
    internal static unsafe std.vector_vector_vector_int* Construct(std.vector_vector_vector_int* vector) {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }
    internal static unsafe std.vector_int* At(std.vector_vector_int* vector, uint _Pos) {
        // Elements are nested vectors of 12 bytes each, so position n is at first + 12*n, with no
        // bounds check.
        return (std.vector_int*)((int)(_Pos*12u) + *(int*)vector);
    }
    internal static unsafe uint Size(std.vector_vector_int* vector) {
        return (uint)((*(int*)((nint)vector + 4) - *(int*)vector) / 12);
    }
    internal static unsafe std.vector_int* LastPointer(std.vector_vector_int* vector) {
        return (std.vector_int*)*(int*)((nint)vector + 4);
    }
    internal static unsafe std.vector_int* FirstPointer(std.vector_vector_int* vector) {
        return (std.vector_int*)*(int*)vector;
    }
    internal static unsafe std.vector_vector_int_iterator* End(std.vector_vector_int* vector, std.vector_vector_int_iterator* iterator) {
        *(int*)iterator = *(int*)((nint)vector + 4);
        return iterator;
    }
    internal static unsafe std.vector_vector_int_iterator* Begin(std.vector_vector_int* vector, std.vector_vector_int_iterator* iterator) {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }
    internal static unsafe void Swap(std.vector_vector_int* vector, std.vector_vector_int* _Right) {
        // Self-swap is skipped. Otherwise the three storage words are exchanged through the
        // underlying value swap.
        if (vector != _Right) {
            Swap((std._Vector_val_vector*)vector, (std._Vector_val_vector*)_Right);
        }
    }
    internal static unsafe std.vector_vector_int* Assign(std.vector_vector_int* vector, std.vector_vector_int* _Right) {
        if (vector != _Right) {
            std.forward_iterator_tag tag = new std.forward_iterator_tag();
            AssignRange(vector, (std.vector_int*)*(int*)_Right, (std.vector_int*)*(int*)((nint)_Right + 4), tag);
        }
        return vector;
    }
    internal static unsafe void PushBackMoved(std.vector_vector_int* vector, std.vector_int* _Val) {
        EmplaceBackMoved(vector, _Val);
    }
    internal static unsafe void EmplaceBackMoved(std.vector_vector_int* vector, std.vector_int* value) {
        std.vector_int** lastSlot;
        uint last;
        std.vector_vector_int* lastField = (std.vector_vector_int*)((nint)vector + 4);
        last = (uint)*(int*)lastField;
        // While capacity remains, the int vector is moved into the slot at last, leaving the
        // source zeroed, and last advances by 12 bytes.
        if ((int)last != *(int*)((nint)vector + 8)) {
            lastSlot = (std.vector_int**)lastField;
            MoveConstruct((std.vector_int*)*(int*)lastSlot, value);
            *(int*)lastSlot = *(int*)lastSlot + 12;
        } else {
            EmplaceReallocateMoved(vector, last, value);
        }
    }
    internal static unsafe void ConstructAtEndMoved(std.vector_vector_int* vector, std.vector_int* value) {
        // Moves into the slot at last without checking capacity, so space must already exist.
        MoveConstruct((std.vector_int*)*(int*)((nint)vector + 4), value);
        *(int*)((nint)vector + 4) = *(int*)((nint)vector + 4) + 12;
    }
    internal static unsafe void Destroy(std.vector_vector_int* vector) {
        FreeStorage(vector);
    }
    internal static unsafe std.vector_vector_int* MoveAssign(std.vector_vector_int* vector, std.vector_vector_int* _Right) {
        if (vector != _Right) {
            // Own storage is freed before taking over the source's three words. The source is then
            // zeroed so that it no longer refers to the handed-over block.
            FreeStorage(vector);
            *(int*)vector = *(int*)_Right;
            *(int*)((nint)vector + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)vector + 8) = *(int*)((nint)_Right + 8);
            *(int*)_Right = 0;
            *(int*)((nint)_Right + 4) = 0;
            *(int*)((nint)_Right + 8) = 0;
        }
        return vector;
    }
    internal static unsafe std.vector_vector_int* Construct(std.vector_vector_int* vector, uint _Count, std.vector_int* _Val, std.allocator_vector_int* _Al) {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        ConstructFill(vector, _Count, _Val);
        return vector;
    }
    internal static unsafe std.vector_vector_int* Construct(std.vector_vector_int* vector) {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }
    internal static unsafe std.allocator_vector_int* ConstructAllocator(std.allocator_vector_int* allocator) {
        // The allocator holds no state, so constructing it only returns its address.
        return allocator;
    }
    internal static unsafe void Release(std.fn* container) {
        FreeTree((std.hw*)container, (std.hx*)container);
    }
    internal static unsafe int* At(std.vector_int* vector, uint _Pos) {
        // Int elements are 4 bytes, so position 3 resolves to first + 12, with no bounds check.
        return (int*)((int)(_Pos*4u) + *(int*)vector);
    }
    internal static unsafe uint Size(std.vector_int* vector) {
        // Byte span shifted right by 2, so a span of 20 bytes gives 5 ints.
        return (uint)(*(int*)((nint)vector + 4) - *(int*)vector >> 2);
    }
    internal static unsafe int* LastPointer(std.vector_int* vector) {
        return (int*)*(int*)((nint)vector + 4);
    }
    internal static unsafe int* FirstPointer(std.vector_int* vector) {
        return (int*)*(int*)vector;
    }
    internal static unsafe std.vector_int_iterator* End(std.vector_int* vector, std.vector_int_iterator* iterator) {
        *(int*)iterator = *(int*)((nint)vector + 4);
        return iterator;
    }
    internal static unsafe std.vector_int_iterator* Begin(std.vector_int* vector, std.vector_int_iterator* iterator) {
        *(int*)iterator = *(int*)vector;
        return iterator;
    }
    internal static unsafe void Swap(std.vector_int* vector, std.vector_int* _Right) {
        if (vector != _Right) {
            Swap((std._Vector_val_int*)vector, (std._Vector_val_int*)_Right);
        }
    }
    internal static unsafe std.vector_int* Assign(std.vector_int* vector, std.vector_int* _Right) {
        if (vector != _Right) {
            std.forward_iterator_tag tag = new std.forward_iterator_tag();
            AssignRange(vector, (int*)*(int*)_Right, (int*)*(int*)((nint)_Right + 4), tag);
        }
        return vector;
    }
    internal static unsafe void PushBack(std.vector_int* vector, int* _Val) {
        // Both push variants emplace the int in the same way, since an int has nothing to move.
        EmplaceBack(vector, _Val);
    }
    internal static unsafe void PushBackMoved(std.vector_int* vector, int* _Val) {
        EmplaceBack(vector, _Val);
    }
    internal static unsafe void Destroy(std.vector_int* vector) {
        FreeStorage(vector);
    }
    internal static unsafe std.vector_int* MoveAssign(std.vector_int* vector, std.vector_int* _Right) {
        if (vector != _Right) {
            // Frees own storage, then takes the source's first, last and end-of-storage words and
            // zeroes the source.
            FreeStorage(vector);
            *(int*)vector = *(int*)_Right;
            *(int*)((nint)vector + 4) = *(int*)((nint)_Right + 4);
            *(int*)((nint)vector + 8) = *(int*)((nint)_Right + 8);
            *(int*)_Right = 0;
            *(int*)((nint)_Right + 4) = 0;
            *(int*)((nint)_Right + 8) = 0;
        }
        return vector;
    }
    internal static unsafe std.vector_int* MoveConstruct(std.vector_int* vector, std.vector_int* _Right) {
        int first, last;
        // Each source word is read before it is zeroed, and the destination is written last. If
        // both pointers are the same vector, the original words are therefore restored.
        int end = *(int*)((nint)_Right + 8);
        *(int*)((nint)_Right + 8) = 0;
        last = *(int*)((nint)_Right + 4);
        *(int*)((nint)_Right + 4) = 0;
        first = *(int*)_Right;
        *(int*)_Right = 0;
        *(int*)vector = first;
        *(int*)((nint)vector + 4) = last;
        *(int*)((nint)vector + 8) = end;
        return vector;
    }
    internal static unsafe std.vector_int* Construct(std.vector_int* vector, uint _Count, int* _Val, std.allocator_int* _Al) {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        ConstructFill(vector, _Count, _Val);
        return vector;
    }
    internal static unsafe std.vector_int* Construct(std.vector_int* vector) {
        *(int*)vector = 0;
        *(int*)((nint)vector + 4) = 0;
        *(int*)((nint)vector + 8) = 0;
        return vector;
    }
    internal static unsafe std.allocator_int* ConstructAllocator(std.allocator_int* allocator) {
        return allocator;
    }
    internal static unsafe uint StringSize(std.string_char* text) {
        // The character count is kept in the word at offset 16.
        return (uint)*(int*)((nint)text + 16);
    }
    internal static unsafe sbyte* StringPointer(std.string_char* text) {
        sbyte* characters = (sbyte*)text;
        // The word at offset 20 decides where the characters are. At 16 or more, the first word
        // holds the address of the text; below that, as with 15, the characters lie inside the
        // object itself.
        if (16u <= (uint)*(int*)((nint)text + 20)) {
            characters = (sbyte*)*(int*)text;
        }
        return characters;
    }
}
