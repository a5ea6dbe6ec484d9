using System;
using System.Runtime.InteropServices;

namespace Jalrirel.VIZZARD
{
    /// <summary>
    /// The Win32 calls and structures the main window uses to receive WM_COPYDATA from other
    /// processes: the message, its data block and the per-window message filter.
    /// </summary>
    internal static class NativeMethods
    {
        public const int WM_COPYDATA = 0x004A;

        /// <summary>
        /// COPYDATASTRUCT: dwData is the sender's code, lpData points to cbData bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        public enum MessageFilterInfo : uint
        {
            None = 0
        }

        public enum ChangeWindowMessageFilterExAction : uint
        {
            Allow = 1
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct CHANGEFILTERSTRUCT
        {
            public uint size;
            public MessageFilterInfo info;
        }

        [DllImport("user32.dll", SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool ChangeWindowMessageFilterEx(IntPtr hWnd, int msg, ChangeWindowMessageFilterExAction action, ref CHANGEFILTERSTRUCT changeInfo);
    }
}
