internal partial class Module1
{

    /// <summary>
    /// Calls naq with a and _Keyval, stores its int result in the first four bytes of b, and
    /// returns b so the call can be used as an expression.
    /// </summary>
    internal static unsafe std.amb* mrk(std.vp* a, std.amb* b, uint* _Keyval)
    {
        *(int*)b = naq(a, _Keyval);
        return b;
    }

    /// <summary>
    /// Copies only the first int of a into b and returns b; no other bytes of either object are
    /// read or written.
    /// </summary>
    internal static unsafe std.amb* mrl(std.vp* a, std.amb* b)
    {
        *(int*)b = *(int*)a;
        return b;
    }

    /// <summary>
    /// Reinterprets a as an auto_buffer_shared_ptr_void and hands it with piece_of_trash to jml,
    /// passing both pointers through unchanged.
    /// </summary>
    internal static unsafe void mrm(boost.signals2.detail.tf* a, boost.shared_ptr_void* piece_of_trash)
    {
        jml((boost.signals2.detail.auto_buffer_shared_ptr_void*)a, piece_of_trash);
    }

    /// <summary>
    /// Returns raw storage for _Count elements of 12 bytes each, choosing the allocator by total
    /// byte size; muo calls it when an ahb needs more than ten elements.
    /// </summary>
    internal static unsafe boost.void_shared_ptr_variant* mrn(std.acs* a, uint _Count)
    {
        // 357913941 * 12 = 4294967292, the largest multiple of 12 that fits in a uint, so any
        // larger count is rejected here before the multiplication below could wrap.
        if (_Count > 357913941)
        {
            ThrowBadArrayNewLength();
        }
        var v1 = _Count * 12;
        void* v2;
        // Worked sizes: _Count 400 gives 4800 bytes and goes to AllocateAligned, _Count 10 gives
        // 120 bytes and goes to @new, and _Count 0 takes the last branch.
        if (v1 >= 4096)
        {
            v2 = AllocateAligned(v1);
        }
        else if (v1 != 0)
        {
            v2 = @new(v1);
        }
        else
        {
            // A zero count allocates nothing and returns null, so callers must accept a null
            // buffer for an empty request.
            v2 = null;
        }
        return (boost.void_shared_ptr_variant*)v2;
    }

    /// <summary>
    /// Reads the handle pointer stored at offset 0 of the holder; mtg below does the same read.
    /// </summary>
    internal static unsafe HINSTANCE__* mro(eka.detail.ModuleHandleHolder* a)
    {
        HINSTANCE__* p = *(HINSTANCE__**)a;
        return p;
    }

    /// <summary>
    /// Swaps the single pointer at offset 0 of the two objects, touching nothing else, so each ends
    /// up holding what the other held.
    /// </summary>
    internal static unsafe void mrp(eka.xe* a, eka.xe* other)
    {
        eka.xf* p = *(eka.xf**)a;
        *(eka.xf**)a = *(eka.xf**)other;
        *(eka.xf**)other = p;
    }

    /// <summary>
    /// Returns the address four bytes into a, where mrs writes its block of option fields and which
    /// mvo passes on as the format options.
    /// </summary>
    internal static unsafe eka.stream.format_options_t* mrq(eka.stream.ajf* a)
    {
        return (eka.stream.format_options_t*)((nint)a + 0x4);
    }

    /// <summary>
    /// Reads the string pointer at offset 0, the slot mrs fills with its buffer argument.
    /// </summary>
    internal static unsafe eka.types.string_t* mrr(eka.stream.ajf* a)
    {
        eka.types.string_t* retval = *(eka.types.string_t**)a;
        return retval;
    }

    /// <summary>
    /// Sets up a: the string pointer goes at offset 0, then the option block at +4 gets 0, 10, -1,
    /// 1, 0x20 and a zero byte at +0x18; mvp reads the 10 at options+4.
    /// </summary>
    internal static unsafe eka.stream.ajf* mrs(eka.stream.ajf* a, eka.types.string_t* buffer)
    {
        *(eka.types.string_t**)a = buffer;
        *(uint*)((nint)a + 0x4 + 0x0) = 0;
        *(int*)((nint)a + 0x4 + 0x4) = 10;
        *(int*)((nint)a + 0x4 + 0x8) = -1;
        *(int*)((nint)a + 0x4 + 0xc) = 1;
        *(int*)((nint)a + 0x4 + 0x10) = 0x20;
        *(byte*)((nint)a + 0x4 + 0x14) = 0;
        return a;
    }

    internal static unsafe eka.stream.ajf* mrt(eka.stream.detail.aje* a)
    {
        return (eka.stream.ajf*)a;
    }

    /// <summary>
    /// Returns true when the element count between the pointers at +4 and +8 is at least n, with
    /// 80-byte elements. Example: +4 = 1000 and +8 = 1400 give 400 / 80 = 5, so n = 5 is true and n
    /// = 6 is false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool mru(eka.types.vector_t_module_information* a, uint n)
    {
        bool retval;
        // 53687091 * 80 = 4294967280, the largest such product that fits in 32 bits, so any larger
        // n returns false without looking at a.
        if (n > 53687091)
        {
            retval = false;
        }
        else
        {
            int v5;
            if ((uint)((*(int*)((nint)a + 0x8) - *(int*)((nint)a + 0x4)) / 80) < n)
            {
                v5 = 0;
            }
            else
            {
                v5 = 1;
            }
            retval = ((byte)v5 != 0);
        }
        return retval;
    }

    /// <summary>
    /// Same check as mru for 8-byte elements, with the shift by 3 dividing by 8. Example: +4 = 1000
    /// and +8 = 1064 give 64 &gt;&gt; 3 = 8 elements, so n = 8 is true and n = 9 is false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool mrv(eka.types.vector_t_uint64* a, uint n)
    {
        bool retval;
        // 0x1fffffff * 8 = 0xFFFFFFF8 still fits in a uint, which sets this upper bound for n.
        if (n > 0x1fffffff)
        {
            retval = false;
        }
        else
        {
            int v5;
            if ((uint)(*(int*)((nint)a + 0x8) - *(int*)((nint)a + 0x4) >> 3) < n)
            {
                v5 = 0;
            }
            else
            {
                v5 = 1;
            }
            retval = ((byte)v5 != 0);
        }
        return retval;
    }

