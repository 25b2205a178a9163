/*
 * A WinForms control that hosts a pen canvas: an InkCollector on a double-buffered panel gathers
 * strokes, and each finished stroke is routed by the current input mode, either to the molecule
 * recognizer or to a separate annotation Ink, where a dense scribble erases instead. The
 * collector's own copy of every stroke is then deleted, so all visible ink is repainted by the
 * panel's Paint handler. That handler layers recognizer output, annotation ink, two Ink stores
 * filled from .molecule files, and the menus. Panel mouse events go to the recognizer and menus,
 * with MenuOver holding back the recognizer. Drag-scrolling moves the parent form's scroll bars
 * using shared _prevmouse, _hscrollprev and _vscrollprev state.
 */
using Microsoft.Ink;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Basics;

namespace InputSystem2D
{
    public class InputControl : UserControl
    {
        private Ink _annotationInk;

        private InkCollector _inkCollector;
        private Panel _dashboardDisplay;
        private BufferedPanel _inkPanel;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // InputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "InputControl";
            this.Size = new System.Drawing.Size(2000, 2000);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /** CONSTANTS**/
        public static Color ANNOTATION_MODE_COLOR = Color.YellowGreen;
        public static Color CHEM_MODE_COLOR = Color.Azure;
        public static Color MATH_MODE_COLOR = Color.Blue;
        public int InkPixel = 1;

        /** METHODS**/
        /// <summary>
        /// Constructor/Init function
        /// </summary>
        public InputControl(Panel dashboardDisplay, Form parent, Label moleculeCounter)
        {
            // InitializeComponent must run first, because the ink panel below is sized from the
            // control's Width and Height, which it sets.
            InitializeComponent();

            _moleculeCounter = moleculeCounter;
            _inputMode = CHEM_MODE;

            _inputGlobals = new InputGlobals();
            _parent = parent;
            _dashboardDisplay = dashboardDisplay;

            _inkPanel = new BufferedPanel(true);
            _inkPanel.BackColor = System.Drawing.Color.DimGray;
            _inkPanel.Location = new System.Drawing.Point(0, 0);
            _inkPanel.Name = "inkPanel";
            _inkPanel.Size = new System.Drawing.Size(this.Width, this.Height);
            _inkPanel.MouseUp += new MouseEventHandler(inkPanel_MouseUp);
            _inkPanel.MouseDown += new MouseEventHandler(inkPanel_MouseDown);

            _inkPanel.MouseMove += new MouseEventHandler(_inkPanel_MouseMove);

            _inkPanel.Paint += new PaintEventHandler(inkPanel_Paint);
            this.Load += new EventHandler(InputControl_Load);
            this.Controls.Add(_inkPanel);

            // The collector is attached to the panel, not to this control, so ink coordinates and
            // events belong to the panel. It must exist before the menu set and recognizers, which
            // all take it in their constructors.
            _inkCollector = new InkCollector(_inkPanel, true);
            _inkCollector.Stroke += new InkCollectorStrokeEventHandler(StrokeCollected);
            _inkCollector.Enabled = true;
            _inkCollector.DefaultDrawingAttributes.Color = Color.Beige;
            // With AutoRedraw off the collector does not repaint ink itself; inkPanel_Paint draws
            // every visible stroke from the separate Ink stores.
            _inkCollector.AutoRedraw = false;

            _imenuset = new InputMenuSet(_inkCollector, this);
            _cgRecognizer = new CharacterGestureRecognition(_inkCollector, _inkPanel);
            _mRecognizer = new MolectuleRecognition(this, _cgRecognizer, _imenuset);

            _annotationInk = new Ink();

            Show();
            
             // Scroll state starts from the parent's current scroll positions so the first drag
             // measures from where the view already is.
             _prevmouse = new Point();
             _vscrollprev = _parent.VerticalScroll.Value;
             _hscrollprev = _parent.HorizontalScroll.Value;
             _settingArrow = false;
             _menuOver = false;
             tspInk = new Ink();
             tspInk2 = new Ink();
            _rm = new ReactionMechanism();
            _reagentMenu = new ReagentMenu(this);
        }

