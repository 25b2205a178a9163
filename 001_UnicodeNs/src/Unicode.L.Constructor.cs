/*
 * Declares an empty public parameterless constructor for the nested class L.
 */
namespace UnicodeNs
{
    public partial class Unicode
    {
        #region Letters
        public partial class L
        {
            /// <summary>
            /// The body is empty, so construction runs no code here.
            /// </summary>
            public L()
            {
            }
        }
        #endregion
    }
}
