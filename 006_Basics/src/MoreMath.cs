using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

using Basics;

namespace Basics {
	/// <summary>
	/// Calculates Two-dimensional distance between two points, as well as the
	/// distance between a point and a rectangle, etc.
	/// </summary>
	public class MoreMath {
		/// <summary>
		/// This is a public static field that is not read-only, so changing it alters every call to
		/// Zero(double).
		/// </summary>
		public static double DELTA = 0.00001;

		public static PointF ReverseY(PointF p) {
			return new PointF(p.X, -p.Y);
		}

		/// <summary>
		/// Given a point as a line whose origin is the upper left
		/// corner of the screen, estimate its orientation.
		/// This will return an EdgeEstimation, which is a basis that will
		/// indicate the general orientation of edge, and a score rating it.
		/// </summary>
		/// <param name="line">The line to measure.</param>
		/// <returns>The estimated orientation of the line as an EdgeEstimation.
		///			 </returns>
		public static EdgeEstimation EstimateEdgeOrientation(Wvec line) {
			EdgeEstimation estimation;
			Wvec southPoint = new Wvec(0, 1, 0);
			// Angle is taken to return radians, because the result is converted to degrees here.
			// The vector (0, 1) is screen-down, yet the branches below treat a small southAngle as
			// VerticalUp.
			double southAngle = line.Angle(southPoint);
			southAngle = MoreMath.RadiansToDegrees(southAngle);
			Wvec eastPoint = new Wvec(1, 0, 0);
			double eastAngle = line.Angle(eastPoint);
			eastAngle = MoreMath.RadiansToDegrees(eastAngle);

			// Each quadrant is split with a 10 degree band at each axis and a diagonal between
			// them. score is the distance to the ideal 0, 45, 90, 135 or 180 degrees, and
			// sixtyscore measures diagonals against 60 and 120 instead.
			if (eastAngle < 90) { //East
				if (southAngle < 90) { //South, thus Southeast
					if (southAngle < 10) { //North
						estimation.basis = Basis.VerticalUp;
						estimation.score = Math.Abs(0 - southAngle);
						estimation.sixtyscore = Math.Abs(0 - southAngle);
					} else if (southAngle > 80) { //East
						estimation.basis = Basis.HorizontalRight;
						estimation.score = Math.Abs(90 - southAngle);
						estimation.sixtyscore = Math.Abs(90 - southAngle);
					} else { //Southeast
						estimation.basis = Basis.DiagonalUpRight;
						estimation.score = Math.Abs(45 - southAngle);
						estimation.sixtyscore = Math.Abs(60 - southAngle);
					}
				} else {	//North, thus Northeast
					if (southAngle < 100) {	//East
						estimation.basis = Basis.HorizontalRight;
						estimation.score = Math.Abs(90 - southAngle);
						estimation.sixtyscore = Math.Abs(90 - southAngle);
					} else if (southAngle > 170) {	//South
						estimation.basis = Basis.VerticalDown;
						estimation.score = Math.Abs(180 - southAngle);
						estimation.sixtyscore = Math.Abs(180 - southAngle);
					} else { //Northeast
						estimation.basis = Basis.DiagonalDownRight;
						estimation.score = Math.Abs(135 - southAngle);
						estimation.sixtyscore = Math.Abs(120 - southAngle);
					}
				}
			} else {	//West
				if (southAngle < 90) { //South, thus Southwest
					if (southAngle < 10) { //North
						estimation.basis = Basis.VerticalUp;
						estimation.score = Math.Abs(0 - southAngle);
						estimation.sixtyscore = Math.Abs(0 - southAngle);
					} else if (southAngle > 80) { //West
						estimation.basis = Basis.HorizontalLeft;
						estimation.score = Math.Abs(90 - southAngle);
						estimation.sixtyscore = Math.Abs(90 - southAngle);
					} else { //Southwest
						estimation.basis = Basis.DiagonalUpLeft;
						estimation.score = Math.Abs(45 - southAngle);
						estimation.sixtyscore = Math.Abs(60 - southAngle);
					}
				} else {	//North, thus Northwest
					if (southAngle < 100) {	//West
						estimation.basis = Basis.HorizontalLeft;
						estimation.score = Math.Abs(90 - southAngle);
						estimation.sixtyscore = Math.Abs(90 - southAngle);
					} else if (southAngle > 170) {	//South
						estimation.basis = Basis.VerticalDown;
						estimation.score = Math.Abs(180 - southAngle);
						estimation.sixtyscore = Math.Abs(180 - southAngle);
					} else { //Northwest
						estimation.basis = Basis.DiagonalDownLeft;
						estimation.score = Math.Abs(135 - southAngle);
						estimation.sixtyscore = Math.Abs(120 - southAngle);
					}
				}
			}

			return estimation;
		}

