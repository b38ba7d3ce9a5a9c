/*
 * Supplies static unmanaged helpers that read, write and copy fixed-offset fields of native
 * structures through raw pointers, storing every pointer and handle as a 32-bit int word. The
 * class holds no state of its own. Each helper works only on memory the caller passes in, so the
 * caller owns that memory and must first set it up with the matching initializer, such as fol for
 * format options or fjk for a shared count. Memory comes from and returns to the process heap
 * through HeapAlloc and FreeHeapMemory. Other helpers test result-code bits, encode UTF-8, and
 * look up modules and exported symbols.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	#pragma warning disable 1591

	/// <summary>
	/// Placement form: it returns _Where unchanged and never allocates, so _Size has no effect and
	/// the caller must already own at least that much memory at _Where.
	/// </summary>
	internal static unsafe void* @new(uint _Size, void* _Where, ab.__clr_placement_new_t _Tag)
	{
		return _Where;
	}

	/// <summary>
	/// Matching placement delete; it has no body because placement new allocated nothing.
	/// </summary>
	internal static unsafe void delete(void* ptr, void* where, ab.__clr_placement_new_t tag)
	{
	}

	internal static unsafe void* @new(uint _Size, void* _Where)
	{
		void* result = _Where;
		return result;
	}

	/// <summary>
	/// Creates an empty exception_ptr in place at self and returns self, so a call can be chained
	/// onto a fresh slot.
	/// </summary>
	internal static unsafe std.exception_ptr* fhu(std.exception_ptr* self)
	{
		__ExceptionPtrCreate(self);
		std.exception_ptr* result = self;
		return result;
	}

	internal static unsafe void fhv(std.exception_ptr* self)
	{
		__ExceptionPtrDestroy(self);
	}

	/// <summary>
	/// Copy form: self is built as a copy of _Rhs, while fhw assigns over a self that already
	/// exists.
	/// </summary>
	[SpecialName]
	internal static unsafe std.exception_ptr* fhu(std.exception_ptr* self, std.exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy(self, _Rhs);
		std.exception_ptr* result = self;
		return result;
	}

	internal static unsafe std.exception_ptr* fhw(std.exception_ptr* self, std.exception_ptr* _Rhs)
	{
		__ExceptionPtrAssign(self, _Rhs);
		std.exception_ptr* result = self;
		return result;
	}

	/// <summary>
	/// Returns the runtime's equality result for two exception_ptr slots, marshalled as a one-byte
	/// bool.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fhy(std.exception_ptr* _Lhs, std.exception_ptr* _Rhs)
	{
		bool result = __ExceptionPtrCompare(_Lhs, _Rhs);
		return result;
	}

	/// <summary>
	/// Always returns int.MaxValue (2147483647).
	/// </summary>
	internal static int fip()
	{
		int result = 2147483647;
		return result;
	}

	internal static unsafe void* fiq(uint _Bytes)
	{
		void* result = @new(_Bytes);
		return result;
	}

	internal static unsafe void fis(std._Container_base0* self)
	{
	}

	internal static unsafe void fit(std._Container_base0* self, std._Container_base0* other)
	{
	}

	internal static unsafe void fiu(std._Container_base0* self, std._Fake_allocator* allocator)
	{
	}

	internal static unsafe void fiv(std._Iterator_base0* self, void* ptr)
	{
	}

	/// <summary>
	/// Copy-constructs an iterator base: word 0 is copied from _Right and word 1 is cleared, so the
	/// copy does not carry the source's second word.
	/// </summary>
	[SpecialName]
	internal static unsafe std._Iterator_base12* fiw(std._Iterator_base12* self, std._Iterator_base12* _Right)
	{
		std._Iterator_base12* _Left = self;
		((int*)(_Left))[1] = 0;
		((int*)(_Left))[0] = ((int*)(_Right))[0];
		return _Left;
	}

	/// <summary>
	/// Assignment form: only word 0 is copied, and self's word 1 keeps its value.
	/// </summary>
	internal static unsafe std._Iterator_base12* fix(std._Iterator_base12* self, std._Iterator_base12* _Right)
	{
		std._Iterator_base12* _Left = self;
		((int*)(_Left))[0] = ((int*)(_Right))[0];
		return _Left;
	}

	internal static unsafe std._Fake_proxy_ptr_impl* fiy(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container)
	{
		return self;
	}

	internal static unsafe void fiz(std._Fake_proxy_ptr_impl* self)
	{
	}

	[SpecialName]
	internal static unsafe std.ka* fje(std.ka* self, std.ka* other)
	{
		return self;
	}

	/// <summary>
	/// Starts the count empty by storing a null counted-base pointer in its only word; fjl checks
	/// for this null.
	/// </summary>
	internal static unsafe boost.detail.shared_count* fjk(boost.detail.shared_count* self)
	{
		*((int*)(self)) = 0;
		return self;
	}

	/// <summary>
	/// Release runs only when the stored pointer is nonzero, so an empty count set by fjk is
	/// destroyed without any call.
	/// </summary>
	internal static unsafe void fjl(boost.detail.shared_count* self)
	{
		uint tmp = (uint)(*((int*)(self)));
		if (tmp != 0)
		{
			ReleaseCountedBase(tmp);
		}
	}

	/// <summary>
	/// Swaps the counted-base pointer words of self and r, so neither reference count changes.
	/// </summary>
	internal static unsafe void fjm(boost.detail.shared_count* self, boost.detail.shared_count* r)
	{
		boost.detail.sp_counted_base* tmp = ((boost.detail.sp_counted_base*)(*((int*)(r))));
		*((int*)(r)) = ((int)(*((int*)(self))));
		*((int*)(self)) = ((int)tmp);
	}

	internal static void fjr(boost.detail.sp_any_pointer p, boost.detail.sp_any_pointer v, boost.detail.sp_any_pointer d)
	{
	}

	/// <summary>
	/// A result fails when its sign bit is set, for example -1 fails and 0 or 1 succeed;
	/// EKA_SUCCEEDED below is its exact opposite.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EKA_FAILED(int res)
	{
		bool result = res < 0 ? true : false;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EKA_SUCCEEDED(int res)
	{
		bool result = res < 0 ? false : true;
		return result;
	}

	/// <summary>
	/// Shifts away the low 16 bits and keeps 15 bits, so the sign bit is dropped; for example
	/// 0x80070005 gives 7.
	/// </summary>
	internal static int EKA_GET_RESULT_FACILITY(int res)
	{
		int result = ((res) >> (16) & (int)0x7FFF);
		return result;
	}

	/// <summary>
	/// Only memory_order_seq_cst takes the branch, because the first test is always true whenever
	/// the second is.
	/// </summary>
	internal static void atomic_thread_fence(std.memory_order _Order)
	{
		int _Guard = default;
		if (_Order != std.memory_order.memory_order_relaxed && _Order == std.memory_order.memory_order_seq_cst)
		{
			System.Threading.Interlocked.Increment(ref _Guard);
		}
	}

	internal static void fku([MarshalAs(UnmanagedType.U1)] bool expressionResult)
	{
	}

	/// <summary>
	/// Thin wrappers over the Win32 heap: fkv and fkw take an explicit heap and flags, while fkx
	/// uses the process heap with no flags.
	/// </summary>
	internal static unsafe void* fkv(void* heap, uint size, uint flags)
	{
		void* result = HeapAlloc(heap, flags, size);
		return result;
	}

	internal static unsafe void fkw(void* heap, void* ptr, uint flags)
	{
		HeapFree(heap, flags, ptr);
	}

	internal static unsafe void* fkx(uint size)
	{
		void* result = HeapAlloc(GetProcessHeap(), 0u, size);
		return result;
	}


	internal static unsafe void* fkz(uint bytes, uint alignment)
	{
		void* result = HeapAlloc(GetProcessHeap(), 0u, bytes);
		return result;
	}

	/// <summary>
	/// Frees through FreeHeapMemory, so ptr must come from fkz or a similar process-heap
	/// allocation; bytes and alignment play no part in the call.
	/// </summary>
	internal static unsafe void fla(void* ptr, uint bytes, uint alignment)
	{
		FreeHeapMemory(ptr);
	}

	[SpecialName]
	internal static unsafe eka.abi_v2_allocator* flb(eka.abi_v2_allocator* self, eka.abi_v2_allocator* other)
	{
		return self;
	}

	/// <summary>
	/// Copies the single word that holds the resource pointer, so both allocators then refer to the
	/// same resource.
	/// </summary>
	[SpecialName]
	internal static unsafe eka.detail.polymorphic_allocator_base* flc(eka.detail.polymorphic_allocator_base* self, eka.detail.polymorphic_allocator_base* other)
	{
		*(int*)self = *(int*)other;
		return self;
	}

	/// <summary>
	/// Reads the IAllocator pointer stored in the first word; after AssignAllocator this returns
	/// null.
	/// </summary>
	internal static unsafe eka.IAllocator* flf(eka.abi_v1_allocator* self)
	{
		return (eka.IAllocator*)(*((int*)(self)));
	}

	internal static unsafe eka.abi_v1_allocator* AssignAllocator(eka.abi_v1_allocator* self)
	{
		*((int*)(self)) = 0;
		return self;
	}

	/// <summary>
	/// Two allocators compare equal only when they hold the same IAllocator pointer.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool flh(eka.abi_v1_allocator* a, eka.abi_v1_allocator* b)
	{
		bool result = *((int*)(a)) == *((int*)(b))? true : false;
		return result;
	}

	/// <summary>
	/// Counts bytes up to the first zero byte, so "abc" gives 3 and an empty string gives 0; p must
	/// point at a zero-terminated buffer, and tag does not take part.
	/// </summary>
	internal static unsafe uint fli(eka.mpl_v2.ey tag, sbyte* p)
	{
		sbyte* _Ptr = p;
		if (*((sbyte*)(_Ptr)) != 0)
		{
			do
			{
				_Ptr = (sbyte*)(_Ptr + 1);
			} while (*((sbyte*)(_Ptr)) != 0);
		}
		uint result = ((uint)((_Ptr - p)));
		return result;
	}

	/// <summary>
	/// Fills a string view as a data pointer in word 0 and a length in word 1; fpt below writes the
	/// same layout.
	/// </summary>
	internal static unsafe eka.basic_string_view_char* flm(eka.basic_string_view_char* self, sbyte* str, uint len)
	{
		*((int*)(self)) = ((int)(str));
		*((int*)(((byte*)(self)) + 4)) = ((int)(len));
		return self;
	}

	/// <summary>
	/// Rounds position down to a multiple of alignment, so 13 with alignment 4 gives 12; alignment
	/// must be nonzero because % by zero throws.
	/// </summary>
	internal static uint flo(uint position, uint alignment)
	{
		uint result = position - (position % alignment);
		return result;
	}

	internal static uint flp()
	{
		uint result = 11u;
		return result;
	}

	/// <summary>
	/// Returns how many UTF-8 bytes wc needs: 1 up to 0x7F, 2 up to 0x7FF, 3 up to 0xFFFF, 4 up to
	/// 0x10FFFF, and 0 above that. flt uses the same limits.
	/// </summary>
	internal static uint fls(uint wc)
	{
		if (wc <= 0x7F)
		{
			return 1u;
		}
		if (wc <= 0x7FF)
		{
			return 2u;
		}
		if (wc <= 0xFFFF)
		{
			return 3u;
		}
		uint result = (1114111 < wc ? 0u : 4u);
		return result;
	}

	/// <summary>
	/// Writes the UTF-8 bytes of wc to s and returns how many were written. s must have room for up
	/// to 4 bytes, and above 0x10FFFF it writes nothing and returns 0. For example, 0xE9 takes the
	/// two-byte branch: (0xE9&gt;&gt;6)&amp;0x1F|0xC0 gives 0xC3, and 0xE9&amp;0x3F|0x80 gives
	/// 0xA9.
	/// </summary>
	internal static unsafe uint flt(uint wc, sbyte* s)
	{
		if (wc <= 0x7F)
		{
			*((sbyte*)(s)) = ((sbyte)(wc));
			return 1u;
		}
		if (wc <= 0x7FF)
		{
			*((sbyte*)(s)) = ((sbyte)((((((((int)(wc))) >> (6))) & (int)0x1F) | 0xC0)));
			*((((sbyte*)(s)) + 1)) = ((sbyte)((((sbyte)(((int)(wc))) & (int)0x3F) | 0x80)));
			return 2u;
		}
		if (wc <= 0xFFFF)
		{
			*((sbyte*)(s)) = ((sbyte)((((((((int)(wc))) >> (12))) & (int)0xF) | 0xE0)));
			*((((sbyte*)(s)) + 1)) = ((sbyte)((((((((int)(wc))) >> (6))) & (int)0x3F) | 0x80)));
			*((((sbyte*)(s)) + 2)) = ((sbyte)((((sbyte)(((int)(wc))) & (int)0x3F) | 0x80)));
			return 3u;
		}
		if (wc <= 0x10FFFF)
		{
			*((sbyte*)(s)) = ((sbyte)((((((((int)(wc))) >> (18))) & (int)0x7) | 0xF0)));
			*((((sbyte*)(s)) + 1)) = ((sbyte)((((((((int)(wc))) >> (12))) & (int)0x3F) | 0x80)));
			*((((sbyte*)(s)) + 2)) = ((sbyte)((((((((int)(wc))) >> (6))) & (int)0x3F) | 0x80)));
			*((((sbyte*)(s)) + 3)) = ((sbyte)((((sbyte)(((int)(wc))) & (int)0x3F) | 0x80)));
			return 4u;
		}
		return 0u;
	}

	/// <summary>
	/// True when flags and mask share at least one bit in their low byte; higher bits are cut off
	/// by the byte casts.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool flx(eka.rtti.type_traits_t flags, eka.rtti.type_traits_t mask)
	{
		bool result = (((byte)(flags) & (byte)(mask)) == 0) ? false : true;
		return result;
	}

	/// <summary>
	/// fly tests bit 2 and flz tests bit 3 of the flag byte at offset 8 of a type descriptor.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fly(eka.rtti.type_t* type)
	{
		bool result = ((((*((byte*)(((byte*)(type)) + 8)))) >> (2)) & 1) != 0;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool flz(eka.rtti.type_t* type)
	{
		bool result = ((((*((byte*)(((byte*)(type)) + 8)))) >> (3)) & 1) != 0;
		return result;
	}

	[SpecialName]
	internal static unsafe eka.error_code_t* fma(eka.error_code_t* self, eka.error_code_t* other)
	{
		*(int*)self = *(int*)other;
		return self;
	}

	[SpecialName]
	internal static unsafe eka.success_code_t* fmb(eka.success_code_t* self, eka.success_code_t* other)
	{
		*(int*)self = *(int*)other;
		return self;
	}

	[SpecialName]
	internal static unsafe eka.kw* fmc(eka.kw* self, eka.kw* other)
	{
		*(int*)self = *(int*)other;
		return self;
	}

	/// <summary>
	/// Builds a field reference from two words: the address of the data that follows the FieldInfo
	/// header at self+8, and the field's address. That address is structAddress plus the offset
	/// stored at self+4, so offset 12 on a struct at 0x1000 gives 0x100C.
	/// </summary>
	internal static unsafe eka.rtti.kx* fme(eka.rtti.FieldInfo* self, eka.rtti.kx* result, void* structAddress)
	{
		*((int*)result) = (int) (((byte*)(self)) + 8);
		*((int*)(((byte*)(result)) + 4)) = (int) ((*((int*)(((byte*)(self)) + 4))) + (byte*)structAddress);
		return result;
	}

	internal static unsafe eka.rtti.ky* fme(eka.rtti.FieldInfo* self, eka.rtti.ky* result, void* structAddress)
	{
		*((int*)result) = (int) (((byte*)(self)) + 8);
		*((int*)(((byte*)(result)) + 4)) = (int) ((*((int*)(((byte*)(self)) + 4))) + (byte*)structAddress);
		return result;
	}

	/// <summary>
	/// A decoder is just a cursor over an encoded byte string; fmn reads it back, and fmg compares
	/// two cursors.
	/// </summary>
	internal static unsafe eka.rtti.detail.decoder* fmf(eka.rtti.detail.decoder* self, sbyte* code)
	{
		*((int*)(self)) = ((int)(code));
		return self;
	}

	/// <summary>
	/// Returns true when the two cursors point at different positions, which is the test that ends
	/// an iteration.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fmg(eka.rtti.detail.decoder* self, eka.rtti.detail.decoder* other)
	{
		bool result = (*((int*)(self)) == *((int*)(other))) ? false : true;
		return result;
	}

	internal static unsafe uint fmk(eka.rtti.detail.decoder* self)
	{
		uint result = fmo(self);
		return result;
	}

	internal static unsafe uint fml(eka.rtti.detail.decoder* self)
	{
		uint result = fmo(self);
		return result;
	}

	internal static unsafe sbyte* fmn(eka.rtti.detail.decoder* self)
	{
		sbyte* result = *((sbyte**)(self));
		return result;
	}

	/// <summary>
	/// Makes a view of the block between the start pointer in word 0 and the end pointer in word 1.
	/// For example, start 100 and end 130 give data 100 and size 30.
	/// </summary>
	internal static unsafe eka.basic_string_view_char* fmu(eka.rtti.detail.block_decoder* self, eka.basic_string_view_char* block)
	{
		int tmp = ((int)((*((int*)(self)))));
		*((int*)(block)) = ((int)(tmp));
		*((int*)(((byte*)(block)) + 4)) = ((int)((*((int*)(((sbyte*)(self)) + 4)) - tmp)));
		return block;
	}

	internal static unsafe void fmw(eka.rtti.field_iterator* self)
	{
	}

	/// <summary>
	/// The iterator stores a value in word 0 and a block decoder from word 1 on; fms decodes the
	/// current field from that decoder into info.
	/// </summary>
	internal static unsafe eka.rtti.FieldInfo* fmx(eka.rtti.field_iterator* a, eka.rtti.FieldInfo* info)
	{
		fms((eka.rtti.detail.block_decoder*)(((int*)(a)) + 1), info, (*((int*)(a))));
		return info;
	}

	/// <summary>
	/// Two field iterators differ when the first word of their decoders (offset 4) differs; word 0
	/// is not compared.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fmy(eka.rtti.field_iterator* self, eka.rtti.field_iterator* iter)
	{
		bool result = (*((int*)((((int*)(self)) + 1)))) == (*((int*)((((int*)(iter)) + 1)))) ? false : true;
		return result;
	}

	/// <summary>
	/// Keeps only the low 32 bits of the type id.
	/// </summary>
	internal static unsafe eka.rtti.UnknownPrimitive* fmz(eka.rtti.UnknownPrimitive* self, eka.typeid_t type_)
	{
		*((int*)(self)) = ((int) (type_ & (eka.typeid_t)0xFFFFFFFF));
		return self;
	}

	internal static unsafe eka.rtti.type_t* fni(eka.rtti.Array* self)
	{
		return (eka.rtti.type_t*)(self);
	}

	/// <summary>
	/// Reads the 32-bit value stored at offset 20 of the array descriptor.
	/// </summary>
	internal static unsafe uint fnj(eka.rtti.Array* self)
	{
		uint result = ((uint)((*((int*)(((sbyte*)(self)) + 20)))));
		return result;
	}

	internal static unsafe eka.rtti.type_t* fnl(eka.rtti.hh* self)
	{
		return (eka.rtti.type_t*)(self);
	}

	/// <summary>
	/// Pairs a type descriptor with an object address in a two-word record; the lh overload below
	/// writes the same layout.
	/// </summary>
	internal static unsafe eka.rtti.lg* fnn(eka.rtti.hi* tb, eka.rtti.lg* result, void* ptr)
	{
		*((int*)(result)) = ((int)(tb));
		*((int*)(((byte*)(result)) + 4)) = (int) (ptr);
		return result;
	}

	internal static unsafe eka.rtti.lh* fnn(eka.rtti.hi* tb, eka.rtti.lh* result, void* ptr)
	{
		*((int*)(result)) = ((int)(tb));
		*((int*)(((byte*)(result)) + 4)) = (int) (ptr);
		return result;
	}

	internal static unsafe eka.rtti.type_t* fno(eka.rtti.hi* self)
	{
		return (eka.rtti.type_t*)(self);
	}

	internal static unsafe eka.rtti.LegacyStruct* fnq(eka.rtti.LegacyStruct* self, void** legacyDescr)
	{
		*((int*)(self)) = (int) (legacyDescr);
		return self;
	}

	internal static unsafe void* fnr(eka.rtti.LegacyStruct* self)
	{
		return (void*)(*((int*)(self)));
	}

	internal static unsafe void fnt(eka.rtti.Any* concept, void* address, void* other)
	{
	}

	internal static unsafe void fnu(eka.rtti.Any* concept, void* address)
	{
	}

	/// <summary>
	/// Treats address as a byte vector and runs fzm on it; the other fnu overload does nothing.
	/// </summary>
	internal static unsafe void fnu(eka.rtti.hh typeConcept, void* address)
	{
		fzm((eka.types.vector_t_uint8*)(address));
	}

	/// <summary>
	/// Runs fzm, then frees the 16-byte object only when bit 0 of flags is set, so a clear bit
	/// leaves the memory with the caller. self is returned either way.
	/// </summary>
	internal static unsafe void* fnv(eka.types.vector_t_uint8* self, uint flags)
	{
		fzm(self);
		if ((flags & 1) != 0)
		{
			delete(self, 16u);
		}
		return (void*)(self);
	}

	/// <summary>
	/// The payload pointer is at offset 20. When it is set, foa first runs with the storage's type
	/// part and the pointer, and then the memory is returned to the heap; empty storage is left
	/// alone. The pointer is not cleared afterwards.
	/// </summary>
	internal static unsafe void foe(eka.rtti.any_storage_t* self)
	{
		int ptr = *((int*)(((byte*)(self)) + 20));
		if (ptr != 0)
		{
			int tmp = ptr;
			foa((eka.rtti.type_t*)(self), tmp);
			FreeHeapMemory((void*)(*((int*)(((byte*)(self)) + 20))));
		}
	}

	internal static unsafe eka.rtti.type_t* fof(eka.rtti.any_storage_t* self)
	{
		return (eka.rtti.type_t*)(self);
	}

	internal static unsafe void* fog(eka.rtti.any_storage_t* self)
	{
		return (void*)((*((int*)(((byte*)(self)) + 20))));
	}

	/// <summary>
	/// Same read as fog: both return the payload pointer at offset 20.
	/// </summary>
	internal static unsafe void* pgu(eka.rtti.any_storage_t* self)
	{
		return (void*)((*((int*)(((byte*)(self)) + 20))));
	}

	/// <summary>
	/// Always reports 8, whatever type_ is.
	/// </summary>
	internal static unsafe uint foh(eka.rtti.type_t* type_)
	{
		return 8u;
	}

	/// <summary>
	/// Allocates as many bytes as the size stored at offset 4 of the type descriptor; fok releases
	/// such memory with FreeHeapMemory.
	/// </summary>
	internal static unsafe void* foi(eka.rtti.type_t* type)
	{
		uint size_ = ((uint)((*((int*)(((byte*)(type)) + 4)))));
		return HeapAlloc(GetProcessHeap(), 0u, size_);
	}

	internal static unsafe void fok(eka.rtti.type_t* type, void* address)
	{
		FreeHeapMemory(address);
	}

	/// <summary>
	/// Sets defaults that the accessors below read back: offset 0 (fom/fon) starts at 0, offset 4
	/// (foo/fop) at 10, offset 8 (foq) at -1, offset 12 (fou) at 1, offset 16 (fos/fot) at 32, and
	/// the flag byte at 20 (fov) at 0.
	/// </summary>
	internal static unsafe eka.stream.format_options_t* fol(eka.stream.format_options_t* self)
	{
		*((int*)(self)) = 0;
		*((int*)((((byte*)(self)) + 4))) = 10;
		*((int*)((byte*)(self) + 8)) = -1;
		*((int*)(((byte*)(self)) + 12)) = 1;
		*((int*)(((byte*)(self)) + 16)) = 32;
		*((sbyte*)((byte*)(self) + 20)) = 0;
		return self;
	}

	internal static unsafe void fom(eka.stream.format_options_t* self, int w)
	{
		*((int*)(self)) = w;
	}

	internal static unsafe int fon(eka.stream.format_options_t* self)
	{
		int result = *((int*)(self));
		return result;
	}

	internal static unsafe void foo(eka.stream.format_options_t* self, int r)
	{
		*((int*)((((byte*)(self)) + 4))) = r;
	}

	internal static unsafe int fop(eka.stream.format_options_t* self)
	{
		int result = (*((int*)((((byte*)(self)) + 4))));
		return result;
	}

	internal static unsafe int foq(eka.stream.format_options_t* self)
	{
		int result = *((int*)(((byte*)(self)) + 8));
		return result;
	}

	internal static unsafe void fos(eka.stream.format_options_t* self, uint f)
	{
		*((int*)(((byte*)(self)) + 16)) = ((int)(f));
	}

	internal static unsafe uint fot(eka.stream.format_options_t* self)
	{
		uint result = ((uint)((*((int*)(((byte*)(self)) + 16)))));
		return result;
	}

	internal static unsafe int fou(eka.stream.format_options_t* self)
	{
		int result = *((int*)(((byte*)(self)) + 12));
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fov(eka.stream.format_options_t* self)
	{
		bool result = *((byte*)(self) + 20) != 0;
		return result;
	}

	/// <summary>
	/// Sets the width record's single word; fox does the same for a fill record, keeping the code
	/// point as a 32-bit value.
	/// </summary>
	internal static unsafe eka.stream.width* fow(eka.stream.width* self, int n)
	{
		*((int*)(self)) = n;
		return self;
	}

	internal static unsafe eka.stream.fill* fox(eka.stream.fill* self, uint ch)
	{
		*((int*)(self)) = ((int)(ch));
		return self;
	}

	/// <summary>
	/// any_t shares the storage layout: its payload pointer is at offset 20, its type id at 24, and
	/// fpb tears it down through foe.
	/// </summary>
	internal static unsafe eka.typeid_t foz(eka.rtti.any_t* self)
	{
		return *((eka.typeid_t*)(((byte*)(self)) + 24));
	}

	internal static unsafe void* fpa(eka.rtti.any_t* self)
	{
		return (void*)((*((int*)(((byte*)(self)) + 20))));
	}

	internal static unsafe void fpb(eka.rtti.any_t* self)
	{
		foe((eka.rtti.any_storage_t*)(self));
	}

	/// <summary>
	/// Takes 12 bits above bit 16, so 0x80070005 gives 7; fpd keeps the low 16 bits, so the same
	/// value gives 5.
	/// </summary>
	internal static int fpc(int x)
	{
		int result = ((((x) >> (16))) & (int)0xFFF);
		return result;
	}

	internal static uint fpd(int x)
	{
		uint result = ((uint) ((x) & (int)0xFFFF));
		return result;
	}


	/// <summary>
	/// Non-negative input maps to 0. For a negative value whose 12-bit facility field equals 7, the
	/// low 16 bits go to Win32ErrorToResult, so 0x80070005 passes 5. Any other negative value maps
	/// to the fixed constant.
	/// </summary>
	internal static int fpf(int hr)
	{
		if (hr < 0)
		{
			int result__ = ((hr & 0x0FFF0000) == 0x70000)
				? (Win32ErrorToResult(((uint) (hr & (int)0x0000FFFF))))
				: -2147417856;
			return result__;
		}

		{
			int result = 0;
			return result;
		}
	}

	/// <summary>
	/// Stores the raw code, and fph converts it only when it is read.
	/// </summary>
	internal static unsafe eka.windows.system_result_t* fpg(eka.windows.system_result_t* self, uint resultCode)
	{
		*((int*)(self)) = ((int)(resultCode));
		return self;
	}

	internal static unsafe int fph(eka.windows.system_result_t* self)
	{
		int result = (Win32ErrorToResult((uint) (*((int*)(self)))));
		return result;
	}

	internal static unsafe eka.windows.system_result_t* fpi(eka.windows.system_result_t* self, df tag, uint result)
	{
		*((int*)(self)) = ((int)(result));
		return self;
	}

	/// <summary>
	/// Stores the handle of a module already loaded in the process as a 32-bit word; fpl then
	/// resolves an exported symbol from that handle.
	/// </summary>
	internal static unsafe eka.windows.detail.static_module* fpj(eka.windows.detail.static_module* self, char* moduleName)
	{
		*(int*)self = GetModuleHandleW(moduleName);
		return self;
	}

	internal static unsafe eka.windows.detail.static_module.symbol_type_cast* fpl(eka.windows.detail.static_module* self, eka.windows.detail.static_module.symbol_type_cast* result, sbyte* symbolName)
	{
		*(int*)result = GetProcAddress(*(int*)self, symbolName);
		return result;
	}

	[SpecialName]
	internal static unsafe eka.windows_kernel.system_result_t* fpn(eka.windows_kernel.system_result_t* self, eka.windows_kernel.system_result_t* f)
	{
		*(int*)self = *(int*)f;
		return self;
	}

	internal static unsafe eka.property_bag_view* fpo(eka.property_bag_view* self)
	{
		*((int*)(self)) = 0;
		*((int*)(((byte*)(self)) + 4)) = 0;
		return self;
	}

	internal static unsafe sbyte* fpq(eka.source_location* self)
	{
		sbyte* result = *((sbyte**)(self));
		return result;
	}

	internal static unsafe int fpr(eka.source_location* self)
	{
		int result = *((int*)(((byte*)(self)) + 4));
		return result;
	}

	/// <summary>
	/// Ordering test with the address on the left: true when the address lies below the module base
	/// at offset 64.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fps(eka.detail.ModuleAddressLessPredicate* self, ulong addressInModule, eka.module_information* mi)
	{
		bool result = (addressInModule < (ulong)(*(long*)(((byte*)(mi)) + 64))) ? true : false;
		return result;
	}

	/// <summary>
	/// Ordering test with the module on the left: true only when base plus size (offsets 64 and 72)
	/// is strictly below the address. With base 0x400000 and size 0x1000, address 0x401000 is not
	/// past the module.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool fps(eka.detail.ModuleAddressLessPredicate* self, eka.module_information* mi, ulong addressInModule)
	{
		bool result = (((ulong)((*((long*)(((byte*)(mi)) + 64)) + (*((long*)(((byte*)(mi)) + 72)))))) < addressInModule) ? true : false;
		return result;
	}

	internal static unsafe eka.basic_string_view_char* fpt(eka.basic_string_view_char* self, sbyte* data, uint size)
	{
		*((int*)(self)) = ((int)(data));
		*((int*)(((byte*)(self)) + 4)) = ((int)(size));
		return self;
	}

	internal static unsafe uint fpu(eka.basic_string_view_char* self)
	{
		uint result = ((uint)((*((int*)(((byte*)(self)) + 4)))));
		return result;
	}

	/// <summary>
	/// Returns the address of the embedded source_location at offset 12 rather than a copy; fpq and
	/// fpr read its pointer word and its int word.
	/// </summary>
	internal static unsafe eka.source_location* fpz(eka.exception* self)
	{
		return (eka.source_location*)((byte*)(self) + 12);
	}

	/// <summary>
	/// These three cast their argument to the same base type and tear it down through gec.
	/// </summary>
	internal static unsafe void fqe(eka.lz* self)
	{
		gec((eka.ko*)(self));
	}

	internal static unsafe void fqf(eka.detail.ma* self)
	{
		gec((eka.ko*)(self));
	}

	internal static unsafe void fqg(eka.detail.mb* self)
	{
		gec((eka.ko*)(self));
	}

	internal static unsafe std.md* fqj(std.md* result, de tag, int* @object)
	{
		*((int*)(result)) = ((int)(@object));
		return result;
	}

	/// <summary>
	/// Returns a pointer to the wide-string message stored in place at offset 24.
	/// </summary>
	internal static unsafe eka.types.wstring_t* fqo(eka.Exception* self)
	{
		return (eka.types.wstring_t*)(((byte*)(self)) + 24);
	}

	internal static unsafe int fqt(eka.ResultCodeException* self)
	{
		int result = fqh((eka.exception*)self);
		return result;
	}

	/// <summary>
	/// Always reports 512, whatever the holder.
	/// </summary>
	internal static unsafe uint frd(eka.detail.TraceBufferHolder* self)
	{
		return 512u;
	}


	internal static unsafe uint fri(eka.detail.TraceStream2* self)
	{
		uint result = ((uint)((*((int*)(((byte*)(self)) + 16)))));
		return result;
	}

	internal static unsafe uint frj(eka.detail.TraceStream2* self)
	{
		uint result = ((uint)((*((int*)(((byte*)(self)) + 24)))));
		return result;
	}

	/// <summary>
	/// Setter: stores newWidth at offset 24 and returns the width that was there before, so a
	/// caller can restore it later.
	/// </summary>
	internal static unsafe uint frj(eka.detail.TraceStream2* self, uint newWidth)
	{
		uint tmp = ((uint)((*((int*)(((byte*)(self)) + 24)))));
		*((int*)(((byte*)(self)) + 24)) = ((int)(newWidth));
		return tmp;
	}
}
