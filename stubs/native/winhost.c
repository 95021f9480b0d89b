/* Stands in, under Mono, for the Win32 functions the code declares (user32, kernel32, irprops.cpl) and for
 * the maker's two native DLLs BQCommonUtil2.dll and BQCommonUtil3.dll. Built into libwinhost.so by
 * native.targets; Mono dllmap entries (BQCommonUtil.dll.config, 003_AlleTec/App.config) bind the imports here.
 * Everything answers from the host state folder named by env ALLETEC_HOST_STATE, re-read on every call.
 * Mono reads a SetLastError=true import's error code from errno, so failures set errno to the Win32 code.
 * Window messages travel as Mono's X11 driver posts them: an X ClientMessage of type _SWF_PostMessageAtom
 * with data {hwnd, msg, wParam, lParam} sent to the X window that Control.Handle is. */
#define _GNU_SOURCE
#include <X11/Xlib.h>
#include <errno.h>
#include <fcntl.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

typedef int BOOL;
typedef uint32_t DWORD;

#define ERROR_INVALID_FUNCTION 1
#define ERROR_PATH_NOT_FOUND 3
#define ERROR_INVALID_HANDLE 6
#define ERROR_INVALID_PARAMETER 87
#define ERROR_NO_MORE_ITEMS 259
#define ERROR_NOT_FOUND 1168
#define IOCTL_BTH_DISCONNECT_DEVICE 0x41000C
#define WM_DEVICECHANGE 537
#define DBT_DEVNODES_CHANGED 7

/* The one radio of the host and its search handle: fixed non-zero handle values. */
#define FIND_RADIO_HANDLE ((void *)0xF1)
#define RADIO_HANDLE ((void *)0xB7)

static __thread DWORD last_error;

static void set_error(DWORD code)
{
    last_error = code;
    errno = (int)code;
}

static char *state_path(const char *name)
{
    const char *dir = getenv("ALLETEC_HOST_STATE");
    char *path;
    if (dir == NULL || asprintf(&path, "%s/%s", dir, name) < 0)
        return NULL;
    return path;
}

/* Whole file as a NUL-terminated string, or NULL. */
static char *read_state(const char *name)
{
    char *path = state_path(name);
    FILE *f = path ? fopen(path, "rb") : NULL;
    free(path);
    if (f == NULL)
        return NULL;
    char *text = NULL;
    size_t size = 0, len = 0, n;
    do {
        size += 4096;
        text = realloc(text, size + 1);
        n = fread(text + len, 1, size - len, f);
        len += n;
    } while (len == size);
    fclose(f);
    text[len] = '\0';
    return text;
}

/* The file's first line without surrounding blanks equals value. */
static int first_line_is(const char *name, const char *value)
{
    char *text = read_state(name);
    if (text == NULL)
        return 0;
    char *s = text + strspn(text, " \t");
    size_t n = strcspn(s, "\r\n");
    while (n > 0 && (s[n - 1] == ' ' || s[n - 1] == '\t'))
        n--;
    int same = strlen(value) == n && strncmp(s, value, n) == 0;
    free(text);
    return same;
}

static int radio_present(void)
{
    return first_line_is("radio", "1");
}

/* One line of `devices`: ADDRESS KIND PAIRED CONNECTED HFP NAME. Flags point at the flag characters
 * inside the file text so a writer can change one of them where it stands. */
struct device {
    uint64_t address;
    const char *addr_text, *kind;
    size_t addr_len, kind_len;
    char *flag[3]; /* paired, connected, hfp */
    const char *name;
    size_t name_len;
};
enum { PAIRED, CONNECTED, HFP };

static int parse_address(const char *s, size_t len, uint64_t *out)
{
    uint64_t v = 0;
    int digits = 0;
    for (size_t i = 0; i < len; i++) {
        char c = s[i];
        if (c == ':')
            continue;
        int d = c >= '0' && c <= '9' ? c - '0' : c >= 'a' && c <= 'f' ? c - 'a' + 10 : c >= 'A' && c <= 'F' ? c - 'A' + 10 : -1;
        if (d < 0)
            return 0;
        v = v << 4 | (uint64_t)d;
        digits++;
    }
    *out = v;
    return digits == 12;
}

