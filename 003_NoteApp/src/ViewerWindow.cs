/*
 * Puts a 3D molecule Viewer inside an internal window and connects that window's menus, toolbar
 * and status indicator to it. The constructor docks the viewer in subpanel3D, subscribes to its
 * model, render and Newman-bond events, starts a 50 ms auto-rotate timer, and binds three check
 * items to stored user preferences. Viewer events come back here to recompute the force-field
 * energy label and to refresh the window's thumbnail image, which is captured from the screen.
 * While a Newman bond is dragged, the atom IDs on the moving side are cached until another bond is
 * selected. The Data menu writes and reads molecules through ChemFileIO, exports other formats by
 * running an external babel process, and saves screen snapshots.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

using MMCore;
using Basics;
using Viewer;

namespace NoteApp
{
	/// <summary>
	/// Each instance owns one Viewer, and the public methods in WINDOW FUNCTIONALITY forward to it,
	/// so other code can drive the viewer through the window.
	/// </summary>
	internal class ViewerWindow : InternalWindow
	{

		#region MEMBERS
		
		/// <summary>
		/// Set once in the constructor and docked to fill subpanel3D. The Viewer property returns
		/// it.
		/// </summary>
		private Viewer.Viewer _viewer;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem ballAndStickToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem spacefillToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dotsToolStripMenuItem;
		private MainApp _mainApp;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem perspectiveViewToolStripMenuItem;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.Panel subpanel3D;
		private System.Windows.Forms.Timer rotateTimer;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBox1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripMenuItem energyInJoulesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem dataToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem rotationDragCuesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hide3DGenerationToolStripMenuItem;
		private System.Windows.Forms.Panel generationCurtain;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem alternatesToolStripMenuItem;
		/// <summary>
		/// Target size of the thumbnail that UpdateIcon assigns to the window's Image. A panel
		/// capture of any size is scaled to 40 by 40.
		/// </summary>
		private Size iconSize = new Size(40, 40);
		/// <summary>
		/// Backing field for EnergyInJoules. False means the label shows kcal.
		/// </summary>
		private bool energyInJoules = false;
        private System.Windows.Forms.ToolStripMenuItem processingLabel;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusGoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusStopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem takeSnapshotToolStripMenuItem;
        
        /// <summary>
        /// Time of the last thumbnail capture. It starts one second in the past, so the first
        /// UpdateIcon call already passes the 500 ms throttle.
        /// </summary>
        protected System.DateTime lastRun = System.DateTime.Now.AddMilliseconds(-1000);
        /// <summary>
        /// While true, the viewer's controls are locked and the generation curtain may cover the
        /// view (see UpdateGenerationCurtain).
        /// </summary>
        protected bool generationStage = false;
        public static Color DEFAULT_BACKGROUND_COLOR = Color.Black;
        /// <summary>
        /// PermIDs of the atoms moved by a Newman bond rotation. Filled on the first rotate event
        /// for a bond and reused for later events until a bond-selected event resets it to null.
        /// </summary>
        private ArrayList cachedAtomIDsForRotation = null;
        /// <summary>
        /// Filter for the Export dialog. It is built on the first export and then kept for the
        /// window's lifetime, so later exports skip the registry lookup and the babel query.
        /// </summary>
        private string saveFileFilter = null;
        private System.Windows.Forms.ToolStripButton ffHoverCheckbox;
        private System.Windows.Forms.ToolTip ffToolTip;
        /// <summary>
        /// Thread assigned through ConformationGenerationThread. StopThreads aborts it when the
        /// window closes or Stop is clicked.
        /// </summary>
        private System.Threading.Thread conformationGenerationThread = null;

        private System.ComponentModel.IContainer components;

        #endregion
		#region PROPERTIES

		/// <summary>
		/// The setter rewrites the energy label at once, so a unit change shows without waiting for
		/// the next model or rotation event.
		/// </summary>
		public bool EnergyInJoules
		{
			get
			{
				return energyInJoules;
			}
			set
			{
				energyInJoules = value;
				UpdateEnergyDisplay();
			}
		}

		public Viewer.Viewer Viewer
		{
			get
			{
				return _viewer;
			}
		}

        /// <summary>
        /// The setter copies the flag to the viewer's ControlsLocked and recomputes the curtain.
        /// The curtain shows only when this flag and the Hide 3D Generation item are both true.
        /// </summary>
        public bool GenerationStage
        {
            get
            {
                return generationStage;
            }
            set
            {
                generationStage = value;
                this.Viewer.ControlsLocked = value;
                UpdateGenerationCurtain();
            }
        }

        public System.Threading.Thread ConformationGenerationThread
        {
            get
            {
                return conformationGenerationThread;
            }
            set
            {
                conformationGenerationThread = value;
            }
        }
		#endregion

		/// <summary>
		/// Convenience constructor that supplies a new 400 by 400 Viewer.
		/// </summary>
		public ViewerWindow(MainApp parent)
			:this(parent, new Viewer.Viewer(400, 400))
		{

		}


		
		
		/// <summary>
		/// Constructor
		/// </summary>
		public ViewerWindow(MainApp parent, Viewer.Viewer v)
			: base(parent)
		{
			// InitializeComponent sets ClientSize to 492 by 416. If the window then reports
			// Maximized, the client size read before that call is put back.
			Size cs = ClientSize;
			InitializeComponent();
			if (this.WindowState == FormWindowState.Maximized)
			{
				ClientSize = cs;
			}

            // The same resource keys serve the status images here and in BusyAnimationRunning.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewerWindow));

            // Create the indicator as a menu item, since an MDI merge takes only menu items, using a
            // data icon as image, then put it in the far right.
            processingLabel = new ToolStripMenuItem((Image)resources.GetObject("statusGoToolStripMenuItem.Image"));
            processingLabel.Alignment = ToolStripItemAlignment.Right;
            processingLabel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            processingLabel.BackColor = System.Drawing.Color.Black;
            menuStrip1.Items.Add(processingLabel);

			// Docking with Fill makes the viewer track subpanel3D, whose size UpdateIcon and
			// snapshots read.
			_viewer = v;
			_viewer.BackColor = DEFAULT_BACKGROUND_COLOR;
			subpanel3D.Controls.Add(_viewer);
			_viewer.Dock = DockStyle.Fill;
			_viewer.Visible = true;
			_viewer.AutoSize = true;
			_viewer.MouseLeave += new EventHandler(ViewerWindow_MouseLeave);
			// Loading a new model refreshes the energy label through UpdateEnergyDisplay.
			_viewer.ModelSetEvent += new ModelSetEventHandler(_viewer_ModelSetEvent);
			_viewer.NewmanBondRotateEvent += new NewmanBondRotateEventHandler(ViewerWindow_NewmanBondRotateEvent);
			_mainApp = parent;
			// With UserPaint set, each Paint of this window runs ViewerWindow_Paint, which
			// re-renders the scene and may refresh the thumbnail.
			SetStyle(ControlStyles.UserPaint, true);
			this.Paint += new PaintEventHandler(ViewerWindow_Paint);
			Name = "3D Molecule Viewer";

			// A second handler for the same event. The earlier one moves the atoms and this one
			// refreshes the energy of the moved atoms. The call order between them is the order
			// they were added.
			_viewer.NewmanBondRotateEvent += new NewmanBondRotateEventHandler(_viewer_NewmanBondRotateEvent);
			_viewer.NewmanBondSelectedEvent += new NewmanBondSelectedHandler(_viewer_NewmanBondSelectedEvent);

			// Each tick rotates the current molecule by -0.05 about the chosen axis, but only
			// while Auto Rotate is checked. At 20 ticks per second that is -1.0 per second.
			rotateTimer = new Timer();
			rotateTimer.Interval = 50;
			rotateTimer.Tick += new EventHandler(rotateTimer_Tick);
			rotateTimer.Start();
			rotateTimer.Enabled = true;


			// Insertion order is Y, Z, X, so SelectedIndex 0 makes Y the default axis. Each entry
			// shows its ToString text, for example "Auto Rotate: Y Axis.".
			toolStripComboBox1.Items.Add(new RotationWrapper(RotationAxis.Y, this));
			toolStripComboBox1.Items.Add(new RotationWrapper(RotationAxis.Z, this));
			toolStripComboBox1.Items.Add(new RotationWrapper(RotationAxis.X, this));
			toolStripComboBox1.SelectedIndex = 0;


			// Gaining focus and finishing a render both try to refresh the thumbnail. UpdateIcon
			// throttles these calls.
			this.GotFocus += new EventHandler(ViewerWindow_GotFocus);
			_viewer.RenderedEvent +=new RenderedHandler(_viewer_RenderedEvent);

            // Collects the three preference-bound items so their stored values can be applied in
            // one UpdateListedPreferences call.
            List<object> controls = new List<object>();

            // Each CheckedChanged handler is attached before UpdateListedPreferences runs, so any
            // Checked change that call applies reaches the viewer through the handler.
            UserPreferences.Instance.AddControl(perspectiveViewToolStripMenuItem, "Checked", "3D Perspective View");
            perspectiveViewToolStripMenuItem.CheckedChanged += new EventHandler(perspectiveViewToolStripMenuItem_CheckedChanged);
            controls.Add(perspectiveViewToolStripMenuItem);

            UserPreferences.Instance.AddControl(energyInJoulesToolStripMenuItem, "Checked", "Energy In Joules");
            energyInJoulesToolStripMenuItem.CheckedChanged += new EventHandler(energyInJoulesToolStripMenuItem_CheckedChanged);
            controls.Add(energyInJoulesToolStripMenuItem);

            UserPreferences.Instance.AddControl(rotationDragCuesToolStripMenuItem, "Checked", "Use Rotation Drag Cues");
            rotationDragCuesToolStripMenuItem.CheckedChanged += new EventHandler(rotationDragCuesToolStripMenuItem_CheckedChanged);
            controls.Add(rotationDragCuesToolStripMenuItem);


            UserPreferences.Instance.UpdateListedPreferences(controls);

            // Table layout stacks the hosted preview panels that AddAlternate adds to this
            // drop-down.
            alternatesToolStripMenuItem.DropDown.LayoutStyle = ToolStripLayoutStyle.Table;

            // Closing the window aborts any assigned conformation thread through StopThreads.
            FormClosing += new FormClosingEventHandler(ViewerWindow_FormClosing);
            
		}

        private void _viewer_MouseHover(object sender, EventArgs e)
        {
            if (ffHoverCheckbox.Checked)
            {
                ffToolTip.Show("foo", this, 100, 100, 5000);
            }
        }

        private void ViewerWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopThreads();
        }

        /// <summary>
        /// Write-only. True shows the go image and enables Stop; false shows the stop image and
        /// disables Stop. The images are loaded from resources on every set.
        /// </summary>
        public bool BusyAnimationRunning
        {
            set
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewerWindow));

                
                if (value == true)
                {
                    processingLabel.Image = (Image)resources.GetObject("statusGoToolStripMenuItem.Image");
                    stopToolStripMenuItem.Enabled = true;
                }
                else
                {
                    processingLabel.Image = (Image)resources.GetObject("statusStopToolStripMenuItem.Image");
                    stopToolStripMenuItem.Enabled = false;
                }

                this.Invalidate();
            }
        }
            

		/// <summary>
		/// Wraps the molecule in a hosted preview panel with its own small viewer. That panel's
		/// Select button raises this item's Click, so item_Click loads the molecule into the main
		/// viewer. The first call also enables the menu and replaces its disabled-state tooltip.
		/// </summary>
		public void AddAlternate(Molecule m)
		{
			ToolStripAlternateModelControl hostItem = new ToolStripAlternateModelControl(m);
			hostItem.Padding = new Padding(0, 10, 0, 10);
			hostItem.BackColor = Color.MistyRose;
            hostItem.Click += new EventHandler(item_Click);
			alternatesToolStripMenuItem.DropDownItems.Add(hostItem);
			alternatesToolStripMenuItem.Enabled = true;
            alternatesToolStripMenuItem.ToolTipText = "Select an alternate 3D interpretation";
		}

		/// <summary>
		/// Finds the first alternate whose molecule PermID equals replacement and swaps in m, which
		/// re-renders that preview and its energy label. If nothing matches, nothing changes.
		/// </summary>
		public void ReplaceAlternate(Molecule m, int replacement)
		{
			foreach(ToolStripAlternateModelControl t in alternatesToolStripMenuItem.DropDownItems)
			{
				if(t.Molecule.PermID == replacement)
				{
					t.Molecule = m;
					return;
				}
			}
		}

		/// <summary>
		/// Replaces everything in the main viewer with the chosen alternate's molecule. Unlike
		/// setMolecules, it does not call AutoScale.
		/// </summary>
		private void item_Click(object sender, EventArgs e)
		{
			Viewer.clearMolecules();
			Viewer.addMolecule(((ToolStripAlternateModelControl)sender).Molecule);
		}

		/// <summary>
		/// The three CheckedChanged handlers below carry the checked state into the viewer or the
		/// label. The Click handlers further down only toggle Checked, because these items do not
		/// set CheckOnClick.
		/// </summary>
		private void rotationDragCuesToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			Viewer.SetNewmanDragArrow(rotationDragCuesToolStripMenuItem.Checked);
		}

		private void energyInJoulesToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			EnergyInJoules = energyInJoulesToolStripMenuItem.Checked;
		}

		private void perspectiveViewToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
		{
			Viewer.SetPerspective(perspectiveViewToolStripMenuItem.Checked);

		}
		
		

		private void _viewer_RenderedEvent()
		{
			UpdateIcon();
		}

		private void ViewerWindow_GotFocus(object sender, EventArgs e)
		{
			UpdateIcon();
		}

		/// <summary>
		/// Runs only while this window contains focus and more than 500 ms have passed since the
		/// last capture. It copies the on-screen pixels of subpanel3D, so anything drawn over the
		/// panel at that moment is captured too. The copy is then scaled to iconSize, for example
		/// 492 by 363 down to 40 by 40.
		/// </summary>
		protected void UpdateIcon()
		{
			TimeSpan ts = DateTime.Now - lastRun;
			if (this.ContainsFocus && ts.TotalMilliseconds > 500)
			{

				// A zero-sized panel cannot back a Bitmap. Returning before lastRun is updated
				// lets the next call try again without waiting 500 ms.
				if (subpanel3D.Size.Width == 0 || subpanel3D.Size.Height == 0)
				{
					return;
				}
				lastRun = DateTime.Now;


				Bitmap bmp = new Bitmap(subpanel3D.Width, subpanel3D.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
				Graphics current = Graphics.FromImage(bmp);
				Rectangle r = new Rectangle(0, 0, subpanel3D.Width, subpanel3D.Height);
				r = subpanel3D.RectangleToScreen(r);
				current.CopyFromScreen(r.Location, new Point(0, 0), r.Size);

				Bitmap bmp2 = new Bitmap(iconSize.Width, iconSize.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
				Graphics g = Graphics.FromImage(bmp2);
				g.DrawImage(bmp, 0, 0, bmp2.Width, bmp2.Height);
				
				Image = bmp2;
			}
		}


		private void _viewer_NewmanBondRotateEvent(object sender, NewmanBondRotateEventArgs e)
		{
			UpdateEnergyDisplay();
		}

		private void _viewer_ModelSetEvent()
		{
			UpdateEnergyDisplay();
		}


		/// <summary>
		/// The timer is started in the constructor. Any tick that finds Created false stops it, and
		/// this class does not start it again.
		/// </summary>
		private void rotateTimer_Tick(object sender, EventArgs e)
		{
			if (!this.Created)
			{
				rotateTimer.Stop();
				rotateTimer.Enabled = false;
				return;
			}
			// The cast holds because the combo box holds only RotationWrapper items and has index
			// 0 selected from construction.
			if (toolStripButton2.Checked)
			{
				((RotationWrapper)toolStripComboBox1.SelectedItem).rotate();
			}


		}

		private void ViewerWindow_MouseLeave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// A different bond has a different moving side, so the cached atom set is dropped and
		/// rebuilt on the next rotate event.
		/// </summary>
		private void _viewer_NewmanBondSelectedEvent(Viewer.Bond bondSelected)
		{
			cachedAtomIDsForRotation = null;
		}

		#region WINDOW FUNCTIONALITY



		public void resetRotation()
		{
			_viewer.resetRotation();
		}

		/// <summary>
		/// Clears the viewer, adds every molecule in order, then rescales once for the whole set.
		/// An empty array leaves the viewer empty before AutoScale runs.
		/// </summary>
		public void setMolecules(Molecule[] molecules)
		{
			_viewer.clearMolecules();
			foreach (Molecule m in molecules)
			{
				_viewer.addMolecule(m);
			}
			_viewer.AutoScale();
		}

		/// <summary>
		/// Same as the array overload. Each element is cast to Molecule as it is enumerated.
		/// </summary>
		public void setMolecules(ArrayList molecules)
		{
			_viewer.clearMolecules();
			foreach (Molecule m in molecules)
			{
				_viewer.addMolecule(m);
			}
			_viewer.AutoScale();			
		}

		public void addMolecule(Molecule molecule)
		{
			_viewer.addMolecule(molecule);
		}

		public void addMolecule(Molecule molecule, Wvec intialPos)
		{
			_viewer.addMolecule(molecule, intialPos);
		}

		/// <summary>
		/// Removal goes by the molecule's PermID, the same key used by the int overload.
		/// </summary>
		public void removeMolecule(Molecule molecule)
		{
			_viewer.removeMolecule(molecule.PermID);
		}

		public void removeMolecule(int moleculeID)
		{
			_viewer.removeMolecule(moleculeID);
		}


		public void clearMolecules()
		{
			_viewer.clearMolecules();
		}

		public void clearMolecules(bool rerender)
		{
			_viewer.clearMolecules(rerender);
		}

		public int getCurrentMoleculeID()
		{
			return _viewer.getCurrentMoleculeID();
		}

		public Molecule getCurrentMolecule()
		{
			return _viewer.getCurrentMolecule();
		}

		public void setCurrentMoleculeID(int moleculeID)
		{
			_viewer.setCurrentMolecule(moleculeID);
		}

		public int getHoverMoleculeID()
		{
			return _viewer.getHoverMoleculeID();
		}

		public Molecule getHoverMolecule()
		{
			return _viewer.getHoverMolecule();
		}

		/// <summary>
		/// Also rescales and repaints each alternate preview that has a viewer, so the previews
		/// stay framed like the main view.
		/// </summary>
		public void AutoScale()
		{
			_viewer.AutoScale();
			foreach (ToolStripAlternateModelControl t in alternatesToolStripMenuItem.DropDownItems)
			{
				if (t.viewer != null)
				{
					t.viewer.AutoScale();
					t.viewer.Invalidate();
				}
			}
		}

		public void renderDots()
		{
			_viewer.renderDots();
		}

		public void renderBallAndStick()
		{
			_viewer.renderBallAndStick();
		}

		public void renderSpacefill()
		{
			_viewer.renderSpacefill();
		}

		public void arrangeMoleculesGrid()
		{
			_viewer.arragneMoleculesGrid();
		}

		#endregion

		protected enum RotationAxis
		{
			X,
			Y,
			Z,
		}

		/// <summary>
		/// Breadth-first walk over graph from atom, where opposingAtom is skipped only among atom's
		/// direct neighbours. The loop starts at index 1 so atom's neighbour list is not scanned
		/// again. For a chain A-B-C-D with atom C and opposingAtom B: the list starts as [C], then
		/// D is added, and D adds nothing new, giving PermIDs of C and D. In a ring, the walk
		/// reaches opposingAtom by the other path and collects the whole connected set.
		/// </summary>
		public ArrayList GetAtomIDsToRotate(Atom atom, Atom opposingAtom, Graph graph)
		{
			List<Atom> al = new List<Atom>();
			al.Add(atom);
			foreach (Atom nit in graph.Neighbors(atom))
			{
				if (nit != opposingAtom)
				{
					al.Add(nit);
				}
			}
			for (int i = 1; i < al.Count; i++)
			{
				Atom a = al[i];
				foreach (Atom nit in graph.Neighbors(a))
				{
					if (!al.Contains(nit))
					{
						al.Add(nit);
					}
				}
			}
			ArrayList ial = new ArrayList();
			foreach (Atom atoma in al)
			{
				ial.Add(atoma.PermID);
			}
			return ial;
		}

		/// <summary>
		/// Registered first for NewmanBondRotateEvent, so the atoms move before the energy handler
		/// runs. The side set is computed only while the cache is null, so every drag event on the
		/// same bond reuses it.
		/// </summary>
		private void ViewerWindow_NewmanBondRotateEvent(object sender, NewmanBondRotateEventArgs e)
		{
			Atom atom = e.atom();
			Atom opposingAtom = e.opposingAtom();
			if (cachedAtomIDsForRotation == null)
			{
				cachedAtomIDsForRotation = GetAtomIDsToRotate(atom, opposingAtom, e.molecule().MoleculeGraph);
			}
			_viewer.updateNewmanModel(e.molecule(), cachedAtomIDsForRotation, e.radians(), e.axis(), atom, opposingAtom);
		}

		#region INITIALIZE COMPONENT

		/// <summary>
		/// Each window paint makes the viewer render its scene, then tries a throttled thumbnail
		/// refresh.
		/// </summary>
		public void ViewerWindow_Paint(Object sender, PaintEventArgs args)
		{

			_viewer.renderScene(true);
			UpdateIcon();

		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewerWindow));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ballAndStickToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spacefillToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dotsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.perspectiveViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.energyInJoulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotationDragCuesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hide3DGenerationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.takeSnapshotToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alternatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusGoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ffHoverCheckbox = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.subpanel3D = new System.Windows.Forms.Panel();
            this.generationCurtain = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.ffToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.generationCurtain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(23, 18);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.dataToolStripMenuItem,
            this.alternatesToolStripMenuItem,
            this.stopToolStripMenuItem,
            this.statusGoToolStripMenuItem,
            this.statusStopToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(492, 27);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ballAndStickToolStripMenuItem,
            this.spacefillToolStripMenuItem,
            this.dotsToolStripMenuItem,
            this.toolStripSeparator1,
            this.perspectiveViewToolStripMenuItem,
            this.energyInJoulesToolStripMenuItem,
            this.rotationDragCuesToolStripMenuItem,
            this.hide3DGenerationToolStripMenuItem});
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(93, 23);
            this.toolStripMenuItem1.Text = "Appearance";
            this.toolStripMenuItem1.ToolTipText = "Options related to 3D appearance.";
            // 
            // ballAndStickToolStripMenuItem
            // 
            this.ballAndStickToolStripMenuItem.Checked = true;
            this.ballAndStickToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ballAndStickToolStripMenuItem.Name = "ballAndStickToolStripMenuItem";
            this.ballAndStickToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.ballAndStickToolStripMenuItem.Text = "Ball and Stick";
            this.ballAndStickToolStripMenuItem.ToolTipText = "A ball-and-stick rendering similar to a model kit.";
            this.ballAndStickToolStripMenuItem.Click += new System.EventHandler(this.ballAndStickToolStripMenuItem_Click);
            // 
            // spacefillToolStripMenuItem
            // 
            this.spacefillToolStripMenuItem.Name = "spacefillToolStripMenuItem";
            this.spacefillToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.spacefillToolStripMenuItem.Text = "Spacefill";
            this.spacefillToolStripMenuItem.ToolTipText = "A spacefilling rendering where the atoms take up most of their van der Waals radii" +
                ".";
            this.spacefillToolStripMenuItem.Click += new System.EventHandler(this.spacefillToolStripMenuItem_Click);
            // 
            // dotsToolStripMenuItem
            // 
            this.dotsToolStripMenuItem.Name = "dotsToolStripMenuItem";
            this.dotsToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.dotsToolStripMenuItem.Text = "Dots";
            this.dotsToolStripMenuItem.ToolTipText = "A ball-and-stick rendering with dots representing the size of the electron shells" +
                ".";
            this.dotsToolStripMenuItem.Click += new System.EventHandler(this.dotsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(207, 6);
            // 
            // perspectiveViewToolStripMenuItem
            // 
            this.perspectiveViewToolStripMenuItem.Checked = true;
            this.perspectiveViewToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.perspectiveViewToolStripMenuItem.Name = "perspectiveViewToolStripMenuItem";
            this.perspectiveViewToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.perspectiveViewToolStripMenuItem.Text = "Perspective View";
            this.perspectiveViewToolStripMenuItem.ToolTipText = "Toggles between perspective and orthographic views. ";
            this.perspectiveViewToolStripMenuItem.Click += new System.EventHandler(this.perspectiveViewToolStripMenuItem_Click);
            // 
            // energyInJoulesToolStripMenuItem
            // 
            this.energyInJoulesToolStripMenuItem.Name = "energyInJoulesToolStripMenuItem";
            this.energyInJoulesToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.energyInJoulesToolStripMenuItem.Text = "Energy In Joules";
            this.energyInJoulesToolStripMenuItem.ToolTipText = "Toggles between energy displays in kcal and joules.";
            this.energyInJoulesToolStripMenuItem.Click += new System.EventHandler(this.energyInJoulesToolStripMenuItem_Click);
            // 
            // rotationDragCuesToolStripMenuItem
            // 
            this.rotationDragCuesToolStripMenuItem.Checked = true;
            this.rotationDragCuesToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rotationDragCuesToolStripMenuItem.Name = "rotationDragCuesToolStripMenuItem";
            this.rotationDragCuesToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.rotationDragCuesToolStripMenuItem.Text = "Rotation Drag Cues";
            this.rotationDragCuesToolStripMenuItem.ToolTipText = "Toggles the appearance of the blue \"drag\" arrow during sigma-bond rotation.";
            this.rotationDragCuesToolStripMenuItem.Click += new System.EventHandler(this.rotationDragCuesToolStripMenuItem_Click);
            // 
            // hide3DGenerationToolStripMenuItem
            // 
            this.hide3DGenerationToolStripMenuItem.Checked = true;
            this.hide3DGenerationToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.hide3DGenerationToolStripMenuItem.Enabled = false;
            this.hide3DGenerationToolStripMenuItem.Name = "hide3DGenerationToolStripMenuItem";
            this.hide3DGenerationToolStripMenuItem.Size = new System.Drawing.Size(210, 24);
            this.hide3DGenerationToolStripMenuItem.Text = "Hide 3D Generation";
            this.hide3DGenerationToolStripMenuItem.Click += new System.EventHandler(this.hide3DGenerationToolStripMenuItem_Click);
            // 
            // dataToolStripMenuItem
            // 
            this.dataToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exportToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.openToolStripMenuItem,
            this.takeSnapshotToolStripMenuItem});
            this.dataToolStripMenuItem.Name = "dataToolStripMenuItem";
            this.dataToolStripMenuItem.Size = new System.Drawing.Size(50, 23);
            this.dataToolStripMenuItem.Text = "Data";
            this.dataToolStripMenuItem.ToolTipText = "Options related to 3D data.";
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(178, 24);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.ToolTipText = "Export 3D structure to file.";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(178, 24);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(178, 24);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // takeSnapshotToolStripMenuItem
            // 
            this.takeSnapshotToolStripMenuItem.Name = "takeSnapshotToolStripMenuItem";
            this.takeSnapshotToolStripMenuItem.Size = new System.Drawing.Size(178, 24);
            this.takeSnapshotToolStripMenuItem.Text = "Take Snapshot";
            this.takeSnapshotToolStripMenuItem.Click += new System.EventHandler(this.takeSnapshotToolStripMenuItem_Click);
            // 
            // alternatesToolStripMenuItem
            // 
            this.alternatesToolStripMenuItem.Enabled = false;
            this.alternatesToolStripMenuItem.Name = "alternatesToolStripMenuItem";
            this.alternatesToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.alternatesToolStripMenuItem.Size = new System.Drawing.Size(87, 23);
            this.alternatesToolStripMenuItem.Text = "Alternates";
            this.alternatesToolStripMenuItem.ToolTipText = "Alternates Disabled. Select \'Generate 3D Alternates List\' from Options to enable.";
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.stopToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stopToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("stopToolStripMenuItem.Image")));
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(35, 23);
            this.stopToolStripMenuItem.Text = "Stop";
            this.stopToolStripMenuItem.ToolTipText = "\"Stop conformation generation\"";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // statusGoToolStripMenuItem
            // 
            this.statusGoToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.statusGoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("statusGoToolStripMenuItem.Image")));
            this.statusGoToolStripMenuItem.Name = "statusGoToolStripMenuItem";
            this.statusGoToolStripMenuItem.Size = new System.Drawing.Size(35, 23);
            this.statusGoToolStripMenuItem.Text = "statusGo";
            this.statusGoToolStripMenuItem.Visible = false;
            // 
            // statusStopToolStripMenuItem
            // 
            this.statusStopToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.statusStopToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("statusStopToolStripMenuItem.Image")));
            this.statusStopToolStripMenuItem.Name = "statusStopToolStripMenuItem";
            this.statusStopToolStripMenuItem.Size = new System.Drawing.Size(35, 23);
            this.statusStopToolStripMenuItem.Text = "statusStop";
            this.statusStopToolStripMenuItem.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ffHoverCheckbox,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripComboBox1,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 390);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(492, 26);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ffHoverCheckbox
            // 
            this.ffHoverCheckbox.CheckOnClick = true;
            this.ffHoverCheckbox.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ffHoverCheckbox.Enabled = false;
            this.ffHoverCheckbox.Image = ((System.Drawing.Image)(resources.GetObject("ffHoverCheckbox.Image")));
            this.ffHoverCheckbox.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ffHoverCheckbox.Name = "ffHoverCheckbox";
            this.ffHoverCheckbox.Size = new System.Drawing.Size(29, 23);
            this.ffHoverCheckbox.Text = "FF";
            this.ffHoverCheckbox.ToolTipText = "Enables display of force field terms";
            this.ffHoverCheckbox.Visible = false;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(105, 23);
            this.toolStripButton1.Text = "Reset Rotation";
            this.toolStripButton1.ToolTipText = "Reset\'s the molecule\'s appearance to its original state.";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(90, 23);
            this.toolStripButton2.Text = "Auto Rotate";
            this.toolStripButton2.ToolTipText = "Slowly spins the molecule about automatically.";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripComboBox1
            // 
            this.toolStripComboBox1.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripComboBox1.Name = "toolStripComboBox1";
            this.toolStripComboBox1.Size = new System.Drawing.Size(121, 26);
            this.toolStripComboBox1.ToolTipText = "Selects the axis of rotation for Auto Rotate.";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(51, 23);
            this.toolStripLabel1.Text = "Energy";
            this.toolStripLabel1.ToolTipText = "The energy of the current molecule conformation.  Calculated by GAFF (General Amb" +
                "er Force Field).";
            // 
            // subpanel3D
            // 
            this.subpanel3D.BackColor = System.Drawing.Color.Black;
            this.subpanel3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.subpanel3D.Location = new System.Drawing.Point(0, 27);
            this.subpanel3D.Name = "subpanel3D";
            this.subpanel3D.Size = new System.Drawing.Size(492, 363);
            this.subpanel3D.TabIndex = 3;
            // 
            // generationCurtain
            // 
            this.generationCurtain.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.generationCurtain.Controls.Add(this.progressBar1);
            this.generationCurtain.Controls.Add(this.label1);
            this.generationCurtain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.generationCurtain.Location = new System.Drawing.Point(0, 27);
            this.generationCurtain.Name = "generationCurtain";
            this.generationCurtain.Size = new System.Drawing.Size(492, 363);
            this.generationCurtain.TabIndex = 0;
            this.generationCurtain.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(33, 91);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(242, 23);
            this.progressBar1.TabIndex = 1;
            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(29, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Generating Molecule...";
            // 
            // ViewerWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(492, 416);
            this.Controls.Add(this.generationCurtain);
            this.Controls.Add(this.subpanel3D);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ViewerWindow";
            this.Text = "3D Viewer";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ViewerWindow_Load);
            this.Controls.SetChildIndex(this.menuStrip1, 0);
            this.Controls.SetChildIndex(this.toolStrip1, 0);
            this.Controls.SetChildIndex(this.subpanel3D, 0);
            this.Controls.SetChildIndex(this.generationCurtain, 0);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.generationCurtain.ResumeLayout(false);
            this.generationCurtain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// The three render-mode items act as a radio group. Each click sets its mode and unchecks
        /// the other two.
        /// </summary>
        private void ballAndStickToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Viewer.renderBallAndStick();
            ballAndStickToolStripMenuItem.Checked = true;
            spacefillToolStripMenuItem.Checked = false;
            dotsToolStripMenuItem.Checked = false;
        }

        private void spacefillToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Viewer.renderSpacefill();
            ballAndStickToolStripMenuItem.Checked = false;
            spacefillToolStripMenuItem.Checked = true;
            dotsToolStripMenuItem.Checked = false;
        }

        private void dotsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Viewer.renderDots();
            ballAndStickToolStripMenuItem.Checked = false;
            spacefillToolStripMenuItem.Checked = false;
            dotsToolStripMenuItem.Checked = true;
        }


        /// <summary>
        /// Only toggles Checked. perspectiveViewToolStripMenuItem_CheckedChanged passes the new
        /// state to the viewer.
        /// </summary>
        private void perspectiveViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            perspectiveViewToolStripMenuItem.Checked = !perspectiveViewToolStripMenuItem.Checked;
        }

        private void ViewerWindow_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The rotate timer polls this Checked state on every tick, so toggling it starts or stops
        /// spinning within 50 ms.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStripButton2.Checked = !toolStripButton2.Checked;
        }

        private void toolStripTextBox1_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Viewer.resetRotation();
        }


        /// <summary>
        /// Computes the force-field energy of the current molecule and, when EnergyInJoules is set,
        /// converts it with ChemMath. It is formatted with G3, i.e. three significant digits:
        /// 12.3456 gives "12.3 kcal/Mol" and 1234.5 gives "1.23E+03 kcal/Mol". With no current
        /// molecule, the label is cleared.
        /// </summary>
        protected void UpdateEnergyDisplay()
        {
            Molecule m = Viewer.getCurrentMolecule();
            double energy;
            if (m != null)
            {

                energy = ForceField.Instance.CalculateEnergy(m);
                if (EnergyInJoules)
                {
                    energy = ChemMath.CaloriesToJoules(energy);
                }
                toolStripLabel1.Text = energy.ToString("G3") + (EnergyInJoules? " kJ" : " kcal") + "/Mol";
                toolStripLabel1.Invalidate();
            }
            else
            {
                toolStripLabel1.Text = "";
                toolStripLabel1.Invalidate();
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            UpdateEnergyDisplay();
        }

        private void energyInJoulesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            energyInJoulesToolStripMenuItem.Checked = !energyInJoulesToolStripMenuItem.Checked;
        }

        private void rotationDragCuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            rotationDragCuesToolStripMenuItem.Checked = !rotationDragCuesToolStripMenuItem.Checked;
        }

        /// <summary>
        /// The curtain is docked over the 3D panel. It is visible only when generation is running
        /// and the hide option is checked.
        /// </summary>
        protected void UpdateGenerationCurtain()
        {
            if (hide3DGenerationToolStripMenuItem.Checked && GenerationStage)
            {
                generationCurtain.Visible = true;
            }
            else
            {
                generationCurtain.Visible = false;
            }
        }

        /// <summary>
        /// Toggles the hide option and applies it at once, even in the middle of a generation.
        /// </summary>
        private void hide3DGenerationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hide3DGenerationToolStripMenuItem.Checked = !hide3DGenerationToolStripMenuItem.Checked;
            UpdateGenerationCurtain();
        }

        /// <summary>
        /// Needs a current molecule. The structure is always written first as XYZ to temp.xyz in
        /// the startup folder. If the user picks a .xyz name, the temp file is moved there,
        /// replacing an existing file. Any other name is passed with the temp path to babel for
        /// conversion.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_viewer.getCurrentMolecule() == null)
            {
                MessageBox.Show("Please first highlight a molecule by tapping it.", "No Molecule Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // This code is used to dynamnically create the file format list by parsing OpenBabel's formats.
            if (saveFileFilter == null)
            {
                // The XYZ entry comes first, so it is the default filter. When the registry holds
                // no OpenBabelGUI InputPath, this one-entry filter is still cached, so the warning
                // appears only on the first export.
                saveFileFilter = "ChemPad XYZ Coordinates(*.xyz)|*.xyz";

                RegistryAccess ra = new RegistryAccess();
                ra.ApplicationName = "OpenBabelGUI";
                ra.CompanyName = null;
                string obpath = ra.GetStringRegistryValue("InputPath", "none found");
                if (obpath == "none found")
                {
                    MessageBox.Show("OpenBabel was not found on this computer.\nTo export to many different 3D file formats, please install the OpenBabelGUI and run it at least once.\nhttp://openbabel.sourceforge.net/wiki/Get_Open_Babel", "OpenBabel Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else {                    
                    // Parses the help output of "babel -H" line by line. Lines count as format
                    // entries only after the exact header line and stop at the first later line
                    // without "--".
                    string swinarg = CommandLineProcess.ExecuteCommand("babel", "-H", false);
                    bool started = false;
                    List<string> tokens = StringUtils.Tokenize(swinarg, "\n".ToCharArray());
                    for (int i = 0; i < tokens.Count; i++)
                    {
                        if (started)
                        {
                            if (tokens[i].IndexOf("--") < 0)
                            {
                                started = false;
                            }
                            else
                            {
                                // The first token is the extension. For an entry without a
                                // read/write restriction, the description starts at ext.Length + 6
                                // and drops the last 14 characters. With ext "pdb", it starts at
                                // index 9.
                                List<string> subTokens = StringUtils.Tokenize(tokens[i], " -".ToCharArray());
                                string io;
                                string ext = subTokens[0];
                                bool readOnly = false;
                                bool writeOnly = false;
                                if (tokens[i].EndsWith("only]"))
                                {
                                    if (tokens[i].EndsWith("[Write-only]"))
                                    {
                                        writeOnly = true;
                                    }
                                    else
                                    {
                                        readOnly = true;
                                    }
                                }
                                if (!readOnly && !writeOnly)
                                {
                                    io = tokens[i].Substring(ext.Length + 6, tokens[i].Length - ext.Length - 20);
                                }
                                else
                                {
                                    io = tokens[i].Substring(ext.Length + 6);
                                }
                                // Read-only formats are left out because export only writes. xyz
                                // is skipped because the filter already starts with it.
                                if (!readOnly && ext != "xyz")
                                {
                                    saveFileFilter += "|" + io + "(*." + ext + ")|*." + ext;
                                }
                            }
                        }
                        else {
                            if (tokens[i] == "The following file formats are recognized:")
                            {
                                started = true;
                            }
                        }
                    }
                }
            }
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.AddExtension = true;
            sfd.FileName = "untitled";
            sfd.Filter = this.saveFileFilter;
            DialogResult dr = sfd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                
                string tmp = Application.StartupPath + "\\temp.xyz";
                Stream fs = new FileStream(tmp, FileMode.Create);
                ChemFileIO.WriteXYZ(this.Viewer.getCurrentMolecule(), fs);
                fs.Close();
                if (sfd.FileName.EndsWith(".xyz"))
                {
                    System.IO.File.Delete(sfd.FileName);
                    System.IO.File.Move(tmp, sfd.FileName); 
                }
                else
                {
                    // Both paths are quoted so that spaces in folder or file names survive as
                    // single arguments.
                    string args = "\"" + tmp + "\" \"" + sfd.FileName + "\"";
                    Console.WriteLine("Calling: Babel " + args);
                    try
                    {
                        CommandLineProcess.ExecuteCommand("babel", args, false);
                    }
                    catch
                    {
                        MessageBox.Show("Error: Could not convert with OpenBabel", "File Writing Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the current molecule in the native cp3d format straight to the chosen file,
        /// creating or overwriting it.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_viewer.getCurrentMolecule() == null)
            {
                MessageBox.Show("Please first highlight a molecule by tapping it.", "No Molecule Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SaveFileDialog fd = new SaveFileDialog();
            fd.AddExtension = true;
            fd.FileName = "untitled";
            fd.Filter = "ChemPad Native 3D(*.cp3d)|*.cp3d";
            DialogResult dr = fd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Stream fs = new FileStream(fd.FileName, FileMode.Create);
                ChemFileIO.WriteChemPad3D(this.Viewer.getCurrentMolecule(), fs);
                fs.Close();
            }
        }

        /// <summary>
        /// Replaces all molecules in the viewer with the one read from the chosen cp3d file. An
        /// IOException from the reader is shown in a message box.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
            fd.AddExtension = true;
			fd.Filter = "ChemPad Native 3D(*.cp3d)|*.cp3d";
            DialogResult dr = fd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                Stream fs = new FileStream(fd.FileName, FileMode.Open);
                try
                {
                    Molecule m = ChemFileIO.ReadChemPad3D(fs);
                    _viewer.clearMolecules();
                    _viewer.addMolecule(m);
                }
                catch (IOException exc)
                {
                    MessageBox.Show(exc.Message, "Error: Could Not Open File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                fs.Close();                
            }
        }

        private void progressBar1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Aborts the generation thread, then switches the indicator to its stopped image and
        /// disables Stop.
        /// </summary>
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StopThreads();
            BusyAnimationRunning = false;
        }

        /// <summary>
        /// Aborts the assigned thread when there is one. The field is left set afterwards.
        /// </summary>
        protected void StopThreads()
        {
            if (ConformationGenerationThread != null)
            {
                ConformationGenerationThread.Abort();
            }
        }


        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            bool err;
            double test = IM3Engine.IMForceField.Instance.CalculateEnergy(Viewer.Molecules[0], out err);
            MessageBox.Show("Failed:" + err);
        }

        /// <summary>
        /// Hides the viewer's overlay controls and calls Refresh to repaint synchronously, so the
        /// screen copy is free of them. The capture happens before the save dialog opens, so the
        /// dialog is not in the image. The earlier controls visibility is restored whether the user
        /// saves or cancels.
        /// </summary>
        private void takeSnapshotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            bool cache = Viewer.AreControlsVisible();
            Viewer.ControlsVisible(false);
            subpanel3D.Refresh();
            Bitmap bmp = new Bitmap(subpanel3D.Width, subpanel3D.Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics current = Graphics.FromImage(bmp);
            Rectangle r = new Rectangle(0, 0, subpanel3D.Width, subpanel3D.Height);
            r = subpanel3D.RectangleToScreen(r);
            current.CopyFromScreen(r.Location, new Point(0, 0), r.Size);

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.AddExtension = true;
            sfd.FileName = "untitled";
            sfd.Filter = "PNG -- W3C Portable Network Graphics (*.png)|*.png|JPEG -- Joint Photographic Experts Group (*.jpg)|*.jpg|GIF -- Graphics Interchange Format (*.gif)|*.gif|TIFF -- Tag Image File Format (*.tiff)|*.tiff|Bitmap (*.bmp)|*.bmp";
            DialogResult dr = sfd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                System.Drawing.Imaging.ImageFormat imgformat;
                // FilterIndex is 1-based and follows the filter order: PNG, JPEG, GIF, TIFF. Index
                // 5, or any other value, saves as BMP.
                switch (sfd.FilterIndex)
                {
                    case 1:
                        imgformat = System.Drawing.Imaging.ImageFormat.Png;
                        break;
                    case 2:
                        imgformat = System.Drawing.Imaging.ImageFormat.Jpeg;
                        break;
                    case 3:
                        imgformat = System.Drawing.Imaging.ImageFormat.Gif;
                        break;
                    case 4:
                        imgformat = System.Drawing.Imaging.ImageFormat.Tiff;
                        break;
                    default:
                        imgformat = System.Drawing.Imaging.ImageFormat.Bmp;
                        break;
                }
                Stream fs = new FileStream(sfd.FileName, FileMode.Create);
                bmp.Save(fs, imgformat);
                fs.Close();
            }


            Viewer.ControlsVisible(cache);

        }


        private void debugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ForceField.Instance.CalculateEnergy(Viewer.Molecules[0]);
        }

		#endregion

        /// <summary>
        /// Combo box entry that binds an axis to the window. rotate turns the current molecule by
        /// -0.05 about that axis, and ToString supplies the displayed text.
        /// </summary>
        protected class RotationWrapper
        {
            private RotationAxis axis;
            private ViewerWindow parentWindow;

            public RotationWrapper(RotationAxis axis, ViewerWindow parentWindow)
            {
                this.axis = axis;
                this.parentWindow = parentWindow;
            }

            public void rotate()
            {
                switch (axis)
                {
                    case RotationAxis.X:
                        parentWindow.Viewer.rotateMoleculeX(parentWindow.Viewer.getCurrentMoleculeID(), -0.05f);
                        break;
                    case RotationAxis.Y:
                        parentWindow.Viewer.rotateMoleculeY(parentWindow.Viewer.getCurrentMoleculeID(), -0.05f);
                        break;
                    case RotationAxis.Z:
                        parentWindow.Viewer.rotateMoleculeZ(parentWindow.Viewer.getCurrentMoleculeID(), -0.05f);
                        break;
                    default:
                        break;
                }
            }

            public override string ToString()
            {
                return "Auto Rotate: " + axis + " Axis.";
            }

        }

        /// <summary>
        /// Hosts an InternalPanel in the Alternates drop-down. The panel's Select button is
        /// forwarded to PerformClick, so handlers on this item's Click, such as item_Click, run.
        /// Setting Molecule re-renders the preview.
        /// </summary>
        protected class ToolStripAlternateModelControl : ToolStripControlHost
        {
            public Viewer.Viewer viewer;
            private Button button;
            protected Molecule molecule;
            protected InternalPanel intPanel;

            public Molecule Molecule
            {
                get
                {
                    return molecule;
                }
                set
                {
                    molecule = value;
                    intPanel.ChangeMolecule(molecule);
                }
            }

            public ToolStripAlternateModelControl(Molecule m) : base(new InternalPanel(m)) {
                intPanel = ((InternalPanel)Control);
                viewer = intPanel.v;
                molecule = m;
                button = ((InternalPanel)Control).b;
                button.Click += new EventHandler(ToolStripAlternateModelControl_Click);
                ControlAlign = ContentAlignment.MiddleCenter;
                Dock = DockStyle.Fill;
                Enabled = true;
            }

            private void ToolStripAlternateModelControl_Click(object sender, EventArgs e)
            {              
                PerformClick();
            }

            /// <summary>
            /// Preview panel with the energy label docked at the top, a small viewer filling the
            /// middle, and a Select button at the bottom. The viewer's own controls are hidden.
            /// </summary>
            protected class InternalPanel : Panel
            {
                public Viewer.Viewer v;
                public Button b;
                protected Label l;

                public InternalPanel(Molecule m)
                {

					BorderStyle = BorderStyle.Fixed3D;
                    v = new Viewer.Viewer(100, 100);
                    v.ControlsVisible(false);
					MinimumSize = new Size(150, 150);
					BorderStyle = BorderStyle.FixedSingle;
                    b = new Button();
                    l = new Label();
                    l.Dock = DockStyle.Top;
                    b.Dock = DockStyle.Bottom;
                    v.Dock = DockStyle.Fill;
                    b.Text = "Select";
                    ChangeMolecule(m);

                    Controls.Add(b);
                    Controls.Add(v);
                    Controls.Add(l);

                }

                /// <summary>
                /// The energy text is always in kcal, whatever the window's EnergyInJoules setting
                /// is. The preview is cleared, given only m, scaled, and then arranged in the grid
                /// layout.
                /// </summary>
                public void ChangeMolecule(Molecule m)
                {

                    double energy = ForceField.Instance.CalculateEnergy(m);
                    l.Text = energy.ToString("G3") + " kcal/Mol";
					v.clearMolecules();
                    v.addMolecule(m);
                    v.AutoScale();
                    v.arragneMoleculesGrid();
                }

            }

        }
    }

}
