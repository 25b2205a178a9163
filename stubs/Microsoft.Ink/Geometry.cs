// A small replacement of the tablet ink API, written so the program runs on this platform; it covers
// only what the program calls. Stroke geometry computed from the points.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Microsoft.Ink
{
    internal struct PointD
    {
        public readonly double X, Y;

        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }

        public Point Rounded()
        {
            return new Point((int)Math.Round(X, MidpointRounding.AwayFromZero), (int)Math.Round(Y, MidpointRounding.AwayFromZero));
        }

        public static PointD Lerp(PointD a, PointD b, double t)
        {
            return new PointD(a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t);
        }

        public double DistanceTo(PointD o)
        {
            return Math.Sqrt((X - o.X) * (X - o.X) + (Y - o.Y) * (Y - o.Y));
        }
    }

    internal static class Geometry
    {
        /// <summary>
        /// Distance over which the turn at a point is measured, about three pixels.
        /// </summary>
        private const double CUSP_SPAN = 80;

        /// <summary>
        /// The box covers only the rounded points and ignores the pen's width, whereas a default
        /// bounding box in the tablet ink API also takes the drawing attributes' width into
        /// account.
        /// </summary>
        public static Rectangle Union(IEnumerable<Stroke> strokes, bool skipDeleted = true)
        {
            bool any = false;
            int minX = 0, minY = 0, maxX = 0, maxY = 0;
            foreach (Stroke s in strokes)
            {
                if (s.deleted && skipDeleted)
                    continue;
                foreach (PointD d in s.points)
                {
                    Point p = d.Rounded();
                    if (!any || p.X < minX) minX = p.X;
                    if (!any || p.Y < minY) minY = p.Y;
                    if (!any || p.X > maxX) maxX = p.X;
                    if (!any || p.Y > maxY) maxY = p.Y;
                    any = true;
                }
            }
            return any ? Rectangle.FromLTRB(minX, minY, maxX, maxY) : Rectangle.Empty;
        }

        public static void ScaleToRectangle(IList<Stroke> strokes, Rectangle r)
        {
            Rectangle b = Union(strokes);
            foreach (Stroke s in strokes)
            {
                for (int i = 0; i < s.points.Count; i++)
                {
                    PointD p = s.points[i];
                    double x = b.Width == 0 ? r.Left : r.Left + (p.X - b.Left) * r.Width / b.Width;
                    double y = b.Height == 0 ? r.Top : r.Top + (p.Y - b.Top) * r.Height / b.Height;
                    s.points[i] = new PointD(x, y);
                }
            }
        }

        public static double Area(Point[] polygon)
        {
            double area = 0;
            for (int i = 0; i < polygon.Length; i++)
            {
                Point a = polygon[i], b = polygon[(i + 1) % polygon.Length];
                area += (double)a.X * b.Y - (double)b.X * a.Y;
            }
            return Math.Abs(area) / 2;
        }

        /// <summary>
        /// Inside or on the boundary of the closed polygon, in either winding.
        /// </summary>
        public static bool InPolygon(Point[] polygon, Point p)
        {
            bool inside = false;
            for (int i = 0, j = polygon.Length - 1; i < polygon.Length; j = i++)
            {
                Point a = polygon[i], b = polygon[j];
                if (SegmentDistance(new PointD(p.X, p.Y), new PointD(a.X, a.Y), new PointD(b.X, b.Y)) < 1e-9)
                    return true;
                if ((a.Y > p.Y) != (b.Y > p.Y)
                    && p.X < (double)(b.X - a.X) * (p.Y - a.Y) / (b.Y - a.Y) + a.X)
                    inside = !inside;
            }
            return inside;
        }

        public static double SegmentDistance(PointD p, PointD a, PointD b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            double length2 = dx * dx + dy * dy;
            double t = length2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / length2));
            return p.DistanceTo(new PointD(a.X + t * dx, a.Y + t * dy));
        }

        public static int[] Cusps(List<PointD> points)
        {
            int last = points.Count - 1;
            List<int> cusps = new List<int>();
            cusps.Add(0);
            int best = -1;
            double bestTurn = 0;
            for (int i = 1; i < last; i++)
            {
                int j = i, k = i;
                while (j > 0 && points[j].DistanceTo(points[i]) < CUSP_SPAN) j--;
                while (k < last && points[k].DistanceTo(points[i]) < CUSP_SPAN) k++;
                double turn = 0;
                if (j != i && k != i)
                {
                    double a1 = Math.Atan2(points[i].Y - points[j].Y, points[i].X - points[j].X);
                    double a2 = Math.Atan2(points[k].Y - points[i].Y, points[k].X - points[i].X);
                    turn = Math.Abs(Math.IEEERemainder(a2 - a1, 2 * Math.PI));
                }
                if (turn > Math.PI / 2.5)
                {
                    // A run of sharp points counts once, at its sharpest.
                    if (best < 0 || turn > bestTurn)
                    {
                        best = i;
                        bestTurn = turn;
                    }
                }
                else if (best >= 0)
                {
                    cusps.Add(best);
                    best = -1;
                }
            }
            if (best >= 0)
                cusps.Add(best);
            if (last > 0)
                cusps.Add(last);
            return cusps.ToArray();
        }

        public static float[] SelfIntersections(List<PointD> points)
        {
            List<float> result = new List<float>();
            for (int i = 0; i + 1 < points.Count; i++)
            {
                for (int j = i + 2; j + 1 < points.Count; j++)
                {
                    double t, u;
                    // The second segment is moved by a fraction of an ink unit, so paths on the same
                    // grid that cross at a shared point count once, and a shared point that is only
                    // touched does not count.
                    if (Cross(points[i], points[i + 1], Nudged(points[j]), Nudged(points[j + 1]), out t, out u))
                    {
                        result.Add((float)(i + t));
                        result.Add((float)(j + u));
                    }
                }
            }
            result.Sort();
            return result.ToArray();
        }

        private static bool Cross(PointD a, PointD b, PointD c, PointD d, out double t, out double u)
        {
            t = u = 0;
            double rx = b.X - a.X, ry = b.Y - a.Y, sx = d.X - c.X, sy = d.Y - c.Y;
            double denominator = rx * sy - ry * sx;
            if ((rx == 0 && ry == 0) || (sx == 0 && sy == 0) || denominator == 0)
                return false;
            t = ((c.X - a.X) * sy - (c.Y - a.Y) * sx) / denominator;
            u = ((c.X - a.X) * ry - (c.Y - a.Y) * rx) / denominator;
            return t >= 0 && t <= 1 && u >= 0 && u <= 1;
        }

        private static PointD Nudged(PointD p)
        {
            return new PointD(p.X + 0.37, p.Y + 0.23);
        }

        /// <summary>
        /// Runs of the polyline inside [Left, Right-1] x [Top, Bottom-1].
        /// </summary>
        public static StrokeIntersection[] RectangleRuns(List<PointD> points, Rectangle r)
        {
            double left = r.Left, right = r.Right - 1, top = r.Top, bottom = r.Bottom - 1;
            List<StrokeIntersection> runs = new List<StrokeIntersection>();
            bool open = Inside(points[0], left, right, top, bottom);
            float begin = -1;
            for (int i = 0; i + 1 < points.Count; i++)
            {
                double t0, t1;
                if (!Clip(points[i], points[i + 1], left, right, top, bottom, out t0, out t1))
                {
                    open = false;
                    continue;
                }
                if (!open)
                {
                    begin = (float)(i + t0);
                    open = true;
                }
                if (t1 < 1)
                {
                    runs.Add(new StrokeIntersection(begin, (float)(i + t1)));
                    open = false;
                }
            }
            if (open)
                runs.Add(new StrokeIntersection(begin, -1));
            return runs.ToArray();
        }

        private static bool Inside(PointD p, double left, double right, double top, double bottom)
        {
            return p.X >= left && p.X <= right && p.Y >= top && p.Y <= bottom;
        }

        /// <summary>
        /// Liang-Barsky: the part [t0, t1] of segment a-b inside the box.
        /// </summary>
        private static bool Clip(PointD a, PointD b, double left, double right, double top, double bottom, out double t0, out double t1)
        {
            t0 = 0;
            t1 = 1;
            double dx = b.X - a.X, dy = b.Y - a.Y;
            double[] p = { -dx, dx, -dy, dy };
            double[] q = { a.X - left, right - a.X, a.Y - top, bottom - a.Y };
            for (int k = 0; k < 4; k++)
            {
                if (p[k] == 0)
                {
                    if (q[k] < 0)
                        return false;
                    continue;
                }
                double t = q[k] / p[k];
                if (p[k] < 0)
                    t0 = Math.Max(t0, t);
                else
                    t1 = Math.Min(t1, t);
            }
            return t0 <= t1;
        }
    }
}
