/*
 * Holds strokes, each copied in light salmon, that may together form a hashed bond until resolve
 * decides. resolve fits a line through the chord midpoints of at least three strokes and returns a
 * DashNode, or null otherwise. The file also defines the atom nodes: a drawn and an implicit
 * hydrogen, and a carbon. The carbon passes bond changes on to its neighbors, derives its
 * hybridization from double and triple bonds, and turns red when its bonds exceed its octet.
 */
using System.Drawing;
using Microsoft.Ink;
using System.Collections;
using Basics;

namespace InputSystem2D
{
	/// <summary>
	/// Summary description for waitNode.
	/// </summary>
	public class waitNode: MoleculeNode
	{
		int intersections;
		bool lookslikedash;

		public waitNode(Stroke s)
		{
			Rectangle recto = s.GetBoundingBox();
			
			_boundingBox = recto;
			_centerPoint = new Point(recto.Left + recto.Width/2, recto.Top + recto.Height/2);
			Stroke this_stroke = _ink.CreateStroke(s.GetPoints());
			this_stroke.DrawingAttributes.Color = Color.LightSalmon;
			
			_ink.Strokes.Add(this_stroke);
			intersections = 0;
			lookslikedash = true;
		}

		public void addStroke(Stroke s)
		{
			Stroke this_stroke = _ink.CreateStroke(s.GetPoints());
			// Strokes added after the first are slightly transparent (alpha 200).
			this_stroke.DrawingAttributes.Color = Color.FromArgb(200, Color.LightSalmon);
			
			Strokes old_strokes = _ink.CreateStrokes();
			foreach (Stroke old_stroke in old_strokes)
			{
				if (CharacterGestureRecognition.intersects(s, _ink))
				{
					intersections++;
				}
			}

			_ink.Strokes.Add(this_stroke);
			recalculateBounds(s.GetBoundingBox());
		}

		public MoleculeNode resolve(double avelen)
		{
			// With fewer than three strokes the result is null.
			if (Ink.Strokes.Count >=3 && lookslikedash == true)
			{
				ArrayList points = new ArrayList();
				double longest = 0, shortest = double.MaxValue;
				Point small = new Point(), large = new Point();
				foreach (Stroke stroke in _ink.Strokes)
				{
					// Only each stroke's first and last points are used, so a dash counts as the
					// straight chord between its ends.
					Wvec one = new Wvec(stroke.GetPoint(0).X, stroke.GetPoint(0).Y, 0);
					Wvec two = new Wvec(stroke.GetPoint(stroke.GetPoints().Length-1).X, stroke.GetPoint(stroke.GetPoints().Length-1).Y, 0);
					Wvec pathVector = two - one;
					// Half the path vector from the first point gives the stroke's midpoint.
					Wvec midpoint = one + pathVector/2;
					// Strict comparisons keep the first stroke of a tie: with chord lengths 10, 14
					// and 10, small comes from the first stroke and large from the second.
					if (pathVector.Length() < shortest)
					{
						shortest = pathVector.Length();
						small = new Point((int)midpoint.X, (int)midpoint.Y);
					}
					if (pathVector.Length() > longest)
					{
						longest = pathVector.Length();
						large = new Point((int)midpoint.X, (int)midpoint.Y);
					}
					points.Add(new Point((int)midpoint.X, (int)midpoint.Y));
				}
				Point[] list = (Point[]) points.ToArray(default(Point).GetType());
				double slope = Statistics.LinearRegressionSlope(list);
				PointF mean = Statistics.Mean(list);
				// b is the intercept that makes y = slope*x + b pass through the mean; a mean of
				// (10,20) with slope 0.5 gives 15.
				double b = mean.Y - slope*mean.X;
				
				// The center moves to the truncated mean of the midpoints and is passed to the
				// DashNode as its position.
				_centerPoint = new Point((int)mean.X, (int)mean.Y);
				return new DashNode(slope, b, _centerPoint, small, large);
			}
			else
			{
				return null;
			}
		}
	}

