using System;
using System.Collections.Generic;

namespace Basics
{
    /// <summary>
    /// Miscellaneous functions for string handling.
    /// </summary>
    public class StringUtils
    {
        /// <summary>
        /// Split up a string into pieces by any of the delimiters
        /// listed. Empty pieces are discarded.
        /// </summary>
        /// <param name="input">String to split up.</param>
        /// <param name="delimiters">Delimiters' characters that separate tokens.</param>
        /// <returns>List of tokens in the original string.</returns>
        public static List<String> Tokenize(String input, Char[] delimiters)
        {
            // Split up the string.
            String[] split = input.Split(delimiters);
            List<String> tokens = new List<String>();

            // Discard empty strings.
            foreach (String s in split)
            {
                // Splitting "a,,b," on ',' gives "a", "", "b", ""; only "a" and "b" are kept.
                if (!s.Equals(""))
                    tokens.Add(s);
            }

            // Return the trimmed list of tokens.
            return tokens;
        }

        /// <summary>
        /// Split up a string into chunks delimited by delimiters, but
        /// put back together any that occur between openingBreaks
        /// and closingBreaks (such as parentheses and brackets).
        /// </summary>
        /// <param name="input">String to split up.</param>
        /// <param name="delimiters">Delimiters' characters that separate tokens.</param>
        /// <param name="openingBreaks">These stop the string from being split into tokens...</param>
        /// <param name="closingBreaks">...until one of these is encountered.</param>
        /// <returns>List of tokens in the original string.</returns>
        public static List<String> Tokenize(
            String input, Char[] delimiters,
            String openingBreaks, String closingBreaks)
        {
            // Split up the string.
            String[] split = input.Split(delimiters);
            // unclosedBreaks goes negative when closers outnumber openers, and a token is emitted
            // whenever the count is zero or below. If breaks are still open after the last piece,
            // that pending text is not returned.
            int unclosedBreaks = 0;
            String curToken = "";
            List<String> tokens = new List<String>();

            // Pieces inside breaks are joined with the delimiter that split them. For example,
            // "f(a,b) c" with delimiters ' ' and ',' and breaks "(" and ")" yields "f(a,b)" and "c".
            int position = 0;
            foreach (String s in split)
            {
                // Append this piece to the current token, after the delimiter that split it off
                // while breaks are open.
                if (unclosedBreaks > 0)
                    curToken += input[position - 1];
                curToken += s;
                position += s.Length + 1;

                // Stop splitting when hit any opening breaks.
                foreach (char c in s.ToCharArray())
                {
                    // Every break character is counted, and all kinds share one counter, so "(" is
                    // balanced by "]" as well.
                    if (openingBreaks.IndexOf(c) >= 0)
                        unclosedBreaks++;
                    if (closingBreaks.IndexOf(c) >= 0)
                        unclosedBreaks--;
                }

                // Add token if we're done with it.
                if (unclosedBreaks <= 0 && curToken != "")
                {
                    tokens.Add(curToken);
                    curToken = "";
                }
            }

            // Return the trimmed list of tokens.
            return tokens;
        }

        /// <summary>
        /// Given an array of strings, return the next position in the
        /// array whose contents are not all whitespace.
        /// </summary>
        /// <param name="strings">Array of strings to search through.</param>
        /// <param name="start">Place to start searching.</param>
        /// <returns>First position whose contents are not whitespace,
        /// or the last position if all contents are whitespace.</returns>
        public static int NextNonEmpty(String[] strings, int start)
        {
            // A start at or past the end returns strings.Length - 1, which is -1 for an empty
            // array. A null element throws.
            for (int idx = start; idx < strings.Length; idx++)
            {
                if (!strings[idx].Trim().Equals(String.Empty))
                    return idx;
            }
            return strings.Length - 1; // Didn't find any non-empty strings.
        }

        /// <summary> Convert the first character of a string to
        /// uppercase and leave the rest as they are.</summary>
        /// <param name="input">String to edit.</param>
        /// <returns>String with first character capitalized.</returns>
        public static String Capitalize(String input)
        {
            // Null or empty input returns String.Empty, never null. ToUpper uses the current
            // culture.
            if (String.IsNullOrEmpty(input)) return String.Empty;
            else return input.Substring(0, 1).ToUpper() + input.Substring(1, input.Length - 1);
        }
    }
}
