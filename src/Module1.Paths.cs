/*
 * Implements an unordered map from wide strings to wide strings as a circular doubly linked ring
 * of 72-byte nodes plus a vector of per-bucket first/last node pairs. It also has helpers that
 * find the root of backslash-or-slash paths and trim separators or file names from them. Keys are
 * hashed by ComputeHash through MurmurHash and compared by ComparePathStrings. CheckRehashRequired
 * and RehashForInsert size the table for one more element, and InsertNode links a node so that
 * each bucket's nodes stay contiguous in the ring, as ForcedRehash also arranges. The path helpers
 * use SkipRootName so that trimming never cuts into a drive or network root.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Stores only the node pointer in the iterator's first word; the list proxy argument is
	/// ignored.
	/// </summary>
	internal static unsafe std._List_unchecked_iterator_wstr_pair* ConstructIteratorProxy(std._List_unchecked_iterator_wstr_pair* self, std._List_node_wstr_pair* node, std._List_val_wstr_pair* proxy) {
		*(std._List_node_wstr_pair**)self = node;
		return self;
	}
	internal static unsafe std._List_unchecked_iterator_wstr_pair* AllocateWords(std.allocator_wstr_pair_it* self, uint _Count) {
		if (_Count > 1073741823u) {
			ThrowBadArrayNewLength();
		}
		uint size = _Count * 4u;
		void* memory = size >= 4096u ? AllocateAligned(size) : size == 0u ? null : @new(size);
		return (std._List_unchecked_iterator_wstr_pair*)memory;
	}
	internal static unsafe std.allocator_List_node_wstr_pair* GetNodeAllocator(std._Compressed_pair_List_val_wstr_pair* self) {
		return (std.allocator_List_node_wstr_pair*)self;
	}
	/// <summary>
	/// Allocates one node as the sentinel and links its next word (offset 0) and previous word
	/// (offset 4) to itself, so an empty list is a one-node ring. The head pointer goes into the
	/// list's first word; the sentinel's value fields are never constructed.
	/// </summary>
	internal static unsafe void CreateListHead(std.list_wstr_pair* self) {
		std._List_node_wstr_pair* head = AllocateNodes((std.allocator_List_node_wstr_pair*)self, 1u);
		*(std._List_node_wstr_pair**)head = head;
		*(std._List_node_wstr_pair**)((nint)head + 4) = head;
		*(std._List_node_wstr_pair**)self = head;
	}
	/// <summary>
	/// The compare traits keep the max load factor at offset 0, so a cast is enough.
	/// </summary>
	internal static unsafe float* GetMaxLoadFactorPointer(std._Uhash_compare_wstring_t* self) {
		return (float*)self;
	}
	/// <summary>
	/// Nodes are 72 bytes: next and previous pointers, then the key string at +8 and the mapped
	/// string at +40. 59652323 is the largest count whose product with 72 (4294967256) fits in a
	/// uint, while 59652324 would wrap. The 4096-byte threshold and the null-on-zero rule are the
	/// same as in AllocateWords.
	/// </summary>
	internal static unsafe std._List_node_wstr_pair* AllocateNodes(std.allocator_List_node_wstr_pair* self, uint _Count) {
		if (_Count > 59652323u) {
			ThrowBadArrayNewLength();
		}
		uint size = _Count * 72u;
		void* memory = size >= 4096u ? AllocateAligned(size) : size == 0u ? null : @new(size);
		return (std._List_node_wstr_pair*)memory;
	}
	internal static unsafe eka.types.wstring_t* ForwardPath(eka.types.wstring_t* _Arg) {
		return _Arg;
	}
	/// <summary>
	/// Returns the pointer, not the value, and ties go to _Left; DesiredBucketCount dereferences
	/// the result straight away.
	/// </summary>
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
	/// <summary>
	/// Subtracting char pointers gives characters, not bytes, so a range over "abc" yields 3.
	/// </summary>
	internal static unsafe uint GetRangeLength(eka.types.ajv* path) {
		return (uint)(*(char**)((nint)path + 4) - *(char**)path);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PathsEqual(eka.types.wstring_t* left, eka.types.wstring_t* right) {
		return ComparePathStrings(left, right) == 0;
	}
	internal static unsafe std.cdr* ConstructCharPointerHolder(std.cdr* self, char** _Val) {
		*(char***)self = _Val;
		return self;
	}
	internal static unsafe eka.types.wstring_t* ProcessPath(eka.types.wstring_t* path) {
		return RemoveFileName(path);
	}
	internal static unsafe eka.types.wstring_t* RemoveTrailingSeparator(eka.types.wstring_t* path) {
		return TrimTrailingSeparator(path);
	}
	/// <summary>
	/// Forwards to the two-argument overload with a default-constructed implementation value and
	/// returns its result.
	/// </summary>
	internal static unsafe int GetStartImagePath(eka.types.wstring_t* path) {
		eka.windows.filesystem.detail.GetStartImagePathImpl imp = default;
		return GetStartImagePath(path, imp);
	}
	internal static unsafe int GetStartDirectory(eka.types.wstring_t* path) {
		eka.windows.filesystem.detail.GetStartDirectoryImpl imp = default;
		return GetStartDirectory(path, imp);
	}
	/// <summary>
	/// Returns the string's data pointer; the conversion buffer is not used.
	/// </summary>
	internal static unsafe char* GetInputData(eka.types.wstring_t* @in, eka.text.detail.conversion_buffer* buffer) {
		return *(char**)@in;
	}
	/// <summary>
	/// The size n is not used; the block goes straight to FreeHeapMemory.
	/// </summary>
	internal static unsafe void FreeBuffer(void* ptr, uint n) {
		FreeHeapMemory(ptr);
	}
	internal static unsafe std.unordered_map_wstring_t_wstring_t* ForwardListAllocator(std.unordered_map_wstring_t_wstring_t* _Arg) {
		return _Arg;
	}
	internal static unsafe void DestroyStrings(std._List_unchecked_iterator_wstr_pair* _First, std._List_unchecked_iterator_wstr_pair* _Last) {
	}
	internal static unsafe std.allocator_wstr_pair_it* ForwardWordAllocator(std.allocator_wstr_pair_it* _Arg) {
		return _Arg;
	}
	/// <summary>
	/// The tag and allocator are ignored. Both words are zeroed before CreateListHead writes the
	/// head pointer into the first one.
	/// </summary>
	internal static unsafe std.list_wstr_pair* ConstructList(std.list_wstr_pair* self, std._Move_allocator_tag tag, std.allocator_List_node_wstr_pair* _Al) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		CreateListHead(self);
		return self;
	}
	internal static unsafe std._Hash_vec_wstr_pair_it* ConstructBucketVector(std._Hash_vec_wstr_pair_it* self, std.allocator_wstr_pair_it* _Al) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	/// <summary>
	/// Writes the new value and returns the old one: with 8 in place and 64 offered, 64 is stored
	/// and 8 is returned.
	/// </summary>
	internal static unsafe uint ExchangeValue(uint* _Val, uint* _New_val) {
		int previous = *(int*)_Val;
		*(int*)_Val = *(int*)_New_val;
		return (uint)previous;
	}
	internal static unsafe std._Hash_vec_wstr_pair_it* ConstructBucketVectorFromPairAllocator(std._Hash_vec_wstr_pair_it* self, std.allocator_wstr_pair* _Al) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	/// <summary>
	/// Frees only the 72-byte block, so the two strings inside must be released first, as ClearHash
	/// does with TidyString.
	/// </summary>
	internal static unsafe void DeallocateNode(std.allocator_List_node_wstr_pair* _Al, std._List_node_wstr_pair* _Ptr) {
		delete(_Ptr, 72u);
	}
	/// <summary>
	/// Only the max load factor is stored; the hasher argument is not read.
	/// </summary>
	internal static unsafe std._Compressed_pair_hash_wstring_t* ConstructHasherPair(std._Compressed_pair_hash_wstring_t* self, std._Zero_then_variadic_args_t tag, std._Zero_then_variadic_args_t* hasher, float* maxLoadFactor) {
		*(float*)self = *maxLoadFactor;
		return self;
	}
	internal static unsafe void SwapIterators(std._List_unchecked_iterator_wstr_pair** _Left, std._List_unchecked_iterator_wstr_pair** _Right) {
		std._List_unchecked_iterator_wstr_pair* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}
	internal static unsafe std._List_unchecked_iterator_wstr_pair* DereferenceIterator(std._List_unchecked_iterator_wstr_pair** _It) {
		return *_It;
	}
	internal static unsafe void SwapNodes(std._List_node_wstr_pair** _Left, std._List_node_wstr_pair** _Right) {
		std._List_node_wstr_pair* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}
	internal static unsafe std._Compressed_pair_List_val_wstr_pair* ConstructNodeAllocatorPair(std._Compressed_pair_List_val_wstr_pair* self, std._One_then_variadic_args_t tag, std.allocator_wstr_pair* _Val1) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}
	internal static unsafe void AssignNode(std._List_node_wstr_pair** _Obj, std._List_node_wstr_pair** source) {
		*_Obj = *source;
	}
	/// <summary>
	/// Applies the same bound as AllocateNodes and returns the byte size without allocating.
	/// </summary>
	internal static uint GetNodesByteSize(uint _Count) {
		if (_Count > 59652323u) {
			ThrowBadArrayNewLength();
		}
		return _Count * 72u;
	}
	/// <summary>
	/// The guard holds first at 0 and last at 4. Copying last over first makes the guard cover no
	/// elements, and that position is returned.
	/// </summary>
	internal static unsafe std._List_unchecked_iterator_wstr_pair* CollapseRangeGuard(std._Uninitialized_backout_wstr_pair_it* self) {
		std._List_unchecked_iterator_wstr_pair* last = *(std._List_unchecked_iterator_wstr_pair**)((nint)self + 4);
		*(std._List_unchecked_iterator_wstr_pair**)self = last;
		return last;
	}
	internal static unsafe void DestroyRangeGuard(std._Uninitialized_backout_wstr_pair_it* self) {
	}
	/// <summary>
	/// Starts with first and last both at _Dest, which is an empty range.
	/// </summary>
	internal static unsafe std._Uninitialized_backout_wstr_pair_it* ConstructRangeGuard(std._Uninitialized_backout_wstr_pair_it* self, std._List_unchecked_iterator_wstr_pair* _Dest) {
		*(std._List_unchecked_iterator_wstr_pair**)self = _Dest;
		*(std._List_unchecked_iterator_wstr_pair**)((nint)self + 4) = _Dest;
		return self;
	}
	/// <summary>
	/// Hands the held node to the caller and zeroes the slot, so that a later FreeHeldNode will not
	/// delete it.
	/// </summary>
	internal static unsafe std._List_node_wstr_pair* ReleaseNode(std._Alloc_construct_ptr_List_node_wstr_pair* self) {
		std._List_node_wstr_pair* node = *(std._List_node_wstr_pair**)((nint)self + 4);
		*(int*)((nint)self + 4) = 0;
		return node;
	}
	/// <summary>
	/// Sizes the table for one more element than the count at +8, then rebuilds it;
	/// DesiredBucketCount has the growth rule.
	/// </summary>
	internal static unsafe void RehashForInsert(std._Hash_wstring_t_wstring_t* self) {
		uint requiredSize = (uint)(*(int*)((nint)self + 8) + 1);
		ForcedRehash(self, DesiredBucketCount(self, requiredSize));
	}
	/// <summary>
	/// Compares the load after one more insert against the max load factor at offset 0. With factor
	/// 1.0, 8 elements and 8 buckets, 9 / 8 = 1.125 needs a rehash; with 7 elements, 8 / 8 = 1.0 is
	/// not above the factor, so none is needed.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CheckRehashRequired(std._Hash_wstring_t_wstring_t* self) {
		float maxLoadFactor = *(float*)self;
		return maxLoadFactor < (double)(float)(uint)(*(int*)((nint)self + 8) + 1) / (double)(float)(uint)*(int*)((nint)self + 28);
	}
	/// <summary>
	/// Links _Newnode into the ring just before _Insert_before and increments the count at +8. Each
	/// bucket is a pair of words, first node then last node, eight bytes apart; an empty bucket has
	/// both words equal to the list head stored at +4.
	/// </summary>
	internal static unsafe std._List_node_wstr_pair* InsertNode(std._Hash_wstring_t_wstring_t* self, uint _Hashval, std._List_node_wstr_pair* _Insert_before, std._List_node_wstr_pair* _Newnode) {
		std._List_node_wstr_pair* previous = *(std._List_node_wstr_pair**)((nint)_Insert_before + 4);
		*(int*)((nint)self + 8) = *(int*)((nint)self + 8) + 1;
		*(std._List_node_wstr_pair**)_Newnode = _Insert_before;
		*(std._List_node_wstr_pair**)((nint)_Newnode + 4) = previous;
		*(std._List_node_wstr_pair**)previous = _Newnode;
		*(std._List_node_wstr_pair**)((nint)_Insert_before + 4) = _Newnode;
		byte* buckets = *(byte**)((nint)self + 12);
		// The index is the hash masked with the value at +24, which ForcedRehash sets to the
		// bucket count minus one.
		std._List_node_wstr_pair** bucket = (std._List_node_wstr_pair**)(buckets + (*(int*)((nint)self + 24) & (int)_Hashval) * 8);
		std._List_node_wstr_pair* bucketFirst = *bucket;
		// If the bucket is empty, the new node becomes both its first and its last.
		if (bucketFirst == *(std._List_node_wstr_pair**)((nint)self + 4)) {
			*bucket = _Newnode;
			*(std._List_node_wstr_pair**)((nint)bucket + 4) = _Newnode;
		} else if (bucketFirst == _Insert_before) {
			*bucket = _Newnode;
		} else if (*(std._List_node_wstr_pair**)((nint)bucket + 4) == previous) {
			*(std._List_node_wstr_pair**)((nint)bucket + 4) = _Newnode;
		}
		return _Newnode;
	}
	internal static unsafe std._List_val_wstr_pair* ConstructNodeProxy(std._List_val_wstr_pair* self) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		return self;
	}
	internal static unsafe std._List_iterator_wstr_pair* MakeListIterator(std.list_wstr_pair* self, std._List_iterator_wstr_pair* result, std._List_node_wstr_pair* _Where) {
		*(std._List_node_wstr_pair**)result = _Where;
		return result;
	}
	/// <summary>
	/// Strings are laid out with the data pointer at 0, the size in characters at +4, the capacity
	/// at +8, an allocator word at +12 and an inline buffer at +16. The end is one past the last
	/// character, excluding the terminator.
	/// </summary>
	internal static unsafe char* GetPathEnd(eka.types.wstring_t* self) {
		return *(char**)self + *(int*)((nint)self + 4);
	}
	internal static unsafe std._List_iterator_wstr_pair* ConstructIterator(std._List_iterator_wstr_pair* self, std._List_node_wstr_pair* node, std._List_val_wstr_pair* proxy) {
		*(std._List_node_wstr_pair**)self = node;
		return self;
	}
	internal static unsafe std._List_const_iterator_wstr_pair* ConstructConstIterator(std._List_const_iterator_wstr_pair* self, std._List_node_wstr_pair* node, std._List_val_wstr_pair* proxy) {
		*(std._List_node_wstr_pair**)self = node;
		return self;
	}
	internal static unsafe char* GetPathBegin(eka.types.wstring_t* @in) {
		return *(char**)@in;
	}
	/// <summary>
	/// Deletes the held node only if ReleaseNode has not taken it; any value built inside is not
	/// destroyed here.
	/// </summary>
	internal static unsafe void FreeHeldNode(std._Alloc_construct_ptr_List_node_wstr_pair* self) {
		std._List_node_wstr_pair* node = *(std._List_node_wstr_pair**)((nint)self + 4);
		if (node != null) {
			delete(node, 72u);
		}
	}
	internal static unsafe float GetMaxLoadFactor(std._Hash_wstring_t_wstring_t* self) {
		return *(float*)self;
	}
	internal static unsafe uint GetBucketCount(std._Hash_wstring_t_wstring_t* self) {
		return (uint)*(int*)((nint)self + 28);
	}
	/// <summary>
	/// Same limit as AllocateNodes.
	/// </summary>
	internal static unsafe uint GetListMaxSize(std.list_wstr_pair* self) {
		return 59652323u;
	}
	/// <summary>
	/// Clears the target table while the guard is armed; a null target means it was disarmed, and
	/// then nothing happens.
	/// </summary>
	internal static unsafe void DisposeClearGuard(std._Hash_wstring_t_wstring_t._Clear_guard* self) {
		std._Hash_wstring_t_wstring_t* target = *(std._Hash_wstring_t_wstring_t**)self;
		if (target != null) {
			ClearHash(target);
		}
	}
	internal static unsafe std._Hash_wstring_t_wstring_t._Clear_guard* ConstructClearGuard(std._Hash_wstring_t_wstring_t._Clear_guard* self, std._Hash_wstring_t_wstring_t* _Target_) {
		*(std._Hash_wstring_t_wstring_t**)self = _Target_;
		return self;
	}
	/// <summary>
	/// The value pair starts 8 bytes into the node, after the next and previous pointers.
	/// </summary>
	internal static unsafe std.pair_wstring_t_wstring_t* GetNodeValue(std._List_unchecked_iterator_wstr_pair* self) {
		return (std.pair_wstring_t_wstring_t*)(*(byte**)self + 8);
	}
	/// <summary>
	/// Same limit as AllocateWords.
	/// </summary>
	internal static unsafe uint GetBucketVectorMaxSize(std._Hash_vec_wstr_pair_it* self) {
		return 1073741823u;
	}
	internal static unsafe float* GetTableMaxLoadFactorPointer(std._Hash_wstring_t_wstring_t* self) {
		return (float*)self;
	}
	/// <summary>
	/// Buckets needed to keep _For_size elements within the max load factor, rounded up. 9 elements
	/// need 9 buckets at 1.0, 18 at 0.5, and ceil(2.25) = 3 at 4.0.
	/// </summary>
	internal static unsafe uint GetMinimumBuckets(std._Hash_wstring_t_wstring_t* self, uint _For_size) {
		float maxLoadFactor = *(float*)self;
		return (uint)Math.Ceiling((float)((float)_For_size / maxLoadFactor));
	}
	/// <summary>
	/// Masking keeps the index below the bucket count. With 8 buckets the mask is 7, so a hash
	/// ending in binary 1101 lands in bucket 5.
	/// </summary>
	internal static unsafe uint GetBucketIndex(std._Hash_wstring_t_wstring_t* self, eka.types.wstring_t* _Keyval) {
		uint hash = ComputeHash(_Keyval);
		return (uint)*(int*)((nint)self + 24) & hash;
	}
	/// <summary>
	/// Moves the run [_First, _Last) so that it sits just before _Before. The first three writes
	/// fix the old neighbours' forward links and the last three fix the previous links. _Last
	/// itself stays in place and is returned. _Before must not lie inside the run.
	/// </summary>
	internal static unsafe std._List_node_wstr_pair* SpliceNodes(std._List_node_wstr_pair* _Before, std._List_node_wstr_pair* _First, std._List_node_wstr_pair* _Last) {
		std._List_node_wstr_pair* firstPrevious = *(std._List_node_wstr_pair**)((nint)_First + 4);
		*(std._List_node_wstr_pair**)firstPrevious = _Last;
		std._List_node_wstr_pair* lastPrevious = *(std._List_node_wstr_pair**)((nint)_Last + 4);
		*(std._List_node_wstr_pair**)lastPrevious = _Before;
		std._List_node_wstr_pair* beforePrevious = *(std._List_node_wstr_pair**)((nint)_Before + 4);
		*(std._List_node_wstr_pair**)beforePrevious = _First;
		*(std._List_node_wstr_pair**)((nint)_Before + 4) = lastPrevious;
		*(std._List_node_wstr_pair**)((nint)_Last + 4) = firstPrevious;
		*(std._List_node_wstr_pair**)((nint)_First + 4) = beforePrevious;
		return _Last;
	}
	internal static unsafe std.allocator_List_node_wstr_pair* GetListNodeAllocator(std.list_wstr_pair* self) {
		return (std.allocator_List_node_wstr_pair*)self;
	}
	internal static unsafe uint GetNodeAllocatorMaxSize(std.allocator_List_node_wstr_pair* allocator) {
		return 59652323u;
	}
	internal static unsafe std.allocator_wstr_pair_it* GetBucketAllocator(std._Compressed_pair_Vector_val_wstr_pair_it* self) {
		return (std.allocator_wstr_pair_it*)self;
	}
	internal static unsafe uint GetWordAllocatorMaxSize(std.allocator_wstr_pair_it* allocator) {
		return 1073741823u;
	}
	internal static unsafe std.allocator_List_node_wstr_pair* GetPairNodeAllocator(std._Compressed_pair_List_val_wstr_pair* self) {
		return (std.allocator_List_node_wstr_pair*)self;
	}
	internal static unsafe float* GetTraitsMaxLoadFactorPointer(std._Uhash_compare_wstring_t* self) {
		return (float*)self;
	}
	internal static unsafe void DestroyNodeProxy(std._List_val_wstr_pair* self) {
	}
	internal static unsafe int ComparePaths(eka.types.wstring_t* left, eka.types.wstring_t* right) {
		return ComparePathStrings(left, right);
	}
	internal static unsafe std._Compressed_pair_equal_to_wstring_t* ConstructEqualityPair(std._Compressed_pair_equal_to_wstring_t* self, std._Zero_then_variadic_args_t tag, float* maxLoadFactor) {
		*(float*)self = *maxLoadFactor;
		return self;
	}
	internal static unsafe std.allocator_List_node_wstr_pair* RebindNodeAllocator(std.allocator_List_node_wstr_pair* self, std.allocator_wstr_pair* source) {
		return self;
	}
	/// <summary>
	/// For any size below 2^30, the shift pair returns the size at +4 unchanged.
	/// </summary>
	internal static unsafe uint GetPathLength(eka.types.wstring_t* path) {
		return (uint)(*(int*)((nint)path + 4) << 1 >> 1);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsAnySeparator(char ch) {
		return '\\' == ch || '/' == ch;
	}
	internal static unsafe char** ForwardCharPointer(char** _Arg) {
		return _Arg;
	}
	/// <summary>
	/// The key string is the pair's first member, so the pair pointer doubles as the key pointer.
	/// </summary>
	internal static unsafe eka.types.wstring_t* GetKeyFromValue(std.pair_wstring_t_wstring_t* _Val) {
		return (eka.types.wstring_t*)_Val;
	}
	internal static unsafe uint HashKey(std._Uhash_compare_wstring_t* self, eka.types.wstring_t* _Keyval) {
		return ComputeHash(_Keyval);
	}
	internal static unsafe std.allocator_List_node_wstr_pair* ForwardNodeAllocator(std.allocator_List_node_wstr_pair* _Arg) {
		return _Arg;
	}
	internal static unsafe std._Compressed_pair_Vector_val_wstr_pair_it* ConstructWordVector(std._Compressed_pair_Vector_val_wstr_pair_it* self, std._One_then_variadic_args_t tag, std.allocator_wstr_pair_it* _Val1) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	internal static unsafe std.allocator_wstr_pair* ForwardPairAllocator(std.allocator_wstr_pair* _Arg) {
		return _Arg;
	}
	internal static unsafe std._Compressed_pair_Vector_val_wstr_pair_it* ConstructWordVectorFromPairAllocator(std._Compressed_pair_Vector_val_wstr_pair_it* self, std._One_then_variadic_args_t tag, std.allocator_wstr_pair* _Val1) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	internal static unsafe void DestroyNodePointer(std._List_node_wstr_pair** _Obj) {
	}
	internal static unsafe float* ForwardFloat(float* _Arg) {
		return _Arg;
	}
	internal static unsafe void DestroyIterators(std._List_unchecked_iterator_wstr_pair** _First, std._List_unchecked_iterator_wstr_pair** _Last) {
	}
	internal static unsafe std._List_node_wstr_pair** ForwardNodePointer(std._List_node_wstr_pair** _Val) {
		return _Val;
	}
	internal static unsafe void* GetNodePointerAddress(std._List_node_wstr_pair** _It) {
		return _It;
	}
	internal static unsafe std.pair_wstring_t_wstring_t* ForwardValue(std.pair_wstring_t_wstring_t* _Val) {
		return _Val;
	}
	internal static unsafe std._List_node_wstr_pair* ExchangeNodePointer(std._List_node_wstr_pair** _Val, void** _New_val) {
		std._List_node_wstr_pair* previous = *_Val;
		*(void**)_Val = *_New_val;
		return previous;
	}
	internal static unsafe std._List_val_wstr_pair* ForwardNodeProxy(std._List_val_wstr_pair* _Val) {
		return _Val;
	}
	/// <summary>
	/// All key comparisons here go through ComparePathStrings, and a result of zero counts as
	/// equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool KeysDiffer(std._Uhash_compare_wstring_t* self, eka.types.wstring_t* _Keyval1, eka.types.wstring_t* _Keyval2) {
		return ComparePathStrings(_Keyval1, _Keyval2) != 0;
	}
	/// <summary>
	/// Clears the slot before allocating, so that if AllocateNodes throws, the slot is null and
	/// FreeHeldNode does nothing.
	/// </summary>
	internal static unsafe void AllocateHeldNode(std._Alloc_construct_ptr_List_node_wstr_pair* self) {
		*(int*)((nint)self + 4) = 0;
		std.allocator_List_node_wstr_pair* allocator = *(std.allocator_List_node_wstr_pair**)self;
		*(std._List_node_wstr_pair**)((nint)self + 4) = AllocateNodes(allocator, 1u);
	}
	/// <summary>
	/// Holder layout: allocator pointer at 0 and owned node at +4, starting empty.
	/// </summary>
	internal static unsafe std._Alloc_construct_ptr_List_node_wstr_pair* ConstructNodeHolder(std._Alloc_construct_ptr_List_node_wstr_pair* self, std.allocator_List_node_wstr_pair* _Al_) {
		*(std.allocator_List_node_wstr_pair**)self = _Al_;
		*(int*)((nint)self + 4) = 0;
		return self;
	}
	internal static unsafe std._Vector_val_wstr_pair_it* ConstructEmptyVector(std._Vector_val_wstr_pair_it* self) {
		*(int*)self = 0;
		*(int*)((nint)self + 4) = 0;
		*(int*)((nint)self + 8) = 0;
		return self;
	}
	internal static unsafe std.hash_wstring_t* GetHasher(std._Compressed_pair_hash_wstring_t* self) {
		return (std.hash_wstring_t*)self;
	}
	internal static unsafe std.equal_to_wstring_t* GetKeyEquality(std._Compressed_pair_equal_to_wstring_t* self) {
		return (std.equal_to_wstring_t*)self;
	}
	internal static unsafe uint HashWithHasher(std.hash_wstring_t* self, eka.types.wstring_t* s) {
		return ComputeHash(s);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool KeysEqual(std.equal_to_wstring_t* self, eka.types.wstring_t* _Left, eka.types.wstring_t* _Right) {
		return ComparePathStrings(_Left, _Right) == 0;
	}
	internal static unsafe int ComparePathsOrdered(eka.gp tag, eka.types.wstring_t* left, eka.types.wstring_t* right) {
		return ComparePathStrings(left, right);
	}
	internal static unsafe std.allocator_wstr_pair_it* RebindWordAllocator(std.allocator_wstr_pair_it* self, std.allocator_wstr_pair* source) {
		return self;
	}
	internal static unsafe std._List_unchecked_iterator_wstr_pair** ForwardIteratorPointer(std._List_unchecked_iterator_wstr_pair** _Arg) {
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
	/// <summary>
	/// Removes one trailing separator when HasTrailingSeparator allows it. "C:/dir/" becomes
	/// "C:/dir", "C:/" is kept, and "C:/dir//" loses only one character.
	/// </summary>
	internal static unsafe eka.types.wstring_t* TrimTrailingSeparator(eka.types.wstring_t* path) {
		if (HasTrailingSeparator(path)) {
			ResizePath(path, (uint)((*(int*)((nint)path + 4) << 1 >> 1) - 1));
		}
		return path;
	}
	internal static unsafe void ConstructValue(std.allocator_List_node_wstr_pair* allocator, std.pair_wstring_t_wstring_t* _Ptr, char** key, eka.types.wstring_t* value) {
		ConstructStringPair(_Ptr, key, value);
	}
	internal static unsafe std._List_iterator_wstr_pair* ForwardIterator(std._List_iterator_wstr_pair* _Arg) {
		return _Arg;
	}
	internal static unsafe std._List_unchecked_iterator_wstr_pair* ForwardListIterator(std._List_unchecked_iterator_wstr_pair* _Arg) {
		return _Arg;
	}
	/// <summary>
	/// Hashes the raw UTF-16 bytes: the size in characters shifted left once gives the byte count,
	/// so "ab" hashes 4 bytes.
	/// </summary>
	internal static unsafe uint ComputeHash(eka.types.wstring_t* s) {
		uint byteLength = (uint)(*(int*)((nint)s + 4) << 1);
		return MurmurHash(*(char**)s, byteLength, 3339675911u);
	}
	/// <summary>
	/// Moves only the end pointer by n characters; n may be negative.
	/// </summary>
	internal static unsafe eka.types.ajv* ExtendRange(eka.types.ajv* self, int n) {
		*(char**)((nint)self + 4) = *(char**)((nint)self + 4) + n;
		return self;
	}
	internal static unsafe char* GetCharAt(eka.types.wstring_t* self, uint pos) {
		return *(char**)self + pos;
	}
	internal static unsafe int ComparePathTo(eka.types.wstring_t* self, eka.types.wstring_t* other) {
		return ComparePathStrings(self, other);
	}
	/// <summary>
	/// The argument order is swapped relative to CopyPath, and the result is always 0.
	/// </summary>
	internal static unsafe int CopyPathTo(eka.types.wstring_t* inPath, eka.types.wstring_t* outPath) {
		CopyPath(outPath, inPath);
		return 0;
	}
	/// <summary>
	/// Returns the end of the root name: a network name found by SkipNetworkName, otherwise begin +
	/// 2 when the second character is ':', otherwise begin. "C:\a" yields the '\', "\\srv\share"
	/// yields the '\' before "share", and "dir\a" yields begin. A separator after the root name is
	/// not skipped.
	/// </summary>
	internal static unsafe char* SkipRootName(char* begin, char* end) {
		eka.filesystem.detail.ir.NameSeparatorCompare compare = default;
		char* rootEnd = SkipNetworkName(begin, end, compare);
		if (begin != rootEnd) {
			return rootEnd;
		}
		// Fewer than two characters cannot hold a drive prefix.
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
	internal static unsafe int TruncatePath(eka.types.wstring_t* path, uint size) {
		return ResizePath(path, size);
	}
	internal static unsafe void* GetValueAddress(std.pair_wstring_t_wstring_t* _It) {
		return _It;
	}
	internal static unsafe void* GetIteratorAddress(std._List_unchecked_iterator_wstr_pair* _It) {
		return _It;
	}
	internal static unsafe void AdvanceCharPointer(char** _Where, int _Off) {
		*_Where = *_Where + _Off;
	}
	/// <summary>
	/// True when the half-open ranges share no character, with n1 and n2 as character counts. [p,
	/// p+3) and [p+3, p+5) only touch, so the result is true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool RangesDoNotOverlap(char* begin_1, uint n1, char* begin_2, uint n2) {
		return begin_1 + n1 <= begin_2 || begin_2 + n2 <= begin_1;
	}
	internal static unsafe int GetCharDistance(char* _First, char* _Last) {
		return (int)(_Last - _First);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsPathEmpty(eka.types.wstring_t* path) {
		// The path is empty exactly when its size is zero.
		char* data = *(char**)path;
		return data == data + *(int*)((nint)path + 4);
	}
	internal static unsafe char* GetCharIteratorPointer(std.reverse_iterator_wchar_ptr* self) {
		return *(char**)self;
	}
	internal static unsafe std.reverse_iterator_wchar_ptr* ConstructCharIterator(std.reverse_iterator_wchar_ptr* self, char* it) {
		*(char**)self = it;
		return self;
	}
	internal static unsafe std.reverse_iterator_wchar_ptr* ForwardCharIterator(std.reverse_iterator_wchar_ptr* _It) {
		return _It;
	}
	/// <summary>
	/// The stored pointer sits one past the character it refers to. GetPreviousChar therefore reads
	/// pointer - 1, and advancing the reverse iterator moves the pointer down.
	/// </summary>
	internal static unsafe std.reverse_iterator_wchar_ptr* DecrementCharIterator(std.reverse_iterator_wchar_ptr* self) {
		*(char**)self = *(char**)self - 1;
		return self;
	}
	internal static unsafe char* GetPreviousChar(std.reverse_iterator_wchar_ptr* self) {
		return *(char**)self - 1;
	}
	internal static unsafe std.reverse_iterator_wchar_ptr* AssignCharIterator(std.reverse_iterator_wchar_ptr* self, char* _Right) {
		*(char**)self = _Right;
		return self;
	}
	internal static unsafe eka.types.wstring_t* AssignPath(eka.types.wstring_t* self, eka.types.wstring_t* other) {
		return AssignPathCore(self, other);
	}
	/// <summary>
	/// Move-assigns other into self. Self is emptied first so that its heap buffer is released
	/// before TakeContents overwrites the pointer. The allocator word is then copied, other's
	/// buffer is taken, and other is left empty. Self-assignment is skipped because tidying self
	/// would destroy the contents it is about to take.
	/// </summary>
	internal static unsafe eka.types.wstring_t* AssignPathCore(eka.types.wstring_t* self, eka.types.wstring_t* other) {
		if (self != other) {
			TidyString((eka.types.wstring_t_storage*)self, 0);
			AssignAllocator((eka.abi_v1_allocator*)((nint)self + 12), (eka.abi_v1_allocator*)((nint)other + 12));
			TakeContents((eka.types.wstring_t_storage*)self, (eka.types.wstring_t_storage*)other);
		}
		return self;
	}
	/// <summary>
	/// Same steps as AssignPathCore without the self check, so self and src must differ.
	/// </summary>
	internal static unsafe void AssignBuffer(eka.types.wstring_t_storage* self, eka.types.wstring_t_storage* src) {
		TidyString(self, 0);
		AssignAllocator((eka.abi_v1_allocator*)((nint)self + 12), (eka.abi_v1_allocator*)((nint)src + 12));
		TakeContents(self, src);
	}
	internal static unsafe void DestroyCharIterators(std.reverse_iterator_wchar_ptr* _First, std.reverse_iterator_wchar_ptr* _Last) {
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool CharIteratorsDiffer(std.reverse_iterator_wchar_ptr* _Left, std.reverse_iterator_wchar_ptr* _Right) {
		return *(char**)_Left != *(char**)_Right;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsNameSeparator(eka.filesystem.detail.ir.NameSeparatorCompare* comparer, [MarshalAs(UnmanagedType.U2)] char ch) {
		return IsPathSeparator(ch);
	}
	/// <summary>
	/// Returns the string to inline storage, keeping its first keep characters. When the data is on
	/// the heap, at most 7 characters are copied into the inline buffer, leaving room for the
	/// terminator. The heap block is freed only when the word at +12 is zero, and the capacity is
	/// reset to 7. The size then becomes keep and a terminator is written; every caller here passes
	/// 0, which yields an empty string.
	/// </summary>
	internal static unsafe void TidyString(eka.types.wstring_t_storage* self, int keep) {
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
	/// <summary>
	/// Moves other's text into self. An inline source is copied, terminator included, into self's
	/// inline buffer, because its pointer points into other. A heap source is taken by pointer.
	/// Size and capacity are copied, and other is reset to an empty inline string so it no longer
	/// owns the heap block. Self's old buffer is overwritten without being released, so both
	/// callers run TidyString first.
	/// </summary>
	internal static unsafe void TakeContents(eka.types.wstring_t_storage* self, eka.types.wstring_t_storage* other) {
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
	/// <summary>
	/// Mixes the seed with the length, then consumes the data in little-endian 4-byte blocks and
	/// folds in the 1 to 3 leftover bytes. A final shift-multiply-shift spreads high bits into the
	/// low ones, which GetBucketIndex keeps. For example, 6 bytes run one block, then cases 2 and 1
	/// for the last two bytes.
	/// </summary>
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
		// The cases fall through on purpose: 3 leftover bytes XOR in bytes 2, 1 and 0, then
		// multiply once. With no leftover bytes this step is skipped.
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
	/// <summary>
	/// Never shrinks. The current count is kept when it already meets the requirement, which is at
	/// least 8 buckets and enough for the load factor. Tables below 512 buckets grow eightfold, and
	/// larger ones go straight to the required count. Example: 8 buckets, 9 elements and factor 1.0
	/// give required max(8, 9) = 9 and grown 64, so the result is 64. With 512 buckets and 600
	/// elements the result is 600.
	/// </summary>
	internal static unsafe uint DesiredBucketCount(std._Hash_wstring_t_wstring_t* self, uint _For_size) {
		uint oldBuckets = (uint)*(int*)((nint)self + 28);
		uint minimumBuckets = 8u;
		uint loadFactorBuckets = GetMinimumBuckets(self, _For_size);
		uint requiredBuckets = *MaxOf(&minimumBuckets, &loadFactorBuckets);
		if (oldBuckets >= requiredBuckets) {
			return oldBuckets;
		}
		// The multiply check keeps the eightfold result within the 268435456 limit that
		// ForcedRehash enforces.
		if (oldBuckets < 512u && oldBuckets * 8u <= 268435456u) {
			uint grownBuckets = oldBuckets * 8u;
			return *MaxOf(&grownBuckets, &requiredBuckets);
		}
		return requiredBuckets;
	}
	/// <summary>
	/// Rebuilds the bucket vector for the given count and relinks the ring so that each bucket's
	/// nodes are contiguous. Table layout: max load factor at 0, list head at +4, count at +8,
	/// bucket vector begin, end and capacity end at +12, +16 and +20, mask at +24, bucket count at
	/// +28. Counts above 268435456 throw before anything changes.
	/// </summary>
	internal static unsafe void ForcedRehash(std._Hash_wstring_t_wstring_t* self, uint buckets) {
		if (buckets > 268435456u) {
			throw new InvalidOperationException("invalid hash bucket count");
		}
		buckets = RoundUp(buckets);
		std._List_node_wstr_pair* head = *(std._List_node_wstr_pair**)((nint)self + 4);
		// Each bucket takes two words, its first node and its last node.
		uint words = buckets << 1;
		// Reallocates only when the existing capacity, measured in 4-byte words, is too small;
		// otherwise the old storage is reused.
		if (words > (uint)((*(int*)((nint)self + 20) - *(int*)((nint)self + 12)) >> 2)) {
			TidyBucketVector((std._Hash_vec_wstr_pair_it*)((nint)self + 12));
			std._List_unchecked_iterator_wstr_pair* storage = AllocateWords((std.allocator_wstr_pair_it*)((nint)self + 12), words);
			*(int*)((nint)self + 12) = (int)storage;
			*(int*)((nint)self + 20) = (int)storage + (int)(words * 4u);
		}
		std._List_node_wstr_pair** bucketsBegin = *(std._List_node_wstr_pair***)((nint)self + 12);
		*(int*)((nint)self + 16) = (int)bucketsBegin + (int)(words * 4u);
		// Every word starts at the head, the same empty-bucket marker that InsertNode tests.
		for (uint i = 0u; i < words; i++) {
			bucketsBegin[i] = head;
		}
		*(int*)((nint)self + 24) = (int)(buckets - 1u);
		*(int*)((nint)self + 28) = (int)buckets;
		std._List_node_wstr_pair* node = *(std._List_node_wstr_pair**)head;
		// next is read before any splice, because splicing relinks node.
		while (node != head) {
			std._List_node_wstr_pair* next = *(std._List_node_wstr_pair**)node;
			std._List_node_wstr_pair** bucketLow = bucketsBegin + GetBucketIndex(self, (eka.types.wstring_t*)((nint)node + 8)) * 2u;
			std._List_node_wstr_pair** bucketHigh = bucketLow + 1;
			if (*bucketLow == head) {
				*bucketLow = node;
				*bucketHigh = node;
			} else {
				// In a non-empty bucket, the node must directly follow the bucket's current last
				// node. If it does not, it is spliced in right after that node, and either way it
				// becomes the new last. The walk then goes on from the saved successor.
				std._List_node_wstr_pair* insertBefore = *(std._List_node_wstr_pair**)(*bucketHigh);
				if (insertBefore != node) {
					SpliceNodes(insertBefore, node, next);
				}
				*bucketHigh = node;
			}
			node = next;
		}
	}
	/// <summary>
	/// Does nothing when the count is zero. Otherwise the ring is detached first: the head is
	/// linked to itself and the count is zeroed. The table therefore already reads as empty while
	/// nodes are freed one by one, each node's mapped string (+40) and key (+8) being tidied before
	/// its block is freed. Every bucket word is then reset to the head marker.
	/// </summary>
	internal static unsafe void ClearHash(std._Hash_wstring_t_wstring_t* self) {
		if (*(int*)((nint)self + 8) == 0) {
			return;
		}
		std._List_node_wstr_pair* head = *(std._List_node_wstr_pair**)((nint)self + 4);
		std._List_node_wstr_pair* node = *(std._List_node_wstr_pair**)head;
		*(std._List_node_wstr_pair**)head = head;
		*(std._List_node_wstr_pair**)((nint)head + 4) = head;
		*(int*)((nint)self + 8) = 0;
		while (node != head) {
			std._List_node_wstr_pair* next = *(std._List_node_wstr_pair**)node;
			TidyString((eka.types.wstring_t_storage*)((nint)node + 40), 0);
			TidyString((eka.types.wstring_t_storage*)((nint)node + 8), 0);
			DeallocateNode((std.allocator_List_node_wstr_pair*)((nint)self + 4), node);
			node = next;
		}
		std._List_node_wstr_pair** bucket = *(std._List_node_wstr_pair***)((nint)self + 12);
		std._List_node_wstr_pair** bucketsEnd = *(std._List_node_wstr_pair***)((nint)self + 16);
		while (bucket != bucketsEnd) {
			*bucket = head;
			bucket++;
		}
	}
	/// <summary>
	/// Builds both members as empty inline strings and then copies characters in. The key comes
	/// from a null-terminated pointer whose length WideStringLength measures, and its +12 word is
	/// zeroed. The mapped string copies value's +12 word. The second member starts at +32 because
	/// each string occupies 32 bytes.
	/// </summary>
	internal static unsafe void ConstructStringPair(std.pair_wstring_t_wstring_t* _Ptr, char** key, eka.types.wstring_t* value) {
		eka.types.wstring_t* first = (eka.types.wstring_t*)_Ptr;
		*(int*)first = (int)((nint)first + 16);
		*(int*)((nint)first + 4) = 0;
		*(int*)((nint)first + 8) = 7;
		*(int*)((nint)first + 12) = 0;
		*(char*)((nint)first + 16) = '\0';
		Assign(first, *key, WideStringLength(*key));
		eka.types.wstring_t* second = (eka.types.wstring_t*)((nint)_Ptr + 32);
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
	/// <summary>
	/// Recognises a name that starts with exactly two separators followed by a non-separator, and
	/// returns the next separator or the end. "\\srv\x" gives the '\' before "x" and "\\srv" gives
	/// end. Three leading separators, only one, or fewer than three characters return begin.
	/// </summary>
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
	/// <summary>
	/// Growth is delegated to InsertChars. Shrinking just lowers the size and writes a terminator
	/// at the new end, keeping the capacity. The result is always 0.
	/// </summary>
	internal static unsafe int ResizePath(eka.types.wstring_t* path, uint size) {
		uint oldSize = (uint)*(int*)((nint)path + 4);
		if (size > oldSize) {
			InsertChars(path, 0, size - oldSize, 0u, oldSize);
		} else {
			*(int*)((nint)path + 4) = (int)size;
			(*(char**)path)[size] = '\0';
		}
		return 0;
	}
	internal static unsafe void CopyPath(eka.types.wstring_t* outPath, eka.types.wstring_t* inPath) {
		if (outPath != inPath) {
			Assign(outPath, *(char**)inPath, (uint)*(int*)((nint)inPath + 4));
		}
	}
	/// <summary>
	/// True only when the last character is a separator lying past the root name, so a root's own
	/// separator is never trimmed. "C:\dir\" gives true, and "C:\" gives false. For "\\srv\", the
	/// root name ends at the '\' at index 5, which is also the last character, so the result is
	/// false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool HasTrailingSeparator(eka.types.wstring_t* path) {
		uint size = (uint)*(int*)((nint)path + 4);
		if (size == 0u) {
			return false;
		}
		char* begin = *(char**)path;
		char* last = begin + size - 1;
		return IsPathSeparator(*last) && last > SkipRootName(begin, begin + size);
	}
	/// <summary>
	/// Scans back from the end to just after the last separator, never past the root name, and cuts
	/// there while keeping that separator. "C:\dir\file.txt" becomes "C:\dir\", "C:name" becomes
	/// "C:", and "name" becomes empty.
	/// </summary>
	internal static unsafe eka.types.wstring_t* RemoveFileName(eka.types.wstring_t* path) {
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