/* Parses the line starting at line (up to end); returns 0 for comments and lines that are no device. */
static int parse_device(char *line, char *end, struct device *d)
{
    char *p = line, *tok[5];
    size_t len[5];
    if (*p == '#')
        return 0;
    for (int i = 0; i < 5; i++) {
        while (p < end && (*p == ' ' || *p == '\t'))
            p++;
        tok[i] = p;
        while (p < end && *p != ' ' && *p != '\t')
            p++;
        len[i] = (size_t)(p - tok[i]);
        if (len[i] == 0 || (i >= 2 && len[i] != 1))
            return 0;
    }
    if (!parse_address(tok[0], len[0], &d->address))
        return 0;
    while (p < end && (*p == ' ' || *p == '\t'))
        p++;
    d->addr_text = tok[0];
    d->addr_len = len[0];
    d->kind = tok[1];
    d->kind_len = len[1];
    for (int i = 0; i < 3; i++)
        d->flag[i] = tok[2 + i];
    d->name = p;
    d->name_len = (size_t)(end - p);
    while (d->name_len > 0 && d->name[d->name_len - 1] == '\r')
        d->name_len--;
    return 1;
}

/* Finds the device with address in text; 1 when found. */
static int find_device(char *text, uint64_t address, struct device *d)
{
    for (char *line = text; *line; ) {
        char *end = line + strcspn(line, "\n");
        if (parse_device(line, end, d) && d->address == address)
            return 1;
        line = *end ? end + 1 : end;
    }
    return 0;
}

/* Sets one flag (none for flag -1) of a connected device in `devices`, rewriting only that character in
 * place (comments, order and everything else stay). Returns 0 or ERROR_NOT_FOUND for an unknown or
 * not-connected device (connected means the radio is present and the line says connected=1). */
static DWORD set_connected_device_flag(uint64_t address, int flag, char value)
{
    char *text = read_state("devices");
    struct device d;
    DWORD ret = ERROR_NOT_FOUND;
    if (text != NULL && radio_present() && find_device(text, address, &d) && *d.flag[CONNECTED] == '1') {
        ret = 0;
        if (flag >= 0 && *d.flag[flag] != value) {
            char *path = state_path("devices");
            int fd = open(path, O_WRONLY);
            if (fd < 0 || pwrite(fd, &value, 1, d.flag[flag] - text) != 1)
                ret = ERROR_PATH_NOT_FOUND;
            if (fd >= 0)
                close(fd);
            free(path);
        }
    }
    free(text);
    return ret;
}

/* ---------------------------------------------------------------- X display for window messages */

static pthread_mutex_t x_lock = PTHREAD_MUTEX_INITIALIZER;
static Display *x_display;

/* This library's own connection to the X server of DISPLAY; call with x_lock held. */
static Display *get_display(void)
{
    if (x_display == NULL) {
        XInitThreads();
        x_display = XOpenDisplay(NULL);
    }
    return x_display;
}

/* ---------------------------------------------------------------- user32 */

BOOL SetProcessDPIAware(void)
{
    return 1;
}

/* The id is 0xC000 + the X atom interned for the name: every process on the same X server gets the
 * same atom for a name, and different names get different atoms. 0 when there is no display or the
 * atom lies beyond 0x3FFF. */
DWORD RegisterWindowMessage(const char *name)
{
    pthread_mutex_lock(&x_lock);
    Display *dpy = get_display();
    Atom atom = dpy ? XInternAtom(dpy, name, False) : None;
    pthread_mutex_unlock(&x_lock);
    if (atom == None || atom > 0x3FFF) {
        set_error(ERROR_INVALID_PARAMETER);
        return 0;
    }
    return 0xC000 + (DWORD)atom;
}

BOOL PostMessage(void *hwnd, DWORD msg, intptr_t wparam, intptr_t lparam)
{
    pthread_mutex_lock(&x_lock);
    Display *dpy = get_display();
    Status sent = 0;
    if (dpy != NULL) {
        XEvent ev;
        memset(&ev, 0, sizeof ev);
        ev.xclient.type = ClientMessage;
        ev.xclient.window = (Window)hwnd;
        ev.xclient.message_type = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
        ev.xclient.format = 32;
        ev.xclient.data.l[0] = (long)(intptr_t)hwnd;
        ev.xclient.data.l[1] = (long)msg;
        ev.xclient.data.l[2] = (long)wparam;
        ev.xclient.data.l[3] = (long)lparam;
        sent = XSendEvent(dpy, (Window)hwnd, False, NoEventMask, &ev);
        XFlush(dpy);
    }
    pthread_mutex_unlock(&x_lock);
    if (!sent)
        set_error(ERROR_INVALID_HANDLE);
    return sent != 0;
}

/* Device notification: registered windows, and one watcher thread that compares the host state files
 * every 300 ms and posts WM_DEVICECHANGE / DBT_DEVNODES_CHANGED to them when any file changed. */
struct registration {
    uintptr_t id;
    void *hwnd;
};
static pthread_mutex_t reg_lock = PTHREAD_MUTEX_INITIALIZER;
static struct registration *registrations;
static size_t registration_count;
static uintptr_t next_registration_id = 1;
static int watcher_started;