    /// <summary>
    /// Passes a to mth as an eka.types.xj and returns the same pointer.
    /// </summary>
    internal static unsafe eka.xk* mrw(eka.xk* a)
    {
        mth((eka.types.xj*)a);
        return a;
    }

    /// <summary>
    /// Takes the pointer out of the slot and clears the slot with a 4-byte write, so only the
    /// returned value still refers to the object. Like the +4 offsets elsewhere in this class, this
    /// relies on 4-byte pointers.
    /// </summary>
    internal static unsafe eka.IObject* mry(eka.objptr_t_IObject* a)
    {
        eka.IObject* v1 = *(eka.IObject**)a;
        *(int*)a = 0;
        return v1;
    }

    /// <summary>
    /// Scans the first _Count chars from _First for the char at _Ch and returns a pointer to the
    /// first match, or null. _Count 0 returns null without reading any chars.
    /// </summary>
    internal static unsafe char* mrz(char* _First, uint _Count, char* _Ch)
    {
        char* v1;
        uint index = _Count;
        char* v2;
        // The target char is read once before the loop, so every comparison uses the same value.
        char v3 = *_Ch;
        v1 = _First;
        v2 = null;
        if (_Count != 0)
        {
            // Trace for "abc" with _Count 3: finding 'c' takes index from 3 to 2 to 1 and returns
            // the third char; searching for 'z' reaches 'c' with index 1 and returns null.
            while (*v1 != v3)
            {
                if (index == 1)
                {
                    return null;
                }
                index -= 1;
                v1 = (char*)((nint)v1 + 0x2);
            }
            v2 = v1;
        }
        return v2;
    }

    /// <summary>
    /// Compares _Count chars as unsigned 16-bit values and returns 1, 0 or -1 at the first
    /// differing position, or 0 when all match. _Count 0 returns 0.
    /// </summary>
    internal static unsafe int msa(char* _First1, char* _First2, uint _Count)
    {
        ushort v1, v2;
        char* v3;
        uint index = _Count;
        int v4;
        v3 = _First2;
        v4 = 0;
        if (_Count != 0)
        {
            v1 = *(ushort*)_First1;
            v2 = *(ushort*)_First2;
            if (v1 >= v2)
            {
                // v5 is the byte distance from _First2 to _First1, so moving only v3 and reading
                // at v5 + v3 walks both strings in step.
                int v5 = (int)((nint)_First1 - (nint)_First2);
                do
                {
                    // Example "ab" against "ac" with _Count 2: the first chars are equal, index
                    // drops to 1, then 'b' < 'c' ends the loop and -1 is returned.
                    if (v1 > v2)
                    {
                        return 1;
                    }
                    if (index == 1)
                    {
                        return 0;
                    }
                    index -= 1;
                    v3 = (char*)((nint)v3 + 0x2);
                    v1 = *(ushort*)((nint)v5 + (nint)v3);
                    v2 = *(ushort*)((nint)v3 + 0x0);
                } while (v1 >= v2);
            }
            // Reached both when the first char of _First1 is already lower and when the loop ends
            // on a lower char later on.
            v4 = -1;
        }
        return v4;
    }

    /// <summary>
    /// Passes a to gxn reinterpreted as an std.alp, with no other work.
    /// </summary>
    internal static unsafe void msb(std.ana* a)
    {
        gxn((std.alp*)a);
    }

    /// <summary>
    /// Stores A_0 as the first pointer of a and returns a; the same pattern is used by msf, msh,
    /// msm and msp.
    /// </summary>
    internal static unsafe std.ams* msc(std.ams* a, std.aid* A_0, std.aie* A_1)
    {
        *(std.aid**)a = A_0;
        return a;
    }

    /// <summary>
    /// The value at +4 is passed to ReleaseCountedBase only when it is nonzero, so a zero there
    /// means nothing is released; mse does the same for boost.ags.
    /// </summary>
    internal static unsafe void msd(boost.agt* a)
    {
        uint v1 = (uint)(*(int*)((nint)a + 0x4));
        if (v1 != 0)
        {
            ReleaseCountedBase(v1);
        }
    }

    internal static unsafe void mse(boost.ags* a)
    {
        uint v1 = (uint)(*(int*)((nint)a + 0x4));
        if (v1 != 0)
        {
            ReleaseCountedBase(v1);
        }
    }

    internal static unsafe std.amd* msf(std.amd* a, std.akz* A_0, std.acm* A_1)
    {
        *(std.akz**)a = A_0;
        return a;
    }

    internal static unsafe std.amb* msh(std.amb* a, std._Tree_node_uint_shared_ptr* A_0, std._Tree_val_uint_shared_ptr* A_1)
    {
        *(std._Tree_node_uint_shared_ptr**)a = A_0;
        return a;
    }

    internal static unsafe std.ame* msi(std.ame* _Val)
    {
        return _Val;
    }

