// Start paths and known folders, trace number formatting, favourite and recent account lists.
using System;
using Xunit;

public unsafe class PathsTraceListsTests
{
    /// <summary>
    /// The string starts empty with its inline buffer, and Module1.Assign then copies text.Length
    /// characters from unmanaged memory into it. Text longer than seven characters needs Assign to
    /// move the string out of that inline buffer.
    /// </summary>
    static eka.types.wstring_t* Path(string text)
    {
        var s = Native.EkaString();
        Module1.Assign(s, Native.Chars(text), (uint)text.Length);
        return s;
    }

    /// <summary>
    /// The expected folders in the known-folder test are built from the HOME variable, so those
    /// asserts only hold where HOME names the user's folder.
    /// </summary>
    static string Home => Environment.GetEnvironmentVariable("HOME");

    /// <summary>
    /// Guid.ToByteArray stores Data1, Data2 and Data3 little-endian, followed by the eight
    /// remaining bytes in order, which is the memory layout of a native GUID.
    /// </summary>
    static _GUID* Guid(string id)
    {
        byte* g = Native.Alloc(16);
        byte[] bytes = new System.Guid(id).ToByteArray();
        for (int i = 0; i < 16; i++) g[i] = bytes[i];
        return (_GUID*)g;
    }

    [Fact]
    public void GetStartImagePathGivesTheRunningProgramsFullName()
    {
        var path = Native.EkaString();
        Assert.Equal(0, Module1.GetStartImagePath(path));
        string exe = Native.ReadEkaString(path);
        Assert.Equal(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName, exe);
        // The start image is the runtime's executable, not the test assembly, so this test expects
        // to be hosted by mono-sgen.
        Assert.EndsWith("/mono-sgen", exe);
    }

    [Fact]
    public void GetStartDirectoryGivesTheProgramsFolderWithoutTrailingSeparator()
    {
        var path = Native.EkaString();
        Assert.Equal(0, Module1.GetStartDirectory(path));
        string exe = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
        // Path.GetDirectoryName returns no trailing separator, so this equality also checks that
        // GetStartDirectory removes it.
        Assert.Equal(System.IO.Path.GetDirectoryName(exe), Native.ReadEkaString(path));
    }

    [Fact]
    public void GetKnownFolderPathGivesTheShellsFolderOrItsError()
    {
        var documents = Native.EkaString();
        Assert.Equal(0, Module1.GetKnownFolderPath(Guid("FDD39AD0-238F-46AF-ADB4-6C85480369C7"), 0, documents));
        Assert.Equal(Home + "/Documents", Native.ReadEkaString(documents));

        // The id pointer is null here, so the second argument, 0x1C, picks the folder instead.
        var local = Native.EkaString();   // no id: the CSIDL (CSIDL_LOCAL_APPDATA)
        Assert.Equal(0, Module1.GetKnownFolderPath(null, 0x1C, local));
        Assert.Equal(Home + "/.local/share", Native.ReadEkaString(local));

        var unknown = Native.EkaString();
        // An unknown id gives this failure code and leaves the output string empty instead of
        // partly filled.
        Assert.Equal(unchecked((int)0x80070057), Module1.GetKnownFolderPath(Guid("01234567-89AB-CDEF-0123-456789ABCDEF"), 0, unknown));
        Assert.Equal("", Native.ReadEkaString(unknown));
    }

    [Fact]
    public void OnlyTrailingNulsAreTrimmedFromAFolderPath()
    {
        // Only nul characters at the end are removed: "C:\\Users\0\0" drops from 10 characters to
        // 8, a leading nul is kept, and an all-nul string ends empty.
        string Trim(string p) { var s = Path(p); Module1.TrimCharacter(s, 2u, '\0'); return Native.ReadEkaString(s); }
        Assert.Equal(@"C:\Users", Trim("C:\\Users\0\0"));
        Assert.Equal("\0C:\\Users", Trim("\0C:\\Users"));
        Assert.Equal("", Trim("\0\0\0"));
    }

