/* Stand-in for the Windows user32.dll/kernel32.dll calls of 005's kiosk forms (frmVisitorScreen,
 * frmTouchScreen32): the low-level keyboard hook, the module handle it is set with, and the messages
 * to the on-screen keyboard window "hvkFirstForm". Mono maps those DLL names here (evvoVo.exe.config).
 * A plain stand-in: Linux gives no desktop-wide key hook and runs no such keyboard window, so hooks
 * are only recorded (their callbacks are never called) and FindWindow finds no window. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdlib.h>
#include <string.h>

typedef struct hook { int id; void *callback; struct hook *next; } hook;
static hook *hooks;

/* The running program for its own name (or none), else a library already loaded under that name. */
void *GetModuleHandle(const char *name)
{
    if (name == NULL || strcmp(name, program_invocation_short_name) == 0)
        return dlopen(NULL, RTLD_LAZY);
    return dlopen(name, RTLD_LAZY | RTLD_NOLOAD);
}

void *SetWindowsHookEx(int id, void *callback, void *module, unsigned int thread)
{
    hook *h = calloc(1, sizeof(hook));
    h->id = id;
    h->callback = callback;
    h->next = hooks;
    hooks = h;
    return h;
}

int UnhookWindowsHookEx(void *handle)
{
    for (hook **p = &hooks; *p; p = &(*p)->next)
        if (*p == handle) { hook *h = *p; *p = h->next; free(h); return 1; }
    return 0;
}

/* No hook follows the recorded ones, so the chain's answer is 0 (let the key through). */
void *CallNextHookEx(void *handle, int code, void *wp, void *lp) { return 0; }

/* No key is seen down: the hooks get no keys. */
short GetAsyncKeyState(int key) { return 0; }

int FindWindow(const char *className, const char *windowName) { return 0; }

/* Posting needs a window; with none found it fails as Windows does for an invalid handle. */
int PostMessage(int hwnd, int msg, int wParam, int lParam) { errno = EINVAL; return 0; }
