/*
 * Holds one drawn symbol as ink strokes with a cached bounding box. Every method that adds, moves
 * or scales strokes recomputes the box afterwards, so Bounds stays in step with the ink, and new
 * strokes are drawn white.
 */
using Microsoft.Ink;
using System.Drawing;

namespace InputSystem2D
{
    public class Symbol
    {
        private string _name;
        private string _symbol;
        private Ink _ink;
        private Rectangle _bounds;

        public string Name { get { return _name; } }
        public string Sym { get { return _symbol; } }
        public Ink ink { get { return _ink; } }

        public Rectangle Bounds { get { return _bounds; } }

        public Symbol(string name, string symbol)
        {
            _name = name;
            _symbol = symbol;
            _ink = new Ink();
            _bounds = new Rectangle();
        }

        public void setLocation(Point location)
        {
            // The move is the offset from the current top-left corner of Bounds to the requested
            // point, so Bounds must be current before the call.
            Point origin = this.Bounds.Location;
            int dx = location.X - origin.X;
            int dy = location.Y - origin.Y;

            // Bounds are recalculated after the move so they follow the new location.
            this._ink.Strokes.Move(dx,dy);
            this.recalculateBounds();
        }

        public void addStroke(Point[] p)
        {
            Stroke s = this._ink.CreateStroke(p);
            s.DrawingAttributes.Color = System.Drawing.Color.White;
            this._ink.Strokes.Add(s);
            this.recalculateBounds();
        }

        public void addStroke(Point[] p, int offx, int offy)
        {
            Stroke s = this._ink.CreateStroke(p);
            s.DrawingAttributes.Color = System.Drawing.Color.White;
            s.Move(offx, offy);
            this._ink.Strokes.Add(s);
            this.recalculateBounds();
        }

        public void addStroke(Point[] p, int offx, int offy, float sx, float sy)
        {
            Stroke s = this._ink.CreateStroke(p);
            s.DrawingAttributes.Color = System.Drawing.Color.White;
            // Scaling comes before the move, so the offset is applied unscaled.
            s.Scale(sx, sy);
            s.Move(offx, offy);
            this._ink.Strokes.Add(s);
            this.recalculateBounds();
        }

        public void scaleToRectangle(Rectangle r)
        {
            this._ink.Strokes.ScaleToRectangle(r);
            this.recalculateBounds();
        }

        public void recalculateBounds()
        {
            // With no strokes, the box resets to an empty rectangle at the origin.
            if (this._ink.Strokes.Count > 0)
            {
                this._bounds = this._ink.Strokes.GetBoundingBox();
            }
            else
            {
                this._bounds = new Rectangle();
            }
        }

        /// <summary>
        /// Widens the cached box to cover newr as well, without touching the ink. For example,
        /// (0,0,10,10) with (5,5,10,10) gives (0,0,15,15).
        /// </summary>
        protected void recalculateBounds(Rectangle newr)
        {
            Rectangle r = this._bounds;
            int x2 = (newr.Left < r.Left) ? newr.Left : r.Left;
            int y1 = (newr.Top < r.Top) ? newr.Top : r.Top;
            // x2 holds the left edge, y1 the top, x1 the width and y2 the height.
            int x1 = ((newr.Right > r.Right) ? newr.Right : r.Right) - x2;
            int y2 = ((newr.Bottom > r.Bottom) ? newr.Bottom : r.Bottom) - y1;

            this._bounds = new Rectangle(x2, y1, x1, y2);
        }

        public static float SYMBOL_HEIGHT = 100;
    }
}