    [Fact]
    public void PathsCompareNameByNameWithEitherSeparator()
    {
        Assert.True(Module1.PathsEqual(Path(@"C:\dir/file"), Path(@"C:/dir\file")));
        // The verbatim literal holds two backslashes, so a run of separators compares equal to a
        // single one.
        Assert.True(Module1.PathsEqual(Path(@"dir\\file"), Path("dir/file")));
        // A dot is a name character and not a separator, so these two paths differ.
        Assert.False(Module1.PathsEqual(Path(@"dir\file"), Path("dir.file")));
        // a separator sorts before any character of a name; a shorter path before a longer one
        Assert.True(Module1.ComparePaths(Path(@"a\b"), Path("a.b")) < 0);
        // ComparePathTo gives the same ordering as ComparePaths, seen from the other side: "a.b"
        // against "a/b" is greater than zero.
        Assert.True(Module1.ComparePathTo(Path("a.b"), Path("a/b")) > 0);
        Assert.True(Module1.ComparePaths(Path("a"), Path(@"a\b")) < 0);
        Assert.True(Module1.ComparePaths(Path("ab"), Path("a")) > 0);
        Assert.True(Module1.ComparePaths(Path("a"), Path("b")) < 0);
    }

    [Fact]
    public void OneTrailingSeparatorIsRemovedButNeverARoot()
    {
        string Trim(string p) => Native.ReadEkaString(Module1.RemoveTrailingSeparator(Path(p)));
        Assert.Equal(@"C:\dir", Trim(@"C:\dir\"));
        // Only one separator is removed per call, so "C:\dir\\" ends as "C:\dir\".
        Assert.Equal(@"C:\dir\", Trim(@"C:\dir\\"));
        Assert.Equal(@"C:\dir", Trim(@"C:\dir"));
        // A root keeps its separator: "C:\", "/" and "\\server\" come back unchanged.
        Assert.Equal(@"C:\", Trim(@"C:\"));
        Assert.Equal("/", Trim("/"));
        Assert.Equal(@"\\server\", Trim(@"\\server\"));
        Assert.Equal("", Trim(""));
        // the parent: the last name goes, the separator before it stays
        string Parent(string p) => Native.ReadEkaString(Module1.ProcessPath(Path(p)));
        Assert.Equal(@"C:\dir/", Parent(@"C:\dir/file.txt"));
        // A drive-relative name keeps only its drive, "C:", and has no separator to keep.
        Assert.Equal("C:", Parent("C:file.txt"));
        // A bare server name has no parent part and is returned as it is.
        Assert.Equal(@"\\server", Parent(@"\\server"));
    }

    // trace streams: +4 buffer, +8 capacity, +12 position, +16 flags, +24 width, +28 fill
    static eka.detail.TraceStream2* Stream()
    {
        // The holder's only word points to a 512-byte buffer, which sets the bound that the last
        // width test runs into.
        byte* holder = Native.Alloc(4);
        *(int*)holder = (int)Native.Alloc(512);
        byte* os = Native.Alloc(32);
        Module1.ConstructTraceStreamProxy((eka.detail.TraceStreamProxy*)os, (eka.detail.TraceBufferHolder*)holder);
        return (eka.detail.TraceStream2*)os;
    }

    static string Text(eka.detail.TraceStream2* os)
    {
        byte* p = (byte*)os;
        // The trace buffer holds one byte per character, so the text is read as sbyte with the
        // write position as its length.
        return new string(*(sbyte**)(p + 4), 0, *(int*)(p + 12));
    }

    static void Flags(eka.detail.TraceStream2* os, int set, int mask = 0)
    {
        // Bits in mask are cleared before set is ORed in. In the tests, mask 3584 clears the base
        // bits, after which 1024 selects octal and 2048 hexadecimal.
        int* flags = (int*)((byte*)os + 16);
        *flags = (*flags & ~mask) | set;
    }

    static void Width(eka.detail.TraceStream2* os, int width, char fill)
    {
        *(int*)((byte*)os + 24) = width;
        *((byte*)os + 28) = (byte)fill;
    }

    [Fact]
    public void WriteUnsignedWritesInTheStreamsBase()
    {
        var os = Stream();
        Module1.WriteUnsigned(os, 255u);
        Flags(os, 1024, 3584);
        Module1.WriteUnsigned(os, 255u);
        Flags(os, 2048, 3584);
        Module1.WriteUnsigned(os, 255u);
        // 255 is written three times: decimal "255", then octal "377", then hexadecimal "ff", all
        // in one buffer.
        Assert.Equal("255377ff", Text(os));
    }

    [Fact]
    public void WriteIntWritesANegativeNumberWithItsSign()
    {
        var os = Stream();
        Module1.WriteInt(os, -42);
        Assert.Equal("-42", Text(os));
    }

    [Fact]
    public void IsLevelEnabledUpToTheTracersLevel()
    {
        byte* tracer = Native.Alloc(24);
        int* level = (int*)Native.Alloc(4);
        *level = 700;
        *(int*)(tracer + 12) = (int)level;
        var t = (eka.trace.PrefixTracer*)tracer;
        Assert.True(Module1.IsLevelEnabled(t, 300));
        Assert.True(Module1.IsLevelEnabled(t, 700));
        // The check is level <= *level: 300 and 700 pass at 700, 701 does not, and 701 passes once
        // the level becomes 800.
        Assert.False(Module1.IsLevelEnabled(t, 701));
        *level = 800;
        Assert.True(Module1.IsLevelEnabled(t, 701));
    }

    [Fact]
    public void SignBasePrefixAndCaseFollowTheFlags()
    {
        var os = Stream();
        Module1.WriteInt(os, int.MinValue);
        Module1.WriteInt(os, 0);
        Flags(os, 32);                      // showpos: a plus sign in decimal only
        Module1.WriteInt(os, 0);
        Module1.WriteUnsigned(os, 7u);
        Flags(os, 2048, 3584);
        Module1.WriteInt(os, -1);           // hexadecimal: the bits, no sign
        // The parts are "-2147483648", "0", "+0", then "7" with no plus sign for an unsigned
        // value, then "ffffffff", the 32 bits of -1.
        Assert.Equal("-21474836480+07ffffffff", Text(os));

        os = Stream();
        Flags(os, 2048 | 8, 3584);          // showbase
        Module1.WriteUnsigned(os, 255u);
        Module1.WriteUnsigned(os, 0u);      // no base for zero
        Flags(os, 4);                       // uppercase
        Module1.WriteUnsigned(os, 0xABCu);
        Flags(os, 1024, 3584);
        Module1.WriteUnsigned(os, 8u);
        // The parts are "0xff", "0", "0XABC" (uppercase also affects the base prefix) and "010",
        // octal 8 with a leading 0 as its base.
        Assert.Equal("0xff00XABC010", Text(os));
    }

    [Fact]
    public void WidthPadsByTheAdjustmentOnceAndTheBufferBoundsTheText()
    {
        var os = Stream();
        Width(os, 6, '*');
        Module1.WriteInt(os, -42);          // right (none set): fill before
        Flags(os, 64, 448);                 // left: fill after
        Width(os, 6, '*');
        Module1.WriteInt(os, -42);
        Flags(os, 256, 448);                // internal: fill after the sign
        Width(os, 6, '*');
        Module1.WriteInt(os, -42);
        Module1.WriteInt(os, -42);          // width holds for one write only
        Width(os, 2, '*');
        Module1.WriteUnsigned(os, 12345u);  // wider than the width: no fill
        // The parts are "***-42" (right), "-42***" (left), "-***42" (internal), then "-42" once
        // the width has been used, and "12345" because it is wider than 2.
        Assert.Equal("***-42-42***-***42-4212345", Text(os));

        os = Stream();
        Flags(os, 2048 | 8 | 256, 3584 | 448);
        Width(os, 6, '0');
        Module1.WriteUnsigned(os, 255u);    // internal with a base: fill after the base
        // The padding goes between "0x" and "ff", bringing six characters: "0x" + "00" + "ff".
        Assert.Equal("0x00ff", Text(os));

        os = Stream();
        *(int*)((byte*)os + 12) = 510;
        Module1.WriteUnsigned(os, 12345u);
        // With the position at 510 of 512, only "12" fits, and the position stops at the buffer's
        // end instead of passing it.
        Assert.Equal(512, *(int*)((byte*)os + 12));
        Assert.Equal("12", Text(os).Substring(510));
    }

    // favourite accounts: std::wstring +0, int +24 (28 bytes); recent accounts: std::wstrings +0 and +24, int +48 (52 bytes)
    static byte* Account(int size, int number, params string[] names)
    {
        byte* a = Native.Alloc(size);
        for (int i = 0; i < names.Length; i++)
        {
            byte* s = (byte*)Native.WString(names[i]);
            // The 24-byte string header is copied byte for byte, so a name longer than seven
            // characters shares its heap buffer with the string Native.WString made.
            for (int j = 0; j < 24; j++) a[24 * i + j] = s[j];
        }
        *(int*)(a + 24 * names.Length) = number;
        return a;
    }

    static string Favorite(byte* e) => Native.ReadWString(e) + "|" + *(int*)(e + 24);

    static string Recent(byte* e) => Native.ReadWString(e) + "|" + Native.ReadWString(e + 24) + "|" + *(int*)(e + 48);

    /// <summary>
    /// (last - first) / size with the first and last pointers at +0 and +4; Capacity below uses the
    /// end pointer at +8 instead.
    /// </summary>
    static int Count(byte* v, int size) => (*(int*)(v + 4) - *(int*)v) / size;

    static int Capacity(byte* v, int size) => (*(int*)(v + 8) - *(int*)v) / size;

    [Fact]
    public void PushBackFavoriteAccountKeepsThreeInOrder()
    {
        byte* v = Native.Alloc(12);
        // The call returns the vector's pointer, which the push calls then use.
        var vector = Module1.InitFavoriteAccountVector((std.vector_FavoriteAccountData*)v);
        Module1.PushBackFavoriteAccount(vector, (zalsalio.ui.FavoriteAccountData*)Account(28, 1, "bank"));
        Module1.PushBackFavoriteAccount(vector, (zalsalio.ui.FavoriteAccountData*)Account(28, 2, "mail.example.cc"));
        Module1.PushBackFavoriteAccount(vector, (zalsalio.ui.FavoriteAccountData*)Account(28, 3, "shop"));
        Assert.Equal(3, Count(v, 28));
        // The vector's first pointer gives the elements, 28 bytes apart, in the order they were
        // pushed.
        byte* first = *(byte**)v;
        Assert.Equal(new[] { "bank|1", "mail.example.cc|2", "shop|3" },
            new[] { Favorite(first), Favorite(first + 28), Favorite(first + 56) });
    }

    [Fact]
    public void RecentAccountVectorIsFilledAndWalkedWithItsIterators()
    {
        byte* v = Native.Alloc(12);
        var vector = Module1.InitRecentAccountVector((std.vector_RecentAccountData*)v);
        Module1.PushBackRecentAccount(vector, (zalsalio.ui.RecentAccountData*)Account(52, 1, "bank", "user"));
        Module1.PushBackRecentAccount(vector, (zalsalio.ui.RecentAccountData*)Account(52, 2, "mail.example.cc", "user.name@example.cc"));
        Module1.PushBackRecentAccount(vector, (zalsalio.ui.RecentAccountData*)Account(52, 3, "shop", "buyer"));
        int* it = stackalloc int[1], end = stackalloc int[1];
        Module1.Begin(vector, (std._Vector_iterator_RecentAccountData*)it);
        Module1.End(vector, (std._Vector_iterator_RecentAccountData*)end);
        var seen = new System.Collections.Generic.List<string>();
        // The loop runs from Begin until the iterator equals End, and each step reads the 52-byte
        // element that the iterator points at.
        for (; Module1.IteratorNotEqual((std._Vector_const_iterator_RecentAccountData*)it, (std._Vector_const_iterator_RecentAccountData*)end); Module1.IteratorIncrement((std._Vector_const_iterator_RecentAccountData*)it))
            seen.Add(Recent((byte*)Module1.IteratorDereference((std._Vector_const_iterator_RecentAccountData*)it)));
        Assert.Equal(new[] { "bank|user|1", "mail.example.cc|user.name@example.cc|2", "shop|buyer|3" }, seen);
        Assert.Equal(3u, Module1.Size(vector));
    }

    [Fact]
    public void FavoriteVectorGrowsByHalfCopiesAndTakesItsOwnElement()
    {
        byte* v = Native.Alloc(12);
        var vector = Module1.InitFavoriteAccountVector((std.vector_FavoriteAccountData*)v);
        var source = Account(28, 9, "a.long.account.name");
        var capacities = new System.Collections.Generic.List<int>();
        for (int i = 0; i < 6; i++)
        {
            Module1.PushBackFavoriteAccount(vector, (zalsalio.ui.FavoriteAccountData*)source);
            capacities.Add(Capacity(v, 28));
        }
        // Each growth adds half the old capacity, but at least one: 0 goes to 1, 1 to 2 (1 + 0 is
        // too small), 2 to 3, 3 to 4, 4 to 6, and the sixth push fits in 6.
        Assert.Equal(new[] { 1, 2, 3, 4, 6, 6 }, capacities);
        Assert.Equal("a.long.account.name|9", Favorite(source));   // a copy: the source is kept
        // full: the vector's own first element, pushed back, is copied before the move
        byte* first = *(byte**)v;
        // Six of six are in use, so the push grows the storage (6 + 3 = 9). The pushed element
        // lives in the old storage and is copied before that storage is given up, so all seven
        // entries come out equal.
        Module1.PushBackFavoriteAccount(vector, (zalsalio.ui.FavoriteAccountData*)first);
        Assert.Equal(9, Capacity(v, 28));
        first = *(byte**)v;
        for (int i = 0; i < 7; i++) Assert.Equal("a.long.account.name|9", Favorite(first + 28 * i));
    }

    [Fact]
    public void RecentVectorGrowsInPlaceOrMovesAndIsFreed()
    {
        byte* v = Native.Alloc(12);
        var vector = Module1.InitRecentAccountVector((std.vector_RecentAccountData*)v);
        Module1.PushBackRecentAccount(vector, (zalsalio.ui.RecentAccountData*)Account(52, 1, "bank.example.cc", "user"));
        Module1.PushBackRecentAccount(vector, (zalsalio.ui.RecentAccountData*)Account(52, 2, "mail", "user.name@example.cc"));
        Module1.PushBackRecentAccount(vector, (zalsalio.ui.RecentAccountData*)Account(52, 3, "shop", "buyer"));
        Module1.PushBackRecentAccount(vector, (zalsalio.ui.RecentAccountData*)Account(52, 4, "news", "reader"));
        Assert.Equal(4u, Module1.Capacity(vector));
        // The vector holds four of four, so this push moves to new storage of capacity 6 while
        // copying element 1 first.
        Module1.PushBackRecentAccount(vector, Module1.ElementAt(vector, 1u));         // full: its own element, copied before the move
        Assert.Equal(6u, Module1.Capacity(vector));
        byte* first = *(byte**)v;
        // Five of six are in use, so this push writes in place and the first pointer stays where
        // it was.
        Module1.PushBackRecentAccount(vector, Module1.ElementAt(vector, 0u));         // room left: in place, no move
        Assert.Equal((int)first, *(int*)v);
        // Indexes 3, 4 and 5 hold "news", the copy of element 1 and the copy of element 0, in that
        // order.
        Assert.Equal(new[] { "bank.example.cc|user|1", "mail|user.name@example.cc|2", "news|reader|4",
                "mail|user.name@example.cc|2", "bank.example.cc|user|1" },
            new[] { Recent((byte*)Module1.ElementAt(vector, 0u)), Recent((byte*)Module1.ElementAt(vector, 1u)),
                Recent((byte*)Module1.ElementAt(vector, 3u)), Recent((byte*)Module1.ElementAt(vector, 4u)),
                Recent((byte*)Module1.ElementAt(vector, 5u)) });
        Module1.DestroyContainer(vector);
        // DestroyContainer leaves all three pointers zero, as an empty vector has them.
        Assert.Equal(new[] { 0, 0, 0 }, new[] { *(int*)v, *(int*)(v + 4), *(int*)(v + 8) });
    }
}
