/*
 * Groups handwritten element letters and subscript numbers into one condensed formula node. Each
 * Constituent pairs an element with an optional multiplicity, and MultiNode keeps the constituents
 * in left-to-right order. After an add, delete, move or resize, recomplieInk rebuilds the node's
 * ink by laying out copies of each constituent's strokes, recomputes bounds and centre, and
 * redraws attached bonds. addElement places new letters by x position and can merge some lowercase
 * letters into the letter on their left. changeMultiplicity attaches a number to the nearest
 * constituent on its left, and the formula can be read back verbatim or in Hill order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using Microsoft.Ink;
using System.Windows.Forms;
using Basics;

namespace InputSystem2D
{
    public class Constituent
    {
        AtomNode _element;

        public AtomNode Element
        {
            get { return _element; }
            set { _element = value; }
        }
        NumberNode _multiplicity;

        public NumberNode Multiplicity
        {
            get { return _multiplicity; }
            set { _multiplicity = value; }
        }
        public Constituent()
        {
            // A new constituent holds a placeholder AtomNode until Element is assigned. copy casts
            // Element to LetterNode, so it needs a LetterNode element.
            _element = new AtomNode();
            _multiplicity = null;
        }
        //returns 0 if nothing is deleted within the stroke hull, 1 if a multplicty is deleted, 2 if an element has ben deleted.
        public int delete(Point[] hull)
        {
            // The element is tested first: a hit there returns 2 whether or not the subscript is
            // hit, and the caller then drops the whole constituent. With percentage 1f, a stroke
            // counts as hit when at least one percent of it lies inside the hull.
            Strokes ondeletion = _element.Ink.HitTest(hull, 1f);
            if (ondeletion.Count > 0) return 2;
            if (Multiplicity != null)
            {
                ondeletion = Multiplicity.Ink.HitTest(hull, 1f);
                if (ondeletion.Count > 0)
                {
                    Multiplicity = null;
                    return 1;
                }
            }
            return 0;
        }
        /// <summary>
        /// If the old subscript's right edge lies past the new number's left edge, the new number
        /// replaces it. Otherwise the new number is passed to augment on the existing one. Every
        /// path returns true.
        /// </summary>
        public bool changeMultiplicity(NumberNode numnode)
        {
            if (Multiplicity == null)
            {
                Multiplicity = numnode;
                return true;
            }
            if ( Multiplicity.Bounds.Right > numnode.Bounds.Left)
            {
                Multiplicity = numnode;
                return true;
            }
            Multiplicity.augment(numnode);
            return true;
        }
        /// <summary>
        /// Element and subscript are both duplicated through their own copy methods, so the copy
        /// shares no node with the source.
        /// </summary>
        public Constituent copy()
        {
            Constituent anew = new Constituent();
            anew.Element = (AtomNode)(Element as LetterNode).copy();
            if (Multiplicity != null) anew.Multiplicity = (NumberNode)Multiplicity.copy();
            return anew;
        }
    }
    public class MultiNode : AtomNode
    {
        List<Constituent> _constituents;

        public ReadOnlyCollection<Constituent> Constituents
        {
            get { return _constituents.AsReadOnly(); }
        }

        /// <summary>
        /// Setting the centre shifts strokes and constituents by an offset instead of running a new
        /// layout.
        /// </summary>
        public override Point CenterPoint
        {
            get { return base.CenterPoint; }
            set { setInkCenter(value); }
        }
	
        public MultiNode()
        {
            _constituents = new List<Constituent>();
	        _symbol = "MultiNode";
        }
        /// <summary>
        /// Keeps the given list itself rather than a copy, so later edits to this node change the
        /// caller's list. The ink is laid out at once.
        /// </summary>
        public MultiNode(List<Constituent> ccc)
        {
            _constituents = ccc;
            _symbol = "MultiNode";
            recomplieInk();
        }
        //returns the element if the only constituent is a single letter node
        public Constituent isSingle()
        {
            // Returns null for zero constituents, for more than one, and for a single constituent
            // that has a subscript.
            if (_constituents.Count == 1)
            {
                if (_constituents[0].Multiplicity == null)
                {
                    return _constituents[0];
                }
            }
            return null;
         }
        //returns the Point for a bondNode's 
        public Point bondPoint(BondNode bn) //ugly heuristic just return the closest atomnode to bond across points.
        {
            // Distance is measured from the atom at the far end of the bond. With no constituents
            // the node's own centre is returned, and the strict comparison keeps the first of
            // equally close elements.
            double minDistance = Double.MaxValue;
            Point minPoint = CenterPoint;
            foreach (Constituent c in _constituents)
            {
                double current = MoreMath.Distance(bn.across(this).CenterPoint, c.Element.CenterPoint);
                if (current < minDistance)
                {
                    minDistance = current;
                    minPoint = c.Element.CenterPoint;
                }
            }
            return minPoint;
        }
        /// <summary>
        /// Only the strokes present now turn orange; the next recomplieInk recreates the ink in
        /// pale green.
        /// </summary>
        public void setAmbiguous()
        {
            Microsoft.Ink.DrawingAttributes da = new Microsoft.Ink.DrawingAttributes(Color.Orange);
            _ink.Strokes.ModifyDrawingAttributes(da);
        }

        //returns 2 when no constituents are left, 1 if something was deleted, 0 otherwise.
        public int delete(Point[] hull)
        {
            // Removal happens in a second loop because removing from a List inside its own foreach
            // throws InvalidOperationException. An empty result returns 2 before any rebuild,
            // including when the list was already empty.
            bool changedFlag = false;
            List<Constituent> toDelete = new List<Constituent>();
            foreach (Constituent constit in _constituents)
            {
                int deletionresult = constit.delete(hull);
                if (deletionresult == 1)
                {
                    changedFlag = true;
                }
                else if (deletionresult == 2)
                {
                    changedFlag = true;
                    toDelete.Add(constit);
                }
            }
            foreach (Constituent constit in toDelete)
            {
                _constituents.Remove(constit);
            }
            if (_constituents.Count == 0)
            {
                return 2;
            }
            if (changedFlag)
            {
                recomplieInk();
                return 1;
            }
            return 0;
        }
        /// <summary>
        /// Layout: the first element's strokes are copied unchanged, and their ink height becomes
        /// capHeight. Each subscript is scaled to half of capHeight and placed at the fill point,
        /// capHeight/1.5 below the element's top. Each later element is stretched vertically to
        /// capHeight with its width unchanged, aligned to the first element's top and placed at the
        /// fill point. Example: with capHeight 60, a 40-tall subscript gets scale 0.75, becomes 30
        /// tall and has its top placed 40 below. The constituent nodes themselves are moved and
        /// resized, not only the copies.
        /// </summary>
        public void recomplieInk()
        {
            // The ink is cleared first, so each call rebuilds it from the constituents alone; with
            // no constituents the ink stays empty.
            _ink.DeleteStrokes();
            if (_constituents.Count > 0)
            {
                //rescale
                Constituent firstelement = _constituents[0];
                Rectangle l0 = firstelement.Element.Ink.GetBoundingBox();
                double capHeight = l0.Height;
                // The fill point starts at the first element's Bounds right edge and top, and its
                // X moves to the right edge of each part once that part is placed.
                Point nextFillPoint = new Point(firstelement.Element.Bounds.Right, firstelement.Element.Bounds.Top);

                foreach (Stroke st in firstelement.Element.Ink.Strokes)
                {
                    Stroke newStroke = this._ink.CreateStroke(st.GetPoints());
                    newStroke.DrawingAttributes.Color = Color.PaleGreen;
                    _ink.Strokes.Add(newStroke);
                }
                if (firstelement.Multiplicity != null)
                {
                    double scaleFactor = (capHeight / 2.0) / firstelement.Multiplicity.Bounds.Height;
                    firstelement.Multiplicity.resize(scaleFactor, scaleFactor);
                    int dx = nextFillPoint.X - firstelement.Multiplicity.Bounds.Left;
                    int dy = (int)(nextFillPoint.Y + (capHeight / 1.5)) - firstelement.Multiplicity.Bounds.Top;
                    firstelement.Multiplicity.move(dx, dy);
                    nextFillPoint.X = firstelement.Multiplicity.Bounds.Right;
                    foreach (Stroke st in firstelement.Multiplicity.Ink.Strokes)
                    {
                        Stroke newStroke = this._ink.CreateStroke(st.GetPoints());
                        newStroke.DrawingAttributes.Color = Color.PaleGreen;
                        _ink.Strokes.Add(newStroke);
                    }
                }
                if (_constituents.Count > 1)
                {
                    for (int i = 1; i < _constituents.Count; i++)
                    {
                        Constituent curr = _constituents[i];
                        double scale1 = capHeight / curr.Element.Bounds.Height;
                        curr.Element.resize(1.000, scale1);
                        int difbx = nextFillPoint.X - curr.Element.Bounds.Left;
                        int difby = nextFillPoint.Y - curr.Element.Bounds.Top;
                        curr.Element.move(difbx, difby);
                        nextFillPoint.X = curr.Element.Bounds.Right;
                        foreach (Stroke st in curr.Element.Ink.Strokes)
                        {
                            Stroke newStroke = this._ink.CreateStroke(st.GetPoints());
                            newStroke.DrawingAttributes.Color = Color.PaleGreen;
                            _ink.Strokes.Add(newStroke);
                        }
                        if (curr.Multiplicity != null)
                        {
                            double scaleFactor = (capHeight / 2.0) / curr.Multiplicity.Bounds.Height;
                            curr.Multiplicity.resize(scaleFactor, scaleFactor);
                            int dx = nextFillPoint.X - curr.Multiplicity.Bounds.Left;
                            int dy = (int)(nextFillPoint.Y + (capHeight / 1.5)) - curr.Multiplicity.Bounds.Top;
                            curr.Multiplicity.move(dx, dy);
                            nextFillPoint.X = curr.Multiplicity.Bounds.Right;
                            foreach (Stroke st in curr.Multiplicity.Ink.Strokes)
                            {
                                Stroke newStroke = this._ink.CreateStroke(st.GetPoints());
                                newStroke.DrawingAttributes.Color = Color.PaleGreen;
                                _ink.Strokes.Add(newStroke);
                            }
                        }
                    }
                }
            }
            // Bounds and centre come from the combined ink; attached bonds are then redrawn to
            // match the new geometry.
            Rectangle r1 = _ink.GetBoundingBox();
            _centerPoint = new Point(r1.Left + (int)(r1.Width / 2), r1.Top + (int)(r1.Height / 2));
            _boundingBox = r1;
            foreach (BondNode bn in Bonds)
            {
                bn.redrawBond();
            }

        }
        public bool addElement(AtomNode element, StrokeClassification sc, SymbolGrabber sg)
        {
            Constituent constiRight = null;
            //Search for the spot on the formula chaon to add this new element
            int loc = 0;
            // loc ends one past the last constituent whose centre lies left of the new element's
            // centre, or 0 if there is none.
            if (_constituents.Count > 0)
            {
                constiRight = _constituents[0];
            }
            int i = 0;
            foreach (Constituent entry in _constituents)
            {
                if (entry.Element.CenterPoint.X < element.CenterPoint.X)
                {
                    loc = i + 1;
                }
                i++;
            }
            //rescale the element if need be
            if ((loc == 0) && (constiRight != null))
            {
                // An element going to the front is stretched to the first element's height and
                // moved so its right edge touches that element's left edge, with the tops aligned.
                double scale1 = (double)constiRight.Element.Bounds.Height / element.Bounds.Height;
                element.resize(1.0, scale1);
                int difbx = constiRight.Element.Bounds.Left - element.Bounds.Right;
                int difby = constiRight.Element.Bounds.Top - element.Bounds.Top;
                element.move(difbx, difby);
            }
            //Try to create with format conventions
            if (loc > 0)
            {
                //Unified Bonds
                bool formatModification = false;
                LetterNode currentLeft = (LetterNode)_constituents[loc - 1].Element;
                // After C, a letter classified as l, r, a, o, s, u, d or e is joined to it; after
                // B, r or n is joined. The joined letter's strokes are replaced by a template when
                // grabSymbol finds one.
                if (currentLeft.Symbol.Equals("C")
                    && (sc.c == 'l' || sc.c == 'r' || sc.c == 'a' || sc.c == 'o' || sc.c == 's' || sc.c == 'u' || sc.c == 'd' || sc.c == 'e'))
                    formatModification = true;
                if (currentLeft.Symbol.Equals("B") && (sc.c == 'r' || sc.c == 'n'))
                    formatModification = true;
                // A 'v' is accepted only after B, where it is read as 'r' on the caller's
                // classification object; after any other letter the element is rejected.
                if (sc.c == 'v')
                {
                    if (currentLeft.Symbol.Equals("B"))
                    {
                        formatModification = true;
                        sc.c = 'r';
                    }
                    else return false;
                }
                //Modified, join with the left entry.
                if (formatModification)
                {
                    currentLeft.join(element);
                    Symbol sd1 = sg.grabSymbol(currentLeft.Symbol);
                    if (sd1 != null) currentLeft.replaceStrokes(sd1.ink.Strokes);
                    recomplieInk();
                    return true;
                }
            }
            //create a new node
            //Make sure it is a uppercase
            if (sc.isUpper)
            {
                // A letter that is not joined becomes a new constituent only when it is classified
                // as uppercase; otherwise nothing changes and the result is false.
                Symbol sd = sg.grabSymbol(element.Symbol);
                if (sd != null) (element as LetterNode).replaceStrokes(sd.ink.Strokes);
                Constituent constiLeft = new Constituent();
                constiLeft.Element = element;
                _constituents.Insert(loc, constiLeft);
                recomplieInk();
                return true;
            }
            else
                return false;
        }
        public bool changeMultiplicity(NumberNode numnode)
        {
            double minDistance = Double.MaxValue;
            Constituent minConstituent = null;
            foreach (Constituent c in _constituents)
            {
                // Only elements whose centre is strictly left of the number are candidates, and
                // the nearest by distance wins; a number left of every element is rejected.
                if (c.Element.CenterPoint.X < numnode.CenterPoint.X)
                {
                    double current = Basics.MoreMath.Distance(c.Element.CenterPoint, numnode.CenterPoint);
                    if (current < minDistance)
                    {
                        minDistance = current;
                        minConstituent = c;
                    }
                }
            }
            if (minConstituent != null)
            {
                minConstituent.changeMultiplicity(numnode);
                recomplieInk();
                return true;
            }
            else
                return false;
        }
        
        public string chemicalFormulaVerbatim()
        {
            string formula = "";
            int charpos = 0;
            foreach (Constituent c in _constituents)
            {
                // Symbols and subscripts are joined in stored order, so C, then H with 3, gives
                // "CH3".
                formula += c.Element.Symbol;
                if (c.Multiplicity != null)
                    formula += c.Multiplicity.Symbol;
            }
            return formula;
        }
        public string chemicalFormulaHillSystem()
        {
            List<string> elements = new List<string>();
            int charpos = 0;
            foreach (Constituent c in _constituents)
            {
                int n = 1;
                // Each symbol is repeated once per unit of its subscript, then the list is sorted
                // in Hill order. After sorting, equal symbols are adjacent and are counted by
                // their last index. C, H3, C gives "C2H3".
                if (c.Multiplicity != null) n = (c.Multiplicity as NumberNode).Number;
                charpos = 0;
                while (charpos < n)
                {
                    elements.Add(c.Element.Symbol);
                    charpos++;
                }

            }
            // When carbon is present, C sorts first and H second, with other symbols alphabetical;
            // without carbon every symbol, H included, sorts alphabetically, so O and H2 give
            // "H2O".
            bool hasCarbon = elements.Contains("C");
            elements.Sort(delegate(string a, string b) { return hillCompare(a, b, hasCarbon); });
            string formula = "";
            charpos = 0;
            while (charpos < elements.Count)
            {
                formula += elements[charpos];
                // Sorting makes equal symbols adjacent, so the distance to the last copy is the
                // count, and a symbol that appears once gets no number.
                int last = elements.LastIndexOf(elements[charpos]);
                if (last != charpos)
                {
                    formula += (1 + last - charpos);
                    charpos = last;
                }
                charpos++;
            }
            //Hill System

            return formula;
        }
        /// <summary>
        /// Ranks are C 0, H 1, others 2, and only apply when carbon is present; ties fall back to
        /// string.CompareTo.
        /// </summary>
        private static int hillCompare(string a, string b, bool hasCarbon)
        {
            if (hasCarbon)
            {
                int ra = a == "C" ? 0 : (a == "H" ? 1 : 2);
                int rb = b == "C" ? 0 : (b == "H" ? 1 : 2);
                if (ra != rb) return ra.CompareTo(rb);
            }
            return a.CompareTo(b);
        }
        public void setInkCenter(Point p)
        {
            //just move the node to the new location
            int deltaX = p.X - CenterPoint.X;
            // Ink and constituents are shifted by the same delta without a new layout. Bonds are
            // not redrawn here, and the centre is set exactly to p rather than to the middle of
            // the new bounding box.
            int deltaY = p.Y - CenterPoint.Y;
            _ink.Strokes.Move(deltaX, deltaY); //move all the strokes
            _boundingBox = _ink.GetBoundingBox();
            _centerPoint = p;
            foreach (Constituent c in _constituents)
            {
                c.Element.CenterPoint = new Point(c.Element.CenterPoint.X + deltaX, c.Element.CenterPoint.Y + deltaY);
                if (c.Multiplicity != null)
                {
                    c.Multiplicity.CenterPoint = new Point(c.Multiplicity.CenterPoint.X + deltaX, c.Multiplicity.CenterPoint.Y + deltaY);
                }
            }
            
        }
        public override void move(int offsetX, int offsetY)
        {
            // Unlike setInkCenter, this moves only the constituents and then rebuilds the ink,
            // bounds and bonds from them.
            foreach (Constituent c in _constituents)
            {
                c.Element.CenterPoint = new Point(c.Element.CenterPoint.X + offsetX, c.Element.CenterPoint.Y + offsetY);
                if (c.Multiplicity != null)
                {
                    c.Multiplicity.CenterPoint = new Point(c.Multiplicity.CenterPoint.X + offsetX, c.Multiplicity.CenterPoint.Y + offsetY);
                }
            }
            recomplieInk();
        }
        public override void resize(double scalex, double scaley)
        {
            // Each part is scaled and then the layout runs again; because later elements are
            // restretched to the first element's height, their vertical scale ends up following
            // the first element.
            foreach (Constituent c in _constituents)
            {
                c.Element.resize(scalex, scaley);
                if (c.Multiplicity != null)
                {
                    c.Multiplicity.resize(scalex, scaley);
                }

            }
            recomplieInk();
        }


        public override MoleculeNode copy()
        {
            // Constituents are copied deeply and the new node lays out its own ink; modifiers are
            // passed through the Modifiers property, and no bonds are added here.
            List<Constituent> cnew = new List<Constituent>();
            foreach (Constituent c in _constituents)
            {
		        cnew.Add( c.copy() );
            }
            MultiNode ret = new MultiNode(cnew);
            ret.Modifiers = Modifiers;
            return ret;
        }
    }
}
