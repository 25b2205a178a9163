/*
 * Groups Unicode symbol characters as named compile-time char constants, with one nested class per
 * first letter of the name (U, V, W, X here) inside the partial class Unicode, so a caller writes
 * Unicode.W.WARNING_SIGN. Nothing is computed or stored at run time: each const is implicitly
 * static, and the compiler copies its value into every place that uses it, so a changed value
 * reaches other assemblies only after they are rebuilt. Each value is a single char literal, so
 * each entry is one UTF-16 code unit; a symbol that needs a surrogate pair cannot be a char
 * constant and would need a string.
 */
namespace UnicodeNs
{
    public partial class Unicode
    {
        public partial class T
        {

        }
        /// <summary>
        /// U is not partial, so new U constants must go in this declaration; a second declaration
        /// of U inside Unicode would be a duplicate type and fail to compile. Two constants here
        /// cannot share a name, but the compiler does not reject two names with the same value.
        /// </summary>
        public class U
        {

            // Symbols
            public const char UMBRELLA = '☂';
            public const char UMBRELLA_WITH_RAIN_DROPS = '☔';
            public const char UNDERTIE = '‿';
            public const char UNDO_SYMBOL = '⎌';
            public const char UNION = '∪';
            public const char UNION_ABOVE_BAR_ABOVE_INTERSECTION = '⩈';
            public const char UNION_ABOVE_INTERSECTION = '⩆';
            public const char UNION_BESIDE_AND_JOINED_WITH_UNION = '⩊';
            public const char UNION_WITH_LOGICAL_OR = '⩅';
            public const char UNION_WITH_MINUS_SIGN = '⩁';
            public const char UNION_WITH_OVERBAR = '⩂';
            public const char UNIVERSAL_RECYCLING_SYMBOL = '♲';
            public const char UNMARRIED_PARTNERSHIP_SYMBOL = '⚯';
            public const char UPPER_BLADE_SCISSORS = '✁';
            public const char UPPER_HALF_BLOCK = '▀';
            public const char UPPER_HALF_CIRCLE = '◠';
            public const char UPPER_HALF_INVERSE_WHITE_CIRCLE = '◚';
            public const char UPPER_LEFT_CORNER_WITH_DOT = '⟔';
            public const char UPPER_LEFT_OR_LOWER_RIGHT_CURLY_BRACKET_SECTION = '⎰';
            public const char UPPER_LEFT_QUADRANT_CIRCULAR_ARC = '◜';
            public const char UPPER_LEFT_TRIANGLE = '◸';
            public const char UPPER_ONE_EIGHTH_BLOCK = '▔';
            public const char UPPER_RIGHT_DROP_SHADOWED_WHITE_SQUARE = '❐';
            public const char UPPER_RIGHT_OR_LOWER_LEFT_CURLY_BRACKET_SECTION = '⎱';
            public const char UPPER_RIGHT_PENCIL = '✐';
            public const char UPPER_RIGHT_QUADRANT_CIRCULAR_ARC = '◝';
            public const char UPPER_RIGHT_SHADOWED_WHITE_SQUARE = '❒';
            public const char UPPER_RIGHT_TRIANGLE = '◹';
            public const char UPWARDS_ANCORA = '⸕';
            public const char UPWARDS_ARROW = '↑';
            public const char UPWARDS_ARROW_FROM_BAR = '↥';
            public const char UPWARDS_ARROW_LEFTWARDS_OF_DOWNWARDS_ARROW = '⇅';
            public const char UPWARDS_ARROW_TO_BAR = '⤒';
            public const char UPWARDS_ARROW_WITH_DOUBLE_STROKE = '⇞';
            public const char UPWARDS_ARROW_WITH_HORIZONTAL_STROKE = '⤉';
            public const char UPWARDS_ARROW_WITH_TIP_LEFTWARDS = '↰';
            public const char UPWARDS_ARROW_WITH_TIP_RIGHTWARDS = '↱';
            public const char UPWARDS_BLACK_ARROW = '⬆';
            public const char UPWARDS_DASHED_ARROW = '⇡';
            public const char UPWARDS_DOUBLE_ARROW = '⇑';
            public const char UPWARDS_HARPOON_WITH_BARB_LEFTWARDS = '↿';
            public const char UPWARDS_HARPOON_WITH_BARB_LEFT_BESIDE_DOWNWARDS_HARPOON_WITH_BARB_RIGHT = '⥮';
            public const char UPWARDS_HARPOON_WITH_BARB_LEFT_BESIDE_UPWARDS_HARPOON_WITH_BARB_RIGHT = '⥣';
            public const char UPWARDS_HARPOON_WITH_BARB_LEFT_FROM_BAR = '⥠';
            public const char UPWARDS_HARPOON_WITH_BARB_LEFT_TO_BAR = '⥘';
            public const char UPWARDS_HARPOON_WITH_BARB_RIGHTWARDS = '↾';
            public const char UPWARDS_HARPOON_WITH_BARB_RIGHT_FROM_BAR = '⥜';
            public const char UPWARDS_HARPOON_WITH_BARB_RIGHT_TO_BAR = '⥔';
            public const char UPWARDS_PAIRED_ARROWS = '⇈';
            public const char UPWARDS_QUADRUPLE_ARROW = '⟰';
            public const char UPWARDS_TRIPLE_ARROW = '⤊';
            public const char UPWARDS_TWO_HEADED_ARROW = '↟';
            public const char UPWARDS_TWO_HEADED_ARROW_FROM_SMALL_CIRCLE = '⥉';
            public const char UPWARDS_WHITE_ARROW = '⇧';
            public const char UPWARDS_WHITE_ARROW_FROM_BAR = '⇪';
            public const char UPWARDS_WHITE_ARROW_ON_PEDESTAL = '⇫';
            public const char UPWARDS_WHITE_ARROW_ON_PEDESTAL_WITH_HORIZONTAL_BAR = '⇬';
            public const char UPWARDS_WHITE_ARROW_ON_PEDESTAL_WITH_VERTICAL_BAR = '⇭';
            public const char UPWARDS_WHITE_DOUBLE_ARROW = '⇮';
            public const char UPWARDS_WHITE_DOUBLE_ARROW_ON_PEDESTAL = '⇯';
            /// <summary>
            /// UP_ARROWHEAD sorts after every UPWARDS_ name because '_' (0x5F) has a higher code
            /// than 'W' (0x57); a new UP_ entry belongs in this block, not among the UPWARDS_ lines
            /// above.
            /// </summary>
            public const char UP_ARROWHEAD = '⌃';
            public const char UP_ARROWHEAD_BETWEEN_TWO_HORIZONTAL_BARS = '⌤';
            public const char UP_ARROW_THROUGH_CIRCLE = '⦽';
            public const char UP_BARB_LEFT_DOWN_BARB_LEFT_HARPOON = '⥑';
            public const char UP_BARB_LEFT_DOWN_BARB_RIGHT_HARPOON = '⥍';
            public const char UP_BARB_RIGHT_DOWN_BARB_LEFT_HARPOON = '⥌';
            public const char UP_BARB_RIGHT_DOWN_BARB_RIGHT_HARPOON = '⥏';
            public const char UP_DOWN_ARROW = '↕';
            public const char UP_DOWN_ARROW_WITH_BASE = '↨';
            public const char UP_DOWN_BLACK_ARROW = '⬍';
            public const char UP_DOWN_DOUBLE_ARROW = '⇕';
            public const char UP_DOWN_WHITE_ARROW = '⇳';
            public const char UP_FISH_TAIL = '⥾';
            public const char UP_POINTING_TRIANGLE_WITH_LEFT_HALF_BLACK = '◭';
            public const char UP_POINTING_TRIANGLE_WITH_RIGHT_HALF_BLACK = '◮';
            public const char UP_RIGHT_DIAGONAL_ELLIPSIS = '⋰';
            public const char UP_TACK = '⊥';
            public const char UP_TACK_WITH_CIRCLE_ABOVE = '⟟';
            /// <summary>
            /// As const chars these values work as case labels in a switch over a char, for example
            /// case Unicode.U.URANUS:, which a static readonly field would not allow.
            /// </summary>
            public const char URANUS = '♅';
        }
        public class V
        {
            // Symbols
            public const char VARIATION_SELECTOR_1 = '\uFE00';
            /// <summary>
            /// Ordinal order puts _10 through _16 straight after _1 and before _2, because '1'
            /// sorts before '2' when names are compared character by character;
            /// VARIATION_SELECTOR_10 is U+FE09, which is 0xFE00 + 9.
            /// </summary>
            public const char VARIATION_SELECTOR_10 = '\uFE09';
            public const char VARIATION_SELECTOR_11 = '\uFE0A';
            public const char VARIATION_SELECTOR_12 = '\uFE0B';
            public const char VARIATION_SELECTOR_13 = '\uFE0C';
            public const char VARIATION_SELECTOR_14 = '\uFE0D';
            public const char VARIATION_SELECTOR_15 = '\uFE0E';
            public const char VARIATION_SELECTOR_16 = '\uFE0F';
            /// <summary>
            /// VARIATION_SELECTOR_2 picks up the numeric run again at U+FE01 after the two-digit
            /// names, so neighbouring lines in this block do not hold neighbouring values.
            /// </summary>
            public const char VARIATION_SELECTOR_2 = '\uFE01';
            public const char VARIATION_SELECTOR_3 = '\uFE02';
            public const char VARIATION_SELECTOR_4 = '\uFE03';
            public const char VARIATION_SELECTOR_5 = '\uFE04';
            public const char VARIATION_SELECTOR_6 = '\uFE05';
            public const char VARIATION_SELECTOR_7 = '\uFE06';
            public const char VARIATION_SELECTOR_8 = '\uFE07';
            public const char VARIATION_SELECTOR_9 = '\uFE08';
            /// <summary>
            /// This is its own code point, not the ASCII letter x, so comparing a typed 'x' with ==
            /// against VECTOR_OR_CROSS_PRODUCT gives false.
            /// </summary>
            public const char VECTOR_OR_CROSS_PRODUCT = '⨯';
            public const char VERSICLE = '℣';
            public const char VERTICAL_BAR_BESIDE_RIGHT_TRIANGLE = '⧐';
            public const char VERTICAL_BAR_DOUBLE_LEFT_TURNSTILE = '⫤';
            public const char VERTICAL_BAR_TRIPLE_RIGHT_TURNSTILE = '⫢';
            public const char VERTICAL_ELLIPSIS = '⋮';
            public const char VERTICAL_FOUR_DOTS = '⁞';
            public const char VERTICAL_IDEOGRAPHIC_ITERATION_MARK = '〻';
            public const char VERTICAL_KANA_REPEAT_MARK = '〱';
            public const char VERTICAL_KANA_REPEAT_MARK_LOWER_HALF = '〵';
            public const char VERTICAL_KANA_REPEAT_MARK_UPPER_HALF = '〳';
            public const char VERTICAL_KANA_REPEAT_WITH_VOICED_SOUND_MARK = '〲';
            public const char VERTICAL_KANA_REPEAT_WITH_VOICED_SOUND_MARK_UPPER_HALF = '〴';
            /// <summary>
            /// VERTICAL_LINE is the plain ASCII '|' (0x7C). Unlike most entries here, it matches
            /// ordinary keyboard and ASCII text, so a check against it will also hit pipes in
            /// everyday input.
            /// </summary>
            public const char VERTICAL_LINE = '|';
            public const char VERTICAL_LINE_EXTENSION = '⏐';
            public const char VERTICAL_LINE_WITH_CIRCLE_ABOVE = '⫯';
            public const char VERTICAL_LINE_WITH_CIRCLE_BELOW = '⫰';
            public const char VERTICAL_LINE_WITH_MIDDLE_DOT = '⍿';
            public const char VERTICAL_MALE_WITH_STROKE_SIGN = '⚨';
            public const char VERTICAL_ZIGZAG_LINE = '⦚';
            public const char VERY_MUCH_GREATER_THAN = '⋙';
            public const char VERY_MUCH_LESS_THAN = '⋘';
            public const char VICTORY_HAND = '✌';
            public const char VIEWDATA_SQUARE = '⌗';
            public const char VIRGO = '♍';
            public const char VOLUME_INTEGRAL = '∰';
            /// <summary>
            /// Each vulgar fraction is one precomposed code point, so it never equals a string such
            /// as "1/2". char.GetNumericValue returns its numeric value, for example 0.5 for
            /// VULGAR_FRACTION_ONE_HALF and 0.625 for VULGAR_FRACTION_FIVE_EIGHTHS.
            /// </summary>
            public const char VULGAR_FRACTION_FIVE_EIGHTHS = '⅝';
            public const char VULGAR_FRACTION_FIVE_SIXTHS = '⅚';
            public const char VULGAR_FRACTION_FOUR_FIFTHS = '⅘';
            public const char VULGAR_FRACTION_ONE_EIGHTH = '⅛';
            public const char VULGAR_FRACTION_ONE_FIFTH = '⅕';
            public const char VULGAR_FRACTION_ONE_HALF = '½';
            public const char VULGAR_FRACTION_ONE_QUARTER = '¼';
            public const char VULGAR_FRACTION_ONE_SIXTH = '⅙';
            public const char VULGAR_FRACTION_ONE_THIRD = '⅓';
            public const char VULGAR_FRACTION_SEVEN_EIGHTHS = '⅞';
            public const char VULGAR_FRACTION_THREE_EIGHTHS = '⅜';
            public const char VULGAR_FRACTION_THREE_FIFTHS = '⅗';
            public const char VULGAR_FRACTION_THREE_QUARTERS = '¾';
            public const char VULGAR_FRACTION_TWO_FIFTHS = '⅖';
            public const char VULGAR_FRACTION_TWO_THIRDS = '⅔';
        }
        /// <summary>
        /// W keeps the same layout: printable literals in ordinal name order, with one escape, for
        /// WORD_JOINER, where the character has no visible form.
        /// </summary>
        public class W
        {
            // Symbols
            public const char WARNING_SIGN = '⚠';
            public const char WATCH = '⌚';
            public const char WAVE_ARROW_POINTING_DIRECTLY_RIGHT = '⤳';
            public const char WAVE_DASH = '〜';
            public const char WAVY_DASH = '〰';
            public const char WAVY_LINE = '⌇';
            public const char WAVY_LOW_LINE = '﹏';
            public const char WAVY_OVERLINE = '﹋';
            public const char WEDGE_TAILED_RIGHTWARDS_ARROW = '➼';
            public const char WEST_SYRIAC_CROSS = '♰';
            /// <summary>
            /// WHEELCHAIR_SYMBOL comes before WHEEL_OF_DHARMA because, after the shared "WHEEL",
            /// 'C' (0x43) sorts before '_' (0x5F).
            /// </summary>
            public const char WHEELCHAIR_SYMBOL = '♿';
            public const char WHEEL_OF_DHARMA = '☸';
            public const char WHITE_BULLET = '◦';
            public const char WHITE_CHESS_BISHOP = '♗';
            public const char WHITE_CHESS_KING = '♔';
            public const char WHITE_CHESS_KNIGHT = '♘';
            public const char WHITE_CHESS_PAWN = '♙';
            public const char WHITE_CHESS_QUEEN = '♕';
            public const char WHITE_CHESS_ROOK = '♖';
            /// <summary>
            /// WHITE_CIRCLE is directly followed by the longer WHITE_CIRCLE_WITH_ names, following
            /// the same rule that a prefix sorts first; a new WHITE_CIRCLE_WITH_ entry goes inside
            /// that run.
            /// </summary>
            public const char WHITE_CIRCLE = '○';
            public const char WHITE_CIRCLE_WITH_DOT_RIGHT = '⚆';
            public const char WHITE_CIRCLE_WITH_DOWN_ARROW = '⧬';
            public const char WHITE_CIRCLE_WITH_LOWER_LEFT_QUADRANT = '◵';
            public const char WHITE_CIRCLE_WITH_LOWER_RIGHT_QUADRANT = '◶';
            public const char WHITE_CIRCLE_WITH_TWO_DOTS = '⚇';
            public const char WHITE_CIRCLE_WITH_UPPER_LEFT_QUADRANT = '◴';
            public const char WHITE_CIRCLE_WITH_UPPER_RIGHT_QUADRANT = '◷';
            public const char WHITE_CLUB_SUIT = '♧';
            public const char WHITE_CONCAVE_SIDED_DIAMOND = '⟡';
            public const char WHITE_CONCAVE_SIDED_DIAMOND_WITH_LEFTWARDS_TICK = '⟢';
            public const char WHITE_CONCAVE_SIDED_DIAMOND_WITH_RIGHTWARDS_TICK = '⟣';
            public const char WHITE_DIAMOND = '◇';
            public const char WHITE_DIAMOND_CONTAINING_BLACK_SMALL_DIAMOND = '◈';
            public const char WHITE_DIAMOND_SUIT = '♢';
            public const char WHITE_DIAMOND_WITH_CENTRED_DOT = '⟐';
            public const char WHITE_DOWN_POINTING_INDEX = '☟';
            public const char WHITE_DOWN_POINTING_SMALL_TRIANGLE = '▿';
            public const char WHITE_DOWN_POINTING_TRIANGLE = '▽';
            public const char WHITE_FEATHERED_RIGHTWARDS_ARROW = '➳';
            public const char WHITE_FLAG = '⚐';
            public const char WHITE_FLORETTE = '❀';
            public const char WHITE_FOUR_POINTED_STAR = '✧';
            public const char WHITE_FROWNING_FACE = '☹';
            public const char WHITE_HEART_SUIT = '♡';
            public const char WHITE_HOURGLASS = '⧖';
            public const char WHITE_LEFT_POINTING_INDEX = '☜';
            public const char WHITE_LEFT_POINTING_POINTER = '◅';
            public const char WHITE_LEFT_POINTING_SMALL_TRIANGLE = '◃';
            public const char WHITE_LEFT_POINTING_TRIANGLE = '◁';
            public const char WHITE_MEDIUM_SMALL_SQUARE = '◽';
            public const char WHITE_MEDIUM_SQUARE = '◻';
            public const char WHITE_NIB = '✑';
            public const char WHITE_PARALLELOGRAM = '▱';
            public const char WHITE_RECTANGLE = '▭';
            public const char WHITE_RIGHT_POINTING_INDEX = '☞';
            public const char WHITE_RIGHT_POINTING_POINTER = '▻';
            public const char WHITE_RIGHT_POINTING_SMALL_TRIANGLE = '▹';
            public const char WHITE_RIGHT_POINTING_TRIANGLE = '▷';
            public const char WHITE_SCISSORS = '✄';
            public const char WHITE_SESAME_DOT = '﹆';
            public const char WHITE_SHOGI_PIECE = '☖';
            public const char WHITE_SMALL_SQUARE = '▫';
            public const char WHITE_SMILING_FACE = '☺';
            public const char WHITE_SPADE_SUIT = '♤';
            public const char WHITE_SQUARE = '□';
            public const char WHITE_SQUARE_CONTAINING_BLACK_SMALL_SQUARE = '▣';
            public const char WHITE_SQUARE_WITH_CENTRE_VERTICAL_LINE = '⎅';
            public const char WHITE_SQUARE_WITH_LEFTWARDS_TICK = '⟤';
            public const char WHITE_SQUARE_WITH_LOWER_LEFT_QUADRANT = '◱';
            public const char WHITE_SQUARE_WITH_LOWER_RIGHT_QUADRANT = '◲';
            public const char WHITE_SQUARE_WITH_RIGHTWARDS_TICK = '⟥';
            public const char WHITE_SQUARE_WITH_ROUNDED_CORNERS = '▢';
            public const char WHITE_SQUARE_WITH_UPPER_LEFT_QUADRANT = '◰';
            public const char WHITE_SQUARE_WITH_UPPER_RIGHT_QUADRANT = '◳';
            public const char WHITE_SQUARE_WITH_VERTICAL_BISECTING_LINE = '◫';
            public const char WHITE_STAR = '☆';
            public const char WHITE_SUN_WITH_RAYS = '☼';
            public const char WHITE_TELEPHONE = '☏';
            public const char WHITE_TRIANGLE_CONTAINING_SMALL_WHITE_TRIANGLE = '⟁';
            public const char WHITE_UP_POINTING_INDEX = '☝';
            public const char WHITE_UP_POINTING_SMALL_TRIANGLE = '▵';
            public const char WHITE_UP_POINTING_TRIANGLE = '△';
            public const char WHITE_UP_POINTING_TRIANGLE_WITH_DOT = '◬';
            public const char WHITE_VERTICAL_BAR = '⫾';
            public const char WHITE_VERTICAL_RECTANGLE = '▯';
            public const char WON_SIGN = '₩';
            /// <summary>
            /// WORD_JOINER is written as an escape because the character is zero-width. Placed
            /// between two characters, it stops a line break there without adding visible space, so
            /// stripping invisible characters from text will also remove it.
            /// </summary>
            public const char WORD_JOINER = '\u2060';
            public const char WREATH_PRODUCT = '≀';
            public const char WRITING_HAND = '✍';
        }
        /// <summary>
        /// X holds two entries. XOR comes before X_IN_A_RECTANGLE_BOX because 'O' (0x4F) sorts
        /// before '_' (0x5F); new X names should keep that ordinal order.
        /// </summary>
        public class X
        {
            // Symbols
            public const char XOR = '⊻';
            public const char X_IN_A_RECTANGLE_BOX = '⌧';
        }
    }
    
}
