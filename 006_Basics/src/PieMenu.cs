/*
 * A double-buffered panel that lays out one button per string in Items on a 3x3 grid and leaves
 * the centre cell empty. The grid is rebuilt whenever the list reports a change. Clicking a button
 * raises Clicked with that button's text. Painting draws a rounded rectangle in HighlightBackColor
 * behind the buttons.
 */
using System;

using Basics;
using System.Drawing;
using System.Windows.Forms;

namespace Basics
{
    public class PieMenu : BufferedPanel
    {
        // The string is the text of the element clicked.
        public delegate void PieClickHandler(string t);
        public event PieClickHandler Clicked;
        protected NotifyingList<string> items;

        public NotifyingList<string> Items
        {
            get { return items; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

        private Color highlightBackColor;
        public Color HighlightBackColor
        {
            get { return highlightBackColor; }
            set { highlightBackColor = value; }
        }

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// base(true) turns on double buffering before anything is painted.
        /// </summary>
        public PieMenu() : base(true)
        {
            items = new NotifyingList<string>();
            items.Changed += new ChangedEventHandler(items_Changed);
            InitializeComponent();
            this.BackColor = System.Drawing.Color.Transparent;
            this.Region = new Region(); 
        }

        /// <summary>
        /// Runs on every list change: all buttons are removed and rebuilt from the full list,
        /// whatever kind of change was reported.
        /// </summary>
        void items_Changed(object sender, UpdateType e, Object changedObject)
        {
            this.Controls.Clear();
            // Each cell is a third of the current size, using integer division (a width of 100
            // gives 33). The size in effect when the list changes is the one used, so set the size
            // before adding items.
            Size s = new Size(this.Width / 3, this.Height / 3);
            int i = 0;
            foreach (string item in items)
            {
                Button b = new PieButton();
                b.Text = item;
                b.Click += new EventHandler(b_Click);
                // Alpha 50 out of 255 gives a faint black tint that lets the painted background
                // show through.
                b.BackColor = Color.FromArgb(50, 0, 0, 0);
                // Index 4 is the centre cell, so the fifth item moves to index 5 at (2*w, 1*h). A
                // ninth item or later goes to row 3 and beyond, outside the panel.
                if (i == 4) i++;
                this.Controls.Add(b);
                b.Location = new Point(i % 3 * s.Width, i / 3 * s.Height);
                b.Size = s;
                i++;
            }
        }

        void b_Click(object sender, EventArgs e)
        {
            // The handler receives only the button text, so items with the same text cannot be
            // told apart.
            if (Clicked != null) Clicked(((Button)sender).Text);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e); 
            // The rectangle is inset 15 pixels on every side of the panel.
            Basics.DrawingUtils.FillHighlightedRoundedRect(e.Graphics,
                new Rectangle(15, 15, Width - 30, Height - 30), 5, HighlightBackColor);
        }

        // Because the butons need this event.
        protected class PieButton : Button
        {
            public PieButton()
                : base()
            {
                this.Paint += new PaintEventHandler(PieButton_Paint);
            }

            void PieButton_Paint(object sender, PaintEventArgs e)
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }
    }
}
