// Native C++ types (std, eka, boost, ATL ...) that the decompiled code names only as pointer types.
// Declared empty; a size is given only where the code needs it.
#pragma warning disable CS8981
using System.Runtime.InteropServices;


/// <summary>
/// Each empty struct here has a size of one byte to C#, so stepping a pointer of one of these types
/// moves by one byte rather than by the native object's size. The code that reaches into such an
/// object first casts it to byte* and adds explicit offsets, as the tests' Native helpers do.
/// </summary>
internal struct HBITMAP__ { }
internal struct HICON__ { }
internal struct HINSTANCE__ { }
internal struct HWND__ { }
internal struct _Cvtvec { }
/// <summary>
/// No fields and no size are declared. The tests still treat a _GUID* as 16 bytes: they allocate 16
/// bytes and copy in the bytes of System.Guid.ToByteArray, which puts the first three fields in
/// little-endian order as a native GUID does.
/// </summary>
internal struct _GUID { }
internal struct _IMAGE_NT_HEADERS { }
internal struct _RTL_CRITICAL_SECTION { }
namespace ATL
{
    internal struct CSimpleArray_ushort { }
    internal struct bqt { }
    internal struct bqv { }
    internal struct bqx { }
    internal struct bqz { }
    internal struct brb { }
    internal struct brd { }
    internal struct brf { }
    internal struct brh { }
    internal struct brj { }
    internal struct brl { }
    internal struct brn { }
    internal struct brp { }
    internal struct brr { }
    internal struct brt { }
    internal struct brv { }
    internal struct brx { }
    internal struct brz { }
    internal struct bsb { }
    internal struct bsd { }
    internal struct bsf { }
    internal struct bsh { }
    internal struct bsj { }
    internal struct bsl { }
}
namespace ag
{
    internal struct __clr_placement_new_t { }
}
namespace aj
{
    internal struct __clr_placement_new_t { }
    internal struct afe { }
    internal struct agu { }
    internal struct pair_const_group_key_list_iterator { }
    internal struct _Tree_node_group_map { }
    internal struct pair_Tree_node_group_map_ptr_bool { }
    internal struct pair_const_uint_shared_ptr { }
    internal struct allocator_Tree_node_group_map { }
    internal struct group_key_less_int { }
    internal struct tuple_group_key_ref { }
    internal struct apv { }
    internal struct aqn { }
    internal struct invoke_visitor_expired_weak_ptr_visitor { }
    internal struct invoke_visitor_lock_weak_ptr_visitor { }
    internal struct tuple_uint_ref { }
    internal struct visitation_impl_step_end { }
    internal struct _Tuple_val_int_ref { }
    internal struct aup { }
    internal struct sp_counted_impl_p_grouped_list { }
    internal struct aut { }
    internal struct _Tuple_val_group_key_ref { }
    internal struct sp_counted_impl_p_mutex { }
    internal struct sp_counted_impl_p_signal_impl { }
    internal struct sp_counted_impl_p_slot { }
    internal struct _Tuple_val_uint_ref { }
    internal struct axj { }
    internal struct _Uninitialized_backout_shared_ptr_void { }
    internal struct int_20 { }
    internal struct bid { }
    internal struct value_InterprocessMessaging_ptr { }
    internal struct type_optional_int { }
    internal struct list_value_Messaging_arg1_arg2 { }
    internal struct tuple_value_Messaging_arg1_arg2 { }
    internal struct tuple_arg1_arg2 { }
    internal struct tuple_arg2 { }
    internal struct _Tuple_val_arg1 { }
    internal struct accept_lambda_tracked_objects_visitor { }
    internal struct _Tuple_val_arg2 { }
    internal struct list_uint_ref_int_ref { }
    internal struct false_ { }
    internal struct true_ { }
    internal struct index_sequence_empty { }
    internal struct index_sequence_0 { }
    internal struct tuple_empty { }
    internal struct vm { }
}
namespace app_core
{
    namespace tracer_controller
    {
        internal struct ConsoleChannelConfig { }
        internal struct FileChannelConfig { }
        internal struct MemoryChannelConfig { }
        internal struct RotationFileChannelConfig { }
        internal struct SystemLogChannelConfig { }
    }
}
namespace boost
{
    namespace _bi
    {
        internal struct bind_t_InterprocessMessaging { }
    }
    namespace _mfi
    {
        /// <summary>
        /// The fixed size of 4 bytes makes sizeof and pointer steps on this type cover one 4-byte
        /// native value, the width of a pointer on the x86 layout used here, where an empty struct
        /// would count as one byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct mf_InterprocessMessaging { }
    }
    internal struct shared_ptr_signal_impl { }
    internal struct acr { }
    internal struct shared_ptr_invocation_state { }
    internal struct shared_ptr_mutex { }
    internal struct false_type { }
    internal struct shared_ptr_slot { }
    internal struct shared_ptr_grouped_list { }
    internal struct shared_ptr_connection_body { }
    namespace algorithm
    {
        namespace detail
        {
            internal struct is_any_ofF_wchar_t { }
        }
    }
    internal struct alm { }
    internal struct arh { }
    internal struct ark { }
    internal struct arg_2 { }
    internal struct shared_ptr_Localizer { }
    internal struct arg_1 { }
    internal struct caw { }
    internal struct shared_ptr_INativeProcessEventPublisher { }
    internal struct shared_ptr_INativeDatabaseEventPublisher { }
    internal struct shared_ptr_IMemoryPrefetcher { }
    internal struct scoped_ptr_InterprocessMessaging { }
    internal struct scoped_ptr_ProductTrayIcon { }
    namespace detail
    {
        namespace aligned_storage
        {
            internal struct ahw { }
        }
        internal struct sp_ms_deleter_invocation_state { }
        internal struct lcast_put_unsigned_uint_char { }
        namespace function
        {
            internal struct function_buffer { }
            internal struct function_obj_tag { }
            /// <summary>
            /// Given 4 bytes, like the member above, so this type takes the room of one int when it
            /// is stored or passed by value instead of the single byte of an empty struct.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, Size = 4)] internal struct functor_manager_operation_type { }
        }
        namespace lcast
        {
            internal struct to_target_stream_char { }
            internal struct optimized_src_stream_char_21 { }
        }
        internal struct shared_count { }
        internal struct sp_any_pointer { }
        internal struct sp_counted_base { }
        namespace variant
        {
            internal struct apply_visitor_unrolled { }
            internal struct destroyer { }
        }
        internal struct weak_count { }
    }
    internal struct void_weak_ptr_variant
    {
        internal struct has_fallback_type_ { }
    }
    internal struct void_shared_ptr_variant
    {
        internal struct has_fallback_type_ { }
    }
    namespace iterators
    {
        internal struct function_output_iterator_does_nothing { }
    }
    namespace mpl
    {
    }
    namespace optional_detail
    {
        internal struct optional_base_int { }
        internal struct init_value_tag { }
        internal struct optional_base_optional_int { }
    }
    namespace signals2
    {
        internal struct slot_void_uint_int { }
        internal struct connection { }
        namespace detail
        {
            internal struct signal_impl_void_uint_int
            {
                internal struct invocation_state { }
            }
            internal struct garbage_collecting_lock_mutex { }
            internal struct grouped_list_int_connection_body { }
            internal struct connection_body_void_uint_int { }
            internal struct unique_lock_mutex { }
            internal struct connection_body_base { }
            internal struct expired_weak_ptr_visitor { }
            internal struct foreign_void_shared_ptr { }
            internal struct scope_guard_impl_base { }
            internal struct tracked_objects_visitor { }
            internal struct auto_buffer_shared_ptr_void
            {
                internal struct members_type { }
            }
        }
        internal struct mutex { }
        internal struct slot_base { }
        internal struct signal_void_uint_int { }
    }
    internal struct shared_ptr_void { }
    internal struct te { }
    internal struct weak_ptr_connection_body_base { }
    internal struct optional_int { }
    internal struct optional_optional_int { }
    /// <summary>
    /// Like every other shared_ptr_ type here, it has no fields, so a value of it is never read in
    /// C#; only its address is passed on.
    /// </summary>
    internal struct shared_ptr_DuplicateProcessGuard { }
    internal struct shared_ptr_ProductState { }
}
namespace eka
{
    namespace @object
    {
        internal struct cjf { }
    }
    internal struct CriticalSection { }
    internal struct IObject { }
    internal struct IServiceLocator { }
    internal struct ITracer { }
    internal struct abi_v1_allocator { }
    internal struct abi_v2_allocator { }
    internal struct ade { }
    internal struct adf { }
    internal struct adl { }
    internal struct ane { }
    internal struct ServiceLocatorHolder { }
    internal struct beh { }
    internal struct bex { }
    internal struct bey { }
    internal struct bez { }
    internal struct optional_FileChannelConfig { }
    internal struct optional_RotationFileChannelConfig { }
    internal struct optional_SystemLogChannelConfig { }
    internal struct optional_ConsoleChannelConfig { }
    internal struct optional_MemoryChannelConfig { }
    internal struct call_stack { }
    internal struct call_stack_context { }
    internal struct objptr_t_IDatabase { }
    internal struct objptr_t_IPluginInstallStatistics { }
    internal struct objptr_t_IClient { }
    internal struct objptr_t_TracerObject { }
    internal struct objptr_t_ITraceStateProvider { }
    internal struct objptr_t_IServiceHolder { }
    internal struct objptr_t_ITracerController { }
    internal struct cus { }
    internal struct owned_string_ptr { }
    internal struct basic_string_char
    {
        internal struct heap_layout_type { }
        internal struct inplace_layout_type { }
        internal struct layout_type { }
    }
    internal struct cvt { }
    /// <summary>
    /// The explicit 8 bytes make this type take eight bytes when it is stored or passed by value,
    /// and make pointer steps over it advance by eight, which an empty declaration would not do.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct basic_string_view_char { }
    namespace detail
    {
        /// <summary>
        /// The tests allocate 4 bytes for this holder and store one pointer in them, the address of
        /// a 512-byte character buffer, before a trace stream is built on it.
        /// </summary>
        internal struct TraceBufferHolder { }
        internal struct TraceFinalizer_Ignore { }
        internal struct TraceLevelTester { }
        /// <summary>
        /// The tests use 32 bytes for a trace stream: buffer pointer +4, capacity +8, write
        /// position +12, format flags +16, width +24 and a one-byte fill character +28. The same
        /// memory is first set up as a TraceStreamProxy and then used through this type.
        /// </summary>
        internal struct TraceStream2 { }
        internal struct TraceStreamProxy { }
        internal struct TraceSubmitter { }
        internal struct TracerProvider { }
        internal struct ScopedLibraryHandle { }
        internal struct cjg { }
        internal struct cjh { }
        internal struct TracerObjectImpl { }
        internal struct TracerObject { }
        internal struct cuq { }
        internal struct cut { }
        internal struct fixed_string_buffer_36 { }
        internal struct ModuleHandleHolder { }
        internal struct fixed_string_impl_36 { }
    }
    /// <summary>
    /// This is a type distinct from std.exception below, as the two live in different namespaces,
    /// so a pointer to one does not convert to a pointer to the other without an explicit cast.
    /// </summary>
    internal struct exception { }
    namespace filesystem
    {
        namespace detail
        {
            namespace ir
            {
                internal struct NameSeparatorCompare { }
            }
        }
    }
    internal struct gp { }
    /// <summary>
    /// Sixteen bytes, the size of a GUID, so unlike the empty _GUID above, sizeof(guid_t) and
    /// pointer arithmetic on guid_t* cover a whole identifier.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct guid_t { }
    internal struct basic_string_view_wchar
    {
        internal struct compare_chars_3way { }
    }
    internal struct result_errinfo { }
    internal struct objptr_t_IObject { }
    internal struct fixed_string_36 { }
    internal struct objptr_t_IServiceLocator { }
    internal struct module_information { }
    namespace mpl_v2
    {
        internal struct byr { }
        internal struct bys { }
        internal struct int_3 { }
        internal struct int_2 { }
        internal struct int_1 { }
        internal struct int_0 { }
    }
    internal struct objptr_t_ITracer { }
    namespace optional_detail
    {
        internal struct optional_base_FileChannelConfig { }
        internal struct optional_base_RotationFileChannelConfig { }
        internal struct optional_base_SystemLogChannelConfig { }
        internal struct optional_storage_SystemLogChannelConfig { }
        internal struct optional_storage_RotationFileChannelConfig { }
        internal struct optional_storage_FileChannelConfig { }
    }
    internal struct property_bag { }
    namespace rtti
    {
        /// <summary>
        /// A C# enum with no members still has int as its underlying type, so any int can be cast
        /// to it; its only named value is the default, 0.
        /// </summary>
        internal enum type_traits_t {  }
    }
    internal struct scope_guard_base_t { }
    internal struct secure_allocator { }
    internal struct source_location { }
    namespace stream
    {
        internal struct wstring_t_stream { }
        namespace detail
        {
            internal struct ajm { }
        }
        internal struct format_options_t { }
    }
    internal struct ScopedModuleHandle { }
    internal struct ScopedLibrary { }
    namespace text
    {
        internal struct code_unit_sequence_char_4 { }
        namespace detail
        {
            internal struct conversion_buffer { }
        }
        internal struct code_unit_sequence_wchar_2 { }
    }
    namespace trace
    {
        internal struct IPrefixTracer { }
        /// <summary>
        /// The tests lay a prefix tracer out in 24 bytes and place at +12 a pointer to an int
        /// holding the level. IsLevelEnabled reads through that pointer on each call, so changing
        /// the int changes the answer without rebuilding the tracer.
        /// </summary>
        internal struct PrefixTracer { }
        namespace dont_ever_use_this_namespace
        {
            internal struct ITraceStateProvider { }
        }
    }
    namespace types
    {
        internal struct vector_t_module_information_storage { }
        internal struct wstring_t_storage { }
        internal struct string_t_storage { }
        internal struct ait { }
        internal struct ajv { }
        internal struct bpm { }
        internal struct bqo { }
        internal struct range_t_string_const_iterator { }
        internal struct cuv { }
        internal struct cvb { }
        internal struct cvc { }
        internal struct cve { }
        internal struct cvf { }
        internal struct cvh { }
        internal struct cvi { }
        internal struct cvk { }
        internal struct cvn { }
        internal struct cvu { }
        internal struct vector_t_uint8 { }
        internal struct vector_t_uint64 { }
        internal struct vector_t_module_information { }
        internal struct string_t { }
        /// <summary>
        /// An eka wide string takes 32 bytes: data pointer +0, size +4, capacity +8 and allocator
        /// +12, with an 8-character inline buffer at +16. When empty, the data pointer holds the
        /// string's own address plus 16 and the capacity is 7 (one slot is left for the
        /// terminator). Both Native.EkaString and the host's Main write this layout by hand. A
        /// reader takes size characters from the data pointer, as in new string(*(char**)s, 0,
        /// *(int*)(s + 4)).
        /// </summary>
        internal struct wstring_t { }
    }
    internal struct objptr_t_IUiStatistics { }
    internal struct objptr_t_IUiProvider { }
    internal struct wf { }
    internal struct wg { }
    namespace windows
    {
        internal struct CriticalSection { }
        namespace detail
        {
            internal struct implicit_system_result_cast { }
        }
        namespace filesystem
        {
            namespace detail
            {
                internal struct GetStartDirectoryImpl { }
                internal struct GetStartImagePathImpl { }
            }
        }
        internal struct system_result_t { }
    }
    internal struct ws { }
    internal struct ww { }
    internal struct wy { }
    internal struct xe { }
    internal struct xf { }
    internal struct fixed_string_storage_36 { }
}
namespace g
{
    internal struct bym { }
}
namespace k
{
    internal struct __clr_placement_new_t { }
}
namespace msclr
{
    /// <summary>
    /// The host allocates 4 bytes for this handle and binds the managed container to it with
    /// InitContainerHandle. It then passes the handle to RegisterServices and frees it with
    /// FreeContainerHandle, all before reading the container's registrations.
    /// </summary>
    internal struct gcroot_IUnityContainer { }
}
namespace std
{
    internal struct _Container_base0 { }
    internal struct _Exact_args_t { }
    internal struct _Facet_base { }
    internal struct _Move_allocator_tag { }
    internal struct _One_then_variadic_args_t { }
    internal struct _Zero_then_variadic_args_t { }
    internal struct aae { }
    internal struct aan { }
    internal struct _String_val_char { }
    internal struct acm { }
    internal struct acn { }
    internal struct _Tree_val_uint_shared_ptr { }
    internal struct allocator_Tree_node_uint_shared_ptr { }
    internal struct acw { }
    internal struct acx { }
    internal struct acy { }
    internal struct aej { }
    internal struct _String_iterator_wstring { }
    internal struct allocator_RecentAccountData { }
    internal struct allocator_wstring { }
    internal struct _Compressed_pair_Tree_val_uint_shared_ptr { }
    internal struct allocator_shared_ptr_void { }
    internal struct tuple_uint_ref_int_ref { }
    internal struct _Compressed_pair_vector_RecentAccountData { }
    internal struct _Compressed_pair_vector_wstring { }
    internal struct list_shared_ptr_connection_body { }
    internal struct _List_node_shared_ptr_connection_body { }
    internal struct aho { }
    internal struct pair_slot_meta_group_optional_int { }
    internal struct akk { }
    internal struct akz { }
    internal struct _Tree_node_uint_shared_ptr { }
    internal struct alq { }
    internal struct alr { }
    internal struct unique_ptr_Facet_base { }
    internal struct _Compressed_pair_unique_ptr_Facet_base { }
    internal struct default_delete_Facet_base { }
    internal struct _Tidy_guard_numpunct_char { }
    internal struct bdu { }
    internal struct _Vector_val_RecentAccountData { }
    /// <summary>
    /// Like the recent-account vector, it is laid out as three 4-byte pointers in 12 bytes: first
    /// element +0, one past the last element +4, end of storage +8. Size and capacity are those
    /// distances divided by the 28-byte element size.
    /// </summary>
    internal struct vector_FavoriteAccountData { }
    internal struct list_wstring { }
    /// <summary>
    /// The const iterator and the plain iterator share one memory layout: the tests pass the same
    /// int slot, cast to either type, to Begin, IteratorNotEqual, IteratorIncrement and
    /// IteratorDereference.
    /// </summary>
    internal struct _Vector_const_iterator_RecentAccountData { }
    internal struct _Vector_const_iterator_FavoriteAccountData { }
    internal struct _Vector_iterator_FavoriteAccountData { }
    /// <summary>
    /// A single 4-byte pointer to the current element, so the tests keep one in stackalloc int[1].
    /// </summary>
    internal struct _Vector_iterator_RecentAccountData { }
    internal struct vector_Submenu { }
    internal struct vector_HICON { }
    internal struct vector_HBITMAP { }
    internal struct _Tidy_guard_vector_HBITMAP { }
    internal struct _Tidy_guard_vector_HICON { }
    internal struct _Tidy_guard_vector_Submenu { }
    internal struct allocator_FavoriteAccountData { }
    internal struct allocator_Submenu { }
    internal struct allocator_HICON { }
    internal struct allocator_HBITMAP { }
    internal struct _Compressed_pair_vector_FavoriteAccountData { }
    internal struct _Compressed_pair_vector_Submenu { }
    internal struct _Compressed_pair_vector_HICON { }
    internal struct _Compressed_pair_vector_HBITMAP { }
    internal struct _Vector_val_FavoriteAccountData { }
    internal struct _List_node_wstring { }
    internal struct allocator_List_node_wstring { }
    internal struct cah { }
    internal struct cai { }
    internal struct caj { }
    internal struct _Alloc_construct_ptr_List_node_wstring { }
    internal struct _Compressed_pair_list_wstring { }
    internal struct _Uninitialized_backout_wstring { }
    internal struct _Uninitialized_backout_RecentAccountData { }
    internal struct _Uninitialized_backout_HBITMAP { }
    internal struct _Uninitialized_backout_al_HICON { }
    internal struct _Uninitialized_backout_al_Submenu { }
    internal struct _List_unchecked_iterator_wstr_pair { }
    internal struct unordered_map_wstring_t_wstring_t { }
    internal struct _Hash_wstring_t_wstring_t
    {
        internal struct _Clear_guard { }
    }
    internal struct _List_unchecked_const_iterator_wstr_pair { }
    internal struct pair_wstring_t_wstring_t { }
    internal struct _Hash_vec_wstr_pair_it { }
    internal struct list_wstr_pair { }
    internal struct cda { }
    internal struct _Uhash_compare_wstring_t { }
    internal struct allocator_wstr_pair { }
    internal struct _List_node_wstr_pair { }
    internal struct _List_val_wstr_pair { }
    internal struct _Compressed_pair_Vector_val_wstr_pair_it { }
    internal struct allocator_wstr_pair_it { }
    internal struct _Vector_val_wstr_pair_it { }
    internal struct allocator_List_node_wstr_pair { }
    internal struct cdr { }
    internal struct _Compressed_pair_List_val_wstr_pair { }
    internal struct _Compressed_pair_hash_wstring_t { }
    internal struct _Uninitialized_backout_wstr_pair_it { }
    internal struct _Alloc_construct_ptr_List_node_wstr_pair { }
    internal struct _List_iterator_wstr_pair { }
    internal struct _List_const_iterator_wstr_pair { }
    internal struct _Compressed_pair_equal_to_wstring_t { }
    internal struct hash_wstring_t { }
    internal struct equal_to_wstring_t { }
    internal struct initializer_list_CmdArgValue_wstring { }
    internal struct pair_CmdArgValue_wstring { }
    internal struct vector_VirtualMemoryArea { }
    internal struct map_CmdArgValue_wstring { }
    internal struct atomic_int { }
    internal struct _Tree_CmdArgValue_wstring { }
    internal struct allocator_VirtualMemoryArea { }
    internal struct _Atomic_storage_int { }
    internal struct unique_ptr_EkaModuleLoader { }
    internal struct unique_ptr_MessageLoop { }
    internal struct _Tree_val_CmdArgValue_wstring { }
    internal struct allocator_Tree_node_CmdArgValue_wstring { }
    internal struct dd { }
    internal struct exception { }
    internal struct _List_iterator_connection_body { }
    internal struct fk { }
    internal struct _String_const_iterator_char { }
    internal struct ge { }
    internal struct gf { }
    internal struct gx { }
    internal struct true_type { }
    internal struct _Tree_group_map { }
    internal struct reverse_iterator_wchar_ptr { }
    internal struct basic_string_char { }
    /// <summary>
    /// An MSVC x86 std::wstring takes 24 bytes. It holds an 8-character inline buffer or a heap
    /// pointer at +0, the size at +16 and the capacity at +20, and a capacity of 8 or more means
    /// the text is on the heap. For example, "bank" stays inline with capacity 7, while the
    /// 15-character "mail.example.cc" gets capacity 15 | 7 = 15 and a 32-byte heap buffer.
    /// </summary>
    internal struct wstring { }
    internal struct locale { }
    /// <summary>
    /// Without explicit values, the members are numbered 0 to 5 in the listed order, the same order
    /// in which C++ lists the std::memory_order values, so memory_order_relaxed is 0 and
    /// memory_order_seq_cst is 5.
    /// </summary>
    internal enum memory_order { memory_order_relaxed, memory_order_consume, memory_order_acquire, memory_order_release, memory_order_acq_rel, memory_order_seq_cst }
    internal struct piecewise_construct_t { }
    internal struct sx { }
    internal struct sy { }
    internal struct vector_void_weak_ptr_variant { }
    internal struct tk { }
    internal struct tl { }
    internal struct type_info { }
    /// <summary>
    /// Three 4-byte pointers in 12 bytes (first, last, end of storage). After DestroyContainer all
    /// three are zero, and with 52-byte elements, a span of 208 bytes from first to end means a
    /// capacity of 4.
    /// </summary>
    internal struct vector_RecentAccountData { }
    internal struct vector_wstring { }
    internal struct vo { }
    internal struct vp { }
    internal struct _Vector_const_iterator_weak_ptr_variant { }
    internal struct vy { }
    internal struct vz { }
    internal struct xi { }
    internal struct numpunct_char { }
}
namespace zalsalio
{
    internal struct EkaModuleLoader { }
    internal struct IServiceHolder { }
    namespace bl
    {
        internal struct IDatabase { }
        namespace statistics
        {
            internal struct IPluginInstallStatistics { }
        }
    }
    namespace crypto
    {
        internal struct cva { }
        internal struct cvl { }
    }
    namespace product_helper
    {
        /// <summary>
        /// The host allocates 4 bytes for the guard and builds it from a name with
        /// DuplicateProcessGuardConstruct. It checks DuplicateProcessGuardOwnsMutex before going on
        /// and finishes with DuplicateProcessGuardDestroy, so this memory must stay alive between
        /// those calls.
        /// </summary>
        internal struct DuplicateProcessGuard { }
        internal struct Localizer { }
    }
    namespace service
    {
        internal struct IClient { }
    }
    namespace statistics
    {
        internal struct IUiStatistics { }
    }
    namespace trace
    {
        internal struct ITracerController { }
    }
    namespace ui
    {
        /// <summary>
        /// With no explicit values, the members run from 0 to 4 in the listed order:
        /// BiometricAuthStatusCheck is 0 and BiometricAuthStatusStart is 4.
        /// </summary>
        internal enum BiometricAuthStatus { BiometricAuthStatusCheck, BiometricAuthStatusCompleted, BiometricAuthStatusDisabled, BiometricAuthStatusFail, BiometricAuthStatusStart }
        /// <summary>
        /// Its only member takes the value 0, which is also the default of the type, so a
        /// zero-filled field reads as DocumentsButtonAdd.
        /// </summary>
        internal enum DocumentsButton { DocumentsButtonAdd }
        /// <summary>
        /// A favourite account takes 28 bytes: a 24-byte std::wstring name at +0 and an int at +24.
        /// Elements of a favourite vector follow one another at that stride.
        /// </summary>
        internal struct FavoriteAccountData { }
        internal struct IMemoryPrefetcher { }
        internal struct IUiProvider { }
        /// <summary>
        /// Its only member is 0, so ImportExportSettingsButtonImport is also what
        /// default(ImportExportSettingsButton) gives.
        /// </summary>
        internal enum ImportExportSettingsButton { ImportExportSettingsButtonImport }
        internal struct InterprocessMessaging { }
        internal struct MessageLoop { }
        internal struct NativeDatabaseEventPublisher { }
        internal struct NativeMemoryPrefetcher { }
        internal struct NativeProcessEventPublisher { }
        /// <summary>
        /// A recent account takes 52 bytes: two 24-byte std::wstrings at +0 and +24, with an int at
        /// +48.
        /// </summary>
        internal struct RecentAccountData { }
        internal struct UiCoreImpl { }
        internal struct UiProviderImpl { }
        internal struct VirtualMemoryArea { }
        namespace ag
        {
            internal struct WellKnownVariable { }
        }
        namespace ay
        {
            namespace __l2
            {
                internal struct lambda_TrayMenuCommand { }
            }
        }
        namespace tray
        {
            internal struct MessageWindow { }
            internal struct ProductState { }
            internal struct ProductTrayIcon { }
            internal struct Submenu { }
            namespace tray_menu_command
            {
                /// <summary>
                /// With no named members, only 0 has a name here, yet as with any int-based enum,
                /// every int value can still be cast to it.
                /// </summary>
                internal enum Type {  }
            }
        }
    }
}
