/*
 * Defines the drawn nodes of a molecule graph. MoleculeNode keeps a node's ink strokes with the
 * bounding box and centre point derived from them, plus a GUID, a visited flag for searches and a
 * Mark. AtomNode adds an element symbol, its bond list and per-atom annotations: charge, lone
 * pairs, radical and gain. Geometry follows the ink only through move, which shifts the strokes
 * and then re-reads the box and centre, and resize is built on move. AtomNode caches its
 * polarization and clears cached state through bondChanged whenever a bond is added or removed.
 */
using System;
using System.Collections.Generic;
using System.Collections; 
using Microsoft.Ink;
using System.Drawing;
using System.Windows.Forms; 


namespace InputSystem2D
{
    /// <summary>
    ///  Summary description for MoleculeNode.
    /// </summary>
    
    public class MoleculeNode
    {
        public const int IMPLICIT_CARBON_SIZE = 20;

        protected System.Drawing.Rectangle _boundingBox; // 4 pts drawing bounding box
        protected System.Drawing.Point _centerPoint; // two points
        protected ArrayList _reactiveCenters; //NOTE: ONLY ATOMS CURRENTLY HAVE EMPTY ARRAYS - REST OF THE STUFF IS STILL NULL
        protected Ink _ink; // Ink containing strokes of node
        protected Guid _gid; //a unique node identifier
        protected bool _visited; // whether the node has been visited - used in recursive search algorithms

        /// <summary>
        /// Both distance fields start at Double.MaxValue, so any finite distance first compared
        /// against them is smaller.
        /// </summary>
        public double checkdist;

        //recording the distance of each pair - normalized
        public double checkdistnearest;

        //recording the distance of the nearest pair - normalized

        public ArrayList ReactiveCenters
        {
            get { return _reactiveCenters; }
        }

        public virtual System.Drawing.Point CenterPoint
        {
            get
            {
                return _centerPoint;
            }

            set
            {
                _centerPoint = value;
            }
        }

        public System.Drawing.Rectangle Bounds
        {
            get
            {
                return _boundingBox;
            }
        }

        public Guid gId
        {
            get { return _gid; }
        }

        public Microsoft.Ink.Ink Ink
        {
            get { return _ink; }
        }


        public bool Visited
        {
            get { return _visited; }
            set { _visited = value; }
        }

        // nb: each kind of atom will have its own information, but a marking type to help differentiate
        // copy of node will transfer this marking to the copy
        // e.g. to keep track of aromaticity... might be defunct now
        private Mark _mark;

        public Mark Mark
        {
            get { return _mark; }
            set { _mark = value; }
        }

        /// <summary>
        /// Each get builds a new dictionary, but its value is this node's own Mark object, so
        /// changes made through the dictionary change the node.
        /// </summary>
        public virtual System.Collections.Generic.Dictionary<ModifierType, NodeModifier> Modifiers
        {
            get
            {
                System.Collections.Generic.Dictionary<ModifierType, NodeModifier> modifiers = new System.Collections.Generic.Dictionary<ModifierType, NodeModifier>();
                modifiers.Add(ModifierType.MARK, Mark);
                return modifiers;
            }

            // Copies only the mark's Value into this node's existing Mark rather than replacing
            // it. A null dictionary is ignored, and one without a MARK entry makes the indexer
            // throw KeyNotFoundException.
            set
            {//nb: try to keep this at the end of every overloaded function
                if (value != null)
                {
                    Mark m = (Mark)value[ModifierType.MARK];
                    this.Mark.Value = m.Value;
                }

            }
        }

        /// <summary>
        /// Every node gets a fresh GUID and its own empty Ink. The box and centre start empty, and
        /// this class updates them only in move, resize and recalculateBounds.
        /// </summary>
        public MoleculeNode()
        {
            _mark = new Mark();

            _boundingBox = new Rectangle();
            _centerPoint = new Point();
            _reactiveCenters = new ArrayList();
            _gid = Guid.NewGuid();
            _ink = new Microsoft.Ink.Ink();
            _visited = false;
            checkdist = Double.MaxValue;
            checkdistnearest = Double.MaxValue;

        }