static const char *const watched_files[] = { "os_name", "computer_model", "region", "radio", "devices" };
#define WATCHED_COUNT (sizeof watched_files / sizeof watched_files[0])

struct file_stamp {
    int exists;
    ino_t ino;
    off_t size;
    struct timespec mtime;
};

static void stamp_state(struct file_stamp *stamps)
{
    memset(stamps, 0, WATCHED_COUNT * sizeof *stamps);
    for (size_t i = 0; i < WATCHED_COUNT; i++) {
        char *path = state_path(watched_files[i]);
        struct stat st;
        if (path != NULL && stat(path, &st) == 0) {
            stamps[i].exists = 1;
            stamps[i].ino = st.st_ino;
            stamps[i].size = st.st_size;
            stamps[i].mtime = st.st_mtim;
        }
        free(path);
    }
}

static void *watch_state(void *unused)
{
    struct file_stamp before[WATCHED_COUNT], now[WATCHED_COUNT];
    struct timespec pause = { 0, 300 * 1000 * 1000 };
    (void)unused;
    stamp_state(before);
    for (;;) {
        nanosleep(&pause, NULL);
        stamp_state(now);
        if (memcmp(before, now, sizeof now) == 0)
            continue;
        memcpy(before, now, sizeof now);
        pthread_mutex_lock(&reg_lock);
        size_t count = registration_count;
        void *hwnds[count ? count : 1];
        for (size_t i = 0; i < count; i++)
            hwnds[i] = registrations[i].hwnd;
        pthread_mutex_unlock(&reg_lock);
        for (size_t i = 0; i < count; i++)
            PostMessage(hwnds[i], WM_DEVICECHANGE, DBT_DEVNODES_CHANGED, 0);
    }
    return NULL;
}

void *RegisterDeviceNotification(void *hwnd, void *filter, DWORD flags)
{
    (void)filter;
    (void)flags;
    pthread_mutex_lock(&reg_lock);
    registrations = realloc(registrations, (registration_count + 1) * sizeof *registrations);
    uintptr_t id = next_registration_id++;
    registrations[registration_count].id = id;
    registrations[registration_count].hwnd = hwnd;
    registration_count++;
    if (!watcher_started) {
        pthread_t thread;
        watcher_started = pthread_create(&thread, NULL, watch_state, NULL) == 0;
        if (watcher_started)
            pthread_detach(thread);
    }
    pthread_mutex_unlock(&reg_lock);
    return (void *)id;
}

BOOL UnregisterDeviceNotification(void *handle)
{
    BOOL found = 0;
    pthread_mutex_lock(&reg_lock);
    for (size_t i = 0; i < registration_count; i++) {
        if (registrations[i].id == (uintptr_t)handle) {
            registrations[i] = registrations[--registration_count];
            found = 1;
            break;
        }
    }
    pthread_mutex_unlock(&reg_lock);
    if (!found)
        set_error(ERROR_INVALID_HANDLE);
    return found;
}

/* ---------------------------------------------------------------- kernel32 */

/* IOCTL_BTH_DISCONNECT_DEVICE only: the 8-byte input is the address of the device to disconnect. */
BOOL DeviceIoControl(void *device, DWORD code, const void *in, DWORD in_size, void *out, DWORD out_size,
                     DWORD *returned, void *overlapped)
{
    (void)device;
    (void)out;
    (void)out_size;
    (void)overlapped;
    if (returned != NULL)
        *returned = 0;
    if (code != IOCTL_BTH_DISCONNECT_DEVICE) {
        set_error(ERROR_INVALID_FUNCTION);
        return 0;
    }
    if (in == NULL || in_size < sizeof(uint64_t)) {
        set_error(ERROR_INVALID_PARAMETER);
        return 0;
    }
    uint64_t address;
    memcpy(&address, in, sizeof address);
    DWORD err = set_connected_device_flag(address, CONNECTED, '0');
    if (err != 0) {
        set_error(err);
        return 0;
    }
    return 1;
}

BOOL CloseHandle(void *handle)
{
    if (handle == NULL) {
        set_error(ERROR_INVALID_HANDLE);
        return 0;
    }
    return 1;
}

DWORD GetLastError(void)
{
    return last_error;
}

/* ---------------------------------------------------------------- irprops.cpl */

void *BluetoothFindFirstRadio(const void *params, void **radio)
{
    (void)params;
    if (!radio_present()) {
        *radio = NULL;
        set_error(ERROR_NO_MORE_ITEMS);
        return NULL;
    }
    *radio = RADIO_HANDLE;
    return FIND_RADIO_HANDLE;
}

