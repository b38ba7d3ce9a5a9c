// Plays the native Zalsalio host's part: takes the single-instance guard, registers the services into the
// UI's container, asks the UI to show a recent account, prints the start directory, releases the guard.
// Usage: ZalsalioHost.exe MUTEX-NAME ACCOUNT LOGIN
using System;
using System.Linq;

static unsafe class Host
{
    static int Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.Error.WriteLine("usage: ZalsalioHost MUTEX-NAME ACCOUNT LOGIN");
            return 2;
        }
        var guard = (zalsalio.product_helper.DuplicateProcessGuard*)Module1.@new(4);
        Module1.DuplicateProcessGuardConstruct(guard, WString(args[0]));
        if (!Module1.DuplicateProcessGuardOwnsMutex(guard))
        {
            Console.WriteLine($"another instance holds {args[0]}: stopping");
            return 1;
        }
        Console.WriteLine($"single-instance guard {args[0]}: taken");

        var container = new DaldarioLab.UI.Framework.IoC.UnityContainer();
        var handle = (msclr.gcroot_IUnityContainer*)Module1.@new(4);
        Module1.InitContainerHandle(handle, container);
        Module1.RegisterServices(handle);
        // Registrations are read afterwards from the managed container itself, not through the
        // handle.
        Module1.FreeContainerHandle(handle);
        Console.WriteLine("registered: " + string.Join(", ", container.Registrations.Keys.Select(t => t.Name)));

        Module1.NavigateToRecentAccount(null, WString(args[1]), WString(args[2]));
        var call = NorveVia.Zalsalio.UI.EntryPoint.Calls.Last();
        Console.WriteLine($"UI received: {call[0]}(\"{call[1]}\", \"{call[2]}\")");

        // Laid out by hand as a wstring_t. The first word points at the inline area at +16, which
        // holds 7 chars and a terminator. The size is 0, the capacity 7 and the +12 word 0.
        var path = (eka.types.wstring_t*)Module1.@new(32);
        *(int*)path = (int)((byte*)path + 16);
        *(int*)((byte*)path + 4) = 0;
        *(int*)((byte*)path + 8) = 7;
        *(int*)((byte*)path + 12) = 0;
        int hr = Module1.GetStartDirectory(path);
        // The text is cut by the size word at +4, not by a terminator.
        Console.WriteLine($"start directory: {new string(*(char**)path, 0, *(int*)((byte*)path + 4))} (result {hr})");

        Module1.DuplicateProcessGuardDestroy(guard);
        Console.WriteLine("single-instance guard released");
        return 0;
    }

    // An empty std::wstring (size 0, capacity 7, inline), filled by the library's own append.
    static std.wstring* WString(string text)
    {
        var s = (std.wstring*)Module1.@new(24);
        *(int*)((byte*)s + 16) = 0;
        *(int*)((byte*)s + 20) = 7;
        *(char*)s = '\0';
        fixed (char* chars = text)
            Module1.AppendWideString(s, chars, (uint)text.Length);
        return s;
    }
}
