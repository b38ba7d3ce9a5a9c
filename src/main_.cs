/*
 * Provides the low-level lifetime and call plumbing for a Module1 partial class. Shared pointers
 * are laid out as two 32-bit words: the object at +0 and the counted base at +4. Teardown runs in
 * a chain: Dispose on a counted impl reads the owned pointer at +12 and passes it to
 * CheckedDelete, which passes it to a Destroy routine. Slot deletion walks 12-byte tracked-object
 * variants and picks the foreign or weak destructor by their index. A bound InterprocessMessaging
 * member call is stored in an 8-byte functor buffer and invoked by selecting its receiver and two
 * arguments. Two static words, the functor type identity and the global locale impl, are created
 * lazily and published with CompareExchange, so racing first callers agree on one instance.
 */
using System.Runtime.InteropServices;
using aj;
using boost;
using boost._bi;
using boost._mfi;
using boost.detail;
using boost.detail.function;
using boost.detail.variant;
using boost.mpl;
using boost.signals2;
using boost.signals2.detail;
using eka;
using eka.detail;
using g;
using zalsalio.product_helper;
using zalsalio.ui;
using zalsalio.ui.tray;
using std;

internal partial class Module1
{
	/// <summary>
	/// The first word of the guard is a handle, closed before the 4-byte object is freed; a null
	/// guard is ignored.
	/// </summary>
	internal unsafe static void CheckedDelete(DuplicateProcessGuard* x)
	{
		if (x != null)
		{
			CloseHandle(*(int*)x);
			delete(x, 4u);
		}
	}

	internal unsafe static void ConstructSharedPointer(alm* ppx, vm* p)
	{
	}

	/// <summary>
	/// Dereferences the pointer-to-pointer as a 32-bit word, so it only works where addresses fit
	/// in 32 bits, as everywhere in this class.
	/// </summary>
	internal unsafe static char* ReadPathPointer(char** path)
	{
		return (char*)(*(int*)path);
	}

	/// <summary>
	/// Skips the first 4 bytes of the bind object, the member function pointer, and hands the bound
	/// argument list at +4 to Accept; the tag argument is ignored.
	/// </summary>
	internal unsafe static void VisitTrackedObjects(tracked_objects_visitor* v, bind_t_InterprocessMessaging* t, int tag)
	{
		Accept((list_value_Messaging_arg1_arg2*)((nint)t + 4), v);
	}

