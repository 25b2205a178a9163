using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections.Generic;

namespace Basics
{
	/// <summary>
	/// Helpful static methods for Graphics operations.
	/// </summary>
	public class DrawingUtils
	{
		
		/// <summary>
		/// Draw a Plus symbol with the given pen centered on location.
		/// </summary>
		/// <param name="g">The Graphics object we should draw on.</param>
		/// <param name="location">The center of the Plus symbol.</param>
		/// <param name="p">The pen to draw the plus symbol with.</param>
		/// <param name="size">The width of each bar on the plus symbol.</param>
		public static void DrawPlus(Graphics g, Point location, Pen p, int size){
			// Both bars run from location minus size to location plus size, so each bar is 2 *
			// size long, not size.
			Point p1 = location;
			Point p2 = location;
			p1.X -= size;
			p2.X += size;
			g.DrawLine(p, p1, p2);
			p1 = location;
			p2 = location;
			p1.Y -= size;
			p2.Y += size;
			g.DrawLine(p, p1, p2);			
		}

		/// <summary>
		/// Draw a one-headed arrow from pt1 to pt2.
		/// </summary>
		/// <param name="g">The Graphics object we should draw on.</param>
		/// <param name="pt1">The tail of the arrow.</param>
		/// <param name="pt2">The arrowhead of the arrow.</param>
		/// <param name="p">The pen to draw the arrow with.</param>
		/// <param name="headSize">The size of the arrow's head in pixels,
		///                        from tip to tail.</param>
		public static void DrawArrow(Graphics g, PointF pt1, PointF pt2,
			Pen p, double headSize) {

			//This part finds the angle between pt1 and pt2
			double angle = Math.Atan2(pt1.Y - pt2.Y, pt1.X - pt2.X);
			// angle points from the head back toward the tail, so cos and sin already aim the
			// barbs backward along the shaft.
			double cos = Math.Cos(angle);
			double sin = Math.Sin(angle);
		
			g.DrawLine(p, pt1, pt2);
			// Each barb is the unit vector back along the shaft scaled by headSize, then moved
			// sideways by headSize / 2 along the perpendicular (-sin, cos) or (sin, -cos). With
			// headSize 10 on a shaft pointing right (angle = pi), the barbs end at (-10, -5) and
			// (-10, +5) from the tip.
			g.DrawLine(p,pt2, new PointF(pt2.X
						+ (float) (headSize * cos - (headSize / 2) * sin),
						pt2.Y + (float) (headSize * sin + (headSize / 2) * cos)));
			g.DrawLine(p,pt2, new PointF(pt2.X
						+ (float) (headSize * cos + (headSize / 2) * sin),
						pt2.Y - (float) ((headSize / 2) * cos - headSize * sin)));
		}

		/// <summary>
		/// Draw a one-headed arrow from pt1 to pt2 with a filled tip.
		/// </summary>
		/// <param name="g">The Graphics object we should draw on.</param>
		/// <param name="pt1">The tail of the arrow.</param>
		/// <param name="pt2">The arrowhead of the arrow.</param>
		/// <param name="p">The pen to draw the arrow with.</param>
		/// <param name="b">The brush to draw the line and fill the tip with.</param>
		/// <param name="headSize">The size of the arrow's head in pixels,
		///                        from tip to tail.</param>
		public static void DrawArrowFilledTip(Graphics g, PointF pt1, PointF pt2,
			Pen p, Brush b, double headSize) {

			//This part finds the angle between pt1 and pt2
			double angle = Math.Atan2(pt1.Y - pt2.Y, pt1.X - pt2.X);
			double cos = Math.Cos(angle);
			double sin = Math.Sin(angle);
		
			// The shaft uses a pen built from the brush, so p is never used and the shaft is one
			// pixel wide.
			g.DrawLine(new Pen(b), pt1, pt2);
			PointF[] arrowTip = new PointF[3];
			arrowTip[0] = pt2;
			// The same two barb ends as in DrawArrow; together with pt2 they form the triangle
			// that gets filled.
			arrowTip[1] = new PointF(pt2.X + (float) (headSize * cos - (headSize / 2) * sin),
			             pt2.Y + (float) (headSize * sin + (headSize / 2) * cos));
			arrowTip[2] = new PointF(pt2.X + (float) (headSize * cos + (headSize / 2) * sin),
			             pt2.Y - (float) ((headSize / 2) * cos - headSize * sin));
			g.FillPolygon(b, arrowTip);
		}

		/// <summary>
		/// Build a path containing the outline of the given string.
		/// </summary>
		/// <param name="s">The text of the string.</param>
		/// <param name="dpi">The vertical resolution used to size the font.</param>
		/// <param name="origin">Where the string starts.</param>
		/// <param name="font">Contains font style information.</param>
		/// <param name="format">Contains format information.</param>
		public static GraphicsPath GetStringPath(string s, float dpi,
				PointF origin, Font font, StringFormat format) {

			GraphicsPath gp = new GraphicsPath();
			// Font size is turned from points into device units at this dpi, for example 12 pt at
			// 96 dpi gives 16.
			float fontSize = dpi * font.SizeInPoints / 72;
			// The style enum is passed as an int because AddString takes the style as a bit set.
			gp.AddString(s, font.FontFamily, (int)font.Style, fontSize,
				origin, format);
			return gp;
		}

