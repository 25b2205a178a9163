using System;
using System.Drawing;
using System.Windows.Forms;

namespace NoteApp
{
    /// <summary>
    /// Base of every MDI child of the main window: it shows itself in the parent, carries the
    /// thumbnail image of its toolbar button, and shows short status messages.
    /// </summary>
    public class InternalWindow : Form
    {
        private Image image;
        private Label messageLabel;
        private Timer messageTimer;

        public event ImageChangedEventHandler ImageChanged;

        public InternalWindow(MainApp parent)
        {
            MdiParent = parent;
            Show();
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (ImageChanged != null)
                    ImageChanged(this, value);
            }
        }

        /// <summary>
        /// Shows the text over the window for a few seconds.
        /// </summary>
        public void ShowMessage(string message)
        {
            if (messageLabel == null)
            {
                messageLabel = new Label();
                messageLabel.AutoSize = true;
                // Measured and drawn by the same text renderer, so the label is sized to hold the
                // whole text in any font.
                messageLabel.UseCompatibleTextRendering = true;
                messageLabel.BackColor = Color.LightYellow;
                messageLabel.BorderStyle = BorderStyle.FixedSingle;
                messageLabel.Location = new Point(10, 30);
                Controls.Add(messageLabel);
                messageTimer = new Timer();
                messageTimer.Interval = 3000;
                messageTimer.Tick += new EventHandler(messageTimer_Tick);
            }
            messageLabel.Text = message;
            messageLabel.Show();
            messageLabel.BringToFront();
            messageTimer.Stop();
            messageTimer.Start();
        }

        private void messageTimer_Tick(object sender, EventArgs e)
        {
            messageTimer.Stop();
            messageLabel.Hide();
        }
    }
}
