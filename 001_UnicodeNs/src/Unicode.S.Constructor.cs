/*
 * Gives the nested class S an empty public parameterless constructor.
 */
namespace UnicodeNs
{
    public partial class Unicode
    {
        public partial class S
        {
            public S()
            {
            }
        }
    }
}