		/// <summary>
		/// Given two rectangles, find the middlepoint between them on the line
		/// that connects their centers. This midpoint is often
		/// useful for drawing line segments between rectangles.
		/// </summary>
		/// <param name="r1">The first rectangle we are finding the midpoint
		///					between.</param>
		/// <param name="r2">The second rectangle we are finding the midpoint
		///					between.</param>
		/// <returns>The point between the two rectangles closest to
		///					their midpoint.</returns>
		public static Point Midpoint(Rectangle r1, Rectangle r2) {
			// Integer halving rounds down, so for odd sizes the centres sit up to half a pixel
			// toward the top left.
			Point r1mid = new Point(r1.X + (r1.Width / 2),
										r1.Y + (r1.Height / 2));
			Point r2mid = new Point(r2.X + (r2.Width / 2),
										r2.Y + (r2.Height / 2));
			// Each centre is clamped onto the other rectangle, and the midpoint of those two
			// clamped points is returned.
			Point r1mid_near = NearestPointOnRectangle(r1mid, r2);
			Point r2mid_near = NearestPointOnRectangle(r2mid, r1);
			Point mid = new Point((r1mid_near.X + r2mid_near.X) / 2,
								  (r1mid_near.Y + r2mid_near.Y) / 2);
			return mid;
		}

		/// <summary>
		/// Given a point and a rectangle, return the point on the rectangle
		/// closest to the given point.
		/// </summary>
		/// <param name="p">The point we are finding the nearest other, given
		///					point to -- note that this point must be outside
		///					of r.</param>
		/// <param name="r">The rectangle we are constructing a point for.</param>
		/// <returns>The point on the rectangle closest to the given point as a
		///				Point object.</returns>
		public static Point NearestPointOnRectangle(Point p, Rectangle r) {
			int x = int.MaxValue;
			int y = int.MaxValue;
			// Outside the rectangle this clamps p onto the border. Inside it, p comes back
			// unchanged, which is why p must lie outside.
			if (p.Y <= r.Top) {
				y = r.Top;
			}else if (p.Y > r.Top && p.Y <= r.Bottom) {
				y = p.Y;
			}else if (p.Y >= r.Bottom) {
				y = r.Bottom;
			}
			if (p.X <= r.Left) {
				x = r.Left;
			} else if (p.X >= r.Left && p.X <= r.Right) {
				x = p.X;
			} else if (p.X >= r.Right) {
				x = r.Right;
			}
			
			return new Point(x, y);
		}