BOOL BluetoothFindRadioClose(void *find)
{
    return CloseHandle(find);
}

struct guid {
    uint32_t data1;
    uint16_t data2, data3;
    uint8_t data4[8];
};
static const struct guid handsfree_service = { 0x0000111e, 0x0000, 0x1000, { 0x80, 0x00, 0x00, 0x80, 0x5f, 0x9b, 0x34, 0xfb } };

/* info is a BLUETOOTH_DEVICE_INFO: the address is the 8-byte integer at offset 8. The hands-free service
 * is the one service the host state keeps (hfp); for another service of a connected device the call
 * succeeds without a change. Returns 0 or the Win32 error code. */
DWORD BluetoothSetServiceState(void *radio, const void *info, const struct guid *service, DWORD flags)
{
    (void)radio;
    uint64_t address;
    DWORD err = ERROR_INVALID_PARAMETER;
    if (flags <= 1) {
        memcpy(&address, (const char *)info + 8, sizeof address);
        int handsfree = memcmp(service, &handsfree_service, sizeof handsfree_service) == 0;
        err = set_connected_device_flag(address, handsfree ? HFP : -1, flags ? '1' : '0');
    }
    if (err != 0)
        set_error(err);
    return err;
}

/* ---------------------------------------------------------------- BQCommonUtil2.dll */

BOOL is_in_cn(void)
{
    return first_line_is("region", "CN");
}

/* The usage-event collector: appends the event and a newline to events.log. */
BOOL handle_m_data2(const char *json)
{
    char *path = state_path("events.log");
    int fd = path ? open(path, O_WRONLY | O_APPEND | O_CREAT, 0644) : -1;
    free(path);
    if (fd < 0)
        return 0;
    size_t len = strlen(json);
    char *line = malloc(len + 1);
    memcpy(line, json, len);
    line[len] = '\n';
    ssize_t written = write(fd, line, len + 1);
    free(line);
    close(fd);
    return written == (ssize_t)(len + 1);
}

/* ---------------------------------------------------------------- BQCommonUtil3.dll */

/* Appends UTF-8 text as UTF-16 code units (surrogate pairs above U+FFFF, U+FFFD for bad bytes). */
static void append_utf16(uint16_t **buf, size_t *len, size_t *cap, const char *s, size_t n)
{
    const unsigned char *p = (const unsigned char *)s, *end = p + n;
    while (p < end) {
        uint32_t c = *p++;
        int more = c >= 0xF8 ? -1 : c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : c >= 0x80 ? -1 : 0;
        if (more < 0) {
            c = 0xFFFD;
        } else if (more > 0) {
            c &= 0x3F >> more;
            for (int i = 0; i < more; i++) {
                if (p >= end || (*p & 0xC0) != 0x80) {
                    c = 0xFFFD;
                    break;
                }
                c = c << 6 | (*p++ & 0x3F);
            }
        }
        if (*len + 3 > *cap) {
            *cap = *cap * 2 + 64;
            *buf = realloc(*buf, *cap * sizeof **buf);
        }
        if (c > 0xFFFF) {
            c -= 0x10000;
            (*buf)[(*len)++] = (uint16_t)(0xD800 + (c >> 10));
            (*buf)[(*len)++] = (uint16_t)(0xDC00 + (c & 0x3FF));
        } else {
            (*buf)[(*len)++] = (uint16_t)c;
        }
    }
}

/* "radio=1; <address> <kind> paired=P connected=C hfp=H <name>; ..." (no devices without a radio),
 * NUL-terminated UTF-16 in a per-thread buffer that the next call on the thread reuses. */
const uint16_t *query_bt_info(void)
{
    static __thread uint16_t *buf;
    static __thread size_t cap;
    size_t len = 0;
    int radio = radio_present();
    append_utf16(&buf, &len, &cap, radio ? "radio=1" : "radio=0", 7);
    char *text = radio ? read_state("devices") : NULL;
    for (char *line = text; line && *line; ) {
        char *end = line + strcspn(line, "\n");
        struct device d;
        if (parse_device(line, end, &d)) {
            char *part;
            int n = asprintf(&part, "; %.*s %.*s paired=%c connected=%c hfp=%c %.*s", (int)d.addr_len, d.addr_text,
                             (int)d.kind_len, d.kind, *d.flag[PAIRED], *d.flag[CONNECTED], *d.flag[HFP],
                             (int)d.name_len, d.name);
            if (n > 0) {
                append_utf16(&buf, &len, &cap, part, (size_t)n);
                free(part);
            }
        }
        line = *end ? end + 1 : end;
    }
    free(text);
    buf[len] = 0;
    return buf;
}
