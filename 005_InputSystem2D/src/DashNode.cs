/*
 * Represents a hashed bond as seven beige bars drawn into the node's own ink. It is created either
 * from a fitted row of dashes, as waitNode.resolve does, or from two bare endpoints. Both
 * setWedgeType methods draw bars that widen from an apex at _small to a wide end at _large. One
 * attaches the bond between two given atoms; the other links one atom to a new implicit carbon
 * placed avelen away. set and redrawBond instead draw bars of equal width between parallel rails.
 * The redraw methods rebuild the bars from _startPoint and _endpoint, which the setup methods
 * assign.
 */
using System.Drawing;
using Microsoft.Ink;
using Basics;

namespace InputSystem2D
{
	/// <summary>
	/// Summary description for DashNode.
	/// </summary>
	public class DashNode: BondNode
	{
		/// <summary>
		/// When built by waitNode.resolve, _small and _large are the midpoints of the shortest and
		/// longest dash. setWedgeType(AtomNode, double) overwrites them with the real wedge ends,
		/// and the other setup methods read them as start and end.
		/// </summary>
		Point _mean, _small, _large;
		double _slope, _b;
		
		/// <summary>
		/// The node starts as a 1x1 box at the fitted mean. Integer halving of width 1 gives 0, so
		/// the center point equals mean exactly.
		/// </summary>
		public DashNode(double slope, double b, Point mean, Point small, Point large)
		{
			_link = LinkType.DASH;
			_boundingBox = new Rectangle(mean, new Size(1, 1));
			_centerPoint = new Point(_boundingBox.Left + _boundingBox.Width/2, _boundingBox.Top + _boundingBox.Height/2);

			_slope = slope;
			_b = b;
			
			_mean = mean;
			_small = small;
			_large = large;
		}

		/// <summary>
		/// Places the node at the truncated midpoint of the two endpoints, so (3,4) and (6,9) give
		/// (4,6); slope and intercept keep their default of 0.
		/// </summary>
		public DashNode(Point small, Point large)
		{
			_link = LinkType.DASH;
			Point mean = new Point((int)((small.X + large.X)/2D), (int)((small.Y + large.Y)/2D));
			_boundingBox = new Rectangle(mean, new Size(1, 1));
			_centerPoint = mean;

			_small = small;
			_large = large;
		}
		
