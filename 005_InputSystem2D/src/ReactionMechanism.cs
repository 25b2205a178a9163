/*
 * Holds and displays the steps of a reaction mechanism and offers candidate steps as clickable
 * options. ReactionMechanism keeps an ordered step list and paints it stacked vertically over a
 * translucent labelled panel. Paint runs arrangeMechanism only while _arranged is false, and
 * refresh clears that flag so the next paint lays the steps out again. InstructiveMechanismStep
 * wraps one candidate ReactionStep: layout renders it, mouse moves toggle a hover outline, and a
 * click hands the step to the owning InstructiveMechanism. InstructiveMechanismOptionList sorts
 * these options into six kinds and drops duplicates by Hash. It lays the groups out top to bottom
 * and forwards mouse events and painting to every option through a flat index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Ink;

namespace InputSystem2D
{
    //a hopefully catchall base class for a collection of concatenate steps producing a reaction
    public class ReactionMechanism : ReactionComponent
    {
        //fields
        private Bitmap _bmp; //the scratchpad
        /// <summary>
        /// configureMechanism sets _configured and arrangeMechanism sets _arranged; refresh clears
        /// both.
        /// </summary>
        public bool _configured;
        public bool _arranged;
        private Font _font;
        private Color _backcolor;
        private Button _hideButton;
        
        //all steps in the mechanism
        private List<ReactionStep> _steps;

        //properties
        public List<ReactionStep> Steps
        {
            get { return _steps; }
        }

        //constructor
        public ReactionMechanism()
        {
            // Starts with a 1000x500 scratch bitmap and an empty step list. _bounds stays empty
            // until arrangeMechanism runs.
            _font = new Font("Arial", 10);
            _bmp = new Bitmap(1000, 500);
            configureBackground();
            _steps = new List<ReactionStep>();
            _bounds = new Rectangle();
            _configured = false;
            _arranged = false;
            _backcolor = Color.FromArgb(50, Color.Black);
        }

        //methods
        //the default class is not much so we need a way to clear the contents easily
        public virtual void clear()
        {
            // Removes only the steps and leaves _arranged as it was. Call refresh too if the next
            // Paint must recompute the bounds.
            _steps.Clear();
        }
        //if there's ever anything to refresh
        public void refresh()
        {
            _configured = false;
            _arranged = false;
        }
        
        //paint the bitmap and bounding region
        //if the mechanism has not been arranged, call to arrange it
        public override void Paint(PaintEventArgs e, InkCollector inkcollector, InputControl ic)
        {
            // Arrangement comes before the background fill because paintBackground uses _bounds,
            // which arrangeMechanism computes.
            base.Paint(e, inkcollector);
            
            if (!_arranged)
                arrangeMechanism(inkcollector,ic);

            paintBackground(e.Graphics);
            foreach (ReactionStep step in Steps)
                step.paintStep(e.Graphics, inkcollector, ic);
        }

        //update the placement of the steps, fits in one line
        public void arrangeMechanism(InkCollector inkcollector, InputControl ic)
        {
            // Stacks the steps top to bottom below the label. Each step gets the current point, is
            // refreshed and arranged, and the point then moves down by the step's height plus 15.
            // Example: with a font height of 16 the first step sits at (10, 46), and a step 60
            // high moves the next one to Y 121.
            _arranged = true;
            _bounds = new Rectangle(10, 10, 0, 0);
            int h = _font.Height + 40, w = 0; //offset for label
            if (_steps.Count > 0)
            {
                Point p = new Point(_bounds.X, _bounds.Y + _font.Height+20);
                foreach (ReactionStep step in _steps)
                {
                    step.Location = p;
                    step.refresh();
                    step.arrangeStep(inkcollector,ic);//update the ReactionStep itself
                    p.Y += step.Bounds.Height + 15;
                    if (step.Bounds.Width > w)
                        w = step.Bounds.Width;
                }
                // Height is the final Y minus the 10-pixel origin, and width is the widest step
                // less 10. With no steps the bounds stay at 10,10 with zero size.
                _bounds.Width = w - 10;
                _bounds.Height = p.Y - 10;
            }
            
            
        }

        //configure the mechanism image
        public void configureMechanism(InkCollector inkcollector, InputControl ic)
        {
            // Renders every step to its own bitmap first so the total size is known. Height is the
            // label offset (font height + 40) plus each step's bitmap height, and width is the
            // widest step bitmap. A new bitmap is then made, filled with the background, and the
            // step images are drawn one under another starting at font height + 20.
            _configured = true;
            int h = _font.Height + 40, w = 0; //offset for label
            if (_steps.Count > 0)
            {
                //calculate dimensions
                foreach (ReactionStep step in _steps)
                {
                    step.renderStep(inkcollector,ic);
                    h += step.Bitmap.Height;
                    if (step.Bitmap.Width > w)
                        w = step.Bitmap.Width;
                }

                // _bmp must be replaced before configureBackground runs, because that method sizes
                // and paints whatever bitmap _bmp currently holds.
                _bmp = new Bitmap(w, h);
                Graphics g = Graphics.FromImage(_bmp);
                configureBackground();

                Point p = new Point(0, _font.Height+20);
                foreach (ReactionStep step in _steps)
                {
                    g.DrawImage(step.Bitmap, p);
                    p.Y += step.Bitmap.Height;
                }
            }
            else
            {
                // With no steps, a fixed 300-wide image shows "No Reaction." below the label.
                // Example: a font height of 16 gives h = 56, then 56 + 116 = 172.
                w = 300;
                h += _font.Height + 100;
                _bmp = new Bitmap(w,h);
                Graphics g = Graphics.FromImage(_bmp);
                configureBackground();
                g.DrawString("No Reaction.", _font, Brushes.Yellow, 10, _font.Height + 40);
            }
        }

        /// <summary>
        /// SourceCopy makes the translucent fill replace existing pixels instead of blending with
        /// them, so running this on a used bitmap resets it.
        /// </summary>
        public void configureBackground()
        {
            Graphics g = Graphics.FromImage(_bmp);

            g.CompositingMode = CompositingMode.SourceCopy;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            //use translucency for background of various elements.
            g.FillRectangle(
               new SolidBrush(_backcolor), 0, 0, _bmp.Width, _bmp.Height);

            //write the "Mechanism" label
            g.CompositingMode = CompositingMode.SourceOver;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The label sits at (10, 10) and is underlined at font height + 12, across the full
            // width less a 5-pixel margin on each side.
            g.DrawString("Mechanism", _font, Brushes.AntiqueWhite, 
                                        10, 10);
            g.DrawLine(new Pen(Brushes.AntiqueWhite), 
                            new Point(5, 12 + _font.Height), 
                            new Point(_bmp.Width - 5, 12 + _font.Height));
        }
        /// <summary>
        /// Draws the same fill, label and rule as configureBackground, but straight onto the
        /// caller's Graphics and offset by _bounds. The compositing mode is left as the caller set
        /// it.
        /// </summary>
        public void paintBackground(Graphics g)
        {
            g.FillRectangle(new SolidBrush(_backcolor), _bounds);
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.DrawString("Mechanism", _font, Brushes.AntiqueWhite,
                                        _bounds.X + 10, _bounds.Y + 10);
            g.DrawLine(new Pen(Brushes.AntiqueWhite),
                            new Point(_bounds.X + 5, _bounds.Y + 12 + _font.Height),
                            new Point(_bounds.X + _bounds.Width - 5, _bounds.Y + 12 + _font.Height));
        }
    }
    /// <summary>
    /// Wraps one candidate ReactionStep as a clickable option. It keeps its own bitmap copy of the
    /// rendered step, a hit rectangle, and an outline rectangle 3 pixels larger that is drawn while
    /// hovered.
    /// </summary>
    public class InstructiveMechanismStep
    {
        private InstructiveMechanism _mech;
        private Bitmap _bmp;
        private Bitmap _bmpOn;
        private Bitmap _bmpOff;
        private bool _hover;
        private Rectangle _rectSelect;
        private Rectangle _rect;
        /// <summary>
        /// Top-left of the option, in the same coordinates as the mouse events it is tested
        /// against. _rect and _rectSelect are rebuilt from it by layout and shift.
        /// </summary>
        private Point _locaction;
        private Panel _panel;
        /// <summary>
        /// Hover and click handling stay off until registerMouseEvents supplies the panel that
        /// MouseMove invalidates.
        /// </summary>
        private bool _mouseReigstered;
        private ReactionStep _step;
        private InputControl _input;

        public Bitmap Bitmap
        {
            get { return _bmp; }
        }
        public Point Location
        {
            get { return _locaction; }
        }
        public ReactionStep Step
        {
            get { return _step; }
            set { _step = value; }
        }
        /// <summary>
        /// Height and Width are read live from the wrapped step's Bounds, not from the bitmap.
        /// </summary>
        public int Height
        {
            get { return _step.Bounds.Height; }
        }
        public int Width
        {
            get { return _step.Bounds.Width; }
        }

        public InstructiveMechanismStep(InputControl ic, InstructiveMechanism mech)
        {
            _mech = mech;
            _input = ic;
            // A plain ReactionStep acts as a placeholder until Step is assigned.
            _step = new ReactionStep();
            _locaction = new Point();
            _rect = new Rectangle();
            _hover = false;
        }

        /// <summary>
        /// Moves the option horizontally by x and rebuilds both rectangles so hit testing follows;
        /// the bitmap is not redrawn. Example: at X 20, shift(15) moves the hit rectangle to X 35
        /// and the outline to X 32.
        /// </summary>
        public void shift(int x)
        {
            _locaction.X += x;
            _rect = new Rectangle(_locaction.X, _locaction.Y, Width, Height);
            _rectSelect = new Rectangle(_rect.Location, _rect.Size);
            _rectSelect.Inflate(3, 3);
        }

        /// <summary>
        /// Returns true while the pointer is inside the option. Only a change of hover state
        /// triggers an invalidate, and only the 5-pixel ring around _rect. That ring covers the
        /// 2-pixel-pen outline drawn 3 pixels out, so the step image itself is not repainted.
        /// </summary>
        public bool MouseMove(MouseEventArgs e)
        {
            if (_mouseReigstered)
            {
                if (_rect.Contains(new Point(e.X, e.Y)))
                {
                    if (!_hover)
                    {
                        _hover = true;
                        Rectangle rect = new Rectangle(_rect.Location, _rect.Size);
                        rect.Inflate(5, 5);
                        Region region = new Region(rect);
                        Region temp = new Region(_rect);
                        region.Exclude(temp);
                        _panel.Invalidate(region);
                    }
                    return true;
                }

                else
                {
                    if (_hover)
                    {
                        _hover = false;
                        Rectangle rect = new Rectangle(_rect.Location, _rect.Size);
                        rect.Inflate(5, 5);
                        Region region = new Region(rect);
                        Region temp = new Region(_rect);
                        region.Exclude(temp);
                        _panel.Invalidate(region);
                    }
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// A click inside adds the wrapped step to the owning mechanism and then calls nextStep. It
        /// returns true so the caller knows the click was used.
        /// </summary>
        public bool MouseDown(MouseEventArgs e)
        {
            if (_mouseReigstered)
            {
                if (_rect.Contains(new Point(e.X, e.Y)))
                {
                    _mech.addStep(_step);
                    _mech.nextStep();
                    return true;
                }
                else
                    return false;
            }
            return false;
        }

        public void registerMouseEvents(Panel p)
        {
            _panel = p;
            _mouseReigstered = true;
        }

        /// <summary>
        /// Positions both the wrapper and the step, renders the step with the input control's ink
        /// collector, and copies the result via configure. Only then are the rectangles built,
        /// because Width and Height come from the step's bounds.
        /// </summary>
        public void layout(Point loc)
        {
            _locaction = loc;
            _step.Location = loc;
            _step.renderStep(_input.InkCollector, _input);
            configure();
            _rect = new Rectangle(_locaction.X, _locaction.Y, Width, Height);
            _rectSelect = new Rectangle(_rect.Location, _rect.Size);
            _rectSelect.Inflate(3, 3);
        }

        /// <summary>
        /// Makes a new bitmap the size of the step's bounds and draws the step's rendered bitmap at
        /// its top-left with blending.
        /// </summary>
        private void configure()
        {
            _bmp = new Bitmap(_step.Bounds.Width, _step.Bounds.Height);
            Graphics g = Graphics.FromImage(_bmp);
            g.CompositingMode = CompositingMode.SourceOver;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.DrawImage(_step.Bitmap, new Point(0, 0));
        }

        /// <summary>
        /// Fills the whole bitmap with opaque grey (67,67,67), covering whatever configure drew
        /// there.
        /// </summary>
        public void configureBackground()
        {
            Graphics g = Graphics.FromImage(_bmp);
            g.CompositingMode = CompositingMode.SourceOver;
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Color color = Color.FromArgb(67, 67, 67);
            g.FillRectangle(new SolidBrush(color), 0, 0, _bmp.Width, _bmp.Height);
        }

        /// <summary>
        /// Draws the bitmap at the stored location, then adds a 2-pixel beige outline on
        /// _rectSelect while hovered.
        /// </summary>
        public void paint(PaintEventArgs e)
        {
            e.Graphics.DrawImage(_bmp, _locaction);
            if (_hover)
            {
                Pen pen = new Pen(new SolidBrush(Color.Beige), 2);
                e.Graphics.DrawRectangle(pen, _rectSelect);
            }

        }
    }
    /// <summary>
    /// Keeps option steps in six lists by step kind. The order proton transfer, nucleophilic
    /// attack, SN2, elimination, ionization, addition is used both by the flat indexer and by the
    /// layout.
    /// </summary>
    public class InstructiveMechanismOptionList
    {
        private Bitmap _bmp;
        private Font _font;
        private List<Rectangle> _groupboxes;
        private List<InstructiveMechanismStep> _protonTranfers;
        private List<InstructiveMechanismStep> _nucleophilicAttacks;
        private List<InstructiveMechanismStep> _sn2;
        private List<InstructiveMechanismStep> _eliminations;
        private List<InstructiveMechanismStep> _ionizations;
        private List<InstructiveMechanismStep> _additions;

        private Button _doneButton;

        /// <summary>
        /// Set by layoutOptions and reset by clearOptions.
        /// </summary>
        public Size _size;

        public Size Size
        {
            get { return new Size(_size.Width, _size.Height); }
        }

        public InstructiveMechanismOptionList()
        {
            _protonTranfers = new List<InstructiveMechanismStep>();
            _nucleophilicAttacks = new List<InstructiveMechanismStep>();
            _sn2 = new List<InstructiveMechanismStep>();
            _eliminations = new List<InstructiveMechanismStep>();
            _ionizations = new List<InstructiveMechanismStep>();
            _additions = new List<InstructiveMechanismStep>();
            _groupboxes = new List<Rectangle>();
            _size = new Size();
            _font = new Font("Arial", 8f, FontStyle.Italic);
        }
        /// <summary>
        /// Total number of options across all six lists; the loops below use it as the upper bound
        /// of the flat index.
        /// </summary>
        private int Count
        {
            get { return _protonTranfers.Count + _eliminations.Count + _nucleophilicAttacks.Count + _sn2.Count + _ionizations.Count +
                _additions.Count; }
        }
        /// <summary>
        /// Maps a flat index onto the six lists by subtracting each list's count in turn. Example:
        /// with 2 proton transfers and 3 nucleophilic attacks, index 4 becomes 2 after the first
        /// subtraction and returns _nucleophilicAttacks[2]. Negative or too-large indices return
        /// null.
        /// </summary>
        private InstructiveMechanismStep this[int i]
        {
            get
            {
                if (i >= 0)
                {
                    if (i < _protonTranfers.Count)
                    {
                        return _protonTranfers[i];
                    }
                    else
                    {
                        i -= _protonTranfers.Count;
                        if (i < _nucleophilicAttacks.Count)
                        {
                            return _nucleophilicAttacks[i];
                        }
                        else
                        {
                            i -= _nucleophilicAttacks.Count;
                            if (i < _sn2.Count)
                            {
                                return _sn2[i];
                            }
                            else
                            {
                                i -= _sn2.Count;
                                if (i < _eliminations.Count)
                                {
                                    return _eliminations[i];
                                }
                                else
                                {
                                    i -= _eliminations.Count;
                                    if (i < _ionizations.Count)
                                    {
                                        return _ionizations[i];
                                    }
                                    else
                                    {
                                        i -= _ionizations.Count;
                                        if (i < _additions.Count)
                                            return _additions[i];
                                    }
                                }
                            }
                        }
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Passes each option's step to the AcidBase object's fillUnreactedList, in flat index
        /// order.
        /// </summary>
        public void fillUnreactedLists(AcidBase ab)
        {
            for (int i = 0; i < Count; i++)
                ab.fillUnreactedList(this[i].Step);
        }
        public void registerMouseEvents(Panel p)
        {
            for (int i = 0; i < Count; i++)
                this[i].registerMouseEvents(p);
        }

        /// <summary>
        /// Every option receives the move even after one has matched, so a previously hovered
        /// option can clear its own hover. The result is true if any option contains the pointer.
        /// </summary>
        public bool MouseMove(MouseEventArgs e)
        {
            bool status = false;
            for (int i = 0; i < Count; i++)
                if (this[i].MouseMove(e))
                    status = true;
            return status;
        }
        /// <summary>
        /// Every option is tested, and the result is true if any of them took the click.
        /// </summary>
        public bool MouseDown(MouseEventArgs e)
        {
            bool status = false;
            for (int i = 0; i < Count; i++)
                if (this[i].MouseDown(e))
                    status = true;
            return status;
        }
        /// <summary>
        /// Files the option by the runtime type of its step, and the first matching type check
        /// wins. An option whose step Hash equals one already in that list is dropped. Steps of any
        /// other type are ignored without notice.
        /// </summary>
        public void addOption(InstructiveMechanismStep option)
        {
            ReactionStep step = option.Step;
            if (step is ProtonTransfer)
            {
                foreach (InstructiveMechanismStep it in _protonTranfers)
                    if (step.Hash.Equals(it.Step.Hash))
                        return;           
                _protonTranfers.Add(option);
            }
            else if (step is NucleophilicAttack)
            {
                foreach (InstructiveMechanismStep it in _nucleophilicAttacks)
                    if (step.Hash.Equals(it.Step.Hash))
                        return;
                _nucleophilicAttacks.Add(option);
            }
            else if (step is NucleophilicConcertedAttack)
            {
                foreach (InstructiveMechanismStep it in _sn2)
                    if (step.Hash.Equals(it.Step.Hash))
                        return;

                _sn2.Add(option);
            }
            else if (step is Elimination)
            {
                foreach (InstructiveMechanismStep it in _eliminations)
                    if (step.Hash.Equals(it.Step.Hash))
                        return;

                _eliminations.Add(option);
            }
            else if (step is Ionization)
            {
                foreach (InstructiveMechanismStep it in _ionizations)
                    if (step.Hash.Equals(it.Step.Hash))
                        return;

                _ionizations.Add(option);
            }
            else if (step is Addition)
            {
                foreach (InstructiveMechanismStep it in _additions)
                    if (step.Hash.Equals(it.Step.Hash))
                        return;
                _additions.Add(option);

            }


        }
        /// <summary>
        /// Stacks the non-empty groups downward from loc. Before each group comes a gap of font
        /// height + 20 for its label, and each option gets 5 pixels above and below. Each group box
        /// uses the running maximum width, so later boxes are never narrower than earlier ones.
        /// Example: with font height 13 and start Y 0, one 40-high proton transfer is placed at Y
        /// 38. Its box runs from Y 33 with height 50, inflated to Y 30 and height 56, and _size
        /// ends 116 high.
        /// </summary>
        public void layoutOptions(Point loc)
        {
            int Y = loc.Y;
            int width = 0; //longest width
            int pad = 5;
            int sepspacer = _font.Height + 20;
            _groupboxes = new List<Rectangle>();
            if (_protonTranfers.Count > 0)
            {
                loc.Y += sepspacer;
                Rectangle groupbox = new Rectangle(loc, new Size());
                foreach (InstructiveMechanismStep step in _protonTranfers)
                {
                    loc.Y += pad;
                    step.layout(loc);
                    loc.Y += step.Height + pad;
                    if (step.Width > width) width = step.Width;
                }

                groupbox.Size = new Size(width,
                                loc.Y - groupbox.Y);
                groupbox.Inflate(3, 3);
                _groupboxes.Add(groupbox);
            }

            if (_nucleophilicAttacks.Count > 0)
            {
                loc.Y += sepspacer;
                Rectangle groupbox = new Rectangle(loc, new Size());

                foreach (InstructiveMechanismStep step in _nucleophilicAttacks)
                {
                    loc.Y += pad;
                    step.layout(loc);
                    loc.Y += step.Height + pad;
                    if (step.Width > width) width = step.Width;
                }
              
                groupbox.Size = new Size(width,
                                loc.Y - groupbox.Y);
                groupbox.Inflate(3, 3);
                _groupboxes.Add(groupbox);
          
            }
            if (_sn2.Count > 0)
            {
                loc.Y += sepspacer;
                Rectangle groupbox = new Rectangle(loc, new Size());

                foreach (InstructiveMechanismStep step in _sn2)
                {
                    loc.Y += pad;
                    step.layout(loc);
                    loc.Y += step.Height + pad;
                    if (step.Width > width) width = step.Width;
                }

                groupbox.Size = new Size(width,
                                loc.Y - groupbox.Y);
                groupbox.Inflate(3, 3);
                _groupboxes.Add(groupbox);
            }
            if (_eliminations.Count > 0)
            {
                loc.Y += sepspacer;
                Rectangle groupbox = new Rectangle(loc, new Size());

                foreach (InstructiveMechanismStep step in _eliminations)
                {
                    loc.Y += pad;
                    step.layout(loc);
                    loc.Y += step.Height + pad;
                    if (step.Width > width) width = step.Width; 
                }

                groupbox.Size = new Size(width,
                                loc.Y - groupbox.Y);
                groupbox.Inflate(3, 3);
                _groupboxes.Add(groupbox);
            }

            if (_ionizations.Count > 0)
            {
                loc.Y += sepspacer;
                Rectangle groupbox = new Rectangle(loc, new Size());

                foreach (InstructiveMechanismStep step in _ionizations)
                {
                    loc.Y += pad;
                    step.layout(loc);
                    loc.Y += step.Height + pad;
                    if (step.Width > width) width = step.Width;
                }

                groupbox.Size = new Size(width,
                                loc.Y - groupbox.Y);
                groupbox.Inflate(3, 3);
                _groupboxes.Add(groupbox);
            }

            if (_additions.Count > 0)
            {
                loc.Y += sepspacer;
                Rectangle groupbox = new Rectangle(loc, new Size());

                foreach (InstructiveMechanismStep step in _additions)
                {
                    loc.Y += pad;
                    step.layout(loc);
                    loc.Y += step.Height + pad;
                    if (step.Width > width) width = step.Width;
                }

                groupbox.Size = new Size(width,
                                loc.Y - groupbox.Y);
                groupbox.Inflate(3, 3);
                _groupboxes.Add(groupbox);
            }
            loc.Y += sepspacer;
            _size = new Size(width, loc.Y - Y);
        }
        public void configureOptionBackground()
        {
            Graphics g = Graphics.FromImage(_bmp);
        }
        /// <summary>
        /// Replaces every list with a new empty one and resets the group boxes and size, dropping
        /// all options added so far.
        /// </summary>
        public void clearOptions()
        {
            _protonTranfers = new List<InstructiveMechanismStep>();
            _nucleophilicAttacks = new List<InstructiveMechanismStep>();
            _sn2 = new List<InstructiveMechanismStep>();
            _eliminations = new List<InstructiveMechanismStep>();
            _ionizations = new List<InstructiveMechanismStep>();
            _additions = new List<InstructiveMechanismStep>();
            _groupboxes = new List<Rectangle>();
            _size = new Size();
        }
        /// <summary>
        /// Boxes are filled first so the labels and options draw on top of them. Each group label
        /// is drawn font height + 5 above its first option, which places it just above the group's
        /// box. The options themselves are painted last, in flat index order.
        /// </summary>
        public void paintOptions(PaintEventArgs e)
        {
            foreach (Rectangle box in _groupboxes)
            {
                Color color = Color.FromArgb(80,80,80);
                e.Graphics.FillRectangle(new SolidBrush(color), box.X, box.Y, box.Width, box.Height);
                e.Graphics.DrawRectangle(new Pen(Brushes.WhiteSmoke), box);
            }


            if (_protonTranfers.Count > 0)
            {
                Point p = _protonTranfers[0].Location;
                p.Y -= (_font.Height + 5);
                e.Graphics.DrawString("Acid Base:", _font, Brushes.AntiqueWhite, p.X, p.Y);
            }

            if (_nucleophilicAttacks.Count > 0)
            {
                Point p = _nucleophilicAttacks[0].Location;
                p.Y -= (_font.Height + 5);
                e.Graphics.DrawString("Nucleophilic Attack (SN1/Addition):", _font, Brushes.AntiqueWhite, p.X, p.Y);
            }

            if (_sn2.Count > 0)
            {
                Point p = _sn2[0].Location;
                p.Y -= (_font.Height + 5);
                e.Graphics.DrawString("Concerted Nucleophilic Substitution (SN2):", _font, Brushes.AntiqueWhite, p.X, p.Y);
            }

            if (_ionizations.Count > 0)
            {
                Point p = _ionizations[0].Location;
                p.Y -= (_font.Height + 5);
                e.Graphics.DrawString("Ionization:", _font, Brushes.AntiqueWhite, p.X, p.Y);
            }

            if (_eliminations.Count > 0)
            {
                Point p = _eliminations[0].Location;
                p.Y -= (_font.Height + 5);
                e.Graphics.DrawString("Elimination (E1):", _font, Brushes.AntiqueWhite, p.X, p.Y);
            }
            if (_additions.Count > 0)
            {
                Point p = _additions[0].Location;
                p.Y -= (_font.Height + 5);
                e.Graphics.DrawString("Addition:", _font, Brushes.AntiqueWhite, p.X, p.Y);
            }

            for (int i = 0; i < Count; i++)
            {
                this[i].paint(e);
            }
        }
    }

}
