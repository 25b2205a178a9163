using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Ink;
using Basics;

namespace InputSystem2D
{
	/// <summary>
	/// The program's own stroke classifier: cusps, grouping with nearby strokes, and the geometric
	/// and template classes the recognition code acts on.
	/// </summary>
	public partial class FeaturePointDetector
	{
		/// <summary>
		/// Ink units per pixel; the scale of the pixel-based thresholds.
		/// </summary>
		public static float InkPixel = 26.46f;

		/// <summary>
		/// The glyph templates (letters and digits) in their recorded shapes, set when the slate's
		/// menus are built.
		/// </summary>
		public static SymbolGrabber Templates;

		/// <summary>
		/// Pixels over which the turn at a point is measured, so the staircase of a mouse-drawn line
		/// does not count as corners.
		/// </summary>
		private const double CUSP_SPAN_PIXELS = 4;
		private const double CUSP_TURN = Math.PI / 3.2;

		/// <summary>
		/// Pixels of path on each side of a point, and how far that path may stray from its chord,
		/// for the corner between two straight strokes: a chain's 60 degree turn is a cusp when its
		/// straight arms turn by more than CUSP_ARM_TURN, where the pixel staircase or a corner
		/// passed between two points hides it from the turn over CUSP_SPAN_PIXELS.
		/// </summary>
		private const double CUSP_ARM_PIXELS = 16;
		private const double CUSP_ARM_STRAY_PIXELS = 1.5;
		private const double CUSP_ARM_TURN = Math.PI / 4;

		/// <summary>
		/// Grouping records by Ink and stroke Id: the strokes a stroke was classified with.
		/// </summary>
		private static readonly Dictionary<Ink, Dictionary<int, List<Stroke>>> groups = new Dictionary<Ink, Dictionary<int, List<Stroke>>>();

		public struct Cusp
		{
			public int index;
		}

		/// <summary>
		/// The uniquified points of a stroke with its cusps, self-crossings and curvatures.
		/// </summary>
		public class CuspSet
		{
			public Point[] pts;
			public Rectangle bbox;
			public double dist;
			public double[] distances;
			public Cusp[] cusps;
			public int[] intersects;
			public double[] curvatures;

			public CuspSet(Stroke s)
			{
				ArrayList skipped = new ArrayList();
				pts = Uniquify(s.GetPoints(), ref skipped, null, null);
				bbox = Bounds(pts);
				distances = new double[pts.Length];
				for (int i = 1; i < pts.Length; i++)
					distances[i] = distances[i - 1] + V2D.Dist(pts[i - 1], pts[i]);
				dist = distances[pts.Length - 1];
				List<int> indices = CuspIndices(pts);
				cusps = new Cusp[indices.Count];
				for (int i = 0; i < cusps.Length; i++)
					cusps[i].index = indices[i];
				List<int> crossings = new List<int>();
				foreach (float f in new Ink().CreateStroke(pts).SelfIntersections)
					crossings.Add((int)Math.Round(f));
				intersects = crossings.ToArray();
				curvatures = LocalCurvatures(pts);
			}

			public double avgCurveSeg(int a, int b)
			{
				double sum = 0;
				for (int i = a; i <= b; i++)
					sum += Math.Abs(curvatures[i]);
				return sum / (b - a + 1);
			}
		}

		private static Rectangle Bounds(Point[] pts)
		{
			int minX = pts[0].X, minY = pts[0].Y, maxX = minX, maxY = minY;
			foreach (Point p in pts)
			{
				minX = Math.Min(minX, p.X); minY = Math.Min(minY, p.Y);
				maxX = Math.Max(maxX, p.X); maxY = Math.Max(maxY, p.Y);
			}
			return Rectangle.FromLTRB(minX, minY, maxX, maxY);
		}

