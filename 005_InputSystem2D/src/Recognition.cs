using Microsoft.Ink;

namespace InputSystem2D
{
	/// <summary>
	/// The result of classifying one stroke, possibly grouped with nearby strokes of its Ink.
	/// </summary>
	public class Recognition
	{
		public static Learners learners = new Learners();

		/// <summary>
		/// The strokes of the symbol; the classified stroke first.
		/// </summary>
		public Strokes strokes;
		public Result alt;
		/// <summary>
		/// All candidates, best first.
		/// </summary>
		public Result[] alts;
		public bool msftRecoged = false;
		public string allograph = "";

		public class Result
		{
			public char Character;

			public Result()
			{
			}

			public Result(char c)
			{
				Character = c;
			}

			public override bool Equals(object obj)
			{
				Result other = obj as Result;
				return other != null && other.Character == Character;
			}

			public override int GetHashCode()
			{
				return Character.GetHashCode();
			}
		}
	}
}
