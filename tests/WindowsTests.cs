// The single-instance guard, interprocess commands, the tray menu and main window, event messages and
// module loading, called as the native host calls them and read back from the Windows stand-in.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

[Collection("win32")]
public unsafe class WindowsTests
{
    /// <summary>
    /// This library supplies the Win32 calls declared below, and the loading tests also use its
    /// file as a real module.
    /// </summary>
    const string Stub = "libwin32stub.so";
    /// <summary>
    /// Every field is a 32-bit int, so window handles and message parameters are read back as ints
    /// throughout this class.
    /// </summary>
    struct MSG { public int hwnd, message, wParam, lParam, time, x, y; }

    /// <summary>
    /// The last argument of 1 removes the returned message, so each peek consumes one message; a
    /// result of 0 means the queue is empty.
    /// </summary>
    [DllImport(Stub, CallingConvention = CallingConvention.StdCall)] static extern int PeekMessageW(MSG* msg, int hwnd, uint min, uint max, uint remove);
    [DllImport(Stub, CallingConvention = CallingConvention.StdCall)]
    static extern int CreateWindowExW(uint exStyle, char* cls, char* name, uint style, int x, int y, int w, int h, int parent, int menu, int instance, void* param);
    [DllImport(Stub, CallingConvention = CallingConvention.StdCall)] static extern int DestroyWindow(int hwnd);
    /// <summary>
    /// Used with index -20, GWL_EXSTYLE, to read a window's extended style after a layout change.
    /// </summary>
    [DllImport(Stub, CallingConvention = CallingConvention.StdCall)] static extern int GetWindowLongW(int hwnd, int index);
    /// <summary>
    /// These libc calls let the message box test point file descriptor 2 at a file and then restore
    /// it.
    /// </summary>
    [DllImport("libc.so.6")] static extern int dup(int fd);
    [DllImport("libc.so.6")] static extern int dup2(int fd, int fd2);
    [DllImport("libc.so.6")] static extern int creat(string path, int mode);
    [DllImport("libc.so.6")] static extern int close(int fd);

    /// <summary>
    /// The host program and the library file are looked up in the directory of the assembly that
    /// holds Module1.
    /// </summary>
    static readonly string Dir = Path.GetDirectoryName(typeof(Module1).Assembly.Location);
    static readonly int Pid = Process.GetCurrentProcess().Id;

    /// <summary>
    /// Empties the queue so that later reads see only the messages the test itself causes.
    /// </summary>
    static void Drain() { MSG m; while (PeekMessageW(&m, 0, 0, 0, 1) != 0) { } }
    /// <summary>
    /// Fails the test unless a message is waiting, and otherwise removes that message and returns
    /// it.
    /// </summary>
    static MSG Next() { MSG m; Assert.Equal(1, PeekMessageW(&m, 0, 0, 0, 1)); return m; }
    static int Window(uint exStyle = 0) => CreateWindowExW(exStyle, null, null, 0, 0, 0, 0, 0, 0, 0, 0, null);
    /// <summary>
    /// Constructs a guard in a 4-byte block and returns the pointer the constructor gives back,
    /// which the other guard calls take.
    /// </summary>
    static zalsalio.product_helper.DuplicateProcessGuard* Guard(string name)
    {
        var guard = (zalsalio.product_helper.DuplicateProcessGuard*)Native.Alloc(4);
        return Module1.DuplicateProcessGuardConstruct(guard, Native.WString(name));
    }
    static bool Running(string name) => Module1.IsDuplicateProcessRunning(Native.WString(name));
    /// <summary>
    /// The first int of a system result holds the error code, which is 0 on success.
    /// </summary>
    static int Result(eka.windows.system_result_t* r) => *(int*)r;

    [Fact]
    public void GuardOwnsAFreeNameAndHoldsItUntilDestroyed()
    {
        // Adding the process id to the name keeps other test runs on the same machine from
        // competing for it.
        string name = "zalsalio-win-" + Pid;
        var guard = Guard(name);
        Assert.True(Module1.DuplicateProcessGuardOwnsMutex(guard));
        Assert.True(Running(name));
        // Destroying the guard releases the name, so the next check finds nothing holding it.
        Module1.DuplicateProcessGuardDestroy(guard);
        Assert.False(Running(name));
    }

