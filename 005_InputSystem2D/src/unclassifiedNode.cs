/*
 * Holds ink that has not been classified yet. Each incoming stroke is copied in yellow, and the
 * bounding box and center are updated as strokes are added. Start and end points can be given at
 * construction or set later through setEndpoints.
 */
using System.Drawing;
using Microsoft.Ink;
using System.Collections.Generic;

namespace InputSystem2D
{
	/// <summary>
	/// Summary description for unclassifiedNode.
	/// </summary>
	public class unclassifiedNode: MoleculeNode
	{
		List<Point[]> lines;
		Point _start;
		Point _end;

		public List<Point[]> Lines { get { return lines; } }
		public Point Start { get { return _start; } }
		public Point End { get { return _end; } }
		
		public unclassifiedNode(Stroke s)
		{
			Rectangle recto = s.GetBoundingBox();
			
			_boundingBox = recto;
			_centerPoint = new Point(recto.Left + recto.Width/2, recto.Top + recto.Height/2);
			Stroke this_stroke = _ink.CreateStroke(s.GetPoints());
			this_stroke.DrawingAttributes.Color = Color.Yellow;
			
			_ink.Strokes.Add(this_stroke);

			// Without given endpoints, both default to (0,0).
			_start = new Point();
			_end = new Point();

			lines = new List<Point[]>();
		}

		public unclassifiedNode(Stroke s, Point start, Point end)
		{
			Rectangle recto = s.GetBoundingBox();
			
			_boundingBox = recto;
			_centerPoint = new Point(recto.Left + recto.Width/2, recto.Top + recto.Height/2);
			Stroke this_stroke = _ink.CreateStroke(s.GetPoints());
			this_stroke.DrawingAttributes.Color = Color.Yellow;
			
			_ink.Strokes.Add(this_stroke);
			
			lines = new List<Point[]>();
			_start = start;
			_end = end;
		}
		
		public void addStroke(Stroke s)
		{
			Stroke this_stroke = _ink.CreateStroke(s.GetPoints());
			this_stroke.DrawingAttributes.Color = Color.Yellow;
			
			_ink.Strokes.Add(this_stroke);

			// The center is recomputed after the bounds grow, so it matches the enlarged box.
			recalculateBounds(this_stroke.GetBoundingBox());
			
			_centerPoint = new Point(_boundingBox.Left + _boundingBox.Width/2, _boundingBox.Top + _boundingBox.Height/2);
		}

		public void setEndpoints(Point start, Point end)
		{
			_start = start;
			_end = end;
		}
	}
}
