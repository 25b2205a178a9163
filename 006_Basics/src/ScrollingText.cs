using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Timers;
using System.Collections;

namespace Basics 
{
	/// <summary>
	/// A read-only text box that shows added lines and keeps the newest in view.
	/// </summary>
	[ToolboxItem(true)]
	public class ScrollingText : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TextBox textBox1;
		private ArrayList lines = new ArrayList();

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ScrollingText()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public void addLine(string line)
		{
			// Every call rebuilds the whole text from all stored lines, so the cost grows with the
			// total number of lines.
			lines.Add(line);
			textBox1.Lines = (string[])lines.ToArray(typeof(string));
			// Putting the caret at the end and then calling ScrollToCaret keeps the newest line in
			// view.
			textBox1.SelectionStart = textBox1.Text.Length;
			textBox1.SelectionLength = 0;
			textBox1.ScrollToCaret();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.Black;
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBox1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.textBox1.Location = new System.Drawing.Point(0, 0);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ReadOnly = true;
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(304, 168);
			this.textBox1.TabIndex = 0;
			this.textBox1.Text = "";
			// 
			// ScrollingText
			// 
			this.Controls.Add(this.textBox1);
			this.Name = "ScrollingText";
			this.Size = new System.Drawing.Size(304, 168);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
