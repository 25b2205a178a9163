using System;
using System.Collections.Generic;
using System.Linq;

namespace Basics
{
    /// <summary>
    /// Compares strings of the pattern "Foo Bar 123", such that contents are sorted
    /// lexicographically based on the prefix ("Foo Bar ") and then numerically based on
    /// the integer suffix (123). Non-pattern strings are compared lexicographically.
    /// </summary>
    public class StringWithNumericalSuffixSorter : IComparer<String>
    {
        /// <summary>
        /// With equal prefixes the numbers decide, so "Item 9" sorts before "Item 10", and "a007"
        /// equals "a7". Different prefixes use the culture-aware String.Compare.
        /// </summary>
        public int Compare(string x, string y)
        {
            // Check the prefix: if the same, compare the suffixes; otherwise return string compare.
            if (Prefix(x).Equals(Prefix(y)))
                return Suffix(x) - Suffix(y); // Suffixes are numeric: x - y.
            else // Prefixes are different. Compare strings and use that for sorting.
                return String.Compare(Prefix(x), Prefix(y));
        }

        // Returns the integer suffix of a string, or zero if it has none.
        protected int Suffix(String s)
        {
            String prefix = Prefix(s);

            String digits = s.Substring(prefix.Length);
            // A string made only of digits has an empty prefix. A digit run beyond the Int32 range
            // makes Parse throw OverflowException.
            return digits.Length == 0 ? 0 : Int32.Parse(digits);
        }

        // Returns the non-numerical prefix of a string.
        protected String Prefix(String s)
        {
            // Let k be the final position of the string.
            int k = s.Length - 1;

            // Loop down from the end until we hit a non-digit or reach the string's end.
            while (k >= 0 && Char.IsDigit(s[k])) k--;

            // Substring up until and including the first non-digit.
            return s.Substring(0, k + 1);
        }
    }
}
