/*
 * An atom node whose ink is a PaleTurquoise copy of supplied strokes, with _boundingBox and
 * _centerPoint tracking that ink. Setting CenterPoint moves the strokes through setInkCenter,
 * which resize uses to dock the node beside a lone implicit neighbour; replaceStrokes,
 * exactifyStrokes and swap exchange the glyph, and checkValency derives a formal charge.
 */
using System;
using System.Drawing;
using Microsoft.Ink;

namespace InputSystem2D
{
	public class LetterNode : AtomNode
	{
		public override Point CenterPoint
		{
			get
			{
				return base.CenterPoint;
			}
			set
			{
				setInkCenter(value);
			}
		}


		public LetterNode()
		{
		}

		public LetterNode(Stroke s)
		{
			Rectangle bounds = s.GetBoundingBox();
			_centerPoint = new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
			_boundingBox = bounds;
			_symbol = "";

			Stroke stroke = _ink.CreateStroke(s.GetPoints());
			stroke.DrawingAttributes.Color = Color.PaleTurquoise;
			_ink.Strokes.Add(stroke);
		}

		public LetterNode(Strokes stks, string symbol)
		{
			Rectangle bounds = stks.GetBoundingBox();
			_centerPoint = new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
			_boundingBox = bounds;
			_symbol = symbol;

			foreach (Stroke s in stks)
			{
				Stroke stroke = _ink.CreateStroke(s.GetPoints());
				stroke.DrawingAttributes.Color = Color.PaleTurquoise;
				_ink.Strokes.Add(stroke);
			}
		}

		public void replaceStrokes(Strokes newStrokes)
		{
			// The old box is read before deletion and the new glyph stretched into it, so size,
			// place and the bounds fields stay as they were.
			Rectangle r = _ink.Strokes.GetBoundingBox();

			_ink.DeleteStrokes();

			foreach (Stroke s in newStrokes)
			{
				Stroke stroke = _ink.CreateStroke(s.GetPoints());
				stroke.DrawingAttributes.Color = Color.PaleTurquoise;
				_ink.Strokes.Add(stroke);
			}

			_ink.Strokes.ScaleToRectangle(r);
		}

		public void setStrokeWidth(float width)
		{
			foreach (Stroke s in _ink.Strokes)
			{
				s.DrawingAttributes.Width = width;
			}
		}

		public void exactifyStrokes(Strokes newStrokes)
		{
			// Unlike replaceStrokes, new strokes keep their own coordinates and size, and
			// _boundingBox and _centerPoint are not changed.
			_ink.DeleteStrokes();

			foreach (Stroke s in newStrokes)
			{
				Stroke stroke = _ink.CreateStroke(s.GetPoints());
				stroke.DrawingAttributes.Color = Color.PaleTurquoise;
				_ink.Strokes.Add(stroke);
			}
		}

		public void setInkCenter(Point p)
		{
			// Offsets come from the stored centre: moving from (50,40) to (60,35) shifts every
			// stroke by (10,-5).
			int dx = p.X - this.CenterPoint.X;
			int dy = p.Y - this.CenterPoint.Y;

			_ink.Strokes.Move(dx, dy);

			this._boundingBox = _ink.GetBoundingBox();
			_centerPoint = p;
		}

		public void swap(Symbol sym)
		{
			// Scaling to the current box must happen before the old strokes are deleted, since
			// that box is lost with them.
			Microsoft.Ink.Ink ik = sym.ink.Clone();
			ik.Strokes.ScaleToRectangle(this.Ink.GetBoundingBox());
			_ink.DeleteStrokes();

			this._symbol = sym.Sym;
			foreach (Stroke s in ik.Strokes)
			{
				Stroke stroke = _ink.CreateStroke(s.GetPoints());
				stroke.DrawingAttributes.Color = Color.PaleTurquoise;
				_ink.Strokes.Add(stroke);
			}

			foreach (BondNode b in Bonds)
			{
				b.resetPolarization();
			}

			this._boundingBox = _ink.Strokes.GetBoundingBox();
		}

		public override void checkValency()
		{
			base.checkValency();

			int valency = EmpiricalData.ValenceShellElectronConfiguration(this.Symbol);
			int bonds = 0;
			// Each bond adds its order: double 2, triple 3, any other link type 1.
			foreach (BondNode b in Bonds)
			{
				bonds++;
				if (b.Link == LinkType.DOUBLE) bonds++;
				else if (b.Link == LinkType.TRIPLE) bonds += 2;

			}
			int electronsInPairs = LonePairs.Count * 2;
			int electronsReserved = bonds + electronsInPairs;
			// For a table value of 6 with two single bonds and two lone pairs the charge is
			// 6-(2+4)=0; one bond and three pairs give -1.
			int charge = valency - (electronsReserved);

			// A radical lowers the charge by one more and is flagged on Charge.
			if (Radical.Exists)
			{
				charge--;
				Charge.Radical = true;
			}
			Charge.Value = charge;

			int availableElectrons = EmpiricalData.OctetStatus(this.Symbol) - electronsReserved;
			if (this.Symbol.ToLower().Equals("s") || this.Symbol.ToLower().Equals("p")) availableElectrons += 2;
		}

		public override void resize(double scalex, double scaley)
		{
			base.resize(scalex, scaley);

			// A node with exactly one implicit bond is re-docked half its width past the
			// neighbour's near edge, level with its middle: neighbour Right 100, Top 20, Height 30
			// and width 16 give (108,35).
			if (Bonds.Count == 1)
			{
				if (Bonds[0] is ImplicitBondNode)
				{
					AtomNode ira = Bonds[0].across(this);
					if (ira.CenterPoint.X < CenterPoint.X)
					{
						Point p = new Point(ira.Bounds.Right, ira.Bounds.Top + ira.Bounds.Height / 2);
						p.X = p.X + this.Bounds.Width / 2;
						CenterPoint = p;
					}
					else
					{
						Point p = new Point(ira.Bounds.Left, ira.Bounds.Top + ira.Bounds.Height / 2);
						p.X = p.X - this.Bounds.Width / 2;
						CenterPoint = p;
					}
				}
			}
		}
		
		public override MoleculeNode copy()
		{
			LetterNode lnew = new LetterNode(Ink.Strokes, this.Symbol);
			lnew.Modifiers = this.Modifiers;
			return lnew;
		}
	}
}
