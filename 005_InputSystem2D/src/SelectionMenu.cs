using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Basics;
using Microsoft.Ink;

namespace InputSystem2D {
    /// <summary>
    /// Base class for selection menus
    /// </summary>
    public class SelectionMenu {
	    protected List<MenuOption> _options;  // Options in this menu	
        protected Point _center; // Center that sets the layout of the menu
        protected Panel _container;
        protected InputControl _input;
        protected Rectangle _selectionBounds; // Bounds around selected item

        // Constructor
        public SelectionMenu(InputControl input) {
            _input = input;

            // Create container panel
            _container = new BufferedPanel(true);
            _container.Size = new Size();
            _container.Location = new Point();
            // Alpha 100 of 255 makes the green background semi-transparent.
            _container.BackColor = Color.FromArgb(100, Color.Green);

            _options = new List<MenuOption>();
            _center = new Point();
            _selectionBounds = new Rectangle();
        }

        // Set main input panel cursor
        public void setCursor(Cursor c) {
            _input.Cursor = c;
        }

        // Show all options
        public virtual void show() {
            foreach (MenuOption o in _options) {
                o.Panel.Show();
            }
        }

        // Hide all options
        public virtual void hide() {
            foreach (MenuOption o in _options) {
                o.Panel.Hide();
            }
        }

        // Align options into a row beneath the selection bounds
        public virtual void alignBelow() {
            // Get total width of all the option panels
            int width = 0;
            foreach (MenuOption o in _options) {
                // Each panel adds a 10 px gap after it, including the last one.
                width += o.Panel.Size.Width + 10;
            }

            // Get offset to for spreading options evenly beneath left+right of the selection bounds
            int offset = width - _selectionBounds.Width;
            // With three 50 px panels, width is 180; for a 100 px wide selection the offset is 40,
            // so the row starts 40 px left of the bounds.
            offset /= 2;

            // Create starting point just below the selection bounds, accounting
            // for offset to center of bounds
            Point p = new Point(_selectionBounds.Left - offset, _selectionBounds.Bottom + 10);
            
            // Set options points
            foreach (MenuOption o in _options) {
                o.Panel.Location = p;
                p.X += o.Panel.Width + 10;
            }
        }

        // Align options radially around center.
        public void alignRadially(double radius) {
            // Get center, angle between options, and translation to rotate these options
            double angle = Math.PI * 2 / _options.Count;
            Wvec c = new Wvec(_center.X, _center.Y, 0);
            // The first option sits straight below the center, since screen Y grows downward.
            Wvec x = new Wvec(0, 1, 0);
            Whxf xf = Whxf.Rotation(new Wvec(0, 0, 1), angle);

            // Set options points
            foreach (MenuOption o in _options) {
                double w = (o.Panel.Right - o.Panel.Left) / 2.0;
                double h = (o.Panel.Bottom - o.Panel.Top) / 2.0;

                // Center 
                Wvec center = new Wvec(w, h, 0);
                Wvec origin = new Wvec(0.0, 0.0, 0.0);
                // Subtracting half the panel size puts the panel's middle, not its top-left
                // corner, on the circle.
                Wvec correct = origin - center;

                // Offset to each option based on a circle around center
                Wvec offset = c + correct + x * radius;
                Point p = new Point((int)offset.X, (int)offset.Y);
                o.Panel.Location = p;

                // Rotate angle
                x = xf * x;
            }
        }
    }

    /// <summary>
    /// LetterSelectionMenu
    /// </summary>
    public class LetterSelectionMenu : SelectionMenu {
        SymbolGrabber _sg;
        LetterNode _letter;
        InkCollector _inkcollector;
        public InkCollector Inkcollector { get { return _inkcollector; } }

