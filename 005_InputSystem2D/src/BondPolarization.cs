/*
 * Holds a bond's polarization intensity, six drawing points, a start-sign flag and whether those
 * points have been computed.
 */
using System.Drawing;

namespace InputSystem2D
{
	public struct BondPolarization
	{
		public double intensity;
		public Point a;
		public Point b;
		public Point c;
		public Point d;
        public Point e;
		public Point f;
		public bool positiveStart;
		public bool pointsCalculated;
	}
}