		/// <summary>
		/// Given a point and a rectangle, return the point on the rectangle
		/// closest to the given point, "snapped" to either an edge or a key
		/// point in the middle of the edge and corners of the rectangle.
		/// </summary>
		/// <param name="p">The point we are finding the nearest other, given
		///					point to -- note that this point must be outside
		///					of r.</param>
		/// <param name="r">The rectangle we are constructing a point for.</param>
		/// <returns>The point on the rectangle closest to the given point as a
		///				Point object.</returns>
		public static Point NearestPointOnRectangleSnappedToKeyPoint(Point p,
				Rectangle r) {
			int x = int.MaxValue;
			int y = int.MaxValue;
			if (p.Y <= r.Top) {
				y = r.Top;
			}else if (p.Y > r.Top && p.Y <= r.Bottom) {
				// When p is level with the rectangle, the snap goes to the vertical centre of the
				// edge rather than to p.Y.
				y = r.Top + (r.Height / 2);
			}else if (p.Y >= r.Bottom) {
				y = r.Bottom;
			}
			if (p.X <= r.Left) {
				x = r.Left;
			} else if (p.X >= r.Left && p.X <= r.Right) {
				x = r.Left + (r.Width / 2);
			} else if (p.X >= r.Right) {
				x = r.Right;
			}
			
			return new Point(x, y);
		}

		/// <summary>
		/// Given a point and a rectangle, return the point on the rectangle
		/// closest to the given point, "snapped" to either an edge or the
		/// midpoint of a rectangle edge.
		/// </summary>
		/// <param name="p">The point we are finding the nearest other, given
		///					point to -- note that this point must be outside
		///					of r.</param>
		/// <param name="r">The rectangle we are constructing a point for.</param>
		/// <returns>The point on the rectangle closest to the given point as a
		///				Point object.</returns>
		public static Point NearestPointOnRectangleSnappedToMidpoint(Point p,
				Rectangle r) {
			int x = int.MaxValue;
			int y = int.MaxValue;
			if (p.Y <= r.Top) {
				y = r.Top;
			}else if (p.Y > r.Top && p.Y <= r.Bottom) {
				y = r.Top + (r.Height / 2);
			}else if (p.Y >= r.Bottom) {
				y = r.Bottom;
			}
			if (p.X <= r.Left) {
				x = r.Left;
			} else if (p.X >= r.Left && p.X <= r.Right) {
				x = r.Left + (r.Width / 2);
			} else if (p.X >= r.Right) {
				x = r.Right;
			}
			
			return new Point(x, y);
		}

		/// <summary>
		/// Find intersection of two lines in integer space. This method is useful
		/// for displacing lines to make edges visually distinct.
		/// l1 is the line from l1begin to l1end, and l2 is the line from
		/// l2begin to l2end. </summary>
		/// <param name="l1begin">The start of the first line.</param>
		/// <param name="l1end">The end of the first line.</param>
		/// <param name="l2begin">The start of the second line.</param>
		/// <param name="l2end">The end of the second line.</param>
		public static Point Intersection(Point l1begin, Point l1end,
				Point l2begin, Point l2end) {

			int deltaXone = l1end.X - l1begin.X;
			int deltaXtwo = l2end.X - l2begin.X;
			// If both lines are vertical, (0,0) is returned, whether they are parallel or the same
			// line.
			if (deltaXone == 0 && deltaXtwo == 0) {
				return new Point();
			} else if (deltaXone == 0 && deltaXtwo != 0) {
				//If the first line is vertical, the y coordinate will be given
				//by the line solved with x = the x coordinate of the vertical
				//line.
				double m = (double)(l2end.Y - l2begin.Y) / (double)(deltaXtwo);
				double b2 = l2begin.Y - m * l2begin.X;
				// The crossing lies on the vertical line's x, at line 2's y there.
				double x = l1begin.X;
				double y = m * x + b2;
				return new Point((int)x, (int)y);
			} else if (deltaXtwo == 0 && deltaXone != 0) {
				//If the second line is vertical, the y coordinate will be given
				//by the line solved with x = the x coordinate of the vertical
				//line.
				double m = (double)(l1end.Y - l1begin.Y) / (double)(deltaXone);
				double b1 = l1begin.Y - m * l1begin.X;
				// The crossing lies on the vertical line's x, at line 1's y there.
				double x = l2begin.X;
				double y = m * x + b1;
				return new Point((int)x, (int)y);
			} else {
				//If both lines are oblique, do normal solving for b1, b2,
				//m1, m2, x, y.
				double m1 = (double)(l1end.Y - l1begin.Y) / (double)(deltaXone);
				double m2 = (double)(l2end.Y - l2begin.Y) / (double)(deltaXtwo);
				double b1 = l1begin.Y - m1 * l1begin.X;
				double b2 = l2begin.Y - m2 * l2begin.X;

				// Equal slopes mean the lines are parallel. In that case a point between the two
				// intercepts is returned instead of a crossing.
				if (m2 - m1 != 0) {
					//Rearranges y = mx + b such that
					//x = (y - b) / m to solve for y without dividing by b.
					double x = (b1 - b2) / (m2 - m1);
					double y = m1 * x + b1;
					return new Point((int)x, (int)y);
				} else {
					//perpindicular; any point on the lines is equal distance
					//from them, returns midpoint. Horizontal lines give no x to
					//solve for, so the intercepts' x, 0, is kept.
					double y = b1 + ((b2 - b1) / 2);
					double x = m1 == 0 ? 0 : (y - b1) / m1;
					return new Point((int)x, (int)y);
				}
			}
		}

