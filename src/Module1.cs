/*
 * Implements vector, list and string operations over raw native memory, plus P/Invoke entry points
 * into the C runtime, kernel32, user32, shell32 and ole32. Each container is read and written as
 * 32-bit words at fixed offsets, so the layouts assume 4-byte pointers. A vector is three pointers
 * (first, last, end) at offsets 0, 4 and 8. Appending takes one of two paths: when last differs
 * from end, the element is copied in place. Otherwise EmplaceReallocate calls CalculateGrowth,
 * Allocate and UninitializedMove, then Tidy releases the old block. Blocks of 4096 bytes or more
 * come from AllocateAligned, which keeps the raw address four bytes below the aligned one;
 * TidyVector, TidyWideString, Assign and AppendWideString read it back and add 35 to the size
 * before calling delete.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// Copies p2 bytes from p1 to p0 and allows the ranges to overlap. This is why MoveBytes and
    /// the string assign and append paths can copy from a source that lies inside the destination.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "memmove", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* memmove(void* p0, void* p1, uint p2);
    /// <summary>
    /// Standard C free; under the C standard, passing null does nothing. ReleaseBuffers relies on
    /// this for numpunct buffers that were never set.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void free(void* p0);
    /// <summary>
    /// Same runtime free as above, taking the address as a 32-bit integer.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void free(int p0);
    /// <summary>
    /// Allocates p0 bytes. The allocation paths in this class call it directly for blocks under
    /// 4096 bytes, and AllocateAligned calls it for the padded block behind larger ones.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "??2@YAPAXI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* @new(uint p0);
    [DllImport("msvcrt.dll", EntryPoint = "??3@YAXPAXI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void delete(uint p0, uint p1);
    /// <summary>
    /// Closes a kernel handle and returns nonzero on success; the overload below takes the same
    /// handle as a 32-bit integer.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CloseHandle(void* p0);
    [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CloseHandle(int p0);
    /// <summary>
    /// Creates the named mutex, or opens it when it already exists. In that second case a handle is
    /// still returned and GetLastError reports ERROR_ALREADY_EXISTS, so the error code must be read
    /// straight after this call.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "CreateMutexW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* CreateMutexW(void* p0, int p1, char* p2);
    /// <summary>
    /// Opens an existing named mutex with access rights p0, and returns null when no mutex by that
    /// name exists.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "OpenMutexW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* OpenMutexW(uint p0, int p1, char* p2);
    /// <summary>
    /// Returns the calling thread's last-error code; any Win32 call made in between can overwrite
    /// it.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetLastError", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();
    /// <summary>
    /// A critical section must be initialised here before first use. Release it with
    /// DeleteCriticalSection only after no thread owns it or waits on it.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "InitializeCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [DllImport("kernel32.dll", EntryPoint = "DeleteCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);
    /// <summary>
    /// Returns the default heap of the process. The allocator's Allocate overload takes blocks from
    /// this heap through HeapAlloc, and HeapFree returns blocks to it.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetProcessHeap", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* GetProcessHeap();
    [DllImport("kernel32.dll", EntryPoint = "HeapFree", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int HeapFree(void* p0, uint p1, void* p2);
    /// <summary>
    /// Loads a module or raises its reference count; each successful call needs exactly one
    /// matching FreeLibrary.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "LoadLibraryW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern HINSTANCE__* LoadLibraryW(char* p0);
    [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FreeLibrary(HINSTANCE__* p0);
    /// <summary>
    /// Returns the handle of a module that is already loaded, without raising its reference count,
    /// so the handle is not passed to FreeLibrary. A null p0 yields the executable's own module.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetModuleHandleW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern HINSTANCE__* GetModuleHandleW(char* p0);
    /// <summary>
    /// Writes the module path into p1, which holds at most p2 characters. A return value equal to
    /// p2 means the path was truncated.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetModuleFileNameW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2);
    /// <summary>
    /// The answer is only valid at the moment of the call; the window can be destroyed right
    /// afterwards.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "IsWindow", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int IsWindow(HWND__* p0);
    /// <summary>
    /// Reads a 32-bit window value at index p1. SetWindowLongW below writes one and returns the
    /// previous value, which is also zero on failure.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "GetWindowLongW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetWindowLongW(HWND__* p0, int p1);
    [DllImport("user32.dll", EntryPoint = "SetWindowLongW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetWindowLongW(HWND__* p0, int p1, int p2);
    /// <summary>
    /// Queues the message and returns without waiting for the target window to process it.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "PostMessageW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int PostMessageW(HWND__* p0, uint p1, uint p2, int p3);
    /// <summary>
    /// Posts a quit message with exit code p0 to the calling thread's own message queue.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "PostQuitMessage", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void PostQuitMessage(int p0);
    [DllImport("user32.dll", EntryPoint = "MessageBoxW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int MessageBoxW(HWND__* p0, char* p1, char* p2, uint p3);
    /// <summary>
    /// On success the path buffer returned through p3 belongs to the caller and must be released
    /// with CoTaskMemFree, declared below.
    /// </summary>
    [DllImport("shell32.dll", EntryPoint = "SHGetKnownFolderPath", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SHGetKnownFolderPath(_GUID* p0, uint p1, void* p2, char** p3);
    /// <summary>
    /// Writes the folder path into the caller's buffer p4, which must have room for MAX_PATH
    /// characters.
    /// </summary>
    [DllImport("shell32.dll", EntryPoint = "SHGetFolderPathW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SHGetFolderPathW(void* p0, int p1, void* p2, uint p3, char* p4);
    [DllImport("ole32.dll", EntryPoint = "CoTaskMemFree", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CoTaskMemFree(void* p0);
    /// <summary>
    /// A vector iterator holds nothing but an element pointer in its first word, so two iterators
    /// differ exactly when those pointers differ. No container identity is compared.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IteratorNotEqual(std._Vector_const_iterator_RecentAccountData * a, std._Vector_const_iterator_RecentAccountData * _Right)
    {
        return *((uint *) a) != *((uint *) _Right);
    }
    /// <summary>
    /// Moves forward by one 52-byte record, for example from 1000 to 1052; nothing checks against
    /// the vector's end.
    /// </summary>
    internal static std._Vector_const_iterator_RecentAccountData * IteratorIncrement(std._Vector_const_iterator_RecentAccountData * a)
    {
        *(uint *) a = *((uint *) a) + 52;
        return a;
    }
    /// <summary>
    /// The stored word already is the element address, so dereferencing is just a reinterpretation
    /// of it.
    /// </summary>
    internal static zalsalio.ui.RecentAccountData * IteratorDereference(std._Vector_const_iterator_RecentAccountData * a)
    {
        return (zalsalio.ui.RecentAccountData *) *((uint *) a);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IteratorNotEqual(std._Vector_const_iterator_FavoriteAccountData * a, std._Vector_const_iterator_FavoriteAccountData * _Right)
    {
        return *((uint *) a) != *((uint *) _Right);
    }
    /// <summary>
    /// Favourite records are 28 bytes wide, so an iterator at 2000 moves to 2028.
    /// </summary>
    internal static std._Vector_const_iterator_FavoriteAccountData * IteratorIncrement(std._Vector_const_iterator_FavoriteAccountData * a)
    {
        *(uint *) a = *((uint *) a) + 28;
        return a;
    }
    internal static zalsalio.ui.FavoriteAccountData * IteratorDereference(std._Vector_const_iterator_FavoriteAccountData * a)
    {
        return (zalsalio.ui.FavoriteAccountData *) *((uint *) a);
    }
    /// <summary>
    /// Counts elements as (last − first) / 28; with first 2000 and last 2084 the result is 3. An
    /// empty or zeroed vector gives 0.
    /// </summary>
    internal static uint Size(std.vector_FavoriteAccountData * a)
    {
        return (uint) ((*((uint *) ((nint) a + 4)) - *((uint *) a)) / 28);
    }
    /// <summary>
    /// Writes the vector's last pointer (offset 4) into the caller's iterator b and returns b; End
    /// thus points one past the final element.
    /// </summary>
    internal static std._Vector_iterator_FavoriteAccountData * End(std.vector_FavoriteAccountData * a, std._Vector_iterator_FavoriteAccountData * b)
    {
        *(uint *) b = *((uint *) ((nint) a + 4));
        return b;
    }
    internal static std._Vector_iterator_FavoriteAccountData * Begin(std.vector_FavoriteAccountData * a, std._Vector_iterator_FavoriteAccountData * b)
    {
        *(uint *) b = *((uint *) a);
        return b;
    }
    /// <summary>
    /// Tidy frees the elements' strings and the block, and leaves all three pointers zero.
    /// </summary>
    internal static void DestroyContainer(std.vector_FavoriteAccountData * a)
    {
        Tidy(a);
    }
    /// <summary>
    /// Move construction: the three pointers are taken from _Right and each source word is zeroed
    /// immediately afterwards. Because Tidy skips a vector whose first pointer is zero, the emptied
    /// source no longer frees the block that a now owns.
    /// </summary>
    internal static std.vector_FavoriteAccountData * InitFavoriteAccountVector(std.vector_FavoriteAccountData * a, std.vector_FavoriteAccountData * _Right)
    {
        zalsalio.ui.FavoriteAccountData * _Myfirst;
        zalsalio.ui.FavoriteAccountData * _Myend = (zalsalio.ui.FavoriteAccountData *) *((uint *) ((nint) _Right + 8));
        *(uint *) ((nint) _Right + 8) = 0;
        zalsalio.ui.FavoriteAccountData * _Mylast = (zalsalio.ui.FavoriteAccountData *) *((uint *) ((nint) _Right + 4));
        *(uint *) ((nint) _Right + 4) = 0;
        _Myfirst = (zalsalio.ui.FavoriteAccountData *) *((uint *) _Right);
        *(uint *) _Right = 0;
        *(uint *) a = (uint) _Myfirst;
        *(uint *) ((nint) a + 4) = (uint) _Mylast;
        *(uint *) ((nint) a + 8) = (uint) _Myend;
        return a;
    }
    /// <summary>
    /// The list's first word is the address of its sentinel node, and ListEmplace links the new
    /// node just before that sentinel, so the string ends up at the tail.
    /// </summary>
    internal static void PushBackString(std.list_wstring * a, std.wstring * _Val)
    {
        ListEmplace(a, *((uint *) a), _Val);
    }
    /// <summary>
    /// True when the first word, the object pointer, is nonzero; ObjPtrArrow reads the same word
    /// without this test.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotNull(eka.objptr_t_IUiStatistics * a)
    {
        return *((uint *) a) != 0;
    }
    internal static zalsalio.statistics.IUiStatistics * ObjPtrArrow(eka.objptr_t_IUiStatistics * a)
    {
        return (zalsalio.statistics.IUiStatistics *) *((uint *) a);
    }
    /// <summary>
    /// Computes first + _Pos × 52 without a bounds check; _Pos 2 on a vector starting at 1000 gives
    /// 1104.
    /// </summary>
    internal static zalsalio.ui.RecentAccountData * ElementAt(std.vector_RecentAccountData * a, uint _Pos)
    {
        return (zalsalio.ui.RecentAccountData *) (((nint) (_Pos * 52)) + (*((uint *) a)));
    }
    internal static uint Size(std.vector_RecentAccountData * a)
    {
        return (uint) ((*((uint *) ((nint) a + 4)) - *((uint *) a)) / 52);
    }
    internal static std._Vector_iterator_RecentAccountData * End(std.vector_RecentAccountData * a, std._Vector_iterator_RecentAccountData * b)
    {
        *(uint *) b = *((uint *) ((nint) a + 4));
        return b;
    }
    internal static std._Vector_iterator_RecentAccountData * Begin(std.vector_RecentAccountData * a, std._Vector_iterator_RecentAccountData * b)
    {
        *(uint *) b = *((uint *) a);
        return b;
    }
    internal static void PushBackRecentAccount(std.vector_RecentAccountData * a, zalsalio.ui.RecentAccountData * _Val)
    {
        EmplaceBackRecentAccount(a, _Val);
    }
    /// <summary>
    /// When last differs from end there is spare capacity and the record is copied in place.
    /// Otherwise the current last address is passed as the insertion position (under the name
    /// _Count), so EmplaceReallocate places the new record at the end.
    /// </summary>
    internal static zalsalio.ui.RecentAccountData * EmplaceBackRecentAccount(std.vector_RecentAccountData * a, zalsalio.ui.RecentAccountData * b)
    {
        uint _Last = *((uint *) ((nint) a + 4));
        if (_Last != *((uint *) ((nint) a + 8)))
        {
            return EmplaceBackRecentAccountInPlace(a, b);
        }
        int _Count;
        _Count = (int) _Last;
        return EmplaceReallocate(a, _Count, b);
    }
    /// <summary>
    /// Copies the record into the slot at last before advancing last by 52. If CopyRecentAccount
    /// throws, the vector's size is left unchanged. Returns the address of the new record.
    /// </summary>
    internal static zalsalio.ui.RecentAccountData * EmplaceBackRecentAccountInPlace(std.vector_RecentAccountData * a, zalsalio.ui.RecentAccountData * b)
    {
        CopyRecentAccount((zalsalio.ui.RecentAccountData *) *((uint *) ((nint) a + 4)), b);
        uint _Idest = *((uint *) ((nint) a + 4));
        uint __ireturn = _Idest;
        *(uint *) ((nint) a + 4) = _Idest + 52;
        return (zalsalio.ui.RecentAccountData *) __ireturn;
    }
    internal static void DestroyContainer(std.vector_RecentAccountData * a)
    {
        Tidy(a);
    }
    /// <summary>
    /// Same ownership transfer as InitFavoriteAccountVector, for 52-byte records.
    /// </summary>
    internal static std.vector_RecentAccountData * InitRecentAccountVector(std.vector_RecentAccountData * a, std.vector_RecentAccountData * _Right)
    {
        zalsalio.ui.RecentAccountData * _Myfirst;
        zalsalio.ui.RecentAccountData * _Myend = (zalsalio.ui.RecentAccountData *) *((uint *) ((nint) _Right + 8));
        *(uint *) ((nint) _Right + 8) = 0;
        zalsalio.ui.RecentAccountData * _Mylast = (zalsalio.ui.RecentAccountData *) *((uint *) ((nint) _Right + 4));
        *(uint *) ((nint) _Right + 4) = 0;
        _Myfirst = (zalsalio.ui.RecentAccountData *) *((uint *) _Right);
        *(uint *) _Right = 0;
        *(uint *) a = (uint) _Myfirst;
        *(uint *) ((nint) a + 4) = (uint) _Mylast;
        *(uint *) ((nint) a + 8) = (uint) _Myend;
        return a;
    }
    /// <summary>
    /// A zeroed vector is the empty state; Tidy tests the first word for zero before freeing
    /// anything.
    /// </summary>
    internal static std.vector_RecentAccountData * InitRecentAccountVector(std.vector_RecentAccountData * a)
    {
        *(uint *) a = 0;
        *(uint *) ((nint) a + 4) = 0;
        *(uint *) ((nint) a + 8) = 0;
        return a;
    }
    /// <summary>
    /// wstring elements are 24 bytes wide, so _Pos 3 resolves to first + 72.
    /// </summary>
    internal static std.wstring * ElementAt(std.vector_wstring * a, uint _Pos)
    {
        return (std.wstring *) (((nint) (_Pos * 24)) + (*((uint *) a)));
    }
    internal static uint Size(std.vector_wstring * a)
    {
        return (uint) ((*((uint *) ((nint) a + 4)) - *((uint *) a)) / 24);
    }
    internal static void PushBackString(std.vector_wstring * a, std.wstring * _Val)
    {
        EmplaceBackString(a, _Val);
    }
    /// <summary>
    /// Same choice as EmplaceBackRecentAccount: copy into spare capacity, otherwise reallocate with
    /// last as the insertion point.
    /// </summary>
    internal static std.wstring * EmplaceBackString(std.vector_wstring * a, std.wstring * b)
    {
        uint _Last = *((uint *) ((nint) a + 4));
        if (_Last != *((uint *) ((nint) a + 8)))
        {
            return EmplaceBackInPlace(a, b);
        }
        int _Count;
        _Count = (int) _Last;
        return EmplaceReallocate(a, _Count, b);
    }
    internal static void DestroyContainer(std.vector_wstring * a)
    {
        Tidy(a);
    }
    internal static std.vector_wstring * InitStringVector(std.vector_wstring * a)
    {
        *(uint *) a = 0;
        *(uint *) ((nint) a + 4) = 0;
        *(uint *) ((nint) a + 8) = 0;
        return a;
    }
    /// <summary>
    /// The first word of the shared pointer is the object address; no null check is made.
    /// </summary>
    internal static zalsalio.ui.tray.ProductState * SharedPtrArrow(boost.shared_ptr_ProductState * a)
    {
        return (zalsalio.ui.tray.ProductState *) *((uint *) a);
    }
    internal static zalsalio.ui.IUiProvider * ObjPtrArrow(eka.objptr_t_IUiProvider * a)
    {
        return (zalsalio.ui.IUiProvider *) *((uint *) a);
    }
    internal static zalsalio.product_helper.Localizer * SharedPtrArrow(boost.shared_ptr_Localizer * a)
    {
        return (zalsalio.product_helper.Localizer *) *((uint *) a);
    }
    internal static void DestroyContainer(std.vector_Submenu * a)
    {
        Tidy(a);
    }
    internal static void DestroyContainer(std.vector_HICON * a)
    {
        Tidy(a);
    }
    internal static void DestroyContainer(std.vector_HBITMAP * a)
    {
        Tidy(a);
    }
    /// <summary>
    /// string_t keeps its length at offset 4, which is the word TryAssign writes, so a freshly
    /// moved-from string reports empty.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNotEmpty(eka.types.string_t * a)
    {
        return *((uint *) ((nint) a + 4)) != 0;
    }
    internal static eka.types.string_t * MoveAssign(eka.types.string_t * a, eka.types.string_t * other)
    {
        MoveAssign((eka.types.string_t_storage *) a, (eka.types.string_t_storage *) other);
        return a;
    }
    /// <summary>
    /// Stores a pointer at offset 0 and a length at offset 4. This matches the data and length
    /// words that ComparePathStrings reads from a wstring_t, which lets a view stand in for one.
    /// </summary>
    internal static eka.basic_string_view_wchar * InitView(eka.basic_string_view_wchar * a, char * data, uint size)
    {
        *(uint *) a = (uint) data;
        *(uint *) ((nint) a + 4) = (uint) size;
        return a;
    }
    /// <summary>
    /// The thousands separator is the byte at offset 13 and the decimal point the byte at offset
    /// 12, the two bytes that follow the words ReleaseBuffers reads.
    /// </summary>
    internal static sbyte GetThousandsSeparator(std.numpunct_char * a)
    {
        return (sbyte) *((byte *) ((nint) a + 13));
    }
    internal static sbyte GetDecimalPoint(std.numpunct_char * a)
    {
        return (sbyte) *((byte *) ((nint) a + 12));
    }
    internal static uint Size(std.wstring * a)
    {
        return *((uint *) ((nint) a + 16));
    }
    /// <summary>
    /// Measures the C string by scanning to its terminator ("abc" gives 3, an empty string gives
    /// 0). It then compares against the string's own bytes, which sit inline while capacity (offset
    /// 20) is below 16 and behind the pointer at offset 0 otherwise.
    /// </summary>
    internal static int CompareWith(std.basic_string_char * a, sbyte * _Ptr)
    {
        sbyte * _UFirst = _Ptr;
        if (*(_Ptr) != 0)
        {
            do
            {
                ++_UFirst;
            }
            while (*(_UFirst) != 0);
        }
        int _UNewN = (int) (nint) ((_UFirst - _Ptr));
        uint _UOldSize = *((uint *) ((nint) a + 16));
        sbyte * _UOldPtr = (sbyte *) a;
        if (16 <= *((uint *) ((nint) a + 20)))
        {
            _UOldPtr = (sbyte *) *((uint *) a);
        }
        return CompareCharRanges(_UOldPtr, _UOldSize, _Ptr, (uint) _UNewN);
    }
    /// <summary>
    /// Both operands resolve their data the same way: inline buffer when capacity is under 16, heap
    /// pointer otherwise. The sizes come from offset 16.
    /// </summary>
    internal static int CompareWith(std.basic_string_char * a, std.basic_string_char * _Right)
    {
        uint _Rightsize = *((uint *) ((nint) _Right + 16));
        sbyte * _Rightptr = (sbyte *) _Right;
        if (16 <= *((uint *) ((nint) _Right + 20)))
        {
            _Rightptr = (sbyte *) *((uint *) _Right);
        }
        uint _UOldSize = *((uint *) ((nint) a + 16));
        sbyte * _UOldPtr = (sbyte *) a;
        if (16 <= *((uint *) ((nint) a + 20)))
        {
            _UOldPtr = (sbyte *) *((uint *) a);
        }
        return CompareCharRanges(_UOldPtr, _UOldSize, _Rightptr, _Rightsize);
    }
    internal static std.aae * Self(std.aae * a)
    {
        return a;
    }
    /// <summary>
    /// The container argument is ignored, because an iterator stores only the element address.
    /// </summary>
    internal static std._Vector_iterator_FavoriteAccountData * IteratorConstruct(std._Vector_iterator_FavoriteAccountData * a, zalsalio.ui.FavoriteAccountData * A_0, std._Container_base0 * A_1)
    {
        *(uint *) a = (uint) A_0;
        return a;
    }
    internal static std._Vector_iterator_RecentAccountData * IteratorConstruct(std._Vector_iterator_RecentAccountData * a, zalsalio.ui.RecentAccountData * A_0, std._Container_base0 * A_1)
    {
        *(uint *) a = (uint) A_0;
        return a;
    }
    /// <summary>
    /// The guard's first word points to the vector it protects. While that word is nonzero,
    /// destroying the guard runs Tidy on the vector; a zeroed guard leaves the vector untouched.
    /// </summary>
    internal static void DestroyTidyGuard(std._Tidy_guard_vector_HBITMAP * a)
    {
        uint _Src = *((uint *) a);
        if (_Src != 0)
        {
            Tidy((std.vector_HBITMAP *) _Src);
        }
    }
    internal static void DestroyTidyGuard(std._Tidy_guard_vector_HICON * a)
    {
        uint _Src = *((uint *) a);
        if (_Src != 0)
        {
            Tidy((std.vector_HICON *) _Src);
        }
    }
    internal static void DestroyTidyGuard(std._Tidy_guard_vector_Submenu * a)
    {
        uint _Src = *((uint *) a);
        if (_Src != 0)
        {
            Tidy((std.vector_Submenu *) _Src);
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IteratorEqual(std._Vector_const_iterator_RecentAccountData * a, std._Vector_const_iterator_RecentAccountData * _Right)
    {
        return (*((uint *) a) == *((uint *) _Right));
    }
    internal static std._Vector_const_iterator_RecentAccountData * IteratorConstruct(std._Vector_const_iterator_RecentAccountData * a, zalsalio.ui.RecentAccountData * _Parg, std._Container_base0 * _Pvector)
    {
        *(uint *) a = (uint) _Parg;
        return a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IteratorEqual(std._Vector_const_iterator_FavoriteAccountData * a, std._Vector_const_iterator_FavoriteAccountData * _Right)
    {
        return (*((uint *) a) == *((uint *) _Right));
    }
    internal static std._Vector_const_iterator_FavoriteAccountData * IteratorConstruct(std._Vector_const_iterator_FavoriteAccountData * a, zalsalio.ui.FavoriteAccountData * _Parg, std._Container_base0 * _Pvector)
    {
        *(uint *) a = (uint) _Parg;
        return a;
    }
    /// <summary>
    /// Allocate never reads through its allocator pointer, so the vector's own address is simply
    /// reinterpreted as one.
    /// </summary>
    internal static std.allocator_FavoriteAccountData * GetConstAllocator(std.vector_FavoriteAccountData * a)
    {
        return (std.allocator_FavoriteAccountData *) a;
    }
    internal static zalsalio.statistics.IUiStatistics * PeekUiStatistics(eka.objptr_t_IUiStatistics * a)
    {
        return (zalsalio.statistics.IUiStatistics *) *((uint *) a);
    }
    internal static std.allocator_RecentAccountData * GetConstAllocator(std.vector_RecentAccountData * a)
    {
        return (std.allocator_RecentAccountData *) a;
    }
    /// <summary>
    /// Empty because iterators here keep no link to their container, so there is nothing to
    /// invalidate.
    /// </summary>
    internal static void OrphanRange(std.vector_RecentAccountData * a, zalsalio.ui.RecentAccountData * A_0, zalsalio.ui.RecentAccountData * A_1)
    {
    }
    internal static std.allocator_wstring * GetConstAllocator(std.vector_wstring * a)
    {
        return (std.allocator_wstring *) a;
    }
    internal static void OrphanRange(std.vector_wstring * a, std.wstring * A_0, std.wstring * A_1)
    {
    }
    internal static zalsalio.ui.IUiProvider * PeekUiProvider(eka.objptr_t_IUiProvider * a)
    {
        return (zalsalio.ui.IUiProvider *) *((uint *) a);
    }
    internal static std.allocator_Submenu * GetAllocator(std.vector_Submenu * a)
    {
        return (std.allocator_Submenu *) a;
    }
    /// <summary>
    /// Makes the vector empty with room for _Newcapacity elements: first and last point at the new
    /// block, and end sits _Newcapacity × 44 bytes further on (3 gives +132). The old pointers are
    /// overwritten without being released, so call it only on a zeroed vector.
    /// </summary>
    internal static void AllocateStorage(std.vector_Submenu * a, uint _Newcapacity)
    {
        zalsalio.ui.tray.Submenu * _Newvec = Allocate((std.allocator_Submenu *) (a), _Newcapacity);
        *(uint *) a = (uint) _Newvec;
        *(uint *) ((nint) a + 4) = (uint) _Newvec;
        *(uint *) ((nint) a + 8) = (uint) ((nint) _Newvec + (int) _Newcapacity * 44);
    }
    internal static std.allocator_Submenu * CopyAllocator(std.allocator_Submenu * a, std.allocator_Submenu * _Al)
    {
        return a;
    }
    internal static std.allocator_HICON * GetAllocator(std.vector_HICON * a)
    {
        return (std.allocator_HICON *) a;
    }
    /// <summary>
    /// Handles are 4 bytes each, so capacity 10 puts end 40 bytes past first.
    /// </summary>
    internal static void AllocateStorage(std.vector_HICON * a, uint _Newcapacity)
    {
        HICON__ * * _Newvec = Allocate((std.allocator_HICON *) (a), _Newcapacity);
        *(uint *) a = (uint) _Newvec;
        *(uint *) ((nint) a + 4) = (uint) _Newvec;
        *(uint *) ((nint) a + 8) = (uint) ((nint) _Newvec + (int) _Newcapacity * 4);
    }
    internal static std.allocator_HICON * CopyAllocator(std.allocator_HICON * a, std.allocator_HICON * _Al)
    {
        return a;
    }
    internal static std.allocator_HBITMAP * GetAllocator(std.vector_HBITMAP * a)
    {
        return (std.allocator_HBITMAP *) a;
    }
    internal static void AllocateStorage(std.vector_HBITMAP * a, uint _Newcapacity)
    {
        HBITMAP__ * * _Newvec = Allocate((std.allocator_HBITMAP *) (a), _Newcapacity);
        *(uint *) a = (uint) _Newvec;
        *(uint *) ((nint) a + 4) = (uint) _Newvec;
        *(uint *) ((nint) a + 8) = (uint) ((nint) _Newvec + (int) _Newcapacity * 4);
    }
    internal static std.allocator_HBITMAP * CopyAllocator(std.allocator_HBITMAP * a, std.allocator_HBITMAP * _Al)
    {
        return a;
    }
    /// <summary>
    /// string_t keeps capacity at offset 8; TryAssign reuses the current buffer whenever this is at
    /// least the new length.
    /// </summary>
    internal static uint Capacity(eka.types.string_t * a)
    {
        return *((uint *) ((nint) a + 8));
    }
    /// <summary>
    /// Releases the three buffers held at offsets 8, 16 and 20 with the runtime free; null entries
    /// cost nothing.
    /// </summary>
    internal static void ReleaseBuffers(std.numpunct_char * a)
    {
        free((void*) *((uint *) ((nint) a + 8)));
        free((void*) *((uint *) ((nint) a + 16)));
        free((void*) *((uint *) ((nint) a + 20)));
    }
    internal static uint Size(std.basic_string_char * a)
    {
        return *((uint *) ((nint) a + 16));
    }
    /// <summary>
    /// Returns the address of character _Off without a bounds check; _Off equal to the size lands
    /// on the terminator.
    /// </summary>
    internal static sbyte * ElementAt(std.basic_string_char * a, uint _Off)
    {
        sbyte * _Ptr = (sbyte *) a;
        if (16 <= *((uint *) ((nint) a + 20)))
        {
            _Ptr = (sbyte *) *((uint *) a);
        }
        return (sbyte *) ((nint) _Ptr + (int) _Off);
    }
    /// <summary>
    /// Counts bytes up to the terminator, then defers to the three-argument Assign; "hello" passes
    /// a length of 5.
    /// </summary>
    internal static std.basic_string_char * Assign(std.basic_string_char * a, sbyte * _Ptr)
    {
        sbyte * _UFirst = _Ptr;
        if (*(_Ptr) != 0)
        {
            do
            {
                ++_UFirst;
            }
            while (*(_UFirst) != 0);
        }
        int _UNewN = (int) (nint) ((_UFirst - _Ptr));
        return Assign(a, _Ptr, (uint) _UNewN);
    }
    /// <summary>
    /// Capacity at offset 20 decides where the characters live: below 16 they sit inline in the
    /// first 16 bytes, otherwise behind the pointer at offset 0.
    /// </summary>
    internal static sbyte * StringData(std._String_val_char * a)
    {
        sbyte * _Ptr = (sbyte *) a;
        if (16 <= *((uint *) ((nint) a + 20)))
        {
            _Ptr = (sbyte *) *((uint *) a);
        }
        return _Ptr;
    }
    /// <summary>
    /// Reads the character as an unsigned byte, so a high byte such as 0xE9 becomes 233 rather than
    /// −23.
    /// </summary>
    internal static int CharToInt(sbyte * _Ch)
    {
        return *((byte *) _Ch);
    }
    /// <summary>
    /// Keeps only the low 8 bits of the integer, so 0x141 becomes 0x41.
    /// </summary>
    internal static sbyte IntToChar(int * _Meta)
    {
        return (sbyte) *((uint *) _Meta);
    }
    internal static void IteratorCompatible(std._Vector_const_iterator_RecentAccountData * a, std._Vector_const_iterator_RecentAccountData * _Right)
    {
    }
    internal static void IteratorCompatible(std._Vector_const_iterator_FavoriteAccountData * a, std._Vector_const_iterator_FavoriteAccountData * _Right)
    {
    }
    internal static std.allocator_FavoriteAccountData * GetConstAllocator(std._Compressed_pair_vector_FavoriteAccountData * a)
    {
        return (std.allocator_FavoriteAccountData *) a;
    }
    internal static std.allocator_RecentAccountData * GetConstAllocator(std._Compressed_pair_vector_RecentAccountData * a)
    {
        return (std.allocator_RecentAccountData *) a;
    }
    internal static std.allocator_wstring * GetConstAllocator(std._Compressed_pair_vector_wstring * a)
    {
        return (std.allocator_wstring *) a;
    }
    internal static std.allocator_Submenu * GetAllocator(std._Compressed_pair_vector_Submenu * a)
    {
        return (std.allocator_Submenu *) a;
    }
    internal static std.allocator_Submenu * GetConstAllocator(std.vector_Submenu * a)
    {
        return (std.allocator_Submenu *) a;
    }
    /// <summary>
    /// Each 44-byte element has its member vectors destroyed with flag 0, which does not free the
    /// element itself; the block holding the elements is released later by TidyVector.
    /// </summary>
    internal static void DestroyRange(std.vector_Submenu * a, zalsalio.ui.tray.Submenu * _First, zalsalio.ui.tray.Submenu * _Last)
    {
        zalsalio.ui.tray.Submenu * _Val = _First;
        if (_First != _Last)
        {
            do
            {
                DestroySubmenu(_Val, 0);
                _Val = (zalsalio.ui.tray.Submenu *) ((nint) _Val + 44);
            }
            while (_Val != _Last);
        }
    }
    internal static zalsalio.ui.tray.Submenu * Allocate(std.allocator_Submenu * a, uint _Count)
    {
        if (_Count > 97612893)
        {
            ThrowBadArrayNewLength();
        }
        uint _Bytes = _Count * 44;
        void * _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else
        {
            if (_Bytes != 0)
            {
                _Ptr = @new(_Bytes);
            }
            else
            {
                _Ptr = null;
            }
        }
        return (zalsalio.ui.tray.Submenu *) _Ptr;
    }
    internal static std.allocator_HICON * GetAllocator(std._Compressed_pair_vector_HICON * a)
    {
        return (std.allocator_HICON *) a;
    }
    internal static std.allocator_HICON * GetConstAllocator(std.vector_HICON * a)
    {
        return (std.allocator_HICON *) a;
    }
    /// <summary>
    /// Handles are plain values and nothing is done to them here, so the icons themselves are not
    /// released by clearing the vector.
    /// </summary>
    internal static void DestroyRange(std.vector_HICON * a, HICON__ * * _First, HICON__ * * _Last)
    {
    }
    /// <summary>
    /// The limit 1073741823 keeps count × 4 within 32 bits (4294967292); the rest follows the
    /// Submenu overload.
    /// </summary>
    internal static HICON__ * * Allocate(std.allocator_HICON * a, uint _Count)
    {
        if (_Count > 1073741823)
        {
            ThrowBadArrayNewLength();
        }
        uint _Bytes = _Count * 4;
        void * _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else
        {
            if (_Bytes != 0)
            {
                _Ptr = @new(_Bytes);
            }
            else
            {
                _Ptr = null;
            }
        }
        return (HICON__ * *) _Ptr;
    }
    internal static std.allocator_HBITMAP * GetAllocator(std._Compressed_pair_vector_HBITMAP * a)
    {
        return (std.allocator_HBITMAP *) a;
    }
    internal static std.allocator_HBITMAP * GetConstAllocator(std.vector_HBITMAP * a)
    {
        return (std.allocator_HBITMAP *) a;
    }
    internal static void DestroyRange(std.vector_HBITMAP * a, HBITMAP__ * * _First, HBITMAP__ * * _Last)
    {
    }
    internal static HBITMAP__ * * Allocate(std.allocator_HBITMAP * a, uint _Count)
    {
        if (_Count > 1073741823)
        {
            ThrowBadArrayNewLength();
        }
        uint _Bytes = _Count * 4;
        void * _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else
        {
            if (_Bytes != 0)
            {
                _Ptr = @new(_Bytes);
            }
            else
            {
                _Ptr = null;
            }
        }
        return (HBITMAP__ * *) _Ptr;
    }
    /// <summary>
    /// Wide strings switch to heap storage at capacity 8, because the 16-byte inline area holds
    /// eight 2-byte characters including the terminator.
    /// </summary>
    internal static std.wstring * AppendWideString(std.wstring * _Left, std.wstring * _Right)
    {
        uint _Len = *((uint *) ((nint) _Right + 16));
        char * _UNew_ptr = (char *) _Right;
        if (8 <= *((uint *) ((nint) _Right + 20)))
        {
            _UNew_ptr = (char *) *((uint *) _Right);
        }
        return AppendWideString(_Left, _UNew_ptr, _Len);
    }
    internal static sbyte * MoveBytes(sbyte * _First1, sbyte * _First2, uint _Count)
    {
        memmove((void*) _First1, (void*) _First2, _Count);
        return _First1;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IteratorEqual(std._String_const_iterator_char * a, std._String_const_iterator_char * _Right)
    {
        return (*((uint *) a) == *((uint *) _Right));
    }
    internal static std._String_const_iterator_char * IteratorConstruct(std._String_const_iterator_char * a, sbyte * _Parg, std._Container_base0 * _Pstring)
    {
        *(uint *) a = (uint) _Parg;
        return a;
    }
    internal static std.allocator_Submenu * GetConstAllocator(std._Compressed_pair_vector_Submenu * a)
    {
        return (std.allocator_Submenu *) a;
    }
    internal static std.allocator_HICON * GetConstAllocator(std._Compressed_pair_vector_HICON * a)
    {
        return (std.allocator_HICON *) a;
    }
    internal static std.allocator_HBITMAP * GetConstAllocator(std._Compressed_pair_vector_HBITMAP * a)
    {
        return (std.allocator_HBITMAP *) a;
    }
    internal static void IteratorCompatible(std._String_const_iterator_char * a, std._String_const_iterator_char * _Right)
    {
    }
    /// <summary>
    /// Adds _Off as unsigned; a negative offset such as −3 becomes 0xFFFFFFFD, and the addition
    /// wraps so the iterator moves back three bytes.
    /// </summary>
    internal static std._String_const_iterator_char * IteratorAdvance(std._String_const_iterator_char * a, int _Off)
    {
        *(uint *) a = *((uint *) a) + (uint) _Off;
        return a;
    }
    internal static void VerifyRange(sbyte * * _First, sbyte * * _Last)
    {
    }
    /// <summary>
    /// True when the two paths differ under ComparePathStrings, which treats runs of separators as
    /// one; "a//b" and "a/b" therefore count as equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(eka.types.wstring_t * a, g.bym * b)
    {
        return ComparePathStrings(a, (char*) b) != 0;
    }
    /// <summary>
    /// Passes the data pointer (offset 0) and length (offset 4) with no prefix, so only width
    /// padding can surround the text.
    /// </summary>
    internal static eka.detail.TraceStream2 * WriteString(eka.detail.TraceStream2 * os, eka.types.string_t * str)
    {
        WritePaddedString(os, null, 0, *((uint *) str), *((uint *) ((nint) str + 4)));
        return os;
    }
    /// <summary>
    /// Only terminates the stream's buffer; the submitter argument a is not read.
    /// </summary>
    internal static eka.detail.TraceStream2 * SubmitTraceStream(eka.detail.TraceSubmitter * a, eka.detail.TraceStream2 * traceStream)
    {
        NullTerminate(traceStream);
        return traceStream;
    }
    internal static std._Vector_val_FavoriteAccountData * AddressOf(std._Vector_val_FavoriteAccountData * _Val)
    {
        return _Val;
    }
    internal static std.allocator_FavoriteAccountData * Move(std.allocator_FavoriteAccountData * _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Returns the previous pointer after storing the new one in its place.
    /// </summary>
    internal static zalsalio.ui.FavoriteAccountData * Exchange(zalsalio.ui.FavoriteAccountData * * _Val, void * * _New_val)
    {
        zalsalio.ui.FavoriteAccountData * _Old_val = *(_Val);
        *(uint *) _Val = (uint) *(_New_val);
        return _Old_val;
    }
    /// <summary>
    /// Copies the three pointers out of b, c and d; the allocator argument carries no state and is
    /// not read.
    /// </summary>
    internal static std._Compressed_pair_vector_FavoriteAccountData * InitCompressedPair(std._Compressed_pair_vector_FavoriteAccountData * a, std._One_then_variadic_args_t __unnamed000, std.allocator_FavoriteAccountData * _Val1, zalsalio.ui.FavoriteAccountData * * b, zalsalio.ui.FavoriteAccountData * * c, zalsalio.ui.FavoriteAccountData * * d)
    {
        *(uint *) a = (uint) *(b);
        *(uint *) ((nint) a + 4) = (uint) *(c);
        *(uint *) ((nint) a + 8) = (uint) *(d);
        return a;
    }
    internal static std.wstring * Move(std.wstring * _Arg)
    {
        return _Arg;
    }
    internal static std._Vector_val_RecentAccountData * AddressOf(std._Vector_val_RecentAccountData * _Val)
    {
        return _Val;
    }
    internal static zalsalio.ui.RecentAccountData * ForwardConst(zalsalio.ui.RecentAccountData * _Arg)
    {
        return _Arg;
    }
    internal static zalsalio.ui.RecentAccountData * Unfancy(zalsalio.ui.RecentAccountData * _Ptr)
    {
        return _Ptr;
    }
    internal static void CopyConstruct(std.allocator_RecentAccountData * __unnamed000, zalsalio.ui.RecentAccountData * _Ptr, zalsalio.ui.RecentAccountData * a)
    {
        CopyRecentAccount(_Ptr, a);
    }
    internal static std.allocator_RecentAccountData * Move(std.allocator_RecentAccountData * _Arg)
    {
        return _Arg;
    }
    internal static zalsalio.ui.RecentAccountData * Exchange(zalsalio.ui.RecentAccountData * * _Val, void * * _New_val)
    {
        zalsalio.ui.RecentAccountData * _Old_val = *(_Val);
        *(uint *) _Val = (uint) *(_New_val);
        return _Old_val;
    }
    internal static std._Compressed_pair_vector_RecentAccountData * InitCompressedPair(std._Compressed_pair_vector_RecentAccountData * a, std._One_then_variadic_args_t __unnamed000, std.allocator_RecentAccountData * _Val1, zalsalio.ui.RecentAccountData * * b, zalsalio.ui.RecentAccountData * * c, zalsalio.ui.RecentAccountData * * d)
    {
        *(uint *) a = (uint) *(b);
        *(uint *) ((nint) a + 4) = (uint) *(c);
        *(uint *) ((nint) a + 8) = (uint) *(d);
        return a;
    }
    /// <summary>
    /// Zeroes first, last and end, which is the empty state every Tidy overload tests for.
    /// </summary>
    internal static std._Compressed_pair_vector_RecentAccountData * InitCompressedPair(std._Compressed_pair_vector_RecentAccountData * a, std._Zero_then_variadic_args_t A_0)
    {
        *(uint *) a = 0;
        *(uint *) ((nint) a + 4) = 0;
        *(uint *) ((nint) a + 8) = 0;
        return a;
    }
    internal static std.wstring * ForwardConst(std.wstring * _Arg)
    {
        return _Arg;
    }
    internal static std.wstring * Unfancy(std.wstring * _Ptr)
    {
        return _Ptr;
    }
    internal static std._Compressed_pair_vector_wstring * InitCompressedPair(std._Compressed_pair_vector_wstring * a, std._Zero_then_variadic_args_t A_0)
    {
        *(uint *) a = 0;
        *(uint *) ((nint) a + 4) = 0;
        *(uint *) ((nint) a + 8) = 0;
        return a;
    }
    /// <summary>
    /// The allocator argument is ignored; the pair starts empty with all three pointers zero.
    /// </summary>
    internal static std._Compressed_pair_vector_Submenu * InitCompressedPair(std._Compressed_pair_vector_Submenu * a, std._One_then_variadic_args_t __unnamed000, std.allocator_Submenu * _Val1)
    {
        *(uint *) a = 0;
        *(uint *) ((nint) a + 4) = 0;
        *(uint *) ((nint) a + 8) = 0;
        return a;
    }
    internal static zalsalio.ui.tray.Submenu * UninitializedMove(std.vector_Submenu * a, zalsalio.ui.tray.Submenu * _First, zalsalio.ui.tray.Submenu * _Last, zalsalio.ui.tray.Submenu * _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (std.allocator_Submenu *) (a));
    }
    internal static std._Compressed_pair_vector_HICON * InitCompressedPair(std._Compressed_pair_vector_HICON * a, std._One_then_variadic_args_t __unnamed000, std.allocator_HICON * _Val1)
    {
        *(uint *) a = 0;
        *(uint *) ((nint) a + 4) = 0;
        *(uint *) ((nint) a + 8) = 0;
        return a;
    }
    internal static HICON__ * * UninitializedMove(std.vector_HICON * a, HICON__ * * _First, HICON__ * * _Last, HICON__ * * _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (std.allocator_HICON *) (a));
    }
    internal static std._Compressed_pair_vector_HBITMAP * InitCompressedPair(std._Compressed_pair_vector_HBITMAP * a, std._One_then_variadic_args_t __unnamed000, std.allocator_HBITMAP * _Val1)
    {
        *(uint *) a = 0;
        *(uint *) ((nint) a + 4) = 0;
        *(uint *) ((nint) a + 8) = 0;
        return a;
    }
    internal static HBITMAP__ * * UninitializedMove(std.vector_HBITMAP * a, HBITMAP__ * * _First, HBITMAP__ * * _Last, HBITMAP__ * * _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (std.allocator_HBITMAP *) (a));
    }
    /// <summary>
    /// Walks the range 44 bytes at a time; an empty range (_First equals _Last) destroys nothing.
    /// </summary>
    internal static void DestroyRange(zalsalio.ui.tray.Submenu * _First, zalsalio.ui.tray.Submenu * _Last, std.allocator_Submenu * _Al)
    {
        if (_First != _Last)
        {
            do
            {
                DestroySubmenu(_First, 0);
                _First = (zalsalio.ui.tray.Submenu *) ((nint) _First + 44);
            }
            while (_First != _Last);
        }
    }
    /// <summary>
    /// Converts an element count to bytes, for example 3 → 132, and throws past 97612893 so the
    /// product cannot wrap.
    /// </summary>
    internal static uint GetSubmenuByteCount(uint _Count)
    {
        if (_Count > 97612893)
        {
            ThrowBadArrayNewLength();
        }
        return (uint) (_Count * 44);
    }
    internal static void DestroyRange(HICON__ * * _First, HICON__ * * _Last, std.allocator_HICON * _Al)
    {
    }
    /// <summary>
    /// Count × 4, throwing beyond 1073741823 so that the result stays within 32 bits.
    /// </summary>
    internal static uint GetPointerByteCount(uint _Count)
    {
        if (_Count > 1073741823)
        {
            ThrowBadArrayNewLength();
        }
        return (uint) (_Count * 4);
    }
    internal static void DestroyRange(HBITMAP__ * * _First, HBITMAP__ * * _Last, std.allocator_HBITMAP * _Al)
    {
    }
    internal static std.wstring * AddressOf(std.wstring * _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Hands the pointer to the caller and zeroes the slot, so the unique_ptr no longer refers to
    /// that object.
    /// </summary>
    internal static std._Facet_base * Release(std.unique_ptr_Facet_base * a)
    {
        std._Facet_base * _Psave = (std._Facet_base *) *((uint *) a);
        *(uint *) a = 0;
        return _Psave;
    }
    internal static std._Vector_val_FavoriteAccountData * InitVector(std._Vector_val_FavoriteAccountData * a, zalsalio.ui.FavoriteAccountData * _First, zalsalio.ui.FavoriteAccountData * _Last, zalsalio.ui.FavoriteAccountData * _End)
    {
        *(uint *) a = (uint) _First;
        *(uint *) ((nint) a + 4) = (uint) _Last;
        *(uint *) ((nint) a + 8) = (uint) _End;
        return a;
    }
    internal static std.allocator_List_node_wstring * GetConstAllocator(std.list_wstring * a)
    {
        return (std.allocator_List_node_wstring *) a;
    }
    /// <summary>
    /// ListEmplace compares the element count at offset 4 with this constant and throws before the
    /// count could pass it.
    /// </summary>
    internal static uint MaxSize(std.list_wstring * a)
    {
        return 134217727;
    }
    internal static std._Vector_val_RecentAccountData * InitVector(std._Vector_val_RecentAccountData * a, zalsalio.ui.RecentAccountData * _First, zalsalio.ui.RecentAccountData * _Last, zalsalio.ui.RecentAccountData * _End)
    {
        *(uint *) a = (uint) _First;
        *(uint *) ((nint) a + 4) = (uint) _Last;
        *(uint *) ((nint) a + 8) = (uint) _End;
        return a;
    }
    internal static std._Vector_val_RecentAccountData * InitVector(std._Vector_val_RecentAccountData * a)
    {
        *(uint *) a = 0;
        *(uint *) ((nint) a + 4) = 0;
        *(uint *) ((nint) a + 8) = 0;
        return a;
    }
    /// <summary>
    /// Grows capacity by half, rounded down, but to no less than _Newsize and no more than
    /// 82595524. Capacity 4 with _Newsize 5 gives 6; capacity 1 gives 1 + 0 = 1, so _Newsize 2
    /// wins; capacity 0 gives _Newsize. The guard compares against max − old/2, so old + old/2 is
    /// never computed past the limit.
    /// </summary>
    internal static uint CalculateGrowth(std.vector_RecentAccountData * a, uint _Newsize)
    {
        uint _Oldcapacity = (uint) ((*((uint *) ((nint) a + 8)) - *((uint *) a)) / 52);
        if (_Oldcapacity > 82595524 - (uint) (_Oldcapacity >> 1))
        {
            return 82595524;
        }
        uint _Newcapacity = (uint) (_Oldcapacity >> 1) + _Oldcapacity;
        return _Newcapacity >= _Newsize ? _Newcapacity : _Newsize;
    }
    internal static void MoveRange(std.vector_RecentAccountData * a, zalsalio.ui.RecentAccountData * _First, zalsalio.ui.RecentAccountData * _Last, zalsalio.ui.RecentAccountData * _Dest)
    {
        UninitializedMove(_First, _Last, _Dest, (std.allocator_RecentAccountData *) (a));
    }
    internal static zalsalio.ui.RecentAccountData * UninitializedMove(std.vector_RecentAccountData * a, zalsalio.ui.RecentAccountData * _First, zalsalio.ui.RecentAccountData * _Last, zalsalio.ui.RecentAccountData * _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (std.allocator_RecentAccountData *) (a));
    }
    /// <summary>
    /// Matches Allocate's count limit, so EmplaceReallocate throws "vector too long" before asking
    /// Allocate for more than it accepts.
    /// </summary>
    internal static uint MaxSize(std.vector_RecentAccountData * a)
    {
        return 82595524;
    }
    /// <summary>
    /// 82595524 is the largest count whose 52-byte records fit in 32 bits (82595524 × 52 =
    /// 4294967248).
    /// </summary>
    internal static zalsalio.ui.RecentAccountData * Allocate(std.allocator_RecentAccountData * a, uint _Count)
    {
        if (_Count > 82595524)
        {
            ThrowBadArrayNewLength();
        }
        uint _Bytes = _Count * 52;
        void * _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else
        {
            if (_Bytes != 0)
            {
                _Ptr = @new(_Bytes);
            }
            else
            {
                _Ptr = null;
            }
        }
        return (zalsalio.ui.RecentAccountData *) _Ptr;
    }
    internal static std.allocator_RecentAccountData * GetAllocator(std.allocator_RecentAccountData * a)
    {
        return a;
    }
    /// <summary>
    /// Zeroes the three leading words of a.
    /// </summary>
    internal static std.bdu * InitVector(std.bdu * a)
    {
        *(uint *) a = 0;
        *(uint *) ((nint) a + 4) = 0;
        *(uint *) ((nint) a + 8) = 0;
        return a;
    }
    /// <summary>
    /// Same rule as the RecentAccountData overload with a limit of 178956970; capacity 10 grows to
    /// 15, and capacity 0 yields the requested size.
    /// </summary>
    internal static uint CalculateGrowth(std.vector_wstring * a, uint _Newsize)
    {
        uint _Oldcapacity = (uint) ((*((uint *) ((nint) a + 8)) - *((uint *) a)) / 24);
        if (_Oldcapacity > 178956970 - (uint) (_Oldcapacity >> 1))
        {
            return 178956970;
        }
        uint _Newcapacity = (uint) (_Oldcapacity >> 1) + _Oldcapacity;
        return _Newcapacity >= _Newsize ? _Newcapacity : _Newsize;
    }
    internal static void MoveRange(std.vector_wstring * a, std.wstring * _First, std.wstring * _Last, std.wstring * _Dest)
    {
        UninitializedMove(_First, _Last, _Dest, (std.allocator_wstring *) (a));
    }
    internal static std.wstring * UninitializedMove(std.vector_wstring * a, std.wstring * _First, std.wstring * _Last, std.wstring * _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (std.allocator_wstring *) (a));
    }
    internal static uint MaxSize(std.vector_wstring * a)
    {
        return 178956970;
    }
    /// <summary>
    /// 178956970 × 24 = 4294967280 is the largest byte total under 2^32 for 24-byte strings.
    /// </summary>
    internal static std.wstring * Allocate(std.allocator_wstring * a, uint _Count)
    {
        if (_Count > 178956970)
        {
            ThrowBadArrayNewLength();
        }
        uint _Bytes = _Count * 24;
        void * _Ptr;
        if (_Bytes >= 4096)
        {
            _Ptr = AllocateAligned(_Bytes);
        }
        else
        {
            if (_Bytes != 0)
            {
                _Ptr = @new(_Bytes);
            }
            else
            {
                _Ptr = null;
            }
        }
        return (std.wstring *) _Ptr;
    }
    internal static std.allocator_wstring * GetAllocator(std.allocator_wstring * a)
    {
        return a;
    }
    internal static std.cah * InitVector(std.cah * a)
    {
        *(uint *) a = 0;
        *(uint *) ((nint) a + 4) = 0;
        *(uint *) ((nint) a + 8) = 0;
        return a;
    }
    internal static std.cai * InitVector(std.cai * a)
    {
        *(uint *) a = 0;
        *(uint *) ((nint) a + 4) = 0;
        *(uint *) ((nint) a + 8) = 0;
        return a;
    }
    internal static std.caj * InitVector(std.caj * a)
    {
        *(uint *) a = 0;
        *(uint *) ((nint) a + 4) = 0;
        *(uint *) ((nint) a + 8) = 0;
        return a;
    }
    /// <summary>
    /// Measures the C string, then copies it with TryAssign. a is returned either way, and when
    /// TryAssign fails it keeps its previous contents.
    /// </summary>
    internal static eka.types.string_t * Assign(eka.types.string_t * a, sbyte * s)
    {
        sbyte * _Ptr = s;
        if (*(s) != 0)
        {
            do
            {
                ++_Ptr;
            }
            while (*(_Ptr) != 0);
        }
        uint _Count = (uint) (nint) ((_Ptr - s));
        TryAssign(a, s, (uint) _Count);
        return a;
    }
    /// <summary>
    /// Copies from another string_t using its data pointer (offset 0) and length (offset 4).
    /// </summary>
    internal static eka.types.string_t * Assign(eka.types.string_t * a, eka.types.string_t * str)
    {
        TryAssign(a, (sbyte *) *((uint *) str), *((uint *) ((nint) str + 4)));
        return a;
    }
    /// <summary>
    /// Every size check above relies on this throwing, so the allocation that follows never sees a
    /// wrapped byte count.
    /// </summary>
    internal static void ThrowBadArrayNewLength()
    {
        throw new System.OutOfMemoryException("bad array new length");
    }
    internal static void * AllocateAligned(uint _Bytes)
    {
        uint _Block_size = _Bytes + 35;
        if (_Block_size <= _Bytes)
        {
            ThrowBadArrayNewLength();
        }
        nint _Ptr_container = (nint) @new(_Block_size);
        void * _Ptr = (void *) ((_Ptr_container + 35) & ~((nint) 31));
        *(uint *) ((nint) _Ptr - 4) = (uint) _Ptr_container;
        return _Ptr;
    }
    /// <summary>
    /// A record is two wide strings at offsets 0 and 24 plus one 32-bit word at 48, which is what
    /// makes it 52 bytes. The strings are deep-copied; the word is copied as-is.
    /// </summary>
    internal static zalsalio.ui.RecentAccountData * CopyRecentAccount(zalsalio.ui.RecentAccountData * a, zalsalio.ui.RecentAccountData * _Right)
    {
        CopyWideString((std.wstring *) a, (std.wstring *) _Right, default(std.gx));
        CopyWideString((std.wstring *) ((nint) a + 24), (std.wstring *) ((nint) _Right + 24), default(std.gx));
        *(uint *) ((nint) a + 48) = *((uint *) ((nint) _Right + 48));
        return a;
    }
    /// <summary>
    /// The caller must already have checked that last differs from end. The slot is filled before
    /// last advances by 24, so a throwing copy leaves the size unchanged.
    /// </summary>
    internal static std.wstring * EmplaceBackInPlace(std.vector_wstring * a, std.wstring * b)
    {
        std.wstring * _Result = (std.wstring *) *((uint *) ((nint) a + 4));
        CopyWideString(_Result, b, default(std.gx));
        *(uint *) ((nint) a + 4) = (uint) ((nint) _Result + 24);
        return _Result;
    }
    /// <summary>
    /// _Str is the string's address held as an integer. Capacity of 8 or more means a heap buffer
    /// of (capacity + 1) × 2 bytes: capacity 15 frees 32 bytes. From 4096 bytes on, the raw address
    /// below the block and the extra 35 bytes are used instead. Afterwards the string is empty and
    /// inline (size 0, capacity 7), so running this twice frees nothing the second time.
    /// </summary>
    internal static void TidyWideString(uint _Str)
    {
        uint _Res = *((uint *) ((nint) _Str + 20));
        if (8 <= _Res)
        {
            uint _Str_bytes = (_Res + 1) * 2;
            uint _Str_ptr = *((uint *) _Str);
            if (_Str_bytes >= 4096)
            {
                _Str_ptr = *((uint *) ((nint) _Str_ptr - 4));
                _Str_bytes = _Str_bytes + 35;
            }
            delete((void *) _Str_ptr, _Str_bytes);
        }
        *(uint *) ((nint) _Str + 16) = 0;
        *(uint *) ((nint) _Str + 20) = 7;
        *(char *) _Str = '\0';
    }
    /// <summary>
    /// Frees the whole capacity block, end − first bytes. Allocate sized that block as count ×
    /// element size, so the length passed to delete matches. Elements must already be destroyed,
    /// and first must be nonzero, as every Tidy overload checks. Zeroing all three pointers makes a
    /// repeated Tidy a no-op.
    /// </summary>
    internal static void TidyVector(uint * a)
    {
        uint _Myfirst = *a;
        uint _Bytes = *((uint *) ((nint) a + 8)) - _Myfirst;
        uint _Ptr = _Myfirst;
        if (_Bytes >= 4096)
        {
            _Ptr = *((uint *) ((nint) _Myfirst - 4));
            _Bytes = _Bytes + 35;
        }
        delete((void *) _Ptr, _Bytes);
        *a = 0;
        *(a + 1) = 0;
        *(a + 2) = 0;
    }
    /// <summary>
    /// Only the wide string at the start of each 28-byte record needs releasing; the remaining
    /// bytes are freed with the block.
    /// </summary>
    internal static void Tidy(std.vector_FavoriteAccountData * a)
    {
        uint _Myfirst = *((uint *) a);
        if (_Myfirst != 0)
        {
            uint _Mylast = *((uint *) ((nint) a + 4));
            for (uint _Str = _Myfirst; _Str != _Mylast; _Str = _Str + 28)
            {
                TidyWideString(_Str);
            }
            TidyVector((uint *) a);
        }
    }
    /// <summary>
    /// The inner loop visits the strings at offsets 0 and 24 of each record and stops at 48,
    /// leaving the plain word there alone.
    /// </summary>
    internal static void Tidy(std.vector_RecentAccountData * a)
    {
        uint _Myfirst = *((uint *) a);
        if (_Myfirst != 0)
        {
            uint _Mylast = *((uint *) ((nint) a + 4));
            for (uint _Elem = _Myfirst; _Elem != _Mylast; _Elem = _Elem + 52)
            {
                for (uint _Str = _Elem; _Str != _Elem + 48; _Str = _Str + 24)
                {
                    TidyWideString(_Str);
                }
            }
            TidyVector((uint *) a);
        }
    }
    internal static void Tidy(std.vector_wstring * a)
    {
        uint _Myfirst = *((uint *) a);
        if (_Myfirst != 0)
        {
            uint _Mylast = *((uint *) ((nint) a + 4));
            for (uint _Str = _Myfirst; _Str != _Mylast; _Str = _Str + 24)
            {
                TidyWideString(_Str);
            }
            TidyVector((uint *) a);
        }
    }
    /// <summary>
    /// DestroyRange releases each Submenu's nested vectors before the element block itself is
    /// freed.
    /// </summary>
    internal static void Tidy(std.vector_Submenu * a)
    {
        uint _Myfirst = *((uint *) a);
        if (_Myfirst != 0)
        {
            DestroyRange(a, (zalsalio.ui.tray.Submenu *) _Myfirst, (zalsalio.ui.tray.Submenu *) *((uint *) ((nint) a + 4)));
            TidyVector((uint *) a);
        }
    }
    internal static void Tidy(std.vector_HICON * a)
    {
        uint _Myfirst = *((uint *) a);
        if (_Myfirst != 0)
        {
            DestroyRange(a, (HICON__ * *) _Myfirst, (HICON__ * *) *((uint *) ((nint) a + 4)));
            TidyVector((uint *) a);
        }
    }
    internal static void Tidy(std.vector_HBITMAP * a)
    {
        uint _Myfirst = *((uint *) a);
        if (_Myfirst != 0)
        {
            DestroyRange(a, (HBITMAP__ * *) _Myfirst, (HBITMAP__ * *) *((uint *) ((nint) a + 4)));
            TidyVector((uint *) a);
        }
    }
    /// <summary>
    /// Inserts a copy of _Val before node _Where. A node holds its next pointer at 0, its previous
    /// pointer at 4 and the string at 8. With sentinel H whose previous node is P, the new node N
    /// gets next = H and prev = P, after which H.prev and P.next both point to N.
    /// </summary>
    internal static std._List_node_wstring * ListEmplace(std.list_wstring * a, uint _Where, std.wstring * _Val)
    {
        // The limit is checked before anything is allocated, so an overlong list throws with
        // nothing to undo.
        if (*((uint *) ((nint) a + 4)) == MaxSize(a))
        {
            throw new System.InvalidOperationException("list too long");
        }
        // An 8-byte node holder on the stack; its second word receives the freshly allocated node.
        byte * _Op = stackalloc byte[8];
        InitNodeHolder((std._Alloc_construct_ptr_List_node_wstring *) _Op, GetAllocator(a));
        AllocateNodeHolder((std._Alloc_construct_ptr_List_node_wstring *) _Op);
        uint _Newnode = *((uint *) ((nint) _Op + 4));
        try
        {
            // If this copy throws, the holder still owns the node, and the size and links have not
            // been touched.
            CopyWideString((std.wstring *) ((nint) _Newnode + 8), _Val, default(std.gx));
            *(uint *) ((nint) a + 4) = *((uint *) ((nint) a + 4)) + 1;
            // Everything from here on is plain stores. Clearing the holder's node slot before
            // ReleaseNodeHolder runs in finally passes ownership of the node to the list.
            uint _Insert_after = *((uint *) ((nint) _Where + 4));
            *(uint *) _Newnode = _Where;
            *(uint *) ((nint) _Newnode + 4) = _Insert_after;
            *(uint *) ((nint) _Op + 4) = 0;
            *(uint *) ((nint) _Where + 4) = _Newnode;
            *(uint *) _Insert_after = _Newnode;
        }
        finally
        {
            ReleaseNodeHolder((std._Alloc_construct_ptr_List_node_wstring *) _Op);
        }
        return (std._List_node_wstring *) _Newnode;
    }
    /// <summary>
    /// Builds a larger block, copies _Val into its slot there, moves the old records around that
    /// slot and frees the old block. Example: first 1000, last 1104, position 1104 gives offset 2
    /// and old size 2; capacity 2 grows to 3. The new record is placed at newvec + 104, and last
    /// and end both become newvec + 156.
    /// </summary>
    internal static zalsalio.ui.RecentAccountData * EmplaceReallocate(std.vector_RecentAccountData * a, int _Whereptr, zalsalio.ui.RecentAccountData * _Val)
    {
        zalsalio.ui.RecentAccountData * _Myfirst = (zalsalio.ui.RecentAccountData *) *((uint *) a);
        zalsalio.ui.RecentAccountData * _Mylast = (zalsalio.ui.RecentAccountData *) *((uint *) ((nint) a + 4));
        // Turns the insertion address into an index; an address equal to last gives the old size,
        // which makes this an append.
        uint _Whereoff = (uint) ((_Whereptr - (int) _Myfirst) / 52);
        uint _Oldsize = (uint) (((int) _Mylast - (int) _Myfirst) / 52);
        if (_Oldsize == MaxSize(a))
        {
            throw new System.InvalidOperationException("vector too long");
        }
        uint _Newsize = _Oldsize + 1;
        uint _Newcapacity = CalculateGrowth(a, _Newsize);
        zalsalio.ui.RecentAccountData * _Newvec = Allocate(GetConstAllocator(a), _Newcapacity);
        zalsalio.ui.RecentAccountData * _Newptr = (zalsalio.ui.RecentAccountData *) ((nint) _Newvec + (int) (_Whereoff * 52));
        // _Val is copied before any old record moves or is freed, so it stays readable even when
        // it points into this same vector.
        CopyConstruct(GetConstAllocator(a), _Newptr, _Val);
        // Appending needs one move of the whole range. Inserting in the middle splits the move
        // around the new slot, so the records after it start 52 bytes past _Newptr.
        if (_Whereptr == (int) _Mylast)
        {
            MoveRange(a, _Myfirst, _Mylast, _Newvec);
        }
        else
        {
            UninitializedMove(a, _Myfirst, (zalsalio.ui.RecentAccountData *) _Whereptr, _Newvec);
            UninitializedMove(a, (zalsalio.ui.RecentAccountData *) _Whereptr, _Mylast, (zalsalio.ui.RecentAccountData *) ((nint) _Newptr + 52));
        }
        // Frees the old block, which zeroes the three pointers before they are replaced with the
        // new block's first, last and end.
        Tidy(a);
        *(uint *) a = (uint) _Newvec;
        *(uint *) ((nint) a + 4) = (uint) ((nint) _Newvec + (int) (_Newsize * 52));
        *(uint *) ((nint) a + 8) = (uint) ((nint) _Newvec + (int) (_Newcapacity * 52));
        return _Newptr;
    }
    /// <summary>
    /// Same steps as the RecentAccountData overload with 24-byte strings; a full vector of capacity
    /// 4 grows to 6 for a new size of 5.
    /// </summary>
    internal static std.wstring * EmplaceReallocate(std.vector_wstring * a, int _Whereptr, std.wstring * _Val)
    {
        std.wstring * _Myfirst = (std.wstring *) *((uint *) a);
        std.wstring * _Mylast = (std.wstring *) *((uint *) ((nint) a + 4));
        uint _Whereoff = (uint) ((_Whereptr - (int) _Myfirst) / 24);
        uint _Oldsize = (uint) (((int) _Mylast - (int) _Myfirst) / 24);
        if (_Oldsize == MaxSize(a))
        {
            throw new System.InvalidOperationException("vector too long");
        }
        uint _Newsize = _Oldsize + 1;
        uint _Newcapacity = CalculateGrowth(a, _Newsize);
        std.wstring * _Newvec = Allocate(GetConstAllocator(a), _Newcapacity);
        std.wstring * _Newptr = (std.wstring *) ((nint) _Newvec + (int) (_Whereoff * 24));
        CopyWideString(_Newptr, _Val, default(std.gx));
        if (_Whereptr == (int) _Mylast)
        {
            MoveRange(a, _Myfirst, _Mylast, _Newvec);
        }
        else
        {
            UninitializedMove(a, _Myfirst, (std.wstring *) _Whereptr, _Newvec);
            UninitializedMove(a, (std.wstring *) _Whereptr, _Mylast, (std.wstring *) ((nint) _Newptr + 24));
        }
        Tidy(a);
        *(uint *) a = (uint) _Newvec;
        *(uint *) ((nint) a + 4) = (uint) ((nint) _Newvec + (int) (_Newsize * 24));
        *(uint *) ((nint) a + 8) = (uint) ((nint) _Newvec + (int) (_Newcapacity * 24));
        return _Newptr;
    }
    /// <summary>
    /// Compares the common prefix byte by byte; when it matches, the shorter range sorts first.
    /// "ab" against "abc" matches on two bytes and returns −1, and equal lengths return 0.
    /// </summary>
    internal static int CompareCharRanges(sbyte * _Left, uint _Left_size, sbyte * _Right, uint _Right_size)
    {
        int _Ans = CompareBytes(_Left, _Right, _Left_size < _Right_size ? _Left_size : _Right_size);
        if (_Ans != 0)
        {
            return _Ans;
        }
        if (_Left_size < _Right_size)
        {
            return -1;
        }
        return _Left_size > _Right_size ? 1 : 0;
    }
    /// <summary>
    /// The 12-byte backout record on the stack tracks the destination range built so far. If
    /// copying any element throws, DestroyBackout receives that partial range before the exception
    /// is rethrown.
    /// </summary>
    internal static zalsalio.ui.tray.Submenu * UninitializedMove(zalsalio.ui.tray.Submenu * _First, zalsalio.ui.tray.Submenu * _Last, zalsalio.ui.tray.Submenu * _Dest, std.allocator_Submenu * _Al)
    {
        byte * _Backout = stackalloc byte[12];
        InitBackout((std._Uninitialized_backout_al_Submenu *) _Backout, _Dest, _Al);
        try
        {
            for (; _First != _Last; _First = (zalsalio.ui.tray.Submenu *) ((nint) _First + 44))
            {
                EmplaceBack((std._Uninitialized_backout_al_Submenu *) _Backout, _First);
            }
        }
        catch
        {
            DestroyBackout((std._Uninitialized_backout_al_Submenu *) _Backout);
            throw;
        }
        return Release((std._Uninitialized_backout_al_Submenu *) _Backout);
    }
    /// <summary>
    /// Same walk in 52-byte steps, with no catch block around the copies.
    /// </summary>
    internal static zalsalio.ui.RecentAccountData * UninitializedMove(zalsalio.ui.RecentAccountData * _First, zalsalio.ui.RecentAccountData * _Last, zalsalio.ui.RecentAccountData * _Dest, std.allocator_RecentAccountData * _Al)
    {
        byte * _Backout = stackalloc byte[12];
        InitBackout((std._Uninitialized_backout_RecentAccountData *) _Backout, _Dest, _Al);
        for (; _First != _Last; _First = (zalsalio.ui.RecentAccountData *) ((nint) _First + 52))
        {
            EmplaceBack((std._Uninitialized_backout_RecentAccountData *) _Backout, _First);
        }
        return Release((std._Uninitialized_backout_RecentAccountData *) _Backout);
    }
    /// <summary>
    /// Relocates each string by copying its 24 bytes, then resets the source to the empty inline
    /// state (size 0, capacity 7). A heap buffer is then referenced only by the destination, and
    /// the later Tidy of the old block frees nothing twice. The backout record's second word is the
    /// next destination slot.
    /// </summary>
    internal static std.wstring * UninitializedMove(std.wstring * _First, std.wstring * _Last, std.wstring * _Dest, std.allocator_wstring * _Al)
    {
        byte * _Backout = stackalloc byte[12];
        InitBackout((std._Uninitialized_backout_wstring *) _Backout, _Dest, _Al);
        for (; _First != _Last; _First = (std.wstring *) ((nint) _First + 24))
        {
            uint _Ptr = *((uint *) ((nint) _Backout + 4));
            memmove((void *) _Ptr, (void *) _First, 24);
            *(uint *) ((nint) _First + 16) = 0;
            *(uint *) ((nint) _First + 20) = 7;
            *(char *) _First = '\0';
            *(uint *) ((nint) _Backout + 4) = _Ptr + 24;
        }
        return Release((std._Uninitialized_backout_wstring *) _Backout);
    }
    /// <summary>
    /// Destroys the nested vectors at offsets 32, 20 and 8, in that order. Flag bit 1 also frees
    /// the 44-byte object itself; DestroyRange passes 0 because its elements live inside a vector
    /// block.
    /// </summary>
    internal static void * DestroySubmenu(zalsalio.ui.tray.Submenu * a, uint __flags)
    {
        DestroyContainer((std.vector_Submenu *) ((nint) a + 32));
        DestroyContainer((std.vector_HBITMAP *) ((nint) a + 20));
        DestroyContainer((std.vector_HICON *) ((nint) a + 8));
        if ((__flags & 1) != 0)
        {
            delete((void *) a, 44);
        }
        return a;
    }
    /// <summary>
    /// Compares two paths where any run of separators counts as one, and a separator sorts before
    /// any other character. "a/b" against "ab" returns −1 at the second position, whichever letters
    /// follow. When one path is a prefix of the other, the longer one is greater: "a/" against "a"
    /// gives 1.
    /// </summary>
    internal static int ComparePathStrings(eka.types.wstring_t * a, eka.types.wstring_t * _Right)
    {
        char * _Left_ptr = (char *) *((uint *) a);
        char * _Left_end = _Left_ptr + *((uint *) ((nint) a + 4));
        char * _Right_ptr = (char *) *((uint *) _Right);
        char * _Right_end = _Right_ptr + *((uint *) ((nint) _Right + 4));
        while (_Left_ptr != _Left_end && _Right_ptr != _Right_end)
        {
            bool _Left_sep = IsPathSeparator(*_Left_ptr);
            bool _Right_sep = IsPathSeparator(*_Right_ptr);
            if (_Left_sep && _Right_sep)
            {
                while (_Left_ptr != _Left_end && IsPathSeparator(*_Left_ptr))
                {
                    ++_Left_ptr;
                }
                while (_Right_ptr != _Right_end && IsPathSeparator(*_Right_ptr))
                {
                    ++_Right_ptr;
                }
                continue;
            }
            if (_Left_sep != _Right_sep)
            {
                return _Left_sep ? -1 : 1;
            }
            int _Ans = CompareChars(null, *_Left_ptr, *_Right_ptr);
            if (_Ans != 0)
            {
                return _Ans;
            }
            ++_Left_ptr;
            ++_Right_ptr;
        }
        if (_Left_ptr != _Left_end)
        {
            return 1;
        }
        return _Right_ptr != _Right_end ? -1 : 0;
    }
    /// <summary>
    /// Builds an 8-byte pointer-and-length view of s on the stack and reinterprets it as a
    /// wstring_t, because both place the data at offset 0 and the length at offset 4.
    /// </summary>
    internal static int ComparePathStrings(eka.types.wstring_t * a, char * s)
    {
        byte * _View = stackalloc byte[8];
        InitView((eka.basic_string_view_wchar *) _View, s);
        return ComparePathStrings(a, (eka.types.wstring_t *) _View);
    }
    /// <summary>
    /// When _Count fits the current capacity, the bytes are overwritten in place through memmove,
    /// so _Ptr may point into this string. Otherwise the new capacity is _Count | 15, raised to old
    /// + old/2 when that is larger, and capped at 2147483647. Old capacity 15 with _Count 20: 20 |
    /// 15 = 31, which beats 22, so 32 bytes are allocated. The copy happens before the old heap
    /// buffer is freed.
    /// </summary>
    internal static std.basic_string_char * Assign(std.basic_string_char * a, sbyte * _Ptr, uint _Count)
    {
        uint _Old_capacity = *((uint *) ((nint) a + 20));
        if (_Count <= _Old_capacity)
        {
            sbyte * _Old_ptr = (sbyte *) a;
            if (16 <= _Old_capacity)
            {
                _Old_ptr = (sbyte *) *((uint *) a);
            }
            *(uint *) ((nint) a + 16) = _Count;
            MoveBytes(_Old_ptr, _Ptr, _Count);
            *((sbyte *) ((nint) _Old_ptr + (int) _Count)) = 0;
            return a;
        }
        if (_Count > 2147483647)
        {
            throw new System.InvalidOperationException("string too long");
        }
        uint _New_capacity = _Count | 15;
        if (_New_capacity > 2147483647 || _Old_capacity > 2147483647 - (_Old_capacity >> 1))
        {
            _New_capacity = 2147483647;
        }
        else if (_New_capacity < _Old_capacity + (_Old_capacity >> 1))
        {
            _New_capacity = _Old_capacity + (_Old_capacity >> 1);
        }
        uint _New_bytes = _New_capacity + 1;
        sbyte * _New_ptr = (sbyte *) (_New_bytes >= 4096 ? AllocateAligned(_New_bytes) : @new(_New_bytes));
        *(uint *) ((nint) a + 16) = _Count;
        *(uint *) ((nint) a + 20) = _New_capacity;
        memmove((void *) _New_ptr, (void *) _Ptr, _Count);
        *((sbyte *) ((nint) _New_ptr + (int) _Count)) = 0;
        // Only a heap buffer (capacity 16 or more) is released; the inline buffer is part of the
        // string itself.
        if (16 <= _Old_capacity)
        {
            uint _Bytes = _Old_capacity + 1;
            uint _Old = *((uint *) a);
            if (_Bytes >= 4096)
            {
                _Old = *((uint *) ((nint) _Old - 4));
                _Bytes = _Bytes + 35;
            }
            delete((void *) _Old, _Bytes);
        }
        *(uint *) a = (uint) _New_ptr;
        return a;
    }
    /// <summary>
    /// Appends in place when the free room (capacity − size) suffices: size 3, capacity 7,
    /// appending 4 gives size 7 with the terminator in the last inline slot. Otherwise, size 5 + 10
    /// = 15, 15 | 7 = 15, beating 7 + 3, so 32 bytes are allocated. Old text and new text are
    /// copied before the old buffer is freed.
    /// </summary>
    internal static std.wstring * AppendWideString(std.wstring * a, char * _Ptr, uint _Count)
    {
        uint _Old_size = *((uint *) ((nint) a + 16));
        uint _Old_capacity = *((uint *) ((nint) a + 20));
        char * _Old_ptr = (char *) a;
        if (8 <= _Old_capacity)
        {
            _Old_ptr = (char *) *((uint *) a);
        }
        if (_Count <= _Old_capacity - _Old_size)
        {
            *(uint *) ((nint) a + 16) = _Old_size + _Count;
            memmove((void *) ((nint) _Old_ptr + (int) (_Old_size * 2)), (void *) _Ptr, _Count * 2);
            *((char *) ((nint) _Old_ptr + (int) ((_Old_size + _Count) * 2))) = '\0';
            return a;
        }
        if (2147483646 - _Old_size < _Count)
        {
            throw new System.InvalidOperationException("string too long");
        }
        uint _New_size = _Old_size + _Count;
        uint _New_capacity = _New_size | 7;
        if (_New_capacity > 2147483646 || _Old_capacity > 2147483646 - (_Old_capacity >> 1))
        {
            _New_capacity = 2147483646;
        }
        else if (_New_capacity < _Old_capacity + (_Old_capacity >> 1))
        {
            _New_capacity = _Old_capacity + (_Old_capacity >> 1);
        }
        uint _New_bytes = (_New_capacity + 1) * 2;
        char * _New_ptr = (char *) (_New_bytes >= 4096 ? AllocateAligned(_New_bytes) : @new(_New_bytes));
        *(uint *) ((nint) a + 16) = _New_size;
        *(uint *) ((nint) a + 20) = _New_capacity;
        memmove((void *) _New_ptr, (void *) _Old_ptr, _Old_size * 2);
        memmove((void *) ((nint) _New_ptr + (int) (_Old_size * 2)), (void *) _Ptr, _Count * 2);
        *((char *) ((nint) _New_ptr + (int) (_New_size * 2))) = '\0';
        if (8 <= _Old_capacity)
        {
            uint _Bytes = (_Old_capacity + 1) * 2;
            uint _Old = (uint) _Old_ptr;
            if (_Bytes >= 4096)
            {
                _Old = *((uint *) ((nint) _Old - 4));
                _Bytes = _Bytes + 35;
            }
            delete((void *) _Old, _Bytes);
        }
        *(uint *) a = (uint) _New_ptr;
        return a;
    }
    /// <summary>
    /// Writes the output in five parts: leading fill, prefix, internal fill, string, trailing fill.
    /// Padding is width − total when width exceeds total. Adjust value 64 puts it at the end, 256
    /// between prefix and string, and any other value in front. Width 8 with "abc" writes five fill
    /// bytes from offset 28, then "abc", and returns 8.
    /// </summary>
    internal static uint WritePaddedString(eka.detail.TraceStream2 * os, sbyte * _Prefix, uint _Prefix_size, uint _Str, uint _Size)
    {
        uint _Total = _Prefix_size + _Size;
        int _Width = *((int *) ((nint) os + 24));
        // A non-positive width, or one no larger than the text, gives no padding.
        uint _Pad = (_Width > 0 && (uint) _Width > _Total) ? (uint) _Width - _Total : 0;
        int _Adjust = *((int *) ((nint) os + 16)) & 448;
        for (int _Part = 0; _Part != 5; ++_Part)
        {
            sbyte * _Src = null;
            uint _Count = 0;
            if (_Part == 1)
            {
                _Src = _Prefix;
                _Count = _Prefix_size;
            }
            else if (_Part == 3)
            {
                _Src = (sbyte *) _Str;
                _Count = _Size;
            }
            else if ((_Part == 0 && _Adjust != 64 && _Adjust != 256) || (_Part == 2 && _Adjust == 256) || (_Part == 4 && _Adjust == 64))
            {
                _Count = _Pad;
            }
            // Writing stops when the position (offset 12) reaches the capacity (offset 8), so a
            // full buffer silently drops the rest. The return value still counts every byte,
            // dropped or written.
            for (uint _Idx = 0; _Idx != _Count; ++_Idx)
            {
                uint _Pos = *((uint *) ((nint) os + 12));
                if (_Pos >= *((uint *) ((nint) os + 8)))
                {
                    break;
                }
                *((sbyte *) ((nint) (*((uint *) ((nint) os + 4))) + (int) _Pos)) = _Src != null ? *((sbyte *) ((nint) _Src + (int) _Idx)) : *((sbyte *) ((nint) os + 28));
                *(uint *) ((nint) os + 12) = _Pos + 1;
            }
        }
        *(int *) ((nint) os + 24) = 0;
        // The width is reset to zero before returning, so it applies only to this one write.
        return _Total + _Pad;
    }
    /// <summary>
    /// Truncates size to capacity − 1 when needed, so the terminator always fits: capacity 10 with
    /// size 10 becomes size 9 with a zero at index 9. A zero capacity writes nothing.
    /// </summary>
    internal static void NullTerminate(eka.detail.TraceStream2 * traceStream)
    {
        uint _Capacity = *((uint *) ((nint) traceStream + 8));
        uint _Size = *((uint *) ((nint) traceStream + 12));
        if (_Capacity != 0)
        {
            if (_Size >= _Capacity)
            {
                _Size = _Capacity - 1;
                *(uint *) ((nint) traceStream + 12) = _Size;
            }
            *((sbyte *) ((nint) (*((uint *) ((nint) traceStream + 4))) + (int) _Size)) = 0;
        }
    }
    /// <summary>
    /// Takes size bytes from the process heap; a and alignment are not read. With flags 0,
    /// HeapAlloc returns null on failure, which is the value TryAssign checks for.
    /// </summary>
    internal static void * Allocate(eka.abi_v1_allocator * a, uint size, uint alignment)
    {
        return HeapAlloc(GetProcessHeap(), 0u, size);
    }
    /// <summary>
    /// Frees the data only when it is non-null, is not the inline buffer at offset 16, and the
    /// allocator word at offset 12 is zero.
    /// </summary>
    internal static void FreeStringStorage(eka.types.string_t_storage * a, int A_1)
    {
        uint _Data = *((uint *) a);
        if (_Data != 0 && _Data != (uint) ((nint) a + 16) && *((uint *) ((nint) a + 12)) == 0)
        {
            FreeHeapMemory((void *) _Data);
        }
    }
    /// <summary>
    /// Copies n bytes plus a terminator. n above 0xFFFFFFFE fails, since n + 1 would wrap to 0.
    /// When capacity (offset 8) is below n, a buffer of n + 1 bytes comes from Allocate; otherwise
    /// the current buffer is reused. Capacity 15 with n = 20 allocates 21 bytes and records
    /// capacity 20, while n = 5 reuses the buffer. A failed allocation returns false before
    /// anything changes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool TryAssign(eka.types.string_t* a, sbyte* data, uint n)
    {
        sbyte* v2, v3;
        uint index = n;
        if (n > 0xfffffffe)
        {
            return false;
        }
        if ((uint)(*(int*)((nint)a + 0x8)) < n)
        {
            v3 = (sbyte*)Allocate((eka.abi_v1_allocator*)((nint)a + 0xc), n + 1, 1);
            if (v3 == null)
            {
                return false;
            }
        }
        else
        {
            v3 = *(sbyte**)a;
        }
        v2 = v3;
        if (n != 0)
        {
            do
            {
                n -= 1;
                sbyte v4 = *(sbyte*)data;
                data = (sbyte*)((nint)data + 0x1);
                sbyte* v5 = v2;
                v2 = (sbyte*)((nint)v2 + 0x1);
                *(sbyte*)v5 = v4;
            } while (n != 0);
        }
        *(sbyte*)((nint)v3 + (int)index) = 0;
        // Only a newly allocated buffer replaces the old one, which is released first; capacity
        // excludes the terminator byte.
        if (!(*(sbyte**)a == v3))
        {
            FreeStringStorage((eka.types.string_t_storage*)a, 0);
            *(uint*)((nint)a + 0x8) = (uint)index;
            *(sbyte**)a = v3;
        }
        *(uint*)((nint)a + 0x4) = (uint)index;
        return true;
    }
    /// <summary>
    /// Steals other's contents. a's old storage is released first, while a's own allocator word
    /// still decides whether to free it, and only then is the allocator copied over.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static void MoveAssign(eka.types.string_t_storage * a, eka.types.string_t_storage * other)
    {
        if (a == other)
        {
            return;
        }
        FreeStringStorage(a, 0);
        AssignAllocator((eka.abi_v1_allocator *) ((nint) a + 12), (eka.abi_v1_allocator *) ((nint) other + 12));
        uint _Data = *((uint *) other);
        // When other uses its inline buffer, its 16 bytes are copied into a's own inline buffer,
        // because a pointer into other would no longer hold that text once other is reset below.
        if (_Data == (uint) ((nint) other + 16))
        {
            // After the transfer, other is left empty on its own inline buffer with length 0 and
            // capacity 15.
            memmove((void *) ((nint) a + 16), (void *) ((nint) other + 16), 16);
            _Data = (uint) ((nint) a + 16);
        }
        *(uint *) a = _Data;
        *(uint *) ((nint) a + 4) = *((uint *) ((nint) other + 4));
        *(uint *) ((nint) a + 8) = *((uint *) ((nint) other + 8));
        *(uint *) other = (uint) ((nint) other + 16);
        *(uint *) ((nint) other + 4) = 0;
        *(uint *) ((nint) other + 8) = 15;
        *(sbyte *) ((nint) other + 16) = 0;
    }
}
