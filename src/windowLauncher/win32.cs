/*
 * Declares the user32 calls and constants needed to find, place, show, focus and send keystrokes
 * to other programs' windows. GetWindowRect wraps the native call so that callers get a
 * System.Drawing.Rectangle instead of the private RECT struct.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
namespace windowLauncher
{
    static class win32
    {
        public const int SW_MAXIMIZE = 3;
        public const uint WM_KEYDOWN = 0x0100;
        public const uint WM_KEYUP = 0x0101;
        /// <summary>
        /// Held as an IntPtr so it can be passed straight to SendMessage as the wParam of a
        /// WM_KEYDOWN or WM_KEYUP message.
        /// </summary>
        public static readonly IntPtr VK_F11 = (IntPtr)0x7A;
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        public static extern bool SetWindowPos(int hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);
        [DllImport("user32.dll")]
        public static extern bool MoveWindow(IntPtr hWnd, int X, int Y, int nWidth, int nHeight, bool bRepaint);
        [DllImport("user32.dll")]
        public static extern bool CloseWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        public static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        /// <summary>
        /// Sequential layout makes the four ints match the native field order of left, top, right
        /// and bottom, so the marshaller fills them directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct RECT { public int Left, Top, Right, Bottom; }
        [DllImport("user32.dll", EntryPoint = "GetWindowRect")]
        static extern bool GetWindowRECT(IntPtr hWnd, out RECT lpRect);
        /// <summary>
        /// Turns edges into position and size: a RECT of 100,50,900,650 becomes X 100, Y 50, width
        /// 800 and height 600. lpRect is built whether or not the call succeeded, so only the
        /// returned flag tells a caller whether it is meaningful.
        /// </summary>
        public static bool GetWindowRect(IntPtr hWnd, out Rectangle lpRect)
        {
            RECT r;
            bool res = GetWindowRECT(hWnd, out r);
            lpRect = Rectangle.FromLTRB(r.Left, r.Top, r.Right, r.Bottom);
            return res;
        }
        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
    }
}
