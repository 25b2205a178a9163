// A small replacement of the tablet ink API, written so the program runs on this platform; it covers
// only what the program calls. The stroke model: Ink, Strokes, Stroke and their properties.
// Coordinates are ink space (HIMETRIC, 0.01 mm), kept as doubles and rounded when read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Microsoft.Ink
{
    /// <summary>
    /// An ordered container of live strokes with its own stroke-Id counter.
    /// </summary>
    public class Ink
    {
        internal readonly List<Stroke> strokes = new List<Stroke>();
        private int lastId = 0;

        public Ink()
        {
        }

        /// <summary>
        /// A new collection of the live strokes, in Ink order.
        /// </summary>
        public Strokes Strokes
        {
            get
            {
                Strokes result = new Strokes(this);
                result.members.AddRange(strokes);
                return result;
            }
        }

        public Stroke CreateStroke(Point[] points)
        {
            if (points == null || points.Length == 0)
                throw new ArgumentException("A stroke needs at least one point.");
            List<PointD> copy = new List<PointD>();
            foreach (Point p in points)
                copy.Add(new PointD(p.X, p.Y));
            return Append(copy, new DrawingAttributes(Color.Black), strokes.Count);
        }

        internal Stroke Append(List<PointD> points, DrawingAttributes attributes, int position)
        {
            Stroke s = new Stroke(this, ++lastId, points, attributes);
            strokes.Insert(position, s);
            return s;
        }

        public Strokes CreateStrokes()
        {
            return new Strokes(this);
        }

        public Strokes CreateStrokes(int[] ids)
        {
            Strokes result = new Strokes(this);
            result.members.AddRange(strokes.FindAll(s => Array.IndexOf(ids, s.Id) >= 0));
            return result;
        }

        public void DeleteStroke(Stroke stroke)
        {
            if (strokes.Remove(stroke))
                stroke.deleted = true;
        }

        public void DeleteStrokes()
        {
            foreach (Stroke s in strokes)
                s.deleted = true;
            strokes.Clear();
        }

        public void DeleteStrokes(Strokes strokes)
        {
            foreach (Stroke s in strokes.members.ToArray())
                DeleteStroke(s);
        }

        public Rectangle GetBoundingBox()
        {
            return Strokes.GetBoundingBox();
        }

        /// <summary>
        /// The strokes with at least percentIntersect percent of their points (one at least) inside
        /// the lasso polygon; empty for a lasso of no area.
        /// </summary>
        public Strokes HitTest(Point[] points, float percentIntersect)
        {
            Strokes result = new Strokes(this);
            List<Point> lasso = new List<Point>();
            foreach (Point p in points)
                if (!lasso.Contains(p))
                    lasso.Add(p);
            if (lasso.Count < 3 || Geometry.Area(points) == 0)
                return result;
            foreach (Stroke s in strokes)
            {
                int needed = Math.Max(1, (int)Math.Ceiling(percentIntersect / 100.0 * s.points.Count));
                int inside = 0;
                foreach (PointD p in s.points)
                    if (Geometry.InPolygon(points, p.Rounded()))
                        inside++;
                if (inside >= needed)
                    result.members.Add(s);
            }
            return result;
        }

        /// <summary>
        /// The strokes with any segment within radius of the point.
        /// </summary>
        public Strokes HitTest(Point point, float radius)
        {
            Strokes result = new Strokes(this);
            PointD c = new PointD(point.X, point.Y);
            foreach (Stroke s in strokes)
            {
                for (int i = 0; i < s.points.Count; i++)
                {
                    PointD b = s.points[Math.Min(i + 1, s.points.Count - 1)];
                    if (Geometry.SegmentDistance(c, s.points[i], b) <= radius)
                    {
                        result.members.Add(s);
                        break;
                    }
                }
            }
            return result;
        }

        public Ink Clone()
        {
            Ink copy = new Ink();
            foreach (Stroke s in strokes)
            {
                Stroke c = copy.Append(new List<PointD>(s.points), s.DrawingAttributes.Copy(), copy.strokes.Count);
                c.ExtendedProperties.CopyFrom(s.ExtendedProperties);
            }
            return copy;
        }
    }

    /// <summary>
    /// A collection of strokes bound to an Ink. Adding to it never adds to the Ink.
    /// </summary>
    public class Strokes : IEnumerable
    {
        internal readonly List<Stroke> members = new List<Stroke>();
        private readonly Ink ink;

        internal Strokes(Ink ink)
        {
            this.ink = ink;
        }

        public Ink Ink
        {
            get { return ink; }
        }

        public int Count
        {
            get { return members.Count; }
        }

        public Stroke this[int index]
        {
            get { return members[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return members.ToArray().GetEnumerator();
        }

        public void Add(Stroke stroke)
        {
            if (!members.Contains(stroke))
                members.Add(stroke);
        }

        public bool Contains(Stroke stroke)
        {
            return members.Contains(stroke);
        }

        public void Remove(Stroke stroke)
        {
            members.Remove(stroke);
        }

        public Rectangle GetBoundingBox()
        {
            return Geometry.Union(members);
        }

        public void Move(float offsetX, float offsetY)
        {
            foreach (Stroke s in members)
                s.Move(offsetX, offsetY);
        }

        public void Scale(float scaleX, float scaleY)
        {
            foreach (Stroke s in members)
                s.Scale(scaleX, scaleY);
        }

        public void ScaleToRectangle(Rectangle scaleRectangle)
        {
            Geometry.ScaleToRectangle(members, scaleRectangle);
        }

        public void ModifyDrawingAttributes(DrawingAttributes da)
        {
            foreach (Stroke s in members)
                s.drawingAttributes = da.Copy();
        }
    }

    /// <summary>
    /// One pen stroke: its points, its own drawing attributes and property store.
    /// </summary>
    public class Stroke
    {
        internal readonly Ink ink;
        internal List<PointD> points;
        internal bool deleted;
        internal DrawingAttributes drawingAttributes;
        private readonly int id;
        private readonly ExtendedProperties extendedProperties = new ExtendedProperties();

        internal Stroke(Ink ink, int id, List<PointD> points, DrawingAttributes attributes)
        {
            this.ink = ink;
            this.id = id;
            this.points = points;
            this.drawingAttributes = attributes;
        }

        public int Id
        {
            get { return id; }
        }

        /// <summary>
        /// The Ink the stroke was created in.
        /// </summary>
        public Ink Ink
        {
            get { return ink; }
        }

        public bool Deleted
        {
            get { return deleted; }
        }

        public DrawingAttributes DrawingAttributes
        {
            get { return drawingAttributes; }
        }

        public ExtendedProperties ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Indices of the sharp corners, with the first and the last index.
        /// </summary>
        public int[] PolylineCusps
        {
            get { return Geometry.Cusps(points); }
        }

        /// <summary>
        /// Float indices of the crossings of non-adjacent segments, two per crossing, ascending.
        /// </summary>
        public float[] SelfIntersections
        {
            get { return Geometry.SelfIntersections(points); }
        }

        public Point[] GetPoints()
        {
            Point[] result = new Point[points.Count];
            for (int i = 0; i < result.Length; i++)
                result[i] = points[i].Rounded();
            return result;
        }

        public Point GetPoint(int index)
        {
            if (index < 0 || index >= points.Count)
                throw new ArgumentOutOfRangeException("index");
            return points[index].Rounded();
        }

        public Rectangle GetBoundingBox()
        {
            return Geometry.Union(new Stroke[] { this }, false);
        }

        public void Move(float offsetX, float offsetY)
        {
            for (int i = 0; i < points.Count; i++)
                points[i] = new PointD(points[i].X + offsetX, points[i].Y + offsetY);
        }

        public void Scale(float scaleX, float scaleY)
        {
            for (int i = 0; i < points.Count; i++)
                points[i] = new PointD(points[i].X * scaleX, points[i].Y * scaleY);
        }

        public void ScaleToRectangle(Rectangle scaleRectangle)
        {
            Geometry.ScaleToRectangle(new Stroke[] { this }, scaleRectangle);
        }

        /// <summary>
        /// Splits at a float index: this stroke keeps the first part, the returned stroke (next in
        /// the Ink) holds the rest, both sharing the interpolated point.
        /// </summary>
        public Stroke Split(float findex)
        {
            int last = points.Count - 1;
            double f = Math.Max(0, Math.Min(last, (double)findex));
            int i = (int)Math.Floor(f);
            double t = f - i;
            PointD p = i < last ? PointD.Lerp(points[i], points[i + 1], t) : points[last];
            List<PointD> rest = new List<PointD>();
            rest.Add(p);
            rest.AddRange(points.GetRange(i + 1, last - i));
            List<PointD> first = points.GetRange(0, i + 1);
            if (t > 0)
                first.Add(p);
            points = first;
            int position = ink.strokes.IndexOf(this);
            return ink.Append(rest, drawingAttributes.Copy(), position < 0 ? ink.strokes.Count : position + 1);
        }

        /// <summary>
        /// One element per run of the stroke inside the rectangle, in stroke order.
        /// </summary>
        public StrokeIntersection[] GetRectangleIntersections(Rectangle intersectRectangle)
        {
            return Geometry.RectangleRuns(points, intersectRectangle);
        }
    }

    public struct StrokeIntersection
    {
        private float beginIndex, endIndex;

        internal StrokeIntersection(float beginIndex, float endIndex)
        {
            this.beginIndex = beginIndex;
            this.endIndex = endIndex;
        }

        /// <summary>
        /// Where the run enters; -1 when the stroke starts inside.
        /// </summary>
        public float BeginIndex
        {
            get { return beginIndex; }
        }

        /// <summary>
        /// Where the run leaves; -1 when the stroke ends inside.
        /// </summary>
        public float EndIndex
        {
            get { return endIndex; }
        }
    }

    public class DrawingAttributes
    {
        private Color color;
        private float width = 53;

        public DrawingAttributes(Color color)
        {
            this.color = color;
        }

        public Color Color
        {
            get { return color; }
            set { color = value; }
        }

        /// <summary>
        /// Pen width in ink units.
        /// </summary>
        public float Width
        {
            get { return width; }
            set { width = value; }
        }

        internal DrawingAttributes Copy()
        {
            DrawingAttributes copy = new DrawingAttributes(color);
            copy.width = width;
            return copy;
        }
    }

    /// <summary>
    /// A stroke's property store, by Guid.
    /// </summary>
    public class ExtendedProperties
    {
        private readonly Dictionary<Guid, ExtendedProperty> properties = new Dictionary<Guid, ExtendedProperty>();

        public ExtendedProperty this[Guid id]
        {
            get
            {
                ExtendedProperty p;
                if (!properties.TryGetValue(id, out p))
                    throw new ArgumentException("No extended property " + id);
                return p;
            }
        }

        public ExtendedProperty Add(Guid id, object data)
        {
            ExtendedProperty p = new ExtendedProperty(data);
            properties[id] = p;
            return p;
        }

        public bool DoesPropertyExist(Guid id)
        {
            return properties.ContainsKey(id);
        }

        internal void CopyFrom(ExtendedProperties other)
        {
            foreach (KeyValuePair<Guid, ExtendedProperty> p in other.properties)
                properties[p.Key] = new ExtendedProperty(p.Value.Data);
        }
    }

    public class ExtendedProperty
    {
        private readonly object data;

        internal ExtendedProperty(object data)
        {
            this.data = data;
        }

        public object Data
        {
            get { return data; }
        }
    }
}
