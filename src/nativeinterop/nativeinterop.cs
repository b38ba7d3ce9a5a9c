/*
 * Lays out C++ objects by hand in caller-owned memory, storing pointers as 32-bit words at fixed
 * byte offsets, and runs the matching Win32 and container operations on them. A named mutex keeps
 * a single running instance: the guard creates it and keeps the handle, while the probe only opens
 * it and closes it again. Other helpers wrap critical sections, load and free libraries into error
 * codes, and post a broadcast message. Reference-counted pointers, optionals, strings, lists and
 * variants are torn down by reading their control-block or buffer pointers and passing them on for
 * release. Signal connections are checked against their tracked objects; when a connection's slot
 * refcount reaches zero, the slot is moved into a garbage buffer that holds ten entries inline and
 * then grows on the heap.
 */
using System.Runtime.CompilerServices;
using System.Security;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// A wide string whose capacity field at offset 20 is below 8 keeps its characters inline from
    /// offset 0; at 8 or more, its first word is a pointer to heap characters. For example,
    /// capacity 7 reads inline and capacity 15 follows the pointer.
    /// </summary>
    private const uint ShortStringCapacity = 8u;
    /// <summary>
    /// When OpenMutexW fails with this code, the mutex exists but its security denies the requested
    /// access, so MutexExists still reports true.
    /// </summary>
    private const uint ErrorAccessDenied = 5u;
    /// <summary>
    /// SystemResultConstruct writes this starting value, so a result that is never filled in reads
    /// as a failure, because only 0 counts as success.
    /// </summary>
    private const int ErrorInvalidParameter = 87;
    /// <summary>
    /// CreateMutexW sets this last-error code when the handle it returns belongs to a mutex that
    /// already existed, which here means another instance created it first.
    /// </summary>
    private const uint ErrorAlreadyExists = 183u;
    /// <summary>
    /// This is the only access right OpenMutexW asks for; it is enough to prove that the mutex
    /// exists.
    /// </summary>
    private const uint Synchronize = 0x100000u;
    /// <summary>
    /// Used as the target window handle, this is HWND_BROADCAST, so PostMessageW delivers the
    /// message to all top-level windows.
    /// </summary>
    private const int HwndBroadcast = 0xFFFF;
    /// <summary>
    /// AtlArrayElementAt raises this code for any index outside 0 to count minus 1.
    /// </summary>
    private const uint ExceptionArrayBoundsExceeded = 0xC000008Cu;

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SharedCountIsEmpty(boost.detail.shared_count* count)
    {
        // The first word is the control-block pointer; zero means nothing is shared.
        return *(int*)count == 0;
    }

    /// <summary>
    /// A zero control-block pointer marks the weak count as empty, so nothing is released for it
    /// later.
    /// </summary>
    internal static unsafe boost.detail.weak_count* NullConstruct(boost.detail.weak_count* count)
    {
        *(int*)count = 0;
        return count;
    }

    /// <summary>
    /// The guard's only word ends up as the mutex handle, or as 0 when another instance already
    /// created the mutex or the creation failed; DuplicateProcessGuardOwnsMutex tests exactly this
    /// word.
    /// </summary>
    internal static unsafe zalsalio.product_helper.DuplicateProcessGuard* DuplicateProcessGuardConstruct(zalsalio.product_helper.DuplicateProcessGuard* guard, std.wstring* mutexName)
    {
        *(int*)guard = (int)CreateSingleInstanceMutex(mutexName);
        return guard;
    }

    internal static unsafe void DuplicateProcessGuardDestroy(zalsalio.product_helper.DuplicateProcessGuard* guard)
    {
        // Closes the handle stored by DuplicateProcessGuardConstruct. Once every handle to a named
        // mutex is closed, the name disappears, and a later probe no longer finds it.
        CloseHandle((void*)*(int*)guard);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DuplicateProcessGuardOwnsMutex(zalsalio.product_helper.DuplicateProcessGuard* guard)
    {
        return *(int*)guard != 0;
    }

    /// <summary>
    /// This only probes. No handle is kept, so calling it does not claim the instance the way the
    /// guard does.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDuplicateProcessRunning(std.wstring* mutexName)
    {
        return MutexExists(mutexName);
    }

    internal static unsafe void* CreateSingleInstanceMutex(std.wstring* mutexName)
    {
        char* name = (char*)mutexName;
        // Picks where the characters live by the ShortStringCapacity rule: inline at the string's
        // own address, or behind the pointer in its first word.
        if (*(uint*)((nint)mutexName + 20) >= ShortStringCapacity)
        {
            name = (char*)*(int*)mutexName;
        }

        // The initial-owner argument is 0, so the mutex is not locked. Holding an open handle is
        // what keeps the name alive and marks this process as the instance.
        void* mutex = CreateMutexW(null, 0, name);
        // GetLastError has to be read straight after CreateMutexW. Any other call in between,
        // CloseHandle included, could overwrite the code, and a duplicate would then go unnoticed.
        if (GetLastError() == ErrorAlreadyExists)
        {
            // Closing the handle keeps this process from holding the other instance's mutex alive.
            // Returning null tells the guard it is not the owner.
            CloseHandle(mutex);
            mutex = null;
        }

        return mutex;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MutexExists(std.wstring* mutexName)
    {
        char* name = (char*)mutexName;
        if (*(uint*)((nint)mutexName + 20) >= ShortStringCapacity)
        {
            name = (char*)*(int*)mutexName;
        }

        // OpenMutexW returns null when it cannot open a mutex by that name, whether none exists or
        // access is refused.
        void* mutex = OpenMutexW(Synchronize, 0, name);
        if (mutex != null)
        {
            // The handle is closed at once, so the probe leaves no trace and the other instance
            // stays the only holder.
            CloseHandle(mutex);
            return true;
        }

        // Access denied still means the name exists. Any other error, such as the name not being
        // found, gives false.
        return GetLastError() == ErrorAccessDenied;
    }

    internal static unsafe void SharedPtrDestroy(boost.shared_ptr_DuplicateProcessGuard* pointer)
    {
        // A shared pointer keeps its object pointer at +0 and its control block at +4. An empty
        // pointer has 0 there, and no release is attempted for it.
        uint counter = *(uint*)((nint)pointer + 4);
        if (counter != 0u)
        {
            ReleaseCountedBase(counter);
        }
    }

    internal static unsafe void SharedPtrDestroy(boost.shared_ptr_void* pointer)
    {
        // Same layout and empty-pointer rule as the guard shared pointer above.
        uint counter = *(uint*)((nint)pointer + 4);
        if (counter != 0u)
        {
            ReleaseCountedBase(counter);
        }
    }

    internal static unsafe std.vector_void_weak_ptr_variant* SlotTrackedObjects(boost.signals2.slot_base* slot)
    {
        // The tracked-object vector sits at offset 0 of the slot, so the slot address is also the
        // vector address.
        return (std.vector_void_weak_ptr_variant*)slot;
    }

    internal static unsafe boost.signals2.detail.tracked_objects_visitor* TrackedObjectsVisitorConstruct(boost.signals2.detail.tracked_objects_visitor* visitor, boost.signals2.slot_base* slot)
    {
        *(int*)visitor = (int)slot;
        return visitor;
    }

    internal static unsafe void TrackedObjectsVisit(boost.signals2.detail.tracked_objects_visitor* visitor, void* trackedObject)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ConnectionBodyIsConnected(boost.signals2.detail.connection_body_base* body)
    {
        // The byte at +12 is the connected flag; ConnectionBodyDisconnectIfExpired clears it when
        // a tracked object has expired.
        return *(byte*)((nint)body + 12) != 0;
    }

    internal static unsafe void ConnectionDestroy(boost.signals2.connection* connection)
    {
        // A connection holds only a weak reference to its body. Destroying it drops that weak
        // count and does not disconnect the slot.
        WeakPtrDestroy((boost.weak_ptr_connection_body_base*)connection);
    }

    internal static unsafe boost.signals2.mutex* MutexConstruct(boost.signals2.mutex* mutex)
    {
        // The mutex memory is used as a CRITICAL_SECTION. Win32 requires it to be initialized
        // before any enter and deleted only when no thread holds it.
        InitializeCriticalSection((_RTL_CRITICAL_SECTION*)mutex);
        return mutex;
    }

    internal static unsafe void MutexDestroy(boost.signals2.mutex* mutex)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)mutex);
    }

    internal static unsafe void MutexLock(boost.signals2.mutex* mutex)
    {
        // Critical sections are recursive: the owning thread may enter again, and it must leave as
        // many times as it entered before others can proceed.
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)mutex);
    }

    internal static unsafe void MutexUnlock(boost.signals2.mutex* mutex)
    {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)mutex);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SystemResultSucceeded(eka.windows.system_result_t* result)
    {
        // Zero means success; any other value is the Win32 error code stored by LoadLibraryChecked
        // or FreeLibraryChecked.
        return *(int*)result == 0;
    }

    internal static unsafe void CriticalSectionEnter(eka.windows.CriticalSection* section)
    {
        // These overloads run the same critical-section calls for other lock types that share the
        // CRITICAL_SECTION layout.
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)section);
    }

    internal static unsafe void CriticalSectionLeave(eka.windows.CriticalSection* section)
    {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)section);
    }

    internal static unsafe void CriticalSectionEnter(eka.CriticalSection* section)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)section);
    }

    internal static unsafe void CriticalSectionLeave(eka.CriticalSection* section)
    {
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)section);
    }

    internal static unsafe HWND__* MessageWindowHandle(zalsalio.ui.tray.MessageWindow* window)
    {
        // The window handle is the window object's first word.
        return (HWND__*)*(int*)window;
    }

    internal static unsafe eka.windows.system_result_t* SystemResultConstruct(eka.windows.system_result_t* result)
    {
        *(int*)result = ErrorInvalidParameter;
        return result;
    }

    internal static unsafe eka.windows.system_result_t* LoadLibraryChecked(eka.windows.system_result_t* result, char* fileName, HINSTANCE__** handle)
    {
        // The handle is written even on failure, as null, while the result takes GetLastError. For
        // example, a missing file gives a null handle and a nonzero code, so SystemResultSucceeded
        // returns false.
        HINSTANCE__* module = LoadLibraryW(fileName);
        *handle = module;
        *(int*)result = module != null ? 0 : (int)GetLastError();
        return result;
    }

    internal static unsafe eka.windows.system_result_t* FreeLibraryChecked(eka.windows.system_result_t* result, HINSTANCE__* handle)
    {
        *(int*)result = FreeLibrary(handle) != 0 ? 0 : (int)GetLastError();
        return result;
    }

    internal static unsafe void PostInterprocessCommand(zalsalio.ui.InterprocessMessaging* messaging, uint interproccessCommand, uint parameter)
    {
        // A zero command is never posted. Otherwise the registered message id at messaging+4 is
        // broadcast, with the command as wParam and the parameter as lParam. PostMessageW does not
        // wait, and its return value is not checked.
        if (interproccessCommand != 0u)
        {
            PostMessageW((HWND__*)HwndBroadcast, *(uint*)((nint)messaging + 4), interproccessCommand, (int)parameter);
        }
    }

    internal static unsafe eka.ScopedLibrary* NullConstruct(eka.ScopedLibrary* library)
    {
        *(int*)library = 0;
        // A zero handle is the empty state, so ScopedLibraryDestroy skips FreeLibrary for it.
        return library;
    }

    internal static unsafe void LibraryDestroy(eka.ScopedLibrary* library)
    {
        ScopedLibraryDestroy((eka.detail.ScopedLibraryHandle*)library);
    }

    internal static unsafe void ScopedLibraryDestroy(eka.detail.ScopedLibraryHandle* library)
    {
        // Only a nonzero module is freed. The 0-or-GetLastError code is passed through
        // Win32ErrorToResult, and nothing is returned to the caller.
        uint module = *(uint*)library;
        if (module != 0u)
        {
            int error = FreeLibrary((HINSTANCE__*)module) != 0 ? 0 : (int)GetLastError();
            Win32ErrorToResult((uint)error);
        }
    }

    internal static unsafe eka.detail.ScopedLibraryHandle* ScopedLibraryConstruct(eka.detail.ScopedLibraryHandle* library, HINSTANCE__* h)
    {
        *(int*)library = (int)h;
        return library;
    }

    internal static unsafe HINSTANCE__* NullModuleHandle()
    {
        return null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsModuleHandleValid(HINSTANCE__* h)
    {
        // Only null counts as invalid; no other check is made on the handle.
        return h != null;
    }

    internal static unsafe boost.optional_int* OptionalConstruct(boost.optional_int* optional, int* val)
    {
        *(byte*)optional = 1;
        *(int*)((nint)optional + 4) = *val;
        return optional;
    }

    internal static unsafe boost.optional_int* OptionalConstruct(boost.optional_int* optional)
    {
        *(byte*)optional = 0;
        return optional;
    }

    internal static unsafe boost.te* SharedPtrConstruct(boost.te* pointer)
    {
        *(int*)pointer = 0;
        *(int*)((nint)pointer + 4) = 0;
        return pointer;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEqual(std._Vector_const_iterator_weak_ptr_variant* iterator, std._Vector_const_iterator_weak_ptr_variant* _Right)
    {
        // Vector iterators are plain element addresses, so equality is address equality.
        return *(int*)iterator != *(int*)_Right;
    }

    internal static unsafe std._Vector_const_iterator_weak_ptr_variant* IteratorIncrement(std._Vector_const_iterator_weak_ptr_variant* iterator)
    {
        *(int*)iterator = *(int*)iterator + 12;
        return iterator;
    }

    internal static unsafe boost.void_weak_ptr_variant* IteratorDereference(std._Vector_const_iterator_weak_ptr_variant* iterator)
    {
        return (boost.void_weak_ptr_variant*)*(int*)iterator;
    }

    internal static unsafe std._Vector_const_iterator_weak_ptr_variant* IteratorConstruct(std._Vector_const_iterator_weak_ptr_variant* iterator)
    {
        *(int*)iterator = 0;
        return iterator;
    }

    internal static unsafe std._Vector_const_iterator_weak_ptr_variant* TrackedObjectsEnd(std.vector_void_weak_ptr_variant* trackedObjects, std._Vector_const_iterator_weak_ptr_variant* result)
    {
        *(int*)result = *(int*)((nint)trackedObjects + 4);
        return result;
    }

    internal static unsafe std._Vector_const_iterator_weak_ptr_variant* TrackedObjectsBegin(std.vector_void_weak_ptr_variant* trackedObjects, std._Vector_const_iterator_weak_ptr_variant* result)
    {
        *(int*)result = *(int*)trackedObjects;
        return result;
    }

    internal static unsafe boost.shared_ptr_void* SharedPtrConstruct(boost.shared_ptr_void* pointer)
    {
        *(int*)pointer = 0;
        *(int*)((nint)pointer + 4) = 0;
        return pointer;
    }

    internal static unsafe zalsalio.product_helper.DuplicateProcessGuard* SharedPtrGet(boost.shared_ptr_DuplicateProcessGuard* pointer)
    {
        // Returns the raw object pointer without touching the count.
        return (zalsalio.product_helper.DuplicateProcessGuard*)*(int*)pointer;
    }

    internal static unsafe ushort* AtlArrayElementAt(ATL.CSimpleArray_ushort* array, int nIndex)
    {
        // Valid indices run from 0 to count minus 1, with the count at +4. With a count of 3,
        // indices 0 to 2 return the data pointer plus index two-byte units, while 3 or -1 raise.
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 4))
        {
            return (ushort*)*(int*)array + nIndex;
        }

        AtlRaiseException(ExceptionArrayBoundsExceeded, 1u);
        return null;
    }

    internal static unsafe void AtlArrayRemoveAll(ATL.CSimpleArray_ushort* array)
    {
        // The data buffer at +0 is freed and nulled; then the count (+4) and capacity (+8) are
        // zeroed. A second call finds null data and only zeroes the counters again.
        uint data = *(uint*)array;
        if (data != 0u)
        {
            free((void*)data);
            *(int*)array = 0;
        }

        *(int*)((nint)array + 4) = 0;
        *(int*)((nint)array + 8) = 0;
    }

    internal static unsafe int AtlArrayGetCount(ATL.CSimpleArray_ushort* array)
    {
        return *(int*)((nint)array + 4);
    }

    internal static unsafe ATL.CSimpleArray_ushort* AtlArrayConstruct(ATL.CSimpleArray_ushort* array)
    {
        *(int*)array = 0;
        *(int*)((nint)array + 4) = 0;
        *(int*)((nint)array + 8) = 0;
        return array;
    }

    internal static unsafe char* WideStringData(std.wstring* text)
    {
        char* data = (char*)text;
        // Same inline-or-heap rule as CreateSingleInstanceMutex, so the returned pointer is valid
        // only while the string is unchanged.
        if (*(uint*)((nint)text + 20) >= ShortStringCapacity)
        {
            data = (char*)*(int*)text;
        }

        return data;
    }

    internal static unsafe void SharedPtrDestroy(boost.shared_ptr_signal_impl* pointer)
    {
        // Same layout as the other shared-pointer destructors: the control block at +4, skipped
        // when 0.
        uint counter = *(uint*)((nint)pointer + 4);
        if (counter != 0u)
        {
            ReleaseCountedBase(counter);
        }
    }

    internal static unsafe void MembersDestroy(boost.signals2.detail.auto_buffer_shared_ptr_void.members_type* members)
    {
    }

    internal static unsafe void OptionalDestroy(eka.optional_FileChannelConfig* optional)
    {
        // Each typed optional is viewed as its storage struct and destroyed by the matching
        // storage helper.
        FileChannelOptionalDestroy((eka.optional_detail.optional_storage_FileChannelConfig*)optional);
    }

    internal static unsafe void OptionalDestroy(eka.optional_RotationFileChannelConfig* optional)
    {
        RotationFileChannelOptionalDestroy((eka.optional_detail.optional_storage_RotationFileChannelConfig*)optional);
    }

    internal static unsafe void OptionalDestroy(eka.optional_SystemLogChannelConfig* optional)
    {
        SystemLogChannelOptionalReset((eka.optional_detail.optional_storage_SystemLogChannelConfig*)optional);
    }

    internal static unsafe void OptionalDestroy(eka.optional_detail.optional_base_FileChannelConfig* optional)
    {
        FileChannelOptionalDestroy((eka.optional_detail.optional_storage_FileChannelConfig*)optional);
    }

    internal static unsafe void OptionalDestroy(eka.optional_detail.optional_base_RotationFileChannelConfig* optional)
    {
        RotationFileChannelOptionalDestroy((eka.optional_detail.optional_storage_RotationFileChannelConfig*)optional);
    }

    internal static unsafe void OptionalDestroy(eka.optional_detail.optional_base_SystemLogChannelConfig* optional)
    {
        SystemLogChannelOptionalReset((eka.optional_detail.optional_storage_SystemLogChannelConfig*)optional);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ScopedLibraryIsLoaded(eka.detail.ScopedLibraryHandle* library)
    {
        // A nonzero first word means a library handle is held.
        return *(int*)library != 0;
    }

    internal static unsafe void SystemLogChannelOptionalReset(eka.optional_detail.optional_storage_SystemLogChannelConfig* optional)
    {
        // The engaged flag for this config is the byte at +44. The config's string at +8 is
        // destroyed only when that flag is set.
        if (*(byte*)((nint)optional + 44) != 0)
        {
            BasicStringDestroy((eka.types.string_t*)((nint)optional + 8));
        }
    }

    internal static unsafe int FreeLibraryResult(HINSTANCE__* h)
    {
        // Same 0-or-GetLastError rule as FreeLibraryChecked, but the code is returned after
        // conversion by Win32ErrorToResult.
        int error = FreeLibrary(h) != 0 ? 0 : (int)GetLastError();
        return Win32ErrorToResult((uint)error);
    }

    internal static unsafe boost.signals2.detail.signal_impl_void_uint_int* SharedPtrGet(boost.shared_ptr_signal_impl* pointer)
    {
        return (boost.signals2.detail.signal_impl_void_uint_int*)*(int*)pointer;
    }

    internal static unsafe boost.optional_detail.optional_base_int* OptionalConstruct(boost.optional_detail.optional_base_int* optional, boost.optional_detail.init_value_tag tag, int* val)
    {
        *(byte*)optional = 1;
        *(int*)((nint)optional + 4) = *val;
        return optional;
    }

    internal static unsafe boost.optional_detail.optional_base_int* OptionalConstruct(boost.optional_detail.optional_base_int* optional)
    {
        *(byte*)optional = 0;
        return optional;
    }

    internal static unsafe std._Tree_val_uint_shared_ptr* VectorAllocator(std.vp* vector)
    {
        // Both views reinterpret the same address as another container part; no data moves.
        return (std._Tree_val_uint_shared_ptr*)vector;
    }

    internal static unsafe std.allocator_Tree_node_uint_shared_ptr* VectorValue(std.vp* vector)
    {
        return (std.allocator_Tree_node_uint_shared_ptr*)vector;
    }

    internal static unsafe void TrivialDestroy(boost.acr* value)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IteratorEqual(std._Vector_const_iterator_weak_ptr_variant* iterator, std._Vector_const_iterator_weak_ptr_variant* _Right)
    {
        // Address equality, the inverse of IteratorNotEqual.
        return *(int*)iterator == *(int*)_Right;
    }

    internal static unsafe std._Vector_const_iterator_weak_ptr_variant* IteratorConstruct(std._Vector_const_iterator_weak_ptr_variant* iterator, boost.void_weak_ptr_variant* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)iterator = (int)_Parg;
        return iterator;
    }

    internal static unsafe void VariantDestroy(boost.void_shared_ptr_variant* variant)
    {
        // Variant layout: a discriminator word at +0 and the stored value from +4.
        boost.void_shared_ptr_variant* storage = (boost.void_shared_ptr_variant*)((nint)variant + 4);
        int which = *(int*)variant;
        // A negative discriminator is folded back with -1 - which, so -1 maps to 0 and -2 to 1.
        if (which < 0)
        {
            which = -1 - which;
        }

        switch (which)
        {
            // Alternative 0 is a shared pointer whose control block sits at storage+4; an empty
            // one is skipped.
            case 0:
            {
                uint counter = *(uint*)((nint)storage + 4);
                if (counter != 0u)
                {
                    ReleaseCountedBase(counter);
                }

                break;
            }
            case 1:
                // Alternative 1 is handed to DestroyForeignSharedPointer with flags 0.
                DestroyForeignSharedPointer((boost.signals2.detail.foreign_void_shared_ptr*)storage, 0u);
                break;
            default:
                ForcedReturn();
                break;
        }
    }

    internal static unsafe void* SystemLogChannelConfigDelete(app_core.tracer_controller.SystemLogChannelConfig* config, uint flags)
    {
        // The string at +8 is always destroyed; the 44-byte block itself is freed only when bit 0
        // of flags is set. The address is returned either way.
        BasicStringDestroy((eka.types.string_t*)((nint)config + 8));
        if ((flags & 1u) != 0u)
        {
            delete((void*)config, 44u);
        }

        return (void*)config;
    }

    internal static unsafe void SharedPtrDestroy(boost.shared_ptr_invocation_state* pointer)
    {
        // Same shared-pointer release rule as above.
        uint counter = *(uint*)((nint)pointer + 4);
        if (counter != 0u)
        {
            ReleaseCountedBase(counter);
        }
    }

    internal static unsafe std._List_iterator_connection_body* NullConstruct(std._List_iterator_connection_body* iterator)
    {
        *(int*)iterator = 0;
        return iterator;
    }

    internal static unsafe void SystemLogChannelConfigDestroy(app_core.tracer_controller.SystemLogChannelConfig* config)
    {
        // Destroys only the string at +8; the config's other fields need no cleanup.
        BasicStringDestroy((eka.types.string_t*)((nint)config + 8));
    }

    internal static unsafe void ConnectionBodyUnlock(boost.signals2.detail.connection_body_void_uint_int* body)
    {
        // Word +28 of the body holds the address of its critical section. Lock and unlock must
        // pair on the same thread.
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)*(int*)((nint)body + 28));
    }

    internal static unsafe void ConnectionBodyLock(boost.signals2.detail.connection_body_void_uint_int* body)
    {
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)*(int*)((nint)body + 28));
    }

    internal static unsafe boost.signals2.detail.grouped_list_int_connection_body* InvocationStateConnectionBodies(boost.signals2.detail.signal_impl_void_uint_int.invocation_state* state)
    {
        // The invocation state's first word points to the grouped connection list.
        return (boost.signals2.detail.grouped_list_int_connection_body*)*(int*)state;
    }

    internal static unsafe void UniqueLockDestroy(boost.signals2.detail.unique_lock_mutex* @lock)
    {
        // Leaves the critical section whose address UniqueLockConstruct stored, so every
        // constructed lock must be destroyed exactly once.
        LeaveCriticalSection((_RTL_CRITICAL_SECTION*)*(int*)@lock);
    }

    internal static unsafe app_core.tracer_controller.ConsoleChannelConfig* OptionalValue(eka.optional_ConsoleChannelConfig* optional)
    {
        // The value sits at offset 0 of the optional, so the cast needs no engaged check. Callers
        // must know the optional holds a value.
        return (app_core.tracer_controller.ConsoleChannelConfig*)optional;
    }

    internal static unsafe app_core.tracer_controller.SystemLogChannelConfig* OptionalValue(eka.optional_SystemLogChannelConfig* optional)
    {
        return (app_core.tracer_controller.SystemLogChannelConfig*)optional;
    }

    internal static unsafe app_core.tracer_controller.RotationFileChannelConfig* OptionalValue(eka.optional_RotationFileChannelConfig* optional)
    {
        return (app_core.tracer_controller.RotationFileChannelConfig*)optional;
    }

    internal static unsafe app_core.tracer_controller.MemoryChannelConfig* OptionalValue(eka.optional_MemoryChannelConfig* optional)
    {
        return (app_core.tracer_controller.MemoryChannelConfig*)optional;
    }

    internal static unsafe app_core.tracer_controller.FileChannelConfig* OptionalValue(eka.optional_FileChannelConfig* optional)
    {
        return (app_core.tracer_controller.FileChannelConfig*)optional;
    }

    internal static unsafe void OptionalAssign(eka.optional_detail.optional_base_FileChannelConfig* optional, app_core.tracer_controller.FileChannelConfig* x)
    {
        // Copies over the storage in place; the engaged flag is neither read nor set here.
        FileChannelConfigAssign((app_core.tracer_controller.FileChannelConfig*)optional, x);
    }

    internal static unsafe boost.signals2.detail.signal_impl_void_uint_int.invocation_state* SharedPtrGet(boost.shared_ptr_invocation_state* pointer)
    {
        return (boost.signals2.detail.signal_impl_void_uint_int.invocation_state*)*(int*)pointer;
    }

    internal static unsafe std._List_iterator_connection_body* ConnectionListBegin(boost.signals2.detail.grouped_list_int_connection_body* list, std._List_iterator_connection_body* result)
    {
        *(int*)result = *(int*)list;
        return result;
    }

    internal static unsafe boost.signals2.mutex* SharedPtrGet(boost.shared_ptr_mutex* pointer)
    {
        return (boost.signals2.mutex*)*(int*)pointer;
    }

    internal static unsafe std.allocator_Tree_node_uint_shared_ptr* ListValue(std._Compressed_pair_Tree_val_uint_shared_ptr* list)
    {
        return (std.allocator_Tree_node_uint_shared_ptr*)list;
    }

    internal static unsafe void* MembersAddress(boost.signals2.detail.auto_buffer_shared_ptr_void.members_type* members)
    {
        return (void*)members;
    }

    internal static unsafe std.allocator_shared_ptr_void* AllocatorSelf(std.allocator_shared_ptr_void* allocator)
    {
        return allocator;
    }

    internal static unsafe void IteratorCompatible(std._Vector_const_iterator_weak_ptr_variant* iterator, std._Vector_const_iterator_weak_ptr_variant* _Right)
    {
    }

    internal static unsafe void SharedPtrDestroy(boost.shared_ptr_mutex* pointer)
    {
        uint counter = *(uint*)((nint)pointer + 4);
        if (counter != 0u)
        {
            ReleaseCountedBase(counter);
        }
    }

    internal static unsafe void SharedPtrDestroy(boost.shared_ptr_slot* pointer)
    {
        uint counter = *(uint*)((nint)pointer + 4);
        if (counter != 0u)
        {
            ReleaseCountedBase(counter);
        }
    }

    internal static unsafe boost.iterators.function_output_iterator_does_nothing* IteratorSelf(boost.iterators.function_output_iterator_does_nothing* iterator)
    {
        return iterator;
    }

    internal static unsafe boost.signals2.detail.grouped_list_int_connection_body* SharedPtrGet(boost.shared_ptr_grouped_list* pointer)
    {
        return (boost.signals2.detail.grouped_list_int_connection_body*)*(int*)pointer;
    }

    internal static unsafe boost.signals2.detail.unique_lock_mutex* UniqueLockConstruct(boost.signals2.detail.unique_lock_mutex* @lock, boost.signals2.mutex* m)
    {
        *(int*)@lock = (int)m;
        // The mutex pointer is stored first so the destroy side can find it. Entering then blocks
        // until the lock is free.
        EnterCriticalSection((_RTL_CRITICAL_SECTION*)m);
        return @lock;
    }

    internal static unsafe void SharedPtrSwap(boost.shared_ptr_invocation_state* pointer, boost.shared_ptr_invocation_state* other)
    {
        // Exchanges both the object pointers (+0) and the control blocks (+4) between the two
        // shared pointers. No counts change, because ownership only trades places.
        boost.signals2.detail.signal_impl_void_uint_int.invocation_state* target = (boost.signals2.detail.signal_impl_void_uint_int.invocation_state*)*(int*)pointer;
        *(int*)pointer = *(int*)other;
        *(int*)other = (int)target;
        boost.detail.sp_counted_base* counter = (boost.detail.sp_counted_base*)*(int*)((nint)other + 4);
        *(int*)((nint)other + 4) = *(int*)((nint)pointer + 4);
        *(int*)((nint)pointer + 4) = (int)counter;
    }

    internal static unsafe std._List_iterator_connection_body* ListHead(std.list_shared_ptr_connection_body* list, std._List_iterator_connection_body* result)
    {
        *(int*)result = *(int*)list;
        return result;
    }

    internal static unsafe boost.signals2.mutex* SharedPtrArrow(boost.shared_ptr_mutex* pointer)
    {
        return (boost.signals2.mutex*)*(int*)pointer;
    }

    internal static unsafe void* StorageAddress(boost.acr* storage)
    {
        return (void*)storage;
    }

    internal static unsafe boost.acr* StorageSelf(boost.acr* storage)
    {
        return storage;
    }

    internal static unsafe void AutoBufferDestroyBack(boost.signals2.detail.auto_buffer_shared_ptr_void* buffer, uint n, boost.false_type* tag)
    {
        // The buffer is at +84 and the size at +88, with 8-byte elements; the walk starts at the
        // last one. For example, with a buffer at 0x2000, size 3 and n 2, it releases 0x2010 and
        // then 0x2008, and stops at 0x2000.
        nint element = *(int*)((nint)buffer + 84) + *(int*)((nint)buffer + 88) * 8 - 8;
        nint stop = element - (int)(n << 3);
        // The size field is not updated here; the caller replaces or resets it afterwards.
        while (element > stop)
        {
            uint counter = *(uint*)(element + 4);
            if (counter != 0u)
            {
                ReleaseCountedBase(counter);
            }

            element -= 8;
        }
    }

    internal static unsafe void SharedPtrSwap(boost.shared_ptr_slot* pointer, boost.shared_ptr_slot* other)
    {
        // Same two-word exchange as the invocation-state swap.
        boost.signals2.slot_void_uint_int* target = (boost.signals2.slot_void_uint_int*)*(int*)pointer;
        *(int*)pointer = *(int*)other;
        *(int*)other = (int)target;
        boost.detail.sp_counted_base* counter = (boost.detail.sp_counted_base*)*(int*)((nint)other + 4);
        *(int*)((nint)other + 4) = *(int*)((nint)pointer + 4);
        *(int*)((nint)pointer + 4) = (int)counter;
    }

    internal static unsafe boost.shared_ptr_slot* SharedPtrConstruct(boost.shared_ptr_slot* pointer)
    {
        *(int*)pointer = 0;
        *(int*)((nint)pointer + 4) = 0;
        return pointer;
    }

    internal static unsafe std.pair_slot_meta_group_optional_int* ConnectionBodySlot(boost.signals2.detail.connection_body_void_uint_int* body)
    {
        // The slot-and-group pair begins at offset 36 of the connection body.
        return (std.pair_slot_meta_group_optional_int*)((nint)body + 36);
    }

    internal static unsafe boost.signals2.detail.connection_body_void_uint_int* SharedPtrGet(boost.shared_ptr_connection_body* pointer)
    {
        return (boost.signals2.detail.connection_body_void_uint_int*)*(int*)pointer;
    }

    internal static unsafe boost.shared_ptr_connection_body* ListIteratorValue(std._List_iterator_connection_body* iterator)
    {
        // A list node has its next and previous links at +0 and +4, so the stored value starts at
        // +8.
        return (boost.shared_ptr_connection_body*)(*(int*)iterator + 8);
    }

    internal static unsafe boost.signals2.detail.signal_impl_void_uint_int.invocation_state* SharedPtrArrow(boost.shared_ptr_invocation_state* pointer)
    {
        return (boost.signals2.detail.signal_impl_void_uint_int.invocation_state*)*(int*)pointer;
    }

    internal static unsafe void* AlignedStorageAddress(boost.detail.aligned_storage.ahw* storage)
    {
        return (void*)storage;
    }

    internal static unsafe std.allocator_shared_ptr_void* AutoBufferAllocator(boost.signals2.detail.auto_buffer_shared_ptr_void* buffer)
    {
        return (std.allocator_shared_ptr_void*)buffer;
    }

    internal static unsafe void AutoBufferDestroyElement(boost.signals2.detail.auto_buffer_shared_ptr_void* buffer, boost.shared_ptr_void* @where)
    {
        // Releases one element's control block; the element's words are left as they were.
        uint counter = *(uint*)((nint)@where + 4);
        if (counter != 0u)
        {
            ReleaseCountedBase(counter);
        }
    }

    internal static unsafe boost.shared_ptr_connection_body* ListIteratorValue(std.gf* iterator)
    {
        return (boost.shared_ptr_connection_body*)(*(int*)iterator + 8);
    }

    internal static unsafe void AutoBufferDestroyElement(boost.signals2.detail.auto_buffer_shared_ptr_void* buffer, boost.shared_ptr_void* @where, boost.false_type* tag)
    {
        uint counter = *(uint*)((nint)@where + 4);
        if (counter != 0u)
        {
            ReleaseCountedBase(counter);
        }
    }

    internal static unsafe void* SharedPtrDelete(boost.shared_ptr_void* pointer, uint flags)
    {
        // Releases the count, then frees the 8-byte shared pointer itself only when bit 0 of flags
        // is set.
        uint counter = *(uint*)((nint)pointer + 4);
        if (counter != 0u)
        {
            ReleaseCountedBase(counter);
        }

        if ((flags & 1u) != 0u)
        {
            delete((void*)pointer, 8u);
        }

        return (void*)pointer;
    }

    internal static unsafe std._List_iterator_connection_body* ListMakeIterator(std.list_shared_ptr_connection_body* list, std._List_iterator_connection_body* result, std._List_node_shared_ptr_connection_body* _Where)
    {
        *(int*)result = (int)_Where;
        return result;
    }

    internal static unsafe std.ge* ContainerEnd(std._Tree_group_map* container, std.ge* result)
    {
        *(int*)result = *(int*)((nint)container + 4);
        return result;
    }

    internal static unsafe void ListNodeDestroy(std.aho* allocator, std._List_node_shared_ptr_connection_body* _Ptr)
    {
    }

    internal static unsafe ATL.bqt* AtlTraceCategoryConstruct(ATL.bqt* category, char* pszCategoryName)
    {
        // Trace-category construction leaves the object untouched and returns it; the category
        // name is not stored.
        return category;
    }

    internal static unsafe ATL.bqv* AtlTraceCategoryConstruct(ATL.bqv* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.bqx* AtlTraceCategoryConstruct(ATL.bqx* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.bqz* AtlTraceCategoryConstruct(ATL.bqz* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.brb* AtlTraceCategoryConstruct(ATL.brb* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.brd* AtlTraceCategoryConstruct(ATL.brd* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.brf* AtlTraceCategoryConstruct(ATL.brf* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.brh* AtlTraceCategoryConstruct(ATL.brh* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.brj* AtlTraceCategoryConstruct(ATL.brj* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.brl* AtlTraceCategoryConstruct(ATL.brl* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.brn* AtlTraceCategoryConstruct(ATL.brn* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.brp* AtlTraceCategoryConstruct(ATL.brp* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.brr* AtlTraceCategoryConstruct(ATL.brr* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.brt* AtlTraceCategoryConstruct(ATL.brt* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.brv* AtlTraceCategoryConstruct(ATL.brv* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.brx* AtlTraceCategoryConstruct(ATL.brx* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.brz* AtlTraceCategoryConstruct(ATL.brz* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.bsb* AtlTraceCategoryConstruct(ATL.bsb* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.bsd* AtlTraceCategoryConstruct(ATL.bsd* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.bsf* AtlTraceCategoryConstruct(ATL.bsf* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.bsh* AtlTraceCategoryConstruct(ATL.bsh* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.bsj* AtlTraceCategoryConstruct(ATL.bsj* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe ATL.bsl* AtlTraceCategoryConstruct(ATL.bsl* category, char* pszCategoryName)
    {
        return category;
    }

    internal static unsafe void AtlArrayDestroy(ATL.CSimpleArray_ushort* array)
    {
        // Destroying the array is the same as RemoveAll: free the data and zero the counters.
        AtlArrayRemoveAll(array);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ExpiredWeakPtrVisit(boost.signals2.detail.expired_weak_ptr_visitor* visitor, boost.void_weak_ptr_variant* visitable)
    {
        // Forwards to VariantApplyExpiredVisitor, which returns true when the tracked object is
        // gone.
        return VariantApplyExpiredVisitor(visitable, visitor);
    }

    internal static unsafe boost._bi.bind_t_InterprocessMessaging* BindListConstruct(boost._bi.bind_t_InterprocessMessaging* list, boost._mfi.mf_InterprocessMessaging f, zalsalio.ui.InterprocessMessaging* a1, boost.arg_1 a2, boost.arg_2 a3)
    {
        boost._mfi.mf_InterprocessMessaging function = f;
        // f is copied into a local first and then written into the bound object by BindConstruct.
        BindConstruct(list, function, a1, a2, a3);
        return list;
    }

    internal static unsafe boost.signals2.slot_base* SlotBaseConstruct(boost.signals2.slot_base* slot)
    {
        *(int*)slot = 0;
        *(int*)((nint)slot + 4) = 0;
        *(int*)((nint)slot + 8) = 0;
        return slot;
    }

    internal static unsafe int* AddressOf(int* t)
    {
        return t;
    }

    internal static unsafe std.akk* Forward(std.akk* _Val)
    {
        return _Val;
    }

    internal static unsafe std._Tree_val_uint_shared_ptr* Forward(std._Tree_val_uint_shared_ptr* _Val)
    {
        return _Val;
    }

    internal static unsafe void VariantApplyDestroyer(boost.void_shared_ptr_variant* variant, boost.detail.variant.destroyer* visitor)
    {
        // Same discriminator folding and per-alternative release as VariantDestroy.
        boost.void_shared_ptr_variant* storage = (boost.void_shared_ptr_variant*)((nint)variant + 4);
        int which = *(int*)variant;
        if (which < 0)
        {
            which = -1 - which;
        }

        switch (which)
        {
            case 0:
            {
                uint counter = *(uint*)((nint)storage + 4);
                if (counter != 0u)
                {
                    ReleaseCountedBase(counter);
                }

                break;
            }
            case 1:
                DestroyForeignSharedPointer((boost.signals2.detail.foreign_void_shared_ptr*)storage, 0u);
                break;
            default:
                ForcedReturn();
                break;
        }
    }

    internal static unsafe std.tuple_uint_ref_int_ref* IteratorConstruct(std.tuple_uint_ref_int_ref* iterator, uint* _This_arg, int* pointer)
    {
        *(int*)iterator = (int)pointer;
        *(int*)((nint)iterator + 4) = (int)_This_arg;
        return iterator;
    }

    internal static unsafe app_core.tracer_controller.ConsoleChannelConfig* Forward(app_core.tracer_controller.ConsoleChannelConfig* _Val)
    {
        return _Val;
    }

    internal static unsafe app_core.tracer_controller.SystemLogChannelConfig* Forward(app_core.tracer_controller.SystemLogChannelConfig* _Val)
    {
        return _Val;
    }

    internal static unsafe app_core.tracer_controller.RotationFileChannelConfig* Forward(app_core.tracer_controller.RotationFileChannelConfig* _Val)
    {
        return _Val;
    }

    internal static unsafe app_core.tracer_controller.MemoryChannelConfig* Forward(app_core.tracer_controller.MemoryChannelConfig* _Val)
    {
        return _Val;
    }

    internal static unsafe app_core.tracer_controller.FileChannelConfig* Forward(app_core.tracer_controller.FileChannelConfig* _Val)
    {
        return _Val;
    }

    internal static unsafe void SwapPointers(boost.signals2.detail.signal_impl_void_uint_int.invocation_state** _Left, boost.signals2.detail.signal_impl_void_uint_int.invocation_state** _Right)
    {
        // Exchanges two raw pointers only; no reference counts are involved.
        boost.signals2.detail.signal_impl_void_uint_int.invocation_state* left = *_Left;
        *_Left = *_Right;
        *_Right = left;
    }

    internal static unsafe void ConnectionBodyDisconnectIfExpired(boost.signals2.detail.connection_body_void_uint_int* body, boost.signals2.detail.garbage_collecting_lock_mutex* lock_arg)
    {
        // Word +20 is the slot's address, and a zero slot is never checked. The expiry scan runs
        // before the flag test, and the connected flag is cleared before the refcount drop, so the
        // slot is released at most once per connection.
        uint slot = *(uint*)((nint)body + 20);
        if (slot != 0u && SlotBaseExpired(slot) && *(byte*)((nint)body + 12) != 0)
        {
            *(byte*)((nint)body + 12) = 0;
            // Dropping the refcount may move the released slot into lock_arg's garbage buffer
            // instead of freeing it under the lock.
            ConnectionBodyDecrementSlotRefcount((boost.signals2.detail.connection_body_base*)body, lock_arg);
        }
    }

    internal static unsafe void SwapPointers(boost.signals2.slot_void_uint_int** _Left, boost.signals2.slot_void_uint_int** _Right)
    {
        boost.signals2.slot_void_uint_int* left = *_Left;
        *_Left = *_Right;
        *_Right = left;
    }

    internal static unsafe void SharedPtrDestroy(boost.alm* pointer)
    {
        // Same shared-pointer release rule as above.
        uint counter = *(uint*)((nint)pointer + 4);
        if (counter != 0u)
        {
            ReleaseCountedBase(counter);
        }
    }

    internal static unsafe boost.arh* NullConstruct(boost.arh* value)
    {
        *(int*)value = 0;
        return value;
    }

    internal static unsafe boost.ark* NullConstruct(boost.ark* value)
    {
        *(int*)value = 0;
        return value;
    }

    internal static unsafe void ListDestroy(std.alq* list)
    {
        // Views the list as the connection-body list type and tears it down with
        // ConnectionListDestroy.
        ConnectionListDestroy((std.alr*)list);
    }

    internal static unsafe void SetFlag(boost.detail.sp_ms_deleter_invocation_state* flag)
    {
        *(byte*)flag = 1;
    }

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("kernel32.dll", EntryPoint="EnterCriticalSection", SetLastError=true, CallingConvention=CallingConvention.StdCall)]
    internal static extern unsafe void EnterCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [DllImport("kernel32.dll", EntryPoint="LeaveCriticalSection", SetLastError=true, CallingConvention=CallingConvention.StdCall)]
    internal static extern unsafe void LeaveCriticalSection(_RTL_CRITICAL_SECTION* p0);

    internal static unsafe void WeakPtrDestroy(boost.weak_ptr_connection_body_base* pointer)
    {
        // ~weak_ptr: weak_count at +4; sp_counted_base::weak_release (weak count +8, destroy() vtable slot 2).
        uint counter = *(uint*)((nint)pointer + 4);
        // The weak count changes with an atomic decrement, because other threads may release the
        // same control block. Only the thread that reaches zero calls destroy.
        if (counter != 0u && System.Threading.Interlocked.Decrement(ref *(int*)((nint)counter + 8)) == 0)
        {
            ((delegate* unmanaged[Thiscall]<void*, void>)*(int*)(*(int*)counter + 8))((void*)counter);
        }
    }

    internal static unsafe void BasicStringDestroy(eka.types.string_t* text)
    {
        // ~basic_string_t: data +0, inline buffer +16, abi_v1_allocator (IAllocator*) +12;
        // without an allocator the process heap, else IAllocator::Free (slot 5) and IObject::Release (slot 1).
        uint data = *(uint*)text;
        uint allocator = *(uint*)((nint)text + 12);
        // Heap data is freed only when it is neither null nor the inline buffer at +16. For
        // example, a string at 0x3000 whose data pointer is 0x3010 uses its inline storage, so
        // nothing is freed.
        if (data != 0u && data != (uint)((nint)text + 16))
        {
            if (allocator != 0u)
            {
                ((delegate* unmanaged[Thiscall]<void*, void*, void>)*(int*)(*(int*)allocator + 20))((void*)allocator, (void*)data);
            }
            else
            {
                FreeHeapMemory((void*)data);
            }
        }

        // The allocator reference is released whenever one is present, even when no heap buffer
        // was freed.
        if (allocator != 0u)
        {
            ((delegate* unmanaged[Thiscall]<void*, uint>)*(int*)(*(int*)allocator + 4))((void*)allocator);
        }
    }

    internal static unsafe void ConnectionListDestroy(std.alr* list)
    {
        // ~list<shared_ptr<connection_body>>: head +0, size +4; 16-byte nodes (_Next +0, _Prev +4, value +8).
        int head = *(int*)list;
        // node starts at the first real node, the head's next link.
        int node = *(int*)head;
        *(int*)head = head;
        *(int*)((nint)head + 4) = head;
        *(int*)((nint)list + 4) = 0;
        while (node != head)
        {
            // The next link is saved before the node is freed; reading it afterwards would touch
            // released memory.
            int next = *(int*)node;
            // Each node's value is a shared pointer at +8, so its control block is at +12.
            uint counter = *(uint*)((nint)node + 12);
            if (counter != 0u)
            {
                ReleaseCountedBase(counter);
            }

            delete((void*)node, 16u);
            node = next;
        }

        // The sentinel is freed last, after every real node.
        delete((void*)head, 16u);
    }

    internal static unsafe void AtlRaiseException(uint exceptionCode, uint exceptionFlags)
    {
        // _AtlRaiseException / RaiseException: nothing here continues after it.
        throw new ExternalException("Exception 0x" + exceptionCode.ToString("X8") + " raised (flags 0x" + exceptionFlags.ToString("X") + ")", (int)exceptionCode);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SlotBaseExpired(uint slot)
    {
        // slot_base::expired(): any tracked object (vector<void_weak_ptr_variant>, 12-byte elements) expired.
        byte visitor = 0;
        // The walk stops at the first expired tracked object; an empty vector gives false.
        for (int element = *(int*)slot; element != *(int*)((nint)slot + 4); element += 12)
        {
            if (ExpiredWeakPtrVisit((boost.signals2.detail.expired_weak_ptr_visitor*)&visitor, (boost.void_weak_ptr_variant*)element))
            {
                return true;
            }
        }

        return false;
    }

    internal static unsafe void RotationFileChannelOptionalDestroy(eka.optional_detail.optional_storage_RotationFileChannelConfig* optional)
    {
        // optional<RotationFileChannelConfig> destroy: value at +0 (string at +8), engaged flag at +52.
        if (*(byte*)((nint)optional + 52) != 0)
        {
            BasicStringDestroy((eka.types.string_t*)((nint)optional + 8));
            *(byte*)((nint)optional + 52) = 0;
        }
    }

    internal static unsafe void FileChannelOptionalDestroy(eka.optional_detail.optional_storage_FileChannelConfig* optional)
    {
        // optional<FileChannelConfig> destroy: value at +0 (string at +8), engaged flag at +44.
        if (*(byte*)((nint)optional + 44) != 0)
        {
            BasicStringDestroy((eka.types.string_t*)((nint)optional + 8));
            *(byte*)((nint)optional + 44) = 0;
        }
    }

    internal static unsafe app_core.tracer_controller.FileChannelConfig* FileChannelConfigAssign(app_core.tracer_controller.FileChannelConfig* config, app_core.tracer_controller.FileChannelConfig* other)
    {
        // FileChannelConfig::operator=: +0, +4, string at +8, +40.
        *(int*)config = *(int*)other;
        *(int*)((nint)config + 4) = *(int*)((nint)other + 4);
        MoveAssign((eka.types.string_t*)((nint)config + 8), (eka.types.string_t*)((nint)other + 8));
        *(int*)((nint)config + 40) = *(int*)((nint)other + 40);
        return config;
    }

    internal static unsafe boost._bi.bind_t_InterprocessMessaging* BindConstruct(boost._bi.bind_t_InterprocessMessaging* list, boost._mfi.mf_InterprocessMessaging f, zalsalio.ui.InterprocessMessaging* a1, boost.arg_1 a2, boost.arg_2 a3)
    {
        // bind_t(f, list3(a1, a2, a3)): f_ (mf2) at +0, value<InterprocessMessaging*> at +4; the placeholders are empty.
        *(int*)list = *(int*)&f;
        *(int*)((nint)list + 4) = (int)a1;
        return list;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool VariantApplyExpiredVisitor(boost.void_weak_ptr_variant* visitable, boost.signals2.detail.expired_weak_ptr_visitor* visitor)
    {
        // apply_visitor(expired_weak_ptr_visitor) on variant<weak_ptr<trackable_pointee>, weak_ptr<void>, foreign_void_weak_ptr>.
        int which = *(int*)visitable;
        if (which < 0)
        {
            // ~which equals -1 - which, the same folding as VariantDestroy: -1 maps to 0.
            which = ~which;
        }

        nint storage = (nint)visitable + 4;
        switch (which)
        {
            case 0:
            case 1:
            {
                uint counter = *(uint*)(storage + 4);
                // A weak pointer has expired when it has no control block or the use count at
                // counter+4 is 0. For example, counter 0x4000 with 0 at 0x4004 reports expired.
                return counter == 0u || *(int*)((nint)counter + 4) == 0;
            }
            case 2:
            {
                int impl = *(int*)storage;
                // Foreign weak pointers ask their implementation object through vtable entry 2,
                // and any nonzero byte means expired.
                return ((delegate* unmanaged[Thiscall]<void*, byte>)*(int*)(*(int*)impl + 8))((void*)impl) != 0;
            }
            default:
                ForcedReturn();
                return false;
        }
    }

    internal static unsafe void ConnectionBodyDecrementSlotRefcount(boost.signals2.detail.connection_body_base* body, boost.signals2.detail.garbage_collecting_lock_mutex* lock_arg)
    {
        // connection_body_base::dec_slot_refcount: m_slot_refcount at +16; at zero
        // lock_arg.add_trash(release_slot()) (release_slot: vtable slot 4, shared_ptr<void> returned through a pointer).
        uint refcount = *(uint*)((nint)body + 16) - 1u;
        *(uint*)((nint)body + 16) = refcount;
        // Any refcount still above zero means other holders remain, so nothing is released.
        if (refcount != 0u)
        {
            return;
        }

        // Eight zeroed bytes receive the released shared pointer; if the call leaves them zero, an
        // empty pointer is stored.
        int* released = stackalloc int[2];
        released[0] = 0;
        released[1] = 0;
        ((delegate* unmanaged[Thiscall]<void*, int*, int*>)*(int*)(*(int*)body + 16))((void*)body, released);

        // garbage.push_back: auto_buffer<shared_ptr<void>, store_n_objects<10>> at +0 (capacity +80, buffer +84, size +88);
        // the released shared_ptr moves into the buffer.
        nint garbage = (nint)lock_arg;
        uint capacity = *(uint*)(garbage + 80);
        uint size = *(uint*)(garbage + 88);
        // Growth happens only when the buffer is full; otherwise the new entry goes straight into
        // the next free place.
        if (size == capacity)
        {
            // Capacity grows fourfold, and at least to size plus 1. A full inline buffer of 10
            // becomes 40 entries (320 bytes, taken from new), while 200 full entries become 800
            // (6400 bytes, taken from AllocateAligned).
            uint newCapacity = capacity * 4u;
            if (newCapacity < size + 1u)
            {
                newCapacity = size + 1u;
            }

            uint bytes = newCapacity * 8u;
            int newBuffer = (int)(bytes >= 4096u ? AllocateAligned(bytes) : @new(bytes));
            int oldBuffer = *(int*)(garbage + 84);
            // The old entries are copied into the new buffer before AutoBufferDestroyBack releases
            // the originals, so each stored pointer survives the move.
            UninitializedCopySharedPointers((boost.shared_ptr_void*)oldBuffer, (boost.shared_ptr_void*)(oldBuffer + (int)(size * 8u)), (boost.shared_ptr_void*)newBuffer);
            AutoBufferDestroyBack((boost.signals2.detail.auto_buffer_shared_ptr_void*)lock_arg, size, null);
            // Capacities up to 10 use the inline storage, which is never freed; only a larger,
            // heap-held buffer is deleted.
            if (capacity > 10u)
            {
                uint oldBytes = capacity * 8u;
                int block = oldBuffer;
                if (oldBytes >= 4096u)
                {
                    // For old blocks of 4096 bytes or more, the pointer to free is read four bytes
                    // below the buffer, and 35 is added to the size passed to delete.
                    block = *(int*)((nint)oldBuffer - 4);
                    oldBytes += 35u;
                }

                delete((void*)block, oldBytes);
            }

            *(int*)(garbage + 84) = newBuffer;
            *(uint*)(garbage + 80) = newCapacity;
        }

        // The new entry goes at index size, and the size grows by one afterwards, so a failure
        // earlier leaves the count unchanged.
        int element = *(int*)(garbage + 84) + (int)(size * 8u);
        *(int*)element = released[0];
        *(int*)((nint)element + 4) = released[1];
        *(uint*)(garbage + 88) = size + 1u;
    }
}
