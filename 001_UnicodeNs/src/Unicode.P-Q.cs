/*
 * Groups named char constants for Unicode characters under the outer partial class Unicode, with
 * one nested class per leading letter of the constant name, so a caller writes Unicode.P.PLUS_SIGN
 * or Unicode.Q.QUESTION_MARK. The code holds no state and has no methods and no required call
 * order; each member is a public const char. Because they are compile-time constants, they can be
 * used in switch case labels, attribute arguments and other constant expressions, and their values
 * are copied into every assembly that references them.
 */
namespace UnicodeNs
{
    public partial class Unicode
    {
        /// <summary>
        /// Holds every constant in this declaration whose name starts with P. Members are ordered
        /// by an ordinal comparison of their names, not by character value, so a new constant
        /// belongs at its name's sorted position. A char holds one UTF-16 code unit, so only a
        /// character that fits in a single code unit can be added here.
        /// </summary>
        public class P
        {
            /// <summary>
            /// Most literals in this class are the characters themselves, not escapes, so the
            /// source file must be saved and read in a Unicode encoding such as UTF-8. Otherwise
            /// the compiler reads different characters and the constants silently change value.
            /// </summary>
            public const char PARAGRAPHOS = '⸏';
            /// <summary>
            /// Written as an escape because U+2029 is a new-line character in C# source, so it
            /// cannot stand raw inside a char literal; the literal would be split across two lines
            /// and fail to compile.
            /// </summary>
            public const char PARAGRAPH_SEPARATOR = '\u2029';
            public const char PARALLEL_TO = '∥';
            public const char PARALLEL_WITH_HORIZONTAL_STROKE = '⫲';
            public const char PARALLEL_WITH_TILDE_OPERATOR = '⫳';
            /// <summary>
            /// The digits are ordered by the spelling of the digit's name, not by number, so EIGHT
            /// comes first and TWO last; a lookup for the next digit cannot rely on neighbouring
            /// declarations.
            /// </summary>
            public const char PARENTHESIZED_DIGIT_EIGHT = '⑻';
            public const char PARENTHESIZED_DIGIT_FIVE = '⑸';
            public const char PARENTHESIZED_DIGIT_FOUR = '⑷';
            public const char PARENTHESIZED_DIGIT_NINE = '⑼';
            public const char PARENTHESIZED_DIGIT_ONE = '⑴';
            public const char PARENTHESIZED_DIGIT_SEVEN = '⑺';
            public const char PARENTHESIZED_DIGIT_SIX = '⑹';
            public const char PARENTHESIZED_DIGIT_THREE = '⑶';
            public const char PARENTHESIZED_DIGIT_TWO = '⑵';
            /// <summary>
            /// Each consonant name appears twice: the plain name and the same name with an _A
            /// suffix. The two forms are separate characters, and the suffixed form sorts right
            /// after the plain one in name order.
            /// </summary>
            public const char PARENTHESIZED_HANGUL_CHIEUCH = '㈉';
            public const char PARENTHESIZED_HANGUL_CHIEUCH_A = '㈗';
            public const char PARENTHESIZED_HANGUL_CIEUC = '㈈';
            public const char PARENTHESIZED_HANGUL_CIEUC_A = '㈖';
            public const char PARENTHESIZED_HANGUL_CIEUC_U = '㈜';
            public const char PARENTHESIZED_HANGUL_HIEUH = '㈍';
            public const char PARENTHESIZED_HANGUL_HIEUH_A = '㈛';
            public const char PARENTHESIZED_HANGUL_IEUNG = '㈇';
            public const char PARENTHESIZED_HANGUL_IEUNG_A = '㈕';
            public const char PARENTHESIZED_HANGUL_KHIEUKH = '㈊';
            public const char PARENTHESIZED_HANGUL_KHIEUKH_A = '㈘';
            public const char PARENTHESIZED_HANGUL_KIYEOK = '㈀';
            public const char PARENTHESIZED_HANGUL_KIYEOK_A = '㈎';
            public const char PARENTHESIZED_HANGUL_MIEUM = '㈄';
            public const char PARENTHESIZED_HANGUL_MIEUM_A = '㈒';
            public const char PARENTHESIZED_HANGUL_NIEUN = '㈁';
            public const char PARENTHESIZED_HANGUL_NIEUN_A = '㈏';
            public const char PARENTHESIZED_HANGUL_PHIEUPH = '㈌';
            public const char PARENTHESIZED_HANGUL_PHIEUPH_A = '㈚';
            public const char PARENTHESIZED_HANGUL_PIEUP = '㈅';
            public const char PARENTHESIZED_HANGUL_PIEUP_A = '㈓';
            public const char PARENTHESIZED_HANGUL_RIEUL = '㈃';
            public const char PARENTHESIZED_HANGUL_RIEUL_A = '㈑';
            public const char PARENTHESIZED_HANGUL_SIOS = '㈆';
            public const char PARENTHESIZED_HANGUL_SIOS_A = '㈔';
            public const char PARENTHESIZED_HANGUL_THIEUTH = '㈋';
            public const char PARENTHESIZED_HANGUL_THIEUTH_A = '㈙';
            public const char PARENTHESIZED_HANGUL_TIKEUT = '㈂';
            public const char PARENTHESIZED_HANGUL_TIKEUT_A = '㈐';
            /// <summary>
            /// Named after the meaning of each ideograph, so the name order (ALLIANCE, CALL,
            /// CONGRATULATION...) bears no relation to how the characters themselves sort or are
            /// numbered.
            /// </summary>
            public const char PARENTHESIZED_IDEOGRAPH_ALLIANCE = '㈿';
            public const char PARENTHESIZED_IDEOGRAPH_CALL = '㈺';
            public const char PARENTHESIZED_IDEOGRAPH_CONGRATULATION = '㈷';
            public const char PARENTHESIZED_IDEOGRAPH_EARTH = '㈯';
            public const char PARENTHESIZED_IDEOGRAPH_EIGHT = '㈧';
            public const char PARENTHESIZED_IDEOGRAPH_ENTERPRISE = '㈽';
            public const char PARENTHESIZED_IDEOGRAPH_FESTIVAL = '㉀';
            public const char PARENTHESIZED_IDEOGRAPH_FINANCIAL = '㈶';
            public const char PARENTHESIZED_IDEOGRAPH_FIRE = '㈫';
            public const char PARENTHESIZED_IDEOGRAPH_FIVE = '㈤';
            public const char PARENTHESIZED_IDEOGRAPH_FOUR = '㈣';
            public const char PARENTHESIZED_IDEOGRAPH_HAVE = '㈲';
            public const char PARENTHESIZED_IDEOGRAPH_LABOR = '㈸';
            public const char PARENTHESIZED_IDEOGRAPH_METAL = '㈮';
            public const char PARENTHESIZED_IDEOGRAPH_MOON = '㈪';
            public const char PARENTHESIZED_IDEOGRAPH_NAME = '㈴';
            public const char PARENTHESIZED_IDEOGRAPH_NINE = '㈨';
            public const char PARENTHESIZED_IDEOGRAPH_ONE = '㈠';
            public const char PARENTHESIZED_IDEOGRAPH_REACH = '㉃';
            public const char PARENTHESIZED_IDEOGRAPH_REPRESENT = '㈹';
            public const char PARENTHESIZED_IDEOGRAPH_RESOURCE = '㈾';
            public const char PARENTHESIZED_IDEOGRAPH_REST = '㉁';
            public const char PARENTHESIZED_IDEOGRAPH_SELF = '㉂';
            public const char PARENTHESIZED_IDEOGRAPH_SEVEN = '㈦';
            public const char PARENTHESIZED_IDEOGRAPH_SIX = '㈥';
            public const char PARENTHESIZED_IDEOGRAPH_SOCIETY = '㈳';
            public const char PARENTHESIZED_IDEOGRAPH_SPECIAL = '㈵';
            public const char PARENTHESIZED_IDEOGRAPH_STOCK = '㈱';
            public const char PARENTHESIZED_IDEOGRAPH_STUDY = '㈻';
            public const char PARENTHESIZED_IDEOGRAPH_SUN = '㈰';
            public const char PARENTHESIZED_IDEOGRAPH_SUPERVISE = '㈼';
            public const char PARENTHESIZED_IDEOGRAPH_TEN = '㈩';
            public const char PARENTHESIZED_IDEOGRAPH_THREE = '㈢';
            public const char PARENTHESIZED_IDEOGRAPH_TWO = '㈡';
            public const char PARENTHESIZED_IDEOGRAPH_WATER = '㈬';
            public const char PARENTHESIZED_IDEOGRAPH_WOOD = '㈭';
            /// <summary>
            /// Name order puts OJEON before O_HU because J sorts below the underscore in an ordinal
            /// comparison of the names.
            /// </summary>
            public const char PARENTHESIZED_KOREAN_CHARACTER_OJEON = '㈝';
            public const char PARENTHESIZED_KOREAN_CHARACTER_O_HU = '㈞';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_A = '⒜';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_B = '⒝';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_C = '⒞';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_D = '⒟';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_E = '⒠';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_F = '⒡';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_G = '⒢';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_H = '⒣';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_I = '⒤';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_J = '⒥';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_K = '⒦';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_L = '⒧';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_M = '⒨';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_N = '⒩';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_O = '⒪';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_P = '⒫';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_Q = '⒬';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_R = '⒭';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_S = '⒮';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_T = '⒯';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_U = '⒰';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_V = '⒱';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_W = '⒲';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_X = '⒳';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_Y = '⒴';
            public const char PARENTHESIZED_LATIN_SMALL_LETTER_Z = '⒵';
            /// <summary>
            /// Ordering by name puts EIGHTEEN before ELEVEN and TEN after SIXTEEN; a caller that
            /// needs these in numeric order must build that order itself.
            /// </summary>
            public const char PARENTHESIZED_NUMBER_EIGHTEEN = '⒅';
            public const char PARENTHESIZED_NUMBER_ELEVEN = '⑾';
            public const char PARENTHESIZED_NUMBER_FIFTEEN = '⒂';
            public const char PARENTHESIZED_NUMBER_FOURTEEN = '⒁';
            public const char PARENTHESIZED_NUMBER_NINETEEN = '⒆';
            public const char PARENTHESIZED_NUMBER_SEVENTEEN = '⒄';
            public const char PARENTHESIZED_NUMBER_SIXTEEN = '⒃';
            public const char PARENTHESIZED_NUMBER_TEN = '⑽';
            public const char PARENTHESIZED_NUMBER_THIRTEEN = '⒀';
            public const char PARENTHESIZED_NUMBER_TWELVE = '⑿';
            public const char PARENTHESIZED_NUMBER_TWENTY = '⒇';
            /// <summary>
            /// The ordinal name sort is visible here: after PARTIAL the next characters are L in
            /// PARTIALLY and an underscore in PARTIAL_DIFFERENTIAL, and L sorts below the
            /// underscore, so PARTIALLY_RECYCLED_PAPER_SYMBOL comes first. The same rule places
            /// PARTNERSHIP_SIGN before PART_ALTERNATION_MARK.
            /// </summary>
            public const char PARTIALLY_RECYCLED_PAPER_SYMBOL = '♽';
            public const char PARTIAL_DIFFERENTIAL = '∂';
            public const char PARTNERSHIP_SIGN = '㉐';
            public const char PART_ALTERNATION_MARK = '〽';
            public const char PASSIVE_PULL_DOWN_OUTPUT_SYMBOL = '⎑';
            public const char PASSIVE_PULL_UP_OUTPUT_SYMBOL = '⎒';
            public const char PEACE_SYMBOL = '☮';
            public const char PENCIL = '✏';
            /// <summary>
            /// A plain ASCII character, so it compares equal to the ordinary '%' literal and can
            /// replace it anywhere a char constant is accepted.
            /// </summary>
            public const char PERCENT_SIGN = '%';
            public const char PERMANENT_PAPER_SIGN = '♾';
            public const char PERPENDICULAR = '⟂';
            public const char PERPENDICULAR_WITH_S = '⫡';
            public const char PERSPECTIVE = '⌆';
            /// <summary>
            /// PER_MILLE_SIGN follows PERSPECTIVE because, after PER, S sorts below the underscore;
            /// keep that rule in mind when inserting other PER_ names.
            /// </summary>
            public const char PER_MILLE_SIGN = '‰';
            public const char PER_SIGN = '⅌';
            public const char PER_TEN_THOUSAND_SIGN = '‱';
            public const char PESETA_SIGN = '₧';
            public const char PESO_SIGN = '₱';
            public const char PHILIPPINE_DOUBLE_PUNCTUATION = '᜶';
            public const char PHILIPPINE_SINGLE_PUNCTUATION = '᜵';
            public const char PILCROW_SIGN = '¶';
            public const char PINWHEEL_STAR = '✯';
            public const char PISCES = '♓';
            public const char PITCHFORK = '⋔';
            public const char PITCHFORK_WITH_TEE_TOP = '⫚';
            public const char PLACE_OF_INTEREST_SIGN = '⌘';
            /// <summary>
            /// PLANCK_CONSTANT and PLANCK_CONSTANT_OVER_TWO_PI are separate characters, and neither
            /// is equal to the ordinary Latin letter h, so a comparison against 'h' will not match
            /// them.
            /// </summary>
            public const char PLANCK_CONSTANT = 'ℎ';
            public const char PLANCK_CONSTANT_OVER_TWO_PI = 'ℏ';
            public const char PLUS_MINUS_SIGN = '±';
            /// <summary>
            /// Equal to the ASCII '+', so code that tests input against this constant matches the
            /// ordinary plus sign typed from a keyboard, not the decorated variants listed after
            /// it.
            /// </summary>
            public const char PLUS_SIGN = '+';
            public const char PLUS_SIGN_ABOVE_EQUALS_SIGN = '⩲';
            public const char PLUS_SIGN_IN_LEFT_HALF_CIRCLE = '⨭';
            public const char PLUS_SIGN_IN_RIGHT_HALF_CIRCLE = '⨮';
            public const char PLUS_SIGN_IN_TRIANGLE = '⨹';
            public const char PLUS_SIGN_WITH_BLACK_TRIANGLE = '⨨';
            public const char PLUS_SIGN_WITH_CIRCUMFLEX_ACCENT_ABOVE = '⨣';
            public const char PLUS_SIGN_WITH_DOT_BELOW = '⨥';
            public const char PLUS_SIGN_WITH_SMALL_CIRCLE_ABOVE = '⨢';
            public const char PLUS_SIGN_WITH_SUBSCRIPT_TWO = '⨧';
            public const char PLUS_SIGN_WITH_TILDE_ABOVE = '⨤';
            public const char PLUS_SIGN_WITH_TILDE_BELOW = '⨦';
            public const char PLUTO = '♇';
            /// <summary>
            /// Kept as an escape because this is an invisible directional formatting character;
            /// written raw, it would not show in the editor and could change how the surrounding
            /// source text is displayed.
            /// </summary>
            public const char POP_DIRECTIONAL_FORMATTING = '\u202C';
            public const char POSITION_INDICATOR = '⌖';
            public const char POSTAL_MARK = '〒';
            public const char POSTAL_MARK_FACE = '〠';
            public const char POUND_SIGN = '£';
            public const char PRECEDES = '≺';
            public const char PRECEDES_ABOVE_ALMOST_EQUAL_TO = '⪷';
            public const char PRECEDES_ABOVE_EQUALS_SIGN = '⪳';
            public const char PRECEDES_ABOVE_NOT_ALMOST_EQUAL_TO = '⪹';
            public const char PRECEDES_ABOVE_NOT_EQUAL_TO = '⪵';
            public const char PRECEDES_ABOVE_SINGLE_LINE_EQUALS_SIGN = '⪯';
            public const char PRECEDES_ABOVE_SINGLE_LINE_NOT_EQUAL_TO = '⪱';
            public const char PRECEDES_BUT_NOT_EQUIVALENT_TO = '⋨';
            public const char PRECEDES_OR_EQUAL_TO = '≼';
            public const char PRECEDES_OR_EQUIVALENT_TO = '≾';
            public const char PRECEDES_UNDER_RELATION = '⊰';
            public const char PRESCRIPTION_TAKE = '℞';
            /// <summary>
            /// Each name in this block describes the character set upright for vertical text; these
            /// are distinct characters, so comparing one with the ordinary colon, comma or bracket
            /// gives false.
            /// </summary>
            public const char PRESENTATION_FORM_FOR_VERTICAL_COLON = '︓';
            public const char PRESENTATION_FORM_FOR_VERTICAL_COMMA = '︐';
            public const char PRESENTATION_FORM_FOR_VERTICAL_EM_DASH = '︱';
            public const char PRESENTATION_FORM_FOR_VERTICAL_EN_DASH = '︲';
            public const char PRESENTATION_FORM_FOR_VERTICAL_EXCLAMATION_MARK = '︕';
            public const char PRESENTATION_FORM_FOR_VERTICAL_HORIZONTAL_ELLIPSIS = '︙';
            public const char PRESENTATION_FORM_FOR_VERTICAL_IDEOGRAPHIC_COMMA = '︑';
            public const char PRESENTATION_FORM_FOR_VERTICAL_IDEOGRAPHIC_FULL_STOP = '︒';
            public const char PRESENTATION_FORM_FOR_VERTICAL_LEFT_ANGLE_BRACKET = '︿';
            public const char PRESENTATION_FORM_FOR_VERTICAL_LEFT_BLACK_LENTICULAR_BRACKET = '︻';
            public const char PRESENTATION_FORM_FOR_VERTICAL_LEFT_CORNER_BRACKET = '﹁';
            public const char PRESENTATION_FORM_FOR_VERTICAL_LEFT_CURLY_BRACKET = '︷';
            public const char PRESENTATION_FORM_FOR_VERTICAL_LEFT_DOUBLE_ANGLE_BRACKET = '︽';
            public const char PRESENTATION_FORM_FOR_VERTICAL_LEFT_PARENTHESIS = '︵';
            public const char PRESENTATION_FORM_FOR_VERTICAL_LEFT_SQUARE_BRACKET = '﹇';
            public const char PRESENTATION_FORM_FOR_VERTICAL_LEFT_TORTOISE_SHELL_BRACKET = '︹';
            public const char PRESENTATION_FORM_FOR_VERTICAL_LEFT_WHITE_CORNER_BRACKET = '﹃';
            public const char PRESENTATION_FORM_FOR_VERTICAL_LEFT_WHITE_LENTICULAR_BRACKET = '︗';
            public const char PRESENTATION_FORM_FOR_VERTICAL_LOW_LINE = '︳';
            public const char PRESENTATION_FORM_FOR_VERTICAL_QUESTION_MARK = '︖';
            public const char PRESENTATION_FORM_FOR_VERTICAL_RIGHT_ANGLE_BRACKET = '﹀';
            public const char PRESENTATION_FORM_FOR_VERTICAL_RIGHT_BLACK_LENTICULAR_BRACKET = '︼';
            public const char PRESENTATION_FORM_FOR_VERTICAL_RIGHT_CORNER_BRACKET = '﹂';
            public const char PRESENTATION_FORM_FOR_VERTICAL_RIGHT_CURLY_BRACKET = '︸';
            public const char PRESENTATION_FORM_FOR_VERTICAL_RIGHT_DOUBLE_ANGLE_BRACKET = '︾';
            public const char PRESENTATION_FORM_FOR_VERTICAL_RIGHT_PARENTHESIS = '︶';
            public const char PRESENTATION_FORM_FOR_VERTICAL_RIGHT_SQUARE_BRACKET = '﹈';
            public const char PRESENTATION_FORM_FOR_VERTICAL_RIGHT_TORTOISE_SHELL_BRACKET = '︺';
            public const char PRESENTATION_FORM_FOR_VERTICAL_RIGHT_WHITE_CORNER_BRACKET = '﹄';
            /// <summary>
            /// The name is used exactly as spelled here; references elsewhere must match this
            /// spelling for the code to compile.
            /// </summary>
            public const char PRESENTATION_FORM_FOR_VERTICAL_RIGHT_WHITE_LENTICULAR_BRAKCET = '︘';
            public const char PRESENTATION_FORM_FOR_VERTICAL_SEMICOLON = '︔';
            public const char PRESENTATION_FORM_FOR_VERTICAL_TWO_DOT_LEADER = '︰';
            public const char PRESENTATION_FORM_FOR_VERTICAL_WAVY_LOW_LINE = '︴';
            public const char PREVIOUS_PAGE = '⎗';
            /// <summary>
            /// A single prime; QUADRUPLE_PRIME in class Q is a separate single character, not four
            /// of these in a row.
            /// </summary>
            public const char PRIME = '′';
            public const char PRINT_SCREEN_SYMBOL = '⎙';
            public const char PROJECTIVE = '⌅';
            public const char PROPERTY_LINE = '⅊';
            public const char PROPORTION = '∷';
            public const char PROPORTIONAL_TO = '∝';
            /// <summary>
            /// Escaped because the character is a space that looks like an ordinary blank in
            /// source; the escape keeps the value visible and keeps it from being mistaken for the
            /// ASCII space.
            /// </summary>
            public const char PUNCTUATION_SPACE = '\u2008';
        }
        /// <summary>
        /// Holds the constants whose names start with Q, using the same ordinal name ordering and
        /// the same one-UTF-16-unit limit as class P.
        /// </summary>
        public class Q
        {
            /// <summary>
            /// The quadrant names list the filled quarters in a fixed order, upper before lower and
            /// left before right, so a combined shape such as upper left plus lower right is named
            /// QUADRANT_UPPER_LEFT_AND_LOWER_RIGHT.
            /// </summary>
            public const char QUADRANT_LOWER_LEFT = '▖';
            public const char QUADRANT_LOWER_RIGHT = '▗';
            public const char QUADRANT_UPPER_LEFT = '▘';
            public const char QUADRANT_UPPER_LEFT_AND_LOWER_LEFT_AND_LOWER_RIGHT = '▙';
            public const char QUADRANT_UPPER_LEFT_AND_LOWER_RIGHT = '▚';
            public const char QUADRANT_UPPER_LEFT_AND_UPPER_RIGHT_AND_LOWER_LEFT = '▛';
            public const char QUADRANT_UPPER_LEFT_AND_UPPER_RIGHT_AND_LOWER_RIGHT = '▜';
            public const char QUADRANT_UPPER_RIGHT = '▝';
            public const char QUADRANT_UPPER_RIGHT_AND_LOWER_LEFT = '▞';
            public const char QUADRANT_UPPER_RIGHT_AND_LOWER_LEFT_AND_LOWER_RIGHT = '▟';
            public const char QUADRUPLE_INTEGRAL_OPERATOR = '⨌';
            public const char QUADRUPLE_PRIME = '⁗';
            public const char QUARTER_NOTE = '♩';
            public const char QUATERNION_INTEGRAL_OPERATOR = '⨖';
            /// <summary>
            /// QUESTIONED_EQUAL_TO sorts before QUESTION_EXCLAMATION_MARK because, after QUESTION,
            /// E sorts below the underscore.
            /// </summary>
            public const char QUESTIONED_EQUAL_TO = '≟';
            public const char QUESTION_EXCLAMATION_MARK = '⁈';
            public const char QUESTION_MARK = '?';
            /// <summary>
            /// The double quote needs no escape inside a char literal; only a single quote or a
            /// backslash would need one there. The value equals the ASCII '"' used to delimit C#
            /// string literals.
            /// </summary>
            public const char QUOTATION_MARK = '"';
        }
    }
}