		/// <summary>
		/// Given two rectangles, give distance between closest points on the
		/// rectangles. Pay attention! This is NOT distance between objects
		/// on a two dimensional plane!
		/// </summary>
		/// <param name="r1">The first rectangle we are measuring distance to.</param>
		/// <param name="r2">The second rectangle we are measuring distance to.</param>
		/// <returns>The distance between the closest points on each rectangle.
		///				</returns>
		public static double Distance(Rectangle r1, Rectangle r2) {
			// IntersectsWith counts only overlap, so rectangles that share just an edge fall
			// through to the cases below and give 0 there.
			if (r1.IntersectsWith(r2)) return 0.0;

			int x1, y1, x2, y2;
			x1 = y1 = x2 = y2 = int.MaxValue;

			// The first matching case sets y1 and y2. When r1 lies beside r2, both get the same
			// value, so the vertical gap is 0.
			if (r1.Bottom <= r2.Top) {
				y1 = r1.Bottom;
				y2 = r2.Top;
			} else if (r1.Bottom > r2.Top && r1.Top <= r2.Top
					&& r1.Bottom <= r2.Bottom) {
				y1 = r2.Top;
				y2 = r2.Top;
			} else if (r1.Top >= r2.Top && r1.Bottom <= r2.Bottom) {
				//arb.
				y1 = r1.Bottom - r1.Top;
				y2 = y1;
			} else if (r1.Bottom > r2.Bottom && r1.Top <= r2.Bottom) {
				y1 = r2.Bottom;
				y2 = r2.Bottom;
			} else if (r1.Top >= r2.Bottom) {
				y1 = r1.Top;
				y2 = r2.Bottom;
			} else if (r1.Bottom > r2.Bottom && r1.Top < r2.Top) {
				y1 = r2.Top;
				y2 = r2.Top;
			}

			// The horizontal cases work like the vertical ones, and the gap comes from the two
			// chosen points on each axis.
			if (r1.Right <= r2.Left) {
				x1 = r1.Right;
				x2 = r2.Left;
			} else if (r1.Right >= r2.Left && r1.Left < r2.Left) {
				x1 = r2.Left;
				x2 = r2.Left;
			} else if (r1.Left >= r2.Left && r1.Right <= r2.Right) {
				//arb.
				x1 = r1.Right - r1.Left;
				x2 = x1;
			} else if (r1.Left <= r2.Right && r1.Right >= r2.Right) {
				x1 = r2.Right;
				x2 = r2.Right;
			} else if (r1.Left >= r2.Right) {
				x1 = r1.Left;
				x2 = r2.Right;
			} else if (r1.Left < r2.Left && r1.Right > r2.Right) {
				x1 = r2.Right;
				x2 = r2.Right;
			}

			return Distance(new Point(x1, y1), new Point(x2, y2));
		}