        public LetterSelectionMenu(InkCollector ic, InputControl input, SymbolGrabber sg) : base(input) {
            _inkcollector = ic;
            _sg = sg;

            // One option panel per symbol is added to the ink panel once. The panels are hidden
            // until a letter is chosen.
            foreach (Symbol sym in _sg.Symbols) {
                AtomOption option = new AtomOption(sym, this);
                _options.Add(option);
                _input.getInkPanel().Controls.Add(option.Panel);
            }

            hide();
        }

        // Set letter this menu is working on
        public void setSelectedLetter(LetterNode letter) {
            _letter = letter;
            // Panel locations are in pixels, so the letter's ink-space center is converted first.
            _center = _input.InkToPixel(_letter.CenterPoint);
            alignRadially(120);
            show();
            _input.redrawInkPanel();
        }

        // An option was selected
        public void choose(Symbol sym) {
            // Only valid after setSelectedLetter has set _letter.
            _letter.swap(sym);
            hide();
            _input.redrawInkPanel();
        }
    }

    /// <summary>
    /// ReactionSelectionMenu
    /// </summary>
    public class ReactionSelectionMenu : SelectionMenu {
        ReactiveCenter _reactiveCenter;
	    Reaction _reaction;
        Point _begin, _end;   // Arrow attached to reaction
	    ReactionArrow _tempArrow;
        ReactionPlusSign _tempPlusSign;

        Rectangle _bounds;

        // Constructor
        public ReactionSelectionMenu(InputControl input) : base(input) {
            _reactiveCenter = null;
            _reaction = null;
            
            _tempArrow = new ReactionArrow();
            _tempArrow.Color = Color.White;
            _tempPlusSign = new ReactionPlusSign();
        }

        public void setSelectedReactiveCenter(ReactiveCenter rc) {
            _reactiveCenter = rc;
            // The arrow snaps to the whole molecule's bounds, while the menu is centered on the
            // reactive center's bounds.
            _bounds = rc.Molecule.Bounds;
            Rectangle pixelBounds = _input.InkToPixel(rc.Bounds);
            _center = new Point(pixelBounds.X + pixelBounds.Width/2, pixelBounds.Y + pixelBounds.Height/2);

            // A new MouseDown subscription is added on every call. Only the MouseUp handler
            // removes it.
            _input.getInkPanel().MouseDown += new MouseEventHandler(ReactionSelectionMenu_MouseDown);

            // Clear
            _options.Clear();

            // Set menu options based on reactive center 
            foreach (Reaction r in Reactor.getReactions(rc, _input)) {
                ReactionOption option = new ReactionOption(r, this);
                _options.Add(option);
                // These panels are removed from the ink panel again in choose.
                _input.getInkPanel().Controls.Add(option.Panel);
            }

            alignRadially(110);
            show();
        }

        public void setBounds(Rectangle r) {
            _bounds = r;
        }

        // An option was selected
        public void choose(Reaction r) {
            _reaction = r;
            _tempPlusSign.Locations.Clear();
            // The first reactant is the anchor. Each later reactant gets a plus sign at the
            // midpoint between its pixel bounds and the anchor's. With one reactant there are no
            // plus signs.
            MoleculeGraph2D mol = r.Reactants[0];
            MoleculeGraph2D mol2 = new MoleculeGraph2D();

            for (int i = 1; i < r.Reactants.Count; i++) {
                mol2 = r.Reactants[i];
                Rectangle bounds1 = _input.InkToPixel(mol.Bounds);
                Rectangle bounds2 = _input.InkToPixel(mol2.Bounds);
                _tempPlusSign.Locations.Add(MoreMath.Midpoint(bounds1, bounds2));
            }

            // Remove the menu options
            foreach (ReactionOption option in _options) {
                // The panels must leave the ink panel's controls before the list is cleared, or
                // they would stay on the panel with nothing left to reach them.
                _input.getInkPanel().Controls.Remove(option.Panel);
            }
            _options.Clear();
            hide();

            // If this is an instructive reaction, add it immediately without an arrow
            if (r is InstructiveReaction) {
                _input.Mixture.AddReaction((Reaction)_reaction);
                _reaction.PlusSign.Locations.AddRange(_tempPlusSign.Locations);
                _reaction.hideArrow();
                // Instructive reactions keep zeroed start and end points because they have no
                // arrow.
                _reaction.Startpoint = new Point();
                _reaction.Endpoint = new Point();
                _reaction = null;
                _reactiveCenter = null;

            // Otherwise we need an arrow
            } else {
                _input.getInkPanel().MouseMove += new MouseEventHandler(ReactionSelectionMenu_MouseMove);
                _input.getInkPanel().MouseUp += new MouseEventHandler(ReactionSelectionMenu_MouseUp);
                _input.getInkPanel().Paint += new PaintEventHandler(ReactionSelectionMenu_Paint);

                // Ink collection stops so the drag that places the arrow does not also draw a
                // stroke.
                _input.stopCollecting();
                _input.SettingArrow = true;
            }

            _input.redrawInkPanel();
        }

