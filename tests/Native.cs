// Lays out native structures as the x86 host does, in memory from the project's own operator new.
using System.Runtime.InteropServices;

static unsafe class Native
{
    public static byte* Alloc(int size)
    {
        // Zeroed, so any field a helper leaves unset reads as zero or as a null pointer.
        var p = (byte*)Module1.@new((uint)size);
        for (int i = 0; i < size; i++) p[i] = 0;
        return p;
    }

    /// <summary>An MSVC x86 std::wstring: 8-char inline buffer or heap pointer at +0, size +16, capacity +20.</summary>
    public static std.wstring* WString(string text)
    {
        byte* s = Alloc(24);
        char* data = (char*)s;
        int capacity = 7;
        // Eight or more characters cannot fit the 8-char inline buffer together with the
        // terminator, so the text goes on the heap.
        if (text.Length > 7)
        {
            // This rounds the capacity up to 8n-1, so capacity+1 is a whole number of 8-char
            // blocks. For example, 10 characters give capacity 15 and a 16-char buffer.
            capacity = text.Length | 7;
            data = (char*)Alloc((capacity + 1) * 2);
            *(int*)s = (int)data;
        }
        for (int i = 0; i < text.Length; i++) data[i] = text[i];
        data[text.Length] = '\0';
        *(int*)(s + 16) = text.Length;
        *(int*)(s + 20) = capacity;
        return (std.wstring*)s;
    }

    public static string ReadWString(void* s)
    {
        // A capacity of 8 or more means +0 holds the heap pointer. Otherwise the text is inline at
        // +0.
        char* data = *(uint*)((byte*)s + 20) >= 8 ? (char*)*(int*)s : (char*)s;
        return new string(data, 0, *(int*)((byte*)s + 16));
    }

    /// <summary>An empty eka wide string: data +0 (its 8-char inline buffer at +16), size +4, capacity +8, allocator +12.</summary>
    public static eka.types.wstring_t* EkaString()
    {
        byte* s = Alloc(32);
        *(int*)s = (int)(s + 16);
        *(int*)(s + 8) = 7;
        return (eka.types.wstring_t*)s;
    }

    /// <summary>
    /// Reads exactly size characters, so no terminator is needed.
    /// </summary>
    public static string ReadEkaString(eka.types.wstring_t* s) => new string(*(char**)s, 0, *(int*)((byte*)s + 4));

    public static char* Chars(string text) => (char*)Marshal.StringToHGlobalUni(text);
}