		/// <summary>
		/// Given two PointFs, returns the distance between them in 2D space.
		/// </summary>
		/// <param name="a">The first point.</param>
		/// <param name="b">The second point.</param>
		/// <returns>A double representing the distance.</returns>
		public static double Distance(PointF a, PointF b) {
			return Math.Sqrt(Math.Pow(a.X - b.X, 2) + Math.Pow(a.Y - b.Y, 2));
		}

		/// <summary>
		/// Given a PointF treated as a vector, returns its length as a double.
		/// </summary>
		/// <param name="vec">The vector we are measuring the length
		///							of.</param>
		/// <returns>The length of line.</returns>
		public static double Length(PointF vec) {
			return Math.Sqrt(Math.Pow(vec.X, 2) + Math.Pow(vec.Y, 2));
		}

		/// <summary>
		/// Given two points, returns the distance between them in 2D space.
		/// </summary>
		/// <param name="a">The first point.</param>
		/// <param name="b">The second point.</param>
		/// <returns>A double representing the distance.</returns>
		public static double Distance(Point a, Point b) {
			return Math.Sqrt(Math.Pow(a.X - b.X, 2) + Math.Pow(a.Y - b.Y, 2));
		}

		/// <summary>
		/// Given a line on a 2D space, returns its length as a double.
		/// </summary>
		/// <param name="a">The start of the line.</param>
		/// <param name="b">The end of the line.</param>
		/// <returns>The length of line.</returns>
		public static double Length(Point a, Point b) {
			// This uses integer arithmetic before the square root, so very large coordinates can
			// overflow int.
			return Math.Sqrt((a.X - b.X) * (a.X - b.X)
							+ (a.Y - b.Y) * (a.Y - b.Y));
		}

		/// <summary>
		/// Determine whether double is zero given precise DELTA.
		/// </summary>
		/// <param name="a">The double we are determining the zeroness of.</param>
		/// <returns>True if the double is within DELTA of 0.</returns>
		public static bool Zero(double a) {
			return Zero(a, DELTA);
		}

		/// <summary>
		/// Determine whether double is zero given a DELTA.
		/// </summary>
		/// <param name="a">The double we are determining the zeroness of.</param>
		/// <param name="delta">The delta we are making the determination by --
		///					the value is zero if its abs. dist. to 0 is less
		///					than the delta.</param>
		/// <returns>True if the double is within delta of 0.</returns>
		public static bool Zero(double a, double delta) {
			// Both bounds are strict, so a value exactly equal to delta does not count as zero.
			return (a < delta && a > -delta);
		}

		/// <summary>
		/// Converts degrees to radians.
		/// </summary>
		/// <param name="degrees">The degree measure to convert.</param>
		/// <returns>The degree measure as a radian measure.</returns>
		public static double DegreesToRadians(double degrees) {
			return degrees * (Math.PI / 180);
		}

		/// <summary>
		/// Converts radians to degree.
		/// </summary>
		/// <param name="radians">The radian measure to convert.</param>
		/// <returns>The radian measure as a degree measure.</returns>
		public static double RadiansToDegrees(double radians) {
			return radians * (180 / Math.PI);
		}

		/// <summary>
		/// Returns a rotation matrix that turns the start vector into target.
		/// </summary>
		public static Whxf RotationForAlignment(Wvec start, Wvec target) {
			Whxf turn = new Whxf();
			// The reversed target is caught first, because for opposite vectors the cross product
			// is zero and gives no rotation axis.
			Wvec reverse = -target;
			reverse = reverse.Normalized();

			Wvec d1 = start.Normalized();
			Wvec d2 = target.Normalized();
			if (reverse.Equals(d1)) {
				// For the 180 degree case the identity is scaled by -1, which flips the vectors
				// rather than rotating them about an axis.
				turn *= -1;
				return turn;
			}
			if (d2.Equals(d1))
				return turn;
			float angle = (float)d1.Angle(d2);
			Wvec axis = d2.Cross(d1);
			turn = Whxf.Rotation(axis, -angle);
			return turn;
		}

