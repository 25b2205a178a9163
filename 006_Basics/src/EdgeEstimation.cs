namespace Basics
{
	/// <summary>
	/// General direction of an edge, as MoreMath.EstimateEdgeOrientation labels it after the
	/// molecule's y axis is flipped. The short names are the slate's names for the same directions.
	/// </summary>
	public enum Basis
	{
		VerticalUp, VerticalDown, HorizontalLeft, HorizontalRight,
		DiagonalUpRight, DiagonalDownRight, DiagonalUpLeft, DiagonalDownLeft,
		DOWN = VerticalUp, UP = VerticalDown, LEFT = HorizontalLeft, RIGHT = HorizontalRight,
		LEFTUP = DiagonalUpLeft, LEFTDOWN = DiagonalDownLeft, RIGHTUP = DiagonalDownRight, RIGHTDOWN = DiagonalUpRight
	}

	/// <summary>
	/// The estimated direction of an edge with its distance in degrees from the ideal 0, 45, 90,
	/// 135 or 180 degrees (score), and from 60 and 120 degrees for diagonals (sixtyscore).
	/// </summary>
	public struct EdgeEstimation
	{
		public Basis basis;
		public double score;
		public double sixtyscore;
	}
}
