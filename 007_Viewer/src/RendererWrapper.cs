/*
 * Wraps a native molecule renderer loaded from ChemCPP.dll behind a managed object that keeps its
 * own copy of every displayed molecule, keyed by permanent id, and mirrors each change into the
 * native scene. addMolecule records the original atom positions, streams atoms and bonds to the
 * native side between BeginModel and EndModel, and applies an initial translation. Later moves
 * rewrite the managed atom locations and push the new coordinates to the native side by atom id.
 * Rendering is deferred: state changes only set a dirty flag, and a Windows Forms timer started in
 * the constructor calls the native RenderScene when the flag is set. Newman projection support
 * selects a bond, sorts the neighbouring atoms onto its two sides and rotates one side about the
 * bond axis, while AutoScale recentres all molecules and picks a camera zoom from their combined
 * extent and atom count.
 */
namespace Viewer
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.InteropServices;

    public class RendererWrapper
    {
        /// <summary>
        /// Indexes the dictionary directly, so current must be either -1, which yields null, or a
        /// key still present in molecules; removeMolecule resets current to -1 when it removes that
        /// id.
        /// </summary>
        public MMCore.Molecule _currentModel
        {
            get
            {
                if (current != -1)
                    return molecules[current].current;
                return null;
            }
        }
        /// <summary>
        /// Same lookup as _currentModel but keyed by hoverID, which mouseHover and setHoverModel
        /// assign and removeMolecule resets to -1.
        /// </summary>
        public MMCore.Molecule _hoverModel
        {
            get
            {
                if (hoverID != -1)
                    return molecules[hoverID].current;
                return null;
            }
        }
        /// <summary>
        /// Holds the molecule last passed to setNewmanProjection, including null when that method
        /// was called while no model was current; it stays null until the first call.
        /// </summary>
        public MMCore.Molecule currentNewmanModel
        {
            get
            {
                if (_currentNewmanModel != null)
                    return _currentNewmanModel;
                return null;
            }
        }
        public int _currentModelID
        {
            get{return current;}
        }
        public int _hoverModelID
        {
            get{return hoverID;}
        }
        /// <summary>
        /// Reports the last zoom value given to the native camera; the constructor starts it at
        /// 0.5, and the first setCameraZoom call raises it to at least 4.
        /// </summary>
        public float Zoom
        {
            get{return _zoom;}
        }
        public float AutoScaleFactorSmall
        {
            get{return autoScaleFactorSmall;}
            // A new factor reruns AutoScale and queues a render, but only once a native instance
            // handle has been stored in _renderer; before that, only the field changes.
            set
            {
                autoScaleFactorSmall = value;
                if (!_renderer.Equals(IntPtr.Zero))
                {
                    AutoScale();
                    renderScene();
                }
            }
        }
        public float AutoScaleFactorMedium
        {
            get{return autoScaleFactorMedium;}
            // Follows the same rule as the small factor: store first, then recentre, rezoom and
            // queue a render if the native instance exists.
            set
            {
                autoScaleFactorMedium = value;
                if (!_renderer.Equals(IntPtr.Zero))
                {
                    AutoScale();
                    renderScene();
                }
            }
        }
        public int AutoScaleFactorMediumThreshold
        {
            get{return autoScaleFactorMediumThreshold;}
            // Atom counts below this threshold use the small factor in AutoScale; changing it
            // rescales immediately when the native instance exists.
            set
            {
                autoScaleFactorMediumThreshold = value;
                if (!_renderer.Equals(IntPtr.Zero))
                {
                    AutoScale();
                    renderScene();
                }
            }
        }
        public float AutoScaleFactorLarge
        {
            get{return autoScaleFactorLarge;}
            // Used by AutoScale when the total atom count reaches autoScaleFactorLargeThreshold;
            // setting it rescales immediately when the native instance exists.
            set
            {
                autoScaleFactorLarge = value;
                if (!_renderer.Equals(IntPtr.Zero))
                {
                    AutoScale();
                    renderScene();
                }
            }
        }
        public int AutoScaleFactorLargeThreshold
        {
            get{return autoScaleFactorLargeThreshold;}
            // Atom counts from autoScaleFactorMediumThreshold up to one below this value use the
            // medium factor; counts at or above it use the large factor.
            set
            {
                autoScaleFactorLargeThreshold = value;
                if (!_renderer.Equals(IntPtr.Zero))
                {
                    AutoScale();
                    renderScene();
                }
            }
        }
         // the renderer (chemcpp++) class instance pointer
        private IntPtr _renderer = IntPtr.Zero;
        /// <summary>
        /// Starts true and is flipped each time togglePerspective forwards the native toggle, so it
        /// tracks the toggles made through this class.
        /// </summary>
        public bool _perspectiveOn = true;
        /// <summary>
        /// Starts true and is flipped in toggleNewmanDragArrow alongside the native toggle.
        /// </summary>
        public bool _newmanDragArrowOn = true;

        // variables to handle auto-scaling
        private float autoScaleFactorSmall = 3f;
        /// <summary>
        /// With these defaults a scene of 4 atoms in total uses factor 3, one of 5 to 9 atoms uses
        /// 2.5, and one of 10 or more uses 1.9.
        /// </summary>
        private float autoScaleFactorMedium = 2.5f;
        private int autoScaleFactorMediumThreshold = 5;
        private float autoScaleFactorLarge = 1.9f;
        private int autoScaleFactorLargeThreshold = 10;

        /// <summary>
        /// Angle tolerance in radians, about 1.15 degrees; AddNewmanAtomInternal drops a neighbour
        /// whose angle to the two bond atoms lies within this distance of 0 or of pi, meaning it
        /// sits on the bond line.
        /// </summary>
        private const double STRAIGHT_ENOUGH = 0.02;
        /// <summary>
        /// Pending offset that translateMolecule sets and translateModel consumes, then resets to
        /// zero so a later call does not apply it twice.
        /// </summary>
        private Basics.Wvec _translation;
        /// <summary>
        /// Matrix that rotateModel applies to every atom about the bounding-box midpoint;
        /// addMolecule and updateNewmanModel replace it with a freshly constructed Whxf before any
        /// model is pushed.
        /// </summary>
        private Basics.Whxf _rotation;
        private MMCore.Molecule _currentNewmanModel;
        private int current = -1;
        private int hoverID = -1;
        private float _zoom;
        /// <summary>
        /// An order of -1 marks that no bond is selected; mouseDownNewman restores the previous
        /// bond here when a click hits no bond.
        /// </summary>
        private BondStruct _selectedBond;
        /// <summary>
        /// Gates setNewmanProjection: the side lists are rebuilt only while this is true.
        /// </summary>
        private bool _bondSelected;
        /// <summary>
        /// Flipped by toggleChiralityMode in step with the native chirality toggle.
        /// </summary>
        private bool _chiralityMode;
        /// <summary>
        /// Set only by mouseDownNewman after a new bond is picked; cleared by a miss and by
        /// toggleNewmanSelectionTool.
        /// </summary>
        private bool _spinThroughAxis;
        /// <summary>
        /// Atom PermIDs placed on the first and second side of the selected bond;
        /// setNewmanProjection allocates fresh lists each time a bond is selected and the molecule
        /// is non-null.
        /// </summary>
        private ArrayList _newman1;
        private ArrayList _newman2;

        /// <summary>
        /// Every entry point below takes the instance pointer returned by CreateCppInternals as its
        /// first argument; the managed methods pass _renderer for it.
        /// </summary>
        [DllImport("ChemCPP.dll")]
        public static extern IntPtr CreateCppInternals(char[] directory);
        [DllImport("ChemCPP.dll")]
        public static extern void DeleteCppInternals(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void InitHWND(IntPtr instance, IntPtr hwnd, int width, int height);
        [DllImport("ChemCPP.dll")]
        public static extern void RenderScene(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void ClearModels(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void ClearModel(IntPtr instance, int modelID);
        [DllImport("ChemCPP.dll")]
        public static extern void SetBackColor(IntPtr instance, int r, int g, int b);
        [DllImport("ChemCPP.dll")]
        public static extern void SetCameraZoom(IntPtr instance, float z);
        [DllImport("ChemCPP.dll")]
        public static extern void BeginModel(IntPtr instance, int permID);
        [DllImport("ChemCPP.dll")]
        public static extern void AddAnAtom(IntPtr instance, AtomStruct atom);
        [DllImport("ChemCPP.dll")]
        public static extern void AddBond(IntPtr instance, BondStruct bond);
        [DllImport("ChemCPP.dll")]
        public static extern void UpdateAtomByID(IntPtr instance, int ID, float x, float y, float z);
        [DllImport("ChemCPP.dll")]
        public static extern void UpdateAtomByIndex(IntPtr instance, int index, float x, float y, float z);
        [DllImport("ChemCPP.dll")]
        public static extern void EndModel(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void RemoveModel(IntPtr instance, int modelID);
        [DllImport("ChemCPP.dll")]
        public static extern void AddNewmanAtom(IntPtr instance, int ID, int list);
        [DllImport("ChemCPP.dll")]
        public static extern void ClearNewmanProjection(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void SetChirality(IntPtr instance, int chirality, int atom1ID, int atom2ID, int atom3ID, int atom4ID);
        [DllImport("ChemCPP.dll")]
        public static extern void SetHighlight(IntPtr instance, int highlight);
        [DllImport("ChemCPP.dll")]
        public static extern void Resize(IntPtr instance, int width, int height);
        [DllImport("ChemCPP.dll")]
        public static extern void RotateModel(IntPtr instance, int molID, float x, float y, float z, float radians);
        [DllImport("ChemCPP.dll")]
        public static extern void TranslateModel(IntPtr instance, int molID, float x, float y, float z);
        [DllImport("ChemCPP.dll")]
        public static extern void ToggleElectronFields(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void TogglePerspective(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void ToggleTransparency(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void ToggleNewmanSelectionTool(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void ToggleNewmanDragArrow(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void ToggleChiralityMode(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void RenderSpacefill(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void RenderDots(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void RenderBallAndStick(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern BondStruct HoverOverBond(IntPtr instance, int x, int y);
        [DllImport("ChemCPP.dll")]
        public static extern void MouseHoverNewman(IntPtr instance, int x, int y);
        [DllImport("ChemCPP.dll")]
        public static extern BondStruct MouseDownNewman(IntPtr instance, int x, int y);
        [DllImport("ChemCPP.dll")]
        public static extern void NewmanSwitch(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void RClick(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void SClick(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void ToggleFontChooser(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void MoveFontChooser(IntPtr instance, int x, int y);
        [DllImport("ChemCPP.dll")]
        public static extern void MoleculeChanged(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern void ResetRotation(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern PointStruct GetScreenCoordinate(IntPtr instance, float x, float y, float z);
        [DllImport("ChemCPP.dll")]
        public static extern void MouseDownChirality(IntPtr instance, int which);
        [DllImport("ChemCPP.dll")]
        public static extern void AddEnergyMeterPoint(IntPtr instance, double x, double y);
        [DllImport("ChemCPP.dll")]
        public static extern void ClearEnergyMeterPoints(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern double SlideEnergyMeter(IntPtr instance, double shift);
        [DllImport("ChemCPP.dll")]
        public static extern void SetDihedralAngle(IntPtr instance, double angle);
        [DllImport("ChemCPP.dll")]
        public static extern int IsChiralityAtomOriented(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern int GetChirality(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern int WhichModel(IntPtr instance, int x, int y);
        [DllImport("ChemCPP.dll")]
        public static extern void SetCurrentModel(IntPtr instance, int modelID);
        [DllImport("ChemCPP.dll")]
        public static extern void SetHoverModel(IntPtr instance, int modelID);
        [DllImport("ChemCPP.dll")]
        public static extern int GetHoverModel(IntPtr instance);
        [DllImport("ChemCPP.dll")]
        public static extern int GetCurrentModel(IntPtr instance);

        [DllImport("ChemCPP.dll")]
        public static extern ViewerRect GetBoundingBox(IntPtr instance, int molID);

        // for controlling the camera
        [DllImport("ChemCPP.dll")]
        public static extern void CameraTrackball(IntPtr instance, float prevX, float prevY, float x, float y);
        [DllImport("ChemCPP.dll")]
        public static extern void CameraSpin(IntPtr instance, float spin);
        [DllImport("ChemCPP.dll")]
        public static extern void SetCameraFocus(IntPtr instance, float x, float y, float z);
        [DllImport("ChemCPP.dll")]
        public static extern void SetCameraPosition(IntPtr instance, float x, float y, float z);
         // we can have multiple molecules but they are all stored in a HashMap
        // that lets us get a molecule by permanent id
        private class MoleculeContext
        {
            // the actual molecule model
            public MMCore.Molecule current;
            // the net translation of the molecule
            public Basics.Wvec _netTranslation;
            // values that let us generate the transformation matrices
            public float netRotationX;
            public float netRotationY;
            public float netRotationZ;
            // store the originalAtomInfo so that we can easily put the atoms back to their initial
            // position
            public ArrayList originalAtomInfo;
            // lists storing the atom ids of the atoms on each side of the newman projection
            public ArrayList _newman1;
            public ArrayList _newman2;
        };
        /// <summary>
        /// Keyed by each molecule's PermID; addMolecule uses Dictionary.Add, so a second molecule
        /// with an existing PermID throws ArgumentException.
        /// </summary>
        private Dictionary<int, MoleculeContext> molecules;

        /// <summary>
        /// The native instance is created before anything else, so every later native call in the
        /// constructor and in the other methods receives a valid handle; the executable directory
        /// is passed as a char array.
        /// </summary>
        public RendererWrapper()
        {
            // Tell the renderer what directory the executables are
            _renderer = CreateCppInternals(AppDomain.CurrentDomain.BaseDirectory.ToCharArray());

            _translation = new Basics.Wvec();
            _rotation = new Basics.Whxf();
            _currentNewmanModel = null;
            _bondSelected = false;
            _selectedBond = new BondStruct();
            // An order of -1 is the no-selection marker that mouseDownNewman tests against.
            _selectedBond.order = -1;
            _newman1 = null;
            _newman2 = null;
            // This starting value lies below the zoom range of 4 to 15.3; setBackColor and
            // setCameraZoom clamp it on first use.
            _zoom = 0.5f;
            _chiralityMode = false;
            _spinThroughAxis = false;

            // Must exist before the timer ticks or any molecule is added, since almost every
            // method reads it.
            molecules = new Dictionary<int, MoleculeContext>();    

            // Start a timer to run render at regular intervals
            System.Windows.Forms.Timer renderTimer = new System.Windows.Forms.Timer();
            // A Windows Forms timer raises Tick on the thread that runs the message loop, so
            // rendering happens on the UI thread and only while that loop is pumping.
            renderTimer.Tick += new EventHandler(renderTimer_Tick);
            renderTimer.Interval = 10; // 100 fps
            renderTimer.Start();
            // renderDirty is initialised to true, so this first call renders once and clears the
            // flag.
            forceRenderScene();
        }

        // Event called when the render timer detects a new frame should be rendered
        private void renderTimer_Tick(object sender, EventArgs e)
        {
            // Renders only when something has called renderScene since the last tick, so many
            // changes between ticks collapse into one native RenderScene.
            forceRenderScene();
        }

        ~RendererWrapper()
        {
        }

        public void cleanup()
        {
        }

        public void initHWND(IntPtr hwnd, int width, int height)
        {
            // Hands the window handle and client size to the native side; size changes later go
            // through resize.
            InitHWND(_renderer, hwnd, width, height);
        }

        public void renderScene()
        {
            // Draws nothing here; it only marks the scene so the next timer tick renders it.
            renderDirty = true;
        }

        // Only renders the scene if renderDirty is set
        internal void forceRenderScene()
        {
            if (renderDirty)
            {
                // The flag is cleared before the native call, so a renderScene request made after
                // this point is kept for the next tick.
                renderDirty = false;
                RenderScene(_renderer);
            }
        }

        public void clearModel(int molID)
        {
            // Only the native model is cleared; the managed entry in molecules stays, so
            // AutoScale, whichModel and findAtom still see that molecule, whereas removeMolecule
            // drops both.
            ClearModel(_renderer, molID);
        }

        public void clearModels()
        {
            // Empties the managed dictionary and the native scene together; current and hoverID
            // keep their values here.
            molecules.Clear();
            ClearModels(_renderer);
        }

        public void rClick()
        {
            RClick(_renderer);
        }

        public void sClick()
        {
            SClick(_renderer);
        }

        public void mouseDownChirality(int which)
        {
            MouseDownChirality(_renderer, which);
        }

        public void addEnergyMeterPoint(double x, double y)
        {
            AddEnergyMeterPoint(_renderer, x, y);
        }

        public void clearEnergyMeterPoints()
        {
            ClearEnergyMeterPoints(_renderer);
        }

        public double slideEnergyMeter(double shift)
        {
            return SlideEnergyMeter(_renderer, shift);
        }

        public void setBackColor(int r, int g, int b)
        {
            SetBackColor(_renderer, r, g, b);
            // Reapplies the stored zoom through the clamping path, so the constructor's 0.5
            // becomes 4 the first time the background is set.
            setCameraZoom(_zoom);
            renderScene();
        }

        public void cameraTrackball(float prevX, float prevY, float x, float y)
        {
            CameraTrackball(_renderer, prevX, prevY, x, y);
        }

        public void cameraTrackball(float prevX, float prevY, int x, int y)
        {
            // x and y convert implicitly from int to float, so this overload forwards the same
            // values as the float version.
            CameraTrackball(_renderer, (float)(prevX), (float)(prevY), x, y);
        }

        public void setCameraZoom(float z)
        {
            // Clamps to the range 4 to 15.3 before the native call and stores the clamped value:
            // 20 becomes 15.3, 2 becomes 4, and 9 passes unchanged.
            if (z > 15.3)
                z = 15.3f;
            else if (z < 4.0)
                z = 4f;
            SetCameraZoom(_renderer, z);
            _zoom = z;
            renderScene();
        }

        public float getCameraZoom()
        {
            return _zoom;
        }

        public void focusCamera(Basics.Wvec point)
        {
            // The double components are narrowed to float for the native call.
            SetCameraFocus(_renderer, (float)point.X, (float)point.Y, (float)point.Z);
        }

        public void resetRotation()
        {
            ResetRotation(_renderer);
        }

        public void zoom(float yShift)
        {
            // A mouse shift of 27 adds 3 to the zoom; the result is clamped here and again inside
            // setCameraZoom, which also queues a render.
            _zoom += yShift/9;
            // Put a boundary on the zoom level
            if (_zoom < 4) _zoom = 4;
            if (_zoom > 15.3) _zoom = 15.3f;
            setCameraZoom(_zoom); 
        }

        public void toggleElectronFields()
        { 
            ToggleElectronFields(_renderer);
            renderScene();
        }

        public void togglePerspective()
        { 
            // The managed flag changes first, then the native toggle, keeping both in step for
            // toggles made through this method.
            _perspectiveOn = !_perspectiveOn;
            TogglePerspective(_renderer);
            renderScene();
        }

        public void toggleTransparency()
        { 
            ToggleTransparency(_renderer);
            renderScene();
        }

        public void toggleNewmanSelectionTool()
        { 
            // reset these parameters in case we had selected something else earlier
            _spinThroughAxis = false;
            _bondSelected = false;
            _selectedBond.order = -1;
            // call a native method -- this rerenders the scene to reflect the selection tool
            ToggleNewmanSelectionTool(_renderer);
            renderScene();
        }

        public void toggleNewmanDragArrow()
        { 
            _newmanDragArrowOn = !_newmanDragArrowOn;
            ToggleNewmanDragArrow(_renderer);
            renderScene();
        }

        public void toggleChiralityMode()
        { 
            // Flips the managed flag, then forwards the native toggle and queues a render.
            if (_chiralityMode)
                _chiralityMode = false;
            else
                _chiralityMode = true;
            ToggleChiralityMode(_renderer);
            renderScene();
        }

        public void toggleFontChooser()
        {
             ToggleFontChooser(_renderer);
        }

        public void moveFontChooser(int x, int y)
        {
             MoveFontChooser(_renderer, x, y);
        }

        public BondStruct getSelectedBond()
        {
            // Returns the stored struct, which has order -1 when no bond is selected.
            return _selectedBond;
        }

        public void renderSpacefill()
        { 
            RenderSpacefill(_renderer);
            renderScene();
        }

        public void renderDots()
        { 
            RenderDots(_renderer);
            renderScene();
        }

        public void renderBallAndStick()
        { 
            RenderBallAndStick(_renderer);
            renderScene();
        }

        public bool spinThroughAxis()
        {
            // True only right after mouseDownNewman picked a new bond, telling the caller that
            // dragging should spin about that bond axis.
            return _spinThroughAxis;
        }

        public BondStruct hoverOverBond(int x, int y)
        {
            // Pure hit test forwarded to the native side; no managed state changes.
            return HoverOverBond(_renderer, x, y);
        }

        public void mouseHoverNewman(int x, int y)
        {
            // The native side handles hover feedback; a render is queued so that feedback appears
            // on the next tick.
            MouseHoverNewman(_renderer, x, y);
            renderScene();
        }

        public BondStruct mouseDownNewman(int x, int y)
        {
            // The previous selection is kept so a click that hits no bond can restore it instead
            // of losing it.
            BondStruct oldBond = _selectedBond;
            // go to the native code and see which bond the user selected
            _selectedBond = MouseDownNewman(_renderer, x, y);
            // see if an actual bond was selected
            if (_selectedBond.order != -1)
            {
                // remember that we selected a bond
                _bondSelected = true;
                // set the respective newman projection based on this bond
                setNewmanProjection(_currentModel);
                // Example: clicking a bond with order 1 stores that bond, sets _bondSelected,
                // builds the side lists for the current molecule and sets this flag; a later miss
                // keeps that bond but clears the flag.
                _spinThroughAxis = true;
            }
            else
            {
                // check to see if a bond had already been selected
                if (oldBond.order != -1)
                {
                    // reset the selected bond
                    _selectedBond = oldBond;
                    // indicate that we are not trying to select a new bond
                    _spinThroughAxis = false;
                }
                else // odd thing
                {
                    // Reached when the click missed and nothing was selected before, leaving the
                    // -1 marker in _selectedBond.
                    _bondSelected = false;
                    _spinThroughAxis = false;
                }
            }
            renderScene();
            // Callers receive either the new bond, the restored previous bond, or a struct with
            // order -1.
            return _selectedBond;
        }

        public void setNewmanProjection(MMCore.Molecule mol)
        {
            // Recorded even when no bond is selected or mol is null, so currentNewmanModel always
            // reflects the latest call.
            _currentNewmanModel = mol;
            // get the ids of the selected bond
            int a, b;
            // get the atoms with those ids
            MMCore.Atom a1, a2;
            if (_bondSelected && mol != null)
            {
                // Fresh lists replace the previous ones, so atoms from an earlier bond never
                // remain on either side.
                _newman1 = new ArrayList();
                _newman2 = new ArrayList();
                // These fields carry atom PermIDs, because createModel fills BondStruct with
                // PermIDs; findAtom searches by PermID.
                a = _selectedBond.atomIndex1;
                b = _selectedBond.atomIndex2;
                a1 = findAtom(mol.PermID,a);
                a2 = findAtom(mol.PermID,b);
                // If either bond atom is no longer in the molecule, the lists stay empty and no
                // native atoms are added.
                if (a1 != null && a2 != null)
                {
                    // get the wvec positions of the atoms
                    Basics.Wvec p1 = new Basics.Wvec(a1.Location);
                    Basics.Wvec p2 = new Basics.Wvec(a2.Location);
                    // find the wvec lengths of the atoms
                    float wp1dist = (float)p1.Length();
                    float wp2dist = (float)p2.Length();
                    // this is a bit complicated.... basically what this thing will do is this.
                    // for each bond in the molecule, if one end of the bond is our fixed atom, and the
                    // other end is not the other fixed atom, we will call setNewmanAtom on that atom.
                    // the thing is though we want to ignore things that are on the line so that the for example
                    // if p1 is the fixed atom and it bonds with a3, and a3 bonds with p2, then a3 should be
                    // ignored from the setNewmanAtom call.... i think that's what this does
                    // setNewmanAtom will assume that 90 degrees to the left is up and 90 degrees to the right is down
                    // and this code will fill up for example list1 with all of the atoms on the right, and list2 with atoms to the left
                    ArrayList bonds = mol.Bonds;
                    for (int i = 0; i < bonds.Count; i++)
                    {
                        MMCore.Bond thisOne = (MMCore.Bond)bonds[i];
                        // A bond between the two fixed atoms themselves matches none of the four
                        // branches below and is skipped.
                        int atom1 = thisOne.A1.PermID;
                        int atom2 = thisOne.A2.PermID;
                        // if something is attached on p1's side, call setNewmanAtom on it
                        if (atom1 == a1.PermID && atom2 != a2.PermID)
                        {
                            // Side 0 collects the neighbours of the first bond atom, whichever end
                            // of the bond record it appears at.
                            AddNewmanAtomInternal(_renderer, mol.PermID, atom2, 0, p1, p2);
                        }
                        // same on p1's side when the bond is stored the other way round
                        else if (atom2 == a1.PermID && atom1 != a2.PermID)
                        {
                            AddNewmanAtomInternal(_renderer, mol.PermID, atom1, 0, p1, p2);
                        }
                        // if something is attached on p2's side, add it to the second list
                        else if (atom1 == a2.PermID && atom2 != a1.PermID)
                        {
                            // Side 1 collects the neighbours of the second bond atom.
                            AddNewmanAtomInternal(_renderer, mol.PermID, atom2, 1, p1, p2);
                        }
                        else if (atom2 == a2.PermID && atom1 != a1.PermID)
                        {
                            AddNewmanAtomInternal(_renderer, mol.PermID, atom1, 1, p1, p2);
                        }
                        // else don't do anything as i have described above
                    }
                }
            }
        }

        private void AddNewmanAtomInternal(IntPtr renderer, int molID, int atomIndex, int newmanLocation, Basics.Wvec a1Pos, Basics.Wvec a2Pos)
        {
            // Looks the atom up by PermID in the given molecule; an unknown id adds nothing to
            // either the native side or the local lists.
            MMCore.Atom atom = findAtom(molID, atomIndex);
            if (atom != null)
            {
                Basics.Wvec atomLoc = new Basics.Wvec(atom.Location);
                // Computes the angle at the candidate atom between its directions to the second
                // and the first bond atom; an atom between them on the line gives about pi, and
                // one beyond either end gives about 0.
                double angle = ((a2Pos - atomLoc).Angle((a1Pos - atomLoc)));
                // Takes the remainder by pi and its absolute value, so an exact pi folds to 0 and
                // still fails the test below.
                angle = Math.Abs(angle % Math.PI);
                if (angle < STRAIGHT_ENOUGH || angle > Math.PI - STRAIGHT_ENOUGH)
                {
                    // do not add atoms that are on the line because they may actually
                    // be on both sides somehow (depending on whether they are rings, etc.)
                    return;
                }
                // The native side receives the atom before the local list, and both happen only
                // after the collinearity test; a location other than 0 or 1 reaches the native
                // call but no local list.
                AddNewmanAtom(renderer, atomIndex, newmanLocation);
                if (newmanLocation == 0)
                {
                    _newman1.Add(atomIndex);
                }
                else if (newmanLocation == 1)
                {
                    _newman2.Add(atomIndex);
                }
            }
        }

        public void translateMolecule(int molID, float x, float y, float z)
        {
            // An unknown molecule id is ignored silently.
            if (molecules.ContainsKey(molID))
            {
                MoleculeContext molCont = molecules[molID];
                // The offset is staged in _translation because translateModel reads it from there
                // rather than from parameters.
                _translation = new Basics.Wvec((double)x, (double)y, (double)z);
                // The native model is translated as a whole, and translateModel then also moves
                // the managed atoms and sends each atom's new position.
                TranslateModel(_renderer, molID, x, y, z);
                translateModel(molCont);
            }
        }

        public void rotateMoleculeX(int molID, float rotation)
        {
            // Drives the camera trackball rather than moving atoms: a rotation of 0.1 becomes a
            // drag from (0,0) to (8,0).
            rotation *= 80; 
            cameraTrackball(0,0,rotation,0);
            renderScene();
        }

        public void rotateMoleculeY(int molID, float rotation)
        {
            // Same scaling as rotateMoleculeX but along the second trackball axis: 0.1 becomes a
            // drag from (0,0) to (0,8).
            rotation *= 80; 
            cameraTrackball(0,0,0,rotation);
            renderScene();
        }

        public void rotateMoleculeZ(int molID, float rotation)
        {
            // Passes the angle to the camera spin unscaled.
            CameraSpin(_renderer, rotation);
            renderScene();
        }

        private void createModel(MoleculeContext molCont)
        {
            // Atoms and bonds are streamed between BeginModel and EndModel, tagged with the
            // molecule's PermID.
            BeginModel(this._renderer, molCont.current.PermID);
            for (int i=0; i<molCont.current.Atoms.Count; i++)
            {
                MMCore.Atom atom = (MMCore.Atom)molCont.current.Atoms[i];
                AtomStruct atomStruct = new AtomStruct();
                atomStruct.x = (float)atom.Location.X;
                atomStruct.y = (float)atom.Location.Y;
                atomStruct.z = (float)atom.Location.Z;
                // The atom's PermID is its native id, which UpdateAtomByID uses later to move it;
                // element number gets the atomic number.
                atomStruct.ID = atom.PermID;
                atomStruct.elementNumber = atom.AtomicNumber;
                AddAnAtom(_renderer, atomStruct);
            }
            for (int i=0; i<molCont.current.Bonds.Count; i++)
            {
                MMCore.Bond bond = (MMCore.Bond)molCont.current.Bonds[i];
                BondStruct bondStruct = new BondStruct();
                // Bond ends are sent as atom PermIDs, not positions in the atom list.
                bondStruct.atomIndex1 = bond.A1.PermID;
                bondStruct.atomIndex2 = bond.A2.PermID;
                bondStruct.order = bond.Order;
                AddBond(_renderer, bondStruct);
            }
            EndModel(_renderer);
        }

        public void SetChirality(MMCore.Chirality chi, MMCore.Atom a1, MMCore.Atom a2, MMCore.Atom a3, MMCore.Atom a4)
        {
            int chiVal = 0;
            // Maps the four chirality values to 0 to 3 in declaration order; any other value falls
            // back to 0, the same as FIRST_LOW.
            switch (chi)
            {
                case MMCore.Chirality.FIRST_LOW:
                    chiVal = 0;
                    break;
                case MMCore.Chirality.FIRST_HIGH:
                    chiVal = 1;
                    break;
                case MMCore.Chirality.SECOND_LOW:
                    chiVal = 2;
                    break;
                case MMCore.Chirality.SECOND_HIGH:
                    chiVal = 3;
                    break;
                default:
                    chiVal = 0;
                    break;
            }
            // The four atoms must be non-null, since their PermIDs are read directly.
            SetChirality(_renderer, chiVal, a1.PermID, a2.PermID, a3.PermID, a4.PermID);
            return;
        }

        private void translateModel(MoleculeContext molCont)
        {
            BeginModel(_renderer, molCont.current.PermID);
            MMCore.Molecule mol = molCont.current;
            // Example: with _netTranslation (0,0,0) and _translation (2,0,0), every atom's X grows
            // by 2, each new position is sent by atom id, and the net becomes (2,0,0).
            for (int i = 0; i < mol.Atoms.Count; i++)
            {
                MMCore.Atom atom = (MMCore.Atom)mol.Atoms[i];
                Basics.Wpt wp = new Basics.Wpt(atom.Location.X, atom.Location.Y, atom.Location.Z);
                wp += this._translation;
                // The managed atom is updated so later bounding boxes, Newman angles and AutoScale
                // see the moved position.
                atom.Location = new Basics.Wvec(wp.X, wp.Y, wp.Z);
                UpdateAtomByID(this._renderer, atom.PermID, (float)wp.X, (float)wp.Y, (float)wp.Z);
            }
            molCont._netTranslation += this._translation;
            // Resetting to zero means a second call without a new translateMolecule moves nothing.
            this._translation = new Basics.Wvec(0, 0, 0);
            EndModel(_renderer);
        }

        private void rotateModel(MoleculeContext molCont)
        {
            BeginModel(_renderer, molCont.current.PermID);
            //wet/dry transfer: find the min and max x,y,z values of all of the atoms
            if (molCont.current.Atoms.Count == 0)
                return;
            // The first atom seeds both corners, so the box is tight even when every coordinate is
            // negative.
            Basics.Wvec min = new Basics.Wvec(((MMCore.Atom)molCont.current.Atoms[0]).Location);
            Basics.Wvec max = new Basics.Wvec(((MMCore.Atom)molCont.current.Atoms[0]).Location);
            foreach (MMCore.Atom atom in molCont.current.Atoms)
            {
                min.X = Math.Min(min.X, atom.Location.X);
                min.Y = Math.Min(min.Y, atom.Location.Y);
                min.Z = Math.Min(min.Z, atom.Location.Z);
                max.X = Math.Max(max.X, atom.Location.X);
                max.Y = Math.Max(max.Y, atom.Location.Y);
                max.Z = Math.Max(max.Z, atom.Location.Z);
            }
            //we then rotate all of the atoms around the midpoint
            Basics.Wvec midpoint = (min+max)*0.5;
            foreach (MMCore.Atom atom in molCont.current.Atoms)
            {
                // Moving to the centre, rotating, then moving back rotates about the centre
                // instead of the world origin.
                atom.Location -= midpoint;
                atom.Location = _rotation * atom.Location;
                atom.Location += midpoint;
                UpdateAtomByID(this._renderer, atom.PermID, (float)atom.Location.X, (float)atom.Location.Y, (float)atom.Location.Z);
            }
            EndModel(_renderer);
        }

        public void setHighlight(int atomToHighlight)
        {
            SetHighlight(_renderer, atomToHighlight);
        }

        public void updateNewmanModel(int molID, ArrayList atomsToRotate, float radians, Basics.Wvec axis, MMCore.Atom start, MMCore.Atom opposingAtom)
        {
            // An unknown molecule id returns before ClearNewmanProjection, leaving the native
            // projection as it was.
            if (!molecules.ContainsKey(molID))
                return;
            MoleculeContext molCont = molecules[molID];
            //rotate on the other side back to their initial position
            ClearNewmanProjection(_renderer);
            //calculate the transformation matrix that will do this
            _rotation = new Basics.Whxf();
            // Builds a rotation by radians about the given axis direction; the pivot point is
            // applied separately below.
            Basics.Whxf r = Basics.Whxf.Rotation(axis, radians);

            Basics.Wvec fPos = new Basics.Wvec(start.Location.X,start.Location.Y,start.Location.Z);
            Basics.Wvec sPos = new Basics.Wvec(opposingAtom.Location.X, opposingAtom.Location.Y, opposingAtom.Location.Z);

            // This holds half the difference between the two atoms, not yet a midpoint.
            Basics.Wvec midpoint = fPos - sPos;
            midpoint /= 2.0;
            // After this step fPos is the true midpoint: start (2,0,0) and opposing atom (0,0,0)
            // give a half difference of (1,0,0), and fPos becomes (1,0,0).
            fPos -= midpoint;

            // Ids that no longer resolve to an atom in this molecule are skipped.
            foreach (int i in atomsToRotate)
            {
                MMCore.Atom atom = findAtom(molID, i);
                if (atom == null)
                    continue;
                Basics.Wvec atomPos = new Basics.Wvec(atom.Location);
                atomPos += (-fPos); // move it to the origin
                atomPos = r * atomPos; // rotate it
                atomPos += fPos; // move it back
                atom.Location = new Basics.Wvec(atomPos.X, atomPos.Y, atomPos.Z);
            }
            // The side lists are rebuilt from the rotated positions after ClearNewmanProjection
            // has run, so the native projection is refilled from scratch.
            setNewmanProjection(molCont.current);
            // _rotation was reset above, so this call leaves positions where the loop put them and
            // sends every atom's coordinates to the native side.
            rotateModel(molCont);

            MoleculeChanged(_renderer);

            // rerender
            renderScene();
        }

        // calculates a matrix (you can interpret it as a combination of two axis-aligned rotations)
        // that will rotate the newman projections so that they are on the xy plane (z=0) with
        // p2 at the origin
        public Basics.Whxf calculateNewmanToOriginMatrix(Basics.Wvec p1, Basics.Wvec p2)
        {
            //translate points to new axis
            Basics.Wvec point1 = (p1 - p2);
            //calculating first transformation
            float xsqr = (float)(((p2.Z-p1.Z) * (p2.Z-p1.Z) + (p2.X-p1.X) * (p2.X-p1.X)));
            // If p1 and p2 share X and Z, this root is 0 and the divisions below give NaN or
            // infinity in float arithmetic instead of throwing.
            float xsqrt = (float)Math.Sqrt(xsqr);
            float sinx = (float)((p2.Z-p1.Z) / xsqrt);
            float cosx = (float)(-((p2.X-p1.X) / xsqrt));
            // Rotation about the Y axis built from the X and Z components of the bond direction.
            Basics.Whxf m1 = new Basics.Whxf(sinx,0,cosx,0,0,1,0,0,-cosx,0,sinx,0,0,0,0,1);
            Basics.Wvec newPoint1 = m1 * point1;
            //calculating second transformation
            float xsqr2 =(float)( ((p2.X-p1.X)*(p2.X-p1.X) + (p2.Y-p1.Y)* (p2.Y-p1.Y)  + (p2.Z-p1.Z)*(p2.Z-p1.Z)));
            float xsqrt2 = (float)Math.Sqrt(xsqr2);
            float cosy = (float)(newPoint1.Z/xsqrt2);
            float siny = (float)(newPoint1.Y/xsqrt2);
            // Rotation about the X axis, using the Y and Z of p1 after the first rotation.
            Basics.Whxf m2 = new Basics.Whxf(1,0,0,0,0,cosy,-siny,0,0,siny,cosy,0,0,0,0,1);
            //calculating third transformation
            float xsqr3 = (float)(((p2.X-p1.X)*(p2.X-p1.X) + (p2.Y-p1.Y)* (p2.Y-p1.Y)));
            float xsqrt3 = (float)Math.Sqrt(xsqr3);
            float sinz = (float)((p2.X-p1.X) / xsqrt3);
            float cosz = (float)(-((p2.Y-p1.Y) / xsqrt3));
            // Rotation about the Z axis.
            Basics.Whxf m3 = new Basics.Whxf(sinz,cosz,0,0, -cosz,sinz,0,0,0,0,1,0,0,0,0,1);
            //calculating fourth transfomration
            float pi = (float)Math.PI;
            float xRad = (float)(pi/2.0);
            float cosx2 = (float)Math.Cos(xRad);
            float sinx2 = (float)Math.Sin(xRad);
            // cos(pi/2) is close to 0 and sin(pi/2) is 1, so this is a quarter turn about X.
            Basics.Whxf m4 = new Basics.Whxf(1,0,0,0,0,cosx2,-sinx2,0,0,sinx2,cosx2,0,0,0,0,1);
            //final matrix
            Basics.Whxf m1inv = m1.Transposed();
            Basics.Whxf m2inv = m2.Transposed();
            Basics.Whxf m3inv = m3.Transposed();
            Basics.Whxf finalMatrix = m1inv * m2inv * m3inv * m4;
            return finalMatrix;
        }

        /// <summary>
        /// Builds the same four matrices as calculateNewmanToOriginMatrix but composes m1, m2 and
        /// m3 untransposed, then m4.
        /// </summary>
        public Basics.Whxf calculateNewmanToSpaceMatrix(Basics.Wvec p1, Basics.Wvec p2)
        {
            //translate points to new axis
            Basics.Wvec point1 = (p1 - p2);

            //calculating first transformation
            float xsqr = (float)(((p2.Z-p1.Z) * (p2.Z-p1.Z) + (p2.X-p1.X) * (p2.X-p1.X)));
            float xsqrt = (float)Math.Sqrt(xsqr);
            float sinx = (float)((p2.Z-p1.Z) / xsqrt);
            float cosx = (float)(-((p2.X-p1.X) / xsqrt));
            // Same Y-axis rotation as in the origin matrix; with equal X and Z for p1 and p2 the
            // same NaN or infinity results.
            Basics.Whxf m1 = new Basics.Whxf(sinx,0,cosx,0,0,1,0,0,-cosx,0,sinx,0,0,0,0,1);
            Basics.Wvec newPoint1 = m1 * point1;

            //calculating second transformation
            float xsqr2 =(float)( ((p2.X-p1.X)*(p2.X-p1.X) + (p2.Y-p1.Y)* (p2.Y-p1.Y)  + (p2.Z-p1.Z)*(p2.Z-p1.Z)));
            float xsqrt2 = (float)Math.Sqrt(xsqr2);
            float cosy = (float)(newPoint1.Z/xsqrt2);
            float siny = (float)(newPoint1.Y/xsqrt2);
            Basics.Whxf m2 = new Basics.Whxf(1,0,0,0,0,cosy,-siny,0,0,siny,cosy,0,0,0,0,1);

            //calculating third transformation
            float xsqr3 = (float)(((p2.X-p1.X)*(p2.X-p1.X) + (p2.Y-p1.Y)* (p2.Y-p1.Y)));
            float xsqrt3 = (float)Math.Sqrt(xsqr3);
            float sinz = (float)((p2.X-p1.X) / xsqrt3);
            float cosz = (float)(-((p2.Y-p1.Y) / xsqrt3));
            Basics.Whxf m3 = new Basics.Whxf(sinz,cosz,0,0, -cosz,sinz,0,0,0,0,1,0,0,0,0,1);

            //calculating fourth transfomration
            float pi = (float)Math.PI;
            float xRad = (float)(pi/2.0);
            float cosx2 = (float)Math.Cos(xRad);
            float sinx2 = (float)Math.Sin(xRad);
            Basics.Whxf m4 = new Basics.Whxf(1,0,0,0,0,cosx2,-sinx2,0,0,sinx2,cosx2,0,0,0,0,1);

            //final matrix
            Basics.Whxf finalMatrix = m1 * m2 * m3 * m4;

            return finalMatrix;
        }

        public Basics.Wvec getBoundingDimensions(MMCore.Molecule m)
        {
            // The corners start at the extremes so the first atom replaces them; for a molecule
            // with no atoms every returned component is double.MinValue minus double.MaxValue,
            // which overflows to negative infinity.
            Basics.Wvec min = new Basics.Wvec(double.MaxValue, double.MaxValue, double.MaxValue);
            Basics.Wvec max = new Basics.Wvec(double.MinValue, double.MinValue, double.MinValue);
            foreach (MMCore.Atom a in m.Atoms)
            {
                if (a.Location.X > max.X) max.X = a.Location.X;
                if (a.Location.Y > max.Y) max.Y = a.Location.Y;
                if (a.Location.Z > max.Z) max.Z = a.Location.Z;
                if (a.Location.X < min.X) min.X = a.Location.X;
                if (a.Location.Y < min.Y) min.Y = a.Location.Y;
                if (a.Location.Z < min.Z) min.Z = a.Location.Z;
            }
            return max - min;
        }

        public void arrangeMoleculesGrid()
        {
            // Cell size comes from the largest width and height over all molecules, so every cell
            // has room for the biggest one.
            float maxX = 0f, maxY = 0f;
            // find the max x and max y dimensions of all of the molecules
            foreach (MoleculeContext m in molecules.Values)
            {
                Basics.Wvec dim = getBoundingDimensions(m.current);
                    
                if (maxX < dim.X) maxX = (float)dim.X;
                if (maxY < dim.Y) maxY = (float)dim.Y;
            }
            // add wiggle room
            maxX++;
            maxY++;
            // find the length of the grid
            int length = (int)(Math.Sqrt(molecules.Count));
            int i = 0;
            // find the total length and width of the grid
            float totalLength = length / 2 * maxX;
            float totalWidth = length / 2 * maxY;
            // if the grid squared is not big enough, then there is one extra row (e.g. 3x5, 5x5, or 4x5).
            if (length * length < molecules.Count)
                length++;
            foreach (MoleculeContext m in molecules.Values)
            {
                // Continuing the example, indexes 0 to 4 land at (-3,-4), (0,-4), (3,-4), (-3,0)
                // and (0,0); Z is kept, and the order follows the dictionary's enumeration.
                Basics.Wvec newLoc = new Basics.Wvec(i%length * maxY - totalWidth, i/length*maxX - totalLength, m._netTranslation.Z);
                // we need to offset this because translateMolecule is called with the desired change in the position)
                Basics.Wvec change = newLoc - m._netTranslation;
                // translateMolecule only changes the context objects, not the dictionary, so
                // calling it inside this foreach does not break the enumeration.
                translateMolecule(m.current.PermID, (float)change.X, (float)change.Y, (float)change.Z);
                i++;
            }
            // The grid is recentred and the camera rezoomed once all molecules are placed.
            AutoScale();
        }

        public void addMolecule(MMCore.Molecule mm)
        {
            // Places the molecule with no offset.
            addMolecule(mm, new Basics.Wvec(0, 0, 0));
        }

        public void addMolecule(MMCore.Molecule mm, Basics.Wvec initialPos)
        {
            Basics.Whxf initialRotation = new Basics.Whxf();
            MoleculeContext molCont = new MoleculeContext();
            molCont._netTranslation = new Basics.Wvec();
            molCont._newman1 = new ArrayList();
            molCont._newman2 = new ArrayList();

            // store the original atom positions in a list
            molCont.originalAtomInfo = new ArrayList();
            molCont.current = mm;
            for (int i = 0; i < mm.Atoms.Count; i++)
            {
                AtomStruct atomInfo = new AtomStruct();
                MMCore.Atom a = (MMCore.Atom)mm.Atoms[i];
                // This slot stores the atom's position in the list, while createModel puts the
                // atomic number in the same field.
                atomInfo.elementNumber = i;
                atomInfo.ID = a.PermID;
                // Throws before the dictionary entry is made, so a rejected molecule leaves no
                // managed or native trace.
                if (double.IsNaN(a.Location.X) || double.IsNaN(a.Location.Y) || double.IsNaN(a.Location.Z))
                {
                    // should not get into here because the build code should not create atoms with undefined locations
                    throw new Exception("Cannot display this molecule");
                }
                atomInfo.x = (float)a.Location.X;
                atomInfo.y = (float)a.Location.Y;
                atomInfo.z = (float)a.Location.Z;
                molCont.originalAtomInfo.Add(atomInfo);
            }
            // Must be added before translateMolecule below, which ignores ids it cannot find.
            molecules.Add(mm.PermID, molCont);

            // A fresh rotation matrix is stored before the model is created.
            _rotation = new Basics.Whxf();
            createModel(molCont);
            // Even an offset of zero goes through the full per-atom update and adds nothing to the
            // net translation.
            translateMolecule(mm.PermID, (float)initialPos.X, (float)initialPos.Y, (float)initialPos.Z);
            MoleculeChanged(_renderer);

            // make this model the current model
            setCurrentModel(mm.PermID);
            renderScene();
        }

        public void removeMolecule(int moleculeID)
        {
            // can't find the atom to edit, return
            if (!(molecules.ContainsKey(moleculeID)))
                return; // good enough as is -- do not need to throw an exception
            // Clearing both ids keeps _currentModel and _hoverModel from indexing a key that is
            // about to vanish.
            if (current == moleculeID)
            {
                current = -1;
            }
            if (hoverID == moleculeID)
            {
                hoverID = -1;
            }
            // The managed entry is removed before the native model, and no further managed state
            // refers to this id afterwards.
            molecules.Remove(moleculeID);
            Console.WriteLine("Before RemoveModel");
            RemoveModel(_renderer, moleculeID);
            Console.WriteLine("After RemoveModel");
        }

        public void AutoScale()
        {
            // Find the new bounding x/y/z based on all molecules
            float x2 = 0.0f;
            // The bounds start at zero rather than at the first atom, so the box always contains
            // the origin.
            float y2 = 0.0f;
            float z2 = 0.0f;
            float x1 = 0.0f;
            float y1 = 0.0f;
            float z1 = 0.0f;
            // done for numAtomsForScale stuff
            int numAtoms=0;
            foreach (MoleculeContext mc in molecules.Values)
            {
                for (int i = 0; i < mc.current.Atoms.Count; i++)
                {
                    numAtoms++;
                    MMCore.Atom a = (MMCore.Atom)mc.current.Atoms[i];
                    float x = (float)a.Location.X;
                    float y = (float)a.Location.Y;
                    float z = (float)a.Location.Z;
                    if (x < x1)
                        x1 = x;
                    if (y < y1)
                        y1 = y;
                    if (z < z1)
                        z1 = z;
                    if (x > x2)
                        x2 = x;
                    if (y > y2)
                        y2 = y;
                    if (z > z2)
                        z2 = z;
                }
            }
            Basics.Wvec vec1 = new Basics.Wvec(x1, y1, z1);
            Basics.Wvec vec2 = new Basics.Wvec(x2, y2, z2);
            // Find the offset that will put the origin in the middle
            Basics.Wvec delta = vec2 - vec1;
            Basics.Wvec deltadiv2 = delta / 2.0;
            Basics.Wvec wv3 = vec2 - deltadiv2;
            // With no molecules all bounds stay 0, nothing moves, and the zoom below becomes 0,
            // which setCameraZoom raises to 4.
            foreach (MoleculeContext mc in molecules.Values)
            {
                translateMolecule(mc.current.PermID, (float)(-wv3.X), (float)(-wv3.Y), (float)(-wv3.Z));
            }
            // Extents are taken before the recentring took effect, which is fine because
            // translation does not change them.
            float distXTemp = x2 - x1;
            float distYTemp = y2 - y1;
            float distZTemp = z2 - z1;
            float distTemp = distXTemp;
            if (distYTemp > distTemp)
                distTemp = distYTemp;
            if (distZTemp > distTemp)
                distTemp = distZTemp;

            float distance;
            // Continuing the example with 3 atoms: the largest extent 6 times the small factor 3
            // gives 18, which setCameraZoom clamps to 15.3.
            if (numAtoms < AutoScaleFactorMediumThreshold)
            {
                distance = distTemp * AutoScaleFactorSmall;
            }
            else if (numAtoms < autoScaleFactorLargeThreshold) 
            {
                distance = distTemp * AutoScaleFactorMedium;
            }
            else
            {
                distance = distTemp * AutoScaleFactorLarge;
            }

            // rerender the molecule
            setCameraZoom(distance);
        }

        public void resize(int width, int height)
        {
            // Forwards only the new size; nothing managed depends on it.
            Resize(_renderer, width, height);
        }

        // note that this will find the atoms in the current/sketching model
        public MMCore.Atom findAtomInCurrentModel(int ID)
        {
            // _currentModel is null when current is -1, and reading Atoms on it then throws
            // NullReferenceException.
            for (int i = 0; i < _currentModel.Atoms.Count; i++)
            {
                MMCore.Atom a = (MMCore.Atom)_currentModel.Atoms[i];
                if (a.PermID == ID)
                    return a;
            }
            return null;
        }

        public MMCore.Atom findAtom(int moleculeID, int ID)
        {
            // hash map will throw an exception if the id isn't there
            if (molecules.ContainsKey(moleculeID))
            {
                MMCore.Molecule mol = molecules[moleculeID].current;
                // Linear scan by PermID; the first match wins, and an id absent from the molecule
                // returns null.
                for (int i = 0; i < mol.Atoms.Count; i++)
                {
                    MMCore.Atom a = (MMCore.Atom)mol.Atoms[i];
                    if (a.PermID == ID)
                        return a;
                }
                return null;
            }
            else
            {
                return null;
            }
        }

        public Point GetScreenCoordinate(Basics.Wvec loc)
        {
            // World coordinates are narrowed to float and projected by the native camera; the
            // struct fields become a System.Drawing.Point.
            PointStruct point = GetScreenCoordinate(_renderer, (float)(loc.X), (float)(loc.Y), (float)(loc.Z));
            return new Point(point.X, point.Y);
        }

        public void setDihedralAngle(double angle)
        {
            SetDihedralAngle(_renderer, angle);
        }

        public bool isChiralityAtomOriented()
        {
            // Any nonzero native result counts as oriented.
            return IsChiralityAtomOriented(_renderer) != 0;
        }

        public int getChirality()
        {
            return GetChirality(_renderer);
        }

        public int whichModel(int x, int y)
        {
            // With exactly one molecule its PermID is returned for any x and y without a native
            // hit test.
            if (molecules.Count == 1)
            {
                IEnumerator enumerator = (IEnumerator)molecules.GetEnumerator();
                enumerator.MoveNext();
                return ((KeyValuePair<int, MoleculeContext>)enumerator.Current).Value.current.PermID;
            }
            // With none or several molecules the native hit test decides, and its result is
            // returned unchanged.
            return WhichModel(_renderer, x, y);
        }

        public void setCurrentModel(int modelID)
        {
            // The id is stored without checking the dictionary, so callers must pass -1 or a known
            // PermID before _currentModel is read.
            current = modelID;
            SetCurrentModel(_renderer, modelID);
            renderScene();
        }

        public void setHoverModel(int modelID)
        {
            // Stored unchecked like setCurrentModel; _hoverModel indexes the dictionary with this
            // value.
            hoverID = modelID;
            SetHoverModel(_renderer, modelID);
            renderScene();
        }

        public int getCurrentModelID()
        {
            return current;
        }

        public int getHoverModelID()
        {
            return hoverID;
        }

        public void updateCurrentModel(int x, int y)
        {
            // Hit-tests the point, then setCurrentModel stores the same id again, informs the
            // native side and queues a render.
            current = whichModel(x, y);
            setCurrentModel(current);
        }

        public void mouseHover(int x, int y)
        {
            // Same as updateCurrentModel but for the hover highlight.
            hoverID = whichModel(x, y);
            setHoverModel(hoverID);
        }
 
        /// <summary>
        /// Starts true so the constructor's first forceRenderScene draws the scene once.
        /// </summary>
        private bool renderDirty = true;
    }
}
