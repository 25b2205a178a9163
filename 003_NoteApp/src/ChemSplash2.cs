using System.Drawing;
using System.Windows.Forms;

namespace NoteApp
{
    /// <summary>
    /// The start-up splash: a small borderless window with one status line.
    /// </summary>
    internal static class ChemSplash2
    {
        private static Form splash;
        private static Label status;

        public static void ShowSplash(Basics.RegistryAccess regAccess)
        {
            splash = new Form();
            splash.FormBorderStyle = FormBorderStyle.None;
            splash.StartPosition = FormStartPosition.CenterScreen;
            splash.TopMost = true;
            splash.ShowInTaskbar = false;
            splash.Size = new Size(360, 120);
            splash.BackColor = Color.White;
            status = new Label();
            status.Dock = DockStyle.Fill;
            status.TextAlign = ContentAlignment.MiddleCenter;
            splash.Controls.Add(status);
            splash.Show();
            splash.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// Paints the new status at once: no message loop runs yet, so the pending window events
        /// are handled here.
        /// </summary>
        public static void SetStatus(string text)
        {
            if (splash == null)
                return;
            status.Text = text;
            splash.Refresh();
            Application.DoEvents();
        }

        public static void CloseSplash()
        {
            if (splash == null)
                return;
            splash.Close();
            splash.Dispose();
            splash = null;
        }
    }
}
