using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.Ink;

namespace InputSystem2D
{
	public class CharacterGestureRecognition
	{
		private	InkCollector _inkCollector;
		private Panel _inkPanel;
		public int InkPixel = 1;
		public static Guid _cuspGuid = new Guid("{78C144BC-FBFD-433d-BD57-25026FEF15D6}");

		public CharacterGestureRecognition(InkCollector inkcollector, Panel inkpanel)
		{
		    _inkPanel = inkpanel;
		    _inkCollector = inkcollector;   
		}

		/// <summary> 
		/// does this stroke intersect anything else?
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
	    public static bool intersects(Stroke s, Ink ink)
	    {
			// Tests against the convex hull of the stroke, so strokes inside the loop count too,
			// not only those crossed.
			Point[] hullPts = ConvexHull(s.GetPoints());
			Strokes hit = ink.HitTest(hullPts, 1);
			if (hit.Count > 0)
				return true;
			return false;
	    }


		/// <summary>
		/// Returns the sorted list that clearRec returns.
		/// </summary>
		/// <param name="stks"></param>
		/// <returns></returns>
		public SortedList reset(Strokes stks)
		{
			return FeaturePointDetector.Reset(stks);
		}
		    	

		/// <summary>
		/// Handles the case when this stroke has been recognized as a delete.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public bool deleteGesture(InkCollectorStrokeEventArgs e, Ink ink)
		{
			// More than four polyline cusps marks a scribble; it deletes whatever its hull covers.
			if (e.Stroke.PolylineCusps.Length > 4)
			{
				Point[] intersectPts = ConvexHull(e.Stroke.GetPoints());
				Strokes stksToDel = ink.HitTest(intersectPts, 1);
				if (stksToDel.Contains(e.Stroke)) stksToDel.Remove(e.Stroke);
				//Eraser code
				if (stksToDel.Count > 0)
				{
					DoDeleteGesture(stksToDel);
					// Cancelling keeps the gesture stroke itself out of the ink.
					e.Cancel = true; 
					//this makes it so that ink doesn't have the scribble added after the recognition
					return true;
				}
			}
			
			
			// The eraser end always ends here with the stroke cancelled, even when nothing was
			// found.
			if (e.Cursor.Name == "Eraser")
			{
				// Grows the hit radius from 1 to 91 in steps of 10 around the first point and
				// stops at the first radius that finds a stroke other than this one.
				for (int i = 1; i < 100; i += 10)
				{
					Strokes ldel = ink.HitTest(e.Stroke.GetPoint(0), i);
					if (ldel.Count > 0 && !
						(ldel.Count == 1 && ldel[0].Id == e.Stroke.Id))
					{
						Stroke target = (ldel[0].Id == e.Stroke.Id) ? ldel[1] : ldel[0];
						DoDeleteGesture(ink.CreateStrokes(new int[] { target.Id }));
						break;	
					}
				}
				e.Cancel = true; 
				//this makes it so that ink doesn't have the scribble added after the recognition
				return true;
			}

			return false;
		}

		/// <summary>
		/// The whole classifier process.
		/// </summary>
		/// <param name="s"></param>
		/// <returns></returns>
		public Recognition classifyStroke(Stroke s)
		{
			Recognition r = FeaturePointDetector.FullClassify(s, false);
			return r;
		}
		