		/// <summary>
		/// Indices into pts of the sharp turns, measured over CUSP_SPAN_PIXELS or between straight
		/// arms, with 0 and the last index; one per run of sharp points.
		/// </summary>
		private static List<int> CuspIndices(Point[] pts)
		{
			double span = CUSP_SPAN_PIXELS * InkPixel;
			int last = pts.Length - 1;
			double[] turns = new double[pts.Length];
			bool[] sharp = new bool[pts.Length];
			for (int i = 1; i < last; i++)
			{
				turns[i] = V2D.Angle(V2D.Sub(pts[i], pts[Along(pts, i, span, -1)]), V2D.Sub(pts[Along(pts, i, span, 1)], pts[i]));
				sharp[i] = Math.Abs(turns[i]) > CUSP_TURN || Math.Abs(ArmTurn(pts, i)) > CUSP_ARM_TURN;
			}
			List<int> result = new List<int>();
			result.Add(0);
			ArrayList run = new ArrayList();
			for (int i = 1; i <= last; i++)
			{
				if (i < last && sharp[i])
				{
					run.Add(i);
					continue;
				}
				if (run.Count > 0)
					result.Add(cuspCenter(turns, run));
				run.Clear();
			}
			if (last > 0)
				result.Add(last);
			return result;
		}

		/// <summary>
		/// The first index from i in the direction step that lies span or more from pts[i], or the
		/// end of pts.
		/// </summary>
		private static int Along(Point[] pts, int i, double span, int step)
		{
			int j = i;
			while (j + step >= 0 && j + step < pts.Length && V2D.Dist(pts[j], pts[i]) < span)
				j += step;
			return j;
		}

		/// <summary>
		/// The turn between the chords of the CUSP_ARM_PIXELS of path on each side of pts[i]; 0
		/// where either side is shorter or strays more than CUSP_ARM_STRAY_PIXELS from its chord.
		/// </summary>
		private static double ArmTurn(Point[] pts, int i)
		{
			double arm = CUSP_ARM_PIXELS * InkPixel, stray = CUSP_ARM_STRAY_PIXELS * InkPixel;
			int j = Along(pts, i, arm, -1), k = Along(pts, i, arm, 1);
			if (V2D.Dist(pts[j], pts[i]) < arm || V2D.Dist(pts[k], pts[i]) < arm
				|| Stray(pts, j, i) > stray || Stray(pts, i, k) > stray)
				return 0;
			return V2D.Angle(V2D.Sub(pts[i], pts[j]), V2D.Sub(pts[k], pts[i]));
		}

		/// <summary>
		/// The farthest that a point of pts between a and b lies from the chord from pts[a] to pts[b].
		/// </summary>
		private static double Stray(Point[] pts, int a, int b)
		{
			double far = 0;
			for (int m = a + 1; m < b; m++)
				far = Math.Max(far, MoreMath.DistancePointFromLine(pts[a], pts[b], pts[m]));
			return far;
		}

		/// <summary>
		/// The cusps of a stroke as indices of its own points, ascending, with the first and the
		/// last.
		/// </summary>
		private static int[] StrokeCusps(Stroke s)
		{
			ArrayList skipped = new ArrayList();
			Point[] original = s.GetPoints();
			Point[] pts = Uniquify(original, ref skipped, null, null);
			List<int> cusps = CuspIndices(pts);
			int[] result = new int[Math.Max(2, cusps.Count)];
			for (int i = 0; i < cusps.Count; i++)
				result[i] = convertIndex(cusps[i], skipped);
			result[result.Length - 1] = original.Length - 1;
			return result;
		}

		public static Recognition FullClassify(Stroke s)
		{
			return FullClassify(s, false);
		}

		public static Recognition FullClassify(Stroke s, bool b)
		{
			int[] cusps = StrokeCusps(s);
			s.ExtendedProperties.Add(CharacterGestureRecognition._cuspGuid, cusps);

			Recognition r = new Recognition();
			r.strokes = s.Ink.CreateStrokes();
			r.strokes.Add(s);
			List<Recognition.Result> alts = new List<Recognition.Result>();
			List<Stroke> neighbours = Neighbours(s);
			try
			{
				GroupClass(s, cusps, neighbours, r, alts);
				if (alts.Count == 0)
					TemplateClass(s, cusps, neighbours, r, alts);
			}
			catch (Exception ex)
			{
				Console.WriteLine("Classification fell back to the stroke's shape: " + ex.Message);
				r.strokes = s.Ink.CreateStrokes();
				r.strokes.Add(s);
				alts.Clear();
			}
			if (alts.Count == 0)
				ShapeClass(s, cusps, alts);
			Record(r.strokes);
			r.alts = alts.ToArray();
			r.alt = r.alts[0];
			return r;
		}

