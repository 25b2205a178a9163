/*
 * Gives named compile-time constants for single Unicode characters whose names start with F,
 * nested as Unicode.F so callers can write Unicode.F.FULL_BLOCK instead of a literal or an escape.
 * Each member is a const char, so every value must be one UTF-16 code unit in the Basic
 * Multilingual Plane. A character that needs a surrogate pair cannot be added here. Because the
 * values are constants, the compiler copies them into each caller, so a changed value only takes
 * effect in assemblies rebuilt against it. There is no runtime state or call order.
 */
namespace UnicodeNs
{
    public partial class Unicode
    {
        public partial class E
        {
        }
        /// <summary>
        /// Members are kept in ordinal order of their names, where underscore sorts after letters.
        /// That is why FORKING precedes FOR_ALL and every FULLWIDTH_ entry precedes FULL_BLOCK, so
        /// a new member belongs where that ordering puts it. Being const, the members can serve as
        /// switch case labels and attribute arguments.
        /// </summary>
        public class F
        {
            public const char FACSIMILE_SIGN = '℻';
            public const char FALLING_DIAGONAL_CROSSING_NORTH_EAST_ARROW = '⤯';
            public const char FALLING_DIAGONAL_CROSSING_RISING_DIAGONAL = '⤬';
            public const char FARSI_SYMBOL = '☫';
            public const char FEMALE_SIGN = '♀';
            /// <summary>
            /// U+00AA lies in Latin-1. With FULL_STOP, it is one of two members here below U+0100.
            /// </summary>
            public const char FEMININE_ORDINAL_INDICATOR = 'ª';
            /// <summary>
            /// U+2012 is a dash the width of a digit, distinct from the ASCII hyphen-minus and from
            /// FULLWIDTH_HYPHEN_MINUS below. A comparison against '-' will not match it.
            /// </summary>
            public const char FIGURE_DASH = '‒';
            /// <summary>
            /// This is written as an escape because the character is blank in source. U+2007 is a
            /// space the width of a digit and is in category Zs, so char.IsWhiteSpace returns true
            /// for it.
            /// </summary>
            public const char FIGURE_SPACE = '\u2007';
            public const char FINITE_PART_INTEGRAL = '⨍';
            public const char FIRST_QUARTER_MOON = '☽';
            public const char FISHEYE = '◉';
            public const char FIVE_DOT_PUNCTUATION = '⁙';
            public const char FLEUR_DE_LIS = '⚜';
            public const char FLORAL_HEART = '❦';
            public const char FLOWER = '⚘';
            public const char FLOWER_PUNCTUATION_MARK = '⁕';
            public const char FORCES = '⊩';
            public const char FORKED_PARAGRAPHOS = '⸐';
            /// <summary>
            /// U+2ADC has a canonical decomposition into two code points, so normalizing the text
            /// would not keep it as one char. The escape keeps the value fixed however the source
            /// file is normalized.
            /// </summary>
            public const char FORKING = '\u2ADC';
            public const char FOR_ALL = '∀';
            public const char FOURTH_ROOT = '∜';
            public const char FOUR_BALLOON_SPOKED_ASTERISK = '✣';
            public const char FOUR_CLUB_SPOKED_ASTERISK = '✥';
            public const char FOUR_DOT_MARK = '⁛';
            public const char FOUR_DOT_PUNCTUATION = '⁘';
            /// <summary>
            /// U+2005 is a quarter-em space. Like FIGURE_SPACE, it is kept as an escape and counts
            /// as white space to char.IsWhiteSpace.
            /// </summary>
            public const char FOUR_PER_EM_SPACE = '\u2005';
            public const char FOUR_TEARDROP_SPOKED_ASTERISK = '✢';
            public const char FRACTION_NUMERATOR_ONE = '⅟';
            /// <summary>
            /// U+2044 is distinct from ASCII '/' and from FULLWIDTH_SOLIDUS, so text that uses it
            /// between digits will not match a search for '/'.
            /// </summary>
            public const char FRACTION_SLASH = '⁄';
            public const char FRENCH_FRANC_SIGN = '₣';
            public const char FRONT_TILTED_SHADOWED_WHITE_RIGHTWARDS_ARROW = '➬';
            public const char FROWN = '⌢';
            /// <summary>
            /// Most FULLWIDTH_ members sit at their ASCII counterpart plus 0xFEE0. For example,
            /// '&amp;' is 0x26, and 0x26 + 0xFEE0 = 0xFF06, which is this value. That rule lets
            /// code convert by arithmetic instead of going through these names.
            /// </summary>
            public const char FULLWIDTH_AMPERSAND = '＆';
            public const char FULLWIDTH_APOSTROPHE = '＇';
            public const char FULLWIDTH_ASTERISK = '＊';
            /// <summary>
            /// This member and the cent, macron, not, pound, won and yen signs lie in U+FFE0 to
            /// U+FFE6. Their narrow forms are Latin-1 or other non-ASCII characters, so the 0xFEE0
            /// offset does not apply to them.
            /// </summary>
            public const char FULLWIDTH_BROKEN_BAR = '￤';
            public const char FULLWIDTH_CENT_SIGN = '￠';
            public const char FULLWIDTH_CIRCUMFLEX_ACCENT = '＾';
            public const char FULLWIDTH_COLON = '：';
            public const char FULLWIDTH_COMMA = '，';
            public const char FULLWIDTH_COMMERCIAL_AT = '＠';
            /// <summary>
            /// The fullwidth digits run contiguously from U+FF10, so a digit's value is its
            /// distance from FULLWIDTH_DIGIT_ZERO: '５' minus '０' is 5. Subtracting ASCII '0'
            /// instead gives 0xFF15 - 0x30 = 0xFEE5, which is 0xFEE0 more than the digit. They are
            /// listed by name, not value, so EIGHT comes first.
            /// </summary>
            public const char FULLWIDTH_DIGIT_EIGHT = '８';
            public const char FULLWIDTH_DIGIT_FIVE = '５';
            public const char FULLWIDTH_DIGIT_FOUR = '４';
            public const char FULLWIDTH_DIGIT_NINE = '９';
            public const char FULLWIDTH_DIGIT_ONE = '１';
            public const char FULLWIDTH_DIGIT_SEVEN = '７';
            public const char FULLWIDTH_DIGIT_SIX = '６';
            public const char FULLWIDTH_DIGIT_THREE = '３';
            public const char FULLWIDTH_DIGIT_TWO = '２';
            public const char FULLWIDTH_DIGIT_ZERO = '０';
            public const char FULLWIDTH_DOLLAR_SIGN = '＄';
            public const char FULLWIDTH_EQUALS_SIGN = '＝';
            public const char FULLWIDTH_EXCLAMATION_MARK = '！';
            public const char FULLWIDTH_FULL_STOP = '．';
            public const char FULLWIDTH_GRAVE_ACCENT = '｀';
            public const char FULLWIDTH_GREATER_THAN_SIGN = '＞';
            public const char FULLWIDTH_HYPHEN_MINUS = '－';
            /// <summary>
            /// Capital letters run contiguously from U+FF21 and small letters from U+FF41. The gap
            /// between a capital and its small form is 0x20, as in ASCII.
            /// </summary>
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_A = 'Ａ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_B = 'Ｂ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_C = 'Ｃ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_D = 'Ｄ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_E = 'Ｅ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_F = 'Ｆ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_G = 'Ｇ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_H = 'Ｈ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_I = 'Ｉ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_J = 'Ｊ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_K = 'Ｋ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_L = 'Ｌ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_M = 'Ｍ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_N = 'Ｎ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_O = 'Ｏ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_P = 'Ｐ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_Q = 'Ｑ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_R = 'Ｒ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_S = 'Ｓ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_T = 'Ｔ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_U = 'Ｕ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_V = 'Ｖ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_W = 'Ｗ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_X = 'Ｘ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_Y = 'Ｙ';
            public const char FULLWIDTH_LATIN_CAPITAL_LETTER_Z = 'Ｚ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_A = 'ａ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_B = 'ｂ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_C = 'ｃ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_D = 'ｄ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_E = 'ｅ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_F = 'ｆ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_G = 'ｇ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_H = 'ｈ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_I = 'ｉ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_J = 'ｊ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_K = 'ｋ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_L = 'ｌ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_M = 'ｍ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_N = 'ｎ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_O = 'ｏ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_P = 'ｐ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_Q = 'ｑ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_R = 'ｒ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_S = 'ｓ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_T = 'ｔ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_U = 'ｕ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_V = 'ｖ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_W = 'ｗ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_X = 'ｘ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_Y = 'ｙ';
            public const char FULLWIDTH_LATIN_SMALL_LETTER_Z = 'ｚ';
            public const char FULLWIDTH_LEFT_CURLY_BRACKET = '｛';
            public const char FULLWIDTH_LEFT_PARENTHESIS = '（';
            public const char FULLWIDTH_LEFT_SQUARE_BRACKET = '［';
            /// <summary>
            /// U+FF5F and U+FF60 have no ASCII counterpart. 0xFF5F - 0xFEE0 is 0x7F, the ASCII DEL
            /// control, so offset conversion must leave these two out.
            /// </summary>
            public const char FULLWIDTH_LEFT_WHITE_PARENTHESIS = '｟';
            public const char FULLWIDTH_LESS_THAN_SIGN = '＜';
            public const char FULLWIDTH_LOW_LINE = '＿';
            public const char FULLWIDTH_MACRON = '￣';
            public const char FULLWIDTH_NOT_SIGN = '￢';
            public const char FULLWIDTH_NUMBER_SIGN = '＃';
            public const char FULLWIDTH_PERCENT_SIGN = '％';
            public const char FULLWIDTH_PLUS_SIGN = '＋';
            public const char FULLWIDTH_POUND_SIGN = '￡';
            public const char FULLWIDTH_QUESTION_MARK = '？';
            public const char FULLWIDTH_QUOTATION_MARK = '＂';
            public const char FULLWIDTH_REVERSE_SOLIDUS = '＼';
            public const char FULLWIDTH_RIGHT_CURLY_BRACKET = '｝';
            public const char FULLWIDTH_RIGHT_PARENTHESIS = '）';
            public const char FULLWIDTH_RIGHT_SQUARE_BRACKET = '］';
            public const char FULLWIDTH_RIGHT_WHITE_PARENTHESIS = '｠';
            public const char FULLWIDTH_SEMICOLON = '；';
            public const char FULLWIDTH_SOLIDUS = '／';
            public const char FULLWIDTH_TILDE = '～';
            public const char FULLWIDTH_VERTICAL_LINE = '｜';
            public const char FULLWIDTH_WON_SIGN = '￦';
            public const char FULLWIDTH_YEN_SIGN = '￥';
            /// <summary>
            /// U+2588 is a block element that fills the whole character cell. The FULL_ prefix
            /// sorts after FULLWIDTH_, which places it here.
            /// </summary>
            public const char FULL_BLOCK = '█';
            public const char FULL_OUTER_JOIN = '⟗';
            /// <summary>
            /// This is the plain ASCII period, U+002E, not the form at FULLWIDTH_FULL_STOP. It is
            /// the one member of this class that is an ASCII character.
            /// </summary>
            public const char FULL_STOP = '.';
            /// <summary>
            /// U+2061 is an invisible format character in category Cf with no width, so it is held
            /// as an escape. Unlike the spaces above, char.IsWhiteSpace returns false for it.
            /// </summary>
            public const char FUNCTION_APPLICATION = '\u2061';
            public const char FUNERAL_URN = '⚱';
            /// <summary>
            /// FUSE is the last name in ordinal order, so any new F name sorting after it goes
            /// below this line.
            /// </summary>
            public const char FUSE = '⏛';
        }
    }
}