        /// <summary>
        /// Shifts the strokes, then re-derives the box from them and puts the centre at its middle
        /// using integer division. A box with Left 100 and Width 41 has Right 141, so the centre X
        /// is 141 - 20 = 121.
        /// </summary>
        public virtual void move(int offsetx, int offsety)
        {
            _ink.Strokes.Move(offsetx, offsety);
            _boundingBox = _ink.Strokes.GetBoundingBox();
            _centerPoint = new System.Drawing.Point(_boundingBox.Right - (_boundingBox.Width / 2), _boundingBox.Bottom - (_boundingBox.Height / 2));
        }

        /// <summary>
        /// Records the old size and corner and moves the strokes so the corner sits at the origin.
        /// It then scales them and moves them back by the corner plus half the size lost. A width
        /// of 100 scaled by 0.5 becomes 50, so the shift is the old Left + 25. Both moves go
        /// through the virtual move, so AtomNode's override also runs.
        /// </summary>
        public virtual void resize(double scalex, double scaley)
        { // contracts the bounding box towards the center, rather than away from the upper left corner. 
            double width = this._boundingBox.Width;
            double height = this._boundingBox.Height;
            System.Drawing.Point p = this._boundingBox.Location;
            move(-1 * _boundingBox.Left, -1 * _boundingBox.Top);

            //Move to the origin to scale
            this._ink.Strokes.Scale((float)scalex, (float)scaley);

            // Scale the strokes
            width -= this._ink.Strokes.GetBoundingBox().Width;
            height -= this._ink.Strokes.GetBoundingBox().Height;
            width /= 2;
            height /= 2;

            this.move(p.X + (int)width, p.Y + (int)height);

        }

        /// <summary>
        /// Returns a new blank node; none of this node's ink, position, GUID or mark carries over.
        /// </summary>
        public virtual MoleculeNode copy()
        {
            return new MoleculeNode();
        }

        /// <summary>
        /// Both connectTo and join do nothing in this class.
        /// </summary>
        public virtual void connectTo(MoleculeNode othernode)
        {
        }

        public virtual void join(MoleculeNode otherNode)
        {
        }

        /// <summary>
        /// Grows the box to the union of itself and newr, taking the smaller Left and Top and the
        /// larger Right and Bottom. Box (0,0,10,10) with newr (5,5,20,20) becomes (0,0,25,25).
        /// </summary>
        protected void recalculateBounds(System.Drawing.Rectangle newr)
        {
            System.Drawing.Rectangle tempr = this._boundingBox;
            int x, y, w, h;


            if (newr.Left < tempr.Left)
            {
                x = newr.Left;
            }
            else
            {
                x = tempr.Left;
            }

            if (newr.Right > tempr.Right)
            {
                w = newr.Right - x;
            }
            else
            {
                w = tempr.Right - x;
            }

            if (newr.Top < tempr.Top)
            {
                y = newr.Top;
            }
            else
            {
                y = tempr.Top;
            }

            if (newr.Bottom > tempr.Bottom)
            {
                h = newr.Bottom - y;
            }
            else
            {
                h = tempr.Bottom - y;
            }
            this._boundingBox = new Rectangle(x, y, w, h);

        }

        public virtual void paintNode(System.Windows.Forms.PaintEventArgs e, InkCollector inkcollector, InputGlobals globals)
        {
            inkcollector.Renderer.Draw(e.Graphics, this._ink.Strokes);
        }

        public virtual void paintNodeMechanism(System.Drawing.Graphics g, InkCollector inkcollector)
        {
            inkcollector.Renderer.Draw(g, this._ink.Strokes);

        }

    }

    /// <summary>
    /// Summary description for AtomNode.
    /// </summary>
    public class AtomNode : MoleculeNode
    {
        /*
         * Each atom is represented by a single stroke which traces out the symbol for the atom
         */

        protected string _symbol; //symbolic representation of atom
        protected System.Collections.Generic.List<BondNode> _bonds; //bonds that start at this node
        protected Hybridization _hybridization;
        protected AtomPolarization _polarization;

        private LonePairs _lonePairs;
        private Radical _radical;
        private Charge _charge;
        private Gain _gain;

        private double _pKa;


        public AtomPolarization Polarization
        {
            get
            {
                return _polarization;
            }
        }

        public LonePairs LonePairs
        {
            get { return _lonePairs; }
            set { _lonePairs = value; }
        }

        public Radical Radical
        {
            get { return _radical; }
            set { _radical = value; }
        }

        public Charge Charge
        { get { return _charge; } set { _charge = value; } }



        public Gain Gain
        { get { return _gain; } set { _gain = value; } }

        public double pKa
        {
            get
            {
                return _pKa;
            }
            set
            {
                _pKa = value;
            }
        }

