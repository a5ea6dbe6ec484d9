using System;
using System.Windows.Forms;

static class Program
{
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        // Main keeps [STAThread] because Windows Forms needs a single-threaded apartment; the
        // arguments are passed on as given.
        Jalrirel.Startup.Main(args);
    }
}
