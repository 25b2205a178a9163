/*
 * Main MDI window of a pen-based chemistry sketching program. While a splash screen shows
 * progress, it builds two force-field singletons and the 2D input window, then routes menu,
 * toolbar and drag-and-drop commands either to that input window or to 3D viewer windows. Picking
 * a drawn molecule, or an atom for stereochemistry, turns the 2D graph into a molecule
 * specification, opens a ViewerWindow and hands a conformation builder to a nested helper. The
 * helper runs the builder on a background thread and uses BeginInvoke to post its progress back to
 * the viewer. openViewerWindows holds each viewer from creation until FormClosing. The MDI
 * client's add and remove events keep one toolbar button per child window.
 */
using System;
using System.Drawing;
using System.IO;

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using InputSystem2D;

using System.Threading;

using Basics;
using IM3Engine;
using MMCore;

namespace NoteApp
{
	/// <summary>
	/// Top-level form. It is an MDI container holding the input slate, and it owns every
	/// ViewerWindow opened from a file or a selection.
	/// </summary>
	public class MainApp : Form
    {
		#region Main Components
        /// <summary>
        /// Starts as an empty array, so the getter never returns null before the setter is first
        /// used.
        /// </summary>
        protected string[] commandLineArgs = new string[0];

        /// <summary>
        /// Found in the constructor by scanning Controls. A missing client aborts construction, so
        /// every later handler can rely on it.
        /// </summary>
        protected MdiClient mdiClient = null;
        /// <summary>
        /// Groups the MdiToolStripItem buttons for child windows. The MDI client's ControlAdded and
        /// ControlRemoved handlers keep it in step with toolStrip1.Items.
        /// </summary>
        protected ToolStripButtonGroup buttonGroup;

		/// <summary>
		/// Created first in the constructor, because the splash screen is given it before anything
		/// else is built.
		/// </summary>
		protected RegistryAccess regAccess;

        /// <summary>
        /// Created in the constructor with this form as its parent. Nearly every handler below
        /// reaches the drawing state through its Input property.
        /// </summary>
        internal InputWindow _inputWindow = null;

        private System.ComponentModel.IContainer components = null;

        public string[] CommandLineArgs
        {
            get { return commandLineArgs; }
            // Assigning the property also opens every argument through Open, in array order. The
            // input window must therefore already exist, which holds once the constructor has
            // finished.
            set 
            {
                commandLineArgs = value;
                foreach (string arg in commandLineArgs) 
                    this.Open(arg);
            }
        }

		#endregion

		#region Application-Level

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton3;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem aboutChemPad3ToolStripMenuItem;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripLabel toolStripLabel2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripMenuItem open3DToolStripMenuItem;
        private ToolStripMenuItem drawingOptionsToolStripMenuItem;
        private ToolStripMenuItem showImplicitCarbonsToolStripMenuItem;
        private ToolStripMenuItem showHoverInfoToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label _moleculeCounter;

        /// <summary>
        /// Read-only access to the molecule-count label so other classes can update it. The
        /// constructor hides it along with its caption label.
        /// </summary>
        public System.Windows.Forms.Label MoleculeCounter
        {
            get { return _moleculeCounter; }
        }

        private ToolStripMenuItem colorSchemeToolStripMenuItem;
        private ToolStripMenuItem generate3DAlternatesListToolStripMenuItem;
        private ToolStripMenuItem conformationGenrationOptionsToolStripMenuItem;
        private ToolStripMenuItem debugToolStripMenuItem;
        private ToolStripMenuItem writeSelectedMoleculeSpecificationToFileToolStripMenuItem;
        private ToolStripButton ReagentsButton;
        private ToolStripButton ConditionsButton;
        private ToolStripMenuItem loadMixtureToolStripMenuItem;
        private ToolStripMenuItem saveMixtureToolStripMenuItem;
        private ToolStripMenuItem useLimitedDiscrepancySearchToolStripMenuItem;
        private ToolStripMenuItem documentationToolStripMenuItem;
        private ToolStripMenuItem userManualToolStripMenuItem;
        private ToolStripMenuItem quickStartCheatSheetToolStripMenuItem;
        private ToolStripMenuItem researchPapersToolStripMenuItem;
        private ToolStripMenuItem websiteToolStripMenuItem;
        private ToolStripMenuItem conformationGeneration2008ToolStripMenuItem1;
        private ToolStripMenuItem educationalUse2007ToolStripMenuItem;
        private ToolStripMenuItem algorithms2005ToolStripMenuItem1;
        private ToolStripMenuItem conceptPoster2005ToolStripMenuItem;
        private ToolStripButton reactorButton;
        private ToolStripMenuItem reactorAlphaEnabledToolStripMenuItem;
        private ToolStripMenuItem inkSnapshotToolStripMenuItem;


		#endregion

		#region Callbacks for application level components

		#region Callbacks for Constructor/Destructor

