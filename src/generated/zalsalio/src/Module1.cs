internal unsafe partial class Module1
{
    /// <summary>
    /// Reads the signed byte stored 28 bytes into the stream object; the offset is tied to that
    /// object's layout and has to move with it.
    /// </summary>
    internal static unsafe sbyte frk(eka.detail.TraceStream2* a)
    {
        return *(sbyte*)((nint)a + 28);
    }

    /// <summary>
    /// Returns its argument unchanged: a typed pass-through with no null check and no
    /// reference-count change.
    /// </summary>
    internal static unsafe eka.IObject* frn(eka.IObject* a)
    {
        return a;
    }

    /// <summary>
    /// Forwards to fqd with the pointer reinterpreted as the base exception type, so the derived
    /// object must begin with the base layout at the same address.
    /// </summary>
    internal static unsafe void frp(eka.GetInterfaceException* a)
    {
        fqd((eka.exception*)a);
    }

    /// <summary>
    /// Inequality is built as the negation of flh on the same two iterators, so it always agrees
    /// with whatever flh treats as equal.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool fru(eka.exception_stack_iterator* a, eka.exception_stack_iterator* b)
    {
        return !flh(a, b);
    }

    /// <summary>
    /// Releases the exception reference held in the iterator's storage; the storage must be created
    /// or copied into again before it is read.
    /// </summary>
    internal static unsafe void fry(eka.exception_stack_iterator* a)
    {
        __ExceptionPtrDestroy((void*)a);
    }

    /// <summary>
    /// Copies A_0's exception reference into a and returns a so calls can chain; the two-argument
    /// frr below does exactly the same.
    /// </summary>
    internal static unsafe eka.exception_stack_iterator* pgw(eka.exception_stack_iterator* a, eka.exception_stack_iterator* A_0)
    {
        __ExceptionPtrCopy((void*)a, (void*)A_0);
        return a;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe eka.exception_stack_iterator* frr(eka.exception_stack_iterator* a, eka.exception_stack_iterator* A_0)
    {
        __ExceptionPtrCopy((void*)a, (void*)A_0);
        return a;
    }

    /// <summary>
    /// Initialises a's storage through __ExceptionPtrCreate and returns it, acting as the
    /// constructor that fry pairs with.
    /// </summary>
    internal static unsafe eka.exception_stack_iterator* frr(eka.exception_stack_iterator* a)
    {
        __ExceptionPtrCreate((void*)a);
        return a;
    }

    /// <summary>
    /// Reads the provider's first 32-bit word as the allocator pointer; like the rest of this class
    /// it assumes 4-byte pointers.
    /// </summary>
    internal static unsafe eka.IAllocator* fsf(eka.AllocatorProvider* a)
    {
        return (eka.IAllocator*)(*(int*)a);
    }

    /// <summary>
    /// The variant keeps its value-type tag in its first 32-bit word, and every payload accessor
    /// below reads offset 8 without looking at it, so callers check the tag here before choosing an
    /// accessor.
    /// </summary>
    internal static unsafe eka.types.variant_t.valtype_t fsq(eka.types.variant_t* a)
    {
        return (eka.types.variant_t.valtype_t)(*(int*)a);
    }

    /// <summary>
    /// Stores the variant's address in the visitor's first word; the variant must outlive any use
    /// of the visitor.
    /// </summary>
    internal static unsafe eka.types.variant_t.init_variant_visitor* fsr(eka.types.variant_t.init_variant_visitor* a, eka.types.variant_t* self)
    {
        *(int*)a = (int)self;
        return a;
    }

    /// <summary>
    /// Records the variant at offset 0 and clears the byte at offset 4; fst later sets that byte to
    /// 1, so the byte tells whether fst has been called on this initializer.
    /// </summary>
    internal static unsafe eka.types.variant_t.scoped_empty_initializer* fss(eka.types.variant_t.scoped_empty_initializer* a, eka.types.variant_t* variant)
    {
        *(int*)a = (int)variant;
        *(sbyte*)((nint)a + 4) = 0;
        return a;
    }

    internal static unsafe void fst(eka.types.variant_t.scoped_empty_initializer* a)
    {
        *(sbyte*)((nint)a + 4) = 1;
    }

    /// <summary>
    /// Every accessor from here to pii returns the same address, eight bytes into the variant, and
    /// differs only in pointer type. Each payload type has four twins: two give the slot as T*, two
    /// as T**.
    /// </summary>
    internal static unsafe eka.types.empty_t* fsv(eka.types.variant_t* v)
    {
        return (eka.types.empty_t*)((nint)v + 8);
    }

    internal static unsafe eka.types.empty_t* pgx(eka.types.variant_t* v)
    {
        return (eka.types.empty_t*)((nint)v + 8);
    }

    /// <summary>
    /// The double-pointer forms read the same offset-8 slot as holding an address, so whether the
    /// T* or the T** form is correct depends on how the value was stored, which only the tag from
    /// fsq records.
    /// </summary>
    internal static unsafe eka.types.empty_t** fsw(eka.types.variant_t* v)
    {
        return (eka.types.empty_t**)((nint)v + 8);
    }

    internal static unsafe eka.types.empty_t** pgy(eka.types.variant_t* v)
    {
        return (eka.types.empty_t**)((nint)v + 8);
    }

    internal static unsafe eka.types.null_t* fsx(eka.types.variant_t* v)
    {
        return (eka.types.null_t*)((nint)v + 8);
    }

    internal static unsafe eka.types.null_t* pgz(eka.types.variant_t* v)
    {
        return (eka.types.null_t*)((nint)v + 8);
    }

    internal static unsafe eka.types.null_t** fsy(eka.types.variant_t* v)
    {
        return (eka.types.null_t**)((nint)v + 8);
    }

    internal static unsafe eka.types.null_t** pha(eka.types.variant_t* v)
    {
        return (eka.types.null_t**)((nint)v + 8);
    }

    /// <summary>
    /// For bool, sbyte and byte the payload is the single byte at offset 8; wider types such as
    /// long and double cover more bytes from the same start.
    /// </summary>
    internal static unsafe bool* fsz(eka.types.variant_t* v)
    {
        return (bool*)((nint)v + 8);
    }

    internal static unsafe bool* phb(eka.types.variant_t* v)
    {
        return (bool*)((nint)v + 8);
    }

    internal static unsafe bool** fta(eka.types.variant_t* v)
    {
        return (bool**)((nint)v + 8);
    }

    internal static unsafe bool** phc(eka.types.variant_t* v)
    {
        return (bool**)((nint)v + 8);
    }

    internal static unsafe sbyte* ftb(eka.types.variant_t* v)
    {
        return (sbyte*)((nint)v + 8);
    }

    internal static unsafe sbyte* phd(eka.types.variant_t* v)
    {
        return (sbyte*)((nint)v + 8);
    }

    internal static unsafe sbyte** ftc(eka.types.variant_t* v)
    {
        return (sbyte**)((nint)v + 8);
    }

    internal static unsafe sbyte** phe(eka.types.variant_t* v)
    {
        return (sbyte**)((nint)v + 8);
    }

    internal static unsafe short* ftd(eka.types.variant_t* v)
    {
        return (short*)((nint)v + 8);
    }

    internal static unsafe short* phf(eka.types.variant_t* v)
    {
        return (short*)((nint)v + 8);
    }

    internal static unsafe short** fte(eka.types.variant_t* v)
    {
        return (short**)((nint)v + 8);
    }

    internal static unsafe short** phg(eka.types.variant_t* v)
    {
        return (short**)((nint)v + 8);
    }

    internal static unsafe int* ftf(eka.types.variant_t* v)
    {
        return (int*)((nint)v + 8);
    }

    internal static unsafe int* phh(eka.types.variant_t* v)
    {
        return (int*)((nint)v + 8);
    }

    internal static unsafe int** ftg(eka.types.variant_t* v)
    {
        return (int**)((nint)v + 8);
    }

    internal static unsafe int** phi(eka.types.variant_t* v)
    {
        return (int**)((nint)v + 8);
    }

    internal static unsafe long* fth(eka.types.variant_t* v)
    {
        return (long*)((nint)v + 8);
    }

    internal static unsafe long* phj(eka.types.variant_t* v)
    {
        return (long*)((nint)v + 8);
    }

    internal static unsafe long** fti(eka.types.variant_t* v)
    {
        return (long**)((nint)v + 8);
    }

    internal static unsafe long** phk(eka.types.variant_t* v)
    {
        return (long**)((nint)v + 8);
    }

    internal static unsafe byte* ftj(eka.types.variant_t* v)
    {
        return (byte*)((nint)v + 8);
    }

    internal static unsafe byte* phl(eka.types.variant_t* v)
    {
        return (byte*)((nint)v + 8);
    }

    internal static unsafe byte** ftk(eka.types.variant_t* v)
    {
        return (byte**)((nint)v + 8);
    }

    internal static unsafe byte** phm(eka.types.variant_t* v)
    {
        return (byte**)((nint)v + 8);
    }

    internal static unsafe ushort* ftl(eka.types.variant_t* v)
    {
        return (ushort*)((nint)v + 8);
    }

    internal static unsafe ushort* phn(eka.types.variant_t* v)
    {
        return (ushort*)((nint)v + 8);
    }

    internal static unsafe ushort** ftm(eka.types.variant_t* v)
    {
        return (ushort**)((nint)v + 8);
    }

    internal static unsafe ushort** pho(eka.types.variant_t* v)
    {
        return (ushort**)((nint)v + 8);
    }

    internal static unsafe uint* ftn(eka.types.variant_t* v)
    {
        return (uint*)((nint)v + 8);
    }

    internal static unsafe uint* php(eka.types.variant_t* v)
    {
        return (uint*)((nint)v + 8);
    }

    internal static unsafe uint** fto(eka.types.variant_t* v)
    {
        return (uint**)((nint)v + 8);
    }

    internal static unsafe uint** phq(eka.types.variant_t* v)
    {
        return (uint**)((nint)v + 8);
    }

    internal static unsafe ulong* ftp(eka.types.variant_t* v)
    {
        return (ulong*)((nint)v + 8);
    }

    internal static unsafe ulong* phr(eka.types.variant_t* v)
    {
        return (ulong*)((nint)v + 8);
    }

    internal static unsafe ulong** ftq(eka.types.variant_t* v)
    {
        return (ulong**)((nint)v + 8);
    }

    internal static unsafe ulong** phs(eka.types.variant_t* v)
    {
        return (ulong**)((nint)v + 8);
    }

    internal static unsafe datetime_t* ftr(eka.types.variant_t* v)
    {
        return (datetime_t*)((nint)v + 8);
    }

    internal static unsafe datetime_t* pht(eka.types.variant_t* v)
    {
        return (datetime_t*)((nint)v + 8);
    }

    internal static unsafe datetime_t** fts(eka.types.variant_t* v)
    {
        return (datetime_t**)((nint)v + 8);
    }

    internal static unsafe datetime_t** phu(eka.types.variant_t* v)
    {
        return (datetime_t**)((nint)v + 8);
    }

    internal static unsafe double* ftt(eka.types.variant_t* v)
    {
        return (double*)((nint)v + 8);
    }

    internal static unsafe double* phv(eka.types.variant_t* v)
    {
        return (double*)((nint)v + 8);
    }

    internal static unsafe double** ftu(eka.types.variant_t* v)
    {
        return (double**)((nint)v + 8);
    }

    internal static unsafe double** phw(eka.types.variant_t* v)
    {
        return (double**)((nint)v + 8);
    }

    /// <summary>
    /// As with the other payloads, this only yields the slot's address; nothing here touches the
    /// object the wrapper refers to.
    /// </summary>
    internal static unsafe eka.objptr_t_IObject* ftv(eka.types.variant_t* v)
    {
        return (eka.objptr_t_IObject*)((nint)v + 8);
    }

    internal static unsafe eka.objptr_t_IObject* phx(eka.types.variant_t* v)
    {
        return (eka.objptr_t_IObject*)((nint)v + 8);
    }

    internal static unsafe eka.objptr_t_IObject** ftw(eka.types.variant_t* v)
    {
        return (eka.objptr_t_IObject**)((nint)v + 8);
    }

    internal static unsafe eka.objptr_t_IObject** phy(eka.types.variant_t* v)
    {
        return (eka.objptr_t_IObject**)((nint)v + 8);
    }

    internal static unsafe eka.types.string_t* ftx(eka.types.variant_t* v)
    {
        return (eka.types.string_t*)((nint)v + 8);
    }

    internal static unsafe eka.types.string_t* phz(eka.types.variant_t* v)
    {
        return (eka.types.string_t*)((nint)v + 8);
    }

    internal static unsafe eka.types.string_t** fty(eka.types.variant_t* v)
    {
        return (eka.types.string_t**)((nint)v + 8);
    }

    internal static unsafe eka.types.string_t** pia(eka.types.variant_t* v)
    {
        return (eka.types.string_t**)((nint)v + 8);
    }

    internal static unsafe eka.types.wstring_t* ftz(eka.types.variant_t* v)
    {
        return (eka.types.wstring_t*)((nint)v + 8);
    }

    internal static unsafe eka.types.wstring_t* pib(eka.types.variant_t* v)
    {
        return (eka.types.wstring_t*)((nint)v + 8);
    }

    internal static unsafe eka.types.wstring_t** fua(eka.types.variant_t* v)
    {
        return (eka.types.wstring_t**)((nint)v + 8);
    }

    internal static unsafe eka.types.wstring_t** pic(eka.types.variant_t* v)
    {
        return (eka.types.wstring_t**)((nint)v + 8);
    }

    internal static unsafe eka.types.vector_t_uint8* fub(eka.types.variant_t* v)
    {
        return (eka.types.vector_t_uint8*)((nint)v + 8);
    }

    internal static unsafe eka.types.vector_t_uint8* pid(eka.types.variant_t* v)
    {
        return (eka.types.vector_t_uint8*)((nint)v + 8);
    }

    internal static unsafe eka.types.vector_t_uint8** fuc(eka.types.variant_t* v)
    {
        return (eka.types.vector_t_uint8**)((nint)v + 8);
    }

    internal static unsafe eka.types.vector_t_uint8** pie(eka.types.variant_t* v)
    {
        return (eka.types.vector_t_uint8**)((nint)v + 8);
    }

    internal static unsafe eka.types.sh* fud(eka.types.variant_t* v)
    {
        return (eka.types.sh*)((nint)v + 8);
    }

    internal static unsafe eka.types.sh* pif(eka.types.variant_t* v)
    {
        return (eka.types.sh*)((nint)v + 8);
    }

    internal static unsafe eka.types.sh** fue(eka.types.variant_t* v)
    {
        return (eka.types.sh**)((nint)v + 8);
    }

    internal static unsafe eka.types.sh** pig(eka.types.variant_t* v)
    {
        return (eka.types.sh**)((nint)v + 8);
    }

    internal static unsafe eka.sk* fuf(eka.types.variant_t* v)
    {
        return (eka.sk*)((nint)v + 8);
    }

    internal static unsafe eka.sk* pih(eka.types.variant_t* v)
    {
        return (eka.sk*)((nint)v + 8);
    }

    internal static unsafe eka.sk** fug(eka.types.variant_t* v)
    {
        return (eka.sk**)((nint)v + 8);
    }

    internal static unsafe eka.sk** pii(eka.types.variant_t* v)
    {
        return (eka.sk**)((nint)v + 8);
    }

    /// <summary>
    /// Writes 1 into the guard's flag byte; fuw writes the same value into the source it moves
    /// from.
    /// </summary>
    internal static unsafe void fuv(eka.scope_guard_base_t* a)
    {
        *(sbyte*)a = 1;
    }

    /// <summary>
    /// Move-assignment: a takes right's flag byte, then right's byte is set to 1 as fuv would set
    /// it, so only a keeps right's former state.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe eka.scope_guard_base_t* fuw(eka.scope_guard_base_t* a, eka.scope_guard_base_t* right)
    {
        *(byte*)a = *(byte*)right;
        *(sbyte*)right = 1;
        return a;
    }

    /// <summary>
    /// Zeroing the first word gives the state that fve reports as empty.
    /// </summary>
    internal static unsafe boost.function_base* fvd(boost.function_base* a)
    {
        *(int*)a = 0;
        return a;
    }

    /// <summary>
    /// Empty means the whole first word is zero; fvf instead looks only at its lowest bit.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool fve(boost.function_base* a)
    {
        return *(int*)a == 0;
    }

    /// <summary>
    /// Tests bit 0 of the first word, e.g. 0x1001 gives true and 0x1000 gives false.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool fvf(boost.function_base* a)
    {
        return (*(int*)a & 1) != 0;
    }

    /// <summary>
    /// Same flag write as fuv, here for the signals2 guard type.
    /// </summary>
    internal static unsafe void fvi(boost.signals2.detail.scope_guard_impl_base* a)
    {
        *(sbyte*)a = 1;
    }

    /// <summary>
    /// Same move pattern as fuw: a takes other's byte and other's byte becomes 1.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost.signals2.detail.scope_guard_impl_base* fvj(boost.signals2.detail.scope_guard_impl_base* a, boost.signals2.detail.scope_guard_impl_base* other)
    {
        *(byte*)a = *(byte*)other;
        *(sbyte*)other = 1;
        return a;
    }

    /// <summary>
    /// Stores the storage address in the first word; copy_into only refers to that storage.
    /// </summary>
    internal static unsafe boost.detail.variant.copy_into* fvo(boost.detail.variant.copy_into* a, void* storage)
    {
        *(int*)a = (int)storage;
        return a;
    }

    /// <summary>
    /// Releases through the word at offset 4 only when it is non-zero, so an object holding zero
    /// there is left untouched.
    /// </summary>
    internal static unsafe void fvs(boost.td* a)
    {
        uint b;
        b = ((uint)(*(int*)((nint)a + 4)));
        if (b != 0)
        {
            ReleaseCountedBase(b);
        }
    }

    /// <summary>
    /// Tag constructor: the tag argument only selects this overload, and no bytes are written.
    /// </summary>
    internal static unsafe boost.optional_ns.in_place_init_t* fvx(boost.optional_ns.in_place_init_t* a, boost.optional_ns.in_place_init_t.init_tag A_0)
    {
        return a;
    }

    internal static unsafe boost.optional_ns.in_place_init_if_t* fvy(boost.optional_ns.in_place_init_if_t* a, boost.optional_ns.in_place_init_if_t.init_tag A_0)
    {
        return a;
    }

    /// <summary>
    /// The pointer passed in sits one byte past the state it names, so subtracting 1 recovers the
    /// base, as fwy also does. The word at base+4 is then atomically increased by 32769 and
    /// AtomicAdd's result is returned; e.g. me=0x1001 gives base 0x1000 and updates 0x1004. Null
    /// maps to base 0 rather than being skipped, so callers pass a non-null pointer.
    /// </summary>
    internal static unsafe uint fwe(eka.detail.ue* me)
    {
        nint a;
        if (me != null)
        {
            a = ((nint)me - 1);
        }
        else
        {
            a = 0;
        }
        return AtomicAdd((uint*)(a + 4), 32769U);
    }

    /// <summary>
    /// Calls fwd with the held word only when it is non-zero, so a moved-from token such as the
    /// source of fwh does nothing here.
    /// </summary>
    internal static unsafe void fwg(eka.stop_token* a)
    {
        uint b;
        b = ((uint)(*(int*)a));
        if (b != 0)
        {
            fwd(b);
        }
    }

    /// <summary>
    /// Move construction: the source's word is zeroed before a receives it, so exactly one of the
    /// two tokens still holds the state.
    /// </summary>
    internal static unsafe eka.stop_token* fwh(eka.stop_token* a, eka.stop_token* A_0)
    {
        eka.detail.ud* b;
        b = (eka.detail.ud*)(*(int*)A_0);
        *(int*)A_0 = 0;
        *(int*)a = (int)b;
        return a;
    }

    /// <summary>
    /// Copy-assignment that shares the state: the word is copied and, when non-zero, the counter at
    /// word-1+4 gets the same 32769 increment as in fwe.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe eka.stop_source* fwi(eka.stop_source* a, eka.stop_source* A_0)
    {
        int b;
        b = *(int*)A_0;
        *(int*)a = b;
        if (b != 0)
        {
            AtomicAdd((uint*)(b - 1 + 4), 32769U);
        }
        return a;
    }

    /// <summary>
    /// Returns fzh's result, which depends only on whether dly is non-zero.
    /// </summary>
    internal static int ekaCanUnloadModule()
    {
        return fzh();
    }

    /// <summary>
    /// Chooses a factory by class id. Two ids go to hgm and hgn with the same interface id, one id
    /// calls terminate, and any other id nulls *factory and returns the fixed error code, so an
    /// unknown id never leaves stale output.
    /// </summary>
    internal static unsafe int ekaGetObjectFactory(eka.IServiceLocator* sl, uint clsid, eka.IObjectFactory** factory)
    {
        if (clsid == 1968247595U)
        {
            return hgm(sl, 2147973683U, (void**)factory);
        }
        if (clsid == 4198155936U)
        {
            return hgn(sl, 2147973683U, (void**)factory);
        }
        if (clsid == 3134307025U)
        {
            terminate();
        }
        *(int*)factory = 0;
        return -2147483581;
    }

    /// <summary>
    /// The object pointer is unused; gqr receives the locator, interface id and out slot unchanged.
    /// </summary>
    internal static unsafe int fwo(eka.ul* a, eka.IServiceLocator* sl, uint iid, void** @out)
    {
        return gqr(sl, iid, @out);
    }

    /// <summary>
    /// Same forwarding shape as fwo, delegating to gqu.
    /// </summary>
    internal static unsafe int fws(eka.un* a, eka.IServiceLocator* sl, uint iid, void** @out)
    {
        return gqu(sl, iid, @out);
    }

    /// <summary>
    /// Returns the stored word as a raw pointer without touching any count.
    /// </summary>
    internal static unsafe eka.detail.ue* fwt(eka.uh* a)
    {
        return (eka.detail.ue*)(*(int*)a);
    }

    /// <summary>
    /// Same conditional release as fwg, for this holder type.
    /// </summary>
    internal static unsafe void fwu(eka.uh* a)
    {
        uint b;
        b = ((uint)(*(int*)a));
        if (b != 0)
        {
            fwd(b);
        }
    }

    /// <summary>
    /// Same sharing copy as fwi: a takes p's word, and a non-zero word increments the counter at
    /// word-1+4.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe eka.uh* fwv(eka.uh* a, eka.uh* p)
    {
        int b;
        b = *(int*)p;
        *(int*)a = b;
        if (b != 0)
        {
            AtomicAdd((uint*)(b - 1 + 4), 32769U);
        }
        return a;
    }

    /// <summary>
    /// Plain word copy with no counting, unlike fwv.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe boost.intrusive.ug* fww(boost.intrusive.ug* a, boost.intrusive.ug* other)
    {
        *(int*)a = *(int*)other;
        return a;
    }

    /// <summary>
    /// Conditional release through fwd, skipped when the held word is zero.
    /// </summary>
    internal static unsafe void fwx(eka.uc* a)
    {
        uint b;
        b = ((uint)(*(int*)a));
        if (b != 0)
        {
            fwd(b);
        }
    }

    /// <summary>
    /// Undoes the one-byte offset described at fwe, e.g. 0x2001 gives 0x2000; here null stays null.
    /// </summary>
    internal static unsafe eka.detail.stop_state* fwy(eka.detail.ue* a)
    {
        nint b;
        if (a != null)
        {
            b = ((nint)a - 1);
        }
        else
        {
            b = 0;
        }
        return (eka.detail.stop_state*)b;
    }

    /// <summary>
    /// No adjustment is applied on this path; the address is reused as it is.
    /// </summary>
    internal static unsafe eka.detail.stop_state* fwz(eka.detail.ud* a)
    {
        return (eka.detail.stop_state*)a;
    }

    internal static unsafe boost.signals2.detail.foreign_weak_ptr_impl_base* fxc(boost.vu* a)
    {
        return (boost.signals2.detail.foreign_weak_ptr_impl_base*)(*(int*)a);
    }

    /// <summary>
    /// Stores p in the first word, the same word fxc reads back.
    /// </summary>
    internal static unsafe boost.vu* fxe(boost.vu* a, boost.signals2.detail.foreign_weak_ptr_impl_base* p)
    {
        *(int*)a = (int)p;
        return a;
    }

    /// <summary>
    /// Stores the descriptor pointer in the shared static dmd; the descriptor itself is not copied,
    /// and later reads of dmd see the last pointer set.
    /// </summary>
    internal static unsafe void fxf(eka.SerObjDescriptor* initVal)
    {
        dmd = initVal;
    }

    /// <summary>
    /// Copies an element laid out as a string at offset 0 plus a 32-bit value at offset 32, the
    /// layout EntityTypeCount has below, and always reports success.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool fxg(eka.wn* a, void* from, void* to)
    {
        gyx((eka.types.string_t*)to, (eka.types.string_t*)from);
        *(int*)((nint)to + 32) = *(int*)((nint)from + 32);
        return true;
    }

    /// <summary>
    /// Same two-part copy as fxg, using gew for the string instead of gyx.
    /// </summary>
    internal static unsafe void fxh(eka.wn* a, void* from, void* to)
    {
        gew((eka.types.string_t*)to, (eka.types.string_t*)from);
        *(int*)((nint)to + 32) = *(int*)((nint)from + 32);
    }

    /// <summary>
    /// Only the string part needs destroying; the 32-bit value at offset 32 has no cleanup.
    /// </summary>
    internal static unsafe void fxi(eka.wn* a, void* obj)
    {
        BasicStringDestroy((eka.types.string_t*)obj);
    }

    /// <summary>
    /// Returns the address of the held pointer itself, so writes through the result replace the
    /// stored ITracer.
    /// </summary>
    internal static unsafe eka.ITracer** fxm(eka.objptr_t_ITracer* a)
    {
        return (eka.ITracer**)a;
    }

    internal static unsafe eka.ITracer* fxn(eka.objptr_t_ITracer* a)
    {
        return (eka.ITracer*)(*(int*)a);
    }

    /// <summary>
    /// Clears the held pointer; fxn then reads null.
    /// </summary>
    internal static unsafe eka.objptr_t_ITracer* fxp(eka.objptr_t_ITracer* a)
    {
        *(int*)a = 0;
        return a;
    }

    /// <summary>
    /// Passes the exception to grb only when a stream was stored by fxr, then always returns the
    /// same fixed failure code.
    /// </summary>
    internal static unsafe int fxq(eka.detail.mm* a, eka.Exception* e)
    {
        uint b;
        b = ((uint)(*(int*)a));
        if (b != 0)
        {
            grb(b, e);
        }
        return -2147483311;
    }

    /// <summary>
    /// After the same optional grb call, takes the code carried by the exception. A negative code
    /// is passed through, and zero or positive is replaced by -2147483310 so the result stays
    /// negative; e.g. -5 returns -5 and 0 returns -2147483310.
    /// </summary>
    internal static unsafe int fxq(eka.detail.mm* a, eka.ResultCodeException* e)
    {
        int b;
        uint c;
        c = ((uint)(*(int*)a));
        if (c != 0)
        {
            grb(c, (eka.Exception*)e);
        }
        b = fqh((eka.exception*)e);
        int d;
        if (b >= 0)
        {
            d = -2147483310;
        }
        else
        {
            d = b;
        }
        return d;
    }

    /// <summary>
    /// Stores the stream that both fxq overloads hand to grb; null makes them skip grb.
    /// </summary>
    internal static unsafe eka.detail.mm* fxr(eka.detail.mm* a, eka.detail.TraceStream2* stream)
    {
        *(int*)a = (int)stream;
        return a;
    }


    /// <summary>
    /// The byte at offset 4 is read as a flag, and any non-zero value counts as true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool fxt(eka.mf* a)
    {
        return (*(byte*)((nint)a + 4) != 0);
    }

    /// <summary>
    /// The result value sits at offset 0, so no adjustment is needed.
    /// </summary>
    internal static unsafe eka.windows.system_result_t* fxu(eka.mf* a)
    {
        return (eka.windows.system_result_t*)a;
    }

    /// <summary>
    /// Same offset-4 flag test as fxt, for this type.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool fxx(eka.mc* a)
    {
        return (*(byte*)((nint)a + 4) != 0);
    }

    internal static unsafe std.md* fxy(eka.mc* a)
    {
        return (std.md*)a;
    }

    /// <summary>
    /// Dereferences the first word as an int pointer.
    /// </summary>
    internal static unsafe int* fyb(std.md* a)
    {
        return (int*)(*(int*)a);
    }

    internal static unsafe eka.xf* fyc(eka.xe* a)
    {
        return (eka.xf*)(*(int*)a);
    }

    internal static unsafe eka.xf* fyd(eka.xe* a)
    {
        return (eka.xf*)(*(int*)a);
    }

    /// <summary>
    /// The vector keeps its first-element pointer at offset 0 and its one-past-last pointer at
    /// offset 4, as fzi's size calculation shows; this reads the latter.
    /// </summary>
    internal static unsafe eka.module_information* fyg(eka.types.vector_t_module_information* a)
    {
        return (eka.module_information*)(*(int*)((nint)a + 4));
    }

    internal static unsafe eka.module_information* fyh(eka.types.vector_t_module_information* a)
    {
        return (eka.module_information*)(*(int*)a);
    }

    /// <summary>
    /// Same two-word vector layout: this reads offset 4 and fyk reads offset 0.
    /// </summary>
    internal static unsafe ulong* fyj(eka.types.vector_t_uint64* a)
    {
        return (ulong*)(*(int*)((nint)a + 4));
    }

    internal static unsafe ulong* fyk(eka.types.vector_t_uint64* a)
    {
        return (ulong*)(*(int*)a);
    }

    /// <summary>
    /// Reports empty when the two leading words are equal, i.e. when start and end coincide.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool fym(eka.types.xj* a)
    {
        return *(int*)a == *(int*)((nint)a + 4);
    }

    internal static unsafe eka.types.xj* fyn(eka.xk* a)
    {
        return (eka.types.xj*)a;
    }

    /// <summary>
    /// Zeroes both words, so the start and end words match.
    /// </summary>
    internal static unsafe eka.xl* fyo(eka.xl* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    internal static unsafe void* fyq(eka.xp* a)
    {
        return a;
    }

    /// <summary>
    /// Each rtti handle is a two-word pair, type at offset 0 and address at offset 4; fyr and fyu
    /// convert between handle kinds by copying both words unchanged.
    /// </summary>
    internal static unsafe eka.rtti.kx* fyr(eka.rtti.lh* a, eka.rtti.kx* b)
    {
        *(int*)b = *(int*)a;
        *(int*)((nint)b + 4) = *(int*)((nint)a + 4);
        return b;
    }

    /// <summary>
    /// Fills the pair; neither pointer is checked.
    /// </summary>
    internal static unsafe eka.rtti.lh* fyt(eka.rtti.lh* a, eka.rtti.type_t* valueType, void* address)
    {
        *(int*)a = (int)valueType;
        *(int*)((nint)a + 4) = (int)address;
        return a;
    }

    internal static unsafe eka.rtti.ky* fyu(eka.rtti.lg* a, eka.rtti.ky* b)
    {
        *(int*)b = *(int*)a;
        *(int*)((nint)b + 4) = *(int*)((nint)a + 4);
        return b;
    }

    internal static unsafe eka.rtti.lg* fyw(eka.rtti.lg* a, eka.rtti.type_t* valueType, void* address)
    {
        *(int*)a = (int)valueType;
        *(int*)((nint)a + 4) = (int)address;
        return a;
    }

    /// <summary>
    /// Returns the address half of the pair.
    /// </summary>
    internal static unsafe void* fza(eka.rtti.ky* a)
    {
        return (void*)(*(int*)((nint)a + 4));
    }

    internal static unsafe eka.rtti.ky* fzb(eka.rtti.ky* a, eka.rtti.type_t* type, void* address)
    {
        *(int*)a = (int)type;
        *(int*)((nint)a + 4) = (int)address;
        return a;
    }

    /// <summary>
    /// Passes the type and address words to foa by value, so the handle itself is not changed.
    /// </summary>
    internal static unsafe void fzd(eka.rtti.kx* a)
    {
        foa(*(int*)a, *(int*)((nint)a + 4));
    }

    /// <summary>
    /// Same pair plus the other object, handed to fny.
    /// </summary>
    internal static unsafe void fze(eka.rtti.kx* a, void* other)
    {
        fny(*(int*)a, *(int*)((nint)a + 4), other);
    }

    internal static unsafe void* fzf(eka.rtti.kx* a)
    {
        return (void*)(*(int*)((nint)a + 4));
    }

    internal static unsafe eka.rtti.kx* fzg(eka.rtti.kx* a, eka.rtti.type_t* type, void* address)
    {
        *(int*)a = (int)type;
        *(int*)((nint)a + 4) = (int)address;
        return a;
    }

    /// <summary>
    /// Returns 1 when the static dly is non-zero and 0 otherwise, cast through RtlSuccessCode.
    /// </summary>
    internal static int fzh()
    {
        int b;
        if (dly != 0)
        {
            b = 1;
        }
        else
        {
            b = 0;
        }
        eka.result_code.RtlSuccessCode a = (eka.result_code.RtlSuccessCode)b;
        return (int)a;
    }

    /// <summary>
    /// Size in bytes is the end word minus the start word, e.g. 0x1010 - 0x1000 = 16; an empty
    /// vector gives 0.
    /// </summary>
    internal static unsafe uint fzi(eka.types.vector_t_uint8* a)
    {
        return (uint)(*(int*)((nint)a + 4) - *(int*)a);
    }

    internal static unsafe byte* fzj(eka.types.vector_t_uint8* a)
    {
        return (byte*)(*(int*)((nint)a + 4));
    }

    internal static unsafe byte* fzk(eka.types.vector_t_uint8* a)
    {
        return (byte*)(*(int*)a);
    }

    internal static unsafe byte* pim(eka.types.vector_t_uint8* a)
    {
        return (byte*)(*(int*)a);
    }

    /// <summary>
    /// The allocator is embedded at offset 12, so this returns an address inside the vector rather
    /// than a stored pointer.
    /// </summary>
    internal static unsafe eka.abi_v1_allocator* fzl(eka.types.vector_t_uint8* a)
    {
        return (eka.abi_v1_allocator*)((nint)a + 12);
    }

    internal static unsafe sbyte* fzn(eka.types.da* a)
    {
        return (sbyte*)(*(int*)((nint)a + 4));
    }

    internal static unsafe sbyte* fzo(eka.types.da* a)
    {
        return (sbyte*)(*(int*)a);
    }

    /// <summary>
    /// Zeroes both pointer words.
    /// </summary>
    internal static unsafe eka.types.da* fzp(eka.types.da* a)
    {
        *(int*)a = 0;
        *(int*)((nint)a + 4) = 0;
        return a;
    }

    /// <summary>
    /// Counts bytes up to the first zero byte: "ab" gives 2 and an empty string gives 0 without
    /// entering the loop. p must be non-null and terminated.
    /// </summary>
    internal static unsafe uint fzs(sbyte* p)
    {
        sbyte* a;
        a = p;
        if ((*p) != 0)
        {
            do
            {
                a = (a + 1);
            }
            while ((*a) != 0);
        }
        return (uint)(int)((nint)a - (nint)p);
    }

    /// <summary>
    /// True when ghi returns 0 for the same address reinterpreted as ko.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool fzt(eka.detail.ma* a)
    {
        return ghi((eka.ko*)a) == 0;
    }

    internal static unsafe void fzv(eka.ko* a)
    {
        gec(a);
    }

    internal static unsafe char* fzx(eka.types.wstring_t* a)
    {
        return (char*)(*(int*)a);
    }

    /// <summary>
    /// Builds from a zero-terminated wide string, measured by WideStringLength before gep copies
    /// it.
    /// </summary>
    internal static unsafe eka.types.wstring_t* fzy(eka.types.wstring_t* a, char* s)
    {
        gep(a, s, WideStringLength(s));
        return a;
    }

    /// <summary>
    /// Takes the data pointer from offset 0 and the length from offset 4 of str rather than
    /// scanning for a terminator.
    /// </summary>
    internal static unsafe eka.types.wstring_t* fzy(eka.types.wstring_t* a, eka.types.wstring_t* str)
    {
        gep(a, (char*)(*(int*)str), (uint)(*(int*)((nint)str + 4)));
        return a;
    }

    /// <summary>
    /// Empty exactly when the length word at offset 4 is zero.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool fzz(eka.types.wstring_t* a)
    {
        return *(int*)((nint)a + 4) == 0;
    }

    internal static unsafe uint gaa(eka.types.wstring_t* a)
    {
        return (uint)(*(int*)((nint)a + 4));
    }

    /// <summary>
    /// Delegates to gel on both strings viewed as their storage type.
    /// </summary>
    internal static unsafe eka.types.wstring_t* pin(eka.types.wstring_t* a, eka.types.wstring_t* other)
    {
        gel((eka.types.wstring_t_storage*)a, (eka.types.wstring_t_storage*)other);
        return a;
    }

    internal static unsafe sbyte* gaf(eka.basic_string_view_char* a)
    {
        return (sbyte*)(*(int*)a);
    }

    /// <summary>
    /// End pointer is data plus length, e.g. data 0x3000 with length 5 gives 0x3005.
    /// </summary>
    internal static unsafe sbyte* gag(eka.basic_string_view_char* a)
    {
        return (sbyte*)((int)((sbyte*)(*(int*)a)) + *(int*)((nint)a + 4));
    }

    internal static unsafe sbyte* gah(eka.basic_string_view_char* a)
    {
        return (sbyte*)(*(int*)a);
    }

    internal static unsafe eka.IAllocator* gai(eka.mq* a)
    {
        return (eka.IAllocator*)(*(int*)a);
    }

    /// <summary>
    /// True when no allocator pointer is held.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool gak(eka.mq* a)
    {
        return *(int*)a == 0;
    }

    internal static unsafe eka.IAllocator* gal(eka.mq* a)
    {
        return (eka.IAllocator*)(*(int*)a);
    }

    /// <summary>
    /// Returns the slot itself, so callers can replace the held allocator.
    /// </summary>
    internal static unsafe eka.IAllocator** gam(eka.mq* a)
    {
        return (eka.IAllocator**)a;
    }

    internal static unsafe eka.IAllocator* gan(eka.mq* a)
    {
        return (eka.IAllocator*)(*(int*)a);
    }

    /// <summary>
    /// Clears the allocator pointer, after which gak reports true.
    /// </summary>
    internal static unsafe eka.mq* gap(eka.mq* a)
    {
        *(int*)a = 0;
        return a;
    }

    /// <summary>
    /// Always returns true, whatever resource it is compared with.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool gaq(eka.ys* a, eka.polymorphic_memory_resource* A_0)
    {
        return true;
    }

    /// <summary>
    /// Only ptr reaches FreeHeapMemory; the size and alignment arguments are not used.
    /// </summary>
    internal static unsafe void gar(eka.ys* a, void* ptr, uint bytes, uint alignment)
    {
        FreeHeapMemory(ptr);
    }

    /// <summary>
    /// Allocates bytes from the process heap with no flags; the alignment argument is not used.
    /// </summary>
    internal static unsafe void* gas(eka.ys* a, uint bytes, uint alignment)
    {
        return HeapAlloc(GetProcessHeap(), 0, bytes);
    }

    /// <summary>
    /// Same free path as gar, without the owning object.
    /// </summary>
    internal static unsafe void gat(void* ptr, uint bytes, uint alignment)
    {
        FreeHeapMemory(ptr);
    }

    internal static unsafe void* gau(uint bytes, uint alignment)
    {
        return HeapAlloc(GetProcessHeap(), 0, bytes);
    }

    internal static unsafe boost.exception_detail.error_info_container* gav(boost.exception_detail.aac* a)
    {
        return (boost.exception_detail.error_info_container*)(*(int*)a);
    }

    /// <summary>
    /// Passes x's container pointer to gfe as the value for a.
    /// </summary>
    internal static unsafe boost.exception_detail.aac* gaw(boost.exception_detail.aac* a, boost.exception_detail.aac* x)
    {
        gfe(a, ((boost.exception_detail.error_info_container*)(*(int*)x)));
        return a;
    }

    /// <summary>
    /// Starts with no container.
    /// </summary>
    internal static unsafe boost.exception_detail.aac* gay(boost.exception_detail.aac* a)
    {
        *(int*)a = 0;
        return a;
    }

    /// <summary>
    /// Same zero-terminated length scan as fzs.
    /// </summary>
    internal static unsafe uint gbd(sbyte* _First)
    {
        sbyte* a;
        a = _First;
        if ((*_First) != 0)
        {
            do
            {
                a = (a + 1);
            }
            while ((*a) != 0);
        }
        return (uint)(int)((nint)a - (nint)_First);
    }

    /// <summary>
    /// Copies the name string through gew and the 32-bit count at offset 32 as a raw word.
    /// </summary>
    internal static unsafe zalsalio.bl.EntityTypeCount* gbe(zalsalio.bl.EntityTypeCount* a, zalsalio.bl.EntityTypeCount* A_0)
    {
        gew((eka.types.string_t*)a, (eka.types.string_t*)A_0);
        *(int*)((nint)a + 32) = *(int*)((nint)A_0 + 32);
        return a;
    }

    /// <summary>
    /// Destroys the name string, then frees the 36-byte block only when bit 0 of A_0 is set: A_0=1
    /// destroys and frees, A_0=0 only destroys. a is returned in both cases and must not be used
    /// after a free.
    /// </summary>
    internal static unsafe void* gbf(zalsalio.bl.EntityTypeCount* a, uint A_0)
    {
        BasicStringDestroy((eka.types.string_t*)a);
        if ((A_0 & 1) != 0)
        {
            delete((void*)a, 36);
        }
        return a;
    }

    /// <summary>
    /// gae initialises only the string part; the 32-bit value at offset 32 keeps whatever the
    /// memory held.
    /// </summary>
    internal static unsafe zalsalio.bl.EntityTypeCount* gbg(zalsalio.bl.EntityTypeCount* a)
    {
        gae((eka.types.string_t*)a);
        return a;
    }

    /// <summary>
    /// Nothing to release for these types, so the body stays empty.
    /// </summary>
    internal static unsafe void gbn(std.aay* a)
    {
    }

    internal static unsafe void gbo(std.aaz* a)
    {
    }

    /// <summary>
    /// Destroys the string; the trailing 32-bit count needs no cleanup.
    /// </summary>
    internal static unsafe void gbp(zalsalio.bl.EntityTypeCount* a)
    {
        BasicStringDestroy((eka.types.string_t*)a);
    }

    internal static unsafe void gbw(std.abj* a)
    {
    }

    internal static unsafe void gbx(std._String_val_char* a)
    {
    }

    /// <summary>
    /// Stores d into *c as a raw 32-bit write.
    /// </summary>
    internal static unsafe void gce(uint* c, uint d)
    {
        *(int*)c = (int)d;
    }

    /// <summary>
    /// Returns null whatever the argument.
    /// </summary>
    internal static unsafe boost.intrusive.acb* gcn(boost.intrusive.ug* a)
    {
        return null;
    }

    internal static unsafe boost.intrusive.acc* gco(boost.intrusive.ug* a)
    {
        return (boost.intrusive.acc*)(*(int*)a);
    }

    /// <summary>
    /// Copies the pointer stored at *n_ptr into a; the third argument is not used.
    /// </summary>
    internal static unsafe boost.intrusive.acd* gcp(boost.intrusive.acd* a, boost.intrusive.acc** n_ptr, boost.intrusive.acb** __unnamed001)
    {
        *(int*)a = (int)(*(int*)n_ptr);
        return a;
    }
}