    [Fact]
    public void GuardDoesNotOwnANameAnotherGuardHoldsAndEachReleaseFreesIt()
    {
        // a short (inline) name and long (heap) names; a second guard in this process; CheckedDelete; Destroy(1)
        foreach (string name in new[] { "zw" + Pid % 100000, "zalsalio-win-b-" + Pid })
        {
            var first = Guard(name);
            var second = Guard(name);
            // Only the first guard owns the name; the second, created in the same process, finds
            // the name taken.
            Assert.True(Module1.DuplicateProcessGuardOwnsMutex(first));
            Assert.False(Module1.DuplicateProcessGuardOwnsMutex(second));
            Assert.True(Running(name));
            // Deleting the owner frees the name even though the second guard was never released.
            Module1.CheckedDelete(first);
            Assert.False(Running(name));
        }
        string other = "zalsalio-win-c-" + Pid;
        var guard = Guard(other);
        // Destroy called with 1 also releases the name.
        Module1.Destroy(guard, 1u);
        Assert.False(Running(other));
        // A name that no guard ever took reports as not running.
        Assert.False(Running("zalsalio-win-never-" + Pid));
    }

    [Fact]
    public void GuardHeldHereStopsAnotherProcess()
    {
        string name = "zalsalio-win-d-" + Pid;
        var guard = Guard(name);
        // The child runs on the same runtime executable as this test, and the config two
        // directories up is passed only when that file exists.
        string mono = Process.GetCurrentProcess().MainModule.FileName;
        string config = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(mono), "..", "..", "config"));
        // The host receives the guard name as its first argument, followed by two more words.
        var start = new ProcessStartInfo(mono, (File.Exists(config) ? "--config " + config + " " : "") + "ZalsalioHost.exe " + name + " a b")
        { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = Dir };
        using (var child = Process.Start(start))
        {
            string output = child.StandardOutput.ReadToEnd();
            child.WaitForExit();
            // Exit code 1 and the message show that the child found the name held by this process
            // and stopped.
            Assert.Equal(1, child.ExitCode);
            Assert.Contains("another instance holds " + name, output);
        }
        // The child's failed attempt leaves this process's hold on the name in place.
        Assert.True(Running(name));
        Module1.DuplicateProcessGuardDestroy(guard);
    }

    [Fact]
    public void InterprocessCommandIsBroadcastWithTheMessagingId()
    {
        Drain();
        // Only the int at offset 4 is set; it is the message id that every broadcast uses.
        var messaging = (zalsalio.ui.InterprocessMessaging*)Native.Alloc(8);
        *(int*)((byte*)messaging + 4) = 0xC123;
        Module1.PostInterprocessCommand(messaging, 5u, 77u);
        MSG m = Next();
        // The message goes to 0xFFFF, the broadcast handle, with the command as wParam and 77 as
        // lParam.
        Assert.Equal(new[] { 0xFFFF, 0xC123, 5, 77 }, new[] { m.hwnd, m.message, m.wParam, m.lParam });
        // Command 0 posts nothing, so the queue stays empty.
        Module1.PostInterprocessCommand(messaging, 0u, 77u);
        Assert.Equal(0, PeekMessageW(&m, 0, 0, 0, 1));
    }

    [Fact]
    public void TrayMenuAndMainWindow()
    {
        Drain();
        // With these inputs, 1003 gives index 3 and 2004 gives index 4.
        Assert.Equal(3, Module1.ToFirstCommandIndex(null, 1003u));
        Assert.Equal(4, Module1.ToSecondCommandIndex(null, 2004u));
        // Only the fields read here are set in the 136-byte block: the window handle at +20, the
        // language id at +104, the migrated flag byte at +124 and the state value at +132.
        var core = (zalsalio.ui.UiCoreImpl*)Native.Alloc(136);
        var callback = (zalsalio.ui.ay.__l2.lambda_TrayMenuCommand*)Native.Alloc(4);
        Module1.OnTrayMenuCommand(Module1.InitTrayCallback(callback, core), 1001u, 0);   // HandleTrayMenuCommand: no command has a handler
        int window = Window(0x100);
        *(int*)((byte*)core + 20) = window;
        *(int*)((byte*)core + 104) = 0x0401;   // Arabic (Saudi Arabia)
        Module1.ApplyLayoutDirection(core);
        // The Arabic language id adds 0x400000, WS_EX_LAYOUTRTL, to the existing 0x100, which
        // gives 0x400100.
        Assert.Equal(0x400100, GetWindowLongW(window, -20));
        // SetSettingsMigrated writes 1 into the byte at +124, and GetStateValue returns the int
        // written at +132.
        Module1.SetSettingsMigrated(core, true);
        *(int*)((byte*)core + 132) = 2;
        Assert.Equal(1, *((byte*)core + 124));
        Assert.Equal(2, Module1.GetStateValue(core));
        // Quit posts message 0x12, WM_QUIT, with no window and the exit code 3 as wParam.
        Module1.Quit(core, 3);
        MSG m = Next();
        Assert.Equal(new[] { 0, 0x12, 3 }, new[] { m.hwnd, m.message, m.wParam });
        DestroyWindow(window);
    }

    [Fact]
    public void LayoutDirectionClearsForLeftToRightAndSkipsAMissingWindow()
    {
        var core = (zalsalio.ui.UiCoreImpl*)Native.Alloc(136);
        // The window starts with the right-to-left bit already set, so that clearing it can be
        // seen.
        int window = Window(0x400100);
        *(int*)((byte*)core + 20) = window;
        *(int*)((byte*)core + 104) = 0x0409;   // English (United States)
        Module1.ApplyLayoutDirection(core);
        // The English language id removes 0x400000 and keeps 0x100.
        Assert.Equal(0x100, GetWindowLongW(window, -20));
        DestroyWindow(window);
        *(int*)((byte*)core + 104) = 0x040D;   // Hebrew, but the window is gone
        // This call and the next pass as long as they return without failing: the first has a
        // destroyed window and the second a handle of 0.
        Module1.ApplyLayoutDirection(core);
        *(int*)((byte*)core + 20) = 0;
        Module1.ApplyLayoutDirection(core);
    }

    [Fact]
    public void MessageBoxShowsCaptionAndText()
    {
        string file = Path.Combine(Path.GetTempPath(), "zalsalio-win-box-" + Pid);
        // Saves the current standard error; 384 is octal 0600, the permission mode for the new
        // file.
        int saved = dup(2), fd = creat(file, 384);
        dup2(fd, 2);
        int answer = Module1.MessageBox(null, Native.Chars("The text"), Native.Chars("The caption"), 0u);
        // Standard error is restored before any assertion runs, so test output does not land in
        // the file.
        dup2(saved, 2);
        close(fd);
        close(saved);
        // The call should return 1 and print the caption, a colon and then the text.
        Assert.Equal(1, answer);
        Assert.Contains("The caption: The text", File.ReadAllText(file));
        File.Delete(file);
    }

    [Fact]
    public void EventMessagesArePostedToThePublishersWindow()
    {
        Drain();
        int window = Window();
        // The publisher block holds its target window at offset 4, and both publisher types read
        // it from there.
        byte* publisher = Native.Alloc(8);
        *(int*)(publisher + 4) = window;
        Module1.PostProcessEvent((zalsalio.ui.NativeProcessEventPublisher*)publisher);
        Module1.PostProcessExited((zalsalio.ui.NativeProcessEventPublisher*)publisher, 42);
        Module1.PostDatabaseEventA((zalsalio.ui.NativeDatabaseEventPublisher*)publisher);
        Module1.PostDatabaseEventB((zalsalio.ui.NativeDatabaseEventPublisher*)publisher);
        // Messages arrive in the order they were posted, and only the exited event carries a
        // wParam: the 42 passed in.
        foreach (var expected in new[] { new[] { 32772, 0 }, new[] { 32770, 42 }, new[] { 32776, 0 }, new[] { 32777, 0 } })
        {
            MSG m = Next();
            Assert.Equal(new[] { window, expected[0], expected[1] }, new[] { m.hwnd, m.message, m.wParam });
        }
        DestroyWindow(window);
    }

    static byte* NarrowString()   // an empty eka narrow string: data +0 (inline buffer +16), size +4, capacity +8
    {
        // The 32-byte block is a 16-byte header followed by a 16-byte inline buffer; capacity 15
        // leaves room for the terminator, and the data pointer is stored as a 32-bit int.
        byte* s = Native.Alloc(32);
        *(int*)s = (int)(s + 16);
        *(int*)(s + 8) = 15;
        return s;
    }

    static string ModuleFileName(HINSTANCE__* module, eka.windows.system_result_t* result)
    {
        byte* name = NarrowString();
        Module1.GetModuleFileName(result, module, (eka.types.string_t*)name);
        // The data pointer and size are read only after the call, because filling a long name may
        // move the data off the inline buffer.
        return new string(*(sbyte**)name, 0, *(int*)(name + 4), Encoding.UTF8);
    }

    [Fact]
    public void LoadedLibraryIsFoundNamedAndFreed()
    {
        string path = Path.Combine(Dir, Stub);
        var result = (eka.windows.system_result_t*)Native.Alloc(4);
        HINSTANCE__* module, found;
        // The library file is loaded by its full path, then looked up by that same path and asked
        // for its file name.
        Module1.LoadLibraryChecked(result, Native.Chars(path), &module);
        Assert.Equal(0, Result(result));
        Assert.True(module != null);
        Module1.GetModuleHandleResult(result, Native.Chars(path), &found);
        Assert.Equal(0, Result(result));
        Assert.True(found == module);
        // The file name should come back as the same full path.
        Assert.Equal(path, ModuleFileName(module, result));
        Assert.Equal(0, Result(result));
        Module1.FreeLibraryChecked(result, module);
        Assert.Equal(0, Result(result));
    }

    [Fact]
    public void MissingModulesGiveError126AndItsResultCode()
    {
        var result = (eka.windows.system_result_t*)Native.Alloc(4);
        // module starts out non-null so the test can show that a failed call writes null into it.
        HINSTANCE__* module = (HINSTANCE__*)1;
        Module1.LoadLibraryChecked(result, Native.Chars("/nonexistent/libzalsalio-none.so"), &module);
        Assert.Equal(126, Result(result));
        Assert.True(module == null);
        // ToResult turns the stored code 126 into this negative result value.
        Assert.Equal(-2147417838, Module1.ToResult(result));
        module = (HINSTANCE__*)1;
        Module1.GetModuleHandleResult(result, Native.Chars("libzalsalio-none.so"), &module);
        Assert.Equal(126, Result(result));
        Assert.True(module == null);
        // Freeing a null handle gives error 6, not the 126 of a missing module.
        Module1.FreeLibraryChecked(result, null);
        Assert.Equal(6, Result(result));   // ERROR_INVALID_HANDLE
    }

    [Fact]
    public void ModuleFileNameGrowsItsBufferForALongPath()
    {
        // The nested 200-character names make the full path longer than the buffers
        // GetModuleFileName starts with.
        string dir = Path.Combine(Path.GetTempPath(), "zalsalio-win-" + Pid + "/" + new string('d', 200) + "/" + new string('e', 200));
        Directory.CreateDirectory(dir);
        string path = Path.Combine(dir, new string('f', 200) + ".so");   // over 520 chars: the buffer doubles twice
        File.Copy(Path.Combine(Dir, Stub), path, true);
        var result = (eka.windows.system_result_t*)Native.Alloc(4);
        HINSTANCE__* module;
        Module1.LoadLibraryChecked(result, Native.Chars(path), &module);
        Assert.Equal(0, Result(result));
        Assert.Equal(path, ModuleFileName(module, result));
        Assert.Equal(0, Result(result));
        Module1.FreeLibraryChecked(result, module);
        // Deleting the per-process root removes both nested directories and the copied file.
        Directory.Delete(Path.Combine(Path.GetTempPath(), "zalsalio-win-" + Pid), true);
    }

    [Fact]
    public void NtHeadersAreRefusedUnlessThePeSignaturesHold()
    {
        // Every failing step below returns the same negative value.
        byte* image = Native.Alloc(512);
        _IMAGE_NT_HEADERS* headers = null;
        Assert.Equal(-2147483558, Module1.GetNtHeaders((HINSTANCE__*)image, &headers));   // no MZ
        *(ushort*)image = 0x5A4D;
        *(int*)(image + 60) = 128;
        // The MZ value is now set, and offset 60 (e_lfanew) points at 128, where no PE signature
        // has been written yet.
        Assert.Equal(-2147483558, Module1.GetNtHeaders((HINSTANCE__*)image, &headers));   // no PE signature
        *(int*)(image + 128) = 0x4550;
        *(ushort*)(image + 152) = 0x20B;
        // The signature 0x4550 is now at 128, and the optional header magic sits at 152, which is
        // 128 plus the 4-byte signature plus the 20-byte file header.
        Assert.Equal(-2147483558, Module1.GetNtHeaders((HINSTANCE__*)image, &headers));   // PE32+, not PE32
        // After a failure the output pointer is left null.
        Assert.True(headers == null);
        *(ushort*)(image + 152) = 0x10B;
        // Only the PE32 magic 0x10B is accepted.
        Assert.Equal(0, Module1.GetNtHeaders((HINSTANCE__*)image, &headers));
        // On success the output points at the NT headers, at image plus 128.
        Assert.True(headers == (_IMAGE_NT_HEADERS*)(image + 128));
    }
}