		/// <summary>
		/// The far end comes from the average bond length, not from the ink. The neighbor lies
		/// avelen units from the atom's center, on the line through this node's center, and becomes
		/// an implicit carbon.
		/// </summary>
		public void setWedgeType(AtomNode connect, double avelen)
		{
			Point start = connect.CenterPoint;
			Wvec startVec = new Wvec(start.X, start.Y, 0);
			Wvec center = new Wvec(_centerPoint.X, _centerPoint.Y, 0);
			Wvec pathVec = center - startVec;
			pathVec = pathVec.Normalized() * avelen;
			Wvec pathEnd = startVec + pathVec;
			Point neighbor = new Point((int)pathEnd.X, (int)pathEnd.Y);

			double distToLarge = MoreMath.Distance(start, _large);
			double distToSmall = MoreMath.Distance(start, _small);
			// The recorded endpoint nearer the atom decides the roles. If the longest dash lies
			// beside the atom, the atom becomes the wide end and the neighbor the apex; otherwise
			// the atom is the apex.
			if (distToLarge < distToSmall)
			{
				_large = start;
				_small = neighbor;
			}
			else
			{
				_small = start;
				_large = neighbor;
			}
			// Bars always run from _small as apex toward _large, whichever atom Start and End
			// name.
			_startPoint = _small;
			_endpoint = _large;

			Start = connect;
			End = new ImplicitCarbonNode(neighbor);

			Wvec startWvec  = new Wvec(_startPoint.X, _startPoint.Y, 0);
			Wvec endWvec = new Wvec(_endpoint.X, _endpoint.Y, 0);

			Wvec tempUp = new Wvec(0, 0, 1);
			// Crossing with the z axis gives a sideways vector in the drawing plane, scaled to a
			// fifth of the path length. With avelen 100, each corner of the wide end sits 20 units
			// off the axis.
			Wvec forkVector = pathVec.Cross(tempUp);
			forkVector = forkVector.Normalized() * (pathVec.Length()/5.0);
			Wvec forkOne = endWvec + forkVector;
			Wvec forkTwo = endWvec - forkVector;

			Wvec fromStartToOne = forkOne - startWvec;
			Wvec fromStartToTwo = forkTwo - startWvec;

			// Each side from apex to corner is cut into seven segments, and a bar covers only the
			// first ninth of its segment. With avelen 100 a segment is about 14.6 units long and a
			// bar about 1.6 units thick before truncation.
			int numPoints = 7;
			Wvec fromStartToOneOverPoints = fromStartToOne/(double)(numPoints);
			Wvec fromStartToTwoOverPoints = fromStartToTwo/(double)(numPoints);

			Wvec pointStepOne = fromStartToOneOverPoints/(double)(9);
			Wvec pointStepTwo = fromStartToTwoOverPoints/(double)(9);

			Wvec start1 = startWvec;
			Wvec start2 = startWvec;

			for (int i = 0; i < numPoints; i++)
			{
				// start1 and start2 both begin at the apex, so the first bar is nearly a point and
				// later bars grow wider.
				Wvec p1 = start1;
				Wvec p2 = start1 + pointStepOne;
				Wvec p3 = start2 + pointStepTwo;
				Wvec p4 = start2;
				
				Point d1 = new Point((int)p1.X, (int)p1.Y);
				Point d2 = new Point((int)p2.X, (int)p2.Y);
				Point d3 = new Point((int)p3.X, (int)p3.Y);
				Point d4 = new Point((int)p4.X, (int)p4.Y);
				Point d5 = d1;

				// Repeating d1 as the fifth point closes each bar's outline.
				Stroke this_strokie = _ink.CreateStroke(new Point[]{d1, d2, d3, d4, d5});
				this_strokie.DrawingAttributes.Color = Color.Beige;
				_ink.Strokes.Add(this_strokie);
				recalculateBounds(this_strokie.GetBoundingBox());

				start1 += fromStartToOneOverPoints;
				start2 += fromStartToTwoOverPoints;
			}
		}

		/// <summary>
		/// Uses the stored _small as apex and _large as wide end unchanged and creates no implicit
		/// atom, unlike the overload above.
		/// </summary>
		public void setWedgeType(AtomNode start, AtomNode end)
		{
			_startPoint = _small;
			_endpoint = _large;

			Start = start;
			End = end;
			
			Wvec startWvec  = new Wvec(_startPoint.X, _startPoint.Y, 0);
			Wvec endWvec = new Wvec(_endpoint.X, _endpoint.Y, 0);
			Wvec sliceVector = endWvec - startWvec;

			Wvec tempUp = new Wvec(0, 0, 1);
			Wvec forkVector = sliceVector.Cross(tempUp);
			forkVector = forkVector.Normalized() * (sliceVector.Length()/5.0);
			Wvec forkOne = endWvec + forkVector;
			Wvec forkTwo = endWvec - forkVector;

			Wvec fromStartToOne = forkOne - startWvec;
			Wvec fromStartToTwo = forkTwo - startWvec;

			int numPoints = 7;
			Wvec fromStartToOneOverPoints = fromStartToOne/(double)(numPoints);
			Wvec fromStartToTwoOverPoints = fromStartToTwo/(double)(numPoints);

			Wvec pointStepOne = fromStartToOneOverPoints/(double)(9);
			Wvec pointStepTwo = fromStartToTwoOverPoints/(double)(9);

			Wvec start1 = startWvec;
			Wvec start2 = startWvec;

			for (int i = 0; i < numPoints; i++)
			{
				Wvec p1 = start1;
				Wvec p2 = start1 + pointStepOne;
				Wvec p3 = start2 + pointStepTwo;
				Wvec p4 = start2;
				
				Point d1 = new Point((int)p1.X, (int)p1.Y);
				Point d2 = new Point((int)p2.X, (int)p2.Y);
				Point d3 = new Point((int)p3.X, (int)p3.Y);
				Point d4 = new Point((int)p4.X, (int)p4.Y);
				Point d5 = d1;

				Stroke this_strokie = _ink.CreateStroke(new Point[]{d1, d2, d3, d4, d5});
				this_strokie.DrawingAttributes.Color = Color.Beige;
				_ink.Strokes.Add(this_strokie);
				recalculateBounds(this_strokie.GetBoundingBox());

				start1 += fromStartToOneOverPoints;
				start2 += fromStartToTwoOverPoints;
			}
		}
		
