using System;
using System.Drawing;

namespace InputSystem2D
{
	/// <summary>
	/// A Point used as a 2-D vector.
	/// </summary>
	public static class V2D
	{
		/// <summary>
		/// The signed angle that turns a onto b, in [-pi, pi); 0 when either is zero.
		/// </summary>
		public static double Angle(Point a, Point b)
		{
			if ((a.X == 0 && a.Y == 0) || (b.X == 0 && b.Y == 0))
				return 0;
			double angle = Math.Atan2((double)a.X * b.Y - (double)a.Y * b.X, (double)a.X * b.X + (double)a.Y * b.Y);
			return angle >= Math.PI ? -Math.PI : angle;
		}

		public static double Dist(Point a, Point b)
		{
			return Math.Sqrt((double)(a.X - b.X) * (a.X - b.X) + (double)(a.Y - b.Y) * (a.Y - b.Y));
		}

		public static Point Sub(Point a, Point b)
		{
			return new Point(a.X - b.X, a.Y - b.Y);
		}

		/// <summary>
		/// Chord over path length from a to b; 1 for no path.
		/// </summary>
		public static double Straightness(Point[] pts, int a, int b)
		{
			double path = 0;
			for (int i = a; i < b; i++)
				path += Dist(pts[i], pts[i + 1]);
			return path == 0 ? 1 : Dist(pts[a], pts[b]) / path;
		}
	}
}