        /// <summary>
        /// Returns a new dictionary holding this atom's own Charge, LonePairs, Mark, Radical and
        /// Gain objects, so the entries are live references into the atom.
        /// </summary>
        public override System.Collections.Generic.Dictionary<ModifierType, NodeModifier> Modifiers
        {
            get
            {
                System.Collections.Generic.Dictionary<ModifierType, NodeModifier> modifiers = new System.Collections.Generic.Dictionary<ModifierType, NodeModifier>();
                modifiers.Add(ModifierType.CHARGE, Charge);
                modifiers.Add(ModifierType.LONEPAIRS, LonePairs);
                modifiers.Add(ModifierType.MARK, Mark);
                modifiers.Add(ModifierType.RADICAL, Radical);
                modifiers.Add(ModifierType.GAIN, Gain);
                return modifiers;
            }

            // Copies values into this atom's existing objects, except LonePairs, which is replaced
            // by a copy of the incoming container. Charge.reset makes the charge glyph lay out
            // again on the next paint. All five keys must be present, or the indexer throws.
            set
            {//nb: try to keep this at the end of every overloaded function
                if (value != null)
                {
                    Charge ch = (Charge)value[ModifierType.CHARGE];
                    LonePairs lp = (LonePairs)value[ModifierType.LONEPAIRS];
                    Mark m = (Mark)value[ModifierType.MARK];
                    Radical r = (Radical)value[ModifierType.RADICAL];
                    Gain g = (Gain)value[ModifierType.GAIN];
                    this.Charge.Value = ch.Value;
                    this.Charge.reset();
                    this.Gain.Value = g.Value;
                    this.Radical.Exists = r.Exists;
                    this.LonePairs = lp.copy();
                    this.Mark.Value = m.Value;
                }

            }
        }

        //bonds
        public System.Collections.Generic.List<BondNode> Bonds
        {
            get { return _bonds; }
        }

        public string Symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }

        public AtomNode() : base()
        {
            _symbol = "";
            _bonds = new System.Collections.Generic.List<BondNode>();
            _hybridization = Hybridization.UNDEFINED;
            _polarization = new AtomPolarization() { defined = false };
            _charge = new Charge();
            _charge.Value = 0;

            _gain = new Gain();
            _gain.Value = 0;


            _lonePairs = new LonePairs();
            _radical = new Radical();

        }

        public int ValenceShellElectronConfiguration
        {
            get
            {
                return EmpiricalData.ValenceShellElectronConfiguration(Symbol);
            }
        }

        /// <summary>
        /// Sums BondingElectrons over every bond, so an atom with no bonds gives 0.
        /// </summary>
        public int ValenceElectronsFromBonds
        {
            get
            {
                int electrons = 0;
                foreach (BondNode bn in Bonds)
                    electrons += bn.BondingElectrons;
                return electrons;
            }
        }

        public int OctetElectronConfiguration
        {
            get
            {
                return EmpiricalData.OctetStatus(Symbol);
            }
        }

        /// <summary>
        /// Both addBond and removeBond end with bondChanged, so cached polarization, hybridization
        /// and charge layout are rebuilt after any change to the bond list.
        /// </summary>
        public virtual void addBond(BondNode bnode)
        {
            _bonds.Add(bnode);
            this.bondChanged();
        }

        public virtual void removeBond(BondNode bnode)
        {
            // bondChanged still runs when the bond was not in the list.
            _bonds.Remove(bnode);
            this.bondChanged();
        }

        public void redrawBonds()
        {

            foreach (BondNode b in this.Bonds)
            {
                b.redrawBond();
            }
        }

        /// <summary>
        /// After this, polarization() recomputes on its next call and the charge glyph is
        /// repositioned on its next paint.
        /// </summary>
        public virtual void bondChanged()
        {
            this._polarization.defined = false;
            this._hybridization = Hybridization.UNDEFINED;
            this._charge.reset();
        }

