/*
 * Represents a reaction condition as a row of single characters drawn with GDI+. The constructor
 * turns letters, brackets and character code 176 into baseline symbols and digits into subscripts
 * shifted 7 px down. The first DrawCondition call measures each glyph to fix symbol X positions
 * and the real bounds, then calls layout. Later calls only redraw at the stored offsets. Hover
 * tracking works only after registerMouseEvents supplies the panel to invalidate. ReagentForMenu
 * hosts a condition in its own Panel, paints through that panel's Paint event and toggles
 * selection on click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace InputSystem2D
{
    public class ReactionCondition
    {
        /// <summary>
        /// Protected so subclasses can reposition the drawing origin directly without going through
        /// move or Location.
        /// </summary>
        protected Rectangle _bounds;

        public Rectangle Bounds
        {
            get { return _bounds; }
            set { _bounds = value; }
        }

        public virtual Point Location
        {
            get { return new Point(_bounds.Left, _bounds.Top); }
            set { _bounds.Location = value; }
        }

        protected List<ConditionSymbol> _symbols;
        private InputControl _input;


        /// <summary>
        /// Stays false until the first paint has measured the glyphs, so layout runs once and the
        /// later draws skip measuring.
        /// </summary>
        private Boolean _configured;

        /// <summary>
        /// Target of hover invalidation. When unregistered it is replaced with a detached Panel
        /// rather than null, so it is never null.
        /// </summary>
        protected Panel t;
        private bool _hover;
        protected bool _mouseRegistered;
        /// <summary>
        /// Highlight rectangle, 3 px larger than the bounds on each side, recomputed by layout.
        /// </summary>
        protected Rectangle _rectSelect;

        private Font _characterFont;
        private Font _subscriptFont;
        private Brush _brush;

        /// <summary>
        /// Gives a provisional layout of one CHARWIDTH per character. "H2O" gives H at (0,0), the
        /// digit 2 at (CHARWIDTH,7) and O at (2*CHARWIDTH,0), for a width of 3*CHARWIDTH.
        /// Characters that pass neither test add no symbol but still advance X. The first draw
        /// recomputes X from measured widths, which closes those gaps.
        /// </summary>
        public ReactionCondition(String s, InputControl ic)
        {
            _input = ic;
            _hover = false;
            _mouseRegistered = false;
            _rectSelect = new Rectangle();
            t = new Panel();
            _bounds = new Rectangle();
            _characterFont = new Font("Arial", 9);
            _subscriptFont = new Font("Arial", 7);
            _brush = Brushes.White;

            _symbols = new List<ConditionSymbol>();

            Point p = new Point(0, 0);

            foreach (char c in s)
            {
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || c == '(' || c == ')' || c == (char)176)
                {
                    ConditionSymbol cs = new CharacterConditionSymbol(c, p);
                    _symbols.Add(cs);
                }

                if (c >= '0' && c <= '9')
                {
                    // The subscript constructor adds 7 to Y, so the digit sits below the baseline
                    // of its neighbours.
                    SubscriptConditionSymbol cs = new SubscriptConditionSymbol(c, p);
                    _symbols.Add(cs);
                }

                p.X += ReactionConditions.CHARWIDTH;
            }

            _bounds.Width = p.X;
            // The height is a placeholder until the first draw measures the real glyph heights.
            _bounds.Height = ReactionConditions.CHARWIDTH;

            _configured = false;
        }


        public void DrawConditionStFont(PaintEventArgs e)
        {
            DrawCondition(e, _characterFont, _subscriptFont, _brush);
        }

        /// <summary>
        /// The first call both draws and measures. Each symbol's X becomes the running position,
        /// which then advances by the measured width minus 2 px to tighten spacing. For example, a
        /// glyph measured 10 px wide moves the next symbol 8 px along.
        /// </summary>
        public virtual void DrawCondition(PaintEventArgs e, Font characterFont,  Font subscriptFont, Brush b )
        {
            if (!_configured)
            {
                Point p = new Point(0, 0);
                int maxYSize = 0;

                foreach (ConditionSymbol c in _symbols)
                {
                    if (c is CharacterConditionSymbol)
                    {
                        c.X = p.X;

                        c.Draw(e, characterFont, b, Bounds.Location);

                        SizeF f = e.Graphics.MeasureString(c.Sym.ToString(), characterFont);
                        p.X += (int)f.Width - 2;

                        // Adding the symbol's Y offset makes a subscript (Y = 7) reach lower than
                        // a baseline glyph of the same measured height.
                        int YSize = (int)f.Height + c.Y; //actually incorrect, W and H is generally bigger than the smaller Y's...
                        if (YSize > maxYSize) maxYSize = YSize;
                    }
                    else if (c is SubscriptConditionSymbol)
                    {
                        c.X = p.X;

                        c.Draw(e, subscriptFont, b, Bounds.Location);

                        SizeF f = e.Graphics.MeasureString(c.Sym.ToString(), subscriptFont);
                        p.X += (int)f.Width - 2;

                        int YSize = (int)f.Height + c.Y; //actually incorrect, W and H is generally bigger than the smaller Y's...
                        if (YSize > maxYSize) maxYSize = YSize;
                    }

                }

                //make bounds equal to current screensize and maximum Y size found in p
                _bounds.Width = p.X;
                // The bounds now hold the measured width and tallest extent. The location is
                // unchanged, so layout can place the highlight or container from it.
                _bounds.Height = maxYSize;

                //sonfigure layout
                layout();


                // Set only after layout, so an overriding layout that invalidates its panel
                // triggers a repaint that takes the cheaper branch below.
                _configured = true;
            }

            else
            {
                // Later paints reuse the X positions measured on the first pass, so a different
                // font passed in later is not re-measured.
                foreach (ConditionSymbol c in _symbols)
                {
                    if (c is CharacterConditionSymbol)
                    {
                        c.Draw(e, characterFont, b, Bounds.Location);
                    }
                    else if (c is SubscriptConditionSymbol)
                    {
                        c.Draw(e, subscriptFont, b, Bounds.Location);
                    }
                }
            }

            //draw a highlight if hover
            if (_hover)
            {
                // Drawn at _rectSelect, 3 px outside the bounds, which lies inside the 5 px ring
                // that MouseMove invalidates.
                Pen penSel = new Pen(new SolidBrush(Color.Beige), 2);

                e.Graphics.DrawRectangle(penSel, _rectSelect);
            }
        }


        protected virtual void move(Point newloc)
        {
          _bounds.Location = newloc;
        }


        /// <summary>
        /// Returns true while the pointer is inside the bounds and false otherwise or when
        /// unregistered. Only on entering or leaving does it invalidate, and only the ring between
        /// the bounds inflated by 5 px and the bounds itself. The highlight is repainted without
        /// redrawing the symbols.
        /// </summary>
        public bool MouseMove(MouseEventArgs e)
        {
            if (_mouseRegistered)
            {
                if (Bounds.Contains(new Point(e.X, e.Y)))
                {
                    if (!_hover)
                    {
                        _hover = true;

                        Rectangle rb = new Rectangle(Bounds.Location, Bounds.Size);
                        rb.Inflate(5, 5);

                        Region r = new Region(rb);
                        Region ex = new Region(Bounds);
                        r.Exclude(ex);

                        t.Invalidate(r);
                    }

                    return true;
                }

                else if (_hover)
                {
                    _hover = false;

                    Rectangle rb = new Rectangle(Bounds.Location, Bounds.Size);
                    rb.Inflate(5, 5);

                    Region r = new Region(rb);
                    Region ex = new Region(Bounds);
                    r.Exclude(ex);

                    t.Invalidate(r);

                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// Only a hit test against the bounds; it changes no state.
        /// </summary>
        public virtual bool MouseDown(MouseEventArgs e)
        {
            if (_mouseRegistered)
            {
                if (Bounds.Contains(new Point(e.X, e.Y)))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Example: bounds (0,0,30,15) give a highlight rectangle of (-3,-3,36,21).
        /// </summary>
        public virtual void layout()
        {
            _rectSelect = new Rectangle(Bounds.Location, Bounds.Size);
            _rectSelect.Inflate(3, 3);
        }

        public void unregisterMouseEvents()
        {
            // A fresh Panel keeps later Invalidate calls harmless, since nothing shows it.
            t = new Panel();
            _mouseRegistered = false;
        }

        public void registerMouseEvents(Panel p)
        {
            t = p;
            // Point-based hit tests in MouseMove and MouseDown compare against Bounds, so events
            // must use the same coordinate space as p.
            _mouseRegistered = true;
        }
    }

    /*****************************
     * 
     *      SPECIFIC CONDITIONS
     * 
     * ***************************
     */

    public class ReagentForMenu : ReactionCondition
    {
        /// <summary>
        /// Separate control for each menu entry. Its Paint event draws the condition in panel-local
        /// coordinates.
        /// </summary>
        public Panel _panel;



        MoleculeGraph2D _molecule;

        private bool _selected;

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; }
        }

        /// <summary>
        /// The setter moves only the panel. The getter still returns the drawing origin inside the
        /// panel, which layout sets to (3,0).
        /// </summary>
        public override Point Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                _panel.Location = value;
            }
        }

        /// <summary>
        /// The panel starts from the provisional constructor bounds and is resized by layout during
        /// its first paint.
        /// </summary>
        public ReagentForMenu(MoleculeGraph2D mg, InputControl ic)
            : base(mg.chemicalFormula(), ic)
        {
            _molecule = mg;

            _selected = false;

            Rectangle r = new Rectangle();
            r.Size = new Size(Bounds.Height, Bounds.Width);
            r.Location = Bounds.Location;
            r.Inflate(0, 0);

            _panel = new Panel();
            _panel.Location = r.Location;
            _panel.Size = r.Size;
            // A click anywhere on the panel toggles selection. It does not pass through the base
            // MouseDown hit test.
            _panel.MouseDown += new MouseEventHandler(_panel_MouseDown);
            _panel.Paint += new PaintEventHandler(_panel_Paint);

            _panel.BackColor = Color.DarkGray;
        }

        /// <summary>
        /// After measuring, the panel gets the measured size grown by 10 px on each side and 2
        /// px on top and bottom, and drawing restarts at (3, 0) in panel coordinates.
        /// </summary>
        public override void layout()
        {
            base.layout();

            Rectangle r = new Rectangle();
            r.Size = new Size(Bounds.Width, Bounds.Height);
            r.Location = _panel.Location;
            // Example: a measured 40x16 condition in a panel at (20,20) gives a panel at (10,18)
            // of size 60x20.
            r.Inflate(10, 2);

            _panel.Location = r.Location;
            _panel.Size = r.Size;

            // Symbols are drawn at Bounds.Location plus their offsets, and the panel's Paint uses
            // its own client coordinates. The origin must therefore be panel-local, not the
            // panel's place in the menu.
            _bounds.Location = new Point(3, 0);

            // The first paint drew while measuring, and before the panel was resized. Invalidating
            // repaints with the final size.
            _panel.Invalidate();
        }

        void _panel_Paint(object sender, PaintEventArgs e)
        {
            DrawConditionStFont(e);
        }

        void _panel_MouseDown(object sender, MouseEventArgs e)
        {
            MouseDownAction(e);
        }

        private void MouseDownAction(MouseEventArgs e)
        {
            // The back colour tracks the flag: Gray when selected, DarkGray when not.
            if (_selected)
            {
                _selected = false;
                _panel.BackColor = Color.DarkGray;
            }
            else
            {
                _selected = true;
                _panel.BackColor = Color.Gray;
            }
        }

        public override void DrawCondition(PaintEventArgs e, Font characterFont, Font subscriptFont, Brush b)
        {
            base.DrawCondition(e, characterFont, subscriptFont, b);
        }


    }


    public class Reagent : ReactionCondition
    {
        MoleculeGraph2D _molecule;

        public Reagent(MoleculeGraph2D mg, InputControl ic)
            : base(mg.chemicalFormula(), ic)
        {
            _molecule = mg;
        }
    }

    public class Solvent : ReactionCondition
    {
        MoleculeGraph2D _molecule;
        public Solvent(MoleculeGraph2D mg, InputControl ic)
            : base(mg.chemicalFormula(), ic)
        {
            _molecule = mg;
        }
    }

    public class Temperature : ReactionCondition
    {
        public double _celcius;
        public Temperature(String s, InputControl ic)
            : base(s, ic)
        {
            // Replaces the base symbol list so every character, digits included, is drawn at the
            // baseline. The base bounds still fit, since both passes advance one CHARWIDTH per
            // character.
            _symbols = new List<ConditionSymbol>();

            Point p = new Point(0, 0);

            foreach (char c in s)
            {
                ConditionSymbol cs = new CharacterConditionSymbol(c, p);
                _symbols.Add(cs);

                p.X += ReactionConditions.CHARWIDTH;
            }
        }
    }


    /****************************** SYMBOLS ***************************
     * 
     * In order to show the output of a reaction, we need symbols.
     *      there are different kind of symbols, such as single character symbols..
     *      but also a lot of multi-character symbols (such as Arial, which contains thousends og symbols)
     * 
     * 
     * ******************************************************************/
    public class ConditionSymbol
    {
        private char _sym;
        /// <summary>
        /// Offset from the owning condition's Bounds.Location. X is rewritten on the first draw,
        /// and Y keeps the subscript shift.
        /// </summary>
        private Point _location; //location relative to the adjecent symbol...

        public char Sym
        {
            get { return _sym; }
        }

        public int X
        {
            get { return _location.X; }
            set { _location.X = value; }
        }

        public int Y
        {
            get { return _location.Y; }
            set { _location.Y = value; }
        }

        public ConditionSymbol(char c, Point loc)
        {
            _sym = c;
            _location = loc;
        }

        /// <summary>
        /// The glyph is drawn at the condition's origin plus this symbol's offset.
        /// </summary>
        public void Draw(PaintEventArgs e, Font f, Brush b, Point location)
        {
            Point drawat = new Point();
            drawat.X = location.X + _location.X;
            drawat.Y = location.Y + _location.Y;

            e.Graphics.DrawString(_sym.ToString(), f, b, drawat);
        }
    }

    public class CharacterConditionSymbol : ConditionSymbol
    {
        public CharacterConditionSymbol(char c, Point p) : base(c, p) 
        {

        }
    }

    public class SubscriptConditionSymbol : ConditionSymbol
    {
        /// <summary>
        /// The 7 px downward shift is what makes a digit render as a subscript.
        /// </summary>
        public SubscriptConditionSymbol(char c, Point p) : base(c, new Point(p.X, p.Y+7))
        {

        }
    }
}
