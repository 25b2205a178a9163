/*
 * An atom node for a drawn number: the symbol is parsed into _number and the strokes are copied
 * into the node's own ink in PaleGreen. augment appends another NumberNode's digits and ink to the
 * right of this one, while setInkCenter, resize and swap handle position, docking and glyph
 * exchange as LetterNode does.
 */
using System;
using System.Drawing;
using Microsoft.Ink;

namespace InputSystem2D
{
	public class NumberNode : AtomNode
	{
		private int _number;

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

		public int Number
		{
			get { return _number; }
			set { _number = value; }
		}

		public NumberNode()
		{
		}

		public NumberNode(Stroke s, string symbol)
		{
			Rectangle bounds = s.GetBoundingBox();
			_centerPoint = new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
			_boundingBox = bounds;
			_symbol = symbol;
			// Int32.Parse throws for a symbol that is not an integer, so this constructor only
			// succeeds for numeric symbols.
			_number = Int32.Parse(symbol);

			Stroke stroke = _ink.CreateStroke(s.GetPoints());
			stroke.DrawingAttributes.Color = Color.PaleGreen;
			_ink.Strokes.Add(stroke);
		}

		public NumberNode(Strokes stks, string symbol)
		{
			Rectangle bounds = stks.GetBoundingBox();
			_centerPoint = new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
			_boundingBox = bounds;
			_symbol = symbol;
			_number = Int32.Parse(symbol);

			foreach (Stroke s in stks)
			{
				Stroke stroke = _ink.CreateStroke(s.GetPoints());
				stroke.DrawingAttributes.Color = Color.PaleGreen;
				_ink.Strokes.Add(stroke);
			}
		}

		public void augment(NumberNode numnode)
		{
			_symbol += numnode.Symbol;
			// Digits concatenate before parsing, so "1" then "2" gives 12; a result beyond Int32
			// makes Parse throw after _symbol has already grown.
			_number = Int32.Parse(_symbol);

			// The appended node is scaled to this node's height, e.g. 30 against 20 gives 1.5;
			// resize changes the passed node itself.
			double scale = (double)this.Bounds.Height / numnode.Bounds.Height;

			numnode.resize(scale, scale);

			// These offsets put the scaled digit flush against this node's right edge with tops
			// aligned; they move only the copies, not numnode's own ink.
			int dx = Bounds.Right - numnode.Bounds.Left;
			int dy = Bounds.Top - numnode.Bounds.Top;

			foreach (Stroke s in numnode.Ink.Strokes)
			{
				Stroke stroke = _ink.CreateStroke(s.GetPoints());
				stroke.Move(dx, dy);
				stroke.DrawingAttributes.Color = Color.PaleGreen;
				_ink.Strokes.Add(stroke);
			}

			// Bounds and centre are recomputed from all strokes, so they now cover both digit
			// groups.
			Rectangle bounds = _ink.Strokes.GetBoundingBox();
			_boundingBox = bounds;
			_centerPoint = new Point(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
		}

		public void replaceStrokes(Strokes newStrokes)
		{
			// The old box is read before deletion so the new glyph is stretched to the same size
			// and place.
			Rectangle r = _ink.Strokes.GetBoundingBox();

			_ink.DeleteStrokes();

			foreach (Stroke s in newStrokes)
			{
				Stroke stroke = _ink.CreateStroke(s.GetPoints());
				stroke.DrawingAttributes.Color = Color.PaleGreen;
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
			int dx = p.X - this.CenterPoint.X;
			int dy = p.Y - this.CenterPoint.Y;

			_ink.Strokes.Move(dx, dy);

			this._boundingBox = _ink.GetBoundingBox();
			_centerPoint = p;
		}

		public void swap(Symbol sym)
		{
			// Parsing comes first, so a non-numeric template throws before the ink or symbol are
			// altered.
			int number = Int32.Parse(sym.Sym);
			Microsoft.Ink.Ink ik = sym.ink.Clone();
			ik.Strokes.ScaleToRectangle(this.Ink.GetBoundingBox());
			_ink.DeleteStrokes();

			this._symbol = sym.Sym;
			_number = number;
			foreach (Stroke s in ik.Strokes)
			{
				Stroke stroke = _ink.CreateStroke(s.GetPoints());
				stroke.DrawingAttributes.Color = Color.PaleTurquoise;
				_ink.Strokes.Add(stroke);
			}

			this._boundingBox = _ink.Strokes.GetBoundingBox();
		}

		public override void resize(double scalex, double scaley)
		{
			base.resize(scalex, scaley);

			if (Bonds.Count == 1)
			{
				if (Bonds[0] is ImplicitBondNode)
				{
					AtomNode ira = Bonds[0].across(this);
					// With a single implicit bond the node re-docks beside the neighbour, half its
					// own width past the neighbour's near edge at its vertical middle, and the
					// CenterPoint setter moves the ink there.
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
			NumberNode nnew = new NumberNode(Ink.Strokes, this.Symbol);
			nnew.Modifiers = this.Modifiers;
			return nnew;
		}
	}
}