        /// <summary>
        /// Returns true at the first bond whose far end, as returned by across(this), equals other;
        /// it returns false when there are no bonds.
        /// </summary>
        public bool isConnectedTo(AtomNode other)
        {
            foreach (BondNode bn in this.Bonds)
            {
                if (bn.across(this).Equals(other))
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Goes through the Value setter, so the charge string is rebuilt; the glyph layout is not
        /// reset here.
        /// </summary>
        public virtual void increaseCharge()
        {
            this.Charge.Value += 1;
        }

        public virtual void decreaseCharge()
        {
            this.Charge.Value -= 1;
        }

        /// <summary>
        /// Moving the atom also shifts the charge and clears its layout, so the glyph is placed
        /// again from the new centre on the next paint.
        /// </summary>
        public override void move(int offsetx, int offsety)
        {
            base.move(offsetx, offsety);
            this.Charge.move(offsetx, offsety);
        }

        /// <summary>
        /// Acts as a lazy cache: the sum is computed once and reused until bondChanged clears the
        /// defined flag.
        /// </summary>
        public virtual double polarization()
        {
            if (this._polarization.defined)
            {
                return this._polarization.intensity;
            }

            calculatePolarization();
            return this._polarization.intensity;
        }

        /// <summary>
        /// Adds up each bond's polarization as seen from this atom; with no bonds the intensity is
        /// 0.
        /// </summary>
        private void calculatePolarization()
        {
            this._polarization.intensity = 0.0f;

            foreach (BondNode b in this.Bonds)
            {
                this._polarization.intensity += b.polarization(this);
            }

            this._polarization.defined = true;
        }

        /// <summary>
        /// Always returns UNDEFINED at this level, which paintHybridization shows as "?".
        /// </summary>
        public virtual Hybridization hybridization()
        {
            return Hybridization.UNDEFINED;

        }


        /// <summary>
        /// Charge and radical glyphs are drawn only when present, while paintLonePairs always
        /// delegates and leaves the check to LonePairs.paint.
        /// </summary>
        public void paintCharge(System.Windows.Forms.PaintEventArgs e, InkCollector inkcollector)
        {
            if (this._charge.Value != 0)
                this._charge.paint(e, inkcollector, this);
        }

        public void paintRadical(System.Windows.Forms.PaintEventArgs e, InkCollector inkcollector)
        {
            if (this._radical.Exists)
                this._radical.paint(e, inkcollector, this);
        }

        public void paintLonePairs(System.Windows.Forms.PaintEventArgs e, InkCollector inkcollector)
        {
            this._lonePairs.paint(e, inkcollector, this);
        }

        public void paintChargeMechanism(System.Drawing.Graphics g, InkCollector inkcollector)
        {
            if (this._charge.Value != 0)
                this._charge.paintMechanism(g, inkcollector, this);
        }

        /// <summary>
        /// Writes the label 10 pixels right of the atom centre, then the digit in a smaller font,
        /// shifted right by 11 pixels per label character and up 5. SP3 puts "sp" at X+10 and "3"
        /// at X+32.
        /// </summary>
        public void paintHybridization(System.Windows.Forms.PaintEventArgs e, InkCollector inkcollector)
        {
            // The centre is converted from ink space to pixels before the pixel offsets are added.
            System.Drawing.Point newCenterPoint = this._centerPoint;
            inkcollector.Renderer.InkSpaceToPixel(e.Graphics, ref newCenterPoint);
            string h = "";
            string n = "";
            switch (this.hybridization())
            {
                case Hybridization.S:
                    h = "s";
                    break;
                case Hybridization.SP:
                    h = "sp";
                    n = "";
                    break;
                case Hybridization.SP2:
                    h = "sp";
                    n = "2";
                    break;
                case Hybridization.SP3:
                    h = "sp";
                    n = "3";
                    break;
                case Hybridization.SP4:
                    h = "sp";
                    n = "4";
                    break;
                case Hybridization.SP5:
                    h = "sp";
                    n = "5";
                    break;
                case Hybridization.UNDEFINED:
                    h = "?";
                    break;
                default:
                    h = "??";
                    break;
            }

            newCenterPoint.X += 10;
            e.Graphics.DrawString(h, new Font("Arial", 9.0f), Brushes.Yellow, newCenterPoint);
            newCenterPoint.X += h.Length * 11;
            newCenterPoint.Y -= 5;
            e.Graphics.DrawString(n, new Font("Arial", 7.0f), Brushes.Yellow, newCenterPoint);
        }

        public virtual void checkValency()
        {
        }

        /// <summary>
        /// Passes this atom and the replacement to each bond's replace method; this method does not
        /// edit the bond list itself.
        /// </summary>
        public void replaceWith(AtomNode otherNode)
        {
            foreach (BondNode b in this._bonds)
            {
                b.replace(this, otherNode);
            }
        }
    }
}