		/// <summary>
		/// Both rails are offset by the same fork vector at start and end, so every bar spans two
		/// elevenths of the bond length; a 110-unit bond puts the rails 10 units either side of the
		/// axis.
		/// </summary>
		public void set(AtomNode start, AtomNode end)
		{
			_startPoint = _small;
			_endpoint = _large;

			Start = start;
			End = end;

			Wvec startWvec  = new Wvec(_startPoint.X, _startPoint.Y, 0);
			Wvec endWvec = new Wvec(_endpoint.X, _endpoint.Y, 0);
			Wvec sliceVector = endWvec - startWvec;

			Wvec tempUp = new Wvec(0, 0, 1);
			Wvec forkVector = sliceVector.Cross(tempUp);
			forkVector = forkVector.Normalized() * (sliceVector.Length()/11.0);
			Wvec forkOne = endWvec + forkVector;
			Wvec forkTwo = endWvec - forkVector;
			Wvec farStartOne = startWvec + forkVector;
			Wvec farStartTwo = startWvec-forkVector;

			Wvec fromStartToOne = forkOne - farStartOne;
			Wvec fromStartToTwo = forkTwo - farStartTwo;

			int numPoints = 7;
			Wvec fromStartToOneOverPoints = fromStartToOne/(double)(numPoints);
			Wvec fromStartToTwoOverPoints = fromStartToTwo/(double)(numPoints);

			Wvec pointStepOne = fromStartToOneOverPoints/(double)(9);
			Wvec pointStepTwo = fromStartToTwoOverPoints/(double)(9);

			Wvec start1 = farStartOne;
			Wvec start2 = farStartTwo;

			for (int i = 0; i < numPoints; i++)
			{
				Wvec p1 = start1;
				Wvec p2 = start1 + pointStepOne;
				Wvec p3 = start2 + pointStepTwo;
				Wvec p4 = start2;
				
				Point d1 = new Point((int)p1.X, (int)p1.Y);
				Point d2 = new Point((int)p2.X, (int)p2.Y);
				Point d3 = new Point((int)p3.X, (int)p3.Y);
				Point d4 = new Point((int)p4.X, (int)p4.Y);
				Point d5 = d1;

				Stroke this_strokie = _ink.CreateStroke(new Point[]{d1, d2, d3, d4, d5});
				this_strokie.DrawingAttributes.Color = Color.Beige;
				_ink.Strokes.Add(this_strokie);

				start1 += fromStartToOneOverPoints;
				start2 += fromStartToTwoOverPoints;
			}
			// The box is taken from all strokes at once rather than grown bar by bar as in the
			// wedge methods.
			_boundingBox = _ink.Strokes.GetBoundingBox();
		}

