/*
 * Declares the Win32 AnimateWindow call from user32.dll and flag values, so a caller can slide,
 * fade or hide a window with animation.
 */
using System;
using System.Runtime.InteropServices;

namespace MI610ThirdEdition
{
    /// <summary>
    /// 窗体显示和隐藏的动画效果。
    /// </summary>
    public class AnimateWindows
    {
        public const int AW_HIDE = 0x00010000;
        public const int AW_SLIDE = 0x00040000;
        public const int AW_BLEND = 0x00080000;

        /// <summary>
        /// Flags combine with bitwise OR; for example AW_BLEND | AW_HIDE fades a window out.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
    }
}
