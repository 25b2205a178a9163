/*
 * Unicode.A holds named compile-time char constants, so callers can write a symbolic name instead
 * of pasting a glyph or an escape into their own code. Every member is a public const char, so
 * each value is one UTF-16 code unit fixed at compile time and copied into every call site.
 * Nothing runs or is stored at runtime, and no initialization order matters. The list mixes
 * symbols, punctuation, digits, combining marks, base letters with their positional presentation
 * forms, and ligatures, so two names that look alike can hold values that compare unequal. A
 * changed value reaches a consumer only after that consumer is recompiled.
 */
namespace UnicodeNs{
    /// <summary>
    // See http://unicode-table.com/en/
    /// Warning: some of these 'characters' consist of two or more UTF16 characters.
    /// </summary>
    public partial class Unicode { // 'Unicode(scalar value)' for range
        /// <summary>
        /// Contains character constants for Unicode characters starting with A.
        /// </summary>
        public partial class A {
            /// <summary>
            /// Because the field is const char, it holds exactly one UTF-16 code unit, and
            /// ACCOUNT_OF.ToString().Length is 1. Compatibility normalization can change that
            /// length. string.Normalize(NormalizationForm.FormKC) replaces this letterlike symbol
            /// with the three plain characters a, slash and c, so a length or equality check made
            /// before normalizing no longer holds afterwards. Plain == compares the code unit alone
            /// and applies no normalization.
            /// </summary>
            public const char ACCOUNT_OF = '℀';
            public const char ACTIVATE_ARABIC_FORM_SHAPING = '\u206D';
            /// <summary>
            /// It counts toward string.Length like any other code unit, so "x" +
            /// ACTIVATE_SYMMETRIC_SWAPPING has Length 2 although only one glyph shows. An ordinal
            /// comparison therefore treats two strings that look identical as different when one of
            /// them contains it.
            /// </summary>
            public const char ACTIVATE_SYMMETRIC_SWAPPING = '\u206B';
            /// <summary>
            /// This is the spacing accent, which stands on its own and does not attach to a letter.
            /// "e" + ACUTE_ACCENT has Length 2, stays two glyphs, and is not merged into a
            /// precomposed é by NormalizationForm.FormC. Under FormKC it is replaced by a space
            /// followed by the combining acute, so its length grows from 1 to 2.
            /// </summary>
            public const char ACUTE_ACCENT = '´'; // or use ́ 
            public const char ACUTE_ANGLE = '⦟';
            /// <summary>
            /// Like ACCOUNT_OF, this letterlike symbol has a compatibility decomposition into three
            /// plain characters, here a, slash and s. FormKC normalization therefore turns one char
            /// into three, and a search of normalized text for this constant then finds nothing.
            /// </summary>
            public const char ADDRESSED_TO_THE_SUBJECT = '℁';
            public const char ADI_SHAKTI = '☬';
            /// <summary>
            /// char.GetUnicodeCategory returns CurrencySymbol for this value, so char.IsSymbol is
            /// true and char.IsLetter is false. Code that classifies characters by category groups
            /// it with other currency signs such as the dollar sign.
            /// </summary>
            public const char AFGHANI_SIGN = '؋';
            /// <summary>
            /// A const char can be used wherever C# requires a constant expression, such as a case
            /// label in a switch over a char or an attribute argument; a static readonly field
            /// could not. For the same reason the compiler copies the value into each caller, so
            /// editing it here has no effect on a consumer that is already compiled.
            /// </summary>
            public const char AIRPLANE = '✈';
            /// <summary>
            /// Under FormKC this symbol is replaced by the Hebrew letter alef it is compatible
            /// with, so one char becomes a different single char. An ordinal comparison between
            /// this constant and normalized text then fails, even though both show the same shape.
            /// </summary>
            public const char ALEF_SYMBOL = 'ℵ';
            public const char ALEMBIC = '⚗';
            public const char ALL_AROUND_PROFILE = '⌮';
            public const char ALL_EQUAL_TO = '≌';
            public const char ALMOST_EQUAL_OR_EQUAL_TO = '≊';
            /// <summary>
            /// The operator symbols in this stretch are in the MathSymbol category, so
            /// char.IsSymbol returns true and char.IsPunctuation returns false. Equality with ==
            /// compares code units only, so ALMOST_EQUAL_TO does not equal ALMOST_EQUAL_OR_EQUAL_TO
            /// or APPROXIMATELY_EQUAL_TO, despite their similar shapes.
            /// </summary>
            public const char ALMOST_EQUAL_TO = '≈';
            public const char ALMOST_EQUAL_TO_WITH_CIRCUMFLEX_ACCENT = '⩯';
            public const char ALTERNATIVE_KEY_SYMBOL = '⎇';
            public const char AMALGAMATION_OR_COPRODUCT = '⨿';
            /// <summary>
            /// This is one of the few values here below 128, so Encoding.ASCII encodes it as one
            /// byte with its own value. Most other constants lie outside ASCII.
            /// Encoding.ASCII.GetBytes(ARABIC_LETTER_BEH.ToString()) yields the single byte 63, the
            /// replacement question mark, and the letter is lost on decoding.
            /// </summary>
            public const char AMPERSAND = '&';
            public const char ANCHOR = '⚓';
            public const char AND_WITH_DOT = '⟑';
            public const char ANGLE = '∠';
            public const char ANGLE_WITH_S_INSIDE = '⦞';
            public const char ANGLE_WITH_UNDERBAR = '⦤';
            public const char ANGSTROM_SIGN = 'Å';
            public const char ANKH = '☥';
            public const char ANTICLOCKWISE_CLOSED_CIRCLE_ARROW = '⥀';
            public const char ANTICLOCKWISE_CONTOUR_INTEGRAL = '∳';
            public const char ANTICLOCKWISE_GAPPED_CIRCLE_ARROW = '⟲';
            public const char ANTICLOCKWISE_INTEGRATION = '⨑';
            public const char ANTICLOCKWISE_OPEN_CIRCLE_ARROW = '↺';
            public const char ANTICLOCKWISE_TOP_SEMICIRCLE_ARROW = '↶';
            /// <summary>
            /// Constants are ordered by name, not by value, so the first and last names of a group
            /// do not bound a code range. Here APL_FUNCTIONAL_SYMBOL_ALPHA is followed by
            /// ALPHA_UNDERBAR, whose value '⍶' is lower than '⍺'. A range check such as c &gt;= x
            /// &amp;&amp; c &lt;= y therefore cannot take x and y from neighbouring entries in this
            /// list.
            /// </summary>
            public const char APL_FUNCTIONAL_SYMBOL_ALPHA = '⍺';
            public const char APL_FUNCTIONAL_SYMBOL_ALPHA_UNDERBAR = '⍶';
            public const char APL_FUNCTIONAL_SYMBOL_BACKSLASH_BAR = '⍀';
            public const char APL_FUNCTIONAL_SYMBOL_CIRCLE_BACKSLASH = '⍉';
            public const char APL_FUNCTIONAL_SYMBOL_CIRCLE_DIAERESIS = '⍥';
            public const char APL_FUNCTIONAL_SYMBOL_CIRCLE_JOT = '⌾';
            public const char APL_FUNCTIONAL_SYMBOL_CIRCLE_STAR = '⍟';
            public const char APL_FUNCTIONAL_SYMBOL_CIRCLE_STILE = '⌽';
            public const char APL_FUNCTIONAL_SYMBOL_CIRCLE_UNDERBAR = '⍜';
            public const char APL_FUNCTIONAL_SYMBOL_COMMA_BAR = '⍪';
            public const char APL_FUNCTIONAL_SYMBOL_DELTA_STILE = '⍋';
            public const char APL_FUNCTIONAL_SYMBOL_DELTA_UNDERBAR = '⍙';
            public const char APL_FUNCTIONAL_SYMBOL_DEL_DIAERESIS = '⍢';
            public const char APL_FUNCTIONAL_SYMBOL_DEL_STILE = '⍒';
            public const char APL_FUNCTIONAL_SYMBOL_DEL_TILDE = '⍫';
            public const char APL_FUNCTIONAL_SYMBOL_DIAMOND_UNDERBAR = '⍚';
            public const char APL_FUNCTIONAL_SYMBOL_DOWNWARDS_VANE = '⍖';
            public const char APL_FUNCTIONAL_SYMBOL_DOWN_CARET_TILDE = '⍱';
            public const char APL_FUNCTIONAL_SYMBOL_DOWN_SHOE_STILE = '⍦';
            public const char APL_FUNCTIONAL_SYMBOL_DOWN_TACK_JOT = '⍎';
            public const char APL_FUNCTIONAL_SYMBOL_DOWN_TACK_UNDERBAR = '⍊';
            public const char APL_FUNCTIONAL_SYMBOL_EPSILON_UNDERBAR = '⍷';
            public const char APL_FUNCTIONAL_SYMBOL_GREATER_THAN_DIAERESIS = '⍩';
            public const char APL_FUNCTIONAL_SYMBOL_IOTA = '⍳';
            public const char APL_FUNCTIONAL_SYMBOL_IOTA_UNDERBAR = '⍸';
            public const char APL_FUNCTIONAL_SYMBOL_I_BEAM = '⌶';
            public const char APL_FUNCTIONAL_SYMBOL_JOT_DIAERESIS = '⍤';
            public const char APL_FUNCTIONAL_SYMBOL_JOT_UNDERBAR = '⍛';
            public const char APL_FUNCTIONAL_SYMBOL_LEFTWARDS_VANE = '⍅';
            public const char APL_FUNCTIONAL_SYMBOL_LEFT_SHOE_STILE = '⍧';
            public const char APL_FUNCTIONAL_SYMBOL_OMEGA = '⍵';
            public const char APL_FUNCTIONAL_SYMBOL_OMEGA_UNDERBAR = '⍹';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD = '⎕';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_BACKSLASH = '⍂';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_CIRCLE = '⌼';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_COLON = '⍠';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_DEL = '⍔';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_DELTA = '⍍';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_DIAMOND = '⌺';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_DIVIDE = '⌹';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_DOWNWARDS_ARROW = '⍗';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_DOWN_CARET = '⍌';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_EQUAL = '⌸';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_GREATER_THAN = '⍄';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_JOT = '⌻';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_LEFTWARDS_ARROW = '⍇';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_LESS_THAN = '⍃';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_NOT_EQUAL = '⍯';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_QUESTION = '⍰';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_RIGHTWARDS_ARROW = '⍈';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_SLASH = '⍁';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_UPWARDS_ARROW = '⍐';
            public const char APL_FUNCTIONAL_SYMBOL_QUAD_UP_CARET = '⍓';
            public const char APL_FUNCTIONAL_SYMBOL_QUOTE_QUAD = '⍞';
            public const char APL_FUNCTIONAL_SYMBOL_QUOTE_UNDERBAR = '⍘';
            public const char APL_FUNCTIONAL_SYMBOL_RHO = '⍴';
            public const char APL_FUNCTIONAL_SYMBOL_RIGHTWARDS_VANE = '⍆';
            public const char APL_FUNCTIONAL_SYMBOL_SEMICOLON_UNDERBAR = '⍮';
            public const char APL_FUNCTIONAL_SYMBOL_SLASH_BAR = '⌿';
            public const char APL_FUNCTIONAL_SYMBOL_SQUISH_QUAD = '⌷';
            public const char APL_FUNCTIONAL_SYMBOL_STAR_DIAERESIS = '⍣';
            public const char APL_FUNCTIONAL_SYMBOL_STILE_TILDE = '⍭';
            public const char APL_FUNCTIONAL_SYMBOL_TILDE_DIAERESIS = '⍨';
            public const char APL_FUNCTIONAL_SYMBOL_UPWARDS_VANE = '⍏';
            public const char APL_FUNCTIONAL_SYMBOL_UP_CARET_TILDE = '⍲';
            public const char APL_FUNCTIONAL_SYMBOL_UP_SHOE_JOT = '⍝';
            public const char APL_FUNCTIONAL_SYMBOL_UP_TACK_DIAERESIS = '⍡';
            public const char APL_FUNCTIONAL_SYMBOL_UP_TACK_JOT = '⍕';
            public const char APL_FUNCTIONAL_SYMBOL_UP_TACK_OVERBAR = '⍑';
            public const char APL_FUNCTIONAL_SYMBOL_ZILDE = '⍬';
            /// <summary>
            /// The backslash escape is required because a bare single quote would end the char
            /// literal. This is the plain ASCII apostrophe. Typographic quotation marks are
            /// different chars that do not compare equal to it, and ARMENIAN_APOSTROPHE further
            /// down is another distinct value.
            /// </summary>
            public const char APOSTROPHE = '\'';
            public const char APPROACHES_THE_LIMIT = '≐';
            public const char APPROXIMATELY_BUT_NOT_ACTUALLY_EQUAL_TO = '≆';
            public const char APPROXIMATELY_EQUAL_OR_EQUAL_TO = '⩰';
            public const char APPROXIMATELY_EQUAL_TO = '≅';
            public const char APPROXIMATELY_EQUAL_TO_OR_THE_IMAGE_OF = '≒';
            /// <summary>
            /// Each value here fits in one UTF-16 code unit because a char literal cannot hold a
            /// character outside the Basic Multilingual Plane; the compiler rejects such a literal
            /// as having too many characters. A symbol that needs a surrogate pair can be written
            /// only as a string constant, not as a const char.
            /// </summary>
            public const char AQUARIUS = '♒';
            /// <summary>
            /// This comma is in the OtherPunctuation category, so char.IsPunctuation returns true,
            /// but it is not the ASCII comma. "a،b".Split(',') returns one element, while
            /// Split(',', ARABIC_COMMA) returns the two elements a and b. The same holds for
            /// ARABIC_SEMICOLON and ARABIC_QUESTION_MARK.
            /// </summary>
            public const char ARABIC_COMMA = '،';
            /// <summary>
            /// This vowel sign is a combining mark in the NonSpacingMark category, drawn on the
            /// preceding letter instead of taking a place of its own. ARABIC_LETTER_BEH followed by
            /// ARABIC_DAMMA is a string of Length 2, but StringInfo.LengthInTextElements reports 1.
            /// Cutting such a string at an arbitrary char index can therefore separate a mark from
            /// its letter.
            /// </summary>
            public const char ARABIC_DAMMA = 'ُ';
            public const char ARABIC_DAMMATAN = 'ٌ';
            /// <summary>
            /// This isolated presentation form of a vowel sign is a spacing char, not a combining
            /// one. FormKC replaces it with a space followed by the combining ARABIC_DAMMATAN, so
            /// its length goes from 1 to 2. It compares equal to the combining constant only after
            /// normalization and after that space is removed.
            /// </summary>
            public const char ARABIC_DAMMATAN_ISOLATED_FORM = 'ﹲ';
            public const char ARABIC_DAMMA_ISOLATED_FORM = 'ﹸ';
            /// <summary>
            /// Isolated and medial forms of a vowel sign fold differently under FormKC. The
            /// isolated form becomes a space plus the combining mark, and the medial form becomes
            /// ARABIC_TATWEEL plus the combining mark. Both results are two chars, but the first
            /// char differs.
            /// </summary>
            public const char ARABIC_DAMMA_MEDIAL_FORM = 'ﹹ';
            public const char ARABIC_DATE_SEPARATOR = '؍';
            /// <summary>
            /// Parsing does not accept this separator by default. double.Parse with
            /// CultureInfo.InvariantCulture expects '.', so a string that uses this char fails. A
            /// NumberFormatInfo whose NumberDecimalSeparator is ARABIC_DECIMAL_SEPARATOR.ToString()
            /// makes both formatting and parsing use it, provided the digits themselves are ASCII.
            /// </summary>
            public const char ARABIC_DECIMAL_SEPARATOR = '٫';
            public const char ARABIC_EMPTY_CENTRE_HIGH_STOP = '۫';
            public const char ARABIC_EMPTY_CENTRE_LOW_STOP = '۪';
            public const char ARABIC_END_OF_AYAH = '\u06DD';
            public const char ARABIC_FATHA = 'َ';
            public const char ARABIC_FATHATAN = 'ً';
            public const char ARABIC_FATHATAN_ISOLATED_FORM = 'ﹰ';
            public const char ARABIC_FATHA_ISOLATED_FORM = 'ﹶ';
            public const char ARABIC_FATHA_MEDIAL_FORM = 'ﹷ';
            public const char ARABIC_FATHA_WITH_TWO_DOTS = 'ٞ';
            public const char ARABIC_FIVE_POINTED_STAR = '٭';
            /// <summary>
            /// This is another Format-category value written as an escape. It counts as one code
            /// unit in string.Length and in ordinal comparisons, like any visible character, so two
            /// strings that look the same can differ by its presence.
            /// </summary>
            public const char ARABIC_FOOTNOTE_MARKER = '\u0602';
            public const char ARABIC_FULL_STOP = '۔';
            public const char ARABIC_HAMZA_ABOVE = 'ٔ';
            public const char ARABIC_HAMZA_BELOW = 'ٕ';
            /// <summary>
            /// The ten digit constants are listed alphabetically, with EIGHT before FIVE, FOUR and
            /// NINE, so their order in source says nothing about their values. char.IsDigit returns
            /// true for each of them, and char.GetNumericValue(ARABIC_INDIC_DIGIT_EIGHT) returns
            /// 8.0.
            /// </summary>
            public const char ARABIC_INDIC_DIGIT_EIGHT = '٨';
            public const char ARABIC_INDIC_DIGIT_FIVE = '٥';
            public const char ARABIC_INDIC_DIGIT_FOUR = '٤';
            public const char ARABIC_INDIC_DIGIT_NINE = '٩';
            public const char ARABIC_INDIC_DIGIT_ONE = '١';
            public const char ARABIC_INDIC_DIGIT_SEVEN = '٧';
            public const char ARABIC_INDIC_DIGIT_SIX = '٦';
            public const char ARABIC_INDIC_DIGIT_THREE = '٣';
            public const char ARABIC_INDIC_DIGIT_TWO = '٢';
            /// <summary>
            /// int.Parse and the other numeric parsers accept only ASCII digits, so a string made
            /// of these digits throws FormatException. The values ZERO through NINE are
            /// consecutive, so c - ARABIC_INDIC_DIGIT_ZERO gives the digit; for example,
            /// ARABIC_INDIC_DIGIT_SEVEN - ARABIC_INDIC_DIGIT_ZERO is 7. Subtracting '0' instead
            /// gives a large number outside 0 to 9.
            /// </summary>
            public const char ARABIC_INDIC_DIGIT_ZERO = '٠';
            public const char ARABIC_INVERTED_DAMMA = 'ٗ';
            public const char ARABIC_KASRA = 'ِ';
            public const char ARABIC_KASRATAN = 'ٍ';
            public const char ARABIC_KASRATAN_ISOLATED_FORM = 'ﹴ';
            public const char ARABIC_KASRA_ISOLATED_FORM = 'ﹺ';
            public const char ARABIC_KASRA_MEDIAL_FORM = 'ﹻ';
            public const char ARABIC_LETTER_AE = 'ە';
            public const char ARABIC_LETTER_AIN = 'ع';
            /// <summary>
            /// From here on, most letters come as a group: a base letter and some of its FINAL,
            /// INITIAL, ISOLATED and MEDIAL forms. Shaping engines expect the base letter in stored
            /// text and choose its shape from its neighbours, while each form is a separate char
            /// with one fixed shape. A search of ordinary text for ARABIC_LETTER_AIN_FINAL_FORM
            /// finds nothing, and FormKC normalization maps each form back to ARABIC_LETTER_AIN.
            /// </summary>
            public const char ARABIC_LETTER_AIN_FINAL_FORM = 'ﻊ';
            public const char ARABIC_LETTER_AIN_INITIAL_FORM = 'ﻋ'; // Arabic Letter Ayn Form B, initial
            public const char ARABIC_LETTER_AIN_ISOLATED_FORM = 'ﻉ'; // Arabic Letter Ayn Form A, isolated
            public const char ARABIC_LETTER_AIN_MEDIAL_FORM = 'ﻌ'; // Arabic Letter Ayn Form C, medial
            public const char ARABIC_LETTER_AIN_WITH_THREE_DOTS_ABOVE = 'ڠ';
            public const char ARABIC_LETTER_AIN_WITH_THREE_DOTS_POINTING_DOWNWARDS_ABOVE = 'ݞ';
            public const char ARABIC_LETTER_AIN_WITH_TWO_DOTS_ABOVE = 'ݝ';
            public const char ARABIC_LETTER_AIN_WITH_TWO_DOTS_VERTICALLY_ABOVE = 'ݟ';
            /// <summary>
            /// ALEF is followed only by FINAL and ISOLATED forms, with no INITIAL or MEDIAL,
            /// because it joins only to the letter before it. The same two-form pattern holds below
            /// for DAL, THAL, REH, ZAIN, WAW and TEH_MARBUTA. Code that looks up a form by name for
            /// every letter must allow for the missing ones.
            /// </summary>
            public const char ARABIC_LETTER_ALEF = 'ا';
            public const char ARABIC_LETTER_ALEF_FINAL_FORM = 'ﺎ';
            public const char ARABIC_LETTER_ALEF_ISOLATED_FORM = 'ﺍ'; // form A
            /// <summary>
            /// ALEF_MAKSURA, ARABIC_LETTER_YEH and ARABIC_LETTER_FARSI_YEH are three distinct
            /// values with closely related shapes. An ordinal comparison treats them as different
            /// letters, so the same word keyed with a different one of them does not match.
            /// </summary>
            public const char ARABIC_LETTER_ALEF_MAKSURA = 'ى';
            public const char ARABIC_LETTER_ALEF_MAKSURA_FINAL_FORM = 'ﻰ';
            /// <summary>
            /// Under FormKC this isolated form folds to ARABIC_LETTER_ALEF_MAKSURA, as the final
            /// form on the line above does. Both stay one char long, so only the value changes, not
            /// the length.
            /// </summary>
            public const char ARABIC_LETTER_ALEF_MAKSURA_ISOLATED_FORM = 'ﻯ'; // form A
            public const char ARABIC_LETTER_ALEF_WASLA = 'ٱ';
            public const char ARABIC_LETTER_ALEF_WASLA_FINAL_FORM = 'ﭑ';
            public const char ARABIC_LETTER_ALEF_WASLA_ISOLATED_FORM = 'ﭐ';
            /// <summary>
            /// This letter is precomposed. FormD splits it into ARABIC_LETTER_ALEF followed by the
            /// combining ARABIC_HAMZA_ABOVE, so Length goes from 1 to 2, and FormC joins the pair
            /// back into this one char. Comparing text without first normalizing both sides to the
            /// same form can miss a match when one side holds the pair.
            /// </summary>
            public const char ARABIC_LETTER_ALEF_WITH_HAMZA_ABOVE = 'أ';
            public const char ARABIC_LETTER_ALEF_WITH_HAMZA_ABOVE_FINAL_FORM = 'ﺄ';
            public const char ARABIC_LETTER_ALEF_WITH_HAMZA_ABOVE_ISOLATED_FORM = 'ﺃ';
            public const char ARABIC_LETTER_ALEF_WITH_HAMZA_BELOW = 'إ';
            public const char ARABIC_LETTER_ALEF_WITH_HAMZA_BELOW_FINAL_FORM = 'ﺈ';
            public const char ARABIC_LETTER_ALEF_WITH_HAMZA_BELOW_ISOLATED_FORM = 'ﺇ';
            /// <summary>
            /// This follows the same pattern as the hamza letters above. FormD gives
            /// ARABIC_LETTER_ALEF plus ARABIC_MADDAH_ABOVE, two chars, and FormC restores the
            /// single value.
            /// </summary>
            public const char ARABIC_LETTER_ALEF_WITH_MADDA_ABOVE = 'آ';
            public const char ARABIC_LETTER_ALEF_WITH_MADDA_ABOVE_FINAL_FORM = 'ﺂ';
            public const char ARABIC_LETTER_ALEF_WITH_MADDA_ABOVE_ISOLATED_FORM = 'ﺁ';
            public const char ARABIC_LETTER_ALEF_WITH_WAVY_HAMZA_ABOVE = 'ٲ';
            public const char ARABIC_LETTER_ALEF_WITH_WAVY_HAMZA_BELOW = 'ٳ';
            public const char ARABIC_LETTER_BEEH = 'ٻ';
            public const char ARABIC_LETTER_BEEH_FINAL_FORM = 'ﭓ';
            public const char ARABIC_LETTER_BEEH_INITIAL_FORM = 'ﭔ';
            public const char ARABIC_LETTER_BEEH_ISOLATED_FORM = 'ﭒ';
            public const char ARABIC_LETTER_BEEH_MEDIAL_FORM = 'ﭕ';
            public const char ARABIC_LETTER_BEH = 'ب';
            public const char ARABIC_LETTER_BEHEH = 'ڀ';
            public const char ARABIC_LETTER_BEHEH_FINAL_FORM = 'ﭛ';
            public const char ARABIC_LETTER_BEHEH_INITIAL_FORM = 'ﭜ';
            public const char ARABIC_LETTER_BEHEH_ISOLATED_FORM = 'ﭚ';
            public const char ARABIC_LETTER_BEHEH_MEDIAL_FORM = 'ﭝ';
            /// <summary>
            /// The forms of BEH come after the whole BEHEH group because names sort character by
            /// character, and 'E' sorts before '_'. The forms of one letter are therefore not
            /// always adjacent to its base constant.
            /// </summary>
            public const char ARABIC_LETTER_BEH_FINAL_FORM = 'ﺐ';
            public const char ARABIC_LETTER_BEH_INITIAL_FORM = 'ﺑ'; // Beh Form B, initial
            public const char ARABIC_LETTER_BEH_ISOLATED_FORM = 'ﺏ'; // Beh Form A, isolated
            public const char ARABIC_LETTER_BEH_MEDIAL_FORM = 'ﺒ';
            public const char ARABIC_LETTER_BEH_WITH_DOT_BELOW_AND_THREE_DOTS_ABOVE = 'ݑ';
            public const char ARABIC_LETTER_BEH_WITH_INVERTED_SMALL_V_BELOW = 'ݕ';
            public const char ARABIC_LETTER_BEH_WITH_SMALL_V = 'ݖ';
            public const char ARABIC_LETTER_BEH_WITH_THREE_DOTS_HORIZONTALLY_BELOW = 'ݐ';
            public const char ARABIC_LETTER_BEH_WITH_THREE_DOTS_POINTING_UPWARDS_BELOW = 'ݒ';
            public const char ARABIC_LETTER_BEH_WITH_THREE_DOTS_POINTING_UPWARDS_BELOW_AND_TWO_DOTS_ABOVE = 'ݓ';
            public const char ARABIC_LETTER_BEH_WITH_TWO_DOTS_BELOW_AND_DOT_ABOVE = 'ݔ';
            public const char ARABIC_LETTER_DAD = 'ض';
            public const char ARABIC_LETTER_DAD_FINAL_FORM = 'ﺾ';
            public const char ARABIC_LETTER_DAD_INITIAL_FORM = 'ﺿ'; // Dad Form B, initial 
            public const char ARABIC_LETTER_DAD_ISOLATED_FORM = 'ﺽ'; // Dad Form A, isolated
            public const char ARABIC_LETTER_DAD_MEDIAL_FORM = 'ﻀ';
            public const char ARABIC_LETTER_DAD_WITH_DOT_BELOW = 'ۻ';
            public const char ARABIC_LETTER_DAHAL = 'ڌ';
            public const char ARABIC_LETTER_DAHAL_FINAL_FORM = 'ﮅ';
            public const char ARABIC_LETTER_DAHAL_ISOLATED_FORM = 'ﮄ';
            public const char ARABIC_LETTER_DAL = 'د'; // Arabic Letter Dal straight
            public const char ARABIC_LETTER_DAL_FINAL_FORM = 'ﺪ';
            public const char ARABIC_LETTER_DAL_ISOLATED_FORM = 'ﺩ'; // Arabic Letter Dal Form A, isolated
            public const char ARABIC_LETTER_DAL_WITH_DOT_BELOW = 'ڊ';
            public const char ARABIC_LETTER_DAL_WITH_DOT_BELOW_AND_SMALL_TAH = 'ڋ';
            public const char ARABIC_LETTER_DAL_WITH_FOUR_DOTS_ABOVE = 'ڐ';
            public const char ARABIC_LETTER_DAL_WITH_INVERTED_SMALL_V_BELOW = 'ݚ';
            public const char ARABIC_LETTER_DAL_WITH_INVERTED_V = 'ۮ';
            public const char ARABIC_LETTER_DAL_WITH_RING = 'ډ';
            public const char ARABIC_LETTER_DAL_WITH_THREE_DOTS_ABOVE_DOWNWARDS = 'ڏ';
            public const char ARABIC_LETTER_DAL_WITH_TWO_DOTS_VERTICALLY_BELOW_AND_SMALL_TAH = 'ݙ';
            public const char ARABIC_LETTER_DDAHAL = 'ڍ';
            public const char ARABIC_LETTER_DDAHAL_FINAL_FORM = 'ﮃ';
            public const char ARABIC_LETTER_DDAHAL_ISOLATED_FORM = 'ﮂ';
            public const char ARABIC_LETTER_DDAL = 'ڈ';
            public const char ARABIC_LETTER_DDAL_FINAL_FORM = 'ﮉ';
            public const char ARABIC_LETTER_DDAL_ISOLATED_FORM = 'ﮈ';
            /// <summary>
            /// This dotless shape is a letter in its own right, not ARABIC_LETTER_BEH with its dot
            /// removed. It has no decomposition, so no normalization form maps one to the other.
            /// </summary>
            public const char ARABIC_LETTER_DOTLESS_BEH = 'ٮ';
            public const char ARABIC_LETTER_DOTLESS_FEH = 'ڡ';
            public const char ARABIC_LETTER_DOTLESS_QAF = 'ٯ';
            public const char ARABIC_LETTER_DUL = 'ڎ';
            public const char ARABIC_LETTER_DUL_FINAL_FORM = 'ﮇ';
            public const char ARABIC_LETTER_DUL_ISOLATED_FORM = 'ﮆ';
            public const char ARABIC_LETTER_DYEH = 'ڄ';
            public const char ARABIC_LETTER_DYEH_FINAL_FORM = 'ﭳ';
            public const char ARABIC_LETTER_DYEH_INITIAL_FORM = 'ﭴ';
            public const char ARABIC_LETTER_DYEH_ISOLATED_FORM = 'ﭲ';
            public const char ARABIC_LETTER_DYEH_MEDIAL_FORM = 'ﭵ';
            public const char ARABIC_LETTER_E = 'ې';
            public const char ARABIC_LETTER_E_FINAL_FORM = 'ﯥ';
            public const char ARABIC_LETTER_E_INITIAL_FORM = 'ﯦ';
            public const char ARABIC_LETTER_E_ISOLATED_FORM = 'ﯤ';
            public const char ARABIC_LETTER_E_MEDIAL_FORM = 'ﯧ';
            /// <summary>
            /// This value is distinct from ARABIC_LETTER_YEH and ARABIC_LETTER_ALEF_MAKSURA, and no
            /// canonical or compatibility decomposition links them. Normalization does not fold one
            /// into another, so matching across them needs an explicit mapping table.
            /// </summary>
            public const char ARABIC_LETTER_FARSI_YEH = 'ی';
            public const char ARABIC_LETTER_FARSI_YEH_FINAL_FORM = 'ﯽ';
            public const char ARABIC_LETTER_FARSI_YEH_INITIAL_FORM = 'ﯾ';
            public const char ARABIC_LETTER_FARSI_YEH_ISOLATED_FORM = 'ﯼ';
            public const char ARABIC_LETTER_FARSI_YEH_MEDIAL_FORM = 'ﯿ';
            public const char ARABIC_LETTER_FEH = 'ف';
            public const char ARABIC_LETTER_FEH_FINAL_FORM = 'ﻒ';
            public const char ARABIC_LETTER_FEH_INITIAL_FORM = 'ﻓ'; // Feh Form B, initial
            public const char ARABIC_LETTER_FEH_ISOLATED_FORM = 'ﻑ'; // Feh Form A, isolated
            public const char ARABIC_LETTER_FEH_MEDIAL_FORM = 'ﻔ';
            public const char ARABIC_LETTER_FEH_WITH_DOT_BELOW = 'ڣ';
            public const char ARABIC_LETTER_FEH_WITH_DOT_MOVED_BELOW = 'ڢ';
            public const char ARABIC_LETTER_FEH_WITH_THREE_DOTS_BELOW = 'ڥ';
            public const char ARABIC_LETTER_FEH_WITH_THREE_DOTS_POINTING_UPWARDS_BELOW = 'ݡ';
            public const char ARABIC_LETTER_FEH_WITH_TWO_DOTS_BELOW = 'ݠ';
            public const char ARABIC_LETTER_GAF = 'گ';
            public const char ARABIC_LETTER_GAF_FINAL_FORM = 'ﮓ';
            public const char ARABIC_LETTER_GAF_INITIAL_FORM = 'ﮔ'; // Gaf Form B, initial
            public const char ARABIC_LETTER_GAF_ISOLATED_FORM = 'ﮒ'; // Gaf Form A, isolated
            public const char ARABIC_LETTER_GAF_MEDIAL_FORM = 'ﮕ';
            public const char ARABIC_LETTER_GAF_WITH_RING = 'ڰ';
            public const char ARABIC_LETTER_GAF_WITH_THREE_DOTS_ABOVE = 'ڴ';
            public const char ARABIC_LETTER_GAF_WITH_TWO_DOTS_BELOW = 'ڲ';
            public const char ARABIC_LETTER_GHAIN = 'غ'; // Arabic Letter Ghain
            public const char ARABIC_LETTER_GHAIN_FINAL_FORM = 'ﻎ';
            public const char ARABIC_LETTER_GHAIN_INITIAL_FORM = 'ﻏ'; // Ghain Form B, initial
            public const char ARABIC_LETTER_GHAIN_ISOLATED_FORM = 'ﻍ'; // Ghain Form A, isolated
            public const char ARABIC_LETTER_GHAIN_MEDIAL_FORM = 'ﻐ';
            public const char ARABIC_LETTER_GHAIN_WITH_DOT_BELOW = 'ۼ';
            public const char ARABIC_LETTER_GUEH = 'ڳ';
            public const char ARABIC_LETTER_GUEH_FINAL_FORM = 'ﮗ';
            public const char ARABIC_LETTER_GUEH_INITIAL_FORM = 'ﮘ';
            public const char ARABIC_LETTER_GUEH_ISOLATED_FORM = 'ﮖ';
            public const char ARABIC_LETTER_GUEH_MEDIAL_FORM = 'ﮙ';
            public const char ARABIC_LETTER_HAH = 'ح';
            public const char ARABIC_LETTER_HAH_FINAL_FORM = 'ﺢ';
            public const char ARABIC_LETTER_HAH_INITIAL_FORM = 'ﺣ'; // Hah Form B, initial
            public const char ARABIC_LETTER_HAH_ISOLATED_FORM = 'ﺡ'; // Hah Form A, isolated
            public const char ARABIC_LETTER_HAH_MEDIAL_FORM = 'ﺤ';
            public const char ARABIC_LETTER_HAH_WITH_HAMZA_ABOVE = 'ځ';
            public const char ARABIC_LETTER_HAH_WITH_THREE_DOTS_ABOVE = 'څ';
            public const char ARABIC_LETTER_HAH_WITH_THREE_DOTS_POINTING_UPWARDS_BELOW = 'ݘ';
            public const char ARABIC_LETTER_HAH_WITH_TWO_DOTS_ABOVE = 'ݗ';
            public const char ARABIC_LETTER_HAH_WITH_TWO_DOTS_VERTICAL_ABOVE = 'ڂ';
            /// <summary>
            /// HAMZA does not join on either side, so only an ISOLATED form follows it here. A loop
            /// that expects four positional forms per letter finds one.
            /// </summary>
            public const char ARABIC_LETTER_HAMZA = 'ء'; // ARABIC LETTER HAMZA
            public const char ARABIC_LETTER_HAMZA_ISOLATED_FORM = 'ﺀ';
            /// <summary>
            /// HEH, HEH_GOAL and HEH_DOACHASHMEE are distinct values, and their forms are
            /// interleaved by name. HEH_FINAL_FORM appears only after the whole DOACHASHMEE group,
            /// so the forms of one letter are not always adjacent in this list.
            /// </summary>
            public const char ARABIC_LETTER_HEH = 'ه';
            public const char ARABIC_LETTER_HEH_DOACHASHMEE = 'ھ';
            public const char ARABIC_LETTER_HEH_DOACHASHMEE_FINAL_FORM = 'ﮫ';
            public const char ARABIC_LETTER_HEH_DOACHASHMEE_INITIAL_FORM = 'ﮬ';
            public const char ARABIC_LETTER_HEH_DOACHASHMEE_ISOLATED_FORM = 'ﮪ';
            public const char ARABIC_LETTER_HEH_DOACHASHMEE_MEDIAL_FORM = 'ﮭ';
            public const char ARABIC_LETTER_HEH_FINAL_FORM = 'ﻪ';
            public const char ARABIC_LETTER_HEH_GOAL = 'ہ';
            public const char ARABIC_LETTER_HEH_GOAL_FINAL_FORM = 'ﮧ';
            public const char ARABIC_LETTER_HEH_GOAL_INITIAL_FORM = 'ﮨ'; // Heh Goal Form B, initial
            public const char ARABIC_LETTER_HEH_GOAL_ISOLATED_FORM = 'ﮦ'; // Heh Goal Form A, isolated
            public const char ARABIC_LETTER_HEH_GOAL_MEDIAL_FORM = 'ﮩ';
            public const char ARABIC_LETTER_HEH_GOAL_WITH_HAMZA_ABOVE = 'ۂ';
            public const char ARABIC_LETTER_HEH_INITIAL_FORM = 'ﻫ'; // Heh Form B, initial
            public const char ARABIC_LETTER_HEH_ISOLATED_FORM = 'ﻩ'; // Heh Form A, isolated
            public const char ARABIC_LETTER_HEH_MEDIAL_FORM = 'ﻬ';
            public const char ARABIC_LETTER_HEH_WITH_INVERTED_V = 'ۿ';
            public const char ARABIC_LETTER_HEH_WITH_YEH_ABOVE = 'ۀ';
            public const char ARABIC_LETTER_HEH_WITH_YEH_ABOVE_FINAL_FORM = 'ﮥ';
            public const char ARABIC_LETTER_HEH_WITH_YEH_ABOVE_ISOLATED_FORM = 'ﮤ'; // Heh With Yeh Above Form A,isolated
            public const char ARABIC_LETTER_HIGH_HAMZA = 'ٴ';
            /// <summary>
            /// This char has a compatibility decomposition to ARABIC_LETTER_ALEF followed by
            /// ARABIC_LETTER_HIGH_HAMZA on the line above. FormKC therefore turns this one char
            /// into two, while FormC leaves it unchanged.
            /// </summary>
            public const char ARABIC_LETTER_HIGH_HAMZA_ALEF = 'ٵ';
            public const char ARABIC_LETTER_HIGH_HAMZA_WAW = 'ٶ';
            public const char ARABIC_LETTER_HIGH_HAMZA_YEH = 'ٸ';
            /// <summary>
            /// The value is the base letter. The glyph in the trailing comment is the initial
            /// shape, which has its own constant, ARABIC_LETTER_JEEM_INITIAL_FORM, two lines below.
            /// </summary>
            public const char ARABIC_LETTER_JEEM = 'ج';  //  ﺟ 
            public const char ARABIC_LETTER_JEEM_FINAL_FORM = 'ﺞ';
            public const char ARABIC_LETTER_JEEM_INITIAL_FORM = 'ﺟ'; // Jeem Form B, initial
            public const char ARABIC_LETTER_JEEM_ISOLATED_FORM = 'ﺝ'; // Jeem Form A, isolated
            public const char ARABIC_LETTER_JEEM_MEDIAL_FORM = 'ﺠ';
            public const char ARABIC_LETTER_JEH = 'ژ';
            public const char ARABIC_LETTER_JEH_FINAL_FORM = 'ﮋ';
            public const char ARABIC_LETTER_JEH_ISOLATED_FORM = 'ﮊ';
            /// <summary>
            /// KAF and KEHEH are separate values that can render alike in some positions. No
            /// normalization form folds them together, so text typed with one does not match a
            /// search for the other.
            /// </summary>
            public const char ARABIC_LETTER_KAF = 'ك'; // with straight top; (form? finger/straight) cursive
            public const char ARABIC_LETTER_KAF_FINAL_FORM = 'ﻚ';
            public const char ARABIC_LETTER_KAF_INITIAL_FORM = 'ﻛ'; // Kaf Form B, initial
            public const char ARABIC_LETTER_KAF_ISOLATED_FORM = 'ﻙ'; // Kaf Form A, isolated
            public const char ARABIC_LETTER_KAF_MEDIAL_FORM = 'ﻜ';
            public const char ARABIC_LETTER_KAF_WITH_DOT_ABOVE = 'ڬ';
            public const char ARABIC_LETTER_KAF_WITH_RING = 'ګ';
            public const char ARABIC_LETTER_KAF_WITH_THREE_DOTS_BELOW = 'ڮ';
            public const char ARABIC_LETTER_KEHEH = 'ک';
            public const char ARABIC_LETTER_KEHEH_FINAL_FORM = 'ﮏ';
            public const char ARABIC_LETTER_KEHEH_INITIAL_FORM = 'ﮐ'; // Keheh Form B, initial
            public const char ARABIC_LETTER_KEHEH_ISOLATED_FORM = 'ﮎ'; // Keheh Form A, isolated
            public const char ARABIC_LETTER_KEHEH_MEDIAL_FORM = 'ﮑ';
            public const char ARABIC_LETTER_KEHEH_WITH_DOT_ABOVE = 'ݢ';
            public const char ARABIC_LETTER_KEHEH_WITH_THREE_DOTS_ABOVE = 'ݣ';
            public const char ARABIC_LETTER_KEHEH_WITH_THREE_DOTS_POINTING_UPWARDS_BELOW = 'ݤ';
            public const char ARABIC_LETTER_KHAH = 'خ';
            public const char ARABIC_LETTER_KHAH_FINAL_FORM = 'ﺦ';
            public const char ARABIC_LETTER_KHAH_INITIAL_FORM = 'ﺧ'; // Khah Form B, initial
            public const char ARABIC_LETTER_KHAH_ISOLATED_FORM = 'ﺥ'; // Khah Form A, isolated
            public const char ARABIC_LETTER_KHAH_MEDIAL_FORM = 'ﺨ';
            public const char ARABIC_LETTER_KIRGHIZ_OE = 'ۅ';
            public const char ARABIC_LETTER_KIRGHIZ_OE_FINAL_FORM = 'ﯡ';
            public const char ARABIC_LETTER_KIRGHIZ_OE_ISOLATED_FORM = 'ﯠ';
            public const char ARABIC_LETTER_KIRGHIZ_YU = 'ۉ';
            public const char ARABIC_LETTER_KIRGHIZ_YU_FINAL_FORM = 'ﯣ';
            public const char ARABIC_LETTER_KIRGHIZ_YU_ISOLATED_FORM = 'ﯢ';
            /// <summary>
            /// LAM followed by ALEF is drawn as one ligature, but stored text keeps the two base
            /// chars. The LAM_WITH_ALEF ligature constants further down are separate single values
            /// that do not equal that two-char sequence until normalized.
            /// </summary>
            public const char ARABIC_LETTER_LAM = 'ل';
            public const char ARABIC_LETTER_LAM_FINAL_FORM = 'ﻞ';
            public const char ARABIC_LETTER_LAM_INITIAL_FORM = 'ﻟ'; // Lam Form B, initial
            public const char ARABIC_LETTER_LAM_ISOLATED_FORM = 'ﻝ'; // Lam Form A, isolated
            public const char ARABIC_LETTER_LAM_MEDIAL_FORM = 'ﻠ';
            public const char ARABIC_LETTER_LAM_WITH_BAR = 'ݪ';
            public const char ARABIC_LETTER_LAM_WITH_DOT_ABOVE = 'ڶ';
            public const char ARABIC_LETTER_LAM_WITH_SMALL_V = 'ڵ';
            public const char ARABIC_LETTER_LAM_WITH_THREE_DOTS_ABOVE = 'ڷ';
            public const char ARABIC_LETTER_LAM_WITH_THREE_DOTS_BELOW = 'ڸ';
            public const char ARABIC_LETTER_MEEM = 'م';
            public const char ARABIC_LETTER_MEEM_FINAL_FORM = 'ﻢ';
            public const char ARABIC_LETTER_MEEM_INITIAL_FORM = 'ﻣ'; // Meem Form B, initial
            public const char ARABIC_LETTER_MEEM_ISOLATED_FORM = 'ﻡ'; // Meem Form A, isolated
            public const char ARABIC_LETTER_MEEM_MEDIAL_FORM = 'ﻤ';
            public const char ARABIC_LETTER_MEEM_WITH_DOT_ABOVE = 'ݥ';
            public const char ARABIC_LETTER_MEEM_WITH_DOT_BELOW = 'ݦ';
            public const char ARABIC_LETTER_NG = 'ڭ';
            public const char ARABIC_LETTER_NGOEH = 'ڱ';
            public const char ARABIC_LETTER_NGOEH_FINAL_FORM = 'ﮛ';
            public const char ARABIC_LETTER_NGOEH_INITIAL_FORM = 'ﮜ';
            public const char ARABIC_LETTER_NGOEH_ISOLATED_FORM = 'ﮚ';
            public const char ARABIC_LETTER_NGOEH_MEDIAL_FORM = 'ﮝ';
            public const char ARABIC_LETTER_NG_FINAL_FORM = 'ﯔ';
            public const char ARABIC_LETTER_NG_INITIAL_FORM = 'ﯕ';
            public const char ARABIC_LETTER_NG_ISOLATED_FORM = 'ﯓ';
            public const char ARABIC_LETTER_NG_MEDIAL_FORM = 'ﯖ';
            public const char ARABIC_LETTER_NOON = 'ن'; // without tooth
            public const char ARABIC_LETTER_NOON_FINAL_FORM = 'ﻦ';
            public const char ARABIC_LETTER_NOON_GHUNNA = 'ں';
            public const char ARABIC_LETTER_NOON_GHUNNA_FINAL_FORM = 'ﮟ';
            public const char ARABIC_LETTER_NOON_GHUNNA_ISOLATED_FORM = 'ﮞ';
            public const char ARABIC_LETTER_NOON_INITIAL_FORM = 'ﻧ'; // Noon Form B, initial
            public const char ARABIC_LETTER_NOON_ISOLATED_FORM = 'ﻥ'; // Noon Form A, isolated
            public const char ARABIC_LETTER_NOON_MEDIAL_FORM = 'ﻨ';
            public const char ARABIC_LETTER_NOON_WITH_DOT_BELOW = 'ڹ';
            public const char ARABIC_LETTER_NOON_WITH_RING = 'ڼ';
            public const char ARABIC_LETTER_NOON_WITH_SMALL_TAH = 'ݨ';
            public const char ARABIC_LETTER_NOON_WITH_SMALL_V = 'ݩ';
            public const char ARABIC_LETTER_NOON_WITH_THREE_DOTS_ABOVE = 'ڽ';
            public const char ARABIC_LETTER_NOON_WITH_TWO_DOTS_BELOW = 'ݧ';
            public const char ARABIC_LETTER_NYEH = 'ڃ';
            public const char ARABIC_LETTER_NYEH_FINAL_FORM = 'ﭷ';
            public const char ARABIC_LETTER_NYEH_INITIAL_FORM = 'ﭸ';
            public const char ARABIC_LETTER_NYEH_ISOLATED_FORM = 'ﭶ';
            public const char ARABIC_LETTER_NYEH_MEDIAL_FORM = 'ﭹ';
            public const char ARABIC_LETTER_OE = 'ۆ';
            public const char ARABIC_LETTER_OE_FINAL_FORM = 'ﯚ';
            public const char ARABIC_LETTER_OE_ISOLATED_FORM = 'ﯙ';
            public const char ARABIC_LETTER_PEH = 'پ';
            public const char ARABIC_LETTER_PEHEH = 'ڦ';
            public const char ARABIC_LETTER_PEHEH_FINAL_FORM = 'ﭯ';
            public const char ARABIC_LETTER_PEHEH_INITIAL_FORM = 'ﭰ';
            public const char ARABIC_LETTER_PEHEH_ISOLATED_FORM = 'ﭮ';
            public const char ARABIC_LETTER_PEHEH_MEDIAL_FORM = 'ﭱ';
            public const char ARABIC_LETTER_PEH_FINAL_FORM = 'ﭗ';
            public const char ARABIC_LETTER_PEH_INITIAL_FORM = 'ﭘ';
            public const char ARABIC_LETTER_PEH_ISOLATED_FORM = 'ﭖ';
            public const char ARABIC_LETTER_PEH_MEDIAL_FORM = 'ﭙ';
            public const char ARABIC_LETTER_QAF = 'ق'; // without dots on second bend
            public const char ARABIC_LETTER_QAF_FINAL_FORM = 'ﻖ';
            public const char ARABIC_LETTER_QAF_INITIAL_FORM = 'ﻗ'; // Qaf Form B, initial
            public const char ARABIC_LETTER_QAF_ISOLATED_FORM = 'ﻕ'; // Qaf Form A, isolated
            public const char ARABIC_LETTER_QAF_MEDIAL_FORM = 'ﻘ';
            public const char ARABIC_LETTER_QAF_WITH_DOT_ABOVE = 'ڧ';
            public const char ARABIC_LETTER_QAF_WITH_THREE_DOTS_ABOVE = 'ڨ';
            public const char ARABIC_LETTER_REH = 'ر';
            public const char ARABIC_LETTER_REH_FINAL_FORM = 'ﺮ';
            public const char ARABIC_LETTER_REH_ISOLATED_FORM = 'ﺭ'; // Reh Form A, isolated
            public const char ARABIC_LETTER_REH_WITH_DOT_BELOW = 'ڔ';
            public const char ARABIC_LETTER_REH_WITH_DOT_BELOW_AND_DOT_ABOVE = 'ږ';
            public const char ARABIC_LETTER_REH_WITH_FOUR_DOTS_ABOVE = 'ڙ';
            public const char ARABIC_LETTER_REH_WITH_HAMZA_ABOVE = 'ݬ';
            public const char ARABIC_LETTER_REH_WITH_INVERTED_V = 'ۯ';
            public const char ARABIC_LETTER_REH_WITH_RING = 'ړ';
            public const char ARABIC_LETTER_REH_WITH_SMALL_V = 'ڒ';
            public const char ARABIC_LETTER_REH_WITH_SMALL_V_BELOW = 'ڕ';
            public const char ARABIC_LETTER_REH_WITH_STROKE = 'ݛ';
            public const char ARABIC_LETTER_REH_WITH_TWO_DOTS_ABOVE = 'ڗ';
            public const char ARABIC_LETTER_REH_WITH_TWO_DOTS_VERTICALLY_ABOVE = 'ݫ';
            public const char ARABIC_LETTER_RNOON = 'ڻ';
            public const char ARABIC_LETTER_RNOON_FINAL_FORM = 'ﮡ';
            public const char ARABIC_LETTER_RNOON_INITIAL_FORM = 'ﮢ';
            public const char ARABIC_LETTER_RNOON_ISOLATED_FORM = 'ﮠ';
            public const char ARABIC_LETTER_RNOON_MEDIAL_FORM = 'ﮣ';
            public const char ARABIC_LETTER_RREH = 'ڑ';
            public const char ARABIC_LETTER_RREH_FINAL_FORM = 'ﮍ';
            public const char ARABIC_LETTER_RREH_ISOLATED_FORM = 'ﮌ';
            public const char ARABIC_LETTER_SAD = 'ص';
            public const char ARABIC_LETTER_SAD_FINAL_FORM = 'ﺺ';
            public const char ARABIC_LETTER_SAD_INITIAL_FORM = 'ﺻ'; // Sad Form B, initial
            public const char ARABIC_LETTER_SAD_ISOLATED_FORM = 'ﺹ'; // Sad Form A, isolated
            public const char ARABIC_LETTER_SAD_MEDIAL_FORM = 'ﺼ';
            public const char ARABIC_LETTER_SAD_WITH_THREE_DOTS_ABOVE = 'ڞ';
            public const char ARABIC_LETTER_SAD_WITH_TWO_DOTS_BELOW = 'ڝ';
            public const char ARABIC_LETTER_SEEN = 'س';
            public const char ARABIC_LETTER_SEEN_FINAL_FORM = 'ﺲ';
            public const char ARABIC_LETTER_SEEN_INITIAL_FORM = 'ﺳ'; // Seen Form B, initial
            public const char ARABIC_LETTER_SEEN_ISOLATED_FORM = 'ﺱ'; // Seen Form A, isolated
            public const char ARABIC_LETTER_SEEN_MEDIAL_FORM = 'ﺴ';
            public const char ARABIC_LETTER_SEEN_WITH_DOT_BELOW_AND_DOT_ABOVE = 'ښ';
            public const char ARABIC_LETTER_SEEN_WITH_FOUR_DOTS_ABOVE = 'ݜ';
            public const char ARABIC_LETTER_SEEN_WITH_THREE_DOTS_BELOW = 'ڛ';
            public const char ARABIC_LETTER_SEEN_WITH_THREE_DOTS_BELOW_AND_THREE_DOTS_ABOVE = 'ڜ';
            public const char ARABIC_LETTER_SEEN_WITH_TWO_DOTS_VERTICALLY_ABOVE = 'ݭ';
            public const char ARABIC_LETTER_SHEEN = 'ش'; // seen+3
            public const char ARABIC_LETTER_SHEEN_FINAL_FORM = 'ﺶ';
            public const char ARABIC_LETTER_SHEEN_INITIAL_FORM = 'ﺷ'; // Sheen Form B, initial
            public const char ARABIC_LETTER_SHEEN_ISOLATED_FORM = 'ﺵ'; // Sheen Form A, isolated
            public const char ARABIC_LETTER_SHEEN_MEDIAL_FORM = 'ﺸ';
            public const char ARABIC_LETTER_SHEEN_WITH_DOT_BELOW = 'ۺ';
            /// <summary>
            /// Despite LETTER in its name, this value is a combining mark. char.GetUnicodeCategory
            /// returns NonSpacingMark and char.IsLetter returns false, so a filter that keeps only
            /// letters drops it along with the vowel signs.
            /// </summary>
            public const char ARABIC_LETTER_SUPERSCRIPT_ALEF = 'ٰ';
            public const char ARABIC_LETTER_SWASH_KAF = 'ڪ';
            public const char ARABIC_LETTER_TAH = 'ط';
            public const char ARABIC_LETTER_TAH_FINAL_FORM = 'ﻂ';
            public const char ARABIC_LETTER_TAH_INITIAL_FORM = 'ﻃ'; // Tah Form B, initial
            public const char ARABIC_LETTER_TAH_ISOLATED_FORM = 'ﻁ'; // Tah Form A, isolated
            public const char ARABIC_LETTER_TAH_MEDIAL_FORM = 'ﻄ';
            public const char ARABIC_LETTER_TAH_WITH_THREE_DOTS_ABOVE = 'ڟ';
            public const char ARABIC_LETTER_TCHEH = 'چ';
            public const char ARABIC_LETTER_TCHEHEH = 'ڇ';
            public const char ARABIC_LETTER_TCHEHEH_FINAL_FORM = 'ﭿ';
            public const char ARABIC_LETTER_TCHEHEH_INITIAL_FORM = 'ﮀ';
            public const char ARABIC_LETTER_TCHEHEH_ISOLATED_FORM = 'ﭾ';
            public const char ARABIC_LETTER_TCHEHEH_MEDIAL_FORM = 'ﮁ';
            public const char ARABIC_LETTER_TCHEH_FINAL_FORM = 'ﭻ';
            public const char ARABIC_LETTER_TCHEH_INITIAL_FORM = 'ﭼ';
            public const char ARABIC_LETTER_TCHEH_ISOLATED_FORM = 'ﭺ';
            public const char ARABIC_LETTER_TCHEH_MEDIAL_FORM = 'ﭽ';
            public const char ARABIC_LETTER_TCHEH_WITH_DOT_ABOVE = 'ڿ';
            public const char ARABIC_LETTER_TEH = 'ت';
            public const char ARABIC_LETTER_TEHEH = 'ٿ';
            public const char ARABIC_LETTER_TEHEH_FINAL_FORM = 'ﭣ';
            public const char ARABIC_LETTER_TEHEH_INITIAL_FORM = 'ﭤ';
            public const char ARABIC_LETTER_TEHEH_ISOLATED_FORM = 'ﭢ';
            public const char ARABIC_LETTER_TEHEH_MEDIAL_FORM = 'ﭥ';
            public const char ARABIC_LETTER_TEH_FINAL_FORM = 'ﺖ';
            public const char ARABIC_LETTER_TEH_INITIAL_FORM = 'ﺗ'; // Teh Form B, initial
            public const char ARABIC_LETTER_TEH_ISOLATED_FORM = 'ﺕ'; // Teh Form A, isolated
            public const char ARABIC_LETTER_TEH_MARBUTA = 'ة';
            public const char ARABIC_LETTER_TEH_MARBUTA_FINAL_FORM = 'ﺔ';
            public const char ARABIC_LETTER_TEH_MARBUTA_GOAL = 'ۃ';
            public const char ARABIC_LETTER_TEH_MARBUTA_ISOLATED_FORM = 'ﺓ';
            public const char ARABIC_LETTER_TEH_MEDIAL_FORM = 'ﺘ';
            public const char ARABIC_LETTER_TEH_WITH_RING = 'ټ';
            public const char ARABIC_LETTER_TEH_WITH_THREE_DOTS_ABOVE_DOWNWARDS = 'ٽ';
            public const char ARABIC_LETTER_THAL = 'ذ';
            public const char ARABIC_LETTER_THAL_FINAL_FORM = 'ﺬ';
            public const char ARABIC_LETTER_THAL_ISOLATED_FORM = 'ﺫ';
            public const char ARABIC_LETTER_THEH = 'ث';
            public const char ARABIC_LETTER_THEH_FINAL_FORM = 'ﺚ';
            public const char ARABIC_LETTER_THEH_INITIAL_FORM = 'ﺛ'; // Theh form B, initial
            public const char ARABIC_LETTER_THEH_ISOLATED_FORM = 'ﺙ'; // Theh form A, isolated
            public const char ARABIC_LETTER_THEH_MEDIAL_FORM = 'ﺜ';
            public const char ARABIC_LETTER_TTEH = 'ٹ';
            public const char ARABIC_LETTER_TTEHEH = 'ٺ';
            public const char ARABIC_LETTER_TTEHEH_FINAL_FORM = 'ﭟ';
            public const char ARABIC_LETTER_TTEHEH_INITIAL_FORM = 'ﭠ';
            public const char ARABIC_LETTER_TTEHEH_ISOLATED_FORM = 'ﭞ';
            public const char ARABIC_LETTER_TTEHEH_MEDIAL_FORM = 'ﭡ';
            public const char ARABIC_LETTER_TTEH_FINAL_FORM = 'ﭧ';
            public const char ARABIC_LETTER_TTEH_INITIAL_FORM = 'ﭨ';
            public const char ARABIC_LETTER_TTEH_ISOLATED_FORM = 'ﭦ';
            public const char ARABIC_LETTER_TTEH_MEDIAL_FORM = 'ﭩ';
            public const char ARABIC_LETTER_U = 'ۇ';
            /// <summary>
            /// These two forms exist only as INITIAL and MEDIAL values, with no base constant of
            /// their own under this prefix. Under FormKC both fold to ARABIC_LETTER_ALEF_MAKSURA
            /// and keep a length of one char.
            /// </summary>
            public const char ARABIC_LETTER_UIGHUR_KAZAKH_KIRGHIZ_ALEF_MAKSURA_INITIAL_FORM = 'ﯨ';
            public const char ARABIC_LETTER_UIGHUR_KAZAKH_KIRGHIZ_ALEF_MAKSURA_MEDIAL_FORM = 'ﯩ';
            public const char ARABIC_LETTER_U_FINAL_FORM = 'ﯘ';
            public const char ARABIC_LETTER_U_ISOLATED_FORM = 'ﯗ';
            public const char ARABIC_LETTER_U_WITH_HAMZA_ABOVE = 'ٷ';
            public const char ARABIC_LETTER_U_WITH_HAMZA_ABOVE_ISOLATED_FORM = 'ﯝ';
            public const char ARABIC_LETTER_VE = 'ۋ';
            public const char ARABIC_LETTER_VEH = 'ڤ';
            public const char ARABIC_LETTER_VEH_FINAL_FORM = 'ﭫ';
            public const char ARABIC_LETTER_VEH_INITIAL_FORM = 'ﭬ';
            public const char ARABIC_LETTER_VEH_ISOLATED_FORM = 'ﭪ';
            public const char ARABIC_LETTER_VEH_MEDIAL_FORM = 'ﭭ';
            public const char ARABIC_LETTER_VE_FINAL_FORM = 'ﯟ';
            public const char ARABIC_LETTER_VE_ISOLATED_FORM = 'ﯞ';
            public const char ARABIC_LETTER_WAW = 'و';
            public const char ARABIC_LETTER_WAW_FINAL_FORM = 'ﻮ';
            public const char ARABIC_LETTER_WAW_ISOLATED_FORM = 'ﻭ';
            public const char ARABIC_LETTER_WAW_WITH_DOT_ABOVE = 'ۏ';
            /// <summary>
            /// This letter is precomposed. FormD gives ARABIC_LETTER_WAW followed by
            /// ARABIC_HAMZA_ABOVE, two chars, and FormC recombines them into this value.
            /// </summary>
            public const char ARABIC_LETTER_WAW_WITH_HAMZA_ABOVE = 'ؤ';
            public const char ARABIC_LETTER_WAW_WITH_HAMZA_ABOVE_FINAL_FORM = 'ﺆ'; // Waw With Hamza Above Final Form
            public const char ARABIC_LETTER_WAW_WITH_HAMZA_ABOVE_ISOLATED_FORM = 'ﺅ'; // Waw With Hamza Above Form A,isolated
            public const char ARABIC_LETTER_WAW_WITH_RING = 'ۄ';
            public const char ARABIC_LETTER_WAW_WITH_TWO_DOTS_ABOVE = 'ۊ';
            /// <summary>
            /// YEH joins on both sides and has all four positional forms here, unlike YEH_BARREE
            /// below, which has only FINAL and ISOLATED.
            /// </summary>
            public const char ARABIC_LETTER_YEH = 'ي'; // Arabic Letter Yeh
            public const char ARABIC_LETTER_YEH_BARREE = 'ے'; // Yeh Barre
            public const char ARABIC_LETTER_YEH_BARREE_FINAL_FORM = 'ﮯ'; // Yeh Barree Form A,final 
            public const char ARABIC_LETTER_YEH_BARREE_ISOLATED_FORM = 'ﮮ'; // Yeh Barree Form A,isolated
            public const char ARABIC_LETTER_YEH_BARREE_WITH_HAMZA_ABOVE = 'ۓ';
            public const char ARABIC_LETTER_YEH_BARREE_WITH_HAMZA_ABOVE_FINAL_FORM = 'ﮱ';
            public const char ARABIC_LETTER_YEH_BARREE_WITH_HAMZA_ABOVE_ISOLATED_FORM = 'ﮰ';
            public const char ARABIC_LETTER_YEH_FINAL_FORM = 'ﻲ';
            public const char ARABIC_LETTER_YEH_INITIAL_FORM = 'ﻳ'; // Yeh Form B, initial
            public const char ARABIC_LETTER_YEH_ISOLATED_FORM = 'ﻱ'; // Yeh Form A, isolated
            public const char ARABIC_LETTER_YEH_MEDIAL_FORM = 'ﻴ';
            /// <summary>
            /// Like the WAW and ALEF hamza letters, this decomposes under FormD into
            /// ARABIC_LETTER_YEH plus ARABIC_HAMZA_ABOVE. A base-letter search that ignores marks
            /// must normalize to FormD and then drop the mark to match it against plain YEH.
            /// </summary>
            public const char ARABIC_LETTER_YEH_WITH_HAMZA_ABOVE = 'ئ';
            public const char ARABIC_LETTER_YEH_WITH_HAMZA_ABOVE_FINAL_FORM = 'ﺊ';
            public const char ARABIC_LETTER_YEH_WITH_HAMZA_ABOVE_INITIAL_FORM = 'ﺋ';
            public const char ARABIC_LETTER_YEH_WITH_HAMZA_ABOVE_ISOLATED_FORM = 'ﺉ';
            public const char ARABIC_LETTER_YEH_WITH_HAMZA_ABOVE_MEDIAL_FORM = 'ﺌ';
            public const char ARABIC_LETTER_YEH_WITH_SMALL_V = 'ێ';
            public const char ARABIC_LETTER_YEH_WITH_TAIL = 'ۍ';
            public const char ARABIC_LETTER_YEH_WITH_THREE_DOTS_BELOW = 'ۑ';
            public const char ARABIC_LETTER_YU = 'ۈ';
            public const char ARABIC_LETTER_YU_FINAL_FORM = 'ﯜ';
            public const char ARABIC_LETTER_YU_ISOLATED_FORM = 'ﯛ';
            public const char ARABIC_LETTER_ZAH = 'ظ';
            public const char ARABIC_LETTER_ZAH_FINAL_FORM = 'ﻆ';
            public const char ARABIC_LETTER_ZAH_INITIAL_FORM = 'ﻇ'; // Zah Form B, initial
            public const char ARABIC_LETTER_ZAH_ISOLATED_FORM = 'ﻅ'; // Zah Form A, isolated
            public const char ARABIC_LETTER_ZAH_MEDIAL_FORM = 'ﻈ';
            public const char ARABIC_LETTER_ZAIN = 'ز';
            public const char ARABIC_LETTER_ZAIN_FINAL_FORM = 'ﺰ'; // Arabic Letter Zain Form A, final 
            public const char ARABIC_LETTER_ZAIN_ISOLATED_FORM = 'ﺯ'; // Arabic Letter Zain Form A, isolated
            /// <summary>
            /// Ligature constants start here. Each one is a single char that stands for two or more
            /// letters in one positional shape. FormKC expands it into the base letters it stands
            /// for, so Length grows and index positions computed before normalizing no longer line
            /// up.
            /// </summary>
            public const char ARABIC_LIGATURE_AIN_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﴓ';
            public const char ARABIC_LIGATURE_AIN_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﳷ';
            public const char ARABIC_LIGATURE_AIN_WITH_JEEM_INITIAL_FORM = 'ﲺ';
            public const char ARABIC_LIGATURE_AIN_WITH_JEEM_ISOLATED_FORM = 'ﰩ';
            public const char ARABIC_LIGATURE_AIN_WITH_JEEM_WITH_MEEM_FINAL_FORM = 'ﵵ';
            public const char ARABIC_LIGATURE_AIN_WITH_JEEM_WITH_MEEM_INITIAL_FORM = 'ﷄ';
            public const char ARABIC_LIGATURE_AIN_WITH_MEEM_INITIAL_FORM = 'ﲻ';
            public const char ARABIC_LIGATURE_AIN_WITH_MEEM_ISOLATED_FORM = 'ﰪ';
            public const char ARABIC_LIGATURE_AIN_WITH_MEEM_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﵸ';
            public const char ARABIC_LIGATURE_AIN_WITH_MEEM_WITH_MEEM_FINAL_FORM = 'ﵶ';
            public const char ARABIC_LIGATURE_AIN_WITH_MEEM_WITH_MEEM_INITIAL_FORM = 'ﵷ';
            public const char ARABIC_LIGATURE_AIN_WITH_MEEM_WITH_YEH_FINAL_FORM = 'ﶶ';
            public const char ARABIC_LIGATURE_AIN_WITH_YEH_FINAL_FORM = 'ﴔ';
            public const char ARABIC_LIGATURE_AIN_WITH_YEH_ISOLATED_FORM = 'ﳸ';
            /// <summary>
            /// A word ligature like this one stands for a whole word in one char. A search for the
            /// word spelled letter by letter finds nothing unless the text is first normalized with
            /// FormKC.
            /// </summary>
            public const char ARABIC_LIGATURE_AKBAR_ISOLATED_FORM = 'ﷳ';
            public const char ARABIC_LIGATURE_ALAYHE_ISOLATED_FORM = 'ﷷ';
            /// <summary>
            /// Under FormKC this ligature folds to ARABIC_LETTER_ALEF_MAKSURA followed by
            /// ARABIC_LETTER_SUPERSCRIPT_ALEF, a letter plus a combining mark. The result has
            /// Length 2 but one text element.
            /// </summary>
            public const char ARABIC_LIGATURE_ALEF_MAKSURA_WITH_SUPERSCRIPT_ALEF_FINAL_FORM = 'ﲐ';
            public const char ARABIC_LIGATURE_ALEF_MAKSURA_WITH_SUPERSCRIPT_ALEF_ISOLATED_FORM = 'ﱝ';
            public const char ARABIC_LIGATURE_ALEF_WITH_FATHATAN_FINAL_FORM = 'ﴼ';
            public const char ARABIC_LIGATURE_ALEF_WITH_FATHATAN_ISOLATED_FORM = 'ﴽ';
            public const char ARABIC_LIGATURE_ALLAH_ISOLATED_FORM = 'ﷲ';
            public const char ARABIC_LIGATURE_BEH_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﱮ';
            public const char ARABIC_LIGATURE_BEH_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﰉ';
            public const char ARABIC_LIGATURE_BEH_WITH_HAH_INITIAL_FORM = 'ﲝ';
            public const char ARABIC_LIGATURE_BEH_WITH_HAH_ISOLATED_FORM = 'ﰆ';
            public const char ARABIC_LIGATURE_BEH_WITH_HAH_WITH_YEH_FINAL_FORM = 'ﷂ';
            public const char ARABIC_LIGATURE_BEH_WITH_HEH_INITIAL_FORM = 'ﲠ';
            public const char ARABIC_LIGATURE_BEH_WITH_HEH_MEDIAL_FORM = 'ﳢ';
            public const char ARABIC_LIGATURE_BEH_WITH_JEEM_INITIAL_FORM = 'ﲜ';
            public const char ARABIC_LIGATURE_BEH_WITH_JEEM_ISOLATED_FORM = 'ﰅ';
            public const char ARABIC_LIGATURE_BEH_WITH_KHAH_INITIAL_FORM = 'ﲞ';
            public const char ARABIC_LIGATURE_BEH_WITH_KHAH_ISOLATED_FORM = 'ﰇ';
            public const char ARABIC_LIGATURE_BEH_WITH_KHAH_WITH_YEH_FINAL_FORM = 'ﶞ';
            public const char ARABIC_LIGATURE_BEH_WITH_MEEM_FINAL_FORM = 'ﱬ';
            public const char ARABIC_LIGATURE_BEH_WITH_MEEM_INITIAL_FORM = 'ﲟ';
            public const char ARABIC_LIGATURE_BEH_WITH_MEEM_ISOLATED_FORM = 'ﰈ';
            public const char ARABIC_LIGATURE_BEH_WITH_MEEM_MEDIAL_FORM = 'ﳡ';
            public const char ARABIC_LIGATURE_BEH_WITH_NOON_FINAL_FORM = 'ﱭ';
            public const char ARABIC_LIGATURE_BEH_WITH_REH_FINAL_FORM = 'ﱪ';
            public const char ARABIC_LIGATURE_BEH_WITH_YEH_FINAL_FORM = 'ﱯ';
            public const char ARABIC_LIGATURE_BEH_WITH_YEH_ISOLATED_FORM = 'ﰊ';
            public const char ARABIC_LIGATURE_BEH_WITH_ZAIN_FINAL_FORM = 'ﱫ';
            /// <summary>
            /// This is one char standing for a whole phrase. An ordinal IndexOf for the phrase
            /// spelled in letters does not find it, and its Length of 1 says nothing about how wide
            /// it draws.
            /// </summary>
            public const char ARABIC_LIGATURE_BISMILLAH_AR_RAHMAN_AR_RAHEEM = '﷽';
            public const char ARABIC_LIGATURE_DAD_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﴣ';
            public const char ARABIC_LIGATURE_DAD_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﴇ';
            public const char ARABIC_LIGATURE_DAD_WITH_HAH_INITIAL_FORM = 'ﲵ';
            public const char ARABIC_LIGATURE_DAD_WITH_HAH_ISOLATED_FORM = 'ﰣ';
            public const char ARABIC_LIGATURE_DAD_WITH_HAH_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﵮ';
            public const char ARABIC_LIGATURE_DAD_WITH_HAH_WITH_YEH_FINAL_FORM = 'ﶫ';
            public const char ARABIC_LIGATURE_DAD_WITH_JEEM_INITIAL_FORM = 'ﲴ';
            public const char ARABIC_LIGATURE_DAD_WITH_JEEM_ISOLATED_FORM = 'ﰢ';
            public const char ARABIC_LIGATURE_DAD_WITH_KHAH_INITIAL_FORM = 'ﲶ';
            public const char ARABIC_LIGATURE_DAD_WITH_KHAH_ISOLATED_FORM = 'ﰤ';
            public const char ARABIC_LIGATURE_DAD_WITH_KHAH_WITH_MEEM_FINAL_FORM = 'ﵯ';
            public const char ARABIC_LIGATURE_DAD_WITH_KHAH_WITH_MEEM_INITIAL_FORM = 'ﵰ';
            public const char ARABIC_LIGATURE_DAD_WITH_MEEM_INITIAL_FORM = 'ﲷ';
            public const char ARABIC_LIGATURE_DAD_WITH_MEEM_ISOLATED_FORM = 'ﰥ';
            public const char ARABIC_LIGATURE_DAD_WITH_REH_FINAL_FORM = 'ﴬ';
            public const char ARABIC_LIGATURE_DAD_WITH_REH_ISOLATED_FORM = 'ﴐ';
            public const char ARABIC_LIGATURE_DAD_WITH_YEH_FINAL_FORM = 'ﴤ';
            public const char ARABIC_LIGATURE_DAD_WITH_YEH_ISOLATED_FORM = 'ﴈ';
            public const char ARABIC_LIGATURE_FEH_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﱼ';
            public const char ARABIC_LIGATURE_FEH_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﰱ';
            public const char ARABIC_LIGATURE_FEH_WITH_HAH_INITIAL_FORM = 'ﲿ';
            public const char ARABIC_LIGATURE_FEH_WITH_HAH_ISOLATED_FORM = 'ﰮ';
            public const char ARABIC_LIGATURE_FEH_WITH_JEEM_INITIAL_FORM = 'ﲾ';
            public const char ARABIC_LIGATURE_FEH_WITH_JEEM_ISOLATED_FORM = 'ﰭ';
            public const char ARABIC_LIGATURE_FEH_WITH_KHAH_INITIAL_FORM = 'ﳀ';
            public const char ARABIC_LIGATURE_FEH_WITH_KHAH_ISOLATED_FORM = 'ﰯ';
            public const char ARABIC_LIGATURE_FEH_WITH_KHAH_WITH_MEEM_FINAL_FORM = 'ﵼ';
            public const char ARABIC_LIGATURE_FEH_WITH_KHAH_WITH_MEEM_INITIAL_FORM = 'ﵽ';
            public const char ARABIC_LIGATURE_FEH_WITH_MEEM_INITIAL_FORM = 'ﳁ';
            public const char ARABIC_LIGATURE_FEH_WITH_MEEM_ISOLATED_FORM = 'ﰰ';
            public const char ARABIC_LIGATURE_FEH_WITH_MEEM_WITH_YEH_FINAL_FORM = 'ﷁ';
            public const char ARABIC_LIGATURE_FEH_WITH_YEH_FINAL_FORM = 'ﱽ';
            public const char ARABIC_LIGATURE_FEH_WITH_YEH_ISOLATED_FORM = 'ﰲ';
            public const char ARABIC_LIGATURE_GHAIN_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﴕ';
            public const char ARABIC_LIGATURE_GHAIN_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﳹ';
            public const char ARABIC_LIGATURE_GHAIN_WITH_JEEM_INITIAL_FORM = 'ﲼ';
            public const char ARABIC_LIGATURE_GHAIN_WITH_JEEM_ISOLATED_FORM = 'ﰫ';
            public const char ARABIC_LIGATURE_GHAIN_WITH_MEEM_INITIAL_FORM = 'ﲽ';
            public const char ARABIC_LIGATURE_GHAIN_WITH_MEEM_ISOLATED_FORM = 'ﰬ';
            public const char ARABIC_LIGATURE_GHAIN_WITH_MEEM_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﵻ';
            public const char ARABIC_LIGATURE_GHAIN_WITH_MEEM_WITH_MEEM_FINAL_FORM = 'ﵹ';
            public const char ARABIC_LIGATURE_GHAIN_WITH_MEEM_WITH_YEH_FINAL_FORM = 'ﵺ';
            public const char ARABIC_LIGATURE_GHAIN_WITH_YEH_FINAL_FORM = 'ﴖ';
            public const char ARABIC_LIGATURE_GHAIN_WITH_YEH_ISOLATED_FORM = 'ﳺ';
            public const char ARABIC_LIGATURE_HAH_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﴛ';
            public const char ARABIC_LIGATURE_HAH_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﳿ';
            public const char ARABIC_LIGATURE_HAH_WITH_JEEM_INITIAL_FORM = 'ﲩ';
            public const char ARABIC_LIGATURE_HAH_WITH_JEEM_ISOLATED_FORM = 'ﰗ';
            public const char ARABIC_LIGATURE_HAH_WITH_JEEM_WITH_YEH_FINAL_FORM = 'ﶿ';
            public const char ARABIC_LIGATURE_HAH_WITH_MEEM_INITIAL_FORM = 'ﲪ';
            public const char ARABIC_LIGATURE_HAH_WITH_MEEM_ISOLATED_FORM = 'ﰘ';
            public const char ARABIC_LIGATURE_HAH_WITH_MEEM_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﵛ';
            public const char ARABIC_LIGATURE_HAH_WITH_MEEM_WITH_YEH_FINAL_FORM = 'ﵚ';
            public const char ARABIC_LIGATURE_HAH_WITH_YEH_FINAL_FORM = 'ﴜ';
            public const char ARABIC_LIGATURE_HAH_WITH_YEH_ISOLATED_FORM = 'ﴀ';
            public const char ARABIC_LIGATURE_HEH_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﱓ';
            public const char ARABIC_LIGATURE_HEH_WITH_JEEM_INITIAL_FORM = 'ﳗ';
            public const char ARABIC_LIGATURE_HEH_WITH_JEEM_ISOLATED_FORM = 'ﱑ';
            public const char ARABIC_LIGATURE_HEH_WITH_MEEM_INITIAL_FORM = 'ﳘ';
            public const char ARABIC_LIGATURE_HEH_WITH_MEEM_ISOLATED_FORM = 'ﱒ';
            public const char ARABIC_LIGATURE_HEH_WITH_MEEM_WITH_JEEM_INITIAL_FORM = 'ﶓ';
            public const char ARABIC_LIGATURE_HEH_WITH_MEEM_WITH_MEEM_INITIAL_FORM = 'ﶔ';
            public const char ARABIC_LIGATURE_HEH_WITH_SUPERSCRIPT_ALEF_INITIAL_FORM = 'ﳙ';
            public const char ARABIC_LIGATURE_HEH_WITH_YEH_ISOLATED_FORM = 'ﱔ';
            public const char ARABIC_LIGATURE_JALLAJALALOUHOU = 'ﷻ';
            public const char ARABIC_LIGATURE_JEEM_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﴝ';
            public const char ARABIC_LIGATURE_JEEM_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﴁ';
            public const char ARABIC_LIGATURE_JEEM_WITH_HAH_INITIAL_FORM = 'ﲧ';
            public const char ARABIC_LIGATURE_JEEM_WITH_HAH_ISOLATED_FORM = 'ﰕ';
            public const char ARABIC_LIGATURE_JEEM_WITH_HAH_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﶦ';
            public const char ARABIC_LIGATURE_JEEM_WITH_HAH_WITH_YEH_FINAL_FORM = 'ﶾ';
            public const char ARABIC_LIGATURE_JEEM_WITH_MEEM_INITIAL_FORM = 'ﲨ';
            public const char ARABIC_LIGATURE_JEEM_WITH_MEEM_ISOLATED_FORM = 'ﰖ';
            public const char ARABIC_LIGATURE_JEEM_WITH_MEEM_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﶧ';
            public const char ARABIC_LIGATURE_JEEM_WITH_MEEM_WITH_HAH_FINAL_FORM = 'ﵘ';
            public const char ARABIC_LIGATURE_JEEM_WITH_MEEM_WITH_HAH_INITIAL_FORM = 'ﵙ';
            public const char ARABIC_LIGATURE_JEEM_WITH_MEEM_WITH_YEH_FINAL_FORM = 'ﶥ';
            public const char ARABIC_LIGATURE_JEEM_WITH_YEH_FINAL_FORM = 'ﴞ';
            public const char ARABIC_LIGATURE_JEEM_WITH_YEH_ISOLATED_FORM = 'ﴂ';
            public const char ARABIC_LIGATURE_KAF_WITH_ALEF_FINAL_FORM = 'ﲀ';
            public const char ARABIC_LIGATURE_KAF_WITH_ALEF_ISOLATED_FORM = 'ﰷ';
            public const char ARABIC_LIGATURE_KAF_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﲃ';
            public const char ARABIC_LIGATURE_KAF_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﰽ';
            public const char ARABIC_LIGATURE_KAF_WITH_HAH_INITIAL_FORM = 'ﳅ';
            public const char ARABIC_LIGATURE_KAF_WITH_HAH_ISOLATED_FORM = 'ﰹ';
            public const char ARABIC_LIGATURE_KAF_WITH_JEEM_INITIAL_FORM = 'ﳄ';
            public const char ARABIC_LIGATURE_KAF_WITH_JEEM_ISOLATED_FORM = 'ﰸ';
            public const char ARABIC_LIGATURE_KAF_WITH_KHAH_INITIAL_FORM = 'ﳆ';
            public const char ARABIC_LIGATURE_KAF_WITH_KHAH_ISOLATED_FORM = 'ﰺ';
            public const char ARABIC_LIGATURE_KAF_WITH_LAM_FINAL_FORM = 'ﲁ';
            public const char ARABIC_LIGATURE_KAF_WITH_LAM_INITIAL_FORM = 'ﳇ';
            public const char ARABIC_LIGATURE_KAF_WITH_LAM_ISOLATED_FORM = 'ﰻ';
            public const char ARABIC_LIGATURE_KAF_WITH_LAM_MEDIAL_FORM = 'ﳫ';
            public const char ARABIC_LIGATURE_KAF_WITH_MEEM_FINAL_FORM = 'ﲂ';
            public const char ARABIC_LIGATURE_KAF_WITH_MEEM_INITIAL_FORM = 'ﳈ';
            public const char ARABIC_LIGATURE_KAF_WITH_MEEM_ISOLATED_FORM = 'ﰼ';
            public const char ARABIC_LIGATURE_KAF_WITH_MEEM_MEDIAL_FORM = 'ﳬ';
            public const char ARABIC_LIGATURE_KAF_WITH_MEEM_WITH_MEEM_FINAL_FORM = 'ﶻ';
            public const char ARABIC_LIGATURE_KAF_WITH_MEEM_WITH_MEEM_INITIAL_FORM = 'ﷃ';
            public const char ARABIC_LIGATURE_KAF_WITH_MEEM_WITH_YEH_FINAL_FORM = 'ﶷ';
            public const char ARABIC_LIGATURE_KAF_WITH_YEH_FINAL_FORM = 'ﲄ';
            public const char ARABIC_LIGATURE_KAF_WITH_YEH_ISOLATED_FORM = 'ﰾ';
            public const char ARABIC_LIGATURE_KHAH_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﴟ';
            public const char ARABIC_LIGATURE_KHAH_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﴃ';
            public const char ARABIC_LIGATURE_KHAH_WITH_HAH_ISOLATED_FORM = 'ﰚ';
            public const char ARABIC_LIGATURE_KHAH_WITH_JEEM_INITIAL_FORM = 'ﲫ';
            public const char ARABIC_LIGATURE_KHAH_WITH_JEEM_ISOLATED_FORM = 'ﰙ';
            public const char ARABIC_LIGATURE_KHAH_WITH_MEEM_INITIAL_FORM = 'ﲬ';
            public const char ARABIC_LIGATURE_KHAH_WITH_MEEM_ISOLATED_FORM = 'ﰛ';
            public const char ARABIC_LIGATURE_KHAH_WITH_YEH_FINAL_FORM = 'ﴠ';
            public const char ARABIC_LIGATURE_KHAH_WITH_YEH_ISOLATED_FORM = 'ﴄ';
            /// <summary>
            /// LAM_WITH_ALEF ligatures come only as FINAL and ISOLATED because ALEF ends the join.
            /// The variants with hamza and madda follow the same two-form pattern.
            /// </summary>
            public const char ARABIC_LIGATURE_LAM_WITH_ALEF_FINAL_FORM = 'ﻼ';
            /// <summary>
            /// Under FormKC this one char becomes ARABIC_LETTER_LAM followed by ARABIC_LETTER_ALEF.
            /// A string holding only this char grows from Length 1 to 2 and then equals the
            /// two-letter string built from the base constants.
            /// </summary>
            public const char ARABIC_LIGATURE_LAM_WITH_ALEF_ISOLATED_FORM = 'ﻻ';
            public const char ARABIC_LIGATURE_LAM_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﲆ';
            public const char ARABIC_LIGATURE_LAM_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﱃ';
            public const char ARABIC_LIGATURE_LAM_WITH_ALEF_WITH_HAMZA_ABOVE_FINAL_FORM = 'ﻸ';
            public const char ARABIC_LIGATURE_LAM_WITH_ALEF_WITH_HAMZA_ABOVE_ISOLATED_FORM = 'ﻷ';
            public const char ARABIC_LIGATURE_LAM_WITH_ALEF_WITH_HAMZA_BELOW_FINAL_FORM = 'ﻺ';
            public const char ARABIC_LIGATURE_LAM_WITH_ALEF_WITH_HAMZA_BELOW_ISOLATED_FORM = 'ﻹ';
            public const char ARABIC_LIGATURE_LAM_WITH_ALEF_WITH_MADDA_ABOVE_FINAL_FORM = 'ﻶ';
            public const char ARABIC_LIGATURE_LAM_WITH_ALEF_WITH_MADDA_ABOVE_ISOLATED_FORM = 'ﻵ';
            public const char ARABIC_LIGATURE_LAM_WITH_HAH_INITIAL_FORM = 'ﳊ';
            public const char ARABIC_LIGATURE_LAM_WITH_HAH_ISOLATED_FORM = 'ﱀ';
            public const char ARABIC_LIGATURE_LAM_WITH_HAH_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﶂ';
            public const char ARABIC_LIGATURE_LAM_WITH_HAH_WITH_MEEM_FINAL_FORM = 'ﶀ';
            public const char ARABIC_LIGATURE_LAM_WITH_HAH_WITH_MEEM_INITIAL_FORM = 'ﶵ';
            public const char ARABIC_LIGATURE_LAM_WITH_HAH_WITH_YEH_FINAL_FORM = 'ﶁ';
            public const char ARABIC_LIGATURE_LAM_WITH_HEH_INITIAL_FORM = 'ﳍ';
            public const char ARABIC_LIGATURE_LAM_WITH_JEEM_INITIAL_FORM = 'ﳉ';
            public const char ARABIC_LIGATURE_LAM_WITH_JEEM_ISOLATED_FORM = 'ﰿ';
            public const char ARABIC_LIGATURE_LAM_WITH_JEEM_WITH_JEEM_FINAL_FORM = 'ﶄ';
            public const char ARABIC_LIGATURE_LAM_WITH_JEEM_WITH_JEEM_INITIAL_FORM = 'ﶃ';
            public const char ARABIC_LIGATURE_LAM_WITH_JEEM_WITH_MEEM_FINAL_FORM = 'ﶼ';
            public const char ARABIC_LIGATURE_LAM_WITH_JEEM_WITH_MEEM_INITIAL_FORM = 'ﶺ';
            public const char ARABIC_LIGATURE_LAM_WITH_JEEM_WITH_YEH_FINAL_FORM = 'ﶬ';
            public const char ARABIC_LIGATURE_LAM_WITH_KHAH_INITIAL_FORM = 'ﳋ';
            public const char ARABIC_LIGATURE_LAM_WITH_KHAH_ISOLATED_FORM = 'ﱁ';
            public const char ARABIC_LIGATURE_LAM_WITH_KHAH_WITH_MEEM_FINAL_FORM = 'ﶅ';
            public const char ARABIC_LIGATURE_LAM_WITH_KHAH_WITH_MEEM_INITIAL_FORM = 'ﶆ';
            public const char ARABIC_LIGATURE_LAM_WITH_MEEM_FINAL_FORM = 'ﲅ';
            public const char ARABIC_LIGATURE_LAM_WITH_MEEM_INITIAL_FORM = 'ﳌ';
            public const char ARABIC_LIGATURE_LAM_WITH_MEEM_ISOLATED_FORM = 'ﱂ';
            public const char ARABIC_LIGATURE_LAM_WITH_MEEM_MEDIAL_FORM = 'ﳭ';
            public const char ARABIC_LIGATURE_LAM_WITH_MEEM_WITH_HAH_FINAL_FORM = 'ﶇ';
            public const char ARABIC_LIGATURE_LAM_WITH_MEEM_WITH_HAH_INITIAL_FORM = 'ﶈ';
            public const char ARABIC_LIGATURE_LAM_WITH_MEEM_WITH_YEH_FINAL_FORM = 'ﶭ';
            public const char ARABIC_LIGATURE_LAM_WITH_YEH_FINAL_FORM = 'ﲇ';
            public const char ARABIC_LIGATURE_LAM_WITH_YEH_ISOLATED_FORM = 'ﱄ';
            public const char ARABIC_LIGATURE_MEEM_WITH_ALEF_FINAL_FORM = 'ﲈ';
            public const char ARABIC_LIGATURE_MEEM_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﱉ';
            public const char ARABIC_LIGATURE_MEEM_WITH_HAH_INITIAL_FORM = 'ﳏ';
            public const char ARABIC_LIGATURE_MEEM_WITH_HAH_ISOLATED_FORM = 'ﱆ';
            public const char ARABIC_LIGATURE_MEEM_WITH_HAH_WITH_JEEM_INITIAL_FORM = 'ﶉ';
            public const char ARABIC_LIGATURE_MEEM_WITH_HAH_WITH_MEEM_INITIAL_FORM = 'ﶊ';
            public const char ARABIC_LIGATURE_MEEM_WITH_HAH_WITH_YEH_FINAL_FORM = 'ﶋ';
            public const char ARABIC_LIGATURE_MEEM_WITH_JEEM_INITIAL_FORM = 'ﳎ';
            public const char ARABIC_LIGATURE_MEEM_WITH_JEEM_ISOLATED_FORM = 'ﱅ';
            public const char ARABIC_LIGATURE_MEEM_WITH_JEEM_WITH_HAH_INITIAL_FORM = 'ﶌ';
            public const char ARABIC_LIGATURE_MEEM_WITH_JEEM_WITH_KHAH_INITIAL_FORM = 'ﶒ';
            public const char ARABIC_LIGATURE_MEEM_WITH_JEEM_WITH_MEEM_INITIAL_FORM = 'ﶍ';
            public const char ARABIC_LIGATURE_MEEM_WITH_JEEM_WITH_YEH_FINAL_FORM = 'ﷀ';
            public const char ARABIC_LIGATURE_MEEM_WITH_KHAH_INITIAL_FORM = 'ﳐ';
            public const char ARABIC_LIGATURE_MEEM_WITH_KHAH_ISOLATED_FORM = 'ﱇ';
            public const char ARABIC_LIGATURE_MEEM_WITH_KHAH_WITH_JEEM_INITIAL_FORM = 'ﶎ';
            public const char ARABIC_LIGATURE_MEEM_WITH_KHAH_WITH_MEEM_INITIAL_FORM = 'ﶏ';
            public const char ARABIC_LIGATURE_MEEM_WITH_KHAH_WITH_YEH_FINAL_FORM = 'ﶹ';
            public const char ARABIC_LIGATURE_MEEM_WITH_MEEM_FINAL_FORM = 'ﲉ';
            public const char ARABIC_LIGATURE_MEEM_WITH_MEEM_INITIAL_FORM = 'ﳑ';
            public const char ARABIC_LIGATURE_MEEM_WITH_MEEM_ISOLATED_FORM = 'ﱈ';
            public const char ARABIC_LIGATURE_MEEM_WITH_MEEM_WITH_YEH_FINAL_FORM = 'ﶱ';
            public const char ARABIC_LIGATURE_MEEM_WITH_YEH_ISOLATED_FORM = 'ﱊ';
            public const char ARABIC_LIGATURE_MOHAMMAD_ISOLATED_FORM = 'ﷴ';
            public const char ARABIC_LIGATURE_NOON_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﲎ';
            public const char ARABIC_LIGATURE_NOON_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﱏ';
            public const char ARABIC_LIGATURE_NOON_WITH_HAH_INITIAL_FORM = 'ﳓ';
            public const char ARABIC_LIGATURE_NOON_WITH_HAH_ISOLATED_FORM = 'ﱌ';
            public const char ARABIC_LIGATURE_NOON_WITH_HAH_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﶖ';
            public const char ARABIC_LIGATURE_NOON_WITH_HAH_WITH_MEEM_INITIAL_FORM = 'ﶕ';
            public const char ARABIC_LIGATURE_NOON_WITH_HAH_WITH_YEH_FINAL_FORM = 'ﶳ';
            public const char ARABIC_LIGATURE_NOON_WITH_HEH_INITIAL_FORM = 'ﳖ';
            public const char ARABIC_LIGATURE_NOON_WITH_HEH_MEDIAL_FORM = 'ﳯ';
            public const char ARABIC_LIGATURE_NOON_WITH_JEEM_INITIAL_FORM = 'ﳒ';
            public const char ARABIC_LIGATURE_NOON_WITH_JEEM_ISOLATED_FORM = 'ﱋ';
            public const char ARABIC_LIGATURE_NOON_WITH_JEEM_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﶙ';
            public const char ARABIC_LIGATURE_NOON_WITH_JEEM_WITH_HAH_FINAL_FORM = 'ﶽ';
            public const char ARABIC_LIGATURE_NOON_WITH_JEEM_WITH_HAH_INITIAL_FORM = 'ﶸ';
            public const char ARABIC_LIGATURE_NOON_WITH_JEEM_WITH_MEEM_FINAL_FORM = 'ﶗ';
            public const char ARABIC_LIGATURE_NOON_WITH_JEEM_WITH_MEEM_INITIAL_FORM = 'ﶘ';
            public const char ARABIC_LIGATURE_NOON_WITH_JEEM_WITH_YEH_FINAL_FORM = 'ﷇ';
            public const char ARABIC_LIGATURE_NOON_WITH_KHAH_INITIAL_FORM = 'ﳔ';
            public const char ARABIC_LIGATURE_NOON_WITH_KHAH_ISOLATED_FORM = 'ﱍ';
            public const char ARABIC_LIGATURE_NOON_WITH_MEEM_FINAL_FORM = 'ﲌ';
            public const char ARABIC_LIGATURE_NOON_WITH_MEEM_INITIAL_FORM = 'ﳕ';
            public const char ARABIC_LIGATURE_NOON_WITH_MEEM_ISOLATED_FORM = 'ﱎ';
            public const char ARABIC_LIGATURE_NOON_WITH_MEEM_MEDIAL_FORM = 'ﳮ';
            public const char ARABIC_LIGATURE_NOON_WITH_MEEM_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﶛ';
            public const char ARABIC_LIGATURE_NOON_WITH_MEEM_WITH_YEH_FINAL_FORM = 'ﶚ';
            public const char ARABIC_LIGATURE_NOON_WITH_NOON_FINAL_FORM = 'ﲍ';
            public const char ARABIC_LIGATURE_NOON_WITH_REH_FINAL_FORM = 'ﲊ';
            public const char ARABIC_LIGATURE_NOON_WITH_YEH_FINAL_FORM = 'ﲏ';
            public const char ARABIC_LIGATURE_NOON_WITH_YEH_ISOLATED_FORM = 'ﱐ';
            public const char ARABIC_LIGATURE_NOON_WITH_ZAIN_FINAL_FORM = 'ﲋ';
            public const char ARABIC_LIGATURE_QAF_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﱾ';
            public const char ARABIC_LIGATURE_QAF_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﰵ';
            public const char ARABIC_LIGATURE_QAF_WITH_HAH_INITIAL_FORM = 'ﳂ';
            public const char ARABIC_LIGATURE_QAF_WITH_HAH_ISOLATED_FORM = 'ﰳ';
            public const char ARABIC_LIGATURE_QAF_WITH_MEEM_INITIAL_FORM = 'ﳃ';
            public const char ARABIC_LIGATURE_QAF_WITH_MEEM_ISOLATED_FORM = 'ﰴ';
            public const char ARABIC_LIGATURE_QAF_WITH_MEEM_WITH_HAH_FINAL_FORM = 'ﵾ';
            public const char ARABIC_LIGATURE_QAF_WITH_MEEM_WITH_HAH_INITIAL_FORM = 'ﶴ';
            public const char ARABIC_LIGATURE_QAF_WITH_MEEM_WITH_MEEM_FINAL_FORM = 'ﵿ';
            public const char ARABIC_LIGATURE_QAF_WITH_MEEM_WITH_YEH_FINAL_FORM = 'ﶲ';
            public const char ARABIC_LIGATURE_QAF_WITH_YEH_FINAL_FORM = 'ﱿ';
            public const char ARABIC_LIGATURE_QAF_WITH_YEH_ISOLATED_FORM = 'ﰶ';
            public const char ARABIC_LIGATURE_QALA_USED_AS_KORANIC_STOP_SIGN_ISOLATED_FORM = 'ﷱ';
            public const char ARABIC_LIGATURE_RASOUL_ISOLATED_FORM = 'ﷶ';
            public const char ARABIC_LIGATURE_REH_WITH_SUPERSCRIPT_ALEF_ISOLATED_FORM = 'ﱜ';
            public const char ARABIC_LIGATURE_SAD_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﴡ';
            public const char ARABIC_LIGATURE_SAD_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﴅ';
            public const char ARABIC_LIGATURE_SAD_WITH_HAH_INITIAL_FORM = 'ﲱ';
            public const char ARABIC_LIGATURE_SAD_WITH_HAH_ISOLATED_FORM = 'ﰠ';
            public const char ARABIC_LIGATURE_SAD_WITH_HAH_WITH_HAH_FINAL_FORM = 'ﵤ';
            public const char ARABIC_LIGATURE_SAD_WITH_HAH_WITH_HAH_INITIAL_FORM = 'ﵥ';
            public const char ARABIC_LIGATURE_SAD_WITH_HAH_WITH_YEH_FINAL_FORM = 'ﶩ';
            public const char ARABIC_LIGATURE_SAD_WITH_KHAH_INITIAL_FORM = 'ﲲ';
            public const char ARABIC_LIGATURE_SAD_WITH_MEEM_INITIAL_FORM = 'ﲳ';
            public const char ARABIC_LIGATURE_SAD_WITH_MEEM_ISOLATED_FORM = 'ﰡ';
            public const char ARABIC_LIGATURE_SAD_WITH_MEEM_WITH_MEEM_FINAL_FORM = 'ﵦ';
            public const char ARABIC_LIGATURE_SAD_WITH_MEEM_WITH_MEEM_INITIAL_FORM = 'ﷅ';
            public const char ARABIC_LIGATURE_SAD_WITH_REH_FINAL_FORM = 'ﴫ';
            public const char ARABIC_LIGATURE_SAD_WITH_REH_ISOLATED_FORM = 'ﴏ';
            public const char ARABIC_LIGATURE_SAD_WITH_YEH_FINAL_FORM = 'ﴢ';
            public const char ARABIC_LIGATURE_SAD_WITH_YEH_ISOLATED_FORM = 'ﴆ';
            public const char ARABIC_LIGATURE_SALAM_ISOLATED_FORM = 'ﷵ';
            public const char ARABIC_LIGATURE_SALLALLAHOU_ALAYHE_WASALLAM = 'ﷺ';
            public const char ARABIC_LIGATURE_SALLA_ISOLATED_FORM = 'ﷹ';
            public const char ARABIC_LIGATURE_SALLA_USED_AS_KORANIC_STOP_SIGN_ISOLATED_FORM = 'ﷰ';
            public const char ARABIC_LIGATURE_SEEN_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﴗ';
            public const char ARABIC_LIGATURE_SEEN_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﳻ';
            public const char ARABIC_LIGATURE_SEEN_WITH_HAH_INITIAL_FORM = 'ﲮ';
            public const char ARABIC_LIGATURE_SEEN_WITH_HAH_ISOLATED_FORM = 'ﰝ';
            public const char ARABIC_LIGATURE_SEEN_WITH_HAH_MEDIAL_FORM = 'ﴵ';
            public const char ARABIC_LIGATURE_SEEN_WITH_HAH_WITH_JEEM_INITIAL_FORM = 'ﵜ';
            public const char ARABIC_LIGATURE_SEEN_WITH_HEH_INITIAL_FORM = 'ﴱ';
            public const char ARABIC_LIGATURE_SEEN_WITH_HEH_MEDIAL_FORM = 'ﳨ';
            public const char ARABIC_LIGATURE_SEEN_WITH_JEEM_INITIAL_FORM = 'ﲭ';
            public const char ARABIC_LIGATURE_SEEN_WITH_JEEM_ISOLATED_FORM = 'ﰜ';
            public const char ARABIC_LIGATURE_SEEN_WITH_JEEM_MEDIAL_FORM = 'ﴴ';
            public const char ARABIC_LIGATURE_SEEN_WITH_JEEM_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﵞ';
            public const char ARABIC_LIGATURE_SEEN_WITH_JEEM_WITH_HAH_INITIAL_FORM = 'ﵝ';
            public const char ARABIC_LIGATURE_SEEN_WITH_KHAH_INITIAL_FORM = 'ﲯ';
            public const char ARABIC_LIGATURE_SEEN_WITH_KHAH_ISOLATED_FORM = 'ﰞ';
            public const char ARABIC_LIGATURE_SEEN_WITH_KHAH_MEDIAL_FORM = 'ﴶ';
            public const char ARABIC_LIGATURE_SEEN_WITH_KHAH_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﶨ';
            public const char ARABIC_LIGATURE_SEEN_WITH_KHAH_WITH_YEH_FINAL_FORM = 'ﷆ';
            public const char ARABIC_LIGATURE_SEEN_WITH_MEEM_INITIAL_FORM = 'ﲰ';
            public const char ARABIC_LIGATURE_SEEN_WITH_MEEM_ISOLATED_FORM = 'ﰟ';
            public const char ARABIC_LIGATURE_SEEN_WITH_MEEM_MEDIAL_FORM = 'ﳧ';
            public const char ARABIC_LIGATURE_SEEN_WITH_MEEM_WITH_HAH_FINAL_FORM = 'ﵟ';
            public const char ARABIC_LIGATURE_SEEN_WITH_MEEM_WITH_HAH_INITIAL_FORM = 'ﵠ';
            public const char ARABIC_LIGATURE_SEEN_WITH_MEEM_WITH_JEEM_INITIAL_FORM = 'ﵡ';
            public const char ARABIC_LIGATURE_SEEN_WITH_MEEM_WITH_MEEM_FINAL_FORM = 'ﵢ';
            public const char ARABIC_LIGATURE_SEEN_WITH_MEEM_WITH_MEEM_INITIAL_FORM = 'ﵣ';
            public const char ARABIC_LIGATURE_SEEN_WITH_REH_FINAL_FORM = 'ﴪ';
            public const char ARABIC_LIGATURE_SEEN_WITH_REH_ISOLATED_FORM = 'ﴎ';
            public const char ARABIC_LIGATURE_SEEN_WITH_YEH_FINAL_FORM = 'ﴘ';
            public const char ARABIC_LIGATURE_SEEN_WITH_YEH_ISOLATED_FORM = 'ﳼ';
            /// <summary>
            /// The SHADDA-with-vowel ligatures are isolated or medial spacing forms of two
            /// combining marks. FormKC expands each into a sequence that contains both marks in
            /// canonical order, so their order in the result can differ from the order the name
            /// suggests.
            /// </summary>
            public const char ARABIC_LIGATURE_SHADDA_WITH_DAMMATAN_ISOLATED_FORM = 'ﱞ';
            public const char ARABIC_LIGATURE_SHADDA_WITH_DAMMA_ISOLATED_FORM = 'ﱡ';
            public const char ARABIC_LIGATURE_SHADDA_WITH_DAMMA_MEDIAL_FORM = 'ﳳ';
            public const char ARABIC_LIGATURE_SHADDA_WITH_FATHA_ISOLATED_FORM = 'ﱠ';
            public const char ARABIC_LIGATURE_SHADDA_WITH_FATHA_MEDIAL_FORM = 'ﳲ';
            public const char ARABIC_LIGATURE_SHADDA_WITH_KASRATAN_ISOLATED_FORM = 'ﱟ';
            public const char ARABIC_LIGATURE_SHADDA_WITH_KASRA_ISOLATED_FORM = 'ﱢ';
            public const char ARABIC_LIGATURE_SHADDA_WITH_KASRA_MEDIAL_FORM = 'ﳴ';
            public const char ARABIC_LIGATURE_SHADDA_WITH_SUPERSCRIPT_ALEF_ISOLATED_FORM = 'ﱣ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﴙ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﳽ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_HAH_FINAL_FORM = 'ﴦ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_HAH_INITIAL_FORM = 'ﴮ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_HAH_ISOLATED_FORM = 'ﴊ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_HAH_MEDIAL_FORM = 'ﴸ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_HAH_WITH_MEEM_FINAL_FORM = 'ﵧ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_HAH_WITH_MEEM_INITIAL_FORM = 'ﵨ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_HAH_WITH_YEH_FINAL_FORM = 'ﶪ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_HEH_INITIAL_FORM = 'ﴲ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_HEH_MEDIAL_FORM = 'ﳪ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_JEEM_FINAL_FORM = 'ﴥ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_JEEM_INITIAL_FORM = 'ﴭ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_JEEM_ISOLATED_FORM = 'ﴉ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_JEEM_MEDIAL_FORM = 'ﴷ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_JEEM_WITH_YEH_FINAL_FORM = 'ﵩ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_KHAH_FINAL_FORM = 'ﴧ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_KHAH_INITIAL_FORM = 'ﴯ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_KHAH_ISOLATED_FORM = 'ﴋ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_KHAH_MEDIAL_FORM = 'ﴹ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_MEEM_FINAL_FORM = 'ﴨ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_MEEM_INITIAL_FORM = 'ﴰ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_MEEM_ISOLATED_FORM = 'ﴌ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_MEEM_MEDIAL_FORM = 'ﳩ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_MEEM_WITH_KHAH_FINAL_FORM = 'ﵪ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_MEEM_WITH_KHAH_INITIAL_FORM = 'ﵫ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_MEEM_WITH_MEEM_FINAL_FORM = 'ﵬ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_MEEM_WITH_MEEM_INITIAL_FORM = 'ﵭ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_REH_FINAL_FORM = 'ﴩ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_REH_ISOLATED_FORM = 'ﴍ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_YEH_FINAL_FORM = 'ﴚ';
            public const char ARABIC_LIGATURE_SHEEN_WITH_YEH_ISOLATED_FORM = 'ﳾ';
            public const char ARABIC_LIGATURE_TAH_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﴑ';
            public const char ARABIC_LIGATURE_TAH_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﳵ';
            public const char ARABIC_LIGATURE_TAH_WITH_HAH_INITIAL_FORM = 'ﲸ';
            public const char ARABIC_LIGATURE_TAH_WITH_HAH_ISOLATED_FORM = 'ﰦ';
            public const char ARABIC_LIGATURE_TAH_WITH_MEEM_INITIAL_FORM = 'ﴳ';
            public const char ARABIC_LIGATURE_TAH_WITH_MEEM_ISOLATED_FORM = 'ﰧ';
            public const char ARABIC_LIGATURE_TAH_WITH_MEEM_MEDIAL_FORM = 'ﴺ';
            public const char ARABIC_LIGATURE_TAH_WITH_MEEM_WITH_HAH_FINAL_FORM = 'ﵱ';
            public const char ARABIC_LIGATURE_TAH_WITH_MEEM_WITH_HAH_INITIAL_FORM = 'ﵲ';
            public const char ARABIC_LIGATURE_TAH_WITH_MEEM_WITH_MEEM_INITIAL_FORM = 'ﵳ';
            public const char ARABIC_LIGATURE_TAH_WITH_MEEM_WITH_YEH_FINAL_FORM = 'ﵴ';
            public const char ARABIC_LIGATURE_TAH_WITH_YEH_FINAL_FORM = 'ﴒ';
            public const char ARABIC_LIGATURE_TAH_WITH_YEH_ISOLATED_FORM = 'ﳶ';
            public const char ARABIC_LIGATURE_TEH_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﱴ';
            public const char ARABIC_LIGATURE_TEH_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﰏ';
            public const char ARABIC_LIGATURE_TEH_WITH_HAH_INITIAL_FORM = 'ﲢ';
            public const char ARABIC_LIGATURE_TEH_WITH_HAH_ISOLATED_FORM = 'ﰌ';
            public const char ARABIC_LIGATURE_TEH_WITH_HAH_WITH_JEEM_FINAL_FORM = 'ﵑ';
            public const char ARABIC_LIGATURE_TEH_WITH_HAH_WITH_JEEM_INITIAL_FORM = 'ﵒ';
            public const char ARABIC_LIGATURE_TEH_WITH_HAH_WITH_MEEM_INITIAL_FORM = 'ﵓ';
            public const char ARABIC_LIGATURE_TEH_WITH_HEH_INITIAL_FORM = 'ﲥ';
            public const char ARABIC_LIGATURE_TEH_WITH_HEH_MEDIAL_FORM = 'ﳤ';
            public const char ARABIC_LIGATURE_TEH_WITH_JEEM_INITIAL_FORM = 'ﲡ';
            public const char ARABIC_LIGATURE_TEH_WITH_JEEM_ISOLATED_FORM = 'ﰋ';
            public const char ARABIC_LIGATURE_TEH_WITH_JEEM_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﶠ';
            public const char ARABIC_LIGATURE_TEH_WITH_JEEM_WITH_MEEM_INITIAL_FORM = 'ﵐ';
            public const char ARABIC_LIGATURE_TEH_WITH_JEEM_WITH_YEH_FINAL_FORM = 'ﶟ';
            public const char ARABIC_LIGATURE_TEH_WITH_KHAH_INITIAL_FORM = 'ﲣ';
            public const char ARABIC_LIGATURE_TEH_WITH_KHAH_ISOLATED_FORM = 'ﰍ';
            public const char ARABIC_LIGATURE_TEH_WITH_KHAH_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﶢ';
            public const char ARABIC_LIGATURE_TEH_WITH_KHAH_WITH_MEEM_INITIAL_FORM = 'ﵔ';
            public const char ARABIC_LIGATURE_TEH_WITH_KHAH_WITH_YEH_FINAL_FORM = 'ﶡ';
            public const char ARABIC_LIGATURE_TEH_WITH_MEEM_FINAL_FORM = 'ﱲ';
            public const char ARABIC_LIGATURE_TEH_WITH_MEEM_INITIAL_FORM = 'ﲤ';
            public const char ARABIC_LIGATURE_TEH_WITH_MEEM_ISOLATED_FORM = 'ﰎ';
            public const char ARABIC_LIGATURE_TEH_WITH_MEEM_MEDIAL_FORM = 'ﳣ';
            public const char ARABIC_LIGATURE_TEH_WITH_MEEM_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﶤ';
            public const char ARABIC_LIGATURE_TEH_WITH_MEEM_WITH_HAH_INITIAL_FORM = 'ﵖ';
            public const char ARABIC_LIGATURE_TEH_WITH_MEEM_WITH_JEEM_INITIAL_FORM = 'ﵕ';
            public const char ARABIC_LIGATURE_TEH_WITH_MEEM_WITH_KHAH_INITIAL_FORM = 'ﵗ';
            public const char ARABIC_LIGATURE_TEH_WITH_MEEM_WITH_YEH_FINAL_FORM = 'ﶣ';
            public const char ARABIC_LIGATURE_TEH_WITH_NOON_FINAL_FORM = 'ﱳ';
            public const char ARABIC_LIGATURE_TEH_WITH_REH_FINAL_FORM = 'ﱰ';
            public const char ARABIC_LIGATURE_TEH_WITH_YEH_FINAL_FORM = 'ﱵ';
            public const char ARABIC_LIGATURE_TEH_WITH_YEH_ISOLATED_FORM = 'ﰐ';
            public const char ARABIC_LIGATURE_TEH_WITH_ZAIN_FINAL_FORM = 'ﱱ';
            public const char ARABIC_LIGATURE_THAL_WITH_SUPERSCRIPT_ALEF_ISOLATED_FORM = 'ﱛ';
            public const char ARABIC_LIGATURE_THEH_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﱺ';
            public const char ARABIC_LIGATURE_THEH_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﰓ';
            public const char ARABIC_LIGATURE_THEH_WITH_HEH_MEDIAL_FORM = 'ﳦ';
            public const char ARABIC_LIGATURE_THEH_WITH_JEEM_ISOLATED_FORM = 'ﰑ';
            public const char ARABIC_LIGATURE_THEH_WITH_MEEM_FINAL_FORM = 'ﱸ';
            public const char ARABIC_LIGATURE_THEH_WITH_MEEM_INITIAL_FORM = 'ﲦ';
            public const char ARABIC_LIGATURE_THEH_WITH_MEEM_ISOLATED_FORM = 'ﰒ';
            public const char ARABIC_LIGATURE_THEH_WITH_MEEM_MEDIAL_FORM = 'ﳥ';
            public const char ARABIC_LIGATURE_THEH_WITH_NOON_FINAL_FORM = 'ﱹ';
            public const char ARABIC_LIGATURE_THEH_WITH_REH_FINAL_FORM = 'ﱶ';
            public const char ARABIC_LIGATURE_THEH_WITH_YEH_FINAL_FORM = 'ﱻ';
            public const char ARABIC_LIGATURE_THEH_WITH_YEH_ISOLATED_FORM = 'ﰔ';
            public const char ARABIC_LIGATURE_THEH_WITH_ZAIN_FINAL_FORM = 'ﱷ';
            public const char ARABIC_LIGATURE_UIGHUR_KIRGHIZ_YEH_WITH_HAMZA_ABOVE_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﯺ';
            public const char ARABIC_LIGATURE_UIGHUR_KIRGHIZ_YEH_WITH_HAMZA_ABOVE_WITH_ALEF_MAKSURA_INITIAL_FORM = 'ﯻ';
            public const char ARABIC_LIGATURE_UIGHUR_KIRGHIZ_YEH_WITH_HAMZA_ABOVE_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﯹ';
            public const char ARABIC_LIGATURE_WASALLAM_ISOLATED_FORM = 'ﷸ';
            public const char ARABIC_LIGATURE_YEH_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﲕ';
            public const char ARABIC_LIGATURE_YEH_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﱙ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAH_INITIAL_FORM = 'ﳛ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAH_ISOLATED_FORM = 'ﱖ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAH_WITH_YEH_FINAL_FORM = 'ﶮ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_AE_FINAL_FORM = 'ﯭ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_AE_ISOLATED_FORM = 'ﯬ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_ALEF_FINAL_FORM = 'ﯫ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_ALEF_ISOLATED_FORM = 'ﯪ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_ALEF_MAKSURA_FINAL_FORM = 'ﱨ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_ALEF_MAKSURA_ISOLATED_FORM = 'ﰃ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_E_FINAL_FORM = 'ﯷ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_E_INITIAL_FORM = 'ﯸ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_E_ISOLATED_FORM = 'ﯶ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_HAH_INITIAL_FORM = 'ﲘ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_HAH_ISOLATED_FORM = 'ﰁ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_HEH_INITIAL_FORM = 'ﲛ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_HEH_MEDIAL_FORM = 'ﳠ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_JEEM_INITIAL_FORM = 'ﲗ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_JEEM_ISOLATED_FORM = 'ﰀ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_KHAH_INITIAL_FORM = 'ﲙ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_MEEM_FINAL_FORM = 'ﱦ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_MEEM_INITIAL_FORM = 'ﲚ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_MEEM_ISOLATED_FORM = 'ﰂ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_MEEM_MEDIAL_FORM = 'ﳟ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_NOON_FINAL_FORM = 'ﱧ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_OE_FINAL_FORM = 'ﯳ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_OE_ISOLATED_FORM = 'ﯲ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_REH_FINAL_FORM = 'ﱤ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_U_FINAL_FORM = 'ﯱ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_U_ISOLATED_FORM = 'ﯰ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_WAW_FINAL_FORM = 'ﯯ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_WAW_ISOLATED_FORM = 'ﯮ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_YEH_FINAL_FORM = 'ﱩ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_YEH_ISOLATED_FORM = 'ﰄ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_YU_FINAL_FORM = 'ﯵ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_YU_ISOLATED_FORM = 'ﯴ';
            public const char ARABIC_LIGATURE_YEH_WITH_HAMZA_ABOVE_WITH_ZAIN_FINAL_FORM = 'ﱥ';
            public const char ARABIC_LIGATURE_YEH_WITH_HEH_INITIAL_FORM = 'ﳞ';
            public const char ARABIC_LIGATURE_YEH_WITH_HEH_MEDIAL_FORM = 'ﳱ';
            public const char ARABIC_LIGATURE_YEH_WITH_JEEM_INITIAL_FORM = 'ﳚ';
            public const char ARABIC_LIGATURE_YEH_WITH_JEEM_ISOLATED_FORM = 'ﱕ';
            public const char ARABIC_LIGATURE_YEH_WITH_JEEM_WITH_YEH_FINAL_FORM = 'ﶯ';
            public const char ARABIC_LIGATURE_YEH_WITH_KHAH_INITIAL_FORM = 'ﳜ';
            public const char ARABIC_LIGATURE_YEH_WITH_KHAH_ISOLATED_FORM = 'ﱗ';
            public const char ARABIC_LIGATURE_YEH_WITH_MEEM_FINAL_FORM = 'ﲓ';
            public const char ARABIC_LIGATURE_YEH_WITH_MEEM_INITIAL_FORM = 'ﳝ';
            public const char ARABIC_LIGATURE_YEH_WITH_MEEM_ISOLATED_FORM = 'ﱘ';
            public const char ARABIC_LIGATURE_YEH_WITH_MEEM_MEDIAL_FORM = 'ﳰ';
            public const char ARABIC_LIGATURE_YEH_WITH_MEEM_WITH_MEEM_FINAL_FORM = 'ﶜ';
            public const char ARABIC_LIGATURE_YEH_WITH_MEEM_WITH_MEEM_INITIAL_FORM = 'ﶝ';
            public const char ARABIC_LIGATURE_YEH_WITH_MEEM_WITH_YEH_FINAL_FORM = 'ﶰ';
            public const char ARABIC_LIGATURE_YEH_WITH_NOON_FINAL_FORM = 'ﲔ';
            public const char ARABIC_LIGATURE_YEH_WITH_REH_FINAL_FORM = 'ﲑ';
            public const char ARABIC_LIGATURE_YEH_WITH_YEH_FINAL_FORM = 'ﲖ';
            public const char ARABIC_LIGATURE_YEH_WITH_YEH_ISOLATED_FORM = 'ﱚ';
            public const char ARABIC_LIGATURE_YEH_WITH_ZAIN_FINAL_FORM = 'ﲒ';
            public const char ARABIC_LIGATURE_ZAH_WITH_MEEM_INITIAL_FORM = 'ﲹ';
            public const char ARABIC_LIGATURE_ZAH_WITH_MEEM_ISOLATED_FORM = 'ﰨ';
            public const char ARABIC_LIGATURE_ZAH_WITH_MEEM_MEDIAL_FORM = 'ﴻ';
            /// <summary>
            /// This combining mark is the second char in the FormD spelling of
            /// ARABIC_LETTER_ALEF_WITH_MADDA_ABOVE. ALEF followed by this mark is canonically equal
            /// to that single letter.
            /// </summary>
            public const char ARABIC_MADDAH_ABOVE = 'ٓ';
            /// <summary>
            /// This is another NonSpacingMark. It adds one to Length but nothing to
            /// StringInfo.LengthInTextElements when it follows a letter.
            /// </summary>
            public const char ARABIC_MARK_NOON_GHUNNA = '٘';
            /// <summary>
            /// This value is written as an escape and is in the Format category. char.IsDigit and
            /// char.IsLetter are false for it, so number-extraction code that keeps only digits
            /// strips it.
            /// </summary>
            public const char ARABIC_NUMBER_SIGN = '\u0600';
            /// <summary>
            /// This char can serve as NumberFormatInfo.PercentSymbol, and formatting with "P" then
            /// writes it instead of '%'. It does not equal the ASCII percent sign, so a parser that
            /// looks for '%' misses it.
            /// </summary>
            public const char ARABIC_PERCENT_SIGN = '٪';
            public const char ARABIC_PLACE_OF_SAJDAH = '۩';
            public const char ARABIC_POETIC_VERSE_SIGN = '؎';
            /// <summary>
            /// This is not the ASCII '?'. Code that splits sentences or detects questions by '?'
            /// must also test this value.
            /// </summary>
            public const char ARABIC_QUESTION_MARK = '؟';
            public const char ARABIC_REVERSED_DAMMA = 'ٝ';
            public const char ARABIC_ROUNDED_HIGH_STOP_WITH_FILLED_CENTRE = '۬';
            public const char ARABIC_SEMICOLON = '؛';
            /// <summary>
            /// Normalization reorders combining marks by their combining class. SHADDA has a higher
            /// class than FATHA, so BEH + SHADDA + FATHA becomes BEH + FATHA + SHADDA under FormC
            /// or FormD. An ordinal comparison of unnormalized strings can report two typings of
            /// the same text as different.
            /// </summary>
            public const char ARABIC_SHADDA = 'ّ';
            /// <summary>
            /// This is the spacing isolated form of SHADDA. FormKC gives a space followed by the
            /// combining ARABIC_SHADDA, two chars.
            /// </summary>
            public const char ARABIC_SHADDA_ISOLATED_FORM = 'ﹼ';
            /// <summary>
            /// This medial form folds under FormKC to ARABIC_TATWEEL followed by ARABIC_SHADDA. The
            /// isolated form on the line above folds instead to a space plus the mark.
            /// </summary>
            public const char ARABIC_SHADDA_MEDIAL_FORM = 'ﹽ';
            public const char ARABIC_SIGN_ALAYHE_ASSALLAM = 'ؑ';
            public const char ARABIC_SIGN_MISRA = '؏';
            public const char ARABIC_SIGN_RADI_ALLAHOU_ANHU = 'ؓ';
            public const char ARABIC_SIGN_RAHMATULLAH_ALAYHE = 'ؒ';
            /// <summary>
            /// This is another escaped Format value, alongside ARABIC_NUMBER_SIGN and
            /// ARABIC_SIGN_SANAH. Each is one code unit, and none is a digit or a letter.
            /// </summary>
            public const char ARABIC_SIGN_SAFHA = '\u0603';
            public const char ARABIC_SIGN_SALLALLAHOU_ALAYHE_WASSALLAM = 'ؐ';
            public const char ARABIC_SIGN_SANAH = '\u0601';
            public const char ARABIC_SIGN_SINDHI_AMPERSAND = '۽';
            public const char ARABIC_SIGN_SINDHI_POSTPOSITION_MEN = '۾';
            public const char ARABIC_SIGN_TAKHALLUS = 'ؔ';
            /// <summary>
            /// The ARABIC_SMALL_HIGH and SMALL_LOW values in this run are combining marks drawn
            /// above or below the preceding letter. Like the vowel signs, each adds to Length
            /// without adding a text element.
            /// </summary>
            public const char ARABIC_SMALL_HIGH_DOTLESS_HEAD_OF_KHAH = 'ۡ';
            public const char ARABIC_SMALL_HIGH_JEEM = 'ۚ';
            public const char ARABIC_SMALL_HIGH_LAM_ALEF = 'ۙ';
            public const char ARABIC_SMALL_HIGH_LIGATURE_QAF_WITH_LAM_WITH_ALEF_MAKSURA = 'ۗ';
            public const char ARABIC_SMALL_HIGH_LIGATURE_SAD_WITH_LAM_WITH_ALEF_MAKSURA = 'ۖ';
            public const char ARABIC_SMALL_HIGH_MADDA = 'ۤ';
            public const char ARABIC_SMALL_HIGH_MEEM_INITIAL_FORM = 'ۘ';
            public const char ARABIC_SMALL_HIGH_MEEM_ISOLATED_FORM = 'ۢ';
            public const char ARABIC_SMALL_HIGH_NOON = 'ۨ';
            public const char ARABIC_SMALL_HIGH_ROUNDED_ZERO = '۟';
            public const char ARABIC_SMALL_HIGH_SEEN = 'ۜ';
            public const char ARABIC_SMALL_HIGH_TAH = 'ؕ';
            public const char ARABIC_SMALL_HIGH_THREE_DOTS = 'ۛ';
            public const char ARABIC_SMALL_HIGH_UPRIGHT_RECTANGULAR_ZERO = '۠';
            public const char ARABIC_SMALL_HIGH_YEH = 'ۧ';
            public const char ARABIC_SMALL_LOW_MEEM = 'ۭ';
            public const char ARABIC_SMALL_LOW_SEEN = 'ۣ';
            /// <summary>
            /// SMALL_WAW and SMALL_YEH, unlike the SMALL_HIGH marks around them, are ModifierLetter
            /// values that take their own position. char.IsLetter is true for them, so a filter
            /// that removes marks keeps them.
            /// </summary>
            public const char ARABIC_SMALL_WAW = 'ۥ';
            public const char ARABIC_SMALL_YEH = 'ۦ';
            /// <summary>
            /// This value is in the OtherSymbol category. char.IsSymbol is true and char.IsLetter
            /// and char.IsPunctuation are false, so it survives a filter that removes punctuation.
            /// </summary>
            public const char ARABIC_START_OF_RUB_EL_HIZB = '۞';
            public const char ARABIC_SUBSCRIPT_ALEF = 'ٖ';
            public const char ARABIC_SUKUN = 'ْ';
            public const char ARABIC_SUKUN_ISOLATED_FORM = 'ﹾ';
            public const char ARABIC_SUKUN_MEDIAL_FORM = 'ﹿ';
            public const char ARABIC_TAIL_FRAGMENT = 'ﹳ';
            /// <summary>
            /// This value is a ModifierLetter, so char.IsLetter is true and it counts in Length. A
            /// stretched word and its plain spelling differ under ordinal comparison.
            /// text.Replace(ARABIC_TATWEEL.ToString(), "") removes it, turning a 5-char stretched
            /// spelling of a 4-letter word back into 4 chars.
            /// </summary>
            public const char ARABIC_TATWEEL = 'ـ';//В комментариях к таблице было указано, что у этого символа есть альтернативные версии начертания. В целом оно и понятно, ведь в тексте тетвиль применяют для распущения письма (что обычно требуется при записи юникод-текста с проверкой правописания, когда слово не помещается в рамки, установленные для поля). Но при этом буквы могут визуально склеиваться. 
            /// <summary>
            /// This escaped value folds under FormKC to ARABIC_TATWEEL followed by ARABIC_FATHATAN,
            /// so the order of steps matters. Removing tatweel before normalizing leaves this char
            /// in place, while removing it after normalizing takes out the stroke and keeps the
            /// mark.
            /// </summary>
            public const char ARABIC_TATWEEL_WITH_FATHATAN_ABOVE = '\uFE71';
            /// <summary>
            /// This char can serve as NumberFormatInfo.NumberGroupSeparator, and the "N" format
            /// then writes it between digit groups. Parsing with NumberStyles.AllowThousands
            /// accepts it only when that same NumberFormatInfo is passed.
            /// </summary>
            public const char ARABIC_THOUSANDS_SEPARATOR = '٬';
            public const char ARABIC_TRIPLE_DOT_PUNCTUATION_MARK = '؞';
            public const char ARABIC_VOWEL_SIGN_DOT_BELOW = 'ٜ';
            public const char ARABIC_VOWEL_SIGN_INVERTED_SMALL_V_ABOVE = 'ٛ';
            public const char ARABIC_VOWEL_SIGN_SMALL_V_ABOVE = 'ٚ';
            public const char ARABIC_ZWARAKAY = 'ٙ';
            public const char ARC = '⌒';
            public const char ARIES = '♈';
            public const char ARMENIAN_ABBREVIATION_MARK = '՟';
            public const char ARMENIAN_APOSTROPHE = '՚';
            /// <summary>
            /// Capital and small Armenian letters form case pairs.
            /// char.ToLowerInvariant(ARMENIAN_CAPITAL_LETTER_AYB) equals ARMENIAN_SMALL_LETTER_AYB,
            /// and char.ToUpperInvariant maps it back. The two groups use the same 38 names in the
            /// same order, so the n-th capital constant pairs with the n-th small one.
            /// </summary>
            public const char ARMENIAN_CAPITAL_LETTER_AYB = 'Ա';
            public const char ARMENIAN_CAPITAL_LETTER_BEN = 'Բ';
            public const char ARMENIAN_CAPITAL_LETTER_CA = 'Ծ';
            public const char ARMENIAN_CAPITAL_LETTER_CHA = 'Չ';
            public const char ARMENIAN_CAPITAL_LETTER_CHEH = 'Ճ';
            public const char ARMENIAN_CAPITAL_LETTER_CO = 'Ց';
            public const char ARMENIAN_CAPITAL_LETTER_DA = 'Դ';
            public const char ARMENIAN_CAPITAL_LETTER_ECH = 'Ե';
            public const char ARMENIAN_CAPITAL_LETTER_EH = 'Է';
            public const char ARMENIAN_CAPITAL_LETTER_ET = 'Ը';
            public const char ARMENIAN_CAPITAL_LETTER_FEH = 'Ֆ';
            public const char ARMENIAN_CAPITAL_LETTER_GHAD = 'Ղ';
            public const char ARMENIAN_CAPITAL_LETTER_GIM = 'Գ';
            public const char ARMENIAN_CAPITAL_LETTER_HO = 'Հ';
            public const char ARMENIAN_CAPITAL_LETTER_INI = 'Ի';
            public const char ARMENIAN_CAPITAL_LETTER_JA = 'Ձ';
            public const char ARMENIAN_CAPITAL_LETTER_JHEH = 'Ջ';
            public const char ARMENIAN_CAPITAL_LETTER_KEH = 'Ք';
            public const char ARMENIAN_CAPITAL_LETTER_KEN = 'Կ';
            public const char ARMENIAN_CAPITAL_LETTER_LIWN = 'Լ';
            public const char ARMENIAN_CAPITAL_LETTER_MEN = 'Մ';
            public const char ARMENIAN_CAPITAL_LETTER_NOW = 'Ն';
            public const char ARMENIAN_CAPITAL_LETTER_OH = 'Օ';
            public const char ARMENIAN_CAPITAL_LETTER_PEH = 'Պ';
            public const char ARMENIAN_CAPITAL_LETTER_PIWR = 'Փ';
            public const char ARMENIAN_CAPITAL_LETTER_RA = 'Ռ';
            public const char ARMENIAN_CAPITAL_LETTER_REH = 'Ր';
            public const char ARMENIAN_CAPITAL_LETTER_SEH = 'Ս';
            public const char ARMENIAN_CAPITAL_LETTER_SHA = 'Շ';
            public const char ARMENIAN_CAPITAL_LETTER_TIWN = 'Տ';
            public const char ARMENIAN_CAPITAL_LETTER_TO = 'Թ';
            public const char ARMENIAN_CAPITAL_LETTER_VEW = 'Վ';
            public const char ARMENIAN_CAPITAL_LETTER_VO = 'Ո';
            public const char ARMENIAN_CAPITAL_LETTER_XEH = 'Խ';
            public const char ARMENIAN_CAPITAL_LETTER_YI = 'Յ';
            public const char ARMENIAN_CAPITAL_LETTER_YIWN = 'Ւ';
            public const char ARMENIAN_CAPITAL_LETTER_ZA = 'Զ';
            public const char ARMENIAN_CAPITAL_LETTER_ZHE = 'Ժ';
            /// <summary>
            /// These Armenian punctuation values are distinct from their ASCII look-alikes.
            /// ARMENIAN_FULL_STOP in particular resembles a colon but does not equal ':'.
            /// </summary>
            public const char ARMENIAN_COMMA = '՝';
            public const char ARMENIAN_EMPHASIS_MARK = '՛';
            public const char ARMENIAN_EXCLAMATION_MARK = '՜';
            public const char ARMENIAN_FULL_STOP = '։';
            /// <summary>
            /// This hyphen is in the DashPunctuation category. Splitting or hyphen handling keyed
            /// on '-' does not see it.
            /// </summary>
            public const char ARMENIAN_HYPHEN = '֊';
            public const char ARMENIAN_MODIFIER_LETTER_LEFT_HALF_RING = 'ՙ';
            public const char ARMENIAN_QUESTION_MARK = '՞';
            public const char ARMENIAN_SMALL_LETTER_AYB = 'ա';
            public const char ARMENIAN_SMALL_LETTER_BEN = 'բ';
            public const char ARMENIAN_SMALL_LETTER_CA = 'ծ';
            public const char ARMENIAN_SMALL_LETTER_CHA = 'չ';
            public const char ARMENIAN_SMALL_LETTER_CHEH = 'ճ';
            public const char ARMENIAN_SMALL_LETTER_CO = 'ց';
            public const char ARMENIAN_SMALL_LETTER_DA = 'դ';
            public const char ARMENIAN_SMALL_LETTER_ECH = 'ե';
            public const char ARMENIAN_SMALL_LETTER_EH = 'է';
            public const char ARMENIAN_SMALL_LETTER_ET = 'ը';
            public const char ARMENIAN_SMALL_LETTER_FEH = 'ֆ';
            public const char ARMENIAN_SMALL_LETTER_GHAD = 'ղ';
            public const char ARMENIAN_SMALL_LETTER_GIM = 'գ';
            public const char ARMENIAN_SMALL_LETTER_HO = 'հ';
            public const char ARMENIAN_SMALL_LETTER_INI = 'ի';
            public const char ARMENIAN_SMALL_LETTER_JA = 'ձ';
            public const char ARMENIAN_SMALL_LETTER_JHEH = 'ջ';
            public const char ARMENIAN_SMALL_LETTER_KEH = 'ք';
            public const char ARMENIAN_SMALL_LETTER_KEN = 'կ';
            public const char ARMENIAN_SMALL_LETTER_LIWN = 'լ';
            public const char ARMENIAN_SMALL_LETTER_MEN = 'մ';
            public const char ARMENIAN_SMALL_LETTER_NOW = 'ն';
            public const char ARMENIAN_SMALL_LETTER_OH = 'օ';
            public const char ARMENIAN_SMALL_LETTER_PEH = 'պ';
            public const char ARMENIAN_SMALL_LETTER_PIWR = 'փ';
            public const char ARMENIAN_SMALL_LETTER_RA = 'ռ';
            public const char ARMENIAN_SMALL_LETTER_REH = 'ր';
            public const char ARMENIAN_SMALL_LETTER_SEH = 'ս';
            public const char ARMENIAN_SMALL_LETTER_SHA = 'շ';
            public const char ARMENIAN_SMALL_LETTER_TIWN = 'տ';
            public const char ARMENIAN_SMALL_LETTER_TO = 'թ';
            public const char ARMENIAN_SMALL_LETTER_VEW = 'վ';
            public const char ARMENIAN_SMALL_LETTER_VO = 'ո';
            public const char ARMENIAN_SMALL_LETTER_XEH = 'խ';
            public const char ARMENIAN_SMALL_LETTER_YI = 'յ';
            public const char ARMENIAN_SMALL_LETTER_YIWN = 'ւ';
            public const char ARMENIAN_SMALL_LETTER_ZA = 'զ';
            public const char ARMENIAN_SMALL_LETTER_ZHE = 'ժ';
            /// <summary>
            /// This ligature has no single-char uppercase, so char.ToUpperInvariant returns it
            /// unchanged. Only a full case mapping, which the char methods do not perform, would
            /// give the two capitals ECH and YIWN.
            /// </summary>
            public const char ARMENIAN_SMALL_LIGATURE_ECH_YIWN = 'և';
            /// <summary>
            /// Armenian ligatures fold under FormKC to their two small letters.
            /// ARMENIAN_SMALL_LIGATURE_MEN_ECH becomes ARMENIAN_SMALL_LETTER_MEN followed by
            /// ARMENIAN_SMALL_LETTER_ECH, so Length goes from 1 to 2.
            /// </summary>
            public const char ARMENIAN_SMALL_LIGATURE_MEN_ECH = 'ﬔ';
            public const char ARMENIAN_SMALL_LIGATURE_MEN_INI = 'ﬕ';
            public const char ARMENIAN_SMALL_LIGATURE_MEN_NOW = 'ﬓ';
            public const char ARMENIAN_SMALL_LIGATURE_MEN_XEH = 'ﬗ';
            public const char ARMENIAN_SMALL_LIGATURE_VEW_NOW = 'ﬖ';
            public const char ARROW_POINTING_DOWNWARDS_THEN_CURVING_LEFTWARDS = '⤶';
            public const char ARROW_POINTING_DOWNWARDS_THEN_CURVING_RIGHTWARDS = '⤷';
            public const char ARROW_POINTING_RIGHTWARDS_THEN_CURVING_DOWNWARDS = '⤵';
            public const char ARROW_POINTING_RIGHTWARDS_THEN_CURVING_UPWARDS = '⤴';
            public const char ASCENDING_NODE = '☊';
            public const char ASSERTION = '⊦';
            /// <summary>
            /// This is the ASCII asterisk. ASTERISK_OPERATOR on the next line is a different value
            /// with a similar shape, so checks for '*', such as wildcard parsing, do not match it.
            /// </summary>
            public const char ASTERISK = '*';
            public const char ASTERISK_OPERATOR = '∗';
            public const char ASTERISM = '⁂';
            public const char ASYMPTOTICALLY_EQUAL_TO = '≃';
            public const char ATOM_SYMBOL = '⚛';
            /// <summary>
            /// Like AFGHANI_SIGN, this value is in the CurrencySymbol category. A new constant
            /// whose name repeats an existing one is a compile error, but one that repeats an
            /// existing value compiles without warning, so duplicate values are not caught by the
            /// compiler.
            /// </summary>
            public const char AUSTRAL_SIGN = '₳';
        }
    }
}
