using System;
using System.Windows.Forms;
using Jalrirel.VIZZARD;
using Jalrirel.VIZZARD.Main.KIOSK;
using Jalrirel.VIZZARD.Main.SimpleView;

namespace Jalrirel
{
    /// <summary>
    /// The program's start: Windows Forms settings, the command line into Configuration, then the main window.
    /// "/KIOSK" starts the KIOSK window, "/SIMPLEVIEW file..." the simple viewer; any other first argument is a
    /// model file that the main window opens once the licence allows.
    /// </summary>
    internal static class Startup
    {
        internal static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Configuration.ApplicationArguments = args;

            string mode = args.Length > 0 ? args[0].ToUpperInvariant() : string.Empty;
            Form form;
            if (mode == "/KIOSK")
            {
                Configuration.VIZZARD_MODE |= VIZZARD_ENVIRONMENT_FLAGS.KIOSK_MODE;
                form = new FrmKIOSK();
            }
            else if (mode == "/SIMPLEVIEW")
            {
                Configuration.VIZZARD_MODE |= VIZZARD_ENVIRONMENT_FLAGS.SIMPLEVIEW_MODE;
                for (int i = 1; i < args.Length; i++)
                    Configuration.SimpleViewFiles.Add(args[i]);
                form = new FrmSimpleView();
            }
            else
            {
                if (args.Length > 0)
                    Configuration.StartUpFileName = args[0];
                form = new FrmMain();
            }
            try
            {
                Application.Run(form);
            }
            catch (ObjectDisposedException) when (form.IsDisposed)
            {
                // The window ended the program while it was loading (a refused licence); Mono
                // reports that as a disposed form.
            }
        }
    }
}
