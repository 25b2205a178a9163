/*
 * Turns one stroke's cusp set into a list of feature arrays. Each Classifier delegate maps a
 * FeaturePointDetector.CuspSet to an array of doubles with its own fixed length. The constructor
 * fixes the order of these delegates, and callers reach them through the indexer, Count, Names or
 * Classifiers. Most features are scaled by the longer bounding-box side, by the box area or by
 * s.dist, so a shape drawn at another size gives similar numbers. FeatureAnalyzer_5S appends one
 * classifier after the base eleven and extends Version, so its feature list is one entry longer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace InputSystem2D
{
	/// <summary>
	/// The basic feature analyzer. Takes one set of points.
	/// </summary>
	class FeatureAnalyzer
	{
		/// <summary>
		/// Every feature takes the same input but returns its own array length. NumberOfCusps,
		/// FinePointHistogram and AltULSharpness match this signature, but neither constructor adds
		/// them.
		/// </summary>
		public delegate double[] Classifier(FeaturePointDetector.CuspSet cs);
		protected List<Classifier> classifiers;
		public virtual string Version { get {return "FeatureAnalyzer_0.1";} }

		public FeatureAnalyzer()
		{
			// The order of the Add calls sets what each index means for this[i] and Names(i), so
			// inserting or reordering a line shifts every later feature.
			classifiers = new List<Classifier>();

			classifiers.Add(new Classifier(ArcLength));
			classifiers.Add(new Classifier(StartEndDistance));
			classifiers.Add(new Classifier(AspectRatio));
			classifiers.Add(new Classifier(InterCuspDistance));
			classifiers.Add(new Classifier(NumberOfSelfIntersects));
			classifiers.Add(new Classifier(InterSelfIntersectDistance));
			classifiers.Add(new Classifier(CoarsePointHistogram));
			classifiers.Add(new Classifier(AngleHistogram));
			classifiers.Add(new Classifier(StrokeArea));
			classifiers.Add(new Classifier(StartRatio));
			classifiers.Add(new Classifier(AreasOfCurvature));
		}

		public Classifier this[int i]
		{ get { return classifiers[i]; } }

		public int Count
		{ get { return classifiers.Count; } }

		public string Names(int i)
		{
			// The name is the delegate's target method name, for example "ArcLength", so a feature
			// is named after its static method.
			return classifiers[i].Method.Name;
		}

		public List<Classifier> Classifiers
		{
			get { return classifiers; }
		}

		public static double[] StartEndDistance(FeaturePointDetector.CuspSet s)
		{
			double[] ret = new double[1];
			// Normalising by the longer box side keeps the value size-free; a 100-by-50 box
			// divides the start-to-end distance by 100.
			double len = Math.Max(s.bbox.Height, s.bbox.Width);
			ret[0] = V2D.Dist(s.pts[0], s.pts[s.pts.Length - 1]) / len;
			return ret;
		}

		public static double[] ArcLength(FeaturePointDetector.CuspSet s)
		{
			double[] ret = new double[1];
			double len = Math.Max(s.bbox.Height, s.bbox.Width);
			// s.dist over the longer box side; if s.dist equals the box width, the result is 1.
			ret[0] = s.dist / len;
			return ret;
		}

		public static double[] AspectRatio(FeaturePointDetector.CuspSet s)
		{
			double[] ret = new double[1];
			// Height over width as doubles, so a box 50 high and 100 wide gives 0.5.
			ret[0] =  (double)s.bbox.Height / (double)s.bbox.Width;
			return ret;
		}

		public static double[] NumberOfCusps(FeaturePointDetector.CuspSet s)
		{
			double[] ret = new double[1];
			ret[0] = s.cusps.Length;
			return ret;
		}

		public static double[] InterCuspDistance(FeaturePointDetector.CuspSet s)
		{
			double len = Math.Max(s.bbox.Height, s.bbox.Width);
			double[] ret = new double[3];
			// ret[0], ret[1] and ret[2] become the min, max and mean spacing of consecutive cusps
			// along s.distances, all seeded from the distance at cusps[1], so at least two cusps
			// are needed. With cusp distances 0, 10, 30 and 35, the seed is 10 and the gaps are 20
			// and 5, giving min 5, max 20 and sum 35.
			ret[0] = ret[1] = s.distances[s.cusps[1].index];
			ret[2] = s.distances[s.cusps[1].index];
			for (int i = 2; i < s.cusps.Length; ++i)
			{
				double d = s.distances[s.cusps[i].index] - s.distances[s.cusps[i-1].index];
				ret[0] = Math.Min(ret[0], d);
				ret[1] = Math.Max(ret[1], d);
				ret[2] += d;
			}
			// The sum is divided by the gap count, cusps.Length - 1 (35 / 3 ≈ 11.67 in the
			// example), and then all three values are scaled by the longer box side.
			ret[2] /= s.cusps.Length - 1;
			ret[0] /= len;
			ret[1] /= len;
			ret[2] /= len;
			return ret;
		}

		public static double[] NumberOfSelfIntersects(FeaturePointDetector.CuspSet s)
		{
			double[] ret = new double[1];
			// Stays zero when the cusp set has no intersects array.
			if (s.intersects != null)
				ret[0] = s.intersects.Length;
			return ret;
		}

		public static double[] InterSelfIntersectDistance(FeaturePointDetector.CuspSet s)
		{
			double len = Math.Max(s.bbox.Height, s.bbox.Width);
			double[] ret = new double[3];
			// Fewer than two intersection indices return three zeros. Otherwise the min, max and
			// sum of the spacings along s.distances are seeded from the distance at intersects[1].
			if (s.intersects == null || s.intersects.Length < 2)
				return ret;
			ret[0] = ret[1] = ret[2] = s.distances[s.intersects[1]];
			for (int i = 2; i < s.intersects.Length; ++i)
			{
				double d = s.distances[s.intersects[i]] - s.distances[s.intersects[i-1]];
				ret[0] = Math.Min(ret[0], d);
				ret[1] = Math.Max(ret[1], d);
				ret[2] += d;
			}
			ret[2] /= s.intersects.Length;
			ret[0] /= len;
			ret[1] /= len;
			ret[2] /= len;
			return ret;
		}

		public static double[] CoarsePointHistogram(FeaturePointDetector.CuspSet s)
		{
			//9 cells
			double[] ret = new double[9];
			// Splits the bounding box into a 3-by-3 grid with integer cell sizes. A box under 3
			// wide or high gives a zero cell size, and the all-zero array is returned before any
			// division by it.
			int top = s.bbox.Top;
			int left = s.bbox.Left;
			int width = s.bbox.Width / 3;
			int height = s.bbox.Height / 3;
			if (width == 0 || height == 0)
				return ret;
			for (int i = 0; i < s.pts.Length; ++i)
			{
				int x = s.pts[i].X - left;
				int y = s.pts[i].Y - top;
				int col = x/width;
				// Integer division leaves remainder pixels past the third cell, so rows and
				// columns are clamped to 2. With width 100 each cell is 33 wide, and x = 99 gives
				// column 3 before clamping.
				if (col > 2) col = 2;
				int row = y/height;
				if (row > 2) row = 2;
				// Cells are row-major, col + 3*row, from 0 at top left to 8 at bottom right. Each
				// point adds one, and the loop below divides by the point count, so the cells sum
				// to 1.
				ret[col + 3*row]++;
			}
			for (int i = 0; i < ret.Length; ++i)
				ret[i] /= s.pts.Length;
			return ret;
		}

		public static double[] FinePointHistogram(FeaturePointDetector.CuspSet s)
		{
			//49 cells
			double[] ret = new double[49];
			int top = s.bbox.Top;
			int left = s.bbox.Left;
			// Uses the same scheme as CoarsePointHistogram on a 7-by-7 grid, clamping to 6 and
			// indexing col + 7*row.
			int width = s.bbox.Width / 7;
			int height = s.bbox.Height / 7;
			if (width == 0 || height == 0)
				return ret;
			for (int i = 0; i < s.pts.Length; ++i)
			{
				int x = s.pts[i].X - left;
				int y = s.pts[i].Y - top;
				int col = x/width;
				if (col > 6) col = 6;
				int row = y/height;
				if (row > 6) row = 6;
				ret[col + 7*row]++;
			}
			for (int i = 0; i < ret.Length; ++i)
				ret[i] /= s.pts.Length;
			return ret;
		}

		public static double[] AngleHistogram(FeaturePointDetector.CuspSet s)
		{
			//8 cells
			double[] ret = new double[8];
			Point xaxis = new Point(1, 0);
			// The bins are π/4 wide. The segment's angle to the x axis is shifted by π and divided
			// by the bin size, so an angle of 0 falls in bin 4.
			double binSize = Math.PI / 4;
			for (int i = 1; i < s.pts.Length; ++i)
			{
				double d = V2D.Angle(V2D.Sub(s.pts[i], s.pts[i-1]), xaxis) + Math.PI;
				ret[(int)(d / binSize)]++;
				
			}
			for (int i = 0; i < ret.Length; ++i)
				ret[i] /= s.pts.Length - 1;
			return ret;
		}

		public static double[] StrokeArea(FeaturePointDetector.CuspSet s)
		{
			double[] ret = new double[1];
			// Normalised by the box area rather than a side length, because the sum below is an
			// area.
			double len = s.bbox.Height * s.bbox.Width;
			//go through the positions in the good set.
			//grab 2 before the current and 1 before the current
			//rotate such that 1 before is at 0,0 and the angle between
			//relative posn 2 before is pointing up.
			//Calculate area: d(p1 - p0)*d(p2 - p0)*sin(theta)/2
			for (int i = 2; i < s.pts.Length; ++i)
			{
				//find the angle between the line p0->p2 and p0->p1
				double theta = V2D.Angle(V2D.Sub(s.pts[i], s.pts[i-2]), V2D.Sub(s.pts[i-1], s.pts[i-2]));
				// |p[i]-p[i-2]| · |p[i-1]-p[i-2]| · |sin θ| / 2 is the area of the triangle formed
				// by each point and the two before it. The loop adds these areas over the whole
				// stroke.
				ret[0] += V2D.Dist(s.pts[i], s.pts[i-2])*V2D.Dist(s.pts[i-1], s.pts[i-2])*Math.Abs(Math.Sin(theta))/2;
			}
			ret[0] /= len;
			return ret;
		}

		public static double[] StartRatio(FeaturePointDetector.CuspSet s)
		{
			//4 cells
			double[] ret = new double[4];
			// ret[0] and ret[1] are the x positions of the start and end points as fractions of
			// the box width, and ret[2] and ret[3] are the y positions. A stroke that starts at
			// the left edge and ends at the right edge gives 0 and 1.
			ret[0] = (s.pts[0].X - s.bbox.Left) / (double)s.bbox.Width;
			ret[1] = (s.pts[s.pts.Length-1].X - s.bbox.Left) / (double)s.bbox.Width;
			ret[2] = (s.pts[0].Y - s.bbox.Top) / (double)s.bbox.Height;
			ret[3] = (s.pts[s.pts.Length-1].Y - s.bbox.Top) / (double)s.bbox.Height;
			return ret;
		}

		public static double[] AreasOfCurvature(FeaturePointDetector.CuspSet s)
		{
			double[] ret = new double[10];
			double totalLen = s.dist;
			// A point counts as visible when its absolute curvature exceeds cap. The list points
			// holds 0, then each index where the state flips, then the last index if the stroke
			// ends visible. For absolute curvatures 0, .2, .3, 0, 0, .5 this gives 0, 1, 3, 5, 5.
			double cap = .1275;
			bool firstStateIsVisible = Math.Abs(s.curvatures[0]) > cap;
			List<int> points = new List<int>();
			points.Add(0);
			bool visible = firstStateIsVisible;
			for (int i = 1; i < s.curvatures.Length; ++i)
			{
				if (Math.Abs(s.curvatures[i]) > cap)
				{
					if (!visible)
					{
						points.Add(i);
						visible = true;
					}
				}
				else
				{
					if (visible)
					{
						points.Add(i);
						visible = false;
					}
				}
			}
			if (visible) points.Add(s.curvatures.Length-1);

			bool first = true;
			int visibleCount = 0;
			double maxVisibleLen = 0;
			double minVisibleLen = 0;
			double totalVisibleLen = 0;
			double totalVisibleStraightness = 0;
			double maxVisibleStraightness = 0;
			double minVisibleStraightness = 0;
			int i_ = 0;
			// Visible runs are the pairs of points starting at index 0 when the stroke starts
			// visible, and at index 1 otherwise. In the example these are (1,3) and (5,5). The
			// first pair seeds the min, max and total.
			if (firstStateIsVisible) i_ = 1;
			for (; i_ + 1 < points.Count; i_ += 2)
			{
				visibleCount++;
				double len = (s.distances[points[i_+1]] -
					s.distances[points[i_]]);
				double straightness = V2D.Straightness(s.pts, points[i_], points[i_+1]);
				if (first)
				{
					first =false;
					totalVisibleLen = minVisibleLen = maxVisibleLen = len;
					minVisibleStraightness = maxVisibleStraightness = totalVisibleStraightness = straightness;
				}
				else 
				{
					maxVisibleLen = Math.Max(maxVisibleLen, len);
					minVisibleLen = Math.Min(minVisibleLen, len);
					totalVisibleLen += len;
					maxVisibleStraightness = Math.Max(maxVisibleStraightness, straightness);
					minVisibleStraightness = Math.Min(minVisibleStraightness, straightness);
					totalVisibleStraightness+=straightness;
				}
			}
			int invisibleCount = 0;
			first = true;
			double maxInvisibleLen = 0;
			double minInvisibleLen = 0;
			double totalInvisibleLen = 0;
			i_ = 1;
			// Invisible runs take the other parity of pairs, in the example (0,1) and (3,5).
			if (firstStateIsVisible) i_ = 0;
			for (; i_ + 1 < points.Count; i_ += 2)
			{
				invisibleCount++;
				double len = (s.distances[points[i_+1]] -
					s.distances[points[i_]]);
				if (first)
				{
					first =false;
					totalInvisibleLen = minInvisibleLen = maxInvisibleLen = len;
				}
				else
				{
					maxInvisibleLen = Math.Max(maxInvisibleLen, len);
					minInvisibleLen = Math.Min(minInvisibleLen, len);
					totalInvisibleLen += len;
				}
			}

			// ret[0] is left at zero. Run lengths are fractions of s.dist, means divide by the run
			// counts, and straightness values are used unscaled.
			ret[1] = minInvisibleLen / totalLen;
			ret[2] = maxInvisibleLen / totalLen;
			ret[3] = (totalInvisibleLen / invisibleCount) / totalLen;
			ret[4] = minVisibleLen / totalLen;
			ret[5] = maxVisibleLen / totalLen;
			ret[6] = (totalVisibleLen / visibleCount) / totalLen;
			ret[7] = minVisibleStraightness;
			ret[8] = maxVisibleStraightness;
			ret[9] = totalVisibleStraightness / visibleCount;
			return ret;
		}
	}

	/// <summary>
	/// The FeatureAnalyzer subclass for 5S.
	/// </summary>
	internal class FeatureAnalyzer_5S : FeatureAnalyzer
	{
		public override string Version { get { return base.Version + "_5s_0.1"; } }
		public FeatureAnalyzer_5S()
		{
			// This runs after the base constructor, so UpperLeftSharpness sits at index 11, after
			// the eleven base features.
			classifiers.Add(new Classifier(UpperLeftSharpness));
			Console.WriteLine("5S Specific Analizer created!");
		}

		/// <summary>
		/// finds the first tangent point in the direction given
		/// </summary>
		/// <param name="s"></param>
		/// <param name="axis"></param>
		private static int FirstTangentPoint(FeaturePointDetector.CuspSet s, Point axis)
		{
			return FirstTangentPoint(s, axis, 0);
		}

		private static int FirstTangentPoint(FeaturePointDetector.CuspSet s, Point axis, int start)
		{
			// Needs at least start+3 points, else returns -1. The reference sign comes from the
			// angle of segment pts[0]→pts[1] to axis, whatever start is. The scan begins at
			// start+2 and returns the first index whose segment angle changes sign or is nearly
			// zero, or -1 if none does.
			if (s.pts.Length < start+3) return -1;
			int index = start+2;
			int sign = Math.Sign(V2D.Angle(
				V2D.Sub(s.pts[1], s.pts[0]), axis));
			for (; index < s.pts.Length; ++index)
			{
				double diff = V2D.Angle(V2D.Sub(s.pts[index], s.pts[index-1]), axis);
				if (sign != Math.Sign(diff)) break;
				if (Math.Abs(diff) < .0000001) break;
			}
			if (index >= s.pts.Length) return -1;
			return index;
		}

		public static double[] UpperLeftSharpness(FeaturePointDetector.CuspSet s)
		{
			double[] ret = new double[5];
			Point xaxis = new Point(1, 0);
			Point yaxis = new Point(0, 1);
			Point diag1 = new Point(-1, 1);
			Point diag2 = new Point(1, 1);
	 		// Skips the first tenth of the points, then looks for a turn against (-1,1) and, from
	 		// a + start on, one against (1,1). If either search returns -1, all five values stay
	 		// zero.
	 		int start = s.pts.Length/10;
			int a = FirstTangentPoint(s, diag1, start);
			int b = FirstTangentPoint(s, diag2, a + start);
			if (a < 0 || b < 0) return ret;
			// ret[0] to ret[3] give the straightness and mean curvature of the legs start→a and
			// a→b. ret[4] is the angle at a between the two legs divided by π, so an angle of π
			// gives 1.
			ret[0] = V2D.Straightness(s.pts, start, a);
			ret[1] = s.avgCurveSeg(start, a);
			ret[2] = V2D.Straightness(s.pts, a, b);
			ret[3] = s.avgCurveSeg(a, b);
			ret[4] = V2D.Angle(V2D.Sub(s.pts[start], s.pts[a]),
				V2D.Sub(s.pts[b], s.pts[a])) / Math.PI;
			return ret;
		}

		public static double[] AltULSharpness(FeaturePointDetector.CuspSet s)
		{
			double[] ret = new double[5];
			//finds the first point that is > half the width
			double halfwidth = s.bbox.Width / 2 + s.bbox.Left;
			int i = 0;
			while (i < s.pts.Length && s.pts[i].X > halfwidth) i++;

			return ret;
		}
	}
}
