/*
 * Names single UTF-16 characters as public constants, one per Unicode character, so code can write
 * Unicode.L.LEFTWARDS_ARROW instead of a bare literal. The names cover Lao, Latin letters with and
 * without diacritics, Limbu, arrows, brackets, block elements and mathematical symbols. Entries
 * are grouped by name prefix, in ordinal name order, where an underscore sorts after every capital
 * letter. There is no logic, state or call order. Each member is a compile-time constant, so its
 * value is copied into every assembly that reads it, and it can serve as a switch case label or an
 * attribute argument.
 */
namespace UnicodeNs
{
    public partial class Unicode
    {
        public partial class L
        {
            /// <summary>
            /// A char literal must hold exactly one UTF-16 code unit, so every constant here is a
            /// Basic Multilingual Plane character, and none is a surrogate pair. This mark and the
            /// other Lao combining marks below are stored as the only character between the quotes.
            /// Editors draw it fused onto the opening quote, but the literal is still one char.
            /// Changing any value here changes only the assemblies recompiled after the change,
            /// because readers of a const carry their own copy of it.
            /// </summary>
            public const char LAO_CANCELLATION_MARK = '໌';
            /// <summary>
            /// The Lao digits are declared in alphabetical order of their English names, not in
            /// numeric order. Their code points are contiguous and numeric, from LAO_DIGIT_ZERO to
            /// LAO_DIGIT_NINE. For example, LAO_DIGIT_EIGHT - LAO_DIGIT_ZERO evaluates to the int
            /// 8. char.IsDigit returns true for each of them, and
            /// char.GetNumericValue(LAO_DIGIT_EIGHT) returns 8.0.
            /// </summary>
            public const char LAO_DIGIT_EIGHT = '໘';
            public const char LAO_DIGIT_FIVE = '໕';
            public const char LAO_DIGIT_FOUR = '໔';
            public const char LAO_DIGIT_NINE = '໙';
            public const char LAO_DIGIT_ONE = '໑';
            public const char LAO_DIGIT_SEVEN = '໗';
            public const char LAO_DIGIT_SIX = '໖';
            public const char LAO_DIGIT_THREE = '໓';
            public const char LAO_DIGIT_TWO = '໒';
            /// <summary>
            /// LAO_DIGIT_ZERO is the base for digit arithmetic. (char)(LAO_DIGIT_ZERO + 5) equals
            /// LAO_DIGIT_FIVE, and the cast is needed because char plus int yields int in C#. The
            /// number parsers int.Parse and int.TryParse accept only the ASCII digits 0 to 9. Text
            /// made of these characters has to be mapped digit by digit, for example with
            /// char.GetNumericValue, before it can be parsed.
            /// </summary>
            public const char LAO_DIGIT_ZERO = '໐';
            public const char LAO_ELLIPSIS = 'ຯ';
            /// <summary>
            /// HO_MO and HO_NO are single code points with compatibility decompositions into two
            /// letters, LAO_LETTER_HO_SUNG followed by LAO_LETTER_MO or LAO_LETTER_NO. After
            /// string.Normalize(NormalizationForm.FormKC), a one-char string holding LAO_HO_NO has
            /// Length 2. An ordinal comparison against the constant then fails, so text should be
            /// normalized the same way on both sides before it is compared.
            /// </summary>
            public const char LAO_HO_MO = 'ໝ';
            public const char LAO_HO_NO = 'ໜ';
            /// <summary>
            /// LAO_KO_LA has Unicode category ModifierLetter, not OtherLetter as the consonants
            /// below have. Code that tests char.GetUnicodeCategory for OtherLetter to detect Lao
            /// letters will not match this one, although char.IsLetter still returns true.
            /// </summary>
            public const char LAO_KO_LA = 'ໆ';
            /// <summary>
            /// The consonant names follow ordinal order of the romanized names, which differs from
            /// the Unicode code point order. Range tests such as c &gt;= LAO_LETTER_KO &amp;&amp; c
            /// &lt;= LAO_LETTER_HO_TAM depend on the code points, not on the order of declaration
            /// here, and they also take in vowel signs that are interleaved in the same block.
            /// </summary>
            public const char LAO_LETTER_BO = 'ບ';
            public const char LAO_LETTER_CO = 'ຈ';
            public const char LAO_LETTER_DO = 'ດ';
            public const char LAO_LETTER_FO_SUNG = 'ຟ';
            public const char LAO_LETTER_FO_TAM = 'ຝ';
            public const char LAO_LETTER_HO_SUNG = 'ຫ';
            public const char LAO_LETTER_HO_TAM = 'ຮ';
            public const char LAO_LETTER_KHO_SUNG = 'ຂ';
            public const char LAO_LETTER_KHO_TAM = 'ຄ';
            public const char LAO_LETTER_KO = 'ກ';
            public const char LAO_LETTER_LO_LING = 'ຣ';
            public const char LAO_LETTER_LO_LOOT = 'ລ';
            public const char LAO_LETTER_MO = 'ມ';
            public const char LAO_LETTER_NGO = 'ງ';
            public const char LAO_LETTER_NO = 'ນ';
            public const char LAO_LETTER_NYO = 'ຍ';
            public const char LAO_LETTER_O = 'ອ';
            public const char LAO_LETTER_PHO_SUNG = 'ຜ';
            public const char LAO_LETTER_PHO_TAM = 'ພ';
            public const char LAO_LETTER_PO = 'ປ';
            public const char LAO_LETTER_SO_SUNG = 'ສ';
            public const char LAO_LETTER_SO_TAM = 'ຊ';
            public const char LAO_LETTER_THO_SUNG = 'ຖ';
            public const char LAO_LETTER_THO_TAM = 'ທ';
            public const char LAO_LETTER_TO = 'ຕ';
            public const char LAO_LETTER_WO = 'ວ';
            public const char LAO_LETTER_YO = 'ຢ';
            /// <summary>
            /// LAO_NIGGAHITA, LAO_CANCELLATION_MARK and the tone marks have category
            /// NonSpacingMark. Each one attaches to the preceding base character when rendered. On
            /// its own in a string it is typically drawn on a placeholder circle, and char.IsLetter
            /// returns false for it.
            /// </summary>
            public const char LAO_NIGGAHITA = 'ໍ';
            /// <summary>
            /// LAO_SEMIVOWEL_SIGN_LO is a NonSpacingMark written below the consonant.
            /// LAO_SEMIVOWEL_SIGN_NYO is a spacing letter. The two adjacent constants therefore
            /// fall into different Unicode categories despite their parallel names.
            /// </summary>
            public const char LAO_SEMIVOWEL_SIGN_LO = 'ຼ';
            public const char LAO_SEMIVOWEL_SIGN_NYO = 'ຽ';
            /// <summary>
            /// The four tone marks are all NonSpacingMark. In a string they follow the consonant
            /// they sit on, and any vowel sign stacked over that consonant comes before them.
            /// Counting string.Length therefore overcounts visible syllables, because each mark
            /// adds one char without adding a column.
            /// </summary>
            public const char LAO_TONE_MAI_CATAWA = '໋';
            public const char LAO_TONE_MAI_EK = '່';
            public const char LAO_TONE_MAI_THO = '້';
            public const char LAO_TONE_MAI_TI = '໊';
            /// <summary>
            /// The Lao vowel signs mix spacing letters and combining marks. A, AA and AM are
            /// spacing OtherLetter characters. I, II, Y, YY, U, UU, MAI_KAN and MAI_KON are
            /// NonSpacingMark. E, EI, O, AY and AI are spacing letters stored before the consonant
            /// in memory, the same position in which they are drawn. So the char order of a Lao
            /// string is not the order in which the syllable is pronounced.
            /// </summary>
            public const char LAO_VOWEL_SIGN_A = 'ະ';
            public const char LAO_VOWEL_SIGN_AA = 'າ';
            public const char LAO_VOWEL_SIGN_AI = 'ໄ';
            /// <summary>
            /// LAO_VOWEL_SIGN_AM has a compatibility decomposition into LAO_NIGGAHITA followed by
            /// LAO_VOWEL_SIGN_AA. Under NormalizationForm.FormKC, a one-char AM string becomes two
            /// chars, so searches for this constant in normalized text will miss it.
            /// </summary>
            public const char LAO_VOWEL_SIGN_AM = 'ຳ';
            public const char LAO_VOWEL_SIGN_AY = 'ໃ';
            /// <summary>
            /// LAO_VOWEL_SIGN_E, EI, O, AY and AI are stored before the consonant they belong with.
            /// A loop that treats each consonant as the start of a syllable must look one char back
            /// for these five. Otherwise it assigns them to the previous syllable.
            /// </summary>
            public const char LAO_VOWEL_SIGN_E = 'ເ';
            public const char LAO_VOWEL_SIGN_EI = 'ແ';
            public const char LAO_VOWEL_SIGN_I = 'ິ';
            public const char LAO_VOWEL_SIGN_II = 'ີ';
            public const char LAO_VOWEL_SIGN_MAI_KAN = 'ັ';
            public const char LAO_VOWEL_SIGN_MAI_KON = 'ົ';
            public const char LAO_VOWEL_SIGN_O = 'ໂ';
            public const char LAO_VOWEL_SIGN_U = 'ຸ';
            public const char LAO_VOWEL_SIGN_UU = 'ູ';
            public const char LAO_VOWEL_SIGN_Y = 'ຶ';
            public const char LAO_VOWEL_SIGN_YY = 'ື';

