/*
 * Lets the user move, resize and act on one selected 2D ink molecule, and defines the panel-based
 * menu options used by this and related selection menus. MoleculeSelectionMenu places three panels
 * on the input's ink panel over the molecule's pixel bounds. The cover panel draws a copy of the
 * molecule's strokes and starts drags. The ghost panel follows the pointer as a preview while
 * dragging. The resize panel, 12 pixels larger on each side, scales the molecule from its lower
 * right zone. setSelectedMolecule must run before any drag or resize, because those handlers read
 * _molecule and _selectionBounds; each MenuOption routes its panel's paint, hover and click events
 * to virtual methods that subclasses forward to their menu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Ink;
using Basics;

namespace InputSystem2D {
    public class MoleculeSelectionMenu : SelectionMenu {
        
        /// <summary>
        /// Raised by view3D with the current molecule, only when a molecule is set and at least one
        /// handler is attached.
        /// </summary>
        public event MoleculeGraphSelectionHandler MoleculeSelection;
        
        private Panel _coverPanel;
        private Panel _ghostPanel;
        private Panel _resizePanel;
        /// <summary>
        /// Last pointer position in the sending panel's own coordinates; each move handler measures
        /// its delta from here and then overwrites it, so deltas are incremental.
        /// </summary>
        private Point _mousePrev;
        /// <summary>
        /// Pixel distance accumulated over one cover drag; reset on mouse down and converted to ink
        /// units once on mouse up.
        /// </summary>
        private Point _netMovement = new Point();

        /// <summary>
        /// Copy of the molecule's strokes shifted so the molecule bounds' top left is the origin;
        /// both the cover and the ghost paint handlers draw it.
        /// </summary>
        private Ink _coverInk;

        private MoleculeGraph2D _molecule;

        private InkCollector _inkcollector;

        /// <summary>
        /// Receives the reactive center handed over by react.
        /// </summary>
        private ReactionSelectionMenu _reactionSelectionMenu;

        /// <summary>
        /// Reactive-center options whose panels sit on the cover panel; setSelectedMolecule removes
        /// them and empties the list.
        /// </summary>
        private List<MoleculeOptionReactiveCenter> _reactiveCenters;

        public InkCollector Inkcollector {
            get { return _inkcollector; }
        }

        public Panel Cover {
            get { return _coverPanel; }
        }

        /// <summary>
        /// Creates all three panels with zero size and hidden, so nothing is visible until
        /// setSelectedMolecule sizes them; the final hide() also hides the base menu.
        /// </summary>
        public MoleculeSelectionMenu(InkCollector ic, InputControl input) : base(input) {
            _inkcollector = ic;

            _mousePrev = new Point();
            _coverPanel = new BufferedPanel(true);
            _coverPanel.Paint += new PaintEventHandler(_coverPanel_Paint);
            _coverPanel.BackColor = Color.FromArgb(95, 55, 55);
            _coverPanel.Location = new Point();
            _coverPanel.Size = new Size();
            _coverPanel.Hide();
            _coverPanel.MouseDown += new MouseEventHandler(_coverPanel_MouseDown);
            _coverPanel.MouseUp += new MouseEventHandler(_coverPanel_MouseUp);
            _coverPanel.MouseEnter += new EventHandler(_coverPanel_MouseEnter);
            _coverPanel.MouseLeave += new EventHandler(_coverPanel_MouseLeave);
            _coverInk = new Ink();

            _ghostPanel = new BufferedPanel(true);
            _ghostPanel.Paint += new PaintEventHandler(_ghostPanel_Paint);
            _ghostPanel.BackColor = Color.FromArgb(147, 147, 153);
            _ghostPanel.Location = new Point();
            _ghostPanel.Size = new Size();
            _ghostPanel.Hide();

            _resizePanel = new BufferedPanel(true);
            _resizePanel.BackColor = Color.FromArgb(128, 121, 126);
            _resizePanel.Location = new Point();
            _resizePanel.Size = new Size();
            _resizePanel.MouseDown += new MouseEventHandler(_resizePanel_MouseDown);
            _resizePanel.MouseUp += new MouseEventHandler(_resizePanel_MouseUp);
            _resizePanel.MouseEnter += new EventHandler(_resizePanel_MouseEnter);
            _resizePanel.MouseLeave += new EventHandler(_resizePanel_MouseLeave);
            _resizePanel.Hide();
            

            // As children of the ink panel, the overlays take pixel rectangles from InkToPixel
            // directly as their locations.
            _input.getInkPanel().Controls.Add(_ghostPanel);
            _input.getInkPanel().Controls.Add(_coverPanel);
            _input.getInkPanel().Controls.Add(_resizePanel);

            _reactionSelectionMenu = new ReactionSelectionMenu(_input);

            _reactiveCenters = new List<MoleculeOptionReactiveCenter>();


            hide();
        }

        /// <summary>
        /// Ends a resize by detaching the drag handler; hover cursor tracking resumes only on the
        /// next MouseEnter.
        /// </summary>
        private void _resizePanel_MouseUp(object sender, MouseEventArgs e) {
            _resizePanel.MouseMove -= new MouseEventHandler(_resizePanel_MouseMove);
        }

        /// <summary>
        /// Detaches both move handlers so neither cursor tracking nor resizing continues outside
        /// the panel.
        /// </summary>
        private void _resizePanel_MouseLeave(object sender, EventArgs e) {
            _resizePanel.MouseMove -= new MouseEventHandler(_resizePanel_MouseMoveHover);
            _resizePanel.MouseMove -= new MouseEventHandler(_resizePanel_MouseMove);
            _input.Cursor = Cursors.Default;
        }

        /// <summary>
        /// While hovering, only the cursor changes; resizing needs a mouse down first.
        /// </summary>
        private void _resizePanel_MouseEnter(object sender, EventArgs e) {
            _resizePanel.MouseMove += new MouseEventHandler(_resizePanel_MouseMoveHover);
        }

        /// <summary>
        /// Picks a cursor from a 2×3 grid over the selection size: left or right half, then top
        /// quarter, middle half or bottom quarter. Example: selection 200×100 and pointer at (150,
        /// 80) is right half and 80 ≥ 75, so SizeNWSE, the zone where dragging actually resizes.
        /// </summary>
        private void _resizePanel_MouseMoveHover(object sender, MouseEventArgs e) {
            if (e.X < _selectionBounds.Width / 2) {
                if (e.Y < _selectionBounds.Height / 4) {
                    _input.Cursor = Cursors.SizeNWSE;
                }
                else if (e.Y < 3 * _selectionBounds.Height / 4){
                    _input.Cursor = Cursors.SizeWE;
                }
                else{
                    _input.Cursor = Cursors.SizeNESW;
                }
            }
            else {
                if (e.Y < _selectionBounds.Height / 4) {
                    _input.Cursor = Cursors.SizeNESW;
                }
                else if (e.Y < 3 * _selectionBounds.Height / 4) {
                    _input.Cursor = Cursors.SizeWE;
                }
                else {
                    _input.Cursor = Cursors.SizeNWSE;
                }
            }
        }

        /// <summary>
        /// Removes both handlers before adding the drag handler, so repeated mouse downs leave it
        /// attached once; removing an unattached delegate does nothing.
        /// </summary>
        private void _resizePanel_MouseDown(object sender, MouseEventArgs e) {
            _mousePrev = new Point(e.X, e.Y);
            _resizePanel.MouseMove -= new MouseEventHandler(_resizePanel_MouseMoveHover);
            _resizePanel.MouseMove -= new MouseEventHandler(_resizePanel_MouseMove);
            _resizePanel.MouseMove += new MouseEventHandler(_resizePanel_MouseMove);
        }

        /// <summary>
        /// Scales by the ratio of the new size to the old size. Example: width 200 dragged 20
        /// pixels right gives xscale 220/200 = 1.1. Motion outside the lower right zone is ignored
        /// and _mousePrev stays put, so the next accepted delta is measured from the last accepted
        /// point.
        /// </summary>
        private void _resizePanel_MouseMove(object sender, MouseEventArgs e) {
            Point p = new Point(e.X - _mousePrev.X, e.Y - _mousePrev.Y);
            int width = _selectionBounds.Width + p.X;
            int height = _selectionBounds.Height + p.Y;
            double xscale = (double)width / _selectionBounds.Width;
            double yscale = (double)height / _selectionBounds.Height;
            if (e.X >= _selectionBounds.Width / 2 && e.Y >= 3 * _selectionBounds.Height / 4) {
                _molecule.resize(xscale, yscale);

                // Bounds come back from the molecule's scaled ink geometry, so the panels follow
                // what the molecule really became rather than the requested size.
                _selectionBounds = _input.InkToPixel(_molecule.Bounds);

                _coverPanel.Location = new Point(_selectionBounds.X, _selectionBounds.Y);
                _coverPanel.Size = new Size(_selectionBounds.Width, _selectionBounds.Height);
                _ghostPanel.Location = new Point(_selectionBounds.X, _selectionBounds.Y);
                _ghostPanel.Size = new Size(_selectionBounds.Width, _selectionBounds.Height);
                Rectangle rect = new Rectangle(_selectionBounds.Location, _selectionBounds.Size);
                // Inflate grows each side by 12: a 200×100 selection at (50, 40) gives a 224×124
                // resize frame at (38, 28).
                rect.Inflate(new Size(12, 12));
                _resizePanel.Location = new Point(rect.X, rect.Y);
                _resizePanel.Size = new Size(rect.Width, rect.Height);

                _ghostPanel.Hide();

                _input.getInkPanel().Refresh();
                _mousePrev = new Point(e.X, e.Y);

                // Moves the menu options to sit against the new bounds.
                alignBelow();

                _input.redrawInkPanel();
            }
        }
        private void _coverPanel_MouseLeave(object sender, EventArgs e) {
            _input.Cursor = Cursors.Default;
        }

        /// <summary>
        /// A cross cursor over the cover marks the area that starts a drag.
        /// </summary>
        private void _coverPanel_MouseEnter(object sender, EventArgs e) {
            _input.Cursor = Cursors.Cross;
        }


        /// <summary>
        /// The ghost draws the same shifted cover ink, so it shows the molecule at the preview
        /// position.
        /// </summary>
        private void _ghostPanel_Paint(object sender, PaintEventArgs e) {
            _inkcollector.Renderer.Draw(e.Graphics, _coverInk.Strokes);
        }
        /// <summary>
        /// The cover panel never moves during a drag, only the ghost; here the summed pixel delta
        /// is converted to ink units once and applied to the molecule, then every panel is laid out
        /// again from the molecule's new bounds.
        /// </summary>
        private void _coverPanel_MouseUp(object sender, MouseEventArgs e) {
            _coverPanel.MouseMove -= new MouseEventHandler(_coverPanel_MouseMove);

            _netMovement = _input.PixelToInk(_netMovement);
            _molecule.move(_netMovement.X, _netMovement.Y);

            _selectionBounds = _input.InkToPixel(_molecule.Bounds);

            _coverPanel.Location = new Point(_selectionBounds.X, _selectionBounds.Y);
            _coverPanel.Size = new Size(_selectionBounds.Width, _selectionBounds.Height);
            _ghostPanel.Location = new Point(_selectionBounds.X, _selectionBounds.Y);
            _ghostPanel.Size = new Size(_selectionBounds.Width, _selectionBounds.Height);
            Rectangle rect = new Rectangle(_selectionBounds.Location, _selectionBounds.Size);
            rect.Inflate(new Size(12, 12));
            _resizePanel.Location = new Point(rect.X, rect.Y);
            _resizePanel.Size = new Size(rect.Width, rect.Height);

            // The ghost is only a drag preview and is hidden once the molecule has really moved.
            _ghostPanel.Hide();

            alignBelow();
            _input.redrawInkPanel();
        }
        /// <summary>
        /// The ghost starts at the last layout position, which matches the cover, and the move
        /// handler is attached only for the length of this drag.
        /// </summary>
        private void _coverPanel_MouseDown(object sender, MouseEventArgs e) {
            _mousePrev = new Point(e.X, e.Y);
            _ghostPanel.Show();
            _coverPanel.MouseMove += new MouseEventHandler(_coverPanel_MouseMove);
            _netMovement = new Point();
        }


        /// <summary>
        /// Pointer coordinates are relative to the stationary cover, so each delta is plain pointer
        /// motion. Example: previous (10, 10) and now (15, 8) shift the ghost by (+5, −2) and add
        /// the same to _netMovement.
        /// </summary>
        private void _coverPanel_MouseMove(object sender, MouseEventArgs e) {
            Point p = new Point(e.X - _mousePrev.X, e.Y - _mousePrev.Y);
            _ghostPanel.Location = new Point(_ghostPanel.Location.X + p.X, _ghostPanel.Location.Y + p.Y);

            // Repaints the ink panel so the ghost's old position is redrawn.
            _input.getInkPanel().Refresh();
            _mousePrev = new Point(e.X, e.Y);
            _netMovement.X += p.X;
            _netMovement.Y += p.Y;
        }

        private void _coverPanel_Paint(object sender, PaintEventArgs e) {
            _inkcollector.Renderer.Draw(e.Graphics, _coverInk.Strokes);
        }
        /// <summary>
        /// Hides all three overlays along with the base menu.
        /// </summary>
        public override void hide() {
            base.hide();
            _coverPanel.Hide();
            _ghostPanel.Hide();
            _resizePanel.Hide();
        }

        /// <summary>
        /// The ghost is left hidden; it appears only while dragging.
        /// </summary>
        public override void show() {
            base.show();
            _coverPanel.Show();
            _resizePanel.Show();
        }

        /// <summary>
        /// Lays the overlays out from the molecule's pixel bounds, rebuilds the cover ink, drops
        /// the previous reactive-center panels, aligns the options and shows the menu.
        /// </summary>
        public void setSelectedMolecule(MoleculeGraph2D mg) {
            _molecule = mg;
            
            _selectionBounds = _input.InkToPixel(_molecule.Bounds);
            _coverPanel.Location = new Point(_selectionBounds.X, _selectionBounds.Y);
            _coverPanel.Size = new Size(_selectionBounds.Width, _selectionBounds.Height);
            _ghostPanel.Location = new Point(_selectionBounds.X, _selectionBounds.Y);
            _ghostPanel.Size = new Size(_selectionBounds.Width, _selectionBounds.Height);
            Rectangle rect = new Rectangle(_selectionBounds.Location, _selectionBounds.Size);
            rect.Inflate(new Size(12, 12));
            _resizePanel.Location = new Point(rect.X, rect.Y);
            _resizePanel.Size = new Size(rect.Width, rect.Height);
            _coverInk = new Ink();
            
            // Negating the bounds origin makes strokes relative to the cover's top left. Example:
            // bounds at ink (3000, 1500) move a stroke point at (3200, 1600) to (200, 100), which
            // the renderer then maps to pixels.
            float xoffset = -_molecule.Bounds.X;
            float yoffset = -_molecule.Bounds.Y;
            //make _coverInk
            foreach (MoleculeNode mn in _molecule.NodeList) {
                foreach (Stroke s in mn.Ink.Strokes) {
                    // Each copy keeps the source stroke's points and color; other drawing
                    // attributes are not copied.
                    Stroke s1 = _coverInk.CreateStroke(s.GetPoints());
                    s1.DrawingAttributes.Color = s.DrawingAttributes.Color;
                    s1.Move(xoffset, yoffset);
                    _coverInk.Strokes.Add(s1);
                }
            }

            // Panels of the previous molecule's reactive centers must leave the cover before the
            // list is cleared, or they would stay on screen.
            foreach (MoleculeOptionReactiveCenter mo in _reactiveCenters) {
                _coverPanel.Controls.Remove(mo.Panel);
            }
            _reactiveCenters.Clear();

            alignBelow();

            show();
            _input.redrawInkPanel();

        }

        /// <summary>
        /// Expects at least three options. Option 0 is centered 11 pixels below the selection;
        /// options 1 and 2 sit 11 pixels above it, 10 pixels apart. Example: left 100, width 200
        /// and two 70-wide options give width 160 and offset −20, so they land at x 120 and 200.
        /// </summary>
        public void alignSpecial() {
            MenuOption mo1 = _options[0];
            int leftx = _selectionBounds.Left + (_selectionBounds.Width / 2 - mo1.Panel.Width / 2);
            int topy = _selectionBounds.Bottom + 11;
            mo1.Panel.Location = new Point(leftx, topy);

            MenuOption mo2 = _options[1];
            MenuOption mo3 = _options[2];
            int width = mo2.Panel.Width + mo3.Panel.Width + 20;
            int offset = width - _selectionBounds.Width;
            offset /= 2;
            Point p = new Point(_selectionBounds.Left - offset, _selectionBounds.Top - 11 - mo2.Panel.Height);
            mo2.Panel.Location = p;
            p.X += mo2.Panel.Width + 10;
            mo3.Panel.Location = p;
        }
        /// <summary>
        /// Overridable hook that currently keeps the base alignment.
        /// </summary>
        public override void alignBelow() {
            base.alignBelow();
        }
        /// <summary>
        /// The molecule is cleared and the menu hidden even when no molecule was set or no handler
        /// is attached.
        /// </summary>
        public void view3D() {
            if (_molecule != null) {
                if (this.MoleculeSelection != null) {
                    MoleculeSelection(_molecule);
                }
            }
            _molecule = null;
            hide();
            _input.redrawInkPanel();
        }
        /// <summary>
        /// The copy is shifted right by the original's ink width plus 1000 so it does not overlap,
        /// then becomes the only selected molecule. The menu's own _molecule is unchanged.
        /// </summary>
        public void duplicate() {
            if (_molecule != null) {
                //make copy of _molecule and place it beside the original so that it does not interfere
                MoleculeGraph2D mg = _input.Mixture.duplicate(_molecule);
                mg.move(_molecule.Bounds.Width + 1000, 0);
                _input.Mixture.Molecules.Add(mg);

                _input.Mixture.deselectAll();
                _input.Mixture.select(mg);
                _input.redrawInkPanel();
            }
        }
        /// <summary>
        /// Hides this menu before handing the reactive center to the reaction menu, so only one
        /// menu is visible.
        /// </summary>
        public void react(ReactiveCenter rc) {
            hide();
            _reactionSelectionMenu.setSelectedReactiveCenter(rc);
        }
        /// <summary>
        /// Drops the molecule and clears every selection in the mixture.
        /// </summary>
        public void choose() {
            _molecule = null;
            hide();
            _input.Mixture.deselectAll();
            _input.redrawInkPanel();
        }
    }

    /// <summary>
    /// Option drawn from a bitmap at _button rather than owning a panel. The default button is
    /// 20×20 at the origin. _bmp is never set here, so a subclass must create it before Paint runs.
    /// </summary>
    public class MenuOptionNice {

        protected SelectionMenu _menu;
        protected String _name;
        protected Font _font;
        protected Brush _brush;

        protected Bitmap _bmp;
        protected Rectangle _button;

        public MenuOptionNice(SelectionMenu sm) {
            _menu = sm;
            _font = new Font("Arial", 9f);
            _brush = Brushes.Black;
            _button = new Rectangle(0, 0, 20, 20);
        }

        public virtual void Paint(PaintEventArgs e) {
            e.Graphics.DrawImage(_bmp, _button.X, _button.Y);
        }

        /// <summary>
        /// Hit-tests only the button rectangle; callers decide what a true result triggers.
        /// </summary>
        public virtual Boolean MouseClick(MouseEventArgs e) {
            if (_button.Contains(e.X, e.Y))
                return true;
            else
                return false;
        }
    }

    /// <summary>
    /// Builds a 20×20 bitmap and places the button at (20, 20).
    /// </summary>
    class MoleculeOptionNice : MenuOptionNice {

        protected MoleculeSelectionMenuNice _select;

        public MoleculeOptionNice(MoleculeSelectionMenuNice sm) : base(sm) {
            _select = sm;
            _button = new Rectangle(20, 20, 20, 20);

            _bmp = new Bitmap(20, 20);

            Graphics g = Graphics.FromImage(_bmp);
            // SourceCopy writes the translucent fill's alpha straight into the bitmap instead of
            // blending it. SourceOver is then restored so the text blends and anti-aliases.
            g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;

            Color c = Color.FromArgb(80, Color.YellowGreen);
            g.FillRectangle(new SolidBrush(c), 0, 0, 10, 10);

            g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
            g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            g.DrawString("Button", _font, Brushes.AntiqueWhite, 10f, 10f);
        }

        public override void Paint(PaintEventArgs e) {
            base.Paint(e);
            // Draws _name over the bitmap at (3, 10); this class never sets _name.
            e.Graphics.DrawString(_name, _font, _brush, new PointF(3f, 10f));
        }
    }

    /// <summary>
    /// Wraps a panel whose paint, enter, leave and click events go to virtual methods. Hovering
    /// switches between the grey idle color and a light hover color.
    /// </summary>
    public class MenuOption {
        protected SelectionMenu _menu;
        protected String _name;
        protected Font _font;
        protected Brush _brush;
        protected Panel _panel;

        public Panel Panel {
            get { return _panel; }
        }

        /// <summary>
        /// Three nested rounded outlines, innermost first. They stay null until setBacklight runs,
        /// and paintBacklight skips null layers.
        /// </summary>
        private Point[] _backlight1;
        private Point[] _backlight2;
        private Point[] _backlight3;

        private Color _backlightColor1;
        private Color _backlightColor2;
        private Color _backlightColor3;

        public MenuOption(SelectionMenu sm) {
            _menu = sm;
            _font = new Font("Arial", 9f);
            _brush = Brushes.Black;
            _panel = new BufferedPanel(true);
            _panel.Size = new Size();
            _panel.Location = new Point();
            _panel.BackColor = Color.FromArgb(168, 167, 167);

            _panel.Paint += new PaintEventHandler(Paint);
            _panel.MouseEnter += new EventHandler(MouseEnter);
            _panel.MouseLeave += new EventHandler(MouseLeave);
            _panel.MouseClick += new MouseEventHandler(MouseClick);

            _backlight1 = null;
            _backlight2 = null;
            _backlight3= null;

            // Alpha falls 100, 75, 50 from the inner to the outer layer.
            _backlightColor3 = Color.FromArgb(50, 201, 200, 200);
            _backlightColor2 = Color.FromArgb(75, 201, 200, 200);
            _backlightColor1 = Color.FromArgb(100, 201, 200, 200);
        }

        public virtual void Paint(object sender, PaintEventArgs e) {
        }

        public virtual void MouseClick(object sender, MouseEventArgs e) {
        }

        public virtual void MouseLeave(object sender, EventArgs e) {
            _panel.BackColor = Color.FromArgb(168, 167, 167);
        }

        public virtual void MouseEnter(object sender, EventArgs e) {
            _menu.setCursor(Cursors.Default);
            _panel.BackColor = Color.FromArgb(220, 204, 215);
        }

        /// <summary>
        /// Needs the panel's final size. The box is inset 4 pixels, then grown 5 per side twice.
        /// Example: a 50×50 panel gives 42×42 at (4, 4), 52×52 at (−1, −1) and 62×62 at (−6, −6).
        /// </summary>
        protected void setBacklight() {
            Point location = new Point(4, 4);
            Size size = new Size(_panel.Width - 8, _panel.Height - 8);
            Rectangle box = new Rectangle(location, size);

            _backlight1 = DrawingUtils.RoundRect(box, 4);
            box.Inflate(5, 5);
            _backlight2 = DrawingUtils.RoundRect(box, 4);
            box.Inflate(5, 5);
            _backlight3 = DrawingUtils.RoundRect(box, 4);
        }

        /// <summary>
        /// Fills inner to outer. The translucent layers stack, so the center blends all three while
        /// the rim shows only the faintest.
        /// </summary>
        public void paintBacklight(PaintEventArgs e) {
            if (_backlight1 != null)
                e.Graphics.FillPolygon(new SolidBrush(_backlightColor1), _backlight1);

            if (_backlight2 != null)
                e.Graphics.FillPolygon(new SolidBrush(_backlightColor2), _backlight2);

            if (_backlight3 != null)
                e.Graphics.FillPolygon(new SolidBrush(_backlightColor3), _backlight3);
        }

    }

    /// <summary>
    /// Fixed 150×50 option labelled with the reaction's name; clicking passes the reaction to the
    /// reaction menu's choose.
    /// </summary>
    class ReactionOption : MenuOption {

        private ReactionSelectionMenu _select;
        private Reaction _reaction;

        public ReactionOption(Reaction r, ReactionSelectionMenu sm) : base(sm) {
            _select = sm;
            _panel.Size = new Size(150, 50);
            _reaction = r;
            _name = r.Name;

            if (r is OxidationReaction) {
                _panel.BackColor = Color.FromArgb(168, 167, 167);
            }
        }
        public override void MouseClick(object sender, MouseEventArgs e) {
            base.MouseClick(sender, e);
            _select.choose(_reaction);
        }

        public override void Paint(object sender, PaintEventArgs e) {
            base.Paint(sender, e);
            e.Graphics.DrawString(_name, _font, _brush, new PointF(2f, 10f));
        }
    }

    /// <summary>
    /// 50×50 option showing a symbol's ink, scaled to the ink rectangle (50, 50, 1000, 1000) and
    /// drawn with the letter menu's renderer. It sets the backlight after sizing, and clicking
    /// passes the symbol to choose.
    /// </summary>
    class AtomOption : MenuOption {

        private Symbol _symbol;
        private LetterSelectionMenu _select;

        public AtomOption(Symbol s, LetterSelectionMenu sm) : base(sm){
            _panel.Size = new Size(50, 50);
            _select = sm;
            _symbol = s;
            _symbol.scaleToRectangle(new Rectangle(50, 50, 1000, 1000));

            setBacklight();
        }
        
        public override void Paint(object sender, PaintEventArgs e) {
            base.Paint(sender, e);
            _select.Inkcollector.Renderer.Draw(e.Graphics, _symbol.ink.Strokes);
        }
        /// <summary>
        /// Sets every stroke of the symbol to white drawing attributes.
        /// </summary>
        public override void MouseLeave(object sender, EventArgs e) {
            base.MouseLeave(sender, e);
            DrawingAttributes da = new DrawingAttributes(Color.White);
            _symbol.ink.Strokes.ModifyDrawingAttributes(da);
        }

        public override void MouseEnter(object sender, EventArgs e) {
            base.MouseEnter(sender, e);
            DrawingAttributes da = new DrawingAttributes(Color.White);
            _symbol.ink.Strokes.ModifyDrawingAttributes(da);
        }

        public override void MouseClick(object sender, MouseEventArgs e) {
            base.MouseClick(sender, e);
            _select.choose(_symbol);
        }
    }

    /// <summary>
    /// Base for options tied to MoleculeSelectionMenuNice; paints its name at (3, 10).
    /// </summary>
    class MoleculeOption : MenuOption {
        protected MoleculeSelectionMenuNice _select;

        public MoleculeOption(MoleculeSelectionMenuNice sm) : base(sm) {
            _select = sm;
        }
        public override void Paint(object sender, PaintEventArgs e) {
            base.Paint(sender, e);
            e.Graphics.DrawString(_name, _font, _brush, new PointF(3f, 10f));
        }
    }

    /// <summary>
    /// Base for options tied to MultipleMoleculeSelectionMenu; paints its name at (3, 10).
    /// </summary>
    class MoleculeOptionMultipleSelect : MenuOption {
        protected MultipleMoleculeSelectionMenu _select;

        public MoleculeOptionMultipleSelect(MultipleMoleculeSelectionMenu sm) : base(sm) {
            _select = sm;
        }
        public override void Paint(object sender, PaintEventArgs e) {
            base.Paint(sender, e);
            e.Graphics.DrawString(_name, _font, _brush, new PointF(3f, 10f));
        }
    }

    /// <summary>
    /// 70×25 bordered button that calls react on the multiple-selection menu.
    /// </summary>
    class MoleculeOptionMultipleReact : MoleculeOptionMultipleSelect {

        public MoleculeOptionMultipleReact(MultipleMoleculeSelectionMenu mm) : base(mm) {
            _name = "React?";
            _panel.Size = new Size(70, 25);
            _panel.BorderStyle = BorderStyle.FixedSingle;
        }

        public override void MouseClick(object sender, MouseEventArgs e) {
            base.MouseClick(sender, e);
            _select.react();
        }
    }

    /// <summary>
    /// Panel covering one reactive center's pixel bounds. It draws that center's primary ink
    /// shifted to the center's origin, and clicking hands the center to react.
    /// </summary>
    class MoleculeOptionReactiveCenter : MoleculeOption {

        private ReactiveCenter _rc;
        private InputControl _ic;
        private Rectangle _bounds;
        private Ink _reactInk;

        public MoleculeOptionReactiveCenter(MoleculeSelectionMenuNice sm, ReactiveCenter rc, InputControl ic) : base(sm) {
            _name = rc.Name;
            _rc = rc;
            _ic = ic;

            // With both offsets zero, the panel rectangle is exactly the center's bounds.
            int xOffset = 0;
            int yOffset = 0;

            Point topleft = new Point(_rc.Bounds.X + xOffset, _rc.Bounds.Y + yOffset);
            Rectangle rect = new Rectangle(topleft.X, topleft.Y, _rc.Bounds.Width, _rc.Bounds.Height);

            _bounds = ic.InkToPixel(rect);

            _panel.Size = new Size(_bounds.Width, _bounds.Height);
            _panel.Location = new Point(_bounds.X, _bounds.Y);
            _panel.BackColor = Color.FromArgb(142, 82, 82);

            _panel.Show();

            //make reaction indicator Ink
            _reactInk = new Ink();
            // Same origin shift as the cover ink: strokes become relative to the center's top left
            // so they draw inside this panel.
            float xoffset = -_rc.Bounds.X;
            float yoffset = -_rc.Bounds.Y;
            foreach (Stroke s in rc.Primary.Ink.Strokes) {
                Stroke s1 = _reactInk.CreateStroke(s.GetPoints());
                s1.DrawingAttributes.Color = s.DrawingAttributes.Color;
                s1.Move(xoffset, yoffset);
                _reactInk.Strokes.Add(s1);
            }
        }

        public void Cover_Paint(object sender, PaintEventArgs e) {

        }

        public override void MouseClick(object sender, MouseEventArgs e) {
            base.MouseClick(sender, e);
            _select.react(_rc);
        }
        public override void MouseEnter(object sender, EventArgs e) {
            base.MouseEnter(sender, e);
        }

        /// <summary>
        /// Base leave resets the grey idle color; this restores the reddish reactive-center color.
        /// </summary>
        public override void MouseLeave(object sender, EventArgs e) {
            base.MouseLeave(sender, e);
            _panel.BackColor = Color.FromArgb(142, 82, 82);
        }
        /// <summary>
        /// Draws only the reaction ink, not the name.
        /// </summary>
        public override void Paint(object sender, PaintEventArgs e) {
            _select.Inkcollector.Renderer.Draw(e.Graphics, _reactInk.Strokes);
            
        }
    }

    /// <summary>
    /// 70×25 button that calls choose to clear the selection.
    /// </summary>
    class MoleculeOptionDeselect : MoleculeOption {

        public MoleculeOptionDeselect(MoleculeSelectionMenuNice sm) : base(sm) {
            _name = "Deselect";
            _panel.Size = new Size(70, 25);
            _panel.BorderStyle = BorderStyle.FixedSingle;
        }

        public override void MouseClick(object sender, MouseEventArgs e) {
            base.MouseClick(sender, e);
            _select.choose();
        }
    }

    /// <summary>
    /// 70×25 button that calls duplicate on its menu.
    /// </summary>
    class MoleculeOptionDuplicate : MoleculeOption {
        public MoleculeOptionDuplicate(MoleculeSelectionMenuNice sm) : base(sm) {
            _name = "Duplicate";
            _panel.Size = new Size(70, 25);
            _panel.BorderStyle = BorderStyle.FixedSingle;
        }
        public override void MouseClick(object sender, MouseEventArgs e) {
            base.MouseClick(sender, e);
            _select.duplicate();
        }
    }

    /// <summary>
    /// 70×25 button that calls exactify on its menu.
    /// </summary>
    class MoleculeOptionExactify : MoleculeOption {

        public MoleculeOptionExactify(MoleculeSelectionMenuNice sm) : base(sm) {
            _name = "Exactify";
            _panel.Size = new Size(70, 25);
            _panel.BorderStyle = BorderStyle.FixedSingle;
        }

        public override void MouseClick(object sender, MouseEventArgs e) {
            base.MouseClick(sender, e);
            _select.exactify();
        }
    }

    /// <summary>
    /// 90×25 button that calls showHybridOrbitals on its menu.
    /// </summary>
    class MoleculeOptionHybridOrbitals : MoleculeOption {

        public MoleculeOptionHybridOrbitals(MoleculeSelectionMenuNice sm) : base(sm) {
            _name = "Hybrid Orbitals";
            _panel.Size = new Size(90, 25);
            _panel.BorderStyle = BorderStyle.FixedSingle;
        }

        public override void MouseClick(object sender, MouseEventArgs e) {
            base.MouseClick(sender, e);
            _select.showHybridOrbitals();
        }
    }

    /// <summary>
    /// 90×25 button that calls showBondPolarization on its menu.
    /// </summary>
    class MoleculeOptionBondPolarization : MoleculeOption {

        public MoleculeOptionBondPolarization(MoleculeSelectionMenuNice sm) : base(sm) {
            _name = "Bond Polarization";
            _panel.Size = new Size(90, 25);
            _panel.BorderStyle = BorderStyle.FixedSingle;
        }

        public override void MouseClick(object sender, MouseEventArgs e) {
            base.MouseClick(sender, e);
            _select.showBondPolarization();
        }
    }


    /// <summary>
    /// 110×30 button that calls view3D on its menu.
    /// </summary>
    class MoleculeOptionView3D : MoleculeOption {

        public MoleculeOptionView3D(MoleculeSelectionMenuNice sm) : base(sm) {
            _name = "View 3D Molecule";
            _panel.Size = new Size(110, 30);
            _panel.BorderStyle = BorderStyle.FixedSingle;
        }

        public override void MouseClick(object sender, MouseEventArgs e) {
            base.MouseClick(sender, e);
            _select.view3D();
        }
    }
}
