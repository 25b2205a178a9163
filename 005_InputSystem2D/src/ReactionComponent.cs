using System.Drawing;
using System.Windows.Forms;
using Microsoft.Ink;

namespace InputSystem2D
{
	/// <summary>
	/// A part of a drawn reaction with a layout rectangle; it paints nothing by itself.
	/// </summary>
	public class ReactionComponent
	{
		protected Rectangle _bounds;

		public virtual void Paint(PaintEventArgs e, InkCollector inkcollector)
		{
		}

		public virtual void Paint(PaintEventArgs e, InkCollector inkcollector, InputControl ic)
		{
		}

		public virtual void Void()
		{
		}
	}
}
