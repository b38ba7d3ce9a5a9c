internal partial class Module1
{
    /// <summary>
    /// Maps the native button to a documents tip: only DocumentsButtonAdd selects the Add tip, and
    /// every other button value, including ones added later to the native enum, opens the documents
    /// view with no tip.
    /// </summary>
    internal static unsafe int ShowDocuments(zalsalio.ui.UiProviderImpl* provider, zalsalio.ui.DocumentsButton button) {
      NorveVia.Zalsalio.UI.Navigation.Tips.DocumentsTip tip = button == zalsalio.ui.DocumentsButton.DocumentsButtonAdd
        ? NorveVia.Zalsalio.UI.Navigation.Tips.DocumentsTip.Add
        : NorveVia.Zalsalio.UI.Navigation.Tips.DocumentsTip.None;
      NorveVia.Zalsalio.UI.EntryPoint.ShowDocuments(tip);
      // The result is a fixed 0 whatever the entry point does; an exception thrown by
      // EntryPoint.ShowDocuments is not caught here and reaches the native caller unchanged.
      return 0;
    }

    internal static unsafe int ShowPasswordCheck(zalsalio.ui.UiProviderImpl* provider) {
      NorveVia.Zalsalio.UI.EntryPoint.ShowPasswordCheck();
      return 0;
    }

    /// <summary>
    /// Same pattern as ShowDocuments: only the Import button selects the Import tip, all other
    /// values fall through to None, and the method returns 0 unconditionally.
    /// </summary>
    internal static unsafe int ShowImportExportSettings(zalsalio.ui.UiProviderImpl* provider,
        zalsalio.ui.ImportExportSettingsButton button) {
      NorveVia.Zalsalio.UI.Navigation.Tips.ImportExportSettingsTip tip =
        button == zalsalio.ui.ImportExportSettingsButton.ImportExportSettingsButtonImport
        ? NorveVia.Zalsalio.UI.Navigation.Tips.ImportExportSettingsTip.Import
        : NorveVia.Zalsalio.UI.Navigation.Tips.ImportExportSettingsTip.None;
      NorveVia.Zalsalio.UI.EntryPoint.ShowImportExportSettings(tip);
      return 0;
    }

    internal static unsafe int UnlockFromPluginWithWindowsHello(zalsalio.ui.UiProviderImpl* provider) {
      NorveVia.Zalsalio.UI.EntryPoint.UnlockFromPluginWithWindowsHello();
      return 0;
    }

    /// <summary>
    /// Translates the managed Windows Hello state one to one into the native BiometricAuthStatus,
    /// e.g. WindowsHelloSuccess becomes BiometricAuthStatusCompleted.
    /// </summary>
    internal static unsafe zalsalio.ui.BiometricAuthStatus GetWindowsHelloStatus(zalsalio.ui.UiProviderImpl* provider) {
      switch (NorveVia.Zalsalio.UI.EntryPoint.GetWindowsHelloStatus())
      {
        case NorveVia.Zalsalio.UI.NativeAdapters.WindowsHelloStatus.WindowsHelloNotStarted: return
          zalsalio.ui.BiometricAuthStatus.BiometricAuthStatusStart;
        case NorveVia.Zalsalio.UI.NativeAdapters.WindowsHelloStatus.WindowsHelloCheck: return
          zalsalio.ui.BiometricAuthStatus.BiometricAuthStatusCheck;
        case NorveVia.Zalsalio.UI.NativeAdapters.WindowsHelloStatus.WindowsHelloSuccess: return
          zalsalio.ui.BiometricAuthStatus.BiometricAuthStatusCompleted;
        case NorveVia.Zalsalio.UI.NativeAdapters.WindowsHelloStatus.WindowsHelloFail: return
          zalsalio.ui.BiometricAuthStatus.BiometricAuthStatusFail;
        case NorveVia.Zalsalio.UI.NativeAdapters.WindowsHelloStatus.WindowsHelloDisabled: return
          zalsalio.ui.BiometricAuthStatus.BiometricAuthStatusDisabled;
      }
      // Reached only for a managed status value that none of the five cases matches; such a value
      // is reported to native code as the start state rather than as a failure.
      return zalsalio.ui.BiometricAuthStatus.BiometricAuthStatusStart;
    }

    /// <summary>
    /// The native GUID arrives by value, is converted with ToSystemGuid for the managed lookup, and
    /// the managed answer is written back into the caller's result buffer by FromSystemGuid; result
    /// is returned so the call can be chained like a native return slot.
    /// </summary>
    internal static unsafe eka.guid_t* GetSelectedWebAccountLogin(zalsalio.ui.UiProviderImpl* provider, eka.guid_t* result, eka.guid_t accountId) {
      System.Guid webAccountGuid = NorveVia.Zalsalio.UI.EntryPoint.GetSelectedWebAccountLogin(ToSystemGuid(accountId));
      FromSystemGuid(result, webAccountGuid);
      return result;
    }

    internal static unsafe int NotifyOnForgotPasswordClicked(zalsalio.ui.UiProviderImpl* provider)
    {
      NorveVia.Zalsalio.UI.EntryPoint.NotifyOnForgotPasswordClicked();
      return 0;
    }

    internal static unsafe int NavigateToFavoriteAccount(zalsalio.ui.UiProviderImpl* provider, std.wstring* accountName)
    {
      // The std.wstring keeps short text inline from its first byte, and reads it from there
      // unless the capacity at offset 20 shows a heap buffer.
      char* accountText = (char*)accountName;
      // A capacity of 8 or more means the text lives on the heap and the first 4 bytes hold its
      // 32-bit address; below 8 the inline buffer is used, as ConstructWideString sets up. new
      // string(char*) then reads up to the terminating null.
      if (*(uint*)((byte*)accountName + 20) >= 8u)
        accountText = (char*)(*(int*)accountName);
      NorveVia.Zalsalio.UI.EntryPoint.NavigateToFavoriteAccount(new string(accountText));
      return 0;
    }

    /// <summary>
    /// Decodes the account name and the login name with the same inline-or-heap rule as
    /// NavigateToFavoriteAccount; both managed strings are built before the entry point is called.
    /// </summary>
    internal static unsafe int NavigateToRecentAccount(zalsalio.ui.UiProviderImpl* provider, std.wstring* accountName, std.wstring* loginName)
    {
      char* accountText = (char*)accountName;
      if (*(uint*)((byte*)accountName + 20) >= 8u)
        accountText = (char*)(*(int*)accountName);
      string account = new string(accountText);
      char* loginText = (char*)loginName;
      if (*(uint*)((byte*)loginName + 20) >= 8u)
        loginText = (char*)(*(int*)loginName);
      string login = new string(loginText);
      NorveVia.Zalsalio.UI.EntryPoint.NavigateToRecentAccount(account, login);
      return 0;
    }

    /// <summary>
    /// The U1 return attribute marshals the managed bool as a single byte, so native callers must
    /// read one byte, not a 4-byte BOOL.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ShowCloseBrowsersWarning(zalsalio.ui.UiProviderImpl* provider)
    {
      return NorveVia.Zalsalio.UI.EntryPoint.ShowCloseBrowsersWarning();
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsFrwCompleted(zalsalio.ui.UiProviderImpl* provider) {
      return NorveVia.Zalsalio.UI.Settings.Services.SettingsProvider.IsFrwCompleted();
    }

    /// <summary>
    /// Reads the first 4 bytes of the native object as a signed int and reinterprets them as
    /// unsigned, so a stored -1 comes back as 4294967295.
    /// </summary>
    internal static unsafe uint GetValue(eka.bez* value)
    {
      return (uint)*(int*)value;
    }

    internal static unsafe uint GetValue(eka.bey* value)
    {
      return (uint)*(int*)value;
    }

    internal static unsafe void PushBackFavoriteAccount(std.vector_FavoriteAccountData* vector, zalsalio.ui.FavoriteAccountData* _Val)
    {
      EmplaceBackFavoriteAccount(vector, _Val);
    }

    /// <summary>
    /// The vector is three 32-bit addresses: first element at offset 0, one past the last element
    /// at 4, end of capacity at 8; elements are 28 bytes each.
    /// </summary>
    internal static unsafe zalsalio.ui.FavoriteAccountData* EmplaceBackFavoriteAccount(std.vector_FavoriteAccountData* vector,
        zalsalio.ui.FavoriteAccountData* _Val) {
      int last = *(int*)((byte*)vector + 4);
      // When last differs from capacity end there is room for one more element, so it is built in
      // place; otherwise the vector is reallocated with last as the insert position, i.e. an
      // append.
      return last != *(int*)((byte*)vector + 8) ? EmplaceBackFavoriteAccountInPlace(vector, _Val) : EmplaceReallocateFavoriteAccount(vector, last, _Val);
    }

    /// <summary>
    /// Precondition: spare capacity exists, which EmplaceBackFavoriteAccount checks. The new
    /// element is copy-constructed at the old last address, then last moves forward by one 28-byte
    /// element.
    /// </summary>
    internal static unsafe zalsalio.ui.FavoriteAccountData* EmplaceBackFavoriteAccountInPlace(std.vector_FavoriteAccountData* vector,
        zalsalio.ui.FavoriteAccountData* _Val) {
      zalsalio.ui.FavoriteAccountData* last = (zalsalio.ui.FavoriteAccountData*)(*(int*)((byte*)vector + 4));
      CopyConstructFavoriteAccount(last, _Val);
      *(int*)((byte*)vector + 4) = (int)last + 28;
      return last;
    }

    /// <summary>
    /// All three addresses zero means an empty vector with no storage;
    /// EmplaceReallocateFavoriteAccount checks first for null before releasing old storage.
    /// </summary>
    internal static unsafe std.vector_FavoriteAccountData* InitFavoriteAccountVector(std.vector_FavoriteAccountData* vector) {
      *(int*)vector = 0;
      *(int*)((byte*)vector + 4) = 0;
      *(int*)((byte*)vector + 8) = 0;
      return vector;
    }

    /// <summary>
    /// The reference holds only the 32-bit address of the owned string; DeleteString returns early
    /// when that address is 0, so an empty reference is accepted.
    /// </summary>
    internal static unsafe void DestroyStringReference(eka.owned_string_ptr* reference) {
      DeleteString(*(int*)reference);
    }

    /// <summary>
    /// Stores the string's address without copying; the reference takes over the object that
    /// DestroyStringReference later deletes.
    /// </summary>
    internal static unsafe eka.owned_string_ptr* InitStringReference(eka.owned_string_ptr* reference, eka.types.wstring_t* @string) {
      *(int*)reference = (int)@string;
      return reference;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void FreeContainerHandle(msclr.gcroot_IUnityContainer* handle)
    {
      // The slot holds the IntPtr form of a GCHandle made by InitContainerHandle; freeing it lets
      // the container be collected, and the slot is zeroed so it no longer holds the released
      // handle value.
      System.Runtime.InteropServices.GCHandle.FromIntPtr(new System.IntPtr(*(int*)handle)).Free();
      *(int*)handle = 0;
    }

    /// <summary>
    /// GCHandle.Alloc creates a normal handle that keeps the container reachable from native memory
    /// until FreeContainerHandle runs; the handle is stored truncated to 32 bits.
    /// </summary>
    internal static unsafe msclr.gcroot_IUnityContainer* InitContainerHandle(msclr.gcroot_IUnityContainer* handle,
        DaldarioLab.UI.Framework.IoC.IUnityContainer t) {
      *(int*)handle = (int)(nint)System.Runtime.InteropServices.GCHandle.ToIntPtr(
        System.Runtime.InteropServices.GCHandle.Alloc(t));
      return handle;
    }

    internal static unsafe char* GetCharBufferBegin(eka.types.cuv* buffer)
    {
      return (char*)(*(int*)buffer);
    }

    /// <summary>
    /// Subtraction binds tighter than the shift, so this is (end - begin) &gt;&gt; 1, a byte
    /// distance turned into a UTF-16 char count: begin 0x1000 and end 0x1010 give 8 chars.
    /// </summary>
    internal static unsafe uint GetCharBufferSize(eka.types.cuv* buffer) {
      return (uint)(*(int*)((byte*)buffer + 4) - *(int*)buffer >> 1);
    }

    internal static unsafe sbyte* GetStringEnd(eka.detail.cuq* text)
    {
      return GetStringEnd((eka.basic_string_char*)text);
    }

    internal static unsafe void DestroyString(eka.basic_string_char* text)
    {
      FreeStringStorage(text);
    }

    internal static unsafe zalsalio.trace.ITracerController* GetTracerController(eka.objptr_t_ITracerController* pointer)
    {
      return (zalsalio.trace.ITracerController*)(*(int*)pointer);
    }

    internal static unsafe uint GetValue(eka.bex* value)
    {
      return (uint)*(int*)value;
    }

    internal static unsafe void DestroyCryptoBuffer(zalsalio.crypto.cva* buffer) {}

    internal static unsafe zalsalio.crypto.cva* InitCryptoBuffer(zalsalio.crypto.cva* buffer)
    {
      return buffer;
    }

    internal static unsafe zalsalio.crypto.cva* AssignCryptoBuffer(zalsalio.crypto.cva* buffer, zalsalio.crypto.cva* other)
    {
      return buffer;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsByteBufferEmpty(eka.types.cvb* buffer)
    {
      // The buffer is begin at offset 0 and end at offset 4; equal addresses mean no bytes,
      // including the case of both being 0.
      return *(int*)buffer == *(int*)((byte*)buffer + 4);
    }

    internal static unsafe sbyte* GetByteBufferEnd(eka.types.cvb* buffer)
    {
      return (sbyte*)(*(int*)((byte*)buffer + 4));
    }

    internal static unsafe sbyte* GetByteBufferBegin(eka.types.cvb* buffer)
    {
      return (sbyte*)(*(int*)buffer);
    }

    /// <summary>
    /// Setting end back to begin empties the target while it keeps its storage; the swap then hands
    /// x's contents to the target and gives x the emptied storage.
    /// </summary>
    internal static unsafe eka.types.cvb* MoveByteBuffer(eka.types.cvb* buffer, eka.types.cvb* x)
    {
      *(int*)((byte*)buffer + 4) = *(int*)buffer;
      SwapByteBuffers(buffer, x);
      return buffer;
    }

    internal static unsafe eka.wf* InitReference(eka.wf* reference, eka.source_location* data)
    {
      *(int*)reference = (int)data;
      return reference;
    }

    internal static unsafe eka.wg* InitReference(eka.wg* reference, int* data)
    {
      *(int*)reference = (int)data;
      return reference;
    }

    internal static unsafe eka.ws* InitReference(eka.ws* reference, eka.types.wstring_t* data)
    {
      *(int*)reference = (int)data;
      return reference;
    }

    internal static unsafe eka.IObject* GetObject(eka.objptr_t_IObject* pointer)
    {
      return (eka.IObject*)(*(int*)pointer);
    }

    /// <summary>
    /// Returns begin plus n bytes; n is not compared with the size, so callers must keep it within
    /// the buffer.
    /// </summary>
    internal static unsafe byte* GetBytesAt(eka.types.vector_t_uint8* buffer, uint n)
    {
      return (byte*)(*(int*)buffer + (int)n);
    }

    internal static unsafe char* GetStringData(eka.types.wstring_t* text)
    {
      return (char*)(*(int*)text);
    }

    internal static unsafe void DestroyBuffer(eka.types.cvc* buffer) {}

    internal static unsafe void DestroyBuffer(eka.types.cve* buffer) {}

    internal static unsafe void DestroyBuffer(eka.types.cvf* buffer) {}

    internal static unsafe void DestroyBuffer(eka.types.cvh* buffer) {}

    internal static unsafe void DestroyBuffer(eka.types.cvi* buffer) {}

    internal static unsafe void DestroyBuffer(eka.types.cvk* buffer) {}

    internal static unsafe void DestroyFavoriteAccountRange(std.vector_FavoriteAccountData* vector, zalsalio.ui.FavoriteAccountData* first,
        zalsalio.ui.FavoriteAccountData* last) {}

    internal static unsafe void DestroyCryptoVector(zalsalio.crypto.cvl* vector) {}

    /// <summary>
    /// Only the end address is reset, so size becomes 0 while capacity and the allocation are kept
    /// for reuse.
    /// </summary>
    internal static unsafe void ClearCharBuffer(eka.types.cuv* buffer)
    {
      *(int*)((byte*)buffer + 4) = *(int*)buffer;
    }

    internal static unsafe eka.types.bpm* AsCharBufferBase(eka.types.cuv* buffer)
    {
      return (eka.types.bpm*)buffer;
    }

    internal static unsafe eka.types.bpm* AsCharBufferView(eka.types.cuv* buffer)
    {
      return (eka.types.bpm*)buffer;
    }

    /// <summary>
    /// Byte 11 of this string is either the inline free-space count (0 or more) or, when negative,
    /// the marker for heap layout with the data address at offset 0 and the length at offset 4.
    /// </summary>
    internal static unsafe sbyte* GetStringEnd(eka.basic_string_char* text) {
      sbyte freeSpace = *((sbyte*)text + 11);
      if (freeSpace < 0)
        return (sbyte*)(*(int*)((byte*)text + 4) + *(int*)text);
      // Inline layout holds up to 11 chars from offset 0, so the end is 11 minus the free space: a
      // free count of 4 means 7 chars and an end at text + 7.
      return (sbyte*)text + 11 - (byte)freeSpace;
    }

    internal static unsafe void ClearByteBuffer(eka.types.cvb* buffer)
    {
      *(int*)((byte*)buffer + 4) = *(int*)buffer;
    }

    /// <summary>
    /// Swaps begin, end and capacity end separately; the third pair moves too, so each buffer keeps
    /// a capacity that matches its storage.
    /// </summary>
    internal static unsafe void SwapByteBuffers(eka.types.cvb* buffer, eka.types.cvb* other)
    {
      int begin = *(int*)buffer;
      *(int*)buffer = *(int*)other;
      *(int*)other = begin;
      int end = *(int*)((byte*)buffer + 4);
      *(int*)((byte*)buffer + 4) = *(int*)((byte*)other + 4);
      *(int*)((byte*)other + 4) = end;
      int capacityEnd = *(int*)((byte*)buffer + 8);
      *(int*)((byte*)buffer + 8) = *(int*)((byte*)other + 8);
      *(int*)((byte*)other + 8) = capacityEnd;
    }

    internal static unsafe eka.types.cvn* AsByteBufferBase(eka.types.cvb* buffer)
    {
      return (eka.types.cvn*)buffer;
    }

    internal static unsafe eka.ade* InitReference(eka.ade* reference, eka.source_location* data)
    {
      *(int*)reference = (int)data;
      return reference;
    }

    internal static unsafe eka.adf* InitReference(eka.adf* reference, int* data)
    {
      *(int*)reference = (int)data;
      return reference;
    }

    internal static unsafe eka.adl* InitReference(eka.adl* reference, eka.types.wstring_t* data)
    {
      *(int*)reference = (int)data;
      return reference;
    }

    /// <summary>
    /// Copies a std.wstring by reading its length from offset 16 and its text from the inline
    /// buffer or the heap, by the same capacity test as NavigateToFavoriteAccount; the tag argument
    /// is not used.
    /// </summary>
    internal static unsafe void CopyWideString(std.wstring* target, std.wstring* _Right, std.gx tag)
    {
      uint size = *(uint*)((byte*)_Right + 16);
      char* data = (char*)_Right;
      if (*(uint*)((byte*)_Right + 20) >= 8u)
        data = (char*)(*(int*)_Right);
      // ConstructWideString writes straight into the target's fields, so the target must be raw,
      // unconstructed memory.
      ConstructWideString(target, data, size);
    }

    internal static unsafe char* GetPointer(std._String_iterator_wstring* pointer)
    {
      return (char*)(*(int*)pointer);
    }

    internal static unsafe char* GetPointer(std.fk* pointer)
    {
      return (char*)(*(int*)pointer);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasBuffer(eka.types.cvc* buffer)
    {
      // A zero first address means the buffer has never been given storage.
      return *(int*)buffer != 0;
    }

    internal static unsafe eka.types.bpm* AsCharBufferBase(eka.types.cvc* buffer)
    {
      return (eka.types.bpm*)buffer;
    }

    internal static unsafe eka.types.bpm* AsCharBufferView(eka.types.cvc* buffer)
    {
      return (eka.types.bpm*)buffer;
    }

    internal static unsafe zalsalio.crypto.cvl* AsCryptoVector(eka.types.cvc* buffer)
    {
      return (zalsalio.crypto.cvl*)buffer;
    }

    internal static unsafe uint GetCharCapacity(eka.types.bpm* buffer) {
      // Distance from begin to capacity end, halved into a char count, in the same way as
      // GetCharBufferSize.
      return (uint)(*(int*)((byte*)buffer + 8) - *(int*)buffer >> 1);
    }

    internal static unsafe uint GetInplaceSize(eka.basic_string_char.inplace_layout_type* layout) {
      // 11 minus the free-space byte gives the inline length; free space 11 means an empty string.
      return 11u - *((byte*)layout + 11);
    }

    internal static unsafe uint GetHeapCapacity(eka.basic_string_char.heap_layout_type* layout) {
      // The heap capacity field at offset 8 is doubled on read, so a stored 20 reports 40.
      return (uint)(*(int*)((byte*)layout + 8) << 1);
    }

    internal static unsafe eka.abi_v2_allocator* GetAllocator(eka.basic_string_char* text)
    {
      return (eka.abi_v2_allocator*)text;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsHeapLayout(eka.basic_string_char* text) {
      // A negative byte 11 selects the heap layout; GetStringEnd and FreeStringStorage both choose
      // their branch by this test.
      return *((sbyte*)text + 11) < 0;
    }

    internal static unsafe eka.basic_string_char.layout_type* GetLayout(eka.basic_string_char* text)
    {
      return (eka.basic_string_char.layout_type*)text;
    }

    internal static unsafe eka.basic_string_char.layout_type* GetLayoutView(eka.basic_string_char* text)
    {
      return (eka.basic_string_char.layout_type*)text;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasBuffer(eka.types.cve* buffer)
    {
      return *(int*)buffer != 0;
    }

    internal static unsafe eka.types.cvn* AsByteBufferBase(eka.types.cve* buffer)
    {
      return (eka.types.cvn*)buffer;
    }

    internal static unsafe eka.types.cvn* AsByteBufferView(eka.types.cve* buffer)
    {
      return (eka.types.cvn*)buffer;
    }

    internal static unsafe zalsalio.crypto.cva* AsCryptoBuffer(eka.types.cve* buffer)
    {
      return (zalsalio.crypto.cva*)buffer;
    }

    internal static unsafe uint GetByteCapacity(eka.types.cvn* buffer) {
      // Byte count from begin to capacity end; unlike the char variants there is no halving.
      return (uint)(*(int*)((byte*)buffer + 8) - *(int*)buffer);
    }

    internal static unsafe eka.types.cvn* AsByteBufferView(eka.types.cvb* buffer)
    {
      return (eka.types.cvn*)buffer;
    }

    internal static unsafe eka.types.bqo* AsSecureBufferBase(eka.types.cvi* buffer)
    {
      return (eka.types.bqo*)buffer;
    }

    internal static unsafe zalsalio.crypto.cvl* AsCryptoVector(eka.types.cvi* buffer)
    {
      return (zalsalio.crypto.cvl*)buffer;
    }

    internal static unsafe eka.types.bqo* AsSecureBufferView(eka.types.cvi* buffer)
    {
      return (eka.types.bqo*)buffer;
    }

    internal static unsafe eka.basic_string_char.layout_type* GetLayout(eka.cvt* text)
    {
      return (eka.basic_string_char.layout_type*)text;
    }

    internal static unsafe eka.abi_v2_allocator* GetAllocator(eka.cvt* text)
    {
      return (eka.abi_v2_allocator*)text;
    }

    internal static unsafe eka.basic_string_char.layout_type* GetLayoutView(eka.cvt* text)
    {
      return (eka.basic_string_char.layout_type*)text;
    }

    internal static unsafe uint GetInplaceFreeSpace(eka.basic_string_char.inplace_layout_type* layout) {
      return *((byte*)layout + 11);
    }

    internal static unsafe eka.types.cvu* AsSecureByteBufferBase(eka.types.cvk* buffer)
    {
      return (eka.types.cvu*)buffer;
    }

    internal static unsafe zalsalio.crypto.cva* AsCryptoBuffer(eka.types.cvk* buffer)
    {
      return (zalsalio.crypto.cva*)buffer;
    }

    internal static unsafe eka.types.cvu* AsSecureByteBufferView(eka.types.cvk* buffer)
    {
      return (eka.types.cvu*)buffer;
    }

    /// <summary>
    /// Stores a begin and end address pair; end is exclusive, as with the other buffers here.
    /// </summary>
    internal static unsafe eka.types.ait* InitRange(eka.types.ait* range, char* begin, char* end)
    {
      *(int*)range = (int)begin;
      *(int*)((byte*)range + 4) = (int)end;
      return range;
    }

    /// <summary>
    /// The stream holds its target wstring_t address at offset 0 and its format options at offset
    /// 4; the radix is read from options offset 4, which InitStream sets to 10, and no prefix is
    /// written.
    /// </summary>
    internal static unsafe eka.stream.wstring_t_stream* WriteUnsigned(eka.stream.detail.ajm* os, ulong* value)
    {
      eka.stream.format_options_t* options = (eka.stream.format_options_t*)((byte*)os + 4);
      AppendFormattedInteger((eka.types.wstring_t*)(*(int*)os), options, *value, *(uint*)((byte*)options + 4), 0, 0u);
      return (eka.stream.wstring_t_stream*)os;
    }

    /// <summary>
    /// The sequence is a 4-slot array at offsets 1 to 4 with the bytes right-aligned and offset 0
    /// holding the number of unused leading slots: one byte gives 3, two give 2, three give 1, four
    /// give 0.
    /// </summary>
    internal static unsafe eka.text.code_unit_sequence_char_4* InitByteSequence(eka.text.code_unit_sequence_char_4* sequence, sbyte* b)
    {
      *(sbyte*)sequence = 3;
      *((sbyte*)sequence + 1) = 0;
      *((sbyte*)sequence + 2) = 0;
      *((sbyte*)sequence + 3) = 0;
      *((sbyte*)sequence + 4) = *b;
      return sequence;
    }

    internal static unsafe eka.text.code_unit_sequence_char_4* InitByteSequence(eka.text.code_unit_sequence_char_4* sequence, sbyte* b, sbyte* c)
    {
      *(sbyte*)sequence = 2;
      *((sbyte*)sequence + 1) = 0;
      *((sbyte*)sequence + 2) = 0;
      *((sbyte*)sequence + 3) = *b;
      *((sbyte*)sequence + 4) = *c;
      return sequence;
    }

    internal static unsafe eka.text.code_unit_sequence_char_4* InitByteSequence(eka.text.code_unit_sequence_char_4* sequence, sbyte* b, sbyte* c, sbyte* d)
    {
      *(sbyte*)sequence = 1;
      *((sbyte*)sequence + 1) = 0;
      *((sbyte*)sequence + 2) = *b;
      *((sbyte*)sequence + 3) = *c;
      *((sbyte*)sequence + 4) = *d;
      return sequence;
    }

    internal static unsafe eka.text.code_unit_sequence_char_4* InitByteSequence(eka.text.code_unit_sequence_char_4* sequence, sbyte* b, sbyte* c, sbyte* d, sbyte* e)
    {
      *(sbyte*)sequence = 0;
      *((sbyte*)sequence + 1) = *b;
      *((sbyte*)sequence + 2) = *c;
      *((sbyte*)sequence + 3) = *d;
      *((sbyte*)sequence + 4) = *e;
      return sequence;
    }

    /// <summary>
    /// Same right-alignment for UTF-16 code units: slots at offsets 2 and 4, offset 0 holding 1
    /// when only one unit is stored and 0 for a pair.
    /// </summary>
    internal static unsafe eka.text.code_unit_sequence_wchar_2* InitCharSequence(eka.text.code_unit_sequence_wchar_2* sequence, char* b)
    {
      *(sbyte*)sequence = 1;
      *(short*)((byte*)sequence + 2) = 0;
      *(ushort*)((byte*)sequence + 4) = *(ushort*)b;
      return sequence;
    }

    internal static unsafe eka.text.code_unit_sequence_wchar_2* InitCharSequence(eka.text.code_unit_sequence_wchar_2* sequence, char* b, char* c)
    {
      *(sbyte*)sequence = 0;
      *(ushort*)((byte*)sequence + 2) = *(ushort*)b;
      *(ushort*)((byte*)sequence + 4) = *(ushort*)c;
      return sequence;
    }

    internal static unsafe zalsalio.ui.FavoriteAccountData* Forward(zalsalio.ui.FavoriteAccountData* _Arg)
    {
      return _Arg;
    }

    internal static unsafe void ConstructFavoriteAccount(std.allocator_FavoriteAccountData* allocator, zalsalio.ui.FavoriteAccountData* _Ptr,
        zalsalio.ui.FavoriteAccountData* source) {
      CopyConstructFavoriteAccount(_Ptr, source);
    }

    internal static unsafe std._Compressed_pair_vector_FavoriteAccountData* InitFavoriteAccountStorage(std._Compressed_pair_vector_FavoriteAccountData* storage, std._Zero_then_variadic_args_t tag) {
      *(int*)storage = 0;
      *(int*)((byte*)storage + 4) = 0;
      *(int*)((byte*)storage + 8) = 0;
      return storage;
    }

    /// <summary>
    /// wstring_t keeps its data address at 0, size at 4, capacity at 8, allocator at 12 and an
    /// inline buffer at 16; a data address equal to its own inline buffer marks inline text.
    /// </summary>
    internal static unsafe void SwapStrings(eka.types.wstring_t* text, eka.types.wstring_t* other) {
      char* c = (char*)(*(int*)text);
      uint num = *(uint*)((byte*)text + 4);
      char* d = (char*)((byte*)text + 16);
      char* p = (char*)(*(int*)other);
      uint num1 = *(uint*)((byte*)other + 4);
      char* q = (char*)((byte*)other + 16);
      // Allocator, capacity and size are swapped outright; only inline text needs chars copied,
      // because a heap address can simply change owner.
      SwapAllocator((eka.abi_v1_allocator*)((byte*)text + 12), (eka.abi_v1_allocator*)((byte*)other + 12));
      int capacity = *(int*)((byte*)text + 8);
      *(int*)((byte*)text + 8) = *(int*)((byte*)other + 8);
      *(int*)((byte*)other + 8) = capacity;
      int size = *(int*)((byte*)text + 4);
      *(int*)((byte*)text + 4) = *(int*)((byte*)other + 4);
      *(int*)((byte*)other + 4) = size;
      // If text is inline, other is pointed at its own inline buffer to receive text's chars, with
      // c and num still describing them; otherwise other takes the heap address and num becomes 0,
      // since nothing needs copying.
      if (c == d)
        *(int*)other = (int)q;
      else
      {
        *(int*)other = (int)c;
        c = d;
        num = 0u;
      }
      if (p == q)
        *(int*)text = (int)d;
      else
      {
        *(int*)text = (int)p;
        p = q;
        num1 = 0u;
      }
      // Swaps chars across the shared length of the two inline texts; e.g. inline "ab" and "xyz"
      // give "xy" and "ab" after this loop, with one char of "xyz" still left.
      while (num > 0u && num1 > 0u)
      {
        char s = *c;
        *c = *p;
        *p = s;
        c++;
        p++;
        num--;
        num1--;
      }
      // The longer inline text copies its remaining chars into the shorter one's buffer and
      // null-terminates it. Continuing the example, 'z' moves across, giving "xyz" and "ab".
      if (num > 0u)
      {
        *p = *c;
        *c = '\0';
        c++;
        p++;
        num--;
        while (num > 0u)
        {
          *p = *c;
          c++;
          p++;
          num--;
        }
        *p = '\0';
      }
      else if (num1 > 0u)
      {
        *c = *p;
        *p = '\0';
        c++;
        p++;
        num1--;
        while (num1 > 0u)
        {
          *c = *p;
          c++;
          p++;
          num1--;
        }
        *c = '\0';
      }
      else
      {
        *c = '\0';
        *p = '\0';
      }
    }

    internal static unsafe std.wstring* Forward(std.wstring* _Val)
    {
      return _Val;
    }

    internal static unsafe void DestroyRange(char* begin, char* end) {}

    internal static unsafe void DestroyRange(sbyte* begin, sbyte* end) {}

    internal static unsafe void SwapCryptoBuffers(zalsalio.crypto.cva* _Left, zalsalio.crypto.cva* _Right) {}

    /// <summary>
    /// Swaps the two addresses the pointers hold, not the bytes they point to.
    /// </summary>
    internal static unsafe void SwapPointers(sbyte** _Left, sbyte** _Right) {
      sbyte* previous = *_Left;
      *_Left = *_Right;
      *_Right = previous;
    }

    internal static unsafe void SwapAllocators(std.aej* _Left, std.aej* _Right) {}

    internal static unsafe std._Vector_val_FavoriteAccountData* InitVector(std._Vector_val_FavoriteAccountData* vector) {
      *(int*)vector = 0;
      *(int*)((byte*)vector + 4) = 0;
      *(int*)((byte*)vector + 8) = 0;
      return vector;
    }

    internal static unsafe uint CalculateGrowth(std.vector_FavoriteAccountData* vector, uint _Newsize) {
      // Current capacity in elements; growth adds half of it, e.g. capacity 4 grows to 6 and 5
      // grows to 7.
      uint num = (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 28);
      uint num1 = num >> 1;
      // num <= max - num/2 guarantees num + num/2 cannot pass 153391689, so the sum cannot
      // overflow; when it would, the maximum is returned instead.
      if (num <= 153391689u - num1)
      {
        uint num2 = num1 + num;
        // A growth smaller than the requested size gives way to that size, so an empty vector with
        // capacity 0 asked for 1 element gets exactly 1.
        return num2 < _Newsize? _Newsize: num2;
      }
      return 153391689u;
    }

    /// <summary>
    /// Moves the range into raw memory at _Dest; the vector pointer is passed in the allocator
    /// position, which matches GetAllocator treating the vector's start as its allocator.
    /// </summary>
    internal static unsafe void MoveFavoriteAccounts(std.vector_FavoriteAccountData* vector, zalsalio.ui.FavoriteAccountData* _First,
        zalsalio.ui.FavoriteAccountData* _Last, zalsalio.ui.FavoriteAccountData* _Dest) {
      UninitializedMoveFavoriteAccounts(_First, _Last, _Dest, (std.allocator_FavoriteAccountData*)vector);
    }

    internal static unsafe zalsalio.ui.FavoriteAccountData* UninitializedMoveFavoriteAccounts(std.vector_FavoriteAccountData* vector,
        zalsalio.ui.FavoriteAccountData* _First, zalsalio.ui.FavoriteAccountData* _Last,
        zalsalio.ui.FavoriteAccountData* _Dest) {
      return UninitializedMoveFavoriteAccounts(_First, _Last, _Dest, (std.allocator_FavoriteAccountData*)vector);
    }

    /// <summary>
    /// Cap on element count; 153391689 × 28 = 4294967292 bytes, which still fits in a 32-bit
    /// unsigned byte count.
    /// </summary>
    internal static unsafe uint GetMaxSize(std.vector_FavoriteAccountData* vector)
    {
      return 153391689u;
    }

    internal static unsafe zalsalio.ui.FavoriteAccountData* AllocateFavoriteAccounts(std.allocator_FavoriteAccountData* allocator, uint _Count) {
      // Checked before multiplying by 28, so the byte count computed below cannot wrap.
      if (_Count > 153391689u)
        ThrowBadArrayNewLength();
      uint num = _Count * 28u;
      // 4096 bytes or more go through AllocateAligned, smaller nonzero sizes through @new, and 0
      // elements yield null with no allocation; 146 elements (4088 bytes) use @new, 147 (4116
      // bytes) use AllocateAligned.
      return (zalsalio.ui.FavoriteAccountData*)(num>=4096u? AllocateAligned(num): num!=0u? @new(num):
        null);
    }

    internal static unsafe std.allocator_FavoriteAccountData* GetAllocator(std.allocator_FavoriteAccountData* allocator)
    {
      return allocator;
    }

    internal static unsafe zalsalio.trace.ITracerController** GetTracerControllerAddress(eka.objptr_t_ITracerController* pointer)
    {
      return (zalsalio.trace.ITracerController**)pointer;
    }

    internal static unsafe eka.objptr_t_ITracerController* InitTracerControllerPointer(eka.objptr_t_ITracerController* pointer)
    {
      *(int*)pointer = 0;
      return pointer;
    }

    internal static unsafe eka.stream.format_options_t* GetFormatOptions(eka.stream.wstring_t_stream* stream)
    {
      return (eka.stream.format_options_t*)((byte*)stream + 4);
    }

    internal static unsafe eka.types.wstring_t* GetBuffer(eka.stream.wstring_t_stream* stream)
    {
      return (eka.types.wstring_t*)(*(int*)stream);
    }

    /// <summary>
    /// Sets up a stream writing into buffer: the options start at offset 4 with width 0, radix 10
    /// at offset 8, and fill value 32 at offset 20, which AppendFormattedInteger reads as options
    /// offset 16 and uses for padding.
    /// </summary>
    internal static unsafe eka.stream.wstring_t_stream* InitStream(eka.stream.wstring_t_stream* stream, eka.types.wstring_t* buffer)
    {
      *(int*)stream = (int)buffer;
      *(int*)((byte*)stream + 4) = 0;
      *(int*)((byte*)stream + 8) = 10;
      *(int*)((byte*)stream + 12) = -1;
      *(int*)((byte*)stream + 16) = 1;
      *(int*)((byte*)stream + 20) = 32;
      *((sbyte*)stream + 24) = 0;
      return stream;
    }

    internal static unsafe eka.stream.wstring_t_stream* AsStream(eka.stream.detail.ajm* stream)
    {
      return (eka.stream.wstring_t_stream*)stream;
    }

    internal static unsafe std.allocator_FavoriteAccountData* GetAllocator(std.vector_FavoriteAccountData* vector)
    {
      return (std.allocator_FavoriteAccountData*)vector;
    }

    internal static unsafe void MoveFavoriteAccounts(std.vector_FavoriteAccountData* vector, zalsalio.ui.FavoriteAccountData* _First,
        zalsalio.ui.FavoriteAccountData* _Last, zalsalio.ui.FavoriteAccountData* _Dest,
        std.true_type tag) {
      UninitializedMoveFavoriteAccounts(_First, _Last, _Dest, (std.allocator_FavoriteAccountData*)vector);
    }

    internal static unsafe uint GetFavoriteAccountCapacity(std.vector_FavoriteAccountData* vector) {
      return (uint)((*(int*)((byte*)vector + 8) - *(int*)vector) / 28);
    }

    internal static unsafe uint GetMaxSize(std.allocator_FavoriteAccountData* allocator)
    {
      return 153391689u;
    }

    internal static unsafe std.allocator_FavoriteAccountData* GetAllocator(std._Compressed_pair_vector_FavoriteAccountData* storage)
    {
      return (std.allocator_FavoriteAccountData*)storage;
    }

    internal static unsafe eka.secure_allocator* AssignAllocator(eka.secure_allocator* allocator, eka.secure_allocator* other)
    {
      // Every allocator kind here is assigned through the 4-byte abi_v1 form, which copies only
      // the first 4 bytes.
      AssignAllocator((eka.abi_v1_allocator*)allocator, (eka.abi_v1_allocator*)other);
      return allocator;
    }

    internal static unsafe eka.cus* AssignAllocator(eka.cus* allocator, eka.cus* other)
    {
      AssignAllocator((eka.abi_v1_allocator*)allocator, (eka.abi_v1_allocator*)other);
      return allocator;
    }

    internal static unsafe eka.detail.cut* AssignAllocator(eka.detail.cut* allocator, eka.detail.cut* other)
    {
      AssignAllocator((eka.abi_v1_allocator*)allocator, (eka.abi_v1_allocator*)other);
      return allocator;
    }

    /// <summary>
    /// Same as the ajm overload but takes the stream directly; it returns the same stream so writes
    /// can be chained.
    /// </summary>
    internal static unsafe eka.stream.wstring_t_stream* WriteUnsigned(eka.stream.wstring_t_stream* os, ulong* arg)
    {
      eka.stream.format_options_t* options = (eka.stream.format_options_t*)((byte*)os + 4);
      AppendFormattedInteger((eka.types.wstring_t*)(*(int*)os), options, *arg, *(uint*)((byte*)options + 4), 0, 0u);
      return os;
    }

    internal static unsafe sbyte* Forward(sbyte* _Arg)
    {
      return _Arg;
    }

    internal static unsafe eka.text.code_unit_sequence_char_4* InitByteSequence(eka.text.code_unit_sequence_char_4* sequence, eka.mpl_v2.int_3 tag, sbyte* b)
    {
      *(sbyte*)sequence = 3;
      *((sbyte*)sequence + 1) = 0;
      *((sbyte*)sequence + 2) = 0;
      *((sbyte*)sequence + 3) = 0;
      *((sbyte*)sequence + 4) = *b;
      return sequence;
    }

    internal static unsafe eka.text.code_unit_sequence_char_4* InitByteSequence(eka.text.code_unit_sequence_char_4* sequence, eka.mpl_v2.int_2 tag, sbyte* b, sbyte* c)
    {
      *(sbyte*)sequence = 2;
      *((sbyte*)sequence + 1) = 0;
      *((sbyte*)sequence + 2) = 0;
      *((sbyte*)sequence + 3) = *b;
      *((sbyte*)sequence + 4) = *c;
      return sequence;
    }

    internal static unsafe eka.text.code_unit_sequence_char_4* InitByteSequence(eka.text.code_unit_sequence_char_4* sequence, eka.mpl_v2.int_1 tag, sbyte* b, sbyte* c, sbyte* d)
    {
      *(sbyte*)sequence = 1;
      *((sbyte*)sequence + 1) = 0;
      *((sbyte*)sequence + 2) = *b;
      *((sbyte*)sequence + 3) = *c;
      *((sbyte*)sequence + 4) = *d;
      return sequence;
    }

    internal static unsafe eka.text.code_unit_sequence_char_4* InitByteSequence(eka.text.code_unit_sequence_char_4* sequence, eka.mpl_v2.int_0 tag, sbyte* b, sbyte* c, sbyte* d, sbyte* e)
    {
      *(sbyte*)sequence = 0;
      *((sbyte*)sequence + 1) = *b;
      *((sbyte*)sequence + 2) = *c;
      *((sbyte*)sequence + 3) = *d;
      *((sbyte*)sequence + 4) = *e;
      return sequence;
    }


    internal static unsafe eka.text.code_unit_sequence_wchar_2* InitCharSequence(eka.text.code_unit_sequence_wchar_2* sequence, eka.mpl_v2.int_1 tag, char* b)
    {
      *(sbyte*)sequence = 1;
      *(short*)((byte*)sequence + 2) = 0;
      *(ushort*)((byte*)sequence + 4) = *(ushort*)b;
      return sequence;
    }

    internal static unsafe eka.text.code_unit_sequence_wchar_2* InitCharSequence(eka.text.code_unit_sequence_wchar_2* sequence, eka.mpl_v2.int_0 tag, char* b, char* c)
    {
      *(sbyte*)sequence = 0;
      *(ushort*)((byte*)sequence + 2) = *(ushort*)b;
      *(ushort*)((byte*)sequence + 4) = *(ushort*)c;
      return sequence;
    }

    /// <summary>
    /// Ownership moves without any reference count change: the source is cleared so only the target
    /// holds the controller afterwards.
    /// </summary>
    internal static unsafe eka.objptr_t_ITracerController* MoveTracerControllerPointer(eka.objptr_t_ITracerController* target, eka.objptr_t_ITracerController* p)
    {
      zalsalio.trace.ITracerController* itracerController = (zalsalio.trace.ITracerController*)(*(int*)p);
      *(int*)p = 0;
      *(int*)target = (int)itracerController;
      return target;
    }

    internal static unsafe void* ToVoidPointer(zalsalio.ui.FavoriteAccountData* _It)
    {
      return (void*)_It;
    }

    internal static unsafe void SwapChars(char* _Left, char* _Right)
    {
      (*_Right, *_Left) = (*_Left, *_Right);
    }

    internal static unsafe void ValidateRange(char* begin, char* end) {}

    internal static unsafe eka.abi_v1_allocator* AssignAllocator(eka.abi_v1_allocator* allocator, eka.abi_v1_allocator* other)
    {
      *(int*)allocator = *(int*)other;
      return allocator;
    }

    internal static unsafe void ConstructWideString(std.wstring* target, char* data, uint size) {
      // Lengths above 2147483646 chars are refused before any allocation or byte count is
      // computed.
      if (size > 2147483646u)
        throw new System.InvalidOperationException("string too long");
      // Fewer than 8 chars fit inline with the terminator, so the text is copied over the target's
      // first bytes and capacity is set to 7, the value that read paths treat as inline.
      if (size < 8u)
      {
        *(uint*)((byte*)target + 16) = size;
        *(uint*)((byte*)target + 20) = 7u;
        memmove(target, data, size * 2u);
        *(char*)((byte*)target + size * 2u) = '\0';
        return;
      }
      // ORing with 7 rounds the capacity up to one less than a multiple of 8: size 10 gives 15,
      // size 16 gives 23.
      uint capacity = size | 7u;
      if (capacity > 2147483646u)
        capacity = 2147483646u;
      // One extra char for the terminator, doubled for UTF-16: capacity 15 needs 32 bytes.
      uint bytes = (capacity + 1u) * 2u;
      // Same split as AllocateFavoriteAccounts: 4096 bytes or more use AllocateAligned, smaller
      // sizes use @new.
      char* buffer = (char*)(bytes >= 4096u ? AllocateAligned(bytes) : @new(bytes));
      *(int*)target = (int)buffer;
      memmove(buffer, data, size * 2u);
      *(char*)((byte*)buffer + size * 2u) = '\0';
      *(uint*)((byte*)target + 16) = size;
      *(uint*)((byte*)target + 20) = capacity;
    }

    internal static unsafe void SwapAllocator(eka.abi_v1_allocator* allocator, eka.abi_v1_allocator* other)
    {
      int previous = *(int*)allocator;
      *(int*)allocator = *(int*)other;
      *(int*)other = previous;
    }

    /// <summary>
    /// A favorite account is 28 bytes: a std.wstring in the first 24 bytes, copied deeply, and a
    /// 4-byte value at offset 24, copied as is.
    /// </summary>
    internal static unsafe zalsalio.ui.FavoriteAccountData* CopyConstructFavoriteAccount(zalsalio.ui.FavoriteAccountData* target,
        zalsalio.ui.FavoriteAccountData* source) {
      CopyWideString((std.wstring*)target, (std.wstring*)source, default(std.gx));
      *(int*)((byte*)target + 24) = *(int*)((byte*)source + 24);
      return target;
    }

    internal static unsafe System.Guid ToSystemGuid(eka.guid_t id) {
      // The native GUID bytes are read as big-endian fields: bytes 01 02 03 04 give a first field
      // of 0x01020304, and bytes 8 to 15 are passed through in order.
      byte* bytes = (byte*)&id;
      return new System.Guid((uint)(bytes[0] << 24 | bytes[1] << 16 | bytes[2] << 8 | bytes[3]),
        (ushort)(bytes[4] << 8 | bytes[5]), (ushort)(bytes[6] << 8 | bytes[7]),
        bytes[8], bytes[9], bytes[10], bytes[11], bytes[12], bytes[13], bytes[14], bytes[15]);
    }

    internal static unsafe eka.guid_t* FromSystemGuid(eka.guid_t* result, System.Guid g) {
      // Guid.ToByteArray returns the first three fields little-endian, so they are reassembled
      // from low byte up to get their numeric values before InitGuid builds the native GUID.
      byte[] bytes = g.ToByteArray();
      return InitGuid(result, (uint)(bytes[0] | bytes[1] << 8 | bytes[2] << 16 | bytes[3] << 24),
        (ushort)(bytes[4] | bytes[5] << 8), (ushort)(bytes[6] | bytes[7] << 8),
        bytes[8], bytes[9], bytes[10], bytes[11], bytes[12], bytes[13], bytes[14], bytes[15]);
    }

    internal static unsafe void FreeStringStorage(eka.basic_string_char* text) {
      // Inline text is part of the object itself, so memory is released only when byte 11 marks
      // heap layout.
      if (IsHeapLayout(text))
        FreeHeapMemory((void*)(*(int*)text));
    }

    /// <summary>
    /// Grows the vector and inserts at _Whereptr, given as a raw 32-bit address; from
    /// EmplaceBackFavoriteAccount this is always the old last address, i.e. an append.
    /// </summary>
    internal static unsafe zalsalio.ui.FavoriteAccountData* EmplaceReallocateFavoriteAccount(std.vector_FavoriteAccountData* vector, int _Whereptr,
        zalsalio.ui.FavoriteAccountData* _Val) {
      zalsalio.ui.FavoriteAccountData* first = (zalsalio.ui.FavoriteAccountData*)(*(int*)vector);
      zalsalio.ui.FavoriteAccountData* last = (zalsalio.ui.FavoriteAccountData*)(*(int*)((byte*)vector + 4));
      uint whereOffset = (uint)((_Whereptr - (int)first) / 28);
      uint oldSize = (uint)(((int)last - (int)first) / 28);
      // With the size already at 153391689 no larger allocation is possible, so growth stops here
      // before any memory changes.
      if (oldSize == GetMaxSize(vector))
        throw new System.InvalidOperationException("vector too long");
      uint newSize = oldSize + 1u;
      // E.g. a full vector of 3 asks for 4 elements; CalculateGrowth gives 3 + 1 = 4, so 112 bytes
      // are allocated and the new element sits at offset 84.
      uint newCapacity = CalculateGrowth(vector, newSize);
      zalsalio.ui.FavoriteAccountData* newVector = AllocateFavoriteAccounts(GetAllocator(vector), newCapacity);
      zalsalio.ui.FavoriteAccountData* newElement =
        (zalsalio.ui.FavoriteAccountData*)((byte*)newVector + whereOffset * 28u);
      // The new element is built before the old elements move, so a _Val that points into the old
      // storage is still intact when it is copied.
      ConstructFavoriteAccount(GetAllocator(vector), newElement, _Val);
      // Appending moves the whole old range in one pass; an insert in the middle moves the part
      // before the gap and the part after it separately, leaving room for the new element.
      if (_Whereptr == (int)last)
        MoveFavoriteAccounts(vector, first, last, newVector);
      else
      {
        UninitializedMoveFavoriteAccounts(vector, first, (zalsalio.ui.FavoriteAccountData*)_Whereptr, newVector);
        UninitializedMoveFavoriteAccounts(vector, (zalsalio.ui.FavoriteAccountData*)_Whereptr, last,
          (zalsalio.ui.FavoriteAccountData*)((byte*)newElement + 28));
      }
      // Old storage is released only if the vector had any; a vector that never allocated has a
      // null first address.
      if (first != null)
      {
        DestroyFavoriteAccountRange(vector, first, last);
        TidyVector((uint*)vector);
      }
      *(int*)vector = (int)newVector;
      *(int*)((byte*)vector + 4) = (int)newVector + (int)(newSize * 28u);
      *(int*)((byte*)vector + 8) = (int)newVector + (int)(newCapacity * 28u);
      return newElement;
    }

    /// <summary>
    /// Takes the string object's raw 32-bit address; 0 is accepted and does nothing, otherwise the
    /// string's storage is released before the object itself is deleted.
    /// </summary>
    internal static unsafe void DeleteString(int @string) {
      if (@string == 0)
        return;
      FreeStringStorage((eka.types.string_t_storage*)@string, 0);
      delete((void*)@string);
    }

    internal static unsafe zalsalio.ui.FavoriteAccountData* UninitializedMoveFavoriteAccounts(zalsalio.ui.FavoriteAccountData* _First,
        zalsalio.ui.FavoriteAccountData* _Last, zalsalio.ui.FavoriteAccountData* _Dest, std.allocator_FavoriteAccountData* allocator) {
      while (_First != _Last)
      {
        // Elements are moved by copying all 28 bytes as they are, which carries a heap text
        // address over to the destination.
        memmove(_Dest, _First, 28u);
        *(int*)((byte*)_First + 16) = 0;
        *(int*)((byte*)_First + 20) = 7;
        *(char*)_First = '\0';
        _First = (zalsalio.ui.FavoriteAccountData*)((byte*)_First + 28);
        _Dest = (zalsalio.ui.FavoriteAccountData*)((byte*)_Dest + 28);
      }
      // Returns one past the last destination element written, so a caller can continue moving
      // from there.
      return _Dest;
    }

    internal static unsafe uint AppendFormattedInteger(eka.types.wstring_t* buffer, eka.stream.format_options_t* options, ulong value,
        uint radix, int prefix, uint prefixLength) {
      // A 32-byte stream header on the stack points at a 72-byte digit area, with the capacity 72
      // at offset 8 and the digit count at offset 12 starting at 0.
      byte* digitStream = stackalloc byte[32];
      sbyte* digits = stackalloc sbyte[72];
      *(int*)(digitStream + 4) = (int)digits;
      *(int*)(digitStream + 8) = 72;
      *(int*)(digitStream + 12) = 0;
      *(int*)(digitStream + 16) = 512;
      *(int*)(digitStream + 24) = 0;
      // radix - 2 is unsigned, so the test keeps radices 2 to 36; a radix of 1 or 0 wraps to a
      // large value and falls back to 10.
      WriteFormattedInteger((eka.detail.TraceStream2*)digitStream, value, (byte)(radix - 2u <= 34u ? radix : 10u), 0, 0u);
      uint digitCount = *(uint*)(digitStream + 12);
      char* text = stackalloc char[72];
      for (uint i = 0u; i < digitCount; i++)
        text[i] = (char)(byte)digits[i];
      uint length = prefixLength + digitCount;
      int width = *(int*)options;
      // Padding fills only the gap up to the width from options offset 0; e.g. width 5 for "42"
      // with no prefix gives 3 fill chars, while a width at or below the length gives none.
      uint padding = width > (int)length ? (uint)width - length : 0u;
      if (padding != 0u)
        InsertChars(buffer, 0, padding, *(uint*)((byte*)options + 16), *(uint*)((byte*)buffer + 4));
      InsertChars(buffer, prefix, prefixLength, 0u, *(uint*)((byte*)buffer + 4));
      InsertChars(buffer, (int)text, digitCount, 0u, *(uint*)((byte*)buffer + 4));
      // Returns the number of chars appended, 5 in the width-5 example.
      return length + padding;
    }
}
