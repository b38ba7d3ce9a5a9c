/*
 * Calls each UI entry point of Module1 the way native code would, passing null as the first
 * argument, then checks the record that EntryPoint appends to Calls: the entry's name followed by
 * the managed arguments the UI side received. Native wide strings should arrive as .NET strings,
 * button values as tip values, and Windows Hello states as biometric statuses. Answers are steered
 * through static fields on EntryPoint and SettingsProvider, which every test shares, so tests that
 * change a state field set it back to its default afterwards. The "ui" collection keeps these
 * tests from running in parallel with each other.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using DaldarioLab.Platform.NativeInterop;
using DaldarioLab.UI.Core.Eka;
using DaldarioLab.UI.Framework.IoC;
using DaldarioLab.Zalsalio.UI.Performance;
using DaldarioLab.Zalsalio.UI.Services;
using NorveVia.Zalsalio.UI;
using NorveVia.Zalsalio.UI.NativeAdapters;
using NorveVia.Zalsalio.UI.Navigation.Tips;
using NorveVia.Zalsalio.UI.Settings.Services;
using Xunit;

[Collection("ui")]
public unsafe class UiTests
{
    /// <summary>
    /// Each record is an object array whose first element is the called name and whose later
    /// elements are the arguments as received, so comparing whole arrays checks both the name and
    /// the arguments.
    /// </summary>
    static object[] LastCall() => EntryPoint.Calls.Last();

    [Fact]
    public void NavigateToRecentAccountHandsBothStringsToTheUi()
    {
        // The expected result is 0, and the record should show both strings converted and kept in
        // the order they were passed.
        int result = Module1.NavigateToRecentAccount(null, Native.WString("account"), Native.WString("user.name@example.cc"));
        Assert.Equal(0, result);
        Assert.Equal(new object[] { "NavigateToRecentAccount", "account", "user.name@example.cc" }, LastCall());
    }

    [Fact]
    public void ShowDocumentsWithTheAddButtonOpensDocumentsWithTheAddTip()
    {
        Assert.Equal(0, Module1.ShowDocuments(null, zalsalio.ui.DocumentsButton.DocumentsButtonAdd));
        Assert.Equal(new object[] { "ShowDocuments", DocumentsTip.Add }, LastCall());
    }

    [Fact]
    public void ShowPasswordCheckReachesTheUi()
    {
        Assert.Equal(0, Module1.ShowPasswordCheck(null));
        Assert.Equal(new object[] { "ShowPasswordCheck" }, LastCall());
    }

    [Fact]
    public void ShowImportExportSettingsWithTheImportButtonGivesTheImportTip()
    {
        Assert.Equal(0, Module1.ShowImportExportSettings(null, zalsalio.ui.ImportExportSettingsButton.ImportExportSettingsButtonImport));
        Assert.Equal(new object[] { "ShowImportExportSettings", ImportExportSettingsTip.Import }, LastCall());
    }

    [Fact]
    public void NotifyOnForgotPasswordClickedReachesTheUi()
    {
        Assert.Equal(0, Module1.NotifyOnForgotPasswordClicked(null));
        Assert.Equal(new object[] { "NotifyOnForgotPasswordClicked" }, LastCall());
    }

    [Fact]
    public void NavigateToFavoriteAccountHandsTheNameToTheUi()
    {
        Assert.Equal(0, Module1.NavigateToFavoriteAccount(null, Native.WString("Netbank")));
        Assert.Equal(new object[] { "NavigateToFavoriteAccount", "Netbank" }, LastCall());
        // A second, different name shows that the string is read again on each call rather than an
        // earlier value being reused.
        Module1.NavigateToFavoriteAccount(null, Native.WString("Accounts"));
        Assert.Equal(new object[] { "NavigateToFavoriteAccount", "Accounts" }, LastCall());
    }

    [Fact]
    public void ShowCloseBrowsersWarningReturnsTheUisAnswer()
    {
        // Setting both true and false shows that the UI's bool is passed back rather than a fixed
        // value being returned.
        EntryPoint.CloseBrowsersAnswer = true;
        Assert.True(Module1.ShowCloseBrowsersWarning(null));
        EntryPoint.CloseBrowsersAnswer = false;
        Assert.False(Module1.ShowCloseBrowsersWarning(null));
        Assert.Equal(new object[] { "ShowCloseBrowsersWarning" }, LastCall());
    }

    [Fact]
    public void IsFrwCompletedReturnsTheSettingsAnswer()
    {
        // The answer comes from SettingsProvider, not EntryPoint, but the call is still recorded
        // under its own name.
        SettingsProvider.FrwCompleted = true;
        Assert.True(Module1.IsFrwCompleted(null));
        SettingsProvider.FrwCompleted = false;
        Assert.False(Module1.IsFrwCompleted(null));
        Assert.Equal(new object[] { "IsFrwCompleted" }, LastCall());
    }

    [Fact]
    public void UnlockFromPluginWithWindowsHelloReachesTheUi()
    {
        Assert.Equal(0, Module1.UnlockFromPluginWithWindowsHello(null));
        Assert.Equal(new object[] { "UnlockFromPluginWithWindowsHello" }, LastCall());
    }

    [Fact]
    public void GetWindowsHelloStatusTurnsEachUiStateIntoItsBiometricStatus()
    {
        // Most states map by name, but WindowsHelloNotStarted becomes Start and
        // WindowsHelloSuccess becomes Completed.
        var expected = new[]
        {
            (WindowsHelloStatus.WindowsHelloNotStarted, zalsalio.ui.BiometricAuthStatus.BiometricAuthStatusStart),
            (WindowsHelloStatus.WindowsHelloCheck, zalsalio.ui.BiometricAuthStatus.BiometricAuthStatusCheck),
            (WindowsHelloStatus.WindowsHelloSuccess, zalsalio.ui.BiometricAuthStatus.BiometricAuthStatusCompleted),
            (WindowsHelloStatus.WindowsHelloFail, zalsalio.ui.BiometricAuthStatus.BiometricAuthStatusFail),
            (WindowsHelloStatus.WindowsHelloDisabled, zalsalio.ui.BiometricAuthStatus.BiometricAuthStatusDisabled),
        };
        foreach (var (state, status) in expected)
        {
            EntryPoint.WindowsHelloStatus = state;
            Assert.Equal(status, Module1.GetWindowsHelloStatus(null));
        }
        // Restores the default so later tests that share EntryPoint do not see the last state from
        // the loop.
        EntryPoint.WindowsHelloStatus = WindowsHelloStatus.WindowsHelloNotStarted;
    }

    [Fact]
    public void GetSelectedWebAccountLoginPassesAndWritesGuidsInEkaByteOrder()
    {
        // guid_t takes 16 bytes, and InitGuid fills it from the same eleven fields that the .NET
        // Guid constructor takes.
        var accountId = (eka.guid_t*)Native.Alloc(16);
        Module1.InitGuid(accountId, 0x01234567, 0x89AB, 0xCDEF, 0x80, 0x91, 0xA2, 0xB3, 0xC4, 0xD5, 0xE6, 0xF7);
        EntryPoint.SelectedWebAccountLogin = new Guid(0xFEDCBA98, 0x7654, 0x3210, 1, 2, 3, 4, 5, 6, 7, 8);
        var result = (eka.guid_t*)Native.Alloc(16);

        // The account id is passed by value, and the method returns the same result buffer it was
        // given.
        Assert.True(result == Module1.GetSelectedWebAccountLogin(null, result, *accountId));

        // On the UI side the id should equal a Guid built from the same eleven fields.
        var sentId = new Guid(0x01234567, 0x89AB, 0xCDEF, 0x80, 0x91, 0xA2, 0xB3, 0xC4, 0xD5, 0xE6, 0xF7);
        Assert.Equal(new object[] { "GetSelectedWebAccountLogin", sentId }, LastCall());
        var written = new byte[16];
        for (int i = 0; i < 16; i++) written[i] = ((byte*)result)[i];
        // Data1, Data2 and Data3 are written most significant byte first, so 0xFEDCBA98 becomes FE
        // DC BA 98 and 0x7654 becomes 76 54, whereas Guid.ToByteArray would start with 98 BA DC
        // FE; the last eight bytes keep their order.
        Assert.Equal(new byte[] { 0xFE, 0xDC, 0xBA, 0x98, 0x76, 0x54, 0x32, 0x10, 1, 2, 3, 4, 5, 6, 7, 8 }, written);
    }

    [Fact]
    public void RegisterServicesRegistersSixSingletonsInTheContainerBehindTheHandle()
    {
        var container = new UnityContainer();
        // The handle is 4 bytes holding a GCHandle as a 32-bit int, which the next assertion
        // resolves back to the container.
        var handle = (msclr.gcroot_IUnityContainer*)Native.Alloc(4);
        Assert.True(handle == Module1.InitContainerHandle(handle, container));
        Assert.Same(container, GCHandle.FromIntPtr(new IntPtr(*(int*)handle)).Target);

        // Registration reaches the container only through the handle, so the handle must be
        // initialised first.
        Module1.RegisterServices(handle);

        var services = new[]
        {
            typeof(IServiceLocator), typeof(IRemoteServiceLocator), typeof(IProcessEventPublisher),
            typeof(IDatabaseEventPublisher), typeof(IMemoryPrefetcher), typeof(IProductInfo),
        };
        // Sorting both sides by name compares them as sets: exactly these six interfaces must be
        // registered, with no extras.
        Assert.Equal(services.OrderBy(t => t.FullName), container.Registrations.Keys.OrderBy(t => t.FullName));
        // Each registration is a factory, and the object it creates must implement the interface
        // it is registered under.
        foreach (var service in services)
            Assert.IsAssignableFrom(service, container.Registrations[service]());
        // IProductInfo is additionally pinned to the concrete ProductInfo type.
        Assert.IsType<ProductInfo>(container.Registrations[typeof(IProductInfo)]());

        // Freeing the handle leaves the stored int at 0.
        Module1.FreeContainerHandle(handle);
        Assert.Equal(0, *(int*)handle);
    }

    [Fact]
    public void AnyOtherButtonGivesTheNoneTip()
    {
        // The value 5 matches no named button, so the fallback tip None is passed for both enums.
        Module1.ShowDocuments(null, (zalsalio.ui.DocumentsButton)5);
        Assert.Equal(new object[] { "ShowDocuments", DocumentsTip.None }, LastCall());
        Module1.ShowImportExportSettings(null, (zalsalio.ui.ImportExportSettingsButton)5);
        Assert.Equal(new object[] { "ShowImportExportSettings", ImportExportSettingsTip.None }, LastCall());
    }

    [Fact]
    public void AnUnknownWindowsHelloStateCountsAsStart()
    {
        // The value 9 lies outside the declared states, and the status for it is Start, the same
        // as for WindowsHelloNotStarted.
        EntryPoint.WindowsHelloStatus = (WindowsHelloStatus)9;
        Assert.Equal(zalsalio.ui.BiometricAuthStatus.BiometricAuthStatusStart, Module1.GetWindowsHelloStatus(null));
        EntryPoint.WindowsHelloStatus = WindowsHelloStatus.WindowsHelloNotStarted;
    }
}
