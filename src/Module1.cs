using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    [DllImport("msvcrt.dll", EntryPoint = "memmove", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* memmove(void* p0, void* p1, uint p2);
    [DllImport("msvcrt.dll", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void free(void* p0);
    [DllImport("msvcrt.dll", EntryPoint = "free", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void free(int p0);
    [DllImport("msvcrt.dll", EntryPoint = "??2@YAPAXI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* @new(uint p0);
    [DllImport("msvcrt.dll", EntryPoint = "??3@YAXPAXI@Z", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void delete(uint p0, uint p1);
    [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CloseHandle(void* p0);
    [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int CloseHandle(int p0);
    [DllImport("kernel32.dll", EntryPoint = "CreateMutexW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* CreateMutexW(void* p0, int p1, char* p2);
    [DllImport("kernel32.dll", EntryPoint = "OpenMutexW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* OpenMutexW(uint p0, int p1, char* p2);
    [DllImport("kernel32.dll", EntryPoint = "GetLastError", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetLastError();
    [DllImport("kernel32.dll", EntryPoint = "InitializeCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void InitializeCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [DllImport("kernel32.dll", EntryPoint = "DeleteCriticalSection", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);
    [DllImport("kernel32.dll", EntryPoint = "GetProcessHeap", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void* GetProcessHeap();
    [DllImport("kernel32.dll", EntryPoint = "HeapFree", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int HeapFree(void* p0, uint p1, void* p2);
    [DllImport("kernel32.dll", EntryPoint = "LoadLibraryW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern HINSTANCE__* LoadLibraryW(char* p0);
    [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int FreeLibrary(HINSTANCE__* p0);
    [DllImport("kernel32.dll", EntryPoint = "GetModuleHandleW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern HINSTANCE__* GetModuleHandleW(char* p0);
    [DllImport("kernel32.dll", EntryPoint = "GetModuleFileNameW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern uint GetModuleFileNameW(HINSTANCE__* p0, char* p1, uint p2);
    [DllImport("user32.dll", EntryPoint = "IsWindow", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int IsWindow(HWND__* p0);
    [DllImport("user32.dll", EntryPoint = "GetWindowLongW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int GetWindowLongW(HWND__* p0, int p1);
    [DllImport("user32.dll", EntryPoint = "SetWindowLongW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SetWindowLongW(HWND__* p0, int p1, int p2);
    [DllImport("user32.dll", EntryPoint = "PostMessageW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int PostMessageW(HWND__* p0, uint p1, uint p2, int p3);
    [DllImport("user32.dll", EntryPoint = "PostQuitMessage", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void PostQuitMessage(int p0);
    [DllImport("user32.dll", EntryPoint = "MessageBoxW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int MessageBoxW(HWND__* p0, char* p1, char* p2, uint p3);
    [DllImport("shell32.dll", EntryPoint = "SHGetKnownFolderPath", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SHGetKnownFolderPath(_GUID* p0, uint p1, void* p2, char** p3);
    [DllImport("shell32.dll", EntryPoint = "SHGetFolderPathW", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int SHGetFolderPathW(void* p0, int p1, void* p2, uint p3, char* p4);
    [DllImport("ole32.dll", EntryPoint = "CoTaskMemFree", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void CoTaskMemFree(void* p0);
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool kim(std.byx * a, std.byx * _Right)
    {
        return ((*((uint *) a) == *((uint *) _Right)) == false);
    }
    internal static std.byx * kin(std.byx * a)
    {
        *(uint *) a = *((uint *) a) + 52;
        return a;
    }
    internal static zalsalio.ui.RecentAccountData * kio(std.byx * a)
    {
        return (zalsalio.ui.RecentAccountData *) *((uint *) a);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool kip(std.byy * a, std.byy * _Right)
    {
        return ((*((uint *) a) == *((uint *) _Right)) == false);
    }
    internal static std.byy * kiq(std.byy * a)
    {
        *(uint *) a = *((uint *) a) + 28;
        return a;
    }
    internal static zalsalio.ui.FavoriteAccountData * kir(std.byy * a)
    {
        return (zalsalio.ui.FavoriteAccountData *) *((uint *) a);
    }
    internal static uint kis(std.bgr * a)
    {
        return (uint) ((*((uint *) ((nint) a + 4)) - *((uint *) a)) / 28);
    }
    internal static std.byz * kit(std.bgr * a, std.byz * b)
    {
        *(uint *) b = *((uint *) ((nint) a + 4));
        return b;
    }
    internal static std.byz * kiu(std.bgr * a, std.byz * b)
    {
        *(uint *) b = *((uint *) a);
        return b;
    }
    internal static void kiv(std.bgr * a)
    {
        kle(a);
    }
    internal static std.bgr * kiw(std.bgr * a, std.bgr * _Right)
    {
        zalsalio.ui.FavoriteAccountData * _Myfirst;
        zalsalio.ui.FavoriteAccountData * _Myend = (zalsalio.ui.FavoriteAccountData *) *((uint *) ((nint) _Right + 8));
        *(uint *) ((nint) _Right + 8) = (uint) 0;
        zalsalio.ui.FavoriteAccountData * _Mylast = (zalsalio.ui.FavoriteAccountData *) *((uint *) ((nint) _Right + 4));
        *(uint *) ((nint) _Right + 4) = (uint) 0;
        _Myfirst = (zalsalio.ui.FavoriteAccountData *) *((uint *) _Right);
        *(uint *) _Right = (uint) 0;
        *(uint *) a = (uint) _Myfirst;
        *(uint *) ((nint) a + 4) = (uint) _Mylast;
        *(uint *) ((nint) a + 8) = (uint) _Myend;
        return a;
    }
    internal static void kix(std.bgs * a, std.kc * _Val)
    {
        koc(a, *((uint *) a), _Val);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool kiy(eka.uo * a)
    {
        return ((*((uint *) a) == (uint) 0) == false);
    }
    internal static zalsalio.statistics.IUiStatistics * kiz(eka.uo * a)
    {
        return (zalsalio.statistics.IUiStatistics *) *((uint *) a);
    }
    internal static zalsalio.ui.RecentAccountData * kjc(std.up * a, uint _Pos)
    {
        return (zalsalio.ui.RecentAccountData *) (((nint) (_Pos * 52)) + (*((uint *) a)));
    }
    internal static uint kjd(std.up * a)
    {
        return (uint) ((*((uint *) ((nint) a + 4)) - *((uint *) a)) / 52);
    }
    internal static std.bza * kje(std.up * a, std.bza * b)
    {
        *(uint *) b = *((uint *) ((nint) a + 4));
        return b;
    }
    internal static std.bza * kjf(std.up * a, std.bza * b)
    {
        *(uint *) b = *((uint *) a);
        return b;
    }
    internal static void kjh(std.up * a, zalsalio.ui.RecentAccountData * _Val)
    {
        kji(a, _Val);
    }
    internal static zalsalio.ui.RecentAccountData * kji(std.up * a, zalsalio.ui.RecentAccountData * b)
    {
        uint _Last = *((uint *) ((nint) a + 4));
        if (_Last != *((uint *) ((nint) a + 8)))
        {
            return kjj(a, b);
        }
        int _Count;
        _Count = (int) _Last;
        return koj(a, _Count, b);
    }
    internal static zalsalio.ui.RecentAccountData * kjj(std.up * a, zalsalio.ui.RecentAccountData * b)
    {
        kie((zalsalio.ui.RecentAccountData *) *((uint *) ((nint) a + 4)), b);
        uint _Idest = *((uint *) ((nint) a + 4));
        uint __ireturn = _Idest;
        *(uint *) ((nint) a + 4) = _Idest + 52;
        return (zalsalio.ui.RecentAccountData *) __ireturn;
    }
    internal static void kjk(std.up * a)
    {
        kli(a);
    }
    internal static std.up * kjl(std.up * a, std.up * _Right)
    {
        zalsalio.ui.RecentAccountData * _Myfirst;
        zalsalio.ui.RecentAccountData * _Myend = (zalsalio.ui.RecentAccountData *) *((uint *) ((nint) _Right + 8));
        *(uint *) ((nint) _Right + 8) = (uint) 0;
        zalsalio.ui.RecentAccountData * _Mylast = (zalsalio.ui.RecentAccountData *) *((uint *) ((nint) _Right + 4));
        *(uint *) ((nint) _Right + 4) = (uint) 0;
        _Myfirst = (zalsalio.ui.RecentAccountData *) *((uint *) _Right);
        *(uint *) _Right = (uint) 0;
        *(uint *) a = (uint) _Myfirst;
        *(uint *) ((nint) a + 4) = (uint) _Mylast;
        *(uint *) ((nint) a + 8) = (uint) _Myend;
        return a;
    }
    internal static std.up * kjl(std.up * a)
    {
        *(uint *) a = (uint) 0;
        *(uint *) ((nint) a + 4) = (uint) 0;
        *(uint *) ((nint) a + 8) = (uint) 0;
        return a;
    }
    internal static std.kc * kjm(std.uq * a, uint _Pos)
    {
        return (std.kc *) (((nint) (_Pos * 24)) + (*((uint *) a)));
    }
    internal static uint kjn(std.uq * a)
    {
        return (uint) ((*((uint *) ((nint) a + 4)) - *((uint *) a)) / 24);
    }
    internal static void kjp(std.uq * a, std.kc * _Val)
    {
        kjq(a, _Val);
    }
    internal static std.kc * kjq(std.uq * a, std.kc * b)
    {
        uint _Last = *((uint *) ((nint) a + 4));
        if (_Last != *((uint *) ((nint) a + 8)))
        {
            return kjr(a, b);
        }
        int _Count;
        _Count = (int) _Last;
        return kor(a, _Count, b);
    }
    internal static void kjs(std.uq * a)
    {
        klm(a);
    }
    internal static std.uq * kjt(std.uq * a)
    {
        *(uint *) a = (uint) 0;
        *(uint *) ((nint) a + 4) = (uint) 0;
        *(uint *) ((nint) a + 8) = (uint) 0;
        return a;
    }
    internal static zalsalio.ui.tray.ProductState * kju(boost.uj * a)
    {
        return (zalsalio.ui.tray.ProductState *) *((uint *) a);
    }
    internal static zalsalio.ui.IUiProvider * kjw(eka.ur * a)
    {
        return (zalsalio.ui.IUiProvider *) *((uint *) a);
    }
    internal static zalsalio.product_helper.Localizer * kjz(boost.bfa * a)
    {
        return (zalsalio.product_helper.Localizer *) *((uint *) a);
    }
    internal static void kkb(std.bzb * a)
    {
        klq(a);
    }
    internal static void kkd(std.bzc * a)
    {
        klu(a);
    }
    internal static void kkf(std.bzd * a)
    {
        kly(a);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool kki(eka.types.ly * a)
    {
        return ((*((uint *) ((nint) a + 4)) == (uint) 0) == false);
    }
    internal static eka.types.ly * pjb(eka.types.ly * a, eka.types.ly * other)
    {
        ges((eka.types.aav *) a, (eka.types.aav *) other);
        return a;
    }
    internal static eka.ja * kkj(eka.ja * a, char * data, uint size)
    {
        *(uint *) a = (uint) data;
        *(uint *) ((nint) a + 4) = (uint) size;
        return a;
    }
    internal static sbyte kkn(std.zq * a)
    {
        return (sbyte) *((byte *) ((nint) a + 13));
    }
    internal static sbyte kko(std.zq * a)
    {
        return (sbyte) *((byte *) ((nint) a + 12));
    }
    internal static uint kkq(std.kc * a)
    {
        return *((uint *) ((nint) a + 16));
    }
    internal static int kkr(std.kb * a, sbyte * _Ptr)
    {
        sbyte * _UFirst = _Ptr;
        if (*(_Ptr) != (sbyte) 0)
        {
            do
            {
                ++_UFirst;
            }
            while (*(_UFirst) != (sbyte) 0);
        }
        int _UNewN = (int) (nint) ((_UFirst - _Ptr));
        uint _UOldSize = *((uint *) ((nint) a + 16));
        sbyte * _UOldPtr = (sbyte *) a;
        if ((uint) 16 <= *((uint *) ((nint) a + 20)))
        {
            _UOldPtr = (sbyte *) *((uint *) a);
        }
        return kpc(_UOldPtr, _UOldSize, _Ptr, (uint) _UNewN);
    }
    internal static int kkr(std.kb * a, std.kb * _Right)
    {
        uint _Rightsize = *((uint *) ((nint) _Right + 16));
        sbyte * _Rightptr = (sbyte *) _Right;
        if ((uint) 16 <= *((uint *) ((nint) _Right + 20)))
        {
            _Rightptr = (sbyte *) *((uint *) _Right);
        }
        uint _UOldSize = *((uint *) ((nint) a + 16));
        sbyte * _UOldPtr = (sbyte *) a;
        if ((uint) 16 <= *((uint *) ((nint) a + 20)))
        {
            _UOldPtr = (sbyte *) *((uint *) a);
        }
        return kpc(_UOldPtr, _UOldSize, _Rightptr, _Rightsize);
    }
    internal static std.aae * kks(std.aae * a)
    {
        return a;
    }
    internal static std.byz * kkt(std.byz * a, zalsalio.ui.FavoriteAccountData * A_0, std._Container_base0 * A_1)
    {
        *(uint *) a = (uint) A_0;
        return a;
    }
    internal static std.bza * kku(std.bza * a, zalsalio.ui.RecentAccountData * A_0, std._Container_base0 * A_1)
    {
        *(uint *) a = (uint) A_0;
        return a;
    }
    internal static void kkw(std.bze * a)
    {
        uint _Src = *((uint *) a);
        if (_Src != (uint) 0)
        {
            kly((std.bzd *) _Src);
        }
    }
    internal static void kkx(std.bzf * a)
    {
        uint _Src = *((uint *) a);
        if (_Src != (uint) 0)
        {
            klu((std.bzc *) _Src);
        }
    }
    internal static void kky(std.bzg * a)
    {
        uint _Src = *((uint *) a);
        if (_Src != (uint) 0)
        {
            klq((std.bzb *) _Src);
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool kkz(std.byx * a, std.byx * _Right)
    {
        return (*((uint *) a) == *((uint *) _Right));
    }
    internal static std.byx * kla(std.byx * a, zalsalio.ui.RecentAccountData * _Parg, std._Container_base0 * _Pvector)
    {
        *(uint *) a = (uint) _Parg;
        return a;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool klb(std.byy * a, std.byy * _Right)
    {
        return (*((uint *) a) == *((uint *) _Right));
    }
    internal static std.byy * klc(std.byy * a, zalsalio.ui.FavoriteAccountData * _Parg, std._Container_base0 * _Pvector)
    {
        *(uint *) a = (uint) _Parg;
        return a;
    }
    internal static std.bzh * kld(std.bgr * a)
    {
        return (std.bzh *) a;
    }
    internal static zalsalio.statistics.IUiStatistics * klf(eka.uo * a)
    {
        return (zalsalio.statistics.IUiStatistics *) *((uint *) a);
    }
    internal static std.afi * klg(std.up * a)
    {
        return (std.afi *) a;
    }
    internal static void klh(std.up * a, zalsalio.ui.RecentAccountData * A_0, zalsalio.ui.RecentAccountData * A_1)
    {
    }
    internal static std.afj * klk(std.uq * a)
    {
        return (std.afj *) a;
    }
    internal static void kll(std.uq * a, std.kc * A_0, std.kc * A_1)
    {
    }
    internal static zalsalio.ui.IUiProvider * klo(eka.ur * a)
    {
        return (zalsalio.ui.IUiProvider *) *((uint *) a);
    }
    internal static std.bzi * klp(std.bzb * a)
    {
        return (std.bzi *) a;
    }
    internal static void klr(std.bzb * a, uint _Newcapacity)
    {
        zalsalio.ui.tray.Submenu * _Newvec = kmu((std.bzi *) (a), _Newcapacity);
        *(uint *) a = (uint) _Newvec;
        *(uint *) ((nint) a + 4) = (uint) _Newvec;
        *(uint *) ((nint) a + 8) = (uint) ((nint) _Newvec + (int) _Newcapacity * 44);
    }
    internal static std.bzi * kls(std.bzi * a, std.bzi * _Al)
    {
        return a;
    }
    internal static std.bzk * klt(std.bzc * a)
    {
        return (std.bzk *) a;
    }
    internal static void klv(std.bzc * a, uint _Newcapacity)
    {
        HICON__ * * _Newvec = kmy((std.bzk *) (a), _Newcapacity);
        *(uint *) a = (uint) _Newvec;
        *(uint *) ((nint) a + 4) = (uint) _Newvec;
        *(uint *) ((nint) a + 8) = (uint) ((nint) _Newvec + (int) _Newcapacity * 4);
    }
    internal static std.bzk * klw(std.bzk * a, std.bzk * _Al)
    {
        return a;
    }
    internal static std.bzm * klx(std.bzd * a)
    {
        return (std.bzm *) a;
    }
    internal static void klz(std.bzd * a, uint _Newcapacity)
    {
        HBITMAP__ * * _Newvec = knc((std.bzm *) (a), _Newcapacity);
        *(uint *) a = (uint) _Newvec;
        *(uint *) ((nint) a + 4) = (uint) _Newvec;
        *(uint *) ((nint) a + 8) = (uint) ((nint) _Newvec + (int) _Newcapacity * 4);
    }
    internal static std.bzm * kma(std.bzm * a, std.bzm * _Al)
    {
        return a;
    }
    internal static uint kmb(eka.types.ly * a)
    {
        return *((uint *) ((nint) a + 8));
    }
    internal static void kmc(std.zq * a)
    {
        free((void*) *((uint *) ((nint) a + 8)));
        free((void*) *((uint *) ((nint) a + 16)));
        free((void*) *((uint *) ((nint) a + 20)));
    }
    internal static uint kmd(std.kb * a)
    {
        return *((uint *) ((nint) a + 16));
    }
    internal static sbyte * kme(std.kb * a, uint _Off)
    {
        sbyte * _Ptr = (sbyte *) a;
        if ((uint) 16 <= *((uint *) ((nint) a + 20)))
        {
            _Ptr = (sbyte *) *((uint *) a);
        }
        return (sbyte *) ((nint) _Ptr + (int) _Off);
    }
    internal static std.kb * kmf(std.kb * a, sbyte * _Ptr)
    {
        sbyte * _UFirst = _Ptr;
        if (*(_Ptr) != (sbyte) 0)
        {
            do
            {
                ++_UFirst;
            }
            while (*(_UFirst) != (sbyte) 0);
        }
        int _UNewN = (int) (nint) ((_UFirst - _Ptr));
        return kmf(a, _Ptr, (uint) _UNewN);
    }
    internal static sbyte * pjg(std.abk * a)
    {
        sbyte * _Ptr = (sbyte *) a;
        if ((uint) 16 <= *((uint *) ((nint) a + 20)))
        {
            _Ptr = (sbyte *) *((uint *) a);
        }
        return _Ptr;
    }
    internal static int kmh(sbyte * _Ch)
    {
        return *((byte *) _Ch);
    }
    internal static sbyte kmi(int * _Meta)
    {
        return (sbyte) *((uint *) _Meta);
    }
    internal static void kmj(std.byx * a, std.byx * _Right)
    {
    }
    internal static void kmk(std.byy * a, std.byy * _Right)
    {
    }
    internal static std.bzh * kml(std.bzt * a)
    {
        return (std.bzh *) a;
    }
    internal static std.afi * kmo(std.agw * a)
    {
        return (std.afi *) a;
    }
    internal static std.afj * kmq(std.agx * a)
    {
        return (std.afj *) a;
    }
    internal static std.bzi * kms(std.bzu * a)
    {
        return (std.bzi *) a;
    }
    internal static std.bzi * pmj(std.bzb * a)
    {
        return (std.bzi *) a;
    }
    internal static void kmt(std.bzb * a, zalsalio.ui.tray.Submenu * _First, zalsalio.ui.tray.Submenu * _Last)
    {
        zalsalio.ui.tray.Submenu * _Val = _First;
        if (_First != _Last)
        {
            do
            {
                ktg(_Val, (uint) 0);
                _Val = (zalsalio.ui.tray.Submenu *) ((nint) _Val + 44);
            }
            while (_Val != _Last);
        }
    }
    internal static zalsalio.ui.tray.Submenu * kmu(std.bzi * a, uint _Count)
    {
        if (_Count > 97612893)
        {
            fib();
        }
        uint _Bytes = _Count * 44;
        void * _Ptr;
        if (_Bytes >= (uint) 4096)
        {
            _Ptr = hhs(_Bytes);
        }
        else
        {
            if (_Bytes != (uint) 0)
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
    internal static std.bzk * kmw(std.bzv * a)
    {
        return (std.bzk *) a;
    }
    internal static std.bzk * pmk(std.bzc * a)
    {
        return (std.bzk *) a;
    }
    internal static void kmx(std.bzc * a, HICON__ * * _First, HICON__ * * _Last)
    {
    }
    internal static HICON__ * * kmy(std.bzk * a, uint _Count)
    {
        if (_Count > 1073741823)
        {
            fib();
        }
        uint _Bytes = _Count * 4;
        void * _Ptr;
        if (_Bytes >= (uint) 4096)
        {
            _Ptr = hhs(_Bytes);
        }
        else
        {
            if (_Bytes != (uint) 0)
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
    internal static std.bzm * kna(std.bzw * a)
    {
        return (std.bzm *) a;
    }
    internal static std.bzm * pml(std.bzd * a)
    {
        return (std.bzm *) a;
    }
    internal static void knb(std.bzd * a, HBITMAP__ * * _First, HBITMAP__ * * _Last)
    {
    }
    internal static HBITMAP__ * * knc(std.bzm * a, uint _Count)
    {
        if (_Count > 1073741823)
        {
            fib();
        }
        uint _Bytes = _Count * 4;
        void * _Ptr;
        if (_Bytes >= (uint) 4096)
        {
            _Ptr = hhs(_Bytes);
        }
        else
        {
            if (_Bytes != (uint) 0)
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
    internal static std.kc * kng(std.kc * _Left, std.kc * _Right)
    {
        uint _Len = *((uint *) ((nint) _Right + 16));
        char * _UNew_ptr = (char *) _Right;
        if ((uint) 8 <= *((uint *) ((nint) _Right + 20)))
        {
            _UNew_ptr = (char *) *((uint *) _Right);
        }
        return kng(_Left, _UNew_ptr, _Len);
    }
    internal static sbyte * knh(sbyte * _First1, sbyte * _First2, uint _Count)
    {
        memmove((void*) _First1, (void*) _First2, _Count);
        return _First1;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool kni(std.fl * a, std.fl * _Right)
    {
        return (*((uint *) a) == *((uint *) _Right));
    }
    internal static std.fl * knj(std.fl * a, sbyte * _Parg, std._Container_base0 * _Pstring)
    {
        *(uint *) a = (uint) _Parg;
        return a;
    }
    internal static std.bzi * pmp(std.bzu * a)
    {
        return (std.bzi *) a;
    }
    internal static std.bzk * pmq(std.bzv * a)
    {
        return (std.bzk *) a;
    }
    internal static std.bzm * pms(std.bzw * a)
    {
        return (std.bzm *) a;
    }
    internal static void knl(std.fl * a, std.fl * _Right)
    {
    }
    internal static std.fl * knm(std.fl * a, int _Off)
    {
        *(uint *) a = *((uint *) a) + (uint) _Off;
        return a;
    }
    internal static void knn(sbyte * * _First, sbyte * * _Last)
    {
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool knq(eka.types.mg * a, g.bym * b)
    {
        return kvl(a, (char*) b) != 0;
    }
    internal static eka.detail.TraceStream2 * kns(eka.detail.TraceStream2 * os, eka.types.ly * str)
    {
        gpp(os, null, (uint) 0, *((uint *) str), *((uint *) ((nint) str + 4)));
        return os;
    }
    internal static eka.detail.TraceStream2 * knt(eka.detail.TraceSubmitter * a, eka.detail.TraceStream2 * traceStream)
    {
        frf(traceStream);
        return traceStream;
    }
    internal static std.cad * knx(std.cad * _Val)
    {
        return _Val;
    }
    internal static std.bzh * kny(std.bzh * _Arg)
    {
        return _Arg;
    }
    internal static zalsalio.ui.FavoriteAccountData * knz(zalsalio.ui.FavoriteAccountData * * _Val, void * * _New_val)
    {
        zalsalio.ui.FavoriteAccountData * _Old_val = *(_Val);
        *(uint *) _Val = (uint) *(_New_val);
        return _Old_val;
    }
    internal static std.bzt * koa(std.bzt * a, std._One_then_variadic_args_t __unnamed000, std.bzh * _Val1, zalsalio.ui.FavoriteAccountData * * b, zalsalio.ui.FavoriteAccountData * * c, zalsalio.ui.FavoriteAccountData * * d)
    {
        *(uint *) a = (uint) *(b);
        *(uint *) ((nint) a + 4) = (uint) *(c);
        *(uint *) ((nint) a + 8) = (uint) *(d);
        return a;
    }
    internal static std.kc * kob(std.kc * _Arg)
    {
        return _Arg;
    }
    internal static std.bfs * kof(std.bfs * _Val)
    {
        return _Val;
    }
    internal static zalsalio.ui.RecentAccountData * kog(zalsalio.ui.RecentAccountData * _Arg)
    {
        return _Arg;
    }
    internal static zalsalio.ui.RecentAccountData * koh(zalsalio.ui.RecentAccountData * _Ptr)
    {
        return _Ptr;
    }
    internal static void koi(std.afi * __unnamed000, zalsalio.ui.RecentAccountData * _Ptr, zalsalio.ui.RecentAccountData * a)
    {
        kie(_Ptr, a);
    }
    internal static std.afi * kok(std.afi * _Arg)
    {
        return _Arg;
    }
    internal static zalsalio.ui.RecentAccountData * kol(zalsalio.ui.RecentAccountData * * _Val, void * * _New_val)
    {
        zalsalio.ui.RecentAccountData * _Old_val = *(_Val);
        *(uint *) _Val = (uint) *(_New_val);
        return _Old_val;
    }
    internal static std.agw * kom(std.agw * a, std._One_then_variadic_args_t __unnamed000, std.afi * _Val1, zalsalio.ui.RecentAccountData * * b, zalsalio.ui.RecentAccountData * * c, zalsalio.ui.RecentAccountData * * d)
    {
        *(uint *) a = (uint) *(b);
        *(uint *) ((nint) a + 4) = (uint) *(c);
        *(uint *) ((nint) a + 8) = (uint) *(d);
        return a;
    }
    internal static std.agw * kon(std.agw * a, std._Zero_then_variadic_args_t A_0)
    {
        *(uint *) a = (uint) 0;
        *(uint *) ((nint) a + 4) = (uint) 0;
        *(uint *) ((nint) a + 8) = (uint) 0;
        return a;
    }
    internal static std.kc * koo(std.kc * _Arg)
    {
        return _Arg;
    }
    internal static std.kc * kop(std.kc * _Ptr)
    {
        return _Ptr;
    }
    internal static std.agx * kos(std.agx * a, std._Zero_then_variadic_args_t A_0)
    {
        *(uint *) a = (uint) 0;
        *(uint *) ((nint) a + 4) = (uint) 0;
        *(uint *) ((nint) a + 8) = (uint) 0;
        return a;
    }
    internal static std.bzu * kov(std.bzu * a, std._One_then_variadic_args_t __unnamed000, std.bzi * _Val1)
    {
        *(uint *) a = (uint) 0;
        *(uint *) ((nint) a + 4) = (uint) 0;
        *(uint *) ((nint) a + 8) = (uint) 0;
        return a;
    }
    internal static zalsalio.ui.tray.Submenu * kow(std.bzb * a, zalsalio.ui.tray.Submenu * _First, zalsalio.ui.tray.Submenu * _Last, zalsalio.ui.tray.Submenu * _Dest)
    {
        return kse(_First, _Last, _Dest, (std.bzi *) (a));
    }
    internal static std.bzv * kox(std.bzv * a, std._One_then_variadic_args_t __unnamed000, std.bzk * _Val1)
    {
        *(uint *) a = (uint) 0;
        *(uint *) ((nint) a + 4) = (uint) 0;
        *(uint *) ((nint) a + 8) = (uint) 0;
        return a;
    }
    internal static HICON__ * * koy(std.bzc * a, HICON__ * * _First, HICON__ * * _Last, HICON__ * * _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (std.bzk *) (a));
    }
    internal static std.bzw * koz(std.bzw * a, std._One_then_variadic_args_t __unnamed000, std.bzm * _Val1)
    {
        *(uint *) a = (uint) 0;
        *(uint *) ((nint) a + 4) = (uint) 0;
        *(uint *) ((nint) a + 8) = (uint) 0;
        return a;
    }
    internal static HBITMAP__ * * kpa(std.bzd * a, HBITMAP__ * * _First, HBITMAP__ * * _Last, HBITMAP__ * * _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (std.bzm *) (a));
    }
    internal static void kpi(zalsalio.ui.tray.Submenu * _First, zalsalio.ui.tray.Submenu * _Last, std.bzi * _Al)
    {
        if (_First != _Last)
        {
            do
            {
                ktg(_First, (uint) 0);
                _First = (zalsalio.ui.tray.Submenu *) ((nint) _First + 44);
            }
            while (_First != _Last);
        }
    }
    internal static uint kpj(uint _Count)
    {
        if (_Count > 97612893)
        {
            fib();
        }
        return (uint) (_Count * 44);
    }
    internal static void kpk(HICON__ * * _First, HICON__ * * _Last, std.bzk * _Al)
    {
    }
    internal static uint kpl(uint _Count)
    {
        if (_Count > 1073741823)
        {
            fib();
        }
        return (uint) (_Count * 4);
    }
    internal static void kpn(HBITMAP__ * * _First, HBITMAP__ * * _Last, std.bzm * _Al)
    {
    }
    internal static std.kc * kpo(std.kc * _Val)
    {
        return _Val;
    }
    internal static std._Facet_base * kps(std.amq * a)
    {
        std._Facet_base * _Psave = (std._Facet_base *) *((uint *) a);
        *(uint *) a = (uint) 0;
        return _Psave;
    }
    internal static std.cad * kpu(std.cad * a, zalsalio.ui.FavoriteAccountData * _First, zalsalio.ui.FavoriteAccountData * _Last, zalsalio.ui.FavoriteAccountData * _End)
    {
        *(uint *) a = (uint) _First;
        *(uint *) ((nint) a + 4) = (uint) _Last;
        *(uint *) ((nint) a + 8) = (uint) _End;
        return a;
    }
    internal static std.cag * kpv(std.bgs * a)
    {
        return (std.cag *) a;
    }
    internal static uint kpw(std.bgs * a)
    {
        return 134217727;
    }
    internal static std.bfs * kpx(std.bfs * a, zalsalio.ui.RecentAccountData * _First, zalsalio.ui.RecentAccountData * _Last, zalsalio.ui.RecentAccountData * _End)
    {
        *(uint *) a = (uint) _First;
        *(uint *) ((nint) a + 4) = (uint) _Last;
        *(uint *) ((nint) a + 8) = (uint) _End;
        return a;
    }
    internal static std.bfs * kpx(std.bfs * a)
    {
        *(uint *) a = (uint) 0;
        *(uint *) ((nint) a + 4) = (uint) 0;
        *(uint *) ((nint) a + 8) = (uint) 0;
        return a;
    }
    internal static uint kqa(std.up * a, uint _Newsize)
    {
        uint _Oldcapacity = (uint) ((*((uint *) ((nint) a + 8)) - *((uint *) a)) / 52);
        if (_Oldcapacity > 82595524 - (uint) (_Oldcapacity >> 1))
        {
            return 82595524;
        }
        uint _Newcapacity = (uint) (_Oldcapacity >> 1) + _Oldcapacity;
        return _Newcapacity >= _Newsize ? _Newcapacity : _Newsize;
    }
    internal static void kqb(std.up * a, zalsalio.ui.RecentAccountData * _First, zalsalio.ui.RecentAccountData * _Last, zalsalio.ui.RecentAccountData * _Dest)
    {
        ksv(_First, _Last, _Dest, (std.afi *) (a));
    }
    internal static zalsalio.ui.RecentAccountData * kqc(std.up * a, zalsalio.ui.RecentAccountData * _First, zalsalio.ui.RecentAccountData * _Last, zalsalio.ui.RecentAccountData * _Dest)
    {
        return ksv(_First, _Last, _Dest, (std.afi *) (a));
    }
    internal static uint kqd(std.up * a)
    {
        return 82595524;
    }
    internal static zalsalio.ui.RecentAccountData * kqe(std.afi * a, uint _Count)
    {
        if (_Count > 82595524)
        {
            fib();
        }
        uint _Bytes = _Count * 52;
        void * _Ptr;
        if (_Bytes >= (uint) 4096)
        {
            _Ptr = hhs(_Bytes);
        }
        else
        {
            if (_Bytes != (uint) 0)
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
    internal static std.afi * kqf(std.afi * a)
    {
        return a;
    }
    internal static std.bdu * kqg(std.bdu * a)
    {
        *(uint *) a = (uint) 0;
        *(uint *) ((nint) a + 4) = (uint) 0;
        *(uint *) ((nint) a + 8) = (uint) 0;
        return a;
    }
    internal static uint kqj(std.uq * a, uint _Newsize)
    {
        uint _Oldcapacity = (uint) ((*((uint *) ((nint) a + 8)) - *((uint *) a)) / 24);
        if (_Oldcapacity > 178956970 - (uint) (_Oldcapacity >> 1))
        {
            return 178956970;
        }
        uint _Newcapacity = (uint) (_Oldcapacity >> 1) + _Oldcapacity;
        return _Newcapacity >= _Newsize ? _Newcapacity : _Newsize;
    }
    internal static void kqk(std.uq * a, std.kc * _First, std.kc * _Last, std.kc * _Dest)
    {
        ksy(_First, _Last, _Dest, (std.afj *) (a));
    }
    internal static std.kc * kql(std.uq * a, std.kc * _First, std.kc * _Last, std.kc * _Dest)
    {
        return ksy(_First, _Last, _Dest, (std.afj *) (a));
    }
    internal static uint kqm(std.uq * a)
    {
        return 178956970;
    }
    internal static std.kc * kqn(std.afj * a, uint _Count)
    {
        if (_Count > 178956970)
        {
            fib();
        }
        uint _Bytes = _Count * 24;
        void * _Ptr;
        if (_Bytes >= (uint) 4096)
        {
            _Ptr = hhs(_Bytes);
        }
        else
        {
            if (_Bytes != (uint) 0)
            {
                _Ptr = @new(_Bytes);
            }
            else
            {
                _Ptr = null;
            }
        }
        return (std.kc *) _Ptr;
    }
    internal static std.afj * kqo(std.afj * a)
    {
        return a;
    }
    internal static std.cah * kqp(std.cah * a)
    {
        *(uint *) a = (uint) 0;
        *(uint *) ((nint) a + 4) = (uint) 0;
        *(uint *) ((nint) a + 8) = (uint) 0;
        return a;
    }
    internal static std.cai * kqq(std.cai * a)
    {
        *(uint *) a = (uint) 0;
        *(uint *) ((nint) a + 4) = (uint) 0;
        *(uint *) ((nint) a + 8) = (uint) 0;
        return a;
    }
    internal static std.caj * kqr(std.caj * a)
    {
        *(uint *) a = (uint) 0;
        *(uint *) ((nint) a + 4) = (uint) 0;
        *(uint *) ((nint) a + 8) = (uint) 0;
        return a;
    }
    internal static eka.types.ly * kqs(eka.types.ly * a, sbyte * s)
    {
        sbyte * _Ptr = s;
        if (*(s) != (sbyte) 0)
        {
            do
            {
                ++_Ptr;
            }
            while (*(_Ptr) != (sbyte) 0);
        }
        uint _Count = (uint) (nint) ((_Ptr - s));
        gey(a, s, (uint) _Count);
        return a;
    }
    internal static eka.types.ly * kqs(eka.types.ly * a, eka.types.ly * str)
    {
        gey(a, (sbyte *) *((uint *) str), *((uint *) ((nint) str + 4)));
        return a;
    }
    internal static void fib()
    {
        throw new System.OutOfMemoryException("bad array new length");
    }
    internal static void * hhs(uint _Bytes)
    {
        uint _Block_size = _Bytes + 35;
        if (_Block_size <= _Bytes)
        {
            fib();
        }
        nint _Ptr_container = (nint) @new(_Block_size);
        void * _Ptr = (void *) ((_Ptr_container + 35) & ~((nint) 31));
        *(uint *) ((nint) _Ptr - 4) = (uint) _Ptr_container;
        return _Ptr;
    }
    internal static zalsalio.ui.RecentAccountData * kie(zalsalio.ui.RecentAccountData * a, zalsalio.ui.RecentAccountData * _Right)
    {
        CopyWideString((std.kc *) a, (std.kc *) _Right, default(std.gx));
        CopyWideString((std.kc *) ((nint) a + 24), (std.kc *) ((nint) _Right + 24), default(std.gx));
        *(uint *) ((nint) a + 48) = *((uint *) ((nint) _Right + 48));
        return a;
    }
    internal static std.kc * kjr(std.uq * a, std.kc * b)
    {
        std.kc * _Result = (std.kc *) *((uint *) ((nint) a + 4));
        CopyWideString(_Result, b, default(std.gx));
        *(uint *) ((nint) a + 4) = (uint) ((nint) _Result + 24);
        return _Result;
    }
    internal static void TidyWideString(uint _Str)
    {
        uint _Res = *((uint *) ((nint) _Str + 20));
        if ((uint) 8 <= _Res)
        {
            uint _Str_bytes = (_Res + 1) * 2;
            uint _Str_ptr = *((uint *) _Str);
            if (_Str_bytes >= (uint) 4096)
            {
                _Str_ptr = *((uint *) ((nint) _Str_ptr - 4));
                _Str_bytes = _Str_bytes + 35;
            }
            delete((void *) _Str_ptr, _Str_bytes);
        }
        *(uint *) ((nint) _Str + 16) = (uint) 0;
        *(uint *) ((nint) _Str + 20) = (uint) 7;
        *(char *) _Str = '\0';
    }
    internal static void TidyVector(uint * a)
    {
        uint _Myfirst = *a;
        uint _Bytes = *((uint *) ((nint) a + 8)) - _Myfirst;
        uint _Ptr = _Myfirst;
        if (_Bytes >= (uint) 4096)
        {
            _Ptr = *((uint *) ((nint) _Myfirst - 4));
            _Bytes = _Bytes + 35;
        }
        delete((void *) _Ptr, _Bytes);
        *a = (uint) 0;
        *(a + 1) = (uint) 0;
        *(a + 2) = (uint) 0;
    }
    internal static void kle(std.bgr * a)
    {
        uint _Myfirst = *((uint *) a);
        if (_Myfirst != (uint) 0)
        {
            uint _Mylast = *((uint *) ((nint) a + 4));
            for (uint _Str = _Myfirst; _Str != _Mylast; _Str = _Str + 28)
            {
                TidyWideString(_Str);
            }
            TidyVector((uint *) a);
        }
    }
    internal static void kli(std.up * a)
    {
        uint _Myfirst = *((uint *) a);
        if (_Myfirst != (uint) 0)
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
    internal static void klm(std.uq * a)
    {
        uint _Myfirst = *((uint *) a);
        if (_Myfirst != (uint) 0)
        {
            uint _Mylast = *((uint *) ((nint) a + 4));
            for (uint _Str = _Myfirst; _Str != _Mylast; _Str = _Str + 24)
            {
                TidyWideString(_Str);
            }
            TidyVector((uint *) a);
        }
    }
    internal static void klq(std.bzb * a)
    {
        uint _Myfirst = *((uint *) a);
        if (_Myfirst != (uint) 0)
        {
            kmt(a, (zalsalio.ui.tray.Submenu *) _Myfirst, (zalsalio.ui.tray.Submenu *) *((uint *) ((nint) a + 4)));
            TidyVector((uint *) a);
        }
    }
    internal static void klu(std.bzc * a)
    {
        uint _Myfirst = *((uint *) a);
        if (_Myfirst != (uint) 0)
        {
            kmx(a, (HICON__ * *) _Myfirst, (HICON__ * *) *((uint *) ((nint) a + 4)));
            TidyVector((uint *) a);
        }
    }
    internal static void kly(std.bzd * a)
    {
        uint _Myfirst = *((uint *) a);
        if (_Myfirst != (uint) 0)
        {
            knb(a, (HBITMAP__ * *) _Myfirst, (HBITMAP__ * *) *((uint *) ((nint) a + 4)));
            TidyVector((uint *) a);
        }
    }
    internal static std.cae * koc(std.bgs * a, uint _Where, std.kc * _Val)
    {
        if (*((uint *) ((nint) a + 4)) == kpw(a))
        {
            throw new System.InvalidOperationException("list too long");
        }
        byte * _Op = stackalloc byte[8];
        InitNodeHolder((std.cak *) _Op, GetAllocator(a));
        AllocateNodeHolder((std.cak *) _Op);
        uint _Newnode = *((uint *) ((nint) _Op + 4));
        try
        {
            CopyWideString((std.kc *) ((nint) _Newnode + 8), _Val, default(std.gx));
            *(uint *) ((nint) a + 4) = *((uint *) ((nint) a + 4)) + 1;
            uint _Insert_after = *((uint *) ((nint) _Where + 4));
            *(uint *) _Newnode = _Where;
            *(uint *) ((nint) _Newnode + 4) = _Insert_after;
            *(uint *) ((nint) _Op + 4) = (uint) 0;
            *(uint *) ((nint) _Where + 4) = _Newnode;
            *(uint *) _Insert_after = _Newnode;
        }
        finally
        {
            ReleaseNodeHolder((std.cak *) _Op);
        }
        return (std.cae *) _Newnode;
    }
    internal static zalsalio.ui.RecentAccountData * koj(std.up * a, int _Whereptr, zalsalio.ui.RecentAccountData * _Val)
    {
        zalsalio.ui.RecentAccountData * _Myfirst = (zalsalio.ui.RecentAccountData *) *((uint *) a);
        zalsalio.ui.RecentAccountData * _Mylast = (zalsalio.ui.RecentAccountData *) *((uint *) ((nint) a + 4));
        uint _Whereoff = (uint) ((_Whereptr - (int) _Myfirst) / 52);
        uint _Oldsize = (uint) (((int) _Mylast - (int) _Myfirst) / 52);
        if (_Oldsize == kqd(a))
        {
            throw new System.InvalidOperationException("vector too long");
        }
        uint _Newsize = _Oldsize + 1;
        uint _Newcapacity = kqa(a, _Newsize);
        zalsalio.ui.RecentAccountData * _Newvec = kqe(klg(a), _Newcapacity);
        zalsalio.ui.RecentAccountData * _Newptr = (zalsalio.ui.RecentAccountData *) ((nint) _Newvec + (int) (_Whereoff * 52));
        koi(klg(a), _Newptr, _Val);
        if (_Whereptr == (int) _Mylast)
        {
            kqb(a, _Myfirst, _Mylast, _Newvec);
        }
        else
        {
            kqc(a, _Myfirst, (zalsalio.ui.RecentAccountData *) _Whereptr, _Newvec);
            kqc(a, (zalsalio.ui.RecentAccountData *) _Whereptr, _Mylast, (zalsalio.ui.RecentAccountData *) ((nint) _Newptr + 52));
        }
        kli(a);
        *(uint *) a = (uint) _Newvec;
        *(uint *) ((nint) a + 4) = (uint) ((nint) _Newvec + (int) (_Newsize * 52));
        *(uint *) ((nint) a + 8) = (uint) ((nint) _Newvec + (int) (_Newcapacity * 52));
        return _Newptr;
    }
    internal static std.kc * kor(std.uq * a, int _Whereptr, std.kc * _Val)
    {
        std.kc * _Myfirst = (std.kc *) *((uint *) a);
        std.kc * _Mylast = (std.kc *) *((uint *) ((nint) a + 4));
        uint _Whereoff = (uint) ((_Whereptr - (int) _Myfirst) / 24);
        uint _Oldsize = (uint) (((int) _Mylast - (int) _Myfirst) / 24);
        if (_Oldsize == kqm(a))
        {
            throw new System.InvalidOperationException("vector too long");
        }
        uint _Newsize = _Oldsize + 1;
        uint _Newcapacity = kqj(a, _Newsize);
        std.kc * _Newvec = kqn(klk(a), _Newcapacity);
        std.kc * _Newptr = (std.kc *) ((nint) _Newvec + (int) (_Whereoff * 24));
        CopyWideString(_Newptr, _Val, default(std.gx));
        if (_Whereptr == (int) _Mylast)
        {
            kqk(a, _Myfirst, _Mylast, _Newvec);
        }
        else
        {
            kql(a, _Myfirst, (std.kc *) _Whereptr, _Newvec);
            kql(a, (std.kc *) _Whereptr, _Mylast, (std.kc *) ((nint) _Newptr + 24));
        }
        klm(a);
        *(uint *) a = (uint) _Newvec;
        *(uint *) ((nint) a + 4) = (uint) ((nint) _Newvec + (int) (_Newsize * 24));
        *(uint *) ((nint) a + 8) = (uint) ((nint) _Newvec + (int) (_Newcapacity * 24));
        return _Newptr;
    }
    internal static int kpc(sbyte * _Left, uint _Left_size, sbyte * _Right, uint _Right_size)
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
    internal static zalsalio.ui.tray.Submenu * kse(zalsalio.ui.tray.Submenu * _First, zalsalio.ui.tray.Submenu * _Last, zalsalio.ui.tray.Submenu * _Dest, std.bzi * _Al)
    {
        byte * _Backout = stackalloc byte[12];
        InitBackout((std.cas *) _Backout, _Dest, _Al);
        try
        {
            for (; _First != _Last; _First = (zalsalio.ui.tray.Submenu *) ((nint) _First + 44))
            {
                EmplaceBack((std.cas *) _Backout, _First);
            }
        }
        catch
        {
            DestroyBackout((std.cas *) _Backout);
            throw;
        }
        return Release((std.cas *) _Backout);
    }
    internal static zalsalio.ui.RecentAccountData * ksv(zalsalio.ui.RecentAccountData * _First, zalsalio.ui.RecentAccountData * _Last, zalsalio.ui.RecentAccountData * _Dest, std.afi * _Al)
    {
        byte * _Backout = stackalloc byte[12];
        InitBackout((std.cap *) _Backout, _Dest, _Al);
        for (; _First != _Last; _First = (zalsalio.ui.RecentAccountData *) ((nint) _First + 52))
        {
            EmplaceBack((std.cap *) _Backout, _First);
        }
        return Release((std.cap *) _Backout);
    }
    internal static std.kc * ksy(std.kc * _First, std.kc * _Last, std.kc * _Dest, std.afj * _Al)
    {
        byte * _Backout = stackalloc byte[12];
        InitBackout((std.cao *) _Backout, _Dest, _Al);
        for (; _First != _Last; _First = (std.kc *) ((nint) _First + 24))
        {
            uint _Ptr = *((uint *) ((nint) _Backout + 4));
            memmove((void *) _Ptr, (void *) _First, (uint) 24);
            *(uint *) ((nint) _First + 16) = (uint) 0;
            *(uint *) ((nint) _First + 20) = (uint) 7;
            *(char *) _First = '\0';
            *(uint *) ((nint) _Backout + 4) = _Ptr + 24;
        }
        return Release((std.cao *) _Backout);
    }
    internal static void * ktg(zalsalio.ui.tray.Submenu * a, uint __flags)
    {
        kkb((std.bzb *) ((nint) a + 32));
        kkf((std.bzd *) ((nint) a + 20));
        kkd((std.bzc *) ((nint) a + 8));
        if ((__flags & 1) != 0)
        {
            delete((void *) a, (uint) 44);
        }
        return a;
    }
    internal static int kvl(eka.types.mg * a, eka.types.mg * _Right)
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
    internal static int kvl(eka.types.mg * a, char * s)
    {
        byte * _View = stackalloc byte[8];
        InitView((eka.ja *) _View, s);
        return kvl(a, (eka.types.mg *) _View);
    }
    internal static std.kb * kmf(std.kb * a, sbyte * _Ptr, uint _Count)
    {
        uint _Old_capacity = *((uint *) ((nint) a + 20));
        if (_Count <= _Old_capacity)
        {
            sbyte * _Old_ptr = (sbyte *) a;
            if ((uint) 16 <= _Old_capacity)
            {
                _Old_ptr = (sbyte *) *((uint *) a);
            }
            *(uint *) ((nint) a + 16) = _Count;
            knh(_Old_ptr, _Ptr, _Count);
            *((sbyte *) ((nint) _Old_ptr + (int) _Count)) = (sbyte) 0;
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
        sbyte * _New_ptr = (sbyte *) (_New_bytes >= (uint) 4096 ? hhs(_New_bytes) : @new(_New_bytes));
        *(uint *) ((nint) a + 16) = _Count;
        *(uint *) ((nint) a + 20) = _New_capacity;
        memmove((void *) _New_ptr, (void *) _Ptr, _Count);
        *((sbyte *) ((nint) _New_ptr + (int) _Count)) = (sbyte) 0;
        if ((uint) 16 <= _Old_capacity)
        {
            uint _Bytes = _Old_capacity + 1;
            uint _Old = *((uint *) a);
            if (_Bytes >= (uint) 4096)
            {
                _Old = *((uint *) ((nint) _Old - 4));
                _Bytes = _Bytes + 35;
            }
            delete((void *) _Old, _Bytes);
        }
        *(uint *) a = (uint) _New_ptr;
        return a;
    }
    internal static std.kc * kng(std.kc * a, char * _Ptr, uint _Count)
    {
        uint _Old_size = *((uint *) ((nint) a + 16));
        uint _Old_capacity = *((uint *) ((nint) a + 20));
        char * _Old_ptr = (char *) a;
        if ((uint) 8 <= _Old_capacity)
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
        char * _New_ptr = (char *) (_New_bytes >= (uint) 4096 ? hhs(_New_bytes) : @new(_New_bytes));
        *(uint *) ((nint) a + 16) = _New_size;
        *(uint *) ((nint) a + 20) = _New_capacity;
        memmove((void *) _New_ptr, (void *) _Old_ptr, _Old_size * 2);
        memmove((void *) ((nint) _New_ptr + (int) (_Old_size * 2)), (void *) _Ptr, _Count * 2);
        *((char *) ((nint) _New_ptr + (int) (_New_size * 2))) = '\0';
        if ((uint) 8 <= _Old_capacity)
        {
            uint _Bytes = (_Old_capacity + 1) * 2;
            uint _Old = (uint) _Old_ptr;
            if (_Bytes >= (uint) 4096)
            {
                _Old = *((uint *) ((nint) _Old - 4));
                _Bytes = _Bytes + 35;
            }
            delete((void *) _Old, _Bytes);
        }
        *(uint *) a = (uint) _New_ptr;
        return a;
    }
    internal static uint gpp(eka.detail.TraceStream2 * os, sbyte * _Prefix, uint _Prefix_size, uint _Str, uint _Size)
    {
        uint _Total = _Prefix_size + _Size;
        int _Width = *((int *) ((nint) os + 24));
        uint _Pad = (_Width > 0 && (uint) _Width > _Total) ? (uint) _Width - _Total : (uint) 0;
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
        return _Total + _Pad;
    }
    internal static void frf(eka.detail.TraceStream2 * traceStream)
    {
        uint _Capacity = *((uint *) ((nint) traceStream + 8));
        uint _Size = *((uint *) ((nint) traceStream + 12));
        if (_Capacity != (uint) 0)
        {
            if (_Size >= _Capacity)
            {
                _Size = _Capacity - 1;
                *(uint *) ((nint) traceStream + 12) = _Size;
            }
            *((sbyte *) ((nint) (*((uint *) ((nint) traceStream + 4))) + (int) _Size)) = (sbyte) 0;
        }
    }
    internal static void * fld(eka.abi_v1_allocator * a, uint size, uint alignment)
    {
        return HeapAlloc(GetProcessHeap(), 0u, size);
    }
    internal static void ger(eka.types.aav * a, int A_1)
    {
        uint _Data = *((uint *) a);
        if (_Data != (uint) 0 && _Data != (uint) ((nint) a + 16) && *((uint *) ((nint) a + 12)) == (uint) 0)
        {
            fky((void *) _Data);
        }
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool gey(eka.types.ly* a, sbyte* data, uint n)
    {
        sbyte* v2, v3;
        uint index = n;
        if (n > 0xfffffffe)
        {
            return false;
        }
        if ((uint)(*(int*)((nint)a + 0x8)) < n)
        {
            v3 = (sbyte*)fld((eka.abi_v1_allocator*)((nint)a + 0xc), n + 1, 1);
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
        if (!(*(sbyte**)a == v3))
        {
            ger((eka.types.aav*)a, 0);
            *(uint*)((nint)a + 0x8) = (uint)index;
            *(sbyte**)a = v3;
        }
        *(uint*)((nint)a + 0x4) = (uint)index;
        return true;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static void ges(eka.types.aav * a, eka.types.aav * other)
    {
        if (a == other)
        {
            return;
        }
        ger(a, 0);
        flg((eka.abi_v1_allocator *) ((nint) a + 12), (eka.abi_v1_allocator *) ((nint) other + 12));
        uint _Data = *((uint *) other);
        if (_Data == (uint) ((nint) other + 16))
        {
            memmove((void *) ((nint) a + 16), (void *) ((nint) other + 16), (uint) 16);
            _Data = (uint) ((nint) a + 16);
        }
        *(uint *) a = _Data;
        *(uint *) ((nint) a + 4) = *((uint *) ((nint) other + 4));
        *(uint *) ((nint) a + 8) = *((uint *) ((nint) other + 8));
        *(uint *) other = (uint) ((nint) other + 16);
        *(uint *) ((nint) other + 4) = (uint) 0;
        *(uint *) ((nint) other + 8) = (uint) 15;
        *(sbyte *) ((nint) other + 16) = (sbyte) 0;
    }
}
