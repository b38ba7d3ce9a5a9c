using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System;

internal partial class Module1
{
    /// <summary>
    /// Compares two byte ranges as unsigned bytes and returns -1, 0 or 1, in the manner of memcmp.
    /// A zero count returns 0 without reading either range. Example: "ab" against "ac" with count 2
    /// matches the 'a' bytes, steps once, reads 'b' &lt; 'c', leaves the loop and returns -1.
    /// </summary>
    internal static unsafe int CompareBytes(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        uint remaining = _Count;
        sbyte* current = _First2;
        int result = 0;
        if (0u < _Count)
        {
            byte left = *(byte*)_First1;
            byte right = *(byte*)_First2;
            if (left >= right)
            {
                // Only current is advanced. The matching byte of the first range is reached by
                // adding this fixed distance between the two ranges, so one pointer serves both
                // reads.
                nint offset = (nint)_First1 - (nint)_First2;
                do
                {
                    if (left > right)
                    {
                        return 1;
                    }
                    // Equality on the last pair ends with 0. The greater-than test comes first, so
                    // the final byte is still compared before the count runs out.
                    if (remaining == 1u)
                    {
                        return 0;
                    }
                    remaining = remaining - 1;
                    current = current + 1;
                    left = *(byte*)(offset + (nint)current);
                    right = *(byte*)current;
                } while (left >= right);
            }
            // Reached only when the current left byte is smaller than the right one, either on the
            // first pair or after the loop condition fails.
            result = -1;
        }
        return result;
    }

    /// <summary>
    /// The holder keeps its allocator at offset 0 and its node at offset 4. A non-null node goes to
    /// the sized delete with 32, the per-node byte size that Allocate uses.
    /// </summary>
    internal static unsafe void ReleaseNodeHolder(std._Alloc_construct_ptr_List_node_wstring* self)
    {
        uint node = (uint)*(int*)((nint)self + 4);
        if (node != 0)
        {
            delete(node, 32u);
        }
    }

    internal static unsafe std.default_delete_Facet_base* GetFirst(std._Compressed_pair_unique_ptr_Facet_base* self) => (std.default_delete_Facet_base*)self;

    internal static unsafe std.allocator_List_node_wstring* GetAllocator(std._Compressed_pair_list_wstring* self) => (std.allocator_List_node_wstring*)self;

    internal static unsafe std.allocator_List_node_wstring* GetAllocator(std.list_wstring* self) => (std.allocator_List_node_wstring*)self;

    /// <summary>
    /// The largest node count whose 32-byte size still fits in 32 bits: 4294967295 / 32 rounds down
    /// to 134217727. Allocate checks against the same bound.
    /// </summary>
    internal static unsafe uint MaxSize(std.allocator_List_node_wstring* allocator) => 134217727u;

    internal static unsafe std.allocator_RecentAccountData* GetAllocator(std.vector_RecentAccountData* self) => (std.allocator_RecentAccountData*)self;

    internal static unsafe void MoveRange(std.vector_RecentAccountData* self, zalsalio.ui.RecentAccountData* _First, zalsalio.ui.RecentAccountData* _Last, zalsalio.ui.RecentAccountData* _Dest, std.true_type __unnamed003) => UninitializedMove(_First, _Last, _Dest, (std.allocator_RecentAccountData*)self);

    /// <summary>
    /// The vector stores its first element at offset 0, its last at offset 4 and its end of storage
    /// at offset 8. The storage span in bytes divided by the 52-byte element size gives the
    /// capacity; for example, 520 bytes hold 10 records.
    /// </summary>
    internal static unsafe uint Capacity(std.vector_RecentAccountData* self) => (uint)((*(int*)((nint)self + 8) - *(int*)self) / 52);

    /// <summary>
    /// 4294967295 / 52 rounded down. GetRecentAccountByteCount uses the same limit, so count * 52
    /// stays within 32 bits.
    /// </summary>
    internal static unsafe uint MaxSize(std.allocator_RecentAccountData* allocator) => 82595524u;

    internal static unsafe std.allocator_wstring* GetAllocator(std.vector_wstring* self) => (std.allocator_wstring*)self;

    internal static unsafe void MoveRange(std.vector_wstring* self, std.wstring* _First, std.wstring* _Last, std.wstring* _Dest, std.true_type __unnamed003) => UninitializedMove(_First, _Last, _Dest, (std.allocator_wstring*)self);

    /// <summary>
    /// Same layout as the record vector, with 24-byte string elements; for example, a 240-byte span
    /// holds 10.
    /// </summary>
    internal static unsafe uint Capacity(std.vector_wstring* self) => (uint)((*(int*)((nint)self + 8) - *(int*)self) / 24);

    /// <summary>
    /// 4294967295 / 24 rounded down, matching the check in GetEntryByteCount.
    /// </summary>
    internal static unsafe uint MaxSize(std.allocator_wstring* allocator) => 178956970u;

    internal static unsafe std.allocator_List_node_wstring* GetConstAllocator(std._Compressed_pair_list_wstring* self) => (std.allocator_List_node_wstring*)self;

    internal static unsafe std.allocator_RecentAccountData* GetAllocator(std._Compressed_pair_vector_RecentAccountData* self) => (std.allocator_RecentAccountData*)self;

    internal static unsafe std.allocator_wstring* GetAllocator(std._Compressed_pair_vector_wstring* self) => (std.allocator_wstring*)self;

    /// <summary>
    /// A null guard pointer means there is nothing to release. Otherwise the three pointers stored
    /// at offsets 8, 16 and 20 of the numpunct object are passed to free one after another.
    /// </summary>
    internal static unsafe void ReleaseBuffers(std._Tidy_guard_numpunct_char* self)
    {
        int address = *(int*)self;
        if (address == 0)
        {
            return;
        }
        std.numpunct_char* buffers = (std.numpunct_char*)address;
        free(*(int*)((nint)buffers + 8));
        free(*(int*)((nint)buffers + 16));
        free(*(int*)((nint)buffers + 20));
    }

    internal static unsafe int CompareWith(eka.types.wstring_t* self, g.bym* other) => ComparePathStrings(self, (char*)other);

    /// <summary>
    /// Stores the raw pointer as the holder's only 32-bit field and returns the holder so the call
    /// can be chained.
    /// </summary>
    internal static unsafe std.unique_ptr_Facet_base* InitFacetHolder(std.unique_ptr_Facet_base* self, std._Facet_base* _Ptr)
    {
        *(int*)self = (int)_Ptr;
        return self;
    }

    /// <summary>
    /// Returns whatever ConvertIntToString returns; that method writes the decimal text of *arg
    /// into result.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TryConvert(int* arg, std.basic_string_char* result)
    {
        return ConvertIntToString(arg, result);
    }

    internal static unsafe eka.types.string_t* Forward(eka.types.string_t* _Arg) => _Arg;

    internal static unsafe std.allocator_FavoriteAccountData* Forward(std.allocator_FavoriteAccountData* _Arg) => _Arg;

    internal static unsafe zalsalio.ui.FavoriteAccountData** Forward(zalsalio.ui.FavoriteAccountData** _Arg) => _Arg;


    internal static unsafe zalsalio.statistics.IUiStatistics* Forward(zalsalio.statistics.IUiStatistics* @object) => @object;

    internal static unsafe void* VoidifyIterator(zalsalio.ui.RecentAccountData* _It) => _It;

    internal static unsafe std.allocator_RecentAccountData* Forward(std.allocator_RecentAccountData* _Arg) => _Arg;

    internal static unsafe zalsalio.ui.RecentAccountData** Forward(zalsalio.ui.RecentAccountData** _Arg) => _Arg;

    internal static unsafe void* VoidifyIterator(std.wstring* _It) => _It;

    internal static unsafe zalsalio.ui.IUiProvider* Forward(zalsalio.ui.IUiProvider* @object) => @object;

    internal static unsafe std.allocator_Submenu* Forward(std.allocator_Submenu* _Arg) => _Arg;

    internal static unsafe zalsalio.ui.tray.Submenu* GetUnwrapped(zalsalio.ui.tray.Submenu** _It) => *_It;

    internal static unsafe std.allocator_HICON* Forward(std.allocator_HICON* _Arg) => _Arg;

    /// <summary>
    /// Handles are plain pointers, so a single memmove relocates them without any per-element
    /// construction. The returned end is dest plus the byte span counted in whole 4-byte entries;
    /// for example, a 12-byte span yields dest + 12, three handles later.
    /// </summary>
    internal static unsafe HICON__** UninitializedMove(HICON__** _First, HICON__** _Last, HICON__** _Dest, std.allocator_HICON* _Al)
    {
        int byteCount = (int)((nint)_Last - (nint)_First);
        memmove(_Dest, _First, (uint)byteCount);
        return (HICON__**)((byteCount >> 2) * 4 + (nint)_Dest);
    }

