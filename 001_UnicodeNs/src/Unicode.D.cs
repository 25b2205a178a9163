/*
 * Holds named char constants for single Unicode characters whose names start with D, reached as
 * Unicode.D.NAME instead of a bare literal. There is no logic or state: every member is a public
 * const char, so each use is replaced by its value at compile time, and the values can appear in
 * switch labels, attribute arguments and other constant expressions. Entries run in ordinal order
 * of their names, not by code point, so related characters that are consecutive in Unicode can sit
 * far apart in the list. The empty partial C merges with any other declaration of Unicode.C and
 * adds no members.
 */
namespace UnicodeNs
{
    public partial class Unicode
    {
        public partial class C
        {
        }

        /// <summary>
        /// D is not partial, unlike its enclosing Unicode and the sibling C, so all of its members
        /// must live in this one declaration; a second declaration of Unicode.D would be a
        /// duplicate type, not a merge. A char literal must fit one UTF-16 code unit, so a
        /// character outside the Basic Multilingual Plane cannot be added here as a const char.
        /// </summary>
        public class D
        {
            /// <summary>
            /// Because these are const, a changed value only reaches other assemblies once they are
            /// recompiled; until then they keep the value they were built with.
            /// </summary>
            public const char DAGGER = '†';
        
        
            public const char DALET_SYMBOL = 'ℸ';
        
        
            public const char DARK_SHADE = '▓';
        
        
            /// <summary>
            /// This is a compatibility character: NFKC normalization replaces it with the ASCII
            /// underscore, so text normalized that way no longer contains this constant.
            /// </summary>
            public const char DASHED_LOW_LINE = '﹍';
        
        
            /// <summary>
            /// NFKC maps this to U+203E OVERLINE, the same target as DOUBLE_WAVY_OVERLINE, so after
            /// that normalization the two can no longer be told apart.
            /// </summary>
            public const char DASHED_OVERLINE = '﹉';
        
        
            public const char DASHED_TRIANGLE_HEADED_RIGHTWARDS_ARROW = '➟';
        
        
            public const char DECIMAL_SEPARATOR_KEY_SYMBOL = '⎖';
        
        
            /// <summary>
            /// NFKC expands this single char into DEGREE_SIGN followed by 'C', so a char comparison
            /// against it fails on normalized input; DEGREE_FAHRENHEIT behaves the same with 'F'.
            /// </summary>
            public const char DEGREE_CELSIUS = '℃';
        
        
            public const char DEGREE_FAHRENHEIT = '℉';
        
        
            public const char DEGREE_SIGN = '°';
        
        
            public const char DELTA_EQUAL_TO = '≜';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_DOWN_AND_HORIZONTAL = '⏉';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_DOWN_AND_HORIZONTAL_WITH_CIRCLE = '⏁';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_DOWN_AND_HORIZONTAL_WITH_TRIANGLE = '⏄';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_DOWN_AND_HORIZONTAL_WITH_WAVE = '⏇';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_UP_AND_HORIZONTAL = '⏊';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_UP_AND_HORIZONTAL_WITH_CIRCLE = '⏂';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_UP_AND_HORIZONTAL_WITH_TRIANGLE = '⏅';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_UP_AND_HORIZONTAL_WITH_WAVE = '⏈';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_VERTICAL_AND_BOTTOM_LEFT = '⏌';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_VERTICAL_AND_BOTTOM_RIGHT = '⎿';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_VERTICAL_AND_TOP_LEFT = '⏋';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_VERTICAL_AND_TOP_RIGHT = '⎾';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_VERTICAL_AND_WAVE = '⏆';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_VERTICAL_WITH_CIRCLE = '⏀';
        
        
            public const char DENTISTRY_SYMBOL_LIGHT_VERTICAL_WITH_TRIANGLE = '⏃';
        
        
            public const char DESCENDING_NODE = '☋';
        
        
            /// <summary>
            /// ABBREVIATION_SIGN, DANDA and DOUBLE_DANDA are punctuation for char.IsPunctuation,
            /// not letters, so letter-only filters drop them.
            /// </summary>
            public const char DEVANAGARI_ABBREVIATION_SIGN = '॰';
        
        
            /// <summary>
            /// The acute and grave accents and the two stress signs further down are non-spacing
            /// marks: they attach to the character before them and are not meant to start a string.
            /// </summary>
            public const char DEVANAGARI_ACUTE_ACCENT = '॔';
        
        
            public const char DEVANAGARI_DANDA = '।';
        
        
            /// <summary>
            /// The Devanagari digits occupy consecutive code points from DEVANAGARI_DIGIT_ZERO, so
            /// c - DEVANAGARI_DIGIT_ZERO gives the digit value: for DEVANAGARI_DIGIT_SEVEN that is
            /// 0x096D - 0x0966 = 7. char.IsDigit and char.GetNumericValue accept them, but the
            /// standard numeric Parse methods accept only ASCII digits, so a string of these must
            /// be converted first.
            /// </summary>
            public const char DEVANAGARI_DIGIT_EIGHT = '८';
        
        
            public const char DEVANAGARI_DIGIT_FIVE = '५';
        
        
            public const char DEVANAGARI_DIGIT_FOUR = '४';
        
        
            public const char DEVANAGARI_DIGIT_NINE = '९';
        
        
            public const char DEVANAGARI_DIGIT_ONE = '१';
        
        
            public const char DEVANAGARI_DIGIT_SEVEN = '७';
        
        
            public const char DEVANAGARI_DIGIT_SIX = '६';
        
        
            public const char DEVANAGARI_DIGIT_THREE = '३';
        
        
            public const char DEVANAGARI_DIGIT_TWO = '२';
        
        
            public const char DEVANAGARI_DIGIT_ZERO = '०';
        
        
            public const char DEVANAGARI_DOUBLE_DANDA = '॥';
        
        
            public const char DEVANAGARI_GRAVE_ACCENT = '॓';
        
        
            /// <summary>
            /// Independent vowels such as LETTER_A, LETTER_AA and LETTER_AI start a syllable on
            /// their own; after a consonant the vowel is written with the matching
            /// DEVANAGARI_VOWEL_SIGN_* constant instead, so "kaa" is DEVANAGARI_LETTER_KA followed
            /// by DEVANAGARI_VOWEL_SIGN_AA, not by DEVANAGARI_LETTER_AA.
            /// </summary>
            public const char DEVANAGARI_LETTER_A = 'अ';
        
        
            public const char DEVANAGARI_LETTER_AA = 'आ';
        
        
            public const char DEVANAGARI_LETTER_AI = 'ऐ';
        
        
            public const char DEVANAGARI_LETTER_AU = 'औ';
        
        
            public const char DEVANAGARI_LETTER_BA = 'ब';
        
        
            public const char DEVANAGARI_LETTER_BHA = 'भ';
        
        
            public const char DEVANAGARI_LETTER_CA = 'च';
        
        
            public const char DEVANAGARI_LETTER_CANDRA_E = 'ऍ';
        
        
            public const char DEVANAGARI_LETTER_CANDRA_O = 'ऑ';
        
        
            public const char DEVANAGARI_LETTER_CHA = 'छ';
        
        
            public const char DEVANAGARI_LETTER_DA = 'द';
        
        
            public const char DEVANAGARI_LETTER_DDA = 'ड';
        
        
            /// <summary>
            /// The eight code points U+0958 to U+095F (QA, KHHA, GHHA, ZA, DDDHA, RHA, FA, YYA) are
            /// composition exclusions: both NFC and NFD replace each with its base consonant plus
            /// DEVANAGARI_SIGN_NUKTA. This one becomes DEVANAGARI_LETTER_DDA followed by the nukta,
            /// and a char comparison against this constant stops matching on normalized text.
            /// </summary>
            public const char DEVANAGARI_LETTER_DDDHA = '\u095C';
        
        
            public const char DEVANAGARI_LETTER_DDHA = 'ढ';
        
        
            public const char DEVANAGARI_LETTER_DHA = 'ध';
        
        
            public const char DEVANAGARI_LETTER_E = 'ए';
        
        
            /// <summary>
            /// Under normalization this becomes DEVANAGARI_LETTER_PHA plus DEVANAGARI_SIGN_NUKTA,
            /// turning one char into two.
            /// </summary>
            public const char DEVANAGARI_LETTER_FA = '\u095E';
        
        
            public const char DEVANAGARI_LETTER_GA = 'ग';
        
        
            public const char DEVANAGARI_LETTER_GHA = 'घ';
        
        
            /// <summary>
            /// Normalizes to DEVANAGARI_LETTER_GA plus the nukta.
            /// </summary>
            public const char DEVANAGARI_LETTER_GHHA = '\u095A';
        
        
            public const char DEVANAGARI_LETTER_GLOTTAL_STOP = 'ॽ';
        
        
            public const char DEVANAGARI_LETTER_HA = 'ह';
        
        
            public const char DEVANAGARI_LETTER_I = 'इ';
        
        
            public const char DEVANAGARI_LETTER_II = 'ई';
        
        
            public const char DEVANAGARI_LETTER_JA = 'ज';
        
        
            public const char DEVANAGARI_LETTER_JHA = 'झ';
        
        
            public const char DEVANAGARI_LETTER_KA = 'क';
        
        
            public const char DEVANAGARI_LETTER_KHA = 'ख';
        
        
            /// <summary>
            /// Normalizes to DEVANAGARI_LETTER_KHA plus the nukta.
            /// </summary>
            public const char DEVANAGARI_LETTER_KHHA = '\u0959';
        
        
            public const char DEVANAGARI_LETTER_LA = 'ल';
        
        
            public const char DEVANAGARI_LETTER_LLA = 'ळ';
        
        
            /// <summary>
            /// NFC builds this from DEVANAGARI_LETTER_LLA plus the nukta, and NFD splits it again.
            /// </summary>
            public const char DEVANAGARI_LETTER_LLLA = 'ऴ';
        
        
            public const char DEVANAGARI_LETTER_MA = 'म';
        
        
            public const char DEVANAGARI_LETTER_NA = 'न';
        
        
            public const char DEVANAGARI_LETTER_NGA = 'ङ';
        
        
            public const char DEVANAGARI_LETTER_NNA = 'ण';
        
        
            /// <summary>
            /// Unlike QA through YYA, NNNA is not excluded from composition: NFC turns
            /// DEVANAGARI_LETTER_NA plus DEVANAGARI_SIGN_NUKTA into this single char and NFD splits
            /// it back, so which form appears depends on the normalization applied.
            /// </summary>
            public const char DEVANAGARI_LETTER_NNNA = 'ऩ';
        
        
            public const char DEVANAGARI_LETTER_NYA = 'ञ';
        
        
            public const char DEVANAGARI_LETTER_O = 'ओ';
        
        
            public const char DEVANAGARI_LETTER_PA = 'प';
        
        
            public const char DEVANAGARI_LETTER_PHA = 'फ';
        
        
            /// <summary>
            /// Worked example: a string holding only this char has Length 1, but after
            /// string.Normalize() it holds DEVANAGARI_LETTER_KA then DEVANAGARI_SIGN_NUKTA and has
            /// Length 2.
            /// </summary>
            public const char DEVANAGARI_LETTER_QA = '\u0958';
        
        
            public const char DEVANAGARI_LETTER_RA = 'र';
        
        
            /// <summary>
            /// Normalizes to DEVANAGARI_LETTER_DDHA plus the nukta.
            /// </summary>
            public const char DEVANAGARI_LETTER_RHA = '\u095D';
        
        
            /// <summary>
            /// Composes under NFC from DEVANAGARI_LETTER_RA plus the nukta, like NNNA and LLLA.
            /// </summary>
            public const char DEVANAGARI_LETTER_RRA = 'ऱ';
        
        
            public const char DEVANAGARI_LETTER_SA = 'स';
        
        
            public const char DEVANAGARI_LETTER_SHA = 'श';
        
        
            public const char DEVANAGARI_LETTER_SHORT_A = 'ऄ';
        
        
            public const char DEVANAGARI_LETTER_SHORT_E = 'ऎ';
        
        
            public const char DEVANAGARI_LETTER_SHORT_O = 'ऒ';
        
        
            public const char DEVANAGARI_LETTER_SSA = 'ष';
        
        
            public const char DEVANAGARI_LETTER_TA = 'त';
        
        
            public const char DEVANAGARI_LETTER_THA = 'थ';
        
        
            public const char DEVANAGARI_LETTER_TTA = 'ट';
        
        
            public const char DEVANAGARI_LETTER_TTHA = 'ठ';
        
        
            public const char DEVANAGARI_LETTER_U = 'उ';
        
        
            public const char DEVANAGARI_LETTER_UU = 'ऊ';
        
        
            public const char DEVANAGARI_LETTER_VA = 'व';
        
        
            public const char DEVANAGARI_LETTER_VOCALIC_L = 'ऌ';
        
        
            public const char DEVANAGARI_LETTER_VOCALIC_LL = 'ॡ';
        
        
            public const char DEVANAGARI_LETTER_VOCALIC_R = 'ऋ';
        
        
            public const char DEVANAGARI_LETTER_VOCALIC_RR = 'ॠ';
        
        
            public const char DEVANAGARI_LETTER_YA = 'य';
        
        
            /// <summary>
            /// Normalizes to DEVANAGARI_LETTER_YA plus the nukta.
            /// </summary>
            public const char DEVANAGARI_LETTER_YYA = '\u095F';
        
        
            /// <summary>
            /// Normalizes to DEVANAGARI_LETTER_JA plus the nukta.
            /// </summary>
            public const char DEVANAGARI_LETTER_ZA = '\u095B';
        
        
            public const char DEVANAGARI_OM = 'ॐ';
        
        
            /// <summary>
            /// ANUSVARA, CANDRABINDU, NUKTA, VIRAMA and VISARGA are combining marks that follow the
            /// letter they modify, so char.IsLetter is false for them.
            /// </summary>
            public const char DEVANAGARI_SIGN_ANUSVARA = 'ं';
        
        
            /// <summary>
            /// Despite SIGN in its name, AVAGRAHA has category OtherLetter, so char.IsLetter is
            /// true for it, unlike the combining signs around it.
            /// </summary>
            public const char DEVANAGARI_SIGN_AVAGRAHA = 'ऽ';
        
        
            public const char DEVANAGARI_SIGN_CANDRABINDU = 'ँ';
        
        
            /// <summary>
            /// Placed after a consonant it forms the nukta letters; see DEVANAGARI_LETTER_QA and
            /// DEVANAGARI_LETTER_NNNA for how normalization treats those pairs.
            /// </summary>
            public const char DEVANAGARI_SIGN_NUKTA = '़';
        
        
            /// <summary>
            /// DEVANAGARI_LETTER_KA, this sign and DEVANAGARI_LETTER_SSA in that order render as
            /// one conjunct glyph while the string still holds three chars, so Length counts code
            /// units, not visible glyphs.
            /// </summary>
            public const char DEVANAGARI_SIGN_VIRAMA = '्';
        
        
            public const char DEVANAGARI_SIGN_VISARGA = 'ः';
        
        
            public const char DEVANAGARI_STRESS_SIGN_ANUDATTA = '॒';
        
        
            public const char DEVANAGARI_STRESS_SIGN_UDATTA = '॑';
        
        
            /// <summary>
            /// The DEVANAGARI_VOWEL_SIGN_* constants are combining marks (NonSpacingMark or
            /// SpacingCombiningMark), so char.IsLetter is false for them and they belong after a
            /// consonant; DOTTED_CIRCLE followed by one gives it a visible base when shown alone.
            /// </summary>
            public const char DEVANAGARI_VOWEL_SIGN_AA = 'ा';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_AI = 'ै';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_AU = 'ौ';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_CANDRA_E = 'ॅ';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_CANDRA_O = 'ॉ';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_E = 'े';
        
        
            /// <summary>
            /// Stored after its consonant but drawn to its left: KA then this sign displays with
            /// the sign first, so string order is logical order, not visual order.
            /// </summary>
            public const char DEVANAGARI_VOWEL_SIGN_I = 'ि';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_II = 'ी';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_O = 'ो';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_SHORT_E = 'ॆ';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_SHORT_O = 'ॊ';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_U = 'ु';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_UU = 'ू';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_VOCALIC_L = 'ॢ';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_VOCALIC_LL = 'ॣ';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_VOCALIC_R = 'ृ';
        
        
            public const char DEVANAGARI_VOWEL_SIGN_VOCALIC_RR = 'ॄ';
        
        
            /// <summary>
            /// DIAERESIS, DOT_ABOVE and DOUBLE_ACUTE_ACCENT are spacing modifier symbols, not
            /// combining marks: after a letter they print beside it rather than over it, and NFKD
            /// turns each into a space followed by the combining form.
            /// </summary>
            public const char DIAERESIS = '¨';
        
        
            public const char DIAMETER_SIGN = '⌀';
        
        
            public const char DIAMOND_OPERATOR = '⋄';
        
        
            /// <summary>
            /// DIE_FACE_1 to DIE_FACE_6 are consecutive, so (char)(DIE_FACE_1 + n - 1) gives face n
            /// for n from 1 to 6; for n = 4 that is U+2680 + 3 = U+2683, DIE_FACE_4. Values outside
            /// 1 to 6 land on unrelated symbols.
            /// </summary>
            public const char DIE_FACE_1 = '⚀';
        
        
            public const char DIE_FACE_2 = '⚁';
        
        
            public const char DIE_FACE_3 = '⚂';
        
        
            public const char DIE_FACE_4 = '⚃';
        
        
            public const char DIE_FACE_5 = '⚄';
        
        
            public const char DIE_FACE_6 = '⚅';
        
        
            public const char DIFFERENCE_BETWEEN = '≏';
        
        
            /// <summary>
            /// The plain DIGIT_* constants are ASCII '0' to '9', consecutive from DIGIT_ZERO, so c
            /// - DIGIT_ZERO gives the value: DIGIT_SEVEN - DIGIT_ZERO = 55 - 48 = 7.
            /// </summary>
            public const char DIGIT_EIGHT = '8';
        
        
            /// <summary>
            /// The DIGIT_*_FULL_STOP characters are single compatibility chars: char.IsDigit is
            /// false for them, char.GetNumericValue still returns the number, and NFKC expands this
            /// one to the two chars "8.".
            /// </summary>
            public const char DIGIT_EIGHT_FULL_STOP = '⒏';
        
        
            public const char DIGIT_FIVE = '5';
        
        
            public const char DIGIT_FIVE_FULL_STOP = '⒌';
        
        
            public const char DIGIT_FOUR = '4';
        
        
            public const char DIGIT_FOUR_FULL_STOP = '⒋';
        
        
            public const char DIGIT_NINE = '9';
        
        
            public const char DIGIT_NINE_FULL_STOP = '⒐';
        
        
            public const char DIGIT_ONE = '1';
        
        
            public const char DIGIT_ONE_FULL_STOP = '⒈';
        
        
            public const char DIGIT_SEVEN = '7';
        
        
            public const char DIGIT_SEVEN_FULL_STOP = '⒎';
        
        
            public const char DIGIT_SIX = '6';
        
        
            public const char DIGIT_SIX_FULL_STOP = '⒍';
        
        
            public const char DIGIT_THREE = '3';
        
        
            public const char DIGIT_THREE_FULL_STOP = '⒊';
        
        
            public const char DIGIT_TWO = '2';
        
        
            public const char DIGIT_TWO_FULL_STOP = '⒉';
        
        
            public const char DIGIT_ZERO = '0';
        
        
            public const char DIGRAM_FOR_GREATER_YANG = '⚌';
        
        
            public const char DIGRAM_FOR_GREATER_YIN = '⚏';
        
        
            public const char DIGRAM_FOR_LESSER_YANG = '⚎';
        
        
            public const char DIGRAM_FOR_LESSER_YIN = '⚍';
        
        
            public const char DIMENSION_ORIGIN = '⌱';
        
        
            /// <summary>
            /// The ten DINGBAT_CIRCLED_SANS_SERIF_* entries run consecutively from DIGIT_ONE at
            /// U+2780 to NUMBER_TEN at U+2789, so (char)(DINGBAT_CIRCLED_SANS_SERIF_DIGIT_ONE + n -
            /// 1) yields n for 1 to 10; name order puts EIGHT first here, so the list does not
            /// follow that sequence.
            /// </summary>
            public const char DINGBAT_CIRCLED_SANS_SERIF_DIGIT_EIGHT = '➇';
        
        
            public const char DINGBAT_CIRCLED_SANS_SERIF_DIGIT_FIVE = '➄';
        
        
            public const char DINGBAT_CIRCLED_SANS_SERIF_DIGIT_FOUR = '➃';
        
        
            public const char DINGBAT_CIRCLED_SANS_SERIF_DIGIT_NINE = '➈';
        
        
            public const char DINGBAT_CIRCLED_SANS_SERIF_DIGIT_ONE = '➀';
        
        
            public const char DINGBAT_CIRCLED_SANS_SERIF_DIGIT_SEVEN = '➆';
        
        
            public const char DINGBAT_CIRCLED_SANS_SERIF_DIGIT_SIX = '➅';
        
        
            public const char DINGBAT_CIRCLED_SANS_SERIF_DIGIT_THREE = '➂';
        
        
            public const char DINGBAT_CIRCLED_SANS_SERIF_DIGIT_TWO = '➁';
        
        
            public const char DINGBAT_CIRCLED_SANS_SERIF_NUMBER_TEN = '➉';
        
        
            /// <summary>
            /// The negative circled series likewise runs from DIGIT_ONE at U+2776 to NUMBER_TEN at
            /// U+277F, and the negative sans serif series from U+278A to U+2793; the same offset
            /// arithmetic applies to each.
            /// </summary>
            public const char DINGBAT_NEGATIVE_CIRCLED_DIGIT_EIGHT = '❽';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_DIGIT_FIVE = '❺';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_DIGIT_FOUR = '❹';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_DIGIT_NINE = '❾';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_DIGIT_ONE = '❶';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_DIGIT_SEVEN = '❼';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_DIGIT_SIX = '❻';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_DIGIT_THREE = '❸';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_DIGIT_TWO = '❷';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_NUMBER_TEN = '❿';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_SANS_SERIF_DIGIT_EIGHT = '➑';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_SANS_SERIF_DIGIT_FIVE = '➎';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_SANS_SERIF_DIGIT_FOUR = '➍';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_SANS_SERIF_DIGIT_NINE = '➒';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_SANS_SERIF_DIGIT_ONE = '➊';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_SANS_SERIF_DIGIT_SEVEN = '➐';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_SANS_SERIF_DIGIT_SIX = '➏';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_SANS_SERIF_DIGIT_THREE = '➌';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_SANS_SERIF_DIGIT_TWO = '➋';
        
        
            public const char DINGBAT_NEGATIVE_CIRCLED_SANS_SERIF_NUMBER_TEN = '➓';
        
        
            public const char DIRECT_CURRENT_SYMBOL_FORM_TWO = '⎓';
        
        
            public const char DISCONTINUOUS_UNDERLINE_SYMBOL = '⎂';
        
        
            public const char DITTO_MARK = '〃';
        
        
            /// <summary>
            /// DIVIDES and DIVISION_SLASH are distinct from ASCII '|' and '/', so checks or splits
            /// on the ASCII characters do not match them.
            /// </summary>
            public const char DIVIDES = '∣';
        
        
            public const char DIVISION_SIGN = '÷';
        
        
            public const char DIVISION_SLASH = '∕';
        
        
            public const char DIVISION_TIMES = '⋇';
        
        
            public const char DIVORCE_SYMBOL = '⚮';
        
        
            public const char DOES_NOT_CONTAIN_AS_MEMBER = '∌';
        
        
            public const char DOES_NOT_CONTAIN_AS_NORMAL_SUBGROUP = '⋫';
        
        
            public const char DOES_NOT_CONTAIN_AS_NORMAL_SUBGROUP_OR_EQUAL = '⋭';
        
        
            public const char DOES_NOT_DIVIDE = '∤';
        
        
            public const char DOES_NOT_DIVIDE_WITH_REVERSED_NEGATION_SLASH = '⫮';
        
        
            public const char DOES_NOT_FORCE = '⊮';
        
        
            public const char DOES_NOT_PRECEDE = '⊀';
        
        
            public const char DOES_NOT_PRECEDE_OR_EQUAL = '⋠';
        
        
            public const char DOES_NOT_PROVE = '⊬';
        
        
            public const char DOES_NOT_SUCCEED = '⊁';
        
        
            public const char DOES_NOT_SUCCEED_OR_EQUAL = '⋡';
        
        
            /// <summary>
            /// DOLLAR_SIGN, DONG_SIGN and DRACHMA_SIGN all report UnicodeCategory.CurrencySymbol
            /// from char.GetUnicodeCategory.
            /// </summary>
            public const char DOLLAR_SIGN = '$';
        
        
            public const char DONG_SIGN = '₫';
        
        
            /// <summary>
            /// An ordinary symbol char; followed by a combining mark such as
            /// DEVANAGARI_VOWEL_SIGN_I it gives that mark a visible base.
            /// </summary>
            public const char DOTTED_CIRCLE = '◌';
        
        
            public const char DOTTED_CROSS = '⁜';
        
        
            public const char DOTTED_FENCE = '⦙';
        
        
            public const char DOTTED_OBELOS = '⸓';
        
        
            public const char DOTTED_RIGHT_POINTING_ANGLE = '⸖';
        
        
            public const char DOTTED_TRANSPOSITION_MARKER = '⸈';
        
        
            /// <summary>
            /// DOT_ entries follow DOTTED_ because 'T' (0x54) orders before '_' (0x5F) in ordinal
            /// comparison; the same rule puts DOUBLED_ before DOUBLE_.
            /// </summary>
            public const char DOT_ABOVE = '˙';
        
        
            public const char DOT_MINUS = '∸';
        
        
            public const char DOT_OPERATOR = '⋅';
        
        
            public const char DOT_PLUS = '∔';
        
        
            public const char DOUBLED_FEMALE_SIGN = '⚢';
        
        
            public const char DOUBLED_MALE_SIGN = '⚣';
        
        
            public const char DOUBLE_ACUTE_ACCENT = '˝';
        
        
            /// <summary>
            /// The double circled series runs consecutively from DIGIT_ONE at U+24F5 to NUMBER_TEN
            /// at U+24FE, so the offset arithmetic of the dingbat series works here too.
            /// </summary>
            public const char DOUBLE_CIRCLED_DIGIT_EIGHT = '⓼';
        
        
            public const char DOUBLE_CIRCLED_DIGIT_FIVE = '⓹';
        
        
            public const char DOUBLE_CIRCLED_DIGIT_FOUR = '⓸';
        
        
            public const char DOUBLE_CIRCLED_DIGIT_NINE = '⓽';
        
        
            public const char DOUBLE_CIRCLED_DIGIT_ONE = '⓵';
        
        
            public const char DOUBLE_CIRCLED_DIGIT_SEVEN = '⓻';
        
        
            public const char DOUBLE_CIRCLED_DIGIT_SIX = '⓺';
        
        
            public const char DOUBLE_CIRCLED_DIGIT_THREE = '⓷';
        
        
            public const char DOUBLE_CIRCLED_DIGIT_TWO = '⓶';
        
        
            public const char DOUBLE_CIRCLED_NUMBER_TEN = '⓾';
        
        
            public const char DOUBLE_COLON_EQUAL = '⩴';
        
        
            public const char DOUBLE_DAGGER = '‡';
        
        
            public const char DOUBLE_DOWN_TACK = '⫪';
        
        
            public const char DOUBLE_ENDED_MULTIMAP = '⧟';
        
        
            /// <summary>
            /// NFKC expands this to "!!" and DOUBLE_QUESTION_MARK to "??", so each becomes two
            /// chars.
            /// </summary>
            public const char DOUBLE_EXCLAMATION_MARK = '‼';
        
        
            public const char DOUBLE_HIGH_REVERSED_9_QUOTATION_MARK = '‟';
        
        
            /// <summary>
            /// NFKC replaces this with two U+222B INTEGRAL chars.
            /// </summary>
            public const char DOUBLE_INTEGRAL = '∬';
        
        
            public const char DOUBLE_INTERSECTION = '⋒';
        
        
            public const char DOUBLE_LEFT_ARC_GREATER_THAN_BRACKET = '⦕';
        
        
            public const char DOUBLE_LINE_EQUAL_TO_OR_GREATER_THAN = '⪚';
        
        
            public const char DOUBLE_LINE_EQUAL_TO_OR_LESS_THAN = '⪙';
        
        
            public const char DOUBLE_LINE_SLANTED_EQUAL_TO_OR_GREATER_THAN = '⪜';
        
        
            public const char DOUBLE_LINE_SLANTED_EQUAL_TO_OR_LESS_THAN = '⪛';
        
        
            public const char DOUBLE_LINE_SLANTED_GREATER_THAN_OR_EQUAL_TO = '⫺';
        
        
            public const char DOUBLE_LINE_SLANTED_LESS_THAN_OR_EQUAL_TO = '⫹';
        
        
            public const char DOUBLE_LOGICAL_AND = '⩓';
        
        
            public const char DOUBLE_LOGICAL_OR = '⩔';
        
        
            public const char DOUBLE_LOW_9_QUOTATION_MARK = '„';
        
        
            public const char DOUBLE_LOW_LINE = '‗';
        
        
            public const char DOUBLE_NESTED_GREATER_THAN = '⪢';
        
        
            public const char DOUBLE_NESTED_LESS_THAN = '⪡';
        
        
            public const char DOUBLE_NESTED_LESS_THAN_WITH_UNDERBAR = '⪣';
        
        
            public const char DOUBLE_OBLIQUE_HYPHEN = '⸗';
        
        
            public const char DOUBLE_PLUS = '⧺';
        
        
            public const char DOUBLE_PRECEDES = '⪻';
        
        
            public const char DOUBLE_PRIME = '″';
        
        
            public const char DOUBLE_PRIME_QUOTATION_MARK = '〞';
        
        
            public const char DOUBLE_QUESTION_MARK = '⁇';
        
        
            public const char DOUBLE_RIGHT_ARC_LESS_THAN_BRACKET = '⦖';
        
        
            public const char DOUBLE_SOLIDUS_OPERATOR = '⫽';
        
        
            public const char DOUBLE_SQUARE_INTERSECTION = '⩎';
        
        
            public const char DOUBLE_SQUARE_UNION = '⩏';
        
        
            public const char DOUBLE_STROKE_NOT_SIGN = '⫬';
        
        
            /// <summary>
            /// The DOUBLE_STRUCK_CAPITAL_* letters count as letters for char.IsLetter, and NFKC
            /// folds the Latin ones to plain ASCII, so DOUBLE_STRUCK_CAPITAL_R becomes 'R'; GAMMA
            /// and PI fold to the Greek capitals instead.
            /// </summary>
            public const char DOUBLE_STRUCK_CAPITAL_C = 'ℂ';
        
        
            public const char DOUBLE_STRUCK_CAPITAL_GAMMA = 'ℾ';
        
        
            public const char DOUBLE_STRUCK_CAPITAL_H = 'ℍ';
        
        
            public const char DOUBLE_STRUCK_CAPITAL_N = 'ℕ';
        
        
            public const char DOUBLE_STRUCK_CAPITAL_P = 'ℙ';
        
        
            public const char DOUBLE_STRUCK_CAPITAL_PI = 'ℿ';
        
        
            public const char DOUBLE_STRUCK_CAPITAL_Q = 'ℚ';
        
        
            public const char DOUBLE_STRUCK_CAPITAL_R = 'ℝ';
        
        
            public const char DOUBLE_STRUCK_CAPITAL_Z = 'ℤ';
        
        
            /// <summary>
            /// The double-struck italic D, d, e, i and j here fold under NFKC to the plain ASCII
            /// letters of the same case.
            /// </summary>
            public const char DOUBLE_STRUCK_ITALIC_CAPITAL_D = 'ⅅ';
        
        
            public const char DOUBLE_STRUCK_ITALIC_SMALL_D = 'ⅆ';
        
        
            public const char DOUBLE_STRUCK_ITALIC_SMALL_E = 'ⅇ';
        
        
            public const char DOUBLE_STRUCK_ITALIC_SMALL_I = 'ⅈ';
        
        
            public const char DOUBLE_STRUCK_ITALIC_SMALL_J = 'ⅉ';
        
        
            /// <summary>
            /// NFKC maps this to U+2211 N-ARY SUMMATION.
            /// </summary>
            public const char DOUBLE_STRUCK_N_ARY_SUMMATION = '⅀';
        
        
            public const char DOUBLE_STRUCK_SMALL_GAMMA = 'ℽ';
        
        
            public const char DOUBLE_STRUCK_SMALL_PI = 'ℼ';
        
        
            public const char DOUBLE_SUBSET = '⋐';
        
        
            public const char DOUBLE_SUCCEEDS = '⪼';
        
        
            public const char DOUBLE_SUPERSET = '⋑';
        
        
            public const char DOUBLE_UNION = '⋓';
        
        
            public const char DOUBLE_UP_TACK = '⫫';
        
        
            public const char DOUBLE_VERTICAL_BAR_DOUBLE_LEFT_TURNSTILE = '⫥';
        
        
            public const char DOUBLE_VERTICAL_BAR_DOUBLE_RIGHT_TURNSTILE = '⊫';
        
        
            public const char DOUBLE_VERTICAL_BAR_LEFT_TURNSTILE = '⫣';
        
        
            public const char DOUBLE_VERTICAL_LINE = '‖';
        
        
            public const char DOUBLE_WAVY_OVERLINE = '﹌';
        
        
            public const char DOWNWARDS_ANCORA = '⸔';
        
        
            public const char DOWNWARDS_ARROW = '↓';
        
        
            public const char DOWNWARDS_ARROW_FROM_BAR = '↧';
        
        
            public const char DOWNWARDS_ARROW_LEFTWARDS_OF_UPWARDS_ARROW = '⇵';
        
        
            public const char DOWNWARDS_ARROW_TO_BAR = '⤓';
        
        
            public const char DOWNWARDS_ARROW_WITH_CORNER_LEFTWARDS = '↵';
        
        
            public const char DOWNWARDS_ARROW_WITH_DOUBLE_STROKE = '⇟';
        
        
            public const char DOWNWARDS_ARROW_WITH_HORIZONTAL_STROKE = '⤈';
        
        
            public const char DOWNWARDS_ARROW_WITH_TIP_LEFTWARDS = '↲';
        
        
            public const char DOWNWARDS_ARROW_WITH_TIP_RIGHTWARDS = '↳';
        
        
            public const char DOWNWARDS_BLACK_ARROW = '⬇';
        
        
            public const char DOWNWARDS_DASHED_ARROW = '⇣';
        
        
            public const char DOWNWARDS_DOUBLE_ARROW = '⇓';
        
        
            public const char DOWNWARDS_HARPOON_WITH_BARB_LEFTWARDS = '⇃';
        
        
            public const char DOWNWARDS_HARPOON_WITH_BARB_LEFT_BESIDE_DOWNWARDS_HARPOON_WITH_BARB_RIGHT = '⥥';
        
        
            public const char DOWNWARDS_HARPOON_WITH_BARB_LEFT_BESIDE_UPWARDS_HARPOON_WITH_BARB_RIGHT = '⥯';
        
        
            public const char DOWNWARDS_HARPOON_WITH_BARB_LEFT_FROM_BAR = '⥡';
        
        
            public const char DOWNWARDS_HARPOON_WITH_BARB_LEFT_TO_BAR = '⥙';
        
        
            public const char DOWNWARDS_HARPOON_WITH_BARB_RIGHTWARDS = '⇂';
        
        
            public const char DOWNWARDS_HARPOON_WITH_BARB_RIGHT_FROM_BAR = '⥝';
        
        
            public const char DOWNWARDS_HARPOON_WITH_BARB_RIGHT_TO_BAR = '⥕';
        
        
            public const char DOWNWARDS_PAIRED_ARROWS = '⇊';
        
        
            public const char DOWNWARDS_QUADRUPLE_ARROW = '⟱';
        
        
            public const char DOWNWARDS_TRIPLE_ARROW = '⤋';
        
        
            public const char DOWNWARDS_TWO_HEADED_ARROW = '↡';
        
        
            public const char DOWNWARDS_WHITE_ARROW = '⇩';
        
        
            public const char DOWNWARDS_ZIGZAG_ARROW = '↯';
        
        
            /// <summary>
            /// DOWN_ names follow the DOWNWARDS_ block because 'W' orders before '_' in ordinal
            /// comparison.
            /// </summary>
            public const char DOWN_ARROWHEAD = '⌄';
        
        
            public const char DOWN_FISH_TAIL = '⥿';
        
        
            public const char DOWN_POINTING_TRIANGLE_WITH_LEFT_HALF_BLACK = '⧨';
        
        
            public const char DOWN_POINTING_TRIANGLE_WITH_RIGHT_HALF_BLACK = '⧩';
        
        
            public const char DOWN_RIGHT_DIAGONAL_ELLIPSIS = '⋱';
        
        
            public const char DOWN_TACK = '⊤';
        
        
            public const char DOWN_TACK_WITH_CIRCLE_BELOW = '⫱';
        
        
            public const char DRACHMA_SIGN = '₯';
        
        
            /// <summary>
            /// Last entry in name order; a new D name that sorts after this one belongs below it to
            /// keep the ordinal sequence.
            /// </summary>
            public const char DRAFTING_POINT_RIGHTWARDS_ARROW = '➛';
        }
    }
}
