/*
 * Stand-in for Windows' user32.dll, which Mono does not have: the four calls that
 * Quechua's administration panel makes (RegisterHotKey, UnregisterHotKey, FindWindow,
 * ShowWindow). Built into libuser32.so beside Quechua.exe, where Mono finds it for
 * "user32.dll". It keeps the table of registered hot keys and the shown or hidden state
 * of the task bar window ("Shell_TrayWnd"); it catches no key and hides no real window.
 */
#include <stddef.h>
#include <string.h>

#define MAX_HOTKEYS 64
#define TRAY_WINDOW 1
#define SW_HIDE 0

struct hotkey
{
    void *hwnd;
    int id;
    int modifiers;
    int vk;
};

static struct hotkey hotkeys[MAX_HOTKEYS];
static int hotkey_count = 0;
static int tray_shown = 1;

/* Fails, as on Windows, when the window already has a hot key with this id,
   or when another one holds the same key combination. */
int RegisterHotKey(void *hwnd, int id, int modifiers, int vk)
{
    int i;
    for (i = 0; i < hotkey_count; i++)
    {
        if ((hotkeys[i].hwnd == hwnd && hotkeys[i].id == id)
            || (hotkeys[i].modifiers == modifiers && hotkeys[i].vk == vk))
        {
            return 0;
        }
    }
    if (hotkey_count == MAX_HOTKEYS)
    {
        return 0;
    }
    hotkeys[hotkey_count].hwnd = hwnd;
    hotkeys[hotkey_count].id = id;
    hotkeys[hotkey_count].modifiers = modifiers;
    hotkeys[hotkey_count].vk = vk;
    hotkey_count++;
    return 1;
}

/* Fails when the window has no hot key with this id. */
int UnregisterHotKey(void *hwnd, int id)
{
    int i;
    for (i = 0; i < hotkey_count; i++)
    {
        if (hotkeys[i].hwnd == hwnd && hotkeys[i].id == id)
        {
            hotkeys[i] = hotkeys[hotkey_count - 1];
            hotkey_count--;
            return 1;
        }
    }
    return 0;
}

/* Only the task bar window is known here. */
int FindWindow(const char *cls, const char *text)
{
    if (cls != NULL && strcmp(cls, "Shell_TrayWnd") == 0)
    {
        return TRAY_WINDOW;
    }
    return 0;
}

/* Returns whether the window was shown before, as Windows does. */
int ShowWindow(int hwnd, int cmd)
{
    int was_shown;
    if (hwnd != TRAY_WINDOW)
    {
        return 0;
    }
    was_shown = tray_shown;
    tray_shown = cmd != SW_HIDE;
    return was_shown;
}
