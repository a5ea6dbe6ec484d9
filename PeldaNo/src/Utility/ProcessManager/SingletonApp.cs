/*
 * Detects whether another process with the same name as the current one is running and can bring
 * that instance's window to the front. It also reports whether the current user holds the
 * Administrator role. Both instance checks look only at the first other process found and count it
 * as running only if it has a main window handle.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Windows.Forms;

namespace PeldaNo.Utility.ProcessManager
{
    public class SingletonApp
    {
        #region DLL
        [DllImport("user32.dll")]
        static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        static extern void BringWindowToTop(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern void SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        #endregion
        /// <summary>
        /// Set by CheckSingleTone to the main window of the other instance, or to IntPtr.Zero when
        /// none was found.
        /// </summary>
        public static IntPtr wHandle = IntPtr.Zero;

        //프로세스 중복 시작 방지
        public static bool ExitsSameProcess()
        {
            // Returns true when another instance exists. If the first other match has no main
            // window, for example because it is hidden, it counts as absent.
            Process currentProcess = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(currentProcess.ProcessName);
            IntPtr hExistingWnd = IntPtr.Zero;
            for (int i = 0; i < processes.Length; i++)
            {
                if (processes[i].Id != currentProcess.Id)
                {
                    hExistingWnd = processes[i].MainWindowHandle;
                    break;
                }
            }

            if (hExistingWnd != IntPtr.Zero) //기존에 실행중인 프로세스가 있는 경우
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //프로세스 중복 시작 방지
        public static bool CheckSingleTone(bool ShowApp = true)
        {
            // Has the opposite sense to ExitsSameProcess. True means no other windowed instance
            // exists, so startup may continue. False means one was found and, when ShowApp is set,
            // shown with ShowWindow(5), which is SW_SHOW, then raised and focused.
            Process currentProcess = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(currentProcess.ProcessName);
            wHandle = IntPtr.Zero;
            for (int i = 0; i < processes.Length; i++)
            {
                if (processes[i].Id != currentProcess.Id)
                {
                    wHandle = processes[i].MainWindowHandle;
                    break;
                }
            }

            if (wHandle != IntPtr.Zero) //기존에 실행중인 프로세스가 있는 경우
            {
                if (ShowApp)
                {
                    ShowWindow(wHandle, 5);
                    BringWindowToTop(wHandle);
                    SetForegroundWindow(wHandle);
                }
                return false;
            }
            else//기존 프로세스가 없는 경우
            {
                return true;
            }
        }

        public static bool IsAdministrator()
        {
            // Checks the role of the current process token; under UAC a non-elevated process of an
            // administrator account reports false.
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            if (identity == null)
                return false;
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            bool hasAdministrativeRight = principal.IsInRole(WindowsBuiltInRole.Administrator);

            return hasAdministrativeRight;
        }
    }
}
