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

	internal unsafe static char* ReadPathPointer(char** path)
	{
		return (char*)(*(int*)path);
	}

	internal unsafe static void VisitTrackedObjects(tracked_objects_visitor* v, bsu* t, int tag)
	{
		Accept((bta*)((nint)t + 4), v);
	}

	internal unsafe static void DestroyVariantAlternative(int internal_which, destroyer* visitor, void* storage, tb* t, hv.has_fallback_type_ fallback, int logicalWhich)
	{
		uint num = (uint)(*(int*)((nint)storage + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
	}

	internal unsafe static void DestroyVariantAlternative(int internal_which, destroyer* visitor, void* storage, foreign_void_shared_ptr* t, hv.has_fallback_type_ fallback, int logicalWhich)
	{
		DestroyForeignSharedPointer((foreign_void_shared_ptr*)storage, 0u);
	}

	internal unsafe static void VisitInvalidAlternative(int internalWhich, destroyer* visitor, void* storage, apply_visitor_unrolled* step, hv.has_fallback_type_ fallback, int logicalWhich)
	{
		ForcedReturn();
	}

	internal unsafe static void VisitInvalidAlternative(int internalWhich, int logicalWhich, destroyer* visitor, void* storage, il step, hv.has_fallback_type_ fallback, bge* nextWhich, auj* noBackup)
	{
		ForcedReturn();
	}

	internal unsafe static ka* ConstructExactArgs(ka* self, _Exact_args_t tag)
	{
		return self;
	}

	internal unsafe static auk* StoreArgument(auk* self, int* _Arg)
	{
		*(int*)self = (int)_Arg;
		return self;
	}

	internal unsafe static apk* StoreThisArgument(apk* self, _Exact_args_t tag, ahs* _This_arg)
	{
		*(int*)self = (int)_This_arg;
		return self;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, agv* pointer)
	{
		return self;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, afb* pointer)
	{
		return self;
	}

	internal unsafe static asz* StoreThisArgument(asz* self, uint* _This_arg)
	{
		*(int*)self = (int)_This_arg;
		return self;
	}

	internal unsafe static asz* Forward(asz* _Arg)
	{
		return _Arg;
	}

	internal unsafe static uint* GetKey(amc* _Val)
	{
		return (uint*)_Val;
	}

	internal unsafe static void Assign(ala** _Obj, ala** source)
	{
		*(int*)_Obj = *(int*)source;
	}

	internal unsafe static ala** Forward(ala** _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructSharedPointer(ahu* ppx, afc* p)
	{
	}

	internal unsafe static ald* ConstructPair(ald* self, aib** _Val1, bool* _Val2)
	{
		*(int*)self = *(int*)_Val1;
		*(byte*)((nint)self + 4) = *(byte*)_Val2;
		return self;
	}

	internal unsafe static ahy* Forward(ahy* _Arg)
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

	internal unsafe static void CopyRange(tb* begin, tb* end, tb* where, afx* tag)
	{
		UninitializedCopySharedPointers(begin, end, where);
	}

	internal unsafe static char* GetPathString(bid* path)
	{
		return (char*)path;
	}

	internal unsafe static big* Forward(big* _Arg)
	{
		return _Arg;
	}

	internal unsafe static bfz* Forward(bfz* _Arg)
	{
		return _Arg;
	}

	internal unsafe static bdb* Forward(bdb* _Arg)
	{
		return _Arg;
	}

	internal unsafe static afb* GetPointer(afb* t)
	{
		return t;
	}

	internal unsafe static afe* GetPointer(afe* t)
	{
		return t;
	}

	internal unsafe static amv* Forward(amv* _Arg)
	{
		return _Arg;
	}

	internal unsafe static alt* AddressOf(alt* o)
	{
		return o;
	}

	internal unsafe static alt* NullPointer(alt* value)
	{
		return null;
	}

	internal unsafe static void* Destroy(DuplicateProcessGuard* self, uint flags)
	{
		CloseHandle(*(int*)self);
		if ((flags & 1) != 0)
		{
			delete(self, 4u);
		}
		return self;
	}

	internal unsafe static void* GetDeleter(aup* self)
	{
		return (void*)((nint)self + 16);
	}

	internal unsafe static void* GetUntypedDeleter(auq* self)
	{
		return null;
	}

	internal unsafe static void* GetDeleter(auq* self, type_info* type)
	{
		return null;
	}

	internal unsafe static void* GetLocalDeleter(auq* self, type_info* type)
	{
		return null;
	}

	internal unsafe static void Dispose(auq* self)
	{
		afb* ptr = (afb*)(*(int*)((nint)self + 12));
		if (ptr != null)
		{
			DestroyGroupedList(ptr, 1u);
		}
	}

	internal unsafe static void* GetDeleter(aut* self)
	{
		return (void*)((nint)self + 16);
	}

	internal unsafe static void Release(afc* value)
	{
	}

	internal unsafe static void Release(vm* value)
	{
	}

	internal unsafe static amu* Forward(amu* self)
	{
		return self;
	}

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

	internal unsafe static bsu* Forward(bsu* _Arg)
	{
		return _Arg;
	}

	internal unsafe static char* ReadRangePointer(char** r)
	{
		return (char*)(*(int*)r);
	}

	internal unsafe static void VisitTrackedObjects(bsu* self, tracked_objects_visitor* v)
	{
		Accept((bta*)((nint)self + 4), v);
	}

	internal unsafe static void DestroyVariantAlternative(int internalWhich, destroyer* visitor, void* storage, tb* operand, il step)
	{
		uint num = (uint)(*(int*)((nint)storage + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
	}

	internal unsafe static void DestroyVariantAlternative(int internalWhich, destroyer* visitor, void* storage, foreign_void_shared_ptr* operand, il step)
	{
		DestroyForeignSharedPointer((foreign_void_shared_ptr*)storage, 0u);
	}

	internal unsafe static awv* StoreArgument(awv* self, ahs* _Arg)
	{
		*(int*)self = (int)_Arg;
		return self;
	}

	internal unsafe static ahs* GetThisArgument(apk* _Tuple)
	{
		return (ahs*)(*(int*)_Tuple);
	}

	internal unsafe static void CheckedDelete(afb* x)
	{
		if (x != null)
		{
			DestroyGroupedList(x, 1u);
		}
	}

	internal unsafe static asz* StoreThisArgument(asz* self, _Exact_args_t tag, uint* _This_arg)
	{
		*(int*)self = (int)_This_arg;
		return self;
	}

	internal unsafe static void* ToVoidPointer(amc* _It)
	{
		return (void*)_It;
	}

	internal unsafe static amc* ConstructPair(amc* self, piecewise_construct_t tag, asz* _Val1, ka* _Val2)
	{
		uint* ptr = (uint*)(*(int*)_Val1);
		*(int*)self = *(int*)ptr;
		alm* ptr2 = (alm*)((nint)self + 4);
		*(int*)ptr2 = 0;
		*(int*)((nint)ptr2 + 4) = 0;
		return self;
	}

	internal unsafe static ala** Move(ala** _Arg)
	{
		return _Arg;
	}

	internal unsafe static tb* CopyRange(tb* _First, tb* _Last, tb* _Dest)
	{
		return UninitializedCopySharedPointers(_First, _Last, _Dest);
	}

	internal unsafe static tb* Unwrap(tb** _It)
	{
		return (tb*)(*(int*)_It);
	}

	internal unsafe static int Distance(tb** _First, tb** _Last)
	{
		return (*(int*)_Last - *(int*)_First) >> 3;
	}

	internal unsafe static tb* Advance(tb** _It, int _Off)
	{
		return (tb*)((nint)(*(int*)_It) + (nint)_Off * 8);
	}

	internal unsafe static char* GetRangeString(bid* r)
	{
		return (char*)r;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, agq* pointer)
	{
		return self;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, ajx* pointer)
	{
		return self;
	}

	internal unsafe static btc* ConstructTuple(btc* self, _Exact_args_t tag, bfz* _This_arg, bdb* second)
	{
		return self;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, aak* pointer)
	{
		return self;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, acj* pointer)
	{
		return self;
	}

	internal unsafe static sp_any_pointer* InitializeAnyPointer(sp_any_pointer* self, afu* pointer)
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

	internal unsafe static void* GetUntypedDeleter(awz* self)
	{
		return null;
	}

	internal unsafe static void* GetDeleter(awz* self, type_info* type)
	{
		return null;
	}

	internal unsafe static void* GetLocalDeleter(awz* self, type_info* type)
	{
		return null;
	}

	internal unsafe static void Dispose(awz* self)
	{
		CheckedDelete((boost.signals2.mutex*)(*(int*)((nint)self + 12)));
	}

	internal unsafe static void* GetUntypedDeleter(axb* self)
	{
		return null;
	}

	internal unsafe static void* GetDeleter(axb* self, type_info* type)
	{
		return null;
	}

	internal unsafe static void* GetLocalDeleter(axb* self, type_info* type)
	{
		return null;
	}

	internal unsafe static void Dispose(axb* self)
	{
		CheckedDelete((acj*)(*(int*)((nint)self + 12)));
	}

	internal unsafe static void* GetUntypedDeleter(axc* self)
	{
		return null;
	}

	internal unsafe static void* GetDeleter(axc* self, type_info* type)
	{
		return null;
	}

	internal unsafe static void* GetLocalDeleter(axc* self, type_info* type)
	{
		return null;
	}

	internal unsafe static void Dispose(axc* self)
	{
		DeleteSlot(*(int*)((nint)self + 12));
	}

	internal unsafe static hv* AssignAlternative(hv* self, int internalWhich, aqu* visitor, void* storage, apply_visitor_unrolled* step, hu.has_fallback_type_ fallback, int logicalWhich)
	{
		ResetVariant(self);
		return null;
	}

	internal unsafe static hv* AssignAlternative(hv* self, int internalWhich, int logicalWhich, aqu* visitor, void* storage, il step, hu.has_fallback_type_ fallback, bge* nextWhich, auj* noBackup)
	{
		ResetVariant(self);
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CompareAlternative(int internalWhich, aqt* visitor, void* storage, apply_visitor_unrolled* step, hu.has_fallback_type_ fallback, int logicalWhich)
	{
		IsSupported();
		return false;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CompareAlternative(int internalWhich, int logicalWhich, aqt* visitor, void* storage, il step, hu.has_fallback_type_ fallback, bge* nextWhich, auj* noBackup)
	{
		IsSupported();
		return false;
	}

	internal unsafe static char* ReadPointer(char** p)
	{
		return (char*)(*(int*)p);
	}

	internal unsafe static void VisitEach(tracked_objects_visitor* visitor, bif* t, int tag)
	{
	}

	internal unsafe static void Accept(bta* self, tracked_objects_visitor* v)
	{
	}

	internal unsafe static tb* GetWeakPointerStorage(void* storage)
	{
		return (tb*)storage;
	}

	internal unsafe static void DestroyOperand(destroyer* self, tb* operand, int tag)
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

	internal unsafe static void DestroyOperand(destroyer* self, foreign_void_shared_ptr* operand, int tag)
	{
		DestroyForeignSharedPointer(operand, 0u);
	}

	internal unsafe static apk* Forward(apk* _Arg)
	{
		return _Arg;
	}

	internal unsafe static axi* StoreArgument(axi* self, uint* _Arg)
	{
		*(int*)self = (int)_Arg;
		return self;
	}

	internal unsafe static uint* GetThisArgument(asz* _Tuple)
	{
		return (uint*)(*(int*)_Tuple);
	}

	internal unsafe static amc* ConstructPair(amc* self, asz* _Val1, ka* _Val2, iv firstIndexes, iu secondIndexes)
	{
		uint* ptr = (uint*)(*(int*)_Val1);
		*(int*)self = *(int*)ptr;
		alm* ptr2 = (alm*)((nint)self + 4);
		*(int*)ptr2 = 0;
		*(int*)((nint)ptr2 + 4) = 0;
		return self;
	}

	internal unsafe static void VerifyRange(tb** _First, tb** _Last)
	{
	}

	internal unsafe static void Assign(tb** _It, tb** _UIt)
	{
		*(int*)_It = *(int*)_UIt;
	}

	internal unsafe static char* GetStringData(bid* r)
	{
		return (char*)r;
	}

	internal unsafe static btd* ConstructTuple(btd* self, _Exact_args_t tag, bdb* _This_arg)
	{
		return self;
	}

	internal unsafe static btl* ConstructTuple(btl* self, bfz* _Arg)
	{
		return self;
	}

	internal unsafe static void CheckedDelete(acj* x)
	{
		if (x != null)
		{
			DestroySignalImpl(x);
			delete(x, 20u);
		}
	}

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

	internal unsafe static void* Destroy(acj* self, uint flags)
	{
		DestroySignalImpl(self);
		if ((flags & 1) != 0)
		{
			delete(self, 20u);
		}
		return self;
	}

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

	internal unsafe static void Dispose(axj* self)
	{
		delete((void*)(*(int*)((nint)self + 12)), 1u);
	}

	internal unsafe static tb* ReleaseRange(axl* self)
	{
		int last = *(int*)((nint)self + 4);
		*(int*)self = last;
		return (tb*)last;
	}

	internal unsafe static void DestroyRange(axl* self)
	{
		tb* ptr = (tb*)(*(int*)((nint)self + 4));
		for (tb* ptr2 = (tb*)(*(int*)self); ptr2 != ptr; ptr2 = (tb*)((nint)ptr2 + 8))
		{
			uint num = (uint)(*(int*)((nint)ptr2 + 4));
			if (num != 0)
			{
				ReleaseCountedBase(num);
			}
		}
	}

	internal unsafe static axl* ConstructRange(axl* self, tb* _Dest)
	{
		*(int*)self = (int)_Dest;
		*(int*)((nint)self + 4) = (int)_Dest;
		return self;
	}

	internal unsafe static btm* ConstructVisitEach(btm* self, tracked_objects_visitor* v)
	{
		*(int*)self = (int)v;
		return self;
	}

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

	internal unsafe static void Manage(function_buffer* in_buffer, function_buffer* out_buffer, functor_manager_operation_type op, function_obj_tag tag)
	{
		ManageSmallFunctor(in_buffer, out_buffer, op);
	}

	internal unsafe static void Manage(function_buffer* in_buffer, function_buffer* out_buffer, functor_manager_operation_type op, hm tag)
	{
		ManageSmallFunctor(in_buffer, out_buffer, op);
	}

	internal unsafe static hv* ResetVariant(hv* self)
	{
		return null;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSupported()
	{
		return false;
	}

	internal unsafe static void VisitTracked(tracked_objects_visitor* self, bif* t)
	{
	}

	internal unsafe static asz* Move(asz* _Arg)
	{
		return _Arg;
	}

	internal unsafe static tb** Forward(tb** _Arg)
	{
		return _Arg;
	}

	internal unsafe static char* GetBuffer(bid* self)
	{
		return (char*)self;
	}

	internal unsafe static btq* ConstructTuple(btq* self, bdb* _Arg)
	{
		return self;
	}

	internal unsafe static uint* GetSecond(ago* _Tuple)
	{
		return (uint*)(*(int*)((nint)_Tuple + 4));
	}

	internal unsafe static int* GetFirst(ago* _Tuple)
	{
		return (int*)(*(int*)_Tuple);
	}

	internal unsafe static void CheckedDelete(afe* x)
	{
		delete(x, 1u);
	}

	internal unsafe static void DestroyRange(tb* _First, tb* _Last)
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
				_First = (tb*)((nint)_First + 8);
			}
			while (_First != _Last);
		}
	}

	internal unsafe static btr* ConstructArgumentList(btr* self, uint* second, int* first)
	{
		*(int*)self = (int)first;
		*(int*)((nint)self + 4) = (int)second;
		return self;
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, bif* t, go* tag)
	{
	}

	internal unsafe static btm* Forward(btm* _Arg)
	{
		return _Arg;
	}

	internal unsafe static btb* Forward(btb* _Arg)
	{
		return _Arg;
	}

	internal unsafe static foreign_void_shared_ptr* Forward(foreign_void_shared_ptr* _Arg)
	{
		return _Arg;
	}

	internal unsafe static tb* Forward(tb* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ReleaseWeak(tb* _Obj)
	{
		uint num = (uint)(*(int*)((nint)_Obj + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
	}

	internal unsafe static tj* ApplyArguments(bta* _Left, tj* _Right, bij tag, bif* f, btr* arguments)
	{
		InvokeBoundMemberFunction(_Left, _Right, default(bij), f, arguments, default(bij));
		return _Right;
	}

	internal unsafe static bsu* AddressOf(bsu* o)
	{
		return o;
	}

	internal unsafe static void VisitReference(tracked_objects_visitor* self, bif* t, go* tag)
	{
	}

	internal unsafe static big* GetElement2(btb* _Tuple)
	{
		return (big*)((nint)_Tuple + 4);
	}

	internal unsafe static void ApplyVisitEach(btm* b, big* value)
	{
	}

	internal unsafe static bfz* GetElement1(btb* _Tuple)
	{
		return (bfz*)((nint)_Tuple + 1);
	}

	internal unsafe static void ApplyVisitEach(btm* b, bfz* value)
	{
	}

	internal unsafe static bdb* GetElement0(btb* _Tuple)
	{
		return (bdb*)_Tuple;
	}

	internal unsafe static void ApplyVisitEach(btm* b, bdb* value)
	{
	}

	internal unsafe static tb* Move(tb* _Val)
	{
		return _Val;
	}

	internal unsafe static void* ToVoidPointer(tb* _It)
	{
		return _It;
	}

	internal unsafe static bif* GetFunction(bif* f, int tag)
	{
		return f;
	}

	internal unsafe static big* GetConstElement2(btb* _Tuple)
	{
		return (big*)((nint)_Tuple + 4);
	}

	internal unsafe static bfz* GetConstElement1(btb* _Tuple)
	{
		return (bfz*)((nint)_Tuple + 1);
	}

	internal unsafe static bdb* GetConstElement0(btb* _Tuple)
	{
		return (bdb*)_Tuple;
	}

	internal unsafe static bif* AddressOf(bif* o)
	{
		return o;
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, bif** t, il* tag)
	{
	}

	internal unsafe static void VisitEach(tracked_objects_visitor* v, big* t, int tag)
	{
	}

	internal unsafe static void VisitEach(tracked_objects_visitor* visitor, bfz* t, int tag)
	{
	}

	internal unsafe static void VisitEach(tracked_objects_visitor* visitor, bdb* t, int tag)
	{
	}

	internal unsafe static InterprocessMessaging** SelectArgument(btr* self, big* v)
	{
		return (InterprocessMessaging**)v;
	}

	internal unsafe static uint* SelectArgument(btr* self, bfz placeholder)
	{
		return (uint*)(*(int*)((nint)self + 4));
	}

	internal unsafe static int* SelectArgument(btr* self, bdb placeholder)
	{
		return (int*)(*(int*)self);
	}

	internal unsafe static InterprocessMessaging** GetMessaging(big* self)
	{
		return (InterprocessMessaging**)self;
	}

	internal unsafe static InterprocessMessaging** GetConstMessaging(big* self)
	{
		return (InterprocessMessaging**)self;
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, bif* t, il* tag)
	{
	}

	internal unsafe static void VisitEach(tracked_objects_visitor* visitor, InterprocessMessaging** t, int tag)
	{
	}

	internal unsafe static void VisitTracked(tracked_objects_visitor* self, bfz* t)
	{
	}

	internal unsafe static void VisitTracked(tracked_objects_visitor* self, bdb* t)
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

	internal unsafe static void Visit(tracked_objects_visitor* self, bif** t, go* tag)
	{
	}

	internal unsafe static void VisitTracked(tracked_objects_visitor* self, InterprocessMessaging** t)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, bfz* t, go* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, bdb* t, go* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, InterprocessMessaging** t, go* tag)
	{
	}

	internal unsafe static void VisitReference(tracked_objects_visitor* self, bfz* t, go* tag)
	{
	}

	internal unsafe static void VisitReference(tracked_objects_visitor* self, bdb* t, go* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, InterprocessMessaging** t, il* tag)
	{
	}

	internal unsafe static bfz* AddressOf(bfz* o)
	{
		return o;
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, bfz** t, il* tag)
	{
	}

	internal unsafe static bdb* AddressOf(bdb* o)
	{
		return o;
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, bdb** t, il* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, InterprocessMessaging* t, il* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, bfz* t, il* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, bdb* t, il* tag)
	{
	}

	internal unsafe static void VisitReference(tracked_objects_visitor* self, InterprocessMessaging** t, go* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, bfz** t, go* tag)
	{
	}

	internal unsafe static void Visit(tracked_objects_visitor* self, bdb** t, go* tag)
	{
	}

	internal unsafe static void* @new(uint size, void* _Where, __clr_placement_new_t tag)
	{
		return _Where;
	}

	internal unsafe static void delete(void* pointer, void* place, __clr_placement_new_t tag)
	{
	}

	internal unsafe static locale* ConstructLocale(locale* self)
	{
		*(int*)((nint)self + 4) = InitGlobalLocale(true);
		return self;
	}

	internal unsafe static TraceFinalizer_Ignore* ConstructTraceFinalizer(TraceFinalizer_Ignore* self, TraceLevelTester* tester, sbyte* file, int line)
	{
		return self;
	}

	internal unsafe static TraceStreamProxy* ConstructTraceStreamProxy(TraceStreamProxy* self, TraceBufferHolder* holder)
	{
		ConstructTraceStream((TraceStream2*)self, holder);
		return self;
	}

	internal unsafe static TraceStream2* GetTraceStream(TraceStreamProxy* self)
	{
		return (TraceStream2*)self;
	}

	internal unsafe static ITracer* GetTracer(TracerProvider* self)
	{
		return (ITracer*)(*(int*)self);
	}

	internal unsafe static void DestroyException(std.exception* value)
	{
	}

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

	internal unsafe static void ReleaseWeak(uj* self)
	{
		uint num = (uint)(*(int*)((nint)self + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
	}

	internal unsafe static void ReleaseWeak(bfa* self)
	{
		uint num = (uint)(*(int*)((nint)self + 4));
		if (num != 0)
		{
			ReleaseCountedBase(num);
		}
	}

	internal unsafe static int ToFirstCommandIndex(ProductTrayIcon* self, uint commandResult)
	{
		return (int)(commandResult - 1000);
	}

	internal unsafe static int ToSecondCommandIndex(ProductTrayIcon* self, uint commandResult)
	{
		return (int)(commandResult - 2000);
	}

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

	internal unsafe static void* DestroyGroupedList(afb* self, uint flags)
	{
		// grouped_list scalar deleting destructor: _list (+0), _group_map (+8: head +12, size +16;
		// 32-byte tree nodes: _Left +0, _Right +8, _Isnil +13), _group_key_compare (+20).
		int head = *(int*)((nint)self + 12);
		int node = *(int*)((nint)head + 4);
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
		delete((void*)head, 32u);
		ConnectionListDestroy((alr*)self);
		if ((flags & 1) != 0)
		{
			delete(self, 24u);
		}
		return self;
	}

	internal unsafe static tb* UninitializedCopySharedPointers(tb* _First, tb* _Last, tb* _Dest)
	{
		// std::uninitialized_copy of shared_ptr<void>: copy px and pn, add_ref_copy on pn.
		for (; _First != _Last; _First = (tb*)((nint)_First + 8), _Dest = (tb*)((nint)_Dest + 8))
		{
			uint num = (uint)(*(int*)((nint)_First + 4));
			*(int*)_Dest = *(int*)_First;
			*(int*)((nint)_Dest + 4) = (int)num;
			if (num != 0)
			{
				System.Threading.Interlocked.Increment(ref *(int*)((nint)num + 4));
			}
		}
		return _Dest;
	}

	internal unsafe static void DeleteSlot(int x)
	{
		// checked_delete of the slot held by sp_counted_impl_p (axc): slot_base::_tracked_objects
		// (vector<void_weak_ptr_variant>, 12-byte elements) at +0, boost::function at +12.
		if (x == 0)
		{
			return;
		}
		uint vtable = (uint)(*(int*)((nint)x + 12));
		if (vtable != 0)
		{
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
				WeakPtrDestroy((boost.tg*)((nint)element + 4));
			}
		}
		if (first != 0)
		{
			TidyVector((uint*)x);
		}
		delete((void*)x, 36u);
	}

	internal unsafe static void* DestroyForeignSharedPointer(foreign_void_shared_ptr* self, uint flags)
	{
		// ~foreign_void_shared_ptr: delete _p (virtual destructor of foreign_shared_ptr_impl_base, vtable slot 0).
		int impl = *(int*)self;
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

	internal unsafe static void DestroySignalImpl(acj* self)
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

	private static int boundFunctorTypeInfo;

	internal unsafe static void ManageSmallFunctor(function_buffer* in_buffer, function_buffer* out_buffer, functor_manager_operation_type op)
	{
		// functor_manager_common<bind_t>::manage_small: the 8-byte bind_t (bsu) is kept in the buffer.
		switch (*(byte*)&op)
		{
		case 0:
		case 1:
			*(int*)out_buffer = *(int*)in_buffer;
			*(int*)((nint)out_buffer + 4) = *(int*)((nint)in_buffer + 4);
			break;
		case 2:
			break;
		case 3:
			*(int*)out_buffer = (*(int*)out_buffer != 0 && *(int*)out_buffer == boundFunctorTypeInfo) ? (int)in_buffer : 0;
			break;
		default:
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

	internal unsafe static tj* InvokeBoundMemberFunction(bta* _Left, tj* _Right, bij tag, bif* f, btr* arguments, bij unused)
	{
		// list3::operator(): (a1->*f)(a[a2_], a[a3_]) with the result (optional<int>) returned through _Right.
		InterprocessMessaging* messaging = *SelectArgument(arguments, (big*)_Left);
		uint second = *SelectArgument(arguments, default(bfz));
		int first = *SelectArgument(arguments, default(bdb));
		return ((delegate* unmanaged[Thiscall]<InterprocessMessaging*, tj*, uint, int, tj*>)(*(int*)f))(messaging, _Right, second, first);
	}

	private static int globalLocaleImpl;

	internal unsafe static int InitGlobalLocale([MarshalAs(UnmanagedType.U1)] bool doIncref)
	{
		// std::locale::_Init: the global _Locimp (facet: vfptr +0, _Refs +4; _Facetvec +8, _Facetcount +12,
		// _Catmask +16, _Xparent +20, _Name +24), made once with locale::all and "C", held by classic().
		if (globalLocaleImpl == 0)
		{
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
			if (System.Threading.Interlocked.CompareExchange(ref globalLocaleImpl, (int)impl, 0) != 0)
			{
				delete(name, 2u);
				delete(impl, 32u);
			}
		}
		if (doIncref)
		{
			System.Threading.Interlocked.Increment(ref *(int*)((nint)globalLocaleImpl + 4));
		}
		return globalLocaleImpl;
	}
}