		/// <summary>
		/// Calls base.redrawBond before reading _startPoint and _endpoint, then deletes the old
		/// bars so redraws do not pile up, and draws the same band as set.
		/// </summary>
		public override void redrawBond()
		{
			base.redrawBond ();
			_ink.DeleteStrokes();
			Wvec startWvec  = new Wvec(_startPoint.X, _startPoint.Y, 0);
			Wvec endWvec = new Wvec(_endpoint.X, _endpoint.Y, 0);
			Wvec sliceVector = endWvec - startWvec;

			Wvec tempUp = new Wvec(0, 0, 1);
			Wvec forkVector = sliceVector.Cross(tempUp);
			forkVector = forkVector.Normalized() * (sliceVector.Length()/11.0);
			Wvec forkOne = endWvec + forkVector;
			Wvec forkTwo = endWvec - forkVector;
			Wvec farStartOne = startWvec + forkVector;
			Wvec farStartTwo = startWvec-forkVector;

			Wvec fromStartToOne = forkOne - farStartOne;
			Wvec fromStartToTwo = forkTwo - farStartTwo;

			int numPoints = 7;
			Wvec fromStartToOneOverPoints = fromStartToOne/(double)(numPoints);
			Wvec fromStartToTwoOverPoints = fromStartToTwo/(double)(numPoints);

			Wvec pointStepOne = fromStartToOneOverPoints/(double)(9);
			Wvec pointStepTwo = fromStartToTwoOverPoints/(double)(9);

			Wvec start1 = farStartOne;
			Wvec start2 = farStartTwo;

			for (int i = 0; i < numPoints; i++)
			{
				Wvec p1 = start1;
				Wvec p2 = start1 + pointStepOne;
				Wvec p3 = start2 + pointStepTwo;
				Wvec p4 = start2;
				
				Point d1 = new Point((int)p1.X, (int)p1.Y);
				Point d2 = new Point((int)p2.X, (int)p2.Y);
				Point d3 = new Point((int)p3.X, (int)p3.Y);
				Point d4 = new Point((int)p4.X, (int)p4.Y);
				Point d5 = d1;

				Stroke this_strokie = _ink.CreateStroke(new Point[]{d1, d2, d3, d4, d5});
				this_strokie.DrawingAttributes.Color = Color.Beige;
				_ink.Strokes.Add(this_strokie);
				
				start1 += fromStartToOneOverPoints;
				start2 += fromStartToTwoOverPoints;
			}
			_boundingBox = _ink.Strokes.GetBoundingBox();
		}

		/// <summary>
		/// Wedge counterpart of redrawBond, using the same apex-to-corner geometry as setWedgeType;
		/// old strokes are deleted just before the new bars are drawn.
		/// </summary>
		public void redrawBondWedgeType()
		{
			base.redrawBond ();
			
			Wvec startWvec  = new Wvec(_startPoint.X, _startPoint.Y, 0);
			Wvec endWvec = new Wvec(_endpoint.X, _endpoint.Y, 0);
			Wvec sliceVector = endWvec - startWvec;

			Wvec tempUp = new Wvec(0, 0, 1);
			Wvec forkVector = sliceVector.Cross(tempUp);
			forkVector = forkVector.Normalized() * (sliceVector.Length()/5.0);
			Wvec forkOne = endWvec + forkVector;
			Wvec forkTwo = endWvec - forkVector;

			Wvec fromStartToOne = forkOne - startWvec;
			Wvec fromStartToTwo = forkTwo - startWvec;

			_ink.DeleteStrokes();

			int numPoints = 7;
			Wvec fromStartToOneOverPoints = fromStartToOne/(double)(numPoints);
			Wvec fromStartToTwoOverPoints = fromStartToTwo/(double)(numPoints);

			Wvec pointStepOne = fromStartToOneOverPoints/(double)(9);
			Wvec pointStepTwo = fromStartToTwoOverPoints/(double)(9);

			Wvec start1 = startWvec;
			Wvec start2 = startWvec;

			for (int i = 0; i < numPoints; i++)
			{
				Wvec p1 = start1;
				Wvec p2 = start1 + pointStepOne;
				Wvec p3 = start2 + pointStepTwo;
				Wvec p4 = start2;
				
				Point d1 = new Point((int)p1.X, (int)p1.Y);
				Point d2 = new Point((int)p2.X, (int)p2.Y);
				Point d3 = new Point((int)p3.X, (int)p3.Y);
				Point d4 = new Point((int)p4.X, (int)p4.Y);
				Point d5 = d1;

				Stroke this_strokie = _ink.CreateStroke(new Point[]{d1, d2, d3, d4, d5});
				this_strokie.DrawingAttributes.Color = Color.Beige;
				_ink.Strokes.Add(this_strokie);
				recalculateBounds(this_strokie.GetBoundingBox());

				start1 += fromStartToOneOverPoints;
				start2 += fromStartToTwoOverPoints;
			}
		}
	}
}
