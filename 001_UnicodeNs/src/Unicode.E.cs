/*
 * Declares named char constants for single Unicode characters whose names begin with E, nested as
 * Unicode.E so callers can write Unicode.E.EURO_SIGN instead of a bare literal or escape. Nothing
 * runs at run time: each member is a compile-time const, so its value is copied into every calling
 * assembly when that assembly is built, and it can be used in switch labels, attribute arguments
 * and other constant expressions. The set covers technical and mathematical symbols, dashes and
 * spaces, Ethiopic syllables, digits, numbers and punctuation, and Extended Arabic-Indic digits.
 * Each value fits in one UTF-16 code unit.
 */
namespace UnicodeNs
{
    public partial class Unicode
    {
        public partial class E
        {
            /// <summary>
            /// Members are listed in ordinal order of their names, and the underscore sorts after
            /// every capital letter, so EMPTY_SET_WITH_SMALL_CIRCLE_ABOVE comes before EM_DASH and
            /// EQUALS_WITH_ASTERISK comes before EQUAL_AND_PARALLEL_TO. A new entry goes where an
            /// ordinal string comparison puts it. Because these are const, changing a value here
            /// has no effect on an already compiled consumer until that consumer is rebuilt.
            /// </summary>
            public const char EARTH = '♁';
            public const char EARTH_GROUND = '⏚';
            public const char EAST_SYRIAC_CROSS = '♱';
            public const char EDITORIAL_CORONIS = '⸎';
            /// <summary>
            /// EIGHTH_NOTE sits ahead of the EIGHT_ entries only because H sorts before the
            /// underscore. It is a music symbol and does not belong to the star and asterisk group
            /// that follows.
            /// </summary>
            public const char EIGHTH_NOTE = '♪';
            /// <summary>
            /// These dingbats are stored as plain chars with no variation selector after them.
            /// Whether a renderer draws one of them as text or as an emoji is therefore left to the
            /// font, and a caller who wants a fixed style must append the selector itself.
            /// </summary>
            public const char EIGHT_PETALLED_OUTLINED_BLACK_FLORETTE = '❁';
            public const char EIGHT_POINTED_BLACK_STAR = '✴';
            public const char EIGHT_POINTED_PINWHEEL_STAR = '✵';
            public const char EIGHT_POINTED_RECTILINEAR_BLACK_STAR = '✷';
            public const char EIGHT_SPOKED_ASTERISK = '✳';
            public const char EIGHT_TEARDROP_SPOKED_PROPELLER_ASTERISK = '❊';
            public const char EJECT_SYMBOL = '⏏';
            public const char ELECTRIC_ARROW = '⌁';
            /// <summary>
            /// Each ELEMENT_OF variant is its own code point and is not built from ELEMENT_OF plus
            /// a combining mark. A test such as c == ELEMENT_OF is false for every variant below,
            /// so code that should treat them alike must list them one by one.
            /// </summary>
            public const char ELEMENT_OF = '∈';
            public const char ELEMENT_OF_OPENING_DOWNWARDS = '⫙';
            public const char ELEMENT_OF_OPENING_UPWARDS = '⟒';
            public const char ELEMENT_OF_WITH_DOT_ABOVE = '⋵';
            public const char ELEMENT_OF_WITH_LONG_HORIZONTAL_STROKE = '⋲';
            public const char ELEMENT_OF_WITH_OVERBAR = '⋶';
            public const char ELEMENT_OF_WITH_TWO_HORIZONTAL_STROKES = '⋹';
            public const char ELEMENT_OF_WITH_UNDERBAR = '⋸';
            public const char ELEMENT_OF_WITH_VERTICAL_BAR_AT_END_OF_HORIZONTAL_STROKE = '⋳';
            public const char EMPHASIS_SYMBOL = '⎃';
            /// <summary>
            /// EMPTY_SET is a math symbol and is distinct from the Latin letter O with stroke.
            /// char.IsLetter returns false for it, and case mapping leaves it unchanged.
            /// </summary>
            public const char EMPTY_SET = '∅';
            public const char EMPTY_SET_WITH_LEFT_ARROW_ABOVE = '⦴';
            public const char EMPTY_SET_WITH_OVERBAR = '⦱';
            public const char EMPTY_SET_WITH_RIGHT_ARROW_ABOVE = '⦳';
            public const char EMPTY_SET_WITH_SMALL_CIRCLE_ABOVE = '⦲';
            /// <summary>
            /// EM_DASH and EN_DASH are distinct from the ASCII hyphen-minus. Splitting or searching
            /// on '-' will not find them, although char.IsPunctuation returns true for both.
            /// </summary>
            public const char EM_DASH = '—';
            /// <summary>
            /// The four space characters are written as escapes because their glyphs are blank and
            /// could not be told apart in source. char.IsWhiteSpace returns true for each of them,
            /// so string.Trim and string.Split() with no arguments treat them as separators.
            /// </summary>
            public const char EM_QUAD = '\u2001';
            public const char EM_SPACE = '\u2003';
            public const char END_OF_PROOF = '∎';
            /// <summary>
            /// ENTER_SYMBOL is a printable symbol and not a line break. Writing it emits a glyph
            /// and leaves the cursor on the same line.
            /// </summary>
            public const char ENTER_SYMBOL = '⎆';
            public const char ENVELOPE = '✉';
            public const char EN_DASH = '–';
            public const char EN_QUAD = '\u2000';
            public const char EN_SPACE = '\u2002';
            public const char EQUALS_COLON = '≕';
            /// <summary>
            /// EQUALS_SIGN is the ASCII '=' itself, so it is equal to the literal. A switch that
            /// has both case '=' and case Unicode.E.EQUALS_SIGN has duplicate labels and will not
            /// compile.
            /// </summary>
            public const char EQUALS_SIGN = '=';
            public const char EQUALS_SIGN_ABOVE_PLUS_SIGN = '⩱';
            public const char EQUALS_SIGN_ABOVE_RIGHTWARDS_ARROW = '⥱';
            public const char EQUALS_SIGN_ABOVE_TILDE_OPERATOR = '⩳';
            public const char EQUALS_SIGN_AND_SLANTED_PARALLEL = '⧣';
            public const char EQUALS_SIGN_AND_SLANTED_PARALLEL_WITH_TILDE_ABOVE = '⧤';
            public const char EQUALS_SIGN_WITH_BUMPY_ABOVE = '⪮';
            public const char EQUALS_SIGN_WITH_DOT_BELOW = '⩦';
            public const char EQUALS_SIGN_WITH_TWO_DOTS_ABOVE_AND_TWO_DOTS_BELOW = '⩷';
            public const char EQUALS_WITH_ASTERISK = '⩮';
            /// <summary>
            /// The EQUAL_ entries follow all the EQUALS_ entries because the underscore after EQUAL
            /// sorts after the S in EQUALS.
            /// </summary>
            public const char EQUAL_AND_PARALLEL_TO = '⋕';
            public const char EQUAL_TO_BY_DEFINITION = '≝';
            public const char EQUAL_TO_OR_GREATER_THAN = '⋝';
            public const char EQUAL_TO_OR_LESS_THAN = '⋜';
            public const char EQUAL_TO_OR_PRECEDES = '⋞';
            public const char EQUAL_TO_OR_SUCCEEDS = '⋟';
            public const char EQUIANGULAR_TO = '≚';
            public const char EQUIVALENT_TO = '≍';
            public const char EQUIVALENT_WITH_FOUR_DOTS_ABOVE = '⩸';
            /// <summary>
            /// ERASE_TO_THE_LEFT and ERASE_TO_THE_RIGHT are keycap symbols, not control characters.
            /// Inserting them into text adds a glyph and deletes nothing.
            /// </summary>
            public const char ERASE_TO_THE_LEFT = '⌫';
            public const char ERASE_TO_THE_RIGHT = '⌦';
            /// <summary>
            /// The error-barred shapes come in black and white pairs for circle, diamond and
            /// square, which gives six constants. Each one is a separate code point with no shared
            /// base character.
            /// </summary>
            public const char ERROR_BARRED_BLACK_CIRCLE = '⧳';
            public const char ERROR_BARRED_BLACK_DIAMOND = '⧱';
            public const char ERROR_BARRED_BLACK_SQUARE = '⧯';
            public const char ERROR_BARRED_WHITE_CIRCLE = '⧲';
            public const char ERROR_BARRED_WHITE_DIAMOND = '⧰';
            public const char ERROR_BARRED_WHITE_SQUARE = '⧮';
            /// <summary>
            /// ESTIMATED_SYMBOL is not the Latin letter e. Text searches for "e" do not match it,
            /// and ToUpperInvariant returns it unchanged.
            /// </summary>
            public const char ESTIMATED_SYMBOL = '℮';
            public const char ESTIMATES = '≙';
            /// <summary>
            /// The Ethiopic punctuation marks are ordinary characters and not whitespace, so
            /// splitting on spaces keeps them attached to the adjacent syllables.
            /// </summary>
            public const char ETHIOPIC_COLON = '፥';
            /// <summary>
            /// The gemination mark is a combining character: in text it attaches to the syllable
            /// before it. A syllable followed by this mark has string Length 2, yet
            /// System.Globalization.StringInfo counts the pair as one text element, so cutting a
            /// string between the two splits the mark from its base.
            /// </summary>
            public const char ETHIOPIC_COMBINING_GEMINATION_MARK = '፟';
            public const char ETHIOPIC_COMMA = '፣';
            /// <summary>
            /// Ethiopic has no digit zero. ONE to NINE occupy consecutive code points, so the value
            /// is c - ETHIOPIC_DIGIT_ONE + 1; for example ETHIOPIC_DIGIT_SEVEN gives 7.
            /// char.IsDigit returns false for them because they are not decimal digits, whereas
            /// char.GetNumericValue returns their values.
            /// </summary>
            public const char ETHIOPIC_DIGIT_EIGHT = '፰';
            public const char ETHIOPIC_DIGIT_FIVE = '፭';
            public const char ETHIOPIC_DIGIT_FOUR = '፬';
            public const char ETHIOPIC_DIGIT_NINE = '፱';
            public const char ETHIOPIC_DIGIT_ONE = '፩';
            public const char ETHIOPIC_DIGIT_SEVEN = '፯';
            public const char ETHIOPIC_DIGIT_SIX = '፮';
            public const char ETHIOPIC_DIGIT_THREE = '፫';
            public const char ETHIOPIC_DIGIT_TWO = '፪';
            public const char ETHIOPIC_FULL_STOP = '።';
            /// <summary>
            /// TEN to NINETY are also consecutive, so the value is (c - ETHIOPIC_NUMBER_TEN + 1) *
            /// 10; for example ETHIOPIC_NUMBER_FORTY gives (4) * 10 = 40. Because the script has no
            /// positional zero, a number such as sixty-two is written as SIXTY followed by TWO, not
            /// by placing digits side by side.
            /// </summary>
            public const char ETHIOPIC_NUMBER_EIGHTY = '፹';
            public const char ETHIOPIC_NUMBER_FIFTY = '፶';
            public const char ETHIOPIC_NUMBER_FORTY = '፵';
            /// <summary>
            /// HUNDRED and TEN_THOUSAND come right after NINETY in code point order.
            /// char.GetNumericValue returns 100 and 10000 for them.
            /// </summary>
            public const char ETHIOPIC_NUMBER_HUNDRED = '፻';
            public const char ETHIOPIC_NUMBER_NINETY = '፺';
            public const char ETHIOPIC_NUMBER_SEVENTY = '፸';
            public const char ETHIOPIC_NUMBER_SIXTY = '፷';
            public const char ETHIOPIC_NUMBER_TEN = '፲';
            public const char ETHIOPIC_NUMBER_TEN_THOUSAND = '፼';
            public const char ETHIOPIC_NUMBER_THIRTY = '፴';
            public const char ETHIOPIC_NUMBER_TWENTY = '፳';
            public const char ETHIOPIC_PARAGRAPH_SEPARATOR = '፨';
            public const char ETHIOPIC_PREFACE_COLON = '፦';
            public const char ETHIOPIC_QUESTION_MARK = '፧';
            public const char ETHIOPIC_SECTION_MARK = '፠';
            public const char ETHIOPIC_SEMICOLON = '፤';
            /// <summary>
            /// The syllables are listed alphabetically by transliterated name, not in code point
            /// order. In the main Ethiopic block a seven-form series occupies consecutive code
            /// points in the order A, U, I, AA, EE, E, O, often followed by an eighth WA or OA
            /// form. For example HA, HU, HI, HAA, HEE, HE, HO and HOA run in sequence, so
            /// ETHIOPIC_SYLLABLE_HEE - ETHIOPIC_SYLLABLE_HA == 4.
            /// </summary>
            public const char ETHIOPIC_SYLLABLE_BA = 'በ';
            public const char ETHIOPIC_SYLLABLE_BAA = 'ባ';
            public const char ETHIOPIC_SYLLABLE_BE = 'ብ';
            public const char ETHIOPIC_SYLLABLE_BEE = 'ቤ';
            public const char ETHIOPIC_SYLLABLE_BI = 'ቢ';
            public const char ETHIOPIC_SYLLABLE_BO = 'ቦ';
            /// <summary>
            /// BOA and the other OA forms whose glyphs look like ⶅ come from a separate extended
            /// block. They do not sit next to the BA series, so the offsets above do not reach
            /// them.
            /// </summary>
            public const char ETHIOPIC_SYLLABLE_BOA = 'ⶅ';
            public const char ETHIOPIC_SYLLABLE_BU = 'ቡ';
            public const char ETHIOPIC_SYLLABLE_BWA = 'ቧ';
            /// <summary>
            /// BWE, BWEE and BWI, together with the SEBATBEIT forms, come from a supplement block
            /// placed away from the BA series. Arithmetic from ETHIOPIC_SYLLABLE_BA will not find
            /// them.
            /// </summary>
            public const char ETHIOPIC_SYLLABLE_BWE = 'ᎇ';
            public const char ETHIOPIC_SYLLABLE_BWEE = 'ᎆ';
            public const char ETHIOPIC_SYLLABLE_BWI = 'ᎅ';
            public const char ETHIOPIC_SYLLABLE_CA = 'ቸ';
            public const char ETHIOPIC_SYLLABLE_CAA = 'ቻ';
            /// <summary>
            /// The CCA, CCHA, SSA and ZZA series are in the extended block. Within that block each
            /// series still runs A, U, I, AA, EE, E, O, so ETHIOPIC_SYLLABLE_CCO -
            /// ETHIOPIC_SYLLABLE_CCA == 6.
            /// </summary>
            public const char ETHIOPIC_SYLLABLE_CCA = 'ⶨ';
            public const char ETHIOPIC_SYLLABLE_CCAA = 'ⶫ';
            public const char ETHIOPIC_SYLLABLE_CCE = 'ⶭ';
            public const char ETHIOPIC_SYLLABLE_CCEE = 'ⶬ';
            public const char ETHIOPIC_SYLLABLE_CCHA = 'ⶸ';
            public const char ETHIOPIC_SYLLABLE_CCHAA = 'ⶻ';
            public const char ETHIOPIC_SYLLABLE_CCHE = 'ⶽ';
            public const char ETHIOPIC_SYLLABLE_CCHEE = 'ⶼ';
            public const char ETHIOPIC_SYLLABLE_CCHI = 'ⶺ';
            public const char ETHIOPIC_SYLLABLE_CCHO = 'ⶾ';
            public const char ETHIOPIC_SYLLABLE_CCHU = 'ⶹ';
            public const char ETHIOPIC_SYLLABLE_CCI = 'ⶪ';
            public const char ETHIOPIC_SYLLABLE_CCO = 'ⶮ';
            public const char ETHIOPIC_SYLLABLE_CCU = 'ⶩ';
            public const char ETHIOPIC_SYLLABLE_CE = 'ች';
            public const char ETHIOPIC_SYLLABLE_CEE = 'ቼ';
            public const char ETHIOPIC_SYLLABLE_CHA = 'ጨ';
            public const char ETHIOPIC_SYLLABLE_CHAA = 'ጫ';
            public const char ETHIOPIC_SYLLABLE_CHE = 'ጭ';
            public const char ETHIOPIC_SYLLABLE_CHEE = 'ጬ';
            public const char ETHIOPIC_SYLLABLE_CHI = 'ጪ';
            public const char ETHIOPIC_SYLLABLE_CHO = 'ጮ';
            public const char ETHIOPIC_SYLLABLE_CHOA = 'ⶐ';
            public const char ETHIOPIC_SYLLABLE_CHU = 'ጩ';
            public const char ETHIOPIC_SYLLABLE_CHWA = 'ጯ';
            public const char ETHIOPIC_SYLLABLE_CI = 'ቺ';
            public const char ETHIOPIC_SYLLABLE_CO = 'ቾ';
            public const char ETHIOPIC_SYLLABLE_COA = 'ⶇ';
            public const char ETHIOPIC_SYLLABLE_CU = 'ቹ';
            public const char ETHIOPIC_SYLLABLE_CWA = 'ቿ';
            public const char ETHIOPIC_SYLLABLE_DA = 'ደ';
            public const char ETHIOPIC_SYLLABLE_DAA = 'ዳ';
            public const char ETHIOPIC_SYLLABLE_DDA = 'ዸ';
            public const char ETHIOPIC_SYLLABLE_DDAA = 'ዻ';
            public const char ETHIOPIC_SYLLABLE_DDE = 'ዽ';
            public const char ETHIOPIC_SYLLABLE_DDEE = 'ዼ';
            public const char ETHIOPIC_SYLLABLE_DDI = 'ዺ';
            public const char ETHIOPIC_SYLLABLE_DDO = 'ዾ';
            public const char ETHIOPIC_SYLLABLE_DDOA = 'ⶍ';
            public const char ETHIOPIC_SYLLABLE_DDU = 'ዹ';
            public const char ETHIOPIC_SYLLABLE_DDWA = 'ዿ';
            public const char ETHIOPIC_SYLLABLE_DE = 'ድ';
            public const char ETHIOPIC_SYLLABLE_DEE = 'ዴ';
            public const char ETHIOPIC_SYLLABLE_DI = 'ዲ';
            public const char ETHIOPIC_SYLLABLE_DO = 'ዶ';
            public const char ETHIOPIC_SYLLABLE_DOA = 'ⶌ';
            public const char ETHIOPIC_SYLLABLE_DU = 'ዱ';
            public const char ETHIOPIC_SYLLABLE_DWA = 'ዷ';
            public const char ETHIOPIC_SYLLABLE_FA = 'ፈ';
            public const char ETHIOPIC_SYLLABLE_FAA = 'ፋ';
            public const char ETHIOPIC_SYLLABLE_FE = 'ፍ';
            public const char ETHIOPIC_SYLLABLE_FEE = 'ፌ';
            public const char ETHIOPIC_SYLLABLE_FI = 'ፊ';
            public const char ETHIOPIC_SYLLABLE_FO = 'ፎ';
            public const char ETHIOPIC_SYLLABLE_FU = 'ፉ';
            public const char ETHIOPIC_SYLLABLE_FWA = 'ፏ';
            public const char ETHIOPIC_SYLLABLE_FWE = 'ᎋ';
            public const char ETHIOPIC_SYLLABLE_FWEE = 'ᎊ';
            public const char ETHIOPIC_SYLLABLE_FWI = 'ᎉ';
            public const char ETHIOPIC_SYLLABLE_FYA = 'ፚ';
            public const char ETHIOPIC_SYLLABLE_GA = 'ገ';
            public const char ETHIOPIC_SYLLABLE_GAA = 'ጋ';
            public const char ETHIOPIC_SYLLABLE_GE = 'ግ';
            public const char ETHIOPIC_SYLLABLE_GEE = 'ጌ';
            public const char ETHIOPIC_SYLLABLE_GGA = 'ጘ';
            public const char ETHIOPIC_SYLLABLE_GGAA = 'ጛ';
            public const char ETHIOPIC_SYLLABLE_GGE = 'ጝ';
            public const char ETHIOPIC_SYLLABLE_GGEE = 'ጜ';
            public const char ETHIOPIC_SYLLABLE_GGI = 'ጚ';
            public const char ETHIOPIC_SYLLABLE_GGO = 'ጞ';
            public const char ETHIOPIC_SYLLABLE_GGU = 'ጙ';
            public const char ETHIOPIC_SYLLABLE_GGWA = 'ⶓ';
            public const char ETHIOPIC_SYLLABLE_GGWAA = 'ጟ';
            public const char ETHIOPIC_SYLLABLE_GGWE = 'ⶖ';
            public const char ETHIOPIC_SYLLABLE_GGWEE = 'ⶕ';
            public const char ETHIOPIC_SYLLABLE_GGWI = 'ⶔ';
            public const char ETHIOPIC_SYLLABLE_GI = 'ጊ';
            /// <summary>
            /// The GLOTTAL_ forms sort between GI and GO only because of the word GLOTTAL in their
            /// names. In code point order they form their own A-headed series.
            /// </summary>
            public const char ETHIOPIC_SYLLABLE_GLOTTAL_A = 'አ';
            public const char ETHIOPIC_SYLLABLE_GLOTTAL_AA = 'ኣ';
            public const char ETHIOPIC_SYLLABLE_GLOTTAL_E = 'እ';
            public const char ETHIOPIC_SYLLABLE_GLOTTAL_EE = 'ኤ';
            public const char ETHIOPIC_SYLLABLE_GLOTTAL_I = 'ኢ';
            public const char ETHIOPIC_SYLLABLE_GLOTTAL_O = 'ኦ';
            public const char ETHIOPIC_SYLLABLE_GLOTTAL_OA = 'ⶊ';
            public const char ETHIOPIC_SYLLABLE_GLOTTAL_U = 'ኡ';
            public const char ETHIOPIC_SYLLABLE_GLOTTAL_WA = 'ኧ';
            public const char ETHIOPIC_SYLLABLE_GO = 'ጎ';
            public const char ETHIOPIC_SYLLABLE_GOA = 'ጏ';
            public const char ETHIOPIC_SYLLABLE_GU = 'ጉ';
            public const char ETHIOPIC_SYLLABLE_GWA = 'ጐ';
            public const char ETHIOPIC_SYLLABLE_GWAA = 'ጓ';
            public const char ETHIOPIC_SYLLABLE_GWE = 'ጕ';
            public const char ETHIOPIC_SYLLABLE_GWEE = 'ጔ';
            public const char ETHIOPIC_SYLLABLE_GWI = 'ጒ';
            /// <summary>
            /// The GYA, KYA, QYA and XYA series are in the extended block, run A, U, I, AA, EE, E,
            /// O and have no eighth form. For example ETHIOPIC_SYLLABLE_GYO - ETHIOPIC_SYLLABLE_GYA
            /// == 6.
            /// </summary>
            public const char ETHIOPIC_SYLLABLE_GYA = 'ⷘ';
            public const char ETHIOPIC_SYLLABLE_GYAA = 'ⷛ';
            public const char ETHIOPIC_SYLLABLE_GYE = 'ⷝ';
            public const char ETHIOPIC_SYLLABLE_GYEE = 'ⷜ';
            public const char ETHIOPIC_SYLLABLE_GYI = 'ⷚ';
            public const char ETHIOPIC_SYLLABLE_GYO = 'ⷞ';
            public const char ETHIOPIC_SYLLABLE_GYU = 'ⷙ';
            public const char ETHIOPIC_SYLLABLE_HA = 'ሀ';
            public const char ETHIOPIC_SYLLABLE_HAA = 'ሃ';
            public const char ETHIOPIC_SYLLABLE_HE = 'ህ';
            public const char ETHIOPIC_SYLLABLE_HEE = 'ሄ';
            public const char ETHIOPIC_SYLLABLE_HHA = 'ሐ';
            public const char ETHIOPIC_SYLLABLE_HHAA = 'ሓ';
            public const char ETHIOPIC_SYLLABLE_HHE = 'ሕ';
            public const char ETHIOPIC_SYLLABLE_HHEE = 'ሔ';
            public const char ETHIOPIC_SYLLABLE_HHI = 'ሒ';
            public const char ETHIOPIC_SYLLABLE_HHO = 'ሖ';
            public const char ETHIOPIC_SYLLABLE_HHU = 'ሑ';
            public const char ETHIOPIC_SYLLABLE_HHWA = 'ሗ';
            public const char ETHIOPIC_SYLLABLE_HI = 'ሂ';
            public const char ETHIOPIC_SYLLABLE_HO = 'ሆ';
            public const char ETHIOPIC_SYLLABLE_HOA = 'ሇ';
            public const char ETHIOPIC_SYLLABLE_HU = 'ሁ';
            public const char ETHIOPIC_SYLLABLE_JA = 'ጀ';
            public const char ETHIOPIC_SYLLABLE_JAA = 'ጃ';
            public const char ETHIOPIC_SYLLABLE_JE = 'ጅ';
            public const char ETHIOPIC_SYLLABLE_JEE = 'ጄ';
            public const char ETHIOPIC_SYLLABLE_JI = 'ጂ';
            public const char ETHIOPIC_SYLLABLE_JO = 'ጆ';
            public const char ETHIOPIC_SYLLABLE_JOA = 'ⶎ';
            public const char ETHIOPIC_SYLLABLE_JU = 'ጁ';
            public const char ETHIOPIC_SYLLABLE_JWA = 'ጇ';
            public const char ETHIOPIC_SYLLABLE_KA = 'ከ';
            public const char ETHIOPIC_SYLLABLE_KAA = 'ካ';
            public const char ETHIOPIC_SYLLABLE_KE = 'ክ';
            public const char ETHIOPIC_SYLLABLE_KEE = 'ኬ';
            public const char ETHIOPIC_SYLLABLE_KI = 'ኪ';
            public const char ETHIOPIC_SYLLABLE_KO = 'ኮ';
            public const char ETHIOPIC_SYLLABLE_KOA = 'ኯ';
            public const char ETHIOPIC_SYLLABLE_KU = 'ኩ';
            /// <summary>
            /// The labialized KWA, QWA, XWA, KXWA and GWA series leave the U position unassigned.
            /// Their order is WA, then a gap, then WI, WAA, WEE and WE, so ETHIOPIC_SYLLABLE_KWI -
            /// ETHIOPIC_SYLLABLE_KWA == 2 and not 1.
            /// </summary>
            public const char ETHIOPIC_SYLLABLE_KWA = 'ኰ';
            public const char ETHIOPIC_SYLLABLE_KWAA = 'ኳ';
            public const char ETHIOPIC_SYLLABLE_KWE = 'ኵ';
            public const char ETHIOPIC_SYLLABLE_KWEE = 'ኴ';
            public const char ETHIOPIC_SYLLABLE_KWI = 'ኲ';
            public const char ETHIOPIC_SYLLABLE_KXA = 'ኸ';
            public const char ETHIOPIC_SYLLABLE_KXAA = 'ኻ';
            public const char ETHIOPIC_SYLLABLE_KXE = 'ኽ';
            public const char ETHIOPIC_SYLLABLE_KXEE = 'ኼ';
            public const char ETHIOPIC_SYLLABLE_KXI = 'ኺ';
            public const char ETHIOPIC_SYLLABLE_KXO = 'ኾ';
            public const char ETHIOPIC_SYLLABLE_KXU = 'ኹ';
            public const char ETHIOPIC_SYLLABLE_KXWA = 'ዀ';
            public const char ETHIOPIC_SYLLABLE_KXWAA = 'ዃ';
            public const char ETHIOPIC_SYLLABLE_KXWE = 'ዅ';
            public const char ETHIOPIC_SYLLABLE_KXWEE = 'ዄ';
            public const char ETHIOPIC_SYLLABLE_KXWI = 'ዂ';
            public const char ETHIOPIC_SYLLABLE_KYA = 'ⷈ';
            public const char ETHIOPIC_SYLLABLE_KYAA = 'ⷋ';
            public const char ETHIOPIC_SYLLABLE_KYE = 'ⷍ';
            public const char ETHIOPIC_SYLLABLE_KYEE = 'ⷌ';
            public const char ETHIOPIC_SYLLABLE_KYI = 'ⷊ';
            public const char ETHIOPIC_SYLLABLE_KYO = 'ⷎ';
            public const char ETHIOPIC_SYLLABLE_KYU = 'ⷉ';
            public const char ETHIOPIC_SYLLABLE_LA = 'ለ';
            public const char ETHIOPIC_SYLLABLE_LAA = 'ላ';
            public const char ETHIOPIC_SYLLABLE_LE = 'ል';
            public const char ETHIOPIC_SYLLABLE_LEE = 'ሌ';
            public const char ETHIOPIC_SYLLABLE_LI = 'ሊ';
            public const char ETHIOPIC_SYLLABLE_LO = 'ሎ';
            public const char ETHIOPIC_SYLLABLE_LOA = 'ⶀ';
            public const char ETHIOPIC_SYLLABLE_LU = 'ሉ';
            public const char ETHIOPIC_SYLLABLE_LWA = 'ሏ';
            public const char ETHIOPIC_SYLLABLE_MA = 'መ';
            public const char ETHIOPIC_SYLLABLE_MAA = 'ማ';
            public const char ETHIOPIC_SYLLABLE_ME = 'ም';
            public const char ETHIOPIC_SYLLABLE_MEE = 'ሜ';
            public const char ETHIOPIC_SYLLABLE_MI = 'ሚ';
            public const char ETHIOPIC_SYLLABLE_MO = 'ሞ';
            public const char ETHIOPIC_SYLLABLE_MOA = 'ⶁ';
            public const char ETHIOPIC_SYLLABLE_MU = 'ሙ';
            public const char ETHIOPIC_SYLLABLE_MWA = 'ሟ';
            public const char ETHIOPIC_SYLLABLE_MWE = 'ᎃ';
            public const char ETHIOPIC_SYLLABLE_MWEE = 'ᎂ';
            public const char ETHIOPIC_SYLLABLE_MWI = 'ᎁ';
            public const char ETHIOPIC_SYLLABLE_MYA = 'ፙ';
            public const char ETHIOPIC_SYLLABLE_NA = 'ነ';
            public const char ETHIOPIC_SYLLABLE_NAA = 'ና';
            public const char ETHIOPIC_SYLLABLE_NE = 'ን';
            public const char ETHIOPIC_SYLLABLE_NEE = 'ኔ';
            public const char ETHIOPIC_SYLLABLE_NI = 'ኒ';
            public const char ETHIOPIC_SYLLABLE_NO = 'ኖ';
            public const char ETHIOPIC_SYLLABLE_NOA = 'ⶈ';
            public const char ETHIOPIC_SYLLABLE_NU = 'ኑ';
            public const char ETHIOPIC_SYLLABLE_NWA = 'ኗ';
            public const char ETHIOPIC_SYLLABLE_NYA = 'ኘ';
            public const char ETHIOPIC_SYLLABLE_NYAA = 'ኛ';
            public const char ETHIOPIC_SYLLABLE_NYE = 'ኝ';
            public const char ETHIOPIC_SYLLABLE_NYEE = 'ኜ';
            public const char ETHIOPIC_SYLLABLE_NYI = 'ኚ';
            public const char ETHIOPIC_SYLLABLE_NYO = 'ኞ';
            public const char ETHIOPIC_SYLLABLE_NYOA = 'ⶉ';
            public const char ETHIOPIC_SYLLABLE_NYU = 'ኙ';
            public const char ETHIOPIC_SYLLABLE_NYWA = 'ኟ';
            public const char ETHIOPIC_SYLLABLE_PA = 'ፐ';
            public const char ETHIOPIC_SYLLABLE_PAA = 'ፓ';
            public const char ETHIOPIC_SYLLABLE_PE = 'ፕ';
            public const char ETHIOPIC_SYLLABLE_PEE = 'ፔ';
            public const char ETHIOPIC_SYLLABLE_PHA = 'ጰ';
            public const char ETHIOPIC_SYLLABLE_PHAA = 'ጳ';
            /// <summary>
            /// The PHARYNGEAL_ forms follow PHAA because the R in PHARYNGEAL sorts after the second
            /// A of PHAA, so by name they fall in the middle of the PHA series.
            /// </summary>
            public const char ETHIOPIC_SYLLABLE_PHARYNGEAL_A = 'ዐ';
            public const char ETHIOPIC_SYLLABLE_PHARYNGEAL_AA = 'ዓ';
            public const char ETHIOPIC_SYLLABLE_PHARYNGEAL_E = 'ዕ';
            public const char ETHIOPIC_SYLLABLE_PHARYNGEAL_EE = 'ዔ';
            public const char ETHIOPIC_SYLLABLE_PHARYNGEAL_I = 'ዒ';
            public const char ETHIOPIC_SYLLABLE_PHARYNGEAL_O = 'ዖ';
            public const char ETHIOPIC_SYLLABLE_PHARYNGEAL_U = 'ዑ';
            public const char ETHIOPIC_SYLLABLE_PHE = 'ጵ';
            public const char ETHIOPIC_SYLLABLE_PHEE = 'ጴ';
            public const char ETHIOPIC_SYLLABLE_PHI = 'ጲ';
            public const char ETHIOPIC_SYLLABLE_PHO = 'ጶ';
            public const char ETHIOPIC_SYLLABLE_PHOA = 'ⶑ';
            public const char ETHIOPIC_SYLLABLE_PHU = 'ጱ';
            public const char ETHIOPIC_SYLLABLE_PHWA = 'ጷ';
            public const char ETHIOPIC_SYLLABLE_PI = 'ፒ';
            public const char ETHIOPIC_SYLLABLE_PO = 'ፖ';
            public const char ETHIOPIC_SYLLABLE_POA = 'ⶒ';
            public const char ETHIOPIC_SYLLABLE_PU = 'ፑ';
            public const char ETHIOPIC_SYLLABLE_PWA = 'ፗ';
            public const char ETHIOPIC_SYLLABLE_PWE = 'ᎏ';
            public const char ETHIOPIC_SYLLABLE_PWEE = 'ᎎ';
            public const char ETHIOPIC_SYLLABLE_PWI = 'ᎍ';
            public const char ETHIOPIC_SYLLABLE_QA = 'ቀ';
            public const char ETHIOPIC_SYLLABLE_QAA = 'ቃ';
            public const char ETHIOPIC_SYLLABLE_QE = 'ቅ';
            public const char ETHIOPIC_SYLLABLE_QEE = 'ቄ';
            public const char ETHIOPIC_SYLLABLE_QHA = 'ቐ';
            public const char ETHIOPIC_SYLLABLE_QHAA = 'ቓ';
            public const char ETHIOPIC_SYLLABLE_QHE = 'ቕ';
            public const char ETHIOPIC_SYLLABLE_QHEE = 'ቔ';
            public const char ETHIOPIC_SYLLABLE_QHI = 'ቒ';
            public const char ETHIOPIC_SYLLABLE_QHO = 'ቖ';
            public const char ETHIOPIC_SYLLABLE_QHU = 'ቑ';
            public const char ETHIOPIC_SYLLABLE_QHWA = 'ቘ';
            public const char ETHIOPIC_SYLLABLE_QHWAA = 'ቛ';
            public const char ETHIOPIC_SYLLABLE_QHWE = 'ቝ';
            public const char ETHIOPIC_SYLLABLE_QHWEE = 'ቜ';
            public const char ETHIOPIC_SYLLABLE_QHWI = 'ቚ';
            public const char ETHIOPIC_SYLLABLE_QI = 'ቂ';
            public const char ETHIOPIC_SYLLABLE_QO = 'ቆ';
            public const char ETHIOPIC_SYLLABLE_QOA = 'ቇ';
            public const char ETHIOPIC_SYLLABLE_QU = 'ቁ';
            public const char ETHIOPIC_SYLLABLE_QWA = 'ቈ';
            public const char ETHIOPIC_SYLLABLE_QWAA = 'ቋ';
            public const char ETHIOPIC_SYLLABLE_QWE = 'ቍ';
            public const char ETHIOPIC_SYLLABLE_QWEE = 'ቌ';
            public const char ETHIOPIC_SYLLABLE_QWI = 'ቊ';
            public const char ETHIOPIC_SYLLABLE_QYA = 'ⷀ';
            public const char ETHIOPIC_SYLLABLE_QYAA = 'ⷃ';
            public const char ETHIOPIC_SYLLABLE_QYE = 'ⷅ';
            public const char ETHIOPIC_SYLLABLE_QYEE = 'ⷄ';
            public const char ETHIOPIC_SYLLABLE_QYI = 'ⷂ';
            public const char ETHIOPIC_SYLLABLE_QYO = 'ⷆ';
            public const char ETHIOPIC_SYLLABLE_QYU = 'ⷁ';
            public const char ETHIOPIC_SYLLABLE_RA = 'ረ';
            public const char ETHIOPIC_SYLLABLE_RAA = 'ራ';
            public const char ETHIOPIC_SYLLABLE_RE = 'ር';
            public const char ETHIOPIC_SYLLABLE_REE = 'ሬ';
            public const char ETHIOPIC_SYLLABLE_RI = 'ሪ';
            public const char ETHIOPIC_SYLLABLE_RO = 'ሮ';
            public const char ETHIOPIC_SYLLABLE_ROA = 'ⶂ';
            public const char ETHIOPIC_SYLLABLE_RU = 'ሩ';
            public const char ETHIOPIC_SYLLABLE_RWA = 'ሯ';
            public const char ETHIOPIC_SYLLABLE_RYA = 'ፘ';
            public const char ETHIOPIC_SYLLABLE_SA = 'ሰ';
            public const char ETHIOPIC_SYLLABLE_SAA = 'ሳ';
            public const char ETHIOPIC_SYLLABLE_SE = 'ስ';
            /// <summary>
            /// The SEBATBEIT_ entries sort between SE and SEE because B comes before E. They are
            /// supplement-block characters and are not part of the SA series.
            /// </summary>
            public const char ETHIOPIC_SYLLABLE_SEBATBEIT_BWA = 'ᎄ';
            public const char ETHIOPIC_SYLLABLE_SEBATBEIT_FWA = 'ᎈ';
            public const char ETHIOPIC_SYLLABLE_SEBATBEIT_MWA = 'ᎀ';
            public const char ETHIOPIC_SYLLABLE_SEBATBEIT_PWA = 'ᎌ';
            public const char ETHIOPIC_SYLLABLE_SEE = 'ሴ';
            public const char ETHIOPIC_SYLLABLE_SHA = 'ሸ';
            public const char ETHIOPIC_SYLLABLE_SHAA = 'ሻ';
            public const char ETHIOPIC_SYLLABLE_SHE = 'ሽ';
            public const char ETHIOPIC_SYLLABLE_SHEE = 'ሼ';
            public const char ETHIOPIC_SYLLABLE_SHI = 'ሺ';
            public const char ETHIOPIC_SYLLABLE_SHO = 'ሾ';
            public const char ETHIOPIC_SYLLABLE_SHOA = 'ⶄ';
            public const char ETHIOPIC_SYLLABLE_SHU = 'ሹ';
            public const char ETHIOPIC_SYLLABLE_SHWA = 'ሿ';
            public const char ETHIOPIC_SYLLABLE_SI = 'ሲ';
            public const char ETHIOPIC_SYLLABLE_SO = 'ሶ';
            public const char ETHIOPIC_SYLLABLE_SOA = 'ⶃ';
            public const char ETHIOPIC_SYLLABLE_SSA = 'ⶠ';
            public const char ETHIOPIC_SYLLABLE_SSAA = 'ⶣ';
            public const char ETHIOPIC_SYLLABLE_SSE = 'ⶥ';
            public const char ETHIOPIC_SYLLABLE_SSEE = 'ⶤ';
            public const char ETHIOPIC_SYLLABLE_SSI = 'ⶢ';
            public const char ETHIOPIC_SYLLABLE_SSO = 'ⶦ';
            public const char ETHIOPIC_SYLLABLE_SSU = 'ⶡ';
            public const char ETHIOPIC_SYLLABLE_SU = 'ሱ';
            public const char ETHIOPIC_SYLLABLE_SWA = 'ሷ';
            public const char ETHIOPIC_SYLLABLE_SZA = 'ሠ';
            public const char ETHIOPIC_SYLLABLE_SZAA = 'ሣ';
            public const char ETHIOPIC_SYLLABLE_SZE = 'ሥ';
            public const char ETHIOPIC_SYLLABLE_SZEE = 'ሤ';
            public const char ETHIOPIC_SYLLABLE_SZI = 'ሢ';
            public const char ETHIOPIC_SYLLABLE_SZO = 'ሦ';
            public const char ETHIOPIC_SYLLABLE_SZU = 'ሡ';
            public const char ETHIOPIC_SYLLABLE_SZWA = 'ሧ';
            public const char ETHIOPIC_SYLLABLE_TA = 'ተ';
            public const char ETHIOPIC_SYLLABLE_TAA = 'ታ';
            public const char ETHIOPIC_SYLLABLE_TE = 'ት';
            public const char ETHIOPIC_SYLLABLE_TEE = 'ቴ';
            public const char ETHIOPIC_SYLLABLE_THA = 'ጠ';
            public const char ETHIOPIC_SYLLABLE_THAA = 'ጣ';
            public const char ETHIOPIC_SYLLABLE_THE = 'ጥ';
            public const char ETHIOPIC_SYLLABLE_THEE = 'ጤ';
            public const char ETHIOPIC_SYLLABLE_THI = 'ጢ';
            public const char ETHIOPIC_SYLLABLE_THO = 'ጦ';
            public const char ETHIOPIC_SYLLABLE_THOA = 'ⶏ';
            public const char ETHIOPIC_SYLLABLE_THU = 'ጡ';
            public const char ETHIOPIC_SYLLABLE_THWA = 'ጧ';
            public const char ETHIOPIC_SYLLABLE_TI = 'ቲ';
            public const char ETHIOPIC_SYLLABLE_TO = 'ቶ';
            public const char ETHIOPIC_SYLLABLE_TOA = 'ⶆ';
            public const char ETHIOPIC_SYLLABLE_TSA = 'ጸ';
            public const char ETHIOPIC_SYLLABLE_TSAA = 'ጻ';
            public const char ETHIOPIC_SYLLABLE_TSE = 'ጽ';
            public const char ETHIOPIC_SYLLABLE_TSEE = 'ጼ';
            public const char ETHIOPIC_SYLLABLE_TSI = 'ጺ';
            public const char ETHIOPIC_SYLLABLE_TSO = 'ጾ';
            public const char ETHIOPIC_SYLLABLE_TSU = 'ጹ';
            public const char ETHIOPIC_SYLLABLE_TSWA = 'ጿ';
            public const char ETHIOPIC_SYLLABLE_TU = 'ቱ';
            public const char ETHIOPIC_SYLLABLE_TWA = 'ቷ';
            public const char ETHIOPIC_SYLLABLE_TZA = 'ፀ';
            public const char ETHIOPIC_SYLLABLE_TZAA = 'ፃ';
            public const char ETHIOPIC_SYLLABLE_TZE = 'ፅ';
            public const char ETHIOPIC_SYLLABLE_TZEE = 'ፄ';
            public const char ETHIOPIC_SYLLABLE_TZI = 'ፂ';
            public const char ETHIOPIC_SYLLABLE_TZO = 'ፆ';
            public const char ETHIOPIC_SYLLABLE_TZOA = 'ፇ';
            public const char ETHIOPIC_SYLLABLE_TZU = 'ፁ';
            public const char ETHIOPIC_SYLLABLE_VA = 'ቨ';
            public const char ETHIOPIC_SYLLABLE_VAA = 'ቫ';
            public const char ETHIOPIC_SYLLABLE_VE = 'ቭ';
            public const char ETHIOPIC_SYLLABLE_VEE = 'ቬ';
            public const char ETHIOPIC_SYLLABLE_VI = 'ቪ';
            public const char ETHIOPIC_SYLLABLE_VO = 'ቮ';
            public const char ETHIOPIC_SYLLABLE_VU = 'ቩ';
            public const char ETHIOPIC_SYLLABLE_VWA = 'ቯ';
            public const char ETHIOPIC_SYLLABLE_WA = 'ወ';
            public const char ETHIOPIC_SYLLABLE_WAA = 'ዋ';
            public const char ETHIOPIC_SYLLABLE_WE = 'ው';
            public const char ETHIOPIC_SYLLABLE_WEE = 'ዌ';
            public const char ETHIOPIC_SYLLABLE_WI = 'ዊ';
            public const char ETHIOPIC_SYLLABLE_WO = 'ዎ';
            public const char ETHIOPIC_SYLLABLE_WOA = 'ዏ';
            public const char ETHIOPIC_SYLLABLE_WU = 'ዉ';
            public const char ETHIOPIC_SYLLABLE_XA = 'ኀ';
            public const char ETHIOPIC_SYLLABLE_XAA = 'ኃ';
            public const char ETHIOPIC_SYLLABLE_XE = 'ኅ';
            public const char ETHIOPIC_SYLLABLE_XEE = 'ኄ';
            public const char ETHIOPIC_SYLLABLE_XI = 'ኂ';
            public const char ETHIOPIC_SYLLABLE_XO = 'ኆ';
            public const char ETHIOPIC_SYLLABLE_XOA = 'ኇ';
            public const char ETHIOPIC_SYLLABLE_XU = 'ኁ';
            public const char ETHIOPIC_SYLLABLE_XWA = 'ኈ';
            public const char ETHIOPIC_SYLLABLE_XWAA = 'ኋ';
            public const char ETHIOPIC_SYLLABLE_XWE = 'ኍ';
            public const char ETHIOPIC_SYLLABLE_XWEE = 'ኌ';
            public const char ETHIOPIC_SYLLABLE_XWI = 'ኊ';
            public const char ETHIOPIC_SYLLABLE_XYA = 'ⷐ';
            public const char ETHIOPIC_SYLLABLE_XYAA = 'ⷓ';
            public const char ETHIOPIC_SYLLABLE_XYE = 'ⷕ';
            public const char ETHIOPIC_SYLLABLE_XYEE = 'ⷔ';
            public const char ETHIOPIC_SYLLABLE_XYI = 'ⷒ';
            public const char ETHIOPIC_SYLLABLE_XYO = 'ⷖ';
            public const char ETHIOPIC_SYLLABLE_XYU = 'ⷑ';
            public const char ETHIOPIC_SYLLABLE_YA = 'የ';
            public const char ETHIOPIC_SYLLABLE_YAA = 'ያ';
            public const char ETHIOPIC_SYLLABLE_YE = 'ይ';
            public const char ETHIOPIC_SYLLABLE_YEE = 'ዬ';
            public const char ETHIOPIC_SYLLABLE_YI = 'ዪ';
            public const char ETHIOPIC_SYLLABLE_YO = 'ዮ';
            public const char ETHIOPIC_SYLLABLE_YOA = 'ዯ';
            public const char ETHIOPIC_SYLLABLE_YU = 'ዩ';
            public const char ETHIOPIC_SYLLABLE_ZA = 'ዘ';
            public const char ETHIOPIC_SYLLABLE_ZAA = 'ዛ';
            public const char ETHIOPIC_SYLLABLE_ZE = 'ዝ';
            public const char ETHIOPIC_SYLLABLE_ZEE = 'ዜ';
            public const char ETHIOPIC_SYLLABLE_ZHA = 'ዠ';
            public const char ETHIOPIC_SYLLABLE_ZHAA = 'ዣ';
            public const char ETHIOPIC_SYLLABLE_ZHE = 'ዥ';
            public const char ETHIOPIC_SYLLABLE_ZHEE = 'ዤ';
            public const char ETHIOPIC_SYLLABLE_ZHI = 'ዢ';
            public const char ETHIOPIC_SYLLABLE_ZHO = 'ዦ';
            public const char ETHIOPIC_SYLLABLE_ZHU = 'ዡ';
            public const char ETHIOPIC_SYLLABLE_ZHWA = 'ዧ';
            public const char ETHIOPIC_SYLLABLE_ZI = 'ዚ';
            public const char ETHIOPIC_SYLLABLE_ZO = 'ዞ';
            public const char ETHIOPIC_SYLLABLE_ZOA = 'ⶋ';
            public const char ETHIOPIC_SYLLABLE_ZU = 'ዙ';
            public const char ETHIOPIC_SYLLABLE_ZWA = 'ዟ';
            public const char ETHIOPIC_SYLLABLE_ZZA = 'ⶰ';
            public const char ETHIOPIC_SYLLABLE_ZZAA = 'ⶳ';
            public const char ETHIOPIC_SYLLABLE_ZZE = 'ⶵ';
            public const char ETHIOPIC_SYLLABLE_ZZEE = 'ⶴ';
            public const char ETHIOPIC_SYLLABLE_ZZI = 'ⶲ';
            public const char ETHIOPIC_SYLLABLE_ZZO = 'ⶶ';
            public const char ETHIOPIC_SYLLABLE_ZZU = 'ⶱ';
            /// <summary>
            /// The tonal marks are standalone symbols, not combining characters. Each one occupies
            /// its own text element and does not attach to the syllable before it.
            /// </summary>
            public const char ETHIOPIC_TONAL_MARK_CHIRET = '᎖';
            public const char ETHIOPIC_TONAL_MARK_DERET = '᎑';
            public const char ETHIOPIC_TONAL_MARK_DERET_HIDET = '᎘';
            public const char ETHIOPIC_TONAL_MARK_DIFAT = '᎔';
            public const char ETHIOPIC_TONAL_MARK_HIDET = '᎗';
            public const char ETHIOPIC_TONAL_MARK_KENAT = '᎕';
            public const char ETHIOPIC_TONAL_MARK_KURT = '᎙';
            public const char ETHIOPIC_TONAL_MARK_RIKRIK = '᎒';
            public const char ETHIOPIC_TONAL_MARK_SHORT_RIKRIK = '᎓';
            public const char ETHIOPIC_TONAL_MARK_YIZET = '᎐';
            /// <summary>
            /// ETHIOPIC_WORDSPACE separates words, but char.IsWhiteSpace returns false for it and
            /// char.IsPunctuation returns true. string.Split() with no arguments and string.Trim
            /// therefore leave it in place, and callers must pass it explicitly to split on it.
            /// </summary>
            public const char ETHIOPIC_WORDSPACE = '፡';
            /// <summary>
            /// EULER_CONSTANT is a letterlike symbol char, not the numeric value. Math.E is the
            /// double to use in arithmetic.
            /// </summary>
            public const char EULER_CONSTANT = 'ℇ';
            /// <summary>
            /// EURO_CURRENCY_SIGN and EURO_SIGN are different code points. Text that contains €
            /// matches only EURO_SIGN.
            /// </summary>
            public const char EURO_CURRENCY_SIGN = '₠';
            public const char EURO_SIGN = '€';
            public const char EXCESS = '∹';
            /// <summary>
            /// EXCLAMATION_MARK is the ASCII '!' and equal to that literal. As with EQUALS_SIGN,
            /// using both in one switch gives duplicate labels.
            /// </summary>
            public const char EXCLAMATION_MARK = '!';
            public const char EXCLAMATION_QUESTION_MARK = '⁉';
            /// <summary>
            /// The digits are listed alphabetically here, but ZERO to NINE occupy consecutive code
            /// points, so the value is c - EXTENDED_ARABIC_INDIC_DIGIT_ZERO. For example
            /// EXTENDED_ARABIC_INDIC_DIGIT_FIVE gives 5. char.IsDigit returns true and
            /// char.GetNumericValue returns the value, but int.Parse accepts only ASCII digits, so
            /// such strings must be mapped to '0' through '9' first.
            /// </summary>
            public const char EXTENDED_ARABIC_INDIC_DIGIT_EIGHT = '۸';
            public const char EXTENDED_ARABIC_INDIC_DIGIT_FIVE = '۵';
            public const char EXTENDED_ARABIC_INDIC_DIGIT_FOUR = '۴';
            public const char EXTENDED_ARABIC_INDIC_DIGIT_NINE = '۹';
            public const char EXTENDED_ARABIC_INDIC_DIGIT_ONE = '۱';
            public const char EXTENDED_ARABIC_INDIC_DIGIT_SEVEN = '۷';
            public const char EXTENDED_ARABIC_INDIC_DIGIT_SIX = '۶';
            public const char EXTENDED_ARABIC_INDIC_DIGIT_THREE = '۳';
            public const char EXTENDED_ARABIC_INDIC_DIGIT_TWO = '۲';
            /// <summary>
            /// ZERO is the base for the subtraction above. Mapping a digit c to ASCII is (char)('0'
            /// + (c - EXTENDED_ARABIC_INDIC_DIGIT_ZERO)); for example
            /// EXTENDED_ARABIC_INDIC_DIGIT_NINE becomes '9'.
            /// </summary>
            public const char EXTENDED_ARABIC_INDIC_DIGIT_ZERO = '۰';
        }
    }
}