        // Paint the temporary arrow and plus signs while deciding arrows
        void ReactionSelectionMenu_Paint(object sender, PaintEventArgs e) {
            _tempArrow.Paint(e, _input.InkCollector);
            _tempPlusSign.Paint(e, _input.InkCollector);
        }

        // Mouse up to determine arrow destination
        void ReactionSelectionMenu_MouseUp(object sender, MouseEventArgs e) {
            // Removing a new delegate for the same method and instance detaches the handler added
            // earlier. All four are removed, so arrow placement ends after one release.
            _input.getInkPanel().MouseMove -= new MouseEventHandler(ReactionSelectionMenu_MouseMove);
            _input.getInkPanel().MouseDown -= new MouseEventHandler(ReactionSelectionMenu_MouseDown);
            _input.getInkPanel().MouseUp -= new MouseEventHandler(ReactionSelectionMenu_MouseUp);
            _input.getInkPanel().Paint -= new PaintEventHandler(ReactionSelectionMenu_Paint);

            _input.startCollecting();
            _input.SettingArrow = false;

            Point nowPix = new Point(e.X, e.Y);
            Rectangle boundsPix = _input.InkToPixel(_bounds);
            // The arrow starts on the nearest key point of the molecule bounds, grown by 10 px on
            // each side.
            boundsPix.Inflate(10, 10);

            _begin = MoreMath.NearestPointOnRectangleSnappedToKeyPoint(nowPix, boundsPix);
            _end = nowPix;

            // The arrow is set in pixel coordinates, while Startpoint and Endpoint below are
            // stored in ink coordinates.
            _reaction.Arrow.set(new Point(_begin.X, _begin.Y), new Point(_end.X, _end.Y));
            _reaction.PlusSign.Locations.AddRange(_tempPlusSign.Locations);

            _end = _input.PixelToInk(_end);
            _reaction.Endpoint = new Point(_end.X, _end.Y);
            
            _begin = _input.PixelToInk(_begin);
            _reaction.Startpoint = new Point(_begin.X, _begin.Y);


            // align is called after both endpoints are set.
            _reaction.align(_input.Size);

            _input.Mixture.AddReaction(_reaction);
            _reaction = null;
            _reactiveCenter = null;
        }

        // Mouse down hides the menu
        void ReactionSelectionMenu_MouseDown(object sender, MouseEventArgs e) {
            hide();
        }

        // Mouse pointer has moved in panel
        void ReactionSelectionMenu_MouseMove(object sender, MouseEventArgs e) {
            Point nowPix = new Point(e.X, e.Y);
            Rectangle boundsPix = _input.InkToPixel(_bounds);
            boundsPix.Inflate(10, 10);

            // Same snapping as on mouse up, so the preview matches the arrow that will be placed.
            _begin = MoreMath.NearestPointOnRectangleSnappedToKeyPoint(nowPix, boundsPix);
            _end = nowPix;
            _tempArrow.set(_begin, _end);
            _input.getInkPanel().Invalidate();
        }
    }
}
