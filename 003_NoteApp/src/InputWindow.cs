/*
 * Wraps the pen input control in a maximised MDI child and passes mode changes, clearing, mixture
 * files and reaction requests straight to it; the reagent menu panel is added to the window on
 * first use.
 */
using System.Windows.Forms;
using InputSystem2D;

namespace NoteApp
{
    /// <summary>
    /// The slate: an MDI child around the pen input control.
    /// </summary>
    internal class InputWindow : InternalWindow
    {
        /// <summary>
        /// The input control's modes: 0 annotation, 1 chemistry.
        /// </summary>
        public enum InputMode { Gesture = 0, Writing = 1 }

        private InputControl input;
        private bool reagentMenuAdded = false;

        public InputWindow(MainApp parent)
            : base(parent)
        {
            Text = "Slate";
            AutoScroll = true;
            Panel dashboard = new Panel();
            // The control gets a hidden panel as its dashboard, so nothing of the dashboard shows
            // on the slate.
            dashboard.Hide();
            input = new InputControl(dashboard, this, parent.MoleculeCounter);
            Controls.Add(input);
            WindowState = FormWindowState.Maximized;
            FormClosing += new FormClosingEventHandler(InputWindow_FormClosing);
        }

        public InputControl Input
        {
            get { return input; }
        }

        /// <summary>
        /// The slate stays for the whole run: a user close only hides it.
        /// </summary>
        private void InputWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Any other close reason, such as the main window closing, lets the close go
                // ahead.
                e.Cancel = true;
                Hide();
            }
        }

        public void setInputMode(InputMode mode)
        {
            input.setInputMode((int)mode);
        }

        public void clearScreen()
        {
            input.clearScreen();
        }

        public void LoadMixture(string file)
        {
            input.LoadMixture(file);
        }

        public void SaveMixture(string file)
        {
            input.SaveMixture(file);
        }

        public void showReagentMenu()
        {
            // The flag keeps the panel from being added to Controls twice; later calls only raise
            // and show it.
            if (!reagentMenuAdded)
            {
                Controls.Add(input.ReagentMenu.Panel);
                reagentMenuAdded = true;
            }
            // Puts the panel above the input control, which was added to Controls first.
            input.ReagentMenu.Panel.BringToFront();
            input.ReagentMenu.Show();
        }

        public void react()
        {
            input.react();
        }
    }
}