		/// <summary>
		/// The geometric class of one stroke: a line, a closed loop or a zig-zag.
		/// </summary>
		private static void ShapeClass(Stroke s, int[] cusps, List<Recognition.Result> alts)
		{
			Point[] p = s.GetPoints();
			Rectangle box = s.GetBoundingBox();
			double size = Math.Max(box.Width, box.Height);
			double length = 0;
			for (int i = 1; i < p.Length; i++)
				length += V2D.Dist(p[i - 1], p[i]);
			if (size > 0 && V2D.Dist(p[0], p[p.Length - 1]) < 0.3 * size && length > 2.2 * size)
			{
				alts.Add(new Recognition.Result('O'));
				return;
			}
			if (cusps.Length == 2)
			{
				bool horizontal = Horizontal(p[0], p[p.Length - 1]);
				alts.Add(new Recognition.Result(horizontal ? '-' : '1'));
				alts.Add(new Recognition.Result(horizontal ? '1' : '-'));
				return;
			}
			alts.Add(new Recognition.Result(cusps.Length >= 4 ? 'W' : 'V'));
		}

		/// <summary>
		/// Two straight strokes read together: crossing as '+', parallel and near horizontal as '='.
		/// </summary>
		private static void GroupClass(Stroke s, int[] cusps, List<Stroke> neighbours, Recognition r, List<Recognition.Result> alts)
		{
			if (neighbours.Count != 1 || cusps.Length != 2 || StrokeCusps(neighbours[0]).Length != 2)
				return;
			Point[] a = s.GetPoints(), b = neighbours[0].GetPoints();
			Point a0 = a[0], a1 = a[a.Length - 1], b0 = b[0], b1 = b[b.Length - 1];
			char c;
			if (SegmentsCross(a0, a1, b0, b1))
				c = '+';
			else if (Horizontal(a0, a1) && Horizontal(b0, b1))
				c = '=';
			else
				return;
			r.strokes.Add(neighbours[0]);
			alts.Add(new Recognition.Result(c));
		}

		private static bool Horizontal(Point a, Point b)
		{
			return Math.Abs(b.Y - a.Y) <= Math.Tan(Math.PI / 9) * Math.Abs(b.X - a.X);
		}

		private static bool SegmentsCross(Point a, Point b, Point c, Point d)
		{
			double d1 = Side(c, d, a), d2 = Side(c, d, b), d3 = Side(a, b, c), d4 = Side(a, b, d);
			return d1 * d2 < 0 && d3 * d4 < 0;
		}

		private static double Side(Point a, Point b, Point c)
		{
			return (double)(b.X - a.X) * (c.Y - a.Y) - (double)(b.Y - a.Y) * (c.X - a.X);
		}

		/// <summary>
		/// The other strokes of s's Ink within about one symbol height of it.
		/// </summary>
		private static List<Stroke> Neighbours(Stroke s)
		{
			List<Stroke> result = new List<Stroke>();
			Rectangle box = s.GetBoundingBox();
			int reach = Math.Max(Math.Max(box.Width, box.Height), (int)(20 * InkPixel));
			box.Inflate(reach, reach);
			foreach (Stroke other in s.Ink.Strokes)
				if (other != s && box.IntersectsWith(InflatedBox(other)))
					result.Add(other);
			return result;
		}

		private static Rectangle InflatedBox(Stroke s)
		{
			Rectangle r = s.GetBoundingBox();
			r.Inflate(1, 1);
			return r;
		}

