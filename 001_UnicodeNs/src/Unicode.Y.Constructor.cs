/*
 * Gives the nested partial class Y an empty public parameterless constructor.
 */
namespace UnicodeNs
{
    public partial class Unicode
    {
        public partial class Y
        {
            public Y()
            {
            }
        }
    }
}
