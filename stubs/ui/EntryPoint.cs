// Stand-in for the maker's WPF UI (NorveVia.Zalsalio.UI), which is not served by any registry and
// does not run here. It declares only what the Zalsalio assembly calls. Each call is recorded in
// Calls with its arguments; the answers come from state that a test or the example sets.
using System;
using System.Collections.Generic;

namespace NorveVia.Zalsalio.UI.Navigation.Tips
{
    public enum DocumentsTip { None, Add }

    public enum ImportExportSettingsTip { None, Import }
}

namespace NorveVia.Zalsalio.UI.NativeAdapters
{
    public enum WindowsHelloStatus { WindowsHelloNotStarted, WindowsHelloCheck, WindowsHelloSuccess, WindowsHelloFail, WindowsHelloDisabled }
}

namespace NorveVia.Zalsalio.UI.Settings.Services
{
    public static class SettingsProvider
    {
        public static bool FrwCompleted;

        public static bool IsFrwCompleted()
        {
            EntryPoint.Record(nameof(IsFrwCompleted));
            return FrwCompleted;
        }
    }
}

namespace NorveVia.Zalsalio.UI
{
    using NorveVia.Zalsalio.UI.NativeAdapters;
    using NorveVia.Zalsalio.UI.Navigation.Tips;

    public static class EntryPoint
    {
        public static readonly List<object[]> Calls = new List<object[]>();
        public static WindowsHelloStatus WindowsHelloStatus;
        public static bool CloseBrowsersAnswer;
        public static Guid SelectedWebAccountLogin;

        internal static void Record(string name, params object[] arguments)
        {
            var call = new object[arguments.Length + 1];
            call[0] = name;
            arguments.CopyTo(call, 1);
            lock (Calls)
                Calls.Add(call);
        }

        public static void ShowDocuments(DocumentsTip tip) => Record(nameof(ShowDocuments), tip);

        public static void ShowPasswordCheck() => Record(nameof(ShowPasswordCheck));

        public static void ShowImportExportSettings(ImportExportSettingsTip tip) => Record(nameof(ShowImportExportSettings), tip);

        public static void UnlockFromPluginWithWindowsHello() => Record(nameof(UnlockFromPluginWithWindowsHello));

        public static WindowsHelloStatus GetWindowsHelloStatus()
        {
            Record(nameof(GetWindowsHelloStatus));
            return WindowsHelloStatus;
        }

        public static Guid GetSelectedWebAccountLogin(Guid accountId)
        {
            Record(nameof(GetSelectedWebAccountLogin), accountId);
            return SelectedWebAccountLogin;
        }

        public static void NotifyOnForgotPasswordClicked() => Record(nameof(NotifyOnForgotPasswordClicked));

        public static void NavigateToFavoriteAccount(string account) => Record(nameof(NavigateToFavoriteAccount), account);

        public static void NavigateToRecentAccount(string account, string login) => Record(nameof(NavigateToRecentAccount), account, login);

        public static bool ShowCloseBrowsersWarning()
        {
            Record(nameof(ShowCloseBrowsersWarning));
            return CloseBrowsersAnswer;
        }
    }
}
