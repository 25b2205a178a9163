/*
 * Shows a reaction mechanism one step at a time. Candidate steps go into a draggable options panel
 * laid over the ink panel, and the steps the user chooses are kept. addOption fills the option
 * list. showOptions builds a fresh panel and adds it to the ink panel. addStep then removes that
 * panel, appends the chosen step and moves the next panel's position down. nextStep passes the
 * last step's products and unreacted molecules to the reaction. The Done button sends the last
 * step's products, minus water, to the reaction and hides the panel. Presses that the option list
 * does not take start a drag of the whole panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Basics;

namespace InputSystem2D
{
	public class InstructiveMechanism : ReactionMechanism
	{
		private Point _loc;
		private InstructiveMechanismOptionList _options;
		private InputControl _input;
		private InstructiveReaction _reaction;
		private Panel _panel;
		private int _headerSize;
		private int _pad;
		private Color _backcolor;
		private Font _font;
		private Button _doneButton;

        private Bitmap _bmpDrag;
        private Point _bmpLoc;
        private bool _drag;
        private Point _prevMouseLoc;

		public InstructiveMechanism(InputControl ic, InstructiveReaction r)
		{
			// Each options panel is placed at _loc. addStep moves its Y down, so the next panel
			// appears below the steps drawn so far.
			_loc = new Point(10, 10);
			_input = ic;
			_options = new InstructiveMechanismOptionList();
			_reaction = r;
			_panel = new Panel();
			_doneButton = new Button();
			_doneButton.Text = "Done";
			_doneButton.Font =  new Font("Arial", 8);
			_doneButton.FlatStyle = FlatStyle.Flat;
			_doneButton.FlatAppearance.BorderColor = Color.White;
			_doneButton.FlatAppearance.MouseOverBackColor = Color.Tan;
			_doneButton.ForeColor = Color.White;
			_doneButton.MouseClick += new MouseEventHandler(_doneButton_MouseClick);
			_font = new Font("Arial", 10, FontStyle.Bold);
			// Options are laid out starting at this height, which leaves room for the title and
			// the rule drawn in _panel_Paint.
			_headerSize = _font.Height + 30;
			_pad = 5;
			_backcolor = Color.FromArgb(30, Color.Beige);
		}

		private void _doneButton_MouseClick(object sender, MouseEventArgs e)
		{
			// With no steps there is nothing to hand over, and the panel is only hidden.
			if (Steps.Count > 0)
			{
				List<MoleculeGraph2D> prods = Steps[Steps.Count - 1].Products;

				List<MoleculeGraph2D> ps = new List<MoleculeGraph2D>();
				foreach (MoleculeGraph2D m in prods)
				{
					// The test compares the lower-cased formula with "h2o", so water is left out
					// whatever its letter case.
					if (!m.chemicalFormula().ToLower().Equals("h2o"))
						ps.Add(m);
				}
				_reaction.addProducts(ps);
			}
			hideOptions();
		}

		public override void clear()
		{
			base.clear();
			clearOptions();
		}

		/// <summary>
		/// Steps must not be empty, because Steps[Steps.Count - 1] is read. The old options are
		/// cleared before the reaction is asked for the next step, which may add new options.
		/// </summary>
		public void nextStep()
		{
			AcidBase ab = new AcidBase();
			// The AcidBase receives duplicate() results of both the products and the unreacted
			// molecules of the latest step.
			foreach (MoleculeGraph2D m in Steps[Steps.Count - 1].Products)
				ab.Molecules.Add(m.duplicate());
			foreach (MoleculeGraph2D m in Steps[Steps.Count - 1].Unreacted)
				ab.Molecules.Add(m.duplicate());
			clearOptions();
			_reaction.nextStep(ab);
		}

		public void fillUnreactedLists(AcidBase ab)
		{
			_options.fillUnreactedLists(ab);
		}

		/// <summary>
		/// Clearing first removes the options panel that offered this step. The step's bounds
		/// height plus 40 then sets where the next panel goes.
		/// </summary>
		public void addStep(ReactionStep step)
		{
			clearOptions();
			Steps.Add(step);
			Console.WriteLine("StepHash: " + step.Hash);
			_loc.Y += step.Bounds.Height + 40;
			refresh();
			_reaction.showMechanism();
		}

		public void addOption(ReactionStep step)
		{
			InstructiveMechanismStep o = new InstructiveMechanismStep(_input, this);
			o.Step = step;
			_options.addOption(o);
		}

		/// <summary>
		/// Every call builds a new Panel and wires new handlers onto it. The Done button is moved
		/// onto that panel. For example, options measuring 200x100 with _pad 5 give a panel of 210
		/// by 100 + _headerSize + 5.
		/// </summary>
		public void layoutOptions()
		{
			_options.layoutOptions(new Point(_pad, _headerSize));
			Size s = _options.Size;
			s.Height += _headerSize + _pad;
			s.Width += _pad * 2;
			_panel = new Panel();
			_panel.Location = _loc;
			_panel.Size = s;
			_panel.Paint += new PaintEventHandler(_panel_Paint);
            _panel.MouseMove += new MouseEventHandler(_panel_MouseMove);
            _panel.MouseDown += new MouseEventHandler(_panel_MouseDown);
            _panel.MouseUp += new MouseEventHandler(_panel_MouseUp);
			// The Done button sits 20 px in from the panel's right edge and 5 px from its top.
			_doneButton.Location = new Point(_panel.Width - _doneButton.Width - 20, 5);
			_panel.Controls.Add(_doneButton);
			_options.registerMouseEvents(_panel);
		}

        void _panel_MouseUp(object sender, MouseEventArgs e)
        {
            if (_drag)
            {
            }
            _drag = false;
        }

        /// <summary>
        /// The press point is stored for dragging. Only a press that the option list does not take
        /// starts a drag.
        /// </summary>
        void _panel_MouseDown(object sender, MouseEventArgs e)
        {
            _prevMouseLoc = new Point(e.X, e.Y);
            if (!_options.MouseDown(e))
            {
                _drag = true;
            }
            else
            {
                _drag = false;
            }
        }

        void _panel_MouseMove(object sender, MouseEventArgs e)
        {
            if (_drag)
            {
                // Mouse coordinates are relative to the panel. Once the panel moves by dx and dy,
                // the cursor is back at the stored press point relative to the panel, so
                // _prevMouseLoc does not need updating.
                int dx = e.X - _prevMouseLoc.X;
                int dy = e.Y - _prevMouseLoc.Y;
                _panel.Location = new Point(_panel.Location.X + dx, _panel.Location.Y + dy);
                // The ink panel is refreshed so the area the panel left is redrawn.
                _input.getInkPanel().Refresh();
            }
            else
            {
                if (!_options.MouseMove(e))
                {
                }
            }
        }

		/// <summary>
		/// layoutOptions replaces _panel, so the panel added here is the newly built one.
		/// </summary>
		public void showOptions()
		{
			layoutOptions();
			_panel.Show();
			_input.getInkPanel().Controls.Add(_panel);
		}

		/// <summary>
		/// The current panel is removed from the ink panel before it is replaced by a blank one, so
		/// a later hideOptions works on a panel that exists.
		/// </summary>
		public void clearOptions()
		{
			hideOptions();
			_panel = new Panel();
			_options.clearOptions();
		}

		public void hideOptions()
		{
			_panel.Hide();
			_input.getInkPanel().Controls.Remove(_panel);
		}

		/// <summary>
		/// The background is filled fast without smoothing. Anti-aliasing is then switched on for
		/// the title, the 2 px rule under it and the options.
		/// </summary>
		private void _panel_Paint(object sender, PaintEventArgs e)
		{
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighSpeed;
            e.Graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceOver;
            Color c = Color.FromArgb(89, 89, 100);
            e.Graphics.FillRectangle((new SolidBrush(c)), 0, 0, _panel.Width, _panel.Height);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
			e.Graphics.DrawString("Choose a reaction pathway:", _font, Brushes.White, new PointF(5, 5));
            e.Graphics.DrawLine(new Pen(Brushes.White,2), 3, _font.Height+7, _panel.Width-3, _font.Height+7);
			_options.paintOptions(e);
		}
	}
}