            /// <summary>
            /// LARGER_THAN sorts ahead of LARGE_CIRCLE because R (0x52) is lower than underscore
            /// (0x5F) in ordinal order. This is why these names are not grouped the way a
            /// dictionary would place them. Both are mathematical or geometric symbols:
            /// char.IsSymbol returns true and char.IsLetter returns false.
            /// </summary>
            public const char LARGER_THAN = '⪫';
            public const char LARGER_THAN_OR_EQUAL_TO = '⪭';
            /// <summary>
            /// LARGE_CIRCLE and LAST_QUARTER_MOON are geometric and miscellaneous symbols. In input
            /// text either may be followed by a variation selector that asks for text or emoji
            /// style. A check of one char against the constant still matches the first char, but
            /// comparing whole strings with == does not.
            /// </summary>
            public const char LARGE_CIRCLE = '◯';
            public const char LARGE_DOWN_TACK = '⟙';
            public const char LARGE_LEFT_TRIANGLE_OPERATOR = '⨞';
            public const char LARGE_TRIPLE_VERTICAL_BAR_OPERATOR = '⫼';
            public const char LARGE_UP_TACK = '⟘';
            public const char LAST_QUARTER_MOON = '☾';
            /// <summary>
            /// The plain capital letters A to Z equal the ASCII literals, so
            /// Unicode.L.LATIN_CAPITAL_LETTER_A == 'A' is true and the code point is 0x41.
            /// Subtracting LATIN_CAPITAL_LETTER_A from an ASCII capital gives its alphabet index:
            /// LATIN_CAPITAL_LETTER_Z - LATIN_CAPITAL_LETTER_A is 25.
            /// </summary>
            public const char LATIN_CAPITAL_LETTER_A = 'A';
            /// <summary>
            /// AE comes before A_WITH_ACUTE because the second letter E (0x45) sorts below
            /// underscore (0x5F). For the same reason, DZ, ENG, ESH and the other multi-letter
            /// names in each letter group come before that letter's _WITH_ entries.
            /// </summary>
            public const char LATIN_CAPITAL_LETTER_AE = 'Æ';
            /// <summary>
            /// Precomposed letters such as this one decompose canonically under
            /// NormalizationForm.FormD into a base letter plus combining marks. A string holding
            /// only LATIN_CAPITAL_LETTER_A_WITH_ACUTE has Length 1, while its FormD form has Length
            /// 2: 'A' plus a combining acute. An ordinal comparison between the two forms returns
            /// false.
            /// </summary>
            public const char LATIN_CAPITAL_LETTER_AE_WITH_ACUTE = 'Ǽ';
            public const char LATIN_CAPITAL_LETTER_AE_WITH_MACRON = 'Ǣ';
            public const char LATIN_CAPITAL_LETTER_AFRICAN_D = 'Ɖ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_ACUTE = 'Á';
            public const char LATIN_CAPITAL_LETTER_A_WITH_BREVE = 'Ă';
            /// <summary>
            /// Letters with two diacritics decompose into three chars. FormD turns
            /// LATIN_CAPITAL_LETTER_A_WITH_BREVE_AND_ACUTE into 'A', a combining breve and a
            /// combining acute, in that order. Recomposing with FormC restores the single char.
            /// Removing only the acute after decomposition and recomposing yields
            /// LATIN_CAPITAL_LETTER_A_WITH_BREVE.
            /// </summary>
            public const char LATIN_CAPITAL_LETTER_A_WITH_BREVE_AND_ACUTE = 'Ắ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_BREVE_AND_DOT_BELOW = 'Ặ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_BREVE_AND_GRAVE = 'Ằ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_BREVE_AND_HOOK_ABOVE = 'Ẳ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_BREVE_AND_TILDE = 'Ẵ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_CARON = 'Ǎ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_CIRCUMFLEX = 'Â';
            public const char LATIN_CAPITAL_LETTER_A_WITH_CIRCUMFLEX_AND_ACUTE = 'Ấ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_CIRCUMFLEX_AND_DOT_BELOW = 'Ậ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_CIRCUMFLEX_AND_GRAVE = 'Ầ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_CIRCUMFLEX_AND_HOOK_ABOVE = 'Ẩ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_CIRCUMFLEX_AND_TILDE = 'Ẫ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_DIAERESIS = 'Ä';
            public const char LATIN_CAPITAL_LETTER_A_WITH_DIAERESIS_AND_MACRON = 'Ǟ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_DOT_ABOVE = 'Ȧ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_DOT_ABOVE_AND_MACRON = 'Ǡ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_DOT_BELOW = 'Ạ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_DOUBLE_GRAVE = 'Ȁ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_GRAVE = 'À';
            public const char LATIN_CAPITAL_LETTER_A_WITH_HOOK_ABOVE = 'Ả';
            public const char LATIN_CAPITAL_LETTER_A_WITH_INVERTED_BREVE = 'Ȃ';
            /// <summary>
            /// Case pairs outside ASCII are not always 32 apart. LATIN_SMALL_LETTER_A_WITH_ACUTE -
            /// LATIN_CAPITAL_LETTER_A_WITH_ACUTE is 32, but LATIN_SMALL_LETTER_A_WITH_MACRON -
            /// LATIN_CAPITAL_LETTER_A_WITH_MACRON is 1, because the Latin Extended-A block pairs
            /// capitals and small letters in adjacent code points. Case changes must go through
            /// char.ToLowerInvariant or char.ToUpperInvariant rather than through arithmetic.
            /// </summary>
            public const char LATIN_CAPITAL_LETTER_A_WITH_MACRON = 'Ā';
            public const char LATIN_CAPITAL_LETTER_A_WITH_OGONEK = 'Ą';
            public const char LATIN_CAPITAL_LETTER_A_WITH_RING_ABOVE = 'Å';
            public const char LATIN_CAPITAL_LETTER_A_WITH_RING_ABOVE_AND_ACUTE = 'Ǻ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_RING_BELOW = 'Ḁ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_STROKE = 'Ⱥ';
            public const char LATIN_CAPITAL_LETTER_A_WITH_TILDE = 'Ã';
            public const char LATIN_CAPITAL_LETTER_B = 'B';
            public const char LATIN_CAPITAL_LETTER_B_WITH_DOT_ABOVE = 'Ḃ';
            public const char LATIN_CAPITAL_LETTER_B_WITH_DOT_BELOW = 'Ḅ';
            public const char LATIN_CAPITAL_LETTER_B_WITH_HOOK = 'Ɓ';
            public const char LATIN_CAPITAL_LETTER_B_WITH_LINE_BELOW = 'Ḇ';
            public const char LATIN_CAPITAL_LETTER_B_WITH_TOPBAR = 'Ƃ';
            public const char LATIN_CAPITAL_LETTER_C = 'C';
            public const char LATIN_CAPITAL_LETTER_C_WITH_ACUTE = 'Ć';
            public const char LATIN_CAPITAL_LETTER_C_WITH_CARON = 'Č';
            public const char LATIN_CAPITAL_LETTER_C_WITH_CEDILLA = 'Ç';
            public const char LATIN_CAPITAL_LETTER_C_WITH_CEDILLA_AND_ACUTE = 'Ḉ';
            public const char LATIN_CAPITAL_LETTER_C_WITH_CIRCUMFLEX = 'Ĉ';
            public const char LATIN_CAPITAL_LETTER_C_WITH_DOT_ABOVE = 'Ċ';
            public const char LATIN_CAPITAL_LETTER_C_WITH_HOOK = 'Ƈ';
            public const char LATIN_CAPITAL_LETTER_C_WITH_STROKE = 'Ȼ';
            public const char LATIN_CAPITAL_LETTER_D = 'D';
            /// <summary>
            /// The DZ, DZ_WITH_CARON, LJ and NJ digraphs each exist in three forms: capital,
            /// titlecase (capital D with small z) and small. char.ToUpperInvariant maps the
            /// titlecase form to the capital form, and char.ToLowerInvariant maps it to the small
            /// form. Under FormKC the capital DZ becomes the two ASCII chars D and Z.
            /// </summary>
            public const char LATIN_CAPITAL_LETTER_DZ = 'Ǳ';
            public const char LATIN_CAPITAL_LETTER_DZ_WITH_CARON = 'Ǆ';
            public const char LATIN_CAPITAL_LETTER_D_WITH_CARON = 'Ď';
            public const char LATIN_CAPITAL_LETTER_D_WITH_CEDILLA = 'Ḑ';
            public const char LATIN_CAPITAL_LETTER_D_WITH_CIRCUMFLEX_BELOW = 'Ḓ';
            public const char LATIN_CAPITAL_LETTER_D_WITH_DOT_ABOVE = 'Ḋ';
            public const char LATIN_CAPITAL_LETTER_D_WITH_DOT_BELOW = 'Ḍ';
            public const char LATIN_CAPITAL_LETTER_D_WITH_HOOK = 'Ɗ';
            public const char LATIN_CAPITAL_LETTER_D_WITH_LINE_BELOW = 'Ḏ';
            /// <summary>
            /// LATIN_CAPITAL_LETTER_D_WITH_SMALL_LETTER_Z has category TitlecaseLetter. Both
            /// char.IsUpper and char.IsLower return false for it, so code that splits letters into
            /// upper and lower case with those two tests puts this char, and the LJ and NJ
            /// titlecase forms, in neither group.
            /// </summary>
            public const char LATIN_CAPITAL_LETTER_D_WITH_SMALL_LETTER_Z = 'ǲ';
            public const char LATIN_CAPITAL_LETTER_D_WITH_SMALL_LETTER_Z_WITH_CARON = 'ǅ';
            public const char LATIN_CAPITAL_LETTER_D_WITH_STROKE = 'Đ';
            public const char LATIN_CAPITAL_LETTER_D_WITH_TOPBAR = 'Ƌ';
            public const char LATIN_CAPITAL_LETTER_E = 'E';
            /// <summary>
            /// ENG, ESH, ETH, EZH and similar letters have no canonical decomposition. Removing
            /// diacritics by decomposing with FormD and dropping NonSpacingMark chars leaves them
            /// unchanged. Such a routine does not turn LATIN_CAPITAL_LETTER_ENG into N.
            /// </summary>
            public const char LATIN_CAPITAL_LETTER_ENG = 'Ŋ';
            public const char LATIN_CAPITAL_LETTER_ESH = 'Ʃ';
            public const char LATIN_CAPITAL_LETTER_ETH = 'Ð';
            public const char LATIN_CAPITAL_LETTER_EZH = 'Ʒ';
            public const char LATIN_CAPITAL_LETTER_EZH_REVERSED = 'Ƹ';
            public const char LATIN_CAPITAL_LETTER_EZH_WITH_CARON = 'Ǯ';
            public const char LATIN_CAPITAL_LETTER_E_WITH_ACUTE = 'É';
            public const char LATIN_CAPITAL_LETTER_E_WITH_BREVE = 'Ĕ';
            public const char LATIN_CAPITAL_LETTER_E_WITH_CARON = 'Ě';
            public const char LATIN_CAPITAL_LETTER_E_WITH_CEDILLA = 'Ȩ';
            public const char LATIN_CAPITAL_LETTER_E_WITH_CEDILLA_AND_BREVE = 'Ḝ';
            public const char LATIN_CAPITAL_LETTER_E_WITH_CIRCUMFLEX = 'Ê';
            public const char LATIN_CAPITAL_LETTER_E_WITH_CIRCUMFLEX_AND_ACUTE = 'Ế';
            public const char LATIN_CAPITAL_LETTER_E_WITH_CIRCUMFLEX_AND_DOT_BELOW = 'Ệ';
            public const char LATIN_CAPITAL_LETTER_E_WITH_CIRCUMFLEX_AND_GRAVE = 'Ề';
            public const char LATIN_CAPITAL_LETTER_E_WITH_CIRCUMFLEX_AND_HOOK_ABOVE = 'Ể';
            public const char LATIN_CAPITAL_LETTER_E_WITH_CIRCUMFLEX_AND_TILDE = 'Ễ';
            public const char LATIN_CAPITAL_LETTER_E_WITH_CIRCUMFLEX_BELOW = 'Ḙ';
            public const char LATIN_CAPITAL_LETTER_E_WITH_DIAERESIS = 'Ë';
            public const char LATIN_CAPITAL_LETTER_E_WITH_DOT_ABOVE = 'Ė';
            public const char LATIN_CAPITAL_LETTER_E_WITH_DOT_BELOW = 'Ẹ';
            public const char LATIN_CAPITAL_LETTER_E_WITH_DOUBLE_GRAVE = 'Ȅ';
            public const char LATIN_CAPITAL_LETTER_E_WITH_GRAVE = 'È';
            public const char LATIN_CAPITAL_LETTER_E_WITH_HOOK_ABOVE = 'Ẻ';
            public const char LATIN_CAPITAL_LETTER_E_WITH_INVERTED_BREVE = 'Ȇ';
            public const char LATIN_CAPITAL_LETTER_E_WITH_MACRON = 'Ē';
            public const char LATIN_CAPITAL_LETTER_E_WITH_MACRON_AND_ACUTE = 'Ḗ';
            public const char LATIN_CAPITAL_LETTER_E_WITH_MACRON_AND_GRAVE = 'Ḕ';
            public const char LATIN_CAPITAL_LETTER_E_WITH_OGONEK = 'Ę';
            public const char LATIN_CAPITAL_LETTER_E_WITH_TILDE = 'Ẽ';
            public const char LATIN_CAPITAL_LETTER_E_WITH_TILDE_BELOW = 'Ḛ';
            public const char LATIN_CAPITAL_LETTER_F = 'F';
            public const char LATIN_CAPITAL_LETTER_F_WITH_DOT_ABOVE = 'Ḟ';
            public const char LATIN_CAPITAL_LETTER_F_WITH_HOOK = 'Ƒ';
            public const char LATIN_CAPITAL_LETTER_G = 'G';
            public const char LATIN_CAPITAL_LETTER_GAMMA = 'Ɣ';
            public const char LATIN_CAPITAL_LETTER_GLOTTAL_STOP = 'Ɂ';
            public const char LATIN_CAPITAL_LETTER_G_WITH_ACUTE = 'Ǵ';
            public const char LATIN_CAPITAL_LETTER_G_WITH_BREVE = 'Ğ';
            public const char LATIN_CAPITAL_LETTER_G_WITH_CARON = 'Ǧ';
            public const char LATIN_CAPITAL_LETTER_G_WITH_CEDILLA = 'Ģ';
            public const char LATIN_CAPITAL_LETTER_G_WITH_CIRCUMFLEX = 'Ĝ';
            public const char LATIN_CAPITAL_LETTER_G_WITH_DOT_ABOVE = 'Ġ';
            public const char LATIN_CAPITAL_LETTER_G_WITH_HOOK = 'Ɠ';
            public const char LATIN_CAPITAL_LETTER_G_WITH_MACRON = 'Ḡ';
            public const char LATIN_CAPITAL_LETTER_G_WITH_STROKE = 'Ǥ';
            public const char LATIN_CAPITAL_LETTER_H = 'H';
            public const char LATIN_CAPITAL_LETTER_HWAIR = 'Ƕ';
            public const char LATIN_CAPITAL_LETTER_H_WITH_BREVE_BELOW = 'Ḫ';
            public const char LATIN_CAPITAL_LETTER_H_WITH_CARON = 'Ȟ';
            public const char LATIN_CAPITAL_LETTER_H_WITH_CEDILLA = 'Ḩ';
            public const char LATIN_CAPITAL_LETTER_H_WITH_CIRCUMFLEX = 'Ĥ';
            public const char LATIN_CAPITAL_LETTER_H_WITH_DIAERESIS = 'Ḧ';
            public const char LATIN_CAPITAL_LETTER_H_WITH_DOT_ABOVE = 'Ḣ';
            public const char LATIN_CAPITAL_LETTER_H_WITH_DOT_BELOW = 'Ḥ';
            public const char LATIN_CAPITAL_LETTER_H_WITH_STROKE = 'Ħ';
            public const char LATIN_CAPITAL_LETTER_I = 'I';
            public const char LATIN_CAPITAL_LETTER_IOTA = 'Ɩ';
            public const char LATIN_CAPITAL_LETTER_I_WITH_ACUTE = 'Í';
            public const char LATIN_CAPITAL_LETTER_I_WITH_BREVE = 'Ĭ';
            public const char LATIN_CAPITAL_LETTER_I_WITH_CARON = 'Ǐ';
            public const char LATIN_CAPITAL_LETTER_I_WITH_CIRCUMFLEX = 'Î';
            public const char LATIN_CAPITAL_LETTER_I_WITH_DIAERESIS = 'Ï';
            public const char LATIN_CAPITAL_LETTER_I_WITH_DIAERESIS_AND_ACUTE = 'Ḯ';
            /// <summary>
            /// char.ToLowerInvariant(LATIN_CAPITAL_LETTER_I_WITH_DOT_ABOVE) returns
            /// LATIN_SMALL_LETTER_I under the simple one-to-one mappings that char casing uses. The
            /// dot is lost, so a lower-then-upper round trip turns this letter into a plain
            /// LATIN_CAPITAL_LETTER_I.
            /// </summary>
            public const char LATIN_CAPITAL_LETTER_I_WITH_DOT_ABOVE = 'İ';
            public const char LATIN_CAPITAL_LETTER_I_WITH_DOT_BELOW = 'Ị';
            public const char LATIN_CAPITAL_LETTER_I_WITH_DOUBLE_GRAVE = 'Ȉ';
            public const char LATIN_CAPITAL_LETTER_I_WITH_GRAVE = 'Ì';
            public const char LATIN_CAPITAL_LETTER_I_WITH_HOOK_ABOVE = 'Ỉ';
            public const char LATIN_CAPITAL_LETTER_I_WITH_INVERTED_BREVE = 'Ȋ';
            public const char LATIN_CAPITAL_LETTER_I_WITH_MACRON = 'Ī';
            public const char LATIN_CAPITAL_LETTER_I_WITH_OGONEK = 'Į';
            public const char LATIN_CAPITAL_LETTER_I_WITH_STROKE = 'Ɨ';
            public const char LATIN_CAPITAL_LETTER_I_WITH_TILDE = 'Ĩ';
            public const char LATIN_CAPITAL_LETTER_I_WITH_TILDE_BELOW = 'Ḭ';
            public const char LATIN_CAPITAL_LETTER_J = 'J';
            public const char LATIN_CAPITAL_LETTER_J_WITH_CIRCUMFLEX = 'Ĵ';
            public const char LATIN_CAPITAL_LETTER_K = 'K';
            public const char LATIN_CAPITAL_LETTER_K_WITH_ACUTE = 'Ḱ';
            public const char LATIN_CAPITAL_LETTER_K_WITH_CARON = 'Ǩ';
            public const char LATIN_CAPITAL_LETTER_K_WITH_CEDILLA = 'Ķ';
            public const char LATIN_CAPITAL_LETTER_K_WITH_DOT_BELOW = 'Ḳ';
            public const char LATIN_CAPITAL_LETTER_K_WITH_HOOK = 'Ƙ';
            public const char LATIN_CAPITAL_LETTER_K_WITH_LINE_BELOW = 'Ḵ';
            public const char LATIN_CAPITAL_LETTER_L = 'L';
            /// <summary>
            /// LJ has the same three forms as DZ: LATIN_CAPITAL_LETTER_LJ, the titlecase
            /// LATIN_CAPITAL_LETTER_L_WITH_SMALL_LETTER_J, and LATIN_SMALL_LETTER_LJ. They are
            /// consecutive code points, in that order: capital, titlecase, small.
            /// </summary>
            public const char LATIN_CAPITAL_LETTER_LJ = 'Ǉ';
            public const char LATIN_CAPITAL_LETTER_L_WITH_ACUTE = 'Ĺ';
            public const char LATIN_CAPITAL_LETTER_L_WITH_BAR = 'Ƚ';
            public const char LATIN_CAPITAL_LETTER_L_WITH_CARON = 'Ľ';
            public const char LATIN_CAPITAL_LETTER_L_WITH_CEDILLA = 'Ļ';
            public const char LATIN_CAPITAL_LETTER_L_WITH_CIRCUMFLEX_BELOW = 'Ḽ';
            public const char LATIN_CAPITAL_LETTER_L_WITH_DOT_BELOW = 'Ḷ';
            public const char LATIN_CAPITAL_LETTER_L_WITH_DOT_BELOW_AND_MACRON = 'Ḹ';
            public const char LATIN_CAPITAL_LETTER_L_WITH_LINE_BELOW = 'Ḻ';
            public const char LATIN_CAPITAL_LETTER_L_WITH_MIDDLE_DOT = 'Ŀ';
            public const char LATIN_CAPITAL_LETTER_L_WITH_SMALL_LETTER_J = 'ǈ';
            /// <summary>
            /// LATIN_CAPITAL_LETTER_L_WITH_STROKE has no canonical decomposition, just like
            /// O_WITH_STROKE and D_WITH_STROKE. A diacritic-stripping pass built on FormD keeps
            /// these letters as they are, so mapping them to plain L, O or D needs an explicit
            /// table.
            /// </summary>
            public const char LATIN_CAPITAL_LETTER_L_WITH_STROKE = 'Ł';
            public const char LATIN_CAPITAL_LETTER_M = 'M';
            public const char LATIN_CAPITAL_LETTER_M_WITH_ACUTE = 'Ḿ';
            public const char LATIN_CAPITAL_LETTER_M_WITH_DOT_ABOVE = 'Ṁ';
            public const char LATIN_CAPITAL_LETTER_M_WITH_DOT_BELOW = 'Ṃ';
            public const char LATIN_CAPITAL_LETTER_N = 'N';
            public const char LATIN_CAPITAL_LETTER_NJ = 'Ǌ';
            public const char LATIN_CAPITAL_LETTER_N_WITH_ACUTE = 'Ń';
            public const char LATIN_CAPITAL_LETTER_N_WITH_CARON = 'Ň';
            public const char LATIN_CAPITAL_LETTER_N_WITH_CEDILLA = 'Ņ';
            public const char LATIN_CAPITAL_LETTER_N_WITH_CIRCUMFLEX_BELOW = 'Ṋ';
            public const char LATIN_CAPITAL_LETTER_N_WITH_DOT_ABOVE = 'Ṅ';
            public const char LATIN_CAPITAL_LETTER_N_WITH_DOT_BELOW = 'Ṇ';
            public const char LATIN_CAPITAL_LETTER_N_WITH_GRAVE = 'Ǹ';
            public const char LATIN_CAPITAL_LETTER_N_WITH_LEFT_HOOK = 'Ɲ';
            public const char LATIN_CAPITAL_LETTER_N_WITH_LINE_BELOW = 'Ṉ';
            public const char LATIN_CAPITAL_LETTER_N_WITH_LONG_RIGHT_LEG = 'Ƞ';
            public const char LATIN_CAPITAL_LETTER_N_WITH_SMALL_LETTER_J = 'ǋ';
            public const char LATIN_CAPITAL_LETTER_N_WITH_TILDE = 'Ñ';
            public const char LATIN_CAPITAL_LETTER_O = 'O';
            public const char LATIN_CAPITAL_LETTER_OI = 'Ƣ';
            public const char LATIN_CAPITAL_LETTER_OPEN_E = 'Ɛ';
            public const char LATIN_CAPITAL_LETTER_OPEN_O = 'Ɔ';
            public const char LATIN_CAPITAL_LETTER_OU = 'Ȣ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_ACUTE = 'Ó';
            public const char LATIN_CAPITAL_LETTER_O_WITH_BREVE = 'Ŏ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_CARON = 'Ǒ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_CIRCUMFLEX = 'Ô';
            public const char LATIN_CAPITAL_LETTER_O_WITH_CIRCUMFLEX_AND_ACUTE = 'Ố';
            public const char LATIN_CAPITAL_LETTER_O_WITH_CIRCUMFLEX_AND_DOT_BELOW = 'Ộ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_CIRCUMFLEX_AND_GRAVE = 'Ồ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_CIRCUMFLEX_AND_HOOK_ABOVE = 'Ổ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_CIRCUMFLEX_AND_TILDE = 'Ỗ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_DIAERESIS = 'Ö';
            public const char LATIN_CAPITAL_LETTER_O_WITH_DIAERESIS_AND_MACRON = 'Ȫ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_DOT_ABOVE = 'Ȯ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_DOT_ABOVE_AND_MACRON = 'Ȱ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_DOT_BELOW = 'Ọ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_DOUBLE_ACUTE = 'Ő';
            public const char LATIN_CAPITAL_LETTER_O_WITH_DOUBLE_GRAVE = 'Ȍ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_GRAVE = 'Ò';
            public const char LATIN_CAPITAL_LETTER_O_WITH_HOOK_ABOVE = 'Ỏ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_HORN = 'Ơ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_HORN_AND_ACUTE = 'Ớ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_HORN_AND_DOT_BELOW = 'Ợ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_HORN_AND_GRAVE = 'Ờ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_HORN_AND_HOOK_ABOVE = 'Ở';
            public const char LATIN_CAPITAL_LETTER_O_WITH_HORN_AND_TILDE = 'Ỡ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_INVERTED_BREVE = 'Ȏ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_MACRON = 'Ō';
            public const char LATIN_CAPITAL_LETTER_O_WITH_MACRON_AND_ACUTE = 'Ṓ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_MACRON_AND_GRAVE = 'Ṑ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_MIDDLE_TILDE = 'Ɵ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_OGONEK = 'Ǫ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_OGONEK_AND_MACRON = 'Ǭ';
            /// <summary>
            /// LATIN_CAPITAL_LETTER_O_WITH_STROKE does not decompose under FormD or FormKD. Its
            /// char stays the same, whereas LATIN_CAPITAL_LETTER_O_WITH_ACUTE splits into O plus a
            /// combining mark.
            /// </summary>
            public const char LATIN_CAPITAL_LETTER_O_WITH_STROKE = 'Ø';
            public const char LATIN_CAPITAL_LETTER_O_WITH_STROKE_AND_ACUTE = 'Ǿ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_TILDE = 'Õ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_TILDE_AND_ACUTE = 'Ṍ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_TILDE_AND_DIAERESIS = 'Ṏ';
            public const char LATIN_CAPITAL_LETTER_O_WITH_TILDE_AND_MACRON = 'Ȭ';
            public const char LATIN_CAPITAL_LETTER_P = 'P';
            public const char LATIN_CAPITAL_LETTER_P_WITH_ACUTE = 'Ṕ';
            public const char LATIN_CAPITAL_LETTER_P_WITH_DOT_ABOVE = 'Ṗ';
            public const char LATIN_CAPITAL_LETTER_P_WITH_HOOK = 'Ƥ';
            public const char LATIN_CAPITAL_LETTER_Q = 'Q';
            public const char LATIN_CAPITAL_LETTER_R = 'R';
            public const char LATIN_CAPITAL_LETTER_REVERSED_E = 'Ǝ';
            public const char LATIN_CAPITAL_LETTER_R_WITH_ACUTE = 'Ŕ';
            public const char LATIN_CAPITAL_LETTER_R_WITH_CARON = 'Ř';
            public const char LATIN_CAPITAL_LETTER_R_WITH_CEDILLA = 'Ŗ';
            public const char LATIN_CAPITAL_LETTER_R_WITH_DOT_ABOVE = 'Ṙ';
            public const char LATIN_CAPITAL_LETTER_R_WITH_DOT_BELOW = 'Ṛ';
            public const char LATIN_CAPITAL_LETTER_R_WITH_DOT_BELOW_AND_MACRON = 'Ṝ';
            public const char LATIN_CAPITAL_LETTER_R_WITH_DOUBLE_GRAVE = 'Ȑ';
            public const char LATIN_CAPITAL_LETTER_R_WITH_INVERTED_BREVE = 'Ȓ';
            public const char LATIN_CAPITAL_LETTER_R_WITH_LINE_BELOW = 'Ṟ';
            public const char LATIN_CAPITAL_LETTER_S = 'S';
            public const char LATIN_CAPITAL_LETTER_SCHWA = 'Ə';
            public const char LATIN_CAPITAL_LETTER_S_WITH_ACUTE = 'Ś';
            public const char LATIN_CAPITAL_LETTER_S_WITH_ACUTE_AND_DOT_ABOVE = 'Ṥ';
            public const char LATIN_CAPITAL_LETTER_S_WITH_CARON = 'Š';
            public const char LATIN_CAPITAL_LETTER_S_WITH_CARON_AND_DOT_ABOVE = 'Ṧ';
            public const char LATIN_CAPITAL_LETTER_S_WITH_CEDILLA = 'Ş';
            public const char LATIN_CAPITAL_LETTER_S_WITH_CIRCUMFLEX = 'Ŝ';
            public const char LATIN_CAPITAL_LETTER_S_WITH_COMMA_BELOW = 'Ș';
            public const char LATIN_CAPITAL_LETTER_S_WITH_DOT_ABOVE = 'Ṡ';
            public const char LATIN_CAPITAL_LETTER_S_WITH_DOT_BELOW = 'Ṣ';
            public const char LATIN_CAPITAL_LETTER_S_WITH_DOT_BELOW_AND_DOT_ABOVE = 'Ṩ';
            public const char LATIN_CAPITAL_LETTER_T = 'T';
            public const char LATIN_CAPITAL_LETTER_THORN = 'Þ';
            /// <summary>
            /// The TONE letters are case pairs whose small forms appear further down, for example
            /// LATIN_SMALL_LETTER_TONE_FIVE. char.ToLowerInvariant(LATIN_CAPITAL_LETTER_TONE_TWO)
            /// returns LATIN_SMALL_LETTER_TONE_TWO, even though the glyphs resemble digits.
            /// char.IsDigit returns false for them.
            /// </summary>
            public const char LATIN_CAPITAL_LETTER_TONE_FIVE = 'Ƽ';
            public const char LATIN_CAPITAL_LETTER_TONE_SIX = 'Ƅ';
            public const char LATIN_CAPITAL_LETTER_TONE_TWO = 'Ƨ';
            public const char LATIN_CAPITAL_LETTER_TURNED_M = 'Ɯ';
            public const char LATIN_CAPITAL_LETTER_T_WITH_CARON = 'Ť';
            public const char LATIN_CAPITAL_LETTER_T_WITH_CEDILLA = 'Ţ';
            public const char LATIN_CAPITAL_LETTER_T_WITH_CIRCUMFLEX_BELOW = 'Ṱ';
            public const char LATIN_CAPITAL_LETTER_T_WITH_COMMA_BELOW = 'Ț';
            public const char LATIN_CAPITAL_LETTER_T_WITH_DIAGONAL_STROKE = 'Ⱦ';
            public const char LATIN_CAPITAL_LETTER_T_WITH_DOT_ABOVE = 'Ṫ';
            public const char LATIN_CAPITAL_LETTER_T_WITH_DOT_BELOW = 'Ṭ';
            public const char LATIN_CAPITAL_LETTER_T_WITH_HOOK = 'Ƭ';
            public const char LATIN_CAPITAL_LETTER_T_WITH_LINE_BELOW = 'Ṯ';
            public const char LATIN_CAPITAL_LETTER_T_WITH_RETROFLEX_HOOK = 'Ʈ';
            public const char LATIN_CAPITAL_LETTER_T_WITH_STROKE = 'Ŧ';
            public const char LATIN_CAPITAL_LETTER_U = 'U';
            public const char LATIN_CAPITAL_LETTER_UPSILON = 'Ʊ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_ACUTE = 'Ú';
            public const char LATIN_CAPITAL_LETTER_U_WITH_BREVE = 'Ŭ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_CARON = 'Ǔ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_CIRCUMFLEX = 'Û';
            public const char LATIN_CAPITAL_LETTER_U_WITH_CIRCUMFLEX_BELOW = 'Ṷ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_DIAERESIS = 'Ü';
            public const char LATIN_CAPITAL_LETTER_U_WITH_DIAERESIS_AND_ACUTE = 'Ǘ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_DIAERESIS_AND_CARON = 'Ǚ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_DIAERESIS_AND_GRAVE = 'Ǜ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_DIAERESIS_AND_MACRON = 'Ǖ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_DIAERESIS_BELOW = 'Ṳ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_DOT_BELOW = 'Ụ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_DOUBLE_ACUTE = 'Ű';
            public const char LATIN_CAPITAL_LETTER_U_WITH_DOUBLE_GRAVE = 'Ȕ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_GRAVE = 'Ù';
            public const char LATIN_CAPITAL_LETTER_U_WITH_HOOK_ABOVE = 'Ủ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_HORN = 'Ư';
            public const char LATIN_CAPITAL_LETTER_U_WITH_HORN_AND_ACUTE = 'Ứ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_HORN_AND_DOT_BELOW = 'Ự';
            public const char LATIN_CAPITAL_LETTER_U_WITH_HORN_AND_GRAVE = 'Ừ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_HORN_AND_HOOK_ABOVE = 'Ử';
            public const char LATIN_CAPITAL_LETTER_U_WITH_HORN_AND_TILDE = 'Ữ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_INVERTED_BREVE = 'Ȗ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_MACRON = 'Ū';
            public const char LATIN_CAPITAL_LETTER_U_WITH_MACRON_AND_DIAERESIS = 'Ṻ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_OGONEK = 'Ų';
            public const char LATIN_CAPITAL_LETTER_U_WITH_RING_ABOVE = 'Ů';
            public const char LATIN_CAPITAL_LETTER_U_WITH_TILDE = 'Ũ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_TILDE_AND_ACUTE = 'Ṹ';
            public const char LATIN_CAPITAL_LETTER_U_WITH_TILDE_BELOW = 'Ṵ';
            public const char LATIN_CAPITAL_LETTER_V = 'V';
            public const char LATIN_CAPITAL_LETTER_V_WITH_DOT_BELOW = 'Ṿ';
            public const char LATIN_CAPITAL_LETTER_V_WITH_HOOK = 'Ʋ';
            public const char LATIN_CAPITAL_LETTER_V_WITH_TILDE = 'Ṽ';
            public const char LATIN_CAPITAL_LETTER_W = 'W';
            public const char LATIN_CAPITAL_LETTER_WYNN = 'Ƿ';
            public const char LATIN_CAPITAL_LETTER_W_WITH_ACUTE = 'Ẃ';
            public const char LATIN_CAPITAL_LETTER_W_WITH_CIRCUMFLEX = 'Ŵ';
            public const char LATIN_CAPITAL_LETTER_W_WITH_DIAERESIS = 'Ẅ';
            public const char LATIN_CAPITAL_LETTER_W_WITH_DOT_ABOVE = 'Ẇ';
            public const char LATIN_CAPITAL_LETTER_W_WITH_DOT_BELOW = 'Ẉ';
            public const char LATIN_CAPITAL_LETTER_W_WITH_GRAVE = 'Ẁ';
            public const char LATIN_CAPITAL_LETTER_X = 'X';
            public const char LATIN_CAPITAL_LETTER_X_WITH_DIAERESIS = 'Ẍ';
            public const char LATIN_CAPITAL_LETTER_X_WITH_DOT_ABOVE = 'Ẋ';
            public const char LATIN_CAPITAL_LETTER_Y = 'Y';
            public const char LATIN_CAPITAL_LETTER_YOGH = 'Ȝ';
            public const char LATIN_CAPITAL_LETTER_Y_WITH_ACUTE = 'Ý';
            public const char LATIN_CAPITAL_LETTER_Y_WITH_CIRCUMFLEX = 'Ŷ';
            /// <summary>
            /// LATIN_CAPITAL_LETTER_Y_WITH_DIAERESIS has a higher code point than its small form,
            /// LATIN_SMALL_LETTER_Y_WITH_DIAERESIS. Subtracting the small from the capital gives
            /// 121, not -32, which is another case where arithmetic case conversion would go wrong.
            /// </summary>
            public const char LATIN_CAPITAL_LETTER_Y_WITH_DIAERESIS = 'Ÿ';
            public const char LATIN_CAPITAL_LETTER_Y_WITH_DOT_ABOVE = 'Ẏ';
            public const char LATIN_CAPITAL_LETTER_Y_WITH_DOT_BELOW = 'Ỵ';
            public const char LATIN_CAPITAL_LETTER_Y_WITH_GRAVE = 'Ỳ';
            public const char LATIN_CAPITAL_LETTER_Y_WITH_HOOK = 'Ƴ';
            public const char LATIN_CAPITAL_LETTER_Y_WITH_HOOK_ABOVE = 'Ỷ';
            public const char LATIN_CAPITAL_LETTER_Y_WITH_MACRON = 'Ȳ';
            public const char LATIN_CAPITAL_LETTER_Y_WITH_TILDE = 'Ỹ';
            public const char LATIN_CAPITAL_LETTER_Z = 'Z';
            public const char LATIN_CAPITAL_LETTER_Z_WITH_ACUTE = 'Ź';
            public const char LATIN_CAPITAL_LETTER_Z_WITH_CARON = 'Ž';
            public const char LATIN_CAPITAL_LETTER_Z_WITH_CIRCUMFLEX = 'Ẑ';
            public const char LATIN_CAPITAL_LETTER_Z_WITH_DOT_ABOVE = 'Ż';
            public const char LATIN_CAPITAL_LETTER_Z_WITH_DOT_BELOW = 'Ẓ';
            public const char LATIN_CAPITAL_LETTER_Z_WITH_HOOK = 'Ȥ';
            public const char LATIN_CAPITAL_LETTER_Z_WITH_LINE_BELOW = 'Ẕ';
            public const char LATIN_CAPITAL_LETTER_Z_WITH_STROKE = 'Ƶ';
            public const char LATIN_CAPITAL_LIGATURE_IJ = 'Ĳ';
            public const char LATIN_CAPITAL_LIGATURE_OE = 'Œ';
            /// <summary>
            /// LATIN_CROSS is a dingbat symbol despite the LATIN prefix. char.IsLetter returns
            /// false for it, and it sorts among the Latin letters only because of its name.
            /// </summary>
            public const char LATIN_CROSS = '✝';
            /// <summary>
            /// The LATIN_LETTER_ names have no CAPITAL or SMALL in them. Several are OtherLetter
            /// characters without case, such as the glottal stop and the clicks, so both
            /// ToUpperInvariant and ToLowerInvariant return them unchanged.
            /// </summary>
            public const char LATIN_LETTER_AIN = 'ᴥ';
            public const char LATIN_LETTER_ALVEOLAR_CLICK = 'ǂ';
            public const char LATIN_LETTER_BIDENTAL_PERCUSSIVE = 'ʭ';
            public const char LATIN_LETTER_BILABIAL_CLICK = 'ʘ';
            public const char LATIN_LETTER_BILABIAL_PERCUSSIVE = 'ʬ';
            /// <summary>
            /// LATIN_LETTER_DENTAL_CLICK and LATIN_LETTER_LATERAL_CLICK look like a vertical bar
            /// and a double bar. They are letters, so char.IsLetter returns true, and they never
            /// compare equal to the ASCII vertical bar character.
            /// </summary>
            public const char LATIN_LETTER_DENTAL_CLICK = 'ǀ';
            public const char LATIN_LETTER_GLOTTAL_STOP = 'ʔ';
            public const char LATIN_LETTER_GLOTTAL_STOP_WITH_STROKE = 'ʡ';
            public const char LATIN_LETTER_INVERTED_GLOTTAL_STOP = 'ʖ';
            public const char LATIN_LETTER_INVERTED_GLOTTAL_STOP_WITH_STROKE = 'ƾ';
            public const char LATIN_LETTER_LATERAL_CLICK = 'ǁ';
            public const char LATIN_LETTER_PHARYNGEAL_VOICED_FRICATIVE = 'ʕ';
            public const char LATIN_LETTER_RETROFLEX_CLICK = 'ǃ';
            public const char LATIN_LETTER_REVERSED_ESH_LOOP = 'ƪ';
            public const char LATIN_LETTER_REVERSED_GLOTTAL_STOP_WITH_STROKE = 'ʢ';
            /// <summary>
            /// The SMALL_CAPITAL letters have category LowercaseLetter despite their names.
            /// char.IsUpper returns false, and char.ToUpperInvariant generally returns them
            /// unchanged rather than producing the ASCII capital they resemble.
            /// </summary>
            public const char LATIN_LETTER_SMALL_CAPITAL_A = 'ᴀ';
            public const char LATIN_LETTER_SMALL_CAPITAL_AE = 'ᴁ';
            public const char LATIN_LETTER_SMALL_CAPITAL_B = 'ʙ';
            public const char LATIN_LETTER_SMALL_CAPITAL_BARRED_B = 'ᴃ';
            public const char LATIN_LETTER_SMALL_CAPITAL_C = 'ᴄ';
            public const char LATIN_LETTER_SMALL_CAPITAL_D = 'ᴅ';
            public const char LATIN_LETTER_SMALL_CAPITAL_E = 'ᴇ';
            public const char LATIN_LETTER_SMALL_CAPITAL_ETH = 'ᴆ';
            public const char LATIN_LETTER_SMALL_CAPITAL_EZH = 'ᴣ';
            public const char LATIN_LETTER_SMALL_CAPITAL_G = 'ɢ';
            public const char LATIN_LETTER_SMALL_CAPITAL_G_WITH_HOOK = 'ʛ';
            public const char LATIN_LETTER_SMALL_CAPITAL_H = 'ʜ';
            public const char LATIN_LETTER_SMALL_CAPITAL_I = 'ɪ';
            public const char LATIN_LETTER_SMALL_CAPITAL_INVERTED_R = 'ʁ';
            public const char LATIN_LETTER_SMALL_CAPITAL_J = 'ᴊ';
            public const char LATIN_LETTER_SMALL_CAPITAL_K = 'ᴋ';
            public const char LATIN_LETTER_SMALL_CAPITAL_L = 'ʟ';
            public const char LATIN_LETTER_SMALL_CAPITAL_L_WITH_STROKE = 'ᴌ';
            public const char LATIN_LETTER_SMALL_CAPITAL_M = 'ᴍ';
            public const char LATIN_LETTER_SMALL_CAPITAL_N = 'ɴ';
            public const char LATIN_LETTER_SMALL_CAPITAL_O = 'ᴏ';
            public const char LATIN_LETTER_SMALL_CAPITAL_OE = 'ɶ';
            public const char LATIN_LETTER_SMALL_CAPITAL_OPEN_O = 'ᴐ';
            public const char LATIN_LETTER_SMALL_CAPITAL_OU = 'ᴕ';
            public const char LATIN_LETTER_SMALL_CAPITAL_P = 'ᴘ';
            public const char LATIN_LETTER_SMALL_CAPITAL_R = 'ʀ';
            public const char LATIN_LETTER_SMALL_CAPITAL_REVERSED_N = 'ᴎ';
            public const char LATIN_LETTER_SMALL_CAPITAL_REVERSED_R = 'ᴙ';
            public const char LATIN_LETTER_SMALL_CAPITAL_T = 'ᴛ';
            public const char LATIN_LETTER_SMALL_CAPITAL_TURNED_R = 'ᴚ';
            public const char LATIN_LETTER_SMALL_CAPITAL_U = 'ᴜ';
            public const char LATIN_LETTER_SMALL_CAPITAL_V = 'ᴠ';
            public const char LATIN_LETTER_SMALL_CAPITAL_W = 'ᴡ';
            public const char LATIN_LETTER_SMALL_CAPITAL_Y = 'ʏ';
            public const char LATIN_LETTER_SMALL_CAPITAL_Z = 'ᴢ';
            public const char LATIN_LETTER_STRETCHED_C = 'ʗ';
            public const char LATIN_LETTER_TWO_WITH_STROKE = 'ƻ';
            public const char LATIN_LETTER_VOICED_LARYNGEAL_SPIRANT = 'ᴤ';
            /// <summary>
            /// LATIN_LETTER_WYNN is the small counterpart of LATIN_CAPITAL_LETTER_WYNN:
            /// char.ToUpperInvariant(LATIN_LETTER_WYNN) returns the capital. Ordinal name sorting
            /// places the two far apart, so the pair is not visible from the layout.
            /// </summary>
            public const char LATIN_LETTER_WYNN = 'ƿ';
            /// <summary>
            /// LATIN_LETTER_YR is an uppercase letter whose small form is
            /// LATIN_LETTER_SMALL_CAPITAL_R. char.ToLowerInvariant(LATIN_LETTER_YR) returns that
            /// small capital, which shows that the SMALL_CAPITAL names here can be lowercase
            /// partners of uppercase letters.
            /// </summary>
            public const char LATIN_LETTER_YR = 'Ʀ';
            /// <summary>
            /// These two names put CAPITAL before LETTER, unlike the LATIN_LETTER_SMALL_CAPITAL_
            /// entries above. In ordinal order LATIN_SMALL_ sorts after LATIN_LETTER_, so anyone
            /// looking for a small capital has to check both spellings.
            /// </summary>
            public const char LATIN_SMALL_CAPITAL_LETTER_I_WITH_STROKE = 'ᵻ';
            public const char LATIN_SMALL_CAPITAL_LETTER_U_WITH_STROKE = 'ᵾ';
            /// <summary>
            /// The plain small letters a to z equal the ASCII literals; LATIN_SMALL_LETTER_A -
            /// LATIN_CAPITAL_LETTER_A is 32. That distance holds for every ASCII letter pair but
            /// not across the accented letters that follow.
            /// </summary>
            public const char LATIN_SMALL_LETTER_A = 'a';
            public const char LATIN_SMALL_LETTER_AE = 'æ';
            public const char LATIN_SMALL_LETTER_AE_WITH_ACUTE = 'ǽ';
            public const char LATIN_SMALL_LETTER_AE_WITH_MACRON = 'ǣ';
            /// <summary>
            /// LATIN_SMALL_LETTER_ALPHA and LATIN_SMALL_LETTER_SCRIPT_G can look like a and g in
            /// many fonts, but they are different code points. Ordinal comparison with
            /// LATIN_SMALL_LETTER_A or LATIN_SMALL_LETTER_G returns false, and FormKC does not map
            /// them to those letters.
            /// </summary>
            public const char LATIN_SMALL_LETTER_ALPHA = 'ɑ';
            public const char LATIN_SMALL_LETTER_ALPHA_WITH_RETROFLEX_HOOK = 'ᶐ';
            public const char LATIN_SMALL_LETTER_A_WITH_ACUTE = 'á';
            public const char LATIN_SMALL_LETTER_A_WITH_BREVE = 'ă';
            public const char LATIN_SMALL_LETTER_A_WITH_BREVE_AND_ACUTE = 'ắ';
            public const char LATIN_SMALL_LETTER_A_WITH_BREVE_AND_DOT_BELOW = 'ặ';
            public const char LATIN_SMALL_LETTER_A_WITH_BREVE_AND_GRAVE = 'ằ';
            public const char LATIN_SMALL_LETTER_A_WITH_BREVE_AND_HOOK_ABOVE = 'ẳ';
            public const char LATIN_SMALL_LETTER_A_WITH_BREVE_AND_TILDE = 'ẵ';
            public const char LATIN_SMALL_LETTER_A_WITH_CARON = 'ǎ';
            public const char LATIN_SMALL_LETTER_A_WITH_CIRCUMFLEX = 'â';
            public const char LATIN_SMALL_LETTER_A_WITH_CIRCUMFLEX_AND_ACUTE = 'ấ';
            public const char LATIN_SMALL_LETTER_A_WITH_CIRCUMFLEX_AND_DOT_BELOW = 'ậ';
            public const char LATIN_SMALL_LETTER_A_WITH_CIRCUMFLEX_AND_GRAVE = 'ầ';
            public const char LATIN_SMALL_LETTER_A_WITH_CIRCUMFLEX_AND_HOOK_ABOVE = 'ẩ';
            public const char LATIN_SMALL_LETTER_A_WITH_CIRCUMFLEX_AND_TILDE = 'ẫ';
            public const char LATIN_SMALL_LETTER_A_WITH_DIAERESIS = 'ä';
            public const char LATIN_SMALL_LETTER_A_WITH_DIAERESIS_AND_MACRON = 'ǟ';
            public const char LATIN_SMALL_LETTER_A_WITH_DOT_ABOVE = 'ȧ';
            public const char LATIN_SMALL_LETTER_A_WITH_DOT_ABOVE_AND_MACRON = 'ǡ';
            public const char LATIN_SMALL_LETTER_A_WITH_DOT_BELOW = 'ạ';
            public const char LATIN_SMALL_LETTER_A_WITH_DOUBLE_GRAVE = 'ȁ';
            public const char LATIN_SMALL_LETTER_A_WITH_GRAVE = 'à';
            public const char LATIN_SMALL_LETTER_A_WITH_HOOK_ABOVE = 'ả';
            public const char LATIN_SMALL_LETTER_A_WITH_INVERTED_BREVE = 'ȃ';
            public const char LATIN_SMALL_LETTER_A_WITH_MACRON = 'ā';
            public const char LATIN_SMALL_LETTER_A_WITH_OGONEK = 'ą';
            public const char LATIN_SMALL_LETTER_A_WITH_RETROFLEX_HOOK = 'ᶏ';
            public const char LATIN_SMALL_LETTER_A_WITH_RIGHT_HALF_RING = 'ẚ';
            public const char LATIN_SMALL_LETTER_A_WITH_RING_ABOVE = 'å';
            public const char LATIN_SMALL_LETTER_A_WITH_RING_ABOVE_AND_ACUTE = 'ǻ';
            public const char LATIN_SMALL_LETTER_A_WITH_RING_BELOW = 'ḁ';
            public const char LATIN_SMALL_LETTER_A_WITH_TILDE = 'ã';
            public const char LATIN_SMALL_LETTER_B = 'b';
            public const char LATIN_SMALL_LETTER_BARRED_O = 'ɵ';
            public const char LATIN_SMALL_LETTER_BOTTOM_HALF_O = 'ᴗ';
            public const char LATIN_SMALL_LETTER_B_WITH_DOT_ABOVE = 'ḃ';
            public const char LATIN_SMALL_LETTER_B_WITH_DOT_BELOW = 'ḅ';
            public const char LATIN_SMALL_LETTER_B_WITH_HOOK = 'ɓ';
            public const char LATIN_SMALL_LETTER_B_WITH_LINE_BELOW = 'ḇ';
            public const char LATIN_SMALL_LETTER_B_WITH_MIDDLE_TILDE = 'ᵬ';
            public const char LATIN_SMALL_LETTER_B_WITH_PALATAL_HOOK = 'ᶀ';
            public const char LATIN_SMALL_LETTER_B_WITH_STROKE = 'ƀ';
            public const char LATIN_SMALL_LETTER_B_WITH_TOPBAR = 'ƃ';
            public const char LATIN_SMALL_LETTER_C = 'c';
            public const char LATIN_SMALL_LETTER_CLOSED_OMEGA = 'ɷ';
            public const char LATIN_SMALL_LETTER_CLOSED_OPEN_E = 'ʚ';
            public const char LATIN_SMALL_LETTER_CLOSED_REVERSED_OPEN_E = 'ɞ';
            public const char LATIN_SMALL_LETTER_C_WITH_ACUTE = 'ć';
            public const char LATIN_SMALL_LETTER_C_WITH_CARON = 'č';
            public const char LATIN_SMALL_LETTER_C_WITH_CEDILLA = 'ç';
            public const char LATIN_SMALL_LETTER_C_WITH_CEDILLA_AND_ACUTE = 'ḉ';
            public const char LATIN_SMALL_LETTER_C_WITH_CIRCUMFLEX = 'ĉ';
            public const char LATIN_SMALL_LETTER_C_WITH_CURL = 'ɕ';
            public const char LATIN_SMALL_LETTER_C_WITH_DOT_ABOVE = 'ċ';
            public const char LATIN_SMALL_LETTER_C_WITH_HOOK = 'ƈ';
            public const char LATIN_SMALL_LETTER_C_WITH_STROKE = 'ȼ';
            public const char LATIN_SMALL_LETTER_D = 'd';
            public const char LATIN_SMALL_LETTER_DB_DIGRAPH = 'ȸ';
            public const char LATIN_SMALL_LETTER_DEZH_DIGRAPH = 'ʤ';
            /// <summary>
            /// LATIN_SMALL_LETTER_DOTLESS_I uppercases to LATIN_CAPITAL_LETTER_I under the
            /// invariant culture. Lowercasing that result gives LATIN_SMALL_LETTER_I, so an
            /// upper-then-lower round trip does not return the original char.
            /// </summary>
            public const char LATIN_SMALL_LETTER_DOTLESS_I = 'ı';
            public const char LATIN_SMALL_LETTER_DOTLESS_J = 'ȷ';
            public const char LATIN_SMALL_LETTER_DOTLESS_J_WITH_STROKE = 'ɟ';
            public const char LATIN_SMALL_LETTER_DOTLESS_J_WITH_STROKE_AND_HOOK = 'ʄ';
            /// <summary>
            /// LATIN_SMALL_LETTER_DZ is the small member of the three DZ forms.
            /// char.ToUpperInvariant returns LATIN_CAPITAL_LETTER_DZ, not the titlecase form.
            /// Producing the titlecase form takes a titlecase conversion such as
            /// TextInfo.ToTitleCase.
            /// </summary>
            public const char LATIN_SMALL_LETTER_DZ = 'ǳ';
            public const char LATIN_SMALL_LETTER_DZ_DIGRAPH = 'ʣ';
            public const char LATIN_SMALL_LETTER_DZ_DIGRAPH_WITH_CURL = 'ʥ';
            public const char LATIN_SMALL_LETTER_DZ_WITH_CARON = 'ǆ';
            public const char LATIN_SMALL_LETTER_D_WITH_CARON = 'ď';
            public const char LATIN_SMALL_LETTER_D_WITH_CEDILLA = 'ḑ';
            public const char LATIN_SMALL_LETTER_D_WITH_CIRCUMFLEX_BELOW = 'ḓ';
            public const char LATIN_SMALL_LETTER_D_WITH_CURL = 'ȡ';
            public const char LATIN_SMALL_LETTER_D_WITH_DOT_ABOVE = 'ḋ';
            public const char LATIN_SMALL_LETTER_D_WITH_DOT_BELOW = 'ḍ';
            public const char LATIN_SMALL_LETTER_D_WITH_HOOK = 'ɗ';
            public const char LATIN_SMALL_LETTER_D_WITH_HOOK_AND_TAIL = 'ᶑ';
            public const char LATIN_SMALL_LETTER_D_WITH_LINE_BELOW = 'ḏ';
            public const char LATIN_SMALL_LETTER_D_WITH_MIDDLE_TILDE = 'ᵭ';
            public const char LATIN_SMALL_LETTER_D_WITH_PALATAL_HOOK = 'ᶁ';
            public const char LATIN_SMALL_LETTER_D_WITH_STROKE = 'đ';
            public const char LATIN_SMALL_LETTER_D_WITH_TAIL = 'ɖ';
            public const char LATIN_SMALL_LETTER_D_WITH_TOPBAR = 'ƌ';
            public const char LATIN_SMALL_LETTER_E = 'e';
            public const char LATIN_SMALL_LETTER_ENG = 'ŋ';
            public const char LATIN_SMALL_LETTER_ESH = 'ʃ';
            public const char LATIN_SMALL_LETTER_ESH_WITH_CURL = 'ʆ';
            public const char LATIN_SMALL_LETTER_ESH_WITH_PALATAL_HOOK = 'ᶋ';
            public const char LATIN_SMALL_LETTER_ESH_WITH_RETROFLEX_HOOK = 'ᶘ';
            public const char LATIN_SMALL_LETTER_ETH = 'ð';
            public const char LATIN_SMALL_LETTER_EZH = 'ʒ';
            public const char LATIN_SMALL_LETTER_EZH_REVERSED = 'ƹ';
            public const char LATIN_SMALL_LETTER_EZH_WITH_CARON = 'ǯ';
            public const char LATIN_SMALL_LETTER_EZH_WITH_CURL = 'ʓ';
            public const char LATIN_SMALL_LETTER_EZH_WITH_RETROFLEX_HOOK = 'ᶚ';
            public const char LATIN_SMALL_LETTER_EZH_WITH_TAIL = 'ƺ';
            public const char LATIN_SMALL_LETTER_E_WITH_ACUTE = 'é';
            public const char LATIN_SMALL_LETTER_E_WITH_BREVE = 'ĕ';
            public const char LATIN_SMALL_LETTER_E_WITH_CARON = 'ě';
            public const char LATIN_SMALL_LETTER_E_WITH_CEDILLA = 'ȩ';
            public const char LATIN_SMALL_LETTER_E_WITH_CEDILLA_AND_BREVE = 'ḝ';
            public const char LATIN_SMALL_LETTER_E_WITH_CIRCUMFLEX = 'ê';
            public const char LATIN_SMALL_LETTER_E_WITH_CIRCUMFLEX_AND_ACUTE = 'ế';
            public const char LATIN_SMALL_LETTER_E_WITH_CIRCUMFLEX_AND_DOT_BELOW = 'ệ';
            public const char LATIN_SMALL_LETTER_E_WITH_CIRCUMFLEX_AND_GRAVE = 'ề';
            public const char LATIN_SMALL_LETTER_E_WITH_CIRCUMFLEX_AND_HOOK_ABOVE = 'ể';
            public const char LATIN_SMALL_LETTER_E_WITH_CIRCUMFLEX_AND_TILDE = 'ễ';
            public const char LATIN_SMALL_LETTER_E_WITH_CIRCUMFLEX_BELOW = 'ḙ';
            public const char LATIN_SMALL_LETTER_E_WITH_DIAERESIS = 'ë';
            public const char LATIN_SMALL_LETTER_E_WITH_DOT_ABOVE = 'ė';
            public const char LATIN_SMALL_LETTER_E_WITH_DOT_BELOW = 'ẹ';
            public const char LATIN_SMALL_LETTER_E_WITH_DOUBLE_GRAVE = 'ȅ';
            public const char LATIN_SMALL_LETTER_E_WITH_GRAVE = 'è';
            public const char LATIN_SMALL_LETTER_E_WITH_HOOK_ABOVE = 'ẻ';
            public const char LATIN_SMALL_LETTER_E_WITH_INVERTED_BREVE = 'ȇ';
            public const char LATIN_SMALL_LETTER_E_WITH_MACRON = 'ē';
            public const char LATIN_SMALL_LETTER_E_WITH_MACRON_AND_ACUTE = 'ḗ';
            public const char LATIN_SMALL_LETTER_E_WITH_MACRON_AND_GRAVE = 'ḕ';
            public const char LATIN_SMALL_LETTER_E_WITH_OGONEK = 'ę';
            public const char LATIN_SMALL_LETTER_E_WITH_RETROFLEX_HOOK = 'ᶒ';
            public const char LATIN_SMALL_LETTER_E_WITH_TILDE = 'ẽ';
            public const char LATIN_SMALL_LETTER_E_WITH_TILDE_BELOW = 'ḛ';
            public const char LATIN_SMALL_LETTER_F = 'f';
            public const char LATIN_SMALL_LETTER_FENG_DIGRAPH = 'ʩ';
            public const char LATIN_SMALL_LETTER_F_WITH_DOT_ABOVE = 'ḟ';
            public const char LATIN_SMALL_LETTER_F_WITH_HOOK = 'ƒ';
            public const char LATIN_SMALL_LETTER_F_WITH_MIDDLE_TILDE = 'ᵮ';
            public const char LATIN_SMALL_LETTER_F_WITH_PALATAL_HOOK = 'ᶂ';
            public const char LATIN_SMALL_LETTER_G = 'g';
            public const char LATIN_SMALL_LETTER_GAMMA = 'ɣ';
            public const char LATIN_SMALL_LETTER_G_WITH_ACUTE = 'ǵ';
            public const char LATIN_SMALL_LETTER_G_WITH_BREVE = 'ğ';
            public const char LATIN_SMALL_LETTER_G_WITH_CARON = 'ǧ';
            public const char LATIN_SMALL_LETTER_G_WITH_CEDILLA = 'ģ';
            public const char LATIN_SMALL_LETTER_G_WITH_CIRCUMFLEX = 'ĝ';
            public const char LATIN_SMALL_LETTER_G_WITH_DOT_ABOVE = 'ġ';
            public const char LATIN_SMALL_LETTER_G_WITH_HOOK = 'ɠ';
            public const char LATIN_SMALL_LETTER_G_WITH_MACRON = 'ḡ';
            public const char LATIN_SMALL_LETTER_G_WITH_PALATAL_HOOK = 'ᶃ';
            public const char LATIN_SMALL_LETTER_G_WITH_STROKE = 'ǥ';
            public const char LATIN_SMALL_LETTER_H = 'h';
            public const char LATIN_SMALL_LETTER_HENG_WITH_HOOK = 'ɧ';
            public const char LATIN_SMALL_LETTER_HV = 'ƕ';
            public const char LATIN_SMALL_LETTER_H_WITH_BREVE_BELOW = 'ḫ';
            public const char LATIN_SMALL_LETTER_H_WITH_CARON = 'ȟ';
            public const char LATIN_SMALL_LETTER_H_WITH_CEDILLA = 'ḩ';
            public const char LATIN_SMALL_LETTER_H_WITH_CIRCUMFLEX = 'ĥ';
            public const char LATIN_SMALL_LETTER_H_WITH_DIAERESIS = 'ḧ';
            public const char LATIN_SMALL_LETTER_H_WITH_DOT_ABOVE = 'ḣ';
            public const char LATIN_SMALL_LETTER_H_WITH_DOT_BELOW = 'ḥ';
            public const char LATIN_SMALL_LETTER_H_WITH_HOOK = 'ɦ';
            public const char LATIN_SMALL_LETTER_H_WITH_LINE_BELOW = 'ẖ';
            public const char LATIN_SMALL_LETTER_H_WITH_STROKE = 'ħ';
            /// <summary>
            /// LATIN_SMALL_LETTER_I is the char whose uppercase depends on culture. The
            /// ToUpperInvariant result is LATIN_CAPITAL_LETTER_I, while a Turkish culture returns
            /// LATIN_CAPITAL_LETTER_I_WITH_DOT_ABOVE. For this reason keys built from user-visible
            /// text should be cased with the invariant culture.
            /// </summary>
            public const char LATIN_SMALL_LETTER_I = 'i';
            public const char LATIN_SMALL_LETTER_INSULAR_G = 'ᵹ';
            public const char LATIN_SMALL_LETTER_IOTA = 'ɩ';
            public const char LATIN_SMALL_LETTER_IOTA_WITH_STROKE = 'ᵼ';
            public const char LATIN_SMALL_LETTER_I_WITH_ACUTE = 'í';
            public const char LATIN_SMALL_LETTER_I_WITH_BREVE = 'ĭ';
            public const char LATIN_SMALL_LETTER_I_WITH_CARON = 'ǐ';
            public const char LATIN_SMALL_LETTER_I_WITH_CIRCUMFLEX = 'î';
            public const char LATIN_SMALL_LETTER_I_WITH_DIAERESIS = 'ï';
            public const char LATIN_SMALL_LETTER_I_WITH_DIAERESIS_AND_ACUTE = 'ḯ';
            public const char LATIN_SMALL_LETTER_I_WITH_DOT_BELOW = 'ị';
            public const char LATIN_SMALL_LETTER_I_WITH_DOUBLE_GRAVE = 'ȉ';
            public const char LATIN_SMALL_LETTER_I_WITH_GRAVE = 'ì';
            public const char LATIN_SMALL_LETTER_I_WITH_HOOK_ABOVE = 'ỉ';
            public const char LATIN_SMALL_LETTER_I_WITH_INVERTED_BREVE = 'ȋ';
            public const char LATIN_SMALL_LETTER_I_WITH_MACRON = 'ī';
            public const char LATIN_SMALL_LETTER_I_WITH_OGONEK = 'į';
            public const char LATIN_SMALL_LETTER_I_WITH_RETROFLEX_HOOK = 'ᶖ';
            public const char LATIN_SMALL_LETTER_I_WITH_STROKE = 'ɨ';
            public const char LATIN_SMALL_LETTER_I_WITH_TILDE = 'ĩ';
            public const char LATIN_SMALL_LETTER_I_WITH_TILDE_BELOW = 'ḭ';
            public const char LATIN_SMALL_LETTER_J = 'j';
            public const char LATIN_SMALL_LETTER_J_WITH_CARON = 'ǰ';
            public const char LATIN_SMALL_LETTER_J_WITH_CIRCUMFLEX = 'ĵ';
            public const char LATIN_SMALL_LETTER_J_WITH_CROSSED_TAIL = 'ʝ';
            public const char LATIN_SMALL_LETTER_K = 'k';
            /// <summary>
            /// LATIN_SMALL_LETTER_KRA has no uppercase mapping, and char.ToUpperInvariant returns
            /// it unchanged. Code that assumes every lowercase letter has a distinct uppercase
            /// partner will see it as already uppercase.
            /// </summary>
            public const char LATIN_SMALL_LETTER_KRA = 'ĸ';
            public const char LATIN_SMALL_LETTER_K_WITH_ACUTE = 'ḱ';
            public const char LATIN_SMALL_LETTER_K_WITH_CARON = 'ǩ';
            public const char LATIN_SMALL_LETTER_K_WITH_CEDILLA = 'ķ';
            public const char LATIN_SMALL_LETTER_K_WITH_DOT_BELOW = 'ḳ';
            public const char LATIN_SMALL_LETTER_K_WITH_HOOK = 'ƙ';
            public const char LATIN_SMALL_LETTER_K_WITH_LINE_BELOW = 'ḵ';
            public const char LATIN_SMALL_LETTER_K_WITH_PALATAL_HOOK = 'ᶄ';
            public const char LATIN_SMALL_LETTER_L = 'l';
            public const char LATIN_SMALL_LETTER_LAMBDA_WITH_STROKE = 'ƛ';
            public const char LATIN_SMALL_LETTER_LEZH = 'ɮ';
            public const char LATIN_SMALL_LETTER_LJ = 'ǉ';
            /// <summary>
            /// char.ToUpperInvariant(LATIN_SMALL_LETTER_LONG_S) returns LATIN_CAPITAL_LETTER_S, and
            /// lowercasing that gives LATIN_SMALL_LETTER_S. The two small letters therefore
            /// collapse together under case folding through uppercase, even though they differ
            /// ordinally.
            /// </summary>
            public const char LATIN_SMALL_LETTER_LONG_S = 'ſ';
            public const char LATIN_SMALL_LETTER_LONG_S_WITH_DOT_ABOVE = 'ẛ';
            public const char LATIN_SMALL_LETTER_LS_DIGRAPH = 'ʪ';
            public const char LATIN_SMALL_LETTER_LZ_DIGRAPH = 'ʫ';
            public const char LATIN_SMALL_LETTER_L_WITH_ACUTE = 'ĺ';
            public const char LATIN_SMALL_LETTER_L_WITH_BAR = 'ƚ';
            public const char LATIN_SMALL_LETTER_L_WITH_BELT = 'ɬ';
            public const char LATIN_SMALL_LETTER_L_WITH_CARON = 'ľ';
            public const char LATIN_SMALL_LETTER_L_WITH_CEDILLA = 'ļ';
            public const char LATIN_SMALL_LETTER_L_WITH_CIRCUMFLEX_BELOW = 'ḽ';
            public const char LATIN_SMALL_LETTER_L_WITH_CURL = 'ȴ';
            public const char LATIN_SMALL_LETTER_L_WITH_DOT_BELOW = 'ḷ';
            public const char LATIN_SMALL_LETTER_L_WITH_DOT_BELOW_AND_MACRON = 'ḹ';
            public const char LATIN_SMALL_LETTER_L_WITH_LINE_BELOW = 'ḻ';
            public const char LATIN_SMALL_LETTER_L_WITH_MIDDLE_DOT = 'ŀ';
            public const char LATIN_SMALL_LETTER_L_WITH_MIDDLE_TILDE = 'ɫ';
            public const char LATIN_SMALL_LETTER_L_WITH_PALATAL_HOOK = 'ᶅ';
            public const char LATIN_SMALL_LETTER_L_WITH_RETROFLEX_HOOK = 'ɭ';
            public const char LATIN_SMALL_LETTER_L_WITH_STROKE = 'ł';
            public const char LATIN_SMALL_LETTER_M = 'm';
            public const char LATIN_SMALL_LETTER_M_WITH_ACUTE = 'ḿ';
            public const char LATIN_SMALL_LETTER_M_WITH_DOT_ABOVE = 'ṁ';
            public const char LATIN_SMALL_LETTER_M_WITH_DOT_BELOW = 'ṃ';
            public const char LATIN_SMALL_LETTER_M_WITH_HOOK = 'ɱ';
            public const char LATIN_SMALL_LETTER_M_WITH_MIDDLE_TILDE = 'ᵯ';
            public const char LATIN_SMALL_LETTER_M_WITH_PALATAL_HOOK = 'ᶆ';
            public const char LATIN_SMALL_LETTER_N = 'n';
            public const char LATIN_SMALL_LETTER_NJ = 'ǌ';
            /// <summary>
            /// LATIN_SMALL_LETTER_N_PRECEDED_BY_APOSTROPHE has a compatibility decomposition into a
            /// modifier apostrophe followed by n, so FormKC turns it into two chars.
            /// char.ToUpperInvariant returns it unchanged, because its uppercase form is two
            /// characters and cannot fit in one char.
            /// </summary>
            public const char LATIN_SMALL_LETTER_N_PRECEDED_BY_APOSTROPHE = 'ŉ';
            public const char LATIN_SMALL_LETTER_N_WITH_ACUTE = 'ń';
            public const char LATIN_SMALL_LETTER_N_WITH_CARON = 'ň';
            public const char LATIN_SMALL_LETTER_N_WITH_CEDILLA = 'ņ';
            public const char LATIN_SMALL_LETTER_N_WITH_CIRCUMFLEX_BELOW = 'ṋ';
            public const char LATIN_SMALL_LETTER_N_WITH_CURL = 'ȵ';
            public const char LATIN_SMALL_LETTER_N_WITH_DOT_ABOVE = 'ṅ';
            public const char LATIN_SMALL_LETTER_N_WITH_DOT_BELOW = 'ṇ';
            public const char LATIN_SMALL_LETTER_N_WITH_GRAVE = 'ǹ';
            public const char LATIN_SMALL_LETTER_N_WITH_LEFT_HOOK = 'ɲ';
            public const char LATIN_SMALL_LETTER_N_WITH_LINE_BELOW = 'ṉ';
            public const char LATIN_SMALL_LETTER_N_WITH_LONG_RIGHT_LEG = 'ƞ';
            public const char LATIN_SMALL_LETTER_N_WITH_MIDDLE_TILDE = 'ᵰ';
            public const char LATIN_SMALL_LETTER_N_WITH_PALATAL_HOOK = 'ᶇ';
            public const char LATIN_SMALL_LETTER_N_WITH_RETROFLEX_HOOK = 'ɳ';
            public const char LATIN_SMALL_LETTER_N_WITH_TILDE = 'ñ';
            public const char LATIN_SMALL_LETTER_O = 'o';
            public const char LATIN_SMALL_LETTER_OI = 'ƣ';
            public const char LATIN_SMALL_LETTER_OPEN_E = 'ɛ';
            public const char LATIN_SMALL_LETTER_OPEN_E_WITH_RETROFLEX_HOOK = 'ᶓ';
            public const char LATIN_SMALL_LETTER_OPEN_O = 'ɔ';
            public const char LATIN_SMALL_LETTER_OPEN_O_WITH_RETROFLEX_HOOK = 'ᶗ';
            public const char LATIN_SMALL_LETTER_OU = 'ȣ';
            public const char LATIN_SMALL_LETTER_O_WITH_ACUTE = 'ó';
            public const char LATIN_SMALL_LETTER_O_WITH_BREVE = 'ŏ';
            public const char LATIN_SMALL_LETTER_O_WITH_CARON = 'ǒ';
            public const char LATIN_SMALL_LETTER_O_WITH_CIRCUMFLEX = 'ô';
            public const char LATIN_SMALL_LETTER_O_WITH_CIRCUMFLEX_AND_ACUTE = 'ố';
            public const char LATIN_SMALL_LETTER_O_WITH_CIRCUMFLEX_AND_DOT_BELOW = 'ộ';
            public const char LATIN_SMALL_LETTER_O_WITH_CIRCUMFLEX_AND_GRAVE = 'ồ';
            public const char LATIN_SMALL_LETTER_O_WITH_CIRCUMFLEX_AND_HOOK_ABOVE = 'ổ';
            public const char LATIN_SMALL_LETTER_O_WITH_CIRCUMFLEX_AND_TILDE = 'ỗ';
            public const char LATIN_SMALL_LETTER_O_WITH_DIAERESIS = 'ö';
            public const char LATIN_SMALL_LETTER_O_WITH_DIAERESIS_AND_MACRON = 'ȫ';
            public const char LATIN_SMALL_LETTER_O_WITH_DOT_ABOVE = 'ȯ';
            public const char LATIN_SMALL_LETTER_O_WITH_DOT_ABOVE_AND_MACRON = 'ȱ';
            public const char LATIN_SMALL_LETTER_O_WITH_DOT_BELOW = 'ọ';
            public const char LATIN_SMALL_LETTER_O_WITH_DOUBLE_ACUTE = 'ő';
            public const char LATIN_SMALL_LETTER_O_WITH_DOUBLE_GRAVE = 'ȍ';
            public const char LATIN_SMALL_LETTER_O_WITH_GRAVE = 'ò';
            public const char LATIN_SMALL_LETTER_O_WITH_HOOK_ABOVE = 'ỏ';
            public const char LATIN_SMALL_LETTER_O_WITH_HORN = 'ơ';
            public const char LATIN_SMALL_LETTER_O_WITH_HORN_AND_ACUTE = 'ớ';
            public const char LATIN_SMALL_LETTER_O_WITH_HORN_AND_DOT_BELOW = 'ợ';
            public const char LATIN_SMALL_LETTER_O_WITH_HORN_AND_GRAVE = 'ờ';
            public const char LATIN_SMALL_LETTER_O_WITH_HORN_AND_HOOK_ABOVE = 'ở';
            public const char LATIN_SMALL_LETTER_O_WITH_HORN_AND_TILDE = 'ỡ';
            public const char LATIN_SMALL_LETTER_O_WITH_INVERTED_BREVE = 'ȏ';
            public const char LATIN_SMALL_LETTER_O_WITH_MACRON = 'ō';
            public const char LATIN_SMALL_LETTER_O_WITH_MACRON_AND_ACUTE = 'ṓ';
            public const char LATIN_SMALL_LETTER_O_WITH_MACRON_AND_GRAVE = 'ṑ';
            public const char LATIN_SMALL_LETTER_O_WITH_OGONEK = 'ǫ';
            public const char LATIN_SMALL_LETTER_O_WITH_OGONEK_AND_MACRON = 'ǭ';
            public const char LATIN_SMALL_LETTER_O_WITH_STROKE = 'ø';
            public const char LATIN_SMALL_LETTER_O_WITH_STROKE_AND_ACUTE = 'ǿ';
            public const char LATIN_SMALL_LETTER_O_WITH_TILDE = 'õ';
            public const char LATIN_SMALL_LETTER_O_WITH_TILDE_AND_ACUTE = 'ṍ';
            public const char LATIN_SMALL_LETTER_O_WITH_TILDE_AND_DIAERESIS = 'ṏ';
            public const char LATIN_SMALL_LETTER_O_WITH_TILDE_AND_MACRON = 'ȭ';
            public const char LATIN_SMALL_LETTER_P = 'p';
            public const char LATIN_SMALL_LETTER_PHI = 'ɸ';
            public const char LATIN_SMALL_LETTER_P_WITH_ACUTE = 'ṕ';
            public const char LATIN_SMALL_LETTER_P_WITH_DOT_ABOVE = 'ṗ';
            public const char LATIN_SMALL_LETTER_P_WITH_HOOK = 'ƥ';
            public const char LATIN_SMALL_LETTER_P_WITH_MIDDLE_TILDE = 'ᵱ';
            public const char LATIN_SMALL_LETTER_P_WITH_PALATAL_HOOK = 'ᶈ';
            public const char LATIN_SMALL_LETTER_P_WITH_STROKE = 'ᵽ';
            public const char LATIN_SMALL_LETTER_Q = 'q';
            public const char LATIN_SMALL_LETTER_QP_DIGRAPH = 'ȹ';
            public const char LATIN_SMALL_LETTER_Q_WITH_HOOK = 'ʠ';
            public const char LATIN_SMALL_LETTER_R = 'r';
            public const char LATIN_SMALL_LETTER_RAMS_HORN = 'ɤ';
            public const char LATIN_SMALL_LETTER_REVERSED_E = 'ɘ';
            public const char LATIN_SMALL_LETTER_REVERSED_OPEN_E = 'ɜ';
            public const char LATIN_SMALL_LETTER_REVERSED_OPEN_E_WITH_HOOK = 'ɝ';
            public const char LATIN_SMALL_LETTER_REVERSED_OPEN_E_WITH_RETROFLEX_HOOK = 'ᶔ';
            public const char LATIN_SMALL_LETTER_REVERSED_R_WITH_FISHHOOK = 'ɿ';
            public const char LATIN_SMALL_LETTER_R_WITH_ACUTE = 'ŕ';
            public const char LATIN_SMALL_LETTER_R_WITH_CARON = 'ř';
            public const char LATIN_SMALL_LETTER_R_WITH_CEDILLA = 'ŗ';
            public const char LATIN_SMALL_LETTER_R_WITH_DOT_ABOVE = 'ṙ';
            public const char LATIN_SMALL_LETTER_R_WITH_DOT_BELOW = 'ṛ';
            public const char LATIN_SMALL_LETTER_R_WITH_DOT_BELOW_AND_MACRON = 'ṝ';
            public const char LATIN_SMALL_LETTER_R_WITH_DOUBLE_GRAVE = 'ȑ';
            public const char LATIN_SMALL_LETTER_R_WITH_FISHHOOK = 'ɾ';
            public const char LATIN_SMALL_LETTER_R_WITH_FISHHOOK_AND_MIDDLE_TILDE = 'ᵳ';
            public const char LATIN_SMALL_LETTER_R_WITH_INVERTED_BREVE = 'ȓ';
            public const char LATIN_SMALL_LETTER_R_WITH_LINE_BELOW = 'ṟ';
            public const char LATIN_SMALL_LETTER_R_WITH_LONG_LEG = 'ɼ';
            public const char LATIN_SMALL_LETTER_R_WITH_MIDDLE_TILDE = 'ᵲ';
            public const char LATIN_SMALL_LETTER_R_WITH_PALATAL_HOOK = 'ᶉ';
            public const char LATIN_SMALL_LETTER_R_WITH_TAIL = 'ɽ';
            public const char LATIN_SMALL_LETTER_S = 's';
            public const char LATIN_SMALL_LETTER_SCHWA = 'ə';
            public const char LATIN_SMALL_LETTER_SCHWA_WITH_HOOK = 'ɚ';
            public const char LATIN_SMALL_LETTER_SCHWA_WITH_RETROFLEX_HOOK = 'ᶕ';
            public const char LATIN_SMALL_LETTER_SCRIPT_G = 'ɡ';
            /// <summary>
            /// LATIN_SMALL_LETTER_SHARP_S is returned unchanged by char.ToUpperInvariant and by
            /// string.ToUpperInvariant. Those methods use one-to-one mappings, and the full
            /// uppercase of this letter is two characters.
            /// </summary>
            public const char LATIN_SMALL_LETTER_SHARP_S = 'ß';
            public const char LATIN_SMALL_LETTER_SIDEWAYS_DIAERESIZED_U = 'ᴞ';
            public const char LATIN_SMALL_LETTER_SIDEWAYS_O = 'ᴑ';
            public const char LATIN_SMALL_LETTER_SIDEWAYS_OPEN_O = 'ᴒ';
            public const char LATIN_SMALL_LETTER_SIDEWAYS_O_WITH_STROKE = 'ᴓ';
            public const char LATIN_SMALL_LETTER_SIDEWAYS_TURNED_M = 'ᴟ';
            public const char LATIN_SMALL_LETTER_SIDEWAYS_U = 'ᴝ';
            public const char LATIN_SMALL_LETTER_SQUAT_REVERSED_ESH = 'ʅ';
            public const char LATIN_SMALL_LETTER_S_WITH_ACUTE = 'ś';
            public const char LATIN_SMALL_LETTER_S_WITH_ACUTE_AND_DOT_ABOVE = 'ṥ';
            public const char LATIN_SMALL_LETTER_S_WITH_CARON = 'š';
            public const char LATIN_SMALL_LETTER_S_WITH_CARON_AND_DOT_ABOVE = 'ṧ';
            public const char LATIN_SMALL_LETTER_S_WITH_CEDILLA = 'ş';
            public const char LATIN_SMALL_LETTER_S_WITH_CIRCUMFLEX = 'ŝ';
            public const char LATIN_SMALL_LETTER_S_WITH_COMMA_BELOW = 'ș';
            public const char LATIN_SMALL_LETTER_S_WITH_DOT_ABOVE = 'ṡ';
            public const char LATIN_SMALL_LETTER_S_WITH_DOT_BELOW = 'ṣ';
            public const char LATIN_SMALL_LETTER_S_WITH_DOT_BELOW_AND_DOT_ABOVE = 'ṩ';
            public const char LATIN_SMALL_LETTER_S_WITH_HOOK = 'ʂ';
            public const char LATIN_SMALL_LETTER_S_WITH_MIDDLE_TILDE = 'ᵴ';
            public const char LATIN_SMALL_LETTER_S_WITH_PALATAL_HOOK = 'ᶊ';
            public const char LATIN_SMALL_LETTER_S_WITH_SWASH_TAIL = 'ȿ';
            public const char LATIN_SMALL_LETTER_T = 't';
            public const char LATIN_SMALL_LETTER_TC_DIGRAPH_WITH_CURL = 'ʨ';
            public const char LATIN_SMALL_LETTER_TESH_DIGRAPH = 'ʧ';
            public const char LATIN_SMALL_LETTER_THORN = 'þ';
            public const char LATIN_SMALL_LETTER_TH_WITH_STRIKETHROUGH = 'ᵺ';
            public const char LATIN_SMALL_LETTER_TONE_FIVE = 'ƽ';
            public const char LATIN_SMALL_LETTER_TONE_SIX = 'ƅ';
            public const char LATIN_SMALL_LETTER_TONE_TWO = 'ƨ';
            public const char LATIN_SMALL_LETTER_TOP_HALF_O = 'ᴖ';
            public const char LATIN_SMALL_LETTER_TS_DIGRAPH = 'ʦ';
            public const char LATIN_SMALL_LETTER_TURNED_A = 'ɐ';
            public const char LATIN_SMALL_LETTER_TURNED_AE = 'ᴂ';
            public const char LATIN_SMALL_LETTER_TURNED_ALPHA = 'ɒ';
            public const char LATIN_SMALL_LETTER_TURNED_DELTA = 'ƍ';
            public const char LATIN_SMALL_LETTER_TURNED_E = 'ǝ';
            public const char LATIN_SMALL_LETTER_TURNED_G = 'ᵷ';
            public const char LATIN_SMALL_LETTER_TURNED_H = 'ɥ';
            public const char LATIN_SMALL_LETTER_TURNED_H_WITH_FISHHOOK = 'ʮ';
            public const char LATIN_SMALL_LETTER_TURNED_H_WITH_FISHHOOK_AND_TAIL = 'ʯ';
            public const char LATIN_SMALL_LETTER_TURNED_I = 'ᴉ';
            public const char LATIN_SMALL_LETTER_TURNED_K = 'ʞ';
            public const char LATIN_SMALL_LETTER_TURNED_M = 'ɯ';
            public const char LATIN_SMALL_LETTER_TURNED_M_WITH_LONG_LEG = 'ɰ';
            public const char LATIN_SMALL_LETTER_TURNED_OE = 'ᴔ';
            public const char LATIN_SMALL_LETTER_TURNED_OPEN_E = 'ᴈ';
            public const char LATIN_SMALL_LETTER_TURNED_R = 'ɹ';
            public const char LATIN_SMALL_LETTER_TURNED_R_WITH_HOOK = 'ɻ';
            public const char LATIN_SMALL_LETTER_TURNED_R_WITH_LONG_LEG = 'ɺ';
            public const char LATIN_SMALL_LETTER_TURNED_T = 'ʇ';
            public const char LATIN_SMALL_LETTER_TURNED_V = 'ʌ';
            public const char LATIN_SMALL_LETTER_TURNED_W = 'ʍ';
            public const char LATIN_SMALL_LETTER_TURNED_Y = 'ʎ';
            public const char LATIN_SMALL_LETTER_T_WITH_CARON = 'ť';
            public const char LATIN_SMALL_LETTER_T_WITH_CEDILLA = 'ţ';
            public const char LATIN_SMALL_LETTER_T_WITH_CIRCUMFLEX_BELOW = 'ṱ';
            public const char LATIN_SMALL_LETTER_T_WITH_COMMA_BELOW = 'ț';
            public const char LATIN_SMALL_LETTER_T_WITH_CURL = 'ȶ';
            public const char LATIN_SMALL_LETTER_T_WITH_DIAERESIS = 'ẗ';
            public const char LATIN_SMALL_LETTER_T_WITH_DOT_ABOVE = 'ṫ';
            public const char LATIN_SMALL_LETTER_T_WITH_DOT_BELOW = 'ṭ';
            public const char LATIN_SMALL_LETTER_T_WITH_HOOK = 'ƭ';
            public const char LATIN_SMALL_LETTER_T_WITH_LINE_BELOW = 'ṯ';
            public const char LATIN_SMALL_LETTER_T_WITH_MIDDLE_TILDE = 'ᵵ';
            public const char LATIN_SMALL_LETTER_T_WITH_PALATAL_HOOK = 'ƫ';
            public const char LATIN_SMALL_LETTER_T_WITH_RETROFLEX_HOOK = 'ʈ';
            public const char LATIN_SMALL_LETTER_T_WITH_STROKE = 'ŧ';
            public const char LATIN_SMALL_LETTER_U = 'u';
            public const char LATIN_SMALL_LETTER_UE = 'ᵫ';
            public const char LATIN_SMALL_LETTER_UPSILON = 'ʊ';
            public const char LATIN_SMALL_LETTER_UPSILON_WITH_STROKE = 'ᵿ';
            public const char LATIN_SMALL_LETTER_U_BAR = 'ʉ';
            public const char LATIN_SMALL_LETTER_U_WITH_ACUTE = 'ú';
            public const char LATIN_SMALL_LETTER_U_WITH_BREVE = 'ŭ';
            public const char LATIN_SMALL_LETTER_U_WITH_CARON = 'ǔ';
            public const char LATIN_SMALL_LETTER_U_WITH_CIRCUMFLEX = 'û';
            public const char LATIN_SMALL_LETTER_U_WITH_CIRCUMFLEX_BELOW = 'ṷ';
            public const char LATIN_SMALL_LETTER_U_WITH_DIAERESIS = 'ü';
            public const char LATIN_SMALL_LETTER_U_WITH_DIAERESIS_AND_ACUTE = 'ǘ';
            public const char LATIN_SMALL_LETTER_U_WITH_DIAERESIS_AND_CARON = 'ǚ';
            public const char LATIN_SMALL_LETTER_U_WITH_DIAERESIS_AND_GRAVE = 'ǜ';
            public const char LATIN_SMALL_LETTER_U_WITH_DIAERESIS_AND_MACRON = 'ǖ';
            public const char LATIN_SMALL_LETTER_U_WITH_DIAERESIS_BELOW = 'ṳ';
            public const char LATIN_SMALL_LETTER_U_WITH_DOT_BELOW = 'ụ';
            public const char LATIN_SMALL_LETTER_U_WITH_DOUBLE_ACUTE = 'ű';
            public const char LATIN_SMALL_LETTER_U_WITH_DOUBLE_GRAVE = 'ȕ';
            public const char LATIN_SMALL_LETTER_U_WITH_GRAVE = 'ù';
            public const char LATIN_SMALL_LETTER_U_WITH_HOOK_ABOVE = 'ủ';
            public const char LATIN_SMALL_LETTER_U_WITH_HORN = 'ư';
            public const char LATIN_SMALL_LETTER_U_WITH_HORN_AND_ACUTE = 'ứ';
            public const char LATIN_SMALL_LETTER_U_WITH_HORN_AND_DOT_BELOW = 'ự';
            public const char LATIN_SMALL_LETTER_U_WITH_HORN_AND_GRAVE = 'ừ';
            public const char LATIN_SMALL_LETTER_U_WITH_HORN_AND_HOOK_ABOVE = 'ử';
            public const char LATIN_SMALL_LETTER_U_WITH_HORN_AND_TILDE = 'ữ';
            public const char LATIN_SMALL_LETTER_U_WITH_INVERTED_BREVE = 'ȗ';
            public const char LATIN_SMALL_LETTER_U_WITH_MACRON = 'ū';
            public const char LATIN_SMALL_LETTER_U_WITH_MACRON_AND_DIAERESIS = 'ṻ';
            public const char LATIN_SMALL_LETTER_U_WITH_OGONEK = 'ų';
            public const char LATIN_SMALL_LETTER_U_WITH_RETROFLEX_HOOK = 'ᶙ';
            public const char LATIN_SMALL_LETTER_U_WITH_RING_ABOVE = 'ů';
            public const char LATIN_SMALL_LETTER_U_WITH_TILDE = 'ũ';
            public const char LATIN_SMALL_LETTER_U_WITH_TILDE_AND_ACUTE = 'ṹ';
            public const char LATIN_SMALL_LETTER_U_WITH_TILDE_BELOW = 'ṵ';
            public const char LATIN_SMALL_LETTER_V = 'v';
            public const char LATIN_SMALL_LETTER_V_WITH_DOT_BELOW = 'ṿ';
            public const char LATIN_SMALL_LETTER_V_WITH_HOOK = 'ʋ';
            public const char LATIN_SMALL_LETTER_V_WITH_PALATAL_HOOK = 'ᶌ';
            public const char LATIN_SMALL_LETTER_V_WITH_TILDE = 'ṽ';
            public const char LATIN_SMALL_LETTER_W = 'w';
            public const char LATIN_SMALL_LETTER_W_WITH_ACUTE = 'ẃ';
            public const char LATIN_SMALL_LETTER_W_WITH_CIRCUMFLEX = 'ŵ';
            public const char LATIN_SMALL_LETTER_W_WITH_DIAERESIS = 'ẅ';
            public const char LATIN_SMALL_LETTER_W_WITH_DOT_ABOVE = 'ẇ';
            public const char LATIN_SMALL_LETTER_W_WITH_DOT_BELOW = 'ẉ';
            public const char LATIN_SMALL_LETTER_W_WITH_GRAVE = 'ẁ';
            public const char LATIN_SMALL_LETTER_W_WITH_RING_ABOVE = 'ẘ';
            public const char LATIN_SMALL_LETTER_X = 'x';
            public const char LATIN_SMALL_LETTER_X_WITH_DIAERESIS = 'ẍ';
            public const char LATIN_SMALL_LETTER_X_WITH_DOT_ABOVE = 'ẋ';
            public const char LATIN_SMALL_LETTER_X_WITH_PALATAL_HOOK = 'ᶍ';
            public const char LATIN_SMALL_LETTER_Y = 'y';
            public const char LATIN_SMALL_LETTER_YOGH = 'ȝ';
            public const char LATIN_SMALL_LETTER_Y_WITH_ACUTE = 'ý';
            public const char LATIN_SMALL_LETTER_Y_WITH_CIRCUMFLEX = 'ŷ';
            public const char LATIN_SMALL_LETTER_Y_WITH_DIAERESIS = 'ÿ';
            public const char LATIN_SMALL_LETTER_Y_WITH_DOT_ABOVE = 'ẏ';
            public const char LATIN_SMALL_LETTER_Y_WITH_DOT_BELOW = 'ỵ';
            public const char LATIN_SMALL_LETTER_Y_WITH_GRAVE = 'ỳ';
            public const char LATIN_SMALL_LETTER_Y_WITH_HOOK = 'ƴ';
            public const char LATIN_SMALL_LETTER_Y_WITH_HOOK_ABOVE = 'ỷ';
            public const char LATIN_SMALL_LETTER_Y_WITH_MACRON = 'ȳ';
            public const char LATIN_SMALL_LETTER_Y_WITH_RING_ABOVE = 'ẙ';
            public const char LATIN_SMALL_LETTER_Y_WITH_TILDE = 'ỹ';
            public const char LATIN_SMALL_LETTER_Z = 'z';
            public const char LATIN_SMALL_LETTER_Z_WITH_ACUTE = 'ź';
            public const char LATIN_SMALL_LETTER_Z_WITH_CARON = 'ž';
            public const char LATIN_SMALL_LETTER_Z_WITH_CIRCUMFLEX = 'ẑ';
            public const char LATIN_SMALL_LETTER_Z_WITH_CURL = 'ʑ';
            public const char LATIN_SMALL_LETTER_Z_WITH_DOT_ABOVE = 'ż';
            public const char LATIN_SMALL_LETTER_Z_WITH_DOT_BELOW = 'ẓ';
            public const char LATIN_SMALL_LETTER_Z_WITH_HOOK = 'ȥ';
            public const char LATIN_SMALL_LETTER_Z_WITH_LINE_BELOW = 'ẕ';
            public const char LATIN_SMALL_LETTER_Z_WITH_MIDDLE_TILDE = 'ᵶ';
            public const char LATIN_SMALL_LETTER_Z_WITH_PALATAL_HOOK = 'ᶎ';
            public const char LATIN_SMALL_LETTER_Z_WITH_RETROFLEX_HOOK = 'ʐ';
            public const char LATIN_SMALL_LETTER_Z_WITH_STROKE = 'ƶ';
            public const char LATIN_SMALL_LETTER_Z_WITH_SWASH_TAIL = 'ɀ';
            public const char LATIN_SMALL_LIGATURE_FF = 'ﬀ';
            public const char LATIN_SMALL_LIGATURE_FFI = 'ﬃ';
            public const char LATIN_SMALL_LIGATURE_FFL = 'ﬄ';
            public const char LATIN_SMALL_LIGATURE_FI = 'ﬁ';
            public const char LATIN_SMALL_LIGATURE_FL = 'ﬂ';
            public const char LATIN_SMALL_LIGATURE_IJ = 'ĳ';
            public const char LATIN_SMALL_LIGATURE_LONG_S_T = 'ﬅ';
            public const char LATIN_SMALL_LIGATURE_OE = 'œ';
            public const char LATIN_SMALL_LIGATURE_ST = 'ﬆ';
            /// <summary>
            /// The subscript letters have category ModifierLetter, so char.IsLower returns false.
            /// FormKC maps each one to its base letter, for example LATIN_SUBSCRIPT_SMALL_LETTER_X
            /// to LATIN_SMALL_LETTER_X, which removes the subscript meaning from the text.
            /// </summary>
            public const char LATIN_SUBSCRIPT_SMALL_LETTER_A = 'ₐ';
            public const char LATIN_SUBSCRIPT_SMALL_LETTER_E = 'ₑ';
            public const char LATIN_SUBSCRIPT_SMALL_LETTER_I = 'ᵢ';
            public const char LATIN_SUBSCRIPT_SMALL_LETTER_O = 'ₒ';
            public const char LATIN_SUBSCRIPT_SMALL_LETTER_R = 'ᵣ';
            public const char LATIN_SUBSCRIPT_SMALL_LETTER_SCHWA = 'ₔ';
            public const char LATIN_SUBSCRIPT_SMALL_LETTER_U = 'ᵤ';
            public const char LATIN_SUBSCRIPT_SMALL_LETTER_V = 'ᵥ';
            public const char LATIN_SUBSCRIPT_SMALL_LETTER_X = 'ₓ';
            /// <summary>
            /// All LEFTWARDS_ names sort before all LEFT_ names because W (0x57) is lower than
            /// underscore (0x5F). Arrows that point left therefore appear in two separate runs,
            /// here and among the LEFT_ entries from LEFT_RIGHT_ARROW on.
            /// </summary>
            public const char LEFTWARDS_ARROW = '←';
            public const char LEFTWARDS_ARROW_ABOVE_SHORT_RIGHTWARDS_ARROW = '⥃';
            public const char LEFTWARDS_ARROW_ABOVE_TILDE_OPERATOR = '⥳';
            public const char LEFTWARDS_ARROW_FROM_BAR = '↤';
            public const char LEFTWARDS_ARROW_FROM_BAR_TO_BLACK_DIAMOND = '⤟';
            public const char LEFTWARDS_ARROW_OVER_RIGHTWARDS_ARROW = '⇆';
            public const char LEFTWARDS_ARROW_TAIL = '⤙';
            public const char LEFTWARDS_ARROW_THROUGH_LESS_THAN = '⥷';
            public const char LEFTWARDS_ARROW_THROUGH_SUBSET = '⥺';
            public const char LEFTWARDS_ARROW_TO_BAR = '⇤';
            public const char LEFTWARDS_ARROW_TO_BAR_OVER_RIGHTWARDS_ARROW_TO_BAR = '↹';
            public const char LEFTWARDS_ARROW_TO_BLACK_DIAMOND = '⤝';
            public const char LEFTWARDS_ARROW_WITH_DOUBLE_VERTICAL_STROKE = '⇺';
            public const char LEFTWARDS_ARROW_WITH_HOOK = '↩';
            public const char LEFTWARDS_ARROW_WITH_LOOP = '↫';
            public const char LEFTWARDS_ARROW_WITH_PLUS_BELOW = '⥆';
            public const char LEFTWARDS_ARROW_WITH_STROKE = '↚';
            public const char LEFTWARDS_ARROW_WITH_TAIL = '↢';
            public const char LEFTWARDS_ARROW_WITH_TIP_DOWNWARDS = '⬐';
            public const char LEFTWARDS_ARROW_WITH_TIP_UPWARDS = '⬑';
            public const char LEFTWARDS_ARROW_WITH_VERTICAL_STROKE = '⇷';
            public const char LEFTWARDS_BLACK_ARROW = '⬅';
            public const char LEFTWARDS_DASHED_ARROW = '⇠';
            public const char LEFTWARDS_DOUBLE_ARROW = '⇐';
            public const char LEFTWARDS_DOUBLE_ARROW_FROM_BAR = '⤆';
            public const char LEFTWARDS_DOUBLE_ARROW_TAIL = '⤛';
            public const char LEFTWARDS_DOUBLE_ARROW_WITH_STROKE = '⇍';
            public const char LEFTWARDS_DOUBLE_ARROW_WITH_VERTICAL_STROKE = '⤂';
            public const char LEFTWARDS_DOUBLE_DASH_ARROW = '⤌';
            public const char LEFTWARDS_HARPOON_OVER_RIGHTWARDS_HARPOON = '⇋';
            public const char LEFTWARDS_HARPOON_WITH_BARB_DOWNWARDS = '↽';
            /// <summary>
            /// Names of any length still map to a single char. The long compound names describe
            /// glyph shape, and none of them is built by combining other constants in this list.
            /// </summary>
            public const char LEFTWARDS_HARPOON_WITH_BARB_DOWN_ABOVE_RIGHTWARDS_HARPOON_WITH_BARB_DOWN = '⥧';
            public const char LEFTWARDS_HARPOON_WITH_BARB_DOWN_BELOW_LONG_DASH = '⥫';
            public const char LEFTWARDS_HARPOON_WITH_BARB_DOWN_FROM_BAR = '⥞';
            public const char LEFTWARDS_HARPOON_WITH_BARB_DOWN_TO_BAR = '⥖';
            public const char LEFTWARDS_HARPOON_WITH_BARB_UPWARDS = '↼';
            public const char LEFTWARDS_HARPOON_WITH_BARB_UP_ABOVE_LEFTWARDS_HARPOON_WITH_BARB_DOWN = '⥢';
            public const char LEFTWARDS_HARPOON_WITH_BARB_UP_ABOVE_LONG_DASH = '⥪';
            public const char LEFTWARDS_HARPOON_WITH_BARB_UP_ABOVE_RIGHTWARDS_HARPOON_WITH_BARB_UP = '⥦';
            public const char LEFTWARDS_HARPOON_WITH_BARB_UP_FROM_BAR = '⥚';
            public const char LEFTWARDS_HARPOON_WITH_BARB_UP_TO_BAR = '⥒';
            public const char LEFTWARDS_OPEN_HEADED_ARROW = '⇽';
            public const char LEFTWARDS_PAIRED_ARROWS = '⇇';
            public const char LEFTWARDS_SQUIGGLE_ARROW = '⇜';
            public const char LEFTWARDS_TRIPLE_ARROW = '⇚';
            public const char LEFTWARDS_TRIPLE_DASH_ARROW = '⤎';
            public const char LEFTWARDS_TWO_HEADED_ARROW = '↞';
            public const char LEFTWARDS_WAVE_ARROW = '↜';
            public const char LEFTWARDS_WHITE_ARROW = '⇦';
            /// <summary>
            /// From here the LEFT_ entries mix brackets, block elements, arrows, relational symbols
            /// and invisible formatting characters. They are grouped only by name, so their Unicode
            /// categories vary from one line to the next.
            /// </summary>
            public const char LEFT_AND_RIGHT_DOUBLE_TURNSTILE = '⟚';
            public const char LEFT_AND_RIGHT_TACK = '⟛';
            /// <summary>
            /// Opening brackets such as LEFT_ANGLE_BRACKET have category OpenPunctuation. Code that
            /// checks char.GetUnicodeCategory for OpenPunctuation will accept these, but not the
            /// LEFT_ names that are symbols, arrows or block elements.
            /// </summary>
            public const char LEFT_ANGLE_BRACKET = '〈';
            public const char LEFT_ANGLE_BRACKET_WITH_DOT = '⦑';
            public const char LEFT_ARC_LESS_THAN_BRACKET = '⦓';
            public const char LEFT_BARB_DOWN_RIGHT_BARB_DOWN_HARPOON = '⥐';
            public const char LEFT_BARB_DOWN_RIGHT_BARB_UP_HARPOON = '⥋';
            public const char LEFT_BARB_UP_RIGHT_BARB_DOWN_HARPOON = '⥊';
            public const char LEFT_BARB_UP_RIGHT_BARB_UP_HARPOON = '⥎';
            public const char LEFT_BLACK_LENTICULAR_BRACKET = '【';
            public const char LEFT_BLACK_TORTOISE_SHELL_BRACKET = '⦗';
            public const char LEFT_CEILING = '⌈';
            public const char LEFT_CORNER_BRACKET = '「';
            /// <summary>
            /// LEFT_CURLY_BRACKET is ASCII '{'. Inside a composite format string or an interpolated
            /// string a literal brace has to be written twice. Passing this constant as a format
            /// argument inserts it as a character without that doubling.
            /// </summary>
            public const char LEFT_CURLY_BRACKET = '{';
            /// <summary>
            /// The upper hook, middle piece and lower hook are meant to be stacked from top to
            /// bottom to draw a tall curly bracket, and LEFT_CURLY_BRACKET_MIDDLE_PIECE is the one
            /// that goes in the middle. The parenthesis and square-bracket pieces further down work
            /// the same way with their EXTENSION entries.
            /// </summary>
            public const char LEFT_CURLY_BRACKET_LOWER_HOOK = '⎩';
            public const char LEFT_CURLY_BRACKET_MIDDLE_PIECE = '⎨';
            public const char LEFT_CURLY_BRACKET_UPPER_HOOK = '⎧';
            public const char LEFT_DOTTED_SUBSTITUTION_BRACKET = '⸄';
            public const char LEFT_DOUBLE_ANGLE_BRACKET = '《';
            /// <summary>
            /// LEFT_DOUBLE_QUOTATION_MARK and LEFT_SINGLE_QUOTATION_MARK are not C# delimiters, so
            /// they can appear unescaped in char literals. Their category is
            /// InitialQuotePunctuation, and neither equals the ASCII quote or apostrophe.
            /// </summary>
            public const char LEFT_DOUBLE_QUOTATION_MARK = '“';
            public const char LEFT_DOUBLE_WIGGLY_FENCE = '⧚';
            public const char LEFT_FISH_TAIL = '⥼';
            /// <summary>
            /// The LEFT_ eighth blocks sit at consecutive code points that grow narrower as the
            /// code point rises. A block n eighths wide is (char)(LEFT_ONE_EIGHTH_BLOCK - (n - 1)).
            /// For n = 4 that is LEFT_ONE_EIGHTH_BLOCK - 3, which is LEFT_HALF_BLOCK. For n = 7 it
            /// is LEFT_ONE_EIGHTH_BLOCK - 6, which is LEFT_SEVEN_EIGHTHS_BLOCK. The cast is
            /// required because char arithmetic yields int, and n must stay between 1 and 7.
            /// </summary>
            public const char LEFT_FIVE_EIGHTHS_BLOCK = '▋';
            public const char LEFT_FLOOR = '⌊';
            public const char LEFT_HALF_BLACK_CIRCLE = '◖';
            /// <summary>
            /// LEFT_HALF_BLOCK is the n = 4 case of the eighth-block arithmetic, three code points
            /// below LEFT_ONE_EIGHTH_BLOCK. A wrong n outside 1 to 7 lands on a block of another
            /// shape rather than raising an error.
            /// </summary>
            public const char LEFT_HALF_BLOCK = '▌';
            public const char LEFT_LOW_PARAPHRASE_BRACKET = '⸜';
            public const char LEFT_MULTIMAP = '⟜';
            public const char LEFT_NORMAL_FACTOR_SEMIDIRECT_PRODUCT = '⋉';
            public const char LEFT_ONE_EIGHTH_BLOCK = '▏';
            public const char LEFT_ONE_QUARTER_BLOCK = '▎';
            public const char LEFT_OUTER_JOIN = '⟕';
            /// <summary>
            /// LEFT_PARENTHESIS is ASCII '(' and has category OpenPunctuation. It is the same char
            /// as the literal, so a switch can use either form, but not both in the same switch,
            /// because duplicate case labels do not compile.
            /// </summary>
            public const char LEFT_PARENTHESIS = '(';
            public const char LEFT_PARENTHESIS_EXTENSION = '⎜';
            public const char LEFT_PARENTHESIS_LOWER_HOOK = '⎝';
            public const char LEFT_PARENTHESIS_UPPER_HOOK = '⎛';
            public const char LEFT_POINTING_ANGLE_BRACKET = '〈';
            public const char LEFT_POINTING_CURVED_ANGLE_BRACKET = '⧼';
            /// <summary>
            /// LEFT_POINTING_DOUBLE_ANGLE_QUOTATION_MARK is a single char, not two LESS_THAN_SIGN
            /// chars, and has category InitialQuotePunctuation. A parser that looks for ASCII
            /// '&lt;' will not match it.
            /// </summary>
            public const char LEFT_POINTING_DOUBLE_ANGLE_QUOTATION_MARK = '«';
            public const char LEFT_RAISED_OMISSION_BRACKET = '⸌';
            public const char LEFT_RIGHT_ARROW = '↔';
            public const char LEFT_RIGHT_ARROW_THROUGH_SMALL_CIRCLE = '⥈';
            public const char LEFT_RIGHT_ARROW_WITH_DOUBLE_VERTICAL_STROKE = '⇼';
            public const char LEFT_RIGHT_ARROW_WITH_STROKE = '↮';
            public const char LEFT_RIGHT_ARROW_WITH_VERTICAL_STROKE = '⇹';
            public const char LEFT_RIGHT_BLACK_ARROW = '⬌';
            public const char LEFT_RIGHT_DOUBLE_ARROW = '⇔';
            public const char LEFT_RIGHT_DOUBLE_ARROW_WITH_STROKE = '⇎';
            public const char LEFT_RIGHT_DOUBLE_ARROW_WITH_VERTICAL_STROKE = '⤄';
            public const char LEFT_RIGHT_OPEN_HEADED_ARROW = '⇿';
            public const char LEFT_RIGHT_WAVE_ARROW = '↭';
            public const char LEFT_RIGHT_WHITE_ARROW = '⬄';
            public const char LEFT_SEMIDIRECT_PRODUCT = '⋋';
            public const char LEFT_SEVEN_EIGHTHS_BLOCK = '▉';
            public const char LEFT_SHADED_WHITE_RIGHTWARDS_ARROW = '➪';
            public const char LEFT_SIDE_ARC_ANTICLOCKWISE_ARROW = '⤹';
            public const char LEFT_SINGLE_QUOTATION_MARK = '‘';
            public const char LEFT_SQUARE_BRACKET = '[';
            public const char LEFT_SQUARE_BRACKET_EXTENSION = '⎢';
            public const char LEFT_SQUARE_BRACKET_LOWER_CORNER = '⎣';
            public const char LEFT_SQUARE_BRACKET_UPPER_CORNER = '⎡';
            public const char LEFT_SQUARE_BRACKET_WITH_QUILL = '⁅';
            public const char LEFT_SQUARE_BRACKET_WITH_TICK_IN_BOTTOM_CORNER = '⦏';
            public const char LEFT_SQUARE_BRACKET_WITH_TICK_IN_TOP_CORNER = '⦍';
            public const char LEFT_SQUARE_BRACKET_WITH_UNDERBAR = '⦋';
            public const char LEFT_SUBSTITUTION_BRACKET = '⸂';
            public const char LEFT_S_SHAPED_BAG_DELIMITER = '⟅';
            public const char LEFT_TACK = '⊣';
            public const char LEFT_THREE_EIGHTHS_BLOCK = '▍';
            public const char LEFT_THREE_QUARTERS_BLOCK = '▊';
            public const char LEFT_TORTOISE_SHELL_BRACKET = '〔';
            public const char LEFT_TO_RIGHT_EMBEDDING = '\u202A';
            /// <summary>
            /// LEFT_TO_RIGHT_MARK is zero-width and affects only how neighbouring characters are
            /// ordered for display. Two strings that differ only by this mark look the same but
            /// compare unequal ordinally, and string.Trim does not remove it, because it is not
            /// whitespace.
            /// </summary>
            public const char LEFT_TO_RIGHT_MARK = '\u200E';
            public const char LEFT_TO_RIGHT_OVERRIDE = '\u202D';
            public const char LEFT_TRANSPOSITION_BRACKET = '⸉';
            public const char LEFT_TRIANGLE_BESIDE_VERTICAL_BAR = '⧏';
            public const char LEFT_VERTICAL_BOX_LINE = '⎸';
            public const char LEFT_WHITE_CORNER_BRACKET = '『';
            public const char LEFT_WHITE_CURLY_BRACKET = '⦃';
            public const char LEFT_WHITE_LENTICULAR_BRACKET = '〖';
            public const char LEFT_WHITE_PARENTHESIS = '⦅';
            public const char LEFT_WHITE_SQUARE_BRACKET = '〚';
            public const char LEFT_WHITE_TORTOISE_SHELL_BRACKET = '〘';
            public const char LEFT_WIGGLY_FENCE = '⧘';
            /// <summary>
            /// LEO and LIBRA are miscellaneous symbols with category OtherSymbol. In input text
            /// they may be followed by a variation selector, so a one-char match succeeds where a
            /// whole-string equality check may not.
            /// </summary>
            public const char LEO = '♌';
            public const char LESS_THAN_ABOVE_DOUBLE_LINE_EQUAL_ABOVE_GREATER_THAN = '⪋';
            public const char LESS_THAN_ABOVE_GREATER_THAN_ABOVE_DOUBLE_LINE_EQUAL = '⪑';
            public const char LESS_THAN_ABOVE_LEFTWARDS_ARROW = '⥶';
            public const char LESS_THAN_ABOVE_SIMILAR_ABOVE_GREATER_THAN = '⪏';
            public const char LESS_THAN_ABOVE_SIMILAR_OR_EQUAL = '⪍';
            public const char LESS_THAN_ABOVE_SLANTED_EQUAL_ABOVE_GREATER_THAN_ABOVE_SLANTED_EQUAL = '⪓';
            public const char LESS_THAN_AND_NOT_APPROXIMATE = '⪉';
            public const char LESS_THAN_AND_SINGLE_LINE_NOT_EQUAL_TO = '⪇';
            /// <summary>
            /// The relational symbols in this run are each one char with category MathSymbol. None
            /// of them equals a sequence of ASCII chars such as "&lt;=" or "!=", so checking for
            /// one form does not catch the other.
            /// </summary>
            public const char LESS_THAN_BUT_NOT_EQUAL_TO = '≨';
            public const char LESS_THAN_BUT_NOT_EQUIVALENT_TO = '⋦';
            public const char LESS_THAN_CLOSED_BY_CURVE = '⪦';
            public const char LESS_THAN_CLOSED_BY_CURVE_ABOVE_SLANTED_EQUAL = '⪨';
            public const char LESS_THAN_EQUAL_TO_OR_GREATER_THAN = '⋚';
            public const char LESS_THAN_OR_APPROXIMATE = '⪅';
            /// <summary>
            /// LESS_THAN_OR_EQUAL_TO is one char, while the ASCII spelling "&lt;=" is two.
            /// Tokenizers that accept both have to test for this constant separately from the
            /// two-char sequence.
            /// </summary>
            public const char LESS_THAN_OR_EQUAL_TO = '≤';
            public const char LESS_THAN_OR_EQUIVALENT_TO = '≲';
            public const char LESS_THAN_OR_GREATER_THAN = '≶';
            public const char LESS_THAN_OR_SLANTED_EQUAL_TO = '⩽';
            public const char LESS_THAN_OR_SLANTED_EQUAL_TO_WITH_DOT_ABOVE = '⪁';
            public const char LESS_THAN_OR_SLANTED_EQUAL_TO_WITH_DOT_ABOVE_RIGHT = '⪃';
            public const char LESS_THAN_OR_SLANTED_EQUAL_TO_WITH_DOT_INSIDE = '⩿';
            public const char LESS_THAN_OVER_EQUAL_TO = '≦';
            /// <summary>
            /// LESS_THAN_SIGN is ASCII '&lt;'. In XML or HTML text content it has to be escaped,
            /// for example as an entity, before output, and encoders such as
            /// System.Net.WebUtility.HtmlEncode do that for this char.
            /// </summary>
            public const char LESS_THAN_SIGN = '<';
            public const char LESS_THAN_WITH_CIRCLE_INSIDE = '⩹';
            public const char LESS_THAN_WITH_DOT = '⋖';
            public const char LESS_THAN_WITH_QUESTION_MARK_ABOVE = '⩻';
            public const char LIBRA = '♎';
            public const char LIGHTNING = '☇';
            public const char LIGHT_LEFT_TORTOISE_SHELL_BRACKET_ORNAMENT = '❲';
            public const char LIGHT_RIGHT_TORTOISE_SHELL_BRACKET_ORNAMENT = '❳';
            /// <summary>
            /// LIGHT_SHADE is a block element with category OtherSymbol. It is the only shade entry
            /// under the L names.
            /// </summary>
            public const char LIGHT_SHADE = '░';
            public const char LIGHT_VERTICAL_BAR = '❘';
            /// <summary>
            /// The Limbu digits, like the Lao ones, are declared alphabetically but have contiguous
            /// code points from LIMBU_DIGIT_ZERO to LIMBU_DIGIT_NINE. LIMBU_DIGIT_NINE -
            /// LIMBU_DIGIT_ZERO is 9, and char.GetNumericValue(LIMBU_DIGIT_SIX) returns 6.0.
            /// </summary>
            public const char LIMBU_DIGIT_EIGHT = '᥎';
            public const char LIMBU_DIGIT_FIVE = '᥋';
            public const char LIMBU_DIGIT_FOUR = '᥊';
            public const char LIMBU_DIGIT_NINE = '᥏';
            public const char LIMBU_DIGIT_ONE = '᥇';
            public const char LIMBU_DIGIT_SEVEN = '᥍';
            public const char LIMBU_DIGIT_SIX = '᥌';
            public const char LIMBU_DIGIT_THREE = '᥉';
            public const char LIMBU_DIGIT_TWO = '᥈';
            /// <summary>
            /// LIMBU_DIGIT_ZERO is the base for Limbu digit arithmetic: (char)(LIMBU_DIGIT_ZERO +
            /// 3) equals LIMBU_DIGIT_THREE. As with the Lao digits, int.Parse does not accept these
            /// chars directly.
            /// </summary>
            public const char LIMBU_DIGIT_ZERO = '᥆';
            public const char LIMBU_EXCLAMATION_MARK = '᥄';
            /// <summary>
            /// The Limbu consonants are listed in ordinal name order, not by code point. Aspirated
            /// pairs such as BA and BHA happen to sit next to each other both in the list and in
            /// code point order.
            /// </summary>
            public const char LIMBU_LETTER_BA = 'ᤒ';
            public const char LIMBU_LETTER_BHA = 'ᤓ';
            public const char LIMBU_LETTER_CA = 'ᤆ';
            public const char LIMBU_LETTER_CHA = 'ᤇ';
            public const char LIMBU_LETTER_DA = 'ᤍ';
            public const char LIMBU_LETTER_DHA = 'ᤎ';
            public const char LIMBU_LETTER_GA = 'ᤃ';
            public const char LIMBU_LETTER_GHA = 'ᤄ';
            public const char LIMBU_LETTER_HA = 'ᤜ';
            public const char LIMBU_LETTER_JA = 'ᤈ';
            public const char LIMBU_LETTER_JHA = 'ᤉ';
            public const char LIMBU_LETTER_KA = 'ᤁ';
            public const char LIMBU_LETTER_KHA = 'ᤂ';
            public const char LIMBU_LETTER_LA = 'ᤗ';
            public const char LIMBU_LETTER_MA = 'ᤔ';
            public const char LIMBU_LETTER_NA = 'ᤏ';
            public const char LIMBU_LETTER_NGA = 'ᤅ';
            public const char LIMBU_LETTER_PA = 'ᤐ';
            public const char LIMBU_LETTER_PHA = 'ᤑ';
            public const char LIMBU_LETTER_RA = 'ᤖ';
            public const char LIMBU_LETTER_SA = 'ᤛ';
            public const char LIMBU_LETTER_SHA = 'ᤙ';
            public const char LIMBU_LETTER_SSA = 'ᤚ';
            public const char LIMBU_LETTER_TA = 'ᤋ';
            public const char LIMBU_LETTER_THA = 'ᤌ';
            public const char LIMBU_LETTER_WA = 'ᤘ';
            public const char LIMBU_LETTER_YA = 'ᤕ';
            public const char LIMBU_LETTER_YAN = 'ᤊ';
            public const char LIMBU_QUESTION_MARK = '᥅';
            /// <summary>
            /// The SIGN entries, the SMALL_LETTER finals and the SUBJOINED letters attach to a
            /// preceding base character when rendered. A Limbu string's Length therefore counts
            /// more chars than there are visible syllables.
            /// </summary>
            public const char LIMBU_SIGN_KEMPHRENG = '᤺';
            public const char LIMBU_SIGN_LOO = '᥀';
            public const char LIMBU_SIGN_MUKPHRENG = '᤹';
            public const char LIMBU_SIGN_SA_I = '᤻';
            public const char LIMBU_SMALL_LETTER_ANUSVARA = 'ᤲ';
            public const char LIMBU_SMALL_LETTER_KA = 'ᤰ';
            public const char LIMBU_SMALL_LETTER_LA = 'ᤸ';
            public const char LIMBU_SMALL_LETTER_MA = 'ᤶ';
            public const char LIMBU_SMALL_LETTER_NA = 'ᤴ';
            public const char LIMBU_SMALL_LETTER_NGA = 'ᤱ';
            public const char LIMBU_SMALL_LETTER_PA = 'ᤵ';
            public const char LIMBU_SMALL_LETTER_RA = 'ᤷ';
            public const char LIMBU_SMALL_LETTER_TA = 'ᤳ';
            public const char LIMBU_SUBJOINED_LETTER_RA = 'ᤪ';
            public const char LIMBU_SUBJOINED_LETTER_WA = 'ᤫ';
            public const char LIMBU_SUBJOINED_LETTER_YA = 'ᤩ';
            /// <summary>
            /// LIMBU_VOWEL_CARRIER_LETTER is the base that a vowel sign attaches to when no
            /// consonant precedes it. The vowel sign constants that follow are meant to come after
            /// a base char in a string, not to stand first.
            /// </summary>
            public const char LIMBU_VOWEL_CARRIER_LETTER = 'ᤀ';
            public const char LIMBU_VOWEL_SIGN_A = 'ᤠ';
            public const char LIMBU_VOWEL_SIGN_AI = 'ᤤ';
            public const char LIMBU_VOWEL_SIGN_AU = 'ᤦ';
            public const char LIMBU_VOWEL_SIGN_E = 'ᤧ';
            public const char LIMBU_VOWEL_SIGN_EE = 'ᤣ';
            public const char LIMBU_VOWEL_SIGN_I = 'ᤡ';
            public const char LIMBU_VOWEL_SIGN_O = 'ᤨ';
            public const char LIMBU_VOWEL_SIGN_OO = 'ᤥ';
            public const char LIMBU_VOWEL_SIGN_U = 'ᤢ';
            /// <summary>
            /// LIMITED_LIABILITY_SIGN is a single enclosed symbol. Text that spells the
            /// abbreviation out in letters does not compare equal to it unless both sides are
            /// normalized the same way.
            /// </summary>
            public const char LIMITED_LIABILITY_SIGN = '㋏';
            public const char LINE_INTEGRATION_NOT_INCLUDING_THE_POLE = '⨔';
            public const char LINE_INTEGRATION_WITH_RECTANGULAR_PATH_AROUND_POLE = '⨒';
            public const char LINE_INTEGRATION_WITH_SEMICIRCULAR_PATH_AROUND_POLE = '⨓';
            /// <summary>
            /// LINE_SEPARATOR must be written as an escape. The C# lexer treats a raw U+2028 as a
            /// line break, and a char literal cannot contain a line break, so the literal would not
            /// compile. char.IsWhiteSpace returns true for it. String.Split with only '\n' does not
            /// split on it, so line-splitting code has to list it explicitly.
            /// </summary>
            public const char LINE_SEPARATOR = '\u2028';
            /// <summary>
            /// LIRA_SIGN has category CurrencySymbol. Culture number formatting does not emit it
            /// unless a culture's currency symbol is set to it.
            /// </summary>
            public const char LIRA_SIGN = '₤';
            /// <summary>
            /// LOGICAL_AND and LOGICAL_OR are mathematical symbols distinct from the ASCII '^' and
            /// 'v' they resemble. The overbar, underbar and dot variants that follow are separate
            /// chars and do not match them ordinally.
            /// </summary>
            public const char LOGICAL_AND = '∧';
            public const char LOGICAL_AND_WITH_DOT_ABOVE = '⩑';
            public const char LOGICAL_AND_WITH_DOUBLE_OVERBAR = '⩞';
            public const char LOGICAL_AND_WITH_DOUBLE_UNDERBAR = '⩠';
            public const char LOGICAL_AND_WITH_HORIZONTAL_DASH = '⩜';
            public const char LOGICAL_AND_WITH_MIDDLE_STEM = '⩚';
            public const char LOGICAL_AND_WITH_UNDERBAR = '⩟';
            public const char LOGICAL_OR = '∨';
            public const char LOGICAL_OR_OVERLAPPING_LOGICAL_AND = '⩙';
            public const char LOGICAL_OR_WITH_DOT_ABOVE = '⩒';
            public const char LOGICAL_OR_WITH_DOUBLE_OVERBAR = '⩢';
            public const char LOGICAL_OR_WITH_DOUBLE_UNDERBAR = '⩣';
            public const char LOGICAL_OR_WITH_HORIZONTAL_DASH = '⩝';
            public const char LOGICAL_OR_WITH_MIDDLE_STEM = '⩛';
            public const char LONG_DASH_FROM_LEFT_MEMBER_OF_DOUBLE_VERTICAL = '⫦';
            /// <summary>
            /// The LONG_ arrows are separate code points from the shorter arrows with the same
            /// direction. For example, LONG_LEFTWARDS_ARROW != LEFTWARDS_ARROW, so matching arrows
            /// of either length needs both constants.
            /// </summary>
            public const char LONG_LEFTWARDS_ARROW = '⟵';
            public const char LONG_LEFTWARDS_ARROW_FROM_BAR = '⟻';
            public const char LONG_LEFTWARDS_DOUBLE_ARROW = '⟸';
            public const char LONG_LEFTWARDS_DOUBLE_ARROW_FROM_BAR = '⟽';
            public const char LONG_LEFT_RIGHT_ARROW = '⟷';
            public const char LONG_LEFT_RIGHT_DOUBLE_ARROW = '⟺';
            public const char LONG_LEFT_TACK = '⟞';
            public const char LONG_RIGHTWARDS_ARROW = '⟶';
            public const char LONG_RIGHTWARDS_ARROW_FROM_BAR = '⟼';
            public const char LONG_RIGHTWARDS_DOUBLE_ARROW = '⟹';
            public const char LONG_RIGHTWARDS_DOUBLE_ARROW_FROM_BAR = '⟾';
            public const char LONG_RIGHTWARDS_SQUIGGLE_ARROW = '⟿';
            public const char LONG_RIGHT_TACK = '⟝';
            public const char LOWER_BLADE_SCISSORS = '✃';
            /// <summary>
            /// The LOWER_ eighth blocks sit at consecutive code points that grow taller as the code
            /// point rises. A block n eighths high is (char)(LOWER_ONE_EIGHTH_BLOCK + (n - 1)). For
            /// n = 4 that is LOWER_ONE_EIGHTH_BLOCK + 3, which is LOWER_HALF_BLOCK. For n = 7 it is
            /// + 6, which is LOWER_SEVEN_EIGHTHS_BLOCK. Keep n between 1 and 7 for blocks named
            /// here.
            /// </summary>
            public const char LOWER_FIVE_EIGHTHS_BLOCK = '▅';
            public const char LOWER_HALF_BLOCK = '▄';
            public const char LOWER_HALF_CIRCLE = '◡';
            public const char LOWER_HALF_INVERSE_WHITE_CIRCLE = '◛';
            public const char LOWER_LEFT_QUADRANT_CIRCULAR_ARC = '◟';
            public const char LOWER_LEFT_SEMICIRCULAR_ANTICLOCKWISE_ARROW = '⤿';
            public const char LOWER_LEFT_TRIANGLE = '◺';
            /// <summary>
            /// LOWER_ONE_EIGHTH_BLOCK is the base of the lower-block arithmetic. Scaling a value v
            /// in the range 0 to max to n = 1 + (int)(v * 6 / max) always picks one of the seven
            /// LOWER_ blocks declared here.
            /// </summary>
            public const char LOWER_ONE_EIGHTH_BLOCK = '▁';
            public const char LOWER_ONE_QUARTER_BLOCK = '▂';
            public const char LOWER_RIGHT_CORNER_WITH_DOT = '⟓';
            public const char LOWER_RIGHT_DROP_SHADOWED_WHITE_SQUARE = '❏';
            public const char LOWER_RIGHT_PENCIL = '✎';
            public const char LOWER_RIGHT_QUADRANT_CIRCULAR_ARC = '◞';
            public const char LOWER_RIGHT_SEMICIRCULAR_CLOCKWISE_ARROW = '⤾';
            public const char LOWER_RIGHT_SHADOWED_WHITE_SQUARE = '❑';
            public const char LOWER_RIGHT_TRIANGLE = '◿';
            public const char LOWER_SEVEN_EIGHTHS_BLOCK = '▇';
            public const char LOWER_THREE_EIGHTHS_BLOCK = '▃';
            public const char LOWER_THREE_QUARTERS_BLOCK = '▆';
            /// <summary>
            /// LOW_ASTERISK and LOW_DOUBLE_PRIME_QUOTATION_MARK are punctuation that is distinct
            /// from ASCII '*' and '"'. A search for the ASCII forms does not find them.
            /// </summary>
            public const char LOW_ASTERISK = '⁎';
            public const char LOW_DOUBLE_PRIME_QUOTATION_MARK = '〟';
            /// <summary>
            /// LOW_LINE is ASCII '_', code point 0x5F. This is the character whose position above
            /// all capital letters sets the ordinal order of every name in this list.
            /// </summary>
            public const char LOW_LINE = '_';
            /// <summary>
            /// LOZENGE and LOZENGE_DIVIDED_BY_HORIZONTAL_RULE are separate symbols. Only the second
            /// has the rule, and both are MathSymbol or OtherSymbol chars rather than letters.
            /// </summary>
            public const char LOZENGE = '◊';
            public const char LOZENGE_DIVIDED_BY_HORIZONTAL_RULE = '⟠';
            /// <summary>
            /// L_B_BAR_SYMBOL comes last because its second character, underscore, sorts after O,
            /// the last second-letter used by the other names. It is a letterlike symbol, one char,
            /// and not the sequence of ASCII letters L and B.
            /// </summary>
            public const char L_B_BAR_SYMBOL = '℔';
        }
    }
}
