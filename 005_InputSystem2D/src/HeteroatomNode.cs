/*
 * A LetterNode subtype whose constructors copy the given strokes into the node's own ink in
 * PaleTurquoise and derive bounds and centre from them. join absorbs another node's strokes, also
 * taking its symbol and redrawing bonds when that node is a HeteroatomNode, and hybridization
 * falls back to bonded carbons when the base leaves it undefined.
 */
using Microsoft.Ink;
using System.Drawing;

namespace InputSystem2D
{
	public class HeteroatomNode : LetterNode
	{
		public HeteroatomNode(Stroke s, string symbol)
		{
			Rectangle bounds = s.GetBoundingBox();
			// The centre uses integer halves: Left 10 and Width 15 give X 17.
			_centerPoint = new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
			_boundingBox = bounds;
			_symbol = symbol;

			Stroke stroke = _ink.CreateStroke(s.GetPoints());
			stroke.DrawingAttributes.Color = Color.PaleTurquoise;
			_ink.Strokes.Add(stroke);
		}

		/// <summary>
		/// The given strokes are moved in place before they are copied, so the caller's strokes
		/// change. The bounds are read after that move, so the centre is taken from where the
		/// strokes now are.
		/// </summary>
		public HeteroatomNode(Strokes stks, string symbol, int offsetx, int offsety)
		{
			_symbol = symbol;

			foreach (Stroke s in stks)
			{
				s.Move(offsetx, offsety);
				Stroke stroke = _ink.CreateStroke(s.GetPoints());
				stroke.DrawingAttributes.Color = Color.PaleTurquoise;
				_ink.Strokes.Add(stroke);
			}
			_boundingBox = stks.GetBoundingBox();

			_centerPoint = new Point(_boundingBox.Left + _boundingBox.Width / 2, _boundingBox.Top + _boundingBox.Height / 2);
		}

		public HeteroatomNode(Strokes stks, string symbol)
		{
			_symbol = symbol;

			foreach (Stroke s in stks)
			{
				Stroke stroke = _ink.CreateStroke(s.GetPoints());
				stroke.DrawingAttributes.Color = Color.PaleTurquoise;
				_ink.Strokes.Add(stroke);
			}

			// Bounds come from the copied ink, which is what copy() relies on when it passes this
			// node's strokes.
			_boundingBox = _ink.Strokes.GetBoundingBox();

			_centerPoint = new Point(_boundingBox.Left + _boundingBox.Width / 2, _boundingBox.Top + _boundingBox.Height / 2);
		}

		public override MoleculeNode copy()
		{
			HeteroatomNode hnew = new HeteroatomNode(Ink.Strokes, this.Symbol);
			hnew.Modifiers = this.Modifiers;
			return hnew;
		}

		public override void join(MoleculeNode otherNode)
		{
			base.join(otherNode);

			if (otherNode is HeteroatomNode)
			{
				foreach (Stroke s in (otherNode).Ink.Strokes)
				{
					Stroke stroke = _ink.CreateStroke(s.GetPoints());
					stroke.DrawingAttributes.Color = Color.PaleTurquoise;
					_ink.Strokes.Add(stroke);

					// Each copied stroke widens _boundingBox, and the centre is set only after the
					// loop, once the box covers every absorbed stroke.
					this.recalculateBounds(stroke.GetBoundingBox());
				}

				foreach (BondNode b in this.Bonds)
				{
					b.redrawBond();
				}

				// Symbols concatenate in join order, so "C" joined with "l" becomes "Cl".
				this._symbol += ((HeteroatomNode)otherNode).Symbol;
				this._centerPoint = new Point(_boundingBox.Left + _boundingBox.Width / 2, _boundingBox.Top + _boundingBox.Height / 2);
			}

			// An unclassifiedNode contributes only ink: the symbol stays and bonds are not
			// redrawn.
			if (otherNode is unclassifiedNode)
			{
				foreach (Stroke s in (otherNode).Ink.Strokes)
				{
					Stroke stroke = _ink.CreateStroke(s.GetPoints());
					stroke.DrawingAttributes.Color = Color.PaleTurquoise;
					_ink.Strokes.Add(stroke);

					this.recalculateBounds(stroke.GetBoundingBox());
				}

				this._centerPoint = new Point(_boundingBox.Left + _boundingBox.Width / 2, _boundingBox.Top + _boundingBox.Height / 2);
			}
		}

		public override Hybridization hybridization()
		{
			base.hybridization();

			// If still UNDEFINED, each bonded CarbonNode or ImplicitCarbonNode is asked for its
			// hybridization and the smallest value below the current one is kept; with no such
			// neighbour the result stays UNDEFINED.
			if (_hybridization == Hybridization.UNDEFINED)
			{
				foreach (BondNode bn in Bonds)
				{
					AtomNode a = bn.across(this);
					if (a is CarbonNode || a is ImplicitCarbonNode)
					{
						Hybridization h = a.hybridization();
						if (h < _hybridization)
						{
							_hybridization = h;
						}
					}
				}

				return _hybridization;
			}
			else return _hybridization;
		}
	}
}
