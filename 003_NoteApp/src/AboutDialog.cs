/*
 * A fixed-size About box whose label reads the product name and version from the application's
 * assembly information; its single OK button closes it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NoteApp
{
    /// <summary>
    /// Help > About: the program's name and version.
    /// </summary>
    internal class AboutDialog : Form
    {
        public AboutDialog()
        {
            Text = "About " + Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(300, 110);
            Label label = new Label();
            label.Text = Application.ProductName + "\nVersion " + Application.ProductVersion;
            label.Location = new Point(12, 12);
            label.Size = new Size(276, 50);
            Button ok = new Button();
            ok.Text = "OK";
            // When the box is shown modally, clicking OK ends it with DialogResult.OK, so no Click
            // handler is needed.
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(213, 75);
            Controls.Add(label);
            Controls.Add(ok);
            // Enter also presses OK.
            AcceptButton = ok;
        }
    }
}
