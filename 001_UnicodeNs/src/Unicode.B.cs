/*
 * Names single characters so that calling code can write Unicode.B.BLACK_STAR instead of pasting a
 * symbol or a numeric escape into its own source. Every member is a public const char nested in B
 * inside Unicode, so there is no state, no initialisation and no call order to respect. Each
 * reference is replaced by its value when the caller is compiled. The names run from BACK to
 * BULLSEYE in ordinal (ASCII) order, and new entries belong at their sorted place. A char is one
 * UTF-16 code unit, so each constant holds exactly one Basic Multilingual Plane code point, and
 * several are combining marks that only display properly after a base letter.
 */
namespace UnicodeNs
{
    public partial class Unicode
    {
        public partial class B
        {
            /// <summary>
            /// These are const rather than static readonly, so the compiler copies each char value
            /// into every assembly that uses it. Changing a value here has no effect on an already
            /// built caller until that caller is recompiled. In exchange, any of these names can
            /// appear in a switch case label, an attribute argument or another constant expression.
            /// </summary>
            public const char BACK_TILTED_SHADOWED_WHITE_RIGHTWARDS_ARROW = '➫';
            public const char BALLOON_SPOKED_ASTERISK = '❉';
            /// <summary>
            /// BALLOT_BOX, BALLOT_BOX_WITH_CHECK and BALLOT_BOX_WITH_X are consecutive code points,
            /// U+2610 to U+2612. So BALLOT_BOX + 1 gives the checked box, but C# types the sum as
            /// int and it needs a cast back to char. BALLOT_X is a separate dingbat from another
            /// block, so an equality test for it will not match the boxed X.
            /// </summary>
            public const char BALLOT_BOX = '☐';
            public const char BALLOT_BOX_WITH_CHECK = '☑';
            public const char BALLOT_BOX_WITH_X = '☒';
            public const char BALLOT_X = '✗';
            public const char BEAMED_EIGHTH_NOTES = '♫';
            public const char BEAMED_SIXTEENTH_NOTES = '♬';
            public const char BECAUSE = '∵';
            public const char BELL_SYMBOL = '⍾';
            /// <summary>
            /// BENGALI_AU_LENGTH_MARK is a combining mark. Canonical decomposition splits
            /// BENGALI_VOWEL_SIGN_AU into BENGALI_VOWEL_SIGN_E followed by this mark. After
            /// string.Normalize with NormalizationForm.FormD, text can therefore contain this char
            /// where the composed vowel sign was written.
            /// </summary>
            public const char BENGALI_AU_LENGTH_MARK = 'ৗ';
            /// <summary>
            /// The currency numerator and denominator signs are numeric symbols, not decimal
            /// digits. char.IsDigit returns false for them, unlike the BENGALI_DIGIT constants, so
            /// code that scans for digits will not pick them up.
            /// </summary>
            public const char BENGALI_CURRENCY_DENOMINATOR_SIXTEEN = '৹';
            public const char BENGALI_CURRENCY_NUMERATOR_FOUR = '৷';
            public const char BENGALI_CURRENCY_NUMERATOR_ONE = '৴';
            public const char BENGALI_CURRENCY_NUMERATOR_ONE_LESS_THAN_THE_DENOMINATOR = '৸';
            public const char BENGALI_CURRENCY_NUMERATOR_THREE = '৶';
            public const char BENGALI_CURRENCY_NUMERATOR_TWO = '৵';
            /// <summary>
            /// The ten Bengali digits occupy consecutive code points from BENGALI_DIGIT_ZERO
            /// (U+09E6) to BENGALI_DIGIT_NINE (U+09EF), so a digit's value is its char minus
            /// BENGALI_DIGIT_ZERO. For BENGALI_DIGIT_SEVEN, U+09ED minus U+09E6 gives 7.
            /// char.IsDigit and char.GetNumericValue accept them, but int.Parse with default
            /// settings reads only ASCII digits, so such strings must be converted first. Sorting
            /// by name puts EIGHT first, not ZERO.
            /// </summary>
            public const char BENGALI_DIGIT_EIGHT = '৮';
            public const char BENGALI_DIGIT_FIVE = '৫';
            public const char BENGALI_DIGIT_FOUR = '৪';
            public const char BENGALI_DIGIT_NINE = '৯';
            public const char BENGALI_DIGIT_ONE = '১';
            public const char BENGALI_DIGIT_SEVEN = '৭';
            public const char BENGALI_DIGIT_SIX = '৬';
            public const char BENGALI_DIGIT_THREE = '৩';
            public const char BENGALI_DIGIT_TWO = '২';
            public const char BENGALI_DIGIT_ZERO = '০';
            public const char BENGALI_ISSHAR = '৺';
            /// <summary>
            /// The LETTER constants are base characters that can stand alone. The vowel signs
            /// further down carry the same vowel sounds but must follow a consonant. The order here
            /// comes from the transliterated names, so it matches neither the Bengali alphabet nor
            /// code-point order.
            /// </summary>
            public const char BENGALI_LETTER_A = 'অ';
            public const char BENGALI_LETTER_AA = 'আ';
            public const char BENGALI_LETTER_AI = 'ঐ';
            public const char BENGALI_LETTER_AU = 'ঔ';
            public const char BENGALI_LETTER_BA = 'ব';
            public const char BENGALI_LETTER_BHA = 'ভ';
            public const char BENGALI_LETTER_CA = 'চ';
            public const char BENGALI_LETTER_CHA = 'ছ';
            public const char BENGALI_LETTER_DA = 'দ';
            public const char BENGALI_LETTER_DDA = 'ড';
            public const char BENGALI_LETTER_DDHA = 'ঢ';
            public const char BENGALI_LETTER_DHA = 'ধ';
            public const char BENGALI_LETTER_E = 'এ';
            public const char BENGALI_LETTER_GA = 'গ';
            public const char BENGALI_LETTER_GHA = 'ঘ';
            public const char BENGALI_LETTER_HA = 'হ';
            public const char BENGALI_LETTER_I = 'ই';
            public const char BENGALI_LETTER_II = 'ঈ';
            public const char BENGALI_LETTER_JA = 'জ';
            public const char BENGALI_LETTER_JHA = 'ঝ';
            public const char BENGALI_LETTER_KA = 'ক';
            public const char BENGALI_LETTER_KHA = 'খ';
            public const char BENGALI_LETTER_KHANDA_TA = 'ৎ';
            public const char BENGALI_LETTER_LA = 'ল';
            public const char BENGALI_LETTER_MA = 'ম';
            public const char BENGALI_LETTER_NA = 'ন';
            public const char BENGALI_LETTER_NGA = 'ঙ';
            public const char BENGALI_LETTER_NNA = 'ণ';
            public const char BENGALI_LETTER_NYA = 'ঞ';
            public const char BENGALI_LETTER_O = 'ও';
            public const char BENGALI_LETTER_PA = 'প';
            public const char BENGALI_LETTER_PHA = 'ফ';
            public const char BENGALI_LETTER_RA = 'র';
            public const char BENGALI_LETTER_RA_WITH_LOWER_DIAGONAL = 'ৱ';
            public const char BENGALI_LETTER_RA_WITH_MIDDLE_DIAGONAL = 'ৰ';
            public const char BENGALI_LETTER_RHA = '\u09DD';
            /// <summary>
            /// Normalization turns U+09DC into BENGALI_LETTER_DDA followed by BENGALI_SIGN_NUKTA,
            /// giving two chars where this constant is one. A search for it should normalize both
            /// sides, or look for the two-char form as well.
            /// </summary>
            public const char BENGALI_LETTER_RRA = '\u09DC';
            public const char BENGALI_LETTER_SA = 'স';
            public const char BENGALI_LETTER_SHA = 'শ';
            public const char BENGALI_LETTER_SSA = 'ষ';
            public const char BENGALI_LETTER_TA = 'ত';
            public const char BENGALI_LETTER_THA = 'থ';
            public const char BENGALI_LETTER_TTA = 'ট';
            public const char BENGALI_LETTER_TTHA = 'ঠ';
            public const char BENGALI_LETTER_U = 'উ';
            public const char BENGALI_LETTER_UU = 'ঊ';
            public const char BENGALI_LETTER_VOCALIC_L = 'ঌ';
            public const char BENGALI_LETTER_VOCALIC_LL = 'ৡ';
            public const char BENGALI_LETTER_VOCALIC_R = 'ঋ';
            public const char BENGALI_LETTER_VOCALIC_RR = 'ৠ';
            public const char BENGALI_LETTER_YA = 'য';
            /// <summary>
            /// U+09DF behaves like the two escapes above: under any normalization form it becomes
            /// BENGALI_LETTER_YA followed by BENGALI_SIGN_NUKTA. Text that has passed through
            /// string.Normalize holds the pair, not this single char.
            /// </summary>
            public const char BENGALI_LETTER_YYA = '\u09DF';
            /// <summary>
            /// Both rupee constants are currency symbols. char.GetUnicodeCategory reports
            /// UnicodeCategory.CurrencySymbol for them, not a letter or number category, so they
            /// fall outside char.IsLetterOrDigit.
            /// </summary>
            public const char BENGALI_RUPEE_MARK = '৲';
            public const char BENGALI_RUPEE_SIGN = '৳';
            /// <summary>
            /// All the SIGN constants except BENGALI_SIGN_AVAGRAHA, which is a letter, are marks.
            /// They attach to the letter stored before them. At the start of a string or after a
            /// space they have no base, and fonts usually draw them on a dotted circle.
            /// </summary>
            public const char BENGALI_SIGN_ANUSVARA = 'ং';
            public const char BENGALI_SIGN_AVAGRAHA = 'ঽ';
            public const char BENGALI_SIGN_CANDRABINDU = 'ঁ';
            /// <summary>
            /// BENGALI_SIGN_NUKTA is the second char produced when RRA, RHA and YYA are normalized.
            /// Code that strips or counts combining marks will therefore see it in normalized text
            /// even if only those letters were typed.
            /// </summary>
            public const char BENGALI_SIGN_NUKTA = '়';
            /// <summary>
            /// A consonant, BENGALI_SIGN_VIRAMA and a second consonant form one conjunct. For
            /// example, BENGALI_LETTER_KA, BENGALI_SIGN_VIRAMA, BENGALI_LETTER_SSA is three chars
            /// but draws as one cluster. Counting chars, or taking Substring at an arbitrary index,
            /// does not respect visible character boundaries.
            /// </summary>
            public const char BENGALI_SIGN_VIRAMA = '্';
            public const char BENGALI_SIGN_VISARGA = 'ঃ';
            /// <summary>
            /// The VOWEL_SIGN constants are dependent vowels stored after the consonant they belong
            /// to. BENGALI_VOWEL_SIGN_I, BENGALI_VOWEL_SIGN_E and BENGALI_VOWEL_SIGN_AI are
            /// nevertheless drawn to the left of that consonant. Building a string in visual order
            /// puts them in the wrong place; logical order (consonant first) is what renderers
            /// expect.
            /// </summary>
            public const char BENGALI_VOWEL_SIGN_AA = 'া';
            public const char BENGALI_VOWEL_SIGN_AI = 'ৈ';
            /// <summary>
            /// BENGALI_VOWEL_SIGN_AU has a canonical decomposition into BENGALI_VOWEL_SIGN_E plus
            /// BENGALI_AU_LENGTH_MARK. Form C recomposes the pair into this char and Form D splits
            /// it, so both sides of a comparison need the same normalization form.
            /// </summary>
            public const char BENGALI_VOWEL_SIGN_AU = 'ৌ';
            public const char BENGALI_VOWEL_SIGN_E = 'ে';
            public const char BENGALI_VOWEL_SIGN_I = 'ি';
            public const char BENGALI_VOWEL_SIGN_II = 'ী';
            /// <summary>
            /// BENGALI_VOWEL_SIGN_O decomposes canonically into BENGALI_VOWEL_SIGN_E followed by
            /// BENGALI_VOWEL_SIGN_AA. As with AU, Form D yields two chars and Form C yields this
            /// one.
            /// </summary>
            public const char BENGALI_VOWEL_SIGN_O = 'ো';
            public const char BENGALI_VOWEL_SIGN_U = 'ু';
            public const char BENGALI_VOWEL_SIGN_UU = 'ূ';
            public const char BENGALI_VOWEL_SIGN_VOCALIC_L = 'ৢ';
            public const char BENGALI_VOWEL_SIGN_VOCALIC_LL = 'ৣ';
            public const char BENGALI_VOWEL_SIGN_VOCALIC_R = 'ৃ';
            public const char BENGALI_VOWEL_SIGN_VOCALIC_RR = 'ৄ';
            public const char BENZENE_RING = '⌬';
            public const char BETWEEN = '≬';
            /// <summary>
            /// BET_SYMBOL has a compatibility decomposition to the Hebrew letter bet (U+05D1).
            /// Normalizing with FormKC or FormKD replaces it, and the result no longer equals this
            /// constant. Plain Form C leaves it unchanged.
            /// </summary>
            public const char BET_SYMBOL = 'ℶ';
            public const char BIG_REVERSE_SOLIDUS = '⧹';
            public const char BIG_SOLIDUS = '⧸';
            public const char BIOHAZARD_SIGN = '☣';
            public const char BLACK_BOWTIE = '⧓';
            public const char BLACK_CENTRE_WHITE_STAR = '✬';
            /// <summary>
            /// The six black chess pieces are consecutive from BLACK_CHESS_KING (U+265A) to
            /// BLACK_CHESS_PAWN (U+265F), in the order king, queen, rook, bishop, knight, pawn.
            /// Alphabetical listing here puts the bishop first, so indexing by offset must use the
            /// code-point order, not the order of these lines.
            /// </summary>
            public const char BLACK_CHESS_BISHOP = '♝';
            public const char BLACK_CHESS_KING = '♚';
            public const char BLACK_CHESS_KNIGHT = '♞';
            public const char BLACK_CHESS_PAWN = '♟';
            public const char BLACK_CHESS_QUEEN = '♛';
            public const char BLACK_CHESS_ROOK = '♜';
            public const char BLACK_CIRCLE = '●';
            public const char BLACK_CIRCLE_WITH_DOWN_ARROW = '⧭';
            public const char BLACK_CIRCLE_WITH_TWO_WHITE_DOTS = '⚉';
            public const char BLACK_CIRCLE_WITH_WHITE_DOT_RIGHT = '⚈';
            /// <summary>
            /// The four black card suits do not form one run: spade is U+2660, club U+2663, heart
            /// U+2665 and diamond U+2666. A suit cannot be derived by adding a small index to
            /// BLACK_SPADE_SUIT.
            /// </summary>
            public const char BLACK_CLUB_SUIT = '♣';
            /// <summary>
            /// BLACK_DIAMOND is the geometric shape U+25C6, distinct from BLACK_DIAMOND_SUIT
            /// (U+2666) even where fonts draw them alike. A test for one does not match the other.
            /// </summary>
            public const char BLACK_DIAMOND = '◆';
            public const char BLACK_DIAMOND_MINUS_WHITE_X = '❖';
            public const char BLACK_DIAMOND_SUIT = '♦';
            public const char BLACK_DIAMOND_WITH_DOWN_ARROW = '⧪';
            public const char BLACK_DOWN_POINTING_SMALL_TRIANGLE = '▾';
            public const char BLACK_DOWN_POINTING_TRIANGLE = '▼';
            public const char BLACK_FEATHERED_NORTH_EAST_ARROW = '➶';
            public const char BLACK_FEATHERED_RIGHTWARDS_ARROW = '➵';
            public const char BLACK_FEATHERED_SOUTH_EAST_ARROW = '➴';
            public const char BLACK_FLAG = '⚑';
            public const char BLACK_FLORETTE = '✿';
            public const char BLACK_FOUR_POINTED_STAR = '✦';
            public const char BLACK_HEART_SUIT = '♥';
            public const char BLACK_HOURGLASS = '⧗';
            /// <summary>
            /// In ordinal order 'W' (0x57) sorts before '_' (0x5F), which is why
            /// BLACK_LEFTWARDS_BULLET comes before BLACK_LEFT_POINTING_INDEX and BETWEEN comes
            /// before BET_SYMBOL.
            /// </summary>
            public const char BLACK_LEFTWARDS_BULLET = '⁌';
            public const char BLACK_LEFT_POINTING_INDEX = '☚';
            /// <summary>
            /// BLACK_LEFT_POINTING_POINTER (U+25C4) and BLACK_LEFT_POINTING_TRIANGLE (U+25C0) often
            /// look the same but are distinct code points. The same holds for the right-pointing
            /// pair U+25BA and U+25B6, so each should be matched by its own constant.
            /// </summary>
            public const char BLACK_LEFT_POINTING_POINTER = '◄';
            public const char BLACK_LEFT_POINTING_SMALL_TRIANGLE = '◂';
            public const char BLACK_LEFT_POINTING_TRIANGLE = '◀';
            /// <summary>
            /// The black-letter capitals are uppercase letters, so char.IsLetter and char.IsUpper
            /// return true. FormKC normalization turns BLACK_LETTER_CAPITAL_C into plain 'C'. Only
            /// C, H, I, R and Z are here because the other black-letter capitals are encoded above
            /// U+FFFF, beyond what a single char holds.
            /// </summary>
            public const char BLACK_LETTER_CAPITAL_C = 'ℭ';
            public const char BLACK_LETTER_CAPITAL_H = 'ℌ';
            public const char BLACK_LETTER_CAPITAL_I = 'ℑ';
            public const char BLACK_LETTER_CAPITAL_R = 'ℜ';
            public const char BLACK_LETTER_CAPITAL_Z = 'ℨ';
            public const char BLACK_LOWER_LEFT_TRIANGLE = '◣';
            public const char BLACK_LOWER_RIGHT_TRIANGLE = '◢';
            public const char BLACK_LOZENGE = '⧫';
            public const char BLACK_MEDIUM_SMALL_SQUARE = '◾';
            public const char BLACK_MEDIUM_SQUARE = '◼';
            public const char BLACK_NIB = '✒';
            public const char BLACK_PARALLELOGRAM = '▰';
            public const char BLACK_RECTANGLE = '▬';
            public const char BLACK_RIGHTWARDS_ARROW = '➡';
            public const char BLACK_RIGHTWARDS_ARROWHEAD = '➤';
            public const char BLACK_RIGHTWARDS_BULLET = '⁍';
            public const char BLACK_RIGHT_POINTING_INDEX = '☛';
            public const char BLACK_RIGHT_POINTING_POINTER = '►';
            public const char BLACK_RIGHT_POINTING_SMALL_TRIANGLE = '▸';
            public const char BLACK_RIGHT_POINTING_TRIANGLE = '▶';
            public const char BLACK_SCISSORS = '✂';
            public const char BLACK_SHOGI_PIECE = '☗';
            public const char BLACK_SMALL_SQUARE = '▪';
            public const char BLACK_SMILING_FACE = '☻';
            public const char BLACK_SPADE_SUIT = '♠';
            public const char BLACK_SQUARE = '■';
            public const char BLACK_STAR = '★';
            /// <summary>
            /// BLACK_SUN_WITH_RAYS, BLACK_TELEPHONE and BLACK_UNIVERSAL_RECYCLING_SYMBOL can be
            /// shown as text or as emoji. A following variation selector (U+FE0E or U+FE0F), or the
            /// renderer, decides which. The constant holds only the base character, so text
            /// containing the selector has one extra char after it.
            /// </summary>
            public const char BLACK_SUN_WITH_RAYS = '☀';
            public const char BLACK_TELEPHONE = '☎';
            public const char BLACK_UNIVERSAL_RECYCLING_SYMBOL = '♻';
            public const char BLACK_UPPER_LEFT_TRIANGLE = '◤';
            public const char BLACK_UPPER_RIGHT_TRIANGLE = '◥';
            public const char BLACK_UP_POINTING_SMALL_TRIANGLE = '▴';
            public const char BLACK_UP_POINTING_TRIANGLE = '▲';
            public const char BLACK_VERTICAL_RECTANGLE = '▮';
            /// <summary>
            /// BLANK_SYMBOL is a visible glyph that stands for a space. char.IsWhiteSpace returns
            /// false for it, so splitting or trimming on whitespace treats it as ordinary content.
            /// </summary>
            public const char BLANK_SYMBOL = '␢';
            /// <summary>
            /// The Bopomofo constants come from two blocks. Core letters such as BOPOMOFO_LETTER_B
            /// (U+3105) lie in U+3100–U+312F. The FINAL_LETTER constants and letters such as
            /// BOPOMOFO_LETTER_BU (U+31A0) lie in the extended block from U+31A0. A range check on
            /// the core block alone misses them. All are caseless letters.
            /// </summary>
            public const char BOPOMOFO_FINAL_LETTER_H = 'ㆷ';
            public const char BOPOMOFO_FINAL_LETTER_K = 'ㆶ';
            public const char BOPOMOFO_FINAL_LETTER_P = 'ㆴ';
            public const char BOPOMOFO_FINAL_LETTER_T = 'ㆵ';
            public const char BOPOMOFO_LETTER_A = 'ㄚ';
            public const char BOPOMOFO_LETTER_AI = 'ㄞ';
            public const char BOPOMOFO_LETTER_AINN = 'ㆮ';
            public const char BOPOMOFO_LETTER_AM = 'ㆰ';
            public const char BOPOMOFO_LETTER_AN = 'ㄢ';
            public const char BOPOMOFO_LETTER_ANG = 'ㄤ';
            public const char BOPOMOFO_LETTER_ANN = 'ㆩ';
            public const char BOPOMOFO_LETTER_AU = 'ㄠ';
            public const char BOPOMOFO_LETTER_AUNN = 'ㆯ';
            public const char BOPOMOFO_LETTER_B = 'ㄅ';
            public const char BOPOMOFO_LETTER_BU = 'ㆠ';
            public const char BOPOMOFO_LETTER_C = 'ㄘ';
            public const char BOPOMOFO_LETTER_CH = 'ㄔ';
            public const char BOPOMOFO_LETTER_D = 'ㄉ';
            public const char BOPOMOFO_LETTER_E = 'ㄜ';
            public const char BOPOMOFO_LETTER_EE = 'ㆤ';
            public const char BOPOMOFO_LETTER_EH = 'ㄝ';
            public const char BOPOMOFO_LETTER_EI = 'ㄟ';
            public const char BOPOMOFO_LETTER_EN = 'ㄣ';
            public const char BOPOMOFO_LETTER_ENG = 'ㄥ';
            public const char BOPOMOFO_LETTER_ENN = 'ㆥ';
            public const char BOPOMOFO_LETTER_ER = 'ㄦ';
            public const char BOPOMOFO_LETTER_F = 'ㄈ';
            public const char BOPOMOFO_LETTER_G = 'ㄍ';
            public const char BOPOMOFO_LETTER_GN = 'ㄬ';
            public const char BOPOMOFO_LETTER_GU = 'ㆣ';
            public const char BOPOMOFO_LETTER_H = 'ㄏ';
            public const char BOPOMOFO_LETTER_I = 'ㄧ';
            public const char BOPOMOFO_LETTER_IM = 'ㆬ';
            public const char BOPOMOFO_LETTER_INN = 'ㆪ';
            public const char BOPOMOFO_LETTER_INNN = 'ㆳ';
            public const char BOPOMOFO_LETTER_IR = 'ㆨ';
            public const char BOPOMOFO_LETTER_IU = 'ㄩ';
            public const char BOPOMOFO_LETTER_J = 'ㄐ';
            public const char BOPOMOFO_LETTER_JI = 'ㆢ';
            public const char BOPOMOFO_LETTER_K = 'ㄎ';
            public const char BOPOMOFO_LETTER_L = 'ㄌ';
            public const char BOPOMOFO_LETTER_M = 'ㄇ';
            public const char BOPOMOFO_LETTER_N = 'ㄋ';
            public const char BOPOMOFO_LETTER_NG = 'ㄫ';
            public const char BOPOMOFO_LETTER_NGG = 'ㆭ';
            public const char BOPOMOFO_LETTER_O = 'ㄛ';
            public const char BOPOMOFO_LETTER_OM = 'ㆱ';
            public const char BOPOMOFO_LETTER_ONG = 'ㆲ';
            public const char BOPOMOFO_LETTER_ONN = 'ㆧ';
            public const char BOPOMOFO_LETTER_OO = 'ㆦ';
            public const char BOPOMOFO_LETTER_OU = 'ㄡ';
            public const char BOPOMOFO_LETTER_P = 'ㄆ';
            public const char BOPOMOFO_LETTER_Q = 'ㄑ';
            public const char BOPOMOFO_LETTER_R = 'ㄖ';
            public const char BOPOMOFO_LETTER_S = 'ㄙ';
            public const char BOPOMOFO_LETTER_SH = 'ㄕ';
            public const char BOPOMOFO_LETTER_T = 'ㄊ';
            public const char BOPOMOFO_LETTER_U = 'ㄨ';
            public const char BOPOMOFO_LETTER_UNN = 'ㆫ';
            public const char BOPOMOFO_LETTER_V = 'ㄪ';
            public const char BOPOMOFO_LETTER_X = 'ㄒ';
            public const char BOPOMOFO_LETTER_Z = 'ㄗ';
            public const char BOPOMOFO_LETTER_ZH = 'ㄓ';
            public const char BOPOMOFO_LETTER_ZI = 'ㆡ';
            public const char BOTTOM_ARC_ANTICLOCKWISE_ARROW = '⤻';
            public const char BOTTOM_HALF_INTEGRAL = '⌡';
            public const char BOTTOM_LEFT_CORNER = '⌞';
            public const char BOTTOM_LEFT_CROP = '⌍';
            public const char BOTTOM_RIGHT_CORNER = '⌟';
            public const char BOTTOM_RIGHT_CROP = '⌌';
            public const char BOTTOM_SQUARE_BRACKET = '⎵';
            public const char BOTTOM_SQUARE_BRACKET_OVER_TOP_SQUARE_BRACKET = '⎶';
            public const char BOWTIE = '⋈';
            public const char BOWTIE_WITH_LEFT_HALF_BLACK = '⧑';
            public const char BOWTIE_WITH_RIGHT_HALF_BLACK = '⧒';
            /// <summary>
            /// Constants named DOUBLE_, HEAVY_ or LIGHT_ before their shape give every arm that
            /// weight. Mixed names state each arm separately:
            /// BOX_DRAWINGS_DOWN_DOUBLE_AND_RIGHT_SINGLE has a double down arm and a single right
            /// arm. To make lines meet, a corner must match both the arms it needs and the weight
            /// of each neighbouring line.
            /// </summary>
            public const char BOX_DRAWINGS_DOUBLE_DOWN_AND_HORIZONTAL = '╦';
            public const char BOX_DRAWINGS_DOUBLE_DOWN_AND_LEFT = '╗';
            public const char BOX_DRAWINGS_DOUBLE_DOWN_AND_RIGHT = '╔';
            /// <summary>
            /// A double frame four cells wide is BOX_DRAWINGS_DOUBLE_DOWN_AND_RIGHT, two
            /// BOX_DRAWINGS_DOUBLE_HORIZONTAL and BOX_DRAWINGS_DOUBLE_DOWN_AND_LEFT. Many
            /// box-drawing characters have ambiguous East Asian width, so a terminal in a CJK
            /// setting may draw each one two columns wide and shift the layout.
            /// </summary>
            public const char BOX_DRAWINGS_DOUBLE_HORIZONTAL = '═';
            public const char BOX_DRAWINGS_DOUBLE_UP_AND_HORIZONTAL = '╩';
            public const char BOX_DRAWINGS_DOUBLE_UP_AND_LEFT = '╝';
            public const char BOX_DRAWINGS_DOUBLE_UP_AND_RIGHT = '╚';
            public const char BOX_DRAWINGS_DOUBLE_VERTICAL = '║';
            public const char BOX_DRAWINGS_DOUBLE_VERTICAL_AND_HORIZONTAL = '╬';
            public const char BOX_DRAWINGS_DOUBLE_VERTICAL_AND_LEFT = '╣';
            public const char BOX_DRAWINGS_DOUBLE_VERTICAL_AND_RIGHT = '╠';
            public const char BOX_DRAWINGS_DOWN_DOUBLE_AND_HORIZONTAL_SINGLE = '╥';
            public const char BOX_DRAWINGS_DOWN_DOUBLE_AND_LEFT_SINGLE = '╖';
            public const char BOX_DRAWINGS_DOWN_DOUBLE_AND_RIGHT_SINGLE = '╓';
            /// <summary>
            /// A mixed-weight name lists every arm the glyph has along with that arm's weight.
            /// BOX_DRAWINGS_DOWN_HEAVY_AND_LEFT_LIGHT has only a heavy down arm and a light left
            /// arm; any direction not named is empty.
            /// </summary>
            public const char BOX_DRAWINGS_DOWN_HEAVY_AND_HORIZONTAL_LIGHT = '┰';
            public const char BOX_DRAWINGS_DOWN_HEAVY_AND_LEFT_LIGHT = '┒';
            public const char BOX_DRAWINGS_DOWN_HEAVY_AND_LEFT_UP_LIGHT = '┧';
            public const char BOX_DRAWINGS_DOWN_HEAVY_AND_RIGHT_LIGHT = '┎';
            public const char BOX_DRAWINGS_DOWN_HEAVY_AND_RIGHT_UP_LIGHT = '┟';
            public const char BOX_DRAWINGS_DOWN_HEAVY_AND_UP_HORIZONTAL_LIGHT = '╁';
            public const char BOX_DRAWINGS_DOWN_LIGHT_AND_HORIZONTAL_HEAVY = '┯';
            public const char BOX_DRAWINGS_DOWN_LIGHT_AND_LEFT_HEAVY = '┑';
            public const char BOX_DRAWINGS_DOWN_LIGHT_AND_LEFT_UP_HEAVY = '┩';
            public const char BOX_DRAWINGS_DOWN_LIGHT_AND_RIGHT_HEAVY = '┍';
            public const char BOX_DRAWINGS_DOWN_LIGHT_AND_RIGHT_UP_HEAVY = '┡';
            public const char BOX_DRAWINGS_DOWN_LIGHT_AND_UP_HORIZONTAL_HEAVY = '╇';
            public const char BOX_DRAWINGS_DOWN_SINGLE_AND_HORIZONTAL_DOUBLE = '╤';
            public const char BOX_DRAWINGS_DOWN_SINGLE_AND_LEFT_DOUBLE = '╕';
            public const char BOX_DRAWINGS_DOWN_SINGLE_AND_RIGHT_DOUBLE = '╒';
            /// <summary>
            /// The dashed forms come in double, triple and quadruple dash counts for each weight
            /// and direction. None of the dashed constants here is a corner or junction, so a
            /// dashed frame still needs solid corner characters.
            /// </summary>
            public const char BOX_DRAWINGS_HEAVY_DOUBLE_DASH_HORIZONTAL = '╍';
            public const char BOX_DRAWINGS_HEAVY_DOUBLE_DASH_VERTICAL = '╏';
            /// <summary>
            /// HEAVY_DOWN, HEAVY_LEFT, HEAVY_RIGHT and HEAVY_UP, and their LIGHT counterparts, draw
            /// a single arm from the cell centre to one edge. Forms such as
            /// BOX_DRAWINGS_HEAVY_LEFT_AND_LIGHT_RIGHT join a heavy half and a light half on one
            /// line where its weight changes.
            /// </summary>
            public const char BOX_DRAWINGS_HEAVY_DOWN = '╻';
            public const char BOX_DRAWINGS_HEAVY_DOWN_AND_HORIZONTAL = '┳';
            public const char BOX_DRAWINGS_HEAVY_DOWN_AND_LEFT = '┓';
            public const char BOX_DRAWINGS_HEAVY_DOWN_AND_RIGHT = '┏';
            public const char BOX_DRAWINGS_HEAVY_HORIZONTAL = '━';
            public const char BOX_DRAWINGS_HEAVY_LEFT = '╸';
            public const char BOX_DRAWINGS_HEAVY_LEFT_AND_LIGHT_RIGHT = '╾';
            public const char BOX_DRAWINGS_HEAVY_QUADRUPLE_DASH_HORIZONTAL = '┉';
            public const char BOX_DRAWINGS_HEAVY_QUADRUPLE_DASH_VERTICAL = '┋';
            public const char BOX_DRAWINGS_HEAVY_RIGHT = '╺';
            public const char BOX_DRAWINGS_HEAVY_TRIPLE_DASH_HORIZONTAL = '┅';
            public const char BOX_DRAWINGS_HEAVY_TRIPLE_DASH_VERTICAL = '┇';
            public const char BOX_DRAWINGS_HEAVY_UP = '╹';
            public const char BOX_DRAWINGS_HEAVY_UP_AND_HORIZONTAL = '┻';
            public const char BOX_DRAWINGS_HEAVY_UP_AND_LEFT = '┛';
            public const char BOX_DRAWINGS_HEAVY_UP_AND_LIGHT_DOWN = '╿';
            public const char BOX_DRAWINGS_HEAVY_UP_AND_RIGHT = '┗';
            public const char BOX_DRAWINGS_HEAVY_VERTICAL = '┃';
            public const char BOX_DRAWINGS_HEAVY_VERTICAL_AND_HORIZONTAL = '╋';
            public const char BOX_DRAWINGS_HEAVY_VERTICAL_AND_LEFT = '┫';
            public const char BOX_DRAWINGS_HEAVY_VERTICAL_AND_RIGHT = '┣';
            public const char BOX_DRAWINGS_LEFT_DOWN_HEAVY_AND_RIGHT_UP_LIGHT = '╅';
            public const char BOX_DRAWINGS_LEFT_HEAVY_AND_RIGHT_DOWN_LIGHT = '┭';
            public const char BOX_DRAWINGS_LEFT_HEAVY_AND_RIGHT_UP_LIGHT = '┵';
            public const char BOX_DRAWINGS_LEFT_HEAVY_AND_RIGHT_VERTICAL_LIGHT = '┽';
            public const char BOX_DRAWINGS_LEFT_LIGHT_AND_RIGHT_DOWN_HEAVY = '┲';
            public const char BOX_DRAWINGS_LEFT_LIGHT_AND_RIGHT_UP_HEAVY = '┺';
            public const char BOX_DRAWINGS_LEFT_LIGHT_AND_RIGHT_VERTICAL_HEAVY = '╊';
            public const char BOX_DRAWINGS_LEFT_UP_HEAVY_AND_RIGHT_DOWN_LIGHT = '╃';
            /// <summary>
            /// The arc corners are light only; no heavy or double arc appears here. A rounded frame
            /// must therefore use light horizontal and vertical lines to join them cleanly.
            /// </summary>
            public const char BOX_DRAWINGS_LIGHT_ARC_DOWN_AND_LEFT = '╮';
            public const char BOX_DRAWINGS_LIGHT_ARC_DOWN_AND_RIGHT = '╭';
            public const char BOX_DRAWINGS_LIGHT_ARC_UP_AND_LEFT = '╯';
            public const char BOX_DRAWINGS_LIGHT_ARC_UP_AND_RIGHT = '╰';
            /// <summary>
            /// The light diagonals and BOX_DRAWINGS_LIGHT_DIAGONAL_CROSS are box-drawing
            /// characters, separate from the mathematical BIG_SOLIDUS and BIG_REVERSE_SOLIDUS
            /// listed earlier.
            /// </summary>
            public const char BOX_DRAWINGS_LIGHT_DIAGONAL_CROSS = '╳';
            public const char BOX_DRAWINGS_LIGHT_DIAGONAL_UPPER_LEFT_TO_LOWER_RIGHT = '╲';
            public const char BOX_DRAWINGS_LIGHT_DIAGONAL_UPPER_RIGHT_TO_LOWER_LEFT = '╱';
            public const char BOX_DRAWINGS_LIGHT_DOUBLE_DASH_HORIZONTAL = '╌';
            public const char BOX_DRAWINGS_LIGHT_DOUBLE_DASH_VERTICAL = '╎';
            public const char BOX_DRAWINGS_LIGHT_DOWN = '╷';
            public const char BOX_DRAWINGS_LIGHT_DOWN_AND_HORIZONTAL = '┬';
            public const char BOX_DRAWINGS_LIGHT_DOWN_AND_LEFT = '┐';
            public const char BOX_DRAWINGS_LIGHT_DOWN_AND_RIGHT = '┌';
            public const char BOX_DRAWINGS_LIGHT_HORIZONTAL = '─';
            public const char BOX_DRAWINGS_LIGHT_LEFT = '╴';
            public const char BOX_DRAWINGS_LIGHT_LEFT_AND_HEAVY_RIGHT = '╼';
            public const char BOX_DRAWINGS_LIGHT_QUADRUPLE_DASH_HORIZONTAL = '┈';
            public const char BOX_DRAWINGS_LIGHT_QUADRUPLE_DASH_VERTICAL = '┊';
            public const char BOX_DRAWINGS_LIGHT_RIGHT = '╶';
            public const char BOX_DRAWINGS_LIGHT_TRIPLE_DASH_HORIZONTAL = '┄';
            public const char BOX_DRAWINGS_LIGHT_TRIPLE_DASH_VERTICAL = '┆';
            public const char BOX_DRAWINGS_LIGHT_UP = '╵';
            public const char BOX_DRAWINGS_LIGHT_UP_AND_HEAVY_DOWN = '╽';
            public const char BOX_DRAWINGS_LIGHT_UP_AND_HORIZONTAL = '┴';
            public const char BOX_DRAWINGS_LIGHT_UP_AND_LEFT = '┘';
            public const char BOX_DRAWINGS_LIGHT_UP_AND_RIGHT = '└';
            public const char BOX_DRAWINGS_LIGHT_VERTICAL = '│';
            public const char BOX_DRAWINGS_LIGHT_VERTICAL_AND_HORIZONTAL = '┼';
            public const char BOX_DRAWINGS_LIGHT_VERTICAL_AND_LEFT = '┤';
            public const char BOX_DRAWINGS_LIGHT_VERTICAL_AND_RIGHT = '├';
            public const char BOX_DRAWINGS_RIGHT_DOWN_HEAVY_AND_LEFT_UP_LIGHT = '╆';
            public const char BOX_DRAWINGS_RIGHT_HEAVY_AND_LEFT_DOWN_LIGHT = '┮';
            public const char BOX_DRAWINGS_RIGHT_HEAVY_AND_LEFT_UP_LIGHT = '┶';
            public const char BOX_DRAWINGS_RIGHT_HEAVY_AND_LEFT_VERTICAL_LIGHT = '┾';
            public const char BOX_DRAWINGS_RIGHT_LIGHT_AND_LEFT_DOWN_HEAVY = '┱';
            public const char BOX_DRAWINGS_RIGHT_LIGHT_AND_LEFT_UP_HEAVY = '┹';
            public const char BOX_DRAWINGS_RIGHT_LIGHT_AND_LEFT_VERTICAL_HEAVY = '╉';
            public const char BOX_DRAWINGS_RIGHT_UP_HEAVY_AND_LEFT_DOWN_LIGHT = '╄';
            public const char BOX_DRAWINGS_UP_DOUBLE_AND_HORIZONTAL_SINGLE = '╨';
            public const char BOX_DRAWINGS_UP_DOUBLE_AND_LEFT_SINGLE = '╜';
            public const char BOX_DRAWINGS_UP_DOUBLE_AND_RIGHT_SINGLE = '╙';
            public const char BOX_DRAWINGS_UP_HEAVY_AND_DOWN_HORIZONTAL_LIGHT = '╀';
            public const char BOX_DRAWINGS_UP_HEAVY_AND_HORIZONTAL_LIGHT = '┸';
            public const char BOX_DRAWINGS_UP_HEAVY_AND_LEFT_DOWN_LIGHT = '┦';
            public const char BOX_DRAWINGS_UP_HEAVY_AND_LEFT_LIGHT = '┚';
            public const char BOX_DRAWINGS_UP_HEAVY_AND_RIGHT_DOWN_LIGHT = '┞';
            public const char BOX_DRAWINGS_UP_HEAVY_AND_RIGHT_LIGHT = '┖';
            public const char BOX_DRAWINGS_UP_LIGHT_AND_DOWN_HORIZONTAL_HEAVY = '╈';
            public const char BOX_DRAWINGS_UP_LIGHT_AND_HORIZONTAL_HEAVY = '┷';
            public const char BOX_DRAWINGS_UP_LIGHT_AND_LEFT_DOWN_HEAVY = '┪';
            public const char BOX_DRAWINGS_UP_LIGHT_AND_LEFT_HEAVY = '┙';
            public const char BOX_DRAWINGS_UP_LIGHT_AND_RIGHT_DOWN_HEAVY = '┢';
            public const char BOX_DRAWINGS_UP_LIGHT_AND_RIGHT_HEAVY = '┕';
            public const char BOX_DRAWINGS_UP_SINGLE_AND_HORIZONTAL_DOUBLE = '╧';
            public const char BOX_DRAWINGS_UP_SINGLE_AND_LEFT_DOUBLE = '╛';
            public const char BOX_DRAWINGS_UP_SINGLE_AND_RIGHT_DOUBLE = '╘';
            public const char BOX_DRAWINGS_VERTICAL_DOUBLE_AND_HORIZONTAL_SINGLE = '╫';
            public const char BOX_DRAWINGS_VERTICAL_DOUBLE_AND_LEFT_SINGLE = '╢';
            public const char BOX_DRAWINGS_VERTICAL_DOUBLE_AND_RIGHT_SINGLE = '╟';
            public const char BOX_DRAWINGS_VERTICAL_HEAVY_AND_HORIZONTAL_LIGHT = '╂';
            public const char BOX_DRAWINGS_VERTICAL_HEAVY_AND_LEFT_LIGHT = '┨';
            public const char BOX_DRAWINGS_VERTICAL_HEAVY_AND_RIGHT_LIGHT = '┠';
            public const char BOX_DRAWINGS_VERTICAL_LIGHT_AND_HORIZONTAL_HEAVY = '┿';
            public const char BOX_DRAWINGS_VERTICAL_LIGHT_AND_LEFT_HEAVY = '┥';
            public const char BOX_DRAWINGS_VERTICAL_LIGHT_AND_RIGHT_HEAVY = '┝';
            public const char BOX_DRAWINGS_VERTICAL_SINGLE_AND_HORIZONTAL_DOUBLE = '╪';
            public const char BOX_DRAWINGS_VERTICAL_SINGLE_AND_LEFT_DOUBLE = '╡';
            public const char BOX_DRAWINGS_VERTICAL_SINGLE_AND_RIGHT_DOUBLE = '╞';
            /// <summary>
            /// Each braille constant is U+2800 plus a bit mask in which dot n sets bit n−1, so the
            /// name gives the value directly. BRAILLE_PATTERN_DOTS_12 is 0x2800 + 0x01 + 0x02 =
            /// U+2803. BRAILLE_PATTERN_BLANK is U+2800 with no bits set, so any pattern can also be
            /// computed as (char)(0x2800 | mask). The blank pattern looks empty, but
            /// char.IsWhiteSpace returns false for it and string.Trim keeps it.
            /// </summary>
            public const char BRAILLE_PATTERN_BLANK = '⠀';
            public const char BRAILLE_PATTERN_DOTS_1 = '⠁';
            public const char BRAILLE_PATTERN_DOTS_12 = '⠃';
            public const char BRAILLE_PATTERN_DOTS_123 = '⠇';
            public const char BRAILLE_PATTERN_DOTS_1234 = '⠏';
            public const char BRAILLE_PATTERN_DOTS_12345 = '⠟';
            public const char BRAILLE_PATTERN_DOTS_123456 = '⠿';
            /// <summary>
            /// Dots 7 and 8 form the bottom row of eight-dot braille and carry bits 0x40 and 0x80.
            /// Patterns built only from dots 1 to 6 therefore stay within U+2800 to U+283F. Here
            /// 0x2800 + 0x7F = U+287F.
            /// </summary>
            public const char BRAILLE_PATTERN_DOTS_1234567 = '⡿';
            /// <summary>
            /// Every dot is raised: 0x2800 + 0xFF = U+28FF, the highest value among these
            /// constants. With 255 distinct non-empty dot sets in rising digit order plus the
            /// blank, the 256 braille names cover every combination of eight dots.
            /// </summary>
            public const char BRAILLE_PATTERN_DOTS_12345678 = '⣿';
            /// <summary>
            /// Names sort as strings, so BRAILLE_PATTERN_DOTS_1234568 follows
            /// BRAILLE_PATTERN_DOTS_12345678 even though its value is lower: 0x2800 + 0xBF =
            /// U+28BF. Order of these lines says nothing about order of values.
            /// </summary>
            public const char BRAILLE_PATTERN_DOTS_1234568 = '⢿';
            public const char BRAILLE_PATTERN_DOTS_123457 = '⡟';
            public const char BRAILLE_PATTERN_DOTS_1234578 = '⣟';
            public const char BRAILLE_PATTERN_DOTS_123458 = '⢟';
            public const char BRAILLE_PATTERN_DOTS_12346 = '⠯';
            public const char BRAILLE_PATTERN_DOTS_123467 = '⡯';
            public const char BRAILLE_PATTERN_DOTS_1234678 = '⣯';
            public const char BRAILLE_PATTERN_DOTS_123468 = '⢯';
            public const char BRAILLE_PATTERN_DOTS_12347 = '⡏';
            public const char BRAILLE_PATTERN_DOTS_123478 = '⣏';
            public const char BRAILLE_PATTERN_DOTS_12348 = '⢏';
            public const char BRAILLE_PATTERN_DOTS_1235 = '⠗';
            public const char BRAILLE_PATTERN_DOTS_12356 = '⠷';
            public const char BRAILLE_PATTERN_DOTS_123567 = '⡷';
            public const char BRAILLE_PATTERN_DOTS_1235678 = '⣷';
            public const char BRAILLE_PATTERN_DOTS_123568 = '⢷';
            public const char BRAILLE_PATTERN_DOTS_12357 = '⡗';
            public const char BRAILLE_PATTERN_DOTS_123578 = '⣗';
            public const char BRAILLE_PATTERN_DOTS_12358 = '⢗';
            public const char BRAILLE_PATTERN_DOTS_1236 = '⠧';
            public const char BRAILLE_PATTERN_DOTS_12367 = '⡧';
            public const char BRAILLE_PATTERN_DOTS_123678 = '⣧';
            public const char BRAILLE_PATTERN_DOTS_12368 = '⢧';
            public const char BRAILLE_PATTERN_DOTS_1237 = '⡇';
            public const char BRAILLE_PATTERN_DOTS_12378 = '⣇';
            public const char BRAILLE_PATTERN_DOTS_1238 = '⢇';
            public const char BRAILLE_PATTERN_DOTS_124 = '⠋';
            public const char BRAILLE_PATTERN_DOTS_1245 = '⠛';
            public const char BRAILLE_PATTERN_DOTS_12456 = '⠻';
            public const char BRAILLE_PATTERN_DOTS_124567 = '⡻';
            public const char BRAILLE_PATTERN_DOTS_1245678 = '⣻';
            public const char BRAILLE_PATTERN_DOTS_124568 = '⢻';
            public const char BRAILLE_PATTERN_DOTS_12457 = '⡛';
            public const char BRAILLE_PATTERN_DOTS_124578 = '⣛';
            public const char BRAILLE_PATTERN_DOTS_12458 = '⢛';
            public const char BRAILLE_PATTERN_DOTS_1246 = '⠫';
            public const char BRAILLE_PATTERN_DOTS_12467 = '⡫';
            public const char BRAILLE_PATTERN_DOTS_124678 = '⣫';
            public const char BRAILLE_PATTERN_DOTS_12468 = '⢫';
            public const char BRAILLE_PATTERN_DOTS_1247 = '⡋';
            public const char BRAILLE_PATTERN_DOTS_12478 = '⣋';
            public const char BRAILLE_PATTERN_DOTS_1248 = '⢋';
            public const char BRAILLE_PATTERN_DOTS_125 = '⠓';
            public const char BRAILLE_PATTERN_DOTS_1256 = '⠳';
            public const char BRAILLE_PATTERN_DOTS_12567 = '⡳';
            public const char BRAILLE_PATTERN_DOTS_125678 = '⣳';
            public const char BRAILLE_PATTERN_DOTS_12568 = '⢳';
            public const char BRAILLE_PATTERN_DOTS_1257 = '⡓';
            public const char BRAILLE_PATTERN_DOTS_12578 = '⣓';
            public const char BRAILLE_PATTERN_DOTS_1258 = '⢓';
            public const char BRAILLE_PATTERN_DOTS_126 = '⠣';
            public const char BRAILLE_PATTERN_DOTS_1267 = '⡣';
            public const char BRAILLE_PATTERN_DOTS_12678 = '⣣';
            public const char BRAILLE_PATTERN_DOTS_1268 = '⢣';
            public const char BRAILLE_PATTERN_DOTS_127 = '⡃';
            public const char BRAILLE_PATTERN_DOTS_1278 = '⣃';
            public const char BRAILLE_PATTERN_DOTS_128 = '⢃';
            public const char BRAILLE_PATTERN_DOTS_13 = '⠅';
            public const char BRAILLE_PATTERN_DOTS_134 = '⠍';
            public const char BRAILLE_PATTERN_DOTS_1345 = '⠝';
            public const char BRAILLE_PATTERN_DOTS_13456 = '⠽';
            public const char BRAILLE_PATTERN_DOTS_134567 = '⡽';
            public const char BRAILLE_PATTERN_DOTS_1345678 = '⣽';
            public const char BRAILLE_PATTERN_DOTS_134568 = '⢽';
            public const char BRAILLE_PATTERN_DOTS_13457 = '⡝';
            public const char BRAILLE_PATTERN_DOTS_134578 = '⣝';
            public const char BRAILLE_PATTERN_DOTS_13458 = '⢝';
            public const char BRAILLE_PATTERN_DOTS_1346 = '⠭';
            public const char BRAILLE_PATTERN_DOTS_13467 = '⡭';
            public const char BRAILLE_PATTERN_DOTS_134678 = '⣭';
            public const char BRAILLE_PATTERN_DOTS_13468 = '⢭';
            public const char BRAILLE_PATTERN_DOTS_1347 = '⡍';
            public const char BRAILLE_PATTERN_DOTS_13478 = '⣍';
            public const char BRAILLE_PATTERN_DOTS_1348 = '⢍';
            public const char BRAILLE_PATTERN_DOTS_135 = '⠕';
            public const char BRAILLE_PATTERN_DOTS_1356 = '⠵';
            public const char BRAILLE_PATTERN_DOTS_13567 = '⡵';
            public const char BRAILLE_PATTERN_DOTS_135678 = '⣵';
            public const char BRAILLE_PATTERN_DOTS_13568 = '⢵';
            public const char BRAILLE_PATTERN_DOTS_1357 = '⡕';
            public const char BRAILLE_PATTERN_DOTS_13578 = '⣕';
            public const char BRAILLE_PATTERN_DOTS_1358 = '⢕';
            public const char BRAILLE_PATTERN_DOTS_136 = '⠥';
            public const char BRAILLE_PATTERN_DOTS_1367 = '⡥';
            public const char BRAILLE_PATTERN_DOTS_13678 = '⣥';
            public const char BRAILLE_PATTERN_DOTS_1368 = '⢥';
            public const char BRAILLE_PATTERN_DOTS_137 = '⡅';
            public const char BRAILLE_PATTERN_DOTS_1378 = '⣅';
            public const char BRAILLE_PATTERN_DOTS_138 = '⢅';
            /// <summary>
            /// Dots 1, 2, 3 and 7 run down the left column of the cell, and 4, 5, 6 and 8 run down
            /// the right. DOTS_14 is therefore the top row: 0x01 + 0x08 = 0x09, giving U+2809.
            /// </summary>
            public const char BRAILLE_PATTERN_DOTS_14 = '⠉';
            public const char BRAILLE_PATTERN_DOTS_145 = '⠙';
            public const char BRAILLE_PATTERN_DOTS_1456 = '⠹';
            public const char BRAILLE_PATTERN_DOTS_14567 = '⡹';
            public const char BRAILLE_PATTERN_DOTS_145678 = '⣹';
            public const char BRAILLE_PATTERN_DOTS_14568 = '⢹';
            public const char BRAILLE_PATTERN_DOTS_1457 = '⡙';
            public const char BRAILLE_PATTERN_DOTS_14578 = '⣙';
            public const char BRAILLE_PATTERN_DOTS_1458 = '⢙';
            public const char BRAILLE_PATTERN_DOTS_146 = '⠩';
            public const char BRAILLE_PATTERN_DOTS_1467 = '⡩';
            public const char BRAILLE_PATTERN_DOTS_14678 = '⣩';
            public const char BRAILLE_PATTERN_DOTS_1468 = '⢩';
            public const char BRAILLE_PATTERN_DOTS_147 = '⡉';
            public const char BRAILLE_PATTERN_DOTS_1478 = '⣉';
            public const char BRAILLE_PATTERN_DOTS_148 = '⢉';
            public const char BRAILLE_PATTERN_DOTS_15 = '⠑';
            public const char BRAILLE_PATTERN_DOTS_156 = '⠱';
            public const char BRAILLE_PATTERN_DOTS_1567 = '⡱';
            public const char BRAILLE_PATTERN_DOTS_15678 = '⣱';
            public const char BRAILLE_PATTERN_DOTS_1568 = '⢱';
            public const char BRAILLE_PATTERN_DOTS_157 = '⡑';
            public const char BRAILLE_PATTERN_DOTS_1578 = '⣑';
            public const char BRAILLE_PATTERN_DOTS_158 = '⢑';
            public const char BRAILLE_PATTERN_DOTS_16 = '⠡';
            public const char BRAILLE_PATTERN_DOTS_167 = '⡡';
            public const char BRAILLE_PATTERN_DOTS_1678 = '⣡';
            public const char BRAILLE_PATTERN_DOTS_168 = '⢡';
            public const char BRAILLE_PATTERN_DOTS_17 = '⡁';
            public const char BRAILLE_PATTERN_DOTS_178 = '⣁';
            public const char BRAILLE_PATTERN_DOTS_18 = '⢁';
            public const char BRAILLE_PATTERN_DOTS_2 = '⠂';
            public const char BRAILLE_PATTERN_DOTS_23 = '⠆';
            public const char BRAILLE_PATTERN_DOTS_234 = '⠎';
            public const char BRAILLE_PATTERN_DOTS_2345 = '⠞';
            public const char BRAILLE_PATTERN_DOTS_23456 = '⠾';
            public const char BRAILLE_PATTERN_DOTS_234567 = '⡾';
            public const char BRAILLE_PATTERN_DOTS_2345678 = '⣾';
            public const char BRAILLE_PATTERN_DOTS_234568 = '⢾';
            public const char BRAILLE_PATTERN_DOTS_23457 = '⡞';
            public const char BRAILLE_PATTERN_DOTS_234578 = '⣞';
            public const char BRAILLE_PATTERN_DOTS_23458 = '⢞';
            public const char BRAILLE_PATTERN_DOTS_2346 = '⠮';
            public const char BRAILLE_PATTERN_DOTS_23467 = '⡮';
            public const char BRAILLE_PATTERN_DOTS_234678 = '⣮';
            public const char BRAILLE_PATTERN_DOTS_23468 = '⢮';
            public const char BRAILLE_PATTERN_DOTS_2347 = '⡎';
            public const char BRAILLE_PATTERN_DOTS_23478 = '⣎';
            public const char BRAILLE_PATTERN_DOTS_2348 = '⢎';
            public const char BRAILLE_PATTERN_DOTS_235 = '⠖';
            public const char BRAILLE_PATTERN_DOTS_2356 = '⠶';
            public const char BRAILLE_PATTERN_DOTS_23567 = '⡶';
            public const char BRAILLE_PATTERN_DOTS_235678 = '⣶';
            public const char BRAILLE_PATTERN_DOTS_23568 = '⢶';
            public const char BRAILLE_PATTERN_DOTS_2357 = '⡖';
            public const char BRAILLE_PATTERN_DOTS_23578 = '⣖';
            public const char BRAILLE_PATTERN_DOTS_2358 = '⢖';
            public const char BRAILLE_PATTERN_DOTS_236 = '⠦';
            public const char BRAILLE_PATTERN_DOTS_2367 = '⡦';
            public const char BRAILLE_PATTERN_DOTS_23678 = '⣦';
            public const char BRAILLE_PATTERN_DOTS_2368 = '⢦';
            public const char BRAILLE_PATTERN_DOTS_237 = '⡆';
            public const char BRAILLE_PATTERN_DOTS_2378 = '⣆';
            public const char BRAILLE_PATTERN_DOTS_238 = '⢆';
            public const char BRAILLE_PATTERN_DOTS_24 = '⠊';
            public const char BRAILLE_PATTERN_DOTS_245 = '⠚';
            public const char BRAILLE_PATTERN_DOTS_2456 = '⠺';
            public const char BRAILLE_PATTERN_DOTS_24567 = '⡺';
            public const char BRAILLE_PATTERN_DOTS_245678 = '⣺';
            public const char BRAILLE_PATTERN_DOTS_24568 = '⢺';
            public const char BRAILLE_PATTERN_DOTS_2457 = '⡚';
            public const char BRAILLE_PATTERN_DOTS_24578 = '⣚';
            public const char BRAILLE_PATTERN_DOTS_2458 = '⢚';
            public const char BRAILLE_PATTERN_DOTS_246 = '⠪';
            public const char BRAILLE_PATTERN_DOTS_2467 = '⡪';
            public const char BRAILLE_PATTERN_DOTS_24678 = '⣪';
            public const char BRAILLE_PATTERN_DOTS_2468 = '⢪';
            public const char BRAILLE_PATTERN_DOTS_247 = '⡊';
            public const char BRAILLE_PATTERN_DOTS_2478 = '⣊';
            public const char BRAILLE_PATTERN_DOTS_248 = '⢊';
            /// <summary>
            /// Dots 2 and 5 form the second row, so 0x02 + 0x10 = 0x12 gives U+2812.
            /// </summary>
            public const char BRAILLE_PATTERN_DOTS_25 = '⠒';
            public const char BRAILLE_PATTERN_DOTS_256 = '⠲';
            public const char BRAILLE_PATTERN_DOTS_2567 = '⡲';
            public const char BRAILLE_PATTERN_DOTS_25678 = '⣲';
            public const char BRAILLE_PATTERN_DOTS_2568 = '⢲';
            public const char BRAILLE_PATTERN_DOTS_257 = '⡒';
            public const char BRAILLE_PATTERN_DOTS_2578 = '⣒';
            public const char BRAILLE_PATTERN_DOTS_258 = '⢒';
            public const char BRAILLE_PATTERN_DOTS_26 = '⠢';
            public const char BRAILLE_PATTERN_DOTS_267 = '⡢';
            public const char BRAILLE_PATTERN_DOTS_2678 = '⣢';
            public const char BRAILLE_PATTERN_DOTS_268 = '⢢';
            public const char BRAILLE_PATTERN_DOTS_27 = '⡂';
            public const char BRAILLE_PATTERN_DOTS_278 = '⣂';
            public const char BRAILLE_PATTERN_DOTS_28 = '⢂';
            public const char BRAILLE_PATTERN_DOTS_3 = '⠄';
            public const char BRAILLE_PATTERN_DOTS_34 = '⠌';
            public const char BRAILLE_PATTERN_DOTS_345 = '⠜';
            public const char BRAILLE_PATTERN_DOTS_3456 = '⠼';
            public const char BRAILLE_PATTERN_DOTS_34567 = '⡼';
            public const char BRAILLE_PATTERN_DOTS_345678 = '⣼';
            public const char BRAILLE_PATTERN_DOTS_34568 = '⢼';
            public const char BRAILLE_PATTERN_DOTS_3457 = '⡜';
            public const char BRAILLE_PATTERN_DOTS_34578 = '⣜';
            public const char BRAILLE_PATTERN_DOTS_3458 = '⢜';
            public const char BRAILLE_PATTERN_DOTS_346 = '⠬';
            public const char BRAILLE_PATTERN_DOTS_3467 = '⡬';
            public const char BRAILLE_PATTERN_DOTS_34678 = '⣬';
            public const char BRAILLE_PATTERN_DOTS_3468 = '⢬';
            public const char BRAILLE_PATTERN_DOTS_347 = '⡌';
            public const char BRAILLE_PATTERN_DOTS_3478 = '⣌';
            public const char BRAILLE_PATTERN_DOTS_348 = '⢌';
            public const char BRAILLE_PATTERN_DOTS_35 = '⠔';
            public const char BRAILLE_PATTERN_DOTS_356 = '⠴';
            public const char BRAILLE_PATTERN_DOTS_3567 = '⡴';
            public const char BRAILLE_PATTERN_DOTS_35678 = '⣴';
            public const char BRAILLE_PATTERN_DOTS_3568 = '⢴';
            public const char BRAILLE_PATTERN_DOTS_357 = '⡔';
            public const char BRAILLE_PATTERN_DOTS_3578 = '⣔';
            public const char BRAILLE_PATTERN_DOTS_358 = '⢔';
            /// <summary>
            /// Dots 3 and 6 form the lowest row of a six-dot cell: 0x04 + 0x20 = 0x24, giving
            /// U+2824.
            /// </summary>
            public const char BRAILLE_PATTERN_DOTS_36 = '⠤';
            public const char BRAILLE_PATTERN_DOTS_367 = '⡤';
            public const char BRAILLE_PATTERN_DOTS_3678 = '⣤';
            public const char BRAILLE_PATTERN_DOTS_368 = '⢤';
            public const char BRAILLE_PATTERN_DOTS_37 = '⡄';
            public const char BRAILLE_PATTERN_DOTS_378 = '⣄';
            public const char BRAILLE_PATTERN_DOTS_38 = '⢄';
            public const char BRAILLE_PATTERN_DOTS_4 = '⠈';
            public const char BRAILLE_PATTERN_DOTS_45 = '⠘';
            public const char BRAILLE_PATTERN_DOTS_456 = '⠸';
            public const char BRAILLE_PATTERN_DOTS_4567 = '⡸';
            public const char BRAILLE_PATTERN_DOTS_45678 = '⣸';
            public const char BRAILLE_PATTERN_DOTS_4568 = '⢸';
            public const char BRAILLE_PATTERN_DOTS_457 = '⡘';
            public const char BRAILLE_PATTERN_DOTS_4578 = '⣘';
            public const char BRAILLE_PATTERN_DOTS_458 = '⢘';
            public const char BRAILLE_PATTERN_DOTS_46 = '⠨';
            public const char BRAILLE_PATTERN_DOTS_467 = '⡨';
            public const char BRAILLE_PATTERN_DOTS_4678 = '⣨';
            public const char BRAILLE_PATTERN_DOTS_468 = '⢨';
            public const char BRAILLE_PATTERN_DOTS_47 = '⡈';
            public const char BRAILLE_PATTERN_DOTS_478 = '⣈';
            public const char BRAILLE_PATTERN_DOTS_48 = '⢈';
            public const char BRAILLE_PATTERN_DOTS_5 = '⠐';
            public const char BRAILLE_PATTERN_DOTS_56 = '⠰';
            public const char BRAILLE_PATTERN_DOTS_567 = '⡰';
            public const char BRAILLE_PATTERN_DOTS_5678 = '⣰';
            public const char BRAILLE_PATTERN_DOTS_568 = '⢰';
            public const char BRAILLE_PATTERN_DOTS_57 = '⡐';
            public const char BRAILLE_PATTERN_DOTS_578 = '⣐';
            public const char BRAILLE_PATTERN_DOTS_58 = '⢐';
            public const char BRAILLE_PATTERN_DOTS_6 = '⠠';
            public const char BRAILLE_PATTERN_DOTS_67 = '⡠';
            public const char BRAILLE_PATTERN_DOTS_678 = '⣠';
            public const char BRAILLE_PATTERN_DOTS_68 = '⢠';
            public const char BRAILLE_PATTERN_DOTS_7 = '⡀';
            /// <summary>
            /// Dots 7 and 8 together set 0x40 + 0x80 = 0xC0, the bottom row of an eight-dot cell,
            /// giving U+28C0.
            /// </summary>
            public const char BRAILLE_PATTERN_DOTS_78 = '⣀';
            public const char BRAILLE_PATTERN_DOTS_8 = '⢀';
            /// <summary>
            /// BREVE is the spacing breve, not the combining one. FormKC and FormKD normalization
            /// turn it into a space followed by the combining breve (U+0306), so one char becomes
            /// two.
            /// </summary>
            public const char BREVE = '˘';
            /// <summary>
            /// BROKEN_BAR is U+00A6, inside the Latin-1 range. It is a different character from the
            /// ASCII vertical line '|', and comparisons do not treat the two as equal.
            /// </summary>
            public const char BROKEN_BAR = '¦';
            public const char BROKEN_CIRCLE_WITH_NORTHWEST_ARROW = '⎋';
            /// <summary>
            /// The Buginese letters stand alone. The BUGINESE_VOWEL_SIGN constants are marks stored
            /// after the consonant they modify, and with no consonant before them they have no base
            /// to attach to.
            /// </summary>
            public const char BUGINESE_END_OF_SECTION = '᨟';
            public const char BUGINESE_LETTER_A = 'ᨕ';
            public const char BUGINESE_LETTER_BA = 'ᨅ';
            public const char BUGINESE_LETTER_CA = 'ᨌ';
            public const char BUGINESE_LETTER_DA = 'ᨉ';
            public const char BUGINESE_LETTER_GA = 'ᨁ';
            public const char BUGINESE_LETTER_HA = 'ᨖ';
            public const char BUGINESE_LETTER_JA = 'ᨍ';
            public const char BUGINESE_LETTER_KA = 'ᨀ';
            public const char BUGINESE_LETTER_LA = 'ᨒ';
            public const char BUGINESE_LETTER_MA = 'ᨆ';
            public const char BUGINESE_LETTER_MPA = 'ᨇ';
            public const char BUGINESE_LETTER_NA = 'ᨊ';
            public const char BUGINESE_LETTER_NGA = 'ᨂ';
            public const char BUGINESE_LETTER_NGKA = 'ᨃ';
            public const char BUGINESE_LETTER_NRA = 'ᨋ';
            public const char BUGINESE_LETTER_NYA = 'ᨎ';
            public const char BUGINESE_LETTER_NYCA = 'ᨏ';
            public const char BUGINESE_LETTER_PA = 'ᨄ';
            public const char BUGINESE_LETTER_RA = 'ᨑ';
            public const char BUGINESE_LETTER_SA = 'ᨔ';
            public const char BUGINESE_LETTER_TA = 'ᨈ';
            public const char BUGINESE_LETTER_VA = 'ᨓ';
            public const char BUGINESE_LETTER_YA = 'ᨐ';
            /// <summary>
            /// BUGINESE_PALLAWA and BUGINESE_END_OF_SECTION are punctuation. char.IsPunctuation
            /// returns true for them, so they split words the way a comma or full stop would.
            /// </summary>
            public const char BUGINESE_PALLAWA = '᨞';
            public const char BUGINESE_VOWEL_SIGN_AE = 'ᨛ';
            public const char BUGINESE_VOWEL_SIGN_E = 'ᨙ';
            public const char BUGINESE_VOWEL_SIGN_I = 'ᨗ';
            public const char BUGINESE_VOWEL_SIGN_O = 'ᨚ';
            public const char BUGINESE_VOWEL_SIGN_U = 'ᨘ';
            /// <summary>
            /// The Buhid letters lie in U+1740–U+1751. BUHID_VOWEL_SIGN_I and BUHID_VOWEL_SIGN_U
            /// are nonspacing marks that attach to the consonant before them.
            /// </summary>
            public const char BUHID_LETTER_A = 'ᝀ';
            public const char BUHID_LETTER_BA = 'ᝊ';
            public const char BUHID_LETTER_DA = 'ᝇ';
            public const char BUHID_LETTER_GA = 'ᝄ';
            public const char BUHID_LETTER_HA = 'ᝑ';
            public const char BUHID_LETTER_I = 'ᝁ';
            public const char BUHID_LETTER_KA = 'ᝃ';
            public const char BUHID_LETTER_LA = 'ᝎ';
            public const char BUHID_LETTER_MA = 'ᝋ';
            public const char BUHID_LETTER_NA = 'ᝈ';
            public const char BUHID_LETTER_NGA = 'ᝅ';
            public const char BUHID_LETTER_PA = 'ᝉ';
            public const char BUHID_LETTER_RA = 'ᝍ';
            public const char BUHID_LETTER_SA = 'ᝐ';
            public const char BUHID_LETTER_TA = 'ᝆ';
            public const char BUHID_LETTER_U = 'ᝂ';
            public const char BUHID_LETTER_WA = 'ᝏ';
            public const char BUHID_LETTER_YA = 'ᝌ';
            public const char BUHID_VOWEL_SIGN_I = 'ᝒ';
            public const char BUHID_VOWEL_SIGN_U = 'ᝓ';
            /// <summary>
            /// BULLET (U+2022) is punctuation and BULLET_OPERATOR (U+2219) is a math symbol.
            /// char.IsPunctuation is true only for BULLET, which separates the two even where they
            /// are drawn alike.
            /// </summary>
            public const char BULLET = '•';
            public const char BULLET_OPERATOR = '∙';
            /// <summary>
            /// BULLSEYE comes after BULLET_OPERATOR because at the fifth character 'E' sorts before
            /// 'S'. It is the last entry in this class's ordinal name order.
            /// </summary>
            public const char BULLSEYE = '◎';
        }
    }
}
