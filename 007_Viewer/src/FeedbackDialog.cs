using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Viewer
{
	/// <summary>
	/// FeedBackDialog creates a panel that scrolls open and closed
	/// with a colored background and and user definable series of buttons
	/// (and their corresponding actions) and a label to tell the user what to expect.
	/// 
	/// You can use it several times with the same buttons and actions or use
	/// it with different buttons and actions.
	/// </summary>
	public class FeedbackDialog : System.Windows.Forms.Panel
	{
		private const int MAX_HEIGHT = 60;
		private const int MIN_HEIGHT = 0;

		private System.Windows.Forms.Timer scrollTimer;
		public bool ScrollVisible
		{
			set
			{
				goingUp = value;
				// Opening starts only from fully closed, and the panel is made visible before it
				// grows. While the panel is moving, only the direction changes, because the timer
				// keeps running.
				if(this.Height == 0 && value == true) {this.Visible = true; scrollTimer.Start(); scrollTimer.Enabled=true; }
				if(this.Height == MAX_HEIGHT && value == false) {scrollTimer.Start();scrollTimer.Enabled=true;}
				Console.WriteLine("goingUp = {0} Visible = {1} Height = {2}",goingUp,Visible,Height);
			}
		}
		private System.Drawing.Font LABEL_FONT = new System.Drawing.Font("Comic Sans MS",10,System.Drawing.FontStyle.Bold);
		private System.Windows.Forms.Label l;
		private System.Windows.Forms.Button[] b;
		private bool goingUp = false;

		private Control parent;
    
		public FeedbackDialog(Control Parent)
		{
			parent = Parent;
			this.SuspendLayout();
      
			l = new Label();
			l.Text = "Text Goes Here";
			l.Font = LABEL_FONT;
			l.TextAlign = ContentAlignment.MiddleCenter;

			//initialize other stuff
			this.Controls.Add(l);
			b = new Button[0];

			this.Layout += new LayoutEventHandler(FeedbackDialog_Layout);
      
			this.BackColor = Color.PaleVioletRed;
			this.Visible = false;
			this.Size = new Size(0,0);
			this.BorderStyle = BorderStyle.FixedSingle;
      
			this.ResumeLayout();

			/* scrollTimer is for animation...*/
			scrollTimer = new Timer();
			scrollTimer.Interval = 50;
			scrollTimer.Tick +=new EventHandler(scrollTimer_Tick);
		}

		public void SetMessage(string message,string[] buttons,EventHandler[] actions)
		{
			this.SuspendLayout();
			
			//label
			l.Text = message;

			//remove old buttons
			foreach(Button a in b) {this.Controls.Remove(a);}

			//add new buttons
			b = new Button[buttons.Length];
			for(int i=0;i<buttons.Length;i++)
			{
				b[i] = new Button();
				b[i].Text = buttons[i];
				b[i].Font = LABEL_FONT;
				// actions needs at least as many entries as buttons; each entry handles the button
				// at the same index.
				b[i].Click += actions[i];
				this.Controls.Add(b[i]);
			}
			
			this.ResumeLayout();
			this.Invalidate();
			
		}
		
		//this is a simple case of setting the message with a "Cancel" button, so it's easy...
		public void setText(string s)
		{
			SetMessage(s,new string[]{"Cancel"},new EventHandler[]{new EventHandler(done_Click)});
		}
		
		private void FeedbackDialog_Layout(object sender, LayoutEventArgs e) 
		{

			//label
			l.Location = new Point(0,0);
      l.Size = new Size(this.Width,30);

			//buttons
			int w=-10;
			foreach(Button but in b)
			{
				w+=but.Width;
				w+=10;
			}
			int dx = (this.Width/2) - (w/2);

			foreach(Button but in b)
			{
				but.Location = new Point(dx,30);
				dx+= but.Width + 10;
			}
		}

		private void scrollTimer_Tick(object sender, EventArgs e)
		{
			// Moves 3 pixels per 50 ms tick, so 20 ticks (about one second) take it from 0 to 60.
			// Out-of-range steps are skipped, so the ends are hit exactly only because 60 is a
			// multiple of 3.
			int h = this.Height + (goingUp ? 3 : -3);
			if((h >= MIN_HEIGHT) && (h <= MAX_HEIGHT))
			{
				this.Height = h;
				if(h == 0) {scrollTimer.Stop();scrollTimer.Enabled=false;this.Visible=false;}
				if(h == MAX_HEIGHT && goingUp == true) {scrollTimer.Stop();scrollTimer.Enabled=false;}
			}
		}

		public void done_Click(object sender, EventArgs e)
		{
			ScrollVisible = false;
			parent.Invalidate();
		}
	}
}
