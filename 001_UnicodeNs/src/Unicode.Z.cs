/*
 * Holds compile-time character constants under the nested class Z: four zero-width formatting
 * characters written as escapes, then Z notation symbols written as literals.
 */
namespace UnicodeNs
{
    public partial class Unicode
    {
        public class Z
        {
            /// <summary>
            /// Each value here is one UTF-16 code unit, so it fits in a char constant and can be
            /// used in switch cases.
            /// </summary>
            public const char ZERO_WIDTH_JOINER = '\u200D';
            public const char ZERO_WIDTH_NON_JOINER = '\u200C';
            /// <summary>
            /// U+FEFF is also the byte order mark at the start of text.
            /// </summary>
            public const char ZERO_WIDTH_NO_BREAK_SPACE = '\uFEFF';
            public const char ZERO_WIDTH_SPACE = '\u200B';
            public const char Z_NOTATION_BAG_MEMBERSHIP = '⋿';
            public const char Z_NOTATION_DOMAIN_ANTIRESTRICTION = '⩤';
            public const char Z_NOTATION_LEFT_BINDING_BRACKET = '⦉';
            public const char Z_NOTATION_LEFT_IMAGE_BRACKET = '⦇';
            public const char Z_NOTATION_RANGE_ANTIRESTRICTION = '⩥';
            public const char Z_NOTATION_RELATIONAL_COMPOSITION = '⨾';
            public const char Z_NOTATION_RIGHT_BINDING_BRACKET = '⦊';
            public const char Z_NOTATION_RIGHT_IMAGE_BRACKET = '⦈';
            public const char Z_NOTATION_SCHEMA_COMPOSITION = '⨟';
            public const char Z_NOTATION_SCHEMA_PIPING = '⨠';
            public const char Z_NOTATION_SCHEMA_PROJECTION = '⨡';
            public const char Z_NOTATION_SPOT = '⦁';
            public const char Z_NOTATION_TYPE_COLON = '⦂';

            /// <summary>
            /// Z is not static, so this empty constructor allows instances, though every other
            /// member is a constant reached through the type.
            /// </summary>
            public Z()
            {
            }
        }
    }
}
