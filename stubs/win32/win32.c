/* libwin32stub.so - stands in for the Windows DLLs that the Zalsalio assembly calls (kernel32.dll,
 * user32.dll, msvcrt.dll, shell32.dll, ole32.dll) when it runs on a 32-bit Mono on Linux.
 * Zalsalio.dll.config maps each of these DLL names to this library; the C++ operator new and delete,
 * whose mangled names are no C names, are mapped there to op_new, op_delete and op_delete_sized.
 * What it serves, for real:
 *  - memory: operator new/delete, HeapAlloc, HeapFree and CoTaskMemFree over the C heap; msvcrt's memmove and
 *    free are the C library's own (Mono finds them in this library's dependency, libc);
 *  - named mutexes that other processes see: one lock file per name in /tmp; every open handle holds
 *    a shared flock on it, and the name exists while any handle does (an exclusive flock fails);
 *  - critical sections: recursive pthread mutexes in the 24 bytes the caller gives them;
 *  - modules: LoadLibraryW, FreeLibrary, GetModuleHandleW, GetModuleFileNameW over dlopen, dlclose,
 *    dlopen(RTLD_NOLOAD) and dlinfo (UTF-16 names; no module = the main program, /proc/self/exe);
 *  - GetLastError: per thread, with Windows error codes;
 *  - the shell's folder lookup (SHGetKnownFolderPath, SHGetFolderPathW): a few folders under $HOME;
 *  - windows: a table of window handles with their long values (CreateWindowExW and DestroyWindow are
 *    for tests), one process-wide message queue (PostMessageW, PostQuitMessage, read by a test with
 *    PeekMessageW); MessageBoxW writes caption and text to standard error and answers IDOK.
 * Build for the 32-bit Mono that loads it (armhf or i386):
 *   arm-linux-gnueabihf-gcc -shared -fPIC -O1 -o libwin32stub.so win32.c -ldl -lpthread   (or gcc -m32 ...)
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <fcntl.h>
#include <link.h>
#include <pthread.h>
#include <pwd.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/file.h>
#include <time.h>
#include <unistd.h>

#if defined(__i386__)
#define WINAPI __attribute__((stdcall))
#else
#define WINAPI
#endif

typedef uint16_t WCHAR;
typedef void *HANDLE;
typedef void *HWND;
typedef struct { HWND hwnd; uint32_t message; uintptr_t wParam; intptr_t lParam; uint32_t time; int32_t x, y; } MSG;
typedef struct { uint32_t data1; uint16_t data2, data3; uint8_t data4[8]; } GUID;

_Static_assert(sizeof(void *) == 4, "build for the 32-bit Mono");
_Static_assert(sizeof(pthread_mutex_t) <= 24, "a CRITICAL_SECTION has 24 bytes");
_Static_assert(sizeof(MSG) == 28, "the Win32 MSG layout");

enum {
  ERROR_FILE_NOT_FOUND = 2, ERROR_ACCESS_DENIED = 5, ERROR_INVALID_HANDLE = 6, ERROR_NOT_ENOUGH_MEMORY = 8,
  ERROR_INVALID_PARAMETER = 87, ERROR_INSUFFICIENT_BUFFER = 122, ERROR_INVALID_NAME = 123,
  ERROR_MOD_NOT_FOUND = 126, ERROR_ALREADY_EXISTS = 183, ERROR_INVALID_WINDOW_HANDLE = 1400,
  ERROR_INVALID_INDEX = 1413, ERROR_NOT_ENOUGH_QUOTA = 1816
};
#define S_OK 0
#define E_INVALIDARG ((int32_t)0x80070057)
#define E_INSUFFICIENT_BUFFER ((int32_t)0x8007007A)
#define MAX_PATH 260
#define HWND_BROADCAST ((HWND)0xFFFF)
#define WM_QUIT 0x12
#define PM_REMOVE 1
#define IDOK 1

static __thread uint32_t last_error;
static void set_error(uint32_t error) { last_error = error; }
uint32_t WINAPI GetLastError(void) { return last_error; }

/* UTF-16 (NUL-terminated) to UTF-8, allocated. */
static char *to_utf8(const WCHAR *w)
{
  size_t n = 0, i;
  while (w[n]) n++;
  char *s = malloc(3 * n + 1), *p = s;
  for (i = 0; i < n; i++) {
    uint32_t c = w[i];
    if (c >= 0xD800 && c < 0xDC00 && w[i + 1] >= 0xDC00 && w[i + 1] < 0xE000)
      c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
    if (c < 0x80) *p++ = c;
    else if (c < 0x800) { *p++ = 0xC0 | c >> 6; *p++ = 0x80 | (c & 0x3F); }
    else if (c < 0x10000) { *p++ = 0xE0 | c >> 12; *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
    else { *p++ = 0xF0 | c >> 18; *p++ = 0x80 | (c >> 12 & 0x3F); *p++ = 0x80 | (c >> 6 & 0x3F); *p++ = 0x80 | (c & 0x3F); }
  }
  *p = 0;
  return s;
}

/* UTF-8 to UTF-16 (NUL-terminated), allocated; *length = the UTF-16 units without the NUL. */
static WCHAR *to_utf16(const char *s, size_t *length)
{
  const unsigned char *p = (const unsigned char *)s;
  WCHAR *w = malloc((strlen(s) + 1) * sizeof(WCHAR)), *q = w;
  while (*p) {
    uint32_t c = *p++;
    int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
    if (more) c &= 0x3F >> more;
    while (more-- > 0 && (*p & 0xC0) == 0x80) c = c << 6 | (*p++ & 0x3F);
    if (c >= 0x10000) { *q++ = 0xD800 + ((c - 0x10000) >> 10); *q++ = 0xDC00 + (c & 0x3FF); }
    else *q++ = c;
  }
  *q = 0;
  if (length) *length = q - w;
  return w;
}

/* Memory: the C heap. */
void *op_new(size_t size)
{
  void *p = malloc(size ? size : 1);
  if (!p) { fputs("operator new: out of memory (std::bad_alloc)\n", stderr); abort(); }
  return p;
}
void op_delete(void *p) { free(p); }
void op_delete_sized(void *p, size_t size) { (void)size; free(p); }
HANDLE WINAPI GetProcessHeap(void) { static int heap; return &heap; }
void * WINAPI HeapAlloc(HANDLE heap, uint32_t flags, uint32_t size) { (void)heap; return (flags & 8u) ? calloc(1, size) : malloc(size); }
int WINAPI HeapFree(HANDLE heap, uint32_t flags, void *p) { (void)heap; (void)flags; free(p); return 1; }
void WINAPI CoTaskMemFree(void *p) { free(p); }

/* Named mutexes: a lock file per name; the guard file serializes the exists-tests of all processes. */
#define MUTEX_MAGIC 0x5854554Du
struct mutex { uint32_t magic; int fd; char path[]; };

static int guard_lock(void)
{
  int guard = open("/tmp/win32stub-mutex.lock", O_RDONLY | O_CREAT | O_CLOEXEC, 0666);
  if (guard >= 0) flock(guard, LOCK_EX);
  return guard;
}
static void guard_unlock(int guard) { if (guard >= 0) close(guard); }
static uint32_t errno_error(void)
{
  return errno == ENOENT ? ERROR_FILE_NOT_FOUND : errno == EACCES || errno == EPERM ? ERROR_ACCESS_DENIED : ERROR_INVALID_NAME;
}

static struct mutex *new_mutex(const WCHAR *name)
{
  char *n = name ? to_utf8(name) : calloc(1, 1), *c;
  for (c = n; *c; c++) if (*c == '/') *c = '_';
  struct mutex *m = malloc(sizeof *m + strlen(n) + 32);
  m->magic = MUTEX_MAGIC;
  m->fd = -1;
  sprintf(m->path, "/tmp/win32stub-mutex-%s", n);
  free(n);
  return m;
}

/* The ownership a mutex gives is not kept: nothing here waits on one. */
HANDLE WINAPI CreateMutexW(void *attributes, int initialOwner, const WCHAR *name)
{
  struct mutex *m = new_mutex(name);
  int guard, existed;
  (void)attributes; (void)initialOwner;
  if (!name) { set_error(0); return m; }
  guard = guard_lock();
  m->fd = open(m->path, O_RDONLY | O_CREAT | O_CLOEXEC, 0666);
  if (m->fd < 0) { uint32_t e = errno_error(); guard_unlock(guard); free(m); set_error(e); return NULL; }
  existed = flock(m->fd, LOCK_EX | LOCK_NB) != 0;
  flock(m->fd, LOCK_SH);
  guard_unlock(guard);
  set_error(existed ? ERROR_ALREADY_EXISTS : 0);
  return m;
}

HANDLE WINAPI OpenMutexW(uint32_t access, int inherit, const WCHAR *name)
{
  struct mutex *m;
  int guard;
  (void)access; (void)inherit;
  if (!name) { set_error(ERROR_INVALID_PARAMETER); return NULL; }
  m = new_mutex(name);
  guard = guard_lock();
  m->fd = open(m->path, O_RDONLY | O_CLOEXEC);
  if (m->fd >= 0 && flock(m->fd, LOCK_EX | LOCK_NB) == 0) {   /* a file that no handle holds: no mutex */
    unlink(m->path); close(m->fd); m->fd = -1; errno = ENOENT;
  }
  if (m->fd < 0) { uint32_t e = errno_error(); guard_unlock(guard); free(m); set_error(e); return NULL; }
  flock(m->fd, LOCK_SH);
  guard_unlock(guard);
  return m;
}

int WINAPI CloseHandle(HANDLE h)
{
  struct mutex *m = h;
  if (!m || h == (HANDLE)-1 || m->magic != MUTEX_MAGIC) { set_error(ERROR_INVALID_HANDLE); return 0; }
  if (m->fd >= 0) {
    int guard = guard_lock();
    if (flock(m->fd, LOCK_EX | LOCK_NB) == 0) unlink(m->path);   /* the last handle: the name goes */
    close(m->fd);
    guard_unlock(guard);
  }
  m->magic = 0;
  free(m);
  return 1;
}

/* Critical sections. */
void WINAPI InitializeCriticalSection(void *cs)
{
  pthread_mutexattr_t a;
  pthread_mutexattr_init(&a);
  pthread_mutexattr_settype(&a, PTHREAD_MUTEX_RECURSIVE);
  pthread_mutex_init(cs, &a);
  pthread_mutexattr_destroy(&a);
}
void WINAPI EnterCriticalSection(void *cs) { pthread_mutex_lock(cs); }
void WINAPI LeaveCriticalSection(void *cs) { pthread_mutex_unlock(cs); }
void WINAPI DeleteCriticalSection(void *cs) { pthread_mutex_destroy(cs); }

/* Modules. */
void *WINAPI LoadLibraryW(const WCHAR *name)
{
  char *n;
  void *h;
  if (!name) { set_error(ERROR_INVALID_PARAMETER); return NULL; }
  n = to_utf8(name);
  h = dlopen(n, RTLD_NOW);
  free(n);
  if (!h) set_error(ERROR_MOD_NOT_FOUND);
  return h;
}

int WINAPI FreeLibrary(void *module)
{
  if (!module || dlclose(module) != 0) { set_error(ERROR_INVALID_HANDLE); return 0; }
  return 1;
}

void *WINAPI GetModuleHandleW(const WCHAR *name)
{
  char *n = name ? to_utf8(name) : NULL;
  void *h = dlopen(n, RTLD_LAZY | RTLD_NOLOAD);
  free(n);
  if (!h) set_error(ERROR_MOD_NOT_FOUND);
  else if (name) dlclose(h);   /* no reference kept, as on Windows */
  return h;
}

uint32_t WINAPI GetModuleFileNameW(void *module, WCHAR *buffer, uint32_t size)
{
  char exe[4096];
  const char *path = exe;
  struct link_map *map;
  size_t length;
  WCHAR *w;
  if (module && dlinfo(module, RTLD_DI_LINKMAP, &map) != 0) { set_error(ERROR_MOD_NOT_FOUND); return 0; }
  if (module && map->l_name[0]) path = map->l_name;
  else { ssize_t n = readlink("/proc/self/exe", exe, sizeof exe - 1); exe[n < 0 ? 0 : n] = 0; }
  w = to_utf16(path, &length);
  if (length < size) {
    memcpy(buffer, w, (length + 1) * sizeof(WCHAR));
    set_error(0);
  } else {   /* truncated: nSize characters with the NUL, the result is nSize */
    if (size) { memcpy(buffer, w, (size - 1) * sizeof(WCHAR)); buffer[size - 1] = 0; }
    length = size;
    set_error(ERROR_INSUFFICIENT_BUFFER);
  }
  free(w);
  return length;
}

/* The shell's folders: a few, under the home directory. */
static const struct { GUID id; int csidl; const char *dir; } folders[] = {
  { { 0x3EB685DB, 0x65F9, 0x4CF6, { 0xA0, 0x3A, 0xE3, 0xEF, 0x65, 0x72, 0x9F, 0x3D } }, 0x1A, ".config" },      /* RoamingAppData, CSIDL_APPDATA */
  { { 0xF1B32785, 0x6FBA, 0x4FCF, { 0x9D, 0x55, 0x7B, 0x8E, 0x7F, 0x15, 0x70, 0x91 } }, 0x1C, ".local/share" }, /* LocalAppData, CSIDL_LOCAL_APPDATA */
  { { 0xFDD39AD0, 0x238F, 0x46AF, { 0xAD, 0xB4, 0x6C, 0x85, 0x48, 0x03, 0x69, 0xC7 } }, 0x05, "Documents" },    /* Documents, CSIDL_PERSONAL */
  { { 0xB4BFCC3A, 0xDB2C, 0x424C, { 0xB0, 0x29, 0x7F, 0xE9, 0x9A, 0x87, 0xC6, 0x41 } }, 0x10, "Desktop" },      /* Desktop, CSIDL_DESKTOPDIRECTORY */
};
#define FOLDERS (int)(sizeof folders / sizeof folders[0])

static WCHAR *folder_path(int i, size_t *length)
{
  const char *home = getenv("HOME");
  struct passwd *pw;
  char *path;
  WCHAR *w;
  if (!home || !*home) home = (pw = getpwuid(getuid())) ? pw->pw_dir : "/";
  path = malloc(strlen(home) + strlen(folders[i].dir) + 2);
  sprintf(path, "%s/%s", home, folders[i].dir);
  w = to_utf16(path, length);
  free(path);
  return w;
}

int32_t WINAPI SHGetKnownFolderPath(const GUID *id, uint32_t flags, HANDLE token, WCHAR **path)
{
  int i = 0;
  (void)flags; (void)token;
  *path = NULL;
  while (i < FOLDERS && (!id || memcmp(id, &folders[i].id, sizeof(GUID)))) i++;
  if (i == FOLDERS) return E_INVALIDARG;
  *path = folder_path(i, NULL);
  return S_OK;
}

int32_t WINAPI SHGetFolderPathW(HWND owner, int csidl, HANDLE token, uint32_t flags, WCHAR *path)
{
  int i = 0;
  size_t length;
  WCHAR *w;
  (void)owner; (void)token; (void)flags;
  path[0] = 0;
  while (i < FOLDERS && folders[i].csidl != (csidl & 0xFF)) i++;   /* 0xFF00: the CSIDL_FLAG_ bits */
  if (i == FOLDERS) return E_INVALIDARG;
  w = folder_path(i, &length);
  if (length < MAX_PATH) memcpy(path, w, (length + 1) * sizeof(WCHAR));
  free(w);
  return length < MAX_PATH ? S_OK : E_INSUFFICIENT_BUFFER;
}

/* Windows: handles 0x10000 + 4 * slot; longs[-index] keeps the GWL_ values (indexes -21 .. -1). */
#define MAX_WINDOWS 256
#define HWND_FIRST 0x10000u
#define GWL_VALID (1u << 4 | 1u << 6 | 1u << 8 | 1u << 12 | 1u << 16 | 1u << 20 | 1u << 21)
static struct { int used; int32_t longs[22]; } windows[MAX_WINDOWS];
static MSG queue[1024];
static int queued;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static int window_slot(HWND h)   /* under the lock */
{
  uintptr_t slot = ((uintptr_t)h - HWND_FIRST) / 4;
  return (uintptr_t)h >= HWND_FIRST && (uintptr_t)h % 4 == 0 && slot < MAX_WINDOWS && windows[slot].used ? (int)slot : -1;
}

HWND WINAPI CreateWindowExW(uint32_t exStyle, const WCHAR *className, const WCHAR *windowName, uint32_t style,
                            int x, int y, int width, int height, HWND parent, HANDLE menu, HANDLE instance, void *param)
{
  int i = 0;
  (void)className; (void)windowName; (void)x; (void)y; (void)width; (void)height;
  (void)parent; (void)menu; (void)instance; (void)param;
  pthread_mutex_lock(&lock);
  while (i < MAX_WINDOWS && windows[i].used) i++;
  if (i < MAX_WINDOWS) {
    memset(&windows[i], 0, sizeof windows[i]);
    windows[i].used = 1;
    windows[i].longs[20] = exStyle;   /* GWL_EXSTYLE */
    windows[i].longs[16] = style;     /* GWL_STYLE */
  }
  pthread_mutex_unlock(&lock);
  if (i == MAX_WINDOWS) { set_error(ERROR_NOT_ENOUGH_MEMORY); return NULL; }
  return (HWND)(uintptr_t)(HWND_FIRST + 4 * i);
}

int WINAPI DestroyWindow(HWND h)
{
  int i;
  pthread_mutex_lock(&lock);
  if ((i = window_slot(h)) >= 0) windows[i].used = 0;
  pthread_mutex_unlock(&lock);
  if (i < 0) set_error(ERROR_INVALID_WINDOW_HANDLE);
  return i >= 0;
}

int WINAPI IsWindow(HWND h)
{
  int i;
  pthread_mutex_lock(&lock);
  i = window_slot(h);
  pthread_mutex_unlock(&lock);
  return i >= 0;
}

static int32_t window_long(HWND h, int index, int set, int32_t value)
{
  int32_t old = 0;
  int i;
  pthread_mutex_lock(&lock);
  if ((i = window_slot(h)) < 0) set_error(ERROR_INVALID_WINDOW_HANDLE);
  else if (index >= 0 || index < -21 || !(GWL_VALID >> -index & 1)) set_error(ERROR_INVALID_INDEX);
  else { old = windows[i].longs[-index]; if (set) windows[i].longs[-index] = value; }
  pthread_mutex_unlock(&lock);
  return old;
}
int32_t WINAPI GetWindowLongW(HWND h, int index) { return window_long(h, index, 0, 0); }
int32_t WINAPI SetWindowLongW(HWND h, int index, int32_t value) { return window_long(h, index, 1, value); }

/* The message queue: one for the process. */
static int post(HWND h, uint32_t message, uintptr_t wParam, intptr_t lParam)
{
  struct timespec t;
  int ok;
  clock_gettime(CLOCK_MONOTONIC, &t);
  pthread_mutex_lock(&lock);
  if ((ok = queued < (int)(sizeof queue / sizeof queue[0])))
    queue[queued++] = (MSG){ h, message, wParam, lParam, (uint32_t)t.tv_sec * 1000u + (uint32_t)(t.tv_nsec / 1000000), 0, 0 };
  pthread_mutex_unlock(&lock);
  if (!ok) set_error(ERROR_NOT_ENOUGH_QUOTA);
  return ok;
}

int WINAPI PostMessageW(HWND h, uint32_t message, uintptr_t wParam, intptr_t lParam)
{
  if (h && h != HWND_BROADCAST && !IsWindow(h)) { set_error(ERROR_INVALID_WINDOW_HANDLE); return 0; }
  return post(h, message, wParam, lParam);
}

void WINAPI PostQuitMessage(int exitCode) { post(NULL, WM_QUIT, (uintptr_t)exitCode, 0); }

/* hwnd NULL: any message; (HWND)-1: those posted to no window; else those posted to hwnd.
   min = max = 0: any message; WM_QUIT passes any range. */
int WINAPI PeekMessageW(MSG *msg, HWND h, uint32_t min, uint32_t max, uint32_t remove)
{
  int i, found = 0;
  pthread_mutex_lock(&lock);
  for (i = 0; i < queued && !found; i++) {
    MSG *m = &queue[i];
    if (h == (HWND)-1 ? m->hwnd != NULL : h && m->hwnd != h) continue;
    if ((min || max) && m->message != WM_QUIT && (m->message < min || m->message > max)) continue;
    *msg = *m;
    if (remove & PM_REMOVE) memmove(m, m + 1, (--queued - i) * sizeof *m);
    found = 1;
  }
  pthread_mutex_unlock(&lock);
  return found;
}

int WINAPI MessageBoxW(HWND owner, const WCHAR *text, const WCHAR *caption, uint32_t type)
{
  char *t = text ? to_utf8(text) : calloc(1, 1), *c = caption ? to_utf8(caption) : strdup("Error");
  (void)owner; (void)type;
  fprintf(stderr, "%s: %s\n", c, t);
  free(t);
  free(c);
  return IDOK;
}