		/// <summary>
		/// Draw a string with text plus an outline and a drop shadow.
		/// </summary>
		/// <param name="g">The Graphics object we should draw on.</param>
		/// <param name="str">The text of the string.</param>
		/// <param name="p">Where the string starts.</param>
		/// <param name="font">Contains font style information.</param>
		/// <param name="dropshadowDistance">How far away we should draw the
		///				drop shadow.</param>
		/// <param name="outline">The pen to draw the outline with.</param>
		/// <param name="fill">The brush to draw the center fill with.</param>
		/// <param name="dropshadow">The brush to draw the drop shadow with.</param>
		/// <param name="format">Contains format information.</param>
		public static void DrawOutlineText(Graphics g, string str,
				PointF p, Font font, float dropshadowDistance, Pen outline,
				Brush fill, Brush dropshadow, StringFormat format) {
			float dpi = g.DpiY;
			using(GraphicsPath strPath = GetStringPath(str, dpi, p, font,
					format)) {
				// The shadow is moved by the same distance on both axes, so it falls down and to
				// the right for positive values and up and to the left for negative ones.
				PointF p_drop = new PointF(p.X + dropshadowDistance,
					p.Y + dropshadowDistance);
				using(GraphicsPath strPath_drop = GetStringPath(str, dpi,
						p_drop, font, format)) {
					// The shadow is filled first so the fill and outline are painted on top of it.
					g.FillPath(dropshadow, strPath_drop);
				}
				g.FillPath(fill, strPath);
				// The outline is drawn after the fill so the fill does not cover half of its
				// stroke.
				g.DrawPath(outline, strPath);
			}
		}

		/// <summary>
		/// Draw a box at rectangle r, with lighter colored appearances inflate
		/// times further away in each dimension, with color c.
		/// </summary>
		/// <param name="g">The Graphics object we should draw on.</param>
		/// <param name="r">The rectangle we should draw.</param>
		/// <param name="inflation">The distance between the highlighted
		///			boxes we should draw.</param>
		/// <param name="c">The color to draw our highlighting in.</param>
		public static void FillHighlightedRoundedRect(Graphics g, Rectangle r,
				int inflation, Color c) {
			// Each Inflate grows r by inflation on every side, so the three boxes are 0, inflation
			// and 2 * inflation larger than r.
			Point[] smallSquare = RoundRect(r, 4);
			r.Inflate(inflation, inflation);
			Point[] midSquare = RoundRect(r, 4);
			r.Inflate(inflation, inflation);
			Point[] largeSquare = RoundRect(r, 4);
			// The alpha rises from the inner box to the outer one. Because the outer boxes are
			// drawn last over the inner ones, the centre ends up the most opaque. These brushes
			// are never disposed.
			g.FillPolygon(new SolidBrush(Color.FromArgb(50, c)), smallSquare);
			g.FillPolygon(new SolidBrush(Color.FromArgb(75, c)), midSquare);
			g.FillPolygon(new SolidBrush(Color.FromArgb(100, c)), largeSquare);
		}

		/// <summary>
		/// Returns a bunch of points along the edges of the given rectangle,
		/// plus spherical vertices on the corners. This provides an easy way to
		/// draw rounded rectangles.
		/// </summary>
		/// <param name="box">The rectangle we should draw.</param>
		/// <param name="radius">The size of the corner radii. If 0, the box
		///                         will have standard (sharp 90-degree) edges.
		///                         </param>
		/// <returns>
		/// A list of points from which to construct a polygon.</returns>
		public static Point[] RoundRect(Rectangle box, int radius) {
			Point[] bounds = new Point[4]{
				box.Location,
				new Point(box.Right, box.Top),
				new Point(box.Right, box.Bottom),
				new Point(box.Left, box.Bottom) };

			List<Point> points = new List<Point>();

			// Six samples span 0 to 90 degrees in 18 degree steps. Sample 0 is (radius, 0) and
			// sample 5 is (0, radius) after truncation to int.
			Point[] sphere = new Point[6];
			for (int i=0; i < sphere.Length; i++) {
				sphere[i] = new Point(
					(int) (radius * Math.Cos((i * Math.PI / 2)
						/ (sphere.Length - 1))),
					(int) (radius * Math.Sin((i * Math.PI / 2)
						/ (sphere.Length - 1))));
			}

			// The corner arcs are pushed outward from the box corners, so the polygon reaches up
			// to radius beyond box on every side. It does not lie inside box.
			foreach (Point p in sphere)
				points.Add(new Point(bounds[0].X - p.X, bounds[0].Y - p.Y));

			foreach (Point p in sphere)
				points.Add(new Point(bounds[1].X + p.Y, bounds[1].Y - p.X)); //yes .Y then .X this is on purpuse

			foreach (Point p in sphere)
				points.Add(new Point(bounds[2].X + p.X, bounds[2].Y + p.Y));

			foreach (Point p in sphere)
				points.Add(new Point(bounds[3].X - p.Y, bounds[3].Y + p.X)); //yes .Y then .X this is on purpuse

			return points.ToArray();
		}
	}
}
