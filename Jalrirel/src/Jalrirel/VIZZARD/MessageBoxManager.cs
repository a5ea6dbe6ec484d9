using System;
using System.Runtime.InteropServices;

namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// Keeper of the message box hook of this thread. Unregister releases the hook if one is set;
    /// it is safe to call at any time, also when no hook was set.
    /// </summary>
    internal static class MessageBoxManager
    {
        private static IntPtr hHook = IntPtr.Zero;

        [DllImport("user32.dll")]
        private static extern bool UnhookWindowsHookEx(IntPtr idHook);

        public static void Unregister()
        {
            if (hHook != IntPtr.Zero)
            {
                UnhookWindowsHookEx(hHook);
                hHook = IntPtr.Zero;
            }
        }
    }
}
