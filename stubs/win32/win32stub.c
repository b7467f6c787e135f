/*
 * Stand-in for the few user32.dll / gdi32.dll functions 001's forms call (Windows system libraries, absent on Linux).
 * Mapped by LandPriceSuite.dll.config (dllmap user32.dll / gdi32.dll -> libwin32stub.so); built by win32.targets:
 *   gcc -shared -fPIC -o libwin32stub.so win32stub.c
 * It answers as Windows does for a 96-dpi screen:
 * - GetSystemMenu/GetMenuItemCount/RemoveMenu/DrawMenuBar: each window's system menu starts with Windows' 7 items
 *   (Restore, Move, Size, Minimize, Maximize, separator, Close); RemoveMenu by position takes one away.
 * - GetDeviceCaps: LOGPIXELSX (88) / LOGPIXELSY (90) are 96; other indexes 0.
 *   The code asks it with Graphics.FromHwnd(0).GetHdc() and never calls ReleaseHdc. .NET's Graphics finalizer hands
 *   such an HDC back; Mono's does not, so GdipDeleteGraphics fails with ObjectBusy and the finalizer ends the process.
 *   In libgdiplus the HDC of a Graphics is the Graphics itself, so the stand-in hands it back here, once read.
 */
#include <dlfcn.h>
#include <stdint.h>

#define MAX_WINDOWS 256
#define SYSTEM_MENU_ITEMS 7
#define MF_BYPOSITION 0x400

static intptr_t windows[MAX_WINDOWS];
static int item_counts[MAX_WINDOWS];

/* The menu handle is the slot number + 1 of the window in the table. */
static int slot_of(intptr_t hwnd)
{
    int i;
    for (i = 0; i < MAX_WINDOWS; i++)
        if (windows[i] == hwnd) return i;
    for (i = 0; i < MAX_WINDOWS; i++)
        if (windows[i] == 0) { windows[i] = hwnd; item_counts[i] = SYSTEM_MENU_ITEMS; return i; }
    return -1;
}

intptr_t GetSystemMenu(intptr_t hwnd, int revert)
{
    int slot = slot_of(hwnd);
    if (slot < 0) return 0;
    /* bRevert resets the menu to the default and returns NULL. */
    if (revert) { item_counts[slot] = SYSTEM_MENU_ITEMS; return 0; }
    return slot + 1;
}

int GetMenuItemCount(intptr_t hmenu)
{
    if (hmenu < 1 || hmenu > MAX_WINDOWS || windows[hmenu - 1] == 0) return -1;
    return item_counts[hmenu - 1];
}

int RemoveMenu(intptr_t hmenu, unsigned int position, unsigned int flags)
{
    if (hmenu < 1 || hmenu > MAX_WINDOWS || windows[hmenu - 1] == 0) return 0;
    /* Only removal by position is answered; by command id the item is not found. */
    if (!(flags & MF_BYPOSITION) || position >= (unsigned int)item_counts[hmenu - 1]) return 0;
    item_counts[hmenu - 1]--;
    return 1;
}

int DrawMenuBar(intptr_t hwnd)
{
    return hwnd != 0;
}

int GetDeviceCaps(intptr_t hdc, int index)
{
    static int (*release_dc)(intptr_t, intptr_t);
    if (!release_dc) {
        void *gdiplus = dlopen("libgdiplus.so.0", RTLD_LAZY);
        if (gdiplus) release_dc = (int (*)(intptr_t, intptr_t))dlsym(gdiplus, "GdipReleaseDC");
    }
    if (release_dc && hdc) release_dc(hdc, hdc);
    if (index == 88 || index == 90) return 96;
    return 0;
}
