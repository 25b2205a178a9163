namespace UnicodeNs {
	public partial class Unicode {
		public partial class M
		{
			
			/// <summary>
			/// Public, parameterless and with an empty body, so code outside Unicode can call new
			/// Unicode.M(), and the constructor itself does no work.
			/// </summary>
			public M ()
			{
			}
		}

		/// <summary>
		/// Constants here are listed in ordinal order of their names, where '_' (0x5F) sorts after
		/// every capital letter. For example, NOT_TRUE precedes NO_BREAK_SPACE because 'T' comes
		/// before '_', and NUMBER_SIGN falls between NUMBER_SEVENTEEN_FULL_STOP and
		/// NUMBER_SIXTEEN_FULL_STOP because "SIGN" sorts between "SEVENTEEN" and "SIXTEEN". Listing
		/// order therefore says nothing about code point order. The class has only the implicit
		/// public constructor, so an instance can be created but carries no data.
		/// </summary>
		public class N
		{
			/// <summary>
			/// Because these are const, each value is copied into the calling assembly when that
			/// assembly is compiled. A changed value only reaches another assembly after that
			/// assembly is rebuilt. Being const also lets these names be used in switch case
			/// labels, attribute arguments and other constant expressions.
			/// </summary>
			public const char NABLA = '∇';
			public const char NAIRA_SIGN = '₦';
			public const char NAND = '⊼';
			/// <summary>
			/// Written as an escape because the character is an invisible space. Like
			/// NO_BREAK_SPACE and OGHAM_SPACE_MARK, it is a space separator, so char.IsWhiteSpace
			/// returns true for it and a plain string.Trim() removes it from the ends of a string.
			/// </summary>
			public const char NARROW_NO_BREAK_SPACE = '\u202F';
			/// <summary>
			/// This and NOMINAL_DIGIT_SHAPES are format characters with no glyph of their own, so a
			/// literal would show as nothing in source. The escapes keep the exact code unit
			/// readable.
			/// </summary>
			public const char NATIONAL_DIGIT_SHAPES = '\u206E';
			public const char NEGATED_DOUBLE_VERTICAL_BAR_DOUBLE_RIGHT_TURNSTILE = '⊯';
			/// <summary>
			/// Eleven to twenty are the consecutive code points U+24EB to U+24F4. Adding an int to
			/// a char gives an int, so (char)(NEGATIVE_CIRCLED_NUMBER_ELEVEN + 2) is U+24ED, which
			/// equals NEGATIVE_CIRCLED_NUMBER_THIRTEEN. Zero is U+24FF, so that offset does not
			/// reach it.
			/// </summary>
			public const char NEGATIVE_CIRCLED_DIGIT_ZERO = '⓿';
			public const char NEGATIVE_CIRCLED_NUMBER_EIGHTEEN = '⓲';
			public const char NEGATIVE_CIRCLED_NUMBER_ELEVEN = '⓫';
			public const char NEGATIVE_CIRCLED_NUMBER_FIFTEEN = '⓯';
			public const char NEGATIVE_CIRCLED_NUMBER_FOURTEEN = '⓮';
			public const char NEGATIVE_CIRCLED_NUMBER_NINETEEN = '⓳';
			public const char NEGATIVE_CIRCLED_NUMBER_SEVENTEEN = '⓱';
			public const char NEGATIVE_CIRCLED_NUMBER_SIXTEEN = '⓰';
			public const char NEGATIVE_CIRCLED_NUMBER_THIRTEEN = '⓭';
			public const char NEGATIVE_CIRCLED_NUMBER_TWELVE = '⓬';
			public const char NEGATIVE_CIRCLED_NUMBER_TWENTY = '⓴';
			public const char NEITHER_APPROXIMATELY_NOR_ACTUALLY_EQUAL_TO = '≇';
			public const char NEITHER_A_SUBSET_OF_NOR_EQUAL_TO = '⊈';
			public const char NEITHER_A_SUPERSET_OF_NOR_EQUAL_TO = '⊉';
			public const char NEITHER_GREATER_THAN_NOR_EQUAL_TO = '≱';
			public const char NEITHER_GREATER_THAN_NOR_EQUIVALENT_TO = '≵';
			public const char NEITHER_GREATER_THAN_NOR_LESS_THAN = '≹';
			public const char NEITHER_LESS_THAN_NOR_EQUAL_TO = '≰';
			public const char NEITHER_LESS_THAN_NOR_EQUIVALENT_TO = '≴';
			public const char NEITHER_LESS_THAN_NOR_GREATER_THAN = '≸';
			public const char NEPTUNE = '♆';
			public const char NEW_SHEQEL_SIGN = '₪';
			/// <summary>
			/// The ten New Tai Lue digits occupy U+19D0 to U+19D9 in order. A digit's value is c -
			/// NEW_TAI_LUE_DIGIT_ZERO; for example, U+19D7 minus U+19D0 gives 7. The range must be
			/// checked first, because any other char gives an unrelated int.
			/// </summary>
			public const char NEW_TAI_LUE_DIGIT_EIGHT = '᧘';
			public const char NEW_TAI_LUE_DIGIT_FIVE = '᧕';
			public const char NEW_TAI_LUE_DIGIT_FOUR = '᧔';
			public const char NEW_TAI_LUE_DIGIT_NINE = '᧙';
			public const char NEW_TAI_LUE_DIGIT_ONE = '᧑';
			public const char NEW_TAI_LUE_DIGIT_SEVEN = '᧗';
			public const char NEW_TAI_LUE_DIGIT_SIX = '᧖';
			public const char NEW_TAI_LUE_DIGIT_THREE = '᧓';
			public const char NEW_TAI_LUE_DIGIT_TWO = '᧒';
			public const char NEW_TAI_LUE_DIGIT_ZERO = '᧐';
			public const char NEW_TAI_LUE_LETTER_FINAL_B = 'ᧇ';
			public const char NEW_TAI_LUE_LETTER_FINAL_D = 'ᧆ';
			public const char NEW_TAI_LUE_LETTER_FINAL_K = 'ᧅ';
			public const char NEW_TAI_LUE_LETTER_FINAL_M = 'ᧄ';
			public const char NEW_TAI_LUE_LETTER_FINAL_N = 'ᧃ';
			public const char NEW_TAI_LUE_LETTER_FINAL_NG = 'ᧂ';
			public const char NEW_TAI_LUE_LETTER_FINAL_V = 'ᧁ';
			public const char NEW_TAI_LUE_LETTER_HIGH_BA = 'ᦢ';
			public const char NEW_TAI_LUE_LETTER_HIGH_DA = 'ᦡ';
			public const char NEW_TAI_LUE_LETTER_HIGH_FA = 'ᦚ';
			public const char NEW_TAI_LUE_LETTER_HIGH_HA = 'ᦠ';
			public const char NEW_TAI_LUE_LETTER_HIGH_KA = 'ᦂ';
			public const char NEW_TAI_LUE_LETTER_HIGH_KVA = 'ᦦ';
			public const char NEW_TAI_LUE_LETTER_HIGH_LA = 'ᦜ';
			public const char NEW_TAI_LUE_LETTER_HIGH_MA = 'ᦖ';
			public const char NEW_TAI_LUE_LETTER_HIGH_NA = 'ᦐ';
			public const char NEW_TAI_LUE_LETTER_HIGH_NGA = 'ᦄ';
			public const char NEW_TAI_LUE_LETTER_HIGH_PA = 'ᦔ';
			public const char NEW_TAI_LUE_LETTER_HIGH_PHA = 'ᦕ';
			public const char NEW_TAI_LUE_LETTER_HIGH_QA = 'ᦀ';
			public const char NEW_TAI_LUE_LETTER_HIGH_SA = 'ᦉ';
			public const char NEW_TAI_LUE_LETTER_HIGH_TA = 'ᦎ';
			public const char NEW_TAI_LUE_LETTER_HIGH_THA = 'ᦏ';
			public const char NEW_TAI_LUE_LETTER_HIGH_TSA = 'ᦈ';
			public const char NEW_TAI_LUE_LETTER_HIGH_VA = 'ᦛ';
			public const char NEW_TAI_LUE_LETTER_HIGH_XA = 'ᦃ';
			public const char NEW_TAI_LUE_LETTER_HIGH_XVA = 'ᦧ';
			public const char NEW_TAI_LUE_LETTER_HIGH_YA = 'ᦊ';
			public const char NEW_TAI_LUE_LETTER_LOW_BA = 'ᦥ';
			public const char NEW_TAI_LUE_LETTER_LOW_DA = 'ᦤ';
			public const char NEW_TAI_LUE_LETTER_LOW_FA = 'ᦝ';
			public const char NEW_TAI_LUE_LETTER_LOW_HA = 'ᦣ';
			public const char NEW_TAI_LUE_LETTER_LOW_KA = 'ᦅ';
			public const char NEW_TAI_LUE_LETTER_LOW_KVA = 'ᦨ';
			public const char NEW_TAI_LUE_LETTER_LOW_LA = 'ᦟ';
			public const char NEW_TAI_LUE_LETTER_LOW_MA = 'ᦙ';
			public const char NEW_TAI_LUE_LETTER_LOW_NA = 'ᦓ';
			public const char NEW_TAI_LUE_LETTER_LOW_NGA = 'ᦇ';
			public const char NEW_TAI_LUE_LETTER_LOW_PA = 'ᦗ';
			public const char NEW_TAI_LUE_LETTER_LOW_PHA = 'ᦘ';
			public const char NEW_TAI_LUE_LETTER_LOW_QA = 'ᦁ';
			public const char NEW_TAI_LUE_LETTER_LOW_SA = 'ᦌ';
			public const char NEW_TAI_LUE_LETTER_LOW_TA = 'ᦑ';
			public const char NEW_TAI_LUE_LETTER_LOW_THA = 'ᦒ';
			public const char NEW_TAI_LUE_LETTER_LOW_TSA = 'ᦋ';
			public const char NEW_TAI_LUE_LETTER_LOW_VA = 'ᦞ';
			public const char NEW_TAI_LUE_LETTER_LOW_XA = 'ᦆ';
			public const char NEW_TAI_LUE_LETTER_LOW_XVA = 'ᦩ';
			public const char NEW_TAI_LUE_LETTER_LOW_YA = 'ᦍ';
			public const char NEW_TAI_LUE_SIGN_LAE = '᧞';
			public const char NEW_TAI_LUE_SIGN_LAEV = '᧟';
			public const char NEW_TAI_LUE_TONE_MARK_1 = 'ᧈ';
			public const char NEW_TAI_LUE_TONE_MARK_2 = 'ᧉ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_AA = 'ᦱ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_AAY = 'ᦻ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_AE = 'ᦶ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_AY = 'ᦺ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_E = 'ᦵ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_II = 'ᦲ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_IY = 'ᧀ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_O = 'ᦷ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_OA = 'ᦸ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_OAY = 'ᦾ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_OY = 'ᦽ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_U = 'ᦳ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_UE = 'ᦹ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_UEY = 'ᦿ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_UU = 'ᦴ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_UY = 'ᦼ';
			public const char NEW_TAI_LUE_VOWEL_SIGN_VOWEL_SHORTENER = 'ᦰ';
			public const char NEXT_PAGE = '⎘';
			public const char NOMINAL_DIGIT_SHAPES = '\u206F';
			public const char NONFORKING = '⫝';
			/// <summary>
			/// Escaped because it looks like an ordinary hyphen-minus in source. It is U+2011, not
			/// U+002D, so a search for '-' does not match it.
			/// </summary>
			public const char NON_BREAKING_HYPHEN = '\u2011';
			public const char NOR = '⊽';
			public const char NORMAL_SUBGROUP_OF = '⊲';
			public const char NORMAL_SUBGROUP_OF_OR_EQUAL_TO = '⊴';
			public const char NORTH_EAST_AND_SOUTH_WEST_ARROW = '⤢';
			public const char NORTH_EAST_ARROW = '↗';
			public const char NORTH_EAST_ARROW_AND_SOUTH_EAST_ARROW = '⤨';
			public const char NORTH_EAST_ARROW_CROSSING_NORTH_WEST_ARROW = '⤱';
			public const char NORTH_EAST_ARROW_CROSSING_SOUTH_EAST_ARROW = '⤮';
			public const char NORTH_EAST_ARROW_WITH_HOOK = '⤤';
			public const char NORTH_EAST_BLACK_ARROW = '⬈';
			public const char NORTH_EAST_DOUBLE_ARROW = '⇗';
			public const char NORTH_EAST_WHITE_ARROW = '⬀';
			public const char NORTH_WEST_AND_SOUTH_EAST_ARROW = '⤡';
			public const char NORTH_WEST_ARROW = '↖';
			public const char NORTH_WEST_ARROW_AND_NORTH_EAST_ARROW = '⤧';
			public const char NORTH_WEST_ARROW_CROSSING_NORTH_EAST_ARROW = '⤲';
			public const char NORTH_WEST_ARROW_TO_CORNER = '⇱';
			public const char NORTH_WEST_ARROW_TO_LONG_BAR = '↸';
			public const char NORTH_WEST_ARROW_WITH_HOOK = '⤣';
			public const char NORTH_WEST_BLACK_ARROW = '⬉';
			public const char NORTH_WEST_DOUBLE_ARROW = '⇖';
			public const char NORTH_WEST_WHITE_ARROW = '⬁';
			public const char NOTCHED_LOWER_RIGHT_SHADOWED_WHITE_RIGHTWARDS_ARROW = '➯';
			public const char NOTCHED_UPPER_RIGHT_SHADOWED_WHITE_RIGHTWARDS_ARROW = '➱';
			public const char NOT_ALMOST_EQUAL_TO = '≉';
			public const char NOT_AN_ELEMENT_OF = '∉';
			public const char NOT_ASYMPTOTICALLY_EQUAL_TO = '≄';
			public const char NOT_A_SUBSET_OF = '⊄';
			public const char NOT_A_SUPERSET_OF = '⊅';
			public const char NOT_CHECK_MARK = '⍻';
			public const char NOT_EQUAL_TO = '≠';
			public const char NOT_EQUIVALENT_TO = '≭';
			public const char NOT_GREATER_THAN = '≯';
			public const char NOT_IDENTICAL_TO = '≢';
			public const char NOT_LESS_THAN = '≮';
			public const char NOT_NORMAL_SUBGROUP_OF = '⋪';
			public const char NOT_NORMAL_SUBGROUP_OF_OR_EQUAL_TO = '⋬';
			public const char NOT_PARALLEL_TO = '∦';
			public const char NOT_SIGN = '¬';
			public const char NOT_SQUARE_IMAGE_OF_OR_EQUAL_TO = '⋢';
			public const char NOT_SQUARE_ORIGINAL_OF_OR_EQUAL_TO = '⋣';
			public const char NOT_TILDE = '≁';
			public const char NOT_TRUE = '⊭';
			/// <summary>
			/// This is U+00A0, a separate code unit from the ASCII space U+0020. So
			/// string.Replace(' ', x) leaves it in place, although char.IsWhiteSpace still returns
			/// true for it.
			/// </summary>
			public const char NO_BREAK_SPACE = '\u00A0';
			/// <summary>
			/// TEN to TWENTY with a full stop are the consecutive code points U+2491 to U+249B. So
			/// (char)(NUMBER_TEN_FULL_STOP + 5) is U+2496, which equals NUMBER_FIFTEEN_FULL_STOP.
			/// </summary>
			public const char NUMBER_EIGHTEEN_FULL_STOP = '⒙';
			public const char NUMBER_ELEVEN_FULL_STOP = '⒒';
			public const char NUMBER_FIFTEEN_FULL_STOP = '⒖';
			public const char NUMBER_FOURTEEN_FULL_STOP = '⒕';
			public const char NUMBER_NINETEEN_FULL_STOP = '⒚';
			public const char NUMBER_SEVENTEEN_FULL_STOP = '⒘';
			/// <summary>
			/// The one ASCII value in this class. It is U+0023, so it compares equal to the literal
			/// '#'.
			/// </summary>
			public const char NUMBER_SIGN = '#';
			public const char NUMBER_SIXTEEN_FULL_STOP = '⒗';
			public const char NUMBER_TEN_FULL_STOP = '⒑';
			public const char NUMBER_THIRTEEN_FULL_STOP = '⒔';
			public const char NUMBER_TWELVE_FULL_STOP = '⒓';
			public const char NUMBER_TWENTY_FULL_STOP = '⒛';
			public const char NUMERO_SIGN = '№';
			/// <summary>
			/// The N_ARY_ operators come from different blocks. N_ARY_PRODUCT is U+220F and
			/// N_ARY_SUMMATION is U+2211, while N_ARY_CIRCLED_DOT_OPERATOR is U+2A00, so no offset
			/// arithmetic links the group as a whole.
			/// </summary>
			public const char N_ARY_CIRCLED_DOT_OPERATOR = '⨀';
			public const char N_ARY_CIRCLED_PLUS_OPERATOR = '⨁';
			public const char N_ARY_CIRCLED_TIMES_OPERATOR = '⨂';
			public const char N_ARY_COPRODUCT = '∐';
			public const char N_ARY_INTERSECTION = '⋂';
			public const char N_ARY_LOGICAL_AND = '⋀';
			public const char N_ARY_LOGICAL_OR = '⋁';
			public const char N_ARY_PRODUCT = '∏';
			public const char N_ARY_SQUARE_INTERSECTION_OPERATOR = '⨅';
			public const char N_ARY_SQUARE_UNION_OPERATOR = '⨆';
			public const char N_ARY_SUMMATION = '∑';
			public const char N_ARY_TIMES_OPERATOR = '⨉';
			public const char N_ARY_UNION = '⋃';
			public const char N_ARY_UNION_OPERATOR_WITH_DOT = '⨃';
			public const char N_ARY_UNION_OPERATOR_WITH_PLUS = '⨄';
			public const char N_ARY_WHITE_VERTICAL_BAR = '⫿';
		}

		/// <summary>
		/// Laid out like N: names in ordinal order with '_' after letters, values of one UTF-16
		/// code unit each, and no members other than constants. So OGHAM_SPACE_MARK comes before
		/// OGONEK ('H' before 'O'), and ORIGINAL_OF comes before the ORIYA_ group ('G' before 'Y').
		/// </summary>
		public class O
		{
			/// <summary>
			/// Written as an escape, like OGHAM_SPACE_MARK and OHM_SIGN below, so the exact code
			/// unit is visible in source rather than a glyph that may not display.
			/// </summary>
			public const char OBJECT_REPLACEMENT_CHARACTER = '\uFFFC';
			public const char OBLIQUE_ANGLE_OPENING_DOWN = '⦧';
			public const char OBLIQUE_ANGLE_OPENING_UP = '⦦';
			/// <summary>
			/// The eleven OCR constants fill U+2440 to U+244A with no gaps. OCR_HOOK is U+2440, so
			/// (char)(OCR_HOOK + 2) is U+2442, which equals OCR_FORK, and OCR_DOUBLE_BACKSLASH is
			/// OCR_HOOK + 10.
			/// </summary>
			public const char OCR_AMOUNT_OF_CHECK = '⑇';
			public const char OCR_BELT_BUCKLE = '⑄';
			public const char OCR_BOW_TIE = '⑅';
			public const char OCR_BRANCH_BANK_IDENTIFICATION = '⑆';
			public const char OCR_CHAIR = '⑁';
			public const char OCR_CUSTOMER_ACCOUNT_NUMBER = '⑉';
			public const char OCR_DASH = '⑈';
			public const char OCR_DOUBLE_BACKSLASH = '⑊';
			public const char OCR_FORK = '⑂';
			public const char OCR_HOOK = '⑀';
			public const char OCR_INVERTED_FORK = '⑃';
			public const char OGHAM_FEATHER_MARK = '᚛';
			public const char OGHAM_LETTER_AILM = 'ᚐ';
			public const char OGHAM_LETTER_BEITH = 'ᚁ';
			public const char OGHAM_LETTER_CEIRT = 'ᚊ';
			public const char OGHAM_LETTER_COLL = 'ᚉ';
			public const char OGHAM_LETTER_DAIR = 'ᚇ';
			public const char OGHAM_LETTER_EABHADH = 'ᚕ';
			public const char OGHAM_LETTER_EADHADH = 'ᚓ';
			public const char OGHAM_LETTER_EAMHANCHOLL = 'ᚙ';
			public const char OGHAM_LETTER_FEARN = 'ᚃ';
			public const char OGHAM_LETTER_GORT = 'ᚌ';
			public const char OGHAM_LETTER_IFIN = 'ᚘ';
			public const char OGHAM_LETTER_IODHADH = 'ᚔ';
			public const char OGHAM_LETTER_LUIS = 'ᚂ';
			public const char OGHAM_LETTER_MUIN = 'ᚋ';
			public const char OGHAM_LETTER_NGEADAL = 'ᚍ';
			public const char OGHAM_LETTER_NION = 'ᚅ';
			public const char OGHAM_LETTER_ONN = 'ᚑ';
			public const char OGHAM_LETTER_OR = 'ᚖ';
			public const char OGHAM_LETTER_PEITH = 'ᚚ';
			public const char OGHAM_LETTER_RUIS = 'ᚏ';
			public const char OGHAM_LETTER_SAIL = 'ᚄ';
			public const char OGHAM_LETTER_STRAIF = 'ᚎ';
			public const char OGHAM_LETTER_TINNE = 'ᚈ';
			public const char OGHAM_LETTER_UATH = 'ᚆ';
			public const char OGHAM_LETTER_UILLEANN = 'ᚗ';
			public const char OGHAM_LETTER_UR = 'ᚒ';
			public const char OGHAM_REVERSED_FEATHER_MARK = '᚜';
			/// <summary>
			/// U+1680 is a space separator, so char.IsWhiteSpace returns true for it, just as it
			/// does for the ordinary space.
			/// </summary>
			public const char OGHAM_SPACE_MARK = '\u1680';
			public const char OGONEK = '˛';
			/// <summary>
			/// U+2126 canonically decomposes to GREEK CAPITAL LETTER OMEGA U+03A9, so
			/// string.Normalize() replaces it. Text that has been normalized will never contain
			/// this constant, and the escape keeps the value from being rewritten if the source
			/// file itself is normalized.
			/// </summary>
			public const char OHM_SIGN = '\u2126';
			public const char ONE_DOT_LEADER = '․';
			public const char OPEN_BOX = '␣';
			public const char OPEN_CENTRE_ASTERISK = '✲';
			public const char OPEN_CENTRE_BLACK_STAR = '✫';
			public const char OPEN_CENTRE_CROSS = '✛';
			public const char OPEN_CENTRE_TEARDROP_SPOKED_ASTERISK = '✼';
			public const char OPEN_CIRCUIT_OUTPUT_H_TYPE_SYMBOL = '⎏';
			public const char OPEN_CIRCUIT_OUTPUT_L_TYPE_SYMBOL = '⎐';
			public const char OPEN_OUTLINED_RIGHTWARDS_ARROW = '➾';
			public const char OPEN_SUBSET = '⟃';
			public const char OPEN_SUPERSET = '⟄';
			public const char OPPOSITION = '☍';
			public const char OPTION_KEY = '⌥';
			public const char ORIGINAL_OF = '⊶';
			public const char ORIYA_AI_LENGTH_MARK = 'ୖ';
			public const char ORIYA_AU_LENGTH_MARK = 'ୗ';
			/// <summary>
			/// The Oriya digits occupy U+0B66 to U+0B6F in order, so c - ORIYA_DIGIT_ZERO gives the
			/// digit's value. For example, U+0B6D minus U+0B66 gives 7, and char.GetNumericValue
			/// returns 7.0 for that same character.
			/// </summary>
			public const char ORIYA_DIGIT_EIGHT = '୮';
			public const char ORIYA_DIGIT_FIVE = '୫';
			public const char ORIYA_DIGIT_FOUR = '୪';
			public const char ORIYA_DIGIT_NINE = '୯';
			public const char ORIYA_DIGIT_ONE = '୧';
			public const char ORIYA_DIGIT_SEVEN = '୭';
			public const char ORIYA_DIGIT_SIX = '୬';
			public const char ORIYA_DIGIT_THREE = '୩';
			public const char ORIYA_DIGIT_TWO = '୨';
			public const char ORIYA_DIGIT_ZERO = '୦';
			public const char ORIYA_ISSHAR = '୰';
			public const char ORIYA_LETTER_A = 'ଅ';
			public const char ORIYA_LETTER_AA = 'ଆ';
			public const char ORIYA_LETTER_AI = 'ଐ';
			public const char ORIYA_LETTER_AU = 'ଔ';
			public const char ORIYA_LETTER_BA = 'ବ';
			public const char ORIYA_LETTER_BHA = 'ଭ';
			public const char ORIYA_LETTER_CA = 'ଚ';
			public const char ORIYA_LETTER_CHA = 'ଛ';
			public const char ORIYA_LETTER_DA = 'ଦ';
			public const char ORIYA_LETTER_DDA = 'ଡ';
			public const char ORIYA_LETTER_DDHA = 'ଢ';
			public const char ORIYA_LETTER_DHA = 'ଧ';
			public const char ORIYA_LETTER_E = 'ଏ';
			public const char ORIYA_LETTER_GA = 'ଗ';
			public const char ORIYA_LETTER_GHA = 'ଘ';
			public const char ORIYA_LETTER_HA = 'ହ';
			public const char ORIYA_LETTER_I = 'ଇ';
			public const char ORIYA_LETTER_II = 'ଈ';
			public const char ORIYA_LETTER_JA = 'ଜ';
			public const char ORIYA_LETTER_JHA = 'ଝ';
			public const char ORIYA_LETTER_KA = 'କ';
			public const char ORIYA_LETTER_KHA = 'ଖ';
			public const char ORIYA_LETTER_LA = 'ଲ';
			public const char ORIYA_LETTER_LLA = 'ଳ';
			public const char ORIYA_LETTER_MA = 'ମ';
			public const char ORIYA_LETTER_NA = 'ନ';
			public const char ORIYA_LETTER_NGA = 'ଙ';
			public const char ORIYA_LETTER_NNA = 'ଣ';
			public const char ORIYA_LETTER_NYA = 'ଞ';
			public const char ORIYA_LETTER_O = 'ଓ';
			public const char ORIYA_LETTER_PA = 'ପ';
			public const char ORIYA_LETTER_PHA = 'ଫ';
			public const char ORIYA_LETTER_RA = 'ର';
			/// <summary>
			/// RHA U+0B5D and RRA U+0B5C decompose to DDHA plus NUKTA and DDA plus NUKTA, and are
			/// excluded from recomposition. So string.Normalize() turns each one into two chars,
			/// and a search of normalized text for these constants finds nothing. The escapes keep
			/// the single code units in source.
			/// </summary>
			public const char ORIYA_LETTER_RHA = '\u0B5D';
			public const char ORIYA_LETTER_RRA = '\u0B5C';
			public const char ORIYA_LETTER_SA = 'ସ';
			public const char ORIYA_LETTER_SHA = 'ଶ';
			public const char ORIYA_LETTER_SSA = 'ଷ';
			public const char ORIYA_LETTER_TA = 'ତ';
			public const char ORIYA_LETTER_THA = 'ଥ';
			public const char ORIYA_LETTER_TTA = 'ଟ';
			public const char ORIYA_LETTER_TTHA = 'ଠ';
			public const char ORIYA_LETTER_U = 'ଉ';
			public const char ORIYA_LETTER_UU = 'ଊ';
			public const char ORIYA_LETTER_VA = 'ଵ';
			public const char ORIYA_LETTER_VOCALIC_L = 'ଌ';
			public const char ORIYA_LETTER_VOCALIC_LL = 'ୡ';
			public const char ORIYA_LETTER_VOCALIC_R = 'ଋ';
			public const char ORIYA_LETTER_VOCALIC_RR = 'ୠ';
			public const char ORIYA_LETTER_WA = 'ୱ';
			public const char ORIYA_LETTER_YA = 'ଯ';
			public const char ORIYA_LETTER_YYA = 'ୟ';
			public const char ORIYA_SIGN_ANUSVARA = 'ଂ';
			public const char ORIYA_SIGN_AVAGRAHA = 'ଽ';
			public const char ORIYA_SIGN_CANDRABINDU = 'ଁ';
			public const char ORIYA_SIGN_NUKTA = '଼';
			public const char ORIYA_SIGN_VIRAMA = '୍';
			public const char ORIYA_SIGN_VISARGA = 'ଃ';
			/// <summary>
			/// Vowel signs are stored after the consonant they attach to, even when drawn to its
			/// left. For example, the syllable KA with E is the two-char string made of
			/// ORIYA_LETTER_KA followed by ORIYA_VOWEL_SIGN_E, and its Length is 2.
			/// </summary>
			public const char ORIYA_VOWEL_SIGN_AA = 'ା';
			public const char ORIYA_VOWEL_SIGN_AI = 'ୈ';
			public const char ORIYA_VOWEL_SIGN_AU = 'ୌ';
			public const char ORIYA_VOWEL_SIGN_E = 'େ';
			public const char ORIYA_VOWEL_SIGN_I = 'ି';
			public const char ORIYA_VOWEL_SIGN_II = 'ୀ';
			public const char ORIYA_VOWEL_SIGN_O = 'ୋ';
			public const char ORIYA_VOWEL_SIGN_U = 'ୁ';
			public const char ORIYA_VOWEL_SIGN_UU = 'ୂ';
			public const char ORIYA_VOWEL_SIGN_VOCALIC_R = 'ୃ';
			/// <summary>
			/// These are U+FD3E and U+FD3F, not '(' and ')'. Code that pairs brackets by comparing
			/// against the ASCII characters will not match them.
			/// </summary>
			public const char ORNATE_LEFT_PARENTHESIS = '﴾';
			public const char ORNATE_RIGHT_PARENTHESIS = '﴿';
			public const char ORTHODOX_CROSS = '☦';
			public const char OUNCE_SIGN = '℥';
			public const char OUTLINED_BLACK_STAR = '✭';
			public const char OUTLINED_GREEK_CROSS = '✙';
			public const char OUTLINED_LATIN_CROSS = '✟';
			public const char OVERLINE = '‾';
		}
	}
}
