/*
 * Gives this C# code byte-offset access to native C++ objects of a Windows UI module: string and
 * vector views, GUIDs, Win32 results, reference-counted holders, red-black trees, a signal
 * dispatcher, a trace-stream number formatter and a 36-byte fixed string. Pointers are read and
 * stored as 32-bit ints at fixed offsets, so these helpers depend on the exact layout of the
 * structure they receive. Reference counts are shared across the helpers: shared-pointer holders,
 * tree nodes, signal state and expired slots all drop their counters through ReleaseCountedBase,
 * while intrusive tracer objects count at +48 through AddRef and Release. Trees must start from
 * CreateTreeHead, because DestroyTree stops erasing at the sentinel node it marks. On the managed
 * side, RegisterServices resolves the container from a GCHandle and registers six singleton
 * factories, and the window helpers post messages to a stored window handle or set its layout
 * direction.
 */
using DaldarioLab.UI.Common.Extensions;
using System;
using System.Runtime.InteropServices;
using System.Security;


internal unsafe partial class Module1
{
	/// <summary>
	/// Reads the word at +0 as begin and the int at +4 as a length in chars. begin plus twice the
	/// length equals begin only when the doubled length wraps to zero, which for lengths below 2^30
	/// means a length of 0. IsRangeEmpty below performs the same test.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool RangeIsEmpty(eka.types.wstring_t* r)
	{
		int begin = *(int*)r;
		return begin == *(int*)((byte*)r + 4) * 2 + begin;
	}

	/// <summary>
	/// Returns the pointer at +0 plus the int at +4, counted in chars, so a view at 0x2000 with
	/// length 3 ends at 0x2006.
	/// </summary>
	internal unsafe static char* RangeEnd(eka.types.wstring_t* c)
	{
		return *(char**)c + *(int*)((byte*)c + 4);
	}

	internal unsafe static char* RangeBegin(eka.types.wstring_t* r)
	{
		return *(char**)r;
	}

	internal unsafe static char** Forward(char** _Arg)
	{
		return _Arg;
	}

	internal unsafe static char** AddressOf(std.reverse_iterator_wchar_ptr* self)
	{
		return (char**)self;
	}

