using Microsoft.Ink;

namespace InputSystem2D
{
	/// <summary>
	/// Summary description for EmptyAtom.
	/// </summary>
	public class EmptyAtom: AtomNode
	{
		/// <summary>
		/// Atom with no symbol or ink of its own.
		/// </summary>
		public EmptyAtom()
		{
		}
	}
}
