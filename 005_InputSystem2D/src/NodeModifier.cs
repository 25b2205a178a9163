/*
 * Holds the per-atom annotations that travel with a node. Apart from LonePair and Ring, the
 * classes derive from the empty NodeModifier so they can share one value type in a Modifiers
 * dictionary. LonePairs, Radical and Charge cache their drawing layout behind a _set flag: paint
 * calls configure only while the flag is false. Exists, DisplaySize, reset and the lone-pair edits
 * clear that flag again. Mark, Gain and ImplicitHydrogens are bare integer holders, while Ring,
 * ExactificationData and EdgeEstimationData carry working data for laying out structures.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Ink;
using Basics;

namespace InputSystem2D
{
    public class NodeModifier
    {
        public NodeModifier()
        {
        }
    }

    public class LonePair
    {
        protected System.Drawing.Rectangle _boundingBox; //4 pts drawing bounding box
        protected System.Drawing.Point _centerPoint; // two points
        protected double _orientation;
        
        public LonePair()
        {
        }
    }

    public class Ring
    {
        int _id;
        int _sides;
        List<MoleculeNode> _nodes;

        public List<MoleculeNode> Nodes;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }
        public int Sides
        {
            get { return _sides; }
            set { _sides = value; }
        }
        /// <summary>
        /// ID and Sides start at -1 until a caller sets them.
        /// </summary>
        public Ring()
        {
            _id = -1;
            _sides = -1;
        }

    }

    public class ImplicitHydrogens : NodeModifier
    {

        int _count;

        public int Count
        {get { return _count; } set { _count = value;}}

        public ImplicitHydrogens()
        {
            _count = 0;
        }
    }

    public class ExactificationData : NodeModifier
    {
        //Used for drawing structures, Not Keeping
        private Point _oldloc;

        public Point OldLoc 
        {
            get { return _oldloc; }
            set { _oldloc = value; }
        }

        private Point _newloc;
        public Point NewLoc 
        {
            get { return _newloc; }
            set { _newloc = value; }
        }

        /// <summary>
        /// Whether coordinates of this node have been fixed as a part of exactification.
        /// </summary>
        private bool _visited;

        public bool Visited
        {
            get { return _visited; }
            set { _visited = value; }
        }

        /// <summary>
        /// The list of rings that this atom belongs to.
        /// </summary>
        private List<Ring> _rings;

        /// <summary>
        /// There is no setter and the list is created empty in the constructor, so it is never
        /// null, and callers add rings to the returned list.
        /// </summary>
        public List<Ring> Rings
        {
            get { return _rings; }
        }

        public ExactificationData()
        {
            _oldloc = new Point();
            _newloc = new Point();
            _visited = false;
            _rings = new List<Ring>();
        }
      
    }


    public class EdgeEstimationData : NodeModifier
    {
        private EdgeEstimation _e;

        public EdgeEstimation EdgeEstimation
        {
            get { return _e; }
            set { _e = value; }
        }


        public EdgeEstimationData()
        {
            _e = new EdgeEstimation();
        }

    }

    /// <summary>
    /// A container class for lone pairs on the node.
    /// </summary>
    public class LonePairs : NodeModifier
    {
        private List<LonePair> _pairs;

        public int Count
        {
            get { return _pairs.Count; }
        }

        private bool _set;

        public LonePairs()
        {
            _pairs = new List<LonePair>();
            _set = false;
        }

        /// <summary>
        /// Adding or removing a pair clears _set so the next paint configures again. removePair
        /// drops the last entry and leaves an empty list unchanged.
        /// </summary>
        public void addPair()
        {
            _pairs.Add(new LonePair());
            _set = false;

        }

        public void removePair()
        {
            if(_pairs.Count>0)
                _pairs.RemoveAt(_pairs.Count - 1);
            _set = false;

        }

        public void reset()
        {
            _pairs.Clear();
            _set = false;
        }

        /// <summary>
        /// Only marks the layout as configured; it computes no positions.
        /// </summary>
        public void configure(System.Drawing.Graphics g, InkCollector inkcollector, AtomNode atom)
        {
            _set = true;
            return;

        }

        /// <summary>
        /// Configures only when there is at least one pair and the layout is not already set.
        /// </summary>
        public void paint(System.Windows.Forms.PaintEventArgs e, InkCollector inkcollector, AtomNode atom)
        {
            if (_pairs.Count > 0)
            {
                if (!_set)
                    configure(e.Graphics, inkcollector, atom);


            }

        }

        /// <summary>
        /// Builds a separate container holding the same number of new LonePair objects; its _set
        /// starts false, so the copy lays out afresh.
        /// </summary>
        public LonePairs copy()
        {
            LonePairs lonepairs = new LonePairs();

            foreach (LonePair pair in _pairs)
            {
                lonepairs.addPair();
            }

            return lonepairs;
        }
    }

    public class Radical : NodeModifier
    {

        private bool _radical; // whether it is a radical for drawing
        private bool _set;
        private System.Drawing.Rectangle _bounds;

        public bool Exists
        {
            get { return _radical; }
            // Assigning Exists clears _set even when the value is unchanged, forcing a new layout
            // on the next paint.
            set { _radical = value; _set = false; }
        }

        public Radical()
        {
            _radical = false;
            _set = false;
            _bounds = new System.Drawing.Rectangle();
        }

        /// <summary>
        /// Places a 3×3 dot beside an atom with exactly one bond, on the side away from that bond.
        /// If the neighbour's centre is left of the atom, the dot goes 5 pixels right of the atom's
        /// right edge; otherwise it goes 5 pixels left of its left edge. The anchor is converted to
        /// pixels before the 5-pixel shift.
        /// </summary>
        public void configure(System.Drawing.Graphics g, InkCollector inkcollector, AtomNode atom)
        {
            _set = true;
            _bounds = new Rectangle();
            _bounds.Size = new System.Drawing.Size(3, 3);

            if (atom.Bonds.Count == 1)
            {
                BondNode b = atom.Bonds[0];
                if (b.across(atom).CenterPoint.X < atom.CenterPoint.X)
                // if we have implicit atoms in the first place, the carbon is to the right          
                {
                    Point p = new Point(atom.Bounds.Right, atom.CenterPoint.Y);
                    inkcollector.Renderer.InkSpaceToPixel(g, ref p);
                    p.X += 5;
                    _bounds.Location = p;
                }
                else
                {
                    Point p = new Point(atom.Bounds.Left, atom.CenterPoint.Y);
                    inkcollector.Renderer.InkSpaceToPixel(g, ref p);
                    p.X -= 5;
                    _bounds.Location = p;
                }
            }
        }

        /// <summary>
        /// Draws nothing when there is no radical; otherwise it fills the configured rectangle in
        /// yellow with antialiasing.
        /// </summary>
        public void paint(System.Windows.Forms.PaintEventArgs e, InkCollector inkcollector, AtomNode atom)
        {
            if (_radical)
            {
                if (!_set)
                    configure(e.Graphics, inkcollector, atom);

                Brush brush = new SolidBrush(Color.Yellow);
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                e.Graphics.FillEllipse(brush, _bounds);
            }
        }

    }

    public class Mark : NodeModifier
    {
        // used only for structure generation. Not any more

        private int _value;
        public int Value
        {get {return _value; } set {_value = value; } }

        public Mark()
        {
        }
    }

    public class Gain : NodeModifier
    {
        private int _value;
        public int Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public Gain()
        {
        }
    }

    public class Charge : NodeModifier
    {

        private bool _radical; // whether it is a radical
        private System.Drawing.Rectangle _boundingBox; // 4 pts drawing bounding box
        private System.Drawing.Point _location; //two points
        private System.Drawing.Font _font;
        private string _string; // the string that will be drawn
        private int _charge; // actual charge used for computation
        private System.Drawing.Point pt1; // on the minus sign
        private System.Drawing.Point pt2;
        private System.Drawing.Point pt3;
        private System.Drawing.Point pt4;
        private int _displaySize; // size to draw charge
        private bool _set;

        public bool Radical
        {
            get { return _radical; }
            set { _radical = value; }
        }

        /// <summary>
        /// Changing the size clears _set so the glyph is rebuilt at the new size; the constructor
        /// starts it at 10.
        /// </summary>
        public int DisplaySize
        {
            get { return _displaySize; }
            set { _displaySize = value; _set = false; }
        }

        /// <summary>
        /// Setting the charge also rebuilds _string as the magnitude followed by the sign: -2 gives
        /// "2-", 1 gives "1+", and 0 gives "0" with no sign.
        /// </summary>
        public int Value
        {
            get { return _charge; }
            set
            {
                _charge = value;
                _string = "";

                _string += Math.Abs(_charge);

                if (Value < 0)
                {
                    _string += "-";
                }
                else if (Value > 0)
                {
                    _string += "+";
                }
            }
        }

        public Charge()
        {
            _boundingBox = new System.Drawing.Rectangle();
            _location = new System.Drawing.Point();
            _set = false;
            _displaySize = 10;
        }

        public void reset()
        {
            _set = false;
        }

        /// <summary>
        /// Shifts the stored location and clears _set, and configure later recomputes the location
        /// from the atom's centre.
        /// </summary>
        public void move(int offsetx, int offsety)
        {
            _location.X += offsetx;
            _location.Y += offsety;
            reset();
        }
        /// <summary>
        /// Starts from the atom centre and moves by a Wvec built from the centre and the anchor p.
        /// The anchor is the atom's top-right corner, or 5 units right of the centre for an
        /// ImplicitCarbonNode. It then backs off half the display size so the glyph is centred
        /// there, converts to pixels and builds a display-size square.
        /// </summary>
        private void configure(System.Drawing.Graphics g, InkCollector inkcollector, AtomNode atom)
        {
            _set = true;
            _location = atom.CenterPoint;

            Point p = new Point(atom.Bounds.Right, atom.Bounds.Top)    ;
            if(atom is ImplicitCarbonNode)
                p = new Point(atom.CenterPoint.X + 5, atom.CenterPoint.Y);

            Wvec jump = new Wvec(_location, p);
            Wvec current = new Wvec(_location);
            current += jump;

            _location = current.point();

            _location.X -= _displaySize / 2;
            _location.Y -= _displaySize / 2;

            inkcollector.Renderer.InkSpaceToPixel(g, ref _location);

            _boundingBox = new Rectangle(_location, new System.Drawing.Size(_displaySize,_displaySize));

            // pt1–pt2 is the vertical midline and pt3–pt4 the horizontal one. With size 10 at
            // (x,y) they are (x+5,y)–(x+5,y+10) and (x,y+5)–(x+10,y+5).
            pt1 = new Point(_boundingBox.X + _boundingBox.Width / 2, _boundingBox.Y);
            pt2 = new Point(_boundingBox.X + _boundingBox.Width / 2, _boundingBox.Y + _boundingBox.Height);
            pt3 = new Point(_boundingBox.X, _boundingBox.Y + _boundingBox.Height / 2);
            pt4 = new Point(_boundingBox.X + _boundingBox.Width, _boundingBox.Y + _boundingBox.Height / 2);

            // Inflating after the points are set makes the circle 3 pixels larger on each side
            // than the sign: 10×10 at (x,y) becomes 16×16 at (x-3,y-3).
            _boundingBox.Inflate(3,3);
        }

        /// <summary>
        /// Draws on a supplied Graphics the same way paint does: a horizontal bar always, and a
        /// vertical bar only for positive values, turning minus into plus. It adds a surrounding
        /// circle and, when the magnitude exceeds 1, that number at the top right.
        /// </summary>
        public void paintMechanism(System.Drawing.Graphics g, InkCollector inkcollector, AtomNode atom
            )
        {
            if (!_set)
                configure(g, inkcollector, atom);

            Brush brush = new SolidBrush(Color.Yellow);
            Pen pen = new Pen(brush);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            if (Value > 0)
                g.DrawLine(pen, pt1, pt2);

            g.DrawLine(pen, pt3, pt4);

            g.DrawEllipse(pen, _boundingBox);
            if (Math.Abs(Value) > 1)
            {
                PointF p = new PointF(_boundingBox.Right, _boundingBox.Top);
                g.DrawString(Math.Abs(Value).ToString(), new Font("Arial", 8.0f), brush, p);
            }
        }

        /// <summary>
        /// Same drawing as paintMechanism, on the paint event's Graphics. A zero value would show
        /// the minus bar, and AtomNode.paintCharge only calls this for a nonzero charge.
        /// </summary>
        public void paint(System.Windows.Forms.PaintEventArgs e, InkCollector inkcollector, AtomNode atom
            )
        {
            if (!_set)
                configure(e.Graphics, inkcollector, atom);

            Brush brush = new SolidBrush(Color.Yellow);
            Pen pen = new Pen(brush);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            if (Value > 0)
                e.Graphics.DrawLine(pen, pt1, pt2);

            e.Graphics.DrawLine(pen, pt3, pt4);

            e.Graphics.DrawEllipse(pen, _boundingBox);
            if (Math.Abs(Value) > 1)
            {
                PointF p = new PointF(_boundingBox.Right, _boundingBox.Top);
                e.Graphics.DrawString(Math.Abs(Value).ToString(), new Font("Arial", 8.0f), brush, p);
            }

        }
    }
}
