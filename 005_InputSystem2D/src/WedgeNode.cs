/*
 * Draws a solid wedge bond as a triangle with its tip at the start point and its base across the
 * end point, reaching a fifth of the bond length to each side. The outline is kept as a beige ink
 * stroke, and paintNode fills the triangle with semi-transparent beige using corners converted to
 * pixels. Those pixel corners are cached and rebuilt only after move or redrawBond marks them
 * invalid.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Ink;
using Basics;

namespace InputSystem2D
{
	/// <summary>
	/// Summary description for WedgeNode.
	/// </summary>
	public class WedgeNode: BondNode
	{
		/// <summary>
		/// _one is the tip and _two and _three are the base corners, all in ink-space coordinates.
		/// </summary>
		Point _one, _two, _three;
		/// <summary>
		/// _renderPoints caches the closed triangle in pixel coordinates, and _renderPointsInvalid
		/// says it must be rebuilt before the next fill.
		/// </summary>
		Point[] _renderPoints;
		bool _renderPointsInvalid;
		Color _color;

		public WedgeNode(Point a, Point b)
		{
			_link = LinkType.WEDGE;
			_one = a;
			Wvec origin = new Wvec(a.X, a.Y, 0);
			Wvec destination = new Wvec(b.X, b.Y, 0);
			Wvec sliceVector = destination-origin;
			
			Wvec tempUp = new Wvec(0, 0, 1);
			Wvec forkVector = sliceVector.Cross(tempUp);
			// For a=(0,0) and b=(100,0), the slice is 100 long and the fork 20 long, so the base
			// corners sit 20 units either side of b.
			forkVector = forkVector.Normalized() * (sliceVector.Length()/5.0);
			Wvec forkOne = destination + forkVector;
			Wvec forkTwo = destination - forkVector;
			
			_two = new Point((int)forkOne.X, (int)forkOne.Y);
			_three = new Point((int)forkTwo.X, (int)forkTwo.Y);

			Point[] points = new Point[]
				{
					_one,
					_two,
					_three,
					_one
				};
			Stroke this_strokie = _ink.CreateStroke(points);
			this_strokie.DrawingAttributes.Color = Color.Beige;
			_ink.Strokes.Add(this_strokie);
			
			Rectangle recto = this_strokie.GetBoundingBox();			
			_boundingBox = recto;
			_centerPoint = new Point(recto.Left + recto.Width/2, recto.Top + recto.Height/2);

			_startPoint = a;
			_endpoint = b;

			_renderPoints = null;
			_renderPointsInvalid = true;

			// Alpha 155 of 255 lets ink beneath show through the fill.
			_color = Color.FromArgb(155, Color.Beige);
		}

		/// <summary>
		/// Shifts the corners along with the node and drops the pixel cache, whose points describe
		/// the old position.
		/// </summary>
		public override void move(int offsetx, int offsety)
		{
			base.move (offsetx, offsety);
			_one.X += offsetx;
			_one.Y += offsety;
			_two.X += offsetx;
			_two.Y += offsety;
			_three.X += offsetx;
			_three.Y += offsety;
			_renderPointsInvalid = true;
		}

		/// <summary>
		/// Converts the tip, both corners and the repeated tip from ink space to pixels for this
		/// Graphics, giving a closed polygon.
		/// </summary>
		private void setRenderPoly(PaintEventArgs e, InkCollector inkcollector)
		{
			_renderPoints = new Point[4];
			_renderPoints[0] = _one; 
			_renderPoints[1] = _two;
			_renderPoints[2] = _three;
			_renderPoints[3] = _one;
	
			inkcollector.Renderer.InkSpaceToPixel(e.Graphics, ref _renderPoints[0]);
			inkcollector.Renderer.InkSpaceToPixel(e.Graphics, ref _renderPoints[1]);
			inkcollector.Renderer.InkSpaceToPixel(e.Graphics, ref _renderPoints[2]);
			inkcollector.Renderer.InkSpaceToPixel(e.Graphics, ref _renderPoints[3]);
			
			_renderPointsInvalid = false;
		}

		/// <summary>
		/// Recomputes the triangle from _startPoint and _endpoint after base.redrawBond, replacing
		/// the outline stroke and clearing the cache.
		/// </summary>
		public override void redrawBond()
		{
			base.redrawBond ();
			
			Point a = _startPoint;
			Point b = _endpoint;
			_one = a;

			Wvec origin = new Wvec(a.X, a.Y, 0);
			Wvec destination = new Wvec(b.X, b.Y, 0);
			Wvec sliceVector = destination-origin;
			
			Wvec tempUp = new Wvec(0, 0, 1);
			Wvec forkVector = sliceVector.Cross(tempUp);
			forkVector = forkVector.Normalized() * (sliceVector.Length()/5.0);
			Wvec forkOne = destination + forkVector;
			Wvec forkTwo = destination - forkVector;
			
			_two = new Point((int)forkOne.X, (int)forkOne.Y);
			_three = new Point((int)forkTwo.X, (int)forkTwo.Y);

			Point[] points = new Point[]
				{
					_one,
					_two,
					_three,
					_one
				};
			_ink.DeleteStrokes();
			Stroke this_strokie = _ink.CreateStroke(points);
			this_strokie.DrawingAttributes.Color = Color.Beige;
			_ink.Strokes.Add(this_strokie);

			Rectangle recto = this_strokie.GetBoundingBox();	
			_boundingBox = recto;
			_centerPoint = new Point(recto.Left + recto.Width/2, recto.Top + recto.Height/2);

			_startPoint = a;
			_endpoint = b;

			_renderPoints = null;
			_renderPointsInvalid = true;

			_color = Color.FromArgb(155, Color.Beige);
		}

		public override void paintNode(PaintEventArgs e, InkCollector inkcollector, InputGlobals globals)
		{
			if (_renderPointsInvalid) 
				setRenderPoly(e, inkcollector);
			
			// The fill is drawn before base.paintNode, so whatever the base draws lands on top.
			e.Graphics.FillPolygon(new SolidBrush(_color), _renderPoints);			
			
			base.paintNode (e, inkcollector, globals);
			
		}		
	}
}
