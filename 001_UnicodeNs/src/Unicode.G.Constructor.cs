/*
 * Gives nested class G an empty public parameterless constructor.
 */
namespace UnicodeNs
{
	public partial class Unicode
	{

		public partial class G
		{
			/// <summary>
			/// Sets no state; fields keep their defaults.
			/// </summary>
			public G()
			{
			}
		}	



	}

}
