/*
 * Gives names to single Unicode characters whose names begin with S, reached as Unicode.S.NAME,
 * for example Unicode.S.SNOWMAN, instead of a raw literal or an escape. The nested class has no
 * methods and no state. Each member is a public const char, so it is implicitly static, cannot
 * change, and is baked into calling code at compile time. Entries are ordered by comparing the
 * names character by character by code, so '_' sorts after every letter. Each value is one UTF-16
 * code unit, which limits the class to characters of the Basic Multilingual Plane.
 */
namespace UnicodeNs
{
public partial class Unicode {
	public partial class S {
		/// <summary>
		/// A const char can serve as a case label in a switch, as an attribute argument or as a
		/// default parameter value, which a static readonly field cannot. Its value is copied into
		/// each caller when the caller is compiled. If a value here changes, any other assembly
		/// that reads it keeps the old character until it is rebuilt. A character outside the Basic
		/// Multilingual Plane needs a surrogate pair, and a char literal holding one fails to
		/// compile, so such characters cannot be added as members of this class.
		/// </summary>
		public const char SAGITTARIUS = '♐';
		public const char SALTIRE = '☓';
		public const char SATURN = '♄';
		public const char SCALES = '⚖';
		public const char SCORPIUS = '♏';
		/// <summary>
		/// Under compatibility normalization these script capitals fold to plain Latin letters. For
		/// example, "ℬ".Normalize(NormalizationForm.FormKC) returns "B". Text compared after NFKC
		/// normalization therefore matches ASCII for these members.
		/// </summary>
		public const char SCRIPT_CAPITAL_B = 'ℬ';
		public const char SCRIPT_CAPITAL_E = 'ℰ';
		public const char SCRIPT_CAPITAL_F = 'ℱ';
		public const char SCRIPT_CAPITAL_H = 'ℋ';
		public const char SCRIPT_CAPITAL_I = 'ℐ';
		public const char SCRIPT_CAPITAL_L = 'ℒ';
		public const char SCRIPT_CAPITAL_M = 'ℳ';
		/// <summary>
		/// Unlike its neighbours, this member has no compatibility decomposition, so NFKC
		/// normalization leaves it unchanged rather than turning it into the letter P. Code that
		/// expects every SCRIPT_* member to fold to ASCII would miss this one.
		/// </summary>
		public const char SCRIPT_CAPITAL_P = '℘';
		public const char SCRIPT_CAPITAL_R = 'ℛ';
		public const char SCRIPT_SMALL_E = 'ℯ';
		public const char SCRIPT_SMALL_G = 'ℊ';
		public const char SCRIPT_SMALL_L = 'ℓ';
		public const char SCRIPT_SMALL_O = 'ℴ';
		/// <summary>
		/// SCRUPLE sorts before SECTION_SIGN because 'R' has a lower code than 'E' is not true; the
		/// names first differ at the second letter, where 'C' precedes 'E'. The ordering rule
		/// always compares the first differing character.
		/// </summary>
		public const char SCRUPLE = '℈';
		public const char SECTION_SIGN = '§';
		public const char SECTOR = '⌔';
		public const char SEGMENT = '⌓';
		/// <summary>
		/// This member holds the ASCII semicolon, so it equals the literal ';' and compares
		/// identically with it. It appears here only because its name starts with S.
		/// </summary>
		public const char SEMICOLON = ';';
		public const char SEMIDIRECT_PRODUCT_WITH_BOTTOM_CLOSED = '⨲';
		public const char SERVICE_MARK = '℠';
		/// <summary>
		/// The sesame dot and the small form variants further down sit in the U+FE00 range. They
		/// are separate characters from their ASCII look-alikes, so an ordinal comparison with the
		/// plain character returns false.
		/// </summary>
		public const char SESAME_DOT = '﹅';
		public const char SET_MINUS = '∖';
		public const char SHADOWED_WHITE_CIRCLE = '❍';
		public const char SHADOWED_WHITE_LATIN_CROSS = '✞';
		public const char SHADOWED_WHITE_STAR = '✰';
		public const char SHAMROCK = '☘';
		public const char SHORT_DOWN_TACK = '⫟';
		public const char SHORT_DOWN_TACK_WITH_OVERBAR = '⫧';
		public const char SHORT_LEFT_TACK = '⫞';
		public const char SHORT_RIGHTWARDS_ARROW_ABOVE_LEFTWARDS_ARROW = '⥄';
		public const char SHORT_UP_TACK = '⫠';
		public const char SHORT_UP_TACK_ABOVE_SHORT_DOWN_TACK = '⫩';
		public const char SHORT_UP_TACK_WITH_UNDERBAR = '⫨';
		public const char SHOULDERED_OPEN_BOX = '⍽';
		public const char SHUFFLE_PRODUCT = '⧢';
		public const char SIMILAR_ABOVE_GREATER_THAN_ABOVE_EQUALS_SIGN = '⪠';
		public const char SIMILAR_ABOVE_LESS_THAN_ABOVE_EQUALS_SIGN = '⪟';
		public const char SIMILAR_MINUS_SIMILAR = '⩬';
		public const char SIMILAR_OR_GREATER_THAN = '⪞';
		public const char SIMILAR_OR_LESS_THAN = '⪝';
		public const char SINE_WAVE = '∿';
		/// <summary>
		/// These four quotation marks are not the ASCII apostrophe. A check such as c == '\''
		/// returns false for each of them, so parsing code that accepts them has to test for these
		/// constants explicitly.
		/// </summary>
		public const char SINGLE_HIGH_REVERSED_9_QUOTATION_MARK = '‛';
		public const char SINGLE_LEFT_POINTING_ANGLE_QUOTATION_MARK = '‹';
		public const char SINGLE_LOW_9_QUOTATION_MARK = '‚';
		public const char SINGLE_RIGHT_POINTING_ANGLE_QUOTATION_MARK = '›';
		/// <summary>
		/// The Sinhala members are ordered by name, not by code point. AAYANNA (U+0D86) comes
		/// before AYANNA (U+0D85) here, so a loop over a code range cannot be built from the first
		/// and last entries of this run.
		/// </summary>
		public const char SINHALA_LETTER_AAYANNA = 'ආ';
		public const char SINHALA_LETTER_AEEYANNA = 'ඈ';
		public const char SINHALA_LETTER_AEYANNA = 'ඇ';
		public const char SINHALA_LETTER_AIYANNA = 'ඓ';
		public const char SINHALA_LETTER_ALPAPRAANA_BAYANNA = 'බ';
		public const char SINHALA_LETTER_ALPAPRAANA_CAYANNA = 'ච';
		public const char SINHALA_LETTER_ALPAPRAANA_DAYANNA = 'ද';
		public const char SINHALA_LETTER_ALPAPRAANA_DDAYANNA = 'ඩ';
		public const char SINHALA_LETTER_ALPAPRAANA_GAYANNA = 'ග';
		public const char SINHALA_LETTER_ALPAPRAANA_JAYANNA = 'ජ';
		public const char SINHALA_LETTER_ALPAPRAANA_KAYANNA = 'ක';
		public const char SINHALA_LETTER_ALPAPRAANA_PAYANNA = 'ප';
		public const char SINHALA_LETTER_ALPAPRAANA_TAYANNA = 'ත';
		public const char SINHALA_LETTER_ALPAPRAANA_TTAYANNA = 'ට';
		/// <summary>
		/// AMBA_BAYANNA sorts between ALPAPRAANA_* and AUYANNA because its fourth letter 'M' falls
		/// between 'L' and 'U'. The length of the name plays no part in the order.
		/// </summary>
		public const char SINHALA_LETTER_AMBA_BAYANNA = 'ඹ';
		public const char SINHALA_LETTER_AUYANNA = 'ඖ';
		public const char SINHALA_LETTER_AYANNA = 'අ';
		public const char SINHALA_LETTER_DANTAJA_LAYANNA = 'ල';
		public const char SINHALA_LETTER_DANTAJA_NAYANNA = 'න';
		public const char SINHALA_LETTER_DANTAJA_SAYANNA = 'ස';
		public const char SINHALA_LETTER_EEYANNA = 'ඒ';
		public const char SINHALA_LETTER_EYANNA = 'එ';
		public const char SINHALA_LETTER_FAYANNA = 'ෆ';
		public const char SINHALA_LETTER_HAYANNA = 'හ';
		public const char SINHALA_LETTER_IIYANNA = 'ඊ';
		public const char SINHALA_LETTER_ILUUYANNA = 'ඐ';
		public const char SINHALA_LETTER_ILUYANNA = 'ඏ';
		public const char SINHALA_LETTER_IRUUYANNA = 'ඎ';
		public const char SINHALA_LETTER_IRUYANNA = 'ඍ';
		public const char SINHALA_LETTER_IYANNA = 'ඉ';
		public const char SINHALA_LETTER_KANTAJA_NAASIKYAYA = 'ඞ';
		public const char SINHALA_LETTER_MAHAAPRAANA_BAYANNA = 'භ';
		public const char SINHALA_LETTER_MAHAAPRAANA_CAYANNA = 'ඡ';
		public const char SINHALA_LETTER_MAHAAPRAANA_DAYANNA = 'ධ';
		public const char SINHALA_LETTER_MAHAAPRAANA_DDAYANNA = 'ඪ';
		public const char SINHALA_LETTER_MAHAAPRAANA_GAYANNA = 'ඝ';
		public const char SINHALA_LETTER_MAHAAPRAANA_JAYANNA = 'ඣ';
		public const char SINHALA_LETTER_MAHAAPRAANA_KAYANNA = 'ඛ';
		public const char SINHALA_LETTER_MAHAAPRAANA_PAYANNA = 'ඵ';
		public const char SINHALA_LETTER_MAHAAPRAANA_TAYANNA = 'ථ';
		public const char SINHALA_LETTER_MAHAAPRAANA_TTAYANNA = 'ඨ';
		public const char SINHALA_LETTER_MAYANNA = 'ම';
		public const char SINHALA_LETTER_MUURDHAJA_LAYANNA = 'ළ';
		public const char SINHALA_LETTER_MUURDHAJA_NAYANNA = 'ණ';
		public const char SINHALA_LETTER_MUURDHAJA_SAYANNA = 'ෂ';
		public const char SINHALA_LETTER_OOYANNA = 'ඕ';
		public const char SINHALA_LETTER_OYANNA = 'ඔ';
		public const char SINHALA_LETTER_RAYANNA = 'ර';
		public const char SINHALA_LETTER_SANYAKA_DAYANNA = 'ඳ';
		public const char SINHALA_LETTER_SANYAKA_DDAYANNA = 'ඬ';
		public const char SINHALA_LETTER_SANYAKA_GAYANNA = 'ඟ';
		public const char SINHALA_LETTER_SANYAKA_JAYANNA = 'ඦ';
		public const char SINHALA_LETTER_TAALUJA_NAASIKYAYA = 'ඤ';
		public const char SINHALA_LETTER_TAALUJA_SANYOOGA_NAAKSIKYAYA = 'ඥ';
		public const char SINHALA_LETTER_TAALUJA_SAYANNA = 'ශ';
		public const char SINHALA_LETTER_UUYANNA = 'ඌ';
		public const char SINHALA_LETTER_UYANNA = 'උ';
		public const char SINHALA_LETTER_VAYANNA = 'ව';
		public const char SINHALA_LETTER_YAYANNA = 'ය';
		public const char SINHALA_PUNCTUATION_KUNDDALIYA = '෴';
		/// <summary>
		/// The al-lakuna, anusvaraya and visargaya signs, and the vowel signs that follow, are
		/// combining marks. In a string they attach to the letter before them, so they are meant to
		/// be appended after a consonant. On their own they usually render against a placeholder.
		/// </summary>
		public const char SINHALA_SIGN_AL_LAKUNA = '්';
		public const char SINHALA_SIGN_ANUSVARAYA = 'ං';
		public const char SINHALA_SIGN_VISARGAYA = 'ඃ';
		/// <summary>
		/// Each Sinhala vowel sign is one char. However, the two-part signs that begin with KOMBUVA
		/// have canonical decompositions. After NFD normalization a string may hold two chars where
		/// this member is one, so comparing a single char against normalized text can fail.
		/// </summary>
		public const char SINHALA_VOWEL_SIGN_AELA_PILLA = 'ා';
		public const char SINHALA_VOWEL_SIGN_DIGA_AEDA_PILLA = 'ෑ';
		public const char SINHALA_VOWEL_SIGN_DIGA_GAETTA_PILLA = 'ෲ';
		public const char SINHALA_VOWEL_SIGN_DIGA_GAYANUKITTA = 'ෳ';
		public const char SINHALA_VOWEL_SIGN_DIGA_IS_PILLA = 'ී';
		public const char SINHALA_VOWEL_SIGN_DIGA_KOMBUVA = 'ේ';
		public const char SINHALA_VOWEL_SIGN_DIGA_PAA_PILLA = 'ූ';
		public const char SINHALA_VOWEL_SIGN_GAETTA_PILLA = 'ෘ';
		public const char SINHALA_VOWEL_SIGN_GAYANUKITTA = 'ෟ';
		public const char SINHALA_VOWEL_SIGN_KETTI_AEDA_PILLA = 'ැ';
		public const char SINHALA_VOWEL_SIGN_KETTI_IS_PILLA = 'ි';
		public const char SINHALA_VOWEL_SIGN_KETTI_PAA_PILLA = 'ු';
		public const char SINHALA_VOWEL_SIGN_KOMBUVA = 'ෙ';
		public const char SINHALA_VOWEL_SIGN_KOMBUVA_HAA_AELA_PILLA = 'ො';
		public const char SINHALA_VOWEL_SIGN_KOMBUVA_HAA_DIGA_AELA_PILLA = 'ෝ';
		public const char SINHALA_VOWEL_SIGN_KOMBUVA_HAA_GAYANUKITTA = 'ෞ';
		public const char SINHALA_VOWEL_SIGN_KOMBU_DEKA = 'ෛ';
		/// <summary>
		/// The ordering rule can be seen here: SIXTEEN_POINTED_ASTERISK precedes SIX_PER_EM_SPACE
		/// because 'T' (0x54) is lower than '_' (0x5F). A new member must be placed by the same
		/// comparison to keep the list searchable by eye.
		/// </summary>
		public const char SIXTEEN_POINTED_ASTERISK = '✺';
		/// <summary>
		/// This member is written as an escape because the character is a space with no visible
		/// mark in source. It is in the space-separator category, so char.IsWhiteSpace returns true
		/// for it. It differs from SPACE, so ordinal comparison against ' ' is false.
		/// </summary>
		public const char SIX_PER_EM_SPACE = '\u2006';
		public const char SIX_PETALLED_BLACK_AND_WHITE_FLORETTE = '✾';
		public const char SIX_POINTED_BLACK_STAR = '✶';
		public const char SKULL_AND_CROSSBONES = '☠';
		public const char SLANTED_EQUAL_TO_OR_GREATER_THAN = '⪖';
		public const char SLANTED_EQUAL_TO_OR_GREATER_THAN_WITH_DOT_INSIDE = '⪘';
		public const char SLANTED_EQUAL_TO_OR_LESS_THAN = '⪕';
		public const char SLANTED_EQUAL_TO_OR_LESS_THAN_WITH_DOT_INSIDE = '⪗';
		public const char SLOPE = '⌳';
		public const char SLOPING_LARGE_AND = '⩘';
		public const char SLOPING_LARGE_OR = '⩗';
		/// <summary>
		/// SMALLER_THAN is a mathematical operator, not one of the SMALL_* form variants below. It
		/// sorts first because 'E' precedes '_'.
		/// </summary>
		public const char SMALLER_THAN = '⪪';
		public const char SMALLER_THAN_OR_EQUAL_TO = '⪬';
		/// <summary>
		/// The SMALL_* punctuation members are compatibility forms of ASCII characters. For
		/// example, "﹠".Normalize(NormalizationForm.FormKC) returns "&amp;". Without normalization
		/// they match nothing in ASCII-based parsing.
		/// </summary>
		public const char SMALL_AMPERSAND = '﹠';
		public const char SMALL_ASTERISK = '﹡';
		public const char SMALL_COLON = '﹕';
		public const char SMALL_COMMA = '﹐';
		public const char SMALL_COMMERCIAL_AT = '﹫';
		/// <summary>
		/// SMALL_CONTAINS_* and SMALL_ELEMENT_OF_* are set-membership operators that simply share
		/// the SMALL prefix. They are not compatibility variants and do not fold to ASCII under
		/// normalization.
		/// </summary>
		public const char SMALL_CONTAINS_AS_MEMBER = '∍';
		public const char SMALL_CONTAINS_WITH_OVERBAR = '⋾';
		public const char SMALL_CONTAINS_WITH_VERTICAL_BAR_AT_END_OF_HORIZONTAL_STROKE = '⋼';
		public const char SMALL_DOLLAR_SIGN = '﹩';
		public const char SMALL_ELEMENT_OF = '∊';
		public const char SMALL_ELEMENT_OF_WITH_OVERBAR = '⋷';
		public const char SMALL_ELEMENT_OF_WITH_VERTICAL_BAR_AT_END_OF_HORIZONTAL_STROKE = '⋴';
		public const char SMALL_EM_DASH = '﹘';
		public const char SMALL_EQUALS_SIGN = '﹦';
		public const char SMALL_EXCLAMATION_MARK = '﹗';
		public const char SMALL_FULL_STOP = '﹒';
		public const char SMALL_GREATER_THAN_SIGN = '﹥';
		public const char SMALL_HYPHEN_MINUS = '﹣';
		public const char SMALL_IDEOGRAPHIC_COMMA = '﹑';
		public const char SMALL_LEFT_CURLY_BRACKET = '﹛';
		public const char SMALL_LEFT_PARENTHESIS = '﹙';
		public const char SMALL_LEFT_TORTOISE_SHELL_BRACKET = '﹝';
		public const char SMALL_LESS_THAN_SIGN = '﹤';
		public const char SMALL_NUMBER_SIGN = '﹟';
		public const char SMALL_PERCENT_SIGN = '﹪';
		public const char SMALL_PLUS_SIGN = '﹢';
		public const char SMALL_QUESTION_MARK = '﹖';
		public const char SMALL_REVERSE_SOLIDUS = '﹨';
		public const char SMALL_RIGHT_CURLY_BRACKET = '﹜';
		public const char SMALL_RIGHT_PARENTHESIS = '﹚';
		public const char SMALL_RIGHT_TORTOISE_SHELL_BRACKET = '﹞';
		/// <summary>
		/// The Roman numerals are ordered by spelled-out name, not by value, so EIGHT comes first
		/// and TWO comes last. Each member still carries a numeric value:
		/// char.GetNumericValue(SMALL_ROMAN_NUMERAL_EIGHT) returns 8, and the member for fifty
		/// returns 50.
		/// </summary>
		public const char SMALL_ROMAN_NUMERAL_EIGHT = 'ⅷ';
		public const char SMALL_ROMAN_NUMERAL_ELEVEN = 'ⅺ';
		public const char SMALL_ROMAN_NUMERAL_FIFTY = 'ⅼ';
		public const char SMALL_ROMAN_NUMERAL_FIVE = 'ⅴ';
		public const char SMALL_ROMAN_NUMERAL_FIVE_HUNDRED = 'ⅾ';
		public const char SMALL_ROMAN_NUMERAL_FOUR = 'ⅳ';
		public const char SMALL_ROMAN_NUMERAL_NINE = 'ⅸ';
		public const char SMALL_ROMAN_NUMERAL_ONE = 'ⅰ';
		public const char SMALL_ROMAN_NUMERAL_ONE_HUNDRED = 'ⅽ';
		public const char SMALL_ROMAN_NUMERAL_ONE_THOUSAND = 'ⅿ';
		public const char SMALL_ROMAN_NUMERAL_SEVEN = 'ⅶ';
		public const char SMALL_ROMAN_NUMERAL_SIX = 'ⅵ';
		public const char SMALL_ROMAN_NUMERAL_TEN = 'ⅹ';
		public const char SMALL_ROMAN_NUMERAL_THREE = 'ⅲ';
		public const char SMALL_ROMAN_NUMERAL_TWELVE = 'ⅻ';
		public const char SMALL_ROMAN_NUMERAL_TWO = 'ⅱ';
		public const char SMALL_SEMICOLON = '﹔';
		/// <summary>
		/// This tilde is a standalone spacing character and is not the ASCII '~'. Equality checks
		/// against '~' return false for it.
		/// </summary>
		public const char SMALL_TILDE = '˜';
		public const char SMALL_VEE_WITH_UNDERBAR = '⩡';
		public const char SMASH_PRODUCT = '⨳';
		public const char SMILE = '⌣';
		public const char SNOWFLAKE = '❄';
		public const char SNOWMAN = '☃';
		public const char SOFTWARE_FUNCTION_SYMBOL = '⎔';
		/// <summary>
		/// The soft hyphen is written as an escape because it is a format character that normally
		/// stays invisible unless a line breaks at that point. char.IsWhiteSpace returns false for
		/// it, so trimming does not remove it.
		/// </summary>
		public const char SOFT_HYPHEN = '\u00AD';
		/// <summary>
		/// This member holds the ASCII slash, equal to '/'. SOLIDUS_WITH_OVERBAR on the next line
		/// is a distinct mathematical symbol.
		/// </summary>
		public const char SOLIDUS = '/';
		public const char SOLIDUS_WITH_OVERBAR = '⧶';
		public const char SOUND_RECORDING_COPYRIGHT = '℗';
		public const char SOUTH_EAST_ARROW = '↘';
		public const char SOUTH_EAST_ARROW_AND_SOUTH_WEST_ARROW = '⤩';
		public const char SOUTH_EAST_ARROW_CROSSING_NORTH_EAST_ARROW = '⤭';
		public const char SOUTH_EAST_ARROW_TO_CORNER = '⇲';
		public const char SOUTH_EAST_ARROW_WITH_HOOK = '⤥';
		public const char SOUTH_EAST_BLACK_ARROW = '⬊';
		public const char SOUTH_EAST_DOUBLE_ARROW = '⇘';
		public const char SOUTH_EAST_WHITE_ARROW = '⬂';
		public const char SOUTH_WEST_ARROW = '↙';
		public const char SOUTH_WEST_ARROW_AND_NORTH_WEST_ARROW = '⤪';
		public const char SOUTH_WEST_ARROW_WITH_HOOK = '⤦';
		public const char SOUTH_WEST_BLACK_ARROW = '⬋';
		public const char SOUTH_WEST_DOUBLE_ARROW = '⇙';
		public const char SOUTH_WEST_WHITE_ARROW = '⬃';
		/// <summary>
		/// This member holds the ordinary ASCII space, equal to ' '. It is distinct from
		/// SIX_PER_EM_SPACE and from SYMBOL_FOR_SPACE, which is a visible picture of a space.
		/// </summary>
		public const char SPACE = ' ';
		public const char SPARKLE = '❇';
		public const char SPHERICAL_ANGLE = '∢';
		public const char SPHERICAL_ANGLE_OPENING_LEFT = '⦠';
		public const char SPHERICAL_ANGLE_OPENING_UP = '⦡';
		/// <summary>
		/// The SQUARED_* members come before SQUARE_* because 'D' precedes '_'. They are boxed
		/// geometric operators; the SQUARE_* unit and word signs begin after SQUARED_TIMES.
		/// </summary>
		public const char SQUARED_ASTERISK = '⧆';
		public const char SQUARED_DOT_OPERATOR = '⊡';
		public const char SQUARED_FALLING_DIAGONAL_SLASH = '⧅';
		public const char SQUARED_MINUS = '⊟';
		public const char SQUARED_PLUS = '⊞';
		public const char SQUARED_RISING_DIAGONAL_SLASH = '⧄';
		public const char SQUARED_SMALL_CIRCLE = '⧇';
		public const char SQUARED_SQUARE = '⧈';
		public const char SQUARED_TIMES = '⊠';
		/// <summary>
		/// The squared katakana words and unit abbreviations are compatibility characters. Under
		/// NFKC normalization each expands into several characters, so a one-char member can become
		/// a longer string after normalization.
		/// </summary>
		public const char SQUARE_AARU = '㌃';
		public const char SQUARE_AM = '㏂';
		public const char SQUARE_ANPEA = '㌂';
		public const char SQUARE_APAATO = '㌀';
		public const char SQUARE_ARUHUA = '㌁';
		public const char SQUARE_AU = '㍳';
		public const char SQUARE_A_OVER_M = '㏟';
		public const char SQUARE_BAARERU = '㌭';
		public const char SQUARE_BAR = '㍴';
		public const char SQUARE_BEETA = '㌼';
		public const char SQUARE_BIRU = '㌱';
		public const char SQUARE_BORUTO = '㌾';
		public const char SQUARE_BQ = '㏃';
		public const char SQUARE_BUSSYERU = '㌴';
		public const char SQUARE_CAL = '㎈';
		/// <summary>
		/// SQUARE_CAP, SQUARE_CUP, SQUARE_IMAGE_OF, SQUARE_ORIGINAL_OF and SQUARE_ROOT are
		/// mathematical operators that share the SQUARE prefix. They are not squared units and do
		/// not expand under normalization.
		/// </summary>
		public const char SQUARE_CAP = '⊓';
		public const char SQUARE_CC = '㏄';
		public const char SQUARE_CD = '㏅';
		public const char SQUARE_CM = '㎝';
		public const char SQUARE_CM_CUBED = '㎤';
		public const char SQUARE_CM_SQUARED = '㎠';
		public const char SQUARE_CO = '㏇';
		public const char SQUARE_CORPORATION = '㍿';
		public const char SQUARE_CUP = '⊔';
		public const char SQUARE_C_OVER_KG = '㏆';
		public const char SQUARE_DA = '㍲';
		public const char SQUARE_DAASU = '㌤';
		public const char SQUARE_DB = '㏈';
		public const char SQUARE_DESI = '㌥';
		public const char SQUARE_DL = '㎗';
		public const char SQUARE_DM = '㍷';
		public const char SQUARE_DM_CUBED = '㍹';
		public const char SQUARE_DM_SQUARED = '㍸';
		public const char SQUARE_DORU = '㌦';
		public const char SQUARE_EEKAA = '㌈';
		/// <summary>
		/// The four era-name members sort by romanized name, HEISEI, MEIZI, SYOUWA then TAISYOU.
		/// They are not in code-point order, which runs from TAISYOU to MEIZI.
		/// </summary>
		public const char SQUARE_ERA_NAME_HEISEI = '㍻';
		public const char SQUARE_ERA_NAME_MEIZI = '㍾';
		public const char SQUARE_ERA_NAME_SYOUWA = '㍼';
		public const char SQUARE_ERA_NAME_TAISYOU = '㍽';
		public const char SQUARE_ERG = '㋍';
		public const char SQUARE_ESUKUUDO = '㌇';
		public const char SQUARE_EV = '㋎';
		public const char SQUARE_FM = '㎙';
		public const char SQUARE_FOOT = '⏍';
		public const char SQUARE_GAL = '㏿';
		public const char SQUARE_GANMA = '㌏';
		public const char SQUARE_GARON = '㌎';
		public const char SQUARE_GB = '㎇';
		public const char SQUARE_GHZ = '㎓';
		public const char SQUARE_GIGA = '㌐';
		public const char SQUARE_GINII = '㌑';
		public const char SQUARE_GIRUDAA = '㌓';
		public const char SQUARE_GPA = '㎬';
		public const char SQUARE_GURAMU = '㌘';
		public const char SQUARE_GURAMUTON = '㌙';
		public const char SQUARE_GY = '㏉';
		public const char SQUARE_HA = '㏊';
		public const char SQUARE_HAITU = '㌪';
		public const char SQUARE_HEKUTAARU = '㌶';
		public const char SQUARE_HERUTU = '㌹';
		public const char SQUARE_HG = '㋌';
		public const char SQUARE_HON = '㌿';
		public const char SQUARE_HOON = '㍂';
		public const char SQUARE_HOORU = '㍁';
		public const char SQUARE_HP = '㏋';
		public const char SQUARE_HPA = '㍱';
		public const char SQUARE_HUARADDO = '㌲';
		public const char SQUARE_HUIITO = '㌳';
		public const char SQUARE_HURAN = '㌵';
		public const char SQUARE_HZ = '㎐';
		public const char SQUARE_IMAGE_OF = '⊏';
		public const char SQUARE_IMAGE_OF_OR_EQUAL_TO = '⊑';
		public const char SQUARE_IMAGE_OF_OR_NOT_EQUAL_TO = '⋤';
		public const char SQUARE_IN = '㏌';
		public const char SQUARE_ININGU = '㌄';
		public const char SQUARE_INTI = '㌅';
		public const char SQUARE_IU = '㍺';
		public const char SQUARE_KA = '㎄';
		public const char SQUARE_KAIRI = '㌋';
		public const char SQUARE_KARATTO = '㌌';
		public const char SQUARE_KARORII = '㌍';
		public const char SQUARE_KB = '㎅';
		public const char SQUARE_KCAL = '㎉';
		public const char SQUARE_KEESU = '㌜';
		/// <summary>
		/// A worked case of the expansion: "㎏".Normalize(NormalizationForm.FormKC) returns the
		/// two-character string "kg". The result no longer equals SQUARE_KG when compared as a
		/// char.
		/// </summary>
		public const char SQUARE_KG = '㎏';
		public const char SQUARE_KHZ = '㎑';
		public const char SQUARE_KIRO = '㌔';
		public const char SQUARE_KIROGURAMU = '㌕';
		public const char SQUARE_KIROMEETORU = '㌖';
		public const char SQUARE_KIROWATTO = '㌗';
		public const char SQUARE_KK = '㏍';
		public const char SQUARE_KL = '㎘';
		public const char SQUARE_KM = '㎞';
		/// <summary>
		/// Each member name must be unique within the class, or the class does not compile. Where
		/// two characters would otherwise share a name, a suffix separates them: SQUARE_KM_CAPITAL
		/// holds a different character from SQUARE_KM.
		/// </summary>
		public const char SQUARE_KM_CAPITAL = '㏎';
		public const char SQUARE_KM_CUBED = '㎦';
		public const char SQUARE_KM_SQUARED = '㎢';
		public const char SQUARE_KOOPO = '㌞';
		public const char SQUARE_KORUNA = '㌝';
		public const char SQUARE_KPA = '㎪';
		public const char SQUARE_KT = '㏏';
		public const char SQUARE_KUROONE = '㌛';
		public const char SQUARE_KURUZEIRO = '㌚';
		public const char SQUARE_KV = '㎸';
		public const char SQUARE_KW = '㎾';
		public const char SQUARE_KYURII = '㌒';
		public const char SQUARE_K_OHM = '㏀';
		public const char SQUARE_LEFT_OPEN_BOX_OPERATOR = '⫍';
		public const char SQUARE_LM = '㏐';
		public const char SQUARE_LN = '㏑';
		public const char SQUARE_LOG = '㏒';
		public const char SQUARE_LOZENGE = '⌑';
		public const char SQUARE_LX = '㏓';
		public const char SQUARE_MA = '㎃';
		public const char SQUARE_MAHHA = '㍅';
		public const char SQUARE_MAIKURO = '㍃';
		public const char SQUARE_MAIRU = '㍄';
		public const char SQUARE_MANSYON = '㍇';
		public const char SQUARE_MARUKU = '㍆';
		public const char SQUARE_MB = '㎆';
		/// <summary>
		/// SQUARE_MB_SMALL and SQUARE_MB are different characters, and so are SQUARE_MV_MEGA and
		/// SQUARE_MV, and SQUARE_MW_MEGA and SQUARE_MW. Picking one by name alone without checking
		/// its value can insert the wrong unit.
		/// </summary>
		public const char SQUARE_MB_SMALL = '㏔';
		public const char SQUARE_MEETORU = '㍍';
		public const char SQUARE_MEGA = '㍋';
		public const char SQUARE_MEGATON = '㍌';
		public const char SQUARE_MG = '㎎';
		public const char SQUARE_MHZ = '㎒';
		public const char SQUARE_MIKURON = '㍈';
		public const char SQUARE_MIL = '㏕';
		public const char SQUARE_MIRI = '㍉';
		public const char SQUARE_MIRIBAARU = '㍊';
		public const char SQUARE_ML = '㎖';
		public const char SQUARE_MM = '㎜';
		public const char SQUARE_MM_CUBED = '㎣';
		public const char SQUARE_MM_SQUARED = '㎟';
		public const char SQUARE_MOL = '㏖';
		public const char SQUARE_MPA = '㎫';
		public const char SQUARE_MS = '㎳';
		public const char SQUARE_MU_A = '㎂';
		public const char SQUARE_MU_F = '㎌';
		public const char SQUARE_MU_G = '㎍';
		public const char SQUARE_MU_L = '㎕';
		public const char SQUARE_MU_M = '㎛';
		public const char SQUARE_MU_S = '㎲';
		public const char SQUARE_MU_V = '㎶';
		public const char SQUARE_MU_W = '㎼';
		public const char SQUARE_MV = '㎷';
		public const char SQUARE_MV_MEGA = '㎹';
		public const char SQUARE_MW = '㎽';
		/// <summary>
		/// SQUARE_M_* members follow SQUARE_MW_MEGA because '_' sorts after 'W'. A new member
		/// beginning SQUARE_M_ belongs in this run.
		/// </summary>
		public const char SQUARE_MW_MEGA = '㎿';
		public const char SQUARE_M_CUBED = '㎥';
		public const char SQUARE_M_OHM = '㏁';
		public const char SQUARE_M_OVER_S = '㎧';
		public const char SQUARE_M_OVER_S_SQUARED = '㎨';
		public const char SQUARE_M_SQUARED = '㎡';
		public const char SQUARE_NA = '㎁';
		public const char SQUARE_NANO = '㌨';
		public const char SQUARE_NF = '㎋';
		public const char SQUARE_NM = '㎚';
		public const char SQUARE_NOTTO = '㌩';
		public const char SQUARE_NS = '㎱';
		public const char SQUARE_NV = '㎵';
		public const char SQUARE_NW = '㎻';
		public const char SQUARE_ONSU = '㌉';
		public const char SQUARE_OOMU = '㌊';
		public const char SQUARE_ORIGINAL_OF = '⊐';
		public const char SQUARE_ORIGINAL_OF_OR_EQUAL_TO = '⊒';
		public const char SQUARE_ORIGINAL_OF_OR_NOT_EQUAL_TO = '⋥';
		public const char SQUARE_OV = '㍵';
		public const char SQUARE_PA = '㎩';
		public const char SQUARE_PAASENTO = '㌫';
		public const char SQUARE_PAATU = '㌬';
		public const char SQUARE_PA_AMPS = '㎀';
		public const char SQUARE_PC = '㍶';
		public const char SQUARE_PEEZI = '㌻';
		public const char SQUARE_PENIHI = '㌸';
		public const char SQUARE_PENSU = '㌺';
		public const char SQUARE_PESO = '㌷';
		public const char SQUARE_PF = '㎊';
		public const char SQUARE_PH = '㏗';
		public const char SQUARE_PIASUTORU = '㌮';
		public const char SQUARE_PIKO = '㌰';
		public const char SQUARE_PIKURU = '㌯';
		public const char SQUARE_PM = '㏘';
		public const char SQUARE_POINTO = '㌽';
		public const char SQUARE_PONDO = '㍀';
		public const char SQUARE_PPM = '㏙';
		public const char SQUARE_PR = '㏚';
		public const char SQUARE_PS = '㎰';
		public const char SQUARE_PV = '㎴';
		public const char SQUARE_PW = '㎺';
		public const char SQUARE_RAD = '㎭';
		public const char SQUARE_RAD_OVER_S = '㎮';
		public const char SQUARE_RAD_OVER_S_SQUARED = '㎯';
		public const char SQUARE_REMU = '㍕';
		public const char SQUARE_RENTOGEN = '㍖';
		public const char SQUARE_RIGHT_OPEN_BOX_OPERATOR = '⫎';
		public const char SQUARE_RIRA = '㍒';
		public const char SQUARE_RITTORU = '㍑';
		/// <summary>
		/// SQUARE_ROOT sits between RITTORU and RUPII purely by name order ('O' before 'U'). It is
		/// the radical sign, not a squared word.
		/// </summary>
		public const char SQUARE_ROOT = '√';
		public const char SQUARE_RUPII = '㍓';
		public const char SQUARE_RUUBURU = '㍔';
		public const char SQUARE_SAIKURU = '㌟';
		public const char SQUARE_SANTIIMU = '㌠';
		public const char SQUARE_SENTI = '㌢';
		public const char SQUARE_SENTO = '㌣';
		public const char SQUARE_SIRINGU = '㌡';
		public const char SQUARE_SR = '㏛';
		public const char SQUARE_SV = '㏜';
		public const char SQUARE_THZ = '㎔';
		public const char SQUARE_TON = '㌧';
		public const char SQUARE_UON = '㌆';
		public const char SQUARE_V_OVER_M = '㏞';
		public const char SQUARE_WATTO = '㍗';
		public const char SQUARE_WB = '㏝';
		/// <summary>
		/// The SQUARE_WITH_* members are geometric shapes that sort after SQUARE_WB. The fill and
		/// half-black variants are separate characters, not styles of one character.
		/// </summary>
		public const char SQUARE_WITH_BOTTOM_HALF_BLACK = '⬓';
		public const char SQUARE_WITH_CONTOURED_OUTLINE = '⧠';
		public const char SQUARE_WITH_DIAGONAL_CROSSHATCH_FILL = '▩';
		public const char SQUARE_WITH_HORIZONTAL_FILL = '▤';
		public const char SQUARE_WITH_LEFT_HALF_BLACK = '◧';
		public const char SQUARE_WITH_LOWER_RIGHT_DIAGONAL_HALF_BLACK = '◪';
		public const char SQUARE_WITH_ORTHOGONAL_CROSSHATCH_FILL = '▦';
		public const char SQUARE_WITH_RIGHT_HALF_BLACK = '◨';
		public const char SQUARE_WITH_TOP_HALF_BLACK = '⬒';
		public const char SQUARE_WITH_UPPER_LEFT_DIAGONAL_HALF_BLACK = '◩';
		public const char SQUARE_WITH_UPPER_LEFT_TO_LOWER_RIGHT_FILL = '▧';
		public const char SQUARE_WITH_UPPER_RIGHT_TO_LOWER_LEFT_FILL = '▨';
		public const char SQUARE_WITH_VERTICAL_FILL = '▥';
		public const char SQUARE_YAADO = '㍎';
		public const char SQUARE_YAARU = '㍏';
		public const char SQUARE_YUAN = '㍐';
		public const char SQUAT_BLACK_RIGHTWARDS_ARROW = '➧';
		public const char STAFF_OF_AESCULAPIUS = '⚕';
		public const char STAFF_OF_HERMES = '⚚';
		public const char STAR_AND_CRESCENT = '☪';
		public const char STAR_EQUALS = '≛';
		public const char STAR_OF_DAVID = '✡';
		public const char STAR_OPERATOR = '⋆';
		public const char STRESS_OUTLINED_WHITE_STAR = '✩';
		public const char STRICTLY_EQUIVALENT_TO = '≣';
		/// <summary>
		/// Subscript digits are not decimal digits to .NET: char.IsDigit(SUBSCRIPT_FIVE) returns
		/// false, while char.GetNumericValue(SUBSCRIPT_FIVE) returns 5. The code points U+2080 to
		/// U+2089 are contiguous, so SUBSCRIPT_ZERO + 3 equals SUBSCRIPT_THREE.
		/// </summary>
		public const char SUBSCRIPT_EIGHT = '₈';
		public const char SUBSCRIPT_EQUALS_SIGN = '₌';
		public const char SUBSCRIPT_FIVE = '₅';
		public const char SUBSCRIPT_FOUR = '₄';
		public const char SUBSCRIPT_LEFT_PARENTHESIS = '₍';
		public const char SUBSCRIPT_MINUS = '₋';
		public const char SUBSCRIPT_NINE = '₉';
		public const char SUBSCRIPT_ONE = '₁';
		public const char SUBSCRIPT_PLUS_SIGN = '₊';
		public const char SUBSCRIPT_RIGHT_PARENTHESIS = '₎';
		public const char SUBSCRIPT_SEVEN = '₇';
		public const char SUBSCRIPT_SIX = '₆';
		public const char SUBSCRIPT_THREE = '₃';
		public const char SUBSCRIPT_TWO = '₂';
		public const char SUBSCRIPT_ZERO = '₀';
		public const char SUBSET_ABOVE_RIGHTWARDS_ARROW = '⥹';
		public const char SUBSET_ABOVE_SUBSET = '⫕';
		public const char SUBSET_ABOVE_SUPERSET = '⫓';
		public const char SUBSET_OF = '⊂';
		public const char SUBSET_OF_ABOVE_ALMOST_EQUAL_TO = '⫉';
		public const char SUBSET_OF_ABOVE_EQUALS_SIGN = '⫅';
		public const char SUBSET_OF_ABOVE_NOT_EQUAL_TO = '⫋';
		public const char SUBSET_OF_ABOVE_TILDE_OPERATOR = '⫇';
		public const char SUBSET_OF_OR_EQUAL_TO = '⊆';
		public const char SUBSET_OF_OR_EQUAL_TO_WITH_DOT_ABOVE = '⫃';
		public const char SUBSET_OF_WITH_NOT_EQUAL_TO = '⊊';
		public const char SUBSET_WITH_DOT = '⪽';
		public const char SUBSET_WITH_MULTIPLICATION_SIGN_BELOW = '⫁';
		public const char SUBSET_WITH_PLUS_SIGN_BELOW = '⪿';
		public const char SUCCEEDS = '≻';
		public const char SUCCEEDS_ABOVE_ALMOST_EQUAL_TO = '⪸';
		public const char SUCCEEDS_ABOVE_EQUALS_SIGN = '⪴';
		public const char SUCCEEDS_ABOVE_NOT_ALMOST_EQUAL_TO = '⪺';
		public const char SUCCEEDS_ABOVE_NOT_EQUAL_TO = '⪶';
		public const char SUCCEEDS_ABOVE_SINGLE_LINE_EQUALS_SIGN = '⪰';
		public const char SUCCEEDS_ABOVE_SINGLE_LINE_NOT_EQUAL_TO = '⪲';
		public const char SUCCEEDS_BUT_NOT_EQUIVALENT_TO = '⋩';
		public const char SUCCEEDS_OR_EQUAL_TO = '≽';
		public const char SUCCEEDS_OR_EQUIVALENT_TO = '≿';
		public const char SUCCEEDS_UNDER_RELATION = '⊱';
		public const char SUMMATION_BOTTOM = '⎳';
		public const char SUMMATION_TOP = '⎲';
		public const char SUMMATION_WITH_INTEGRAL = '⨋';
		public const char SUN = '☉';
		public const char SUPERSCRIPT_EIGHT = '⁸';
		public const char SUPERSCRIPT_EQUALS_SIGN = '⁼';
		public const char SUPERSCRIPT_FIVE = '⁵';
		public const char SUPERSCRIPT_FOUR = '⁴';
		public const char SUPERSCRIPT_LATIN_SMALL_LETTER_I = 'ⁱ';
		public const char SUPERSCRIPT_LATIN_SMALL_LETTER_N = 'ⁿ';
		public const char SUPERSCRIPT_LEFT_PARENTHESIS = '⁽';
		public const char SUPERSCRIPT_MINUS = '⁻';
		public const char SUPERSCRIPT_NINE = '⁹';
		/// <summary>
		/// Superscript one, two and three come from the Latin-1 range, while the others are near
		/// U+2070. So SUPERSCRIPT_ZERO + 2 gives U+2072, not SUPERSCRIPT_TWO (U+00B2). Arithmetic
		/// on code points works only from four to nine. char.IsDigit returns false for these
		/// members, as for the subscripts.
		/// </summary>
		public const char SUPERSCRIPT_ONE = '¹';
		public const char SUPERSCRIPT_PLUS_SIGN = '⁺';
		public const char SUPERSCRIPT_RIGHT_PARENTHESIS = '⁾';
		public const char SUPERSCRIPT_SEVEN = '⁷';
		public const char SUPERSCRIPT_SIX = '⁶';
		public const char SUPERSCRIPT_THREE = '³';
		public const char SUPERSCRIPT_TWO = '²';
		public const char SUPERSCRIPT_ZERO = '⁰';
		public const char SUPERSET_ABOVE_LEFTWARDS_ARROW = '⥻';
		public const char SUPERSET_ABOVE_SUBSET = '⫔';
		public const char SUPERSET_ABOVE_SUPERSET = '⫖';
		public const char SUPERSET_BESIDE_AND_JOINED_BY_DASH_WITH_SUBSET = '⫘';
		public const char SUPERSET_BESIDE_SUBSET = '⫗';
		public const char SUPERSET_OF = '⊃';
		public const char SUPERSET_OF_ABOVE_ALMOST_EQUAL_TO = '⫊';
		public const char SUPERSET_OF_ABOVE_EQUALS_SIGN = '⫆';
		public const char SUPERSET_OF_ABOVE_NOT_EQUAL_TO = '⫌';
		public const char SUPERSET_OF_ABOVE_TILDE_OPERATOR = '⫈';
		public const char SUPERSET_OF_OR_EQUAL_TO = '⊇';
		public const char SUPERSET_OF_OR_EQUAL_TO_WITH_DOT_ABOVE = '⫄';
		public const char SUPERSET_OF_WITH_NOT_EQUAL_TO = '⊋';
		public const char SUPERSET_WITH_DOT = '⪾';
		public const char SUPERSET_WITH_MULTIPLICATION_SIGN_BELOW = '⫂';
		public const char SUPERSET_WITH_PLUS_SIGN_BELOW = '⫀';
		public const char SURFACE_INTEGRAL = '∯';
		public const char SWUNG_DASH = '⁓';
		/// <summary>
		/// The Syloti Nagri letters are ordered by romanized name. LETTER_A through LETTER_U
		/// include the independent vowels, and the consonants are the members whose names end in O.
		/// </summary>
		public const char SYLOTI_NAGRI_LETTER_A = 'ꠀ';
		public const char SYLOTI_NAGRI_LETTER_BHO = 'ꠜ';
		public const char SYLOTI_NAGRI_LETTER_BO = 'ꠛ';
		public const char SYLOTI_NAGRI_LETTER_CHO = 'ꠍ';
		public const char SYLOTI_NAGRI_LETTER_CO = 'ꠌ';
		public const char SYLOTI_NAGRI_LETTER_DDHO = 'ꠓ';
		public const char SYLOTI_NAGRI_LETTER_DDO = 'ꠒ';
		public const char SYLOTI_NAGRI_LETTER_DHO = 'ꠗ';
		public const char SYLOTI_NAGRI_LETTER_DO = 'ꠖ';
		public const char SYLOTI_NAGRI_LETTER_E = 'ꠄ';
		public const char SYLOTI_NAGRI_LETTER_GHO = 'ꠊ';
		public const char SYLOTI_NAGRI_LETTER_GO = 'ꠉ';
		public const char SYLOTI_NAGRI_LETTER_HO = 'ꠢ';
		public const char SYLOTI_NAGRI_LETTER_I = 'ꠁ';
		public const char SYLOTI_NAGRI_LETTER_JHO = 'ꠏ';
		public const char SYLOTI_NAGRI_LETTER_JO = 'ꠎ';
		public const char SYLOTI_NAGRI_LETTER_KHO = 'ꠈ';
		public const char SYLOTI_NAGRI_LETTER_KO = 'ꠇ';
		public const char SYLOTI_NAGRI_LETTER_LO = 'ꠟ';
		public const char SYLOTI_NAGRI_LETTER_MO = 'ꠝ';
		public const char SYLOTI_NAGRI_LETTER_NO = 'ꠘ';
		public const char SYLOTI_NAGRI_LETTER_O = 'ꠅ';
		public const char SYLOTI_NAGRI_LETTER_PHO = 'ꠚ';
		public const char SYLOTI_NAGRI_LETTER_PO = 'ꠙ';
		public const char SYLOTI_NAGRI_LETTER_RO = 'ꠞ';
		public const char SYLOTI_NAGRI_LETTER_RRO = 'ꠠ';
		public const char SYLOTI_NAGRI_LETTER_SO = 'ꠡ';
		public const char SYLOTI_NAGRI_LETTER_THO = 'ꠕ';
		public const char SYLOTI_NAGRI_LETTER_TO = 'ꠔ';
		public const char SYLOTI_NAGRI_LETTER_TTHO = 'ꠑ';
		public const char SYLOTI_NAGRI_LETTER_TTO = 'ꠐ';
		public const char SYLOTI_NAGRI_LETTER_U = 'ꠃ';
		/// <summary>
		/// The four poetry marks are numbered in their names only. Their values are consecutive, so
		/// SYLOTI_NAGRI_POETRY_MARK_1 + 3 equals SYLOTI_NAGRI_POETRY_MARK_4.
		/// </summary>
		public const char SYLOTI_NAGRI_POETRY_MARK_1 = '꠨';
		public const char SYLOTI_NAGRI_POETRY_MARK_2 = '꠩';
		public const char SYLOTI_NAGRI_POETRY_MARK_3 = '꠪';
		public const char SYLOTI_NAGRI_POETRY_MARK_4 = '꠫';
		public const char SYLOTI_NAGRI_SIGN_ANUSVARA = 'ꠋ';
		public const char SYLOTI_NAGRI_SIGN_DVISVARA = 'ꠂ';
		/// <summary>
		/// The hasanta, the other signs and the vowel signs here are combining marks. They belong
		/// after a consonant in a string and render against a placeholder when used alone.
		/// </summary>
		public const char SYLOTI_NAGRI_SIGN_HASANTA = '꠆';
		public const char SYLOTI_NAGRI_VOWEL_SIGN_A = 'ꠣ';
		public const char SYLOTI_NAGRI_VOWEL_SIGN_E = 'ꠦ';
		public const char SYLOTI_NAGRI_VOWEL_SIGN_I = 'ꠤ';
		public const char SYLOTI_NAGRI_VOWEL_SIGN_OO = 'ꠧ';
		public const char SYLOTI_NAGRI_VOWEL_SIGN_U = 'ꠥ';
		/// <summary>
		/// The SYMBOL_FOR_* members are visible pictures of control characters, not the controls
		/// themselves. Writing SYMBOL_FOR_LINE_FEED does not start a new line, and char.IsControl
		/// returns false for each of them.
		/// </summary>
		public const char SYMBOL_FOR_ACKNOWLEDGE = '␆';
		public const char SYMBOL_FOR_BACKSPACE = '␈';
		public const char SYMBOL_FOR_BELL = '␇';
		public const char SYMBOL_FOR_CANCEL = '␘';
		public const char SYMBOL_FOR_CARRIAGE_RETURN = '␍';
		public const char SYMBOL_FOR_DATA_LINK_ESCAPE = '␐';
		/// <summary>
		/// The offset rule does not extend past 0x1F. DELETE is control 0x7F, but SYMBOL_FOR_DELETE
		/// is U+2421, and SYMBOL_FOR_SPACE is U+2420. These two, along with NEWLINE and the
		/// FORM_TWO members, must be looked up by name.
		/// </summary>
		public const char SYMBOL_FOR_DELETE = '␡';
		public const char SYMBOL_FOR_DELETE_FORM_TWO = '␥';
		public const char SYMBOL_FOR_DEVICE_CONTROL_FOUR = '␔';
		public const char SYMBOL_FOR_DEVICE_CONTROL_ONE = '␑';
		public const char SYMBOL_FOR_DEVICE_CONTROL_THREE = '␓';
		public const char SYMBOL_FOR_DEVICE_CONTROL_TWO = '␒';
		public const char SYMBOL_FOR_END_OF_MEDIUM = '␙';
		public const char SYMBOL_FOR_END_OF_TEXT = '␃';
		public const char SYMBOL_FOR_END_OF_TRANSMISSION = '␄';
		public const char SYMBOL_FOR_END_OF_TRANSMISSION_BLOCK = '␗';
		public const char SYMBOL_FOR_ENQUIRY = '␅';
		public const char SYMBOL_FOR_ESCAPE = '␛';
		public const char SYMBOL_FOR_FILE_SEPARATOR = '␜';
		public const char SYMBOL_FOR_FORM_FEED = '␌';
		public const char SYMBOL_FOR_GROUP_SEPARATOR = '␝';
		public const char SYMBOL_FOR_HORIZONTAL_TABULATION = '␉';
		public const char SYMBOL_FOR_LINE_FEED = '␊';
		public const char SYMBOL_FOR_NEGATIVE_ACKNOWLEDGE = '␕';
		public const char SYMBOL_FOR_NEWLINE = '␤';
		/// <summary>
		/// SYMBOL_FOR_NULL is U+2400, not '\0'. For the controls 0x00 to 0x1F the picture is the
		/// control code plus 0x2400, so SYMBOL_FOR_NULL + 0x0A equals SYMBOL_FOR_LINE_FEED.
		/// </summary>
		public const char SYMBOL_FOR_NULL = '␀';
		public const char SYMBOL_FOR_RECORD_SEPARATOR = '␞';
		public const char SYMBOL_FOR_SHIFT_IN = '␏';
		public const char SYMBOL_FOR_SHIFT_OUT = '␎';
		public const char SYMBOL_FOR_SPACE = '␠';
		public const char SYMBOL_FOR_START_OF_HEADING = '␁';
		public const char SYMBOL_FOR_START_OF_TEXT = '␂';
		public const char SYMBOL_FOR_SUBSTITUTE = '␚';
		public const char SYMBOL_FOR_SUBSTITUTE_FORM_TWO = '␦';
		public const char SYMBOL_FOR_SYNCHRONOUS_IDLE = '␖';
		public const char SYMBOL_FOR_UNIT_SEPARATOR = '␟';
		public const char SYMBOL_FOR_VERTICAL_TABULATION = '␋';
		public const char SYMMETRY = '⌯';
		/// <summary>
		/// This member is written as an escape because it is a format character with no glyph of
		/// its own. It marks an abbreviation over the following letters rather than displaying by
		/// itself.
		/// </summary>
		public const char SYRIAC_ABBREVIATION_MARK = '\u070F';
		public const char SYRIAC_BARREKH = '݊';
		public const char SYRIAC_COLON_SKEWED_LEFT = '܆';
		public const char SYRIAC_COLON_SKEWED_RIGHT = '܇';
		public const char SYRIAC_CONTRACTION = '܊';
		/// <summary>
		/// The zlama, esasa, hbasa, pthaha, rbasa, zqapha and dot members are combining marks. They
		/// attach to the preceding Syriac letter and are meant to follow it in a string.
		/// </summary>
		public const char SYRIAC_DOTTED_ZLAMA_ANGULAR = 'ܹ';
		public const char SYRIAC_DOTTED_ZLAMA_HORIZONTAL = 'ܸ';
		public const char SYRIAC_END_OF_PARAGRAPH = '܀';
		public const char SYRIAC_ESASA_ABOVE = 'ܽ';
		public const char SYRIAC_ESASA_BELOW = 'ܾ';
		public const char SYRIAC_FEMININE_DOT = '݀';
		public const char SYRIAC_HARKLEAN_ASTERISCUS = '܍';
		public const char SYRIAC_HARKLEAN_METOBELUS = '܌';
		public const char SYRIAC_HARKLEAN_OBELUS = '܋';
		public const char SYRIAC_HBASA_ABOVE = 'ܺ';
		public const char SYRIAC_HBASA_BELOW = 'ܻ';
		public const char SYRIAC_HBASA_ESASA_DOTTED = 'ܼ';
		public const char SYRIAC_HORIZONTAL_COLON = '܅';
		/// <summary>
		/// Syriac letters are ordered by name, so PERSIAN_* and SOGDIAN_* additions appear among
		/// the base alphabet, not grouped by code point.
		/// </summary>
		public const char SYRIAC_LETTER_ALAPH = 'ܐ';
		public const char SYRIAC_LETTER_BETH = 'ܒ';
		public const char SYRIAC_LETTER_DALATH = 'ܕ';
		public const char SYRIAC_LETTER_DOTLESS_DALATH_RISH = 'ܖ';
		public const char SYRIAC_LETTER_E = 'ܥ';
		public const char SYRIAC_LETTER_FINAL_SEMKATH = 'ܤ';
		public const char SYRIAC_LETTER_GAMAL = 'ܓ';
		public const char SYRIAC_LETTER_GAMAL_GARSHUNI = 'ܔ';
		public const char SYRIAC_LETTER_HE = 'ܗ';
		public const char SYRIAC_LETTER_HETH = 'ܚ';
		public const char SYRIAC_LETTER_KAPH = 'ܟ';
		public const char SYRIAC_LETTER_LAMADH = 'ܠ';
		public const char SYRIAC_LETTER_MIM = 'ܡ';
		public const char SYRIAC_LETTER_NUN = 'ܢ';
		public const char SYRIAC_LETTER_PE = 'ܦ';
		public const char SYRIAC_LETTER_PERSIAN_BHETH = 'ܭ';
		public const char SYRIAC_LETTER_PERSIAN_DHALATH = 'ܯ';
		public const char SYRIAC_LETTER_PERSIAN_GHAMAL = 'ܮ';
		public const char SYRIAC_LETTER_QAPH = 'ܩ';
		public const char SYRIAC_LETTER_REVERSED_PE = 'ܧ';
		public const char SYRIAC_LETTER_RISH = 'ܪ';
		public const char SYRIAC_LETTER_SADHE = 'ܨ';
		public const char SYRIAC_LETTER_SEMKATH = 'ܣ';
		public const char SYRIAC_LETTER_SHIN = 'ܫ';
		public const char SYRIAC_LETTER_SOGDIAN_FE = 'ݏ';
		public const char SYRIAC_LETTER_SOGDIAN_KHAPH = 'ݎ';
		public const char SYRIAC_LETTER_SOGDIAN_ZHAIN = 'ݍ';
		public const char SYRIAC_LETTER_SUPERSCRIPT_ALAPH = 'ܑ';
		public const char SYRIAC_LETTER_TAW = 'ܬ';
		public const char SYRIAC_LETTER_TETH = 'ܛ';
		public const char SYRIAC_LETTER_TETH_GARSHUNI = 'ܜ';
		public const char SYRIAC_LETTER_WAW = 'ܘ';
		public const char SYRIAC_LETTER_YUDH = 'ܝ';
		public const char SYRIAC_LETTER_YUDH_HE = 'ܞ';
		public const char SYRIAC_LETTER_ZAIN = 'ܙ';
		public const char SYRIAC_MUSIC = '݉';
		public const char SYRIAC_OBLIQUE_LINE_ABOVE = '݇';
		public const char SYRIAC_OBLIQUE_LINE_BELOW = '݈';
		public const char SYRIAC_PTHAHA_ABOVE = 'ܰ';
		public const char SYRIAC_PTHAHA_BELOW = 'ܱ';
		public const char SYRIAC_PTHAHA_DOTTED = 'ܲ';
		public const char SYRIAC_QUSHSHAYA = '݁';
		public const char SYRIAC_RBASA_ABOVE = 'ܶ';
		public const char SYRIAC_RBASA_BELOW = 'ܷ';
		public const char SYRIAC_RUKKAKHA = '݂';
		public const char SYRIAC_RWAHA = 'ܿ';
		public const char SYRIAC_SUBLINEAR_COLON = '܄';
		public const char SYRIAC_SUBLINEAR_COLON_SKEWED_RIGHT = '܉';
		public const char SYRIAC_SUBLINEAR_FULL_STOP = '܂';
		public const char SYRIAC_SUPRALINEAR_COLON = '܃';
		public const char SYRIAC_SUPRALINEAR_COLON_SKEWED_LEFT = '܈';
		public const char SYRIAC_SUPRALINEAR_FULL_STOP = '܁';
		public const char SYRIAC_THREE_DOTS_ABOVE = '݅';
		public const char SYRIAC_THREE_DOTS_BELOW = '݆';
		public const char SYRIAC_TWO_VERTICAL_DOTS_ABOVE = '݃';
		public const char SYRIAC_TWO_VERTICAL_DOTS_BELOW = '݄';
		public const char SYRIAC_ZQAPHA_ABOVE = 'ܳ';
		public const char SYRIAC_ZQAPHA_BELOW = 'ܴ';
		public const char SYRIAC_ZQAPHA_DOTTED = 'ܵ';
		/// <summary>
		/// S_IN_TRIANGLE comes last because '_' sorts after every letter, including the Y in
		/// SYRIAC_*. Any new member whose name starts with S_ belongs after this line.
		/// </summary>
		public const char S_IN_TRIANGLE = '⧌';
	}
}
}
