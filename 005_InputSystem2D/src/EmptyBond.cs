using Microsoft.Ink;

namespace InputSystem2D
{
	/// <summary>
	/// Summary description for EmptyBond.
	/// </summary>
	public class EmptyBond: BondNode
	{
		/// <summary>
		/// Bond built by the base class from the stroke, with no extra behaviour.
		/// </summary>
		public EmptyBond(Stroke s):base(s)
		{
		}
	}
}
