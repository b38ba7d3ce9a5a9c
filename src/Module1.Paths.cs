using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	internal static unsafe std.cce* ConstructIteratorProxy(std.cce* self, std.cdk* node, std.cdl* proxy) {
		*(std.cdk**)self = node;
		return self;
	}
	internal static unsafe std.cce* AllocateWords(std.cdn* self, uint _Count) {
		if (_Count > 1073741823u) {
			ThrowBadArrayNewLength();
		}
		uint size = _Count * 4u;
		void* memory = size >= 4096u ? AllocateAligned(size) : size == 0u ? null : @new(size);
		return (std.cce*)memory;
	}
	internal static unsafe std.cdp* GetNodeAllocator(std.cdt* self) {
		return (std.cdp*)self;
	}
	internal static unsafe void CreateListHead(std.ccz* self) {
		std.cdk* head = AllocateNodes((std.cdp*)self, 1u);
		*(std.cdk**)head = head;
		*(std.cdk**)((nint)head + 4) = head;
		*(std.cdk**)self = head;
	}
	internal static unsafe float* GetMaxLoadFactorPointer(std.cdd* self) {
		return (float*)self;
	}
	internal static unsafe std.cdk* AllocateNodes(std.cdp* self, uint _Count) {
		if (_Count > 59652323u) {
			ThrowBadArrayNewLength();
		}
		uint size = _Count * 72u;
		void* memory = size >= 4096u ? AllocateAligned(size) : size == 0u ? null : @new(size);
		return (std.cdk*)memory;
	}
	internal static unsafe eka.types.mg* ForwardPath(eka.types.mg* _Arg) {
		return _Arg;
	}
	internal static unsafe uint* MaxOf(uint* _Left, uint* _Right) {
		uint* larger;
		larger = *_Left >= *_Right ? _Left : _Right;
		return larger;
	}
	internal static unsafe eka.types.ajv* ConstructRange(eka.types.ajv* self, char* begin, char* end) {
		*(char**)self = begin;
		*(char**)((nint)self + 4) = end;
		return self;
	}
	internal static unsafe eka.types.ajv* CopyRange(eka.types.ajv* self, eka.types.ajv* path) {
		AssignRange(self, path);
		return self;
	}
	internal static unsafe uint GetRangeLength(eka.types.ajv* path) {
		return (uint)(*(char**)((nint)path + 4) - *(char**)path);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PathsEqual(eka.types.mg* left, eka.types.mg* right) {
		return ComparePathStrings(left, right) == 0;
	}
	internal static unsafe std.cdr* ConstructCharPointerHolder(std.cdr* self, char** _Val) {
		*(char***)self = _Val;
		return self;
	}
	internal static unsafe eka.types.mg* ProcessPath(eka.types.mg* path) {
		return RemoveFileName(path);
	}
	internal static unsafe eka.types.mg* RemoveTrailingSeparator(eka.types.mg* path) {
		return TrimTrailingSeparator(path);
	}
	internal static unsafe int GetStartImagePath(eka.types.mg* path) {
		eka.windows.filesystem.detail.GetStartImagePathImpl imp = default;
		return GetStartImagePath(path, imp);
	}
	internal static unsafe int GetStartDirectory(eka.types.mg* path) {
		eka.windows.filesystem.detail.GetStartDirectoryImpl imp = default;
		return GetStartDirectory(path, imp);
	}
	internal static unsafe char* GetInputData(eka.types.mg* @in, eka.text.detail.ccv* buffer) {
		return *(char**)@in;
	}
	internal static unsafe void FreeBuffer(void* ptr, uint n) {
		FreeHeapMemory(ptr);
	}
	internal static unsafe std.ccs* ForwardListAllocator(std.ccs* _Arg) {
		return _Arg;
	}
	internal static unsafe void DestroyStrings(std.cce* _First, std.cce* _Last) {
	}
	internal static unsafe std.cdn* ForwardWordAllocator(std.cdn* _Arg) {
		return _Arg;
	}
	internal static unsafe std.ccz* ConstructList(std.ccz* self, std._Move_allocator_tag tag, std.cdp* _Al) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		CreateListHead(self);
		return self;
	}
	internal static unsafe std.ccy* ConstructBucketVector(std.ccy* self, std.cdn* _Al) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	internal static unsafe uint ExchangeValue(uint* _Val, uint* _New_val) {
		int previous = *(int*)_Val;
		*(int*)_Val = *(int*)_New_val;
		return (uint)previous;
	}
	internal static unsafe std.ccy* ConstructBucketVectorFromPairAllocator(std.ccy* self, std.cde* _Al) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	internal static unsafe void DeallocateNode(std.cdp* _Al, std.cdk* _Ptr) {
		delete(_Ptr, 72u);
	}
	internal static unsafe std.cee* ConstructHasherPair(std.cee* self, std._Zero_then_variadic_args_t tag, std._Zero_then_variadic_args_t* hasher, float* maxLoadFactor) {
		*(float*)self = *maxLoadFactor;
		return self;
	}
	internal static unsafe void SwapIterators(std.cce** _Left, std.cce** _Right) {
		std.cce* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}
	internal static unsafe std.cce* DereferenceIterator(std.cce** _It) {
		return *_It;
	}
	internal static unsafe void SwapNodes(std.cdk** _Left, std.cdk** _Right) {
		std.cdk* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}
	internal static unsafe std.cdt* ConstructNodeAllocatorPair(std.cdt* self, std._One_then_variadic_args_t tag, std.cde* _Val1) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}
	internal static unsafe void AssignNode(std.cdk** _Obj, std.cdk** source) {
		*_Obj = *source;
	}
	internal static uint GetNodesByteSize(uint _Count) {
		if (_Count > 59652323u) {
			ThrowBadArrayNewLength();
		}
		return _Count * 72u;
	}
	internal static unsafe std.cce* CollapseRangeGuard(std.cef* self) {
		std.cce* last = *(std.cce**)((nint)self + 4);
		*(std.cce**)self = last;
		return last;
	}
	internal static unsafe void DestroyRangeGuard(std.cef* self) {
	}
	internal static unsafe std.cef* ConstructRangeGuard(std.cef* self, std.cce* _Dest) {
		*(std.cce**)self = _Dest;
		*(std.cce**)((nint)self + 4) = _Dest;
		return self;
	}
	internal static unsafe std.cdk* ReleaseNode(std.cei* self) {
		std.cdk* node = *(std.cdk**)((nint)self + 4);
		*(int*)((nint)self + 4) = 0;
		return node;
	}
	internal static unsafe void RehashForInsert(std.cct* self) {
		uint requiredSize = (uint)(*(int*)((nint)self + 8) + 1);
		ForcedRehash(self, DesiredBucketCount(self, requiredSize));
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CheckRehashRequired(std.cct* self) {
		float maxLoadFactor = *(float*)self;
		return maxLoadFactor < (double)(float)(uint)(*(int*)((nint)self + 8) + 1) / (double)(float)(uint)*(int*)((nint)self + 28);
	}
	internal static unsafe std.cdk* InsertNode(std.cct* self, uint _Hashval, std.cdk* _Insert_before, std.cdk* _Newnode) {
		std.cdk* previous = *(std.cdk**)((nint)_Insert_before + 4);
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 1;
		*(std.cdk**)_Newnode = _Insert_before;
		*(std.cdk**)((nint)_Newnode + 4) = previous;
		*(std.cdk**)previous = _Newnode;
		*(std.cdk**)((nint)_Insert_before + 4) = _Newnode;
		byte* buckets = *(byte**)((nint)self + 12);
		std.cdk** bucket = (std.cdk**)(buckets + (*(int*)((nint)self + 24) & (int)_Hashval) * 8);
		std.cdk* bucketFirst = *bucket;
		if (bucketFirst == *(std.cdk**)((nint)self + 4)) {
			*bucket = _Newnode;
			*(std.cdk**)((nint)bucket + 4) = _Newnode;
		} else if (bucketFirst == _Insert_before) {
			*bucket = _Newnode;
		} else if (*(std.cdk**)((nint)bucket + 4) == previous) {
			*(std.cdk**)((nint)bucket + 4) = _Newnode;
		}
		return _Newnode;
	}
	internal static unsafe std.cdl* ConstructNodeProxy(std.cdl* self) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}
	internal static unsafe std.cek* MakeListIterator(std.ccz* self, std.cek* result, std.cdk* _Where) {
		*(std.cdk**)result = _Where;
		return result;
	}
	internal static unsafe char* GetPathEnd(eka.types.mg* self) {
		return *(char**)self + *(int*)((nint)self + 4);
	}
	internal static unsafe std.cek* ConstructIterator(std.cek* self, std.cdk* node, std.cdl* proxy) {
		*(std.cdk**)self = node;
		return self;
	}
	internal static unsafe std.cem* ConstructConstIterator(std.cem* self, std.cdk* node, std.cdl* proxy) {
		*(std.cdk**)self = node;
		return self;
	}
	internal static unsafe char* GetPathBegin(eka.types.mg* @in) {
		return *(char**)@in;
	}
	internal static unsafe void FreeHeldNode(std.cei* self) {
		std.cdk* node = *(std.cdk**)((nint)self + 4);
		if (node != null) {
			delete(node, 72u);
		}
	}
	internal static unsafe float GetMaxLoadFactor(std.cct* self) {
		return *(float*)self;
	}
	internal static unsafe uint GetBucketCount(std.cct* self) {
		return (uint)*(int*)((nint)self + 28);
	}
	internal static unsafe uint GetListMaxSize(std.ccz* self) {
		return 59652323u;
	}
	internal static unsafe void DisposeClearGuard(std.cct._Clear_guard* self) {
		std.cct* target = *(std.cct**)self;
		if (target != null) {
			ClearHash(target);
		}
	}
	internal static unsafe std.cct._Clear_guard* ConstructClearGuard(std.cct._Clear_guard* self, std.cct* _Target_) {
		*(std.cct**)self = _Target_;
		return self;
	}
	internal static unsafe std.ccx* GetNodeValue(std.cce* self) {
		return (std.ccx*)(*(byte**)self + 8);
	}
	internal static unsafe uint GetBucketVectorMaxSize(std.ccy* self) {
		return 1073741823u;
	}
	internal static unsafe float* GetTableMaxLoadFactorPointer(std.cct* self) {
		return (float*)self;
	}
	internal static unsafe uint GetMinimumBuckets(std.cct* self, uint _For_size) {
		float maxLoadFactor = *(float*)self;
		return (uint)Math.Ceiling((float)((float)_For_size / maxLoadFactor));
	}
	internal static unsafe uint GetBucketIndex(std.cct* self, eka.types.mg* _Keyval) {
		uint hash = ComputeHash(_Keyval);
		return (uint)*(int*)((nint)self + 24) & hash;
	}
	internal static unsafe std.cdk* SpliceNodes(std.cdk* _Before, std.cdk* _First, std.cdk* _Last) {
		std.cdk* firstPrevious = *(std.cdk**)((nint)_First + 4);
		*(std.cdk**)firstPrevious = _Last;
		std.cdk* lastPrevious = *(std.cdk**)((nint)_Last + 4);
		*(std.cdk**)lastPrevious = _Before;
		std.cdk* beforePrevious = *(std.cdk**)((nint)_Before + 4);
		*(std.cdk**)beforePrevious = _First;
		*(std.cdk**)((nint)_Before + 4) = lastPrevious;
		*(std.cdk**)((nint)_Last + 4) = firstPrevious;
		*(std.cdk**)((nint)_First + 4) = beforePrevious;
		return _Last;
	}
	internal static unsafe std.cdp* GetListNodeAllocator(std.ccz* self) {
		return (std.cdp*)self;
	}
	internal static unsafe uint GetNodeAllocatorMaxSize(std.cdp* allocator) {
		return 59652323u;
	}
	internal static unsafe std.cdn* GetBucketAllocator(std.cdm* self) {
		return (std.cdn*)self;
	}
	internal static unsafe uint GetWordAllocatorMaxSize(std.cdn* allocator) {
		return 1073741823u;
	}
	internal static unsafe std.cdp* GetPairNodeAllocator(std.cdt* self) {
		return (std.cdp*)self;
	}
	internal static unsafe float* GetTraitsMaxLoadFactorPointer(std.cdd* self) {
		return (float*)self;
	}
	internal static unsafe void DestroyNodeProxy(std.cdl* self) {
	}
	internal static unsafe int ComparePaths(eka.types.mg* left, eka.types.mg* right) {
		return ComparePathStrings(left, right);
	}
	internal static unsafe std.cep* ConstructEqualityPair(std.cep* self, std._Zero_then_variadic_args_t tag, float* maxLoadFactor) {
		*(float*)self = *maxLoadFactor;
		return self;
	}
	internal static unsafe std.cdp* RebindNodeAllocator(std.cdp* self, std.cde* source) {
		return self;
	}
	internal static unsafe uint GetPathLength(eka.types.mg* path) {
		return (uint)(*(int*)((nint)path + 4) << 1 >> 1);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAnySeparator(char ch) {
		return '\\' == ch || '/' == ch;
	}
	internal static unsafe char** ForwardCharPointer(char** _Arg) {
		return _Arg;
	}
	internal static unsafe eka.types.mg* GetKeyFromValue(std.ccx* _Val) {
		return (eka.types.mg*)_Val;
	}
	internal static unsafe uint HashKey(std.cdd* self, eka.types.mg* _Keyval) {
		return ComputeHash(_Keyval);
	}
	internal static unsafe std.cdp* ForwardNodeAllocator(std.cdp* _Arg) {
		return _Arg;
	}
	internal static unsafe std.cdm* ConstructWordVector(std.cdm* self, std._One_then_variadic_args_t tag, std.cdn* _Val1) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	internal static unsafe std.cde* ForwardPairAllocator(std.cde* _Arg) {
		return _Arg;
	}
	internal static unsafe std.cdm* ConstructWordVectorFromPairAllocator(std.cdm* self, std._One_then_variadic_args_t tag, std.cde* _Val1) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	internal static unsafe void DestroyNodePointer(std.cdk** _Obj) {
	}
	internal static unsafe float* ForwardFloat(float* _Arg) {
		return _Arg;
	}
	internal static unsafe void DestroyIterators(std.cce** _First, std.cce** _Last) {
	}
	internal static unsafe std.cdk** ForwardNodePointer(std.cdk** _Val) {
		return _Val;
	}
	internal static unsafe void* GetNodePointerAddress(std.cdk** _It) {
		return _It;
	}
	internal static unsafe std.ccx* ForwardValue(std.ccx* _Val) {
		return _Val;
	}
	internal static unsafe std.cdk* ExchangeNodePointer(std.cdk** _Val, void** _New_val) {
		std.cdk* previous = *_Val;
		*(void**)_Val = *_New_val;
		return previous;
	}
	internal static unsafe std.cdl* ForwardNodeProxy(std.cdl* _Val) {
		return _Val;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool KeysDiffer(std.cdd* self, eka.types.mg* _Keyval1, eka.types.mg* _Keyval2) {
		return ComparePathStrings(_Keyval1, _Keyval2) != 0;
	}
	internal static unsafe void AllocateHeldNode(std.cei* self) {
		*(int*)((nint)self + 4) = 0;
		std.cdp* allocator = *(std.cdp**)self;
		*(std.cdk**)((nint)self + 4) = AllocateNodes(allocator, 1u);
	}
	internal static unsafe std.cei* ConstructNodeHolder(std.cei* self, std.cdp* _Al_) {
		*(std.cdp**)self = _Al_;
		*(int*)((nint)self + 4) = 0;
		return self;
	}
	internal static unsafe std.cdo* ConstructEmptyVector(std.cdo* self) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	internal static unsafe std.ceu* GetHasher(std.cee* self) {
		return (std.ceu*)self;
	}
	internal static unsafe std.cev* GetKeyEquality(std.cep* self) {
		return (std.cev*)self;
	}
	internal static unsafe uint HashWithHasher(std.ceu* self, eka.types.mg* s) {
		return ComputeHash(s);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool KeysEqual(std.cev* self, eka.types.mg* _Left, eka.types.mg* _Right) {
		return ComparePathStrings(_Left, _Right) == 0;
	}
	internal static unsafe int ComparePathsOrdered(eka.gp tag, eka.types.mg* left, eka.types.mg* right) {
		return ComparePathStrings(left, right);
	}
	internal static unsafe std.cdn* RebindWordAllocator(std.cdn* self, std.cde* source) {
		return self;
	}
	internal static unsafe std.cce** ForwardIteratorPointer(std.cce** _Arg) {
		return _Arg;
	}
	internal static unsafe char* GetRangeEnd(eka.types.ajv* path) {
		return *(char**)((nint)path + 4);
	}
	internal static unsafe char* GetRangeBegin(eka.types.ajv* path) {
		return *(char**)path;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsBackslash(char ch) {
		return '\\' == ch;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSlash(char ch) {
		return '/' == ch;
	}
	internal static unsafe eka.types.mg* TrimTrailingSeparator(eka.types.mg* path) {
		if (HasTrailingSeparator(path)) {
			ResizePath(path, (uint)((*(int*)((nint)path + 4) << 1 >> 1) - 1));
		}
		return path;
	}
	internal static unsafe void ConstructValue(std.cdp* allocator, std.ccx* _Ptr, char** key, eka.types.mg* value) {
		ConstructStringPair(_Ptr, key, value);
	}
	internal static unsafe std.cek* ForwardIterator(std.cek* _Arg) {
		return _Arg;
	}
	internal static unsafe std.cce* ForwardListIterator(std.cce* _Arg) {
		return _Arg;
	}
	internal static unsafe uint ComputeHash(eka.types.mg* s) {
		uint byteLength = (uint)(*(int*)((nint)s + 4) << 1);
		return MurmurHash(*(char**)s, byteLength, 3339675911u);
	}
	internal static unsafe eka.types.ajv* ExtendRange(eka.types.ajv* self, int n) {
		*(char**)((nint)self + 4) = *(char**)((nint)self + 4) + n;
		return self;
	}
	internal static unsafe char* GetCharAt(eka.types.mg* self, uint pos) {
		return *(char**)self + pos;
	}
	internal static unsafe int ComparePathTo(eka.types.mg* self, eka.types.mg* other) {
		return ComparePathStrings(self, other);
	}
	internal static unsafe int CopyPathTo(eka.types.mg* inPath, eka.types.mg* outPath) {
		CopyPath(outPath, inPath);
		return 0;
	}
	internal static unsafe char* SkipRootName(char* begin, char* end) {
		eka.filesystem.detail.ir.NameSeparatorCompare compare = default;
		char* rootEnd = SkipNetworkName(begin, end, compare);
		if (begin != rootEnd) {
			return rootEnd;
		}
		if (!(end - begin >= 2)) {
			return begin;
		}
		char* second = begin + 1;
		if (':' == *second) {
			return second + 1;
		}
		return begin;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsPathSeparator([MarshalAs(UnmanagedType.U2)] char ch) {
		return '\\' == ch || '/' == ch;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsDriveSeparator([MarshalAs(UnmanagedType.U2)] char ch) {
		return ':' == ch;
	}
	internal static unsafe int TruncatePath(eka.types.mg* path, uint size) {
		return ResizePath(path, size);
	}
	internal static unsafe void* GetValueAddress(std.ccx* _It) {
		return _It;
	}
	internal static unsafe void* GetIteratorAddress(std.cce* _It) {
		return _It;
	}
	internal static unsafe void AdvanceCharPointer(char** _Where, int _Off) {
		*_Where = *_Where + _Off;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RangesDoNotOverlap(char* begin_1, uint n1, char* begin_2, uint n2) {
		return begin_1 + n1 <= begin_2 || begin_2 + n2 <= begin_1;
	}
	internal static unsafe int GetCharDistance(char* _First, char* _Last) {
		return (int)(_Last - _First);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsPathEmpty(eka.types.mg* path) {
		char* data = *(char**)path;
		return data == data + *(int*)((nint)path + 4);
	}
	internal static unsafe char* GetCharIteratorPointer(std.iy* self) {
		return *(char**)self;
	}
	internal static unsafe std.iy* ConstructCharIterator(std.iy* self, char* it) {
		*(char**)self = it;
		return self;
	}
	internal static unsafe std.iy* ForwardCharIterator(std.iy* _It) {
		return _It;
	}
	internal static unsafe std.iy* DecrementCharIterator(std.iy* self) {
		*(char**)self = *(char**)self - 1;
		return self;
	}
	internal static unsafe char* GetPreviousChar(std.iy* self) {
		return *(char**)self - 1;
	}
	internal static unsafe std.iy* AssignCharIterator(std.iy* self, char* _Right) {
		*(char**)self = _Right;
		return self;
	}
	internal static unsafe eka.types.mg* AssignPath(eka.types.mg* self, eka.types.mg* other) {
		return AssignPathCore(self, other);
	}
	internal static unsafe eka.types.mg* AssignPathCore(eka.types.mg* self, eka.types.mg* other) {
		if (self != other) {
			TidyString((eka.types.aau*)self, 0);
			AssignAllocator((eka.abi_v1_allocator*)((nint)self + 12), (eka.abi_v1_allocator*)((nint)other + 12));
			TakeContents((eka.types.aau*)self, (eka.types.aau*)other);
		}
		return self;
	}
	internal static unsafe void AssignBuffer(eka.types.aau* self, eka.types.aau* src) {
		TidyString(self, 0);
		AssignAllocator((eka.abi_v1_allocator*)((nint)self + 12), (eka.abi_v1_allocator*)((nint)src + 12));
		TakeContents(self, src);
	}
	internal static unsafe void DestroyCharIterators(std.iy* _First, std.iy* _Last) {
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CharIteratorsDiffer(std.iy* _Left, std.iy* _Right) {
		return *(char**)_Left != *(char**)_Right;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNameSeparator(eka.filesystem.detail.ir.NameSeparatorCompare* comparer, [MarshalAs(UnmanagedType.U2)] char ch) {
		return IsPathSeparator(ch);
	}
	internal static unsafe void TidyString(eka.types.aau* self, int keep) {
		char* data = *(char**)self;
		char* inplace = (char*)((nint)self + 16);
		if (data != inplace) {
			if (keep > 7) {
				keep = 7;
			}
			if (keep > 0) {
				memmove(inplace, data, (uint)keep * 2u);
			}
			if (data != null && *(int*)((nint)self + 12) == 0) {
				FreeHeapMemory(data);
			}
			*(char**)self = inplace;
			*(int*)((nint)self + 8) = 7;
		}
		*(int*)((nint)self + 4) = keep;
		inplace[keep] = '\0';
	}
	internal static unsafe void TakeContents(eka.types.aau* self, eka.types.aau* other) {
		char* data = *(char**)other;
		char* otherInplace = (char*)((nint)other + 16);
		uint size = (uint)*(int*)((nint)other + 4);
		if (data == otherInplace) {
			char* inplace = (char*)((nint)self + 16);
			memmove(inplace, otherInplace, (size + 1u) * 2u);
			*(char**)self = inplace;
		} else {
			*(char**)self = data;
		}
		*(int*)((nint)self + 4) = (int)size;
		*(int*)((nint)self + 8) = *(int*)((nint)other + 8);
		*(char**)other = otherInplace;
		*(int*)((nint)other + 4) = 0;
		*(int*)((nint)other + 8) = 7;
		*otherInplace = '\0';
	}
	internal static unsafe uint MurmurHash(void* data, uint length, uint seed) {
		byte* bytes = (byte*)data;
		uint hash = seed ^ length;
		while (length >= 4u) {
			uint k = (uint)(bytes[0] | bytes[1] << 8 | bytes[2] << 16 | bytes[3] << 24);
			k *= 1540483477u;
			k ^= k >> 24;
			k *= 1540483477u;
			hash *= 1540483477u;
			hash ^= k;
			bytes += 4;
			length -= 4u;
		}
		switch (length) {
		case 3u:
			hash ^= (uint)bytes[2] << 16;
			goto case 2u;
		case 2u:
			hash ^= (uint)bytes[1] << 8;
			goto case 1u;
		case 1u:
			hash ^= bytes[0];
			hash *= 1540483477u;
			break;
		}
		hash ^= hash >> 13;
		hash *= 1540483477u;
		hash ^= hash >> 15;
		return hash;
	}
	internal static unsafe uint DesiredBucketCount(std.cct* self, uint _For_size) {
		uint oldBuckets = (uint)*(int*)((nint)self + 28);
		uint minimumBuckets = 8u;
		uint loadFactorBuckets = GetMinimumBuckets(self, _For_size);
		uint requiredBuckets = *MaxOf(&minimumBuckets, &loadFactorBuckets);
		if (oldBuckets >= requiredBuckets) {
			return oldBuckets;
		}
		if (oldBuckets < 512u && oldBuckets * 8u <= 268435456u) {
			uint grownBuckets = oldBuckets * 8u;
			return *MaxOf(&grownBuckets, &requiredBuckets);
		}
		return requiredBuckets;
	}
	internal static unsafe void ForcedRehash(std.cct* self, uint buckets) {
		if (buckets > 268435456u) {
			throw new InvalidOperationException("invalid hash bucket count");
		}
		buckets = RoundUp(buckets);
		std.cdk* head = *(std.cdk**)((nint)self + 4);
		uint words = buckets << 1;
		if (words > (uint)((*(int*)((nint)self + 20) - *(int*)((nint)self + 12)) >> 2)) {
			TidyBucketVector((std.ccy*)((nint)self + 12));
			std.cce* storage = AllocateWords((std.cdn*)((nint)self + 12), words);
			*(int*)((nint)self + 12) = (int)storage;
			*(int*)((nint)self + 20) = (int)storage + (int)(words * 4u);
		}
		std.cdk** bucketsBegin = *(std.cdk***)((nint)self + 12);
		*(int*)((nint)self + 16) = (int)bucketsBegin + (int)(words * 4u);
		for (uint i = 0u; i < words; i++) {
			bucketsBegin[i] = head;
		}
		*(int*)((nint)self + 24) = (int)(buckets - 1u);
		*(int*)((nint)self + 28) = (int)buckets;
		std.cdk* node = *(std.cdk**)head;
		while (node != head) {
			std.cdk* next = *(std.cdk**)node;
			std.cdk** bucketLow = bucketsBegin + GetBucketIndex(self, (eka.types.mg*)((nint)node + 8)) * 2u;
			std.cdk** bucketHigh = bucketLow + 1;
			if (*bucketLow == head) {
				*bucketLow = node;
				*bucketHigh = node;
			} else {
				std.cdk* insertBefore = *(std.cdk**)(*bucketHigh);
				if (insertBefore != node) {
					SpliceNodes(insertBefore, node, next);
				}
				*bucketHigh = node;
			}
			node = next;
		}
	}
	internal static unsafe void ClearHash(std.cct* self) {
		if (*(int*)((nint)self + 8) == 0) {
			return;
		}
		std.cdk* head = *(std.cdk**)((nint)self + 4);
		std.cdk* node = *(std.cdk**)head;
		*(std.cdk**)head = head;
		*(std.cdk**)((nint)head + 4) = head;
		*(int*)((nint)self + 8) = 0;
		while (node != head) {
			std.cdk* next = *(std.cdk**)node;
			TidyString((eka.types.aau*)((nint)node + 40), 0);
			TidyString((eka.types.aau*)((nint)node + 8), 0);
			DeallocateNode((std.cdp*)((nint)self + 4), node);
			node = next;
		}
		std.cdk** bucket = *(std.cdk***)((nint)self + 12);
		std.cdk** bucketsEnd = *(std.cdk***)((nint)self + 16);
		while (bucket != bucketsEnd) {
			*bucket = head;
			bucket++;
		}
	}
	internal static unsafe void ConstructStringPair(std.ccx* _Ptr, char** key, eka.types.mg* value) {
		eka.types.mg* first = (eka.types.mg*)_Ptr;
		*(int*)first = (int)((nint)first + 16);
		*(int*)((nint)first + 4) = 0;
		*(int*)((nint)first + 8) = 7;
		*(int*)((nint)first + 12) = 0;
		*(char*)((nint)first + 16) = '\0';
		Assign(first, *key, WideStringLength(*key));
		eka.types.mg* second = (eka.types.mg*)((nint)_Ptr + 32);
		*(int*)second = (int)((nint)second + 16);
		*(int*)((nint)second + 4) = 0;
		*(int*)((nint)second + 8) = 7;
		*(int*)((nint)second + 12) = *(int*)((nint)value + 12);
		*(char*)((nint)second + 16) = '\0';
		Assign(second, *(char**)value, (uint)*(int*)((nint)value + 4));
	}
	internal static unsafe eka.types.ajv* AssignRange(eka.types.ajv* self, eka.types.ajv* other) {
		*(char**)self = *(char**)other;
		*(char**)((nint)self + 4) = *(char**)((nint)other + 4);
		return self;
	}
	internal static unsafe char* SkipNetworkName(char* begin, char* end, eka.filesystem.detail.ir.NameSeparatorCompare compare) {
		if (end - begin < 3 || !IsNameSeparator(&compare, begin[0]) || !IsNameSeparator(&compare, begin[1]) || IsNameSeparator(&compare, begin[2])) {
			return begin;
		}
		char* nameEnd = begin + 2;
		while (nameEnd != end && !IsNameSeparator(&compare, *nameEnd)) {
			nameEnd++;
		}
		return nameEnd;
	}
	internal static unsafe int ResizePath(eka.types.mg* path, uint size) {
		uint oldSize = (uint)*(int*)((nint)path + 4);
		if (size > oldSize) {
			InsertChars(path, 0, size - oldSize, 0u, oldSize);
		} else {
			*(int*)((nint)path + 4) = (int)size;
			(*(char**)path)[size] = '\0';
		}
		return 0;
	}
	internal static unsafe void CopyPath(eka.types.mg* outPath, eka.types.mg* inPath) {
		if (outPath != inPath) {
			Assign(outPath, *(char**)inPath, (uint)*(int*)((nint)inPath + 4));
		}
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasTrailingSeparator(eka.types.mg* path) {
		uint size = (uint)*(int*)((nint)path + 4);
		if (size == 0u) {
			return false;
		}
		char* begin = *(char**)path;
		char* last = begin + size - 1;
		return IsPathSeparator(*last) && last > SkipRootName(begin, begin + size);
	}
	internal static unsafe eka.types.mg* RemoveFileName(eka.types.mg* path) {
		char* begin = *(char**)path;
		char* end = begin + *(int*)((nint)path + 4);
		char* root = SkipRootName(begin, end);
		char* nameBegin = end;
		while (nameBegin > root && !IsPathSeparator(*(nameBegin - 1))) {
			nameBegin--;
		}
		ResizePath(path, (uint)(nameBegin - begin));
		return path;
	}
}