    internal static unsafe HICON__** GetUnwrapped(HICON__*** _It) => *_It;

    internal static unsafe std.allocator_HBITMAP* Forward(std.allocator_HBITMAP* _Arg) => _Arg;

    /// <summary>
    /// Same as the icon version: the bitmap handles are copied byte for byte, and the end pointer
    /// is dest plus the span in 4-byte steps.
    /// </summary>
    internal static unsafe HBITMAP__** UninitializedMove(HBITMAP__** _First, HBITMAP__** _Last, HBITMAP__** _Dest, std.allocator_HBITMAP* _Al)
    {
        int byteCount = (int)((nint)_Last - (nint)_First);
        memmove(_Dest, _First, (uint)byteCount);
        return (HBITMAP__**)((byteCount >> 2) * 4 + (nint)_Dest);
    }

    internal static unsafe HBITMAP__** GetUnwrapped(HBITMAP__*** _It) => *_It;

    internal static unsafe zalsalio.ui.FavoriteAccountData* Unfancy(zalsalio.ui.FavoriteAccountData* _Ptr) => _Ptr;

    internal static unsafe zalsalio.ui.tray.Submenu* Unfancy(zalsalio.ui.tray.Submenu* _Ptr) => _Ptr;

    /// <summary>
    /// The allocator argument is not used. Destruction goes straight to DestroySubmenu with a zero
    /// second argument.
    /// </summary>
    internal static unsafe void Destroy(std.allocator_Submenu* __unnamed000, zalsalio.ui.tray.Submenu* _Ptr) => DestroySubmenu(_Ptr, 0u);

    internal static unsafe void Construct(std._List_node_wstring** _Obj, std._List_node_wstring** value) => *(int*)_Obj = *(int*)value;

    /// <summary>
    /// Stores the new pointer and returns the one it replaced, so the caller receives the previous
    /// facet.
    /// </summary>
    internal static unsafe std._Facet_base* Exchange(std._Facet_base** _Val, void** _New_val)
    {
        int previous = *(int*)_Val;
        *(int*)_Val = *(int*)_New_val;
        return (std._Facet_base*)previous;
    }

    internal static unsafe zalsalio.ui.RecentAccountData* GetUnwrapped(zalsalio.ui.RecentAccountData** _It) => *_It;

    /// <summary>
    /// Converts an element count into a byte size for the 52-byte record. Counts above 82595524 go
    /// to ThrowBadArrayNewLength first, because 82595525 * 52 would pass 4294967295. For example, 3
    /// records give 156 bytes.
    /// </summary>
    internal static uint GetRecentAccountByteCount(uint _Count)
    {
        if (_Count > 82595524u)
        {
            ThrowBadArrayNewLength();
        }
        return unchecked(_Count * 52u);
    }

    internal static unsafe std.wstring* GetUnwrapped(std.wstring** _It) => *_It;

    /// <summary>
    /// Byte size for 24-byte string elements, guarded the same way at 178956970. For example, 10
    /// strings give 240 bytes.
    /// </summary>
    internal static uint GetEntryByteCount(uint _Count)
    {
        if (_Count > 178956970u)
        {
            ThrowBadArrayNewLength();
        }
        return unchecked(_Count * 24u);
    }

    /// <summary>
    /// Returns the byte unchanged; the default-character and conversion arguments are never read.
    /// </summary>
    internal static unsafe sbyte NarrowByte(sbyte _Byte, sbyte* __unnamed001, _Cvtvec* __unnamed002) => _Byte;

    /// <summary>
    /// A backout guard holds the first constructed element at offset 0, the next free slot at
    /// offset 4 and the allocator at offset 8. Release sets start equal to end, so a later destroy
    /// step sees an empty range. It returns that end to the caller, who from then on owns the
    /// constructed elements.
    /// </summary>
    internal static unsafe std.wstring* Release(std._Uninitialized_backout_wstring* self)
    {
        std.wstring* last = (std.wstring*)*(int*)((nint)self + 4);
        *(int*)self = (int)last;
        return last;
    }

    /// <summary>
    /// Start and end both begin at _Dest, which means nothing has been constructed yet. Each
    /// EmplaceBack advances only the end.
    /// </summary>
    internal static unsafe std._Uninitialized_backout_wstring* InitBackout(std._Uninitialized_backout_wstring* self, std.wstring* _Dest, std.allocator_wstring* _Al_)
    {
        *(int*)self = (int)_Dest;
        *(int*)((nint)self + 4) = (int)_Dest;
        *(int*)((nint)self + 8) = (int)_Al_;
        return self;
    }

    internal static unsafe zalsalio.ui.RecentAccountData* Release(std._Uninitialized_backout_RecentAccountData* self)
    {
        zalsalio.ui.RecentAccountData* last = (zalsalio.ui.RecentAccountData*)*(int*)((nint)self + 4);
        *(int*)self = (int)last;
        return last;
    }

    internal static unsafe std._Uninitialized_backout_RecentAccountData* InitBackout(std._Uninitialized_backout_RecentAccountData* self, zalsalio.ui.RecentAccountData* _Dest, std.allocator_RecentAccountData* _Al_)
    {
        *(int*)self = (int)_Dest;
        *(int*)((nint)self + 4) = (int)_Dest;
        *(int*)((nint)self + 8) = (int)_Al_;
        return self;
    }

    internal static unsafe HBITMAP__** Release(std._Uninitialized_backout_HBITMAP* self)
    {
        HBITMAP__** last = (HBITMAP__**)*(int*)((nint)self + 4);
        *(int*)self = (int)last;
        return last;
    }

    /// <summary>
    /// The guarded elements are bitmap handle pointers, so there is no per-element work to undo
    /// here.
    /// </summary>
    internal static unsafe void DestroyBackout(std._Uninitialized_backout_HBITMAP* self)
    {
    }

    internal static unsafe std._Uninitialized_backout_HBITMAP* InitBackout(std._Uninitialized_backout_HBITMAP* self, HBITMAP__** _Dest, std.allocator_HBITMAP* _Al_)
    {
        *(int*)self = (int)_Dest;
        *(int*)((nint)self + 4) = (int)_Dest;
        *(int*)((nint)self + 8) = (int)_Al_;
        return self;
    }

    internal static unsafe HICON__** Release(std._Uninitialized_backout_al_HICON* self)
    {
        HICON__** last = (HICON__**)*(int*)((nint)self + 4);
        *(int*)self = (int)last;
        return last;
    }

    /// <summary>
    /// As with bitmaps, the icon handles need no per-element undo, so the body is empty.
    /// </summary>
    internal static unsafe void DestroyBackout(std._Uninitialized_backout_al_HICON* self)
    {
    }

    internal static unsafe std._Uninitialized_backout_al_HICON* InitBackout(std._Uninitialized_backout_al_HICON* self, HICON__** _Dest, std.allocator_HICON* _Al_)
    {
        *(int*)self = (int)_Dest;
        *(int*)((nint)self + 4) = (int)_Dest;
        *(int*)((nint)self + 8) = (int)_Al_;
        return self;
    }

    internal static unsafe zalsalio.ui.tray.Submenu* Release(std._Uninitialized_backout_al_Submenu* self)
    {
        zalsalio.ui.tray.Submenu* last = (zalsalio.ui.tray.Submenu*)*(int*)((nint)self + 4);
        *(int*)self = (int)last;
        return last;
    }

    /// <summary>
    /// Destroys each Submenu from the guard's start up to its end, stepping 44 bytes, the size that
    /// MoveConstruct copies. After Release the two fields are equal and the loop does nothing.
    /// Without Release, a partly built range is torn down element by element.
    /// </summary>
    internal static unsafe void DestroyBackout(std._Uninitialized_backout_al_Submenu* self)
    {
        zalsalio.ui.tray.Submenu* current;
        zalsalio.ui.tray.Submenu* last = (zalsalio.ui.tray.Submenu*)*(int*)((nint)self + 4);
        current = (zalsalio.ui.tray.Submenu*)*(int*)self;
        while ((nint)current != (nint)last)
        {
            DestroySubmenu(current, 0u);
            current = (zalsalio.ui.tray.Submenu*)((nint)current + 44);
        }
    }

    internal static unsafe std._Uninitialized_backout_al_Submenu* InitBackout(std._Uninitialized_backout_al_Submenu* self, zalsalio.ui.tray.Submenu* _Dest, std.allocator_Submenu* _Al_)
    {
        *(int*)self = (int)_Dest;
        *(int*)((nint)self + 4) = (int)_Dest;
        *(int*)((nint)self + 8) = (int)_Al_;
        return self;
    }

