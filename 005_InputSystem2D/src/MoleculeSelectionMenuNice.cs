/*
 * Shows a translucent highlight over one selected molecule and lets the user drag it to move the
 * molecule, or drag its outer band to rescale it. setSelectedMolecule turns the molecule's ink
 * bounds into two nested pixel rectangles and draws them into a bitmap, which paint then draws on
 * the panel. MouseDown picks between moving and resizing. MouseMove updates the rectangles live
 * and adds up the pixel movement, and MouseUp applies that result to the molecule in ink units.
 * While the pointer is over the highlight, ink collection is stopped, and it is restarted when the
 * pointer leaves. The option methods act on the held molecule, and most of them hide the menu
 * afterward.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Microsoft.Ink;

namespace InputSystem2D
{
	public class MoleculeSelectionMenuNice : SelectionMenu
	{
		/// <summary>
		/// _click is set for a drag that starts in the inner move area and _resize for one that
		/// starts in the outer band. _hover and _resizehover record which area the pointer is over,
		/// so that leaving it can restart ink collection.
		/// </summary>
		bool _hide, _click, _resize, _hover, _resizehover;
		/// <summary>
		/// The move area is the molecule's pixel bounds grown by _pad on each side, and the outer
		/// bounds grow by a further 2*_pad. With _pad 3, a molecule 100 px wide gives a 106 px move
		/// area and a 118 px outer width.
		/// </summary>
		float _pad;
		Rectangle _moveSelection;
		Bitmap _bmp;
		MoleculeGraph2D _molecule;
		public event MoleculeGraphSelectionHandler MoleculeSelection;
		ReactionSelectionMenu _reactionSelectionMenu;
		List<MoleculeOptionReactiveCenter> _reactiveCenters;
		/// <summary>
		/// _mousePrev is the last pointer position already used. _netMovement adds up the pixel
		/// deltas since MouseDown so that MouseUp can apply them in one step.
		/// </summary>
		Point _mousePrev, _netMovement;
		InkCollector _inkcollector;

		public bool Click { get { return _click; } }
		public InkCollector Inkcollector { get { return _inkcollector; } }

		public MoleculeSelectionMenuNice(InkCollector ic, InputControl input): base(input)
		{
			_inkcollector = ic;
			// setSelectedMolecule replaces this bitmap with one sized to the selection.
			_bmp = new Bitmap(300,300);
			_click = _hover = _resize = _resizehover = false;
			_pad = 3;
			MoleculeOption view3D = new MoleculeOptionView3D(this);
			_options.Add(view3D);
			_input.getInkPanel().Controls.Add(view3D.Panel);
			MoleculeOption dupe = new MoleculeOptionDuplicate(this);
			_options.Add(dupe);
			_input.getInkPanel().Controls.Add(dupe.Panel);
			_reactionSelectionMenu = new ReactionSelectionMenu(_input);
			
			_reactiveCenters = new List<MoleculeOptionReactiveCenter>();
			hide();
		}

		public void createBitmap()
		{
			// Fills the whole outer area, then a stronger fill the size of the move area, then a
			// 10x10 corner square. SourceOver blends each fill over the earlier ones, so callers
			// pass a freshly allocated bitmap to keep the layers from stacking up.
			Graphics g = Graphics.FromImage(_bmp);
			g.CompositingMode = CompositingMode.SourceOver;
			Color b = Color.FromArgb(30,Color.YellowGreen);
			Color c = Color.FromArgb(50,Color.YellowGreen);
			g.FillRectangle(new SolidBrush(b), 0,0, _selectionBounds.Width, _selectionBounds.Height);
			g.FillRectangle(new SolidBrush(c), _pad , _pad , _moveSelection.Width, _moveSelection.Height);
			

			g.CompositingMode = CompositingMode.SourceOver;
			g.CompositingQuality = CompositingQuality.HighQuality;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			Color d = Color.FromArgb(80, Color.YellowGreen);
			g.FillRectangle(new SolidBrush(d), 0, 0, 10, 10);
		}

		public void setSelectedMolecule(MoleculeGraph2D mg)
		{
			_click = false;
			_molecule = mg;
			// Every rectangle in this class is in panel pixels, while the molecule itself is moved
			// and resized in ink units.
			_selectionBounds = _input.InkToPixel(_molecule.Bounds);
			_selectionBounds.Inflate((int)_pad, (int)_pad);
			_moveSelection = new Rectangle(_selectionBounds.Location, _selectionBounds.Size);
			_selectionBounds.Inflate((int)_pad*2, (int)_pad*2);
			_bmp = new Bitmap(_selectionBounds.Width, _selectionBounds.Height);

			createBitmap();

			// This only takes the reactive-center panels off the ink panel; the list itself is
			// cleared by hide.
			foreach(MoleculeOptionReactiveCenter orc in _reactiveCenters)
			{
				_input.getInkPanel().Controls.Remove(orc.Panel);
			}
			alignBelow();
			show();
			_input.redrawInkPanel();
		}

		/// <summary>
		/// Returns true only when a molecule is held and the press lands inside the outer bounds,
		/// so the caller knows the press was consumed. A press in the inner area starts a move, and
		/// one in the band starts a resize.
		/// </summary>
		public bool MouseDown(MouseEventArgs e)
		{			
			_resize = false;
			_click = false;
			_mousePrev = new Point(e.X, e.Y);
			_netMovement = new Point();
			if(_molecule != null)
			{
				if(_selectionBounds.Contains(e.X, e.Y))
				{
					if(_moveSelection.Contains(e.X, e.Y))
					{
						_click = true;
						_resize = false;
					}
					else
					{
						_resize = true;
						_click = false;
					}	
					return true;
				}
				else
				{
					_resize = false;
					_click = false;
					return false;
				}
				
			}
			return false;
		}

		public void MouseUp(MouseEventArgs e)
		{
			if(_resize)
			{
				// Example with _pad 3: a molecule 100 px wide has an outer width of 118, and
				// dragging that to 218 gives x = (218 - 18) / 100 = 2.0.
				Rectangle bounds = _input.InkToPixel(_molecule.Bounds);
				// Scale factor is the dragged outer width, minus the 6*_pad that the move area and
				// the band add, over the current pixel width of the molecule. The resize band is
				// then rebuilt from the new bounds, the same way as in setSelectedMolecule.
				double x = (double)(_selectionBounds.Width - _pad*6) / (double)bounds.Width;				
				double y = (double)(_selectionBounds.Height - _pad*6) / (double)bounds.Height;
				_molecule.resize(x,y);
				_selectionBounds = _input.InkToPixel(_molecule.Bounds);
				_selectionBounds.Inflate((int)_pad, (int)_pad);
				_moveSelection = new Rectangle(_selectionBounds.Location, _selectionBounds.Size);
				_selectionBounds.Inflate((int)_pad*2, (int)_pad*2);
				_bmp = new Bitmap(_selectionBounds.Width, _selectionBounds.Height);
				createBitmap();
				alignBelow();
				_input.redrawInkPanel();
			}
			// The net pixel movement is converted to ink once and applied to the molecule. The
			// reactive-center panels are controls placed in pixels, so they shift by the raw pixel
			// movement instead.
			if(_click)
			{
				Point movement = _input.PixelToInk(_netMovement);
				_molecule.move(movement.X, movement.Y);
				alignBelow();
				_input.redrawInkPanel();
				foreach(MoleculeOptionReactiveCenter orc in _reactiveCenters)
				{
					int x = orc.Panel.Location.X;
					int y = orc.Panel.Location.Y;
					orc.Panel.Location = new Point(x + _netMovement.X, y + _netMovement.Y);
				}
			}
			// Clearing every flag makes the next MouseMove work out the hover state from scratch.
			_resize = false;
			_resizehover = false;
			_click = false;
			_hover = false;
		}

		public void MouseMove(MouseEventArgs e)
		{	
			if(!_hide)
			{
				if(_resize)
				{
					// Example: with an outer width of 118 and _pad 3, the lowest delta allowed is
					// 19 - 118 = -99, which leaves a width of 19. Because _mousePrev advances only
					// by the clamped delta, pointer travel beyond the limit is not used.
					Point delta = new Point(Math.Max(e.X - _mousePrev.X, (int)(_pad*6) + 1 - _selectionBounds.Width), Math.Max(e.Y - _mousePrev.Y, (int)(_pad*6) + 1 - _selectionBounds.Height));
					// Resizing drags only the bottom-right corner; the origin stays fixed, and the
					// corner stops while the molecule is still at least a pixel wide and high. The
					// bitmap is reallocated on every move to match the new size.
					_selectionBounds.Width += delta.X;
					_selectionBounds.Height += delta.Y;
					_moveSelection.Width += delta.X;
					_moveSelection.Height += delta.Y;
					_input.getInkPanel().Refresh();
					_mousePrev = new Point(_mousePrev.X + delta.X, _mousePrev.Y + delta.Y);
					_netMovement.X += delta.X;
					_netMovement.Y += delta.Y;
					_bmp = new Bitmap(_selectionBounds.Width, _selectionBounds.Height);
					createBitmap();
				}
				else
				{
					if(_click)
					{
						// A move shifts both rectangles by the same amount and leaves their sizes
						// unchanged.
						Point delta = new Point(e.X - _mousePrev.X, e.Y - _mousePrev.Y);
						_selectionBounds.X += delta.X;
						_selectionBounds.Y += delta.Y;
						_moveSelection.X += delta.X;
						_moveSelection.Y += delta.Y;
						_input.getInkPanel().Refresh();
						_mousePrev = new Point(e.X, e.Y);
						_netMovement.X += delta.X;
						_netMovement.Y += delta.Y;
					}
					else
					{
						// Over the highlight, ink collection is stopped so pen strokes are not
						// collected, and the cursor shows which action a press would start.
						// Outside it, collection restarts only if a hover flag was set, so
						// ordinary moves elsewhere leave the collector alone.
						if(_selectionBounds.Contains(e.X, e.Y))
						{	
							if(_moveSelection.Contains(e.X, e.Y))
							{
								_hover = true;
								_resizehover = false;
								_input.stopCollecting();
								_input.Cursor = Cursors.Cross;
							}
							else
							{
								_resizehover = true;
								_hover = false;
								_input.stopCollecting();
								_input.Cursor = Cursors.SizeNWSE;
							}
						} else 
						{
							if(_hover)
							{
								_hover = false;
								if(!_input.InkCollector.CollectingInk)
									_input.startCollecting();
							}
							else
							{
								if(_resizehover)
								{
									_resizehover = false;
									if(!_input.InkCollector.CollectingInk)
										_input.startCollecting();
								}
							}
						}
						
					}
				}
			}
		}

		
		/// <summary>
		/// Setting _molecule to null makes MouseDown return false until a molecule is selected
		/// again.
		/// </summary>
		public override void hide()
		{
			base.hide();
			_click = _resize = _resizehover = _hover = false;			
			_hide = true;
			_molecule = null;
			foreach(MoleculeOptionReactiveCenter orc in _reactiveCenters)
			{
				_input.getInkPanel().Controls.Remove(orc.Panel);
			}
			_reactiveCenters.Clear();
		}

		public override void show()
		{
			base.show();
			_hide = false;
		}

		public void paint(PaintEventArgs e)
		{
			if(!_hide)
			{
				// During a drag only _selectionBounds moves, so the highlight follows the pointer
				// while the molecule itself changes only on MouseUp.
				e.Graphics.DrawImage(_bmp, _selectionBounds.X, _selectionBounds.Y);
			}
		}

		public void view3D()
		{
			if(_molecule != null)
			{
				if(MoleculeSelection != null)
				{
					// Marks each MultiNode of the original with a number counting up from 100,
					// before duplicating it. Multinodes that the copy fails to expand can then be
					// found again in the original by getNodeByMark and flagged.
					int i = 100;
					foreach(MoleculeNode m in _molecule.NodeList)
					{
						if(m is MultiNode)
						{
							m.Mark.Value = i;
							i++;
						}
					}
					MoleculeGraph2D temp =  _molecule.duplicate();
					// Expands the copy in temp, so the drawn molecule keeps its multinodes.
					List<MultiNode> mn = temp.expandAllMultinodes();
					// The event is raised with the expanded copy only when no multinode is left,
					// and any exception from a handler is shown in a message box.
					if(mn.Count == 0)
					{
						try
						{
							MoleculeSelection(temp);
						}
						catch(Exception exc)
						{
							MessageBox.Show(exc.Message);
						}
					}
					else
					{
						foreach(MultiNode m in mn)
						{
							MultiNode n = (MultiNode)_molecule.getNodeByMark(m.Mark.Value);
							n.setAmbiguous();
						}
						MessageBox.Show("Molecule is ambiguous.  Try explicitly drawing orange-colored regions of molecule.\n\nA very limited set of chemical formulas are parsed in this release of ChemPad.\nCheck the website soon for a version with increased functionality.");
					}
				}
			}
			// The menu is cleared and hidden whatever the outcome, even when no handler is
			// subscribed.
			_molecule = null;
			hide();
			_input.redrawInkPanel();
		}

		/// <summary>
		/// These toggles read _molecule directly, so they must be called while a molecule is held.
		/// </summary>
		public void showHybridOrbitals()
		{
			if(_molecule.ShowHybridization)
				_molecule.ShowHybridization = false;
			else
				_molecule.ShowHybridization = true;
			hide();
			_input.redrawInkPanel();
		}

		public void showBondPolarization()
		{
			if(_molecule.ShowBondPolarization)
				_molecule.ShowBondPolarization = false;
			else
				_molecule.ShowBondPolarization = true;
			hide();
			_input.redrawInkPanel();
		}

		public void exactify()
		{
			if(_molecule != null)
			{
				// The new molecule is placed to the right, shifted by the molecule's width plus
				// 1000 ink units. It is added to the mixture and made the only selection, while
				// this menu stays open on the original.
				MoleculeGraph2D dupe = _molecule.exactify();
				dupe.move(_molecule.Bounds.Width + 1000,0);
				_input.Mixture.Molecules.Add(dupe);
				_input.Mixture.deselectAll();
				_input.Mixture.select(dupe);
				_input.redrawInkPanel();
			}
		}

		public void duplicate()
		{	
			if(_molecule != null)
			{
				MoleculeGraph2D dupe = _input.Mixture.duplicate(_molecule);
				dupe.move(_molecule.Bounds.Width + 1000,0);
				_input.Mixture.Molecules.Add(dupe);
				_input.Mixture.deselectAll();
				_input.Mixture.select(dupe);
				_input.redrawInkPanel();

			}
		}

		/// <summary>
		/// Hiding first clears this menu's reactive centers before the reaction menu takes over.
		/// </summary>
		public void react(ReactiveCenter rc)
		{
			hide();
			_reactionSelectionMenu.setSelectedReactiveCenter(rc);
		}

		/// <summary>
		/// Ends the selection with no action and deselects everything in the mixture.
		/// </summary>
		public void choose()
		{
			_molecule = null;
			hide();
			_input.Mixture.deselectAll();
			_input.redrawInkPanel();
		}		
	}
}
