/*
 * Holds a polarization intensity and a flag that says whether it has been set.
 */
namespace InputSystem2D
{
	public struct AtomPolarization
	{
		public double intensity;
		public bool defined;
	}
}
