/*
 * Helpers that read and write native objects through their raw 32-bit layout, treating each object
 * as a row of int slots at fixed offsets instead of going through typed members. Shared-pointer
 * pairs keep the object pointer in slot 0 and the counted base in slot 1. Swaps exchange both
 * slots, while releases pass slot 1 to ReleaseCountedBase. Optionals keep an "initialized" byte at
 * offset 0 and their int payload at offset 4. Vectors keep begin, end and capacity-end in slots 0
 * to 2, which the init helpers (mgl, mgn, mhn, mho) fill and the size helpers read back. Because
 * pointers are stored as 32-bit ints, the int-slot routines only work in a 32-bit process.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Copying slot 0 (begin) into slot 1 (end) makes the vector empty but keeps its buffer. For
    /// example, mcg would still report the same capacity. Only then are a and x passed to
    /// SwapFrames. The method returns a.
    /// </summary>
    internal static eka.types.vector_t_uint64* lyv(eka.types.vector_t_uint64* a, eka.types.vector_t_uint64* x)
    {
        ((int*)a)[1] = ((int*)a)[0];
        SwapFrames(a, x);
        return a;
    }
    internal static eka.types.vector_t_uint64* lyw(eka.types.vector_t_uint64* a, eka.types.vector_t_uint64* other)
    {
        // Both vectors are reinterpreted as the three-slot aap layout, the same one mfc clears, so
        // mce can work on them without knowing their element type.
        mce(((eka.types.aap*)(a)), ((eka.types.aap*)(other)));
        return a;
    }
    internal static eka.typeid_t lza(eka.mpl_v2.xo* a)
    {
        // The pointer argument is never read, and the result is a default-constructed typeid.
        return default(eka.typeid_t);
    }
    internal static eka.result_errinfo* lzb(eka.result_errinfo* a, int value)
    {
        *((int*)a) =  value;
        // The int value goes into the first 4 bytes of the result object, and the same pointer
        // comes back so calls can be chained.
        return a;
    }
    internal static char* lzc(eka.types.ait* a)
    {
        // Slot 0 holds the character pointer as a 32-bit int, and it is widened back into a
        // pointer.
        return ((char*)(((int*)(a))[0]));
    }
    internal static eka.lz* lzd(eka.detail.ma* a, sbyte* data)
    {
        // mcn fills the object from the byte data. The same address is then returned reinterpreted
        // as eka.lz, so the two types share a layout at offset 0.
        mcn(a, data);
        return ((eka.lz*)(a));
    }
    /// <summary>
    /// The view counts as empty only when its length slot (slot 1, written by fpt) is zero. The
    /// data pointer in slot 0 is not checked, so a null pointer with length 0 is also empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool lze(eka.basic_string_view_char* a)
    {
        return ((int*)(a))[1] == 0;
    }
    /// <summary>
    /// Builds a string view over null-terminated byte text. It stores the data pointer in slot 0
    /// and the length in slot 1, which lze later reads. Nothing is copied, so the view is only
    /// valid while data stays alive.
    /// </summary>
    internal static eka.basic_string_view_char* fpt(eka.basic_string_view_char* a, sbyte* data)
    {
        // b walks forward one byte at a time from data until it reaches the terminator.
        sbyte * b = data;
        do
        {
            // The terminator itself is not counted. If data points at a zero byte, the loop stops
            // right away and the length is 0.
            if (*b == 0)
            {
                break;
            }

            b = ((sbyte*)(((nint)b) + 1));
        } while (true);

        // The length is the distance in bytes between the terminator and the start, so "abc"
        // followed by a zero byte gives 3. The checked cast throws OverflowException if that
        // distance does not fit in an int.
        int c = checked(((int)(((nint)b) - ((nint)data))));
        ((int*)(a))[0] = ((int)(data));
        ((int*)(a))[1] = c;
        return a;
    }
    internal static void* lzh(boost.shared_ptr_IMemoryPrefetcher* a, uint A_0)
    {
        // Slot 1 holds the counted base. A zero value means the pointer never shared ownership, so
        // there is nothing to release.
        uint b = ((uint)((int)(((int*)(a))[1])));
        if (b != 0)
        {
            ReleaseCountedBase(b);
        }

        // Bit 0 of A_0 decides whether the 8-byte pointer object itself is freed after its
        // reference is dropped. With A_0 = 1 the memory is freed, and with A_0 = 0 only the
        // reference is released.
        if ((A_0 & 1) != 0)
        {
            delete(a, 8U);
        }

        // The address is returned even when it has just been freed, so the caller may compare it
        // but must not dereference it.
        return a;
    }
    /// <summary>
    /// Same release-then-optional-free sequence as lzh, applied to the database event publisher
    /// pointer.
    /// </summary>
    internal static void* lzi(boost.shared_ptr_INativeDatabaseEventPublisher* a, uint A_0)
    {
        uint b = ((uint)((int)(((int*)(a))[1])));
        if (b != 0)
        {
            ReleaseCountedBase(b);
        }

        if ((A_0 & 1) != 0)
        {
            delete(a, 8U);
        }

        return a;
    }
    /// <summary>
    /// Same release-then-optional-free sequence as lzh, applied to the process event publisher
    /// pointer.
    /// </summary>
    internal static void* lzj(boost.shared_ptr_INativeProcessEventPublisher* a, uint A_0)
    {
        uint b = ((uint)((int)(((int*)(a))[1])));
        if (b != 0)
        {
            ReleaseCountedBase(b);
        }

        if ((A_0 & 1) != 0)
        {
            delete(a, 8U);
        }

        return a;
    }
    /// <summary>
    /// Drops the reference held in slot 1 but leaves both slots untouched. A second call would
    /// therefore release the same counted base again.
    /// </summary>
    internal static void lzl(boost.aal* a)
    {
        uint b = ((uint)((int)(((int*)(a))[1])));
        if (b != 0)
        {
            ReleaseCountedBase(b);
        }
    }
    /// <summary>
    /// True when the first slot is non-zero. No other field is examined.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool lzn(eka.abu* a)
    {
        return (((int*)(a))[0]) != 0;
    }
    /// <summary>
    /// Points the iterator at element by storing its address in the iterator's only slot.
    /// </summary>
    internal static eka.vector_detail.abv* lzq(eka.vector_detail.abv* a, ulong* element)
    {
        ((int*)a)[0] = (int)element;
        return a;
    }
    /// <summary>
    /// True when the first slot is non-zero, the same test as lzn.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool lzr(eka.abw* a)
    {
        return (((int*)(a))[0]) != 0;
    }
    /// <summary>
    /// Stores the element address as the iterator position, like lzq but for 80-byte
    /// module_information elements.
    /// </summary>
    internal static eka.vector_detail.abx* lzu(eka.vector_detail.abx* a, eka.module_information* element)
    {
        ((int*)a)[0] = (int)element;
        return a;
    }
    /// <summary>
    /// Returns the raw interface pointer in slot 0 without touching any reference count. The caller
    /// does not gain ownership.
    /// </summary>
    internal static zalsalio.bl.statistics.IPluginInstallStatistics* lzv(eka.objptr_t_IPluginInstallStatistics* a)
    {
        return ((zalsalio.bl.statistics.IPluginInstallStatistics*)(((int*)(a))[0]));
    }
    /// <summary>
    /// Returns the raw client pointer in slot 0 without adding a reference.
    /// </summary>
    internal static zalsalio.service.IClient* lzw(eka.objptr_t_IClient* a)
    {
        return ((zalsalio.service.IClient*)(((int*)(a))[0]));
    }
    /// <summary>
    /// Stores newVal in *val and returns the pointer that was there before. With val holding P and
    /// newVal Q, the call returns P and leaves Q in place. Plain loads and stores are used, with no
    /// interlocked operation.
    /// </summary>
    internal static eka.detail.TracerObject* lzy(eka.detail.TracerObject** val, eka.detail.TracerObject* newVal)
    {
        eka.detail.TracerObject * result = *val;
        *val = newVal;

        eka.detail.TracerObject * old_value = result;
        return old_value;
    }
    /// <summary>
    /// Returns the raw trace-state provider pointer from slot 0 without adding a reference.
    /// </summary>
    internal static eka.trace.dont_ever_use_this_namespace.ITraceStateProvider* lzz(eka.objptr_t_ITraceStateProvider* a)
    {
        return ((eka.trace.dont_ever_use_this_namespace.ITraceStateProvider*)(((int*)(a))[0]));
    }
    /// <summary>
    /// True for sizes from 0 through 8 inclusive, so 8 gives true and 9 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool maa(uint size)
    {
        bool result = size <= 8U;
        return result;
    }
    /// <summary>
    /// Stores only the node pointer in the iterator's single slot.
    /// </summary>
    internal static std.cka* mab(std.cka* a, std.clh* _Pnode, std._Tree_val_CmdArgValue_wstring* _Plist)
    {
        ((int*)a)[0] = (int)_Pnode;
        return a;
    }
    /// <summary>
    /// The tree's address is reinterpreted as its value part, so both types start at offset 0.
    /// </summary>
    internal static std._Tree_val_CmdArgValue_wstring* mad(std._Tree_CmdArgValue_wstring* a)
    {
        return ((std._Tree_val_CmdArgValue_wstring*)(a));
    }
    /// <summary>
    /// Same reinterpretation as mad.
    /// </summary>
    internal static std._Tree_val_CmdArgValue_wstring* pnp(std._Tree_CmdArgValue_wstring* a)
    {
        return ((std._Tree_val_CmdArgValue_wstring*)(a));
    }
    /// <summary>
    /// Reinterprets the tree as its allocator, which shares the same starting address.
    /// </summary>
    internal static std.allocator_Tree_node_CmdArgValue_wstring* mae(std._Tree_CmdArgValue_wstring* a)
    {
        return ((std.allocator_Tree_node_CmdArgValue_wstring*)(a));
    }
    /// <summary>
    /// Both slots are cleared first, so the tree is in a defined state before moi runs. Slot 0 then
    /// receives the head node built by moi, and slot 1 stays 0.
    /// </summary>
    internal static std._Tree_CmdArgValue_wstring* mag(std._Tree_CmdArgValue_wstring* a, std.clk* _Parg)
    {
        ((int*)(a))[0] = 0;
        ((int*)(a))[1] = 0;
        ((int*)(a))[0] = moi(((std.allocator_Tree_node_CmdArgValue_wstring*)(a)));
        return a;
    }
    /// <summary>
    /// Returns the raw prefetcher pointer from slot 0 without changing its counted base.
    /// </summary>
    internal static zalsalio.ui.IMemoryPrefetcher* mai(boost.shared_ptr_IMemoryPrefetcher* a)
    {
        return ((zalsalio.ui.IMemoryPrefetcher*)(((int*)(a))[0]));
    }
    internal static std.clp* mak(std.clo* a)
    {
        return ((std.clp*)(a));
    }
    /// <summary>
    /// Deleter for the module loader. A null pointer is skipped. Otherwise DestroyModuleLoader runs
    /// first and then the 56-byte block is freed, the same size that mcr frees.
    /// </summary>
    internal static void mal(std.clp* a, zalsalio.EkaModuleLoader* _Ptr)
    {
        if (_Ptr != null)
        {
            DestroyModuleLoader(_Ptr);
            delete(_Ptr, 56U);
        }
    }
    internal static std.clr* mam(std.clq* a)
    {
        return ((std.clr*)(a));
    }
    /// <summary>
    /// Frees the 1-byte message loop object without running any cleanup routine first.
    /// </summary>
    internal static void man(std.clr* a, zalsalio.ui.MessageLoop* _Ptr)
    {
        delete(_Ptr, 1U);
    }
    /// <summary>
    /// Exchanges both the object pointer (slot 0) and the counted base (slot 1) of two shared
    /// pointers. Each reference simply changes holder, so no count is incremented or released. For
    /// example, with a = (P1, C1) and other = (P2, C2), the result is a = (P2, C2) and other = (P1,
    /// C1).
    /// </summary>
    internal static void mao(boost.shared_ptr_INativeDatabaseEventPublisher* a, boost.shared_ptr_INativeDatabaseEventPublisher* other)
    {
        boost.detail.sp_counted_base* b;
        zalsalio.ui.INativeDatabaseEventPublisher* c = ((zalsalio.ui.INativeDatabaseEventPublisher*)(((int*)(a))[0]));
        ((int*)(a))[0] = ((int*)(other))[0];
        ((int*)(other))[0] = (int)c;
        b = ((boost.detail.sp_counted_base*)(((int*)(other))[1]));
        ((int*)(other))[1] = ((int*)(a))[1];
        ((int*)(a))[1] = (int)b;
    }
    /// <summary>
    /// Returns the publisher pointer from slot 0 without adding a reference.
    /// </summary>
    internal static zalsalio.ui.INativeDatabaseEventPublisher* maq(boost.shared_ptr_INativeDatabaseEventPublisher* a)
    {
        return ((zalsalio.ui.INativeDatabaseEventPublisher*)(((int*)(a))[0]));
    }
    /// <summary>
    /// Same two-slot exchange as mao, applied to the process event publisher pointer.
    /// </summary>
    internal static void mar(boost.shared_ptr_INativeProcessEventPublisher* a, boost.shared_ptr_INativeProcessEventPublisher* other)
    {
        boost.detail.sp_counted_base* b;
        zalsalio.ui.INativeProcessEventPublisher* c = ((zalsalio.ui.INativeProcessEventPublisher*)(((int*)(a))[0]));
        ((int*)(a))[0] = ((int*)(other))[0];
        ((int*)(other))[0] = (int)c;
        b = ((boost.detail.sp_counted_base*)(((int*)(other))[1]));
        ((int*)(other))[1] = ((int*)(a))[1];
        ((int*)(a))[1] = (int)b;
    }
    /// <summary>
    /// Returns the publisher pointer from slot 0 without adding a reference.
    /// </summary>
    internal static zalsalio.ui.INativeProcessEventPublisher* mas(boost.shared_ptr_INativeProcessEventPublisher* a)
    {
        return ((zalsalio.ui.INativeProcessEventPublisher*)(((int*)(a))[0]));
    }
    /// <summary>
    /// Scoped pointers have only one slot, so exchanging slot 0 swaps ownership of the messaging
    /// object between a and b.
    /// </summary>
    internal static void mat(boost.scoped_ptr_InterprocessMessaging* a, boost.scoped_ptr_InterprocessMessaging* b)
    {
        zalsalio.ui.InterprocessMessaging * c = ((zalsalio.ui.InterprocessMessaging*)(((int*)(b))[0]));
        ((int*)(b))[0] = ((int*)(a))[0];
        ((int*)(a))[0] = (int)c;
    }
    /// <summary>
    /// One-slot ownership swap of the tray icon, done the same way as mat.
    /// </summary>
    internal static void mau(boost.scoped_ptr_ProductTrayIcon* a, boost.scoped_ptr_ProductTrayIcon* b)
    {
        zalsalio.ui.tray.ProductTrayIcon * c = ((zalsalio.ui.tray.ProductTrayIcon*)(((int*)(b))[0]));
        ((int*)(b))[0] = ((int*)(a))[0];
        ((int*)(a))[0] = (int)c;
    }
    internal static eka.anf* mav(eka.anf* a, eka.IServiceLocator* locator)
    {
        // Treats the storage as a ServiceLocatorHolder and lets InitServiceLocatorPointer record
        // the locator. The method returns a for chaining.
        InitServiceLocatorPointer(((eka.ServiceLocatorHolder*)(a)), locator);
        return a;
    }
    /// <summary>
    /// Same two-slot exchange as mao, applied to a shared localizer pointer.
    /// </summary>
    internal static void maw(boost.shared_ptr_Localizer* a, boost.shared_ptr_Localizer* other)
    {
        boost.detail.sp_counted_base* b;
        zalsalio.product_helper.Localizer* c = ((zalsalio.product_helper.Localizer*)(((int*)(a))[0]));
        ((int*)(a))[0] = ((int*)(other))[0];
        ((int*)(other))[0] = (int)c;
        b = ((boost.detail.sp_counted_base*)(((int*)(other))[1]));
        ((int*)(other))[1] = ((int*)(a))[1];
        ((int*)(a))[1] = (int)b;
    }
    /// <summary>
    /// True when the outer optional's flag byte at offset 0 is zero, which means no inner optional
    /// is present.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool max(boost.optional_optional_int* a)
    {
        return (((byte*)(a))[0]) == 0;
    }
    internal static boost.optional_int* may(boost.optional_optional_int* a)
    {
        // The inner optional begins at offset 4, after the flag byte and its padding up to int
        // alignment.
        return ((boost.optional_int*)((nint)a + 4));
    }
    /// <summary>
    /// Resetting only needs to clear the flag, because the int payload requires no destruction. An
    /// optional that is already empty is left unchanged.
    /// </summary>
    internal static void maz(boost.optional_detail.optional_base_optional_int* a)
    {
        if (((sbyte*)(a))[0] != 0)
        {
            ((sbyte*)(a))[0] = 0;
        }
    }
    /// <summary>
    /// Returns the signal implementation pointer held in slot 0.
    /// </summary>
    internal static boost.signals2.detail.ack* mbb(boost.aal* a)
    {
        return ((boost.signals2.detail.ack*)(((int*)(a))[0]));
    }
    /// <summary>
    /// True when the flag byte is zero, meaning the optional holds no int.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool mbd(boost.optional_int* a)
    {
        return (((byte*)(a))[0]) == 0;
    }
    /// <summary>
    /// The int payload sits at offset 4. It is only meaningful when mbd returns false.
    /// </summary>
    internal static int* mbe(boost.optional_int* a)
    {
        return ((int*)((nint)a + 4));
    }
    internal static std.acm* mbf(std.vo* a)
    {
        return ((std.acm*)(a));
    }
    internal static std.acn* mbg(std.vo* a)
    {
        return ((std.acn*)(a));
    }
    /// <summary>
    /// Uses the same sequence as mag: both slots are cleared, then slot 0 gets a head node from
    /// CreateTreeHead, and slot 1 stays 0.
    /// </summary>
    internal static std.vo* mbh(std.vo* a, std.aco* _Parg)
    {
        ((int*)(a))[0] = 0;
        ((int*)(a))[1] = 0;
        ((int*)(a))[0] = CreateTreeHead(((std.acn*)(a)));
        return a;
    }
    /// <summary>
    /// Same head-creation sequence as mbh, for the tree whose nodes pair a uint with a shared
    /// pointer.
    /// </summary>
    internal static std.vp* mbi(std.vp* a, std.aco* _Parg)
    {
        ((int*)(a))[0] = 0;
        ((int*)(a))[1] = 0;
        ((int*)(a))[0] = CreateTreeHead(((std.allocator_Tree_node_uint_shared_ptr*)(a)));
        return a;
    }
    internal static std.acw* mbj(std.vy* a)
    {
        return ((std.acw*)(a));
    }
    internal static std.acx* mbk(std.vy* a)
    {
        return ((std.acx*)(a));
    }
    internal static std.aan* mbl(std.vz* a)
    {
        return ((std.aan*)(a));
    }
    internal static std.acy* mbm(std.vz* a)
    {
        return ((std.acy*)(a));
    }
    /// <summary>
    /// True when the module handle in slot 0 is non-zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool mbn(eka.detail.ModuleHandleHolder* a)
    {
        return (((int*)(a))[0]) != 0;
    }
    internal static int mbp(HINSTANCE__* h)
    {
        return Win32ErrorToResult(0);
    }
    /// <summary>
    /// Exchanges the raw locator pointers in slot 0. Ownership moves with the pointers, and no
    /// reference count changes.
    /// </summary>
    internal static void mbq(eka.objptr_t_IServiceLocator* a, eka.objptr_t_IServiceLocator* other)
    {
        eka.IServiceLocator * b = ((eka.IServiceLocator*)(((int*)(a))[0]));
        ((int*)(a))[0] = ((int*)(other))[0];
        ((int*)(other))[0] = (int)b;
    }
    internal static eka.IServiceLocator* mbr(eka.objptr_t_IServiceLocator* a)
    {
        return ((eka.IServiceLocator*)(((int*)(a))[0]));
    }
    /// <summary>
    /// Same plain exchange as lzy: newVal is stored in *val and the previous tracer pointer is
    /// returned.
    /// </summary>
    internal static eka.ITracer* mbs(eka.ITracer** val, eka.ITracer* newVal)
    {
        eka.ITracer * result = *val;
        *val = newVal;

        eka.ITracer * old_value = result;
        return old_value;
    }
    /// <summary>
    /// One-slot swap of tracer pointers, done like mbq.
    /// </summary>
    internal static void mbt(eka.objptr_t_ITracer* a, eka.objptr_t_ITracer* other)
    {
        eka.ITracer * b = ((eka.ITracer*)(((int*)(a))[0]));
        ((int*)(a))[0] = ((int*)(other))[0];
        ((int*)(other))[0] = (int)b;
    }
    internal static eka.ITracer* mbu(eka.objptr_t_ITracer* a)
    {
        return ((eka.ITracer*)(((int*)(a))[0]));
    }
    /// <summary>
    /// The fixed string's capacity is always 36, whatever it currently holds.
    /// </summary>
    internal static uint mbw(eka.fixed_string_storage_36* a)
    {
        uint result = 36U;
        return result;
    }
    /// <summary>
    /// Byte 36 holds the number of unused characters, so a + 36 - byte36 points just past the
    /// content. For example, if byte 36 is 30, the size is 6 and the result is a + 6.
    /// </summary>
    internal static sbyte* mbx(eka.fixed_string_storage_36* a)
    {
        return ((sbyte*)((nint)a - ((byte*)a)[36] + 36));
    }
    internal static sbyte* mby(eka.fixed_string_storage_36* a)
    {
        return ((sbyte*)(a));
    }
    /// <summary>
    /// Capacity in elements is (capacity-end minus begin) divided by the 80-byte element size. For
    /// example, 800 bytes gives 10.
    /// </summary>
    internal static uint mcb(eka.types.vector_t_module_information* a)
    {
        uint result = checked((uint)((((int)((((nint)((((int*)(a))[2])) - ((nint)((((int*)(a))[0])))))))) / 80));
        return result;
    }
    internal static uint mcc(eka.types.vector_t_module_information* a)
    {
        // Largest count whose byte size still fits in 32 bits: 53687091 × 80 = 4294967280.
        uint result = 53687091U;
        return result;
    }
    internal static void mcd(eka.types.vector_t_module_information* a)
    {
    }
    /// <summary>
    /// Capacity in 8-byte elements. The shift by 3 divides the byte span by 8, so 64 bytes gives 8.
    /// </summary>
    internal static uint mcg(eka.types.vector_t_uint64* a)
    {
        uint result = checked((uint)(((int)((((int*)(a))[2])) - ((int)((((int*)(a))[0])))) >> 3));
        return result;
    }
    internal static uint mch(eka.types.vector_t_uint64* a)
    {
        // Largest count of 8-byte elements that fits in 32 bits: 536870911 × 8 = 4294967288.
        uint result = 536870911U;
        return result;
    }
    internal static void mci(eka.types.vector_t_uint64* a)
    {
    }
    /// <summary>
    /// Decrements the count in the first 32 bits through AtomicSubtract, so concurrent holders do
    /// not lose updates.
    /// </summary>
    internal static uint mcl(eka.detail.cly* a)
    {
        return AtomicSubtract(((uint*)a), 1U);
    }
    /// <summary>
    /// Increments the same count through AtomicAdd and returns that call's result.
    /// </summary>
    internal static uint mcm(eka.detail.cly* a)
    {
        return AtomicAdd(((uint*)a), 1U);
    }
    /// <summary>
    /// Resizes a wide string to _Newsize characters. Slot 4 holds the current length. Shrinking or
    /// keeping the same length goes through mff, while growing appends the difference. For example,
    /// growing from 5 to 8 appends 3 copies of _Ch.
    /// </summary>
    internal static void mco(std.wstring* a, uint _Newsize, [MarshalAs(UnmanagedType.U2)] char _Ch)
    {
        uint b = ((uint)((int)(((int*)(a))[4])));
        if (_Newsize <= b)
        {
            mff(a, _Newsize);
            return;
        }
        else
        {
            // _Newsize is greater than b on this path, so the checked difference is always
            // positive.
            AppendWideString(a, checked((uint)(_Newsize - b)), _Ch);
        }
    }
    /// <summary>
    /// DestroyModuleLoader always runs. The 56-byte block is freed only when bit 0 of A_0 is set,
    /// and the address is returned either way.
    /// </summary>
    internal static void* mcr(zalsalio.EkaModuleLoader* a, uint A_0)
    {
        DestroyModuleLoader(a);
        if ((A_0 & 1) != 0)
        {
            delete(a, 56U);
        }

        return a;
    }
    /// <summary>
    /// Releases the invocation-state reference held in slot 1, if one is present, and leaves both
    /// slots as they were.
    /// </summary>
    internal static void mcs(boost.aeq* a)
    {
        uint b = ((uint)((int)(((int*)(a))[1])));
        if (b != 0)
        {
            ReleaseCountedBase(b);
        }
    }
    /// <summary>
    /// Clears the iterator's single slot to null.
    /// </summary>
    internal static std.fi* glj(std.fi* a)
    {
        ((int*)(a))[0] = 0;
        return a;
    }
    /// <summary>
    /// The janitor records the cache, the signal and the connection list, in that order, in slots 0
    /// to 2.
    /// </summary>
    internal static boost.signals2.detail.ack.invocation_janitor* mdb(boost.signals2.detail.ack.invocation_janitor* a, boost.signals2.detail.aev* cache, boost.signals2.detail.ack* sig, boost.signals2.detail.aew* connection_bodies)
    {
        ((int*)a)[0] = (int)cache;
        ((int*)a)[1] = (int)sig;
        ((int*)a)[2] = (int)connection_bodies;
        return a;
    }
    /// <summary>
    /// Leaves the critical section whose handle is stored in slot 7 (byte offset 28). It must
    /// follow a matching mde on the same object.
    /// </summary>
    internal static void mdd(boost.signals2.detail.aex* a)
    {
        LeaveCriticalSection(((int*)a)[7]);
    }
    internal static void mde(boost.signals2.detail.aex* a)
    {
        // Enters the critical section stored in slot 7. Every call must be paired with mdd, or
        // later callers will block.
        EnterCriticalSection(((int*)a)[7]);
    }
    /// <summary>
    /// The order of the arguments is reversed on storage: c goes into slot 0 and b into slot 1.
    /// </summary>
    internal static boost.signals2.detail.aey* gjm(boost.signals2.detail.aey* a, uint* b, int* c)
    {
        ((int*)a)[0] = (int)c;
        ((int*)a)[1] = (int)b;
        return a;
    }
    internal static boost.signals2.aez* mdj(boost.signals2.detail.ack.invocation_state* a)
    {
        // Returns slot 2 of the invocation state.
        return ((boost.signals2.aez*)(((int*)(a))[2]));
    }
    internal static boost.signals2.detail.aew* mdk(boost.signals2.detail.ack.invocation_state* a)
    {
        // Returns slot 0 of the invocation state, the connection list.
        return ((boost.signals2.detail.aew*)(((int*)(a))[0]));
    }
    /// <summary>
    /// Same three-slot layout as mdb, for the signal that takes a uint and an int.
    /// </summary>
    internal static boost.signals2.detail.signal_impl_void_uint_int.invocation_janitor* mdn(boost.signals2.detail.signal_impl_void_uint_int.invocation_janitor* a, boost.signals2.detail.afa* cache, boost.signals2.detail.signal_impl_void_uint_int* sig, boost.signals2.detail.grouped_list_int_connection_body* connection_bodies)
    {
        ((int*)a)[0] = (int)cache;
        ((int*)a)[1] = (int)sig;
        ((int*)a)[2] = (int)connection_bodies;
        return a;
    }
    /// <summary>
    /// Same reversed storage as gjm: c goes into slot 0 and b into slot 1.
    /// </summary>
    internal static boost.signals2.detail.afd* gjp(boost.signals2.detail.afd* a, uint* b, int* c)
    {
        ((int*)a)[0] = (int)c;
        ((int*)a)[1] = (int)b;
        return a;
    }
    internal static boost.signals2.afe* mdq(boost.signals2.detail.signal_impl_void_uint_int.invocation_state* a)
    {
        return ((boost.signals2.afe*)(((int*)(a))[2]));
    }
    /// <summary>
    /// Slot 1 of an initializer list is its end pointer.
    /// </summary>
    internal static std.pair_CmdArgValue_wstring* mds(std.initializer_list_CmdArgValue_wstring* a)
    {
        return ((std.pair_CmdArgValue_wstring*)(((int*)(a))[1]));
    }
    /// <summary>
    /// Slot 0 of an initializer list is its begin pointer.
    /// </summary>
    internal static std.pair_CmdArgValue_wstring* mdt(std.initializer_list_CmdArgValue_wstring* a)
    {
        return ((std.pair_CmdArgValue_wstring*)(((int*)(a))[0]));
    }
    internal static std.allocator_Tree_node_CmdArgValue_wstring* mdu(std.cmd* a)
    {
        return ((std.allocator_Tree_node_CmdArgValue_wstring*)(a));
    }
    /// <summary>
    /// Replaces only the head pointer with a fresh node from moi. Unlike mag, it does not clear the
    /// count slot.
    /// </summary>
    internal static void mdv(std._Tree_CmdArgValue_wstring* a)
    {
        ((int*)(a))[0] = moi(((std.allocator_Tree_node_CmdArgValue_wstring*)(a)));
    }
    internal static std.allocator_VirtualMemoryArea* mdw(std.vector_VirtualMemoryArea* a)
    {
        return ((std.allocator_VirtualMemoryArea*)(a));
    }
    internal static void mdx(std.vector_VirtualMemoryArea* a, zalsalio.ui.VirtualMemoryArea* _First, zalsalio.ui.VirtualMemoryArea* _Last)
    {
    }
    internal static void med(boost.optional_detail.optional_base_optional_int* a)
    {
        ((sbyte*)(a))[0] = 0;
    }
    /// <summary>
    /// Returns the inner optional at offset 4, the same layout that may reads.
    /// </summary>
    internal static boost.optional_int* mee(boost.optional_detail.optional_base_optional_int* a)
    {
        return ((boost.optional_int*)((nint)a + 4));
    }
    /// <summary>
    /// True when the flag byte is non-zero, meaning a value is present. This is the opposite sense
    /// to max and mbd.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool mef(boost.optional_detail.optional_base_optional_int* a)
    {
        return ((byte*)(a))[0] != 0;
    }
    /// <summary>
    /// Builds an empty shared pointer, with no object and no counted base.
    /// </summary>
    internal static boost.shared_ptr_invocation_state* gka(boost.shared_ptr_invocation_state* a)
    {
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        return a;
    }
    internal static boost.signals2.detail.ack.invocation_state* meh(boost.aeq* a)
    {
        return ((boost.signals2.detail.ack.invocation_state*)(((int*)(a))[0]));
    }
    internal static boost.aeq* gkd(boost.aeq* a)
    {
        ((int*)(a))[0] = 0;
        ((int*)(a))[1] = 0;
        return a;
    }
    /// <summary>
    /// Copies the head position from slot 0 of the list into iterator b.
    /// </summary>
    internal static std.fi* mek(boost.signals2.detail.aew* a, std.fi* b)
    {
        ((int*)(b))[0] = ((int*)(a))[0];
        return b;
    }
    /// <summary>
    /// The int payload of a plain optional sits at offset 4, after its flag byte.
    /// </summary>
    internal static int* men(boost.optional_detail.optional_base_int* a)
    {
        return ((int*)((nint)a + 4));
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool meo(boost.optional_detail.optional_base_int* a)
    {
        return ((byte*)(a))[0] != 0;
    }
    internal static std.acn* mep(std.afv* a)
    {
        return ((std.acn*)(a));
    }
    /// <summary>
    /// Allocates a new head node into slot 0 and leaves slot 1 as it is.
    /// </summary>
    internal static void meq(std.vo* a)
    {
        ((int*)(a))[0] = CreateTreeHead(((std.acn*)(a)));
    }
    /// <summary>
    /// Same head allocation as meq, for the uint-to-shared-pointer tree.
    /// </summary>
    internal static void mer(std.vp* a)
    {
        ((int*)(a))[0] = CreateTreeHead(((std.allocator_Tree_node_uint_shared_ptr*)(a)));
    }
    internal static std.acx* met(std.agb* a)
    {
        return ((std.acx*)(a));
    }
    internal static std.acy* meu(std.agc* a)
    {
        return ((std.acy*)(a));
    }
    /// <summary>
    /// Current length is 36 minus the unused count in byte 36, so a full string has byte 36 equal
    /// to 0.
    /// </summary>
    internal static uint mew(eka.fixed_string_storage_36* a)
    {
        uint result = 36U - ((byte*)a)[36];
        return result;
    }
    internal static uint mex(eka.mpl_v2.agd* a)
    {
        uint result = 36U;
        return result;
    }
    /// <summary>
    /// Clears begin, end and capacity-end, which leaves the vector empty with no buffer.
    /// </summary>
    internal static void mez(eka.types.vector_t_module_information_storage* a)
    {
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)((nint)a + 8))[0] = 0;
    }
    /// <summary>
    /// Same three-slot clear as mez, for the aap layout that lyw passes to mce.
    /// </summary>
    internal static void mfc(eka.types.aap* a)
    {
        ((int*)a)[0] = 0;
        ((int*)a)[1] = 0;
        ((int*)((nint)a + 8))[0] = 0;
    }
    /// <summary>
    /// Writes a terminator at index size and records 31 - size in byte 31 as the free count. With
    /// size 5, byte 5 becomes 0 and byte 31 becomes 26. At size 31 both writes hit byte 31, which
    /// then serves as both the terminator and a free count of 0.
    /// </summary>
    internal static void mfe(eka.adu* a, uint size)
    {
        ((sbyte*)a)[(int)size] = 0;
        ((sbyte*)a)[31] = (sbyte)(31 - (int)size);
    }
    /// <summary>
    /// Truncates to _Newsize characters by updating the length slot and writing a null character at
    /// the new end.
    /// </summary>
    internal static void mff(std.wstring* a, uint _Newsize)
    {
        char * b = (char*)a;
        // Slot 5 is the capacity. At 8 or more, the characters live in a separate buffer pointed
        // to by slot 0. Below that, they are stored inside the object itself.
        if (((((((uint)((int)(((int*)a)[5])))) >= 8)) ? (((int)(1))) : (((int)(0)))) != 0)
        {
            b = ((char*)(((int*)(a))[0]));
        }

        ((int*)(a))[4] = ((int)(_Newsize));
        ((short*)(((nint)b + checked((int)((_Newsize * 2U))))))[0] = 0;
    }
    /// <summary>
    /// Produces a begin iterator, using the same inline-or-heap rule on slot 5 as mff.
    /// </summary>
    internal static std._String_iterator_wstring* mfg(std.wstring* a, std._String_iterator_wstring* b)
    {
        char * c = (char*)a;
        if (((((((uint)((int)(((int*)a)[5])))) >= 8)) ? (((int)(1))) : (((int)(0)))) != 0)
        {
            c = ((char*)(((int*)(a))[0]));
        }

        ((int*)(b))[0] = ((int)(c));
        return b;
    }
    /// <summary>
    /// Fills _Count wide characters starting at _First with _Ch. A count of 0 writes nothing. The
    /// start pointer is returned unchanged.
    /// </summary>
    internal static char* gjj(char* _First, uint _Count, [MarshalAs(UnmanagedType.U2)] char _Ch)
    {
        char * c;
        uint b;
        b = _Count;
        c = _First;
        if (0 < _Count)
        {
            do
            {
                ((short*)c)[0] = ((short)(_Ch));
                c = ((char*)((nint)c + 2));
                b -= 1U;
            }
            while (0 < b);
        }

        return _First;
    }
    internal static void mfi(boost.agm* a)
    {
        uint b = ((uint)((int)(((int*)(a))[1])));
        if (b != 0)
        {
            ReleaseCountedBase(b);
        }
    }
    internal static void mfj(boost.agn* a)
    {
        if (((sbyte*)(a))[0] != 0)
        {
            ((sbyte*)(a))[0] = 0;
        }
    }
    /// <summary>
    /// The iterator stores only its character position, in slot 0.
    /// </summary>
    internal static std._String_iterator_wstring* mfk(std._String_iterator_wstring* a, char* A_0, std._Container_base0* A_1)
    {
        ((int*)a)[0] = (int)A_0;
        return a;
    }
    /// <summary>
    /// Moves the iterator by _Off characters, each 2 bytes wide. An offset of 3 adds 6 bytes, and a
    /// negative offset moves backwards. The checked conversion throws if the result leaves int
    /// range.
    /// </summary>
    internal static std._String_iterator_wstring* mfl(std._String_iterator_wstring* a, int _Off)
    {
        ((int*)(a))[0] = checked(((int)(((int)(((nint)((int*)(a))[0]) + (_Off * 2))))));
        return a;
    }
    /// <summary>
    /// Marks the optional as empty by clearing its flag byte.
    /// </summary>
    internal static boost.agn* mfo(boost.agn* a)
    {
        ((sbyte*)(a))[0] = 0;
        return a;
    }
    internal static void mfp(boost.optional_detail.agr* a)
    {
        if (((sbyte*)(a))[0] != 0)
        {
            ((sbyte*)(a))[0] = 0;
        }
    }
    internal static boost.signals2.aez* mfq(boost.ags* a)
    {
        return ((boost.signals2.aez*)(((int*)(a))[0]));
    }
    internal static boost.signals2.detail.aew* mfr(boost.agt* a)
    {
        return ((boost.signals2.detail.aew*)(((int*)(a))[0]));
    }
    internal static boost.signals2.afe* mft(boost.agu* a)
    {
        return ((boost.signals2.afe*)(((int*)(a))[0]));
    }
    internal static void mfu(eka.detail.cmf* a)
    {
    }
    /// <summary>
    /// The iterator stores only its character position, in slot 0.
    /// </summary>
    internal static std.fk* mfv(std.fk* a, char* _Parg, std._Container_base0* _Pstring)
    {
        ((int*)a)[0] = (int)_Parg;
        return a;
    }
    internal static std.allocator_VirtualMemoryArea* mfw(std.cmm* a)
    {
        return ((std.allocator_VirtualMemoryArea*)(a));
    }
    /// <summary>
    /// Same two-slot exchange as mao, applied to the prefetcher pointer.
    /// </summary>
    internal static void mfx(boost.shared_ptr_IMemoryPrefetcher* a, boost.shared_ptr_IMemoryPrefetcher* other)
    {
        boost.detail.sp_counted_base* b;
        zalsalio.ui.IMemoryPrefetcher* c = ((zalsalio.ui.IMemoryPrefetcher*)(((int*)(a))[0]));
        ((int*)(a))[0] = ((int*)(other))[0];
        ((int*)(other))[0] = (int)c;
        b = ((boost.detail.sp_counted_base*)(((int*)(other))[1]));
        ((int*)(other))[1] = ((int*)(a))[1];
        ((int*)(a))[1] = (int)b;
    }
    /// <summary>
    /// Marks the outer optional as empty.
    /// </summary>
    internal static boost.optional_optional_int* mga(boost.optional_optional_int* a)
    {
        ((sbyte*)(a))[0] = 0;
        return a;
    }
    internal static boost.optional_int* mgb(boost.optional_detail.agy* a)
    {
        return ((boost.optional_int*)(a));
    }
    internal static boost.optional_int* mgc(boost.optional_detail.agy* a)
    {
        return ((boost.optional_int*)(a));
    }
    /// <summary>
    /// Same two-slot exchange as mao, applied to the invocation-state pointer.
    /// </summary>
    internal static void mge(boost.aeq* a, boost.aeq* other)
    {
        boost.detail.sp_counted_base* b;
        boost.signals2.detail.ack.invocation_state* c = ((boost.signals2.detail.ack.invocation_state*)(((int*)(a))[0]));
        ((int*)(a))[0] = ((int*)(other))[0];
        ((int*)(other))[0] = (int)c;
        b = ((boost.detail.sp_counted_base*)(((int*)(other))[1]));
        ((int*)(other))[1] = ((int*)(a))[1];
        ((int*)(a))[1] = (int)b;
    }
    internal static std.fi* haz(std.aha* a, std.fi* b)
    {
        ((int*)(b))[0] = ((int*)(a))[0];
        return b;
    }
    /// <summary>
    /// Returns the unused-character count from byte 36, the value that mew subtracts from 36.
    /// </summary>
    internal static uint mgj(eka.fixed_string_storage_36* a)
    {
        uint result = ((byte*)a)[36];
        return result;
    }
    /// <summary>
    /// Sets begin and end to storage and capacity-end to storage plus n × 80 bytes. The result is
    /// an empty vector with room for n elements, so n = 4 puts capacity-end 320 bytes past the
    /// start.
    /// </summary>
    internal static void mgl(eka.types.adr* a, eka.module_information* storage, uint n)
    {
        ((int*)a)[0] = (int)storage;
        ((int*)a)[1] = (int)storage;
        ((int*)((nint)a + 8))[0] = (int)((int)(n * 80U) + (nint)storage);
    }
    /// <summary>
    /// Same as mgl but with 8-byte elements, so n = 4 puts capacity-end 32 bytes past the start.
    /// </summary>
    internal static void mgn(eka.types.ads* a, ulong* storage, uint n)
    {
        ((int*)a)[0] = (int)storage;
        ((int*)a)[1] = (int)storage;
        ((int*)((nint)a + 8))[0] = (int)((int)(n * 8U) + (nint)storage);
    }
    internal static void mgo(boost.signals2.detail.ahb.members_type* a)
    {
    }
    /// <summary>
    /// Same two-slot exchange as mao, applied to this pointer type.
    /// </summary>
    internal static void mgq(boost.agm* a, boost.agm* other)
    {
        boost.detail.sp_counted_base* b;
        boost.signals2.ajy* c = ((boost.signals2.ajy*)(((int*)(a))[0]));
        ((int*)(a))[0] = ((int*)(other))[0];
        ((int*)(other))[0] = (int)c;
        b = ((boost.detail.sp_counted_base*)(((int*)(other))[1]));
        ((int*)(other))[1] = ((int*)(a))[1];
        ((int*)(a))[1] = (int)b;
    }
    /// <summary>
    /// Builds an empty shared pointer by clearing both slots.
    /// </summary>
    internal static boost.agm* mgr(boost.agm* a)
    {
        ((int*)(a))[0] = 0;
        ((int*)(a))[1] = 0;
        return a;
    }
    /// <summary>
    /// The pair lives at byte offset 36 inside the connection body.
    /// </summary>
    internal static std.pair_slot_meta_group_optional_int* mgs(boost.signals2.detail.aex* a)
    {
        return ((std.pair_slot_meta_group_optional_int*)((nint)a + 36));
    }
    internal static boost.signals2.detail.aex* mgt(boost.aht* a)
    {
        return ((boost.signals2.detail.aex*)(((int*)(a))[0]));
    }
    internal static boost.signals2.detail.aex* mgu(boost.aht* a)
    {
        return ((boost.signals2.detail.aex*)(((int*)(a))[0]));
    }
    internal static void mgv(boost.optional_detail.agr* a)
    {
        if (((sbyte*)(a))[0] != 0)
        {
            ((sbyte*)(a))[0] = 0;
        }
    }
    /// <summary>
    /// Marks the optional as empty and returns it.
    /// </summary>
    internal static boost.optional_detail.agr* mgw(boost.optional_detail.agr* a)
    {
        ((sbyte*)(a))[0] = 0;
        return a;
    }
    internal static boost.signals2.detail.connection_body_void_uint_int* mgy(boost.shared_ptr_connection_body* a)
    {
        return ((boost.signals2.detail.connection_body_void_uint_int*)(((int*)(a))[0]));
    }
    /// <summary>
    /// Same two-byte-per-character move as mfl, applied to this iterator type.
    /// </summary>
    internal static std.fk* mgz(std.fk* a, int _Off)
    {
        ((int*)(a))[0] = checked(((int)(((int)(((nint)((int*)(a))[0]) + (_Off * 2))))));
        return a;
    }
    internal static eka.ank* mha(eka.ank* a, eka.IServiceLocator* locator)
    {
        // lpg receives the storage as an anl together with the locator. The method returns a.
        lpg(((eka.anl*)(a)), locator);
        return a;
    }
    internal static void* mhc(boost.optional_detail.agy* a)
    {
        return ((void*)(a));
    }
    /// <summary>
    /// Clears the flag byte and returns the now-empty optional.
    /// </summary>
    internal static boost.optional_detail.optional_base_optional_int* mhd(boost.optional_detail.optional_base_optional_int* a)
    {
        ((sbyte*)(a))[0] = 0;
        return a;
    }
    /// <summary>
    /// Reads the node address in slot 0 and returns the location 8 bytes past it.
    /// </summary>
    internal static boost.aht* mhe(std.fi* a)
    {
        return ((boost.aht*)(((int*)(a))[0] + 8));
    }
    internal static boost.signals2.detail.ack.invocation_state* mhf(boost.aeq* a)
    {
        return ((boost.signals2.detail.ack.invocation_state*)(((int*)(a))[0]));
    }
    internal static void* mhh(boost.signals2.detail.ahb.members_type* a)
    {
        return ((void*)(a));
    }
    internal static void mhj(boost.ahv* a)
    {
    }
    internal static std.acs* mhm(std.acs* a)
    {
        return a;
    }
    /// <summary>
    /// Builds a vector that already holds size elements: end is placed size × 80 bytes and
    /// capacity-end capacity × 80 bytes past storage.
    /// </summary>
    internal static void mhn(eka.types.adr* a, eka.module_information* storage, uint size, uint capacity)
    {
        ((int*)a)[0] = (int)storage;
        ((int*)((nint)a + 4))[0] = (int)((int)(size * 80U) + (nint)storage);
        ((int*)((nint)a + 8))[0] = (int)((int)(capacity * 80U) + (nint)storage);
    }
    /// <summary>
    /// With 8-byte elements, size 2 and capacity 5 put end 16 bytes and capacity-end 40 bytes past
    /// storage.
    /// </summary>
    internal static void mho(eka.types.ads* a, ulong* storage, uint size, uint capacity)
    {
        ((int*)a)[0] = (int)storage;
        ((int*)((nint)a + 4))[0] = (int)((int)(size * 8U) + (nint)storage);
        ((int*)((nint)a + 8))[0] = (int)((int)(capacity * 8U) + (nint)storage);
    }
    internal static boost.signals2.detail.aex* mhp(boost.aht* a)
    {
        return ((boost.signals2.detail.aex*)(((int*)(a))[0]));
    }
    internal static void mhq(boost.optional_detail.agr* a)
    {
        ((sbyte*)(a))[0] = 0;
    }
    internal static boost.signals2.detail.connection_body_void_uint_int* mhr(boost.shared_ptr_connection_body* a)
    {
        return ((boost.signals2.detail.connection_body_void_uint_int*)(((int*)(a))[0]));
    }
    internal static eka.cmp* mhs(eka.cmp* a, eka.IServiceLocator* locator)
    {
        return a;
    }
    /// <summary>
    /// Same 8-byte step from the node address held in slot 0, as in mhe.
    /// </summary>
    internal static boost.aht* mht(std.gh* a)
    {
        return ((boost.aht*)(((int*)(a))[0] + 8));
    }
    internal static void* mhy(boost.ahv* a)
    {
        return ((void*)(a));
    }
    internal static boost.ahv* mhz(boost.ahv* a)
    {
        return a;
    }
    internal static boost.signals2.detail.void_type* mib(boost.optional_detail.aij* a)
    {
        return ((boost.signals2.detail.void_type*)(a));
    }
    /// <summary>
    /// Points iterator b at _Where.
    /// </summary>
    internal static std.fi* mie(std.aha* a, std.fi* b, std.ahp* _Where)
    {
        ((int*)(b))[0] = (int)_Where;
        return b;
    }
    internal static void* mif(boost.detail.aligned_storage.aim* a)
    {
        return ((void*)(a));
    }
    internal static void* mii(boost.optional_detail.aij* a)
    {
        return ((void*)(a));
    }
    /// <summary>
    /// Copies slot 1 (offset 4) of a into iterator b.
    /// </summary>
    internal static std.gg* hab(std.hz* a, std.gg* b)
    {
        ((int*)(b))[0] = ((int*)((nint)a + 4))[0];
        return b;
    }
    internal static void mij(std.ahq* a, std.ahp* _Ptr)
    {
    }
    internal static std.acs* mik(boost.signals2.detail.ahb* a)
    {
        return ((std.acs*)(a));
    }
    /// <summary>
    /// Takes ownership of the pointer in p and clears p, so no count changes. Any value a held
    /// before is overwritten without a release.
    /// </summary>
    internal static eka.objptr_t_IObject* hnn(eka.objptr_t_IObject* a, eka.objptr_t_IObject* p)
    {
        eka.IObject * t = ((eka.IObject*)(((int*)(p))[0]));
        ((int*)(p))[0] = 0;

        ((int*)a)[0] = (int)t;
        return a;
    }
    internal static eka.rtti.any_storage_t* mio(eka.rtti.any_storage_t* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Exchanges the two pointers through a temporary.
    /// </summary>
    internal static void miq(void** _Left, void** _Right)
    {
        void * _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }
    internal static eka.rtti.any_t* mis(eka.rtti.any_t* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Exchanges the two type ids by value through a temporary copy.
    /// </summary>
    internal static void mit(eka.typeid_t* _Left, eka.typeid_t* _Right)
    {
        eka.typeid_t _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }
}