		private static void Record(Strokes grouped)
		{
			foreach (Stroke s in grouped)
			{
				Dictionary<int, List<Stroke>> ofInk;
				if (!groups.TryGetValue(s.Ink, out ofInk))
					groups[s.Ink] = ofInk = new Dictionary<int, List<Stroke>>();
				List<Stroke> members = new List<Stroke>();
				foreach (Stroke m in grouped)
					members.Add(m);
				ofInk[s.Id] = members;
			}
		}

		public static SortedList Reset(Strokes stks)
		{
			return ClearRecogs(stks);
		}

		/// <summary>
		/// Drops the grouping records of stks; returns, by Id, the live strokes that were grouped
		/// with them, stks themselves left out.
		/// </summary>
		public static SortedList ClearRecogs(Strokes stks)
		{
			SortedList result = new SortedList();
			List<Stroke> given = new List<Stroke>();
			foreach (Stroke s in stks)
				given.Add(s);
			foreach (Stroke s in given)
			{
				Dictionary<int, List<Stroke>> ofInk;
				List<Stroke> members;
				if (!groups.TryGetValue(s.Ink, out ofInk) || !ofInk.TryGetValue(s.Id, out members))
					continue;
				ofInk.Remove(s.Id);
				foreach (Stroke m in members)
					if (!given.Contains(m) && !m.Deleted)
						result[m.Id] = m;
				if (ofInk.Count == 0)
					groups.Remove(s.Ink);
			}
			return result;
		}

		/// <summary>
		/// Letters and digits matched against the recorded glyph templates; nothing is added when no
		/// template is close enough.
		/// </summary>
		private static void TemplateClass(Stroke s, int[] cusps, List<Stroke> neighbours, Recognition r, List<Recognition.Result> alts)
		{
			if (Templates == null || (cusps.Length == 2 && Straightness(s) > 0.9 && neighbours.Count == 0))
				return;
			neighbours.Sort(delegate (Stroke x, Stroke y) { return Gap(s, x).CompareTo(Gap(s, y)); });
			List<KeyValuePair<double, Symbol>> ranked = new List<KeyValuePair<double, Symbol>>();
			List<Stroke> bestGroup = null;
			double best = double.MaxValue;
			for (int size = 1; size <= Math.Min(3, neighbours.Count + 1); size++)
			{
				List<Stroke> group = new List<Stroke>();
				group.Add(s);
				group.AddRange(neighbours.GetRange(0, size - 1));
				List<PointF[]> shape = Normalised(group);
				foreach (Symbol glyph in AllGlyphs())
				{
					List<Stroke> glyphStrokes = new List<Stroke>();
					foreach (Stroke g in glyph.ink.Strokes)
						glyphStrokes.Add(g);
					if (glyphStrokes.Count != size)
						continue;
					double d = ShapeDistance(shape, Normalised(glyphStrokes));
					ranked.Add(new KeyValuePair<double, Symbol>(d, glyph));
					if (d < best)
					{
						best = d;
						bestGroup = group;
					}
				}
			}
			if (best > TEMPLATE_THRESHOLD)
				return;
			ranked.Sort(delegate (KeyValuePair<double, Symbol> x, KeyValuePair<double, Symbol> y) { return x.Key.CompareTo(y.Key); });
			foreach (KeyValuePair<double, Symbol> candidate in ranked)
			{
				string sym = candidate.Value.Sym;
				// Cl and Br written together give their second letter, which joins the C or B.
				Recognition.Result result = new Recognition.Result(sym.Length > 1 ? sym[1] : sym[0]);
				if (!alts.Contains(result))
					alts.Add(result);
			}
			r.strokes = s.Ink.CreateStrokes();
			foreach (Stroke g in bestGroup)
				r.strokes.Add(g);
			if (alts.Count > 1 && ((alts[0].Character == '5' && alts[1].Character == 'S') || (alts[0].Character == 'S' && alts[1].Character == '5')))
			{
				r.allograph = "5s";
				Recognition.Result learned;
				if (Recognition.learners.Recognize(r.allograph, r.strokes, out learned) && learned.Character != '\0')
				{
					alts.Remove(learned);
					alts.Insert(0, learned);
				}
			}
		}

