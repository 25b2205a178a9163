/*
 * A Panel that paints itself and can switch double-buffered painting on or off, caching the
 * current state in a flag. Its default back color is orange.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Basics
{
    public class BufferedPanel : Panel
    {
        private bool _doubleBuffered = false;

        public BufferedPanel(bool doubleBuffer)
        {
            this.BackColor = Color.Orange;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);

            if (doubleBuffer) DoubleBuffer(true, true);
        }

        public bool DoubleBuffered
        {
            get { return _doubleBuffered; }
        }

        public void DoubleBuffer(bool on){
            DoubleBuffer(on, false);
        }

        public void DoubleBuffer(bool on, bool force)
        {
            // The styles are only touched when the requested state differs from the cached flag,
            // unless force is set, which reapplies them anyway.
            if (on != _doubleBuffered || force)
            {
                SetStyle(ControlStyles.AllPaintingInWmPaint |
                    ControlStyles.DoubleBuffer, on);
                _doubleBuffered = on;
            }
        }
    }
}
