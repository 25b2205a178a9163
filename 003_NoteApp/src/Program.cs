/*
 * Starts the application: fixes the thread culture to en-US ignoring user overrides, enables
 * visual styles, passes the command-line arguments to the main form and runs its message loop.
 */
using System;
using System.Windows.Forms;

namespace NoteApp
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("En-US", false);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            MainApp form = new MainApp();
            form.CommandLineArgs = args;

            Application.Run(form);
        }
    }
}
