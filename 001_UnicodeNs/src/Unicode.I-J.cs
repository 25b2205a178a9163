namespace UnicodeNs
{
    public partial class Unicode
    {
        public partial class H
        {
            /// <summary>
            /// An explicit public parameterless constructor with an empty body, so new Unicode.H()
            /// creates an instance and runs no setup.
            /// </summary>
            public H()
            {
            }
        }

        public class I
        {
            /// <summary>
            /// Entries are sorted alphabetically by name, not by code point. For example, the
            /// telegraph symbols below run EIGHT, EIGHTEEN, ELEVEN, so neighbouring lines are not
            /// consecutive characters.
            /// </summary>
            public const char IDENTICAL_TO = '≡';
            public const char IDENTICAL_TO_AND_SLANTED_PARALLEL = '⧥';
            public const char IDENTICAL_WITH_DOT_ABOVE = '⩧';
            public const char IDEOGRAPHIC_ANNOTATION_BOTTOM_MARK = '㆘';
            public const char IDEOGRAPHIC_ANNOTATION_EARTH_MARK = '㆞';
            public const char IDEOGRAPHIC_ANNOTATION_FIRST_MARK = '㆙';
            public const char IDEOGRAPHIC_ANNOTATION_FOURTH_MARK = '㆜';
            public const char IDEOGRAPHIC_ANNOTATION_FOUR_MARK = '㆕';
            public const char IDEOGRAPHIC_ANNOTATION_HEAVEN_MARK = '㆝';
            public const char IDEOGRAPHIC_ANNOTATION_LINKING_MARK = '㆐';
            public const char IDEOGRAPHIC_ANNOTATION_MAN_MARK = '㆟';
            public const char IDEOGRAPHIC_ANNOTATION_MIDDLE_MARK = '㆗';
            public const char IDEOGRAPHIC_ANNOTATION_ONE_MARK = '㆒';
            public const char IDEOGRAPHIC_ANNOTATION_REVERSE_MARK = '㆑';
            public const char IDEOGRAPHIC_ANNOTATION_SECOND_MARK = '㆚';
            public const char IDEOGRAPHIC_ANNOTATION_THIRD_MARK = '㆛';
            public const char IDEOGRAPHIC_ANNOTATION_THREE_MARK = '㆔';
            public const char IDEOGRAPHIC_ANNOTATION_TOP_MARK = '㆖';
            public const char IDEOGRAPHIC_ANNOTATION_TWO_MARK = '㆓';
            public const char IDEOGRAPHIC_CLOSING_MARK = '〆';
            public const char IDEOGRAPHIC_COMMA = '、';
            public const char IDEOGRAPHIC_DEPARTING_TONE_MARK = '〬';
            /// <summary>
            /// These twelve description characters are distinct code points. Each is matched only
            /// by exact char comparison, not by anything it describes.
            /// </summary>
            public const char IDEOGRAPHIC_DESCRIPTION_CHARACTER_ABOVE_TO_BELOW = '⿱';
            public const char IDEOGRAPHIC_DESCRIPTION_CHARACTER_ABOVE_TO_MIDDLE_AND_BELOW = '⿳';
            public const char IDEOGRAPHIC_DESCRIPTION_CHARACTER_FULL_SURROUND = '⿴';
            public const char IDEOGRAPHIC_DESCRIPTION_CHARACTER_LEFT_TO_MIDDLE_AND_RIGHT = '⿲';
            public const char IDEOGRAPHIC_DESCRIPTION_CHARACTER_LEFT_TO_RIGHT = '⿰';
            public const char IDEOGRAPHIC_DESCRIPTION_CHARACTER_OVERLAID = '⿻';
            public const char IDEOGRAPHIC_DESCRIPTION_CHARACTER_SURROUND_FROM_ABOVE = '⿵';
            public const char IDEOGRAPHIC_DESCRIPTION_CHARACTER_SURROUND_FROM_BELOW = '⿶';
            public const char IDEOGRAPHIC_DESCRIPTION_CHARACTER_SURROUND_FROM_LEFT = '⿷';
            public const char IDEOGRAPHIC_DESCRIPTION_CHARACTER_SURROUND_FROM_LOWER_LEFT = '⿺';
            public const char IDEOGRAPHIC_DESCRIPTION_CHARACTER_SURROUND_FROM_UPPER_LEFT = '⿸';
            public const char IDEOGRAPHIC_DESCRIPTION_CHARACTER_SURROUND_FROM_UPPER_RIGHT = '⿹';
            public const char IDEOGRAPHIC_ENTERING_TONE_MARK = '〭';
            public const char IDEOGRAPHIC_FULL_STOP = '。';
            public const char IDEOGRAPHIC_HALF_FILL_SPACE = '〿';
            public const char IDEOGRAPHIC_ITERATION_MARK = '々';
            public const char IDEOGRAPHIC_LEVEL_TONE_MARK = '〪';
            /// <summary>
            /// This character is not an ASCII digit: char.IsDigit returns false for it, while
            /// char.IsNumber returns true, so digit parsing will not read it as 0.
            /// </summary>
            public const char IDEOGRAPHIC_NUMBER_ZERO = '〇';
            public const char IDEOGRAPHIC_RISING_TONE_MARK = '〫';
            /// <summary>
            /// Written as an escape because the literal would look like blank space in source.
            /// char.IsWhiteSpace is true for it, so string.Trim and string.Split() with no
            /// separators treat it as whitespace, unlike the format characters further down.
            /// </summary>
            public const char IDEOGRAPHIC_SPACE = '\u3000';
            public const char IDEOGRAPHIC_TELEGRAPH_LINE_FEED_SEPARATOR_SYMBOL = '〷';
            /// <summary>
            /// Month symbols sit in one consecutive run: JANUARY '㋀' is U+32C0 and DECEMBER '㋋' is
            /// U+32CB. So month m is U+32BF + m; for example, APRIL, m = 4, gives U+32C3, the value
            /// here. The alphabetical order scatters them across the list.
            /// </summary>
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_APRIL = '㋃';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_AUGUST = '㋇';
            /// <summary>
            /// The 31 day constants form one run from DAY_ONE '㏠' at U+33E0 to DAY_THIRTY_ONE '㏾'
            /// at U+33FE, so day n is U+33DF + n. For example, DAY_EIGHT is 0x33DF + 8 = U+33E7,
            /// the value here.
            /// </summary>
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_EIGHT = '㏧';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_EIGHTEEN = '㏱';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_ELEVEN = '㏪';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_FIFTEEN = '㏮';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_FIVE = '㏤';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_FOUR = '㏣';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_FOURTEEN = '㏭';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_NINE = '㏨';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_NINETEEN = '㏲';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_ONE = '㏠';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_SEVEN = '㏦';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_SEVENTEEN = '㏰';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_SIX = '㏥';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_SIXTEEN = '㏯';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_TEN = '㏩';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_THIRTEEN = '㏬';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_THIRTY = '㏽';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_THIRTY_ONE = '㏾';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_THREE = '㏢';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_TWELVE = '㏫';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_TWENTY = '㏳';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_TWENTY_EIGHT = '㏻';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_TWENTY_FIVE = '㏸';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_TWENTY_FOUR = '㏷';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_TWENTY_NINE = '㏼';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_TWENTY_ONE = '㏴';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_TWENTY_SEVEN = '㏺';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_TWENTY_SIX = '㏹';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_TWENTY_THREE = '㏶';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_TWENTY_TWO = '㏵';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DAY_TWO = '㏡';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_DECEMBER = '㋋';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_FEBRUARY = '㋁';
            /// <summary>
            /// The hour constants cover HOUR_ZERO through HOUR_TWENTY_FOUR, 25 values, unlike the
            /// days, which start at one. HOUR_ZERO '㍘' is U+3358, so hour h is U+3358 + h; for
            /// example, HOUR_EIGHT gives U+3360 and HOUR_TWENTY_FOUR gives U+3370.
            /// </summary>
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_EIGHT = '㍠';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_EIGHTEEN = '㍪';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_ELEVEN = '㍣';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_FIFTEEN = '㍧';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_FIVE = '㍝';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_FOUR = '㍜';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_FOURTEEN = '㍦';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_NINE = '㍡';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_NINETEEN = '㍫';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_ONE = '㍙';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_SEVEN = '㍟';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_SEVENTEEN = '㍩';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_SIX = '㍞';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_SIXTEEN = '㍨';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_TEN = '㍢';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_THIRTEEN = '㍥';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_THREE = '㍛';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_TWELVE = '㍤';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_TWENTY = '㍬';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_TWENTY_FOUR = '㍰';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_TWENTY_ONE = '㍭';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_TWENTY_THREE = '㍯';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_TWENTY_TWO = '㍮';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_TWO = '㍚';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_HOUR_ZERO = '㍘';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_JANUARY = '㋀';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_JULY = '㋆';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_JUNE = '㋅';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_MARCH = '㋂';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_MAY = '㋄';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_NOVEMBER = '㋊';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_OCTOBER = '㋉';
            public const char IDEOGRAPHIC_TELEGRAPH_SYMBOL_FOR_SEPTEMBER = '㋈';
            public const char IDEOGRAPHIC_VARIATION_INDICATOR = '〾';
            public const char IMAGE_OF = '⊷';
            public const char IMAGE_OF_OR_APPROXIMATELY_EQUAL_TO = '≓';
            public const char INCOMPLETE_INFINITY = '⧜';
            public const char INCREASES_AS = '⧡';
            /// <summary>
            /// '∆' is its own code point, not the Greek capital delta. An equality test against one
            /// does not match the other unless the text is normalized first.
            /// </summary>
            public const char INCREMENT = '∆';
            /// <summary>
            /// Comparing against this char matches only the symbol itself, never a formatted double
            /// value.
            /// </summary>
            public const char INFINITY = '∞';
            public const char INFINITY_NEGATED_WITH_VERTICAL_BAR = '⧞';
            public const char INFORMATION_SOURCE = 'ℹ';
            public const char INHIBIT_ARABIC_FORM_SHAPING = '\u206C';
            public const char INHIBIT_SYMMETRIC_SWAPPING = '\u206A';
            public const char INSERTION_SYMBOL = '⎀';
            public const char INTEGRAL = '∫';
            public const char INTEGRAL_AROUND_A_POINT_OPERATOR = '⨕';
            public const char INTEGRAL_AVERAGE_WITH_SLASH = '⨏';
            public const char INTEGRAL_EXTENSION = '⎮';
            public const char INTEGRAL_WITH_DOUBLE_STROKE = '⨎';
            public const char INTEGRAL_WITH_INTERSECTION = '⨙';
            public const char INTEGRAL_WITH_LEFTWARDS_ARROW_WITH_HOOK = '⨗';
            public const char INTEGRAL_WITH_OVERBAR = '⨛';
            public const char INTEGRAL_WITH_TIMES_SIGN = '⨘';
            public const char INTEGRAL_WITH_UNDERBAR = '⨜';
            public const char INTEGRAL_WITH_UNION = '⨚';
            public const char INTERCALATE = '⊺';
            public const char INTERIOR_PRODUCT = '⨼';
            /// <summary>
            /// The three interlinear annotation characters U+FFF9 to U+FFFB are consecutive and are
            /// listed here in code-point order. Their meaning comes only from how consuming code
            /// interprets them, since they render as nothing.
            /// </summary>
            public const char INTERLINEAR_ANNOTATION_ANCHOR = '\uFFF9';
            public const char INTERLINEAR_ANNOTATION_SEPARATOR = '\uFFFA';
            public const char INTERLINEAR_ANNOTATION_TERMINATOR = '\uFFFB';
            public const char INTERLOCKED_FEMALE_AND_MALE_SIGN = '⚤';
            public const char INTERROBANG = '‽';
            public const char INTERSECTION = '∩';
            public const char INTERSECTION_ABOVE_BAR_ABOVE_UNION = '⩉';
            public const char INTERSECTION_ABOVE_UNION = '⩇';
            public const char INTERSECTION_BESIDE_AND_JOINED_WITH_INTERSECTION = '⩋';
            public const char INTERSECTION_WITH_DOT = '⩀';
            public const char INTERSECTION_WITH_LOGICAL_AND = '⩄';
            public const char INTERSECTION_WITH_OVERBAR = '⩃';
            public const char INVERSE_BULLET = '◘';
            public const char INVERSE_WHITE_CIRCLE = '◙';
            /// <summary>
            /// Character-only constants: each of the inverted marks is a separate code point from
            /// its upright form, and no casing or conversion API maps one to the other.
            /// </summary>
            public const char INVERTED_EXCLAMATION_MARK = '¡';
            public const char INVERTED_LAZY_S = '∾';
            public const char INVERTED_OHM_SIGN = '℧';
            public const char INVERTED_QUESTION_MARK = '¿';
            public const char INVERTED_UNDERTIE = '⁔';
            /// <summary>
            /// Both invisible operators are format characters with no glyph, so they are spelled as
            /// escapes. They survive Trim and char.IsWhiteSpace checks and are removed only by code
            /// that filters them explicitly.
            /// </summary>
            public const char INVISIBLE_SEPARATOR = '\u2063';
            public const char INVISIBLE_TIMES = '\u2062';
        }

        /// <summary>
        /// Holds only three constants and, like I, is not partial, so every J constant lives here
        /// and follows the same alphabetical, single-char rules.
        /// </summary>
        public class J
        {
            /// <summary>
            /// A symbol character in the same CJK punctuation block as IDEOGRAPHIC_COMMA and the
            /// iteration mark; it is neither a letter nor a digit for char classification.
            /// </summary>
            public const char JAPANESE_INDUSTRIAL_STANDARD_SYMBOL = '〄';
            public const char JOIN = '⨝';
            public const char JUPITER = '♃';
        }
    }
}
