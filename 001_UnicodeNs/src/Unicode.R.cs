namespace UnicodeNs
{
    public partial class Unicode
    {
        /// <summary>
        /// Nothing here needs an instance, since the class holds only constants. The char type
        /// limits each entry to one UTF-16 code unit, so only characters up to U+FFFF fit; anything
        /// above that needs a string holding a surrogate pair. Entries run in ordinal order of
        /// name, so a new one has a single place to go. For example, REVERSED_TILDE comes before
        /// REVERSE_SOLIDUS because 'D' sorts before '_', and RIGHTWARDS_ARROW comes before
        /// RIGHT_ANGLE because 'W' sorts before '_'.
        /// </summary>
        public class R
        {
            public const char RADICAL_SYMBOL_BOTTOM = '⎷';
            public const char RADIOACTIVE_SIGN = '☢';
            public const char RAISED_DOTTED_INTERPOLATION_MARKER = '⸇';
            public const char RAISED_INTERPOLATION_MARKER = '⸆';
            public const char RAISED_SQUARE = '⸋';
            /// <summary>
            /// This looks like a colon but is a separate mathematical character. Text containing it
            /// does not match ':' in ==, IndexOf(':') or string.Split(':').
            /// </summary>
            public const char RATIO = '∶';
            public const char RECYCLED_PAPER_SYMBOL = '♼';
            public const char RECYCLING_SYMBOL_FOR_GENERIC_MATERIALS = '♺';
            public const char RECYCLING_SYMBOL_FOR_TYPE_1_PLASTICS = '♳';
            public const char RECYCLING_SYMBOL_FOR_TYPE_2_PLASTICS = '♴';
            public const char RECYCLING_SYMBOL_FOR_TYPE_3_PLASTICS = '♵';
            public const char RECYCLING_SYMBOL_FOR_TYPE_4_PLASTICS = '♶';
            public const char RECYCLING_SYMBOL_FOR_TYPE_5_PLASTICS = '♷';
            public const char RECYCLING_SYMBOL_FOR_TYPE_6_PLASTICS = '♸';
            public const char RECYCLING_SYMBOL_FOR_TYPE_7_PLASTICS = '♹';
            public const char REFERENCE_MARK = '※';
            /// <summary>
            /// This character sits in the Latin-1 range, so UTF-8 stores it in two bytes. Arrows
            /// such as RIGHTWARDS_ARROW (U+2192) take three, so Encoding.UTF8.GetByteCount returns
            /// 2 for this one and 3 for that one.
            /// </summary>
            public const char REGISTERED_SIGN = '®';
            /// <summary>
            /// .NET decoders write this character in place of byte sequences they cannot decode
            /// when the default replacement fallback is in use. Finding it in decoded text means
            /// some input was lost, because the original bytes cannot be rebuilt from it.
            /// </summary>
            public const char REPLACEMENT_CHARACTER = '�';
            public const char RESPONSE = '℟';
            public const char RETURN_SYMBOL = '⏎';
            public const char REVERSED_ANGLE = '⦣';
            public const char REVERSED_ANGLE_WITH_UNDERBAR = '⦥';
            /// <summary>
            /// This and REVERSED_DOUBLE_PRIME_QUOTATION_MARK below look much alike but are separate
            /// code points. A test for one never matches the other.
            /// </summary>
            public const char REVERSED_DOUBLE_PRIME = '‶';
            public const char REVERSED_DOUBLE_PRIME_QUOTATION_MARK = '〝';
            public const char REVERSED_DOUBLE_STROKE_NOT_SIGN = '⫭';
            public const char REVERSED_EMPTY_SET = '⦰';
            public const char REVERSED_FORKED_PARAGRAPHOS = '⸑';
            public const char REVERSED_NOT_SIGN = '⌐';
            public const char REVERSED_PILCROW_SIGN = '⁋';
            public const char REVERSED_PRIME = '‵';
            public const char REVERSED_ROTATED_FLORAL_HEART_BULLET = '☙';
            public const char REVERSED_SANS_SERIF_CAPITAL_L = '⅃';
            public const char REVERSED_SEMICOLON = '⁏';
            public const char REVERSED_TILDE = '∽';
            public const char REVERSED_TILDE_EQUALS = '⋍';
            public const char REVERSED_TRIPLE_PRIME = '‷';
            /// <summary>
            /// The value is written as an escape because a lone backslash would start an escape
            /// sequence and leave the literal unclosed. It is the ordinary ASCII backslash. That
            /// makes it the Windows path separator and the regular expression escape character, so
            /// inside a pattern it must be doubled or passed through Regex.Escape.
            /// </summary>
            public const char REVERSE_SOLIDUS = '\\';
            public const char REVERSE_SOLIDUS_OPERATOR = '⧵';
            public const char REVERSE_SOLIDUS_WITH_HORIZONTAL_STROKE = '⧷';
            public const char RIAL_SIGN = '﷼';
            public const char RIGHTHAND_INTERIOR_PRODUCT = '⨽';
            public const char RIGHTWARDS_ARROW = '→';
            public const char RIGHTWARDS_ARROW_ABOVE_ALMOST_EQUAL_TO = '⥵';
            public const char RIGHTWARDS_ARROW_ABOVE_SHORT_LEFTWARDS_ARROW = '⥂';
            public const char RIGHTWARDS_ARROW_ABOVE_TILDE_OPERATOR = '⥴';
            public const char RIGHTWARDS_ARROW_FROM_BAR = '↦';
            public const char RIGHTWARDS_ARROW_FROM_BAR_TO_BLACK_DIAMOND = '⤠';
            public const char RIGHTWARDS_ARROW_OVER_LEFTWARDS_ARROW = '⇄';
            public const char RIGHTWARDS_ARROW_TAIL = '⤚';
            public const char RIGHTWARDS_ARROW_THROUGH_X = '⥇';
            public const char RIGHTWARDS_ARROW_TO_BAR = '⇥';
            public const char RIGHTWARDS_ARROW_TO_BLACK_DIAMOND = '⤞';
            public const char RIGHTWARDS_ARROW_WITH_CORNER_DOWNWARDS = '↴';
            public const char RIGHTWARDS_ARROW_WITH_DOTTED_STEM = '⤑';
            public const char RIGHTWARDS_ARROW_WITH_DOUBLE_VERTICAL_STROKE = '⇻';
            public const char RIGHTWARDS_ARROW_WITH_HOOK = '↪';
            public const char RIGHTWARDS_ARROW_WITH_LOOP = '↬';
            public const char RIGHTWARDS_ARROW_WITH_PLUS_BELOW = '⥅';
            public const char RIGHTWARDS_ARROW_WITH_STROKE = '↛';
            public const char RIGHTWARDS_ARROW_WITH_TAIL = '↣';
            public const char RIGHTWARDS_ARROW_WITH_TAIL_WITH_DOUBLE_VERTICAL_STROKE = '⤕';
            public const char RIGHTWARDS_ARROW_WITH_TAIL_WITH_VERTICAL_STROKE = '⤔';
            public const char RIGHTWARDS_ARROW_WITH_TIP_DOWNWARDS = '⬎';
            public const char RIGHTWARDS_ARROW_WITH_TIP_UPWARDS = '⬏';
            public const char RIGHTWARDS_ARROW_WITH_VERTICAL_STROKE = '⇸';
            public const char RIGHTWARDS_DASHED_ARROW = '⇢';
            public const char RIGHTWARDS_DOUBLE_ARROW = '⇒';
            public const char RIGHTWARDS_DOUBLE_ARROW_FROM_BAR = '⤇';
            public const char RIGHTWARDS_DOUBLE_ARROW_TAIL = '⤜';
            public const char RIGHTWARDS_DOUBLE_ARROW_WITH_STROKE = '⇏';
            public const char RIGHTWARDS_DOUBLE_ARROW_WITH_VERTICAL_STROKE = '⤃';
            public const char RIGHTWARDS_DOUBLE_DASH_ARROW = '⤍';
            public const char RIGHTWARDS_HARPOON_OVER_LEFTWARDS_HARPOON = '⇌';
            public const char RIGHTWARDS_HARPOON_WITH_BARB_DOWNWARDS = '⇁';
            public const char RIGHTWARDS_HARPOON_WITH_BARB_DOWN_ABOVE_LEFTWARDS_HARPOON_WITH_BARB_DOWN = '⥩';
            public const char RIGHTWARDS_HARPOON_WITH_BARB_DOWN_BELOW_LONG_DASH = '⥭';
            public const char RIGHTWARDS_HARPOON_WITH_BARB_DOWN_FROM_BAR = '⥟';
            public const char RIGHTWARDS_HARPOON_WITH_BARB_DOWN_TO_BAR = '⥗';
            public const char RIGHTWARDS_HARPOON_WITH_BARB_UPWARDS = '⇀';
            public const char RIGHTWARDS_HARPOON_WITH_BARB_UP_ABOVE_LEFTWARDS_HARPOON_WITH_BARB_UP = '⥨';
            public const char RIGHTWARDS_HARPOON_WITH_BARB_UP_ABOVE_LONG_DASH = '⥬';
            public const char RIGHTWARDS_HARPOON_WITH_BARB_UP_ABOVE_RIGHTWARDS_HARPOON_WITH_BARB_DOWN = '⥤';
            public const char RIGHTWARDS_HARPOON_WITH_BARB_UP_FROM_BAR = '⥛';
            public const char RIGHTWARDS_HARPOON_WITH_BARB_UP_TO_BAR = '⥓';
            public const char RIGHTWARDS_OPEN_HEADED_ARROW = '⇾';
            public const char RIGHTWARDS_PAIRED_ARROWS = '⇉';
            public const char RIGHTWARDS_SQUIGGLE_ARROW = '⇝';
            public const char RIGHTWARDS_TRIPLE_ARROW = '⇛';
            public const char RIGHTWARDS_TRIPLE_DASH_ARROW = '⤏';
            public const char RIGHTWARDS_TWO_HEADED_ARROW = '↠';
            public const char RIGHTWARDS_TWO_HEADED_ARROW_FROM_BAR = '⤅';
            public const char RIGHTWARDS_TWO_HEADED_ARROW_WITH_DOUBLE_VERTICAL_STROKE = '⤁';
            public const char RIGHTWARDS_TWO_HEADED_ARROW_WITH_TAIL = '⤖';
            public const char RIGHTWARDS_TWO_HEADED_ARROW_WITH_TAIL_WITH_DOUBLE_VERTICAL_STROKE = '⤘';
            public const char RIGHTWARDS_TWO_HEADED_ARROW_WITH_TAIL_WITH_VERTICAL_STROKE = '⤗';
            public const char RIGHTWARDS_TWO_HEADED_ARROW_WITH_VERTICAL_STROKE = '⤀';
            public const char RIGHTWARDS_TWO_HEADED_TRIPLE_DASH_ARROW = '⤐';
            public const char RIGHTWARDS_WAVE_ARROW = '↝';
            public const char RIGHTWARDS_WHITE_ARROW = '⇨';
            public const char RIGHTWARDS_WHITE_ARROW_FROM_WALL = '⇰';
            public const char RIGHT_ANGLE = '∟';
            /// <summary>
            /// This holds the CJK-block bracket (U+3009). RIGHT_POINTING_ANGLE_BRACKET further down
            /// is a different code point that looks the same.
            /// </summary>
            public const char RIGHT_ANGLE_BRACKET = '〉';
            public const char RIGHT_ANGLE_BRACKET_WITH_DOT = '⦒';
            public const char RIGHT_ANGLE_DOTTED_SUBSTITUTION_MARKER = '⸁';
            public const char RIGHT_ANGLE_SUBSTITUTION_MARKER = '⸀';
            public const char RIGHT_ANGLE_VARIANT_WITH_SQUARE = '⦜';
            public const char RIGHT_ANGLE_WITH_ARC = '⊾';
            public const char RIGHT_ANGLE_WITH_DOWNWARDS_ZIGZAG_ARROW = '⍼';
            public const char RIGHT_ARC_GREATER_THAN_BRACKET = '⦔';
            public const char RIGHT_ARROW_WITH_CIRCLED_PLUS = '⟴';
            public const char RIGHT_ARROW_WITH_SMALL_CIRCLE = '⇴';
            public const char RIGHT_BLACK_LENTICULAR_BRACKET = '】';
            public const char RIGHT_BLACK_TORTOISE_SHELL_BRACKET = '⦘';
            public const char RIGHT_CEILING = '⌉';
            public const char RIGHT_CORNER_BRACKET = '」';
            /// <summary>
            /// Braces are format syntax for string.Format and interpolated strings, where a literal
            /// '}' has to be written as "}}". Passing this constant as an argument, as in
            /// $"{RIGHT_CURLY_BRACKET}", inserts the brace without that doubling.
            /// </summary>
            public const char RIGHT_CURLY_BRACKET = '}';
            public const char RIGHT_CURLY_BRACKET_LOWER_HOOK = '⎭';
            public const char RIGHT_CURLY_BRACKET_MIDDLE_PIECE = '⎬';
            public const char RIGHT_CURLY_BRACKET_UPPER_HOOK = '⎫';
            public const char RIGHT_DOTTED_SUBSTITUTION_BRACKET = '⸅';
            public const char RIGHT_DOUBLE_ANGLE_BRACKET = '》';
            public const char RIGHT_DOUBLE_ARROW_WITH_ROUNDED_HEAD = '⥰';
            /// <summary>
            /// These typographic quotes differ from ASCII '"' and '\''. Neither canonical nor
            /// compatibility normalization maps them to ASCII, so code that matches quoted text
            /// from mixed sources must test both forms.
            /// </summary>
            public const char RIGHT_DOUBLE_QUOTATION_MARK = '”';
            public const char RIGHT_DOUBLE_WIGGLY_FENCE = '⧛';
            public const char RIGHT_FISH_TAIL = '⥽';
            public const char RIGHT_FLOOR = '⌋';
            public const char RIGHT_HALF_BLACK_CIRCLE = '◗';
            public const char RIGHT_HALF_BLOCK = '▐';
            public const char RIGHT_LOW_PARAPHRASE_BRACKET = '⸝';
            public const char RIGHT_NORMAL_FACTOR_SEMIDIRECT_PRODUCT = '⋊';
            public const char RIGHT_ONE_EIGHTH_BLOCK = '▕';
            public const char RIGHT_OUTER_JOIN = '⟖';
            /// <summary>
            /// ASCII ')' is a regular expression metacharacter. A pattern built from it needs
            /// Regex.Escape, which turns ")" into "\)", or the pattern fails to parse as an
            /// unbalanced group.
            /// </summary>
            public const char RIGHT_PARENTHESIS = ')';
            public const char RIGHT_PARENTHESIS_EXTENSION = '⎟';
            public const char RIGHT_PARENTHESIS_LOWER_HOOK = '⎠';
            public const char RIGHT_PARENTHESIS_UPPER_HOOK = '⎞';
            /// <summary>
            /// This character (U+232A) has a canonical decomposition to RIGHT_ANGLE_BRACKET
            /// (U+3009). After string.Normalize in any form it becomes that character, so once text
            /// is normalized the two constants compare equal even though they differ here.
            /// </summary>
            public const char RIGHT_POINTING_ANGLE_BRACKET = '〉';
            public const char RIGHT_POINTING_CURVED_ANGLE_BRACKET = '⧽';
            public const char RIGHT_POINTING_DOUBLE_ANGLE_QUOTATION_MARK = '»';
            public const char RIGHT_RAISED_OMISSION_BRACKET = '⸍';
            public const char RIGHT_SEMIDIRECT_PRODUCT = '⋌';
            public const char RIGHT_SHADED_WHITE_RIGHTWARDS_ARROW = '➩';
            public const char RIGHT_SIDE_ARC_CLOCKWISE_ARROW = '⤸';
            public const char RIGHT_SINGLE_QUOTATION_MARK = '’';
            public const char RIGHT_SQUARE_BRACKET = ']';
            public const char RIGHT_SQUARE_BRACKET_EXTENSION = '⎥';
            public const char RIGHT_SQUARE_BRACKET_LOWER_CORNER = '⎦';
            public const char RIGHT_SQUARE_BRACKET_UPPER_CORNER = '⎤';
            public const char RIGHT_SQUARE_BRACKET_WITH_QUILL = '⁆';
            public const char RIGHT_SQUARE_BRACKET_WITH_TICK_IN_BOTTOM_CORNER = '⦎';
            public const char RIGHT_SQUARE_BRACKET_WITH_TICK_IN_TOP_CORNER = '⦐';
            public const char RIGHT_SQUARE_BRACKET_WITH_UNDERBAR = '⦌';
            public const char RIGHT_SUBSTITUTION_BRACKET = '⸃';
            public const char RIGHT_S_SHAPED_BAG_DELIMITER = '⟆';
            public const char RIGHT_TACK = '⊢';
            public const char RIGHT_TORTOISE_SHELL_BRACKET = '〕';
            public const char RIGHT_TO_LEFT_EMBEDDING = '\u202B';
            public const char RIGHT_TO_LEFT_MARK = '\u200F';
            public const char RIGHT_TO_LEFT_OVERRIDE = '\u202E';
            public const char RIGHT_TRANSPOSITION_BRACKET = '⸊';
            public const char RIGHT_TRIANGLE = '⊿';
            public const char RIGHT_TRIANGLE_ABOVE_LEFT_TRIANGLE = '⧎';
            public const char RIGHT_VERTICAL_BOX_LINE = '⎹';
            public const char RIGHT_WHITE_CORNER_BRACKET = '』';
            public const char RIGHT_WHITE_CURLY_BRACKET = '⦄';
            public const char RIGHT_WHITE_LENTICULAR_BRACKET = '〗';
            public const char RIGHT_WHITE_PARENTHESIS = '⦆';
            public const char RIGHT_WHITE_SQUARE_BRACKET = '〛';
            public const char RIGHT_WHITE_TORTOISE_SHELL_BRACKET = '〙';
            public const char RIGHT_WIGGLY_FENCE = '⧙';
            /// <summary>
            /// This is a spacing modifier letter that stands alone, not the combining ring that
            /// attaches to the letter before it. Appending it after 'a' gives two visible glyphs,
            /// not 'å'. Compatibility decomposition (NormalizationForm.FormKD) rewrites it as a
            /// space followed by the combining ring, which changes the string's length from 1 to 2.
            /// </summary>
            public const char RING_ABOVE = '˚';
            public const char RING_EQUAL_TO = '≗';
            public const char RING_IN_EQUAL_TO = '≖';
            public const char RING_OPERATOR = '∘';
            public const char RISING_DIAGONAL_CROSSING_FALLING_DIAGONAL = '⤫';
            public const char RISING_DIAGONAL_CROSSING_SOUTH_EAST_ARROW = '⤰';
            public const char ROMAN_NUMERAL_EIGHT = 'Ⅷ';
            public const char ROMAN_NUMERAL_ELEVEN = 'Ⅺ';
            public const char ROMAN_NUMERAL_FIFTY = 'Ⅼ';
            public const char ROMAN_NUMERAL_FIVE = 'Ⅴ';
            public const char ROMAN_NUMERAL_FIVE_HUNDRED = 'Ⅾ';
            public const char ROMAN_NUMERAL_FIVE_THOUSAND = 'ↁ';
            public const char ROMAN_NUMERAL_FOUR = 'Ⅳ';
            public const char ROMAN_NUMERAL_NINE = 'Ⅸ';
            public const char ROMAN_NUMERAL_ONE = 'Ⅰ';
            public const char ROMAN_NUMERAL_ONE_HUNDRED = 'Ⅽ';
            public const char ROMAN_NUMERAL_ONE_THOUSAND = 'Ⅿ';
            public const char ROMAN_NUMERAL_ONE_THOUSAND_C_D = 'ↀ';
            public const char ROMAN_NUMERAL_REVERSED_ONE_HUNDRED = 'Ↄ';
            public const char ROMAN_NUMERAL_SEVEN = 'Ⅶ';
            public const char ROMAN_NUMERAL_SIX = 'Ⅵ';
            public const char ROMAN_NUMERAL_TEN = 'Ⅹ';
            public const char ROMAN_NUMERAL_TEN_THOUSAND = 'ↂ';
            public const char ROMAN_NUMERAL_THREE = 'Ⅲ';
            public const char ROMAN_NUMERAL_TWELVE = 'Ⅻ';
            public const char ROMAN_NUMERAL_TWO = 'Ⅱ';
            public const char ROTATED_CAPITAL_Q = '℺';
            public const char ROTATED_FLORAL_HEART_BULLET = '❧';
            public const char ROTATED_HEAVY_BLACK_HEART_BULLET = '❥';
            public const char RULE_DELAYED = '⧴';
            /// <summary>
            /// ARLAUG here, plus TVIMADUR and BELGTHOR further down, are letter-like number
            /// characters rather than letters. For them char.IsNumber returns true and
            /// char.IsLetter returns false, the same as for the Roman numeral above.
            /// </summary>
            public const char RUNIC_ARLAUG_SYMBOL = 'ᛮ';
            public const char RUNIC_BELGTHOR_SYMBOL = 'ᛰ';
            public const char RUNIC_CROSS_PUNCTUATION = '᛭';
            /// <summary>
            /// The RUNIC_LETTER entries are ordinary letters to .NET, so char.IsLetter returns true
            /// for them. None has an upper or lower case partner, so ToUpperInvariant and
            /// ToLowerInvariant return them unchanged, and case-insensitive comparison treats them
            /// like case-sensitive comparison.
            /// </summary>
            public const char RUNIC_LETTER_AC_A = 'ᚪ';
            public const char RUNIC_LETTER_AESC = 'ᚫ';
            public const char RUNIC_LETTER_ALGIZ_EOLHX = 'ᛉ';
            public const char RUNIC_LETTER_ANSUZ_A = 'ᚨ';
            public const char RUNIC_LETTER_BERKANAN_BEORC_BJARKAN_B = 'ᛒ';
            public const char RUNIC_LETTER_C = 'ᛍ';
            public const char RUNIC_LETTER_CALC = 'ᛣ';
            public const char RUNIC_LETTER_CEALC = 'ᛤ';
            public const char RUNIC_LETTER_CEN = 'ᚳ';
            public const char RUNIC_LETTER_CWEORTH = 'ᛢ';
            public const char RUNIC_LETTER_D = 'ᛑ';
            public const char RUNIC_LETTER_DAGAZ_DAEG_D = 'ᛞ';
            public const char RUNIC_LETTER_DOTTED_L = 'ᛛ';
            public const char RUNIC_LETTER_DOTTED_N = 'ᛀ';
            public const char RUNIC_LETTER_DOTTED_P = 'ᛔ';
            public const char RUNIC_LETTER_E = 'ᛂ';
            public const char RUNIC_LETTER_EAR = 'ᛠ';
            public const char RUNIC_LETTER_EHWAZ_EH_E = 'ᛖ';
            public const char RUNIC_LETTER_ENG = 'ᚶ';
            public const char RUNIC_LETTER_ETH = 'ᚧ';
            public const char RUNIC_LETTER_FEHU_FEOH_FE_F = 'ᚠ';
            public const char RUNIC_LETTER_G = 'ᚵ';
            public const char RUNIC_LETTER_GAR = 'ᚸ';
            public const char RUNIC_LETTER_GEBO_GYFU_G = 'ᚷ';
            public const char RUNIC_LETTER_GER = 'ᛄ';
            public const char RUNIC_LETTER_HAEGL_H = 'ᚻ';
            public const char RUNIC_LETTER_HAGLAZ_H = 'ᚺ';
            public const char RUNIC_LETTER_ICELANDIC_YR = 'ᛨ';
            public const char RUNIC_LETTER_ING = 'ᛝ';
            public const char RUNIC_LETTER_INGWAZ = 'ᛜ';
            public const char RUNIC_LETTER_IOR = 'ᛡ';
            public const char RUNIC_LETTER_ISAZ_IS_ISS_I = 'ᛁ';
            public const char RUNIC_LETTER_IWAZ_EOH = 'ᛇ';
            public const char RUNIC_LETTER_JERAN_J = 'ᛃ';
            public const char RUNIC_LETTER_KAUNA = 'ᚲ';
            public const char RUNIC_LETTER_KAUN_K = 'ᚴ';
            public const char RUNIC_LETTER_LAUKAZ_LAGU_LOGR_L = 'ᛚ';
            public const char RUNIC_LETTER_LONG_BRANCH_AR_AE = 'ᛅ';
            public const char RUNIC_LETTER_LONG_BRANCH_HAGALL_H = 'ᚼ';
            public const char RUNIC_LETTER_LONG_BRANCH_MADR_M = 'ᛘ';
            public const char RUNIC_LETTER_LONG_BRANCH_OSS_O = 'ᚬ';
            public const char RUNIC_LETTER_LONG_BRANCH_YR = 'ᛦ';
            public const char RUNIC_LETTER_MANNAZ_MAN_M = 'ᛗ';
            public const char RUNIC_LETTER_NAUDIZ_NYD_NAUD_N = 'ᚾ';
            public const char RUNIC_LETTER_O = 'ᚮ';
            public const char RUNIC_LETTER_OE = 'ᚯ';
            public const char RUNIC_LETTER_ON = 'ᚰ';
            public const char RUNIC_LETTER_OPEN_P = 'ᛕ';
            public const char RUNIC_LETTER_OS_O = 'ᚩ';
            public const char RUNIC_LETTER_OTHALAN_ETHEL_O = 'ᛟ';
            public const char RUNIC_LETTER_PERTHO_PEORTH_P = 'ᛈ';
            public const char RUNIC_LETTER_Q = 'ᛩ';
            public const char RUNIC_LETTER_RAIDO_RAD_REID_R = 'ᚱ';
            public const char RUNIC_LETTER_SHORT_TWIG_AR_A = 'ᛆ';
            public const char RUNIC_LETTER_SHORT_TWIG_BJARKAN_B = 'ᛓ';
            public const char RUNIC_LETTER_SHORT_TWIG_HAGALL_H = 'ᚽ';
            public const char RUNIC_LETTER_SHORT_TWIG_MADR_M = 'ᛙ';
            public const char RUNIC_LETTER_SHORT_TWIG_NAUD_N = 'ᚿ';
            public const char RUNIC_LETTER_SHORT_TWIG_OSS_O = 'ᚭ';
            public const char RUNIC_LETTER_SHORT_TWIG_SOL_S = 'ᛌ';
            public const char RUNIC_LETTER_SHORT_TWIG_TYR_T = 'ᛐ';
            public const char RUNIC_LETTER_SHORT_TWIG_YR = 'ᛧ';
            public const char RUNIC_LETTER_SIGEL_LONG_BRANCH_SOL_S = 'ᛋ';
            public const char RUNIC_LETTER_SOWILO_S = 'ᛊ';
            public const char RUNIC_LETTER_STAN = 'ᛥ';
            public const char RUNIC_LETTER_THURISAZ_THURS_THORN = 'ᚦ';
            public const char RUNIC_LETTER_TIWAZ_TIR_TYR_T = 'ᛏ';
            public const char RUNIC_LETTER_URUZ_UR_U = 'ᚢ';
            public const char RUNIC_LETTER_V = 'ᚡ';
            public const char RUNIC_LETTER_W = 'ᚥ';
            public const char RUNIC_LETTER_WUNJO_WYNN_W = 'ᚹ';
            public const char RUNIC_LETTER_X = 'ᛪ';
            public const char RUNIC_LETTER_Y = 'ᚤ';
            public const char RUNIC_LETTER_YR = 'ᚣ';
            public const char RUNIC_LETTER_Z = 'ᛎ';
            /// <summary>
            /// These two runic separators and RUNIC_CROSS_PUNCTUATION above are punctuation rather
            /// than letters. char.IsPunctuation returns true for them, so tokenizers built on
            /// letter tests split runic words at them.
            /// </summary>
            public const char RUNIC_MULTIPLE_PUNCTUATION = '᛬';
            public const char RUNIC_SINGLE_PUNCTUATION = '᛫';
            public const char RUNIC_TVIMADUR_SYMBOL = 'ᛯ';
            /// <summary>
            /// Compatibility normalization splits this single character into the two letters "Rs".
            /// So string.Normalize(NormalizationForm.FormKC) changes the string's length from 1 to
            /// 2, and after normalization the result equals a plain "Rs" typed from ASCII letters.
            /// </summary>
            public const char RUPEE_SIGN = '₨';
        }
    }
}
