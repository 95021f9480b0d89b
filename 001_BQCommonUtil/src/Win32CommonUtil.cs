/*
 * P/Invoke declarations for Win32 caret, region and window message functions.
 */
using System;
using System.Runtime.InteropServices;

namespace BQCommonUtil
{
    public class Win32CommonUtil
    {
        [DllImport("user32.dll", EntryPoint = "ShowCaret")]
        public static extern bool ShowCaret(IntPtr hwnd);
        
        [DllImport("user32.dll", EntryPoint = "HideCaret")]
        public static extern bool HideCaret(IntPtr hwnd);

        /// <summary>
        /// The returned region handle belongs to the caller, who must pass it to a window or delete
        /// it.
        /// </summary>
        [DllImport("Gdi32.dll")]
        public static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        /// <summary>
        /// With no CharSet given, the runtime binds the ANSI entry point and marshals lParam as an
        /// ANSI string.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int SendMessage(System.IntPtr hWnd, int Msg, IntPtr wParam, string lParam);

        [DllImport("User32.dll")]
        public static extern int PostMessage(System.IntPtr hWnd, int Msg, int wParam, int lParam);
    }

}
