/*
 * Paints a plus sign of size 10 at each point in Locations, using a 2 px anti-aliased pen in the
 * current colour.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Ink;
using Basics;


namespace InputSystem2D
{
    public class ReactionPlusSign : ReactionComponent
    {
        private Color _color;

        private List<Point> _locations;

        /// <summary>
        /// The list itself is returned with no setter, so callers add or remove plus positions
        /// through it directly.
        /// </summary>
        public List<Point> Locations
        {
            get { return _locations; }
        }

        public Color Color
        {
            get { return _color; }
            set { _color = value; }
        }

        public ReactionPlusSign()
        {
            _locations = new List<Point>();
            _color = Color.AntiqueWhite;
        }

        public override void Paint(PaintEventArgs e, InkCollector inkcollector)
        {
            base.Paint(e, inkcollector);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Pen p = new Pen(new SolidBrush(_color), 2);
            foreach (Point l in Locations)
            {
                DrawingUtils.DrawPlus(e.Graphics, l, p, 10);
            }
        }
    }
}