	/// <summary>
	/// The counted base sits one word past the stored pointer; a zero word means an empty shared
	/// pointer, so nothing is released.
	/// </summary>
	internal unsafe static void DestroyVariantAlternative(int internal_which, destroyer* visitor, void* storage, shared_ptr_void* t, void_shared_ptr_variant.has_fallback_type_ fallback, int logicalWhich)
	{
		uint num = (uint)(*(int*)((nint)storage + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
	}

	/// <summary>
	/// Passes flags 0 so the foreign pointer's implementation is destroyed but the variant storage
	/// itself, which it does not own, is not freed.
	/// </summary>
	internal unsafe static void DestroyVariantAlternative(int internal_which, destroyer* visitor, void* storage, foreign_void_shared_ptr* t, void_shared_ptr_variant.has_fallback_type_ fallback, int logicalWhich)
	{
		DestroyForeignSharedPointer((foreign_void_shared_ptr*)storage, 0u);
	}

	/// <summary>
	/// Both overloads for an out-of-range alternative just call ForcedReturn, whose body is empty.
	/// </summary>
	internal unsafe static void VisitInvalidAlternative(int internalWhich, destroyer* visitor, void* storage, apply_visitor_unrolled* step, void_shared_ptr_variant.has_fallback_type_ fallback, int logicalWhich)
	{
		ForcedReturn();
	}

	internal unsafe static void VisitInvalidAlternative(int internalWhich, int logicalWhich, destroyer* visitor, void* storage, true_ step, void_shared_ptr_variant.has_fallback_type_ fallback, int_20* nextWhich, visitation_impl_step_end* noBackup)
	{
		ForcedReturn();
	}

	internal unsafe static tuple_empty* ConstructExactArgs(tuple_empty* self, _Exact_args_t tag)
	{
		return self;
	}

	/// <summary>
	/// Stores the address of the argument, not its value, so the tuple acts as a reference and the
	/// caller's variable must outlive it.
	/// </summary>
	internal unsafe static _Tuple_val_int_ref* StoreArgument(_Tuple_val_int_ref* self, int* _Arg)
	{
		*(int*)self = (int)_Arg;
		return self;
	}

	/// <summary>
	/// Like StoreArgument, keeps only the address of the pair, so reading the tuple later goes back
	/// to the caller's object.
	/// </summary>
	internal unsafe static tuple_group_key_ref* StoreThisArgument(tuple_group_key_ref* self, _Exact_args_t tag, pair_slot_meta_group_optional_int* _This_arg)
	{
		*(int*)self = (int)_This_arg;
		return self;
	}

	/// <summary>
	/// Every InitializeAnyPointer overload returns self without writing any field, whatever pointer
	/// type it is given.
	/// </summary>
	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, shared_ptr_grouped_list* pointer)
	{
		return self;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, grouped_list_int_connection_body* pointer)
	{
		return self;
	}

	internal unsafe static tuple_uint_ref* StoreThisArgument(tuple_uint_ref* self, uint* _This_arg)
	{
		*(int*)self = (int)_This_arg;
		return self;
	}

	internal unsafe static tuple_uint_ref* Forward(tuple_uint_ref* _Arg)
	{
		return _Arg;
	}

	internal unsafe static uint* GetKey(pair_const_uint_shared_ptr* _Val)
	{
		return (uint*)_Val;
	}

	/// <summary>
	/// Copies one 32-bit node pointer from source into the destination slot.
	/// </summary>
	internal unsafe static void Assign(_Tree_node_uint_shared_ptr** _Obj, _Tree_node_uint_shared_ptr** source)
	{
		*(int*)_Obj = *(int*)source;
	}

	internal unsafe static _Tree_node_uint_shared_ptr** Forward(_Tree_node_uint_shared_ptr** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructSharedPointer(shared_ptr_connection_body* ppx, connection_body_void_uint_int* p)
	{
	}

	/// <summary>
	/// Lays out the result as the node pointer at +0 and the bool as one byte at +4.
	/// </summary>
	internal unsafe static pair_Tree_node_group_map_ptr_bool* ConstructPair(pair_Tree_node_group_map_ptr_bool* self, _Tree_node_group_map** _Val1, bool* _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(byte*)((nint)self + 4) = *(byte*)_Val2;
		return self;
	}

	internal unsafe static pair_const_group_key_list_iterator* Forward(pair_const_group_key_list_iterator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ge* Forward(ge* _Arg)
	{
		return _Arg;
	}

	internal unsafe static bool* Forward(bool* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// The false_type tag only selects this overload; the work, including reference-count
	/// increments, is done by UninitializedCopySharedPointers.
	/// </summary>
	internal unsafe static void CopyRange(shared_ptr_void* begin, shared_ptr_void* end, shared_ptr_void* where, false_type* tag)
	{
		UninitializedCopySharedPointers(begin, end, where);
	}

	internal unsafe static char* GetPathString(bid* path)
	{
		return (char*)path;
	}

	internal unsafe static value_InterprocessMessaging_ptr* Forward(value_InterprocessMessaging_ptr* _Arg)
	{
		return _Arg;
	}

	internal unsafe static arg_1* Forward(arg_1* _Arg)
	{
		return _Arg;
	}

	internal unsafe static arg_2* Forward(arg_2* _Arg)
	{
		return _Arg;
	}

	internal unsafe static grouped_list_int_connection_body* GetPointer(grouped_list_int_connection_body* t)
	{
		return t;
	}

	internal unsafe static afe* GetPointer(afe* t)
	{
		return t;
	}

	internal unsafe static group_key_less_int* Forward(group_key_less_int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static sp_ms_deleter_invocation_state* AddressOf(sp_ms_deleter_invocation_state* o)
	{
		return o;
	}

	internal unsafe static sp_ms_deleter_invocation_state* NullPointer(sp_ms_deleter_invocation_state* value)
	{
		return null;
	}

	/// <summary>
	/// Bit 0 of flags decides whether the 4-byte object is freed after its handle is closed; with
	/// flags 0 only the handle is closed. Either way self is returned.
	/// </summary>
	internal unsafe static void* Destroy(DuplicateProcessGuard* self, uint flags)
	{
		CloseHandle(*(int*)self);
		if ((flags & 1) != 0)
		{
			delete(self, 4u);
		}
		return self;
	}

	/// <summary>
	/// The deleter is kept inline at offset 16 of the counted object, so its address is returned
	/// rather than a stored pointer.
	/// </summary>
	internal unsafe static void* GetDeleter(aup* self)
	{
		return (void*)((nint)self + 16);
	}

	/// <summary>
	/// All three deleter queries on this counted type return null, so a lookup by any type_info
	/// finds no deleter.
	/// </summary>
	internal unsafe static void* GetUntypedDeleter(sp_counted_impl_p_grouped_list* self)
	{
		return null;
	}

	internal unsafe static void* GetDeleter(sp_counted_impl_p_grouped_list* self, type_info* type)
	{
		return null;
	}

	internal unsafe static void* GetLocalDeleter(sp_counted_impl_p_grouped_list* self, type_info* type)
	{
		return null;
	}

	/// <summary>
	/// The owned grouped list pointer is at +12 of the counted impl; flags 1 makes
	/// DestroyGroupedList free its 24 bytes too.
	/// </summary>
	internal unsafe static void Dispose(sp_counted_impl_p_grouped_list* self)
	{
		grouped_list_int_connection_body* ptr = (grouped_list_int_connection_body*)(*(int*)((nint)self + 12));
		if (ptr != null)
		{
			DestroyGroupedList(ptr, 1u);
		}
	}

	/// <summary>
	/// Same inline-deleter layout as the other GetDeleter: the deleter lives at +16.
	/// </summary>
	internal unsafe static void* GetDeleter(aut* self)
	{
		return (void*)((nint)self + 16);
	}

	internal unsafe static void Release(connection_body_void_uint_int* value)
	{
	}

	internal unsafe static void Release(vm* value)
	{
	}

	internal unsafe static allocator_Tree_node_group_map* Forward(allocator_Tree_node_group_map* self)
	{
		return self;
	}

	/// <summary>
	/// Clears only the first byte of the object; the other bytes are left as they are.
	/// </summary>
	internal unsafe static apv* Construct(apv* self)
	{
		*(sbyte*)self = 0;
		return self;
	}

	internal unsafe static aqn* Construct(aqn* self)
	{
		*(sbyte*)self = 0;
		return self;
	}

	internal unsafe static bind_t_InterprocessMessaging* Forward(bind_t_InterprocessMessaging* _Arg)
	{
		return _Arg;
	}

	internal unsafe static char* ReadRangePointer(char** r)
	{
		return (char*)(*(int*)r);
	}

	/// <summary>
	/// Instance form of VisitTrackedObjects: the bound argument list starts 4 bytes in, after the
	/// member pointer.
	/// </summary>
	internal unsafe static void VisitTrackedObjects(bind_t_InterprocessMessaging* self, tracked_objects_visitor* v)
	{
		Accept((list_value_Messaging_arg1_arg2*)((nint)self + 4), v);
	}

	internal unsafe static void DestroyVariantAlternative(int internalWhich, destroyer* visitor, void* storage, shared_ptr_void* operand, true_ step)
	{
		uint num = (uint)(*(int*)((nint)storage + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
	}

	internal unsafe static void DestroyVariantAlternative(int internalWhich, destroyer* visitor, void* storage, foreign_void_shared_ptr* operand, true_ step)
	{
		DestroyForeignSharedPointer((foreign_void_shared_ptr*)storage, 0u);
	}

	/// <summary>
	/// Stores the pair's address as a 32-bit word, making the tuple element a reference.
	/// </summary>
	internal unsafe static _Tuple_val_group_key_ref* StoreArgument(_Tuple_val_group_key_ref* self, pair_slot_meta_group_optional_int* _Arg)
	{
		*(int*)self = (int)_Arg;
		return self;
	}

	/// <summary>
	/// Reads back the address stored by StoreThisArgument or StoreArgument at +0.
	/// </summary>
	internal unsafe static pair_slot_meta_group_optional_int* GetThisArgument(tuple_group_key_ref* _Tuple)
	{
		return (pair_slot_meta_group_optional_int*)(*(int*)_Tuple);
	}

	/// <summary>
	/// Null-safe wrapper: a null list is skipped; otherwise the list is destroyed and its memory
	/// freed through flag 1.
	/// </summary>
	internal unsafe static void CheckedDelete(grouped_list_int_connection_body* x)
	{
		if (x != null)
		{
			DestroyGroupedList(x, 1u);
		}
	}

	internal unsafe static tuple_uint_ref* StoreThisArgument(tuple_uint_ref* self, _Exact_args_t tag, uint* _This_arg)
	{
		*(int*)self = (int)_This_arg;
		return self;
	}

	internal unsafe static void* ToVoidPointer(pair_const_uint_shared_ptr* _It)
	{
		return (void*)_It;
	}

	/// <summary>
	/// Copies the uint key through the referenced pointer, then zeroes both words of the shared
	/// pointer at +4 so the mapped value starts empty.
	/// </summary>
	internal unsafe static pair_const_uint_shared_ptr* ConstructPair(pair_const_uint_shared_ptr* self, piecewise_construct_t tag, tuple_uint_ref* _Val1, tuple_empty* _Val2)
	{
		uint* ptr = (uint*)(*(int*)_Val1);
		*(int*)self = *(int*)ptr;
		alm* ptr2 = (alm*)((nint)self + 4);
		*(int*)ptr2 = 0;
		*(int*)((nint)ptr2 + 4) = 0;
		return self;
	}

	internal unsafe static _Tree_node_uint_shared_ptr** Move(_Tree_node_uint_shared_ptr** _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Returns the end of the written destination range, one past the last copied element.
	/// </summary>
	internal unsafe static shared_ptr_void* CopyRange(shared_ptr_void* _First, shared_ptr_void* _Last, shared_ptr_void* _Dest)
	{
		return UninitializedCopySharedPointers(_First, _Last, _Dest);
	}

	internal unsafe static shared_ptr_void* Unwrap(shared_ptr_void** _It)
	{
		return (shared_ptr_void*)(*(int*)_It);
	}

	/// <summary>
	/// Elements are 8 bytes, so the byte difference is shifted right by 3; for example, addresses
	/// 24 bytes apart give 3 elements.
	/// </summary>
	internal unsafe static int Distance(shared_ptr_void** _First, shared_ptr_void** _Last)
	{
		return (*(int*)_Last - *(int*)_First) >> 3;
	}

	/// <summary>
	/// Scales the offset by the 8-byte element size; for example, an offset of 2 moves the pointer
	/// 16 bytes forward.
	/// </summary>
	internal unsafe static shared_ptr_void* Advance(shared_ptr_void** _It, int _Off)
	{
		return (shared_ptr_void*)((nint)(*(int*)_It) + (nint)_Off * 8);
	}

	internal unsafe static char* GetRangeString(bid* r)
	{
		return (char*)r;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, shared_ptr_slot* pointer)
	{
		return self;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, slot_void_uint_int* pointer)
	{
		return self;
	}

	internal unsafe static tuple_arg1_arg2* ConstructTuple(tuple_arg1_arg2* self, _Exact_args_t tag, arg_1* _This_arg, arg_2* second)
	{
		return self;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, shared_ptr_signal_impl* pointer)
	{
		return self;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, signal_impl_void_uint_int* pointer)
	{
		return self;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, shared_ptr_mutex* pointer)
	{
		return self;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, boost.signals2.mutex* pointer)
	{
		return self;
	}

	internal unsafe static apv* AddressOf(apv* o)
	{
		return o;
	}

	internal unsafe static apv* NullPointer(apv* value)
	{
		return null;
	}

	internal unsafe static aqn* AddressOf(aqn* o)
	{
		return o;
	}

	internal unsafe static aqn* NullPointer(aqn* value)
	{
		return null;
	}

	internal unsafe static void* GetUntypedDeleter(sp_counted_impl_p_mutex* self)
	{
		return null;
	}

	internal unsafe static void* GetDeleter(sp_counted_impl_p_mutex* self, type_info* type)
	{
		return null;
	}

	internal unsafe static void* GetLocalDeleter(sp_counted_impl_p_mutex* self, type_info* type)
	{
		return null;
	}

	/// <summary>
	/// The mutex pointer is the owned pointer at +12; CheckedDelete deletes the critical section
	/// and then frees the 24-byte block.
	/// </summary>
	internal unsafe static void Dispose(sp_counted_impl_p_mutex* self)
	{
		CheckedDelete((boost.signals2.mutex*)(*(int*)((nint)self + 12)));
	}

	internal unsafe static void* GetUntypedDeleter(sp_counted_impl_p_signal_impl* self)
	{
		return null;
	}

	internal unsafe static void* GetDeleter(sp_counted_impl_p_signal_impl* self, type_info* type)
	{
		return null;
	}

	internal unsafe static void* GetLocalDeleter(sp_counted_impl_p_signal_impl* self, type_info* type)
	{
		return null;
	}

	/// <summary>
	/// Hands the owned signal impl at +12 to CheckedDelete, which releases its two shared pointers
	/// and frees 20 bytes.
	/// </summary>
	internal unsafe static void Dispose(sp_counted_impl_p_signal_impl* self)
	{
		CheckedDelete((signal_impl_void_uint_int*)(*(int*)((nint)self + 12)));
	}

	internal unsafe static void* GetUntypedDeleter(sp_counted_impl_p_slot* self)
	{
		return null;
	}

	internal unsafe static void* GetDeleter(sp_counted_impl_p_slot* self, type_info* type)
	{
		return null;
	}

	internal unsafe static void* GetLocalDeleter(sp_counted_impl_p_slot* self, type_info* type)
	{
		return null;
	}

	/// <summary>
	/// The slot is passed as a raw 32-bit address; DeleteSlot tears down its function and tracked
	/// objects and frees it.
	/// </summary>
	internal unsafe static void Dispose(sp_counted_impl_p_slot* self)
	{
		DeleteSlot(*(int*)((nint)self + 12));
	}

	/// <summary>
	/// Calls ResetVariant, which returns null, and returns null itself; no alternative is locked or
	/// assigned here.
	/// </summary>
	internal unsafe static void_shared_ptr_variant* AssignAlternative(void_shared_ptr_variant* self, int internalWhich, invoke_visitor_lock_weak_ptr_visitor* visitor, void* storage, apply_visitor_unrolled* step, void_weak_ptr_variant.has_fallback_type_ fallback, int logicalWhich)
	{
		ResetVariant(self);
		return null;
	}

	internal unsafe static void_shared_ptr_variant* AssignAlternative(void_shared_ptr_variant* self, int internalWhich, int logicalWhich, invoke_visitor_lock_weak_ptr_visitor* visitor, void* storage, true_ step, void_weak_ptr_variant.has_fallback_type_ fallback, int_20* nextWhich, visitation_impl_step_end* noBackup)
	{
		ResetVariant(self);
		return null;
	}

	/// <summary>
	/// Calls IsSupported only for its effect and returns false whatever the stored alternative is.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CompareAlternative(int internalWhich, invoke_visitor_expired_weak_ptr_visitor* visitor, void* storage, apply_visitor_unrolled* step, void_weak_ptr_variant.has_fallback_type_ fallback, int logicalWhich)
	{
		IsSupported();
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CompareAlternative(int internalWhich, int logicalWhich, invoke_visitor_expired_weak_ptr_visitor* visitor, void* storage, true_ step, void_weak_ptr_variant.has_fallback_type_ fallback, int_20* nextWhich, visitation_impl_step_end* noBackup)
	{
		IsSupported();
		return false;
	}

	internal unsafe static char* ReadPointer(char** p)
	{
		return (char*)(*(int*)p);
	}

	internal unsafe static void VisitEach(tracked_objects_visitor* visitor, mf_InterprocessMessaging* t, int tag)
	{
	}

	/// <summary>
	/// Has no body, so VisitTrackedObjects calls that reach it return without visiting any bound
	/// argument.
	/// </summary>
	internal unsafe static void Accept(list_value_Messaging_arg1_arg2* self, tracked_objects_visitor* v)
	{
	}

	internal unsafe static shared_ptr_void* GetWeakPointerStorage(void* storage)
	{
		return (shared_ptr_void*)storage;
	}

	/// <summary>
	/// Same release pattern as ReleaseWeak: the count at +4 is released if non-zero, and the fields
	/// themselves are not cleared.
	/// </summary>
	internal unsafe static void DestroyOperand(destroyer* self, shared_ptr_void* operand, int tag)
	{
		uint num = (uint)(*(int*)((nint)operand + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
	}

	internal unsafe static foreign_void_shared_ptr* GetForeignPointerStorage(void* storage)
	{
		return (foreign_void_shared_ptr*)storage;
	}

	/// <summary>
	/// Flags 0 keeps the operand's own storage; only the foreign implementation behind it is
	/// destroyed.
	/// </summary>
	internal unsafe static void DestroyOperand(destroyer* self, foreign_void_shared_ptr* operand, int tag)
	{
		DestroyForeignSharedPointer(operand, 0u);
	}

	internal unsafe static tuple_group_key_ref* Forward(tuple_group_key_ref* _Arg)
	{
		return _Arg;
	}

	internal unsafe static _Tuple_val_uint_ref* StoreArgument(_Tuple_val_uint_ref* self, uint* _Arg)
	{
		*(int*)self = (int)_Arg;
		return self;
	}

	internal unsafe static uint* GetThisArgument(tuple_uint_ref* _Tuple)
	{
		return (uint*)(*(int*)_Tuple);
	}

	/// <summary>
	/// Index-sequence form of the piecewise pair constructor, with the same layout: key at +0 and
	/// an empty shared pointer in the two words after it.
	/// </summary>
	internal unsafe static pair_const_uint_shared_ptr* ConstructPair(pair_const_uint_shared_ptr* self, tuple_uint_ref* _Val1, tuple_empty* _Val2, index_sequence_0 firstIndexes, index_sequence_empty secondIndexes)
	{
		uint* ptr = (uint*)(*(int*)_Val1);
		*(int*)self = *(int*)ptr;
		alm* ptr2 = (alm*)((nint)self + 4);
		*(int*)ptr2 = 0;
		*(int*)((nint)ptr2 + 4) = 0;
		return self;
	}

	internal unsafe static void VerifyRange(shared_ptr_void** _First, shared_ptr_void** _Last)
	{
	}

	/// <summary>
	/// Copies one 32-bit element pointer from the unchecked iterator into the checked one.
	/// </summary>
	internal unsafe static void Assign(shared_ptr_void** _It, shared_ptr_void** _UIt)
	{
		*(int*)_It = *(int*)_UIt;
	}

	internal unsafe static char* GetStringData(bid* r)
	{
		return (char*)r;
	}

	internal unsafe static tuple_arg2* ConstructTuple(tuple_arg2* self, _Exact_args_t tag, arg_2* _This_arg)
	{
		return self;
	}

	internal unsafe static _Tuple_val_arg1* ConstructTuple(_Tuple_val_arg1* self, arg_1* _Arg)
	{
		return self;
	}

	/// <summary>
	/// The signal impl is 20 bytes; its shared pointers are released before the memory is freed so
	/// their counts drop first.
	/// </summary>
	internal unsafe static void CheckedDelete(signal_impl_void_uint_int* x)
	{
		if (x != null)
		{
			DestroySignalImpl(x);
			delete(x, 20u);
		}
	}

	/// <summary>
	/// The mutex storage is used directly as a Win32 critical section, so it must be deleted with
	/// DeleteCriticalSection before the 24 bytes are freed.
	/// </summary>
	internal unsafe static void CheckedDelete(boost.signals2.mutex* x)
	{
		if (x != null)
		{
			DeleteCriticalSection((_RTL_CRITICAL_SECTION*)x);
			delete(x, 24u);
		}
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, agu* pointer)
	{
		return self;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, afe* pointer)
	{
		return self;
	}

	/// <summary>
	/// Same order as CheckedDelete, with bit 0 of flags choosing whether the 20 bytes are freed.
	/// </summary>
	internal unsafe static void* Destroy(signal_impl_void_uint_int* self, uint flags)
	{
		DestroySignalImpl(self);
		if ((flags & 1) != 0)
		{
			delete(self, 20u);
		}
		return self;
	}

	/// <summary>
	/// Deletes the critical section in place; only flag bit 0 also frees the 24-byte block.
	/// </summary>
	internal unsafe static void* Destroy(boost.signals2.mutex* self, uint flags)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
		if ((flags & 1) != 0)
		{
			delete(self, 24u);
		}
		return self;
	}

	internal unsafe static void* GetUntypedDeleter(axj* self)
	{
		return null;
	}

	internal unsafe static void* GetDeleter(axj* self, type_info* type)
	{
		return null;
	}

	internal unsafe static void* GetLocalDeleter(axj* self, type_info* type)
	{
		return null;
	}

	/// <summary>
	/// The owned object at +12 is freed as a 1-byte allocation, and no destructor runs before that.
	/// </summary>
	internal unsafe static void Dispose(axj* self)
	{
		delete((void*)(*(int*)((nint)self + 12)), 1u);
	}

	/// <summary>
	/// Commits the range: copying last into first makes a later DestroyRange loop zero times, so
	/// the constructed elements survive; the old last is returned.
	/// </summary>
	internal unsafe static shared_ptr_void* ReleaseRange(_Uninitialized_backout_shared_ptr_void* self)
	{
		int last = *(int*)((nint)self + 4);
		*(int*)self = last;
		return (shared_ptr_void*)last;
	}

	/// <summary>
	/// Releases the count of every element from first (+0) to last (+4), 8 bytes apart; an empty
	/// range, first equal to last, releases nothing.
	/// </summary>
	internal unsafe static void DestroyRange(_Uninitialized_backout_shared_ptr_void* self)
	{
		shared_ptr_void* ptr = (shared_ptr_void*)(*(int*)((nint)self + 4));
		for (shared_ptr_void* ptr2 = (shared_ptr_void*)(*(int*)self); ptr2 != ptr; ptr2 = (shared_ptr_void*)((nint)ptr2 + 8))
		{
			uint num = (uint)(*(int*)((nint)ptr2 + 4));
			if (num != 0)
			{
				ReleaseCountedBase(num);
			}
		}
	}

	/// <summary>
	/// Starts the guarded range empty, with first and last both at the destination.
	/// </summary>
	internal unsafe static _Uninitialized_backout_shared_ptr_void* ConstructRange(_Uninitialized_backout_shared_ptr_void* self, shared_ptr_void* _Dest)
	{
		*(int*)self = (int)_Dest;
		*(int*)((nint)self + 4) = (int)_Dest;
		return self;
	}

	/// <summary>
	/// Keeps only the visitor's address in the first word of the lambda object.
	/// </summary>
	internal unsafe static accept_lambda_tracked_objects_visitor* ConstructVisitEach(accept_lambda_tracked_objects_visitor* self, tracked_objects_visitor* v)
	{
		*(int*)self = (int)v;
		return self;
	}

	/// <summary>
	/// Both words zero means no object and no counted base, the empty shared pointer that the
	/// release helpers skip.
	/// </summary>
	internal unsafe static alm* ConstructEmpty(alm* self)
	{
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}

	internal unsafe static char* Forward(char* self)
	{
		return self;
	}

	/// <summary>
	/// Both tag overloads route to the same small-buffer manager, since the bind object fits in the
	/// buffer.
	/// </summary>
	internal unsafe static void Manage(function_buffer* in_buffer, function_buffer* out_buffer, functor_manager_operation_type op, function_obj_tag tag)
	{
		ManageSmallFunctor(in_buffer, out_buffer, op);
	}

	internal unsafe static void Manage(function_buffer* in_buffer, function_buffer* out_buffer, functor_manager_operation_type op, true_type tag)
	{
		ManageSmallFunctor(in_buffer, out_buffer, op);
	}

	internal unsafe static void_shared_ptr_variant* ResetVariant(void_shared_ptr_variant* self)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSupported()
	{
		return false;
	}

	internal unsafe static void VisitTracked(tracked_objects_visitor* self, mf_InterprocessMessaging* t)
	{
	}

	internal unsafe static tuple_uint_ref* Move(tuple_uint_ref* _Arg)
	{
		return _Arg;
	}

	internal unsafe static shared_ptr_void** Forward(shared_ptr_void** _Arg)
	{
		return _Arg;
	}

	internal unsafe static char* GetBuffer(bid* self)
	{
		return (char*)self;
	}

	internal unsafe static _Tuple_val_arg2* ConstructTuple(_Tuple_val_arg2* self, arg_2* _Arg)
	{
		return self;
	}

	/// <summary>
	/// The tuple holds two addresses: the uint at +4 and the int at +0, matching
	/// ConstructArgumentList.
	/// </summary>
	internal unsafe static uint* GetSecond(tuple_uint_ref_int_ref* _Tuple)
	{
		return (uint*)(*(int*)((nint)_Tuple + 4));
	}

	internal unsafe static int* GetFirst(tuple_uint_ref_int_ref* _Tuple)
	{
		return (int*)(*(int*)_Tuple);
	}

	/// <summary>
	/// Frees the object as a 1-byte block without calling any destructor and without a null check.
	/// </summary>
	internal unsafe static void CheckedDelete(afe* x)
	{
		delete(x, 1u);
	}

	/// <summary>
	/// Walks 8-byte elements from _First to _Last and releases each non-zero counted base; equal
	/// bounds do nothing.
	/// </summary>
	internal unsafe static void DestroyRange(shared_ptr_void* _First, shared_ptr_void* _Last)
	{
		if (_First != _Last)
		{
			do
			{
				uint num = (uint)(*(int*)((nint)_First + 4));
				if (num != 0)
				{
					ReleaseCountedBase(num);
				}
				_First = (shared_ptr_void*)((nint)_First + 8);
			}
			while (_First != _Last);
		}
	}

	/// <summary>
	/// Note the order: the int address goes to +0 and the uint address to +4, which is the layout
	/// SelectArgument and GetFirst/GetSecond read back.
	/// </summary>
	internal unsafe static list_uint_ref_int_ref* ConstructArgumentList(list_uint_ref_int_ref* self, uint* second, int* first)
	{
		*(int*)self = (int)first;
		*(int*)((nint)self + 4) = (int)second;
		return self;
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, mf_InterprocessMessaging* t, false_* tag)
	{
	}

	internal unsafe static accept_lambda_tracked_objects_visitor* Forward(accept_lambda_tracked_objects_visitor* _Arg)
	{
		return _Arg;
	}

	internal unsafe static tuple_value_Messaging_arg1_arg2* Forward(tuple_value_Messaging_arg1_arg2* _Arg)
	{
		return _Arg;
	}

	internal unsafe static foreign_void_shared_ptr* Forward(foreign_void_shared_ptr* _Arg)
	{
		return _Arg;
	}

	internal unsafe static shared_ptr_void* Forward(shared_ptr_void* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// Releases the counted base at +4 when it is non-zero; px and pn are left in place, so the
	/// caller must not release this object again.
	/// </summary>
	internal unsafe static void ReleaseWeak(shared_ptr_void* _Obj)
	{
		uint num = (uint)(*(int*)((nint)_Obj + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
	}

	/// <summary>
	/// Forwards to InvokeBoundMemberFunction, which writes the optional result through _Right, and
	/// then returns the same pointer.
	/// </summary>
	internal unsafe static optional_int* ApplyArguments(list_value_Messaging_arg1_arg2* _Left, optional_int* _Right, type_optional_int tag, mf_InterprocessMessaging* f, list_uint_ref_int_ref* arguments)
	{
		InvokeBoundMemberFunction(_Left, _Right, default(type_optional_int), f, arguments, default(type_optional_int));
		return _Right;
	}

	internal unsafe static bind_t_InterprocessMessaging* AddressOf(bind_t_InterprocessMessaging* o)
	{
		return o;
	}

	internal unsafe static void VisitReference(tracked_objects_visitor* self, mf_InterprocessMessaging* t, false_* tag)
	{
	}

	/// <summary>
	/// Element offsets inside the tuple are 4 for the InterprocessMessaging value, 1 for arg_1 and
	/// 0 for arg_2.
	/// </summary>
	internal unsafe static value_InterprocessMessaging_ptr* GetElement2(tuple_value_Messaging_arg1_arg2* _Tuple)
	{
		return (value_InterprocessMessaging_ptr*)((nint)_Tuple + 4);
	}

	internal unsafe static void ApplyVisitEach(accept_lambda_tracked_objects_visitor* b, value_InterprocessMessaging_ptr* value)
	{
	}

	internal unsafe static arg_1* GetElement1(tuple_value_Messaging_arg1_arg2* _Tuple)
	{
		return (arg_1*)((nint)_Tuple + 1);
	}

	internal unsafe static void ApplyVisitEach(accept_lambda_tracked_objects_visitor* b, arg_1* value)
	{
	}

	internal unsafe static arg_2* GetElement0(tuple_value_Messaging_arg1_arg2* _Tuple)
	{
		return (arg_2*)_Tuple;
	}

	internal unsafe static void ApplyVisitEach(accept_lambda_tracked_objects_visitor* b, arg_2* value)
	{
	}

	internal unsafe static shared_ptr_void* Move(shared_ptr_void* _Val)
	{
		return _Val;
	}

	internal unsafe static void* ToVoidPointer(shared_ptr_void* _It)
	{
		return _It;
	}

	internal unsafe static mf_InterprocessMessaging* GetFunction(mf_InterprocessMessaging* f, int tag)
	{
		return f;
	}

	internal unsafe static value_InterprocessMessaging_ptr* GetConstElement2(tuple_value_Messaging_arg1_arg2* _Tuple)
	{
		return (value_InterprocessMessaging_ptr*)((nint)_Tuple + 4);
	}

	internal unsafe static arg_1* GetConstElement1(tuple_value_Messaging_arg1_arg2* _Tuple)
	{
		return (arg_1*)((nint)_Tuple + 1);
	}

	internal unsafe static arg_2* GetConstElement0(tuple_value_Messaging_arg1_arg2* _Tuple)
	{
		return (arg_2*)_Tuple;
	}

	internal unsafe static mf_InterprocessMessaging* AddressOf(mf_InterprocessMessaging* o)
	{
		return o;
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, mf_InterprocessMessaging** t, true_* tag)
	{
	}

	internal unsafe static void VisitEach(tracked_objects_visitor* v, value_InterprocessMessaging_ptr* t, int tag)
	{
	}

	internal unsafe static void VisitEach(tracked_objects_visitor* visitor, arg_1* t, int tag)
	{
	}

	internal unsafe static void VisitEach(tracked_objects_visitor* visitor, arg_2* t, int tag)
	{
	}

	/// <summary>
	/// The bound value is the receiver itself, so its storage is reinterpreted as the
	/// InterprocessMessaging pointer slot.
	/// </summary>
	internal unsafe static InterprocessMessaging** SelectArgument(list_uint_ref_int_ref* self, value_InterprocessMessaging_ptr* v)
	{
		return (InterprocessMessaging**)v;
	}

	/// <summary>
	/// The arg_1 placeholder selects the address stored at +4, the uint argument.
	/// </summary>
	internal unsafe static uint* SelectArgument(list_uint_ref_int_ref* self, arg_1 placeholder)
	{
		return (uint*)(*(int*)((nint)self + 4));
	}

	/// <summary>
	/// The arg_2 placeholder selects the address stored at +0, the int argument.
	/// </summary>
	internal unsafe static int* SelectArgument(list_uint_ref_int_ref* self, arg_2 placeholder)
	{
		return (int*)(*(int*)self);
	}

	internal unsafe static InterprocessMessaging** GetMessaging(value_InterprocessMessaging_ptr* self)
	{
		return (InterprocessMessaging**)self;
	}

	internal unsafe static InterprocessMessaging** GetConstMessaging(value_InterprocessMessaging_ptr* self)
	{
		return (InterprocessMessaging**)self;
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, mf_InterprocessMessaging* t, true_* tag)
	{
	}

	internal unsafe static void VisitEach(tracked_objects_visitor* visitor, InterprocessMessaging** t, int tag)
	{
	}

	internal unsafe static void VisitTracked(tracked_objects_visitor* self, arg_1* t)
	{
	}

	internal unsafe static void VisitTracked(tracked_objects_visitor* self, arg_2* t)
	{
	}

	internal unsafe static int* Forward(int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static InterprocessMessaging** Forward(InterprocessMessaging** _Arg)
	{
		return _Arg;
	}

	internal unsafe static InterprocessMessaging* GetPointer(InterprocessMessaging* p)
	{
		return p;
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, mf_InterprocessMessaging** t, false_* tag)
	{
	}

	internal unsafe static void VisitTracked(tracked_objects_visitor* self, InterprocessMessaging** t)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, arg_1* t, false_* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, arg_2* t, false_* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, InterprocessMessaging** t, false_* tag)
	{
	}

	internal unsafe static void VisitReference(tracked_objects_visitor* self, arg_1* t, false_* tag)
	{
	}

	internal unsafe static void VisitReference(tracked_objects_visitor* self, arg_2* t, false_* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, InterprocessMessaging** t, true_* tag)
	{
	}

	internal unsafe static arg_1* AddressOf(arg_1* o)
	{
		return o;
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, arg_1** t, true_* tag)
	{
	}

	internal unsafe static arg_2* AddressOf(arg_2* o)
	{
		return o;
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, arg_2** t, true_* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, InterprocessMessaging* t, true_* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, arg_1* t, true_* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, arg_2* t, true_* tag)
	{
	}

	internal unsafe static void VisitReference(tracked_objects_visitor* self, InterprocessMessaging** t, false_* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, arg_1** t, false_* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, arg_2** t, false_* tag)
	{
	}

	/// <summary>
	/// Placement new only returns _Where; no memory is allocated, and the matching placement delete
	/// does nothing.
	/// </summary>
	internal unsafe static void* @new(uint size, void* _Where, __clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* place, __clr_placement_new_t tag)
	{
	}

	/// <summary>
	/// The locale keeps the shared impl pointer at +4; passing true adds a reference for this
	/// locale.
	/// </summary>
	internal unsafe static locale* ConstructLocale(locale* self)
	{
		*(int*)((nint)self + 4) = InitGlobalLocale(true);
		return self;
	}

	internal unsafe static TraceFinalizer_Ignore* ConstructTraceFinalizer(TraceFinalizer_Ignore* self, TraceLevelTester* tester, sbyte* file, int line)
	{
		return self;
	}

	/// <summary>
	/// The proxy shares its storage with the stream, so GetTraceStream is only a cast of the same
	/// address.
	/// </summary>
	internal unsafe static TraceStreamProxy* ConstructTraceStreamProxy(TraceStreamProxy* self, TraceBufferHolder* holder)
	{
		ConstructTraceStream((TraceStream2*)self, holder);
		return self;
	}

	internal unsafe static TraceStream2* GetTraceStream(TraceStreamProxy* self)
	{
		return (TraceStream2*)self;
	}

	/// <summary>
	/// The tracer pointer is the provider's first word.
	/// </summary>
	internal unsafe static ITracer* GetTracer(TracerProvider* self)
	{
		return (ITracer*)(*(int*)self);
	}

	internal unsafe static void DestroyException(std.exception* value)
	{
	}

	/// <summary>
	/// The object's own storage becomes the Win32 critical section; DestroyCriticalSection must run
	/// before the memory is reused.
	/// </summary>
	internal unsafe static eka.windows.CriticalSection* ConstructCriticalSection(eka.windows.CriticalSection* self)
	{
		InitializeCriticalSection((_RTL_CRITICAL_SECTION*)self);
		return self;
	}

	internal unsafe static void DestroyCriticalSection(eka.windows.CriticalSection* self)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
	}

	internal unsafe static eka.CriticalSection* ConstructCriticalSection(eka.CriticalSection* self)
	{
		InitializeCriticalSection((_RTL_CRITICAL_SECTION*)self);
		return self;
	}

	internal unsafe static void DestroyCriticalSection(eka.CriticalSection* self)
	{
		DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
	}

	/// <summary>
	/// Releases the counted base at +4 if non-zero; the pointer words are not cleared afterwards.
	/// </summary>
	internal unsafe static void ReleaseWeak(shared_ptr_ProductState* self)
	{
		uint num = (uint)(*(int*)((nint)self + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
	}

	internal unsafe static void ReleaseWeak(shared_ptr_Localizer* self)
	{
		uint num = (uint)(*(int*)((nint)self + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
	}

	/// <summary>
	/// Maps a menu result to a zero-based index by subtracting 1000; for example, 1003 gives 3. A
	/// value below 1000 wraps in unsigned arithmetic and comes out negative after the cast, so 999
	/// gives -1.
	/// </summary>
	internal unsafe static int ToFirstCommandIndex(ProductTrayIcon* self, uint commandResult)
	{
		return (int)(commandResult - 1000);
	}

	/// <summary>
	/// Same mapping with a base of 2000; for example, 2005 gives 5.
	/// </summary>
	internal unsafe static int ToSecondCommandIndex(ProductTrayIcon* self, uint commandResult)
	{
		return (int)(commandResult - 2000);
	}

	/// <summary>
	/// Keeps the holder's address at +0 and a copy of the holder's first word at +4; the other
	/// fields get fixed starting values, and +12 and +24 start at zero.
	/// </summary>
	internal static unsafe eka.detail.TraceStream2* ConstructTraceStream(eka.detail.TraceStream2* self, eka.detail.TraceBufferHolder* bufferHolder)
	{
		*((int*)(self)) = ((int)(bufferHolder));
		*((int*)((((byte*)(self)) + 4))) = *((int*)(bufferHolder));
		*((int*)((((byte*)(self)) + 8))) = 512;
		*((int*)(((byte*)(self)) + 12)) = 0;
		*((int*)((byte*)(self) + 16)) = 513;
		*((int*)((byte*)(self) + 20)) = 6;
		*((int*)(((byte*)(self)) + 24)) = 0;
		*((sbyte*)((byte*)(self) + 28)) = 32;
		return self;
	}

	internal static void ForcedReturn()
	{
		// boost::detail::variant::forced_return<void>(): reached only for an invalid
		// alternative; its body is BOOST_ASSERT(false), which a release build compiles out.
	}

	internal unsafe static void* DestroyGroupedList(grouped_list_int_connection_body* self, uint flags)
	{
		// grouped_list scalar deleting destructor: _list (+0), _group_map (+8: head +12, size +16;
		// 32-byte tree nodes: _Left +0, _Right +8, _Isnil +13), _group_key_compare (+20).
		int head = *(int*)((nint)self + 12);
		// The header's +4 word is the root; it is compared against the nil flag at +13, so an
		// empty map skips the loop.
		int node = *(int*)((nint)head + 4);
		// Frees the tree without recursion: a node with a left child is rotated right, and a node
		// without one is freed before moving to its right child. For example, root R with a leaf L
		// on its left: the rotation makes L the current node with R on its right. L is freed next,
		// then R, and the walk reaches nil.
		while (*(byte*)((nint)node + 13) == 0)
		{
			int left = *(int*)node;
			if (*(byte*)((nint)left + 13) == 0)
			{
				*(int*)node = *(int*)((nint)left + 8);
				*(int*)((nint)left + 8) = node;
				node = left;
			}
			else
			{
				int right = *(int*)((nint)node + 8);
				delete((void*)node, 32u);
				node = right;
			}
		}
		// The header node is freed last, because the loop uses its nil flag as the stop marker.
		delete((void*)head, 32u);
		// Runs after the group map is gone; the connection list at +0 is torn down before the
		// object's own memory is optionally freed.
		ConnectionListDestroy((alr*)self);
		if ((flags & 1) != 0)
		{
			delete(self, 24u);
		}
		return self;
	}

	internal unsafe static shared_ptr_void* UninitializedCopySharedPointers(shared_ptr_void* _First, shared_ptr_void* _Last, shared_ptr_void* _Dest)
	{
		// std::uninitialized_copy of shared_ptr<void>: copy px and pn, add_ref_copy on pn.
		for (; _First != _Last; _First = (shared_ptr_void*)((nint)_First + 8), _Dest = (shared_ptr_void*)((nint)_Dest + 8))
		{
			uint num = (uint)(*(int*)((nint)_First + 4));
			*(int*)_Dest = *(int*)_First;
			*(int*)((nint)_Dest + 4) = (int)num;
			if (num != 0)
			{
				// The use count at offset 4 of the counted base is raised atomically for each
				// copy, so a later DestroyRange or release balances it.
				System.Threading.Interlocked.Increment(ref *(int*)((nint)num + 4));
			}
		}
		return _Dest;
	}

	internal unsafe static void DeleteSlot(int x)
	{
		// checked_delete of the slot held by sp_counted_impl_p (sp_counted_impl_p_slot): slot_base::_tracked_objects
		// (vector<void_weak_ptr_variant>, 12-byte elements) at +0, boost::function at +12.
		if (x == 0)
		{
			return;
		}
		// This word is the function's manager pointer; zero means the function is empty and
		// nothing is called.
		uint vtable = (uint)(*(int*)((nint)x + 12));
		if (vtable != 0)
		{
			// When bit 0 is set the manager call is skipped; otherwise its first entry runs with
			// operation 2 on the functor storage at +16.
			if ((vtable & 1) == 0)
			{
				((delegate* unmanaged[Cdecl]<void*, void*, int, void>)(*(int*)(nint)vtable))((void*)((nint)x + 16), (void*)((nint)x + 16), 2);
			}
			*(int*)((nint)x + 12) = 0;
		}
		int first = *(int*)x;
		int last = *(int*)((nint)x + 4);
		for (int element = first; element != last; element += 12)
		{
			// A negative index is stored as its complement; for example, -3 becomes 2. Index 2
			// selects the foreign pointer, and any other index the weak pointer.
			int which = *(int*)element;
			if (which < 0)
			{
				which = ~which;
			}
			if (which == 2)
			{
				DestroyForeignSharedPointer((foreign_void_shared_ptr*)((nint)element + 4), 0u);
			}
			else
			{
				WeakPtrDestroy((boost.weak_ptr_connection_body_base*)((nint)element + 4));
			}
		}
		// A zero begin pointer means the vector never held storage, so TidyVector is skipped.
		if (first != 0)
		{
			TidyVector((uint*)x);
		}
		// The whole 36-byte slot is freed last, after its function and tracked objects.
		delete((void*)x, 36u);
	}

	internal unsafe static void* DestroyForeignSharedPointer(foreign_void_shared_ptr* self, uint flags)
	{
		// ~foreign_void_shared_ptr: delete _p (virtual destructor of foreign_shared_ptr_impl_base, vtable slot 0).
		int impl = *(int*)self;
		// Slot 0 of the implementation's vtable is called with 1, so the implementation destroys
		// and frees itself; a null implementation is skipped.
		if (impl != 0)
		{
			((delegate* unmanaged[Thiscall]<void*, uint, void*>)(*(int*)(*(int*)impl)))((void*)impl, 1u);
		}
		if ((flags & 1) != 0)
		{
			delete(self, 4u);
		}
		return self;
	}

	internal unsafe static void DestroySignalImpl(signal_impl_void_uint_int* self)
	{
		// ~signal_impl: _mutex (shared_ptr at +12), _garbage_collector_it (+8), _shared_state (shared_ptr at +0).
		uint num = (uint)(*(int*)((nint)self + 16));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
		num = (uint)(*(int*)((nint)self + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
	}

	/// <summary>
	/// Holds the address of a lazily built 12-byte block that serves as the functor type identity;
	/// zero until first requested.
	/// </summary>
	private static int boundFunctorTypeInfo;

	internal unsafe static void ManageSmallFunctor(function_buffer* in_buffer, function_buffer* out_buffer, functor_manager_operation_type op)
	{
		// functor_manager_common<bind_t>::manage_small: the 8-byte bind_t (bind_t_InterprocessMessaging) is kept in the buffer.
		switch (*(byte*)&op)
		{
		// Operations 0 and 1 copy both 32-bit words of the bind object into the output buffer.
		case 0:
		case 1:
			*(int*)out_buffer = *(int*)in_buffer;
			*(int*)((nint)out_buffer + 4) = *(int*)((nint)in_buffer + 4);
			break;
		// Operation 2 needs no work, since the buffered bind object owns nothing.
		case 2:
			break;
		// The type check returns the input buffer's address only when the requested identity in
		// out_buffer is non-zero and equals the cached one; otherwise it writes 0.
		case 3:
			*(int*)out_buffer = (*(int*)out_buffer != 0 && *(int*)out_buffer == boundFunctorTypeInfo) ? (int)in_buffer : 0;
			break;
		default:
			// The first caller allocates a zeroed block and tries to publish it; a caller that
			// loses the CompareExchange frees its own block and uses the winner's.
			if (boundFunctorTypeInfo == 0)
			{
				void* typeInfo = @new(12u);
				*(int*)typeInfo = 0;
				*(int*)((nint)typeInfo + 4) = 0;
				*(int*)((nint)typeInfo + 8) = 0;
				if (System.Threading.Interlocked.CompareExchange(ref boundFunctorTypeInfo, (int)typeInfo, 0) != 0)
				{
					delete(typeInfo, 12u);
				}
			}
			*(int*)out_buffer = boundFunctorTypeInfo;
			*(byte*)((nint)out_buffer + 4) = 0;
			*(byte*)((nint)out_buffer + 5) = 0;
			break;
		}
	}

	internal unsafe static optional_int* InvokeBoundMemberFunction(list_value_Messaging_arg1_arg2* _Left, optional_int* _Right, type_optional_int tag, mf_InterprocessMessaging* f, list_uint_ref_int_ref* arguments, type_optional_int unused)
	{
		// list3::operator(): (a1->*f)(a[a2_], a[a3_]) with the result (optional<int>) returned through _Right.
		InterprocessMessaging* messaging = *SelectArgument(arguments, (value_InterprocessMessaging_ptr*)_Left);
		// Reads the uint argument through arg_1 and the int argument through arg_2, each from the
		// address that ConstructArgumentList stored.
		uint second = *SelectArgument(arguments, default(arg_1));
		int first = *SelectArgument(arguments, default(arg_2));
		// Calls the member pointer stored in f's first word, passing the receiver first and the
		// result buffer _Right as a hidden argument before the two values.
		return ((delegate* unmanaged[Thiscall]<InterprocessMessaging*, optional_int*, uint, int, optional_int*>)(*(int*)f))(messaging, _Right, second, first);
	}

	/// <summary>
	/// Address of the single shared locale impl, created on first use by InitGlobalLocale.
	/// </summary>
	private static int globalLocaleImpl;

	internal unsafe static int InitGlobalLocale([MarshalAs(UnmanagedType.U1)] bool doIncref)
	{
		// std::locale::_Init: the global _Locimp (facet: vfptr +0, _Refs +4; _Facetvec +8, _Facetcount +12,
		// _Catmask +16, _Xparent +20, _Name +24), made once with locale::all and "C", held by classic().
		if (globalLocaleImpl == 0)
		{
			// The block is zeroed byte by byte so the fields the next lines leave unset start at
			// zero.
			byte* impl = (byte*)@new(32u);
			for (int i = 0; i < 32; i++)
			{
				impl[i] = 0;
			}
			byte* name = (byte*)@new(2u);
			name[0] = (byte)'C';
			name[1] = 0;
			*(int*)(impl + 4) = 2;
			*(int*)(impl + 16) = 63;
			*(int*)(impl + 24) = (int)name;
			// If another thread published first, this thread frees both its name and its impl, and
			// every caller goes on with the published one.
			if (System.Threading.Interlocked.CompareExchange(ref globalLocaleImpl, (int)impl, 0) != 0)
			{
				delete(name, 2u);
				delete(impl, 32u);
			}
		}
		// The count increment goes to whichever impl was published, so it is correct even when
		// this call lost the race.
		if (doIncref)
		{
			System.Threading.Interlocked.Increment(ref *(int*)((nint)globalLocaleImpl + 4));
		}
		return globalLocaleImpl;
	}
}
