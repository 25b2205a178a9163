/*
 * A WinForms user control hosts a native 3D molecule renderer, held in a RendererWrapper bound to
 * the control's window handle, and turns mouse input, a zoom slider and an "S" checkbox into
 * renderer calls. A mouse press picks a drag mode from flags and the press position. Each mouse
 * move then acts on the mode that is set, often by raising NewmanBondRotateEvent with an angle and
 * axis, and the release clears the drag flags. Newman bond selection and chirality answering are
 * kept apart, and a FeedbackDialog docked at the bottom asks the chirality question. Most state
 * changes end with renderScene, which does nothing once the control is killed or before it is
 * created.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using Basics;
using System.ComponentModel;

//Need this:
using MMCore;

namespace Viewer
{
    public partial class Viewer : System.Windows.Forms.UserControl
    {
        #region Public Events / Interface

        #region Delegate Events
        /// <summary>
        /// NewmanBondRotateEvent carries the angle and axis built in the mouse-move handler;
        /// NewmanBondSelectedEvent carries the bond picked by a Newman press.
        /// </summary>
        public event NewmanBondRotateEventHandler NewmanBondRotateEvent;
        public event RotationChangedEventHandler RotationChangedEvent;
        public event NewmanBondSelectionEventHandler NewmanBondSelectionEvent;
        public event NewmanBondSelectedHandler NewmanBondSelectedEvent;
        public event ModelSetEventHandler ModelSetEvent;
        public event RenderedHandler RenderedEvent;
        #endregion

        /// <summary>
        /// While true, the mouse down, up, move and hover handlers and InternalResize return at
        /// once; rendering done through the public methods still runs.
        /// </summary>
        public bool ControlsLocked
        {
            get {
                return controlsLocked;
            }

            set {
                controlsLocked = value;            
            }
        }

        #region Public SetBackColor
        /// <summary>
        /// The colour goes to the renderer first via setBackColor, which skips the renderer while
        /// wrapper is null, and then to the base control.
        /// </summary>
        public override Color BackColor
        {
            get {
                return base.BackColor;
            }
            set {
                setBackColor(value);
                base.BackColor = value;
            }
        }
        #endregion

        #region Public Auto Scale
        /// <summary>
        /// The auto-scale properties only pass through to the renderer wrapper; this control keeps
        /// no copy of them.
        /// </summary>
        public float AutoScaleFactorSmall {
            get {
                return wrapper.AutoScaleFactorSmall;
            }
            set {
                wrapper.AutoScaleFactorSmall = value;
            }
        }
        public float AutoScaleFactorMedium {
            get {
                return wrapper.AutoScaleFactorMedium;
            }
            set {
                wrapper.AutoScaleFactorMedium = value;
            }
        }
        public int AutoScaleFactorMediumThreshold {
            get {
                return wrapper.AutoScaleFactorMediumThreshold;
            }
            set {
                wrapper.AutoScaleFactorMediumThreshold = value;
            }
        }
        public float AutoScaleFactorLarge {
            get {
                return wrapper.AutoScaleFactorLarge;
            }
            set {
                wrapper.AutoScaleFactorLarge = value;
            }
        }
        public int AutoScaleFactorLargeThreshold {
            get {
                return wrapper.AutoScaleFactorLargeThreshold;
            }
            set {
                wrapper.AutoScaleFactorLargeThreshold = value;
            }
        }
        #endregion

        /// <summary>
        /// AsReadOnly gives a read-only view over the live list, so a caller's collection reflects
        /// later adds, removes and clears.
        /// </summary>
        public ReadOnlyCollection<Molecule> Molecules
        {
            get {
                return this.currentMolecules.AsReadOnly();
            }
        }
        #endregion
        #region Private Variables

        private System.ComponentModel.Container components = null;
        
        /// <summary>
        /// Created in initialize3D before anything else in the constructor; most methods use it
        /// without a null check.
        /// </summary>
        private RendererWrapper wrapper = null;

        /// <summary>
        /// Set by Kill; once true, renderScene does nothing, and nothing in this class sets it
        /// back.
        /// </summary>
        private bool _dead = false;

        /// <summary>
        /// Lets a resize trigger one extra forced render RESIZE_TIMER_INTERVAL milliseconds after
        /// the immediate one.
        /// </summary>
        private System.Windows.Forms.Timer resizeTimer;
        private const int RESIZE_TIMER_INTERVAL = 75;

        #region Logic variables
        /// <summary>
        /// Each mode toggle turns the other mode off before flipping its own flag, so this and
        /// _chiralityMode are not on together.
        /// </summary>
        private bool _newmanSelectionMode = false;
        /// <summary>
        /// True from a press the renderer accepts as a spin-axis pick until the release or a mode
        /// change; mouse moves then spin the bond.
        /// </summary>
        private bool _spinBondSelection = false;
        /// <summary>
        /// Once a bond is selected, a Newman press on a different bond is ignored until the mode is
        /// toggled, which clears this flag.
        /// </summary>
        private bool _bondSelected = false;

        private bool _chiralityMode = false;
        /// <summary>
        /// Caches the renderer's orientation answer so mouse moves rewrite the dialog only when the
        /// answer flips.
        /// </summary>
        private bool _isChiralityAtomOriented = false;

        private bool _energySliderMode = false;
        private bool _fontChooser = false;

        private bool _moveMode = false;

        /// <summary>
        /// Seeded from the current millisecond; only used to tell instances apart in the Kill log
        /// line.
        /// </summary>
        private long _id = new Random(DateTime.Now.Millisecond).Next();

        private bool controlsLocked = false;
        
        /// <summary>
        /// Set by a press in the top-left 150 by 150 pixel area with a bond selected in Newman
        /// mode; moves then turn rotation about the screen point (70, 70) into an angle.
        /// </summary>
        private bool _moveNewmanLettersMode = false;
        #endregion

        #region Mouse variables
        /// <summary>
        /// Position from the last press or move; each move computes its deltas against it and then
        /// overwrites it.
        /// </summary>
        private float _mouseX;
        private float _mouseY;

        /// <summary>
        /// Squared distance of the press from a point near the centre over a squared reference
        /// diagonal, clamped to at most 1; see Viewer_MouseDown.
        /// </summary>
        private float _zPercent;
        private float _previousMotion;

        /// <summary>
        /// Last slider position returned by the renderer, so moves can turn absolute positions into
        /// changes.
        /// </summary>
        private double _previousEnergySliderPosition;

        private bool _zoomMode;
        #endregion

        private Panel button_panel;
        /// <summary>
        /// Its value v maps to camera zoom (193 - v) / 10, so the range 40..153 gives zoom 15.3
        /// down to 4.0.
        /// </summary>
        private SnazzyTrackBar tb;
        private SnazzyCheckBox S_check;

        private FeedbackDialog fb_dialog;

        #region Private Molecule Information
        //Current structures holding the molecules
        private BondStruct _curSpinBond;
        /// <summary>
        /// The list and the table hold the same molecules, the table keyed by PermID for removal;
        /// every add, remove and clear updates both.
        /// </summary>
        private List<Molecule> currentMolecules;
        private Dictionary<int, Molecule> currentMoleculeTable;
        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// The renderer is bound to the window handle before InitializeComponent, because the
        /// designer code sets BackColor and that setter forwards to the renderer. Resize is
        /// subscribed only after button_panel exists, since InternalResize moves the panel; the
        /// Width and Height assignments before that do not reach it.
        /// </summary>
        public Viewer(int width, int height)
        {
            initialize3D();
            Console.WriteLine("Initialized 3D");
            
            //Required for Windows Form Designer Support
            InitializeComponent();            

            this.Width = width;
            this.Height = height;

            // Overrides the Teal from InitializeComponent; through the BackColor override the
            // renderer gets black and a forced render.
            BackColor = System.Drawing.Color.Black;

            // An atomIndex1 of -1 marks that no spin bond is chosen.
            _curSpinBond.atomIndex1 = -1;
            _zoomMode = false;
            _newmanSelectionMode = false;
            _chiralityMode = false;
            _spinBondSelection = false;
            _bondSelected = false;
            _fontChooser = false;
            _moveMode = false;

            _previousMotion = 0.0f;


            // Opaque: the renderer paints the whole area, its background included, so the control
            // paints no background of its own over the scene.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque, true);
            this.MouseDown += new MouseEventHandler(Viewer_MouseDown);
            this.MouseUp += new MouseEventHandler(Viewer_MouseUp);

            fb_dialog = new FeedbackDialog(this);
            fb_dialog.Dock = DockStyle.Bottom;
            // Read once here so the first orientation change seen in a mouse move is measured
            // against the renderer's starting state.
            _isChiralityAtomOriented = wrapper.isChiralityAtomOriented();


            #region Zoom Slider and S_check
            button_panel = new Panel();
            tb = new SnazzyTrackBar();
            tb.Minimum = 40; //Zoom in
            tb.Maximum = 153; //Zoom Out
            tb.Size = new System.Drawing.Size(43, 126);
            tb.TickFrequency = 20;
            tb.ValueChanged += new System.EventHandler(tb_ValueChanged);
            

            S_check = new SnazzyCheckBox();
            S_check.Text = "S";
            // Placed 5 pixels below the slider; its X is set again once the panel width is known.
            S_check.Location = new System.Drawing.Point(0, tb.Location.Y + tb.Height + 5);
            S_check.AutoSize = true;
            S_check.CheckedChanged += new System.EventHandler(this.S_checkToggled);
            

            button_panel.Controls.Add(S_check);
            button_panel.Controls.Add(tb);
            button_panel.Size = new System.Drawing.Size(tb.Width, tb.Height + S_check.Height + 5);
            // The panel sits at the top-right corner; InternalResize repeats this so it follows
            // width changes.
            button_panel.Location = new System.Drawing.Point(this.Width - button_panel.Width, 0);
            button_panel.BackColor = Color.Black;
            // Centres the checkbox horizontally in the panel, which is only as wide as the slider.
            S_check.Location = new System.Drawing.Point((button_panel.Width / 2) - (S_check.Width / 2), tb.Location.Y + tb.Height + 5);
            
            this.Controls.Add(button_panel);
            #endregion
            this.Controls.Add(fb_dialog);
            this.Resize += new EventHandler(Viewer_Resize);

            // A WinForms Timer ticks on the UI thread, which renderScene asserts it runs on.
            resizeTimer = new Timer();
            resizeTimer.Interval = RESIZE_TIMER_INTERVAL;
            resizeTimer.Tick += new EventHandler(resizeTimer_Tick);

            Console.WriteLine("Created and added other components");

            this.NewmanBondRotateEvent += new NewmanBondRotateEventHandler(Viewer_NewmanBondRotateEvent);
            this.NewmanBondSelectionEvent += new NewmanBondSelectionEventHandler(Viewer_NewmanBondSelectionEvent);
            Console.WriteLine("Created rotation and selection event handlers");

            currentMolecules = new List<Molecule>();
            currentMoleculeTable = new Dictionary<int, Molecule>();

            EnergyMeter em = new EnergyMeter(this); //Just create the energy meter, it'll remember itself.

            System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();
            toolTip.SetToolTip(S_check, "Twist single bonds");
            toolTip.SetToolTip(tb, "Zoom in and out on molecule");
        }
        #endregion

        #region Public Set Up
        public void ControlsVisible(bool visible)
		{
			//SET ZOOM VISIBILITY HERE
            button_panel.Visible = visible;
        }

        public bool AreControlsVisible() {
            return button_panel.Visible;
        }


        //Checks to see if S should be toggled for twisting bonds
        public void S_checkToggled(Object ob, EventArgs eventArgs)
        {
            // Runs on every Checked change, including ones made in code by
            // toggleNewmanSelectionMode_check, so the checkbox and _newmanSelectionMode stay in
            // step. Entering the mode starts hover tracking and raises NewmanBondSelectionEvent;
            // leaving it clears each Newman drag flag, removes the hover handler and renders.
            toggleNewmanSelectionMode();
            _curSpinBond.atomIndex1 = -1;

            if (_newmanSelectionMode)
            {
                _spinBondSelection = false;
                this.MouseMove += new MouseEventHandler(Viewer_MouseMoveHover);
                
                if (NewmanBondSelectionEvent != null)
                {
                    NewmanBondSelectionEvent();
                }
            }
            else
            {
                _spinBondSelection = false;
                _moveNewmanLettersMode = false;
                _energySliderMode = false;
                // Removing a newly made delegate works because delegates compare equal by target
                // and method; one matching subscription is removed.
                this.MouseMove -= new MouseEventHandler(Viewer_MouseMoveHover);
                renderScene(false);
            }
        }

        /// <summary>
        /// Also fires when code sets tb.Value, so syncing the slider to the renderer's zoom writes
        /// the zoom back cut to a tenth: zoom 7.35 gives slider 193 - 73 = 120, and this handler
        /// then sets 73 / 10 = 7.3. It does not render.
        /// </summary>
        public void tb_ValueChanged(object ob, EventArgs eventArgs)
        {

            int trackValue = ((SnazzyTrackBar)ob).Value;
            trackValue = 193 - trackValue;
            wrapper.setCameraZoom(trackValue / 10.0f);
            
        }
        #endregion

        #region Wrapper Methods
        /// <summary>
        /// Reading Handle creates the native window if it does not exist yet, so the renderer gets
        /// a real window handle; InternalResize later passes the control's actual size to
        /// wrapper.resize.
        /// </summary>
        public void initialize3D()
        {
            wrapper = new RendererWrapper();
            Console.WriteLine("Window Handle = {0}", Handle);
            wrapper.initHWND(Handle, 100, 100);

            this.Paint += new PaintEventHandler(Viewer_Paint);

            renderScene(true);
        }

        /// <summary>
        /// Only the R, G and B parts reach the renderer, so alpha is dropped; while wrapper is null
        /// the colour is not passed on.
        /// </summary>
        public void setBackColor(Color c)
        {
            int R = c.R;
            int G = c.G;
            int B = c.B;

            if (wrapper != null)
            {
                wrapper.setBackColor(R, G, B);
                renderScene(true);
            }
        }

        public void setHighlight(int atomToHighlight)
        {
            wrapper.setHighlight(atomToHighlight);
            renderScene(false);
        }

        public void setCameraZoom(float z)
        {
            wrapper.setCameraZoom(z);
            renderScene(false);
        }

        /// <summary>
        /// Forces a render for the reset and then makes an ordinary render call; both raise
        /// RenderedEvent.
        /// </summary>
        public void resetRotation()
        {
            wrapper.resetRotation();
            renderScene(true);
            renderScene(false);
        }

        /// <summary>
        /// Must run on the UI thread. Skipped after Kill and before the control is created;
        /// otherwise asks the renderer to render, adds a forced render when forceRenderNow is true,
        /// and raises RenderedEvent each time it renders.
        /// </summary>
        public void renderScene(bool forceRenderNow)
        {
            System.Diagnostics.Debug.Assert(!InvokeRequired);

            if (!(_dead || !this.Created))
            {
                wrapper.renderScene();

                if (forceRenderNow)
                {
                    wrapper.forceRenderScene();
                }

                if (RenderedEvent != null)
                {
                    RenderedEvent();
                }
            }
        }

        /// <summary>
        /// Kill does not release the renderer; Dispose does that through wrapper.cleanup.
        /// </summary>
        public void Kill()
        {
            Console.WriteLine("Killed " + Convert.ToString(_id));
            _dead = true;
        }

        //Molecules
        public void addMolecule(Molecule molecule)
        {
            // The overload below also recentres before the renderer gets the molecule.
            addMolecule(molecule, new Wvec(0, 0, 0));
            RecenterMolecule(molecule); //No initial position given so we need to recentre it.
        }

        /// <summary>
        /// Precondition: PermID not yet present, or Dictionary.Add throws after the list already
        /// holds the molecule. An open Newman mode (through the checkbox) or chirality mode is
        /// closed before the renderer gets the molecule, and then the slider is synced to the
        /// renderer's zoom, which writes the cut zoom back.
        /// </summary>
        public void addMolecule(Molecule molecule, Wvec initialPos)
        {
            RecenterMolecule(molecule);
            currentMolecules.Add(molecule);
            currentMoleculeTable.Add(molecule.PermID, molecule);
            if (_newmanSelectionMode)
            {
                toggleNewmanSelectionMode_check();
            }
            if (_chiralityMode)
            {
                toggleChiralityMode();
            }
            wrapper.addMolecule(molecule, initialPos);
            tb.Value = 193 - (int)(wrapper.Zoom * 10.0f);
            renderScene(false);

            if (ModelSetEvent != null)
            {
                ModelSetEvent();
            }
        }

        /// <summary>
        /// Ensures that the molecule's origin is the centre.
        /// </summary>
        /// <param name="m"></param>
        protected void RecenterMolecule(Molecule m)
        {
            // The box starts inverted so the first atom sets both bounds; with no atoms MinValue +
            // MaxValue sums to 0, so the shift is zero.
            Wvec maxXYZ = new Wvec(double.MinValue, double.MinValue, double.MinValue);
            Wvec minXYZ = new Wvec(double.MaxValue, double.MaxValue, double.MaxValue);
            foreach (Atom a in m.Atoms)
            {
                maxXYZ.X = Math.Max(maxXYZ.X, a.Location.X);
                maxXYZ.Y = Math.Max(maxXYZ.Y, a.Location.Y);
                maxXYZ.Z = Math.Max(maxXYZ.Z, a.Location.Z);
                minXYZ.X = Math.Min(minXYZ.X, a.Location.X);
                minXYZ.Y = Math.Min(minXYZ.Y, a.Location.Y);
                minXYZ.Z = Math.Min(minXYZ.Z, a.Location.Z);
            }

            // Moves the bounding-box centre to the origin: X from -1 to 5 gives shift 2, so X then
            // runs from -3 to 3.
            Wvec shift = (maxXYZ + minXYZ) * 0.5;
            foreach (Atom a in m.Atoms)
            {
                a.Location -= shift;
            }
        }
        public void arragneMoleculesGrid()
        {
            wrapper.arrangeMoleculesGrid();
        }

        /// <summary>
        /// Precondition: moleculeID is in the table, or the indexer throws KeyNotFoundException
        /// after the renderer has already removed it. The slider is synced after the render.
        /// </summary>
        public void removeMolecule(int moleculeID)
        {
            wrapper.removeMolecule(moleculeID);
            currentMolecules.Remove(currentMoleculeTable[moleculeID]);
            currentMoleculeTable.Remove(moleculeID);
            renderScene(false);
            tb.Value = 193 - (int)(wrapper.Zoom * 10.0f);
        }

        public void clearMolecules()
        {
            clearMolecules(true);
        }

        /// <summary>
        /// Renderer, list and table are cleared together; pass false to skip the render when more
        /// changes follow.
        /// </summary>
        public void clearMolecules(bool rerender)
        {
            wrapper.clearModels();
            currentMolecules.Clear();
            currentMoleculeTable.Clear();
            if (rerender)
            {
                renderScene(false);
            }
        }

        /// <summary>
        /// Does not render; it only tells the renderer and raises ModelSetEvent.
        /// </summary>
        public void setCurrentMolecule(int molID)
        {
            wrapper.setCurrentModel(molID);
            if (ModelSetEvent != null)
            {
                //Raise setModelEvent.
                ModelSetEvent();
            }
        }
        public void setHoverMolecule(int molID)
        {
            wrapper.setHoverModel(molID);
        }

        public int getCurrentMoleculeID()
        {
            return wrapper.getCurrentModelID();
        }

        /// <summary>
        /// Reads the renderer's field directly rather than the table, so it returns whatever object
        /// the wrapper holds.
        /// </summary>
        public Molecule getCurrentMolecule()
        {
            return wrapper._currentModel;
        }

        public int getHoverMoleculeID()
        {
            return wrapper.getHoverModelID();
        }

        public void SetChirality(Chirality chi, Atom a1, Atom a2, Atom a3, Atom a4)
        {
            wrapper.SetChirality(chi, a1, a2, a3, a4);
        }

        public Molecule getHoverMolecule()
        {
            return wrapper._hoverModel;
        }

        /// <summary>
        /// Maps zoom back with float arithmetic before truncating: zoom 7.35 gives 193 - 73.5 =
        /// 119.5, stored as 119, which the ValueChanged handler turns into zoom 7.4.
        /// </summary>
        public void AutoScale()
        {
            wrapper.AutoScale();
            float zoom = wrapper.getCameraZoom();
            tb.Value = (int)((zoom * -10.0f) + (193.0f));
        }

        
        /// <summary>
        /// The renderer is given the molecule's PermID, not the object.
        /// </summary>
        public void updateNewmanModel(Molecule mol, ArrayList atomsToRotate, float radians, Wvec axis, Atom a, Atom opposingAtom)
        {
            wrapper.updateNewmanModel(mol.PermID, atomsToRotate, radians, axis, a, opposingAtom);
            renderScene(false);
        }
        

        /// <summary>
        /// The rotate methods do not render; the change shows on the next renderScene.
        /// </summary>
        public void rotateMoleculeX(int molID, float spinRadians)
        {
            wrapper.rotateMoleculeX(molID, spinRadians);
        }

        public void rotateMoleculeY(int molID, float spinRadians)
        {
            wrapper.rotateMoleculeY(molID, spinRadians);
        }

        public void rotateMoleculeZ(int molID, float spinRadians)
        {
            wrapper.rotateMoleculeZ(molID, spinRadians);
        }
        #endregion

        #region Logic
        public void renderSpacefill()
        {
            wrapper.renderSpacefill();
            renderScene(false);
        }
        public void renderDots()
        {
            wrapper.renderDots();
            renderScene(false);
        }
        public void renderBallAndStick()
        {
            wrapper.renderBallAndStick();
            renderScene(false);
        }

        public void inking()
        {
        }

        /// <summary>
        /// Turns chirality mode off first and clears _bondSelected so the next Newman press can
        /// choose any bond. To keep S_check in step, switch the mode through
        /// toggleNewmanSelectionMode_check.
        /// </summary>
        public void toggleNewmanSelectionMode()
        {
            if (_chiralityMode)
            {
                toggleChiralityMode();
            }

            if (_newmanSelectionMode)
            {
                _newmanSelectionMode = false;
            }
            else
            {   
                _newmanSelectionMode = true;
            }
            _bondSelected = false;

            wrapper.toggleNewmanSelectionTool();
            renderScene(false);
        }

        public void toggleNewmanDragArrow()
        {
            wrapper.toggleNewmanDragArrow();
            renderScene(false);
        }

        /// <summary>
        /// Toggles only when the wanted state differs from the renderer's, so repeated calls with
        /// the same value change nothing.
        /// </summary>
        public void SetNewmanDragArrow(bool newmanArrowOn)
        {
            if (newmanArrowOn != wrapper._newmanDragArrowOn)
            {
                this.toggleNewmanDragArrow();
            }
        }

        /// <summary>
        /// Goes through the checkbox so its CheckedChanged handler does the real switch and the box
        /// shows the new state.
        /// </summary>
        public void toggleNewmanSelectionMode_check()
        {
            S_check.Checked = !S_check.Checked;
        }

        /// <summary>
        /// Does nothing when the mode is already on.
        /// </summary>
        public void enableChiralityMode() {
            if (!_chiralityMode) this.toggleChiralityMode();
        }

        /// <summary>
        /// An active Newman mode is switched off through the checkbox first; that handler sees
        /// _chiralityMode still unchanged, so it does not call back here. Then the flag, the
        /// dialog's scroll area and the renderer's mode flip together.
        /// </summary>
        public void toggleChiralityMode()
        {
            if(_newmanSelectionMode) {
                toggleNewmanSelectionMode_check();
            }
            if(_chiralityMode)
            {
                _chiralityMode = false;
                fb_dialog.ScrollVisible = false;
                Console.WriteLine("Chirality Mode: false.");
            }
            else {
                _chiralityMode = true;
                fb_dialog.ScrollVisible = true;
                Console.WriteLine("Chirality Mode: true.");
            }

            wrapper.toggleChiralityMode();
            // Until the renderer reports atom 4 oriented, the dialog offers only Cancel; then it
            // asks R or S, or E or Z when getChirality returns more than 1, both answers routed to
            // button1_pressed and button2_pressed.
            _isChiralityAtomOriented = wrapper.isChiralityAtomOriented();
            if(!_isChiralityAtomOriented)
            {
                String[] buttons = {"Cancel"};

                EventHandler[] handlers = { new EventHandler(button_cancel_pressed) };

                fb_dialog.SetMessage("Turn atom 4 towards the back.", buttons, handlers);
            }
            else
            {
                if (!(wrapper.getChirality() > 1))
                {
                    String[] buttons = { "R", "S" };
                
                    EventHandler[] handlers = { new EventHandler(button1_pressed), new EventHandler(button2_pressed) };

                    fb_dialog.SetMessage("Is this stereocenter R or S?", buttons, handlers);
                }
                else
                {
                    String[] buttons = { "E", "Z" };

                    EventHandler[] handlers = { new EventHandler(button1_pressed), new EventHandler(button2_pressed) };

                    fb_dialog.SetMessage("Is this stereocenter E or Z?", buttons, handlers);
                }
            }
            renderScene(false);
        }

        /// <summary>
        /// Cancel switches chirality mode off again through toggleChiralityMode.
        /// </summary>
        public void button_cancel_pressed(Object ob, EventArgs args)
        {
            toggleChiralityMode();
        }

        /// <summary>
        /// Answer 1 (R or E) goes to the renderer, which renders, and the dialog's scroll area is
        /// hidden; chirality mode itself stays on.
        /// </summary>
        public void button1_pressed(Object ob, EventArgs args)
        {
            Console.WriteLine("Pressed R/E");
            wrapper.mouseDownChirality(1);
            wrapper.rClick();
            renderScene(false);
            fb_dialog.ScrollVisible = false;
        }

        /// <summary>
        /// Same as button1_pressed with answer 2, for S or Z.
        /// </summary>
        public void button2_pressed(Object ob, EventArgs args)
        {
           Console.WriteLine("Pressed S/Z");
            wrapper.mouseDownChirality(2);
            wrapper.sClick();
            renderScene(false);
            fb_dialog.ScrollVisible = false;
        }

        public void togglePerspective()
        {
            wrapper.togglePerspective();
            renderScene(false);
        }

        public void SetPerspective(bool perspectiveOn)
        {
            if (perspectiveOn != wrapper._perspectiveOn)
            {
                this.togglePerspective();
            }
        }

        public void toggleTransparency()
        {
            wrapper.toggleTransparency();
            renderScene(false);
        }

        public void toggleElectronFields()
        {
            wrapper.toggleElectronFields();
            renderScene(false);
        }

        /// <summary>
        /// The local flag mirrors the renderer's font chooser toggle; while set, drags move the
        /// chooser unless an earlier mode branch in the move handler wins.
        /// </summary>
        public void toggleFontChooser()
        {
            if (_fontChooser) _fontChooser = false;
            else _fontChooser = true;

            wrapper.toggleFontChooser();
            renderScene(false);
        }

        public void setNewmanDihedralAngle(double angle)
        {
            wrapper.setDihedralAngle(angle);
        }

        public void AddNewmanEnergyPoint(double x, double y)
        {
            wrapper.addEnergyMeterPoint(x, y);
        }

        public void ClearNewmanEnergyMeterPoints()
        {
            this.wrapper.clearEnergyMeterPoints();
        }

        #endregion

        #region Dispose
        /// <summary>
        /// The renderer is cleaned up only on explicit disposal, not when disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                wrapper.cleanup();

                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Designer code; its Teal and 400 by 400 are replaced by the constructor's black and its
        /// size arguments.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Viewer
            // 
            this.BackColor = System.Drawing.Color.Teal;
            this.Name = "Viewer";
            this.Size = new System.Drawing.Size(400, 400);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Subscribed in initialize3D but empty; drawing is done in OnPaint.
        /// </summary>
        private void Viewer_Paint(object sender, PaintEventArgs e)
        {
        }
       
        /// <summary>
        /// Every paint forces a full render, because the Opaque style leaves the whole area to the
        /// renderer.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            renderScene(true);           
        }
        
        /// <summary>
        /// The press becomes the drag origin, then the first matching zone wins: the right-edge 22
        /// pixel strip starts nothing, the bottom 90 pixels left of x 360 start slider drag, the
        /// top-left 150 by 150 area starts letter drag, and any other Newman press may pick a bond.
        /// The first two zones need Newman mode and a selected bond. The move handler is attached
        /// whatever the zone.
        /// </summary>
        private void Viewer_MouseDown(object sender, MouseEventArgs e)
        {
            if (controlsLocked)
            {
                return;
            }

            wrapper.updateCurrentModel(e.X, e.Y);
            // Hover tracking pauses during a drag; the release adds it back.
            this.MouseMove -= new MouseEventHandler(Viewer_MouseMoveHover);
            _mouseX = e.X;
            _mouseY = e.Y;

            // For a 400 by 400 control the point is (158.1, 158.1) and the reference diagonal
            // squared is 2 × 145.45² ≈ 42314, so a press at (0, 0) gives 49993 / 42314 ≈ 1.18,
            // clamped to 1.
            float halfWidth = this.Width / 2.53f;
            float halfHeight = this.Height / 2.53f;
            Wpt center = new Wpt(halfWidth, halfHeight, 0f);
            Wpt mousePoint = new Wpt(_mouseX, _mouseY, 0f);
            Wvec v = center - mousePoint;
            float a = (float)v.Length();
            float a2 = a * a;

            float maxWidth = this.Width / 2.75f;
            float maxHeight = this.Height / 2.75f;
            float c = (float)Math.Sqrt(maxWidth * maxWidth + maxHeight * maxHeight);
            float c2 = c * c;
            _zPercent = a2 / c2;
            if (_zPercent > 1.0f) _zPercent = 1.0f;

            // A right press starts molecule translation, which lasts until a right-button release.
            if (e.Button == MouseButtons.Right)
            {
                _moveMode = true;
            }

            if (_mouseX > this.Width - 22)
            {
            }
            else if (_mouseY > this.Height - 90 && wrapper.getSelectedBond().order != -1 && _mouseX < 360.0f &&_newmanSelectionMode)
            {
                _energySliderMode = true;
                // The value returned for 0 is kept as the baseline that later slider moves
                // subtract.
                _previousEnergySliderPosition = wrapper.slideEnergyMeter(0.0);
            }
            else if (wrapper.getSelectedBond().order != -1 && _mouseY < 150.0f && _mouseX < 150.0f && _newmanSelectionMode)
            {
                _moveNewmanLettersMode = true;
                _previousEnergySliderPosition = wrapper.slideEnergyMeter(0.0);
            }           
            else if (_newmanSelectionMode)
            {
                BondStruct theHovered = wrapper.hoverOverBond(e.X, e.Y);
                if (theHovered.order != -1 && theHovered.atomIndex1 != -1)
                {

                    // Proceeds when no bond is selected yet or the hovered bond is the selected
                    // one.
                    if (!(_bondSelected && (theHovered.atomIndex1 != _curSpinBond.atomIndex1
                        || theHovered.atomIndex2 != _curSpinBond.atomIndex2)))
                    {
                        _curSpinBond = wrapper.mouseDownNewman(e.X, e.Y);
                        // Spin mode starts only if the renderer says the press hit the spin axis;
                        // then the bond is marked selected and NewmanBondSelectedEvent gets the
                        // hovered atoms and order.
                        _spinBondSelection = wrapper.spinThroughAxis();
                        
                        if (_spinBondSelection)
                            _bondSelected = true;

                        if (_spinBondSelection && NewmanBondSelectedEvent != null)
                        {
                            Console.WriteLine("SELECTED EVENT!!");
                            NewmanBondSelectedEvent(new Bond(theHovered.atomIndex1, theHovered.atomIndex2, theHovered.order));
                        }
                        renderScene(false);
                    }
                }
            }
            // Added on each press and removed on each release, so each drag gets one move handler.
            this.MouseMove += new MouseEventHandler(Viewer_MouseMove);
        }

        private void Viewer_MouseUp(object sender, MouseEventArgs e)
        {
            if (controlsLocked)
            {
                return;
            }

            // Ends every drag mode except move mode, which only a right-button release ends.
            _zoomMode = false;
            _energySliderMode = false;
            _moveNewmanLettersMode = false;

            _spinBondSelection = false;
            _previousMotion = 0.0f;

            this.MouseMove -= new MouseEventHandler(Viewer_MouseMove);
            // Hover tracking resumes after each release, even when Newman mode is off.
            this.MouseMove += new MouseEventHandler(Viewer_MouseMoveHover);

            if (e.Button == MouseButtons.Right)
            {
                _moveMode = false;
            }
        }

        /// <summary>
        /// Each hover updates the renderer's hover state; Newman mode adds a bond hover pass.
        /// </summary>
        private void Viewer_MouseMoveHover(object sender, MouseEventArgs e)
        {
            if (controlsLocked)
            {
                return;
            }
            wrapper.mouseHover(e.X, e.Y);

            if (_newmanSelectionMode)
            {
                wrapper.mouseHoverNewman(e.X, e.Y);
            }
        }

        /// <summary>
        /// Modes are tried in a fixed order: letter drag, energy slider, bond spin, font chooser,
        /// move, and otherwise camera trackball. Each branch measures against the last position,
        /// which is updated at the end.
        /// </summary>
        private void Viewer_MouseMove(object sender, MouseEventArgs e)
        {
            if (controlsLocked)
            {
                return;
            }

            float x = e.X;
            float y = e.Y;
            if (_moveNewmanLettersMode)
            {

                // The angle between the vectors from (70, 70) to the last and the new position is
                // negated in four regions below, by which side of that point the mouse is on and
                // which way it moved, to give a signed turn.
                Wvec center = new Wvec(70.0, 70.0, 0.0);
                Wvec oldMouse = new Wvec(_mouseX, _mouseY, 0.0);
                Wvec mouse = new Wvec(x, y, 0.0);
                Wvec cToOldMouse = center - oldMouse;
                Wvec cToMouse = center - mouse;
                double angle = cToOldMouse.Angle(cToMouse);
                double newEnergySliderPosition = angle;

                if (x > _mouseX && y <= 50)
                    newEnergySliderPosition = -1.0 * angle;

                if (x < _mouseX && y >= 90)
                    newEnergySliderPosition = -1.0 * angle;

                if (y < 90.0f && y > 50.0f && x < 70.0f && y < _mouseY)
                {
                    newEnergySliderPosition = -1.0 * angle;
                }

                if (y < 90.0f && y > 50.0f && x > 70.0f && y > _mouseY)
                {
                    newEnergySliderPosition = -1.0 * angle;
                }

                // The slider moves by the same angle; its return value is not used further here.
                double sliderChange = wrapper.slideEnergyMeter(newEnergySliderPosition);

                BondStruct bond = wrapper.getSelectedBond();
                Atom atom1 = wrapper.findAtom(wrapper.currentNewmanModel.PermID, bond.atomIndex1);
                Atom atom2 = wrapper.findAtom(wrapper.currentNewmanModel.PermID, bond.atomIndex2);
                if (atom1 != null && atom2 != null)
                {

                    Wvec bondCenter = new Wvec(atom1.Location);
                    Wvec bondAway = new Wvec(atom2.Location);
                    float bondCenterZ = (float)bondCenter.Length();
                    float bondAwayZ = (float)bondCenter.Length();
                    Wvec axis = bondCenter - bondAway;


                    Point centerBond = wrapper.GetScreenCoordinate(bondCenter);
                    Point center2Bond = wrapper.GetScreenCoordinate(bondAway);
                    Point rotatePoint = new Point(e.X, e.Y);
                    Point last = new Point((int)_mouseX, (int)_mouseY);

                    // The angle reaches listeners unchanged as radians, with axis = atom1 - atom2,
                    // pointing from atom2 to atom1.
                    float rotateRadians = (float)newEnergySliderPosition;

                    NewmanBondRotateEventArgs args =
                        new NewmanBondRotateEventArgs(
                            wrapper.currentNewmanModel,
                            atom2,
                            rotateRadians,
                            axis,
                            atom1
                        );

                    if (NewmanBondRotateEvent != null)
                    {

                        NewmanBondRotateEvent(this, args);

                    }
                    renderScene(false);
                }
            }
            else if (_energySliderMode)
            {
                // The horizontal drag since the last event moves the slider; the change in its
                // returned position is taken as degrees, converted and negated: 10 to 25 gives
                // 15°, about 0.262 rad, sent as -0.262.
                double xSpot = (x - _mouseX);
                double sliderPosition = wrapper.slideEnergyMeter(xSpot);
                double sliderChange = (sliderPosition - _previousEnergySliderPosition);
                _previousEnergySliderPosition = sliderPosition;
                BondStruct bond = wrapper.getSelectedBond();
                Atom atom1 = wrapper.findAtom(wrapper.currentNewmanModel.PermID, bond.atomIndex1);
                Atom atom2 = wrapper.findAtom(wrapper.currentNewmanModel.PermID, bond.atomIndex2);


                if (atom1 != null && atom2 != null)
                {
                    Wvec bondCenter = new Wvec(atom1.Location);
                    Wvec bondAway = new Wvec(atom2.Location);
                    float bondCenterZ = (float)bondCenter.Length();
                    float bondAwayZ = (float)bondCenter.Length();
                    Wvec axis = bondCenter - bondAway;

                    Point centerBond = wrapper.GetScreenCoordinate(bondCenter);
                    Point center2Bond = wrapper.GetScreenCoordinate(bondAway);
                    Point rotatePoint = new Point(e.X, e.Y);
                    Point last = new Point((int)_mouseX, (int)_mouseY);
                    
                    float rotateRadians = (float)(sliderChange * Math.PI / 180.0);
                    rotateRadians = -rotateRadians;


                    NewmanBondRotateEventArgs args =
                        new NewmanBondRotateEventArgs(
                            wrapper.currentNewmanModel,
                            atom2,
                            rotateRadians,
                            axis,
                            atom1
                        );

                    if (NewmanBondRotateEvent != null)
                    {
                        NewmanBondRotateEvent(this, args);

                    }
                    renderScene(false);
                }
            }
            else if (_spinBondSelection)
            {

                BondStruct bond = wrapper.getSelectedBond();
                Atom atom1 = wrapper.findAtom(wrapper.currentNewmanModel.PermID, bond.atomIndex1);
                Atom atom2 = wrapper.findAtom(wrapper.currentNewmanModel.PermID, bond.atomIndex2);
                
                if (atom1 != null && atom2 != null)
                {
                    Wvec bondCenter = new Wvec(atom1.Location);
                    Wvec bondAway = new Wvec(atom2.Location);
                    float bondCenterZ = (float)bondCenter.Length();
                    float bondAwayZ = (float)bondCenter.Length();
                    Wvec axis = bondCenter - bondAway;

                    Point centerBond = wrapper.GetScreenCoordinate(bondCenter);
                    Point center2Bond = wrapper.GetScreenCoordinate(bondAway);
                    Point rotatePoint = new Point(e.X, e.Y);
                    Point last = new Point((int)_mouseX, (int)_mouseY);

                    // Signed distance of the mouse from the screen line through the two bond
                    // atoms, positive on the left-turn side, now minus at the last event, over 30:
                    // moving from 0 to 15 pixels on the left side gives 0.5 rad. This branch does
                    // not render.
                    float rotateRadians = (float)((MoreMath.LeftTurn(centerBond, center2Bond, rotatePoint) ? 1 : -1) * MoreMath.DistancePointFromLine(centerBond, center2Bond, rotatePoint) - (MoreMath.LeftTurn(centerBond, center2Bond, last) ? 1 : -1) * MoreMath.DistancePointFromLine(centerBond, center2Bond, last)) / 30.0f;
                                             

                    NewmanBondRotateEventArgs args =
                        new NewmanBondRotateEventArgs(
                            wrapper.currentNewmanModel,
                            atom2,
                            rotateRadians,
                            axis,
                            atom1
                        );

                    if (NewmanBondRotateEvent != null)
                    {
                        NewmanBondRotateEvent(this, args);
                    }
                }


            }
            else if (_fontChooser)
            {
                // Vertical drag always moves the chooser; horizontal only while y is in the bottom
                // 100 pixels. Both deltas are negated.
                int shiftX = 0;
                if (y > this.Height - 100)
                    shiftX = (int)-(x - _mouseX);
                
                int shiftY = (int)-(y - _mouseY);
                wrapper.moveFontChooser(shiftX, shiftY);
                renderScene(false);
            }

            else if (_moveMode)
            {
               
                // Pixel deltas are scaled by zoom over height, with Y flipped because screen Y
                // grows downward: zoom 10, height 400, 40 pixels right gives dX = 1.0.
                float dX = (x - _mouseX) * wrapper.Zoom / this.Height;
                float dY = -((y - _mouseY) * wrapper.Zoom / this.Height); 
                wrapper.translateMolecule(wrapper._currentModelID, dX, dY, 0f);
                renderScene(false);
            }
            else
            {
                wrapper.cameraTrackball(_mouseX, _mouseY, e.X, e.Y);
                renderScene(false);
                if (_chiralityMode)
                {
                    // Only a change in the renderer's orientation answer rewrites the dialog, with
                    // the prompts toggleChiralityMode uses; Refresh repaints it at once.
                    if (_isChiralityAtomOriented != wrapper.isChiralityAtomOriented())
                    {
                        Console.WriteLine("Alignment Change!");
                        _isChiralityAtomOriented = !_isChiralityAtomOriented;

                        if (!_isChiralityAtomOriented)
                        {
                            String[] buttons = { "Cancel" };

                            EventHandler[] handlers = { new EventHandler(button_cancel_pressed) };

                            fb_dialog.SetMessage("Turn atom 4 towards the back.", buttons, handlers);
                            fb_dialog.Refresh();
                        }
                        else
                        {
                            if (!(wrapper.getChirality() > 1))
                            {
                                String[] buttons = { "R", "S" };

                                EventHandler[] handlers = { new EventHandler(button1_pressed), new EventHandler(button2_pressed) };

                                fb_dialog.SetMessage("Is this stereocenter R or S?", buttons, handlers);
                            }
                            else
                            {
                                String[] buttons = { "E", "Z" };

                                EventHandler[] handlers = { new EventHandler(button1_pressed), new EventHandler(button2_pressed) };

                                fb_dialog.SetMessage("Is this stereocenter E or Z?", buttons, handlers);
                            }
                            fb_dialog.Refresh();
                        }
                    }
                }

                renderScene(false);
            }

            // Stored last, so the next move's deltas start from here.
            _mouseX = x;
            _mouseY = y;
        }

        private void Viewer_Resize(object sender, EventArgs e)
        {
            InternalResize();
        }

        /// <summary>
        /// Fits the renderer and the controls to this viewer's size.
        /// </summary>
        public void InternalResize()
        {
            // While locked the renderer keeps its old size. Otherwise it renders at once and
            // starts the timer for one more forced render.
            if (controlsLocked)
            {
                return;
            }

            button_panel.Location = new System.Drawing.Point(this.Width - button_panel.Width, 0);

            wrapper.resize(this.Width, this.Height);
            renderScene(true);
            resizeTimer.Start();            
        }

        /// <summary>
        /// Stops after one tick, so each started interval gives one delayed forced render.
        /// </summary>
        private void resizeTimer_Tick(object sender, EventArgs e)
        {
            this.renderScene(true);
            resizeTimer.Stop();
        }

        
        /// <summary>
        /// Empty handlers subscribed in the constructor, so NewmanBondRotateEvent and
        /// NewmanBondSelectionEvent have a listener from construction on.
        /// </summary>
        private void Viewer_NewmanBondRotateEvent(object sender, NewmanBondRotateEventArgs e)
        {
            
        }

        private void Viewer_NewmanBondSelectionEvent()
        {
            
        }
    }
}