	internal unsafe static std.reverse_iterator_wchar_ptr* Forward(std.reverse_iterator_wchar_ptr* _Arg)
	{
		return _Arg;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRangeEmpty(eka.types.wstring_t* r)
	{
		int begin = *(int*)r;
		return begin == *(int*)((byte*)r + 4) * 2 + begin;
	}

	internal unsafe static char* RangeData(eka.types.wstring_t* c)
	{
		return *(char**)c;
	}

	internal unsafe static void* @new(uint size, void* _Where, k.__clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void @delete(void* memory, void* place, k.__clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// Forwards every argument to MessageBoxW and returns its result.
	/// </summary>
	internal unsafe static int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
	{
		return MessageBoxW(hWnd, lpText, lpCaption, uType);
	}

	/// <summary>
	/// Fills _N chars starting at _S with _C, writing each char's low byte before its high byte, so
	/// 0x0041 is stored as 41 00. When _N is 0 nothing is written, and _S is returned in every
	/// case.
	/// </summary>
	internal unsafe static char* wmemset(char* _S, [MarshalAs(UnmanagedType.U2)] char _C, uint _N)
	{
		char* result = _S;
		if (0 < _N)
		{
			do
			{
				*(sbyte*)result = (sbyte)(byte)(_C & 0xFF);
				*(sbyte*)((byte*)result + 1) = (sbyte)(byte)(_C >> 8);
				result += 1;
				_N--;
			}
			while (0 < _N);
		}
		return _S;
	}

	/// <summary>
	/// Passes ExitHandler1 to _atexit_m as a function pointer. That handler's body is empty, as are
	/// the bodies of ExitHandler2 to ExitHandler5, which are registered further down.
	/// </summary>
	internal unsafe static void RegisterExitHandler1()
	{
		_atexit_m((delegate*<void>)(&ExitHandler1));
	}

	/// <summary>
	/// Forwards to SetWindowLongW, so the new value and the result are 32-bit ints.
	/// GetWindowLongPtrW below forwards to GetWindowLongW in the same way.
	/// </summary>
	internal unsafe static int SetWindowLongPtrW(HWND__* hWnd, int nIndex, int dwNewLong)
	{
		return SetWindowLongW(hWnd, nIndex, dwNewLong);
	}

	internal unsafe static int GetWindowLongPtrW(HWND__* hWnd, int nIndex)
	{
		return GetWindowLongW(hWnd, nIndex);
	}

	internal static void DoNothing()
	{
	}

	/// <summary>
	/// AtomicAdd returns the value after the addition, so a count of 1 yields 2. AtomicDecrement
	/// likewise returns the decremented value.
	/// </summary>
	internal unsafe static uint AtomicIncrement(uint* ptr)
	{
		return AtomicAdd(ptr, 1u);
	}

	internal unsafe static uint AtomicDecrement(uint* ptr)
	{
		return AtomicSubtract(ptr, 1u);
	}

	/// <summary>
	/// Accepts every memory_order value without any effect: each case just breaks, and values
	/// outside the enum fall through the switch. AtomicLoad calls it before a volatile read,
	/// whatever order it is given.
	/// </summary>
	internal static void CheckMemoryOrder(std.memory_order _Order)
	{
		switch (_Order)
		{
			case std.memory_order.memory_order_relaxed:
				break;
			case std.memory_order.memory_order_consume:
				break;
			case std.memory_order.memory_order_acquire:
				break;
			case std.memory_order.memory_order_release:
				break;
			case std.memory_order.memory_order_acq_rel:
				break;
			case std.memory_order.memory_order_seq_cst:
				break;
		}
	}

	/// <summary>
	/// Returns true for any code below 65536, including every negative int, because the comparison
	/// is signed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsIntResource(int code)
	{
		return (byte)((code < 65536) ? 1u : 0u) != 0;
	}

	/// <summary>
	/// Stores l1, w1 and w2 most significant byte first, then b1 to b8 as given, filling all 16
	/// bytes. For example, l1 = 0x11223344 becomes bytes 11 22 33 44, and w1 = 0x5566 becomes 55
	/// 66. Returns self so that calls can be chained.
	/// </summary>
	internal unsafe static eka.guid_t* InitGuid(eka.guid_t* self, uint l1, ushort w1, ushort w2, byte b1, byte b2, byte b3, byte b4, byte b5, byte b6, byte b7, byte b8)
	{
		byte* bytes = (byte*)self;
		*(sbyte*)bytes = (sbyte)(l1 >> 24);
		*(sbyte*)(bytes + 1) = (sbyte)(l1 >> 16);
		*(sbyte*)(bytes + 2) = (sbyte)(l1 >> 8);
		*(sbyte*)(bytes + 3) = (sbyte)l1;
		*(sbyte*)(bytes + 4) = (sbyte)(w1 >> 8);
		*(sbyte*)(bytes + 5) = (sbyte)w1;
		*(sbyte*)(bytes + 6) = (sbyte)(w2 >> 8);
		*(sbyte*)(bytes + 7) = (sbyte)w2;
		*(bytes + 8) = b1;
		*(bytes + 9) = b2;
		*(bytes + 10) = b3;
		*(bytes + 11) = b4;
		*(bytes + 12) = b5;
		*(bytes + 13) = b6;
		*(bytes + 14) = b7;
		*(bytes + 15) = b8;
		return self;
	}

	/// <summary>
	/// Returns one past the last of the 16 bytes that InitGuid writes. Together with GuidBegin,
	/// this spans the GUID as a byte range.
	/// </summary>
	internal unsafe static byte* GuidEnd(eka.guid_t* self)
	{
		return (byte*)self + 16;
	}

	internal unsafe static byte* GuidBegin(eka.guid_t* self)
	{
		return (byte*)self;
	}

	/// <summary>
	/// Returns the bitwise OR of the two byte-sized flag sets, so 0x01 and 0x04 combine to 0x05.
	/// </summary>
	internal static eka.rtti.type_traits_t CombineTypeTraits(eka.rtti.type_traits_t first, eka.rtti.type_traits_t second)
	{
		return (eka.rtti.type_traits_t)((byte)first | (byte)second);
	}

	/// <summary>
	/// Stores rc as the first int and leaves any other fields unwritten.
	/// </summary>
	internal unsafe static eka.result_errinfo* make_result_errinfo(eka.result_errinfo* self, int rc)
	{
		*(int*)self = rc;
		return self;
	}

	internal unsafe static void* FindInterface(void* @object, uint requestedIid, uint* iids, int* offsets, uint size)
	{
		for (uint index = 0u; index != size; index++)
		{
			if (requestedIid == iids[index])
			{
				return (byte*)@object + offsets[index];
			}
		}
		return null;
	}

	/// <summary>
	/// The first uint is the raw Win32 error code. ToResult converts that same word through
	/// Win32ErrorToResult.
	/// </summary>
	internal unsafe static uint GetResultCode(eka.windows.system_result_t* self)
	{
		return *(uint*)self;
	}

	internal unsafe static int ToResult(eka.windows.system_result_t* self)
	{
		return Win32ErrorToResult(*(uint*)self);
	}

	/// <summary>
	/// Reads GetLastError at once, so it must be called before any other call that could change the
	/// thread's last error.
	/// </summary>
	internal unsafe static eka.windows.system_result_t* FromLastError(eka.windows.system_result_t* self)
	{
		*(int*)self = (int)GetLastError();
		return self;
	}

	internal unsafe static int ToResult(eka.windows.detail.implicit_system_result_cast* self)
	{
		return Win32ErrorToResult(*(uint*)self);
	}

	/// <summary>
	/// Builds the 36-byte fixed string from the view. A view longer than 36 throws before anything
	/// is copied.
	/// </summary>
	internal unsafe static eka.fixed_string_36* ConstructFrom(eka.fixed_string_36* self, eka.basic_string_view_char value)
	{
		ConstructFixedString((eka.detail.fixed_string_impl_36*)self, value);
		return self;
	}

	/// <summary>
	/// Adds size in bytes, not in elements.
	/// </summary>
	internal unsafe static void* OffsetPointer(void* ptr, ulong size)
	{
		return (byte*)ptr + size;
	}

	/// <summary>
	/// Reads Data1, Data2 and Data3 in the host's byte order and lets InitGuid store them most
	/// significant byte first, then copies the trailing eight bytes unchanged. On a little-endian
	/// host, stored bytes 44 33 22 11 become 11 22 33 44.
	/// </summary>
	internal unsafe static eka.guid_t* GuidFromWin32(eka.guid_t* self, _GUID* guid)
	{
		byte* bytes = (byte*)guid;
		InitGuid(self, *(uint*)bytes, *(ushort*)(bytes + 4), *(ushort*)(bytes + 6), *(bytes + 8), *(bytes + 9), *(bytes + 10), *(bytes + 11), *(bytes + 12), *(bytes + 13), *(bytes + 14), *(bytes + 15));
		return self;
	}

	/// <summary>
	/// Starts with 260 chars and doubles the size while TryGetModuleFileName reports 122, which it
	/// writes when the path filled the whole buffer: 260, then 520, then 1040. Any other result
	/// ends the loop and stays in self, whether it is success or a GetLastError code. On success,
	/// name holds the path as UTF-8.
	/// </summary>
	internal unsafe static eka.windows.system_result_t* GetModuleFileName(eka.windows.system_result_t* self, HINSTANCE__* module, eka.types.string_t* name)
	{
		uint bufferSize = 260u;
		TryGetModuleFileName(self, module, 260u, name);
		if (*(uint*)self == 122)
		{
			do
			{
				bufferSize <<= 1;
				TryGetModuleFileName(self, module, bufferSize, name);
			}
			while (*(uint*)self == 122);
		}
		return self;
	}

	/// <summary>
	/// Checks three signatures and returns -2147483558 at the first mismatch without touching
	/// nt_headers. The checks are the 16-bit word at the image start, the 32-bit word at the
	/// headers, and the 16-bit word 24 bytes into the headers. On success the pointer is stored and
	/// 0 is returned.
	/// </summary>
	internal unsafe static int GetNtHeaders(HINSTANCE__* module, _IMAGE_NT_HEADERS** nt_headers)
	{
		if (*(ushort*)module != 23117)
		{
			return -2147483558;
		}
		// The int at byte 60 of the image is the offset from the image start to the headers.
		_IMAGE_NT_HEADERS* headers = (_IMAGE_NT_HEADERS*)((byte*)module + *(int*)((byte*)module + 60));
		if (*(int*)headers != 17744)
		{
			return -2147483558;
		}
		if (*(ushort*)((byte*)headers + 24) != 267)
		{
			return -2147483558;
		}
		*nt_headers = headers;
		return 0;
	}

	/// <summary>
	/// Constructs in place by moving frames and modules into the context, which leaves both
	/// arguments empty.
	/// </summary>
	internal unsafe static eka.call_stack* ConstructCallStack(eka.call_stack* self, eka.types.vector_t_uint64* frames, eka.types.vector_t_module_information* modules)
	{
		ConstructCallStackContext((eka.call_stack_context*)self, frames, modules);
		return self;
	}

	/// <summary>
	/// The property bag lives 56 bytes into the exception object.
	/// </summary>
	internal unsafe static eka.property_bag* GetExceptionPropertyBag(eka.exception* self)
	{
		return (eka.property_bag*)((byte*)AsException(self) + 56);
	}

	internal unsafe static eka.call_stack* MoveAssign(eka.call_stack* self, eka.call_stack* other)
	{
		MoveAssign((eka.call_stack_context*)self, (eka.call_stack_context*)other);
		return self;
	}

	internal unsafe static eka.call_stack_context* MoveAssign(eka.call_stack_context* self, eka.call_stack_context* other)
	{
		// Each vector is cleared, then swapped with the source's, which is left empty.
		*(int*)((byte*)self + 4) = *(int*)self;
		// Clearing the frame vector only sets its end word (+4) to its begin word (+0), because
		// uint64 elements need no destruction. The swap then hands self's old, now empty buffer to
		// other.
		SwapFrames((eka.types.vector_t_uint64*)self, (eka.types.vector_t_uint64*)other);
		eka.types.vector_t_module_information* modules = (eka.types.vector_t_module_information*)((byte*)self + 16);
		// Module entries own a name string, so they are destroyed one by one before the swap
		// rather than dropped by moving the end pointer.
		ClearModules(modules);
		SwapModules(modules, (eka.types.vector_t_module_information*)((byte*)other + 16));
		return self;
	}

	internal unsafe static eka.detail.TraceStream2* WriteInt(eka.detail.TraceStream2* os, int n)
	{
		WriteSignedNumber(os, n);
		return os;
	}

	/// <summary>
	/// The base field is flags &amp; 3584 of the word at +16: 1024 selects radix 8, 2048 selects
	/// radix 16, and any other combination, including none, selects radix 10. The value is written
	/// with no sign or prefix, so an unsigned value never gets a plus sign.
	/// </summary>
	internal unsafe static eka.detail.TraceStream2* WriteUnsigned(eka.detail.TraceStream2* os, uint n)
	{
		byte radix;
		uint baseFlags = (uint)(*(int*)((byte*)os + 16) & 3584);
		if (baseFlags != 1024u)
		{
			byte otherRadix;
			if (baseFlags == 2048u)
			{
				otherRadix = 16;
			}
			else
			{
				otherRadix = 10;
			}
			radix = otherRadix;
		}
		else
		{
			radix = 8;
		}
		WriteFormattedInteger(os, n, radix, 0, 0u);
		return os;
	}

	internal unsafe static eka.ITracer* Forward(eka.ITracer* self)
	{
		return self;
	}

	internal unsafe static eka.beh* ConstructWithServiceLocator(eka.beh* self, eka.IServiceLocator* serviceLocator)
	{
		return self;
	}

	/// <summary>
	/// Always writes the looked-up handle to *handle, even when it is null. The result is 0 when a
	/// module was found; otherwise it is GetLastError, read right after the failing call.
	/// </summary>
	internal unsafe static eka.windows.system_result_t* GetModuleHandleResult(eka.windows.system_result_t* self, char* fileName, HINSTANCE__** handle)
	{
		uint error = 0u;
		HINSTANCE__* module = GetModuleHandleW(fileName);
		*handle = module;
		if (module == null)
		{
			error = GetLastError();
		}
		*(int*)self = (int)error;
		return self;
	}

	internal unsafe static eka.windows.system_result_t* ConstructSuccess(eka.windows.system_result_t* self, HINSTANCE__* handle)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Frees the whole tree node by node and then its head. DestroyTree for these layouts releases
	/// node memory only.
	/// </summary>
	internal unsafe static void DestroyContainer(std.sx* self)
	{
		DestroyTree((std.aan*)self, (std.acy*)self);
	}

	internal unsafe static void DestroyContainer(std.sy* self)
	{
		DestroyTree((std.acw*)self, (std.acx*)self);
	}

	internal unsafe static boost.signals2.detail.scope_guard_impl_base* InitScopeGuard(boost.signals2.detail.scope_guard_impl_base* self)
	{
		*(sbyte*)self = 0;
		return self;
	}

	internal unsafe static void DestroyScopeGuard(boost.signals2.detail.scope_guard_impl_base* self)
	{
	}

	/// <summary>
	/// Returns true when the connection must not be called: either the flag byte at +12 is zero, or
	/// IsBlocked reports a live blocker. Only a set flag with no blocker gives false, which
	/// InvokeSignal reads as callable.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CheckConnectionState(boost.signals2.detail.connection_body_base* self)
	{
		bool state;
		if (*((byte*)self + 12) != 0 && !IsBlocked(self))
		{
			state = false;
		}
		else
		{
			state = true;
		}
		return state;
	}

	internal unsafe static void DestroyContainer(std.tk* self)
	{
		DestroyTree((std._Tree_val_uint_shared_ptr*)self, (std.allocator_Tree_node_uint_shared_ptr*)self);
	}

	internal unsafe static void DestroyContainer(std.tl* self)
	{
		DestroyTree((std.acm*)self, (std.acn*)self);
	}

	/// <summary>
	/// Clears the engaged flag in the first byte. The int payload needs no destructor, so nothing
	/// else is touched, and an empty optional is left as it is.
	/// </summary>
	internal unsafe static void ResetOptional(boost.optional_optional_int* self)
	{
		if (*(byte*)self != 0)
		{
			*(sbyte*)self = 0;
		}
	}

	/// <summary>
	/// Queues message 32772 with zero parameters to the window handle stored at +4. PostMessageW
	/// returns without waiting for the window to handle the message, and its result is ignored.
	/// </summary>
	internal unsafe static void PostProcessEvent(zalsalio.ui.NativeProcessEventPublisher* self)
	{
		PostMessageW(*(HWND__**)((byte*)self + 4), 32772u, 0u, 0);
	}

	/// <summary>
	/// Queues message 32770 with the exit code reinterpreted as an unsigned wParam, so an exit code
	/// of -1 arrives as 0xFFFFFFFF.
	/// </summary>
	internal unsafe static void PostProcessExited(zalsalio.ui.NativeProcessEventPublisher* self, int exitCode)
	{
		PostMessageW(*(HWND__**)((byte*)self + 4), 32770u, (uint)exitCode, 0);
	}

	/// <summary>
	/// The counter pointer sits at +4, after the object pointer. An empty pointer has a zero
	/// counter and releases nothing. The object pointer is left as it was.
	/// </summary>
	internal unsafe static void ReleaseSharedCount(boost.shared_ptr_INativeProcessEventPublisher* self)
	{
		uint count = *(uint*)((byte*)self + 4);
		if (count != 0)
		{
			ReleaseCountedBase(count);
		}
	}

	internal unsafe static void ReleaseSharedCount(boost.shared_ptr_INativeDatabaseEventPublisher* self)
	{
		uint count = *(uint*)((byte*)self + 4);
		if (count != 0)
		{
			ReleaseCountedBase(count);
		}
	}

	/// <summary>
	/// This method and the next queue messages 32776 and 32777 respectively, each with zero
	/// parameters, to the window at +4.
	/// </summary>
	internal unsafe static void PostDatabaseEventA(zalsalio.ui.NativeDatabaseEventPublisher* self)
	{
		PostMessageW(*(HWND__**)((byte*)self + 4), 32776u, 0u, 0);
	}

	internal unsafe static void PostDatabaseEventB(zalsalio.ui.NativeDatabaseEventPublisher* self)
	{
		PostMessageW(*(HWND__**)((byte*)self + 4), 32777u, 0u, 0);
	}

	internal unsafe static void ReleaseSharedCount(boost.shared_ptr_IMemoryPrefetcher* self)
	{
		uint count = *(uint*)((byte*)self + 4);
		if (count != 0)
		{
			ReleaseCountedBase(count);
		}
	}

	/// <summary>
	/// A zero handle marks the holder as empty. CheckModuleHolder and ResetModuleHandle act only on
	/// a nonzero handle.
	/// </summary>
	internal unsafe static eka.ScopedModuleHandle* InitEmpty(eka.ScopedModuleHandle* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal unsafe static void CheckModuleHolder(eka.ScopedModuleHandle* self)
	{
		if (*(int*)self != 0)
		{
			Win32ErrorToResult(0u);
		}
	}

	/// <summary>
	/// Always returns 0; the build number itself comes from GetWindowsBuildNumber.
	/// </summary>
	internal unsafe static int GetBuildNumber(uint* build)
	{
		return GetWindowsBuildNumber(build);
	}

	internal unsafe static eka.ITracer* GetPrefetcherTracer(zalsalio.ui.NativeMemoryPrefetcher* self)
	{
		return *(eka.ITracer**)((byte*)self + 56);
	}

	internal unsafe static void DestroyContainer(std.map_CmdArgValue_wstring* self)
	{
		DestroyTree((std._Tree_val_CmdArgValue_wstring*)self, (std.allocator_Tree_node_CmdArgValue_wstring*)self);
	}

	/// <summary>
	/// PrefixTracer layout used by these helpers: the inner tracer pointer is at +4, the prefix
	/// string at +12, and the prefix size in bytes at +20.
	/// </summary>
	internal unsafe static eka.types.string_t* GetPrefix(eka.trace.PrefixTracer* self)
	{
		return (eka.types.string_t*)((byte*)self + 12);
	}

	internal unsafe static eka.ITracer* GetInnerTracer(eka.trace.PrefixTracer* self)
	{
		return *(eka.ITracer**)((byte*)self + 4);
	}

	internal unsafe static uint AddPrefixSize(eka.trace.PrefixTracer* self, uint size)
	{
		return *(uint*)((byte*)self + 20) + size;
	}

	/// <summary>
	/// Buffer and message pointers differ by the prefix size at +20, and MessageToBuffer and
	/// BufferToMessage are inverses: with an 8-byte prefix, a buffer at p carries its message at p
	/// + 8. AddPrefixSize adds the same size to a message length to get the buffer length.
	/// </summary>
	internal unsafe static sbyte* MessageToBuffer(eka.trace.PrefixTracer* self, sbyte* message)
	{
		return message - *(int*)((byte*)self + 20);
	}

	internal unsafe static sbyte* BufferToMessage(eka.trace.PrefixTracer* self, sbyte* buffer)
	{
		return buffer + *(int*)((byte*)self + 20);
	}

	/// <summary>
	/// Treats the int at +12 as the address of the current level and loads from it. A level is
	/// enabled when it is at or below that value under an unsigned compare, so with a current level
	/// of 300, levels 0 to 300 pass and 301 does not.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsLevelEnabled(eka.trace.PrefixTracer* self, uint level)
	{
		int currentLevel = *(int*)((byte*)self + 12);
		bool enabled;
		if (level <= (uint)AtomicLoad(currentLevel, std.memory_order.memory_order_relaxed))
		{
			enabled = true;
		}
		else
		{
			enabled = false;
		}
		return enabled;
	}

	internal unsafe static eka.@object.cjf* Forward(eka.@object.cjf* self)
	{
		return self;
	}

	internal unsafe static eka.detail.cjg* Forward(eka.detail.cjg* self)
	{
		return self;
	}

	internal unsafe static eka.detail.cjh* Forward(eka.detail.cjh* self)
	{
		return self;
	}

	internal unsafe static eka.trace.IPrefixTracer* Forward(eka.trace.IPrefixTracer* self)
	{
		return self;
	}

	internal unsafe static void RegisterExitHandler2()
	{
		_atexit_m((delegate*<void>)(&ExitHandler2));
	}

	internal unsafe static void RegisterExitHandler3()
	{
		_atexit_m((delegate*<void>)(&ExitHandler3));
	}

	internal unsafe static void RegisterExitHandler4()
	{
		_atexit_m((delegate*<void>)(&ExitHandler4));
	}

	internal unsafe static void RegisterExitHandler5()
	{
		_atexit_m((delegate*<void>)(&ExitHandler5));
	}

	/// <summary>
	/// Returns a new ProductInfo on each call. RegisterServices hands this factory to the
	/// container.
	/// </summary>
	internal static DaldarioLab.Platform.NativeInterop.IProductInfo CreateProductInfo()
	{
		return new DaldarioLab.Platform.NativeInterop.ProductInfo();
	}

	/// <summary>
	/// The pointer is a gcroot whose first int is a GCHandle, which GetUnityContainer resolves, so
	/// the handle must still be allocated. Six interfaces are then registered as singletons, each
	/// with a factory defined in this class.
	/// </summary>
	internal unsafe static void RegisterServices(void* unityContainerGcRoot)
	{
		DaldarioLab.UI.Framework.IoC.IUnityContainer unityContainer = GetUnityContainer((msclr.gcroot_IUnityContainer*)unityContainerGcRoot);
		unityContainer.RegisterSingleton<DaldarioLab.UI.Core.Eka.IServiceLocator>(CreateServiceLocator);
		unityContainer.RegisterSingleton<DaldarioLab.UI.Core.Eka.IRemoteServiceLocator>(CreateRemoteServiceLocator);
		unityContainer.RegisterSingleton<DaldarioLab.Zalsalio.UI.Services.IProcessEventPublisher>(CreateProcessEventPublisher);
		unityContainer.RegisterSingleton<DaldarioLab.Zalsalio.UI.Services.IDatabaseEventPublisher>(CreateDatabaseEventPublisher);
		unityContainer.RegisterSingleton<DaldarioLab.Zalsalio.UI.Performance.IMemoryPrefetcher>(CreateMemoryPrefetcher);
		unityContainer.RegisterSingleton<DaldarioLab.Platform.NativeInterop.IProductInfo>(CreateProductInfo);
	}

	/// <summary>
	/// FindSubstring reports no match as uint.MaxValue, so any other index means the pattern was
	/// found. An empty pattern matches at index 0, so it is always found.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool ContainsPattern(std.wstring* str, std.wstring* pattern)
	{
		bool found;
		if (FindSubstring(str, pattern, 0u) == uint.MaxValue)
		{
			found = false;
		}
		else
		{
			found = true;
		}
		return found;
	}

	/// <summary>
	/// Reads the global tracer slot. It holds null until something stores a tracer through
	/// GetGlobalTracerAddress.
	/// </summary>
	internal unsafe static eka.ITracer* GetTracer()
	{
		return *(eka.ITracer**)GetGlobalTracerAddress();
	}

	/// <summary>
	/// The lambda's only capture is the UiCoreImpl pointer at +0. wParam carries the command, and
	/// lParam is not read.
	/// </summary>
	internal unsafe static void OnTrayMenuCommand(zalsalio.ui.ay.__l2.lambda_TrayMenuCommand* self, uint wParam, int lParam)
	{
		HandleTrayMenuCommand(*(zalsalio.ui.UiCoreImpl**)self, (zalsalio.ui.tray.tray_menu_command.Type)(int)wParam);
	}

	internal unsafe static zalsalio.ui.ay.__l2.lambda_TrayMenuCommand* InitTrayCallback(zalsalio.ui.ay.__l2.lambda_TrayMenuCommand* self, zalsalio.ui.UiCoreImpl* _This)
	{
		*(zalsalio.ui.UiCoreImpl**)self = _This;
		return self;
	}

	/// <summary>
	/// Acts only on a live window; the handle comes from +20 and the language id from +104. Bit
	/// 0x400000 of the window long at index -20 is set for right-to-left languages and cleared
	/// otherwise with the complement mask 0xFFBFFFFF, leaving all other bits as they were.
	/// </summary>
	internal unsafe static void ApplyLayoutDirection(zalsalio.ui.UiCoreImpl* self)
	{
		HWND__* window = *(HWND__**)((byte*)self + 20);
		if (IsWindow(window) != 0)
		{
			int style = GetWindowLongW(window, -20);
			int value;
			if (IsRightToLeftLanguage(*(int*)((byte*)self + 104)))
			{
				value = (int)((uint)style | 0x400000u);
			}
			else
			{
				value = (int)((uint)style & 0xFFBFFFFFu);
			}
			SetWindowLongW(window, -20, value);
		}
	}

	internal unsafe static void SetSettingsMigrated(zalsalio.ui.UiCoreImpl* self, [MarshalAs(UnmanagedType.U1)] bool isSettingsMigrated)
	{
		*(bool*)((byte*)self + 124) = isSettingsMigrated;
	}

	/// <summary>
	/// Posts the quit request to the calling thread's own queue. self is not read, so this must run
	/// on the thread that owns the loop.
	/// </summary>
	internal unsafe static void Quit(zalsalio.ui.UiCoreImpl* self, int exitCode)
	{
		PostQuitMessage(exitCode);
	}

	internal unsafe static eka.ITracer* GetTracer(zalsalio.ui.UiCoreImpl* self)
	{
		return *(eka.ITracer**)GetGlobalTracerAddress();
	}

	/// <summary>
	/// Performs a volatile read of the atomic int at +132.
	/// </summary>
	internal unsafe static int GetStateValue(zalsalio.ui.UiCoreImpl* self)
	{
		return AtomicLoad((std._Atomic_storage_int*)((byte*)self + 132));
	}

	internal unsafe static zalsalio.bl.statistics.IPluginInstallStatistics* GetPluginInstallStatistics(eka.objptr_t_IPluginInstallStatistics* self)
	{
		return *(zalsalio.bl.statistics.IPluginInstallStatistics**)self;
	}

	internal unsafe static zalsalio.bl.IDatabase** AddressOf(eka.objptr_t_IDatabase* self)
	{
		return (zalsalio.bl.IDatabase**)self;
	}

	internal unsafe static eka.objptr_t_IDatabase* InitEmpty(eka.objptr_t_IDatabase* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Converts the first int of the gcroot into a GCHandle. Target gives the container, and the
	/// cast throws if the target is of another type.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static DaldarioLab.UI.Framework.IoC.IUnityContainer GetUnityContainer(msclr.gcroot_IUnityContainer* self)
	{
		IntPtr value = new IntPtr(*(int*)self);
		GCHandle gCHandle = (GCHandle)value;
		return (DaldarioLab.UI.Framework.IoC.IUnityContainer)gCHandle.Target;
	}

	internal unsafe static zalsalio.service.IClient* GetClient(eka.objptr_t_IClient* self)
	{
		return *(zalsalio.service.IClient**)self;
	}

	internal unsafe static zalsalio.service.IClient** AddressOf(eka.objptr_t_IClient* self)
	{
		return (zalsalio.service.IClient**)self;
	}

	internal unsafe static eka.objptr_t_IClient* InitEmpty(eka.objptr_t_IClient* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal unsafe static int QueryInterface(eka.detail.TracerObjectImpl* self, uint iid, void** @object)
	{
		void* found = FindObjectInterface(self, iid);
		if (found != null)
		{
			AtomicAdd((uint*)((byte*)self + 48), 1u);
			*@object = found;
			return 0;
		}
		return -2147483647;
	}

	/// <summary>
	/// Decrements the count at +48 atomically and returns the remaining count. The instance is
	/// deleted once the count reaches 0, and self must not be used after that.
	/// </summary>
	internal unsafe static uint Release(eka.detail.TracerObjectImpl* self)
	{
		uint count = AtomicSubtract((uint*)((byte*)self + 48), 1u);
		if (count == 0)
		{
			DeleteInstance((eka.detail.TracerObject*)self);
		}
		return count;
	}

	internal unsafe static uint AddRef(eka.detail.TracerObjectImpl* self)
	{
		return AtomicAdd((uint*)((byte*)self + 48), 1u);
	}

	/// <summary>
	/// Hands the reference to the caller without releasing it and zeroes the slot, so the holder no
	/// longer owns the object.
	/// </summary>
	internal unsafe static eka.detail.TracerObject* Detach(eka.objptr_t_TracerObject* self)
	{
		eka.detail.TracerObject* result = *(eka.detail.TracerObject**)self;
		*(int*)self = 0;
		return result;
	}

	/// <summary>
	/// Drops the held reference if there is one. The slot itself is not cleared.
	/// </summary>
	internal unsafe static void ReleaseObject(eka.objptr_t_TracerObject* self)
	{
		eka.detail.TracerObjectImpl* target = *(eka.detail.TracerObjectImpl**)self;
		if (target != null)
		{
			Release(target);
		}
	}

	internal unsafe static eka.trace.dont_ever_use_this_namespace.ITraceStateProvider* GetTraceStateProvider(eka.objptr_t_ITraceStateProvider* self)
	{
		return *(eka.trace.dont_ever_use_this_namespace.ITraceStateProvider**)self;
	}

	internal unsafe static eka.trace.dont_ever_use_this_namespace.ITraceStateProvider* PeekTraceStateProvider(eka.objptr_t_ITraceStateProvider* self)
	{
		return *(eka.trace.dont_ever_use_this_namespace.ITraceStateProvider**)self;
	}

	/// <summary>
	/// The element count at +16 decides where the data is stored. Up to 8 chars are kept inline and
	/// nothing is freed; larger sets own the heap buffer whose address is the first word, which is
	/// freed here when it is nonzero.
	/// </summary>
	internal unsafe static void FreeBuffer(boost.algorithm.detail.is_any_ofF_wchar_t* self)
	{
		bool isInline;
		if (*(uint*)((byte*)self + 16) <= 8u)
		{
			isInline = true;
		}
		else
		{
			isInline = false;
		}
		if (!isInline)
		{
			uint buffer = *(uint*)self;
			if (buffer != 0)
			{
				DeleteBuffer(buffer);
			}
		}
	}

	/// <summary>
	/// Stores the first and last pointers as given. No elements are copied, so the pairs must
	/// outlive the list.
	/// </summary>
	internal unsafe static std.initializer_list_CmdArgValue_wstring* InitRange(std.initializer_list_CmdArgValue_wstring* self, std.pair_CmdArgValue_wstring* _First_arg, std.pair_CmdArgValue_wstring* _Last_arg)
	{
		*(std.pair_CmdArgValue_wstring**)self = _First_arg;
		*(std.pair_CmdArgValue_wstring**)((byte*)self + 4) = _Last_arg;
		return self;
	}

	internal unsafe static void DestroyContainer(std._Tree_CmdArgValue_wstring* self)
	{
		DestroyTree((std._Tree_val_CmdArgValue_wstring*)self, (std.allocator_Tree_node_CmdArgValue_wstring*)self);
	}

	/// <summary>
	/// Elements are 8 bytes, and the address is begin + _Pos * 8 with no bounds check, so _Pos must
	/// be below VirtualMemoryAreaCount.
	/// </summary>
	internal unsafe static zalsalio.ui.VirtualMemoryArea* GetVirtualMemoryArea(std.vector_VirtualMemoryArea* self, uint _Pos)
	{
		return (zalsalio.ui.VirtualMemoryArea*)(*(byte**)self + _Pos * 8);
	}

	/// <summary>
	/// Takes the byte span between end (+4) and begin (+0) and shifts it right by 3: begin 0x1000
	/// and end 0x1018 give 3.
	/// </summary>
	internal unsafe static uint VirtualMemoryAreaCount(std.vector_VirtualMemoryArea* self)
	{
		return (uint)(*(int*)((byte*)self + 4) - *(int*)self >> 3);
	}

	/// <summary>
	/// Sets end back to begin, keeping the buffer and the capacity word at +8.
	/// </summary>
	internal unsafe static void ClearVirtualMemoryAreas(std.vector_VirtualMemoryArea* self)
	{
		EmptyVirtualMemoryAreas(self);
	}

	internal unsafe static std.allocator_VirtualMemoryArea* Forward(std.allocator_VirtualMemoryArea* self)
	{
		return self;
	}

	internal unsafe static zalsalio.ui.IMemoryPrefetcher* GetMemoryPrefetcher(boost.shared_ptr_IMemoryPrefetcher* self)
	{
		return *(zalsalio.ui.IMemoryPrefetcher**)self;
	}

	/// <summary>
	/// An empty shared pointer has both the object pointer and the counter set to zero, so
	/// ReleaseSharedCount on it does nothing.
	/// </summary>
	internal unsafe static boost.shared_ptr_IMemoryPrefetcher* InitEmpty(boost.shared_ptr_IMemoryPrefetcher* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	internal unsafe static int ReadState(std.atomic_int* self)
	{
		return AtomicLoad((std._Atomic_storage_int*)self);
	}

	/// <summary>
	/// Runs the loader's destructor and frees its 56 bytes; a null pointer does nothing. The
	/// unique_ptr slot keeps its old value.
	/// </summary>
	internal unsafe static void DeleteModuleLoader(std.unique_ptr_EkaModuleLoader* self)
	{
		zalsalio.EkaModuleLoader* loader = *(zalsalio.EkaModuleLoader**)self;
		if (loader != null)
		{
			DestroyModuleLoader(loader);
			@delete(loader, 56u);
		}
	}

	internal unsafe static zalsalio.ui.MessageLoop* GetMessageLoop(std.unique_ptr_MessageLoop* self)
	{
		return *(zalsalio.ui.MessageLoop**)self;
	}

	/// <summary>
	/// Frees the 1-byte object without running a destructor; a null pointer does nothing.
	/// </summary>
	internal unsafe static void DeleteMessageLoop(std.unique_ptr_MessageLoop* self)
	{
		void* loop = *(void**)self;
		if (loop != null)
		{
			@delete(loop, 1u);
		}
	}

	internal unsafe static boost.shared_ptr_INativeDatabaseEventPublisher* InitEmpty(boost.shared_ptr_INativeDatabaseEventPublisher* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	internal unsafe static boost.shared_ptr_INativeProcessEventPublisher* InitEmpty(boost.shared_ptr_INativeProcessEventPublisher* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	internal unsafe static zalsalio.ui.InterprocessMessaging* GetInterprocessMessaging(boost.scoped_ptr_InterprocessMessaging* self)
	{
		return *(zalsalio.ui.InterprocessMessaging**)self;
	}

	/// <summary>
	/// CheckedDelete releases the object's shared member before freeing the object, and ignores
	/// null.
	/// </summary>
	internal unsafe static void DestroyInterprocessMessaging(boost.scoped_ptr_InterprocessMessaging* self)
	{
		CheckedDelete(*(zalsalio.ui.InterprocessMessaging**)self);
	}

	internal unsafe static boost.scoped_ptr_InterprocessMessaging* InitInterprocessMessaging(boost.scoped_ptr_InterprocessMessaging* self, zalsalio.ui.InterprocessMessaging* p)
	{
		*(zalsalio.ui.InterprocessMessaging**)self = p;
		return self;
	}

	internal unsafe static zalsalio.ui.tray.ProductTrayIcon* GetTrayIcon(boost.scoped_ptr_ProductTrayIcon* self)
	{
		return *(zalsalio.ui.tray.ProductTrayIcon**)self;
	}

	internal unsafe static boost.scoped_ptr_ProductTrayIcon* InitTrayIcon(boost.scoped_ptr_ProductTrayIcon* self, zalsalio.ui.tray.ProductTrayIcon* p)
	{
		*(zalsalio.ui.tray.ProductTrayIcon**)self = p;
		return self;
	}

	internal unsafe static zalsalio.IServiceHolder** AddressOf(eka.objptr_t_IServiceHolder* self)
	{
		return (zalsalio.IServiceHolder**)self;
	}

	internal unsafe static eka.objptr_t_IServiceHolder* InitEmpty(eka.objptr_t_IServiceHolder* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Stores the locator pointer in the holder and, when it is not null, calls its first vtable
	/// entry.
	/// </summary>
	internal unsafe static eka.ane* ConstructWithServiceLocator(eka.ane* self, eka.IServiceLocator* sl)
	{
		InitServiceLocatorPointer((eka.ServiceLocatorHolder*)self, sl);
		return self;
	}

	internal unsafe static boost.shared_ptr_ProductState* InitEmpty(boost.shared_ptr_ProductState* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	internal unsafe static zalsalio.ui.IUiProvider** AddressOf(eka.objptr_t_IUiProvider* self)
	{
		return (zalsalio.ui.IUiProvider**)self;
	}

	internal unsafe static eka.objptr_t_IUiProvider* InitEmpty(eka.objptr_t_IUiProvider* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal unsafe static boost.shared_ptr_Localizer* InitEmpty(boost.shared_ptr_Localizer* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasValue(boost.optional_optional_int* self)
	{
		return *(byte*)self != 0;
	}

	/// <summary>
	/// The outer flag byte is at +0 and the inner optional&lt;int&gt; is at +4. That inner optional
	/// has its own flag at +0 and its value at +4.
	/// </summary>
	internal unsafe static boost.optional_int* GetStorage(boost.optional_optional_int* self)
	{
		return (boost.optional_int*)((byte*)self + 4);
	}

	internal unsafe static void ResetOptional(boost.optional_detail.optional_base_optional_int* self)
	{
		if (*(byte*)self != 0)
		{
			*(sbyte*)self = 0;
		}
	}

	/// <summary>
	/// The int at +8 of the signal is the implementation pointer that InvokeSignal walks.
	/// </summary>
	internal unsafe static void ForwardCall(boost.signals2.signal_void_uint_int* self, uint first, int second)
	{
		InvokeSignal(*(int*)((byte*)self + 8), first, second);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasValue(boost.optional_int* self)
	{
		return *(byte*)self != 0;
	}

	internal unsafe static int* GetValuePointer(boost.optional_int* self)
	{
		return (int*)((byte*)self + 4);
	}

	/// <summary>
	/// Zeroes the head pointer and the size at +4, then replaces the head with a new sentinel node.
	/// The tree is then empty but owns that node until DestroyContainer frees it.
	/// </summary>
	internal unsafe static std.tl* ConstructList(std.tl* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)CreateTreeHead((std.acn*)self);
		return self;
	}

	internal unsafe static void DestroyContainer(std.vo* self)
	{
		DestroyTree((std.acm*)self, (std.acn*)self);
	}

	internal unsafe static std.tk* ConstructList(std.tk* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)self = (int)CreateTreeHead((std.allocator_Tree_node_uint_shared_ptr*)self);
		return self;
	}

	internal unsafe static void DestroyContainer(std.vp* self)
	{
		DestroyTree((std._Tree_val_uint_shared_ptr*)self, (std.allocator_Tree_node_uint_shared_ptr*)self);
	}

	internal unsafe static void DestroyContainer(std.vy* self)
	{
		DestroyTree((std.acw*)self, (std.acx*)self);
	}

	internal unsafe static void DestroyContainer(std.vz* self)
	{
		DestroyTree((std.aan*)self, (std.acy*)self);
	}

	/// <summary>
	/// Overwrites the handle without releasing any previous one.
	/// </summary>
	internal unsafe static void SetModuleHandle(eka.detail.ModuleHandleHolder* self, HINSTANCE__* h)
	{
		*(HINSTANCE__**)self = h;
	}

	/// <summary>
	/// Only inspects a set handle: the converted result is discarded and the handle stays in place,
	/// unlike in ResetModuleHandle.
	/// </summary>
	internal unsafe static void CheckModuleHolder(eka.detail.ModuleHandleHolder* self)
	{
		if (*(int*)self != 0)
		{
			Win32ErrorToResult(0u);
		}
	}

	internal unsafe static eka.detail.ModuleHandleHolder* InitModuleHandle(eka.detail.ModuleHandleHolder* self, HINSTANCE__* h)
	{
		*(HINSTANCE__**)self = h;
		return self;
	}

	/// <summary>
	/// Calls ResetModuleHandle, so reading the value also empties the holder.
	/// </summary>
	internal unsafe static int GetModuleHolderValue(eka.ScopedModuleHandle* self)
	{
		return ResetModuleHandle((eka.detail.ModuleHandleHolder*)self);
	}

	internal unsafe static eka.IServiceLocator** AddressOf(eka.objptr_t_IServiceLocator* self)
	{
		return (eka.IServiceLocator**)self;
	}

	internal unsafe static eka.IServiceLocator* GetServiceLocator(eka.objptr_t_IServiceLocator* self)
	{
		return *(eka.IServiceLocator**)self;
	}

	internal unsafe static eka.objptr_t_IServiceLocator* InitEmpty(eka.objptr_t_IServiceLocator* self)
	{
		*(int*)self = 0;
		return self;
	}

	internal unsafe static eka.ITracer* GetTracer(eka.objptr_t_ITracer* self)
	{
		return *(eka.ITracer**)self;
	}

	/// <summary>
	/// Returns the pointer and zeroes the slot without releasing, which moves ownership of the
	/// reference to the caller.
	/// </summary>
	internal unsafe static eka.ITracer* Detach(eka.objptr_t_ITracer* self)
	{
		eka.ITracer* result = *(eka.ITracer**)self;
		*(int*)self = 0;
		return result;
	}

	internal unsafe static eka.ITracer* PeekTracer(eka.objptr_t_ITracer* self)
	{
		return *(eka.ITracer**)self;
	}

	internal unsafe static eka.ww* InitValue(eka.ww* self, uint value)
	{
		*(int*)self = (int)value;
		return self;
	}

	internal unsafe static eka.wy* InitValue(eka.wy* self, uint value)
	{
		*(int*)self = (int)value;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsNull(eka.xe* self)
	{
		return *(int*)self == 0;
	}

	internal unsafe static eka.xf* GetTarget(eka.xe* self)
	{
		return *(eka.xf**)self;
	}

	internal unsafe static sbyte* GetChars(std.dd* self)
	{
		return *(sbyte**)self;
	}

	internal unsafe static std.dd* InitChars(std.dd* self, sbyte* _Right)
	{
		*(sbyte**)self = _Right;
		return self;
	}

	/// <summary>
	/// Sets the string length to n by writing the terminator at index n and the remaining count at
	/// byte 36. The bytes before n are left as they are.
	/// </summary>
	internal unsafe static void Reserve(eka.detail.fixed_string_buffer_36* self, uint n)
	{
		SetFixedStringSize((eka.fixed_string_storage_36*)self, n);
	}

	internal unsafe static uint GetInlineCapacity(eka.detail.fixed_string_buffer_36* self)
	{
		return 36u;
	}

	/// <summary>
	/// Byte 36 holds 36 minus the size, so self - byte36 + 36 equals self + size, the position of
	/// the terminator. A 5-char string stores 31 at byte 36, which gives a result of self + 5.
	/// </summary>
	internal unsafe static sbyte* GetAlignedStorage(eka.detail.fixed_string_buffer_36* self)
	{
		return (sbyte*)self - *((byte*)self + 36) + 36;
	}

	internal unsafe static sbyte* GetBuffer(eka.detail.fixed_string_buffer_36* self)
	{
		return (sbyte*)self;
	}

	internal unsafe static sbyte* ElementAt(std.xi* self, uint _Pos)
	{
		return (sbyte*)self + _Pos;
	}

	/// <summary>
	/// Module entries are 80 bytes each; the end pointer is at +4 and the begin pointer at +0.
	/// </summary>
	internal unsafe static eka.module_information* ModulesEnd(eka.types.vector_t_module_information* self)
	{
		return *(eka.module_information**)((byte*)self + 4);
	}

	internal unsafe static eka.module_information* ModulesBegin(eka.types.vector_t_module_information* self)
	{
		return *(eka.module_information**)self;
	}

	internal unsafe static eka.types.vector_t_module_information* MoveAssign(eka.types.vector_t_module_information* self, eka.types.vector_t_module_information* x)
	{
		// Clear, then swap with x, which is left empty.
		ClearModules(self);
		SwapModules(self, x);
		return self;
	}

	/// <summary>
	/// Takes other's allocator and its three storage pointers, then zeroes other's pointers. self's
	/// own storage is overwritten, not freed, so self must be empty beforehand.
	/// </summary>
	internal unsafe static eka.types.vector_t_module_information* MoveModules(eka.types.vector_t_module_information* self, eka.types.vector_t_module_information* other)
	{
		MoveVector((eka.types.vector_t_module_information_storage*)self, (eka.types.vector_t_module_information_storage*)other);
		return self;
	}

    internal static unsafe std._Tree_node_uint_shared_ptr* AllocateNodes(std.allocator_Tree_node_uint_shared_ptr* self, uint _Count)
    {
        if (_Count > 0x9241249)
        {
            ThrowBadArrayNewLength();
        }
        uint byteCount = _Count*28u;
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
        return (std._Tree_node_uint_shared_ptr*)_Ptr;
    }

    /// <summary>
    /// Each wstring keeps its length at int index 4 and its capacity at index 5. A capacity of 8 or
    /// more means the chars live in a heap buffer whose address is int 0; otherwise they sit inline
    /// at the start. Both buffers and both lengths go to FindInBuffer, with the search starting at
    /// _Off.
    /// </summary>
    internal static uint FindSubstring(std.wstring* a, std.wstring* _Right, uint _Off)
    {
        char * b;
        uint d;
        char * c = (char*)_Right;
        if (((((((uint)((int)(((int*)_Right)[5])))) >= 8)) ? (((int)(1))) : (((int)(0)))) != 0)
        {
            c = ((char*)(((int*)(_Right))[0]));
        }

        uint e = (((uint)((int)(((int*)_Right)[4]))));
        b = (char*)a;
        if (((((((uint)((int)(((int*)a)[5])))) >= 8)) ? (((int)(1))) : (((int)(0)))) != 0)
        {
            b = ((char*)(((int*)(a))[0]));
        }

        uint f = (((uint)((int)(((int*)a)[4]))));
        d = FindInBuffer(b, f, _Off, c, e);
        return d;
    }
    /// <summary>
    /// A nonzero handle is zeroed and Win32ErrorToResult(0) is returned. An empty holder returns 0
    /// without making any call.
    /// </summary>
    internal static int ResetModuleHandle(eka.detail.ModuleHandleHolder* a)
    {
        int result;
        if (((((((int*)(a))[0]) != 0) ? 1 : 0) != 0))
        {
            ((int*)(a))[0] = 0;
            result = Win32ErrorToResult(0);
        }
        else
        {
            result = 0;
        }


        return result;
    }
    /// <summary>
    /// Writes the terminator at index size and writes 36 - size at byte 36. Size 5 gives byte 5 = 0
    /// and byte 36 = 31; size 36 leaves byte 36 at 0 after both writes. size must not exceed 36.
    /// </summary>
    internal static void SetFixedStringSize(eka.fixed_string_storage_36* a, uint size)
    {
        ((sbyte*)a)[(int)size] = 0;
        ((sbyte*)a)[36] = (sbyte)(36 - (int)size);
    }
    /// <summary>
    /// Swaps the allocators at +12 first, then exchanges begin (+0), end (+4) and capacity end (+8)
    /// word by word, so no elements are copied or freed. SwapFrames below does the same for the
    /// uint64 vector.
    /// </summary>
    internal static void SwapModules(eka.types.vector_t_module_information* a, eka.types.vector_t_module_information* other)
    {
        SwapAllocator(((eka.abi_v1_allocator*)((nint)a + 12)), ((eka.abi_v1_allocator*)((nint)other + 12)));
        eka.module_information * b;
        eka.module_information * c;
        eka.module_information * d = ((eka.module_information*)(((int*)(a))[0]));
        ((int*)(a))[0] = ((int*)(other))[0];
        ((int*)(other))[0] = (int)d;
        c = ((eka.module_information*)(((int*)(a))[1]));
        ((int*)(a))[1] = ((int*)(other))[1];
        ((int*)(other))[1] = (int)c;
        b = ((eka.module_information*)(((int*)(a))[2]));
        ((int*)(a))[2] = ((int*)(other))[2];
        ((int*)(other))[2] = (int)b;
    }
    internal static void SwapFrames(eka.types.vector_t_uint64* a, eka.types.vector_t_uint64* other)
    {
        SwapAllocator(((eka.abi_v1_allocator*)((nint)a + 12)), ((eka.abi_v1_allocator*)((nint)other + 12)));
        ulong * b;
        ulong * c;
        ulong * d = ((ulong*)(((int*)(a))[0]));
        ((int*)(a))[0] = ((int*)(other))[0];
        ((int*)(other))[0] = (int)d;
        c = ((ulong*)(((int*)(a))[1]));
        ((int*)(a))[1] = ((int*)(other))[1];
        ((int*)(other))[1] = (int)c;
        b = ((ulong*)(((int*)(a))[2]));
        ((int*)(a))[2] = ((int*)(other))[2];
        ((int*)(other))[2] = (int)b;
    }

	/// <summary>
	/// The shared pointer at +8 keeps its counter at +12 of the object. A nonzero counter is
	/// released before the 16-byte block is freed, and null does nothing.
	/// </summary>
	internal unsafe static void CheckedDelete(zalsalio.ui.InterprocessMessaging* x)
	{
		zalsalio.ui.InterprocessMessaging* result = x;
		if (x != null)
		{
			uint num;
			boost.shared_ptr_DuplicateProcessGuard* num2;
			num2 = (boost.shared_ptr_DuplicateProcessGuard*)((nint)x + 8);
			num = (uint)(*(int*)((nint)num2 + 4));
			if (num != 0)
			{
				ReleaseCountedBase(num);
			}
			delete((void*)result, 16u);
		}
	}
	/// <summary>
	/// Returns uint.MaxValue when the needle is longer than the haystack or _Start_at is past the
	/// last start position; otherwise an empty needle matches at _Start_at. The search finds the
	/// needle's first char among the allowed starts, compares the rest, and resumes one char later
	/// on a mismatch. Example: haystack abcabd, needle abd, start 0: the candidate at 0 fails at c,
	/// the candidate at 3 matches, and the result is 3.
	/// </summary>
	internal unsafe static uint FindInBuffer(char* _Haystack, uint _Hay_size, uint _Start_at, char* _Needle, uint _Needle_size)
	{
		if (_Needle_size <= _Hay_size)
		{
			uint num = _Hay_size - _Needle_size;
			if (_Start_at <= num)
			{
				if (_Needle_size == 0)
				{
					return _Start_at;
				}
				char* ptr = _Haystack + _Start_at;
				// ptr2 is one past the last start position at which the whole needle still fits.
				char* ptr2 = _Haystack + num + 1;
				char num2 = *_Needle;
				while (true)
				{
					char* ptr4 = null;
					for (char* ptr3 = ptr; ptr3 < ptr2; ptr3++)
					{
						if (*ptr3 == num2)
						{
							ptr4 = ptr3;
							break;
						}
					}
					ptr = ptr4;
					if (ptr == null)
					{
						break;
					}
					uint num5 = 1;
					while (num5 < _Needle_size && ptr[num5] == _Needle[num5])
					{
						num5++;
					}
					if (num5 == _Needle_size)
					{
						return (uint)(ptr - _Haystack);
					}
					ptr++;
				}
			}
		}
		return uint.MaxValue;
	}
	/// <summary>
	/// Allocates one 28-byte node as the sentinel: its three links at +0, +4 and +8 all point to
	/// itself, and bytes +12 and +13 are set to 1. DestroyTree stops erasing at any node whose byte
	/// +13 is nonzero, so this head ends every walk. The overload below builds the same head for
	/// the other allocator type.
	/// </summary>
	internal unsafe static std.akz* CreateTreeHead(std.acn* _Al)
	{
		std.akz* result = AllocateNodes(_Al, 1u);
		*(int*)result = (int)result;
		*(int*)((nint)result + 4) = (int)result;
		*(int*)((nint)result + 8) = (int)result;
		*(sbyte*)((nint)result + 12) = 1;
		*(sbyte*)((nint)result + 13) = 1;
		return result;
	}
	internal unsafe static std._Tree_node_uint_shared_ptr* CreateTreeHead(std.allocator_Tree_node_uint_shared_ptr* _Al)
	{
		std._Tree_node_uint_shared_ptr* result = AllocateNodes(_Al, 1u);
		*(int*)result = (int)result;
		*(int*)((nint)result + 4) = (int)result;
		*(int*)((nint)result + 8) = (int)result;
		*(sbyte*)((nint)result + 12) = 1;
		*(sbyte*)((nint)result + 13) = 1;
		return result;
	}

    /// <summary>
    /// Uses the same scheme as the other AllocateNodes, 28 bytes per node. 153391689 is the largest
    /// count whose byte size still fits in 32 bits, since 153391689 * 28 = 4294967292.
    /// </summary>
    internal static unsafe std.akz* AllocateNodes(std.acn* a, uint _Count)
    {
        if (_Count > 153391689)
        {
            ThrowBadArrayNewLength();
        }
        var v1 = _Count * 28;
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
        return (std.akz*)v2;
    }

	internal unsafe static void ReleaseCountedBase(uint counter)
	{
		// boost::detail::sp_counted_base::release(): vptr at +0, use_count_ at +4, weak_count_ at +8;
		// vtable: [0] destructor, [1] dispose(), [2] destroy() (weak_release() inlined).
		if (System.Threading.Interlocked.Decrement(ref *(int*)((byte*)counter + 4)) == 0)
		{
			((delegate* unmanaged[Thiscall]<uint, void>)(*(void***)counter)[1])(counter);
			// The weak count is dropped only once the use count reaches 0. A counter held by a
			// single owner (use 1, weak 1) therefore disposes the object and then destroys itself
			// in one call, while a weak count of 2 keeps the counter alive after dispose.
			if (System.Threading.Interlocked.Decrement(ref *(int*)((byte*)counter + 8)) == 0)
			{
				((delegate* unmanaged[Thiscall]<uint, void>)(*(void***)counter)[2])(counter);
			}
		}
	}

	internal unsafe static void ClearModules(eka.types.vector_t_module_information* self)
	{
		// clear(): destroy each 80-byte module_information (its name string at +0), then last = first.
		byte* first = *(byte**)self;
		for (byte* module = first; module != *(byte**)((byte*)self + 4); module += 80)
		{
			BasicStringDestroy((eka.types.string_t*)module);
		}
		*(int*)((byte*)self + 4) = (int)first;
	}

	internal unsafe static void ExitHandler1()
	{
	}

	internal unsafe static eka.call_stack_context* ConstructCallStackContext(eka.call_stack_context* self, eka.types.vector_t_uint64* frames, eka.types.vector_t_module_information* modules)
	{
		// Moves both vectors in: each member starts empty with the default allocator (+12) and swaps with its source.
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		*(int*)((byte*)self + 8) = 0;
		*(int*)((byte*)self + 12) = 0;
		SwapFrames((eka.types.vector_t_uint64*)self, frames);
		*(int*)((byte*)self + 16) = 0;
		*(int*)((byte*)self + 20) = 0;
		*(int*)((byte*)self + 24) = 0;
		*(int*)((byte*)self + 28) = 0;
		SwapModules((eka.types.vector_t_module_information*)((byte*)self + 16), modules);
		return self;
	}

	/// <summary>
	/// Allocates size chars for GetModuleFileNameW. A return of 0 stores GetLastError; a return
	/// equal to size, meaning the path filled the buffer, stores 122; anything shorter is converted
	/// to UTF-8 into name and stores 0. The buffer is freed on every path, and name is resized only
	/// on success.
	/// </summary>
	internal unsafe static eka.windows.system_result_t* TryGetModuleFileName(eka.windows.system_result_t* self, HINSTANCE__* module, uint size, eka.types.string_t* name)
	{
		char* buffer = (char*)@new(size * 2u);
		uint length = GetModuleFileNameW(module, buffer, size);
		if (length == 0u)
		{
			*(int*)self = (int)GetLastError();
		}
		else if (length >= size)
		{
			*(int*)self = 122;
		}
		else
		{
			// The UTF-8 byte count is measured first so that name can be resized to exactly that
			// length before the bytes are written into its data.
			int byteCount = System.Text.Encoding.UTF8.GetByteCount(buffer, (int)length);
			Resize(name, (uint)byteCount);
			System.Text.Encoding.UTF8.GetBytes(buffer, (int)length, (byte*)GetData(name), byteCount);
			*(int*)self = 0;
		}
		delete(buffer, size * 2u);
		return self;
	}

	internal unsafe static eka.exception* AsException(eka.exception* self)
	{
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsBlocked(boost.signals2.detail.connection_body_base* self)
	{
		// blocked(): !_weak_blocker.expired(); the weak count's sp_counted_base at +8, its use_count_ at +4.
		uint counter = *(uint*)((byte*)self + 8);
		return counter != 0 && System.Threading.Volatile.Read(ref *(int*)((byte*)counter + 4)) != 0;
	}

	/// <summary>
	/// Version.Build is -1 when the build is not set, so negative values are stored as 0. The
	/// result is always 0.
	/// </summary>
	internal unsafe static int GetWindowsBuildNumber(uint* build)
	{
		int number = Environment.OSVersion.Version.Build;
		*build = (uint)(number < 0 ? 0 : number);
		return 0;
	}

	internal unsafe static void ExitHandler2()
	{
	}

	internal unsafe static void ExitHandler3()
	{
	}

	internal unsafe static void ExitHandler4()
	{
	}

	internal unsafe static void ExitHandler5()
	{
	}

	/// <summary>
	/// These empty classes implement the registered interfaces, and each Create method below
	/// returns a new instance of one of them.
	/// </summary>
	internal sealed class ServiceLocator : DaldarioLab.UI.Core.Eka.IServiceLocator
	{
	}

	internal sealed class RemoteServiceLocator : DaldarioLab.UI.Core.Eka.IRemoteServiceLocator
	{
	}

	internal sealed class ProcessEventPublisher : DaldarioLab.Zalsalio.UI.Services.IProcessEventPublisher
	{
	}

	internal sealed class DatabaseEventPublisher : DaldarioLab.Zalsalio.UI.Services.IDatabaseEventPublisher
	{
	}

	internal sealed class MemoryPrefetcher : DaldarioLab.Zalsalio.UI.Performance.IMemoryPrefetcher
	{
	}

	/// <summary>
	/// Each factory returns a new instance on every call; the container decides how many calls are
	/// made.
	/// </summary>
	internal static DaldarioLab.UI.Core.Eka.IServiceLocator CreateServiceLocator()
	{
		return new ServiceLocator();
	}

	internal static DaldarioLab.UI.Core.Eka.IRemoteServiceLocator CreateRemoteServiceLocator()
	{
		return new RemoteServiceLocator();
	}

	internal static DaldarioLab.Zalsalio.UI.Services.IProcessEventPublisher CreateProcessEventPublisher()
	{
		return new ProcessEventPublisher();
	}

	internal static DaldarioLab.Zalsalio.UI.Services.IDatabaseEventPublisher CreateDatabaseEventPublisher()
	{
		return new DatabaseEventPublisher();
	}

	internal static DaldarioLab.Zalsalio.UI.Performance.IMemoryPrefetcher CreateMemoryPrefetcher()
	{
		return new MemoryPrefetcher();
	}

	/// <summary>
	/// Holds the process-wide tracer. It is null until written through GetGlobalTracerAddress, and
	/// both GetTracer overloads read it.
	/// </summary>
	private unsafe static eka.ITracer* s_globalTracer;

	internal unsafe static eka.ITracer** GetGlobalTracerAddress()
	{
		// Static data does not move (Mono and .NET keep it out of the moving heap), so its address stays valid.
		fixed (eka.ITracer** tracer = &s_globalTracer)
		{
			return tracer;
		}
	}

	internal unsafe static void HandleTrayMenuCommand(zalsalio.ui.UiCoreImpl* self, zalsalio.ui.tray.tray_menu_command.Type command)
	{
		// The files name no tray_menu_command member, so no command has a handler here: each is ignored.
	}

	internal unsafe static eka.detail.fixed_string_impl_36* ConstructFixedString(eka.detail.fixed_string_impl_36* self, eka.basic_string_view_char value)
	{
		// A fixed string of 36 chars (byte 36 holds 36 - size) from a view: data at +0, size at +4.
		sbyte* data = *(sbyte**)&value;
		uint size = *(uint*)((byte*)&value + 4);
		if (size > 36u)
		{
			throw new InvalidOperationException("string too long");
		}
		// memmove copies exactly size bytes. SetFixedStringSize then writes the terminator at size
		// and records the remainder, so a 36-char value fills the buffer and leaves byte 36 at 0.
		memmove(self, data, size);
		SetFixedStringSize((eka.fixed_string_storage_36*)self, size);
		return self;
	}

	internal unsafe static void EmptyVirtualMemoryAreas(std.vector_VirtualMemoryArea* self)
	{
		*(int*)((byte*)self + 4) = *(int*)self;
	}

	/// <summary>
	/// Calls each connected slot of a boost signals2 signal once. Under the signal mutex at +12, it
	/// copies the connection-list state pointer (+0) and takes a reference on its counter (+4),
	/// which keeps the list alive after the lock is released. That reference is released after the
	/// walk.
	/// </summary>
	internal unsafe static void InvokeSignal(int impl, uint first, int second)
	{
		byte* signal = (byte*)impl;
		_RTL_CRITICAL_SECTION* mutex = *(_RTL_CRITICAL_SECTION**)(signal + 12);
		EnterCriticalSection(mutex);
		byte* state = *(byte**)signal;
		uint stateCount = *(uint*)(signal + 4);
		if (stateCount != 0)
		{
			AtomicAdd((uint*)(stateCount + 4), 1u);
		}
		LeaveCriticalSection(mutex);
		// The list is circular: head is the first word of the state, and the walk stops when it
		// comes back to head.
		byte* head = **(byte***)state;
		for (byte* node = *(byte**)head; node != head; node = *(byte**)node)
		{
			byte* body = *(byte**)(node + 8);
			_RTL_CRITICAL_SECTION* bodyMutex = *(_RTL_CRITICAL_SECTION**)(body + 28);
			uint trash = 0u;
			EnterCriticalSection(bodyMutex);
			byte* slot = *(byte**)(body + 20);
			// A connected body whose slot has expired is disconnected under its own mutex: the
			// flag at +12 is cleared and the slot count at +16 is decremented. When that count
			// reaches 0, the slot pointer and its counter are detached into trash, which is
			// released only after the mutex is left.
			if (slot != null && SlotBaseExpired((uint)slot) && *(body + 12) != 0)
			{
				*(body + 12) = 0;
				*(uint*)(body + 16) = *(uint*)(body + 16) - 1u;
				if (*(uint*)(body + 16) == 0)
				{
					trash = *(uint*)(body + 24);
					*(int*)(body + 20) = 0;
					*(int*)(body + 24) = 0;
				}
			}
			// The blocked test and the slot pointer are both read while the body mutex is still
			// held. A body disconnected just above reads as blocked and is skipped.
			bool blocked = CheckConnectionState((boost.signals2.detail.connection_body_base*)body);
			slot = *(byte**)(body + 20);
			LeaveCriticalSection(bodyMutex);
			if (trash != 0)
			{
				ReleaseCountedBase(trash);
			}
			if (!blocked)
			{
				// The word at +12 of the slot is the function's vtable, with its low bit used as a
				// flag, so that bit is masked off before the invoker at +4 is read. A zero word
				// means an empty function and throws. The invoker receives the functor storage at
				// +16 and both arguments.
				uint vtable = *(uint*)(slot + 12);
				if (vtable == 0)
				{
					throw new InvalidOperationException("call to empty boost::function");
				}
				void* invoker = *(void**)((vtable & 0xFFFFFFFEu) + 4);
				((delegate* unmanaged[Cdecl]<byte*, uint, int, void>)invoker)(slot + 16, first, second);
			}
		}
		if (stateCount != 0)
		{
			ReleaseCountedBase(stateCount);
		}
	}

	/// <summary>
	/// Assigns the allocator at +12 first, then copies the three storage words and zeroes other's,
	/// which leaves other empty but still holding its allocator.
	/// </summary>
	internal unsafe static void MoveVector(eka.types.vector_t_module_information_storage* self, eka.types.vector_t_module_information_storage* other)
	{
		AssignAllocator((eka.abi_v1_allocator*)((byte*)self + 12), (eka.abi_v1_allocator*)((byte*)other + 12));
		*(int*)self = *(int*)other;
		*(int*)((byte*)self + 4) = *(int*)((byte*)other + 4);
		*(int*)((byte*)self + 8) = *(int*)((byte*)other + 8);
		*(int*)other = 0;
		*(int*)((byte*)other + 4) = 0;
		*(int*)((byte*)other + 8) = 0;
	}

	/// <summary>
	/// The radix comes from the same flag bits as in WriteUnsigned. In decimal, a negative value is
	/// written as a minus sign plus its magnitude, computed through long so that int.MinValue gives
	/// 2147483648, and flag 32 adds a plus sign to nonnegative values. Octal and hex write the
	/// two's-complement bits, so -1 in hex is 0xFFFFFFFF with no sign.
	/// </summary>
	internal unsafe static void WriteSignedNumber(eka.detail.TraceStream2* os, int n)
	{
		int flags = *(int*)((byte*)os + 16);
		uint baseFlags = (uint)(flags & 3584);
		byte radix;
		if (baseFlags == 1024u)
		{
			radix = 8;
		}
		else if (baseFlags == 2048u)
		{
			radix = 16;
		}
		else
		{
			radix = 10;
		}
		sbyte sign;
		if (radix == 10 && n < 0)
		{
			sign = (sbyte)'-';
			// The sign is passed as a one-char prefix: its address as an int, and a length of 1.
			WriteFormattedInteger(os, (ulong)(-(long)n), radix, (int)&sign, 1u);
		}
		else if (radix == 10 && (flags & 32) != 0)
		{
			sign = (sbyte)'+';
			WriteFormattedInteger(os, (ulong)n, radix, (int)&sign, 1u);
		}
		else
		{
			WriteFormattedInteger(os, (uint)n, radix, 0, 0u);
		}
	}

	/// <summary>
	/// Erases the tree from the root, which is the head's +4 link, and then frees the 44-byte head.
	/// Each node holds a wstring at +20 whose capacity word is at +40.
	/// </summary>
	internal unsafe static void DestroyTree(std._Tree_val_CmdArgValue_wstring* self, std.allocator_Tree_node_CmdArgValue_wstring* _Al)
	{
		byte* head = *(byte**)self;
		EraseTree(*(byte**)(head + 4));
		delete(head, 44u);

		static void EraseTree(byte* node)
		{
			// Recurses into the right link (+8) and then continues with the left link (+0), until
			// it reaches a node whose byte +13 is nonzero, which is the sentinel.
			while (*(node + 13) == 0)
			{
				EraseTree(*(byte**)(node + 8));
				byte* next = *(byte**)node;
				uint capacity = *(uint*)(node + 40);
				// A capacity of 8 or more means the string owns a heap buffer of (capacity + 1) *
				// 2 bytes. Smaller capacities are stored inline and free nothing.
				if (capacity >= 8u)
				{
					void* buffer = *(void**)(node + 20);
					uint bytes = (capacity + 1u) * 2u;
					// Blocks of 4096 bytes or more keep their real start 4 bytes before the buffer
					// and are 35 bytes larger. For example, capacity 2047 gives 4096 bytes, so the
					// block freed is 4131 bytes starting at the stored address.
					if (bytes >= 4096u)
					{
						buffer = *(void**)((byte*)buffer - 4);
						bytes += 35u;
					}
					delete(buffer, bytes);
				}
				delete(node, 44u);
				node = next;
			}
		}
	}

	/// <summary>
	/// Performs the same walk for 28-byte nodes, releasing each node's shared counter at +24 before
	/// freeing the node. _Tree_val_uint_shared_ptr uses this layout.
	/// </summary>
	internal unsafe static void DestroyTree(std.acm* self, std.acn* _Al)
	{
		byte* head = *(byte**)self;
		EraseTree(*(byte**)(head + 4));
		delete(head, 28u);

		static void EraseTree(byte* node)
		{
			while (*(node + 13) == 0)
			{
				EraseTree(*(byte**)(node + 8));
				byte* next = *(byte**)node;
				uint count = *(uint*)(node + 24);
				if (count != 0)
				{
					ReleaseCountedBase(count);
				}
				delete(node, 28u);
				node = next;
			}
		}
	}

	internal unsafe static void DestroyTree(std._Tree_val_uint_shared_ptr* self, std.allocator_Tree_node_uint_shared_ptr* _Al)
	{
		DestroyTree((std.acm*)self, (std.acn*)_Al);
	}

	/// <summary>
	/// Nodes of these layouts hold nothing to release, so the shared EraseTree frees 20-byte or
	/// 52-byte nodes and then the head of the same size.
	/// </summary>
	internal unsafe static void DestroyTree(std.acw* self, std.acx* _Al)
	{
		byte* head = *(byte**)self;
		EraseTree(*(byte**)(head + 4), 20u);
		delete(head, 20u);
	}

	internal unsafe static void DestroyTree(std.aan* self, std.acy* _Al)
	{
		byte* head = *(byte**)self;
		EraseTree(*(byte**)(head + 4), 52u);
		delete(head, 52u);
	}

	/// <summary>
	/// Frees the right subtree recursively, then moves left, and stops at the sentinel, where byte
	/// +13 is nonzero.
	/// </summary>
	internal unsafe static void EraseTree(byte* node, uint nodeSize)
	{
		while (*(node + 13) == 0)
		{
			EraseTree(*(byte**)(node + 8), nodeSize);
			byte* next = *(byte**)node;
			delete(node, nodeSize);
			node = next;
		}
	}

	/// <summary>
	/// Interlocked.Add returns the new value. The uint is reinterpreted as an int, so counts past
	/// int.MaxValue change sign but keep their bits.
	/// </summary>
	internal unsafe static uint AtomicAdd(uint* value, uint addend)
	{
		return (uint)System.Threading.Interlocked.Add(ref *(int*)value, (int)addend);
	}

	internal unsafe static void DeleteBuffer(uint buffer)
	{
		delete((void*)buffer);
	}

	internal unsafe static uint AtomicSubtract(uint* value, uint subtrahend)
	{
		return (uint)System.Threading.Interlocked.Add(ref *(int*)value, -(int)subtrahend);
	}

	/// <summary>
	/// Takes the int argument as the address of the value. Any order is accepted, and the read is
	/// volatile.
	/// </summary>
	internal unsafe static int AtomicLoad(int atomic, std.memory_order order)
	{
		CheckMemoryOrder(order);
		return System.Threading.Volatile.Read(ref *(int*)atomic);
	}

	internal unsafe static int AtomicLoad(std._Atomic_storage_int* self)
	{
		return System.Threading.Volatile.Read(ref *(int*)self);
	}

	/// <summary>
	/// Compares only the low 10 bits of the language id, so 0x0401 and 0x0C01 both reduce to 0x01
	/// and return true. Ten values are listed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsRightToLeftLanguage(int languageId)
	{
		switch (languageId & 0x3FF)
		{
			case 0x01:
			case 0x0D:
			case 0x20:
			case 0x29:
			case 0x3D:
			case 0x5A:
			case 0x63:
			case 0x65:
			case 0x80:
			case 0x92:
				return true;
			default:
				return false;
		}
	}

	internal unsafe static void DeleteInstance(eka.detail.TracerObject* self)
	{
		@delete(self);
	}

	internal unsafe static void DestroyModuleLoader(zalsalio.EkaModuleLoader* self)
	{
		// The loader's members are not in these files: its destructor has nothing here to release.
	}

	/// <summary>
	/// The pointer is stored before the call is made, and a null locator is stored without any
	/// call.
	/// </summary>
	internal unsafe static void InitServiceLocatorPointer(eka.ServiceLocatorHolder* self, eka.IServiceLocator* sl)
	{
		*(eka.IServiceLocator**)self = sl;
		if (sl != null)
		{
			((delegate* unmanaged[Thiscall]<eka.IServiceLocator*, uint>)(*(void***)sl)[0])(sl);
		}
	}

	internal unsafe static void* FindObjectInterface(eka.detail.TracerObjectImpl* self, uint iid)
	{
		// The object's interface map is not in these files: it answers for no interface.
		return FindInterface(self, iid, null, null, 0u);
	}
}