		/// <summary>
		/// Mean distance, in units of the larger side, above which a group matches no glyph.
		/// </summary>
		private const double TEMPLATE_THRESHOLD = 0.2;
		private const int RESAMPLED_POINTS = 32;

		private static IEnumerable<Symbol> AllGlyphs()
		{
			foreach (Symbol glyph in Templates.Symbols)
				yield return glyph;
			foreach (Symbol glyph in Templates.Numbers)
				yield return glyph;
		}

		private static double Straightness(Stroke s)
		{
			ArrayList skipped = new ArrayList();
			Point[] pts = Uniquify(s.GetPoints(), ref skipped, null, null);
			return V2D.Straightness(pts, 0, pts.Length - 1);
		}

		private static double Gap(Stroke a, Stroke b)
		{
			Rectangle x = a.GetBoundingBox(), y = b.GetBoundingBox();
			return Math.Max(0, Math.Max(x.Left - y.Right, y.Left - x.Right)) + Math.Max(0, Math.Max(x.Top - y.Bottom, y.Top - x.Bottom));
		}

		/// <summary>
		/// The strokes resampled to RESAMPLED_POINTS points each, moved to their common box's
		/// corner and scaled so its larger side is 1.
		/// </summary>
		private static List<PointF[]> Normalised(List<Stroke> strokes)
		{
			Rectangle box = strokes[0].GetBoundingBox();
			foreach (Stroke s in strokes)
				box = Rectangle.Union(box, s.GetBoundingBox());
			float size = Math.Max(1, Math.Max(box.Width, box.Height));
			List<PointF[]> result = new List<PointF[]>();
			foreach (Stroke s in strokes)
			{
				Point[] p = s.GetPoints();
				double[] at = new double[p.Length];
				for (int i = 1; i < p.Length; i++)
					at[i] = at[i - 1] + V2D.Dist(p[i - 1], p[i]);
				PointF[] resampled = new PointF[RESAMPLED_POINTS];
				int k = 0;
				for (int j = 0; j < RESAMPLED_POINTS; j++)
				{
					double target = at[p.Length - 1] * j / (RESAMPLED_POINTS - 1);
					while (k < p.Length - 2 && at[k + 1] < target)
						k++;
					double span = k + 1 < p.Length ? at[k + 1] - at[k] : 0;
					double t = span > 0 ? (target - at[k]) / span : 0;
					Point a = p[k], b = p[Math.Min(k + 1, p.Length - 1)];
					resampled[j] = new PointF((float)((a.X + (b.X - a.X) * t - box.Left) / size), (float)((a.Y + (b.Y - a.Y) * t - box.Top) / size));
				}
				result.Add(resampled);
			}
			return result;
		}

		/// <summary>
		/// Mean point distance between two normalised groups of the same stroke count, over every
		/// pairing of their strokes and both directions of each stroke.
		/// </summary>
		private static double ShapeDistance(List<PointF[]> a, List<PointF[]> b)
		{
			double best = double.MaxValue;
			foreach (int[] order in Orders(b.Count))
			{
				double sum = 0;
				for (int i = 0; i < a.Count; i++)
				{
					PointF[] x = a[i], y = b[order[i]];
					double forward = 0, backward = 0;
					for (int j = 0; j < x.Length; j++)
					{
						forward += Distance(x[j], y[j]);
						backward += Distance(x[j], y[y.Length - 1 - j]);
					}
					sum += Math.Min(forward, backward) / x.Length;
				}
				best = Math.Min(best, sum / a.Count);
			}
			return best;
		}

		private static double Distance(PointF a, PointF b)
		{
			return Math.Sqrt((a.X - b.X) * (a.X - b.X) + (a.Y - b.Y) * (a.Y - b.Y));
		}

		private static List<int[]> Orders(int n)
		{
			List<int[]> orders = new List<int[]>();
			if (n == 1)
				orders.Add(new int[] { 0 });
			else
				foreach (int[] rest in Orders(n - 1))
					for (int position = 0; position < n; position++)
					{
						List<int> order = new List<int>(rest);
						order.Insert(position, n - 1);
						orders.Add(order.ToArray());
					}
			return orders;
		}
	}
}