		private class PointComparer : System.Collections.IComparer
		{
			public int Compare(object x, object y)
			{
				// Orders points by X, then by Y; a non-Point argument always compares as smaller.
				if (!(x is Point) || !(y is Point)) return -1;
				Point p1 = (Point)x;
				Point p2 = (Point)y;
				if (p1.X < p2.X)
					return -1;
				else if (p1.X == p2.X)
				{
					if (p1.Y < p2.Y)
						return -1;
					else if (p1.Y == p2.Y)
						return 0;
					return 1;
				}
				return 1;
			}
		}
		/// <summary>
		/// Computes the convex hull of inPoints.
		/// </summary>
		/// <param name="inPoints"></param>
		/// <returns></returns>
		public static Point[] ConvexHull(Point[] inPoints)
		{
			//sort the points and store them in a list
			SortedList sorted = new SortedList(new PointComparer(), inPoints.Length);
			for (int i = 0; i < inPoints.Length; ++i)
			{
				// SortedList throws on a duplicate key, so repeated points are added once.
				if (!sorted.ContainsKey(inPoints[i]))
				{
					sorted.Add(inPoints[i], inPoints[i]);
				}
			}
			//compute min and max x points
			Point min = (Point)sorted.GetByIndex(0);
			// After sorting, the first and last points have the smallest and largest X and both
			// lie on the hull.
			Point max = (Point)sorted.GetByIndex(sorted.Count-1);
			ArrayList upper = new ArrayList();
			ArrayList lower = new ArrayList();
			upper.Add(min);
			lower.Add(min);

			for (int i = 0; i < sorted.Count; ++i)
			{
				// Splits points by which side of the min-to-max line they fall on; points on the
				// line are left out because they cannot be hull corners.
				double area = 2 * signedArea(min, max, (Point)sorted.GetByIndex(i));
				if (area > 0) //left of the min-max line
				{
					lower.Add(sorted.GetByIndex(i));
				}
				else if (area < 0) //right of the line
				{
					// Inserting at the front reverses this side so that upper followed by lower
					// walks the outline in one direction.
					upper.Insert(0, sorted.GetByIndex(i));
				}
				//on the line
			}
			upper.Insert(0, max);
			lower.Add(max);
			eliminate(ref upper);
			eliminate(ref lower);
			Point[] ret = new Point[upper.Count + lower.Count];
			upper.CopyTo(ret, 0);
			lower.CopyTo(ret, upper.Count);
			return ret;
		}

		/// <summary>
		/// DoDeleteGesture handles the case where the user has drawn a gesture that has been interpreted as a
		/// stroke deletion. Strokes should be a list of indeces of strokes to be deleted. Then this function
		/// finds the molecules associated with those strokes and deletes them.
		/// </summary>
		/// <param name="stks"></param>
		public void DoDeleteGesture(Strokes stks)
		{
			string s = "";
			if (DoDeleteGesture(stks, ref s, _inkCollector))
				Console.WriteLine("do delete");
		}

		/// <summary>
		/// returns true if anything got deleted
		/// </summary>
		/// <param name="stks"></param>
		/// <returns></returns>
		public static bool DoDeleteGesture(Strokes stks, ref string allograph, InkCollector collector)
		{
			bool ret = false;
			// Recognitions tied to the strokes are collected before deletion because the strokes
			// are deleted next.
			SortedList sorted = FeaturePointDetector.ClearRecogs(stks);
			Recognition.learners.UserDeletedStrokes(stks);
			// The strokes must be gone before the loop below, so the survivors are reclassified
			// without them.
			stks.Ink.DeleteStrokes(stks);

			foreach (Stroke s in sorted.GetValueList())
			{
				//check if the stroke is deleted already before recognizing
				if (!s.Deleted)
				{
					ret = true;
				Recognition r = FeaturePointDetector.FullClassify(s);
				
				// Only the allograph of the last surviving stroke is kept.
				allograph = (r == null) ? "" : r.allograph;
				}
			}
			return ret;
		}

		/// <summary>
		/// This is the determinant of the 2 point vectors
		/// </summary>
		/// <param name="veca">The first vector</param>
		/// <param name="vecb">The second vector</param>
		/// <returns>The determninant of the two vectors</returns>
		private static double det(Point veca, Point vecb)
		{
			return veca.X*vecb.Y - veca.Y*vecb.X;
		}

		/// <summary>
		/// This is the signed area of the triangle formed by three points in the direction a -> b -> c
		/// </summary>
		/// <param name="a">The first point</param>
		/// <param name="b">The second point</param>
		/// <param name="c">The third point</param>
		/// <returns>The signed area of the triangle formed by these three points.</returns>
		private static double signedArea(Point a, Point b, Point c)
		{
			return .5 * det(new Point(b.X - a.X, b.Y - a.Y), new Point(c.X - a.X, c.Y - a.Y));
		}

		/// <summary>
		/// Elimnates the redundant points in the convex hull, in place.
		/// </summary>
		/// <param name="pts"></param>
		protected static void eliminate(ref ArrayList pts)
		{
			//when we find a redundant point, remove it and send index back by one
			//but don't let it go below 0
			for (int i = 0; i < pts.Count; )
			{
				// A non-negative signed area means the middle point does not turn the expected
				// way; it is removed and i steps back to recheck the previous corner.
				double area = 2*signedArea((Point)pts[i], (Point)pts[(i+1)%pts.Count], (Point)pts[(i+2)%pts.Count]);
				if (area >= 0)
				{
					pts.RemoveAt((i + 1)%pts.Count);
					//so that a removal of 1 + the last element doesn't cause an exception
					if (i > 0) i--;
				}
				else
					i++;
			}
		}


	}//class CharacterGestureRecognition
}
