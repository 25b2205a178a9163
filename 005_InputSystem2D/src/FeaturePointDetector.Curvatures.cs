using System;
using Microsoft.Ink;
using System.Collections;
using System.Drawing;

namespace InputSystem2D
{
	/// <summary>
	/// Point clean-up and local curvatures, the groundwork of the cusp search.
	/// </summary>
	public partial class FeaturePointDetector
	{

		/// <summary>
		/// Drops a point equal to any of the last three kept points, removing repeats and short
		/// back-and-forth jitter; skipped gets the original index of each dropped point in
		/// increasing order.
		/// </summary>
		public static Point[] Uniquify(Point[] inkPts, 
			ref ArrayList skipped, InkCollector c, Graphics g)
		{
			Point[] uniquenPts = (Point[])inkPts.Clone();
			ArrayList uniquenlist = new ArrayList(); //ref array list to ret new points

			uniquenlist.Add(inkPts[0]);
			for (int i = 1; i < uniquenPts.Length; ++i)
			{
				if ((Point)uniquenlist[uniquenlist.Count - 1] != uniquenPts[i] &&
				   !(uniquenlist.Count >= 2 && (Point)uniquenlist[uniquenlist.Count - 2] == uniquenPts[i]) &&
				   !(uniquenlist.Count >= 3 && (Point)uniquenlist[uniquenlist.Count - 3] == uniquenPts[i]))
				{
				   uniquenlist.Add( inkPts[i] );
				   
				}
				else
				{
					skipped.Add(i);
				}
			}
			return (Point[])uniquenlist.ToArray(typeof(Point));
		}

		/// <summary>
		/// converts an index of an array with dups to an index of the same
		/// array without dups
		/// Well-to-do guarantee: ind is a valid address in the array that is formed
		/// by removing the dups.
		/// Uses an increasing offset for each dup.
		/// Could be made more efficient by computing all indeces at once (thereby
		/// sorting skipped only once and only looping thru each skipped item once)
		/// </summary>
		/// <param name="ind"></param>
		/// <param name="skipped"></param>
		/// <returns></returns>
		private static int convertIndex(int ind, ArrayList skipped)
		{
			// Walks skipped in ascending order; each dropped index at or before the shifted
			// position pushes the result one further, for example ind 2 with skipped {1,3} gives
			// 4.
			int offset = 0;
			foreach (int i in skipped)
				if (i <= ind + offset) //equals b/c the dup will take the spot after itself
					offset++;
				else break;
			return ind + offset; //these are both indeces so they both start at zero
		}

		/// <summary>
		/// Opposite of converntIndex.  Does the reverse so you 
		/// can take an index of an array without dups to an index
		/// of an array with dups.
		/// Uses a decreasing offset for each dup.
		/// Could be made more efficient by computing all indeces at once (thereby
		/// sorting skipped only once and only looping thru each skipped item once)
		/// </summary>
		/// <param name="ind"></param>
		/// <param name="skipped"></param>
		/// <returns></returns>
		private static int convertIndexBack(int ind, ArrayList skipped)
		{
			// Counts every dropped index below ind, so skipped need not be sorted here; for
			// example ind 4 with skipped {1,3} gives 2.
			int offset = 0;
			foreach (int i in skipped)
				if (i < ind) //note equals removed from this part
					offset++;
			return ind - offset; //these are both indeces so they both start at zero
		}

	
		/// <summary>
		/// finds the local curvature centers
		/// </summary>
		/// <param name="curvatures"></param>
		/// <returns>the points in x that are local maxima</returns>
		private static int cuspCenter(double[] curvatures, ArrayList x)
		{
			// Index 0 always wins when present, since its value is replaced by 3.14, which is near
			// pi, the largest possible turn.
			double max = 0;
			int i_ = 0;
			foreach (int i in x)
			{
				if (i == 0 || Math.Abs(curvatures[i]) > Math.Abs(max))
				{
					max = (i == 0) ? 3.14 : curvatures[i];
					i_ = i;
				}
			}
			return i_;
		}
		
		/// <summary>
		/// Finds the local curvature around the set of points
		/// </summary>
		/// <param name="inkPts">The points from which to find the local curvatures</param>
		private static double[] LocalCurvatures(Point[] inkPts)
		{
		
			double[] ret = new double[inkPts.Length];
			// The endpoints have no neighbour on one side and keep curvature 0.
			for (int i = 1; i < ret.Length-1; ++i)
			{
				try
				{
					// Turning angle from segment a-b to segment b-c; any exception, such as from a
					// zero-length segment, is recorded as 0.
					ret[i] = DirectionChange(inkPts[i - 1], inkPts[i], inkPts[i + 1]);
				}
				catch (Exception)
				{
					ret[i] = 0;				
				}
			}
			return ret;
		}
		
		/// <summary>
		/// Helper for LocalCurvature
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		/// <param name="c"></param>
		/// <returns></returns>
		private static double DirectionChange(Point a, Point b, Point c)
		{
			Point veca = new Point(b.X - a.X, b.Y - a.Y);
			Point vecb = new Point(c.X - b.X, c.Y - b.Y);
			return V2D.Angle(veca, vecb);
		}
	}

	
}