		/// <summary>
		/// Is point c, a left turn of the segment from a to b?
		/// </summary>
		/// <param name="a">The enpoint of the segment.</param>
		/// <param name="b">The other enpoint of the segment.</param>
		/// <param name="c">The point which we are determining direction of.</param>
		/// <returns>If c is counter-clockwise of the a-b segment, true.</returns>
		public static bool LeftTurn(PointF a, PointF b, PointF c) {
			double det = Whxf.Det(a.X, a.Y, 1, b.X, b.Y, 1, c.X, c.Y, 1);
			// det < 0 counts as a left turn in screen space, where y points down. For example
			// a=(0,0), b=(1,0), c=(0,1) gives det 1, which is a right turn.
			return det < 0;
		}

		public static bool LeftTurn(Point a, Point b, Point c) {
			double det = Whxf.Det(a.X, a.Y, 1, b.X, b.Y, 1, c.X, c.Y, 1);
			return det < 0;
		}

		/// <summary>
		/// Is point c, a left turn of the segment from a to b?
		/// </summary>
		/// <param name="pointA">The enpoint of the segment.</param>
		/// <param name="pointB">The other enpoint of the segment.</param>
		/// <param name="pointC">The point which we are determining direction of.</param>
		/// <param name="look">
		/// The direction we are looking from, relative to the abc plane.
		/// </param>
		/// <returns>If c is counter-clockwise of the a-b segment, true.</returns>
		public static bool LeftTurn(Wvec pointA, Wvec pointB, Wvec pointC, Wvec look) {
			// project a, b, c onto looking plane
			Whxf viewProject =
				new Whxf(look.Y*look.Y + look.Z*look.Z,
					-look.X*look.Y,
					-look.X*look.Z,
					0,
					-look.Y*look.X,
					look.X*look.X + look.Z*look.Z,
					-look.Y*look.Z,
					0,
					-look.Z*look.X,
					-look.Z*look.Y,
					look.X*look.X + look.Y*look.Y,
					0,
					0,
					0,
					0,
					1);
			pointA = viewProject * pointA;
			pointB = viewProject * pointB;
			pointC = viewProject * pointC;

			// rotate plane into xy
			Whxf turn = RotationForAlignment(look, new Wvec(0, 0, -1));
			pointA = turn * pointA;
			pointB = turn * pointB;
			pointC = turn * pointC;
			return LeftTurn(new PointF((float)pointA.X, -(float)pointA.Y),
				new PointF((float)pointB.X, -(float)pointB.Y),
				new PointF((float)pointC.X, -(float)pointC.Y));
		}

		/// <summary>
		/// Finds the distance of a point p from a line given a endpoints of
		/// the line segment. This is equivalent to but faster than constructing
		/// a PointF of the nearest point on the line segment then using
		/// Distance on that point and p. From
		/// http://www.codeproject.com/GDI-plus/CsTranspTutorial2.asp.
		/// </summary>
		/// <param name="linePointA">An endpoint of the line.</param>
		/// <param name="linePointB">The other endpoint of the line.</param>
		/// <param name="p">The point we are finding the distance of from
		///				the line.</param>
		/// <returns>The distance the point is from the line.</returns>
		public static double DistancePointFromLine(Point linePointA,
				Point linePointB, Point p) {
			double v = Distance(linePointA, linePointB);
			// If the segment has zero length, the distance to its single point is returned.
			if (v == 0) {
				return Distance(linePointA, p);
			}
			// u is not clamped to [0,1], so this measures the distance to the infinite line, not
			// to the segment. q is truncated to int, which can shift the result by about a pixel.
			double u = (((p.X - linePointA.X) * (linePointB.X - linePointA.X))
					+ ((p.Y - linePointA.Y) * (linePointB.Y - linePointA.Y)))
					/ (v * v);
			Point q = new Point(linePointA.X + (int)(u *
				(linePointB.X - linePointA.X)), linePointA.Y + (int)(u *
				(linePointB.Y - linePointA.Y)));
			return Distance(q, p);
		}