		/// <summary>
		/// The order of steps matters. The splash screen comes first, the heavy singletons are
		/// built while it is visible, the designer layout comes before the MDI client lookup, and
		/// saved preferences are restored only after their change handlers are attached.
		/// </summary>
		public MainApp()
        {
            regAccess = new RegistryAccess();

            ChemSplash2.ShowSplash(regAccess);

            ChemSplash2.SetStatus("Initializing...");
            // The 250 ms pause keeps each status message on the splash screen long enough to be
            // read.
            Thread.Sleep(250);
            
            ChemSplash2.SetStatus("Initializing GAFF");
			// Reading Instance builds the force-field singleton now, during the splash, rather
			// than on the first conformation request. GetType only makes use of the value.
			MMCore.ForceField x = MMCore.ForceField.Instance;
			x.GetType();

			ChemSplash2.SetStatus("Initializing IM3 Engine");
			IM3Engine.IMForceField y = IM3Engine.IMForceField.Instance;
			y.GetType();

			ChemSplash2.SetStatus("Initializing 2D Input");
            // The designer code sets IsMdiContainer, which creates the MdiClient that the loop
            // below looks for.
            InitializeComponent();		

			//Set MDI parent
			foreach (Control child in Controls)
            	if (child is MdiClient)
					mdiClient = (MdiClient)child;

			// Without an MdiClient no child window or toolbar button could be managed, so
			// construction stops here.
			if (mdiClient == null)
			{
				throw new Exception("MdiClient not found.  Was isMdiParent set on main form?");
			}
			mdiClient.BackColor = Color.MistyRose;
			// These handlers are attached before the input window is created. Every control later
			// added to the client is cast to InternalWindow in mdiClient_ControlAdded.
			mdiClient.ControlAdded +=  new ControlEventHandler(mdiClient_ControlAdded);
			mdiClient.ControlRemoved +=  new ControlEventHandler(mdiClient_ControlRemoved);


			//create toolstrip button group
            buttonGroup = new ToolStripButtonGroup();        

			//Create input window
			_inputWindow = new InputWindow(this);
            // The atom selection handler is attached once; a mixture that replaces this one takes
            // its subscribers over.
            _inputWindow.Input.MenuSet.MoleculeSelectionMenu.MoleculeSelection += new MoleculeGraphSelectionHandler(Mixture_MoleculeSelection);
            // Selecting a single atom leads to the stereochemistry prompt in Mixture_AtomSelected.
            _inputWindow.Input.Mixture.AtomSelected += new MoleculeNodeSelectionHandler(Mixture_AtomSelected);

            ChemSplash2.SetStatus("Setting Preferences");

            // Binds the item's Checked property to a saved preference under the given name. The
            // CheckedChanged handler attached next pushes each change into the input window.
            Basics.UserPreferences.Instance.AddControl(showHoverInfoToolStripMenuItem, "Checked", "Show Hover Info");
            showHoverInfoToolStripMenuItem.CheckedChanged += new EventHandler(showHoverInfoToolStripMenuItem_CheckedChanged);


            // Same binding and handler pattern as the hover item, this time for the
            // implicit-carbon drawing option.
            Basics.UserPreferences.Instance.AddControl(showImplicitCarbonsToolStripMenuItem, "Checked", "Show Implicit Carbons");
            showImplicitCarbonsToolStripMenuItem.CheckedChanged += new EventHandler(showImplicitCarbonsToolStripMenuItem_CheckedChanged);

            Basics.UserPreferences.Instance.AddControl(generate3DAlternatesListToolStripMenuItem, "Checked", "Generate 3D Alternates List");
            generate3DAlternatesListToolStripMenuItem.CheckedChanged += new EventHandler(generate3DAlternatesListToolStripMenuItem_CheckedChanged);

            Basics.UserPreferences.Instance.AddControl(useLimitedDiscrepancySearchToolStripMenuItem, "Checked", "Discrepancy Search");
            useLimitedDiscrepancySearchToolStripMenuItem.CheckedChanged += new EventHandler(useLimitedDiscrepancySearchToolStripMenuItem_CheckedChanged);


            // The reactor preference drives both the button's visibility and the input window's
            // live-reactor flag through the handler attached here.
            Basics.UserPreferences.Instance.AddControl(reactorAlphaEnabledToolStripMenuItem, "Checked", "Reactor Enabled");
            reactorAlphaEnabledToolStripMenuItem.CheckedChanged += new EventHandler(reactorAlphaEnabledToolStripMenuItem_CheckedChanged);

            ConformationParametersDialog genDlg = new ConformationParametersDialog();
            ColorSchemeDialog colorDlg = new ColorSchemeDialog();
            colorDlg.ParentApp = this;

            // Runs after every CheckedChanged handler is attached. A saved value that differs from
            // the designer default therefore raises its handler, and the input window picks up the
            // restored setting.
            Basics.UserPreferences.Instance.UpdateAllToSavedPreferences();

            ChemSplash2.SetStatus("ChemPad 3 Ready");
            Thread.Sleep(250);

            // The final status also stays up for 250 ms before the splash screen is closed.
            ChemSplash2.CloseSplash();

            // The counter and its caption start hidden; nothing else in this class shows them
            // again.
            MoleculeCounter.Hide();
            label1.Hide();
        }

    

        /// <summary>
        /// One checkbox drives two things: the toolbar button's visibility and the input window's
        /// reactor flag.
        /// </summary>
        private void reactorAlphaEnabledToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            reactorButton.Visible = reactorAlphaEnabledToolStripMenuItem.Checked;
            _inputWindow.Input.ReactorIsLive = reactorAlphaEnabledToolStripMenuItem.Checked;
        }
        
        private void useLimitedDiscrepancySearchToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {

        }

        
        /// <summary>
        /// The discrepancy-search item can only be used while alternates generation is checked.
        /// </summary>
        private void generate3DAlternatesListToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            useLimitedDiscrepancySearchToolStripMenuItem.Enabled = generate3DAlternatesListToolStripMenuItem.Checked;
        }

        
        /// <summary>
        /// Hover tracking and the drawing option are switched together, then the slate is redrawn
        /// so the change appears at once.
        /// </summary>
        private void showHoverInfoToolStripMenuItem_CheckedChanged(object sender, System.EventArgs e)
        {
            if (showHoverInfoToolStripMenuItem.CheckState == CheckState.Checked)
            {
                _inputWindow.Input.HoverOn();
                _inputWindow.Input.InputGlobals.DrawingOptions.ShowHoverInfo = true;
            }
            else
            {
                _inputWindow.Input.HoverOff();
                _inputWindow.Input.InputGlobals.DrawingOptions.ShowHoverInfo = false;
            }
            _inputWindow.Input.redraw();
        }

        /// <summary>
        /// Only the drawing flag changes here. The redraw makes the slate show or drop implicit
        /// carbons straight away.
        /// </summary>
        private void showImplicitCarbonsToolStripMenuItem_CheckedChanged(object sender, System.EventArgs e)
        {
            if (showImplicitCarbonsToolStripMenuItem.CheckState == CheckState.Checked)
            {
                _inputWindow.Input.InputGlobals.DrawingOptions.ShowImplicitCarbons = true;
            }
            else
            {
                _inputWindow.Input.InputGlobals.DrawingOptions.ShowImplicitCarbons = false;
            }
            _inputWindow.Input.redraw();
        }
        
        /// <summary>
        /// Searches the toolbar for the button tied to the removed child and drops it from both the
        /// button group and the toolbar. If no button matches, nothing happens.
        /// </summary>
        private void mdiClient_ControlRemoved(object sender, ControlEventArgs e)
        {
            MdiToolStripItem foundButton = null;
            foreach (ToolStripItem button in toolStrip1.Items)
            {
                if (button is MdiToolStripItem && ((MdiToolStripItem)button).MdiChild == e.Control)
                {
                    foundButton = (MdiToolStripItem)button;
                    break;
                }
            }
            if (foundButton != null)
            {
                buttonGroup.Buttons.Remove(foundButton);
                toolStrip1.Items.Remove(foundButton);
            }
        }

        /// <summary>
        /// Gives each new MDI child a toolbar button. The cast requires every child added to the
        /// client to be an InternalWindow.
        /// </summary>
        private void mdiClient_ControlAdded(object sender, ControlEventArgs e)
        {
            MdiToolStripItem newButton = new MdiToolStripItem((InternalWindow)e.Control);            
            toolStrip1.Items.Add(newButton);
            buttonGroup.Buttons.Add(newButton);
        }

        /// <summary>
        /// Answering Yes builds a specification plus a map from 2D atom nodes to atom
        /// specifications. The selected node must be an AtomNode present in that map. The
        /// stereocenter is then attached to a STEROCHEM-mode builder. Answering No clears the
        /// selection.
        /// </summary>
        private void Mixture_AtomSelected(MoleculeGraph2D graph, MoleculeNode node)
        {
            DialogResult res = MessageBox.Show(this, "Would you like to see the stereochemistry in 3D?", "3D", MessageBoxButtons.YesNo);

            if (res == DialogResult.Yes)
            {
                // The wait cursor only covers setup. thread.Start returns at once, and generation
                // continues in the background.
                Cursor = Cursors.WaitCursor;

                Dictionary<AtomNode, AtomSpecification> map;

                MoleculeSpecification spec = ConversionUtils.BuildSpecification(graph, out map);
                AtomSpecification stereocentralAtom = map[(AtomNode)node];

                ViewerWindow newWin = new ViewerWindow(this);
                // Tracked until its FormClosing event, where newWin_FormClosing removes it.
                openViewerWindows.Add(newWin);
                newWin.FormClosing += new FormClosingEventHandler(newWin_FormClosing);
                // The window title and name are both set to the molecular formula built from the
                // specification.
                newWin.Text = newWin.Name = ConversionUtils.ChemicalFormula(spec);
                newWin.BringToFront();
                // Repaints the main form before the worker thread starts competing for time.
                Refresh();

                ConformationBuilderThreadUtil thread = new ConformationBuilderThreadUtil(ConformationBuilderThreadUtil.Mode.STEROCHEM, newWin, spec, new ConformationBuilder4(spec, 5));
                thread.SteroCenter = stereocentralAtom;
                thread.Start();


                Cursor = Cursors.Default;
            }
            else
            {
                _inputWindow.Input.Mixture.deselectAll();
            }
        }

        /// <summary>
        /// Keeps openViewerWindows limited to viewers that have not started closing.
        /// </summary>
        private void newWin_FormClosing(object sender, FormClosingEventArgs e)
        {
            openViewerWindows.Remove((ViewerWindow)sender);
        }

        /// <summary>
        /// Every ViewerWindow created in this class is added here and removed in
        /// newWin_FormClosing.
        /// </summary>
        internal List<ViewerWindow> openViewerWindows = new List<ViewerWindow>();
        /// <summary>
        /// Remembered so the debug item can write its specification out later. It stays null until
        /// a molecule is first selected.
        /// </summary>
        protected InputSystem2D.MoleculeGraph2D lastSelectedMolecule = null;

        /// <summary>
        /// Opens a new viewer for the selected molecule and starts NORMAL-mode generation. If the
        /// specification cannot be built, the error is shown, the new window is closed, and no
        /// builder is ever started.
        /// </summary>
        private void Mixture_MoleculeSelection(MoleculeGraph2D mg)
        {
            lastSelectedMolecule = mg;

            Cursor = Cursors.WaitCursor;

            //show another window
            ViewerWindow newWin = new ViewerWindow(this);
            openViewerWindows.Add(newWin);
            newWin.FormClosing += new FormClosingEventHandler(newWin_FormClosing);

            MoleculeSpecification spec;
            try
            {
                spec = ConversionUtils.BuildSpecification(mg);
            }
            catch (System.Exception error)
            {
                MessageBox.Show(error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                newWin.Close();
                return;
            }

            newWin.Text = newWin.Name = ConversionUtils.ChemicalFormula(spec);
            newWin.BringToFront();
            Refresh();

            ConformationBuilder4 builder = new ConformationBuilder4(spec, 5);

            ConformationBuilderThreadUtil thread = new ConformationBuilderThreadUtil(ConformationBuilderThreadUtil.Mode.NORMAL, newWin, spec, builder);
            thread.Start();

            Cursor = Cursors.Default;
        }

		#endregion

		#region Callbacks for Ink and Slate Control

		/// <summary>
		/// Makes the protected OnPaint callable from outside this form.
		/// </summary>
		public void InvokePaint(PaintEventArgs args)
		{
			this.OnPaint(args);
		}
		#endregion

		#region Callbacks for Open/Save
        /// <summary>
        /// Mixture files are loaded straight into the input slate rather than into a viewer.
        /// </summary>
        public void Open2D(string filename)
        {
            _inputWindow.LoadMixture(filename);
        }

		/// <summary>
		/// Chooses a handler by filename suffix. The test is case-sensitive, so "a.CML" reaches the
		/// unknown-type warning. Both 3D branches read one molecule, show it auto-scaled in a new
		/// tracked viewer, and report IOException in a message box.
		/// </summary>
		public void Open(string filename)
		{
			if (filename.EndsWith(".cp3d"))
			{
				Stream file = new FileStream(filename, FileMode.Open);

				try
				{
					Molecule m = ChemFileIO.ReadChemPad3D(file);

					ViewerWindow newWin = new ViewerWindow(this);
					openViewerWindows.Add(newWin);
					newWin.FormClosing += new FormClosingEventHandler(newWin_FormClosing);
					// The title is the text after the last backslash. A name with no backslash
					// gives LastIndexOf -1, so the whole name is used.
					newWin.Text = filename.Substring(filename.LastIndexOf('\\') + 1);

					newWin.Viewer.addMolecule(m);
					newWin.Viewer.AutoScale();

					// No conformation is being generated for a loaded file, so the busy animation
					// is switched off before showing the window.
					newWin.BusyAnimationRunning = false;
					newWin.Show();
				}
				catch (IOException error)
				{
					MessageBox.Show(error.Message, "Error: Could Not Open File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				file.Close();
			}
			else if (filename.EndsWith(".cml"))
			{
				Stream file = new FileStream(filename, FileMode.Open);
				try
				{
					Molecule m = ChemFileIO.ReadCML(file);

					ViewerWindow newWin = new ViewerWindow(this);
					openViewerWindows.Add(newWin);
					newWin.FormClosing += new FormClosingEventHandler(newWin_FormClosing);
					newWin.Text = filename.Substring(filename.LastIndexOf('\\') + 1);					

					newWin.Viewer.addMolecule(m);

					newWin.Viewer.AutoScale();

					newWin.BusyAnimationRunning = false;
					newWin.Show();

				}
				catch (IOException error)
				{
					MessageBox.Show(error.Message, "Error: Could Not Open File", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				file.Close();				
			}
			else if (filename.EndsWith(".cpmx"))
			{
                Open2D(filename);
			}
			else
			{
				MessageBox.Show("Could not open " + filename + "\nUnknown File Type.", "Error Opening File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		#endregion

		/// <summary>
		/// Checks this button, unchecks the other mode button, and puts the input window in Gesture
		/// mode.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            toolStripButton1.Checked = true;
            toolStripButton1.Invalidate();
            toolStripButton2.Checked = false;
            toolStripButton1.Invalidate();
            _inputWindow.setInputMode(InputWindow.InputMode.Gesture);
        }

        /// <summary>
        /// Mirror of the previous handler. It checks this button and sets Writing mode.
        /// </summary>
        private void toolStripButton2_Click_2(object sender, System.EventArgs e)
        {
            toolStripButton1.Checked = false;
            toolStripButton1.Invalidate();
            toolStripButton2.Checked = true;
            toolStripButton1.Invalidate();
            _inputWindow.setInputMode(InputWindow.InputMode.Writing);
        }

        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {
            _inputWindow.clearScreen();
        }

        private void aboutChemPad3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutDialog about = new AboutDialog();
            about.ShowDialog();
        }

        /// <summary>
        /// The chosen file goes through Open, so the extension picks the loader whichever filter
        /// entry was used.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.AddExtension = true;
            fd.Filter = "ChemPad Mixture(*.cpmx)|*.cpmx|ChemPad 3D File(*.cp3d)|*.cp3d";

            DialogResult res = fd.ShowDialog();
            if (res == DialogResult.OK)
            {
                Open(fd.FileName);
            }
        }

        private void open3DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.AddExtension = true;
            fd.Filter = "ChemPad Native 3D(*.cp3d)|*.cp3d|Chemical Markup Language(*.cml)|*.cml";

            DialogResult res = fd.ShowDialog();
            if (res == DialogResult.OK)
            {
                Open(fd.FileName);
            }
        }

        /// <summary>
        /// Sends the file to Open2D directly, which loads it as a mixture without checking its
        /// extension.
        /// </summary>
        private void open2DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.AddExtension = true;
            fd.Filter = "ChemPad Native Molecule(*.molecule)|*.molecule";

            DialogResult res = fd.ShowDialog();
            if (res == DialogResult.OK)
            {
                Open2D(fd.FileName);
            }
        }
        private void loadMixtureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.AddExtension = true;
            fd.Filter = "ChemPad Mixture(*.cpmx)|*.cpmx";

            DialogResult res = fd.ShowDialog();
            if (res == DialogResult.OK)
            {
                _inputWindow.LoadMixture(fd.FileName);
            }

        }


        private void showImplicitCarbonsToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void showHoverInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// ParentApp gives the dialog a reference to this form. It is shown modally, owned by this
        /// form.
        /// </summary>
        private void colorSchemeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorSchemeDialog colorDlg = new ColorSchemeDialog();
            colorDlg.ParentApp = this;
            colorDlg.ShowDialog(this);
 
        }

        private void generate3DAlternatesListToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void conformationGenrationOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConformationParametersDialog genDlg = new ConformationParametersDialog();
            genDlg.ShowDialog();
        }

        /// <summary>
        /// The specification is built from the last selected molecule before the save dialog
        /// appears, so it is built even when the user cancels.
        /// </summary>
        private void writeSelectedMoleculeSpecificationToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MoleculeSpecification spec = ConversionUtils.BuildSpecification(lastSelectedMolecule);

            SaveFileDialog fd = new SaveFileDialog();
            fd.AddExtension = true;
            fd.FileName = "untitled";
            fd.Filter = "ChemPad Molecule Specification(*.cpms)|*.cpms";

            DialogResult res = fd.ShowDialog();
            if (res == DialogResult.OK)
            {
                // FileMode.Create replaces any existing file of that name.
                Stream s = new FileStream(fd.FileName, FileMode.Create);
                ChemFileIO.WriteChemPadMSpec(spec, s);
                s.Close();
            }
        }

        private void saveMixtureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog fd = new SaveFileDialog();
            fd.AddExtension = true;
            fd.FileName = "untitled";
            fd.Filter = "ChemPad Mixture(*.cpmx)|*.cpmx";

            DialogResult res = fd.ShowDialog();
            if (res == DialogResult.OK)
            {                
                _inputWindow.SaveMixture(fd.FileName);
            }

        }


        #region Showing and Hiding Components

        private void ReagentsButton_Click(object sender, EventArgs e)
        {
            _inputWindow.showReagentMenu();
        }

        #endregion
        #region Drag and Drop
        /// <summary>
        /// Accepts only file-list drags. Any other data leaves Effect at None, so the drop is
        /// refused.
        /// </summary>
        private void MainApp_DragEnter(object sender, DragEventArgs e)
        {            
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false) == true)
            {
                e.Effect = DragDropEffects.All;
            }
        }

        /// <summary>
        /// Opens each dropped path in turn through Open, which handles unknown types with its
        /// warning.
        /// </summary>
        private void MainApp_DragDrop(object sender, DragEventArgs e)
        {
            string[] s = ((string[])e.Data.GetData(DataFormats.FileDrop));
            foreach (string file in s)
                Open(file);
        }

        #endregion

        private void quickStartCheatSheetToolStripMenuItem_Click(object sender, EventArgs e)
        {
          // Process.Start relies on the shell's file association to open the document found under
          // the application's startup folder.
          System.Diagnostics.Process.Start(Application.StartupPath + "\\docs\\cheatsheet.pdf");
        }

        /// <summary>
        /// The address goes to the shell, which opens it with the default handler.
        /// </summary>
        private void websiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http:\\\\www.project-home.example");
        }

        /// <summary>
        /// Opens both the text and PDF versions of the paper, each through the shell.
        /// </summary>
        private void conceptPoster2005ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\docs\\poster2005.txt");
            System.Diagnostics.Process.Start(Application.StartupPath + "\\docs\\poster2005.pdf");
        }

        private void algorithms2005ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\docs\\algorithms2005.txt");
            System.Diagnostics.Process.Start(Application.StartupPath + "\\docs\\algorithms2005.pdf");
        }

        private void educationalUse2007ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\docs\\education2007.txt");
            System.Diagnostics.Process.Start(Application.StartupPath + "\\docs\\education2007.pdf");
        }

        private void reactorButton_Click(object sender, EventArgs e)
        {
            _inputWindow.react();
        }

        /// <summary>
        /// With CheckOnClick set, Checked already holds the new state when Click fires, so the
        /// warning appears only when the item is turned on.
        /// </summary>
        private void reactorAlphaEnabledToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (reactorAlphaEnabledToolStripMenuItem.Checked)
                MessageBox.Show("The Reactor system is currently in alpha testing. Please report bugs found to bugreports@project-home.example", "Reactor Subsystem", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void conformationGeneration2008ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\docs\\thesis2008.txt");
            System.Diagnostics.Process.Start(Application.StartupPath + "\\docs\\thesis2008.pdf");
        }

        /// <summary>
        /// Captures the slate's client area from the screen into a 24-bit bitmap, then saves it in
        /// the format chosen in the save dialog.
        /// </summary>
        private void inkSnapshotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Control slate = _inputWindow;
            Application.DoEvents();
            slate.Refresh();

            // Copies from the screen, so anything drawn over the slate is captured too; DoEvents
            // first lets the closing menu leave the screen, and Refresh makes the slate paint its current ink.
            Bitmap snapshot = new Bitmap(slate.ClientSize.Width, slate.ClientSize.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(snapshot);
            Rectangle bounds = new Rectangle(0, 0, slate.ClientSize.Width, slate.ClientSize.Height);
            bounds = slate.RectangleToScreen(bounds);
            g.CopyFromScreen(bounds.Location, new System.Drawing.Point(0, 0), bounds.Size);

            SaveFileDialog fd = new SaveFileDialog();
            fd.AddExtension = true;
            fd.FileName = "untitled";
            fd.Filter = "PNG -- W3C Portable Network Graphics (*.png)|*.png|JPEG -- Joint Photographic Experts Group (*.jpg)|*.jpg|GIF -- Graphics Interchange Format (*.gif)|*.gif|TIFF -- Tag Image File Format (*.tiff)|*.tiff|Bitmap (*.bmp)|*.bmp";

            DialogResult res = fd.ShowDialog();
            if (res == DialogResult.OK)
            {
                System.Drawing.Imaging.ImageFormat format;
                // FilterIndex counts from 1 in filter order. Choosing the "*.jpg" entry gives 2
                // and so Jpeg. Any index outside 1–4 falls to Bmp. The format follows the filter
                // entry, not the extension the user typed.
                switch (fd.FilterIndex)
                {
                    case 1:
                        format = System.Drawing.Imaging.ImageFormat.Png;
                        break;
                    case 2:
                        format = System.Drawing.Imaging.ImageFormat.Jpeg;
                        break;
                    case 3:
                        format = System.Drawing.Imaging.ImageFormat.Gif;
                        break;
                    case 4:
                        format = System.Drawing.Imaging.ImageFormat.Tiff;
                        break;
                    default:
                        format = System.Drawing.Imaging.ImageFormat.Bmp;
                        break;
                }

                Stream s = new FileStream(fd.FileName, FileMode.Create);
                snapshot.Save(s, format);
                s.Close();
            }
        }

        private void userManualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\docs\\tutorial.pdf");
        }
        #endregion

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainApp));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.reactorButton = new System.Windows.Forms.ToolStripButton();
            this.ReagentsButton = new System.Windows.Forms.ToolStripButton();
            this.ConditionsButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.open3DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMixtureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadMixtureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drawingOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showImplicitCarbonsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showHoverInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.generate3DAlternatesListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useLimitedDiscrepancySearchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.colorSchemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conformationGenrationOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reactorAlphaEnabledToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutChemPad3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickStartCheatSheetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.researchPapersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.conformationGeneration2008ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.educationalUse2007ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.algorithms2005ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.conceptPoster2005ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.websiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writeSelectedMoleculeSpecificationToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inkSnapshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this._moleculeCounter = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripButton2,
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.toolStripButton3,
            this.reactorButton,
            this.ReagentsButton,
            this.ConditionsButton,
            this.toolStripSeparator2,
            this.toolStripLabel3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 27);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(82, 946);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(79, 19);
            this.toolStripLabel1.Text = "Ink Mode:";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Checked = true;
            this.toolStripButton2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(79, 55);
            this.toolStripButton2.Text = "Chemistry";
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton2.ToolTipText = "Puts the slate in Chemistry mode where ink is interpretted as molecular structure" +
                " and command gestures.";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_2);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(79, 55);
            this.toolStripButton1.Text = "Annotation";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.ToolTipText = "Puts the slate in annotation mode where ink is not interpretted.";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(79, 6);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.ForeColor = System.Drawing.Color.Black;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(79, 19);
            this.toolStripLabel2.Text = "Shortcuts:";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(79, 55);
            this.toolStripButton3.Text = "Clear All";
            this.toolStripButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton3.ToolTipText = "Erases everything on the slate.";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // reactorButton
            // 
            this.reactorButton.Font = new System.Drawing.Font("Comic Sans MS", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reactorButton.Image = ((System.Drawing.Image)(resources.GetObject("reactorButton.Image")));
            this.reactorButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.reactorButton.ImageTransparentColor = System.Drawing.Color.White;
            this.reactorButton.Name = "reactorButton";
            this.reactorButton.Size = new System.Drawing.Size(85, 83);
            this.reactorButton.Text = "Reactor";
            this.reactorButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.reactorButton.ToolTipText = "Simulate reaction pathways of drawn molecules";
            this.reactorButton.Visible = false;
            this.reactorButton.Click += new System.EventHandler(this.reactorButton_Click);
            // 
            // ReagentsButton
            // 
            this.ReagentsButton.Image = global::NoteApp.Properties.Resources.pyridine;
            this.ReagentsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ReagentsButton.ImageTransparentColor = System.Drawing.Color.White;
            this.ReagentsButton.Name = "ReagentsButton";
            this.ReagentsButton.Size = new System.Drawing.Size(79, 78);
            this.ReagentsButton.Text = "Reagents";
            this.ReagentsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ReagentsButton.ToolTipText = "View a list of common reagents to add to mixture";
            this.ReagentsButton.Visible = false;
            this.ReagentsButton.Click += new System.EventHandler(this.ReagentsButton_Click);
            // 
            // ConditionsButton
            // 
            this.ConditionsButton.Enabled = false;
            this.ConditionsButton.Image = global::NoteApp.Properties.Resources.heat;
            this.ConditionsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ConditionsButton.ImageTransparentColor = System.Drawing.Color.White;
            this.ConditionsButton.Name = "ConditionsButton";
            this.ConditionsButton.Size = new System.Drawing.Size(79, 63);
            this.ConditionsButton.Text = "Conditions";
            this.ConditionsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ConditionsButton.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(79, 6);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(79, 19);
            this.toolStripLabel3.Text = "Panels:";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.drawingOptionsToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.debugToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1284, 27);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem,
            this.open3DToolStripMenuItem,
            this.saveMixtureToolStripMenuItem,
            this.loadMixtureToolStripMenuItem,
            this.inkSnapshotToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(44, 23);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(232, 24);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.ToolTipText = "Save the ink slate and 3D models to file.";
            this.saveToolStripMenuItem.Visible = false;
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control)));
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(232, 24);
            this.loadToolStripMenuItem.Text = "Open";
            this.loadToolStripMenuItem.ToolTipText = "Load ink slate and 3D models from a previously saved session.";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // open3DToolStripMenuItem
            // 
            this.open3DToolStripMenuItem.Name = "open3DToolStripMenuItem";
            this.open3DToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.O)));
            this.open3DToolStripMenuItem.Size = new System.Drawing.Size(232, 24);
            this.open3DToolStripMenuItem.Text = "Open 3D";
            this.open3DToolStripMenuItem.Click += new System.EventHandler(this.open3DToolStripMenuItem_Click);
            // 
            // saveMixtureToolStripMenuItem
            // 
            this.saveMixtureToolStripMenuItem.Name = "saveMixtureToolStripMenuItem";
            this.saveMixtureToolStripMenuItem.Size = new System.Drawing.Size(232, 24);
            this.saveMixtureToolStripMenuItem.Text = "Save Mixture";
            this.saveMixtureToolStripMenuItem.Click += new System.EventHandler(this.saveMixtureToolStripMenuItem_Click);
            // 
            // loadMixtureToolStripMenuItem
            // 
            this.loadMixtureToolStripMenuItem.Name = "loadMixtureToolStripMenuItem";
            this.loadMixtureToolStripMenuItem.Size = new System.Drawing.Size(232, 24);
            this.loadMixtureToolStripMenuItem.Text = "Load Mixture";
            this.loadMixtureToolStripMenuItem.Click += new System.EventHandler(this.loadMixtureToolStripMenuItem_Click);
            // 
            // drawingOptionsToolStripMenuItem
            // 
            this.drawingOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showImplicitCarbonsToolStripMenuItem,
            this.showHoverInfoToolStripMenuItem,
            this.generate3DAlternatesListToolStripMenuItem,
            this.useLimitedDiscrepancySearchToolStripMenuItem,
            this.colorSchemeToolStripMenuItem,
            this.conformationGenrationOptionsToolStripMenuItem,
            this.reactorAlphaEnabledToolStripMenuItem});
            this.drawingOptionsToolStripMenuItem.Name = "drawingOptionsToolStripMenuItem";
            this.drawingOptionsToolStripMenuItem.Size = new System.Drawing.Size(68, 23);
            this.drawingOptionsToolStripMenuItem.Text = "Options";
            // 
            // showImplicitCarbonsToolStripMenuItem
            // 
            this.showImplicitCarbonsToolStripMenuItem.Checked = true;
            this.showImplicitCarbonsToolStripMenuItem.CheckOnClick = true;
            this.showImplicitCarbonsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showImplicitCarbonsToolStripMenuItem.Name = "showImplicitCarbonsToolStripMenuItem";
            this.showImplicitCarbonsToolStripMenuItem.Size = new System.Drawing.Size(318, 24);
            this.showImplicitCarbonsToolStripMenuItem.Text = "Show Implicit Carbons";
            this.showImplicitCarbonsToolStripMenuItem.Click += new System.EventHandler(this.showImplicitCarbonsToolStripMenuItem_Click);
            // 
            // showHoverInfoToolStripMenuItem
            // 
            this.showHoverInfoToolStripMenuItem.CheckOnClick = true;
            this.showHoverInfoToolStripMenuItem.Name = "showHoverInfoToolStripMenuItem";
            this.showHoverInfoToolStripMenuItem.Size = new System.Drawing.Size(318, 24);
            this.showHoverInfoToolStripMenuItem.Text = "Show Hover Info";
            this.showHoverInfoToolStripMenuItem.Click += new System.EventHandler(this.showHoverInfoToolStripMenuItem_Click);
            // 
            // generate3DAlternatesListToolStripMenuItem
            // 
            this.generate3DAlternatesListToolStripMenuItem.Checked = true;
            this.generate3DAlternatesListToolStripMenuItem.CheckOnClick = true;
            this.generate3DAlternatesListToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.generate3DAlternatesListToolStripMenuItem.Enabled = false;
            this.generate3DAlternatesListToolStripMenuItem.Name = "generate3DAlternatesListToolStripMenuItem";
            this.generate3DAlternatesListToolStripMenuItem.Size = new System.Drawing.Size(318, 24);
            this.generate3DAlternatesListToolStripMenuItem.Text = "Generate 3D Alternates List";
            this.generate3DAlternatesListToolStripMenuItem.Visible = false;
            this.generate3DAlternatesListToolStripMenuItem.Click += new System.EventHandler(this.generate3DAlternatesListToolStripMenuItem_Click);
            // 
            // useLimitedDiscrepancySearchToolStripMenuItem
            // 
            this.useLimitedDiscrepancySearchToolStripMenuItem.Checked = true;
            this.useLimitedDiscrepancySearchToolStripMenuItem.CheckOnClick = true;
            this.useLimitedDiscrepancySearchToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useLimitedDiscrepancySearchToolStripMenuItem.Enabled = false;
            this.useLimitedDiscrepancySearchToolStripMenuItem.Name = "useLimitedDiscrepancySearchToolStripMenuItem";
            this.useLimitedDiscrepancySearchToolStripMenuItem.Size = new System.Drawing.Size(318, 24);
            this.useLimitedDiscrepancySearchToolStripMenuItem.Text = "Use Limited Discrepancy Search";
            this.useLimitedDiscrepancySearchToolStripMenuItem.Visible = false;
            // 
            // colorSchemeToolStripMenuItem
            // 
            this.colorSchemeToolStripMenuItem.Name = "colorSchemeToolStripMenuItem";
            this.colorSchemeToolStripMenuItem.Size = new System.Drawing.Size(318, 24);
            this.colorSchemeToolStripMenuItem.Text = "Color Scheme";
            this.colorSchemeToolStripMenuItem.Click += new System.EventHandler(this.colorSchemeToolStripMenuItem_Click);
            // 
            // conformationGenrationOptionsToolStripMenuItem
            // 
            this.conformationGenrationOptionsToolStripMenuItem.Name = "conformationGenrationOptionsToolStripMenuItem";
            this.conformationGenrationOptionsToolStripMenuItem.Size = new System.Drawing.Size(318, 24);
            this.conformationGenrationOptionsToolStripMenuItem.Text = "Conformation Generation Options ...";
            this.conformationGenrationOptionsToolStripMenuItem.Click += new System.EventHandler(this.conformationGenrationOptionsToolStripMenuItem_Click);
            // 
            // reactorAlphaEnabledToolStripMenuItem
            // 
            this.reactorAlphaEnabledToolStripMenuItem.CheckOnClick = true;
            this.reactorAlphaEnabledToolStripMenuItem.Name = "reactorAlphaEnabledToolStripMenuItem";
            this.reactorAlphaEnabledToolStripMenuItem.Size = new System.Drawing.Size(318, 24);
            this.reactorAlphaEnabledToolStripMenuItem.Text = "Reactor (Alpha) Enabled";
            this.reactorAlphaEnabledToolStripMenuItem.Click += new System.EventHandler(this.reactorAlphaEnabledToolStripMenuItem_Click_1);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutChemPad3ToolStripMenuItem,
            this.documentationToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(49, 23);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutChemPad3ToolStripMenuItem
            // 
            this.aboutChemPad3ToolStripMenuItem.Name = "aboutChemPad3ToolStripMenuItem";
            this.aboutChemPad3ToolStripMenuItem.Size = new System.Drawing.Size(198, 24);
            this.aboutChemPad3ToolStripMenuItem.Text = "About ChemPad 3";
            this.aboutChemPad3ToolStripMenuItem.ToolTipText = "More information about ChemPad 3";
            this.aboutChemPad3ToolStripMenuItem.Click += new System.EventHandler(this.aboutChemPad3ToolStripMenuItem_Click);
            // 
            // documentationToolStripMenuItem
            // 
            this.documentationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userManualToolStripMenuItem,
            this.quickStartCheatSheetToolStripMenuItem,
            this.researchPapersToolStripMenuItem,
            this.websiteToolStripMenuItem});
            this.documentationToolStripMenuItem.Name = "documentationToolStripMenuItem";
            this.documentationToolStripMenuItem.Size = new System.Drawing.Size(198, 24);
            this.documentationToolStripMenuItem.Text = "Documentation";
            // 
            // userManualToolStripMenuItem
            // 
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Size = new System.Drawing.Size(246, 24);
            this.userManualToolStripMenuItem.Text = "User Manual";
            this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userManualToolStripMenuItem_Click);
            // 
            // quickStartCheatSheetToolStripMenuItem
            // 
            this.quickStartCheatSheetToolStripMenuItem.Name = "quickStartCheatSheetToolStripMenuItem";
            this.quickStartCheatSheetToolStripMenuItem.Size = new System.Drawing.Size(246, 24);
            this.quickStartCheatSheetToolStripMenuItem.Text = "Quick Start Cheat Sheet";
            this.quickStartCheatSheetToolStripMenuItem.Click += new System.EventHandler(this.quickStartCheatSheetToolStripMenuItem_Click);
            // 
            // researchPapersToolStripMenuItem
            // 
            this.researchPapersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.conformationGeneration2008ToolStripMenuItem1,
            this.educationalUse2007ToolStripMenuItem,
            this.algorithms2005ToolStripMenuItem1,
            this.conceptPoster2005ToolStripMenuItem});
            this.researchPapersToolStripMenuItem.Name = "researchPapersToolStripMenuItem";
            this.researchPapersToolStripMenuItem.Size = new System.Drawing.Size(246, 24);
            this.researchPapersToolStripMenuItem.Text = "Research Papers";
            // 
            // conformationGeneration2008ToolStripMenuItem1
            // 
            this.conformationGeneration2008ToolStripMenuItem1.Name = "conformationGeneration2008ToolStripMenuItem1";
            this.conformationGeneration2008ToolStripMenuItem1.Size = new System.Drawing.Size(289, 24);
            this.conformationGeneration2008ToolStripMenuItem1.Text = "Conformation Generation (2008)";
            this.conformationGeneration2008ToolStripMenuItem1.Click += new System.EventHandler(this.conformationGeneration2008ToolStripMenuItem1_Click);
            // 
            // educationalUse2007ToolStripMenuItem
            // 
            this.educationalUse2007ToolStripMenuItem.Name = "educationalUse2007ToolStripMenuItem";
            this.educationalUse2007ToolStripMenuItem.Size = new System.Drawing.Size(289, 24);
            this.educationalUse2007ToolStripMenuItem.Text = "Educational Use (2007)";
            this.educationalUse2007ToolStripMenuItem.Click += new System.EventHandler(this.educationalUse2007ToolStripMenuItem_Click);
            // 
            // algorithms2005ToolStripMenuItem1
            // 
            this.algorithms2005ToolStripMenuItem1.Name = "algorithms2005ToolStripMenuItem1";
            this.algorithms2005ToolStripMenuItem1.Size = new System.Drawing.Size(289, 24);
            this.algorithms2005ToolStripMenuItem1.Text = "Algorithms (2005)";
            this.algorithms2005ToolStripMenuItem1.Click += new System.EventHandler(this.algorithms2005ToolStripMenuItem1_Click);
            // 
            // conceptPoster2005ToolStripMenuItem
            // 
            this.conceptPoster2005ToolStripMenuItem.Name = "conceptPoster2005ToolStripMenuItem";
            this.conceptPoster2005ToolStripMenuItem.Size = new System.Drawing.Size(289, 24);
            this.conceptPoster2005ToolStripMenuItem.Text = "Concept Poster (2005)";
            this.conceptPoster2005ToolStripMenuItem.Click += new System.EventHandler(this.conceptPoster2005ToolStripMenuItem_Click);
            // 
            // websiteToolStripMenuItem
            // 
            this.websiteToolStripMenuItem.Name = "websiteToolStripMenuItem";
            this.websiteToolStripMenuItem.Size = new System.Drawing.Size(246, 24);
            this.websiteToolStripMenuItem.Text = "Website";
            this.websiteToolStripMenuItem.Click += new System.EventHandler(this.websiteToolStripMenuItem_Click);
            // 
            // debugToolStripMenuItem
            // 
            this.debugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.writeSelectedMoleculeSpecificationToFileToolStripMenuItem});
            this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            this.debugToolStripMenuItem.Size = new System.Drawing.Size(59, 23);
            this.debugToolStripMenuItem.Text = "Debug";
            this.debugToolStripMenuItem.Visible = false;
            // 
            // writeSelectedMoleculeSpecificationToFileToolStripMenuItem
            // 
            this.writeSelectedMoleculeSpecificationToFileToolStripMenuItem.Name = "writeSelectedMoleculeSpecificationToFileToolStripMenuItem";
            this.writeSelectedMoleculeSpecificationToFileToolStripMenuItem.Size = new System.Drawing.Size(383, 24);
            this.writeSelectedMoleculeSpecificationToFileToolStripMenuItem.Text = "Write Selected Molecule Specification To File";
            this.writeSelectedMoleculeSpecificationToFileToolStripMenuItem.Click += new System.EventHandler(this.writeSelectedMoleculeSpecificationToFileToolStripMenuItem_Click);
            // 
            // inkSnapshotToolStripMenuItem
            // 
            this.inkSnapshotToolStripMenuItem.Name = "inkSnapshotToolStripMenuItem";
            this.inkSnapshotToolStripMenuItem.Size = new System.Drawing.Size(232, 24);
            this.inkSnapshotToolStripMenuItem.Text = "Ink Snapshot";
            this.inkSnapshotToolStripMenuItem.Click += new System.EventHandler(this.inkSnapshotToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Californian FB", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 678);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "Molecules:";
            // 
            // _moleculeCounter
            // 
            this._moleculeCounter.AutoSize = true;
            this._moleculeCounter.Font = new System.Drawing.Font("Californian FB", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._moleculeCounter.Location = new System.Drawing.Point(36, 704);
            this._moleculeCounter.Name = "_moleculeCounter";
            this._moleculeCounter.Size = new System.Drawing.Size(14, 14);
            this._moleculeCounter.TabIndex = 7;
            this._moleculeCounter.Text = "0";
            // 
            // MainApp
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1284, 973);
            this.Controls.Add(this._moleculeCounter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "MainApp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ChemPad 3";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainApp_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainApp_DragEnter);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		#region conformationBuilder util class
		/// <summary>
		/// Runs one builder on a worker thread for one viewer. Builder callbacks arrive on that
		/// worker thread and are posted with BeginInvoke, so every viewer change runs on the
		/// viewer's UI thread.
		/// </summary>
		private class ConformationBuilderThreadUtil 
		{
			/// <summary>
			/// STEROCHEM does everything NORMAL does, and also posts ShowStereochem once the first
			/// molecule is shown.
			/// </summary>
			public enum Mode {NORMAL, STEROCHEM};

			private ViewerWindow viewer;
			private ConfBuilder builder;
			private MoleculeSpecification spec;

			/// <summary>
			/// Set through SteroCenter before Start. ShowStereochem uses it to find the matching
			/// atom in the built molecule.
			/// </summary>
			private AtomSpecification stereocenter;
			public AtomSpecification SteroCenter
			{
				get { return stereocenter; }
				set { stereocenter = value; }
			}

			Mode mode;

			/// <summary>
			/// True until the first finished molecule has been shown. It picks the message prefix
			/// and decides which molecule goes into the main view.
			/// </summary>
			private bool firstAdded = true;

			/// <summary>
			/// Runs on the UI thread, so it can touch the viewer directly. It subscribes to
			/// BuilderUpdate before Start, so no update from the worker is lost.
			/// </summary>
			public ConformationBuilderThreadUtil(Mode mode, ViewerWindow viewer, MoleculeSpecification spec, ConfBuilder builder)
			{
				this.viewer = viewer;				
				this.spec = spec;
				this.builder = builder;

				this.mode = mode;

				viewer.GenerationStage = true;
			    viewer.progressBar1.Value = 0;

				this.builder.BuilderUpdate +=new BuilderUpdateHandler(builder_BuilderUpdate);
			}


			/// <summary>
			/// Below-normal priority keeps the interface responsive during generation. The thread
			/// is handed to the viewer before it starts.
			/// </summary>
			public void Start()
			{
			    Thread T = new Thread(new ThreadStart(Build));
                T.Priority = ThreadPriority.BelowNormal;
                viewer.ConformationGenerationThread = T;
			    T.Start();
			}


			#region Callbacks for the builder functions

			/// <summary>
			/// Generate blocks this worker until building ends. On success ShowFinishedMessage is
			/// posted. On a known failure a message box is shown from this thread and the viewer is
			/// closed through the UI thread. An abort ends the thread without any message.
			/// </summary>
			private void Build()
			{
				try
				{
					builder.Generate();					
					viewer.BeginInvoke(new UpdateDelegate(ShowFinishedMessage));
				}
				catch (ConformationFindingException e)
				{
					MessageBox.Show(e.Message, "Interpretation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					viewer.BeginInvoke(new UpdateDelegate(CloseViewer));
				}
				catch (ForceFieldNoEntryException e)
				{
					MessageBox.Show("ChemPad cannot interpret this type of molecule.\n\rMissing chemistry knowledge: " + e.Message, "No Force Field Information Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					viewer.BeginInvoke(new UpdateDelegate(CloseViewer));
				}
                catch (ThreadAbortException)
                {

                }
				catch (Exception e)
				{
					MessageBox.Show(e.Message, "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					try
					{
						// BeginInvoke throws if the viewer's handle no longer exists, for example
						// after the user closed it. That exception is absorbed here.
						viewer.BeginInvoke(new UpdateDelegate(CloseViewer));
					}
					catch (Exception)
					{

					}
				}
			}			

			/// <summary>
			/// Called on the worker thread. A finished molecule is posted together with its
			/// replacement id. A progress tick posts updateMolecule, which reads the builder's
			/// counters itself, so m is not used for ticks.
			/// </summary>
			private void builder_BuilderUpdate(Molecule m, bool done, int replacedPermID)
			{
				if (done)
				{
					viewer.BeginInvoke(new AddMoleculeDelegate(addMolecule), new object[] {m, replacedPermID});
				}
				else
				{
					viewer.BeginInvoke(new UpdateDelegate(updateMolecule));					
				}
			}


			#endregion

			#region helper functions for the invoked functions

			private void updateMolecule()
			{
				try
				{
					Molecule m = builder.CurrentState;
					// Example: WorkDone 30 of WorkTotal 120 with Maximum 100 gives 0.25, and the
					// bar is set to 25. A value outside the bar's range makes the setter throw,
					// the empty catch absorbs it, and the bar stays as it was.
					double percentDone = (double)builder.WorkDone / (double)builder.WorkTotal;
					viewer.progressBar1.Value = (int)(viewer.progressBar1.Maximum * percentDone);
				}
				catch (Exception)
				{

				}
			}

			/// <summary>
			/// Before showing a finished molecule, rotates it so its first three atoms lie roughly
			/// as drawn in 2D. It then routes the molecule to the alternates list and, for the
			/// first result only, to the main view.
			/// </summary>
			private void addMolecule(Molecule m, int replacedPermID)
			{
				Whxf transform;

                // This insanity here rotates the first molecule that is generated so 
				// that it largely matches the drawn molecule in the 2d mixture
				try
				{
					// The alignment uses atoms 0, 1 and 2, and it needs all three to be explicit.
					// Otherwise the exception selects the fallback transform below.
					if (!(((IM3Atom)m.Atoms[0]).IsExplicitAtom() &&
						((IM3Atom)m.Atoms[1]).IsExplicitAtom() &&
						((IM3Atom)m.Atoms[2]).IsExplicitAtom()))
						throw new Exception("Not enough explicit atoms to rotate.");

					Wvec x1 = new Wvec(((Atom)m.Atoms[0]).Location);
					Wvec x2 = new Wvec(((Atom)m.Atoms[1]).Location);
					Wvec x3 = new Wvec(((Atom)m.Atoms[2]).Location);

					PointF p11 = ((IM3Atom)m.Atoms[0]).Location2D;
					PointF p12 = ((IM3Atom)m.Atoms[1]).Location2D;
					PointF p13 = ((IM3Atom)m.Atoms[2]).Location2D;

					// The 2D direction from atom 0 to atom 1, with Y negated to turn screen
					// coordinates into a Y-up frame, and Z set to 0.
					Wvec axis = new Wvec(p12.X - p11.X, -(p12.Y - p11.Y), 0).Normalized();
										
					// The first rotation turns the 3D bond from atom 0 to atom 1 onto that 2D
					// direction.
					Whxf initial = Basics.MoreMath.RotationForAlignment(x2 - x1, axis);
										
					x1 = initial * x1;
					x2 = initial * x2;
					x3 = initial * x3;

					List<double> angles = new List<double>();

					// Tries 63 angles about the axis: 0, 0.1, … 6.2 radians. An angle is kept when
					// atom 2 ends within 0.4 in Z of atom 1 and turns the same way as in the
					// drawing.
					for (double angle = 0; angle < 2 * Math.PI; angle += .1)
					{
						Wvec testX3 = Whxf.Rotation(axis, angle) * x3;

						if (Math.Abs(testX3.Z - x2.Z) < .4)
							if (Basics.MoreMath.LeftTurn(x1, x2, testX3, new Wvec(0,0,1)) == Basics.MoreMath.LeftTurn(p11, p12, p13))
								angles.Add(angle);
					}

					// Takes the middle accepted angle. For example, seven accepted angles from 1.0
					// to 1.6 give index 3, which is 1.3. An empty list throws here and leads to
					// the fallback.
					Whxf final = Basics.Whxf.Rotation(axis, angles[angles.Count / 2]);

					// The product applies the initial alignment first and the rotation about the
					// axis second.
					transform = final * initial;
				}
				catch (Exception)
				{
					// Any failure above falls back to a default-constructed Whxf, which is applied
					// in place of the alignment.
					transform = new Whxf();
				}

				// Every atom is moved by the chosen transform, whichever branch produced it.
				foreach (Atom a in m.Atoms)
					a.Location = transform * a.Location;
				
				if (builder.HasAlternates)
				{
					// A negative replacedPermID marks a new alternate; otherwise it names the listed
					// molecule this one improves on.
					if (replacedPermID < 0)
					{
						viewer.AddAlternate(m);
						// firstAdded is still true for the first result here, so it reads
						// "Conformation Found" and later ones read "Alternate Conformation Found".
						viewer.ShowMessage((firstAdded?"":"Alternate ") + "Conformation Found");
					}
					else
					{
						viewer.ReplaceAlternate(m, replacedPermID);
					}
				}

				// Only the first finished molecule enters the main view. Later results reach the
				// viewer only through the alternates calls above.
				if (firstAdded)
				{
					viewer.addMolecule(m);
					viewer.AutoScale();
					viewer.Invalidate();
					viewer.GenerationStage = false;
					
					firstAdded = false;					

					if (mode == Mode.STEROCHEM)
					{
						// Posted rather than called directly, so the stereochemistry display runs
						// after this call and the view updates queued before it.
						viewer.BeginInvoke(new UpdateDelegate(ShowStereochem));						
					}
				}
			}

			/// <summary>
			/// Copies the builder's alternates into the viewer, then shows the first of them.
			/// Alternates[0] requires at least one.
			/// </summary>
			private void fillAlternatesList()
			{
				foreach (Molecule m in builder.Alternates)
					viewer.AddAlternate(m);
				
				viewer.clearMolecules();
				viewer.addMolecule(builder.Alternates[0]);
				viewer.AutoScale();					
				viewer.Invalidate();							
			}
			#endregion

			#region methods invoked but paired with spawned threads for updating control

			/// <summary>
			/// Signatures that match the methods posted through BeginInvoke.
			/// </summary>
			delegate void AddMoleculeDelegate(Molecule m, int replacedPermID);
			delegate void UpdateDelegate();

			/// <summary>
			/// Fills the progress bar, ends the generation stage and the busy animation, and
			/// repaints the viewer.
			/// </summary>
			private void ShowFinishedMessage()
			{
				viewer.progressBar1.Value = viewer.progressBar1.Maximum;
				viewer.GenerationStage = false;
				viewer.ShowMessage("Finished");
				viewer.BusyAnimationRunning = false;
				viewer.Invalidate();
			}

			private void CloseViewer()
			{
				viewer.Close();
			}

			/// <summary>
			/// Looks in the viewer's current molecule for the atom whose OriginalSpecification
			/// matches the stored stereocenter. It stops with a message if no atom matches or the
			/// atom is not chiral.
			/// </summary>
			private void ShowStereochem()
			{
				Molecule m = viewer.getCurrentMolecule();

				Atom stero = null;
				foreach (IM3Atom a in m.Atoms)
					if (a.OriginalSpecification == this.stereocenter)
					{
						stero = a;
						break;
					}

				if (stero == null)
				{
					MessageBox.Show("Error!  Lost Stereocenter.");
					return;
				}

				Chirality chirality = ChiralityUtils.DetermineChirality(stero, m);
                if (chirality == Chirality.NOT_CHIRAL)
                {
                    MessageBox.Show("Not a Stereocenter");
                    return;
                }

				System.Collections.ArrayList neighbors = m.MoleculeGraph.Neighbors(stero);
				// Neighbours are ordered with CIPSorter for this atom and molecule.
				neighbors.Sort(new CIPSorter(stero, m));

				// The first four sorted neighbours are passed from last to first, together with
				// the chirality, before chirality mode is turned on.
				viewer.Viewer.SetChirality(chirality, (Atom)neighbors[3], (Atom)neighbors[2], (Atom)neighbors[1], (Atom)neighbors[0]);
				viewer.Viewer.enableChiralityMode();
			}

			#endregion
		}
		#endregion
    }
}
