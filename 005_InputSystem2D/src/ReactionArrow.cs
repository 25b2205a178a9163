/*
 * Paints a reaction arrow between two points in a 2 px pen with a head size of 20. A mouse within
 * 10 px of the arrow line counts as a hit: hovering turns the arrow yellow, and a press over it
 * returns true.
 */
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Ink;
using Basics;

namespace InputSystem2D
{
    public class ReactionArrow : ReactionComponent
    {
        private Point _reactionArrowPt1, _reactionArrowPt2;
        private Font _reactionArrowFont;
        private double _headSize;
        private Color _color;

        public Color Color
        {
            get { return _color; }
            set { _color = value; }
        }

        public Point Start
        {
            get { return _reactionArrowPt1; }
        }

        public Point End
        {
            get { return _reactionArrowPt2; }
        }

        /// <summary>
        /// Both ends start at the default point until set() gives the real start and end.
        /// </summary>
        public ReactionArrow() : this(new Point(), new Point()) { }
        public ReactionArrow(Point pt1, Point pt2)
        {
            _reactionArrowFont = new Font("Arial", 9);
            _reactionArrowPt1 = pt1;
            _reactionArrowPt2 = pt2;
            _headSize = 20;
            _color = Color.White;
        }

        public void set(Point start, Point end)
        {
            _reactionArrowPt1 = start;
            _reactionArrowPt2 = end;
        }

        /// <summary>
        /// The colour change is a side effect of this call and shows only after the next Paint. The
        /// returned value tells the caller whether the mouse is within 10 px of the line.
        /// </summary>
        public bool mouseMove(MouseEventArgs e)
        {
            if (MoreMath.DistancePointFromLine(Start, End, new Point(e.X, e.Y)) < 10)
            {
                _color = Color.Yellow;
                return true;
            }
            _color = Color.White;
            return false;
        }

        /// <summary>
        /// Uses the same 10 px distance test as mouseMove but does not change the colour.
        /// </summary>
        public bool mouseDown(MouseEventArgs e)
        {
            if (MoreMath.DistancePointFromLine(Start, End, new Point(e.X, e.Y)) < 10)
            {
                return true;
            }
            return false;
        }

        public override void Paint(PaintEventArgs e, InkCollector inkcollector)
        {
            base.Paint(e, inkcollector);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Pen p = new Pen(_color, 2);
            DrawingUtils.DrawArrow(e.Graphics, _reactionArrowPt1, _reactionArrowPt2, p, _headSize);
        }
    }
}