	class HydrogenNode: AtomNode
	{
		public HydrogenNode(Stroke s)
		{
			Rectangle recto = s.GetBoundingBox();
			
			_boundingBox = recto;
			_centerPoint = new Point(recto.Left + recto.Width/2, recto.Top + recto.Height/2);
			_symbol = "H";
			Stroke this_stroke = _ink.CreateStroke(s.GetPoints());
			this_stroke.DrawingAttributes.Color = Color.PaleTurquoise;

			_ink.Strokes.Add(this_stroke);	
		}
	}

	public class ImplicitHydrogenNode: AtomNode
	{
		public ImplicitHydrogenNode(Point location)
		{
			_centerPoint = location;
			_symbol = "H";
		}
	}

	public class CarbonNode:AtomNode
	{
		public CarbonNode(Stroke s)
		{
			Rectangle recto = s.GetBoundingBox();
			
			_boundingBox = recto;
			_centerPoint = new Point(recto.Left + recto.Width/2, recto.Top + recto.Height/2);
			_symbol = "C";
			Stroke this_stroke = _ink.CreateStroke(s.GetPoints());
			this_stroke.DrawingAttributes.Color = Color.PaleTurquoise;
			
			_ink.Strokes.Add(this_stroke);
		}

		/// <summary>
		/// Neighboring carbons can call bondChanged back on this atom, and the flag stops that
		/// loop. The finally block clears the flag even if a call throws.
		/// </summary>
		private bool _inBondChanged;

		public override void bondChanged()
		{
			if (_inBondChanged)
				return;
			_inBondChanged = true;
			try
			{
				base.bondChanged ();
				foreach (BondNode B in Bonds)
				{
					B.across(this).bondChanged ();
				}
			}
			finally
			{
				_inBondChanged = false;
			}
		}


		public override Hybridization hybridization()
		{
			// The value is derived here only when the base leaves it UNDEFINED, and it is stored,
			// so later calls return it unchanged.
			base.hybridization();
			if (_hybridization == Hybridization.UNDEFINED)
			{
				int doublecount = 0;
				int triplecount = 0;
				foreach (BondNode B in Bonds)
				{
					if (B.Link == LinkType.DOUBLE)
						doublecount ++;
					if (B.Link == LinkType.TRIPLE)
						triplecount ++;
				}
				// The one-double check comes first, so one double plus one triple gives SP2. Two
				// doubles or one triple give SP, and anything else, including three doubles, gives
				// SP3.
				if (doublecount == 1)
				{
					_hybridization = Hybridization.SP2;
				}
				else if (doublecount == 2 || triplecount == 1)
				{
					_hybridization = Hybridization.SP;
				}
				else
				{
					_hybridization = Hybridization.SP3;
				}
				return _hybridization;
			}
			else 
			{
				return _hybridization;
			}
		}

		public override void checkValency()
		{
			base.checkValency ();
			int valency = EmpiricalData.ValenceShellElectronConfiguration(Symbol);
			int bondedvalency = 0;
			// Each bond adds its order: double adds 2, triple adds 3, and every other link type,
			// wedge and dash included, adds 1.
			foreach (BondNode bondnode in Bonds)
			{
				bondedvalency += 1;
				if (bondnode.Link == LinkType.DOUBLE)
					bondedvalency++;
				else if (bondnode.Link == LinkType.TRIPLE)
					bondedvalency+=2;
			}
			// With an octet value of 8, four single bonds leave 0 and the ink stays turquoise,
			// while a fifth bond gives -2 and turns it red.
			int lone_pair_valency = (EmpiricalData.OctetStatus(this.Symbol) - bondedvalency*2);
			int lone_pairs = lone_pair_valency/2;

			int remaining_blanks = valency - (bondedvalency + lone_pair_valency);
			if (lone_pair_valency < 0)
			{
				// The first stroke's attributes are reused with only the color changed and then
				// applied to every stroke in the node.
				DrawingAttributes currentDrawingAttributes = _ink.Strokes[0].DrawingAttributes;
				currentDrawingAttributes.Color = Color.Red;
				_ink.Strokes.ModifyDrawingAttributes(currentDrawingAttributes);
			}
			else
			{
				DrawingAttributes currentDrawingAttributes = _ink.Strokes[0].DrawingAttributes;
				currentDrawingAttributes.Color = Color.PaleTurquoise;
				_ink.Strokes.ModifyDrawingAttributes(currentDrawingAttributes);
			}
		}
	}
}
