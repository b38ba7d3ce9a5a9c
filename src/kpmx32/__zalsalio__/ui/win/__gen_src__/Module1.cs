/*
 * Small unmanaged helpers that work on caller-supplied memory at fixed byte offsets, with pointers
 * stored and read as 32-bit values. Most are single steps: returning an argument unchanged,
 * swapping two pointer slots, moving an object pointer from one holder to another, or zeroing a
 * holder. Others build key/string pairs for a tree keyed by CmdArgValue, allocate that tree's
 * 44-byte nodes and its self-linked head node, and compare keys. The rest keep signal-connection
 * state and release shared-pointer counts. The helpers share no static state, so the order of
 * calls matters only through the memory a caller passes from one helper to the next.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Returns the pointer it was given, with no read or write through it; the other one-line
	/// pass-throughs below behave the same way.
	/// </summary>
	internal unsafe static eka.types.vector_t_uint64* miv(eka.types.vector_t_uint64* _Arg)
	{
		return _Arg;
	}

	internal unsafe static eka.types.vector_t_module_information* miw(eka.types.vector_t_module_information* _Arg)
	{
		return _Arg;
	}

	internal unsafe static std.dd* miy(std.dd* _It)
	{
		return _It;
	}

	internal unsafe static std.dd* miz(std.dd* _It)
	{
		return _It;
	}

	/// <summary>
	/// The stream's first 32-bit field is passed as the target and its format options start 4 bytes
	/// in; nge writes the value's fixed buffer, and os is returned under the ajf type so calls can
	/// be chained.
	/// </summary>
	internal unsafe static eka.stream.ajf* mjc(eka.stream.detail.aje* os, eka.lv* value)
	{
		nge(*(int*)os, (eka.stream.format_options_t*)((nint)os + 4), (eka.detail.fixed_string_buffer_36*)value);
		return (eka.stream.ajf*)os;
	}

	/// <summary>
	/// Same layout as mjc: the int at offset 0 of os and the options at offset 4 go to ngf with arg
	/// passed as a narrow character string; os is returned for chaining.
	/// </summary>
	internal unsafe static eka.stream.ajf* mjd(eka.stream.ajf* os, g.cz* arg)
	{
		ngf(*(int*)os, (eka.stream.format_options_t*)((nint)os + 4), (sbyte*)arg);
		return os;
	}

	/// <summary>
	/// The option block starts at os+4, and its first 32-bit field (os+8) is passed to ngg next to
	/// the value read through arg; the last two arguments are always zero here.
	/// </summary>
	internal unsafe static eka.stream.ajf* mje(eka.stream.ajf* os, uint* arg)
	{
		nint num = (nint)os + 4;
		ngg(*(int*)os, (eka.stream.format_options_t*)num, (uint)(*(int*)arg), (uint)(*(int*)((nint)num + 4)), 0, 0u);
		return os;
	}

	/// <summary>
	/// The result holds the position found at offset 0 and a found flag at offset 4.
	/// </summary>
	internal unsafe static eka.ajg* mjf(eka.ajg* a, eka.module_information* first, eka.module_information* last, ulong* value, eka.detail.ModuleAddressLessPredicate pred)
	{
		// mvq narrows first within [first, last) using pred, and the flag is computed from the
		// entry it returns.
		first = mvq(first, last, value, pred);
		int num;
		// The flag is 1 only when an entry was found and the searched value is at least the 64-bit
		// field at offset 64 of that entry. If mvq returns last, the flag is 0 and the field is
		// never read.
		if (first != last && (ulong)(*(long*)value) >= (ulong)(*(long*)((nint)first + 64)))
			num = 1;
		else
			num = 0;
		*(int*)a = (int)first;
		*(sbyte*)((nint)a + 4) = (sbyte)num;
		return a;
	}

	internal unsafe static eka.module_information* mjg(eka.module_information* _Arg)
	{
		return _Arg;
	}

	internal unsafe static eka.xe* mjj(eka.xe* _Arg)
	{
		return _Arg;
	}

	internal unsafe static int* mjk(int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static eka.objptr_t_IServiceLocator* mjp(eka.objptr_t_IServiceLocator* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Moves the pointer rather than copying it: p is zeroed after its value is read, so only a
	/// holds the reference afterward and no count is changed.
	/// </summary>
	internal unsafe static eka.objptr_t_ITracer* mjq(eka.objptr_t_ITracer* a, eka.objptr_t_ITracer* p)
	{
		eka.ITracer* result = (eka.ITracer*)(*(int*)p);
		*(int*)p = 0;
		*(int*)a = (int)result;
		return a;
	}

	/// <summary>
	/// Stores p as is, with no reference count change. The tag argument is only used to select this
	/// overload.
	/// </summary>
	internal unsafe static eka.objptr_t_IObject* hnn(eka.objptr_t_IObject* a, eka.attach_ref_t __unnamed000, eka.IObject* p)
	{
		*(int*)a = (int)p;
		return a;
	}

	/// <summary>
	/// Returns the character pointer kept in the second 32-bit field (offset 4); mju and mjv below
	/// read the same field.
	/// </summary>
	internal unsafe static char* mjt(eka.types.ait* r)
	{
		return (char*)(*(int*)((nint)r + 4));
	}

	internal unsafe static char* mju(eka.types.ait* c)
	{
		return (char*)(*(int*)((nint)c + 4));
	}

	internal unsafe static char* mjv(eka.types.ait* a)
	{
		return (char*)(*(int*)((nint)a + 4));
	}

	/// <summary>
	/// The flag byte at offset 12 is cleared before moh runs, so moh is reached only once for a
	/// connection; a second call finds the flag already zero and does nothing.
	/// </summary>
	internal unsafe static void mjx(boost.signals2.detail.connection_body_base* a, boost.signals2.detail.tf* lock_arg)
	{
		if (*(sbyte*)((nint)a + 12) != 0)
		{
			*(sbyte*)((nint)a + 12) = 0;
			moh(a, lock_arg);
		}
	}

	/// <summary>
	/// Moves the provider pointer from p to a and leaves p empty, as in mjq.
	/// </summary>
	internal unsafe static eka.objptr_t_IUiProvider* kou(eka.objptr_t_IUiProvider* a, eka.objptr_t_IUiProvider* p)
	{
		zalsalio.ui.IUiProvider* result = (zalsalio.ui.IUiProvider*)(*(int*)p);
		*(int*)p = 0;
		*(int*)a = (int)result;
		return a;
	}

	/// <summary>
	/// Builds one key/string pair: the 4-byte CmdArgValue becomes the key at offset 0, and gba
	/// constructs the wide string at offset 4 from _Val2 read as a wide character string. The
	/// overloads that follow differ only in the type of _Val2.
	/// </summary>
	internal unsafe static std.pair_CmdArgValue_wstring* mkh(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.bgv* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mki(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.bhn* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mkj(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.ek* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mkk(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.bhi* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mkl(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.bhk* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mkm(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.bhj* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mkn(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.bgz* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mko(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.br* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mkp(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.bp* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mkq(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.bq* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mkr(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.cgj* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mks(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.dz* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mkt(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.bgy* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mku(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.cgk* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mkv(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.cgl* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mkw(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.el* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mkx(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.bho* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mky(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.bhp* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mkz(std.pair_CmdArgValue_wstring* a, zalsalio.cmd_args.CmdArgValue* _Val1, g.cgb* _Val2)
	{
		*(int*)a = *(int*)_Val1;
		gba((std.wstring*)((nint)a + 4), (char*)_Val2);
		return a;
	}

	/// <summary>
	/// Moves a TracerObject pointer into an ITracer holder with the address unchanged, then empties
	/// the source holder.
	/// </summary>
	internal unsafe static eka.objptr_t_ITracer* mle(eka.objptr_t_ITracer* a, eka.objptr_t_TracerObject* p)
	{
		eka.detail.TracerObject* result = (eka.detail.TracerObject*)(*(int*)p);
		*(int*)p = 0;
		*(int*)a = (int)result;
		return a;
	}

	/// <summary>
	/// Makes the holder empty by zeroing its only field; nothing is freed here.
	/// </summary>
	internal unsafe static std.unique_ptr_EkaModuleLoader* mlh(std.unique_ptr_EkaModuleLoader* a)
	{
		*(int*)a = 0;
		return a;
	}

	/// <summary>
	/// Converts f to the bound member-function type and lets mux fill a with it, the UiCoreImpl
	/// pointer and both placeholders.
	/// </summary>
	internal unsafe static boost._bi.cmz* mll(boost._bi.cmz* a, g.chb f, zalsalio.ui.UiCoreImpl* a1, boost.arg_1 a2, boost.arg_2 a3)
	{
		boost._mfi.cha f2 = f;
		mux(a, f2, a1, a2, a3);
		return a;
	}

	internal unsafe static eka.objptr_t_IDatabase* mlq(eka.objptr_t_IDatabase* a, eka.objptr_t_IDatabase* p)
	{
		zalsalio.bl.IDatabase* result = (zalsalio.bl.IDatabase*)(*(int*)p);
		*(int*)p = 0;
		*(int*)a = (int)result;
		return a;
	}

	internal unsafe static eka.objptr_t_IUiStatistics* koe(eka.objptr_t_IUiStatistics* a, eka.objptr_t_IUiStatistics* p)
	{
		zalsalio.statistics.IUiStatistics* result = (zalsalio.statistics.IUiStatistics*)(*(int*)p);
		*(int*)p = 0;
		*(int*)a = (int)result;
		return a;
	}

	/// <summary>
	/// Treats the TracerObject as its implementation type and returns whatever lvh returns for it.
	/// </summary>
	internal unsafe static uint mmd(eka.detail.TracerObject* p)
	{
		return lvh((eka.detail.TracerObjectImpl*)p);
	}

	internal unsafe static int* mmf(std.apn* _Source)
	{
		return (int*)_Source;
	}

	/// <summary>
	/// Returns true only when the node's byte at offset 13 is zero and the key is not below the
	/// node's key at offset 16. moi sets that byte to 1 on the node it builds, so such a node never
	/// yields true. Example: key 5 against node key 3 gives true, and against node key 7 gives
	/// false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mmh(std._Tree_CmdArgValue_wstring* a, std.clh* _Bound, zalsalio.cmd_args.CmdArgValue* _Keyval)
	{
		int num;
		if (*(sbyte*)((nint)_Bound + 13) == 0 && *(int*)_Keyval >= *(int*)((nint)_Bound + 16))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return (byte)num != 0;
	}

	/// <summary>
	/// Starts a three-field container with all fields zero; the allocator argument is not read.
	/// </summary>
	internal unsafe static std.cmm* mmj(std.cmm* a, std._One_then_variadic_args_t __unnamed000, std.allocator_VirtualMemoryArea* _Val1)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}


	internal unsafe static sbyte** mmt(sbyte** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Forwards the range [begin, end) and the output position to niq and returns its result.
	/// </summary>
	internal unsafe static eka.module_information* mmv(eka.module_information* begin, eka.module_information* end, eka.module_information* @out)
	{
		return niq(begin, end, @out);
	}

	/// <summary>
	/// Swaps the two pointers held in the slots; the objects they point to are not touched.
	/// </summary>
	internal unsafe static void mmw(eka.module_information** _Left, eka.module_information** _Right)
	{
		eka.module_information* num = (eka.module_information*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)num;
	}

	internal unsafe static eka.types.vector_t_module_information_storage* mmx(eka.types.vector_t_module_information_storage* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void mna(ulong** _Left, ulong** _Right)
	{
		ulong* num = (ulong*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)num;
	}

	internal unsafe static eka.types.aap* mnb(eka.types.aap* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns a pointer to the smaller value. On a tie a is returned, because the test is *b &gt;=
	/// *a. Example: *a = 3 and *b = 3 gives a, while *a = 4 and *b = 2 gives b.
	/// </summary>
	internal unsafe static uint* mnc(uint* a, uint* b)
	{
		uint* result;
		if (*b >= *a)
		{
			result = a;
		}
		else
		{
			result = b;
		}
		return result;
	}


	internal unsafe static std.vw* mng(std.vw* _Val)
	{
		return _Val;
	}

	internal unsafe static eka.detail.TracerObject* mnh(eka.detail.TracerObject* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Frees ptr through FreeHeapMemory; the element count n is not used.
	/// </summary>
	internal unsafe static void mni(void* ptr, uint n)
	{
		FreeHeapMemory(ptr);
	}

	internal unsafe static std._Tree_val_CmdArgValue_wstring* mnj(std._Tree_val_CmdArgValue_wstring* _Val)
	{
		return _Val;
	}

	internal unsafe static std._Tree_val_CmdArgValue_wstring* mnk(std._Tree_val_CmdArgValue_wstring* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Inserts each pair in [_First, _Last) into the tree through myx. The head pointer is read
	/// once from the tree's first field before the loop starts.
	/// </summary>
	internal unsafe static void mnl(std._Tree_CmdArgValue_wstring* a, std.pair_CmdArgValue_wstring* _First, std.pair_CmdArgValue_wstring* _Last)
	{
		std.pair_CmdArgValue_wstring* ptr = _First;
		std.clh* clauses = (std.clh*)(*(int*)a);
		while (ptr != _Last)
		{
			myx(a, clauses, ptr);
			// Steps 28 bytes per pair, which is a 4-byte key plus the string at offset 4. Together
			// with the 16 bytes of links and flags at the start of a node, this gives the 44-byte
			// node that mqt allocates.
			ptr = (std.pair_CmdArgValue_wstring*)((nint)ptr + 28);
		}
	}

	internal unsafe static std.pair_CmdArgValue_wstring* mnm(std.pair_CmdArgValue_wstring** _It)
	{
		return (std.pair_CmdArgValue_wstring*)(*(int*)_It);
	}

	/// <summary>
	/// Copies the tag argument and zeroes both fields of a; _Val1 is not read.
	/// </summary>
	internal unsafe static std.cne* mnn(std.cne* a, std._One_then_variadic_args_t __unnamed000, std.clk* _Val1, std._Zero_then_variadic_args_t* _Val2)
	{
		std._Zero_then_variadic_args_t zero_then_variadic_args_t = *_Val2;
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		return a;
	}

	internal unsafe static int* mno(std.cnf* _Source)
	{
		return (int*)_Source;
	}

	internal unsafe static int* mnp(std.cnf* _Source)
	{
		return (int*)_Source;
	}

	internal unsafe static int mnq(int* _Source)
	{
		return *_Source;
	}

	/// <summary>
	/// Swaps two publisher pointers. mns, mnt, mob, moc, mot, mou and moy do the same for their own
	/// pointer types.
	/// </summary>
	internal unsafe static void mnr(zalsalio.ui.INativeDatabaseEventPublisher** _Left, zalsalio.ui.INativeDatabaseEventPublisher** _Right)
	{
		zalsalio.ui.INativeDatabaseEventPublisher* ptr = (zalsalio.ui.INativeDatabaseEventPublisher*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)ptr;
	}

	internal unsafe static void mns(zalsalio.ui.INativeProcessEventPublisher** _Left, zalsalio.ui.INativeProcessEventPublisher** _Right)
	{
		zalsalio.ui.INativeProcessEventPublisher* ptr = (zalsalio.ui.INativeProcessEventPublisher*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)ptr;
	}

	internal unsafe static void mnt(zalsalio.product_helper.Localizer** _Left, zalsalio.product_helper.Localizer** _Right)
	{
		zalsalio.product_helper.Localizer* ptr = (zalsalio.product_helper.Localizer*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)ptr;
	}

	/// <summary>
	/// Only combiner and the range go to mzd; a is not used.
	/// </summary>
	internal unsafe static void mnv(boost.signals2.detail.akt* a, boost.signals2.aez* combiner, boost.signals2.detail.fh first, boost.signals2.detail.fh last)
	{
		mzd(combiner, first, last);
	}

	internal unsafe static std.acm* mnw(std.acm* _Val)
	{
		return _Val;
	}

	internal unsafe static std.aku* mnx(std.aku* a, std._One_then_variadic_args_t __unnamed000, std.aco* _Val1, std._Zero_then_variadic_args_t* _Val2)
	{
		std._Zero_then_variadic_args_t zero_then_variadic_args_t = *_Val2;
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		return a;
	}

	internal unsafe static std.akv* mny(std.akv* a, std._One_then_variadic_args_t __unnamed000, std.aco* _Val1, std._Zero_then_variadic_args_t* _Val2)
	{
		std._Zero_then_variadic_args_t zero_then_variadic_args_t = *_Val2;
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		return a;
	}

	internal unsafe static std.acw* mnz(std.acw* _Val)
	{
		return _Val;
	}

	internal unsafe static std.aan* moa(std.aan* _Val)
	{
		return _Val;
	}

	internal unsafe static void mob(eka.IServiceLocator** _Left, eka.IServiceLocator** _Right)
	{
		eka.IServiceLocator* ptr = (eka.IServiceLocator*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)ptr;
	}

	internal unsafe static void moc(eka.ITracer** _Left, eka.ITracer** _Right)
	{
		eka.ITracer* ptr = (eka.ITracer*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)ptr;
	}

	/// <summary>
	/// Builds the tree's head node. mqt allocates one 44-byte node, all three link fields are
	/// pointed back at the node itself, and both flag bytes at offsets 12 and 13 are set to 1. Only
	/// the first 14 bytes are written, so the key and string region stays unset.
	/// </summary>
	internal unsafe static std.clh* moi(std.allocator_Tree_node_CmdArgValue_wstring* _Al)
	{
		std.clh* result = mqt(_Al, 1u);
		*(int*)result = (int)result;
		*(int*)((nint)result + 4) = (int)result;
		*(int*)((nint)result + 8) = (int)result;
		*(sbyte*)((nint)result + 12) = 1;
		*(sbyte*)((nint)result + 13) = 1;
		return result;
	}

	internal unsafe static void moj(zalsalio.ui.VirtualMemoryArea* _First, zalsalio.ui.VirtualMemoryArea* _Last, std.allocator_VirtualMemoryArea* _Al)
	{
	}



	internal unsafe static void** moo(void** _Arg)
	{
		return _Arg;
	}

	internal unsafe static char* mop(char* _Ptr)
	{
		return _Ptr;
	}

	/// <summary>
	/// Stores the container pointer as the only field of a; mqd does the same.
	/// </summary>
	internal unsafe static std.gc* moq(std.gc* a, boost.signals2.detail.ahb* _Cont)
	{
		*(int*)a = (int)_Cont;
		return a;
	}

	internal unsafe static void mot(zalsalio.ui.IMemoryPrefetcher** _Left, zalsalio.ui.IMemoryPrefetcher** _Right)
	{
		zalsalio.ui.IMemoryPrefetcher* ptr = (zalsalio.ui.IMemoryPrefetcher*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)ptr;
	}

	internal unsafe static void mou(boost.signals2.detail.ack.invocation_state** _Left, boost.signals2.detail.ack.invocation_state** _Right)
	{
		boost.signals2.detail.ack.invocation_state* ptr = (boost.signals2.detail.ack.invocation_state*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)ptr;
	}

	/// <summary>
	/// Reads the slot pointer at offset 20 and checks it for zero first, so SlotBaseExpired is only
	/// called with a nonzero value. The connected flag at offset 12 is cleared before the slot
	/// count is decremented, so a second call does not decrement again.
	/// </summary>
	internal unsafe static void mow(boost.signals2.detail.aex* a, boost.signals2.detail.garbage_collecting_lock_mutex* lock_arg)
	{
		uint num = (uint)(*(int*)((nint)a + 20));
		if (num != 0 && SlotBaseExpired(num) && *(sbyte*)((nint)a + 12) != 0)
		{
			*(sbyte*)((nint)a + 12) = 0;
			ConnectionBodyDecrementSlotRefcount((boost.signals2.detail.connection_body_base*)a, lock_arg);
		}
	}

	/// <summary>
	/// Replaces the active-slot pointer at offset 152. The old slot is passed to moh under the lock
	/// before it is overwritten, and a new non-null slot has its counter at offset 16 increased.
	/// Passing null simply clears the field.
	/// </summary>
	internal unsafe static void mox(boost.signals2.detail.aev* a, boost.signals2.detail.tf* @lock, boost.signals2.detail.connection_body_base* active_slot)
	{
		uint num = (uint)(*(int*)((nint)a + 152));
		if (num != 0)
		{
			moh(num, @lock);
		}
		*(int*)((nint)a + 152) = (int)active_slot;
		if (active_slot != null)
		{
			*(int*)((nint)active_slot + 16) = *(int*)((nint)active_slot + 16) + 1;
		}
	}

	internal unsafe static void moy(boost.signals2.ajy** _Left, boost.signals2.ajy** _Right)
	{
		boost.signals2.ajy* ptr = (boost.signals2.ajy*)(*(int*)_Left);
		*(int*)_Left = *(int*)_Right;
		*(int*)_Right = (int)ptr;
	}

	/// <summary>
	/// Same as mox for a layout that keeps the active slot at offset 160.
	/// </summary>
	internal unsafe static void moz(boost.signals2.detail.afa* a, boost.signals2.detail.tf* @lock, boost.signals2.detail.connection_body_base* active_slot)
	{
		uint num = (uint)(*(int*)((nint)a + 160));
		if (num != 0)
		{
			moh(num, @lock);
		}
		*(int*)((nint)a + 160) = (int)active_slot;
		if (active_slot != null)
		{
			*(int*)((nint)active_slot + 16) = *(int*)((nint)active_slot + 16) + 1;
		}
	}

	/// <summary>
	/// Moves the tracer pointer into the provider's first field and leaves the source holder empty.
	/// </summary>
	internal unsafe static eka.TracerProvider* mpa(eka.TracerProvider* a, eka.objptr_t_ITracer* tracer)
	{
		eka.ITracer* result = (eka.ITracer*)(*(int*)tracer);
		*(int*)tracer = 0;
		*(int*)a = (int)result;
		return a;
	}

	/// <summary>
	/// The bag is initialized by mth through its base type, and a is returned.
	/// </summary>
	internal unsafe static eka.property_bag* mpf(eka.property_bag* a)
	{
		mth((eka.types.xj*)a);
		return a;
	}

	/// <summary>
	/// The second field (offset 4) holds the shared count object. It is released only when nonzero,
	/// so an empty shared pointer does nothing.
	/// </summary>
	internal unsafe static void mph(boost.aln* a)
	{
		uint num = (uint)(*(int*)((nint)a + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
	}

	/// <summary>
	/// The buffer pointer at offset 0 is freed only when the size field at offset 16 is greater
	/// than 8. Example: a value of 8 frees nothing, and 9 calls DeleteBuffer on a nonzero pointer.
	/// </summary>
	internal unsafe static void mpi(boost.algorithm.detail.cng* a)
	{
		int num;
		if ((uint)(*(int*)((nint)a + 16)) <= 8u)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		if (num == 0)
		{
			uint num2 = (uint)(*(int*)a);
			if (num2 != 0)
			{
				DeleteBuffer((void*)num2);
			}
		}
	}

	/// <summary>
	/// Sets the single pointer field to zero; hmr below does the same.
	/// </summary>
	internal unsafe static boost.arf* hmd(boost.arf* a)
	{
		*(int*)a = 0;
		return a;
	}

	internal unsafe static boost.arl* hmr(boost.arl* a)
	{
		*(int*)a = 0;
		return a;
	}

	/// <summary>
	/// Releases the guard's count, stored at offset 12 (the shared pointer at offset 8 plus 4).
	/// When bit 0 of A_0 is set, the 16-byte object is also freed, and the returned pointer must
	/// then not be used. Example: A_0 = 1 frees it, while A_0 = 0 only releases the count.
	/// </summary>
	internal unsafe static void* mpj(zalsalio.ui.InterprocessMessaging* a, uint A_0)
	{
		uint num;
		boost.shared_ptr_DuplicateProcessGuard* num2;
		num2 = (boost.shared_ptr_DuplicateProcessGuard*)((nint)a + 8);
		num = (uint)(*(int*)((nint)num2 + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
		if ((A_0 & 1) != 0)
		{
			delete(a, 16u);
		}
		return (void*)a;
	}

	/// <summary>
	/// Same release as mpj, but the object's memory is never freed.
	/// </summary>
	internal unsafe static void mpm(zalsalio.ui.InterprocessMessaging* a)
	{
		uint num;
		boost.shared_ptr_DuplicateProcessGuard* num2;
		num2 = (boost.shared_ptr_DuplicateProcessGuard*)((nint)a + 8);
		num = (uint)(*(int*)((nint)num2 + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
	}

	internal unsafe static void mpn(std.alo* a)
	{
		gxn((std.alp*)a);
	}

	/// <summary>
	/// Sets the first byte of the object to 1.
	/// </summary>
	internal unsafe static void mpo(boost.detail.als* a)
	{
		*(sbyte*)a = 1;
	}

	/// <summary>
	/// Returns the address 4 bytes into the object, just past the first 32-bit field.
	/// </summary>
	internal unsafe static void* mpp(boost.detail.als* a)
	{
		return (void*)((nint)a + 4);
	}

	/// <summary>
	/// Records both where the handle lives (offset 0) and the value it holds right now (offset 4);
	/// later changes to the slot do not change the copy.
	/// </summary>
	internal unsafe static eka.detail.cnh* mpq(eka.detail.cnh* a, HINSTANCE__** value)
	{
		*(int*)a = (int)value;
		*(int*)((nint)a + 4) = (int)(*(int*)value);
		return a;
	}

	/// <summary>
	/// Calls EmptyVirtualMemoryAreas only for a nonzero handle stored in the first field.
	/// </summary>
	internal unsafe static void mpr(std.cni* a)
	{
		uint num = (uint)(*(int*)a);
		if (num != 0)
		{
			EmptyVirtualMemoryAreas((HINSTANCE__*)num);
		}
	}

	/// <summary>
	/// Positions differ when their node pointers differ; mpu below compares the same way.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mps(std.amb* a, std.amb* _Right)
	{
		return (byte)((*(int*)a != *(int*)_Right) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Returns the node address plus 16, where each node's stored value begins after its links and
	/// flags; mpv does the same for its node type.
	/// </summary>
	internal unsafe static std.amc* mpt(std.amb* a)
	{
		return (std.amc*)(*(int*)a + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mpu(std.amd* a, std.amd* _Right)
	{
		return (byte)((*(int*)a != *(int*)_Right) ? 1 : 0) != 0;
	}

	internal unsafe static std.ame* mpv(std.amd* a)
	{
		return (std.ame*)(*(int*)a + 16);
	}

	/// <summary>
	/// Records the slot address and its current value, in the same layout as mpq.
	/// </summary>
	internal unsafe static eka.detail.amm* mpw(eka.detail.amm* a, eka.typeid_t* value)
	{
		*(int*)a = (int)value;
		*(int*)((nint)a + 4) = (int)(*(int*)value);
		return a;
	}

	internal unsafe static eka.detail.amn* mpx(eka.detail.amn* a, void** value)
	{
		*(int*)a = (int)value;
		*(int*)((nint)a + 4) = (int)(*(int*)value);
		return a;
	}

	/// <summary>
	/// Copies a's first field into b and returns b.
	/// </summary>
	internal unsafe static std.ams* mpz(std.gg* a, std.ams* b)
	{
		void* value = (void*)(*(int*)a);
		*(int*)b = (int)value;
		return (std.ams*)b;
	}

	internal unsafe static std.gc* mqb(std.gc* a)
	{
		return a;
	}

	/// <summary>
	/// Passes the container pointer stored in a, together with _Val, to mtf. a itself is not
	/// changed and is returned so further values go to the same container.
	/// </summary>
	internal unsafe static std.gc* mqc(std.gc* a, boost.void_shared_ptr_variant* _Val)
	{
		mtf(*(int*)a, _Val);
		return a;
	}

	internal unsafe static std.gc* mqd(std.gc* a, boost.signals2.detail.ahb* _Cont)
	{
		*(int*)a = (int)_Cont;
		return a;
	}

	internal unsafe static boost.signals2.vm* mqe(boost.alm* a)
	{
		return (boost.signals2.vm*)(*(int*)a);
	}

	/// <summary>
	/// True when the held pointer is null; mqj below tests the same way.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mqf(boost.aln* a)
	{
		return (byte)((*(int*)a == 0) ? 1 : 0) != 0;
	}

	internal unsafe static boost.signals2.signal_void_uint_int* mqg(boost.aln* a)
	{
		return (boost.signals2.signal_void_uint_int*)(*(int*)a);
	}

	internal unsafe static boost.signals2.signal_void_uint_int* mqh(boost.aln* a)
	{
		return (boost.signals2.signal_void_uint_int*)(*(int*)a);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mqj(boost.agm* a)
	{
		return (byte)((*(int*)a == 0) ? 1 : 0) != 0;
	}

	/// <summary>
	/// Returns the slot pointer at offset 20, the same field that mow tests; poa is identical.
	/// </summary>
	internal unsafe static boost.signals2.ajy* mqk(boost.signals2.detail.aex* a)
	{
		return (boost.signals2.ajy*)(*(int*)((nint)a + 20));
	}

	internal unsafe static boost.signals2.ajy* poa(boost.signals2.detail.aex* a)
	{
		return (boost.signals2.ajy*)(*(int*)((nint)a + 20));
	}

	internal unsafe static zalsalio.bl.statistics.IPluginInstallStatistics** mqm(eka.objptr_t_IPluginInstallStatistics* a)
	{
		return (zalsalio.bl.statistics.IPluginInstallStatistics**)a;
	}

	internal unsafe static eka.objptr_t_IPluginInstallStatistics* mqn(eka.objptr_t_IPluginInstallStatistics* a)
	{
		*(int*)a = 0;
		return a;
	}

	/// <summary>
	/// Gives up ownership: the stored pointer is returned and the holder is zeroed, so the caller
	/// now holds the reference.
	/// </summary>
	internal unsafe static zalsalio.bl.IDatabase* mqo(eka.objptr_t_IDatabase* a)
	{
		zalsalio.bl.IDatabase* result = (zalsalio.bl.IDatabase*)(*(int*)a);
		*(int*)a = 0;
		return result;
	}

	internal unsafe static eka.trace.dont_ever_use_this_namespace.ITraceStateProvider** mqp(eka.objptr_t_ITraceStateProvider* a)
	{
		return (eka.trace.dont_ever_use_this_namespace.ITraceStateProvider**)a;
	}

	internal unsafe static eka.objptr_t_ITraceStateProvider* mqq(eka.objptr_t_ITraceStateProvider* a)
	{
		*(int*)a = 0;
		return a;
	}

	/// <summary>
	/// Orders keys by their 32-bit value with a strict less-than, so equal keys compare false both
	/// ways.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mqr(std.clk* a, zalsalio.cmd_args.CmdArgValue* _Left, zalsalio.cmd_args.CmdArgValue* _Right)
	{
		return (byte)((*(int*)_Left < *(int*)_Right) ? 1 : 0) != 0;
	}

	internal unsafe static std.clk* mqs(std._Tree_CmdArgValue_wstring* a)
	{
		return (std.clk*)a;
	}

	internal unsafe static std.clh* mqt(std.allocator_Tree_node_CmdArgValue_wstring* a, uint _Count)
	{
		// 97612893 nodes of 44 bytes is 4294967292 bytes, the most that still fits in 32 bits; any
		// larger count goes to ThrowBadArrayNewLength.
		if (_Count > 97612893u)
		{
			ThrowBadArrayNewLength();
		}
		uint requestedSize = _Count * 44;
		// Requests below 4096 bytes use @new, a zero-byte request returns null, and 4096 bytes or
		// more use AllocateAligned. Example: one node is 44 bytes and goes to @new.
		void* ptr = ((requestedSize < 4096) ? ((requestedSize != 0) ? @new(requestedSize) : null) : AllocateAligned(requestedSize));
		return (std.clh*)ptr;
	}

	/// <summary>
	/// Zeroes all three pointer fields of a.
	/// </summary>
	internal unsafe static std.cnp* mqu(std.cnp* a)
	{
		*(int*)a = 0;
		*(int*)((nint)a + 4) = 0;
		*(int*)((nint)a + 8) = 0;
		return a;
	}

	internal unsafe static void mqv(std.vector_VirtualMemoryArea* a, uint _Newcapacity)
	{
		// Capacities above 536870911 go to msv before msw is asked to reallocate.
		if (_Newcapacity > 536870911u)
		{
			msv();
		}
		msw(a, _Newcapacity);
	}

	/// <summary>
	/// The vector itself is passed as the allocator when nam fills _Count elements at _Dest.
	/// </summary>
	internal unsafe static zalsalio.ui.VirtualMemoryArea* mqw(std.vector_VirtualMemoryArea* a, zalsalio.ui.VirtualMemoryArea* _Dest, uint _Count, std._Value_init_tag __unnamed002)
	{
		return nam(_Dest, _Count, (std.allocator_VirtualMemoryArea*)a);
	}

	/// <summary>
	/// Same release as mqo for the statistics holder; the holder is left empty.
	/// </summary>
	internal unsafe static zalsalio.statistics.IUiStatistics* mqx(eka.objptr_t_IUiStatistics* a)
	{
		zalsalio.statistics.IUiStatistics* result = (zalsalio.statistics.IUiStatistics*)(*(int*)a);
		*(int*)a = 0;
		return result;
	}

	internal unsafe static zalsalio.statistics.IUiStatistics** mqy(eka.objptr_t_IUiStatistics* a)
	{
		return (zalsalio.statistics.IUiStatistics**)a;
	}

	internal unsafe static eka.objptr_t_IUiStatistics* kjb(eka.objptr_t_IUiStatistics* a)
	{
		*(int*)a = 0;
		return a;
	}

	/// <summary>
	/// Swaps the object pointer at offset 0 and the count pointer at offset 4 of two shared
	/// pointers. No count changes, because each reference only changes holders.
	/// </summary>
	internal unsafe static void mqz(boost.shared_ptr_ProductState* a, boost.shared_ptr_ProductState* other)
	{
		boost.detail.sp_counted_base* result = (boost.detail.sp_counted_base*)(*(int*)((nint)other + 4));
		zalsalio.ui.tray.ProductState* result2 = (zalsalio.ui.tray.ProductState*)(*(int*)a);
		*(int*)a = (int)(*(int*)other);
		*(int*)other = (int)result2;
		*(int*)((nint)other + 4) = (int)(*(int*)((nint)a + 4));
		*(int*)((nint)a + 4) = (int)result;
	}

	internal unsafe static zalsalio.ui.IUiProvider* mra(eka.objptr_t_IUiProvider* a)
	{
		zalsalio.ui.IUiProvider* result = (zalsalio.ui.IUiProvider*)(*(int*)a);
		*(int*)a = 0;
		return result;
	}

	/// <summary>
	/// Calls jau when the 32-bit field at offset 8 equals 134217727; otherwise nothing happens.
	/// </summary>
	internal unsafe static void mre(std.hz* a)
	{
		if (134217727 == *(int*)((nint)a + 8))
		{
			jau();
		}
	}

	/// <summary>
	/// Stores the node position returned by nap for the key into b and returns b.
	/// </summary>
	internal unsafe static std.amd* mrh(std.vo* a, std.amd* b, uint* _Keyval)
	{
		*(int*)b = nap(a, _Keyval);
		return (std.amd*)b;
	}

	/// <summary>
	/// Copies the first pointer field of a into b and returns b.
	/// </summary>
	internal unsafe static std.amd* mri(std.vo* a, std.amd* b)
	{
		void* value = (void*)(*(int*)a);
		*(int*)b = (int)value;
		return (std.amd*)b;
	}
}
