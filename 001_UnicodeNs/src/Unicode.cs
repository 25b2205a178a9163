using System.Collections.Generic;

namespace UnicodeNs
{
    //------------------------------------------------------------------------------
    public partial class Unicode
    {
        /// <summary>
        /// Shared by every caller; must be filled before NameOf is first called.
        /// </summary>
        static Dictionary<char, string> _charNames;

        //------------------------------------------------------------------------------
        public static string NameOf(char c)
        {
            // Throws KeyNotFoundException when c has no entry in _charNames; no fallback name is
            // returned.
            return _charNames[c];
        }
    }
}
