/*
 * Helpers that read and write fixed byte offsets inside native structures through raw pointers:
 * initializers that zero or fill fields, accessors that return a stored field or an interior
 * address, comparators that order two-part keys, and teardown routines that hand reference
 * counters to ReleaseCountedBase or free blocks of a fixed size. A small buffer keeps 8-byte
 * elements inline until a capacity above 10 is needed, then copies them into heap storage from
 * jnf. Several teardown paths test a flag byte and clear it as they destroy, so a repeated call
 * does nothing. Win32 critical sections are entered and left through paired helpers, and a guard
 * set up by jkz must later be released by jky on the same guard.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{

    /// <summary>
    /// Returns the address just past the leading flag byte's 4-byte slot. juy treats this as where
    /// the guarded object lives, so both must agree on offset 4.
    /// </summary>
    internal static unsafe void* jku(boost.detail.sp_ms_deleter_invocation_state* self)
    {
        return (void*)((byte*)self + 4);
    }

    /// <summary>
    /// Fills a two-word holder: the first word keeps the address of the caller's pointer variable,
    /// and the second keeps a snapshot of that variable's current value. A later change to the
    /// variable is not reflected in the snapshot. jkw and jkx use the same layout.
    /// </summary>
    internal static unsafe eka.detail.bsv* jkv(eka.detail.bsv* self, eka.remoting.Endpoint** value)
    {
        *(void**)self = value;
        *(void**)((byte*)self + 4) = *(void**)value;
        return self;
    }

    internal static unsafe eka.detail.bsw* jkw(eka.detail.bsw* self, eka.remoting.ClientSecurity** value)
    {
        *(void**)self = value;
        *(void**)((byte*)self + 4) = *(void**)value;
        return self;
    }

    internal static unsafe eka.detail.alu* jkx(eka.detail.alu* self, uint* value)
    {
        *(void**)self = value;
        *(void**)((byte*)self + 4) = *(void**)value;
        return self;
    }

    /// <summary>
    /// Leaves the critical section whose address jkz stored in the guard's first word. It must only
    /// be called on a guard that jkz has initialized and not yet released; otherwise the section is
    /// left without having been entered.
    /// </summary>
    internal static unsafe void jky(eka.amf* self)
    {
        LeaveCriticalSection(*(_RTL_CRITICAL_SECTION**)self);
    }

    /// <summary>
    /// Initializes a scoped lock. It records the section first, so jky can find it, and then blocks
    /// until EnterCriticalSection returns.
    /// </summary>
    internal static unsafe eka.amf* jkz(eka.amf* self, eka.CriticalSection* mxLock)
    {
        *(eka.CriticalSection**)self = mxLock;
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)mxLock);
        return self;
    }

    /// <summary>
    /// Copies the single 4-byte field of self into b and returns b, so the result can be used
    /// directly as the copied value.
    /// </summary>
    internal static unsafe std.amt* jla(std.ge* self, std.amt* b)
    {
        *(int*)b = *(int*)self;
        return b;
    }

    /// <summary>
    /// Tests whether the first word, the stored object pointer, is zero. The counter word at offset
    /// 4 is not examined.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jlb(boost.alm* self)
    {
        return *(int*)self == 0;
    }

    internal static unsafe boost.signals2.vm* jlc(boost.alm* self)
    {
        return *(boost.signals2.vm**)self;
    }

    internal static unsafe boost.iterators.function_output_iterator_does_nothing* jle(boost.iterators.function_output_iterator_does_nothing* self, int unused)
    {
        return self;
    }

    internal static unsafe boost.iterators.function_output_iterator_does_nothing.output_proxy* jlf(boost.iterators.function_output_iterator_does_nothing* self, boost.iterators.function_output_iterator_does_nothing.output_proxy* b)
    {
        *(boost.iterators.function_output_iterator_does_nothing**)b = self;
        return b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jlg(boost.shared_ptr_slot* self)
    {
        return *(int*)self == 0;
    }

    /// <summary>
    /// Returns the slot pointer stored 20 bytes into the connection body. plr reads the same field,
    /// so a layout change must update both.
    /// </summary>
    internal static unsafe boost.signals2.slot_void_uint_int* jlh(boost.signals2.detail.connection_body_void_uint_int* self)
    {
        return *(boost.signals2.slot_void_uint_int**)((byte*)self + 20);
    }

    internal static unsafe boost.signals2.slot_void_uint_int* plr(boost.signals2.detail.connection_body_void_uint_int* self)
    {
        return *(boost.signals2.slot_void_uint_int**)((byte*)self + 20);
    }

    internal static unsafe void jlj(eka.detail.ScopedLibraryHandle* self, HINSTANCE__* h)
    {
        *(HINSTANCE__**)self = h;
    }

    internal static unsafe HINSTANCE__* jlk(eka.detail.ScopedLibraryHandle* self)
    {
        return *(HINSTANCE__**)self;
    }

    /// <summary>
    /// Compares the element count at offset 8 with the same limit that jmh returns. jau is called
    /// only when the count has reached that limit exactly, so this check must run before the count
    /// is increased.
    /// </summary>
    internal static unsafe void jlo(std._Tree_group_map* self)
    {
        if (0x7FFFFFF == *(int*)((byte*)self + 8))
        {
            jau();
        }
    }

    /// <summary>
    /// Strict less-than over a two-part key. Tags compare first; when the tags are equal, only tag
    /// 1 goes on to compare the integer at offset 8. Example: (0, any) &lt; (1, 5) is true; (1, 3)
    /// &lt; (1, 5) is true; (2, 3) &lt; (2, 5) is false, because for other tags the second field is
    /// ignored and the keys count as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jlq(boost.signals2.detail.amv* self, std.pair_slot_meta_group_optional_int* key1, std.pair_slot_meta_group_optional_int* key2)
    {
        int left = *(int*)key1;
        int right = *(int*)key2;
        if (left != right)
        {
            return left < right;
        }
        switch (left)
        {
            case 1:
            {
                return *(int*)((byte*)key1 + 8) < *(int*)((byte*)key2 + 8);
            }
            default:
            {
                return false;
            }
        }
    }


    /// <summary>
    /// Zeroes three consecutive words, leaving an empty sequence with no storage attached. No
    /// memory is allocated.
    /// </summary>
    internal static unsafe std.vector_void_weak_ptr_variant* hmg(std.vector_void_weak_ptr_variant* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void jlt(std.anb* self)
    {
        ConnectionListDestroy((std.alr*)self);
    }

    internal static unsafe std.amt* jlu(std.amt* self, std.aib* node, std.aic* container)
    {
        *(std.aib**)self = node;
        return self;
    }

    /// <summary>
    /// When the word at offset 4 is nonzero, it is passed to ReleaseCountedBase; a zero word means
    /// there is nothing to release. jlw, jtu and the variant destroyers follow the same pattern.
    /// </summary>
    internal static unsafe void jlv(boost.shared_ptr_grouped_list* self)
    {
        uint _Size = (uint)*(int*)((byte*)self + 4);
        if (_Size != 0)
        {
            ReleaseCountedBase(_Size);
        }
    }

    internal static unsafe void jlw(boost.agu* self)
    {
        uint _Size = (uint)*(int*)((byte*)self + 4);
        if (_Size != 0)
        {
            ReleaseCountedBase(_Size);
        }
    }

    internal static unsafe boost.iterators.function_output_iterator_does_nothing.output_proxy* jlx(boost.iterators.function_output_iterator_does_nothing.output_proxy* self, boost.signals2.detail.does_nothing* f)
    {
        *(boost.signals2.detail.does_nothing**)self = f;
        return self;
    }

    /// <summary>
    /// Swaps two-word handles field by field: the object pointers at offset 0 first, then the
    /// counter pointers at offset 4. Reference counts are not touched, because ownership just
    /// changes places.
    /// </summary>
    internal static unsafe void jly(boost.alm* self, boost.alm* other)
    {
        boost.signals2.vm* pointee = *(boost.signals2.vm**)self;
        *(boost.signals2.vm**)self = *(boost.signals2.vm**)other;
        *(boost.signals2.vm**)other = pointee;
        boost.detail.sp_counted_base* counter = *(boost.detail.sp_counted_base**)((byte*)other + 4);
        *(boost.detail.sp_counted_base**)((byte*)other + 4) = *(boost.detail.sp_counted_base**)((byte*)self + 4);
        *(boost.detail.sp_counted_base**)((byte*)self + 4) = counter;
    }

    internal static unsafe int* jma(boost.ant* self)
    {
        return (int*)((byte*)self + 4);
    }

    internal static unsafe boost.signals2.slot_void_uint_int* jmb(boost.shared_ptr_slot* self)
    {
        return *(boost.signals2.slot_void_uint_int**)self;
    }

    internal static unsafe HINSTANCE__* jmc(eka.detail.ScopedLibraryHandle* self)
    {
        return *(HINSTANCE__**)self;
    }

    /// <summary>
    /// Returns a fixed element limit that does not depend on self. jlo tests the count at offset 8
    /// against this same value.
    /// </summary>
    internal static unsafe uint jmh(std._Tree_group_map* self)
    {
        return 0x7FFFFFFu;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jmi(std.aod* self, int* _Left, int* _Right)
    {
        return *_Left < *_Right;
    }

    internal static unsafe std._Tree_val_uint_shared_ptr* pln(std.vp* self)
    {
        return (std._Tree_val_uint_shared_ptr*)self;
    }

    internal static unsafe void jmj(eka.CriticalSection* sync)
    {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)sync);
    }

    internal static unsafe void jmk(eka.CriticalSection* sync)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)sync);
    }

    /// <summary>
    /// Appends one element. The size is read at offset 88 and the capacity at offset 80. If they
    /// differ there is room and jmq stores the element at once. If they are equal, jmp is asked for
    /// room for size + 1 before jmq stores it. Example: size 10 and capacity 10 leads to jmp(self,
    /// 11).
    /// </summary>
    internal static unsafe void jml(boost.signals2.detail.auto_buffer_shared_ptr_void* self, boost.shared_ptr_void* x)
    {
        uint size = (uint)*(int*)((byte*)self + 88);
        if ((int)size != *(int*)((byte*)self + 80))
        {
            jmq(self, x);
            return;
        }
        jmp(self, size + 1);
        jmq(self, x);
    }

    internal static unsafe int* jmm(boost.optional_detail.aoj* self)
    {
        return (int*)((byte*)self + 4);
    }

    internal static unsafe uint jmo(std.amu* allocator)
    {
        return 0x7FFFFFFu;
    }

    internal static unsafe std.ge* gme(std.ge* self)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// Picks the target storage for a capacity change. Capacities up to 10 reuse the inline area
    /// that starts at self, and larger ones get heap storage from jnf. It then copies the current
    /// elements, from the pointer at offset 84 through size × 8 bytes, into the target. Example:
    /// size 3 copies 24 bytes' worth (3 elements). The caller is left to install the returned
    /// storage.
    /// </summary>
    internal static unsafe boost.shared_ptr_void* jmz(boost.signals2.detail.auto_buffer_shared_ptr_void* self, uint new_capacity, boost.aox* allocatorTag)
    {
        boost.shared_ptr_void* storage;
        if (new_capacity > 10)
        {
            storage = jnf((std.allocator_shared_ptr_void*)self, new_capacity);
        }
        else
        {
            storage = (boost.shared_ptr_void*)self;
        }
        boost.shared_ptr_void* begin = *(boost.shared_ptr_void**)((byte*)self + 84);
        UninitializedCopySharedPointers(begin, (boost.shared_ptr_void*)((byte*)begin + *(int*)((byte*)self + 88)*8), storage);
        return storage;
    }

    /// <summary>
    /// Equivalence test built from the jlq ordering. It returns true only when neither key orders
    /// before the other. Example: (1, 3) and (1, 5) give false, because the first is less. (0, 7)
    /// and (0, 9) give true, because tag 0 ignores the second field.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jna(boost.signals2.detail.grouped_list_int_connection_body* self, std.pair_slot_meta_group_optional_int* arg1, std.pair_slot_meta_group_optional_int* arg2)
    {
        int key1 = *(int*)arg1;
        int key2 = *(int*)arg2;
        bool firstLess = key1 != key2
            ? key1 < key2
            : key1 == 1 && *(int*)((byte*)arg1 + 8) < *(int*)((byte*)arg2 + 8);
        if (firstLess)
        {
            return false;
        }
        bool secondLess = key2 != key1
            ? key2 < key1
            : key2 == 1 && *(int*)((byte*)arg2 + 8) < *(int*)((byte*)arg1 + 8);
        return !secondLess;
    }

    /// <summary>
    /// Returns the end of the live elements: the data pointer at offset 84 plus size × 8 bytes,
    /// where size is read at offset 88.
    /// </summary>
    internal static unsafe boost.shared_ptr_void* jnc(boost.signals2.detail.auto_buffer_shared_ptr_void* self)
    {
        return (boost.shared_ptr_void*)((byte*)*(boost.shared_ptr_void**)((byte*)self + 84) + *(int*)((byte*)self + 88)*8);
    }

    internal static unsafe boost.shared_ptr_void* jnd(boost.signals2.detail.auto_buffer_shared_ptr_void* self)
    {
        return *(boost.shared_ptr_void**)((byte*)self + 84);
    }

    /// <summary>
    /// Same inline-or-heap choice as jmz, without copying anything. Capacities of 10 or fewer
    /// return self as the storage.
    /// </summary>
    internal static unsafe boost.shared_ptr_void* jne(boost.signals2.detail.auto_buffer_shared_ptr_void* self, uint capacity_arg)
    {
        if (capacity_arg > 10)
        {
            return jnf((std.allocator_shared_ptr_void*)self, capacity_arg);
        }
        return (boost.shared_ptr_void*)self;
    }

    internal static unsafe boost.shared_ptr_void* jnf(std.allocator_shared_ptr_void* self, uint _Count)
    {
        if (_Count > 0x1FFFFFFF)
        {
            ThrowBadArrayNewLength();
        }
        uint byteCount = _Count*8u;
        void* _Ptr;
        if (byteCount >= 0x1000)
        {
            _Ptr = AllocateAligned(byteCount);
        }
        else if (byteCount != 0u)
        {
            _Ptr = (void*)@new(byteCount);
        }
        else
        {
            _Ptr = null;
        }
        return (boost.shared_ptr_void*)_Ptr;
    }

    /// <summary>
    /// Resets the key's tag word to 0 and clears the byte at offset 4, so any second part stored
    /// later in the key is treated as unset.
    /// </summary>
    internal static unsafe std.pair_slot_meta_group_optional_int* jni(std.pair_slot_meta_group_optional_int* self)
    {
        *(int*)self = 0;
        *(sbyte*)((byte*)self + 4) = 0;
        return self;
    }

    internal static unsafe boost.shared_ptr_void* jnk(boost.shared_ptr_void* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.void_weak_ptr_variant* jnm(boost.void_weak_ptr_variant* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void** jnp(void** _Arg)
    {
        return _Arg;
    }

    internal static unsafe char* jnr(char* path)
    {
        return path;
    }

    /// <summary>
    /// Stores the input pointer itself into *outPath without copying the characters and reports 0;
    /// jqc does the same.
    /// </summary>
    internal static unsafe int jnt(g.bid* inPath, char** outPath)
    {
        *(void**)outPath = inPath;
        return 0;
    }

    internal static void jnx()
    {
    }

    internal static unsafe std._Zero_then_variadic_args_t* jny(std._Zero_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Destroys the active member of a two-alternative variant, selected by logical_which. Case 0
    /// hands a nonzero counter word at offset 4 to ReleaseCountedBase, and case 1 hands the storage
    /// to DestroyForeignSharedPointer. internal_which and visitor are not read.
    /// </summary>
    internal static unsafe void jnz(int internal_which, int logical_which, boost.detail.variant.destroyer* visitor, void* storage)
    {
        uint _Size;
        switch (logical_which)
        {
            case 0:
            {
                _Size = (uint)*(int*)((byte*)storage + 4);
                if (_Size == 0)
                {
                    break;
                }
                ReleaseCountedBase(_Size);
                break;
            }
            case 1:
            {
                DestroyForeignSharedPointer((boost.signals2.detail.foreign_void_shared_ptr*)storage, 0u);
                break;
            }
            default:
            {
                int pending = logical_which >= 2 && logical_which <= 19 ? 20 - logical_which : 0;
                for (; pending > 0; pending--)
                {
                    ForcedReturn();
                }
                boost.mpl.il fallback = *(boost.mpl.il*)dtg;
                ForcedReturn();
                break;
            }
        }
    }

    /// <summary>
    /// Drops the slot reference at most once. The flag byte at offset 12 is cleared before
    /// ConnectionBodyDecrementSlotRefcount runs, so a repeated call finds it zero and does nothing.
    /// </summary>
    internal static unsafe void joa(boost.signals2.detail.connection_body_base* self, boost.signals2.detail.garbage_collecting_lock_mutex* lock_arg)
    {
        if (*(byte*)((byte*)self + 12) != 0)
        {
            *(sbyte*)((byte*)self + 12) = 0;
            ConnectionBodyDecrementSlotRefcount(self, lock_arg);
        }
    }

    internal static unsafe boost.iterators.function_output_iterator_does_nothing.output_proxy* job(boost.iterators.function_output_iterator_does_nothing.output_proxy* self, boost.void_shared_ptr_variant* value)
    {
        return self;
    }

    /// <summary>
    /// Packs two references in reverse order: b in the first word and _This_arg in the second.
    /// Readers of this tuple must use that order.
    /// </summary>
    internal static unsafe std.tuple_uint_ref_int_ref* joc(std.tuple_uint_ref_int_ref* self, std._Exact_args_t exactArgs, uint* _This_arg, int* b)
    {
        *(int**)self = b;
        *(uint**)((byte*)self + 4) = _This_arg;
        return self;
    }

    internal static void jod()
    {
    }

    internal static unsafe boost.signals2.detail.signal_impl_void_uint_int.invocation_state** joe(boost.signals2.detail.signal_impl_void_uint_int.invocation_state** _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.signals2.detail.signal_impl_void_uint_int.invocation_state* jog(boost.signals2.detail.signal_impl_void_uint_int.invocation_state* t)
    {
        return t;
    }

    internal static unsafe boost.signals2.detail.grouped_list_int_connection_body* joh(boost.signals2.detail.grouped_list_int_connection_body* t)
    {
        return t;
    }

    internal static unsafe boost.detail.sp_any_pointer* joi(boost.detail.sp_any_pointer* self, boost.shared_ptr_invocation_state* pointee)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* joj(boost.detail.sp_any_pointer* self, boost.signals2.detail.signal_impl_void_uint_int.invocation_state* pointee)
    {
        return self;
    }

    internal static unsafe boost.signals2.slot_void_uint_int** jol(boost.signals2.slot_void_uint_int** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Decides whether the key is not less than the bound node's key. A nonzero flag byte at offset
    /// 13 of the node returns false straight away. Otherwise the jlq ordering is applied, with the
    /// node's tag at offset 16 and its second field at offset 24. Example: key (1, 4) against node
    /// (1, 4) returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jom(std._Tree_group_map* self, std.aib* _Bound, std.pair_slot_meta_group_optional_int* _Keyval)
    {
        if (*(sbyte*)((byte*)_Bound + 13) != 0)
        {
            return false;
        }
        int key = *(int*)_Keyval;
        int boundKey = *(int*)((byte*)_Bound + 16);
        bool keyLess = key != boundKey
            ? key < boundKey
            : key == 1 && *(int*)((byte*)_Keyval + 8) < *(int*)((byte*)_Bound + 24);
        return !keyLess;
    }

    /// <summary>
    /// Builds a pair of a node pointer word and a bool byte at offset 4; jos, jss and jsu use the
    /// same layout.
    /// </summary>
    internal static unsafe std.ald* jon(std.ald* self, std.aib** _Val1, bool* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(byte*)((byte*)self + 4) = *(byte*)_Val2;
        return self;
    }

    internal static unsafe std.pair_slot_meta_group_optional_int* joo(std.pair_slot_meta_group_optional_int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.apk* jop(std.apk* self, std.pair_slot_meta_group_optional_int* b)
    {
        *(std.pair_slot_meta_group_optional_int**)self = b;
        return self;
    }

    internal static unsafe std.ka* joq(std.ka* self)
    {
        return self;
    }

    internal static unsafe std.ald* jos(std.ald* self, std.aib** _Val1, bool* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(byte*)((byte*)self + 4) = *(byte*)_Val2;
        return self;
    }

    internal static unsafe std.pair_slot_meta_group_optional_int* jot(std.ahy* _Val)
    {
        return (std.pair_slot_meta_group_optional_int*)_Val;
    }

    internal static unsafe eka.remoting.Endpoint** jou(eka.remoting.Endpoint** _Arg)
    {
        return _Arg;
    }

    internal static unsafe eka.remoting.ClientSecurity** jov(eka.remoting.ClientSecurity** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Converts an element count into bytes at 28 bytes per element. The limit 0x9241249 is the
    /// largest count whose product (0xFFFFFFFC) fits in 32 bits; any larger count throws before the
    /// multiplication.
    /// </summary>
    internal static uint jox(uint _Count)
    {
        if (_Count > 0x9241249)
        {
            ThrowBadArrayNewLength();
        }
        return _Count*28u;
    }

    internal static unsafe std.aga* joz(std.aga* self, std._Zero_then_variadic_args_t tag)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }

    internal static unsafe void jpa(boost.signals2.vm** _Left, boost.signals2.vm** _Right)
    {
        boost.signals2.vm* held = *_Left;
        *_Left = *_Right;
        *_Right = held;
    }

    internal static unsafe std._Tree_val_uint_shared_ptr* jpb(std._Tree_val_uint_shared_ptr* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Multiplies by 4 using a shift, so a capacity of 3 becomes 12.
    /// </summary>
    internal static uint jpf(uint capacity)
    {
        return capacity << 2;
    }

    internal static unsafe void jpi(boost.shared_ptr_void* begin, boost.shared_ptr_void* end, boost.shared_ptr_void* where)
    {
        UninitializedCopySharedPointers(begin, end, where);
    }

    /// <summary>
    /// Converts a count into bytes at 8 per element, with the same overflow limit as jnf. Example:
    /// 5 becomes 40.
    /// </summary>
    internal static uint jpk(uint _Count)
    {
        if (_Count > 0x1FFFFFFF)
        {
            ThrowBadArrayNewLength();
        }
        return _Count << 3;
    }

    /// <summary>
    /// Sets the leading flag byte that marks the storage returned by jpt as in use; jpw does the
    /// same for its own type.
    /// </summary>
    internal static unsafe void jps(boost.detail.apv* self)
    {
        *(sbyte*)self = 1;
    }

    internal static unsafe void* jpt(boost.detail.apv* self)
    {
        return (void*)((byte*)self + 4);
    }

    /// <summary>
    /// Hands over the node pointer held at offset 4 and nulls the field, so teardown through jqq no
    /// longer frees that node.
    /// </summary>
    internal static unsafe std._Tree_node_uint_shared_ptr* jpv(std.aqd* self)
    {
        std._Tree_node_uint_shared_ptr* _Ptr = *(std._Tree_node_uint_shared_ptr**)((byte*)self + 4);
        *(std._Tree_node_uint_shared_ptr**)((byte*)self + 4) = null;
        return _Ptr;
    }

    internal static unsafe void jpw(boost.detail.aqn* self)
    {
        *(sbyte*)self = 1;
    }

    internal static unsafe void* jpx(boost.detail.aqn* self)
    {
        return (void*)((byte*)self + 4);
    }

    internal static unsafe boost.detail.variant.aqt* jpy(boost.detail.variant.aqt* self, boost.signals2.detail.expired_weak_ptr_visitor* visitor)
    {
        *(boost.signals2.detail.expired_weak_ptr_visitor**)self = visitor;
        return self;
    }

    internal static unsafe boost.detail.variant.aqu* jpz(boost.detail.variant.aqu* self, boost.signals2.detail.lock_weak_ptr_visitor* visitor)
    {
        *(boost.signals2.detail.lock_weak_ptr_visitor**)self = visitor;
        return self;
    }

    internal static unsafe int jqc(g.bid* inPath, char** outPath)
    {
        *(void**)outPath = inPath;
        return 0;
    }

    internal static unsafe boost.ant* jqe(boost.ant* self)
    {
        *(sbyte*)self = 0;
        return self;
    }

    internal static unsafe boost._bi.big* jqh(boost._bi.big* self, zalsalio.ui.InterprocessMessaging** t)
    {
        *(void**)self = *(void**)t;
        return self;
    }

    internal static unsafe uint jqk(std.list_shared_ptr_connection_body* self)
    {
        return 0xFFFFFFFu;
    }

    /// <summary>
    /// Same limit check as jlo, but here the count is at offset 4 and the limit is the 28-byte-node
    /// maximum that jqw returns.
    /// </summary>
    internal static unsafe void jqm(std.vp* self)
    {
        if (0x9241249 == *(int*)((byte*)self + 4))
        {
            jau();
        }
    }

    internal static unsafe std.act* jqn(std.act* self)
    {
        return self;
    }

    internal static unsafe void jqo(std.ard* self)
    {
        jqq((std.aqd*)self);
    }

    /// <summary>
    /// Frees the pending node at offset 4 as a 28-byte block, the same per-node size that jox uses.
    /// A null field, for example after jpv took the node, skips the free.
    /// </summary>
    internal static unsafe void jqq(std.aqd* self)
    {
        uint _Size = (uint)*(int*)((byte*)self + 4);
        if (_Size != 0)
        {
            uint size_0 = 0x1Cu;
            delete((void*)_Size, size_0);
        }
    }

    internal static unsafe boost.optional_detail.aoj* jqr(boost.optional_detail.aoj* self)
    {
        *(sbyte*)self = 0;
        return self;
    }

    internal static unsafe uint jqt(std.aik* allocator)
    {
        return 0xFFFFFFFu;
    }

    internal static unsafe uint jqw(std.vp* self)
    {
        return 0x9241249u;
    }

    internal static unsafe boost.signals2.detail.amv* jqy(boost.signals2.detail.amv* self, std.aod* group_compare)
    {
        return self;
    }

    internal static unsafe std.allocator_Tree_node_uint_shared_ptr* plo(std.vp* self)
    {
        return (std.allocator_Tree_node_uint_shared_ptr*)self;
    }

    internal static unsafe uint jqz(std.allocator_Tree_node_uint_shared_ptr* allocator)
    {
        return 0x9241249u;
    }

    /// <summary>
    /// Clears both words and then calls jrc. Because the head pointer is zero first, a failing
    /// allocation in jrc leaves the list empty rather than holding an uninitialized value.
    /// </summary>
    internal static unsafe std.list_shared_ptr_connection_body* gzw(std.list_shared_ptr_connection_body* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        jrc(self);
        return self;
    }

    internal static unsafe std.allocator_Tree_node_uint_shared_ptr* plp(std._Compressed_pair_Tree_val_uint_shared_ptr* self)
    {
        return (std.allocator_Tree_node_uint_shared_ptr*)self;
    }

    /// <summary>
    /// Allocates one node through hnc to act as the list head and points both of its link words
    /// back at itself. An empty list is therefore a head whose neighbours are itself, before the
    /// head is stored in self.
    /// </summary>
    internal static unsafe void jrc(std.list_shared_ptr_connection_body* self)
    {
        std._List_node_shared_ptr_connection_body* head = hnc((std.aik*)self, 1u);
        *(std._List_node_shared_ptr_connection_body**)head = head;
        *(std._List_node_shared_ptr_connection_body**)((byte*)head + 4) = head;
        *(std._List_node_shared_ptr_connection_body**)self = head;
    }

    internal static unsafe boost.signals2.detail.amv* jqy(boost.signals2.detail.amv* self)
    {
        return self;
    }

    /// <summary>
    /// Replaces the word at offset 4 with the result of hyi, called on that same field's address.
    /// </summary>
    internal static unsafe void jrd(std._Tree_group_map* self)
    {
        *(std._List_node_shared_ptr_connection_body**)((byte*)self + 4) = (std._List_node_shared_ptr_connection_body*)hyi((std.amu*)((byte*)self + 4));
    }

    internal static unsafe boost._mfi.mf_InterprocessMessaging* jre(boost._mfi.mf_InterprocessMessaging* _Arg)
    {
        return _Arg;
    }

    internal static unsafe boost.detail.sp_any_pointer* jrg(boost.detail.sp_any_pointer* self, boost.shared_ptr_DuplicateProcessGuard* pointee)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* jrh(boost.detail.sp_any_pointer* self, zalsalio.product_helper.DuplicateProcessGuard* pointee)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* jrl(boost.detail.sp_any_pointer* self, boost.alm* pointee)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* jrm(boost.detail.sp_any_pointer* self, boost.signals2.vm* pointee)
    {
        return self;
    }

    internal static unsafe char* jro(char** path)
    {
        return *path;
    }

    /// <summary>
    /// Returns a default-initialized tag; the bound function is not read.
    /// </summary>
    internal static unsafe boost.signals2.detail.value_tag jrp(boost._bi.bind_t_InterprocessMessaging* function)
    {
        boost.signals2.detail.value_tag retstr = default;
        return retstr;
    }

    internal static unsafe boost._bi.bind_t_InterprocessMessaging* jrq(boost._bi.bind_t_InterprocessMessaging* f, boost.signals2.detail.value_tag tag)
    {
        return f;
    }

    /// <summary>
    /// Forwards the visitor to kaz, together with the stored arguments that start 4 bytes into the
    /// bound object.
    /// </summary>
    internal static unsafe void jrs(boost.signals2.detail.tracked_objects_visitor* visitor, boost._bi.bind_t_InterprocessMessaging* t)
    {
        kaz((boost._bi.bta*)((byte*)t + 4), visitor);
    }

    internal static unsafe void jrt(std._Tree_node_uint_shared_ptr** _Obj)
    {
    }

    /// <summary>
    /// Same dispatch as jnz, with extra type-list parameters that are not read. Case 0 releases the
    /// counter word at offset 4 when it is nonzero, and case 1 destroys the storage through
    /// DestroyForeignSharedPointer.
    /// </summary>
    internal static unsafe void jru(int internal_which, int logical_which, boost.detail.variant.destroyer* visitor, void* storage, boost.mpl.go backupPolicy, boost.void_shared_ptr_variant.has_fallback_type_ no_backup_flag, boost.mpl.ast* typeList, boost.detail.variant.asv* tagList)
    {
        uint _Size;
        switch (logical_which)
        {
            case 0:
            {
                _Size = (uint)*(int*)((byte*)storage + 4);
                if (_Size == 0)
                {
                    break;
                }
                ReleaseCountedBase(_Size);
                break;
            }
            case 1:
            {
                DestroyForeignSharedPointer((boost.signals2.detail.foreign_void_shared_ptr*)storage, 0u);
                break;
            }
            default:
            {
                int pending = logical_which >= 2 && logical_which <= 19 ? 20 - logical_which : 0;
                for (; pending > 0; pending--)
                {
                    ForcedReturn();
                }
                boost.mpl.il fallback = *(boost.mpl.il*)dtg;
                ForcedReturn();
                break;
            }
        }
    }

    internal static unsafe void jrw(boost.signals2.detail.does_nothing* self, boost.void_shared_ptr_variant* value)
    {
    }

    internal static unsafe int* jrx(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe uint* jry(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.agp* jrz(std.agp* self, std._Exact_args_t exactArgs, int* _This_arg)
    {
        *(int**)self = _This_arg;
        return self;
    }

    internal static unsafe std.asw* jsa(std.asw* self, uint* _Arg)
    {
        *(uint**)self = _Arg;
        return self;
    }

    internal static unsafe std._Tree_node_uint_shared_ptr** jsb(std._Tree_node_uint_shared_ptr** _Val)
    {
        return _Val;
    }

    internal static unsafe void* jsc(std._Tree_node_uint_shared_ptr** _It)
    {
        return _It;
    }

    internal static unsafe std._Tree_node_uint_shared_ptr** jsd(std._Tree_node_uint_shared_ptr** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void jsf(boost.shared_ptr_invocation_state* ppx, boost.signals2.detail.signal_impl_void_uint_int.invocation_state* p)
    {
    }

    internal static unsafe bool* jsg(bool* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.apk* jsh(std.apk* self, std.pair_slot_meta_group_optional_int* _This_arg)
    {
        *(std.pair_slot_meta_group_optional_int**)self = _This_arg;
        return self;
    }

    internal static unsafe std.piecewise_construct_t* jsi(std.piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.apk* jsj(std.apk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ka* jsk(std.ka* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.aib** jsm(std.aib** _Arg)
    {
        return _Arg;
    }

    internal static unsafe uint* jso(uint* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.asz* jsp(std.asz* self, uint* b)
    {
        *(uint**)self = b;
        return self;
    }

    /// <summary>
    /// Returns true only when the node's flag byte at offset 13 is zero and the key is not below
    /// the node's unsigned key at offset 16. Example: key 7 against node key 5 gives true, and key
    /// 3 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jsr(std.vp* self, std._Tree_node_uint_shared_ptr* _Bound, uint* _Keyval)
    {
        return *(sbyte*)((byte*)_Bound + 13) == 0 && !(*_Keyval < *(uint*)((byte*)_Bound + 16));
    }

    internal static unsafe std.app* jss(std.app* self, std._Tree_node_uint_shared_ptr** _Val1, bool* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(byte*)((byte*)self + 4) = *(byte*)_Val2;
        return self;
    }

    internal static unsafe std.app* jsu(std.app* self, std._Tree_node_uint_shared_ptr** _Val1, bool* _Val2)
    {
        *(int*)self = *(int*)_Val1;
        *(byte*)((byte*)self + 4) = *(byte*)_Val2;
        return self;
    }

    internal static unsafe boost.signals2.vm** jsv(boost.signals2.vm** _Arg)
    {
        return _Arg;
    }

    internal static void jsw()
    {
    }

    internal static unsafe boost.signals2.slot_void_uint_int* jsy(boost.signals2.slot_void_uint_int* t)
    {
        return t;
    }

    internal static unsafe boost.shared_ptr_mutex* jsz(boost.shared_ptr_mutex* t)
    {
        return t;
    }

    internal static unsafe boost.detail.sp_any_pointer* jta(boost.detail.sp_any_pointer* self, boost.shared_ptr_connection_body* pointee)
    {
        return self;
    }

    internal static unsafe boost.detail.sp_any_pointer* jtb(boost.detail.sp_any_pointer* self, boost.signals2.detail.connection_body_void_uint_int* pointee)
    {
        return self;
    }

    internal static unsafe std._List_iterator_connection_body* jtd(std._List_iterator_connection_body* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ahy* jte(std.ahy* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void jpi(boost.shared_ptr_void* begin, boost.shared_ptr_void* end, boost.shared_ptr_void* where, std.random_access_iterator_tag iteratorCategory)
    {
        UninitializedCopySharedPointers(begin, end, where);
    }

    internal static unsafe std.amc* jti(std.amc* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The node's value starts at offset 4 and its counter word sits 4 bytes further in (offset 8).
    /// A nonzero counter is released, and the allocator is not used.
    /// </summary>
    internal static unsafe void jtj(std.allocator_Tree_node_uint_shared_ptr* allocator, std.amc* _Ptr)
    {
        uint _Size;
        boost.alm* held = (boost.alm*)((byte*)_Ptr + 4);
        _Size = (uint)*(int*)((byte*)held + 4);
        if (_Size != 0)
        {
            ReleaseCountedBase(_Size);
        }
    }

    internal static unsafe std._Tree_node_uint_shared_ptr* jtk(std._Tree_node_uint_shared_ptr** _Val, void** _New_val)
    {
        std._Tree_node_uint_shared_ptr* _OldVal = *_Val;
        *_Val = *(std._Tree_node_uint_shared_ptr**)_New_val;
        return _OldVal;
    }

    internal static unsafe char* jtl(g.bid* path)
    {
        return (char*)path;
    }

    internal static unsafe std.ain* jtr(std.ain* self, std._Zero_then_variadic_args_t tag)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }

    /// <summary>
    /// Releases the held counter as jtu does. When bit 0 of flags is set it also frees the 12-byte
    /// block at self. The pointer returned is self either way, even after it has been freed.
    /// </summary>
    internal static unsafe void* jtt(std.amc* self, uint flags)
    {
        uint _Size;
        boost.alm* held = (boost.alm*)((byte*)self + 4);
        _Size = (uint)*(int*)((byte*)held + 4);
        if (_Size != 0)
        {
            ReleaseCountedBase(_Size);
        }
        if ((flags & 1) != 0)
        {
            uint size_0 = 0xCu;
            delete((void*)self, size_0);
        }
        return self;
    }

    internal static unsafe void jtu(std.amc* self)
    {
        uint _Size;
        boost.alm* held = (boost.alm*)((byte*)self + 4);
        _Size = (uint)*(int*)((byte*)held + 4);
        if (_Size != 0)
        {
            ReleaseCountedBase(_Size);
        }
    }

    internal static unsafe std.pair_slot_meta_group_optional_int* jtv(std.ahy* _Val)
    {
        return (std.pair_slot_meta_group_optional_int*)_Val;
    }

    internal static unsafe void* jtw(boost.detail.atf* self)
    {
        return (void*)((byte*)self + 16);
    }

    /// <summary>
    /// Runs the guarded teardown on the deleter that sits 16 bytes into self, the same address that
    /// jtw returns.
    /// </summary>
    internal static unsafe void jtz(boost.detail.atf* self)
    {
        juy((boost.detail.sp_ms_deleter_invocation_state*)((byte*)self + 16));
    }

    internal static unsafe void* jub(boost.detail.atg* self)
    {
        return null;
    }

    internal static unsafe void* juc(boost.detail.atg* self, type_info* type)
    {
        return null;
    }

    internal static unsafe void* jud(boost.detail.atg* self, type_info* type)
    {
        return null;
    }

    /// <summary>
    /// Passes the integer field at offset 12 to jvd.
    /// </summary>
    internal static unsafe void jue(boost.detail.atg* self)
    {
        jvd(*(int*)((byte*)self + 12));
    }

    internal static unsafe void juh(boost.signals2.detail.signal_impl_void_uint_int.invocation_state* state)
    {
    }

    /// <summary>
    /// Adds the pointer to the lock's pending buffer through jml, so the buffer must sit at the
    /// start of the lock structure.
    /// </summary>
    internal static unsafe void jui(boost.signals2.detail.garbage_collecting_lock_mutex* self, boost.shared_ptr_void* piece_of_trash)
    {
        jml((boost.signals2.detail.auto_buffer_shared_ptr_void*)self, piece_of_trash);
    }

    internal static unsafe std.aik* juj(std.aik* self)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool jul(std.aco* self, uint* _Left, uint* _Right)
    {
        return *_Left < *_Right;
    }

    internal static unsafe std.aco* jum(std.vp* self)
    {
        return (std.aco*)self;
    }

    /// <summary>
    /// Nulls the node field first so that, if AllocateNodes fails, the field does not keep an old
    /// value. It then stores one newly allocated node, using the allocator held in the first word.
    /// </summary>
    internal static unsafe void jur(std.aqd* self)
    {
        *(std._Tree_node_uint_shared_ptr**)((byte*)self + 4) = null;
        std.allocator_Tree_node_uint_shared_ptr* allocator = *(std.allocator_Tree_node_uint_shared_ptr**)self;
        *(std._Tree_node_uint_shared_ptr**)((byte*)self + 4) = AllocateNodes(allocator, 1u);
    }

    internal static unsafe std.aqd* jus(std.aqd* self, std.allocator_Tree_node_uint_shared_ptr* _Al_)
    {
        *(std.allocator_Tree_node_uint_shared_ptr**)self = _Al_;
        *(std._Tree_node_uint_shared_ptr**)((byte*)self + 4) = null;
        return self;
    }

    internal static unsafe void jut(boost.detail.sp_ms_deleter_invocation_state* self, boost.signals2.detail.signal_impl_void_uint_int.invocation_state* state)
    {
        juy(self);
    }

    internal static unsafe void juu(boost.detail.sp_ms_deleter_invocation_state* self)
    {
        juy(self);
    }

    internal static unsafe boost.detail.sp_ms_deleter_invocation_state* juv(boost.detail.sp_ms_deleter_invocation_state* self)
    {
        *(sbyte*)self = 0;
        return self;
    }

    internal static unsafe std.aco* jux(std.akv* self)
    {
        return (std.aco*)self;
    }

    /// <summary>
    /// Destroys the object at offset 4 through jva only when the flag byte is set, then clears the
    /// flag. A second call does nothing. juv clears the flag at construction, so an object never
    /// marked by the caller is never destroyed here.
    /// </summary>
    internal static unsafe void juy(boost.detail.sp_ms_deleter_invocation_state* self)
    {
        if (*(byte*)self != 0)
        {
            jva((boost.signals2.detail.signal_impl_void_uint_int.invocation_state*)((byte*)self + 4));
            *(sbyte*)self = 0;
        }
    }

    /// <summary>
    /// Runs jva on self. When bit 0 of flags is set it then frees the 16-byte block. Self is
    /// returned whether or not it was freed.
    /// </summary>
    internal static unsafe void* juz(boost.signals2.detail.signal_impl_void_uint_int.invocation_state* self, uint flags)
    {
        jva(self);
        if ((flags & 1) != 0)
        {
            delete((void*)self, 16u);
        }
        return self;
    }

    /// <summary>
    /// Zeroes two words, giving an empty value with nothing allocated; jtr does the same for its
    /// type.
    /// </summary>
    internal static unsafe std.aoa* jvc(std.aoa* self, std._Zero_then_variadic_args_t tag)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        return self;
    }
}
