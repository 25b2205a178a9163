/*
 * Maps a char to the name of a public char constant declared in Unicode's public nested classes,
 * found by reflection. The map is built once, on first use of the class, and NameOf only reads it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnicodeNs
{
    //------------------------------------------------------------------------------
    public partial class Unicode
    {
        /// <summary>
        /// Filled by the static initializer before any NameOf call.
        /// </summary>
        static Dictionary<char, string> _charNames = ReadCharNames();

        //------------------------------------------------------------------------------
        /// <summary>
        /// Collects the char constants of the nested letter classes. A char declared under
        /// several names is named by the one that sorts first (ordinal order).
        /// </summary>
        static Dictionary<char, string> ReadCharNames()
        {
            Dictionary<char, string> names = new Dictionary<char, string>();
            foreach (Type letterClass in typeof(Unicode).GetNestedTypes())
            {
                foreach (FieldInfo field in letterClass.GetFields(BindingFlags.Public | BindingFlags.Static))
                {
                    // Only const char fields count; a static readonly char is not a literal and is
                    // skipped.
                    if (!field.IsLiteral || field.FieldType != typeof(char))
                        continue;
                    char c = (char)field.GetRawConstantValue();
                    string known;
                    if (!names.TryGetValue(c, out known) || string.CompareOrdinal(field.Name, known) < 0)
                        names[c] = field.Name;
                }
            }
            return names;
        }

        //------------------------------------------------------------------------------
        public static string NameOf(char c)
        {
            // A char with no declared constant has no key, so the indexer throws
            // KeyNotFoundException.
            return _charNames[c];
        }
    }
}
