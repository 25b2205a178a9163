/*
 * A Panel subclass that turns on user painting and transparent back colours, and switches double
 * buffering on or off through SetStyle while keeping the current state in a field.
 */
#region Namespace Inclusions
using System.Drawing;
using System.Windows.Forms;
#endregion
namespace InputSystem2D
{
	public class BufferedPanel : Panel
	{
        bool _doubleBuffered = false;

        public BufferedPanel(bool doubleBuffer)
            : base()
		{
			this.BackColor = Color.Orange;
			// IMPORTANT - Those are the 2 styles that are important for this
			// to work.... DO NOT TRY TO USE OnPaint
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);

            if (doubleBuffer)
                DoubleBuffer(true, true);
        }

        // Getter
        public new bool DoubleBuffered
        {
            // Hides Control.DoubleBuffered and reports only the state recorded by DoubleBuffer,
            // not the control's own flag.
            get { return _doubleBuffered; }
        }



        public void DoubleBuffer(bool on)
        {
            DoubleBuffer(on, false);
        }

        public void DoubleBuffer(bool on, bool force)
        {
            // A call that matches the recorded state does nothing unless force is set, which
            // applies the styles anyway.
            if (on != _doubleBuffered || force)
            {
                SetStyle(ControlStyles.DoubleBuffer | ControlStyles.AllPaintingInWmPaint, on);
                _doubleBuffered = on;
            }
        }
	}

}