    internal static unsafe std.amc* msj(std.amc* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Two objects are equal when their first four bytes match; nothing past offset 0 is compared.
    /// msn applies the same rule to std.amd.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool msk(std.amb* a, std.amb* _Right)
    {
        bool v1 = (*(int*)a == *(int*)_Right) ? true : false;
        return (byte)(v1 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Follows the node pointer stored at offset 0 of a and returns the address 0x10 bytes into
    /// that node. mso does the same for std.akz nodes.
    /// </summary>
    internal static unsafe std.amc* msl(std.amb* a)
    {
        eka.stream.detail.mainstream_byte_buffer** v1 = (eka.stream.detail.mainstream_byte_buffer**)((nint)(*(std.alc**)a) + 0x10);
        return (std.amc*)v1;
    }

    internal static unsafe std.ano* msm(std.ano* a, std._Tree_node_uint_shared_ptr* _Pnode, std._Tree_val_uint_shared_ptr* _Plist)
    {
        *(std._Tree_node_uint_shared_ptr**)a = _Pnode;
        return a;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool msn(std.amd* a, std.amd* _Right)
    {
        bool v1 = (*(int*)a == *(int*)_Right) ? true : false;
        return (byte)(v1 ? 1 : 0) != 0;
    }

    internal static unsafe std.ame* mso(std.amd* a)
    {
        eka.stream.detail.mainstream_byte_buffer** v1 = (eka.stream.detail.mainstream_byte_buffer**)((nint)(*(std.akz**)a) + 0x10);
        return (std.ame*)v1;
    }

    internal static unsafe std.anp* msp(std.anp* a, std.akz* _Pnode, std.acm* _Plist)
    {
        *(std.akz**)a = _Pnode;
        return a;
    }

    /// <summary>
    /// Swaps both 4-byte pointers, the one at offset 0 and the one at +4, between a and other. No
    /// count is incremented or decremented, so each object simply takes over the other's pair as it
    /// stands.
    /// </summary>
    internal static unsafe void msq(boost.aln* a, boost.aln* other)
    {
        boost.detail.sp_counted_base* v1;
        boost.signals2.signal_void_uint_int* v2 = *(boost.signals2.signal_void_uint_int**)a;
        *(boost.signals2.signal_void_uint_int**)a = *(boost.signals2.signal_void_uint_int**)other;
        *(boost.signals2.signal_void_uint_int**)other = v2;
        v1 = *(boost.detail.sp_counted_base**)((nint)other + 0x4);
        *(boost.detail.sp_counted_base**)((nint)other + 0x4) = *(boost.detail.sp_counted_base**)((nint)a + 0x4);
        *(boost.detail.sp_counted_base**)((nint)a + 0x4) = v1;
    }

    internal static unsafe boost.signals2.ajy* mss(boost.agm* a)
    {
        boost.signals2.ajy* v1 = *(boost.signals2.ajy**)a;
        return v1;
    }

    /// <summary>
    /// Writes newVal into the slot and returns the previous value. msy, msz and mtk do the same
    /// exchange for their pointer types.
    /// </summary>
    internal static unsafe zalsalio.bl.IDatabase* mst(zalsalio.bl.IDatabase** val, zalsalio.bl.IDatabase* newVal)
    {
        zalsalio.bl.IDatabase* retval = *(zalsalio.bl.IDatabase**)val;
        *(zalsalio.bl.IDatabase**)val = (zalsalio.bl.IDatabase*)newVal;
        return retval;
    }

    internal static unsafe std.clk* msu(std.cne* a)
    {
        return (std.clk*)a;
    }

    /// <summary>
    /// Gets storage for _Newcapacity 8-byte elements from mtm and sets begin and end to its start,
    /// leaving the sequence empty, with the limit at begin + _Newcapacity * 8. Example: 4 at 0x1000
    /// gives 0x1000, 0x1000 and 0x1020.
    /// </summary>
    internal static unsafe void msw(std.vector_VirtualMemoryArea* a, uint _Newcapacity)
    {
        zalsalio.ui.VirtualMemoryArea* v1 = mtm((std.allocator_VirtualMemoryArea*)a, _Newcapacity);
        *(zalsalio.ui.VirtualMemoryArea**)a = v1;
        *(zalsalio.ui.VirtualMemoryArea**)((nint)a + 0x4) = v1;
        *(zalsalio.ui.VirtualMemoryArea**)((nint)a + 0x8) = (zalsalio.ui.VirtualMemoryArea*)((int)_Newcapacity * 8 + (int)v1);
    }

    /// <summary>
    /// Returns the same 0x1fffffff bound that mtm checks before multiplying a count by 8; mtl
    /// returns it too.
    /// </summary>
    internal static unsafe uint msx(std.vector_VirtualMemoryArea* a)
    {
        return 0x1fffffff;
    }

    internal static unsafe zalsalio.statistics.IUiStatistics* msy(zalsalio.statistics.IUiStatistics** val, zalsalio.statistics.IUiStatistics* newVal)
    {
        zalsalio.statistics.IUiStatistics* retval = *(zalsalio.statistics.IUiStatistics**)val;
        *(zalsalio.statistics.IUiStatistics**)val = (zalsalio.statistics.IUiStatistics*)newVal;
        return retval;
    }

    internal static unsafe zalsalio.ui.IUiProvider* msz(zalsalio.ui.IUiProvider** val, zalsalio.ui.IUiProvider* newVal)
    {
        zalsalio.ui.IUiProvider* retval = *(zalsalio.ui.IUiProvider**)val;
        *(zalsalio.ui.IUiProvider**)val = (zalsalio.ui.IUiProvider*)newVal;
        return retval;
    }

    /// <summary>
    /// Returns the constant 0x7ffffff whatever a points to; mto does the same.
    /// </summary>
    internal static unsafe uint mte(std.hz* a)
    {
        return 0x7ffffff;
    }

    internal static unsafe std.acm* pnr(std.vo* a)
    {
        return (std.acm*)a;
    }

    /// <summary>
    /// Appends x to the 12-byte element array whose start is at +0x7c and whose count is at +0x80.
    /// While the count differs from the int at +0x78, x is built in place by hbb and the count goes
    /// up by one. Example: count 3 writes at start + 36 and leaves 4.
    /// </summary>
    internal static unsafe void mtf(boost.signals2.detail.ahb* a, boost.void_shared_ptr_variant* x)
    {
        uint v2;
        v2 = (uint)(*(int*)((nint)a + 0x80));
        if ((int)v2 != *(int*)((nint)a + 0x78))
        {
            hbb((int)(v2 * 12) + *(int*)((nint)a + 0x7c), x);
            *(int*)((nint)a + 0x80) = *(int*)((nint)a + 0x80) + 1;
        }
        else
        {
            // When the count equals the int at +0x78, mtp runs first with count + 1. The count and
            // start pointer are then read again from a, not taken from v2, before hbb writes the
            // element.
            mtp(a, v2 + 1);
            hbb(*(int*)((nint)a + 0x80) * 12 + *(int*)((nint)a + 0x7c), x);
            *(int*)((nint)a + 0x80) = *(int*)((nint)a + 0x80) + 1;
        }
    }

    internal static unsafe HINSTANCE__* mtg(eka.detail.ModuleHandleHolder* a)
    {
        HINSTANCE__* v1 = *(HINSTANCE__**)a;
        return v1;
    }

    /// <summary>
    /// The char data starts at offset 0, so the buffer's address is returned as the string pointer.
    /// </summary>
    internal static unsafe sbyte* pnn(eka.detail.fixed_string_buffer_36* a)
    {
        return (sbyte*)a;
    }

    internal static unsafe eka.IObject* mtk(eka.IObject** val, eka.IObject* newVal)
    {
        eka.IObject* retval = *(eka.IObject**)val;
        *(eka.IObject**)val = (eka.IObject*)newVal;
        return retval;
    }

    internal static unsafe std.allocator_VirtualMemoryArea* pnv(std.vector_VirtualMemoryArea* a)
    {
        return (std.allocator_VirtualMemoryArea*)a;
    }

    internal static unsafe uint mtl(std.allocator_VirtualMemoryArea* A_0)
    {
        return 0x1fffffff;
    }

    internal static unsafe zalsalio.ui.VirtualMemoryArea* mtm(std.allocator_VirtualMemoryArea* a, uint _Count)
    {
        if (_Count > 0x1fffffff)
        {
            ThrowBadArrayNewLength();
        }
        var v1 = _Count * 8;
        void* v2;
        if (v1 >= 4096)
        {
            v2 = AllocateAligned(v1);
        }
        else if (v1 != 0)
        {
            v2 = @new(v1);
        }
        else
        {
            v2 = null;
        }
        return (zalsalio.ui.VirtualMemoryArea*)v2;
    }

    internal static unsafe uint mto(std.amw* A_0)
    {
        return 0x7ffffff;
    }

    /// <summary>
    /// Appends x at start + count * 12 and bumps the count at +0x80, with no check against +0x78.
    /// The caller must already know there is room, which mtf checks before taking this path.
    /// </summary>
    internal static unsafe void mtq(boost.signals2.detail.ahb* a, boost.void_shared_ptr_variant* x)
    {
        hbb(*(int*)((nint)a + 0x80) * 12 + *(int*)((nint)a + 0x7c), x);
        *(int*)((nint)a + 0x80) = *(int*)((nint)a + 0x80) + 1;
    }

    internal static unsafe sbyte* pnt(eka.fixed_string_storage_36* a)
    {
        return (sbyte*)a;
    }

    internal static unsafe void mts(eka.types.xj* a)
    {
    }

    /// <summary>
    /// A size over 31 returns null and changes nothing. Otherwise mfe is called with a and size,
    /// and a itself is returned as the char buffer, so the data lives in a's own bytes.
    /// </summary>
    internal static unsafe sbyte* mtt(eka.adu* a, eka.aor* __unnamed000, uint size)
    {
        if (size > 31)
        {
            return null;
        }
        mfe(a, size);
        return (sbyte*)a;
    }

    internal static unsafe eka.aor* mtu(eka.adu* a, eka.aor* b)
    {
        // Reads the byte at +0x1f and stores 31 minus it at b+4, next to a at b+0, in the same
        // pointer-and-size layout mtv writes. Example: byte 26 gives 5.
        uint v1 = (uint)(31 - (byte)(*(sbyte*)((nint)a + 0x1f)));
        *(eka.adu**)b = a;
        *(int*)((nint)b + 0x4) = (int)v1;
        return b;
    }

    /// <summary>
    /// Stores the data pointer at offset 0 and size at +4 and returns a.
    /// </summary>
    internal static unsafe eka.aor* mtv(eka.aor* a, sbyte* data, uint size)
    {
        *(sbyte**)a = data;
        *(uint*)((nint)a + 0x4) = (uint)size;
        return a;
    }

    internal static unsafe std.allocator_VirtualMemoryArea* pny(std.cmm* a)
    {
        return (std.allocator_VirtualMemoryArea*)a;
    }

    /// <summary>
    /// Clears all three 4-byte fields, the pointer at offset 0 and the ints at +4 and +8.
    /// </summary>
    internal static unsafe void mud(eka.types.age* a)
    {
        *(eka.adu**)a = null;
        *(int*)((nint)a + 0x4) = 0;
        *(int*)((nint)a + 0x8) = 0;
    }

    internal static unsafe sbyte* pld(eka.adu* a)
    {
        return (sbyte*)a;
    }

    internal static unsafe std.gg* gmf(std.gg* a)
    {
        *(eka.rtti.type_t**)a = null;
        return a;
    }

    /// <summary>
    /// Sets begin and end to storage and the limit to storage + n * 64, giving an empty sequence of
    /// 64-byte properties over caller-supplied storage.
    /// </summary>
    internal static unsafe void mui(eka.types.adt* a, eka.property* storage, uint n)
    {
        *(eka.property**)a = storage;
        *(eka.property**)((nint)a + 0x4) = storage;
        *(eka.property**)((nint)a + 0x8) = (eka.property*)((int)n * 64 + (int)storage);
    }

    /// <summary>
    /// Returns true only when neither pair orders before the other. The int at offset 0 is compared
    /// first, and the int at +8 breaks a tie only when both first ints are 1.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool muk(boost.signals2.detail.aew* a, std.pair_slot_meta_group_optional_int* arg1, std.pair_slot_meta_group_optional_int* arg2)
    {
        int v2;
        int index = *(int*)arg1;
        v2 = *(int*)arg2;
        bool v4, v6;
        if (index != v2)
        {
            v4 = (index < v2);
        }
        else
        {
            // Example: (1, 5) against (1, 7) gives v4 true and returns false. (2, 5) against (2,
            // 7) skips the +8 comparison entirely, so both tests fail and the pair counts as
            // equivalent.
            v4 = index == 1 && (*(int*)((nint)arg1 + 0x8) < *(int*)((nint)arg2 + 0x8));
        }
        if (v4)
        {
            return false;
        }
        if (v2 != index)
        {
            v6 = (v2 < index);
        }
        else
        {
            v6 = v2 == 1 && (*(int*)((nint)arg2 + 0x8) < *(int*)((nint)arg1 + 0x8));
        }
        if (v6)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns the address just past the last element, start + count * 12, which is where mtq and
    /// mtf build the next one.
    /// </summary>
    internal static unsafe boost.void_shared_ptr_variant* mum(boost.signals2.detail.ahb* a)
    {
        boost.void_shared_ptr_variant* retval = (boost.void_shared_ptr_variant*)(*(int*)((nint)a + 0x80) * 12 + *(int*)((nint)a + 0x7c));
        return retval;
    }

    internal static unsafe boost.void_shared_ptr_variant* mun(boost.signals2.detail.ahb* a)
    {
        boost.void_shared_ptr_variant* v1 = *(boost.void_shared_ptr_variant**)((nint)a + 0x7c);
        return v1;
    }

    /// <summary>
    /// Up to ten elements, a itself is returned as storage. 10 * 12 = 120 = 0x78 bytes fill offsets
    /// 0 to 0x77, ending where the int at +0x78 begins. Larger counts get heap storage from mrn.
    /// </summary>
    internal static unsafe boost.void_shared_ptr_variant* muo(boost.signals2.detail.ahb* a, uint capacity_arg)
    {
        if (capacity_arg > 10)
        {
            return mrn((std.acs*)a, capacity_arg);
        }
        return (boost.void_shared_ptr_variant*)a;
    }

    /// <summary>
    /// Sets begin to storage, end to storage + size * 64 and the limit to storage + capacity * 64.
    /// Example: storage 0x2000, size 2 and capacity 5 give 0x2000, 0x2080 and 0x2140.
    /// </summary>
    internal static unsafe void mup(eka.types.adt* a, eka.property* storage, uint size, uint capacity)
    {
        *(eka.property**)a = storage;
        *(eka.property**)((nint)a + 0x4) = (eka.property*)((int)size * 64 + (int)storage);
        *(eka.property**)((nint)a + 0x8) = (eka.property*)((int)capacity * 64 + (int)storage);
    }

    /// <summary>
    /// Moves the pointer out of p into a and nulls p, so only a holds it afterwards; mxc and mxs
    /// follow the same steps.
    /// </summary>
    internal static unsafe eka.xe* gre(eka.xe* a, eka.xe* p)
    {
        eka.xf* v2 = *(eka.xf**)p;
        *(eka.xf**)p = null;
        *(eka.xf**)a = v2;
        return a;
    }

    internal static unsafe eka.abi_v2_allocator* mut(eka.abi_v2_allocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Sets both 4-byte pointer slots, at offset 0 and +4, to null; mvb and mvc clear the same two
    /// slots as ints or pointers.
    /// </summary>
    internal static unsafe std.cmd* mva(std.cmd* a, std._Zero_then_variadic_args_t A_0)
    {
        *(eka.objptr_t_ITracer**)a = null;
        *(std._Compressed_pair_Tree_val_uint_shared_ptr**)((nint)a + 0x4) = null;
        return a;
    }

    internal static unsafe std.afv* mvb(std.afv* a, std._Zero_then_variadic_args_t A_0)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 0x4) = 0;
        return a;
    }

    internal static unsafe std._Compressed_pair_Tree_val_uint_shared_ptr* mvc(std._Compressed_pair_Tree_val_uint_shared_ptr* a, std._Zero_then_variadic_args_t A_0)
    {
        *(eka.objptr_t_ITraceStateProvider**)a = null;
        *(eka.ITracer**)((nint)a + 0x4) = null;
        return a;
    }

    internal static unsafe eka.rtti.type_t* mvd(eka.rtti.type_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe eka.mpl_v2.xo* mvg(eka.mpl_v2.xo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe eka.typeid_t* mvi(eka.typeid_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void mvj(std.dd* _First, std.dd* _Last)
    {
    }

    /// <summary>
    /// Returns the byte distance from _First to _Last, which is negative when _Last lies before
    /// _First.
    /// </summary>
    internal static unsafe int mvm(sbyte* _First, sbyte* _Last)
    {
        return (int)((nint)_Last - (nint)_First);
    }


    /// <summary>
    /// Formats arg into the string whose pointer is at offset 0 of os, using the option block at +4
    /// that mrs sets up, and returns os so calls can be chained.
    /// </summary>
    internal static unsafe eka.stream.ajf* mvo(eka.stream.ajf* os, eka.lv* arg)
    {
        nge(*(eka.types.string_t**)os, (eka.stream.format_options_t*)((nint)os + 0x4), (eka.detail.fixed_string_buffer_36*)arg);
        return os;
    }

    internal static unsafe uint mvp(eka.types.string_t* os, eka.stream.format_options_t* options, sbyte* str)
    {
        return ngf(os, options, str);
    }

    /// <summary>
    /// Reads the int at options+4, 10 after mrs runs, and passes it to ngg with value and two zero
    /// arguments; ngg's result is returned.
    /// </summary>
    internal static unsafe uint mvp(eka.types.string_t* os, eka.stream.format_options_t* options, uint value)
    {
        int v3 = *(int*)((nint)options + 0x4);
        uint retval = ngg(os, options, value, (uint)v3, 0, 0u);
        return retval;
    }

    /// <summary>
    /// Binary search over 80-byte module_information records that returns the first record whose
    /// sum of the 64-bit fields at +0x40 and +0x48 is not below *_Val. It returns _Last when every
    /// sum is below, so the records must be in ascending order of that sum.
    /// </summary>
    internal static unsafe eka.module_information* mvq(eka.module_information* _First, eka.module_information* _Last, ulong* _Val, eka.detail.ModuleAddressLessPredicate _Pred)
    {
        int v1;
        eka.module_information* v3;
        int v4;
        eka.module_information* v5 = _First;
        v1 = (int)(((nint)_Last - (nint)_First) / 80);
        if (0 < v1)
        {
            ulong v2 = (ulong)(*(ulong*)_Val);
            do
            {
                v4 = v1 / 2;
                v3 = (eka.module_information*)(v4 * 80 + (int)v5);
                ulong v6, v7;
                // Example: three records with sums 100, 200 and 300 and value 150. The middle sum
                // 200 is not below 150, so the count becomes 1. Record 0's sum 100 is below, so v5
                // moves to record 1 and the count becomes 0, and record 1 is returned.
                v7 = *(ulong*)((nint)v3 + 0x48) + *(ulong*)((nint)v3 + 0x40);
                v6 = v2;
                bool v8 = (v7 < v6);
                int v9;
                if (v8)
                {
                    v9 = 1;
                }
                else
                {
                    v9 = 0;
                }
                if ((byte)v9 != 0)
                {
                    v5 = (eka.module_information*)((nint)v3 + 0x50);
                    // -1 - v4 + v1 drops the lower half together with the middle record just
                    // tested, since v5 now starts past it.
                    v1 = (int)(-1 - v4 + v1);
                }
                else
                {
                    v1 = v4;
                }
            } while (0 < v1);
        }
        return v5;
    }

    internal static unsafe eka.module_information* mvr(eka.module_information** _It)
    {
        return *(eka.module_information**)_It;
    }

    internal static unsafe eka.module_information* mvs(eka.module_information** _It)
    {
        eka.module_information* v1 = *(eka.module_information**)_It;
        return v1;
    }

    /// <summary>
    /// Packs the record pointer at offset 0 and the found flag as a single byte at +4.
    /// </summary>
    internal static unsafe eka.ajg* mvt(eka.ajg* a, eka.module_information* iterator, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool found)
    {
        *(eka.module_information**)a = iterator;
        *(bool*)((nint)a + 0x4) = found;
        return a;
    }

    /// <summary>
    /// Stores p in a without clearing any source slot, unlike the two-argument gre above.
    /// </summary>
    internal static unsafe eka.xe* gre(eka.xe* a, eka.attach_ref_t __unnamed000, eka.xf* p)
    {
        *(eka.xf**)a = p;
        return a;
    }

    internal static unsafe eka.result_errinfo* mvu(eka.result_errinfo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int mvw(int* @object)
    {
        int v1 = *@object;
        return v1;
    }

    internal static unsafe eka.detail.mpl_expand_impl* mvx(eka.detail.mpl_expand_impl* a, int A_0)
    {
        return a;
    }

    internal static unsafe eka.wy* mvz(eka.wy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe eka.ww* mwa(eka.ww* _Arg)
    {
        return _Arg;
    }

    internal static unsafe eka.objptr_t_ITracer* mjq(eka.objptr_t_ITracer* a, eka.attach_ref_t __unnamed000, eka.ITracer* p)
    {
        *(eka.ITracer**)a = p;
        return a;
    }

    internal static unsafe char* mwc(eka.types.ait* r)
    {
        return *(char**)r;
    }

    internal static unsafe eka.objptr_t_IUiProvider* kou(eka.objptr_t_IUiProvider* a, eka.attach_ref_t __unnamed000, zalsalio.ui.IUiProvider* p)
    {
        *(zalsalio.ui.IUiProvider**)a = p;
        return a;
    }

    /// <summary>
    /// Writes inPath into the slot at outPath and always returns 0; mwf does the same for g.bhe.
    /// </summary>
    internal static unsafe int mwe(g.cbx* inPath, char** outPath)
    {
        *(g.cbx**)outPath = inPath;
        return 0;
    }

    internal static unsafe int mwf(g.bhe* inPath, char** outPath)
    {
        *(g.bhe**)outPath = inPath;
        return 0;
    }

    internal static unsafe zalsalio.cmd_args.CmdArgValue* mwg(zalsalio.cmd_args.CmdArgValue* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.bgv* mwh(g.bgv* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.bhn* mwi(g.bhn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.ek* mwj(g.ek* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.bhi* mwk(g.bhi* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.bhk* mwl(g.bhk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.bhj* mwm(g.bhj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.bgz* mwn(g.bgz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.br* mwo(g.br* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.bp* mwp(g.bp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.bq* mwq(g.bq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.cgj* mwr(g.cgj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.dz* mws(g.dz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.bgy* mwt(g.bgy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.cgk* mwu(g.cgk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.cgl* mwv(g.cgl* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.el* mww(g.el* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.bho* mwx(g.bho* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.bhp* mwy(g.bhp* _Arg)
    {
        return _Arg;
    }

    internal static unsafe g.cgb* mwz(g.cgb* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Calls ngx with a, the range first to last and a default forward_iterator_tag, then returns
    /// a.
    /// </summary>
    internal static unsafe eka.types.string_t* mxa(eka.types.string_t* a, sbyte* first, sbyte* last)
    {
        std.forward_iterator_tag v3 = default;
        ngx(a, first, last, v3);
        return a;
    }

    internal static unsafe eka.objptr_t_ITraceStateProvider* mxc(eka.objptr_t_ITraceStateProvider* a, eka.objptr_t_ITraceStateProvider* p)
    {
        eka.trace.dont_ever_use_this_namespace.ITraceStateProvider* v2 = *(eka.trace.dont_ever_use_this_namespace.ITraceStateProvider**)p;
        *(eka.trace.dont_ever_use_this_namespace.ITraceStateProvider**)p = null;
        *(eka.trace.dont_ever_use_this_namespace.ITraceStateProvider**)a = v2;
        return a;
    }

    internal static unsafe eka.objptr_t_ITracer* mxd(eka.objptr_t_ITracer* _Arg)
    {
        return _Arg;
    }

    internal static unsafe eka.types.string_t* mxe(eka.types.string_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe eka.abi_v2_allocator* mxf(eka.abi_v2_allocator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe eka.objptr_t_TracerObject* mxg(eka.objptr_t_TracerObject* a, eka.attach_ref_t __unnamed000, eka.detail.TracerObject* p)
    {
        *(eka.detail.TracerObject**)a = p;
        return a;
    }

    internal static unsafe eka.ITracer** mxh(eka.ITracer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe eka.trace.dont_ever_use_this_namespace.TraceState* mxi(eka.trace.dont_ever_use_this_namespace.TraceState* _Arg)
    {
        return _Arg;
    }

    internal static unsafe eka.objptr_t_ITracer* mle(eka.objptr_t_ITracer* a, eka.attach_ref_t __unnamed000, eka.detail.TracerObject* p)
    {
        *(eka.detail.TracerObject**)a = p;
        return a;
    }

    internal static unsafe std.unique_ptr_MessageLoop* mxk(std.unique_ptr_MessageLoop* a, zalsalio.ui.MessageLoop* _Ptr)
    {
        *(zalsalio.ui.MessageLoop**)a = _Ptr;
        return a;
    }

    internal static unsafe std.clo* mxl(std.clo* a, std._Zero_then_variadic_args_t A_0)
    {
        *(int*)a = 0;
        return a;
    }

    /// <summary>
    /// The lambda is copied by value and passed to nhj together with the address 0x10 bytes into a.
    /// </summary>
    internal static unsafe void mxn(boost.signals2.ajy* a, zalsalio.ui.ay.__l2.lambda_TrayMenuCommand* f)
    {
        zalsalio.ui.ay.__l2.lambda_TrayMenuCommand v1 = *(zalsalio.ui.ay.__l2.lambda_TrayMenuCommand*)f;
        nhj((boost.arf*)((nint)a + 0x10), v1);
    }

    internal static unsafe eka.objptr_t_IDatabase* mlq(eka.objptr_t_IDatabase* a, eka.attach_ref_t __unnamed000, zalsalio.bl.IDatabase* p)
    {
        *(zalsalio.bl.IDatabase**)a = p;
        return a;
    }

    internal static unsafe eka.objptr_t_IPluginInstallStatistics* mxs(eka.objptr_t_IPluginInstallStatistics* a, eka.objptr_t_IPluginInstallStatistics* p)
    {
        zalsalio.bl.statistics.IPluginInstallStatistics* v2 = *(zalsalio.bl.statistics.IPluginInstallStatistics**)p;
        *(zalsalio.bl.statistics.IPluginInstallStatistics**)p = null;
        *(zalsalio.bl.statistics.IPluginInstallStatistics**)a = v2;
        return a;
    }

    internal static unsafe eka.objptr_t_IUiStatistics* koe(eka.objptr_t_IUiStatistics* a, eka.attach_ref_t __unnamed000, zalsalio.statistics.IUiStatistics* p)
    {
        *(zalsalio.statistics.IUiStatistics**)a = p;
        return a;
    }

    /// <summary>
    /// The CmdArgValue sits at offset 0 of the pair, so the pair's address is also the value's
    /// address.
    /// </summary>
    internal static unsafe zalsalio.cmd_args.CmdArgValue* mxx(std.pair_CmdArgValue_wstring* _Val)
    {
        return (zalsalio.cmd_args.CmdArgValue*)_Val;
    }

    /// <summary>
    /// Frees a subtree of nodes. It recurses into the child at +8, saves the node, steps to the
    /// child at offset 0 and frees the saved node through nic. A nonzero byte at +0xd stops the
    /// walk, even when _Rootnode itself has one.
    /// </summary>
    internal static unsafe void mxy(std._Tree_val_CmdArgValue_wstring* a, std.allocator_Tree_node_CmdArgValue_wstring* _Al, std.clh* _Rootnode)
    {
        if (*(sbyte*)((nint)_Rootnode + 0xd) == 0)
        {
            do
            {
                mxy(a, _Al, *(std.clh**)((nint)_Rootnode + 0x8));
                std.clh* v1 = _Rootnode;
                // The offset-0 link is read before nic runs, because the node's memory must not be
                // read once it has been freed.
                _Rootnode = *(std.clh**)_Rootnode;
                nic(_Al, v1);
            } while (*(sbyte*)((nint)_Rootnode + 0xd) == 0);
        }
    }

    /// <summary>
    /// Releases one node with delete, passing its 44-byte size; myd and myf pass 28 and myj passes
    /// 20.
    /// </summary>
    internal static unsafe void mxz(std.allocator_Tree_node_CmdArgValue_wstring* _Al, std.clh* _Ptr)
    {
        void* v1;
        const uint v2 = 0x2c;
        void* v3 = (void*)_Ptr;
        v1 = v3;
        delete((void*)v3, 44);
    }

    internal static unsafe std.allocator_VirtualMemoryArea* mya(std.allocator_VirtualMemoryArea* _Arg)
    {
        return _Arg;
    }

    internal static void myb()
    {
    }

    /// <summary>
    /// Same subtree walk as mxy for std.akz nodes, with each node freed by nif.
    /// </summary>
    internal static unsafe void myc(std.acm* a, std.acn* _Al, std.akz* _Rootnode)
    {
        if (*(sbyte*)((nint)_Rootnode + 0xd) == 0)
        {
            do
            {
                myc(a, _Al, *(std.akz**)((nint)_Rootnode + 0x8));
                std.akz* v1 = _Rootnode;
                _Rootnode = *(std.akz**)_Rootnode;
                nif(_Al, v1);
            } while (*(sbyte*)((nint)_Rootnode + 0xd) == 0);
        }
    }

    internal static unsafe void myd(std.acn* _Al, std.akz* _Ptr)
    {
        void* v1;
        const uint v2 = 0x1c;
        void* v3 = (void*)_Ptr;
        v1 = v3;
        delete((void*)v3, 28);
    }

    /// <summary>
    /// Same subtree walk for std._Tree_node_uint_shared_ptr nodes, with each node freed by nii.
    /// </summary>
    internal static unsafe void mye(std._Tree_val_uint_shared_ptr* a, std.allocator_Tree_node_uint_shared_ptr* _Al, std._Tree_node_uint_shared_ptr* _Rootnode)
    {
        if (*(sbyte*)((nint)_Rootnode + 0xd) == 0)
        {
            do
            {
                mye(a, _Al, *(std._Tree_node_uint_shared_ptr**)((nint)_Rootnode + 0x8));
                std._Tree_node_uint_shared_ptr* v1 = _Rootnode;
                _Rootnode = *(std._Tree_node_uint_shared_ptr**)_Rootnode;
                nii(_Al, v1);
            } while (*(sbyte*)((nint)_Rootnode + 0xd) == 0);
        }
    }

    internal static unsafe void myf(std.allocator_Tree_node_uint_shared_ptr* _Al, std._Tree_node_uint_shared_ptr* _Ptr)
    {
        void* v1;
        const uint v2 = 0x1c;
        void* v3 = (void*)_Ptr;
        v1 = v3;
        delete((void*)v3, 28);
    }

    internal static unsafe void* myg(boost.void_shared_ptr_variant* _It)
    {
        return (void*)_It;
    }

    internal static unsafe boost.void_shared_ptr_variant** myh(boost.void_shared_ptr_variant** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same subtree walk for std.alb nodes, but each node is released here with a direct 20-byte
    /// delete instead of a helper call.
    /// </summary>
    internal static unsafe void myi(std.acw* a, std.acx* _Al, std.alb* _Rootnode)
    {
        if (*(sbyte*)((nint)_Rootnode + 0xd) == 0)
        {
            do
            {
                myi(a, _Al, *(std.alb**)((nint)_Rootnode + 0x8));
                std.alb* v1 = _Rootnode;
                _Rootnode = *(std.alb**)_Rootnode;
                void* v2;
                const uint v3 = 0x14;
                void* v4 = (void*)v1;
                v2 = v4;
                delete((void*)v4, 20);
            } while (*(sbyte*)((nint)_Rootnode + 0xd) == 0);
        }
    }

    internal static unsafe void myj(std.acx* _Al, std.alb* _Ptr)
    {
        void* v1;
        const uint v2 = 0x14;
        void* v3 = (void*)_Ptr;
        v1 = v3;
        delete((void*)v3, 20);
    }

    /// <summary>
    /// Same subtree walk for std.aam nodes, with nin freeing each one; myl releases such nodes with
    /// 52 bytes.
    /// </summary>
    internal static unsafe void myk(std.aan* a, std.acy* _Al, std.aam* _Rootnode)
    {
        if (*(sbyte*)((nint)_Rootnode + 0xd) == 0)
        {
            do
            {
                myk(a, _Al, *(std.aam**)((nint)_Rootnode + 0x8));
                std.aam* v1 = _Rootnode;
                _Rootnode = *(std.aam**)_Rootnode;
                nin(_Al, v1);
            } while (*(sbyte*)((nint)_Rootnode + 0xd) == 0);
        }
    }

    internal static unsafe void myl(std.acy* _Al, std.aam* _Ptr)
    {
        void* v1;
        const uint v2 = 0x34;
        void* v3 = (void*)_Ptr;
        v1 = v3;
        delete((void*)v3, 52);
    }

    /// <summary>
    /// Calls low with ptr and the pointer stored at offset 0 of a only when n is nonzero. n itself
    /// is not passed on, so a count of zero does nothing.
    /// </summary>
    internal static unsafe void myn(eka.vector_detail.abx* a, eka.module_information* ptr, uint n)
    {
        if (n != 0)
        {
            low(ptr, *(eka.attach_ref_t**)a);
        }
    }

    internal static unsafe eka.module_information* myq(eka.module_information* begin, eka.module_information* end, eka.module_information* @out)
    {
        return niq(begin, end, @out);
    }

    internal static unsafe eka.module_information** myr(eka.module_information** _Arg)
    {
        return _Arg;
    }

    internal static unsafe ulong** myv(ulong** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void myw(std.pair_CmdArgValue_wstring** _First, std.pair_CmdArgValue_wstring** _Last)
    {
    }

    internal static unsafe std.clk* myy(std.clk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe zalsalio.ui.INativeDatabaseEventPublisher** myz(zalsalio.ui.INativeDatabaseEventPublisher** _Arg)
    {
        return _Arg;
    }

    internal static unsafe zalsalio.ui.INativeProcessEventPublisher** mza(zalsalio.ui.INativeProcessEventPublisher** _Arg)
    {
        return _Arg;
    }

    internal static unsafe zalsalio.product_helper.Localizer** mzb(zalsalio.product_helper.Localizer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aco* mze(std.aco* _Arg)
    {
        return _Arg;
    }

    internal static unsafe eka.IServiceLocator** mzf(eka.IServiceLocator** _Arg)
    {
        return _Arg;
    }

    internal static unsafe eka.ITracer** mzg(eka.ITracer** _Arg)
    {
        return _Arg;
    }

    internal static unsafe eka.ITracer* mzh(eka.ITracer* @object)
    {
        return @object;
    }

    internal static void mzj()
    {
    }

    /// <summary>
    /// Copies n bytes from src to dest one at a time, front to back, advancing both pointers; n = 0
    /// copies nothing.
    /// </summary>
    internal static unsafe void mzk(eka.detail.fixed_string_impl_36* a, sbyte* dest, sbyte* src, uint n)
    {
        if (n != 0)
        {
            do
            {
                sbyte v1 = *(sbyte*)src;
                src = (sbyte*)((nint)src + 0x1);
                sbyte* v2 = dest;
                dest = (sbyte*)((nint)dest + 0x1);
                *(sbyte*)v2 = v1;
                n = (uint)((int)n - 1);
            } while (n != 0);
        }
    }

    internal static void mzl()
    {
    }

    /// <summary>
    /// Copies the node pointer held at a into _Obj; mzn and mzo do the same for their node types.
    /// </summary>
    internal static unsafe void mzm(std.clh** _Obj, std.clh** a)
    {
        *(std.clh**)_Obj = *(std.clh**)a;
    }

    internal static unsafe void mzn(std.akz** _Obj, std.akz** a)
    {
        *(std.akz**)_Obj = *(std.akz**)a;
    }

    internal static unsafe void mzo(std._Tree_node_uint_shared_ptr** _Obj, std._Tree_node_uint_shared_ptr** a)
    {
        *(std._Tree_node_uint_shared_ptr**)_Obj = *(std._Tree_node_uint_shared_ptr**)a;
    }
}
