/* Stand-in for Windows' user32.dll under Mono on X11: the seven calls that
   windowLauncher's win32 class imports, each done with Xlib on the window whose
   id is the handle (under Mono's X11 driver a Control.Handle is an X11 window id).
   Build: gcc -shared -fPIC -o libuser32.so user32.c -lX11, and put its folder on
   LD_LIBRARY_PATH so that Mono loads it for DllImport("user32.dll"). */
#include <X11/Xlib.h>
#include <X11/Xutil.h>
#include <X11/keysym.h>
#include <stdint.h>

typedef struct { int32_t left, top, right, bottom; } RECT;

static Display *dpy;
static int failed;

static int note_error(Display *d, XErrorEvent *e) { failed = 1; return 0; }

/* opens the display once and starts a run of requests whose X errors are caught */
static XErrorHandler begin(void)
{
    if (!dpy) dpy = XOpenDisplay(NULL);
    failed = 0;
    return dpy ? XSetErrorHandler(note_error) : NULL;
}

/* waits for the server to do the run; true when it did so with no error */
static int end(XErrorHandler old)
{
    XSync(dpy, False);
    XSetErrorHandler(old);
    return !failed;
}

/* the top-level window (a child of the root) that holds the handle's window */
static Window toplevel(intptr_t handle)
{
    Window w = (Window)handle, root, parent, *children;
    unsigned int n;
    while (XQueryTree(dpy, w, &root, &parent, &children, &n)) {
        if (children) XFree(children);
        if (parent == root) return w;
        w = parent;
    }
    failed = 1;
    return None;
}

int SetForegroundWindow(intptr_t hWnd)
{
    XErrorHandler old = begin();
    if (!dpy) return 0;
    Window w = toplevel(hWnd);
    if (w) {
        XRaiseWindow(dpy, w);
        XSetInputFocus(dpy, w, RevertToParent, CurrentTime);
    }
    return end(old);
}

int MoveWindow(intptr_t hWnd, int x, int y, int width, int height, int repaint)
{
    XErrorHandler old = begin();
    if (!dpy) return 0;
    Window w = toplevel(hWnd);
    if (w) XMoveResizeWindow(dpy, w, x, y, width, height);
    return end(old);
}

/* uFlags: SWP_NOSIZE (1) keeps the size, SWP_NOMOVE (2) the place */
int SetWindowPos(int hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, unsigned int uFlags)
{
    XErrorHandler old = begin();
    if (!dpy) return 0;
    Window w = toplevel((uint32_t)hWnd);
    if (w && !(uFlags & 2)) XMoveWindow(dpy, w, x, y);
    if (w && !(uFlags & 1)) XResizeWindow(dpy, w, cx, cy);
    return end(old);
}

int CloseWindow(intptr_t hWnd)
{
    XErrorHandler old = begin();
    if (!dpy) return 0;
    Window w = toplevel(hWnd);
    int sent = w && XIconifyWindow(dpy, w, DefaultScreen(dpy));
    return end(old) && sent;
}

int ShowWindow(intptr_t hWnd, int nCmdShow)
{
    XErrorHandler old = begin();
    if (!dpy) return 0;
    Window w = toplevel(hWnd);
    XWindowAttributes a;
    if (nCmdShow != 3 /* SW_MAXIMIZE */ || !w || !XGetWindowAttributes(dpy, w, &a)) {
        end(old);
        return 0;
    }
    XMoveResizeWindow(dpy, w, 0, 0, WidthOfScreen(a.screen), HeightOfScreen(a.screen));
    return end(old);
}

int GetWindowRect(intptr_t hWnd, RECT *rect)
{
    XErrorHandler old = begin();
    if (!dpy) return 0;
    Window w = toplevel(hWnd), child;
    XWindowAttributes a;
    int x, y;
    if (!w || !XGetWindowAttributes(dpy, w, &a)
           || !XTranslateCoordinates(dpy, w, a.root, 0, 0, &x, &y, &child)) {
        end(old);
        return 0;
    }
    rect->left = x;
    rect->top = y;
    rect->right = x + a.width;
    rect->bottom = y + a.height;
    return end(old);
}

/* WM_KEYDOWN (0x100) and WM_KEYUP (0x101) of VK_F11 (0x7A) become an F11 key event */
intptr_t SendMessage(intptr_t hWnd, unsigned int msg, intptr_t wParam, intptr_t lParam)
{
    if ((msg != 0x100 && msg != 0x101) || wParam != 0x7A) return 0;
    XErrorHandler old = begin();
    if (!dpy) return 0;
    Window w = toplevel(hWnd);
    XKeyEvent k = { 0 };
    k.type = msg == 0x100 ? KeyPress : KeyRelease;
    k.display = dpy;
    k.window = w;
    k.root = DefaultRootWindow(dpy);
    k.same_screen = True;
    k.keycode = XKeysymToKeycode(dpy, XK_F11);
    int sent = w && XSendEvent(dpy, w, True, k.type == KeyPress ? KeyPressMask : KeyReleaseMask, (XEvent *)&k);
    return end(old) && sent;
}