        public InkCollector InkCollector
        {
            get { return _inkCollector; }
        }

        public Color InkPanelColor
        {
            get { return _inkPanel.BackColor; }
            set { _inkPanel.BackColor = value; }
        }
        public Color InkColor
        {
            get { return _inkCollector.DefaultDrawingAttributes.Color; }
            set { 
                _inkCollector.DefaultDrawingAttributes.Color = value; 
            }
        }

        /// <summary>
        /// Measures how many ink-space units one pixel spans by converting two points 100 pixels
        /// apart; for example, if they map to X values 0 and 2500, FeaturePointDetector.InkPixel
        /// becomes 25.0. The result goes to that static member, not to this class's InkPixel field.
        /// </summary>
        private void InputControl_Load(object sender, EventArgs e)
        {
            Point one = new Point(0, 0);
            Point two = new Point(100, 0);

            _inkCollector.Renderer.PixelToInkSpace(_inkPanel.CreateGraphics(), ref one);
            _inkCollector.Renderer.PixelToInkSpace(_inkPanel.CreateGraphics(), ref two);

            FeaturePointDetector.InkPixel = (two.X - one.X) / 100.0f;
        }

        public InputMenuSet MenuSet
        {
            get { return _imenuset; }
        }

        public InputGlobals InputGlobals
        {
            get { return _inputGlobals; }
        }

        public void react()
        {
            MenuSet.MultipleMoleculeSelectionMenu.reactButtonPressed();
        }

        /// <summary>
        /// Replaces the recognizer's whole mixture with the loaded one, then repaints the panel so
        /// the new contents show.
        /// </summary>
        public void LoadMixture(string filename)
        {
            Mixture m = SaveLoad.loadMixture(filename, this);
            _mRecognizer.Mixture = m;

            redrawInkPanel();

        }
        public void SaveMixture(string filename)
        {
            SaveLoad.saveMixture(_mRecognizer.Mixture,filename);

            redrawInkPanel();

        }

