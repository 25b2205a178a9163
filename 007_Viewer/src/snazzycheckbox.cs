using System.Windows.Forms;
using System.Drawing;

namespace Viewer
{
	/// <summary>
	/// Draws the custom checkbox in two states
	/// </summary>
	class SnazzyCheckBox : CheckBox
	{
		private Image imageOn;
		private Image imageOff;

		public SnazzyCheckBox(string file_on, string file_off) : this(Image.FromFile(file_on), Image.FromFile(file_off))
		{ }

		public SnazzyCheckBox() : this(UIResources.rotOn, UIResources.rotOff)
		{ }

		public SnazzyCheckBox(Image on, Image off)
		{
			// UserPaint makes OnPaint below draw the control instead of the system checkbox.
			SetStyle(ControlStyles.UserPaint, true);
			imageOn = on;
			imageOff = off;
			// The control takes the on image's size; both images are centred by imageOn's width.
			Size = imageOn.Size;
			BackColor = Color.Beige;
			// OnMouseDown toggles the box, so a click must not toggle it back.
			AutoCheck = false;
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{
			pevent.Graphics.Clear(Color.Black);
			if( Checked )
                pevent.Graphics.DrawImage(imageOn, Width / 2 - imageOn.Width / 2, 0);
			else
                pevent.Graphics.DrawImage(imageOff, Width / 2 - imageOn.Width / 2, 0);
		}

		protected override void OnMouseDown(MouseEventArgs mevent)
		{
			// Toggles on any mouse button; base.OnMouseDown is not called, so MouseDown
			// subscribers are not notified.
			base.Checked = !base.Checked;
		}
	}
}
