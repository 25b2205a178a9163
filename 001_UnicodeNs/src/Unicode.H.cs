/*
 * Defines named UTF-16 code units as compile-time char constants in the nested class Unicode.H,
 * covering characters whose names begin with H: spaces, halfwidth forms, Hangul jamo, Hangzhou
 * numerals, Hanunoo, dingbats, Hebrew, hexagrams, hiragana and hyphen-like marks. There are no
 * methods and no state. Callers read a value as Unicode.H.NAME, and because each member is const
 * the compiler copies that value into the calling code. The constants are sorted by name, not by
 * value, so characters from one script are interleaved with others in the listing even where their
 * values form one contiguous run.
 */
namespace UnicodeNs
{
	public partial class Unicode
	{
		public partial class H
		{
			/// <summary>
			/// Each value here is cast from an int literal no higher than 0xFFFF, so it fits in one
			/// char. None falls in the surrogate range 0xD800 to 0xDFFF, so char.IsSurrogate is
			/// false for each. A character above 0xFFFF cannot be added in this form, because the
			/// constant cast fails to compile and such a character needs a two-char string instead.
			/// Since const values are copied into callers, any assembly that uses a changed value
			/// must be recompiled. HAIR_SPACE is a space separator, so char.IsWhiteSpace is true
			/// for it and string.Trim() removes it.
			/// </summary>
			public const char HAIR_SPACE = (char) 0x200A;
			/// <summary>
			/// The halfwidth symbols run from 0xFFE8 to 0xFFEE. Each has a compatibility mapping to
			/// a symbol of ordinary width elsewhere, so text normalized with
			/// NormalizationForm.FormKC no longer contains these values, and a comparison against
			/// them after such normalization finds nothing.
			/// </summary>
			public const char HALFWIDTH_BLACK_SQUARE = (char) 0xFFED;
			public const char HALFWIDTH_DOWNWARDS_ARROW = (char) 0xFFEC;
			public const char HALFWIDTH_FORMS_LIGHT_VERTICAL = (char) 0xFFE8;
			/// <summary>
			/// The halfwidth filler 0xFFA0 is not part of the consonant offset described below:
			/// 0xFFA0 minus 0xCE70 gives 0x3130, which is not HANGUL_FILLER (0x3164). Like that
			/// filler, it is classed as a letter, so char.IsWhiteSpace is false and Trim leaves it
			/// in place.
			/// </summary>
			public const char HALFWIDTH_HANGUL_FILLER = (char) 0xFFA0;
			/// <summary>
			/// The halfwidth vowels occupy 0xFFC2 to 0xFFDC in four runs. No constant sits at
			/// 0xFFC8 to 0xFFC9, 0xFFD0 to 0xFFD1 or 0xFFD8 to 0xFFD9, so stepping by one through
			/// this range lands on values with no name here. The gaps shift the mapping to the
			/// compatibility vowels. A 0xFFC2 maps to 0x314F (offset 0xCE73), YEO 0xFFCA to 0x3155
			/// (0xCE75), YO 0xFFD2 to 0x315B (0xCE77) and EU 0xFFDA to 0x3161 (0xCE79).
			/// </summary>
			public const char HALFWIDTH_HANGUL_LETTER_A = (char) 0xFFC2;
			public const char HALFWIDTH_HANGUL_LETTER_AE = (char) 0xFFC3;
			public const char HALFWIDTH_HANGUL_LETTER_CHIEUCH = (char) 0xFFBA;
			public const char HALFWIDTH_HANGUL_LETTER_CIEUC = (char) 0xFFB8;
			public const char HALFWIDTH_HANGUL_LETTER_E = (char) 0xFFC7;
			public const char HALFWIDTH_HANGUL_LETTER_EO = (char) 0xFFC6;
			public const char HALFWIDTH_HANGUL_LETTER_EU = (char) 0xFFDA;
			public const char HALFWIDTH_HANGUL_LETTER_HIEUH = (char) 0xFFBE;
			public const char HALFWIDTH_HANGUL_LETTER_I = (char) 0xFFDC;
			public const char HALFWIDTH_HANGUL_LETTER_IEUNG = (char) 0xFFB7;
			public const char HALFWIDTH_HANGUL_LETTER_KHIEUKH = (char) 0xFFBB;
			/// <summary>
			/// The halfwidth consonants 0xFFA1 to 0xFFBE follow the same order as the compatibility
			/// consonants 0x3131 to 0x314E, so subtracting 0xCE70 converts one to the other. For
			/// example, KIYEOK 0xFFA1 becomes 0x3131, RIEUL 0xFFA9 becomes 0x3139 and HIEUH 0xFFBE
			/// becomes 0x314E.
			/// </summary>
			public const char HALFWIDTH_HANGUL_LETTER_KIYEOK = (char) 0xFFA1;
			public const char HALFWIDTH_HANGUL_LETTER_KIYEOK_SIOS = (char) 0xFFA3;
			public const char HALFWIDTH_HANGUL_LETTER_MIEUM = (char) 0xFFB1;
			public const char HALFWIDTH_HANGUL_LETTER_NIEUN = (char) 0xFFA4;
			public const char HALFWIDTH_HANGUL_LETTER_NIEUN_CIEUC = (char) 0xFFA5;
			public const char HALFWIDTH_HANGUL_LETTER_NIEUN_HIEUH = (char) 0xFFA6;
			public const char HALFWIDTH_HANGUL_LETTER_O = (char) 0xFFCC;
			public const char HALFWIDTH_HANGUL_LETTER_OE = (char) 0xFFCF;
			public const char HALFWIDTH_HANGUL_LETTER_PHIEUPH = (char) 0xFFBD;
			public const char HALFWIDTH_HANGUL_LETTER_PIEUP = (char) 0xFFB2;
			public const char HALFWIDTH_HANGUL_LETTER_PIEUP_SIOS = (char) 0xFFB4;
			public const char HALFWIDTH_HANGUL_LETTER_RIEUL = (char) 0xFFA9;
			public const char HALFWIDTH_HANGUL_LETTER_RIEUL_HIEUH = (char) 0xFFB0;
			public const char HALFWIDTH_HANGUL_LETTER_RIEUL_KIYEOK = (char) 0xFFAA;
			public const char HALFWIDTH_HANGUL_LETTER_RIEUL_MIEUM = (char) 0xFFAB;
			public const char HALFWIDTH_HANGUL_LETTER_RIEUL_PHIEUPH = (char) 0xFFAF;
			public const char HALFWIDTH_HANGUL_LETTER_RIEUL_PIEUP = (char) 0xFFAC;
			public const char HALFWIDTH_HANGUL_LETTER_RIEUL_SIOS = (char) 0xFFAD;
			public const char HALFWIDTH_HANGUL_LETTER_RIEUL_THIEUTH = (char) 0xFFAE;
			public const char HALFWIDTH_HANGUL_LETTER_SIOS = (char) 0xFFB5;
			public const char HALFWIDTH_HANGUL_LETTER_SSANGCIEUC = (char) 0xFFB9;
			public const char HALFWIDTH_HANGUL_LETTER_SSANGKIYEOK = (char) 0xFFA2;
			public const char HALFWIDTH_HANGUL_LETTER_SSANGPIEUP = (char) 0xFFB3;
			public const char HALFWIDTH_HANGUL_LETTER_SSANGSIOS = (char) 0xFFB6;
			public const char HALFWIDTH_HANGUL_LETTER_SSANGTIKEUT = (char) 0xFFA8;
			public const char HALFWIDTH_HANGUL_LETTER_THIEUTH = (char) 0xFFBC;
			public const char HALFWIDTH_HANGUL_LETTER_TIKEUT = (char) 0xFFA7;
			public const char HALFWIDTH_HANGUL_LETTER_U = (char) 0xFFD3;
			public const char HALFWIDTH_HANGUL_LETTER_WA = (char) 0xFFCD;
			public const char HALFWIDTH_HANGUL_LETTER_WAE = (char) 0xFFCE;
			public const char HALFWIDTH_HANGUL_LETTER_WE = (char) 0xFFD5;
			public const char HALFWIDTH_HANGUL_LETTER_WEO = (char) 0xFFD4;
			public const char HALFWIDTH_HANGUL_LETTER_WI = (char) 0xFFD6;
			public const char HALFWIDTH_HANGUL_LETTER_YA = (char) 0xFFC4;
			public const char HALFWIDTH_HANGUL_LETTER_YAE = (char) 0xFFC5;
			public const char HALFWIDTH_HANGUL_LETTER_YE = (char) 0xFFCB;
			public const char HALFWIDTH_HANGUL_LETTER_YEO = (char) 0xFFCA;
			public const char HALFWIDTH_HANGUL_LETTER_YI = (char) 0xFFDB;
			public const char HALFWIDTH_HANGUL_LETTER_YO = (char) 0xFFD2;
			public const char HALFWIDTH_HANGUL_LETTER_YU = (char) 0xFFD7;
			/// <summary>
			/// The halfwidth CJK punctuation occupies 0xFF61 to 0xFF65 in the order full stop, left
			/// corner bracket, right corner bracket, comma and middle dot. These values sit just
			/// below the halfwidth katakana letters that begin at 0xFF66.
			/// </summary>
			public const char HALFWIDTH_IDEOGRAPHIC_COMMA = (char) 0xFF64;
			public const char HALFWIDTH_IDEOGRAPHIC_FULL_STOP = (char) 0xFF61;
			/// <summary>
			/// The prolonged sound mark 0xFF70 lies between the small letters (0xFF67 to 0xFF6F)
			/// and the main letters (0xFF71 onward). A range test meant for letters only must
			/// therefore exclude it.
			/// </summary>
			public const char HALFWIDTH_KATAKANA_HIRAGANA_PROLONGED_SOUND_MARK = (char) 0xFF70;
			/// <summary>
			/// The main halfwidth katakana run from A 0xFF71 to N 0xFF9D in five-vowel rows. A row
			/// start is 0xFF71 plus 5 times the row number: KA 0xFF76 (row 1), SA 0xFF7B (row 2),
			/// TA 0xFF80, NA 0xFF85, HA 0xFF8A and MA 0xFF8F (row 6). The pattern ends there,
			/// because YA, YU and YO fill only 0xFF94 to 0xFF96, and RA begins at 0xFF97.
			/// </summary>
			public const char HALFWIDTH_KATAKANA_LETTER_A = (char) 0xFF71;
			public const char HALFWIDTH_KATAKANA_LETTER_E = (char) 0xFF74;
			/// <summary>
			/// No voiced halfwidth letter (such as GA or BA) is among these constants. In halfwidth
			/// text a voiced sound is written as the base letter followed by 0xFF9E or 0xFF9F.
			/// Under FormKC normalization the pair KA 0xFF76 plus 0xFF9E becomes the single
			/// fullwidth katakana GA 0x30AC, which shortens the string by one char.
			/// </summary>
			public const char HALFWIDTH_KATAKANA_LETTER_HA = (char) 0xFF8A;
			public const char HALFWIDTH_KATAKANA_LETTER_HE = (char) 0xFF8D;
			public const char HALFWIDTH_KATAKANA_LETTER_HI = (char) 0xFF8B;
			public const char HALFWIDTH_KATAKANA_LETTER_HO = (char) 0xFF8E;
			public const char HALFWIDTH_KATAKANA_LETTER_HU = (char) 0xFF8C;
			public const char HALFWIDTH_KATAKANA_LETTER_I = (char) 0xFF72;
			public const char HALFWIDTH_KATAKANA_LETTER_KA = (char) 0xFF76;
			public const char HALFWIDTH_KATAKANA_LETTER_KE = (char) 0xFF79;
			public const char HALFWIDTH_KATAKANA_LETTER_KI = (char) 0xFF77;
			public const char HALFWIDTH_KATAKANA_LETTER_KO = (char) 0xFF7A;
			public const char HALFWIDTH_KATAKANA_LETTER_KU = (char) 0xFF78;
			public const char HALFWIDTH_KATAKANA_LETTER_MA = (char) 0xFF8F;
			public const char HALFWIDTH_KATAKANA_LETTER_ME = (char) 0xFF92;
			public const char HALFWIDTH_KATAKANA_LETTER_MI = (char) 0xFF90;
			public const char HALFWIDTH_KATAKANA_LETTER_MO = (char) 0xFF93;
			public const char HALFWIDTH_KATAKANA_LETTER_MU = (char) 0xFF91;
			public const char HALFWIDTH_KATAKANA_LETTER_N = (char) 0xFF9D;
			public const char HALFWIDTH_KATAKANA_LETTER_NA = (char) 0xFF85;
			public const char HALFWIDTH_KATAKANA_LETTER_NE = (char) 0xFF88;
			public const char HALFWIDTH_KATAKANA_LETTER_NI = (char) 0xFF86;
			public const char HALFWIDTH_KATAKANA_LETTER_NO = (char) 0xFF89;
			public const char HALFWIDTH_KATAKANA_LETTER_NU = (char) 0xFF87;
			public const char HALFWIDTH_KATAKANA_LETTER_O = (char) 0xFF75;
			public const char HALFWIDTH_KATAKANA_LETTER_RA = (char) 0xFF97;
			public const char HALFWIDTH_KATAKANA_LETTER_RE = (char) 0xFF9A;
			public const char HALFWIDTH_KATAKANA_LETTER_RI = (char) 0xFF98;
			public const char HALFWIDTH_KATAKANA_LETTER_RO = (char) 0xFF9B;
			public const char HALFWIDTH_KATAKANA_LETTER_RU = (char) 0xFF99;
			public const char HALFWIDTH_KATAKANA_LETTER_SA = (char) 0xFF7B;
			public const char HALFWIDTH_KATAKANA_LETTER_SE = (char) 0xFF7E;
			public const char HALFWIDTH_KATAKANA_LETTER_SI = (char) 0xFF7C;
			/// <summary>
			/// Small halfwidth katakana have no fixed offset from their full-size forms, unlike
			/// hiragana. SMALL_A is 0xFF67 while A is 0xFF71 (a gap of 10), and SMALL_TU is 0xFF6F
			/// while TU is 0xFF82 (a gap of 19). Conversion between the two sizes therefore needs a
			/// lookup, not arithmetic.
			/// </summary>
			public const char HALFWIDTH_KATAKANA_LETTER_SMALL_A = (char) 0xFF67;
			public const char HALFWIDTH_KATAKANA_LETTER_SMALL_E = (char) 0xFF6A;
			public const char HALFWIDTH_KATAKANA_LETTER_SMALL_I = (char) 0xFF68;
			public const char HALFWIDTH_KATAKANA_LETTER_SMALL_O = (char) 0xFF6B;
			public const char HALFWIDTH_KATAKANA_LETTER_SMALL_TU = (char) 0xFF6F;
			public const char HALFWIDTH_KATAKANA_LETTER_SMALL_U = (char) 0xFF69;
			public const char HALFWIDTH_KATAKANA_LETTER_SMALL_YA = (char) 0xFF6C;
			public const char HALFWIDTH_KATAKANA_LETTER_SMALL_YO = (char) 0xFF6E;
			public const char HALFWIDTH_KATAKANA_LETTER_SMALL_YU = (char) 0xFF6D;
			public const char HALFWIDTH_KATAKANA_LETTER_SO = (char) 0xFF7F;
			public const char HALFWIDTH_KATAKANA_LETTER_SU = (char) 0xFF7D;
			public const char HALFWIDTH_KATAKANA_LETTER_TA = (char) 0xFF80;
			public const char HALFWIDTH_KATAKANA_LETTER_TE = (char) 0xFF83;
			public const char HALFWIDTH_KATAKANA_LETTER_TI = (char) 0xFF81;
			public const char HALFWIDTH_KATAKANA_LETTER_TO = (char) 0xFF84;
			public const char HALFWIDTH_KATAKANA_LETTER_TU = (char) 0xFF82;
			public const char HALFWIDTH_KATAKANA_LETTER_U = (char) 0xFF73;
			public const char HALFWIDTH_KATAKANA_LETTER_WA = (char) 0xFF9C;
			/// <summary>
			/// WO 0xFF66 sits below the small letters and outside the row layout that begins at
			/// 0xFF71. It is the lowest halfwidth katakana letter here even though it comes late in
			/// the syllabary order.
			/// </summary>
			public const char HALFWIDTH_KATAKANA_LETTER_WO = (char) 0xFF66;
			public const char HALFWIDTH_KATAKANA_LETTER_YA = (char) 0xFF94;
			public const char HALFWIDTH_KATAKANA_LETTER_YO = (char) 0xFF96;
			public const char HALFWIDTH_KATAKANA_LETTER_YU = (char) 0xFF95;
			public const char HALFWIDTH_KATAKANA_MIDDLE_DOT = (char) 0xFF65;
			/// <summary>
			/// The voiced marks 0xFF9E and 0xFF9F are separate spacing characters that follow a
			/// base letter. Counting chars in halfwidth text therefore counts each mark on its own.
			/// </summary>
			public const char HALFWIDTH_KATAKANA_SEMI_VOICED_SOUND_MARK = (char) 0xFF9F;
			public const char HALFWIDTH_KATAKANA_VOICED_SOUND_MARK = (char) 0xFF9E;
			/// <summary>
			/// The four halfwidth arrows run clockwise starting from left: 0xFFE9 left, 0xFFEA up,
			/// 0xFFEB right and 0xFFEC down. A direction index d from 0 to 3 in that order maps to
			/// 0xFFE9 plus d. For example, d = 2 gives 0xFFEB, the rightwards arrow.
			/// </summary>
			public const char HALFWIDTH_LEFTWARDS_ARROW = (char) 0xFFE9;
			public const char HALFWIDTH_LEFT_CORNER_BRACKET = (char) 0xFF62;
			public const char HALFWIDTH_RIGHTWARDS_ARROW = (char) 0xFFEB;
			public const char HALFWIDTH_RIGHT_CORNER_BRACKET = (char) 0xFF63;
			public const char HALFWIDTH_UPWARDS_ARROW = (char) 0xFFEA;
			public const char HALFWIDTH_WHITE_CIRCLE = (char) 0xFFEE;
			/// <summary>
			/// These two symbols, along with HIGH_VOLTAGE_SIGN 0x26A1, HOT_BEVERAGE 0x2615,
			/// HOT_SPRINGS 0x2668 and HORIZONTAL_MALE_WITH_STROKE_SIGN 0x26A9, lie in the 0x2600
			/// symbol range and are not letters or punctuation.
			/// </summary>
			public const char HAMMER_AND_PICK = (char) 0x2692;
			public const char HAMMER_AND_SICKLE = (char) 0x262D;
			/// <summary>
			/// The conjoining initial consonants (choseong) run from 0x1100 to 0x1159, with a
			/// filler at 0x115F. Only the 19 values from 0x1100 to 0x1112 take part in composing
			/// precomposed syllables. The other values, including these CEONGCHIEUM and CHITUEUM
			/// forms, stay as separate jamo after normalization.
			/// </summary>
			public const char HANGUL_CHOSEONG_CEONGCHIEUMCHIEUCH = (char) 0x1155;
			public const char HANGUL_CHOSEONG_CEONGCHIEUMCIEUC = (char) 0x1150;
			public const char HANGUL_CHOSEONG_CEONGCHIEUMSIOS = (char) 0x113E;
			public const char HANGUL_CHOSEONG_CEONGCHIEUMSSANGCIEUC = (char) 0x1151;
			public const char HANGUL_CHOSEONG_CEONGCHIEUMSSANGSIOS = (char) 0x113F;
			/// <summary>
			/// CHIEUCH 0x110E has initial index 0x110E minus 0x1100, which is 14. That index feeds
			/// the syllable formula shown at KIYEOK below.
			/// </summary>
			public const char HANGUL_CHOSEONG_CHIEUCH = (char) 0x110E;
			public const char HANGUL_CHOSEONG_CHIEUCH_HIEUH = (char) 0x1153;
			public const char HANGUL_CHOSEONG_CHIEUCH_KHIEUKH = (char) 0x1152;
			public const char HANGUL_CHOSEONG_CHITUEUMCHIEUCH = (char) 0x1154;
			public const char HANGUL_CHOSEONG_CHITUEUMCIEUC = (char) 0x114E;
			public const char HANGUL_CHOSEONG_CHITUEUMSIOS = (char) 0x113C;
			public const char HANGUL_CHOSEONG_CHITUEUMSSANGCIEUC = (char) 0x114F;
			public const char HANGUL_CHOSEONG_CHITUEUMSSANGSIOS = (char) 0x113D;
			public const char HANGUL_CHOSEONG_CIEUC = (char) 0x110C;
			public const char HANGUL_CHOSEONG_CIEUC_IEUNG = (char) 0x114D;
			/// <summary>
			/// The choseong filler 0x115F stands in for a missing initial consonant, so that a
			/// vowel-first jamo sequence still has an initial position. It lies outside 0x1100 to
			/// 0x1112, so a sequence that starts with it does not compose into a syllable.
			/// </summary>
			public const char HANGUL_CHOSEONG_FILLER = (char) 0x115F;
			public const char HANGUL_CHOSEONG_HIEUH = (char) 0x1112;
			public const char HANGUL_CHOSEONG_IEUNG = (char) 0x110B;
			public const char HANGUL_CHOSEONG_IEUNG_CHIEUCH = (char) 0x1149;
			public const char HANGUL_CHOSEONG_IEUNG_CIEUC = (char) 0x1148;
			public const char HANGUL_CHOSEONG_IEUNG_KIYEOK = (char) 0x1141;
			public const char HANGUL_CHOSEONG_IEUNG_MIEUM = (char) 0x1143;
			public const char HANGUL_CHOSEONG_IEUNG_PANSIOS = (char) 0x1146;
			public const char HANGUL_CHOSEONG_IEUNG_PHIEUPH = (char) 0x114B;
			public const char HANGUL_CHOSEONG_IEUNG_PIEUP = (char) 0x1144;
			public const char HANGUL_CHOSEONG_IEUNG_SIOS = (char) 0x1145;
			public const char HANGUL_CHOSEONG_IEUNG_THIEUTH = (char) 0x114A;
			public const char HANGUL_CHOSEONG_IEUNG_TIKEUT = (char) 0x1142;
			public const char HANGUL_CHOSEONG_KAPYEOUNMIEUM = (char) 0x111D;
			public const char HANGUL_CHOSEONG_KAPYEOUNPHIEUPH = (char) 0x1157;
			public const char HANGUL_CHOSEONG_KAPYEOUNPIEUP = (char) 0x112B;
			public const char HANGUL_CHOSEONG_KAPYEOUNRIEUL = (char) 0x111B;
			public const char HANGUL_CHOSEONG_KAPYEOUNSSANGPIEUP = (char) 0x112C;
			public const char HANGUL_CHOSEONG_KHIEUKH = (char) 0x110F;
			/// <summary>
			/// KIYEOK 0x1100 has initial index 0. Under FormC normalization, a modern initial L,
			/// vowel V and optional final T compose to 0xAC00 + (L*21 + V)*28 + T. For example,
			/// 0x1100 followed by JUNGSEONG_A 0x1161 (V = 0) gives 0xAC00, and adding
			/// JONGSEONG_NIEUN 0x11AB (T = 4) gives 0xAC04, so three chars become one.
			/// </summary>
			public const char HANGUL_CHOSEONG_KIYEOK = (char) 0x1100;
			public const char HANGUL_CHOSEONG_MIEUM = (char) 0x1106;
			public const char HANGUL_CHOSEONG_MIEUM_PIEUP = (char) 0x111C;
			public const char HANGUL_CHOSEONG_NIEUN = (char) 0x1102;
			/// <summary>
			/// NIEUN_KIYEOK 0x1113 is the first initial consonant above the composable range 0x1100
			/// to 0x1112. Sequences that begin with it keep their separate jamo after FormC
			/// normalization, so their string length does not shrink.
			/// </summary>
			public const char HANGUL_CHOSEONG_NIEUN_KIYEOK = (char) 0x1113;
			public const char HANGUL_CHOSEONG_NIEUN_PIEUP = (char) 0x1116;
			public const char HANGUL_CHOSEONG_NIEUN_TIKEUT = (char) 0x1115;
			public const char HANGUL_CHOSEONG_PANSIOS = (char) 0x1140;
			public const char HANGUL_CHOSEONG_PHIEUPH = (char) 0x1111;
			public const char HANGUL_CHOSEONG_PHIEUPH_PIEUP = (char) 0x1156;
			public const char HANGUL_CHOSEONG_PIEUP = (char) 0x1107;
			public const char HANGUL_CHOSEONG_PIEUP_CHIEUCH = (char) 0x1128;
			public const char HANGUL_CHOSEONG_PIEUP_CIEUC = (char) 0x1127;
			public const char HANGUL_CHOSEONG_PIEUP_KIYEOK = (char) 0x111E;
			public const char HANGUL_CHOSEONG_PIEUP_NIEUN = (char) 0x111F;
			public const char HANGUL_CHOSEONG_PIEUP_PHIEUPH = (char) 0x112A;
			public const char HANGUL_CHOSEONG_PIEUP_SIOS = (char) 0x1121;
			public const char HANGUL_CHOSEONG_PIEUP_SIOS_CIEUC = (char) 0x1126;
			public const char HANGUL_CHOSEONG_PIEUP_SIOS_KIYEOK = (char) 0x1122;
			public const char HANGUL_CHOSEONG_PIEUP_SIOS_PIEUP = (char) 0x1124;
			public const char HANGUL_CHOSEONG_PIEUP_SIOS_TIKEUT = (char) 0x1123;
			public const char HANGUL_CHOSEONG_PIEUP_SSANGSIOS = (char) 0x1125;
			public const char HANGUL_CHOSEONG_PIEUP_THIEUTH = (char) 0x1129;
			public const char HANGUL_CHOSEONG_PIEUP_TIKEUT = (char) 0x1120;
			public const char HANGUL_CHOSEONG_RIEUL = (char) 0x1105;
			public const char HANGUL_CHOSEONG_RIEUL_HIEUH = (char) 0x111A;
			public const char HANGUL_CHOSEONG_RIEUL_NIEUN = (char) 0x1118;
			public const char HANGUL_CHOSEONG_SIOS = (char) 0x1109;
			public const char HANGUL_CHOSEONG_SIOS_CHIEUCH = (char) 0x1137;
			public const char HANGUL_CHOSEONG_SIOS_CIEUC = (char) 0x1136;
			public const char HANGUL_CHOSEONG_SIOS_HIEUH = (char) 0x113B;
			public const char HANGUL_CHOSEONG_SIOS_IEUNG = (char) 0x1135;
			public const char HANGUL_CHOSEONG_SIOS_KHIEUKH = (char) 0x1138;
			public const char HANGUL_CHOSEONG_SIOS_KIYEOK = (char) 0x112D;
			public const char HANGUL_CHOSEONG_SIOS_MIEUM = (char) 0x1131;
			public const char HANGUL_CHOSEONG_SIOS_NIEUN = (char) 0x112E;
			public const char HANGUL_CHOSEONG_SIOS_PHIEUPH = (char) 0x113A;
			public const char HANGUL_CHOSEONG_SIOS_PIEUP = (char) 0x1132;
			public const char HANGUL_CHOSEONG_SIOS_PIEUP_KIYEOK = (char) 0x1133;
			public const char HANGUL_CHOSEONG_SIOS_RIEUL = (char) 0x1130;
			public const char HANGUL_CHOSEONG_SIOS_SSANGSIOS = (char) 0x1134;
			public const char HANGUL_CHOSEONG_SIOS_THIEUTH = (char) 0x1139;
			public const char HANGUL_CHOSEONG_SIOS_TIKEUT = (char) 0x112F;
			public const char HANGUL_CHOSEONG_SSANGCIEUC = (char) 0x110D;
			public const char HANGUL_CHOSEONG_SSANGHIEUH = (char) 0x1158;
			public const char HANGUL_CHOSEONG_SSANGIEUNG = (char) 0x1147;
			public const char HANGUL_CHOSEONG_SSANGKIYEOK = (char) 0x1101;
			public const char HANGUL_CHOSEONG_SSANGNIEUN = (char) 0x1114;
			public const char HANGUL_CHOSEONG_SSANGPIEUP = (char) 0x1108;
			public const char HANGUL_CHOSEONG_SSANGRIEUL = (char) 0x1119;
			public const char HANGUL_CHOSEONG_SSANGSIOS = (char) 0x110A;
			public const char HANGUL_CHOSEONG_SSANGTIKEUT = (char) 0x1104;
			public const char HANGUL_CHOSEONG_THIEUTH = (char) 0x1110;
			public const char HANGUL_CHOSEONG_TIKEUT = (char) 0x1103;
			public const char HANGUL_CHOSEONG_TIKEUT_KIYEOK = (char) 0x1117;
			/// <summary>
			/// YEORINHIEUH 0x1159 is the highest choseong value in this class. The filler at 0x115F
			/// is the only initial consonant value above it.
			/// </summary>
			public const char HANGUL_CHOSEONG_YEORINHIEUH = (char) 0x1159;
			public const char HANGUL_CHOSEONG_YESIEUNG = (char) 0x114C;
			/// <summary>
			/// The double-dot tone mark 0x302F and the single-dot mark 0x302E combine with the
			/// syllable they follow. They are not standalone letters, so splitting a string between
			/// a syllable and its tone mark separates them.
			/// </summary>
			public const char HANGUL_DOUBLE_DOT_TONE_MARK = (char) 0x302F;
			/// <summary>
			/// HANGUL_FILLER 0x3164 is classed as a letter, not as a space. Because of this,
			/// char.IsWhiteSpace is false for it and Trim does not remove it, even though it
			/// usually renders blank.
			/// </summary>
			public const char HANGUL_FILLER = (char) 0x3164;
			/// <summary>
			/// The conjoining finals (jongseong) run from 0x11A8 to 0x11F9. Only 0x11A8 to 0x11C2
			/// (27 values) compose, with final index T equal to the value minus 0x11A7. For
			/// example, CHIEUCH 0x11BE gives T = 23, and HIEUH 0x11C2 gives T = 27, the largest
			/// index.
			/// </summary>
			public const char HANGUL_JONGSEONG_CHIEUCH = (char) 0x11BE;
			public const char HANGUL_JONGSEONG_CIEUC = (char) 0x11BD;
			public const char HANGUL_JONGSEONG_HIEUH = (char) 0x11C2;
			public const char HANGUL_JONGSEONG_HIEUH_MIEUM = (char) 0x11F7;
			public const char HANGUL_JONGSEONG_HIEUH_NIEUN = (char) 0x11F5;
			public const char HANGUL_JONGSEONG_HIEUH_PIEUP = (char) 0x11F8;
			public const char HANGUL_JONGSEONG_HIEUH_RIEUL = (char) 0x11F6;
			public const char HANGUL_JONGSEONG_IEUNG = (char) 0x11BC;
			public const char HANGUL_JONGSEONG_IEUNG_KHIEUKH = (char) 0x11EF;
			public const char HANGUL_JONGSEONG_IEUNG_KIYEOK = (char) 0x11EC;
			public const char HANGUL_JONGSEONG_IEUNG_SSANGKIYEOK = (char) 0x11ED;
			public const char HANGUL_JONGSEONG_KAPYEOUNMIEUM = (char) 0x11E2;
			public const char HANGUL_JONGSEONG_KAPYEOUNPHIEUPH = (char) 0x11F4;
			public const char HANGUL_JONGSEONG_KAPYEOUNPIEUP = (char) 0x11E6;
			public const char HANGUL_JONGSEONG_KHIEUKH = (char) 0x11BF;
			/// <summary>
			/// KIYEOK 0x11A8 is the lowest final, with T = 1. T = 0 in the syllable formula means
			/// no final at all, so no char stands for it.
			/// </summary>
			public const char HANGUL_JONGSEONG_KIYEOK = (char) 0x11A8;
			/// <summary>
			/// KIYEOK_RIEUL 0x11C3 is the first final above 0x11C2. After it, finals stay separate
			/// jamo under FormC, just as archaic initials do.
			/// </summary>
			public const char HANGUL_JONGSEONG_KIYEOK_RIEUL = (char) 0x11C3;
			public const char HANGUL_JONGSEONG_KIYEOK_SIOS = (char) 0x11AA;
			public const char HANGUL_JONGSEONG_KIYEOK_SIOS_KIYEOK = (char) 0x11C4;
			public const char HANGUL_JONGSEONG_MIEUM = (char) 0x11B7;
			public const char HANGUL_JONGSEONG_MIEUM_CHIEUCH = (char) 0x11E0;
			public const char HANGUL_JONGSEONG_MIEUM_HIEUH = (char) 0x11E1;
			public const char HANGUL_JONGSEONG_MIEUM_KIYEOK = (char) 0x11DA;
			public const char HANGUL_JONGSEONG_MIEUM_PANSIOS = (char) 0x11DF;
			public const char HANGUL_JONGSEONG_MIEUM_PIEUP = (char) 0x11DC;
			public const char HANGUL_JONGSEONG_MIEUM_RIEUL = (char) 0x11DB;
			public const char HANGUL_JONGSEONG_MIEUM_SIOS = (char) 0x11DD;
			public const char HANGUL_JONGSEONG_MIEUM_SSANGSIOS = (char) 0x11DE;
			/// <summary>
			/// NIEUN 0x11AB gives T = 4. This is the value used in the 0xAC04 example at choseong
			/// KIYEOK.
			/// </summary>
			public const char HANGUL_JONGSEONG_NIEUN = (char) 0x11AB;
			public const char HANGUL_JONGSEONG_NIEUN_CIEUC = (char) 0x11AC;
			public const char HANGUL_JONGSEONG_NIEUN_HIEUH = (char) 0x11AD;
			public const char HANGUL_JONGSEONG_NIEUN_KIYEOK = (char) 0x11C5;
			public const char HANGUL_JONGSEONG_NIEUN_PANSIOS = (char) 0x11C8;
			public const char HANGUL_JONGSEONG_NIEUN_SIOS = (char) 0x11C7;
			public const char HANGUL_JONGSEONG_NIEUN_THIEUTH = (char) 0x11C9;
			public const char HANGUL_JONGSEONG_NIEUN_TIKEUT = (char) 0x11C6;
			public const char HANGUL_JONGSEONG_PANSIOS = (char) 0x11EB;
			public const char HANGUL_JONGSEONG_PHIEUPH = (char) 0x11C1;
			public const char HANGUL_JONGSEONG_PHIEUPH_PIEUP = (char) 0x11F3;
			public const char HANGUL_JONGSEONG_PIEUP = (char) 0x11B8;
			public const char HANGUL_JONGSEONG_PIEUP_HIEUH = (char) 0x11E5;
			public const char HANGUL_JONGSEONG_PIEUP_PHIEUPH = (char) 0x11E4;
			public const char HANGUL_JONGSEONG_PIEUP_RIEUL = (char) 0x11E3;
			public const char HANGUL_JONGSEONG_PIEUP_SIOS = (char) 0x11B9;
			public const char HANGUL_JONGSEONG_RIEUL = (char) 0x11AF;
			public const char HANGUL_JONGSEONG_RIEUL_HIEUH = (char) 0x11B6;
			public const char HANGUL_JONGSEONG_RIEUL_KAPYEOUNPIEUP = (char) 0x11D5;
			public const char HANGUL_JONGSEONG_RIEUL_KHIEUKH = (char) 0x11D8;
			public const char HANGUL_JONGSEONG_RIEUL_KIYEOK = (char) 0x11B0;
			public const char HANGUL_JONGSEONG_RIEUL_KIYEOK_SIOS = (char) 0x11CC;
			public const char HANGUL_JONGSEONG_RIEUL_MIEUM = (char) 0x11B1;
			public const char HANGUL_JONGSEONG_RIEUL_MIEUM_KIYEOK = (char) 0x11D1;
			public const char HANGUL_JONGSEONG_RIEUL_MIEUM_SIOS = (char) 0x11D2;
			public const char HANGUL_JONGSEONG_RIEUL_NIEUN = (char) 0x11CD;
			public const char HANGUL_JONGSEONG_RIEUL_PANSIOS = (char) 0x11D7;
			public const char HANGUL_JONGSEONG_RIEUL_PHIEUPH = (char) 0x11B5;
			public const char HANGUL_JONGSEONG_RIEUL_PIEUP = (char) 0x11B2;
			public const char HANGUL_JONGSEONG_RIEUL_PIEUP_HIEUH = (char) 0x11D4;
			public const char HANGUL_JONGSEONG_RIEUL_PIEUP_SIOS = (char) 0x11D3;
			public const char HANGUL_JONGSEONG_RIEUL_SIOS = (char) 0x11B3;
			public const char HANGUL_JONGSEONG_RIEUL_SSANGSIOS = (char) 0x11D6;
			public const char HANGUL_JONGSEONG_RIEUL_THIEUTH = (char) 0x11B4;
			public const char HANGUL_JONGSEONG_RIEUL_TIKEUT = (char) 0x11CE;
			public const char HANGUL_JONGSEONG_RIEUL_TIKEUT_HIEUH = (char) 0x11CF;
			public const char HANGUL_JONGSEONG_RIEUL_YEORINHIEUH = (char) 0x11D9;
			/// <summary>
			/// SIOS 0x11BA gives T = 19, and SSANGSIOS 0x11BB gives T = 20. Values that are
			/// adjacent in code are adjacent in the syllable formula throughout 0x11A8 to 0x11C2.
			/// </summary>
			public const char HANGUL_JONGSEONG_SIOS = (char) 0x11BA;
			public const char HANGUL_JONGSEONG_SIOS_KIYEOK = (char) 0x11E7;
			public const char HANGUL_JONGSEONG_SIOS_PIEUP = (char) 0x11EA;
			public const char HANGUL_JONGSEONG_SIOS_RIEUL = (char) 0x11E9;
			public const char HANGUL_JONGSEONG_SIOS_TIKEUT = (char) 0x11E8;
			public const char HANGUL_JONGSEONG_SSANGIEUNG = (char) 0x11EE;
			public const char HANGUL_JONGSEONG_SSANGKIYEOK = (char) 0x11A9;
			public const char HANGUL_JONGSEONG_SSANGRIEUL = (char) 0x11D0;
			public const char HANGUL_JONGSEONG_SSANGSIOS = (char) 0x11BB;
			public const char HANGUL_JONGSEONG_THIEUTH = (char) 0x11C0;
			public const char HANGUL_JONGSEONG_TIKEUT = (char) 0x11AE;
			public const char HANGUL_JONGSEONG_TIKEUT_KIYEOK = (char) 0x11CA;
			public const char HANGUL_JONGSEONG_TIKEUT_RIEUL = (char) 0x11CB;
			public const char HANGUL_JONGSEONG_YEORINHIEUH = (char) 0x11F9;
			/// <summary>
			/// YESIEUNG and its clusters (0x11F0 to 0x11F2) lie well above 0x11C2, so they never
			/// take part in syllable composition.
			/// </summary>
			public const char HANGUL_JONGSEONG_YESIEUNG = (char) 0x11F0;
			public const char HANGUL_JONGSEONG_YESIEUNG_PANSIOS = (char) 0x11F2;
			public const char HANGUL_JONGSEONG_YESIEUNG_SIOS = (char) 0x11F1;
			/// <summary>
			/// The conjoining vowels (jungseong) 0x1161 to 0x1175 are the 21 modern vowels, with
			/// vowel index V equal to the value minus 0x1161. For example, A 0x1161 gives 0, YA
			/// 0x1163 gives 2, and I 0x1175 gives 20.
			/// </summary>
			public const char HANGUL_JUNGSEONG_A = (char) 0x1161;
			public const char HANGUL_JUNGSEONG_AE = (char) 0x1162;
			/// <summary>
			/// ARAEA 0x119E and its clusters, like the other values above 0x1175, are archaic
			/// vowels that do not compose into syllables.
			/// </summary>
			public const char HANGUL_JUNGSEONG_ARAEA = (char) 0x119E;
			public const char HANGUL_JUNGSEONG_ARAEA_EO = (char) 0x119F;
			public const char HANGUL_JUNGSEONG_ARAEA_I = (char) 0x11A1;
			public const char HANGUL_JUNGSEONG_ARAEA_U = (char) 0x11A0;
			public const char HANGUL_JUNGSEONG_A_O = (char) 0x1176;
			public const char HANGUL_JUNGSEONG_A_U = (char) 0x1177;
			public const char HANGUL_JUNGSEONG_E = (char) 0x1166;
			public const char HANGUL_JUNGSEONG_EO = (char) 0x1165;
			public const char HANGUL_JUNGSEONG_EO_EU = (char) 0x117C;
			public const char HANGUL_JUNGSEONG_EO_O = (char) 0x117A;
			public const char HANGUL_JUNGSEONG_EO_U = (char) 0x117B;
			public const char HANGUL_JUNGSEONG_EU = (char) 0x1173;
			public const char HANGUL_JUNGSEONG_EU_EU = (char) 0x1196;
			public const char HANGUL_JUNGSEONG_EU_U = (char) 0x1195;
			/// <summary>
			/// The jungseong filler 0x1160 sits just below A 0x1161 and has no vowel index. It
			/// marks a missing vowel, so a sequence that contains it does not compose.
			/// </summary>
			public const char HANGUL_JUNGSEONG_FILLER = (char) 0x1160;
			/// <summary>
			/// I 0x1175 is the last modern vowel (V = 20). With HIEUH 0x1112 (L = 18) and final
			/// HIEUH 0x11C2 (T = 27), the formula gives 0xAC00 + (18*21 + 20)*28 + 27 = 0xD7A3, the
			/// highest precomposed syllable.
			/// </summary>
			public const char HANGUL_JUNGSEONG_I = (char) 0x1175;
			public const char HANGUL_JUNGSEONG_I_A = (char) 0x1198;
			public const char HANGUL_JUNGSEONG_I_ARAEA = (char) 0x119D;
			public const char HANGUL_JUNGSEONG_I_EU = (char) 0x119C;
			public const char HANGUL_JUNGSEONG_I_O = (char) 0x119A;
			public const char HANGUL_JUNGSEONG_I_U = (char) 0x119B;
			public const char HANGUL_JUNGSEONG_I_YA = (char) 0x1199;
			public const char HANGUL_JUNGSEONG_O = (char) 0x1169;
			public const char HANGUL_JUNGSEONG_OE = (char) 0x116C;
			public const char HANGUL_JUNGSEONG_O_E = (char) 0x1180;
			public const char HANGUL_JUNGSEONG_O_EO = (char) 0x117F;
			public const char HANGUL_JUNGSEONG_O_O = (char) 0x1182;
			public const char HANGUL_JUNGSEONG_O_U = (char) 0x1183;
			public const char HANGUL_JUNGSEONG_O_YE = (char) 0x1181;
			public const char HANGUL_JUNGSEONG_SSANGARAEA = (char) 0x11A2;
			public const char HANGUL_JUNGSEONG_U = (char) 0x116E;
			public const char HANGUL_JUNGSEONG_U_A = (char) 0x1189;
			public const char HANGUL_JUNGSEONG_U_AE = (char) 0x118A;
			public const char HANGUL_JUNGSEONG_U_EO_EU = (char) 0x118B;
			public const char HANGUL_JUNGSEONG_U_U = (char) 0x118D;
			public const char HANGUL_JUNGSEONG_U_YE = (char) 0x118C;
			public const char HANGUL_JUNGSEONG_WA = (char) 0x116A;
			public const char HANGUL_JUNGSEONG_WAE = (char) 0x116B;
			public const char HANGUL_JUNGSEONG_WE = (char) 0x1170;
			public const char HANGUL_JUNGSEONG_WEO = (char) 0x116F;
			public const char HANGUL_JUNGSEONG_WI = (char) 0x1171;
			public const char HANGUL_JUNGSEONG_YA = (char) 0x1163;
			public const char HANGUL_JUNGSEONG_YAE = (char) 0x1164;
			public const char HANGUL_JUNGSEONG_YA_O = (char) 0x1178;
			public const char HANGUL_JUNGSEONG_YA_YO = (char) 0x1179;
			public const char HANGUL_JUNGSEONG_YE = (char) 0x1168;
			public const char HANGUL_JUNGSEONG_YEO = (char) 0x1167;
			public const char HANGUL_JUNGSEONG_YEO_O = (char) 0x117D;
			public const char HANGUL_JUNGSEONG_YEO_U = (char) 0x117E;
			public const char HANGUL_JUNGSEONG_YI = (char) 0x1174;
			public const char HANGUL_JUNGSEONG_YI_U = (char) 0x1197;
			public const char HANGUL_JUNGSEONG_YO = (char) 0x116D;
			public const char HANGUL_JUNGSEONG_YO_I = (char) 0x1188;
			public const char HANGUL_JUNGSEONG_YO_O = (char) 0x1187;
			public const char HANGUL_JUNGSEONG_YO_YA = (char) 0x1184;
			public const char HANGUL_JUNGSEONG_YO_YAE = (char) 0x1185;
			public const char HANGUL_JUNGSEONG_YO_YEO = (char) 0x1186;
			public const char HANGUL_JUNGSEONG_YU = (char) 0x1172;
			public const char HANGUL_JUNGSEONG_YU_A = (char) 0x118E;
			public const char HANGUL_JUNGSEONG_YU_E = (char) 0x1190;
			public const char HANGUL_JUNGSEONG_YU_EO = (char) 0x118F;
			public const char HANGUL_JUNGSEONG_YU_I = (char) 0x1194;
			public const char HANGUL_JUNGSEONG_YU_U = (char) 0x1193;
			public const char HANGUL_JUNGSEONG_YU_YE = (char) 0x1192;
			public const char HANGUL_JUNGSEONG_YU_YEO = (char) 0x1191;
			/// <summary>
			/// The compatibility letters 0x3131 to 0x318E are spacing characters that do not
			/// combine with their neighbours. FormKC maps the modern vowels by a fixed offset of
			/// 0x1FEE to the conjoining vowels: A 0x314F becomes 0x1161 and I 0x3163 becomes
			/// 0x1175.
			/// </summary>
			public const char HANGUL_LETTER_A = (char) 0x314F;
			public const char HANGUL_LETTER_AE = (char) 0x3150;
			public const char HANGUL_LETTER_ARAEA = (char) 0x318D;
			public const char HANGUL_LETTER_ARAEAE = (char) 0x318E;
			public const char HANGUL_LETTER_CHIEUCH = (char) 0x314A;
			public const char HANGUL_LETTER_CIEUC = (char) 0x3148;
			public const char HANGUL_LETTER_E = (char) 0x3154;
			public const char HANGUL_LETTER_EO = (char) 0x3153;
			public const char HANGUL_LETTER_EU = (char) 0x3161;
			public const char HANGUL_LETTER_HIEUH = (char) 0x314E;
			public const char HANGUL_LETTER_I = (char) 0x3163;
			public const char HANGUL_LETTER_IEUNG = (char) 0x3147;
			public const char HANGUL_LETTER_KAPYEOUNMIEUM = (char) 0x3171;
			public const char HANGUL_LETTER_KAPYEOUNPHIEUPH = (char) 0x3184;
			public const char HANGUL_LETTER_KAPYEOUNPIEUP = (char) 0x3178;
			public const char HANGUL_LETTER_KAPYEOUNSSANGPIEUP = (char) 0x3179;
			public const char HANGUL_LETTER_KHIEUKH = (char) 0x314B;
			/// <summary>
			/// FormKC maps compatibility KIYEOK 0x3131 to the initial consonant 0x1100. The same
			/// letter therefore has four distinct values in this class (0x1100, 0x11A8, 0x3131 and
			/// 0xFFA1), and a plain equality test on one of them will not match the others.
			/// </summary>
			public const char HANGUL_LETTER_KIYEOK = (char) 0x3131;
			/// <summary>
			/// Clusters that only occur as finals map to final jamo under FormKC. For example,
			/// KIYEOK_SIOS 0x3133 maps to 0x11AA, not to an initial consonant.
			/// </summary>
			public const char HANGUL_LETTER_KIYEOK_SIOS = (char) 0x3133;
			public const char HANGUL_LETTER_MIEUM = (char) 0x3141;
			public const char HANGUL_LETTER_MIEUM_PANSIOS = (char) 0x3170;
			public const char HANGUL_LETTER_MIEUM_PIEUP = (char) 0x316E;
			public const char HANGUL_LETTER_MIEUM_SIOS = (char) 0x316F;
			public const char HANGUL_LETTER_NIEUN = (char) 0x3134;
			public const char HANGUL_LETTER_NIEUN_CIEUC = (char) 0x3135;
			public const char HANGUL_LETTER_NIEUN_HIEUH = (char) 0x3136;
			public const char HANGUL_LETTER_NIEUN_PANSIOS = (char) 0x3168;
			public const char HANGUL_LETTER_NIEUN_SIOS = (char) 0x3167;
			public const char HANGUL_LETTER_NIEUN_TIKEUT = (char) 0x3166;
			public const char HANGUL_LETTER_O = (char) 0x3157;
			public const char HANGUL_LETTER_OE = (char) 0x315A;
			public const char HANGUL_LETTER_PANSIOS = (char) 0x317F;
			public const char HANGUL_LETTER_PHIEUPH = (char) 0x314D;
			public const char HANGUL_LETTER_PIEUP = (char) 0x3142;
			public const char HANGUL_LETTER_PIEUP_CIEUC = (char) 0x3176;
			public const char HANGUL_LETTER_PIEUP_KIYEOK = (char) 0x3172;
			public const char HANGUL_LETTER_PIEUP_SIOS = (char) 0x3144;
			public const char HANGUL_LETTER_PIEUP_SIOS_KIYEOK = (char) 0x3174;
			public const char HANGUL_LETTER_PIEUP_SIOS_TIKEUT = (char) 0x3175;
			public const char HANGUL_LETTER_PIEUP_THIEUTH = (char) 0x3177;
			public const char HANGUL_LETTER_PIEUP_TIKEUT = (char) 0x3173;
			public const char HANGUL_LETTER_RIEUL = (char) 0x3139;
			public const char HANGUL_LETTER_RIEUL_HIEUH = (char) 0x3140;
			public const char HANGUL_LETTER_RIEUL_KIYEOK = (char) 0x313A;
			public const char HANGUL_LETTER_RIEUL_KIYEOK_SIOS = (char) 0x3169;
			public const char HANGUL_LETTER_RIEUL_MIEUM = (char) 0x313B;
			public const char HANGUL_LETTER_RIEUL_PANSIOS = (char) 0x316C;
			public const char HANGUL_LETTER_RIEUL_PHIEUPH = (char) 0x313F;
			public const char HANGUL_LETTER_RIEUL_PIEUP = (char) 0x313C;
			public const char HANGUL_LETTER_RIEUL_PIEUP_SIOS = (char) 0x316B;
			public const char HANGUL_LETTER_RIEUL_SIOS = (char) 0x313D;
			public const char HANGUL_LETTER_RIEUL_THIEUTH = (char) 0x313E;
			public const char HANGUL_LETTER_RIEUL_TIKEUT = (char) 0x316A;
			public const char HANGUL_LETTER_RIEUL_YEORINHIEUH = (char) 0x316D;
			public const char HANGUL_LETTER_SIOS = (char) 0x3145;
			public const char HANGUL_LETTER_SIOS_CIEUC = (char) 0x317E;
			public const char HANGUL_LETTER_SIOS_KIYEOK = (char) 0x317A;
			public const char HANGUL_LETTER_SIOS_NIEUN = (char) 0x317B;
			public const char HANGUL_LETTER_SIOS_PIEUP = (char) 0x317D;
			public const char HANGUL_LETTER_SIOS_TIKEUT = (char) 0x317C;
			public const char HANGUL_LETTER_SSANGCIEUC = (char) 0x3149;
			public const char HANGUL_LETTER_SSANGHIEUH = (char) 0x3185;
			public const char HANGUL_LETTER_SSANGIEUNG = (char) 0x3180;
			public const char HANGUL_LETTER_SSANGKIYEOK = (char) 0x3132;
			/// <summary>
			/// SSANGNIEUN 0x3165 begins the archaic compatibility letters, which run up to 0x318E.
			/// </summary>
			public const char HANGUL_LETTER_SSANGNIEUN = (char) 0x3165;
			public const char HANGUL_LETTER_SSANGPIEUP = (char) 0x3143;
			public const char HANGUL_LETTER_SSANGSIOS = (char) 0x3146;
			public const char HANGUL_LETTER_SSANGTIKEUT = (char) 0x3138;
			public const char HANGUL_LETTER_THIEUTH = (char) 0x314C;
			public const char HANGUL_LETTER_TIKEUT = (char) 0x3137;
			public const char HANGUL_LETTER_U = (char) 0x315C;
			public const char HANGUL_LETTER_WA = (char) 0x3158;
			public const char HANGUL_LETTER_WAE = (char) 0x3159;
			public const char HANGUL_LETTER_WE = (char) 0x315E;
			public const char HANGUL_LETTER_WEO = (char) 0x315D;
			public const char HANGUL_LETTER_WI = (char) 0x315F;
			public const char HANGUL_LETTER_YA = (char) 0x3151;
			public const char HANGUL_LETTER_YAE = (char) 0x3152;
			public const char HANGUL_LETTER_YE = (char) 0x3156;
			public const char HANGUL_LETTER_YEO = (char) 0x3155;
			public const char HANGUL_LETTER_YEORINHIEUH = (char) 0x3186;
			public const char HANGUL_LETTER_YESIEUNG = (char) 0x3181;
			public const char HANGUL_LETTER_YESIEUNG_PANSIOS = (char) 0x3183;
			public const char HANGUL_LETTER_YESIEUNG_SIOS = (char) 0x3182;
			public const char HANGUL_LETTER_YI = (char) 0x3162;
			public const char HANGUL_LETTER_YO = (char) 0x315B;
			public const char HANGUL_LETTER_YO_I = (char) 0x3189;
			public const char HANGUL_LETTER_YO_YA = (char) 0x3187;
			public const char HANGUL_LETTER_YO_YAE = (char) 0x3188;
			public const char HANGUL_LETTER_YU = (char) 0x3160;
			public const char HANGUL_LETTER_YU_I = (char) 0x318C;
			public const char HANGUL_LETTER_YU_YE = (char) 0x318B;
			public const char HANGUL_LETTER_YU_YEO = (char) 0x318A;
			/// <summary>
			/// The single-dot tone mark 0x302E differs from the double-dot mark 0x302F by one. Both
			/// combine with a preceding syllable.
			/// </summary>
			public const char HANGUL_SINGLE_DOT_TONE_MARK = (char) 0x302E;
			/// <summary>
			/// Hangzhou numerals one to nine run from 0x3021 to 0x3029, so the digit is the value
			/// minus 0x3020; for example, FIVE 0x3025 gives 5. Ten, twenty and thirty are 0x3038 to
			/// 0x303A, giving (value minus 0x3037) times 10; for example, TWENTY 0x3039 gives 20.
			/// These are letter-numbers, so char.IsDigit is false while char.IsNumber is true.
			/// </summary>
			public const char HANGZHOU_NUMERAL_EIGHT = (char) 0x3028;
			public const char HANGZHOU_NUMERAL_FIVE = (char) 0x3025;
			public const char HANGZHOU_NUMERAL_FOUR = (char) 0x3024;
			public const char HANGZHOU_NUMERAL_NINE = (char) 0x3029;
			public const char HANGZHOU_NUMERAL_ONE = (char) 0x3021;
			public const char HANGZHOU_NUMERAL_SEVEN = (char) 0x3027;
			public const char HANGZHOU_NUMERAL_SIX = (char) 0x3026;
			public const char HANGZHOU_NUMERAL_TEN = (char) 0x3038;
			public const char HANGZHOU_NUMERAL_THIRTY = (char) 0x303A;
			public const char HANGZHOU_NUMERAL_THREE = (char) 0x3023;
			public const char HANGZHOU_NUMERAL_TWENTY = (char) 0x3039;
			public const char HANGZHOU_NUMERAL_TWO = (char) 0x3022;
			public const char HANUNOO_LETTER_A = (char) 0x1720;
			public const char HANUNOO_LETTER_BA = (char) 0x172A;
			public const char HANUNOO_LETTER_DA = (char) 0x1727;
			public const char HANUNOO_LETTER_GA = (char) 0x1724;
			public const char HANUNOO_LETTER_HA = (char) 0x1731;
			public const char HANUNOO_LETTER_I = (char) 0x1721;
			public const char HANUNOO_LETTER_KA = (char) 0x1723;
			public const char HANUNOO_LETTER_LA = (char) 0x172E;
			public const char HANUNOO_LETTER_MA = (char) 0x172B;
			public const char HANUNOO_LETTER_NA = (char) 0x1728;
			public const char HANUNOO_LETTER_NGA = (char) 0x1725;
			public const char HANUNOO_LETTER_PA = (char) 0x1729;
			public const char HANUNOO_LETTER_RA = (char) 0x172D;
			public const char HANUNOO_LETTER_SA = (char) 0x1730;
			public const char HANUNOO_LETTER_TA = (char) 0x1726;
			public const char HANUNOO_LETTER_U = (char) 0x1722;
			public const char HANUNOO_LETTER_WA = (char) 0x172F;
			public const char HANUNOO_LETTER_YA = (char) 0x172C;
			/// <summary>
			/// PAMUDPOD 0x1734 and the vowel signs 0x1732 and 0x1733 are marks written after a
			/// consonant, not letters of their own. A string holding consonant plus sign is two
			/// chars.
			/// </summary>
			public const char HANUNOO_SIGN_PAMUDPOD = (char) 0x1734;
			public const char HANUNOO_VOWEL_SIGN_I = (char) 0x1732;
			public const char HANUNOO_VOWEL_SIGN_U = (char) 0x1733;
			/// <summary>
			/// The heavy dingbats fall between 0x2714 and 0x27BD and are symbols, not letters.
			/// </summary>
			public const char HEAVY_ASTERISK = (char) 0x2731;
			public const char HEAVY_BALLOT_X = (char) 0x2718;
			public const char HEAVY_BLACK_CURVED_DOWNWARDS_AND_RIGHTWARDS_ARROW = (char) 0x27A5;
			public const char HEAVY_BLACK_CURVED_UPWARDS_AND_RIGHTWARDS_ARROW = (char) 0x27A6;
			public const char HEAVY_BLACK_FEATHERED_NORTH_EAST_ARROW = (char) 0x27B9;
			public const char HEAVY_BLACK_FEATHERED_RIGHTWARDS_ARROW = (char) 0x27B8;
			public const char HEAVY_BLACK_FEATHERED_SOUTH_EAST_ARROW = (char) 0x27B7;
			/// <summary>
			/// HEAVY_BLACK_HEART 0x2764 is often followed in text by the variation selector 0xFE0F.
			/// In that case the visible heart is two chars, and a comparison against this single
			/// constant does not cover the pair.
			/// </summary>
			public const char HEAVY_BLACK_HEART = (char) 0x2764;
			public const char HEAVY_CHECK_MARK = (char) 0x2714;
			public const char HEAVY_CHEVRON_SNOWFLAKE = (char) 0x2746;
			public const char HEAVY_CONCAVE_POINTED_BLACK_RIGHTWARDS_ARROW = (char) 0x27A8;
			public const char HEAVY_DASHED_TRIANGLE_HEADED_RIGHTWARDS_ARROW = (char) 0x27A0;
			/// <summary>
			/// The comma-shaped quotation ornaments 0x275B to 0x275E are symbols rather than
			/// punctuation, so char.IsPunctuation is false for them. The angle ornaments at 0x276E,
			/// 0x276F, 0x2770 and 0x2771 are opening and closing punctuation instead.
			/// </summary>
			public const char HEAVY_DOUBLE_COMMA_QUOTATION_MARK_ORNAMENT = (char) 0x275E;
			public const char HEAVY_DOUBLE_TURNED_COMMA_QUOTATION_MARK_ORNAMENT = (char) 0x275D;
			public const char HEAVY_EIGHT_POINTED_RECTILINEAR_BLACK_STAR = (char) 0x2738;
			public const char HEAVY_EIGHT_TEARDROP_SPOKED_PROPELLER_ASTERISK = (char) 0x274B;
			public const char HEAVY_EXCLAMATION_MARK_ORNAMENT = (char) 0x2762;
			public const char HEAVY_FOUR_BALLOON_SPOKED_ASTERISK = (char) 0x2724;
			public const char HEAVY_GREEK_CROSS = (char) 0x271A;
			public const char HEAVY_HEART_EXCLAMATION_MARK_ORNAMENT = (char) 0x2763;
			/// <summary>
			/// The paired angle ornaments sit side by side, with the right-pointing form one above
			/// the left-pointing form: 0x2770 pairs with 0x2771, and 0x276E pairs with 0x276F.
			/// </summary>
			public const char HEAVY_LEFT_POINTING_ANGLE_BRACKET_ORNAMENT = (char) 0x2770;
			public const char HEAVY_LEFT_POINTING_ANGLE_QUOTATION_MARK_ORNAMENT = (char) 0x276E;
			public const char HEAVY_LOWER_RIGHT_SHADOWED_WHITE_RIGHTWARDS_ARROW = (char) 0x27AD;
			public const char HEAVY_MULTIPLICATION_X = (char) 0x2716;
			public const char HEAVY_NORTH_EAST_ARROW = (char) 0x279A;
			public const char HEAVY_OPEN_CENTRE_CROSS = (char) 0x271C;
			public const char HEAVY_OUTLINED_BLACK_STAR = (char) 0x272E;
			public const char HEAVY_RIGHTWARDS_ARROW = (char) 0x2799;
			public const char HEAVY_RIGHT_POINTING_ANGLE_BRACKET_ORNAMENT = (char) 0x2771;
			public const char HEAVY_RIGHT_POINTING_ANGLE_QUOTATION_MARK_ORNAMENT = (char) 0x276F;
			public const char HEAVY_ROUND_TIPPED_RIGHTWARDS_ARROW = (char) 0x279C;
			public const char HEAVY_SINGLE_COMMA_QUOTATION_MARK_ORNAMENT = (char) 0x275C;
			public const char HEAVY_SINGLE_TURNED_COMMA_QUOTATION_MARK_ORNAMENT = (char) 0x275B;
			public const char HEAVY_SOUTH_EAST_ARROW = (char) 0x2798;
			public const char HEAVY_SPARKLE = (char) 0x2748;
			public const char HEAVY_TEARDROP_SHANKED_RIGHTWARDS_ARROW = (char) 0x27BB;
			public const char HEAVY_TEARDROP_SPOKED_ASTERISK = (char) 0x273D;
			public const char HEAVY_TEARDROP_SPOKED_PINWHEEL_ASTERISK = (char) 0x2743;
			public const char HEAVY_TRIANGLE_HEADED_RIGHTWARDS_ARROW = (char) 0x279E;
			public const char HEAVY_UPPER_RIGHT_SHADOWED_WHITE_RIGHTWARDS_ARROW = (char) 0x27AE;
			public const char HEAVY_VERTICAL_BAR = (char) 0x275A;
			public const char HEAVY_WEDGE_TAILED_RIGHTWARDS_ARROW = (char) 0x27BD;
			public const char HEAVY_WIDE_HEADED_RIGHTWARDS_ARROW = (char) 0x2794;
			/// <summary>
			/// The Hebrew accents 0x0591 to 0x05AE are combining marks, and char.GetUnicodeCategory
			/// reports NonSpacingMark for them. Each follows the letter it marks, so a marked
			/// letter is at least two chars.
			/// </summary>
			public const char HEBREW_ACCENT_ATNAH_HAFUKH = (char) 0x05A2;
			public const char HEBREW_ACCENT_DARGA = (char) 0x05A7;
			public const char HEBREW_ACCENT_DEHI = (char) 0x05AD;
			public const char HEBREW_ACCENT_ETNAHTA = (char) 0x0591;
			public const char HEBREW_ACCENT_GERESH = (char) 0x059C;
			public const char HEBREW_ACCENT_GERESH_MUQDAM = (char) 0x059D;
			public const char HEBREW_ACCENT_GERSHAYIM = (char) 0x059E;
			public const char HEBREW_ACCENT_ILUY = (char) 0x05AC;
			public const char HEBREW_ACCENT_MAHAPAKH = (char) 0x05A4;
			public const char HEBREW_ACCENT_MERKHA = (char) 0x05A5;
			public const char HEBREW_ACCENT_MERKHA_KEFULA = (char) 0x05A6;
			public const char HEBREW_ACCENT_MUNAH = (char) 0x05A3;
			public const char HEBREW_ACCENT_OLE = (char) 0x05AB;
			public const char HEBREW_ACCENT_PASHTA = (char) 0x0599;
			public const char HEBREW_ACCENT_PAZER = (char) 0x05A1;
			public const char HEBREW_ACCENT_QADMA = (char) 0x05A8;
			public const char HEBREW_ACCENT_QARNEY_PARA = (char) 0x059F;
			public const char HEBREW_ACCENT_REVIA = (char) 0x0597;
			public const char HEBREW_ACCENT_SEGOL = (char) 0x0592;
			public const char HEBREW_ACCENT_SHALSHELET = (char) 0x0593;
			public const char HEBREW_ACCENT_TELISHA_GEDOLA = (char) 0x05A0;
			public const char HEBREW_ACCENT_TELISHA_QETANA = (char) 0x05A9;
			public const char HEBREW_ACCENT_TEVIR = (char) 0x059B;
			public const char HEBREW_ACCENT_TIPEHA = (char) 0x0596;
			public const char HEBREW_ACCENT_YERAH_BEN_YOMO = (char) 0x05AA;
			public const char HEBREW_ACCENT_YETIV = (char) 0x059A;
			public const char HEBREW_ACCENT_ZAQEF_GADOL = (char) 0x0595;
			public const char HEBREW_ACCENT_ZAQEF_QATAN = (char) 0x0594;
			public const char HEBREW_ACCENT_ZARQA = (char) 0x0598;
			public const char HEBREW_ACCENT_ZINOR = (char) 0x05AE;
			/// <summary>
			/// The Hebrew base letters run from ALEF 0x05D0 to TAV 0x05EA (27 values). Each of the
			/// five final forms sits one below its ordinary form: FINAL_KAF is 0x05DA and KAF is
			/// 0x05DB, and likewise for MEM (0x05DD/0x05DE), NUN (0x05DF/0x05E0), PE
			/// (0x05E3/0x05E4) and TSADI (0x05E5/0x05E6).
			/// </summary>
			public const char HEBREW_LETTER_ALEF = (char) 0x05D0;
			/// <summary>
			/// Precomposed forms with a point, such as BET_WITH_DAGESH 0xFB31, are split by both
			/// FormC and FormD into a base letter plus a mark, and they are not recomposed. 0xFB31
			/// becomes 0x05D1 followed by 0x05BC. Normalized input therefore never matches these
			/// constants directly.
			/// </summary>
			public const char HEBREW_LETTER_ALEF_WITH_MAPIQ = (char) 0xFB30;
			public const char HEBREW_LETTER_ALEF_WITH_PATAH = (char) 0xFB2E;
			public const char HEBREW_LETTER_ALEF_WITH_QAMATS = (char) 0xFB2F;
			/// <summary>
			/// The alternative and wide letters 0xFB20 to 0xFB29 are compatibility variants. FormKC
			/// maps them to plain forms, for example WIDE_ALEF 0xFB21 to 0x05D0 and
			/// ALTERNATIVE_PLUS_SIGN 0xFB29 to the ASCII plus 0x002B.
			/// </summary>
			public const char HEBREW_LETTER_ALTERNATIVE_AYIN = (char) 0xFB20;
			public const char HEBREW_LETTER_ALTERNATIVE_PLUS_SIGN = (char) 0xFB29;
			public const char HEBREW_LETTER_AYIN = (char) 0x05E2;
			public const char HEBREW_LETTER_BET = (char) 0x05D1;
			public const char HEBREW_LETTER_BET_WITH_DAGESH = (char) 0xFB31;
			public const char HEBREW_LETTER_BET_WITH_RAFE = (char) 0xFB4C;
			public const char HEBREW_LETTER_DALET = (char) 0x05D3;
			public const char HEBREW_LETTER_DALET_WITH_DAGESH = (char) 0xFB33;
			public const char HEBREW_LETTER_FINAL_KAF = (char) 0x05DA;
			public const char HEBREW_LETTER_FINAL_KAF_WITH_DAGESH = (char) 0xFB3A;
			public const char HEBREW_LETTER_FINAL_MEM = (char) 0x05DD;
			public const char HEBREW_LETTER_FINAL_NUN = (char) 0x05DF;
			public const char HEBREW_LETTER_FINAL_PE = (char) 0x05E3;
			public const char HEBREW_LETTER_FINAL_PE_WITH_DAGESH = (char) 0xFB43;
			public const char HEBREW_LETTER_FINAL_TSADI = (char) 0x05E5;
			public const char HEBREW_LETTER_GIMEL = (char) 0x05D2;
			public const char HEBREW_LETTER_GIMEL_WITH_DAGESH = (char) 0xFB32;
			public const char HEBREW_LETTER_HE = (char) 0x05D4;
			public const char HEBREW_LETTER_HET = (char) 0x05D7;
			public const char HEBREW_LETTER_HE_WITH_MAPIQ = (char) 0xFB34;
			public const char HEBREW_LETTER_KAF = (char) 0x05DB;
			public const char HEBREW_LETTER_KAF_WITH_DAGESH = (char) 0xFB3B;
			public const char HEBREW_LETTER_KAF_WITH_RAFE = (char) 0xFB4D;
			public const char HEBREW_LETTER_LAMED = (char) 0x05DC;
			public const char HEBREW_LETTER_LAMED_WITH_DAGESH = (char) 0xFB3C;
			public const char HEBREW_LETTER_MEM = (char) 0x05DE;
			public const char HEBREW_LETTER_MEM_WITH_DAGESH = (char) 0xFB3E;
			public const char HEBREW_LETTER_NUN = (char) 0x05E0;
			public const char HEBREW_LETTER_NUN_WITH_DAGESH = (char) 0xFB40;
			public const char HEBREW_LETTER_PE = (char) 0x05E4;
			public const char HEBREW_LETTER_PE_WITH_DAGESH = (char) 0xFB44;
			public const char HEBREW_LETTER_PE_WITH_RAFE = (char) 0xFB4E;
			public const char HEBREW_LETTER_QOF = (char) 0x05E7;
			public const char HEBREW_LETTER_QOF_WITH_DAGESH = (char) 0xFB47;
			public const char HEBREW_LETTER_RESH = (char) 0x05E8;
			public const char HEBREW_LETTER_RESH_WITH_DAGESH = (char) 0xFB48;
			public const char HEBREW_LETTER_SAMEKH = (char) 0x05E1;
			public const char HEBREW_LETTER_SAMEKH_WITH_DAGESH = (char) 0xFB41;
			public const char HEBREW_LETTER_SHIN = (char) 0x05E9;
			public const char HEBREW_LETTER_SHIN_WITH_DAGESH = (char) 0xFB49;
			/// <summary>
			/// This form decomposes into three chars: 0x05E9, then dagesh 0x05BC, then shin dot
			/// 0x05C1. The marks come out in that order because canonical ordering places dagesh
			/// first.
			/// </summary>
			public const char HEBREW_LETTER_SHIN_WITH_DAGESH_AND_SHIN_DOT = (char) 0xFB2C;
			public const char HEBREW_LETTER_SHIN_WITH_DAGESH_AND_SIN_DOT = (char) 0xFB2D;
			public const char HEBREW_LETTER_SHIN_WITH_SHIN_DOT = (char) 0xFB2A;
			public const char HEBREW_LETTER_SHIN_WITH_SIN_DOT = (char) 0xFB2B;
			public const char HEBREW_LETTER_TAV = (char) 0x05EA;
			public const char HEBREW_LETTER_TAV_WITH_DAGESH = (char) 0xFB4A;
			public const char HEBREW_LETTER_TET = (char) 0x05D8;
			public const char HEBREW_LETTER_TET_WITH_DAGESH = (char) 0xFB38;
			public const char HEBREW_LETTER_TSADI = (char) 0x05E6;
			public const char HEBREW_LETTER_TSADI_WITH_DAGESH = (char) 0xFB46;
			public const char HEBREW_LETTER_VAV = (char) 0x05D5;
			public const char HEBREW_LETTER_VAV_WITH_DAGESH = (char) 0xFB35;
			public const char HEBREW_LETTER_VAV_WITH_HOLAM = (char) 0xFB4B;
			public const char HEBREW_LETTER_WIDE_ALEF = (char) 0xFB21;
			public const char HEBREW_LETTER_WIDE_DALET = (char) 0xFB22;
			public const char HEBREW_LETTER_WIDE_FINAL_MEM = (char) 0xFB26;
			public const char HEBREW_LETTER_WIDE_HE = (char) 0xFB23;
			public const char HEBREW_LETTER_WIDE_KAF = (char) 0xFB24;
			public const char HEBREW_LETTER_WIDE_LAMED = (char) 0xFB25;
			public const char HEBREW_LETTER_WIDE_RESH = (char) 0xFB27;
			public const char HEBREW_LETTER_WIDE_TAV = (char) 0xFB28;
			public const char HEBREW_LETTER_YOD = (char) 0x05D9;
			public const char HEBREW_LETTER_YOD_WITH_DAGESH = (char) 0xFB39;
			/// <summary>
			/// YOD_WITH_HIRIQ 0xFB1D decomposes into 0x05D9 followed by 0x05B4 under canonical
			/// normalization.
			/// </summary>
			public const char HEBREW_LETTER_YOD_WITH_HIRIQ = (char) 0xFB1D;
			public const char HEBREW_LETTER_ZAYIN = (char) 0x05D6;
			public const char HEBREW_LETTER_ZAYIN_WITH_DAGESH = (char) 0xFB36;
			/// <summary>
			/// The ligature 0xFB4F has only a compatibility mapping, to ALEF 0x05D0 followed by
			/// LAMED 0x05DC. FormC keeps it as is, while FormKC turns one char into two.
			/// </summary>
			public const char HEBREW_LIGATURE_ALEF_LAMED = (char) 0xFB4F;
			/// <summary>
			/// The Yiddish ligatures 0x05F0 to 0x05F2 are letters in their own right with no
			/// decomposition, so normalization leaves them intact. By contrast, YOD_YOD_PATAH
			/// 0xFB1F decomposes into 0x05F2 followed by 0x05B7.
			/// </summary>
			public const char HEBREW_LIGATURE_YIDDISH_DOUBLE_VAV = (char) 0x05F0;
			public const char HEBREW_LIGATURE_YIDDISH_DOUBLE_YOD = (char) 0x05F2;
			public const char HEBREW_LIGATURE_YIDDISH_VAV_YOD = (char) 0x05F1;
			public const char HEBREW_LIGATURE_YIDDISH_YOD_YOD_PATAH = (char) 0xFB1F;
			/// <summary>
			/// The upper dot 0x05C4 and lower dot 0x05C5 are combining marks like the points around
			/// them.
			/// </summary>
			public const char HEBREW_MARK_LOWER_DOT = (char) 0x05C5;
			public const char HEBREW_MARK_MASORA_CIRCLE = (char) 0x05AF;
			public const char HEBREW_MARK_UPPER_DOT = (char) 0x05C4;
			/// <summary>
			/// The points from 0x05B0 to 0x05C7 are combining marks, but four spacing punctuation
			/// values sit among them: MAQAF 0x05BE, PASEQ 0x05C0, SOF_PASUQ 0x05C3 and NUN_HAFUKHA
			/// 0x05C6. A plain range test from 0x0591 to 0x05C7 meant to find marks also catches
			/// these four.
			/// </summary>
			public const char HEBREW_POINT_DAGESH_OR_MAPIQ = (char) 0x05BC;
			public const char HEBREW_POINT_HATAF_PATAH = (char) 0x05B2;
			public const char HEBREW_POINT_HATAF_QAMATS = (char) 0x05B3;
			public const char HEBREW_POINT_HATAF_SEGOL = (char) 0x05B1;
			public const char HEBREW_POINT_HIRIQ = (char) 0x05B4;
			public const char HEBREW_POINT_HOLAM = (char) 0x05B9;
			/// <summary>
			/// VARIKA 0xFB1E is a combining mark even though its value lies among the precomposed
			/// letters 0xFB1D to 0xFB4F.
			/// </summary>
			public const char HEBREW_POINT_JUDEO_SPANISH_VARIKA = (char) 0xFB1E;
			public const char HEBREW_POINT_METEG = (char) 0x05BD;
			public const char HEBREW_POINT_PATAH = (char) 0x05B7;
			public const char HEBREW_POINT_QAMATS = (char) 0x05B8;
			public const char HEBREW_POINT_QAMATS_QATAN = (char) 0x05C7;
			public const char HEBREW_POINT_QUBUTS = (char) 0x05BB;
			public const char HEBREW_POINT_RAFE = (char) 0x05BF;
			public const char HEBREW_POINT_SEGOL = (char) 0x05B6;
			public const char HEBREW_POINT_SHEVA = (char) 0x05B0;
			public const char HEBREW_POINT_SHIN_DOT = (char) 0x05C1;
			public const char HEBREW_POINT_SIN_DOT = (char) 0x05C2;
			public const char HEBREW_POINT_TSERE = (char) 0x05B5;
			/// <summary>
			/// The punctuation GERESH 0x05F3 and GERSHAYIM 0x05F4 are spacing characters. They are
			/// distinct from the combining accents of the same names at 0x059C and 0x059E, so the
			/// two pairs are not interchangeable in comparisons.
			/// </summary>
			public const char HEBREW_PUNCTUATION_GERESH = (char) 0x05F3;
			public const char HEBREW_PUNCTUATION_GERSHAYIM = (char) 0x05F4;
			public const char HEBREW_PUNCTUATION_MAQAF = (char) 0x05BE;
			public const char HEBREW_PUNCTUATION_NUN_HAFUKHA = (char) 0x05C6;
			public const char HEBREW_PUNCTUATION_PASEQ = (char) 0x05C0;
			public const char HEBREW_PUNCTUATION_SOF_PASUQ = (char) 0x05C3;
			/// <summary>
			/// HELM_SYMBOL 0x2388, HYSTERESIS_SYMBOL 0x238E, HORIZONTAL_LINE_EXTENSION 0x23AF,
			/// HOURGLASS 0x231B and HOUSE 0x2302 are technical symbols with no letter or digit
			/// properties.
			/// </summary>
			public const char HELM_SYMBOL = (char) 0x2388;
			public const char HERMITIAN_CONJUGATE_MATRIX = (char) 0x22B9;
			/// <summary>
			/// The 64 hexagrams fill 0x4DC0 to 0x4DFF with no gaps, so the value minus 0x4DC0
			/// yields an index from 0 to 63. For example, THE_CREATIVE_HEAVEN 0x4DC0 gives 0,
			/// THE_RECEPTIVE_EARTH 0x4DC1 gives 1, and BEFORE_COMPLETION 0x4DFF gives 63.
			/// </summary>
			public const char HEXAGRAM_FOR_ABUNDANCE = (char) 0x4DF6;
			public const char HEXAGRAM_FOR_AFTER_COMPLETION = (char) 0x4DFE;
			public const char HEXAGRAM_FOR_APPROACH = (char) 0x4DD2;
			public const char HEXAGRAM_FOR_BEFORE_COMPLETION = (char) 0x4DFF;
			public const char HEXAGRAM_FOR_BITING_THROUGH = (char) 0x4DD4;
			public const char HEXAGRAM_FOR_BREAKTHROUGH = (char) 0x4DEA;
			public const char HEXAGRAM_FOR_COMING_TO_MEET = (char) 0x4DEB;
			public const char HEXAGRAM_FOR_CONFLICT = (char) 0x4DC5;
			public const char HEXAGRAM_FOR_CONTEMPLATION = (char) 0x4DD3;
			public const char HEXAGRAM_FOR_DARKENING_OF_THE_LIGHT = (char) 0x4DE3;
			public const char HEXAGRAM_FOR_DECREASE = (char) 0x4DE8;
			public const char HEXAGRAM_FOR_DELIVERANCE = (char) 0x4DE7;
			public const char HEXAGRAM_FOR_DEVELOPMENT = (char) 0x4DF4;
			public const char HEXAGRAM_FOR_DIFFICULTY_AT_THE_BEGINNING = (char) 0x4DC2;
			public const char HEXAGRAM_FOR_DISPERSION = (char) 0x4DFA;
			public const char HEXAGRAM_FOR_DURATION = (char) 0x4DDF;
			public const char HEXAGRAM_FOR_ENTHUSIASM = (char) 0x4DCF;
			public const char HEXAGRAM_FOR_FELLOWSHIP = (char) 0x4DCC;
			public const char HEXAGRAM_FOR_FOLLOWING = (char) 0x4DD0;
			public const char HEXAGRAM_FOR_GATHERING_TOGETHER = (char) 0x4DEC;
			public const char HEXAGRAM_FOR_GRACE = (char) 0x4DD5;
			public const char HEXAGRAM_FOR_GREAT_POSSESSION = (char) 0x4DCD;
			public const char HEXAGRAM_FOR_GREAT_POWER = (char) 0x4DE1;
			public const char HEXAGRAM_FOR_GREAT_PREPONDERANCE = (char) 0x4DDB;
			public const char HEXAGRAM_FOR_GREAT_TAMING = (char) 0x4DD9;
			public const char HEXAGRAM_FOR_HOLDING_TOGETHER = (char) 0x4DC7;
			public const char HEXAGRAM_FOR_INCREASE = (char) 0x4DE9;
			public const char HEXAGRAM_FOR_INFLUENCE = (char) 0x4DDE;
			public const char HEXAGRAM_FOR_INNER_TRUTH = (char) 0x4DFC;
			public const char HEXAGRAM_FOR_INNOCENCE = (char) 0x4DD8;
			public const char HEXAGRAM_FOR_LIMITATION = (char) 0x4DFB;
			public const char HEXAGRAM_FOR_MODESTY = (char) 0x4DCE;
			public const char HEXAGRAM_FOR_MOUTH_CORNERS = (char) 0x4DDA;
			public const char HEXAGRAM_FOR_OBSTRUCTION = (char) 0x4DE6;
			public const char HEXAGRAM_FOR_OPPOSITION = (char) 0x4DE5;
			public const char HEXAGRAM_FOR_OPPRESSION = (char) 0x4DEE;
			public const char HEXAGRAM_FOR_PEACE = (char) 0x4DCA;
			public const char HEXAGRAM_FOR_PROGRESS = (char) 0x4DE2;
			public const char HEXAGRAM_FOR_PUSHING_UPWARD = (char) 0x4DED;
			public const char HEXAGRAM_FOR_RETREAT = (char) 0x4DE0;
			public const char HEXAGRAM_FOR_RETURN = (char) 0x4DD7;
			public const char HEXAGRAM_FOR_REVOLUTION = (char) 0x4DF0;
			public const char HEXAGRAM_FOR_SMALL_PREPONDERANCE = (char) 0x4DFD;
			public const char HEXAGRAM_FOR_SMALL_TAMING = (char) 0x4DC8;
			public const char HEXAGRAM_FOR_SPLITTING_APART = (char) 0x4DD6;
			public const char HEXAGRAM_FOR_STANDSTILL = (char) 0x4DCB;
			public const char HEXAGRAM_FOR_THE_ABYSMAL_WATER = (char) 0x4DDC;
			public const char HEXAGRAM_FOR_THE_ARMY = (char) 0x4DC6;
			public const char HEXAGRAM_FOR_THE_AROUSING_THUNDER = (char) 0x4DF2;
			public const char HEXAGRAM_FOR_THE_CAULDRON = (char) 0x4DF1;
			public const char HEXAGRAM_FOR_THE_CLINGING_FIRE = (char) 0x4DDD;
			public const char HEXAGRAM_FOR_THE_CREATIVE_HEAVEN = (char) 0x4DC0;
			public const char HEXAGRAM_FOR_THE_FAMILY = (char) 0x4DE4;
			public const char HEXAGRAM_FOR_THE_GENTLE_WIND = (char) 0x4DF8;
			public const char HEXAGRAM_FOR_THE_JOYOUS_LAKE = (char) 0x4DF9;
			public const char HEXAGRAM_FOR_THE_KEEPING_STILL_MOUNTAIN = (char) 0x4DF3;
			public const char HEXAGRAM_FOR_THE_MARRYING_MAIDEN = (char) 0x4DF5;
			public const char HEXAGRAM_FOR_THE_RECEPTIVE_EARTH = (char) 0x4DC1;
			public const char HEXAGRAM_FOR_THE_WANDERER = (char) 0x4DF7;
			public const char HEXAGRAM_FOR_THE_WELL = (char) 0x4DEF;
			public const char HEXAGRAM_FOR_TREADING = (char) 0x4DC9;
			public const char HEXAGRAM_FOR_WAITING = (char) 0x4DC4;
			public const char HEXAGRAM_FOR_WORK_ON_THE_DECAYED = (char) 0x4DD1;
			public const char HEXAGRAM_FOR_YOUTHFUL_FOLLY = (char) 0x4DC3;
			public const char HIGH_VOLTAGE_SIGN = (char) 0x26A1;
			/// <summary>
			/// The hiragana letters run from 0x3041 to 0x3096, and the iteration marks and YORI
			/// occupy 0x309D to 0x309F. The combining voiced marks that would fill the space
			/// between these two runs are not among these constants.
			/// </summary>
			public const char HIRAGANA_DIGRAPH_YORI = (char) 0x309F;
			public const char HIRAGANA_ITERATION_MARK = (char) 0x309D;
			/// <summary>
			/// Each small vowel sits one below its full-size form: SMALL_A 0x3041 and A 0x3042,
			/// SMALL_I 0x3043 and I 0x3044. Subtracting 1 turns a full-size vowel into its small
			/// form for these pairs.
			/// </summary>
			public const char HIRAGANA_LETTER_A = (char) 0x3042;
			public const char HIRAGANA_LETTER_BA = (char) 0x3070;
			public const char HIRAGANA_LETTER_BE = (char) 0x3079;
			public const char HIRAGANA_LETTER_BI = (char) 0x3073;
			public const char HIRAGANA_LETTER_BO = (char) 0x307C;
			public const char HIRAGANA_LETTER_BU = (char) 0x3076;
			public const char HIRAGANA_LETTER_DA = (char) 0x3060;
			public const char HIRAGANA_LETTER_DE = (char) 0x3067;
			public const char HIRAGANA_LETTER_DI = (char) 0x3062;
			public const char HIRAGANA_LETTER_DO = (char) 0x3069;
			public const char HIRAGANA_LETTER_DU = (char) 0x3065;
			public const char HIRAGANA_LETTER_E = (char) 0x3048;
			/// <summary>
			/// A voiced letter is one above its plain form: KA 0x304B becomes GA 0x304C, and KI
			/// 0x304D becomes GI 0x304E. The same step applies to the SA and TA rows, for example
			/// SA 0x3055 and ZA 0x3056.
			/// </summary>
			public const char HIRAGANA_LETTER_GA = (char) 0x304C;
			public const char HIRAGANA_LETTER_GE = (char) 0x3052;
			public const char HIRAGANA_LETTER_GI = (char) 0x304E;
			public const char HIRAGANA_LETTER_GO = (char) 0x3054;
			public const char HIRAGANA_LETTER_GU = (char) 0x3050;
			/// <summary>
			/// The HA row has three forms in a row: HA 0x306F, BA 0x3070 (plus 1) and PA 0x3071
			/// (plus 2). HI 0x3072, BI 0x3073 and PI 0x3074 follow the same layout, so each plain
			/// HA-row letter is 3 above the one before it.
			/// </summary>
			public const char HIRAGANA_LETTER_HA = (char) 0x306F;
			public const char HIRAGANA_LETTER_HE = (char) 0x3078;
			public const char HIRAGANA_LETTER_HI = (char) 0x3072;
			public const char HIRAGANA_LETTER_HO = (char) 0x307B;
			public const char HIRAGANA_LETTER_HU = (char) 0x3075;
			public const char HIRAGANA_LETTER_I = (char) 0x3044;
			public const char HIRAGANA_LETTER_KA = (char) 0x304B;
			public const char HIRAGANA_LETTER_KE = (char) 0x3051;
			public const char HIRAGANA_LETTER_KI = (char) 0x304D;
			public const char HIRAGANA_LETTER_KO = (char) 0x3053;
			public const char HIRAGANA_LETTER_KU = (char) 0x304F;
			public const char HIRAGANA_LETTER_MA = (char) 0x307E;
			public const char HIRAGANA_LETTER_ME = (char) 0x3081;
			public const char HIRAGANA_LETTER_MI = (char) 0x307F;
			public const char HIRAGANA_LETTER_MO = (char) 0x3082;
			public const char HIRAGANA_LETTER_MU = (char) 0x3080;
			public const char HIRAGANA_LETTER_N = (char) 0x3093;
			public const char HIRAGANA_LETTER_NA = (char) 0x306A;
			public const char HIRAGANA_LETTER_NE = (char) 0x306D;
			public const char HIRAGANA_LETTER_NI = (char) 0x306B;
			public const char HIRAGANA_LETTER_NO = (char) 0x306E;
			public const char HIRAGANA_LETTER_NU = (char) 0x306C;
			public const char HIRAGANA_LETTER_O = (char) 0x304A;
			public const char HIRAGANA_LETTER_PA = (char) 0x3071;
			public const char HIRAGANA_LETTER_PE = (char) 0x307A;
			public const char HIRAGANA_LETTER_PI = (char) 0x3074;
			public const char HIRAGANA_LETTER_PO = (char) 0x307D;
			public const char HIRAGANA_LETTER_PU = (char) 0x3077;
			public const char HIRAGANA_LETTER_RA = (char) 0x3089;
			public const char HIRAGANA_LETTER_RE = (char) 0x308C;
			public const char HIRAGANA_LETTER_RI = (char) 0x308A;
			public const char HIRAGANA_LETTER_RO = (char) 0x308D;
			public const char HIRAGANA_LETTER_RU = (char) 0x308B;
			public const char HIRAGANA_LETTER_SA = (char) 0x3055;
			public const char HIRAGANA_LETTER_SE = (char) 0x305B;
			public const char HIRAGANA_LETTER_SI = (char) 0x3057;
			public const char HIRAGANA_LETTER_SMALL_A = (char) 0x3041;
			public const char HIRAGANA_LETTER_SMALL_E = (char) 0x3047;
			public const char HIRAGANA_LETTER_SMALL_I = (char) 0x3043;
			/// <summary>
			/// SMALL_KA 0x3095 and SMALL_KE 0x3096 sit after VU 0x3094, far from KA 0x304B and KE
			/// 0x3051, so the minus-one rule for small forms does not apply to them.
			/// </summary>
			public const char HIRAGANA_LETTER_SMALL_KA = (char) 0x3095;
			public const char HIRAGANA_LETTER_SMALL_KE = (char) 0x3096;
			public const char HIRAGANA_LETTER_SMALL_O = (char) 0x3049;
			/// <summary>
			/// SMALL_TU 0x3063 sits just below TU 0x3064, and DU 0x3065 follows. In the TA row the
			/// small form, plain form and voiced form are therefore consecutive.
			/// </summary>
			public const char HIRAGANA_LETTER_SMALL_TU = (char) 0x3063;
			public const char HIRAGANA_LETTER_SMALL_U = (char) 0x3045;
			public const char HIRAGANA_LETTER_SMALL_WA = (char) 0x308E;
			public const char HIRAGANA_LETTER_SMALL_YA = (char) 0x3083;
			public const char HIRAGANA_LETTER_SMALL_YO = (char) 0x3087;
			public const char HIRAGANA_LETTER_SMALL_YU = (char) 0x3085;
			public const char HIRAGANA_LETTER_SO = (char) 0x305D;
			public const char HIRAGANA_LETTER_SU = (char) 0x3059;
			public const char HIRAGANA_LETTER_TA = (char) 0x305F;
			public const char HIRAGANA_LETTER_TE = (char) 0x3066;
			public const char HIRAGANA_LETTER_TI = (char) 0x3061;
			public const char HIRAGANA_LETTER_TO = (char) 0x3068;
			public const char HIRAGANA_LETTER_TU = (char) 0x3064;
			public const char HIRAGANA_LETTER_U = (char) 0x3046;
			/// <summary>
			/// VU 0x3094 is not U 0x3046 plus one. It sits after N 0x3093, so the voiced-plus-one
			/// rule does not cover it.
			/// </summary>
			public const char HIRAGANA_LETTER_VU = (char) 0x3094;
			public const char HIRAGANA_LETTER_WA = (char) 0x308F;
			public const char HIRAGANA_LETTER_WE = (char) 0x3091;
			public const char HIRAGANA_LETTER_WI = (char) 0x3090;
			public const char HIRAGANA_LETTER_WO = (char) 0x3092;
			public const char HIRAGANA_LETTER_YA = (char) 0x3084;
			public const char HIRAGANA_LETTER_YO = (char) 0x3088;
			public const char HIRAGANA_LETTER_YU = (char) 0x3086;
			public const char HIRAGANA_LETTER_ZA = (char) 0x3056;
			public const char HIRAGANA_LETTER_ZE = (char) 0x305C;
			public const char HIRAGANA_LETTER_ZI = (char) 0x3058;
			public const char HIRAGANA_LETTER_ZO = (char) 0x305E;
			public const char HIRAGANA_LETTER_ZU = (char) 0x305A;
			/// <summary>
			/// The voiced iteration mark 0x309E is one above the plain mark 0x309D, following the
			/// same voicing step as the letters. YORI 0x309F is a single char for two kana, and
			/// FormKC expands it to YO 0x3088 followed by RI 0x308A.
			/// </summary>
			public const char HIRAGANA_VOICED_ITERATION_MARK = (char) 0x309E;
			/// <summary>
			/// HOMOTHETIC 0x223B and HERMITIAN_CONJUGATE_MATRIX 0x22B9 are math operators, classed
			/// as math symbols rather than letters.
			/// </summary>
			public const char HOMOTHETIC = (char) 0x223B;
			/// <summary>
			/// Only HYPHEN_MINUS 0x002D equals the C# literal '-'. HORIZONTAL_BAR 0x2015, HYPHEN
			/// 0x2010, HYPHENATION_POINT 0x2027 and HYPHEN_BULLET 0x2043 are different values, so a
			/// test against '-' misses all four.
			/// </summary>
			public const char HORIZONTAL_BAR = (char) 0x2015;
			/// <summary>
			/// HORIZONTAL_ELLIPSIS 0x2026 is one char. FormKC maps it to three ASCII full stops
			/// 0x002E, so the string length grows from 1 to 3.
			/// </summary>
			public const char HORIZONTAL_ELLIPSIS = (char) 0x2026;
			public const char HORIZONTAL_LINE_EXTENSION = (char) 0x23AF;
			public const char HORIZONTAL_MALE_WITH_STROKE_SIGN = (char) 0x26A9;
			public const char HORIZONTAL_SCAN_LINE_1 = (char) 0x23BA;
			public const char HORIZONTAL_SCAN_LINE_3 = (char) 0x23BB;
			public const char HORIZONTAL_SCAN_LINE_7 = (char) 0x23BC;
			public const char HORIZONTAL_SCAN_LINE_9 = (char) 0x23BD;
			public const char HOT_BEVERAGE = (char) 0x2615;
			public const char HOT_SPRINGS = (char) 0x2668;
			public const char HOURGLASS = (char) 0x231B;
			public const char HOUSE = (char) 0x2302;
			/// <summary>
			/// HRYVNIA_SIGN 0x20B4 is a currency symbol, and char.GetUnicodeCategory reports
			/// CurrencySymbol for it.
			/// </summary>
			public const char HRYVNIA_SIGN = (char) 0x20B4;
			public const char HYPHEN = (char) 0x2010;
			public const char HYPHENATION_POINT = (char) 0x2027;
			public const char HYPHEN_BULLET = (char) 0x2043;
			/// <summary>
			/// HYPHEN_MINUS 0x002D is the only value here below 0x0080, so it alone encodes to one
			/// byte in UTF-8. The Hebrew values (0x05xx) take two bytes, and everything from 0x0800
			/// up, such as HAIR_SPACE 0x200A, takes three.
			/// </summary>
			public const char HYPHEN_MINUS = (char) 0x002D;
			/// <summary>
			/// HYPODIASTOLE 0x2E12 is a punctuation mark from the supplemental punctuation range.
			/// </summary>
			public const char HYPODIASTOLE = (char) 0x2E12;
			public const char HYSTERESIS_SYMBOL = (char) 0x238E;
		}
	}
}
