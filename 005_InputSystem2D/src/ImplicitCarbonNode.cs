/*
 * Keeps a carbon atom that is drawn only as a small marker, with an implicit-hydrogen count that
 * follows its bonds and charge. Each time bonds or charge change, bondChanged adds up the bond
 * orders and sets the hydrogen count so the total comes to four for a neutral carbon and three for
 * a charge of plus or minus one. It then asks neighbouring letter nodes to update themselves. The
 * Modifiers property packs charge, lone pairs, mark, radical and implicit hydrogens into a
 * dictionary and writes them back. paintNode draws a triangle at the centre only when the drawing
 * options ask for implicit carbons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Basics;
using Microsoft.Ink;
using System.Windows.Forms;

namespace InputSystem2D
{
    class ImplicitCarbonNode : AtomNode
    {
        /// <summary>
        /// Outline pen for the triangle marker; checkValency sets its width back to 2.
        /// </summary>
        Pen _currentPen;
        ImplicitHydrogens _implicitHydrogens;
        public ImplicitHydrogens ImplicitHydrogens
        {
            get
            {
                return _implicitHydrogens;
            }
            set
            {
                _implicitHydrogens = value;
            }
        }
        /// <summary>
        /// The getter builds a new dictionary on each call, holding the node's own modifier
        /// objects. The setter copies values into the existing charge, radical and mark objects and
        /// replaces lone pairs with a copy. It reads the hydrogen count only when that key is
        /// present, so a dictionary from a node without implicit hydrogens can still be applied.
        /// The other four keys must be present, or the indexer throws KeyNotFoundException.
        /// </summary>
        public override System.Collections.Generic.Dictionary<ModifierType, NodeModifier> Modifiers
        {
            get
            {
                Dictionary<ModifierType, NodeModifier> dmod = new Dictionary<ModifierType, NodeModifier>();
                dmod.Add(ModifierType.CHARGE, this.Charge);
                dmod.Add(ModifierType.LONEPAIRS, this.LonePairs);
                dmod.Add(ModifierType.MARK, this.Mark);
                dmod.Add(ModifierType.RADICAL, this.Radical);
                dmod.Add(ModifierType.IMPLICITHYDROGENS, this.ImplicitHydrogens);
                return dmod;
            }
            set
            {
                if (value != null)
                {
                    Charge rgcharge = (Charge)value[ModifierType.CHARGE];
                    LonePairs rglone = (LonePairs)value[ModifierType.LONEPAIRS];
                    Mark rgmark = (Mark)value[ModifierType.MARK];
                    Radical rgrad = (Radical)value[ModifierType.RADICAL];
                    Charge.Value = rgcharge.Value;
                    Charge.reset();
                    Radical.Exists = rgrad.Exists;
                    LonePairs = rglone.copy();
                    Mark.Value = rgmark.Value;
                    if (value.ContainsKey(ModifierType.IMPLICITHYDROGENS))
                    {
                        ImplicitHydrogens rgimphyd = (ImplicitHydrogens)value[ModifierType.IMPLICITHYDROGENS];
                        ImplicitHydrogens.Count = rgimphyd.Count;
                    }
                }
            }
        }
        /// <summary>
        /// Starts as an unbonded neutral carbon, so it has four implicit hydrogens. The bounding
        /// box is a fixed 20 by 20 square whose top-left corner is at the given location.
        /// </summary>
        public ImplicitCarbonNode(Point location)
        {
            _currentPen = new Pen(Brushes.LightGoldenrodYellow);
            _currentPen.Width = 2f;
            _centerPoint = location;
            _boundingBox = new Rectangle(location, new Size(20, 20));
            _symbol = "C"; 
            _implicitHydrogens = new ImplicitHydrogens();
            _implicitHydrogens.Count = 4;
        }
        public override void move(int offsetx, int offsety)
        {
            _centerPoint = new Point(_centerPoint.X + offsetx, _centerPoint.Y + offsety);
            _boundingBox = new Rectangle(_centerPoint, new Size(20, 20));
            // Moving replaces the hydrogens object with a fresh one that keeps the current count.
            int hydrogenCount = _implicitHydrogens.Count;
            _implicitHydrogens = new ImplicitHydrogens();
            _implicitHydrogens.Count = hydrogenCount;
        }
        /// <summary>
        /// Counts single as 1, double as 2 and triple as 3; one double bond plus one single bond
        /// gives 3.
        /// </summary>
        private int bondingOrder()
        {
            int bondingorder = 0;
            foreach (BondNode bn in Bonds)
            {
                bondingorder += 1;
                if (bn.Link == LinkType.DOUBLE) bondingorder += 1;
                if (bn.Link == LinkType.TRIPLE) bondingorder += 2;
            }
            return bondingorder;
        }
        public override void addBond(BondNode bnode)
        {
            base.addBond(bnode);
        }
        public override void removeBond(BondNode bnode)
        {
            base.removeBond(bnode);
        }
        
        /// <summary>
        /// An order of 4 forces the charge to zero before the hydrogen checks run. Example: a
        /// neutral carbon with one double and one single bond has order 3 and gets one hydrogen,
        /// while at charge +1 the same bonds give none. With zero charge and an order above 4 the
        /// count is left unchanged, and any charge other than 0 or ±1 also leaves it unchanged.
        /// </summary>
        public override void bondChanged()
        {
            base.bondChanged();
            int bondingorder = bondingOrder();
            if (bondingorder == 4)
            {
                Charge.Value = 0;
                _implicitHydrogens.Count = 0;
            }
            if (Charge.Value == 0)
            {
                if (bondingorder == 3) _implicitHydrogens.Count = 1;
                else if (bondingorder == 2) _implicitHydrogens.Count = 2;
                else if (bondingorder == 1) _implicitHydrogens.Count = 3;
                else if (bondingorder == 0) _implicitHydrogens.Count = 4;
            }
            if (Math.Abs(Charge.Value) == 1)
            {
                if (bondingorder >= 3) _implicitHydrogens.Count = 0;
                else if (bondingorder == 2) _implicitHydrogens.Count = 1;
                else if (bondingorder == 1) _implicitHydrogens.Count = 2;
                else if (bondingorder == 0) _implicitHydrogens.Count = 3;
            }
            // Only neighbours that are LetterNode instances are asked to recompute; other
            // neighbour types are left alone.
            foreach (BondNode bn in Bonds)
            {
                AtomNode ln = bn.across(this);
                if (ln is LetterNode) bn.across(this).bondChanged();
            }
        }
        /// <summary>
        /// Going through bondChanged makes the hydrogen count follow the new charge; at bond order
        /// 4 the new charge is set straight back to zero.
        /// </summary>
        public override void increaseCharge()
        {
            base.increaseCharge();
            bondChanged();
        }
        public override void decreaseCharge()
        {
            base.decreaseCharge();
            bondChanged();
        }
        /// <summary>
        /// The result is cached in _hybridization, so this counting runs only while the base leaves
        /// it UNDEFINED. One double bond gives SP2, two double bonds or one triple bond give SP,
        /// and anything else gives SP3.
        /// </summary>
        public override Hybridization hybridization()
        {
            base.hybridization();
            if (_hybridization == Hybridization.UNDEFINED)
            {
                int nSingleBonds = 0;
                int nDoubleBonds = 0;
                foreach (BondNode bn in Bonds)
                {
                    if (bn.Link == LinkType.DOUBLE) nSingleBonds++;
                    if (bn.Link == LinkType.TRIPLE) nDoubleBonds++;
                }
                if (nSingleBonds == 1) {
                    _hybridization = Hybridization.SP2;
                } else if (nSingleBonds == 2 || nDoubleBonds == 1) {
                    _hybridization = Hybridization.SP;
                } else {
                    _hybridization = Hybridization.SP3;
                }
                return _hybridization;
            }
            return _hybridization;
        }

        public override void checkValency()
        {
            base.checkValency();
            int nElectronsNeededToClosePeriod = EmpiricalData.ValenceShellElectronConfiguration(Symbol);
            int bondingLevel = 0;
            foreach (BondNode currentbond in Bonds)
            {
                bondingLevel += 1;
                if (currentbond.Link == LinkType.DOUBLE) bondingLevel += 1;
                else
                    if (currentbond.Link == LinkType.TRIPLE) bondingLevel += 2;
            }

            int radicalElectrons = EmpiricalData.OctetStatus(Symbol) - bondingLevel * 2;
            int remainingDoubleBonds = radicalElectrons / 2;
            int unSharedElectrons = nElectronsNeededToClosePeriod - (bondingLevel + radicalElectrons);

            unSharedElectrons += ImplicitHydrogens.Count;
            _currentPen.Width = 2f;
        }
        public override void paintNodeMechanism(Graphics g, InkCollector inkcollector)
        {
        }
        /// <summary>
        /// InkSpaceToPixel converts the centre from ink space into pixels for this Graphics, so the
        /// triangle is 6 pixels wide whatever the ink scale.
        /// </summary>
        public override void paintNode(PaintEventArgs e, InkCollector inkcollector, InputGlobals globals)
        {
            if (globals.DrawingOptions.ShowImplicitCarbons)
            {
                Point[] ppp = new Point[3];
                Point p = _centerPoint;
                inkcollector.Renderer.InkSpaceToPixel(e.Graphics, ref p);
                ppp[0] = new Point(p.X - 3, p.Y - 3);
                ppp[1] = new Point(p.X + 3, p.Y - 3);
                ppp[2] = new Point(p.X, p.Y + 3);
                e.Graphics.DrawPolygon(_currentPen, ppp);
            }
        }
    }
}
