/* Stand-in for the user32/advapi32 entry points that HotKeyRegister and Reboot import, which
 * this machine lacks. Built into libuser32.so and libadvapi32.so. Each call reports itself on
 * standard error; none locks, logs off or powers off this machine. */
#include <errno.h>
#include <stdio.h>

#define MAX_HOTKEYS 64
#define ERROR_HOTKEY_ALREADY_REGISTERED 1409
#define ERROR_HOTKEY_NOT_REGISTERED 1419

/* the table of registered hotkeys that Windows keeps */
static struct { void *hwnd; int id; unsigned mods, vk; int used; } hotkeys[MAX_HOTKEYS];

int RegisterHotKey(void *hwnd, int id, unsigned mods, unsigned vk)
{
    int i, free_slot = -1;
    for (i = 0; i < MAX_HOTKEYS; i++) {
        if (hotkeys[i].used && hotkeys[i].mods == mods && hotkeys[i].vk == vk) {
            fprintf(stderr, "user32 stand-in: RegisterHotKey(%p, %d, 0x%x, 0x%x) failed: taken\n", hwnd, id, mods, vk);
            errno = ERROR_HOTKEY_ALREADY_REGISTERED;
            return 0;
        }
        if (!hotkeys[i].used && free_slot < 0)
            free_slot = i;
    }
    if (free_slot < 0) {
        errno = ERROR_HOTKEY_ALREADY_REGISTERED;
        return 0;
    }
    hotkeys[free_slot].hwnd = hwnd;
    hotkeys[free_slot].id = id;
    hotkeys[free_slot].mods = mods;
    hotkeys[free_slot].vk = vk;
    hotkeys[free_slot].used = 1;
    fprintf(stderr, "user32 stand-in: RegisterHotKey(%p, %d, 0x%x, 0x%x)\n", hwnd, id, mods, vk);
    return 1;
}

int UnregisterHotKey(void *hwnd, int id)
{
    int i;
    fprintf(stderr, "user32 stand-in: UnregisterHotKey(%p, %d)\n", hwnd, id);
    for (i = 0; i < MAX_HOTKEYS; i++) {
        if (hotkeys[i].used && hotkeys[i].hwnd == hwnd && hotkeys[i].id == id) {
            hotkeys[i].used = 0;
            return 1;
        }
    }
    errno = ERROR_HOTKEY_NOT_REGISTERED;
    return 0;
}

int LockWorkStation(void)
{
    fprintf(stderr, "user32 stand-in: LockWorkStation()\n");
    return 1;
}

int ExitWindowsEx(unsigned flags, unsigned reason)
{
    fprintf(stderr, "user32 stand-in: ExitWindowsEx(0x%x, 0x%x)\n", flags, reason);
    return 1;
}

int OpenProcessToken(void *process, unsigned access, void **token)
{
    fprintf(stderr, "advapi32 stand-in: OpenProcessToken(0x%x)\n", access);
    *token = (void *)1;
    return 1;
}

int LookupPrivilegeValueW(const void *system, const void *name, long long *luid)
{
    fprintf(stderr, "advapi32 stand-in: LookupPrivilegeValue()\n");
    *luid = 0;
    return 1;
}

int AdjustTokenPrivileges(void *token, int disableAll, void *newState, unsigned length, void *previous, void *returnLength)
{
    fprintf(stderr, "advapi32 stand-in: AdjustTokenPrivileges()\n");
    return 1;
}