    /// <summary>
    /// The node slot at offset 4 is cleared before Allocate is asked for one node, so it never
    /// holds a leftover pointer. The result becomes the node that ReleaseNodeHolder later hands to
    /// delete.
    /// </summary>
    internal static unsafe void AllocateNodeHolder(std._Alloc_construct_ptr_List_node_wstring* self)
    {
        *(int*)((nint)self + 4) = 0;
        int allocator = *(int*)self;
        *(int*)((nint)self + 4) = (int)Allocate((std.allocator_List_node_wstring*)allocator, 1u);
    }

    /// <summary>
    /// Binds the allocator and starts with no node, so ReleaseNodeHolder on a holder that never
    /// allocated does nothing.
    /// </summary>
    internal static unsafe std._Alloc_construct_ptr_List_node_wstring* InitNodeHolder(std._Alloc_construct_ptr_List_node_wstring* self, std.allocator_List_node_wstring* _Al_)
    {
        *(int*)self = (int)_Al_;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    internal static unsafe boost.detail.lcast.to_target_stream_char* InitRange(boost.detail.lcast.to_target_stream_char* self, sbyte* begin, sbyte* end)
    {
        *(int*)self = (int)begin;
        *(int*)((nint)self + 4) = (int)end;
        return self;
    }

    internal static unsafe sbyte* GetFinish(boost.detail.lcast.optimized_src_stream_char_21* self) => (sbyte*)*(int*)((nint)self + 28);

    internal static unsafe sbyte* GetStart(boost.detail.lcast.optimized_src_stream_char_21* self) => (sbyte*)*(int*)((nint)self + 24);

    /// <summary>
    /// The object's first 21 bytes act as its own character buffer. Start (offset 24) points at the
    /// object itself and finish (offset 28) points 21 bytes past it, so GetStart and GetFinish
    /// bracket that inline space.
    /// </summary>
    internal static unsafe boost.detail.lcast.optimized_src_stream_char_21* InitBuffer(boost.detail.lcast.optimized_src_stream_char_21* self)
    {
        *(int*)((nint)self + 24) = (int)self;
        *(int*)((nint)self + 28) = (int)((nint)self + 21);
        return self;
    }

    internal static unsafe std._List_node_wstring* Allocate(std.allocator_List_node_wstring* self, uint _Count)
    {
        if (_Count > 134217727u)
        {
            ThrowBadArrayNewLength();
        }
        uint byteCount = unchecked(_Count * 32u);
        void* memory = (byteCount >= 4096u) ? AllocateAligned(byteCount) : ((byteCount != 0) ? @new(byteCount) : null);
        return (std._List_node_wstring*)memory;
    }

    internal static unsafe int CompareWith(eka.gp __unnamed000, eka.types.wstring_t* self, g.bym* other) => ComparePathStrings(self, (char*)other);

    internal static unsafe std._Compressed_pair_unique_ptr_Facet_base* InitCompressedPair(std._Compressed_pair_unique_ptr_Facet_base* self, std._Zero_then_variadic_args_t __unnamed000, std._Facet_base** facet)
    {
        *(int*)self = *(int*)facet;
        return self;
    }

    internal static unsafe zalsalio.statistics.IUiStatistics* AsInterface(std.true_type __unnamed000, zalsalio.statistics.IUiStatistics* @object, eka.mpl_v2.byr __unnamed002) => @object;

    internal static unsafe zalsalio.ui.IUiProvider* AsInterface(std.true_type __unnamed000, zalsalio.ui.IUiProvider* @object, eka.mpl_v2.bys __unnamed002) => @object;

    /// <summary>
    /// Move-constructs the value into the slot at the guard's end pointer, then advances the end by
    /// one 44-byte Submenu. MoveConstruct leaves the source zeroed.
    /// </summary>
    internal static unsafe void EmplaceBack(std._Uninitialized_backout_al_Submenu* self, zalsalio.ui.tray.Submenu* value)
    {
        MoveConstruct((zalsalio.ui.tray.Submenu*)*(int*)((nint)self + 4), value);
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 44;
    }

    internal static unsafe HICON__** Unfancy(HICON__** _Ptr) => _Ptr;

    /// <summary>
    /// memmove also handles overlapping ranges. The new end is dest plus the full byte span.
    /// </summary>
    internal static unsafe HICON__** CopyMemmove(HICON__** _First, HICON__** _Last, HICON__** _Dest)
    {
        uint byteCount = (uint)(int)((nint)_Last - (nint)_First);
        memmove(_Dest, _First, byteCount);
        return (HICON__**)((int)byteCount + (nint)_Dest);
    }

    internal static unsafe HICON__** ReadValue(HICON__*** _Val) => *_Val;

    internal static unsafe HBITMAP__** Unfancy(HBITMAP__** _Ptr) => _Ptr;

    internal static unsafe HBITMAP__** CopyMemmove(HBITMAP__** _First, HBITMAP__** _Last, HBITMAP__** _Dest)
    {
        uint byteCount = (uint)(int)((nint)_Last - (nint)_First);
        memmove(_Dest, _First, byteCount);
        return (HBITMAP__**)((int)byteCount + (nint)_Dest);
    }

    internal static unsafe HBITMAP__** ReadValue(HBITMAP__*** _Val) => *_Val;

    internal static unsafe sbyte* ReadValue(sbyte** _Val) => *_Val;

    internal static unsafe std._List_node_wstring** Move(std._List_node_wstring** _Val) => _Val;

    internal static unsafe void* VoidifyIterator(std._List_node_wstring** _It) => _It;

    internal static unsafe std._List_node_wstring** Forward(std._List_node_wstring** _Arg) => _Arg;

    internal static unsafe zalsalio.ui.RecentAccountData* Move(zalsalio.ui.RecentAccountData* _Arg) => _Arg;

    /// <summary>
    /// Same pattern as the Submenu guard: move into the end slot, then advance the end by one
    /// 52-byte record.
    /// </summary>
    internal static unsafe void EmplaceBack(std._Uninitialized_backout_RecentAccountData* self, zalsalio.ui.RecentAccountData* value)
    {
        MoveConstruct((zalsalio.ui.RecentAccountData*)*(int*)((nint)self + 4), value);
        *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 52;
    }

    internal static unsafe int CompareWith(eka.types.wstring_t* self, char* other) => ComparePathStrings(self, other);

    internal static unsafe void Discard(boost.caw* self, void* argument)
    {
    }

    /// <summary>
    /// A wstring_t keeps its data pointer at offset 0 and its length at offset 4. The view copies
    /// both fields, so it refers to the string's buffer rather than to a copy of the characters.
    /// </summary>
    internal static unsafe eka.basic_string_view_wchar* ToView(eka.types.wstring_t* self, eka.basic_string_view_wchar* result)
    {
        *(int*)result = *(int*)self;
        *(int*)((nint)result + 4) = *(int*)((nint)self + 4);
        return result;
    }

    /// <summary>
    /// The length is counted in UTF-16 units up to the terminating zero, through WideStringLength.
    /// </summary>
    internal static unsafe eka.basic_string_view_wchar* InitView(eka.basic_string_view_wchar* self, char* data)
    {
        uint length = WideStringLength(data);
        *(int*)self = (int)data;
        *(int*)((nint)self + 4) = (int)length;
        return self;
    }

    internal static unsafe char* GetData(eka.types.wstring_t* self) => *(char**)self;

    internal static unsafe std._Facet_base** Forward(std._Facet_base** _Arg) => _Arg;

    internal static unsafe eka.types.range_t_string_const_iterator* ConstructRange(eka.types.range_t_string_const_iterator* self, std.basic_string_char* r)
    {
        InitConstBegin((std._String_const_iterator_char*)self, r);
        InitConstEnd((std._String_const_iterator_char*)((nint)self + 4), r);
        return self;
    }

    internal static unsafe zalsalio.ui.tray.Submenu* Forward(zalsalio.ui.tray.Submenu* _Arg) => _Arg;

    internal static unsafe void Construct(std.allocator_Submenu* __unnamed000, zalsalio.ui.tray.Submenu* _Ptr, zalsalio.ui.tray.Submenu* value) => MoveConstruct(_Ptr, value);

    internal static unsafe HICON__** Forward(HICON__** _Arg) => _Arg;

    internal static unsafe void Construct(std.allocator_HICON* __unnamed000, HICON__** _Ptr, HICON__** value) => *(int*)_Ptr = *(int*)value;

    internal static unsafe HBITMAP__** Forward(HBITMAP__** _Arg) => _Arg;

    internal static unsafe void Construct(std.allocator_HBITMAP* __unnamed000, HBITMAP__** _Ptr, HBITMAP__** value) => *(int*)_Ptr = *(int*)value;

    internal static unsafe zalsalio.ui.RecentAccountData* Forward(zalsalio.ui.RecentAccountData* _Arg) => _Arg;

    internal static unsafe void Construct(std.allocator_RecentAccountData* __unnamed000, zalsalio.ui.RecentAccountData* _Ptr, zalsalio.ui.RecentAccountData* value) => MoveConstruct(_Ptr, value);

    internal static unsafe sbyte* DereferenceIterator(sbyte** _It) => *_It;

    /// <summary>
    /// Writer layout: the value still to print at offset 0, the write position at offset 4
    /// (starting at the end of the caller's buffer), and character code 48 at offsets 8 and 12.
    /// ConvertNextDigit adds each digit to the int at offset 12 to form its character.
    /// </summary>
    internal static unsafe boost.detail.lcast_put_unsigned_uint_char* InitUnsignedWriter(boost.detail.lcast_put_unsigned_uint_char* self, uint n_param, sbyte* finish)
    {
        *(int*)self = (int)n_param;
        *(int*)((nint)self + 4) = (int)finish;
        *(sbyte*)((nint)self + 8) = 48;
        *(int*)((nint)self + 12) = 48;
        return self;
    }

    /// <summary>
    /// Three-way comparison on unsigned code units: -1 when left is smaller, 1 when it is larger, 0
    /// when they are equal. The comparer object is not read.
    /// </summary>
    internal static unsafe int CompareChars(eka.basic_string_view_wchar.compare_chars_3way* comparer, char left, char right)
    {
        int result = 0;
        if (left != right)
        {
            int sign = -1;
            if (!((uint)left < (uint)right))
            {
                sign = -sign;
            }
            result = sign;
        }
        return result;
    }

    internal static unsafe void Resize(eka.types.string_t* self, uint n) => Resize(self, n, 0);

    internal static unsafe sbyte* GetData(eka.types.string_t* self) => *(sbyte**)self;

    /// <summary>
    /// Emits digits from the end of the buffer toward its start until the remaining value reaches
    /// zero, then returns the position of the most significant digit. A value of 0 still produces
    /// one '0', because ConvertNextDigit writes before it tests.
    /// </summary>
    internal static unsafe sbyte* Convert(boost.detail.lcast_put_unsigned_uint_char* self)
    {
        while (ConvertNextDigit(self))
        {
        }
        return *(sbyte**)((nint)self + 4);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool CharLess(char left, char right) => (uint)left < (uint)right;

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool CharEqual(char left, char right) => left == right;

    /// <summary>
    /// Returns the magnitude as an unsigned value. For int.MinValue the unchecked negation stays
    /// -2147483648, and the cast to uint turns it into 2147483648, which is the correct magnitude.
    /// </summary>
    internal static uint ToUnsignedAbs(int value)
    {
        int magnitude = 0;
        magnitude = ((value >= 0) ? value : unchecked(-value));
        return unchecked((uint)magnitude);
    }

    internal static unsafe eka.types.range_t_string_const_iterator* ConstructConstRange(eka.types.range_t_string_const_iterator* self, std.basic_string_char* r)
    {
        InitConstBegin((std._String_const_iterator_char*)self, r);
        InitConstEnd((std._String_const_iterator_char*)((nint)self + 4), r);
        return self;
    }

    internal static unsafe void* VoidifyIterator(zalsalio.ui.tray.Submenu* _It) => _It;

    internal static unsafe void* VoidifyIterator(HICON__** _It) => _It;

    internal static unsafe void* VoidifyIterator(HBITMAP__** _It) => _It;

    internal static unsafe char* Begin(eka.basic_string_view_wchar* _Cont) => *(char**)_Cont;

    /// <summary>
    /// The view's length at offset 4 counts 2-byte characters, so the end address is data + length
    /// * 2. For example, length 5 at address 1000 ends at 1010.
    /// </summary>
    internal static unsafe char* End(eka.basic_string_view_wchar* _Cont) => (char*)(*(int*)((nint)_Cont + 4) * 2 + *(int*)_Cont);

    /// <summary>
    /// The difference of the two stored addresses; for char iterators this equals the element
    /// count.
    /// </summary>
    internal static unsafe int Difference(std._String_const_iterator_char* self, std._String_const_iterator_char* _Right) => *(int*)self - *(int*)_Right;

    internal static unsafe char* GetDataEnd(eka.basic_string_view_wchar* self) => (char*)(*(int*)((nint)self + 4) * 2 + *(int*)self);

    internal static unsafe char* GetData(eka.basic_string_view_wchar* self) => *(char**)self;

    internal static unsafe eka.types.range_t_string_const_iterator* ConstructIteratorRange(eka.types.range_t_string_const_iterator* self, std.basic_string_char* r)
    {
        InitConstBegin((std._String_const_iterator_char*)self, r);
        InitConstEnd((std._String_const_iterator_char*)((nint)self + 4), r);
        return self;
    }

    internal static unsafe sbyte* GetUnwrapped(std._String_const_iterator_char* _It) => *(sbyte**)_It;

    internal static unsafe int Distance(sbyte** _First, sbyte** _Last) => *(int*)_Last - *(int*)_First;

    internal static unsafe sbyte* GetUnwrapped(sbyte** _It, int _Off) => *_It;

    internal static unsafe sbyte* GetRawPointer(std._String_const_iterator_char* self) => *(sbyte**)self;

    internal static unsafe void VerifyRange(std._String_const_iterator_char* _First, std._String_const_iterator_char* _Last)
    {
    }

    internal static unsafe sbyte* CopyMemmove(sbyte* _First, sbyte* _Last, sbyte* _Dest)
    {
        uint byteCount = (uint)(int)((nint)_Last - (nint)_First);
        memmove(_Dest, _First, byteCount);
        return (sbyte*)((int)byteCount + (nint)_Dest);
    }

    internal static unsafe void Seek(sbyte** _It, sbyte** _UIt) => *(int*)_It = *(int*)_UIt;

    internal static unsafe sbyte* Unfancy(sbyte* _Ptr) => _Ptr;

    /// <summary>
    /// The narrow string has a 16-byte inline buffer at offset 0, its length at offset 16 and its
    /// capacity at offset 20. A capacity of 16 or more means the characters are stored elsewhere
    /// and offset 0 holds their pointer; with capacity 15 the text stays inline.
    /// </summary>
    internal static unsafe std._String_const_iterator_char* InitBegin(std._String_const_iterator_char* self, std.basic_string_char* r)
    {
        sbyte* data = (sbyte*)r;
        int isLarge = (16u <= (uint)*(int*)((nint)r + 20)) ? 1 : 0;
        if (isLarge != 0)
        {
            data = *(sbyte**)r;
        }
        *(int*)self = (int)data;
        return self;
    }

    /// <summary>
    /// The end is the data start, chosen as in InitBegin, plus the length at offset 16.
    /// </summary>
    internal static unsafe std._String_const_iterator_char* InitEnd(std._String_const_iterator_char* self, std.basic_string_char* r)
    {
        sbyte* data = (sbyte*)r;
        int isLarge = (16u <= (uint)*(int*)((nint)r + 20)) ? 1 : 0;
        if (isLarge != 0)
        {
            data = *(sbyte**)r;
        }
        *(int*)self = (int)(*(int*)((nint)r + 16) + (nint)data);
        return self;
    }

    internal static unsafe sbyte* MoveMemmove(sbyte* _First, sbyte* _Last, sbyte* _Dest)
    {
        uint byteCount = (uint)(int)((nint)_Last - (nint)_First);
        memmove(_Dest, _First, byteCount);
        return (sbyte*)((int)byteCount + (nint)_Dest);
    }

    internal static unsafe sbyte* ReadStoredValue(sbyte** _Val) => *_Val;

    internal static unsafe sbyte** Forward(sbyte** _Arg) => _Arg;

    /// <summary>
    /// Makes the same inline-or-pointer choice as InitBegin. The three range constructors call this
    /// and InitConstEnd to fill the range's two 4-byte iterators.
    /// </summary>
    internal static unsafe std._String_const_iterator_char* InitConstBegin(std._String_const_iterator_char* self, std.basic_string_char* c)
    {
        sbyte* data = (sbyte*)c;
        int isLarge = (16u <= (uint)*(int*)((nint)c + 20)) ? 1 : 0;
        if (isLarge != 0)
        {
            data = *(sbyte**)c;
        }
        *(int*)self = (int)data;
        return self;
    }

    internal static unsafe std._String_const_iterator_char* InitConstEnd(std._String_const_iterator_char* self, std.basic_string_char* c)
    {
        sbyte* data = (sbyte*)c;
        int isLarge = (16u <= (uint)*(int*)((nint)c + 20)) ? 1 : 0;
        if (isLarge != 0)
        {
            data = *(sbyte**)c;
        }
        *(int*)self = (int)(*(int*)((nint)c + 16) + (nint)data);
        return self;
    }

    /// <summary>
    /// Writes data + length into result and returns it, with the data start picked by the capacity
    /// test.
    /// </summary>
    internal static unsafe std._String_const_iterator_char* End(std.basic_string_char* self, std._String_const_iterator_char* result)
    {
        sbyte* data = (sbyte*)self;
        int isLarge = (16u <= (uint)*(int*)((nint)self + 20)) ? 1 : 0;
        if (isLarge != 0)
        {
            data = *(sbyte**)self;
        }
        *(int*)result = (int)(*(int*)((nint)self + 16) + (nint)data);
        return result;
    }

    internal static unsafe std._String_const_iterator_char* Begin(std.basic_string_char* self, std._String_const_iterator_char* result)
    {
        sbyte* data = (sbyte*)self;
        int isLarge = (16u <= (uint)*(int*)((nint)self + 20)) ? 1 : 0;
        if (isLarge != 0)
        {
            data = *(sbyte**)self;
        }
        *(int*)result = (int)data;
        return result;
    }

    internal static unsafe sbyte* ToAddress(sbyte* _Ptr) => _Ptr;

    /// <summary>
    /// Placement form: no memory is allocated, and the given address is returned unchanged.
    /// </summary>
    internal static unsafe void* @new(uint __unnamed000, void* _Where, ag.__clr_placement_new_t __unnamed002) => _Where;

    /// <summary>
    /// Computes through double and Math.Ceiling, then narrows the result back to float.
    /// </summary>
    internal static float ceilf(float _X) => (float)Math.Ceiling((double)_X);

    /// <summary>
    /// Adds ExitHandler to the list that _atexit_m runs at process exit.
    /// </summary>
    internal static unsafe void RegisterExitHandler()
    {
        _atexit_m((delegate*<void>)(&ExitHandler));
    }

    /// <summary>
    /// Passes the byte block to MurmurHash together with a fixed seed constant.
    /// </summary>
    internal static unsafe uint ComputeHash(void* memory, uint bytes_count) => MurmurHash(memory, bytes_count, 3339675911u);

    /// <summary>
    /// Rounds up to a power of two. For example, 37 becomes 36 = 100100b, FillLowerBits makes
    /// 111111b = 63, and adding 1 gives 64. A value that is already a power of two, such as 64,
    /// stays 64. An input of 0 wraps to 0xFFFFFFFF and then back to 0.
    /// </summary>
    internal static uint RoundUp(uint _Value) => unchecked(FillLowerBits(_Value - 1u) + 1u);

    internal static int LastErrorToResult() => Win32ErrorToResult(GetLastError());

    internal static unsafe eka.source_location* InitSourceLocation(eka.source_location* self, sbyte* srcFile, int srcLine)
    {
        *(int*)self = (int)srcFile;
        *(int*)((nint)self + 4) = srcLine;
        return self;
    }

    /// <summary>
    /// Reads the base bits from the flags at offset 16 through mask 3584. A masked value of exactly
    /// 1024 selects 8 and exactly 2048 selects 16. Anything else, including no bits or several bits
    /// set, selects 10.
    /// </summary>
    internal static unsafe byte GetNumberBase(eka.detail.TraceStream2* self)
    {
        uint flags = (uint)(*(int*)((nint)self + 16) & 3584);
        byte result;
        if (flags != 1024)
        {
            result = ((flags != 2048) ? ((byte)10) : ((byte)16));
        }
        else
        {
            result = 8;
        }
        return result;
    }


    /// <summary>
    /// The guard's first byte is its released flag; any non-zero byte counts as released.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsReleased(eka.scope_guard_base_t* self) => *(byte*)self != 0;

    internal static unsafe eka.scope_guard_base_t* InitScopeGuard(eka.scope_guard_base_t* self, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool released)
    {
        *(bool*)self = released;
        return self;
    }

    /// <summary>
    /// A failed lookup returns its own negative result unchanged. A successful lookup that leaves
    /// the path empty is turned into a fixed error result. Otherwise trailing zero characters are
    /// trimmed and 0 is returned.
    /// </summary>
    internal static unsafe int GetKnownFolderPath(_GUID* id, int csidl, eka.types.wstring_t* path)
    {
        int hr = GetShellFolderPath(id, csidl, path);
        if (hr < 0)
        {
            return hr;
        }
        if (!IsPathNotEmpty(path))
        {
            return -2147417847;
        }
        // Mode 2 trims only at the end, so the stored length stops before any trailing zero
        // characters.
        TrimCharacter(path, 2u, '\0');
        return 0;
    }



    /// <summary>
    /// Offset 0 holds a process-heap buffer or null; only a non-null buffer is freed.
    /// </summary>
    internal static unsafe void ReleaseBuffer(eka.text.detail.conversion_buffer* self)
    {
        uint buffer = (uint)*(int*)self;
        if (buffer != 0)
        {
            FreeHeapMemory((void*)buffer);
        }
    }

    internal static unsafe eka.text.detail.conversion_buffer* InitEmpty(eka.text.detail.conversion_buffer* self)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool NotEqual(std._List_unchecked_const_iterator_wstr_pair* self, std._List_unchecked_const_iterator_wstr_pair* _Right) => *(int*)self != *(int*)_Right;

    /// <summary>
    /// List nodes keep the next link at offset 0 and the previous link at offset 4, so the stored
    /// pair starts 8 bytes into the node.
    /// </summary>
    internal static unsafe std.pair_wstring_t_wstring_t* GetValuePointer(std._List_unchecked_const_iterator_wstr_pair* self) => (std.pair_wstring_t_wstring_t*)(*(int*)self + 8);

    internal static unsafe std.unordered_map_wstring_t_wstring_t* Assign(std.unordered_map_wstring_t_wstring_t* self, std.unordered_map_wstring_t_wstring_t* _Right)
    {
        MoveAssignHash((std._Hash_wstring_t_wstring_t*)self, (std._Hash_wstring_t_wstring_t*)_Right);
        return self;
    }

    internal static unsafe void Tidy(std._Hash_vec_wstr_pair_it* self)
    {
        TidyBucketVector(self);
    }

    /// <summary>
    /// The hash table keeps its max load factor at offset 0 and its element list from offset 4. The
    /// list's first field, its head node, is what the iterator receives.
    /// </summary>
    internal static unsafe std._List_unchecked_const_iterator_wstr_pair* GetHead(std._Hash_wstring_t_wstring_t* self, std._List_unchecked_const_iterator_wstr_pair* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    internal static unsafe void Tidy(std.list_wstr_pair* self)
    {
        TidyList(self);
    }

    /// <summary>
    /// The key sits at the start of the pair and the value begins 208 bytes after it.
    /// </summary>
    internal static unsafe zalsalio.ui.ag.WellKnownVariable* GetValue(std.cda* self) => (zalsalio.ui.ag.WellKnownVariable*)((nint)self + 208);

    internal static unsafe zalsalio.ui.ag.WellKnownVariable* GetKey(std.cda* self) => (zalsalio.ui.ag.WellKnownVariable*)self;

    internal static unsafe eka.xe* InitEmpty(eka.xe* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe eka.types.wstring_t* Assign(eka.types.wstring_t* self, char* s)
    {
        Assign(self, s, WideStringLength(s));
        return self;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool Equal(std._List_unchecked_const_iterator_wstr_pair* self, std._List_unchecked_const_iterator_wstr_pair* _Right) => *(int*)self == *(int*)_Right;

    internal static unsafe std._List_unchecked_const_iterator_wstr_pair* GetHead(std.list_wstr_pair* self, std._List_unchecked_const_iterator_wstr_pair* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe std.allocator_wstr_pair* GetAllocator(std.allocator_wstr_pair* self) => self;

    internal static unsafe std._Uhash_compare_wstring_t* InitEmpty(std._Uhash_compare_wstring_t* self)
    {
        *(float*)self = 0f;
        return self;
    }

    /// <summary>
    /// Only the node pointer is stored; the owning list argument is ignored.
    /// </summary>
    internal static unsafe std._List_unchecked_const_iterator_wstr_pair* InitIterator(std._List_unchecked_const_iterator_wstr_pair* self, std._List_node_wstr_pair* _Pnode, std._List_val_wstr_pair* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.allocator_wstr_pair_it* GetAllocator(std._Compressed_pair_Vector_val_wstr_pair_it* self) => (std.allocator_wstr_pair_it*)self;

    /// <summary>
    /// Swaps the first, last and end-of-storage pointers one by one; no elements move.
    /// </summary>
    internal static unsafe void Swap(std._Vector_val_wstr_pair_it* self, std._Vector_val_wstr_pair_it* _Right)
    {
        std._List_unchecked_iterator_wstr_pair* first = *(std._List_unchecked_iterator_wstr_pair**)self;
        *(int*)self = *(int*)_Right;
        *(int*)_Right = (int)first;
        std._List_unchecked_iterator_wstr_pair* last = *(std._List_unchecked_iterator_wstr_pair**)((nint)self + 4);
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)_Right + 4) = (int)last;
        std._List_unchecked_iterator_wstr_pair* end = *(std._List_unchecked_iterator_wstr_pair**)((nint)self + 8);
        *(int*)((nint)self + 8) = *(int*)((nint)_Right + 8);
        *(int*)((nint)_Right + 8) = (int)end;
    }

    /// <summary>
    /// The entry count is the byte span from first to last divided by the 4-byte iterator size; for
    /// example, 32 bytes give 8 entries.
    /// </summary>
    internal static unsafe uint Size(std._Hash_vec_wstr_pair_it* self) => (uint)((*(int*)((nint)self + 4) - *(int*)self) >> 2);

    internal static unsafe float* GetMaxLoadFactorPointer(std._Hash_wstring_t_wstring_t* self) => (float*)self;

    internal static unsafe std._List_unchecked_iterator_wstr_pair* GetHead(std._Hash_wstring_t_wstring_t* self, std._List_unchecked_iterator_wstr_pair* result)
    {
        *(int*)result = *(int*)((nint)self + 4);
        return result;
    }

    internal static unsafe std.allocator_List_node_wstr_pair* GetAllocator(std.list_wstr_pair* self) => (std.allocator_List_node_wstr_pair*)self;

    internal static unsafe std._List_unchecked_iterator_wstr_pair* GetHead(std.list_wstr_pair* self, std._List_unchecked_iterator_wstr_pair* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Exchanges the head sentinel pointer and the element count, so whole lists change owner
    /// without any node being touched.
    /// </summary>
    internal static unsafe void Swap(std.list_wstr_pair* self, std.list_wstr_pair* _Right)
    {
        std._List_node_wstr_pair* head = *(std._List_node_wstr_pair**)self;
        *(int*)self = *(int*)_Right;
        *(int*)_Right = (int)head;
        uint size = (uint)*(int*)((nint)self + 4);
        *(int*)((nint)self + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)_Right + 4) = (int)size;
    }

    internal static unsafe std.list_wstr_pair* InitList(std.list_wstr_pair* self, std.allocator_wstr_pair* _Al)
    {
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        CreateListHead(self);
        return self;
    }

    internal static unsafe char** GetData(std.cdr* self) => *(char***)self;

    /// <summary>
    /// Growing inserts zero characters at the current end through InsertChars; passing a data
    /// address of 0 selects fill mode. Shrinking only lowers the stored length, and buffer and
    /// capacity stay as they are.
    /// </summary>
    internal static unsafe void Resize(eka.types.wstring_t* self, uint new_size)
    {
        uint size = (uint)*(int*)((nint)self + 4);
        if (new_size > size)
        {
            InsertChars(self, 0, new_size - size, 0u, size);
        }
        else
        {
            *(int*)((nint)self + 4) = (int)new_size;
        }
    }

    /// <summary>
    /// Two overloads imported from msvcrt.dll by their export names. The second parameter of this
    /// overload carries the byte size; ReleaseNodeHolder passes 32.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [DllImport("msvcrt.dll", EntryPoint = "??3@YAXPAXI@Z", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void delete(void* p0, uint p1);
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [DllImport("msvcrt.dll", EntryPoint = "??3@YAXPAX@Z", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void delete(void* p0);

	/// <summary>
	/// Returns memory to the process heap. InsertChars and the narrow Resize get their buffers from
	/// HeapAlloc on that same heap, so allocation and release must stay paired.
	/// </summary>
	internal static unsafe void FreeHeapMemory(void* ptr)
	{
		HeapFree(GetProcessHeap(), 0u, ptr);
	}

	/// <summary>
	/// Maps a Win32 error code to a result code. Codes listed in the switch get fixed results, and
	/// several codes share one result. Other values fall through to the two rules below.
	/// </summary>
	internal static int Win32ErrorToResult(uint value)
	{
		switch (value)
		{
		case 0x10B:
			return -2147417853;

		case 0x0:
			return 0;

		case 0x1:
			return -2147483582;

		case 0x2:
			return -2147417854;

		case 0x3:
		case 0x35:
			return -2147417853;

		case 0x5:
			return -2147483579;

		case 0x6:
			return -2147417855;

		case 0x8:
			return -2147483583;

		case 0x15:
			return -2147483549;

		case 0x18:
			return -2147483556;

		case 0x1F:
			return -2147483573;

		case 0x20:
		case 0x21:
			return -2147417852;

		case 0x32:
			return -2147483582;

		case 0x50:
			return -2147417851;

		case 0x57:
			return -2147483578;

		case 0x6F:
			return -2147483580;

		case 0x70:
			return -2147483550;

		case 0x7A:
			return -2147483580;

		case 0x7B:
			return -2147417847;

		case 0x7E:
			return -2147417838;

		case 0x7F:
			return -2147417849;

		case 0xA0:
			return -2147483578;

		case 0xB7:
			return -2147417851;

		case 0xC1:
			return -2147417833;

		case 0xEA:
			return -2147483580;

		case 0x189:
			return -2147417836;

		case 0x27D:
			return -2147417837;

		case 0x3E3:
			return -2147483567;

		case 0x490:
			return -2147483572;

		case 0x4DF:
			return -2147483545;

		case 0x543:
			return -2147417840;

		case 0x585:
			return -2147483554;

		case 0x5AA:
			return -2147483540;

		case 0x5B4:
			return -2147483103;

		case 0x65E:
			return -2147483555;

		case 0x36B1:
			return -2147417848;
		}

		// Values with any of the upper 16 bits set are treated as results already. A negative
		// value whose bits 16 to 27 equal 7 is mapped again from its low 16 bits; for example,
		// 0x80070057 resolves like 0x57. Other negative values get one fixed result, and
		// non-negative ones give 0.
		if (0x0u != (value & 0xFFFF0000))
		{
			int result_ = ((int)value < 0)
				? (((value & 0x0FFF0000U) == 0x70000U) ? (Win32ErrorToResult((value & 0x0000FFFFU))) : -2147417856)
				: 0;
			return result_;
		}

		{
			// A plain code outside the table is ORed into the high bits -2147024896. For example,
			// code 7 becomes -2147024889.
			int result = (((int) value) | -2147024896);
			return result;
		}
	}

    /// <summary>
    /// Counts 2-byte units up to the first zero unit, so "ab" followed by a zero gives 2. An empty
    /// string returns 0 without entering the loop.
    /// </summary>
    internal static unsafe uint WideStringLength(char* p)
    {
        uint a;
        char* b;
        b = p;
        a = 0;
        if ((*(ushort*)p) != 0)
        {
            do
            {
                a = (a + 1);
                b = (char*)((nint)b + 2);
            }
            while ((*(ushort*)b) != 0);
        }
        return a;
    }

    /// <summary>
    /// Guards atexitFunctions both when functions are registered and while the exit handler pops
    /// them.
    /// </summary>
    private static readonly object atexitLock = new object();

    /// <summary>
    /// Stays null until the first registration. Its creation also attaches the single ProcessExit
    /// handler, so that handler is subscribed only once.
    /// </summary>
    private static System.Collections.Generic.List<IntPtr> atexitFunctions;

    /// <summary>
    /// Stores the function pointer as an IntPtr. The first call also subscribes a ProcessExit
    /// handler that drains the list. The return value is 0 in every case.
    /// </summary>
    internal static unsafe int _atexit_m(delegate*<void> function)
    {
        lock (atexitLock)
        {
            if (atexitFunctions == null)
            {
                atexitFunctions = new System.Collections.Generic.List<IntPtr>();
                AppDomain.CurrentDomain.ProcessExit += (sender, e) =>
                {
                    for (;;)
                    {
                        IntPtr next;
                        lock (atexitLock)
                        {
                            if (atexitFunctions.Count == 0)
                            {
                                break;
                            }
                            // The most recently registered function runs first. It is invoked
                            // after the lock is released, so it may register further functions,
                            // which this loop then also runs.
                            next = atexitFunctions[atexitFunctions.Count - 1];
                            atexitFunctions.RemoveAt(atexitFunctions.Count - 1);
                        }
                        ((delegate*<void>)(void*)next)();
                    }
                };
            }
            atexitFunctions.Add((IntPtr)(void*)function);
        }
        return 0;
    }

    internal static void ExitHandler()
    {
    }

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [DllImport("kernel32.dll", EntryPoint = "HeapAlloc", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    internal static extern unsafe void* HeapAlloc(void* p0, uint p1, uint p2);

    /// <summary>
    /// Inserts count characters at pos into a wide string whose layout is data at offset 0, length
    /// at 4, capacity at 8, a flag word at 12 and an inline buffer at 16. A non-zero data address
    /// is copied from; a zero address means fill is repeated. The terminating zero and the new
    /// length are written last.
    /// </summary>
    internal static unsafe void InsertChars(eka.types.wstring_t* self, int data, uint count, uint fill, uint pos)
    {
        uint size = (uint)*(int*)((nint)self + 4);
        uint capacity = (uint)*(int*)((nint)self + 8);
        char* old = *(char**)self;
        // Caps the length at 1073741822 characters, so the byte size (capacity + 1) * 2 still fits
        // in 32 bits.
        if (count > 1073741822u - size)
        {
            throw new InvalidOperationException("string too long");
        }
        uint newSize = size + count;
        uint newCapacity = capacity;
        char* buffer = old;
        if (newSize > capacity)
        {
            // Growth is by half the current capacity, but never to less than the needed size. For
            // example, length 10 and capacity 10 plus 5 inserted characters gives newSize 15,
            // newCapacity 15, and a 32-byte allocation.
            newCapacity = capacity + (capacity >> 1);
            if (newCapacity < newSize || newCapacity > 1073741822u)
            {
                newCapacity = newSize;
            }
            buffer = (char*)HeapAlloc(GetProcessHeap(), 0u, (newCapacity + 1u) * 2u);
            if (buffer == null)
            {
                throw new OutOfMemoryException();
            }
            // When reallocating, the prefix before pos and the tail after it are copied
            // separately, leaving a gap of count characters at pos.
            memmove(buffer, old, pos * 2u);
            memmove(buffer + pos + count, old + pos, (size - pos) * 2u);
        }
        else
        {
            // With enough room, the tail is shifted right in place before the gap is written.
            // memmove is needed because the source and destination overlap.
            memmove(buffer + pos + count, buffer + pos, (size - pos) * 2u);
        }
        if (data != 0)
        {
            memmove(buffer + pos, (void*)data, count * 2u);
        }
        else
        {
            for (uint i = 0u; i < count; i++)
            {
                buffer[pos + i] = (char)fill;
            }
        }
        buffer[newSize] = '\0';
        if (buffer != old)
        {
            // The old buffer is freed only when it is non-null, is not the inline area at offset
            // 16, and the flag word at offset 12 is zero.
            if (old != null && old != (char*)((nint)self + 16) && *(int*)((nint)self + 12) == 0)
            {
                FreeHeapMemory(old);
            }
            *(int*)self = (int)buffer;
            *(int*)((nint)self + 8) = (int)newCapacity;
        }
        *(int*)((nint)self + 4) = (int)newSize;
    }

    /// <summary>
    /// Setting the length to 0 first makes InsertChars write s at position 0 over the old content
    /// while reusing the existing capacity.
    /// </summary>
    internal static unsafe eka.types.wstring_t* Assign(eka.types.wstring_t* self, char* s, uint n)
    {
        *(int*)((nint)self + 4) = 0;
        InsertChars(self, (int)s, n, 0u, 0u);
        return self;
    }

    /// <summary>
    /// Bit 2 of mode trims ch from the end and bit 1 trims it from the start; trailing trimming
    /// runs first. For example, "  ab " with mode 3 and a space moves end from 5 to 4 and begin
    /// from 0 to 2, leaving "ab".
    /// </summary>
    internal static unsafe void TrimCharacter(eka.types.wstring_t* self, uint mode, char ch)
    {
        char* data = *(char**)self;
        uint begin = 0u;
        uint end = (uint)*(int*)((nint)self + 4);
        while ((mode & 2u) != 0u && end > begin && data[end - 1u] == ch)
        {
            end--;
        }
        while ((mode & 1u) != 0u && begin < end && data[begin] == ch)
        {
            begin++;
        }
        // Moves the kept text to the start of the buffer, then updates the length and writes a new
        // terminator after it.
        memmove(data, data + begin, (end - begin) * 2u);
        *(int*)((nint)self + 4) = (int)(end - begin);
        data[end - begin] = '\0';
    }

    /// <summary>
    /// Narrow-string counterpart of the wide resize, with the same field offsets. Growing past
    /// capacity allocates exactly n + 1 bytes with no extra headroom, copies the old bytes, and
    /// fills positions size to n - 1 with ch.
    /// </summary>
    internal static unsafe void Resize(eka.types.string_t* self, uint n, sbyte ch)
    {
        uint size = (uint)*(int*)((nint)self + 4);
        sbyte* data = *(sbyte**)self;
        if (n > size)
        {
            if (n > (uint)*(int*)((nint)self + 8))
            {
                if (n > 2147483646u)
                {
                    throw new InvalidOperationException("string too long");
                }
                sbyte* buffer = (sbyte*)HeapAlloc(GetProcessHeap(), 0u, n + 1u);
                if (buffer == null)
                {
                    throw new OutOfMemoryException();
                }
                memmove(buffer, data, size);
                if (data != null && data != (sbyte*)((nint)self + 16) && *(int*)((nint)self + 12) == 0)
                {
                    FreeHeapMemory(data);
                }
                data = buffer;
                *(int*)self = (int)buffer;
                *(int*)((nint)self + 8) = (int)n;
            }
            for (uint i = size; i < n; i++)
            {
                data[i] = ch;
            }
        }
        // Written on both paths, so a shrink also ends the text at n.
        data[n] = 0;
        *(int*)((nint)self + 4) = (int)n;
    }

    /// <summary>
    /// Copies the highest set bit into every lower bit; for example, 36 = 100100b becomes 63 =
    /// 111111b. RoundUp builds on this.
    /// </summary>
    internal static uint FillLowerBits(uint value)
    {
        value = value | (value >> 1);
        value = value | (value >> 2);
        value = value | (value >> 4);
        value = value | (value >> 8);
        value = value | (value >> 16);
        return value;
    }

    /// <summary>
    /// Copies the 44 bytes and then zeroes each of the source's 11 words, so the source no longer
    /// refers to anything the new object now holds.
    /// </summary>
    internal static unsafe zalsalio.ui.tray.Submenu* MoveConstruct(zalsalio.ui.tray.Submenu* self, zalsalio.ui.tray.Submenu* other)
    {
        memmove(self, other, 44u);
        for (int offset = 0; offset < 44; offset += 4)
        {
            *(int*)((nint)other + offset) = 0;
        }
        return self;
    }

    /// <summary>
    /// Same move as for Submenu, over 52 bytes, zeroing 13 words of the source.
    /// </summary>
    internal static unsafe zalsalio.ui.RecentAccountData* MoveConstruct(zalsalio.ui.RecentAccountData* self, zalsalio.ui.RecentAccountData* other)
    {
        memmove(self, other, 52u);
        for (int offset = 0; offset < 52; offset += 4)
        {
            *(int*)((nint)other + offset) = 0;
        }
        return self;
    }

    /// <summary>
    /// Writes one digit just before the current position and divides the value by 10. It returns
    /// true while digits remain. For example, 305 writes '5', '0' and then '3', returning true,
    /// true and false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ConvertNextDigit(boost.detail.lcast_put_unsigned_uint_char* self)
    {
        uint value = (uint)*(int*)self;
        sbyte* finish = (sbyte*)(*(int*)((nint)self + 4) - 1);
        *(int*)((nint)self + 4) = (int)finish;
        *finish = (sbyte)(*(int*)((nint)self + 12) + (int)(value % 10u));
        *(int*)self = (int)(value / 10u);
        return value / 10u != 0;
    }

    /// <summary>
    /// Formats the absolute value backward into a stack buffer, prepends '-' for negative input,
    /// and assigns the resulting range to result. The result is true in every case.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ConvertIntToString(int* arg, std.basic_string_char* result)
    {
        byte* writer = stackalloc byte[16];
        // 12 bytes fit the longest case: the 10 digits of 2147483648 plus a minus sign.
        sbyte* buffer = stackalloc sbyte[12];
        sbyte* finish = buffer + 12;
        InitUnsignedWriter((boost.detail.lcast_put_unsigned_uint_char*)writer, ToUnsignedAbs(*arg), finish);
        sbyte* start = Convert((boost.detail.lcast_put_unsigned_uint_char*)writer);
        if (*arg < 0)
        {
            start = start - 1;
            *start = (sbyte)'-';
        }
        Assign(result, start, (uint)(finish - start));
        return true;
    }

    /// <summary>
    /// A null first pointer means no bucket storage was allocated, so TidyVector is skipped.
    /// </summary>
    internal static unsafe void TidyBucketVector(std._Hash_vec_wstr_pair_it* self)
    {
        if (*(int*)self != 0)
        {
            TidyVector((uint*)self);
        }
    }

    /// <summary>
    /// Frees every node of the circular list and then its head sentinel. Each node carries two wide
    /// strings, at offsets 8 and 40, which are released before the node itself.
    /// </summary>
    internal static unsafe void TidyList(std.list_wstr_pair* self)
    {
        std._List_node_wstr_pair* head = *(std._List_node_wstr_pair**)self;
        if (head == null)
        {
            return;
        }
        // The head is relinked to itself and the size set to 0 before the walk, so the list reads
        // as empty while its nodes are being freed.
        std._List_node_wstr_pair* node = *(std._List_node_wstr_pair**)head;
        *(std._List_node_wstr_pair**)head = head;
        *(std._List_node_wstr_pair**)((nint)head + 4) = head;
        *(int*)((nint)self + 4) = 0;
        while (node != head)
        {
            // The next link is read before the node is deallocated, because the node's memory is
            // gone afterward.
            std._List_node_wstr_pair* next = *(std._List_node_wstr_pair**)node;
            TidyString((eka.types.wstring_t_storage*)((nint)node + 40), 0);
            TidyString((eka.types.wstring_t_storage*)((nint)node + 8), 0);
            DeallocateNode((std.allocator_List_node_wstr_pair*)self, node);
            node = next;
        }
        DeallocateNode((std.allocator_List_node_wstr_pair*)self, head);
    }

    /// <summary>
    /// Self-assignment is skipped. Otherwise self is cleared, takes the max load factor from
    /// _Right, and swaps lists, bucket vectors and the fields at offsets 24 and 28 with _Right. As
    /// a result, _Right ends up holding self's cleared state.
    /// </summary>
    internal static unsafe std._Hash_wstring_t_wstring_t* MoveAssignHash(std._Hash_wstring_t_wstring_t* self, std._Hash_wstring_t_wstring_t* _Right)
    {
        if (self != _Right)
        {
            ClearHash(self);
            *(float*)self = *(float*)_Right;
            Swap((std.list_wstr_pair*)((nint)self + 4), (std.list_wstr_pair*)((nint)_Right + 4));
            Swap((std._Vector_val_wstr_pair_it*)((nint)self + 12), (std._Vector_val_wstr_pair_it*)((nint)_Right + 12));
            int mask = *(int*)((nint)self + 24);
            *(int*)((nint)self + 24) = *(int*)((nint)_Right + 24);
            *(int*)((nint)_Right + 24) = mask;
            int bucketCount = *(int*)((nint)self + 28);
            *(int*)((nint)self + 28) = *(int*)((nint)_Right + 28);
            *(int*)((nint)_Right + 28) = bucketCount;
        }
        return self;
    }

    /// <summary>
    /// Formats value in radix into the stream's character buffer, honoring width, fill, alignment,
    /// uppercase and base-prefix flags. Stream fields: buffer at offset 4, capacity at 8, position
    /// at 12, flags at 16, width at 24 and fill at 28.
    /// </summary>
    internal static unsafe void WriteFormattedInteger(eka.detail.TraceStream2* os, ulong value, byte radix, int prefix, uint prefixLength)
    {
        int flags = *(int*)((nint)os + 16);
        // Digits are built backward from the end. 72 bytes hold a 64-bit value written in base 2
        // plus a two-character base prefix.
        sbyte* digits = stackalloc sbyte[72];
        sbyte* first = digits + 72;
        int letter = ((flags & 4) != 0) ? ('A' - 10) : ('a' - 10);
        ulong rest = value;
        do
        {
            int digit = (int)(rest % radix);
            first = first - 1;
            *first = (sbyte)((digit < 10) ? ('0' + digit) : (letter + digit));
            rest = rest / radix;
        }
        while (rest != 0);
        int baseLength = 0;
        // Flag 8 adds "0x" (or "0X" when flag 4 is set) for radix 16, or a single "0" for radix 8,
        // and only for non-zero values.
        if ((flags & 8) != 0 && value != 0)
        {
            if (radix == 16)
            {
                baseLength = 2;
                first = first - 2;
                *first = (sbyte)'0';
                *(first + 1) = (sbyte)(((flags & 4) != 0) ? 'X' : 'x');
            }
            else if (radix == 8)
            {
                baseLength = 1;
                first = first - 1;
                *first = (sbyte)'0';
            }
        }
        // The total length is the caller's prefix plus the digits and base prefix. Padding is
        // whatever the width exceeds that by.
        int length = (int)prefixLength + (int)((nint)(digits + 72) - (nint)first);
        int width = *(int*)((nint)os + 24);
        int padding = (width > length) ? (width - length) : 0;
        int adjust = flags & 448;
        // Alignment 64 pads after everything, 256 pads between the base prefix and the digits, and
        // any other value pads before everything. For example, 255 in hex with flags 4 and 8 and
        // width 6 prints "  0XFF", and with 256 it prints "0X  FF".
        int padAt = (adjust == 64) ? length : ((adjust == 256) ? ((int)prefixLength + baseLength) : 0);
        sbyte fill = *(sbyte*)((nint)os + 28);
        sbyte* buffer = *(sbyte**)((nint)os + 4);
        int capacity = *(int*)((nint)os + 8);
        int position = *(int*)((nint)os + 12);
        // Output stops silently once the buffer is full. The width is then reset to 0, so it
        // applies only to this value.
        for (int i = 0; i < length + padding && position < capacity; i++)
        {
            int j = (i < padAt) ? i : (i - padding);
            sbyte c;
            if (i >= padAt && i < padAt + padding)
            {
                c = fill;
            }
            else if (j < (int)prefixLength)
            {
                c = *((sbyte*)prefix + j);
            }
            else
            {
                c = *(first + (j - (int)prefixLength));
            }
            *(buffer + position) = c;
            position = position + 1;
        }
        *(int*)((nint)os + 12) = position;
        *(int*)((nint)os + 24) = 0;
    }

    /// <summary>
    /// A non-null id selects the known-folder query; otherwise csidl selects the older query.
    /// Either way, path is assigned only when the result is not negative.
    /// </summary>
    internal static unsafe int GetShellFolderPath(_GUID* id, int csidl, eka.types.wstring_t* path)
    {
        int hr;
        if (id != null)
        {
            char* folder = null;
            hr = SHGetKnownFolderPath(id, 0u, null, &folder);
            if (hr >= 0)
            {
                Assign(path, folder, WideStringLength(folder));
            }
            // The folder string is released whether or not the query succeeded.
            CoTaskMemFree(folder);
            return hr;
        }
        // A fixed buffer of 260 characters receives the path from the older query.
        char* buffer = stackalloc char[260];
        hr = SHGetFolderPathW(null, csidl, null, 0u, buffer);
        if (hr >= 0)
        {
            Assign(path, buffer, WideStringLength(buffer));
        }
        return hr;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPathNotEmpty(eka.types.wstring_t* path)
    {
        return *(int*)((nint)path + 4) != 0;
    }

    /// <summary>
    /// Fetches the module path, doubling the buffer from 260 characters whenever the result fills
    /// it. For example, a 300-character path returns 260 at size 260 and then 300 at size 520, so
    /// the string is cut to 300 and 0 is returned.
    /// </summary>
    internal static unsafe int GetStartImagePath(eka.types.wstring_t* path, eka.windows.filesystem.detail.GetStartImagePathImpl __unnamed001)
    {
        uint bufferSize = 260u;
        for (;;)
        {
            ResizePath(path, bufferSize);
            uint length = GetModuleFileNameW(null, *(char**)path, bufferSize);
            uint error = GetLastError();
            if (length != 0u && length < bufferSize)
            {
                ResizePath(path, length);
                return 0;
            }
            // A zero length with an error other than 122 ends the loop, as does a buffer that has
            // reached 65536, which happens after the 66560-character attempt. The path is emptied
            // and the error is mapped to a result.
            if ((length == 0u && error != 122u) || bufferSize >= 65536u)
            {
                ResizePath(path, 0u);
                return Win32ErrorToResult(length == 0u ? error : 122u);
            }
            bufferSize <<= 1;
        }
    }

    /// <summary>
    /// Gets the module path first and returns any failure unchanged. Otherwise the path goes
    /// through RemoveFileName and then TrimTrailingSeparator.
    /// </summary>
    internal static unsafe int GetStartDirectory(eka.types.wstring_t* path, eka.windows.filesystem.detail.GetStartDirectoryImpl __unnamed001)
    {
        int hr = GetStartImagePath(path, default(eka.windows.filesystem.detail.GetStartImagePathImpl));
        if (hr < 0)
        {
            return hr;
        }
        RemoveFileName(path);
        TrimTrailingSeparator(path);
        return 0;
    }
}