		/// <summary>
		/// Find the angle in radians between two points as seen from a
		/// center point.
		/// </summary>
		/// <param name="p1">The first outer point.</param>
		/// <param name="p2">The second outer point.</param>
		/// <param name="center">The vertex of the angle.</param>
		/// <returns>A double precision number representing the angle between
		///									p1, center, and p2.</returns>
		public static double Angle(Wvec p1, Wvec p2, Wvec center) {
			Wvec line1 = p1 - center;
			Wvec line2 = p2 - center;
			double angle = line1.Angle(line2);
			// NaN, for example from a zero-length arm, is reported as 0.
			if (double.IsNaN(angle))
				return 0;
			else
				return angle;
		}

		/// <summary>
		/// Find the angle in radians between three points joined by
		/// two segments, A B and B C. The vertex of the two segments is B.
		/// </summary>
		/// <param name="a">Outermost point of segment a to c.</param>
		/// <param name="b">Innermost point of segment a to c.</param>
		/// <param name="c">Other outermost point of segment a to c.</param>
		/// <returns>A double precision number representing the angle between
		///									a, b, and c.</returns>
		public static double Angle(PointF a, PointF b, PointF c) {
			PointF a_prime = new PointF(a.X - b.X, a.Y - b.Y);
			PointF c_prime = new PointF(c.X - b.X, c.Y - b.Y);
			double angleAprime_Bprime_Cprime
				= a_prime.X * c_prime.X + a_prime.Y * c_prime.Y;
			double normalizer = angleAprime_Bprime_Cprime / (Length(a_prime) *
				Length(c_prime));
			// Rounding can push the cosine just past ±1. Clamping keeps Acos from returning NaN.
			normalizer = Math.Min(1d, Math.Max(-1d, normalizer));
			normalizer = Math.Acos(normalizer);
			return normalizer;
		}

		public static double SignedAngle(PointF a, PointF b, PointF c) {
			double angle = Angle(a,b,c);
			return (LeftTurn(a,b,c)? angle : -angle);
		}

		public static double DihedralAngle(Wvec f1, Wvec fc, Wvec bc, Wvec b1) {
			Wvec n1 = Wvec.Cross(bc - fc, f1 - fc);
			Wvec n2 = Wvec.Cross(b1 - bc, fc - bc);
					
			double angle = n1.Angle(n2);
			// Which side f1 lies on relative to n2 decides whether the angle is reflected, so the
			// result covers the range (0, 2π].
			bool zDeputy = Wvec.Dot(f1 - fc, n2) >= 0;
			if (double.IsNaN(angle))
				return 0;
			else {
				if (zDeputy)
					angle = 2 * Math.PI - angle;
				return angle;
			}
		}

		public static double ImproperDihedralAngle(Wvec a, Wvec b, Wvec c, Wvec d) {
			// The arguments are reordered so that c and d form the central bond.
			return DihedralAngle(a, c, d, b);
		}

		private static bool BoxMullerUseLast = false;

		static Random BoxMullerRand = new Random();

		private static double BoxMullerY2 = 0;

		public static double GenerateNormalRandom() {
			double x1, x2, w, y1;

			// The Marsaglia polar method makes two normal values per round. The second is cached
			// and returned on the next call. This static state is not synchronised across threads.
			if(BoxMullerUseLast) {
				y1 = BoxMullerY2;
				BoxMullerUseLast = false;
			} else {
				do {
					x1 = 2 * BoxMullerRand.NextDouble() - 1;
					x2 = 2 * BoxMullerRand.NextDouble() - 1;
					w = x1 * x1 + x2 * x2;
				} while (w >= 1.0);

				w = Math.Sqrt((-2.0 * Math.Log(w)) / w);
				y1 = x1 * w;
				BoxMullerY2 = x2 * w;
				BoxMullerUseLast = true;;
			}

			return y1;
		}

		public static double TWO_PI = 2 * Math.PI;

