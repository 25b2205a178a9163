/*
 * Vertical slider drawn from two images, where the top of the cursor maps onto a value between
 * Minimum and Maximum. Dragging turns the mouse Y into a value, and setting Value turns the value
 * back into a cursor Y. Both paths raise ValueChanged only when the value moves by more than 0.1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Viewer
{
	class SnazzyTrackBar : Control
	{
		private double val;
		public int Value
		{
			get { return (int)this.val; }
			set
			{
				if (Math.Abs(this.val - value) > 0.1)
				{
					this.val = value;
					// The mapping is inverted, so Maximum sits at min_cursor_y and Minimum at
					// max_cursor_y; with range 0..100 and travel 9..109, value 25 gives
					// (1-0.25)*100+9 = 84.
					this.cursor_area.Y = (int)(((1.0 - ((this.val - this.Minimum) / (this.Maximum - this.Minimum))) *
						(this.max_cursor_y - this.min_cursor_y)) + this.min_cursor_y);
					if (this.ValueChanged != null)
						this.ValueChanged(this, new EventArgs());
					this.Invalidate();
				}
			}
		}

		public int Maximum;
		public int Minimum;
		public int TickFrequency;

		public event EventHandler ValueChanged;

		protected Image cursor;
		protected Image bg;
		protected Rectangle cursor_area;
		protected bool hold_cursor;
		protected int old_m_X;
		protected int old_m_Y;
		protected int min_cursor_y;
		protected int max_cursor_y;

		public SnazzyTrackBar()
		{
			this.SetStyle(ControlStyles.UserPaint, true);
			this.cursor = UIResources.cursorNew;
			this.bg = UIResources.zoomNew;
			this.cursor_area.Width = this.cursor.Width;
			this.cursor_area.Height = this.cursor.Height;
			// Cursor travel limits are fixed from the background image, so Maximum and Minimum
			// (zero by default) must be set by the caller.
			this.min_cursor_y = 9;
			this.max_cursor_y = this.bg.Height - 15;
		}

		/// <summary>
		/// Left empty so nothing erases the control before OnPaint draws the background image.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.DrawImage(this.bg, 0, 0);
			// The cursor is recentred horizontally on every paint.
			this.cursor_area.X = ClientRectangle.Width / 2 - this.cursor_area.Width / 2;
			e.Graphics.DrawImage(this.cursor, this.cursor_area);

		}

		protected override void OnMouseClick(MouseEventArgs e)
		{}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			this.hold_cursor = true;
			this.old_m_X = e.X;
			this.old_m_Y = e.Y;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			this.hold_cursor = false;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			if (this.hold_cursor)
			{
				// Clamp so the cursor never leaves the travel range.
				if (e.Y < this.min_cursor_y)
					this.cursor_area.Y = this.min_cursor_y;
				else if (e.Y > this.max_cursor_y)
					this.cursor_area.Y = this.max_cursor_y;
				else
					this.cursor_area.Y = e.Y;

				// This is the inverse of the Value setter: Y 59 in travel 9..109 with range 0..100
				// gives (1-0.5)*100 = 50; val keeps the fraction and the Value getter truncates
				// it.
				double new_val = ((1.0 - ((double)(this.cursor_area.Y -this.min_cursor_y)/(double)(this.max_cursor_y-this.min_cursor_y))) *
					(this.Maximum - this.Minimum)) + this.Minimum;

				if (Math.Abs(new_val - this.val) > 0.1)
				{
					this.val = new_val;
					if (this.ValueChanged != null)
						this.ValueChanged(this, new EventArgs());
				}
			}
			this.old_m_X = e.X;
			this.old_m_Y = e.Y;
			this.Invalidate();
		}
	}
}