        /// <summary>
        /// Load function
        /// </summary>
        public void OpenFile(string filename) {
            tspInk.DeleteStrokes();
            tspInk2.DeleteStrokes();
            if (filename.EndsWith(".molecule")) {
                // File coordinates are grid units scaled by 50 into ink space before any offsets
                // are applied.
                int factor = 50;
                System.IO.Stream s = new FileStream(filename, FileMode.Open);
                try {
                    StreamReader sr = new StreamReader(s);
                    // load verticies
                    string line = sr.ReadLine();
                    // Lines are skipped up to the "Verts:" header; the vertex block then runs
                    // until a blank line or end of file.
                    while (line != null && line != "Verts:")
                        line = sr.ReadLine();
                    line = sr.ReadLine();
                    while(line != null && line != "") {
                        List<string> tokens = StringUtils.Tokenize(line, ",".ToCharArray());
                        int x = int.Parse(tokens[0]) * factor;
                        int y = int.Parse(tokens[1]) * factor;
                        // Each vertex becomes a small triangle stroke around its point; for "2,3"
                        // x=100 and y=150, giving (70,120), (130,120) and (100,170).
                        Point[] points = new Point[3];
                        points[0] = new Point(x - 30, y - 30);
                        points[1] = new Point(x + 30, y - 30);
                        points[2] = new Point(x, y + 20);
                        tspInk2.Strokes.Add(tspInk2.CreateStroke(points));
                        line = sr.ReadLine();
                    }

                    // load edges
                    line = sr.ReadLine();
                    // After the vertex block, reading skips ahead to "Edges:"; each edge line
                    // holds four comma-separated values, two scaled end points.
                    while (line != null && line != "Edges:")
                        line = sr.ReadLine();
                    line = sr.ReadLine();
                    while (line != null && line != "") {
                        List<string> tokens = StringUtils.Tokenize(line, ",".ToCharArray());
                        int x1 = int.Parse(tokens[0]) * factor;
                        int y1 = int.Parse(tokens[1]) * factor;
                        int x2 = int.Parse(tokens[2]) * factor;
                        int y2 = int.Parse(tokens[3]) * factor;
                        Point[] points = new Point[2];
                        points[0] = new Point(x1, y1);
                        points[1] = new Point(x2, y2);
                        // For "0,0,2,3" the edge is a straight stroke from (0,0) to (100,150).
                        tspInk.Strokes.Add(tspInk.CreateStroke(points));
                        line = sr.ReadLine();
                    }
                } catch (IOException ex) {
                    MessageBox.Show(ex.Message, "Error: Could Not Open File",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                s.Close();
            }
            // Colours are set after loading: edges black and vertex markers white, drawn over the
            // edges by inkPanel_Paint.
            tspInk.Strokes.ModifyDrawingAttributes(new DrawingAttributes(Color.Black));
            tspInk2.Strokes.ModifyDrawingAttributes(new DrawingAttributes(Color.White));
        }

        //dragging screen
        private void _inkCollector_CursorButtonDown(object sender, InkCollectorCursorButtonDownEventArgs e)
        {
            // A press on the first cursor button switches to drag-scroll mode: ink collection
            // stops so the drag does not become a stroke, and MouseScroll follows the panel's
            // mouse moves.
            if ((e.Cursor.Buttons[0]).State == CursorButtonState.Down)
            {
                Console.WriteLine("DOWN");
                _scrolling = true;
                stopCollecting();
                _inkPanel.MouseMove += MouseScroll; 
                // (-1,-1) marks that no move has been seen yet, so the first MouseScroll call
                // takes its own position as the start and scrolls by zero.
                _prevmouse = new Point(-1, -1);
                _vscrollprev = _parent.VerticalScroll.Value;
                _hscrollprev = _parent.HorizontalScroll.Value;
            } 
        }

        void MouseScroll(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Console.WriteLine("Scroll: " + e.X + ", " + e.Y);

            Point curr = new Point(e.X, e.Y);

            if (_prevmouse.X == -1 && _prevmouse.Y == -1)
                _prevmouse = new Point(curr.X, curr.Y);
            // The scroll change equals the pointer movement; with a horizontal value of 100 and
            // the pointer moving from X 50 to 80, the new value is 130.
            int newhscrollvalue = curr.X - _prevmouse.X;
            int newvscrollvalue = curr.Y - _prevmouse.Y;

            int calc_hscroll = _hscrollprev + newhscrollvalue;
            int calc_vscroll = _vscrollprev + newvscrollvalue;

            // Results are clamped into the parent's scroll range so the assignment to Value stays
            // within Minimum and Maximum.
            if (calc_hscroll < _parent.HorizontalScroll.Minimum)
                calc_hscroll = _parent.HorizontalScroll.Minimum;
            if (calc_vscroll < _parent.VerticalScroll.Minimum)
                calc_vscroll = _parent.VerticalScroll.Minimum;

            if (calc_hscroll > _parent.HorizontalScroll.Maximum)
                calc_hscroll = _parent.HorizontalScroll.Maximum;
            if (calc_vscroll > _parent.VerticalScroll.Maximum)
                calc_vscroll = _parent.VerticalScroll.Maximum;

            //pass to callee
            _parent.HorizontalScroll.Value = calc_hscroll;
            _parent.VerticalScroll.Value = calc_vscroll;

            //update
            _prevmouse = new Point(curr.X, curr.Y);
            // The previous values are reread from the scroll bars, so the next move builds on what
            // the parent actually applied.
            _vscrollprev = _parent.VerticalScroll.Value;
            _hscrollprev = _parent.HorizontalScroll.Value;
        }

        void _inkCollector_MouseMove(object sender, CancelMouseEventArgs e)
        {
            Console.WriteLine("Scroll: " + e.X + ", " + e.Y);

            Point curr = new Point(e.X, e.Y);

            if (_prevmouse.X == -1 && _prevmouse.Y == -1)
                _prevmouse = new Point(curr.X, curr.Y);
            // Unlike MouseScroll the sign is reversed, so content follows the pointer: value 100
            // with the pointer moving from X 50 to 80 gives 70.
            int newhscrollvalue = _prevmouse.X - curr.X;
            int newvscrollvalue = _prevmouse.Y - curr.Y;

            int calc_hscroll = _hscrollprev + newhscrollvalue;
            int calc_vscroll = _vscrollprev + newvscrollvalue;

            if (calc_hscroll < _parent.HorizontalScroll.Minimum)
                calc_hscroll = _parent.HorizontalScroll.Minimum;
            if (calc_vscroll < _parent.VerticalScroll.Minimum)
                calc_vscroll = _parent.VerticalScroll.Minimum;

            if (calc_hscroll > _parent.HorizontalScroll.Maximum)
                calc_hscroll = _parent.HorizontalScroll.Maximum;
            if (calc_vscroll > _parent.VerticalScroll.Maximum)
                calc_vscroll = _parent.VerticalScroll.Maximum;

            //pass to callee
            _parent.HorizontalScroll.Value = calc_hscroll;
            _parent.VerticalScroll.Value = calc_vscroll;

            //update
            _prevmouse = new Point(curr.X, curr.Y);
            _vscrollprev = _parent.VerticalScroll.Value;
            _hscrollprev = _parent.HorizontalScroll.Value;
        }

        /** INPUTCONTROL INTERFACE METHODS **/
        public bool MenuOver {
            get { return _menuOver; }
            set { _menuOver = value; }
        }
        public bool SettingArrow
        {
            get { return _settingArrow; }
            set { _settingArrow = value; }
        }
        public ReagentMenu ReagentMenu
        {
            get { return _reagentMenu; }
        }
        public Mixture Mixture {
            get { return _mRecognizer.Mixture; }
        }
        public int MoleculeCounter {
            set { 
                String count = ""+value;
                _moleculeCounter.Text = count; 
            }
        }

        public void stopCollecting()
        {
            // Removing a freshly created delegate works because delegates compare equal when
            // target and method match.
            _inkCollector.Stroke -= new InkCollectorStrokeEventHandler(StrokeCollected);
            _inkCollector.Enabled = false;
        }
        public void startCollecting()
        {
            // While an arrow is being set, collection stays off; the call does nothing.
            if (!SettingArrow)
            {
                _inkCollector.Stroke += new InkCollectorStrokeEventHandler(StrokeCollected);
                _inkCollector.Enabled = true;
            }
        }

    
        private void _inkPanel_MouseMove(Object sender, System.Windows.Forms.MouseEventArgs e) {
            // Moves reach the recognizer only when no menu is under the pointer, but both
            // selection menus always see them.
            if(!MenuOver)
                _mRecognizer.mouseMove(e);

            _imenuset.MoleculeSelectionMenu.MouseMove(e);
            _imenuset.MultipleMoleculeSelectionMenu.MouseMove(e);
        }

        private void inkPanel_MouseDown(object sender, MouseEventArgs e) {
            Console.WriteLine("mousedown - panel");
            // Each selection menu hides itself when its MouseDown reports the press as not
            // handled, so a click elsewhere dismisses it; the letter menu is hidden on every
            // press.
            if (!_imenuset.MoleculeSelectionMenu.MouseDown(e))
            {
                _imenuset.MoleculeSelectionMenu.hide();
            }
            if (!_imenuset.MultipleMoleculeSelectionMenu.MouseDown(e))
            {
                _imenuset.MultipleMoleculeSelectionMenu.hide();
            }

            _imenuset.LetterSelectionMenu.hide();
            if (!MenuOver)
                _mRecognizer.mouseDown(e);
        }

        private void inkPanel_MouseUp(object sender, MouseEventArgs e) {
            Console.WriteLine("mouseup - panel");
            // The recognizer gets every mouse-up, even over a menu, so any action it started on
            // mouse-down can end.
            _mRecognizer.mouseUp(e);
            // Ending a drag-scroll turns collection back on, subject to the SettingArrow check in
            // startCollecting.
            if(_scrolling)
            {
                _scrolling = false;
                startCollecting();
                _inkCollector.MouseMove -= new InkCollectorMouseMoveEventHandler(_inkCollector_MouseMove);
            }
            _imenuset.MoleculeSelectionMenu.MouseUp(e);
            _imenuset.MultipleMoleculeSelectionMenu.MouseUp(e);
        }

        private void inkPanel_Paint(object sender, PaintEventArgs e) {
            // Drawing order sets stacking: recognizer output at the bottom, then annotations, file
            // edges, vertex markers, with menus painted last on top.
            _mRecognizer.draw(e, _inkCollector);
            _inkCollector.Renderer.Draw(e.Graphics, _annotationInk.Strokes);
            _inkCollector.Renderer.Draw(e.Graphics, tspInk.Strokes);
            _inkCollector.Renderer.Draw(e.Graphics, tspInk2.Strokes);
            _imenuset.paint(e);

        }

        /// <summary>
        /// Changing mode also recolours the pen so the next stroke shows which mode it belongs to.
        /// </summary>
        public void setInputMode(int i) {
            _inputMode = i;

            RefreshInkColors();
        }

        public void RefreshInkColors() {
            // A mode value other than the three constants leaves the current pen colour as it is.
            if (_inputMode == ANNOTATION_MODE) {
                _inkCollector.DefaultDrawingAttributes.Color = ANNOTATION_MODE_COLOR;
            } else if (_inputMode == CHEM_MODE) {
                _inkCollector.DefaultDrawingAttributes.Color = CHEM_MODE_COLOR;
            } else if (_inputMode == MATH_MODE) {
                _inkCollector.DefaultDrawingAttributes.Color = MATH_MODE_COLOR;
            }
        }

        public Panel getInkPanel()
        {
            return _inkPanel;
        }

        /**
         * This method is called when the user draws some ink onto the screen. It
         * needs to determine what to do with the stroke. There are 3 modes for the
         * GUI: CHEM, MATH, and ANNOTATION. The system must determine how to
         * process the ink based on the current mode.
         */
        private void StrokeCollected(Object sender, InkCollectorStrokeEventArgs e) {
            Console.WriteLine("Stroke Collected: " + e.Stroke.Id);
            // In chemistry mode the stroke and the cursor's name go to the recognizer, which keeps
            // its own representation of it.
            if (_inputMode == CHEM_MODE) {
                _mRecognizer.collectStroke(e.Stroke, e.Cursor.Name);
                e.Cancel = true;
            } else if (_inputMode == ANNOTATION_MODE) {
                Rectangle bb = e.Stroke.GetBoundingBox();
                // In annotation mode a scribble that erases annotations is consumed; any other
                // stroke is copied into the annotation Ink. Math mode stores nothing.
                if (deleteStrokes(e)) {
                    e.Cancel = true;
                } else {
                    // The annotation copy is built from the stroke's points alone, so the
                    // annotation colour is set here explicitly. That copy survives the deletion of
                    // e.Stroke further down.
                    Stroke s = _annotationInk.CreateStroke(e.Stroke.GetPoints());
                    s.DrawingAttributes.Color = ANNOTATION_MODE_COLOR;
                    _annotationInk.Strokes.Add(s);
                }
            }

            _mRecognizer.Mixture.print();

            // The collector's copy is always deleted, so its Ink stays empty and nothing is drawn
            // twice beside the copies kept elsewhere.
            _inkCollector.Ink.DeleteStroke(e.Stroke);
            redraw();
        }

        public bool deleteStrokes(InkCollectorStrokeEventArgs e) {
            // Only strokes with more than five polyline cusps count as an erase scribble; simpler
            // strokes return false and are kept as annotations.
            if (e.Stroke.PolylineCusps.Length > 5) {
                // The convex hull of the scribble serves as a lasso, and any annotation stroke
                // with at least 1 percent of its length inside it is deleted.
                Point[] points = CharacterGestureRecognition.ConvexHull(e.Stroke.GetPoints());
                Strokes hit = _annotationInk.HitTest(points, 1f);
                if (hit.Count > 0) {
                    _annotationInk.DeleteStrokes(hit);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Clears every ink store, the recognizer's contents and all menus, then turns collection
        /// back on if it had been stopped.
        /// </summary>
        public void clearScreen() {
            tspInk2.DeleteStrokes();
            tspInk.DeleteStrokes();
            _annotationInk.DeleteStrokes();
            _mRecognizer.clearScreen();
            _imenuset.clearAll();

            if (!_inkCollector.Enabled)
                startCollecting();
            redraw();
            // refresh the screen
        }

        public void HoverOn() {
            _mRecognizer.hoverOn();
        }
        public void HoverOff() {
            _mRecognizer.hoverOff();
        }

        /**
         * This method redraws the screen. In the current solution, the ink panel is
         * redrawn.
         */
        public void redraw() {
            // The dashboard is repainted too, since it shows state that strokes can change;
            // redrawInkPanel touches only the panel.
            _inkPanel.Invalidate();
            _dashboardDisplay.Invalidate();
        }

        public void redrawInkPanel() {
            _inkPanel.Invalidate();
        }

        public void redrawInkPanel(Rectangle r) {
            _inkPanel.Invalidate(r);
        }
        public Point InkToPixel(Point p) {
            Point p2 = new Point(p.X, p.Y);
            // The Graphics comes from this control's handle, not the panel's, and is disposed
            // straight after the one conversion.
            Graphics g = Graphics.FromHwnd(Handle);
            _inkCollector.Renderer.InkSpaceToPixel(g, ref p2);
            g.Dispose();

            return p2;
        }

        public Point PixelToInk(Point p) {
            Point p2 = new Point(p.X, p.Y);
            Graphics g = Graphics.FromHwnd(Handle);
            _inkCollector.Renderer.PixelToInkSpace(g, ref p2);
            g.Dispose();

            return p2;
        }

        /// <summary>
        /// Converts the two corners separately and takes the size from their difference, so the
        /// rectangle keeps its orientation after scaling.
        /// </summary>
        public Rectangle InkToPixel(Rectangle oldr) {
            Point ulp = InkToPixel(oldr.Location);
            Point brp = InkToPixel(new Point(oldr.Right, oldr.Bottom));
            Size sz = new Size(brp.X - ulp.X, brp.Y - ulp.Y);

            return new Rectangle(ulp, sz);
        }

        // attributes

        private InputMenuSet _imenuset;  //input menu set
        /// <summary>
        /// Scroll positions recorded after the last drag step; each move adds its delta to these.
        /// </summary>
        private int _vscrollprev;        //screen scrolling variables
        private int _hscrollprev;
        private bool _scrolling;
        /// <summary>
        /// Last pointer position during a drag, or (-1,-1) before the first move.
        /// </summary>
        private Point _prevmouse;
        private Form _parent;               //form that parent nested in
        private InputGlobals _inputGlobals; //globals for InputControls
        private CharacterGestureRecognition _cgRecognizer; //chracter gestures recognizer
        private MolectuleRecognition _mRecognizer;
        private bool _menuOver;
        private bool _settingArrow;
        private ReactionMechanism _rm;
        private ReagentMenu _reagentMenu;
        /// <summary>
        /// Only stored and returned through ReactorIsLive; nothing else in this class reads it.
        /// </summary>
        private bool reactorLive = false;
        public bool ReactorIsLive {
            get { return reactorLive; }
            set { reactorLive = value; }
        }

        /// <summary>
        /// Edge strokes loaded by OpenFile; tspInk2 holds the vertex triangles.
        /// </summary>
        private Ink tspInk;
        private Ink tspInk2;
        private Label _moleculeCounter;

        /// <summary>
        /// Holds one of the three mode constants below and selects the routing in StrokeCollected
        /// and the pen colour in RefreshInkColors.
        /// </summary>
        private int _inputMode;
        private const int MATH_MODE = 2;
        private const int CHEM_MODE = 1;
        private const int ANNOTATION_MODE = 0;
    }
}