		public static double GenerateNormalRandom(double mean, double stdDev) {
			return (GenerateNormalRandom() * stdDev + mean);
		}

		public static PointF SubtractPoints(PointF p1, PointF p2) {
			return new PointF(p1.X - p2.X, p1.Y - p2.Y);
		}

		public static double AngleDifference(double angle1, double angle2) {
			// The difference is reduced into [0, 2π) before folding, so the result lies in [0, π].
			double diff = (angle1 - angle2) % TWO_PI;
			if (diff < 0) diff += TWO_PI;
			return diff < Math.PI ? diff : TWO_PI - diff;
		}

		/// <summary>
		/// Return the distance between two 3d vectors in 3D space.
		/// </summary>
		/// <param name="a">First vector</param>
		/// <param name="b">Second vector</param>
		/// <returns>Distance between a and b</returns>
		public static double Distance(Wvec a, Wvec b) {
			return Math.Sqrt((a.X-b.X)*(a.X-b.X) + (a.Y-b.Y)*(a.Y-b.Y) +
				(a.Z-b.Z)*(a.Z-b.Z));
		}

		/// <summary>
		/// Randomizes the contents of the given list.
		/// </summary>
		/// <typeparam name="I">Type of the contents of the list.</typeparam>
		/// <param name="list">The list whose contents we will randomize.</param>
		public static void Randomize<I>(IList<I> list) {
			// The list is rebuilt in place, so callers that hold the same list see the new order.
			List<I> tmp = new List<I>(list);

			while (list.Count > 0)
				list.RemoveAt(0);

			while (tmp.Count > 0) {
				// This shares the Random with GenerateNormalRandom, so shuffling changes the
				// sequence of normal values that follow.
				int r = BoxMullerRand.Next(tmp.Count);
				list.Add(tmp[r]);
				tmp.RemoveAt(r);
			}
		}
	} //end MoreMath

	
	public class ClockwiseSorter : IComparer {
		protected PointF center;
		protected PointF north;
		public ClockwiseSorter(PointF center) {
			this.center = center;
			// North is one unit up on screen, where y points down. Angles are measured from that
			// direction.
			north = new PointF(center.X, center.Y - 1);
		}

		public ClockwiseSorter(Point center) {
			this.center = new PointF(center.X, center.Y);
			north = new PointF(center.X, center.Y - 1);
		}

		/// <summary>
		/// Evaluates if one point preceeds another point clockwise ordering.
		/// Returns 1 if the first determinant is greater.
		/// Returns 0 if they are evenly matched.
		/// Returns -1 if the second determinant is greater.
		/// </summary>
		/// <param name="x">The first point in the comparison</param>
		/// <param name="y">The second point in the comparison</param>
		/// <returns>An indicator of which object preceeds another
		/// in clockwise ordering</returns>
		public virtual int Compare(object x, object y) {
			// Point and PointF are both accepted, and Points are widened so one path handles both.
			if(x is Point)
				x = new PointF(((Point)x).X, ((Point)x).Y);

			if(y is Point)
				y = new PointF(((Point)y).X, ((Point)y).Y);

			if(!(x is PointF) || !(y is PointF))
				throw new ArgumentException(
				"ClockwiseSorter can only compare Points and PointFs");
			if(float.IsNaN(((PointF)x).X) || float.IsNaN(((PointF)x).Y)
					|| float.IsNaN(((PointF)y).X) || float.IsNaN(((PointF)
					y).Y))
				throw new ArgumentException(
				"ClockwiseSorter can not comapre points with values of NaN");

			double angle1 = MoreMath.SignedAngle((PointF)x, center, north);
			double angle2 = MoreMath.SignedAngle((PointF)y, center, north);
			// A larger signed angle sorts first. Points exactly at center give angle 0 or NaN and
			// compare equal to due north.
			if (angle1 < angle2)
				return 1;
			else if (angle2 < angle1)
				return -1;
			return 0;
		}
	}
} //end namespace
