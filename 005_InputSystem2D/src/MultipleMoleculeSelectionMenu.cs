/*
 * Shows one translucent highlight around several selected molecules, lets the user drag them
 * together, and starts the reaction tools. setSelectedMolecules merges the molecules' bounds in
 * ink units, passes that box to the reaction menu, and converts it to pixels for the bitmap that
 * paint draws. The mouse handlers follow the single-molecule menu but only move, never resize.
 * react works on the selection and reactButtonPressed on the whole mixture. Each hashes its
 * molecules with momohash and goes on only when the hash is a key of _acceptedCodes. It then
 * builds an InstructiveReaction from expanded copies and passes it to the reaction menu if no
 * ambiguity was found. show and hide also set the input's MenuOver flag.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.Ink;

namespace InputSystem2D
{
	public class MultipleMoleculeSelectionMenu : SelectionMenu
	{
		bool _click, _hover;
		Point _mousePrev, _netMovement;
		Bitmap _bmp;
		bool _hide;
		ReactionSelectionMenu _reactionSelectionMenu;
		List<MoleculeGraph2D> _list;
		/// <summary>
		/// Only the keys matter; a hash is accepted when ContainsKey finds an exact match, and the
		/// bool values are never read.
		/// </summary>
		Dictionary<string,bool> _acceptedCodes;
		InkCollector _inkcollector;

		public bool Click { get { return _click; } }
		public InkCollector Inkcollector { get { return _inkcollector; } }

		public MultipleMoleculeSelectionMenu(InkCollector ic, InputControl input): base(input)
		{
			_inkcollector = ic;
			// setSelectedMolecules replaces this bitmap with one sized to the selection.
			_bmp = new Bitmap(300,300);
			_list = new List<MoleculeGraph2D>();
			_selectionBounds = new Rectangle();
			_reactionSelectionMenu = new ReactionSelectionMenu(input);
			_click = _hover = false;

			MoleculeOptionMultipleReact react = new MoleculeOptionMultipleReact(this);
			_options.Add(react);
			_input.getInkPanel().Controls.Add(react.Panel);

			hide();

			_acceptedCodes = new Dictionary<string,bool>();

			_acceptedCodes.Add("Br1H1Br1HC1C2C2H1O2C1CC1CC1OH1O", true);
			_acceptedCodes.Add("Br1H1Br1HC1C1C1C2C2C2C4H1O2C1CC1CC1CC1CC1CC1CC1OH1O", true);
			
		}

		/// <summary>
		/// Fills the whole selection with one translucent colour and marks the top-left 10x10
		/// corner with a stronger one.
		/// </summary>
		public void createBitmap()
		{
			Graphics g = Graphics.FromImage(_bmp);
			g.CompositingMode = CompositingMode.SourceOver;
			g.CompositingQuality = CompositingQuality.HighQuality;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			Color b = Color.FromArgb(50,Color.YellowGreen);

			foreach(MoleculeGraph2D mg in _list)
			{
				Rectangle rect = mg.Bounds;
				rect = _input.InkToPixel(rect);
			}
			g.FillRectangle(new SolidBrush(b), 0,0, _selectionBounds.Width, _selectionBounds.Height);

			Color d = Color.FromArgb(80, Color.YellowGreen);
			g.FillRectangle(new SolidBrush(d), 0, 0, 10, 10);

		}

		/// <summary>
		/// Expects a non-empty list, because the first element seeds the union. The list is kept by
		/// reference until hide sets it to null.
		/// </summary>
		public void setSelectedMolecules(List<MoleculeGraph2D> list)
		{
			_list = list;
			
			// Union of all molecule bounds in ink space, grown from the first molecule. Width and
			// Height grow by however far X and Y move, so the right and bottom edges stay put, and
			// then by the distance between the two right or bottom edges.
			_selectionBounds = _list[0].Bounds;
			// Only the first molecule's bounds get this 3-unit ink margin; later molecules are
			// merged as they are.
			_selectionBounds.Inflate(3,3);
			for(int i = 1; i < list.Count; i++)
			{
				MoleculeGraph2D mg = list[i];
				// Example: starting at X 10 and width 20 (right edge 30), a molecule at X 5 and
				// width 40 first gives X 5 and width 25, then the right-edge step adds 15, giving
				// a right edge of 45.
				if(_selectionBounds.X > mg.Bounds.X)
				{
					_selectionBounds.Width += _selectionBounds.X - mg.Bounds.X;
					_selectionBounds.X = mg.Bounds.X;
				}
				if(_selectionBounds.Y > mg.Bounds.Y)
				{
					_selectionBounds.Height += _selectionBounds.Y - mg.Bounds.Y;
					_selectionBounds.Y = mg.Bounds.Y;
				}
				int right1 = _selectionBounds.X + _selectionBounds.Width;
				int right2 = mg.Bounds.X + mg.Bounds.Width;
				if(right1 < right2)
				{
					int diff = right2 - right1;
					_selectionBounds.Width += diff;
				}
				int bottom1 = _selectionBounds.Y + _selectionBounds.Height;
				int bottom2 = mg.Bounds.Y + mg.Bounds.Height;
				if(bottom1 < bottom2)
				{
					int diff = bottom2 - bottom1;
					_selectionBounds.Height += diff;
				}
			}			
			// The reaction menu receives the union in ink units. Only after that is it converted
			// to pixels and grown by 3 px for drawing.
			_reactionSelectionMenu.setBounds(_selectionBounds);
			_selectionBounds = _input.InkToPixel(_selectionBounds);
			_selectionBounds.Inflate(3,3);
			_bmp = new Bitmap(_selectionBounds.Width, _selectionBounds.Height);
			createBitmap();
			alignBelow();
			show();
			_input.redrawInkPanel();
		}

		public override void hide()
		{
			base.hide();
			_hide = true;
			_list = null;
			_input.MenuOver = false;
		}

		public override void show()
		{
			base.show();
			_hide = false;
			_input.MenuOver = true;
		}

		public void paint(PaintEventArgs e)
		{
			if(!_hide)
			{
				e.Graphics.DrawImage(_bmp, _selectionBounds.X, _selectionBounds.Y);
			}
		}

		/// <summary>
		/// Needs _list to be set, so it is only valid while the menu is shown. Every path ends in
		/// hide.
		/// </summary>
		public void react()
		{
			if(_list.Count > 0)
			{
				string code = _input.Mixture.momohash(_list);
				bool err = false;
				if(_acceptedCodes.ContainsKey(code))
				{
					InstructiveReaction ir = new InstructiveReaction(_input);
					foreach(MoleculeGraph2D mg in _list)
					{
						MoleculeGraph2D temp =  mg.duplicate();
						// On ambiguity, the copy's multinodes are flagged and the copy is still
						// added as a reactant. The err flag stops the hand-off to the reaction
						// menu, and the panel is redrawn instead.
						List<MultiNode> mn = temp.expandAllMultinodes();
						if(mn.Count > 0)
						{
							foreach(MultiNode m in mn)
								m.setAmbiguous();
							MessageBox.Show("Ambiguity found in mixture during file save operation.\nTry explicitly drawing portions of molecules that are orange-colored.\n\nA very limited set of chemical formulas are parsed in this release of ChemPad.\nCheck the website soon for a release with increased functionality.\n\nMixture was saved without ambiguous portions of the structures.");
							err = true;
						}
						ir.addReactant(temp);
					}
					if(!err)
						_reactionSelectionMenu.choose(ir);
					else
						_input.redrawInkPanel();

				}
				else
				{
					MessageBox.Show("The ChemPad3 reaction simulator (Reactor) is in Demo Mode.  It will only perform very specific reactions.\nPlease load one of the demonstration mixtures to engage the simulation.");
					_input.redrawInkPanel();
				}
			}
			else
			{
				MessageBox.Show("You must draw at least one molecule to run the reaction simulator (Reactor).\nYou are currently using the Demo Version of Reactor which will only perform very specific reactions.\nPlease load one of the demonstration mixture files to engage the simulation.");
			}
			hide();
		}

		/// <summary>
		/// Works on every molecule in the mixture using the parameterless momohash, so no selection
		/// is needed. Unlike react, its error paths do not redraw the panel.
		/// </summary>
		public void reactButtonPressed()
		{
			if(_input.Mixture.Molecules.Count > 0)
			{
				string code = _input.Mixture.momohash();
				bool err = false;

				if(_acceptedCodes.ContainsKey(code))
				{
					InstructiveReaction ir = new InstructiveReaction(_input);
					foreach(MoleculeGraph2D mg in _input.Mixture.Molecules)
					{
						MoleculeGraph2D temp =  mg.duplicate();
						List<MultiNode> mn = temp.expandAllMultinodes();
						if(mn.Count > 0)
						{
							foreach(MultiNode m in mn)
								m.setAmbiguous();
							MessageBox.Show("Ambiguity found in mixture during molecule expansion.\nTry explicitly drawing portions of molecules that are orange-colored.\n\nA very limited set of chemical formulas are parsed in this release of ChemPad.\nCheck the website soon for a release with increased functionality.\n\nMixture was saved without ambiguous portions of the structures.");
							err = true;
						}
						ir.addReactant(temp);
					}
					if(!err)
					_reactionSelectionMenu.choose(ir);
				}
				else
				{
					MessageBox.Show("The ChemPad3 reaction simulator (Reactor) is in Demo Mode.  It will only perform very specific reactions.\nPlease load one of the demonstration mixtures to engage the simulation.");
				}
			}
			else
				{
					MessageBox.Show("You must draw at least one molecule to run the reaction simulator (Reactor).\nYou are currently using the Demo Version of Reactor which will only perform very specific reactions.\nPlease load one of the demonstration mixture files to engage the simulation.");
				}
			hide();
		}

		/// <summary>
		/// Ends the selection with no action and deselects everything in the mixture.
		/// </summary>
		public void choose()
		{
			_list = null;
			hide();
			_input.Mixture.deselectAll();
			_input.redrawInkPanel();
		}

		/// <summary>
		/// With no resize band, any press inside the bounds starts a move and is reported as
		/// consumed.
		/// </summary>
		public bool MouseDown(MouseEventArgs e)
		{			
			_click = false;
			_mousePrev = new Point(e.X, e.Y);
			_netMovement = new Point();
			if(_list != null)
			{
				if(_selectionBounds.Contains(e.X, e.Y))
				{
					_click = true;
					return true;
				}
				else
				{
					_click = false;
					return false;
				}
				
			}
			return false;
		}

		/// <summary>
		/// Every selected molecule moves by the same ink offset, converted once from the summed
		/// pixel movement.
		/// </summary>
		public void MouseUp(MouseEventArgs e)
		{
			if(_click)
			{
				Point movement = _input.PixelToInk(_netMovement);
				foreach(MoleculeGraph2D mg in _list)
				{
					mg.move(movement.X, movement.Y);
				}
				alignBelow();
				_input.redrawInkPanel();
			}
			_click = false;
			_hover = false;
		}

		/// <summary>
		/// Collection is stopped only if it is running. Once the pointer leaves, it restarts only
		/// after a hover, so moves elsewhere leave the collector alone.
		/// </summary>
		public void MouseMove(MouseEventArgs e)
		{	
			if(!_hide)
			{
				if(_click)
				{
					Point delta = new Point(e.X - _mousePrev.X, e.Y - _mousePrev.Y);
					_selectionBounds.X += delta.X;
					_selectionBounds.Y += delta.Y;
					_input.getInkPanel().Refresh();
					_mousePrev = new Point(e.X, e.Y);
					_netMovement.X += delta.X;
					_netMovement.Y += delta.Y;
				}
				else
				{
					if(_selectionBounds.Contains(e.X, e.Y))
					{	
						_hover = true;
						if(_input.InkCollector.CollectingInk)
							_input.stopCollecting();
						_input.Cursor = Cursors.Cross;
					}
					else 
					{
						if(_hover)
						{
							_hover = false;
							if(!_input.InkCollector.CollectingInk)
							{
								_input.startCollecting();
							}
						}
					}
				}
			}
		}
	}
}
