/*
 * Defines named char constants for single Unicode characters whose names begin with K: Kangxi
 * radicals, Kannada, Katakana and Khmer characters, and a few symbols, all nested in Unicode.K so
 * callers can write a name such as Unicode.K.KHMER_SIGN_COENG instead of a bare literal. There is
 * no behavior, shared state or call order; each member is a compile-time const, so the compiler
 * copies its value into every caller, and a changed value reaches another assembly only after that
 * assembly is rebuilt. Because the type is char, every value must be a single UTF-16 code unit,
 * which limits the class to Basic Multilingual Plane characters; a literal needing a surrogate
 * pair will not compile. Constants are ordered by name in ordinal (ASCII) order, not by code
 * point, so neighbours in the list are often far apart in Unicode.
 */
namespace UnicodeNs
{
public partial class Unicode
{
public partial class K
{
/// <summary>
/// Kangxi radical characters are symbols (category So), not ideographs, so char.IsLetter returns
/// false for them, and an ordinal comparison never matches the unified CJK ideograph that looks the
/// same. Text normalized with NormalizationForm.FormKC or FormKD has had them replaced by those
/// ideographs, so these constants will not be found in such text.
/// </summary>
public const char KANGXI_RADICAL_AGAIN = '⼜';
public const char KANGXI_RADICAL_AND = '⽽';
public const char KANGXI_RADICAL_ARRIVE = '⾄';
public const char KANGXI_RADICAL_ARROW = '⽮';
public const char KANGXI_RADICAL_AXE = '⽄';
public const char KANGXI_RADICAL_BADGER = '⾘';
public const char KANGXI_RADICAL_BAMBOO = '⽵';
public const char KANGXI_RADICAL_BEAN = '⾖';
public const char KANGXI_RADICAL_BIG = '⼤';
public const char KANGXI_RADICAL_BIRD = '⿃';
public const char KANGXI_RADICAL_BITTER = '⾟';
public const char KANGXI_RADICAL_BLACK = '⿊';
public const char KANGXI_RADICAL_BLOOD = '⾎';
public const char KANGXI_RADICAL_BLUE = '⾭';
public const char KANGXI_RADICAL_BOAT = '⾈';
public const char KANGXI_RADICAL_BODY = '⾝';
public const char KANGXI_RADICAL_BOLT_OF_CLOTH = '⽦';
public const char KANGXI_RADICAL_BONE = '⾻';
public const char KANGXI_RADICAL_BOW = '⼸';
public const char KANGXI_RADICAL_BRANCH = '⽀';
public const char KANGXI_RADICAL_BRISTLE = '⼺';
public const char KANGXI_RADICAL_BRUSH = '⾀';
public const char KANGXI_RADICAL_CART = '⾞';
public const char KANGXI_RADICAL_CAULDRON = '⿀';
public const char KANGXI_RADICAL_CAVE = '⽳';
public const char KANGXI_RADICAL_CHILD = '⼦';
public const char KANGXI_RADICAL_CITY = '⾢';
public const char KANGXI_RADICAL_CLAN = '⽒';
public const char KANGXI_RADICAL_CLAW = '⽖';
public const char KANGXI_RADICAL_CLIFF = '⼚';
public const char KANGXI_RADICAL_CLOTHES = '⾐';
public const char KANGXI_RADICAL_COLOR = '⾊';
public const char KANGXI_RADICAL_COMPARE = '⽐';
public const char KANGXI_RADICAL_CORPSE = '⼫';
public const char KANGXI_RADICAL_COVER = '⼍';
public const char KANGXI_RADICAL_COW = '⽜';
public const char KANGXI_RADICAL_DEATH = '⽍';
public const char KANGXI_RADICAL_DEER = '⿅';
public const char KANGXI_RADICAL_DIPPER = '⽃';
public const char KANGXI_RADICAL_DISH = '⽫';
public const char KANGXI_RADICAL_DISTINGUISH = '⾤';
public const char KANGXI_RADICAL_DIVINATION = '⼘';
public const char KANGXI_RADICAL_DOG = '⽝';
public const char KANGXI_RADICAL_DOOR = '⼾';
public const char KANGXI_RADICAL_DOT = '⼂';
public const char KANGXI_RADICAL_DOTTED_CLIFF = '⼴';
public const char KANGXI_RADICAL_DOTTED_TENT = '⽨';
/// <summary>
/// Names follow ordinal order, where '_' sorts after the capital letters; that is why DOUBLE_X and
/// DOWN_BOX come before DO_NOT. A new constant placed by dictionary order instead would break the
/// sequence.
/// </summary>
public const char KANGXI_RADICAL_DOUBLE_X = '⽘';
public const char KANGXI_RADICAL_DOWN_BOX = '⼌';
public const char KANGXI_RADICAL_DO_NOT = '⽏';
public const char KANGXI_RADICAL_DRAGON = '⿓';
public const char KANGXI_RADICAL_DRUM = '⿎';
public const char KANGXI_RADICAL_DRY = '⼲';
public const char KANGXI_RADICAL_EAR = '⽿';
public const char KANGXI_RADICAL_EARTH = '⼟';
public const char KANGXI_RADICAL_EAT = '⾷';
public const char KANGXI_RADICAL_EIGHT = '⼋';
public const char KANGXI_RADICAL_EMBROIDERY = '⿋';
public const char KANGXI_RADICAL_ENCLOSURE = '⼞';
public const char KANGXI_RADICAL_ENTER = '⼊';
public const char KANGXI_RADICAL_EVEN = '⿑';
public const char KANGXI_RADICAL_EVENING = '⼣';
public const char KANGXI_RADICAL_EYE = '⽬';
public const char KANGXI_RADICAL_FACE = '⾯';
public const char KANGXI_RADICAL_FANG = '⽛';
public const char KANGXI_RADICAL_FATHER = '⽗';
public const char KANGXI_RADICAL_FEATHER = '⽻';
public const char KANGXI_RADICAL_FIELD = '⽥';
public const char KANGXI_RADICAL_FIGHT = '⾾';
public const char KANGXI_RADICAL_FIRE = '⽕';
public const char KANGXI_RADICAL_FISH = '⿂';
public const char KANGXI_RADICAL_FLUTE = '⿕';
public const char KANGXI_RADICAL_FLY = '⾶';
public const char KANGXI_RADICAL_FOOT = '⾜';
public const char KANGXI_RADICAL_FRAGRANT = '⾹';
public const char KANGXI_RADICAL_FROG = '⿌';
public const char KANGXI_RADICAL_FUR = '⽑';
public const char KANGXI_RADICAL_GATE = '⾨';
public const char KANGXI_RADICAL_GHOST = '⿁';
public const char KANGXI_RADICAL_GO = '⼡';
public const char KANGXI_RADICAL_GOLD = '⾦';
public const char KANGXI_RADICAL_GO_SLOWLY = '⼢';
public const char KANGXI_RADICAL_GRAIN = '⽲';
public const char KANGXI_RADICAL_GRASS = '⾋';
public const char KANGXI_RADICAL_HAIR = '⾽';
public const char KANGXI_RADICAL_HALBERD = '⼽';
public const char KANGXI_RADICAL_HALF_TREE_TRUNK = '⽙';
public const char KANGXI_RADICAL_HAND = '⼿';
public const char KANGXI_RADICAL_HEAD = '⾸';
public const char KANGXI_RADICAL_HEART = '⼼';
public const char KANGXI_RADICAL_HEMP = '⿇';
public const char KANGXI_RADICAL_HIDING_ENCLOSURE = '⼖';
public const char KANGXI_RADICAL_HOOK = '⼅';
public const char KANGXI_RADICAL_HORN = '⾓';
public const char KANGXI_RADICAL_HORSE = '⾺';
public const char KANGXI_RADICAL_ICE = '⼎';
public const char KANGXI_RADICAL_INCH = '⼨';
public const char KANGXI_RADICAL_INSECT = '⾍';
public const char KANGXI_RADICAL_JADE = '⽟';
public const char KANGXI_RADICAL_JAR = '⽸';
public const char KANGXI_RADICAL_KNIFE = '⼑';
public const char KANGXI_RADICAL_LACK = '⽋';
public const char KANGXI_RADICAL_LAME = '⼪';
public const char KANGXI_RADICAL_LEAF = '⾴';
public const char KANGXI_RADICAL_LEATHER = '⾰';
public const char KANGXI_RADICAL_LEEK = '⾲';
public const char KANGXI_RADICAL_LEGS = '⼉';
public const char KANGXI_RADICAL_LID = '⼇';
public const char KANGXI_RADICAL_LIFE = '⽣';
public const char KANGXI_RADICAL_LINE = '⼁';
public const char KANGXI_RADICAL_LONG = '⾧';
public const char KANGXI_RADICAL_LONG_STRIDE = '⼵';
public const char KANGXI_RADICAL_MAN = '⼈';
public const char KANGXI_RADICAL_MEAT = '⾁';
public const char KANGXI_RADICAL_MELON = '⽠';
public const char KANGXI_RADICAL_MILLET = '⿉';
public const char KANGXI_RADICAL_MINISTER = '⾂';
public const char KANGXI_RADICAL_MOON = '⽉';
public const char KANGXI_RADICAL_MORNING = '⾠';
public const char KANGXI_RADICAL_MORTAR = '⾅';
public const char KANGXI_RADICAL_MOUND = '⾩';
public const char KANGXI_RADICAL_MOUNTAIN = '⼭';
public const char KANGXI_RADICAL_MOUTH = '⼝';
public const char KANGXI_RADICAL_NET = '⽹';
public const char KANGXI_RADICAL_NOSE = '⿐';
public const char KANGXI_RADICAL_NOT = '⽆';
public const char KANGXI_RADICAL_OLD = '⽼';
/// <summary>
/// Worked example: KANGXI_RADICAL_ONE is U+2F00, and normalizing a string holding it with FormKC
/// yields U+4E00. Comparing the normalized text with this constant therefore gives false, even
/// though both show the same single stroke.
/// </summary>
public const char KANGXI_RADICAL_ONE = '⼀';
public const char KANGXI_RADICAL_ONESELF = '⼰';
public const char KANGXI_RADICAL_OPEN_BOX = '⼐';
public const char KANGXI_RADICAL_OPPOSE = '⾇';
public const char KANGXI_RADICAL_PIG = '⾗';
public const char KANGXI_RADICAL_PLOW = '⽾';
public const char KANGXI_RADICAL_POWER = '⼒';
public const char KANGXI_RADICAL_PRIVATE = '⼛';
public const char KANGXI_RADICAL_PROFOUND = '⽞';
public const char KANGXI_RADICAL_RAIN = '⾬';
public const char KANGXI_RADICAL_RAP = '⽁';
public const char KANGXI_RADICAL_RAT = '⿏';
public const char KANGXI_RADICAL_RED = '⾚';
public const char KANGXI_RADICAL_RICE = '⽶';
public const char KANGXI_RADICAL_RIGHT_OPEN_BOX = '⼕';
public const char KANGXI_RADICAL_RIVER = '⼮';
public const char KANGXI_RADICAL_ROOF = '⼧';
public const char KANGXI_RADICAL_RUN = '⾛';
public const char KANGXI_RADICAL_SACRIFICIAL_WINE = '⾿';
public const char KANGXI_RADICAL_SALT = '⿄';
public const char KANGXI_RADICAL_SAY = '⽈';
public const char KANGXI_RADICAL_SCHOLAR = '⼠';
public const char KANGXI_RADICAL_SCRIPT = '⽂';
public const char KANGXI_RADICAL_SEAL = '⼙';
public const char KANGXI_RADICAL_SECOND = '⼄';
public const char KANGXI_RADICAL_SEE = '⾒';
public const char KANGXI_RADICAL_SELF = '⾃';
public const char KANGXI_RADICAL_SHEEP = '⽺';
public const char KANGXI_RADICAL_SHELL = '⾙';
public const char KANGXI_RADICAL_SHOOT = '⼷';
public const char KANGXI_RADICAL_SHORT_TAILED_BIRD = '⾫';
public const char KANGXI_RADICAL_SHORT_THREAD = '⼳';
public const char KANGXI_RADICAL_SICKNESS = '⽧';
public const char KANGXI_RADICAL_SILK = '⽷';
public const char KANGXI_RADICAL_SKIN = '⽪';
public const char KANGXI_RADICAL_SLASH = '⼃';
public const char KANGXI_RADICAL_SLAVE = '⾪';
public const char KANGXI_RADICAL_SLICE = '⽚';
public const char KANGXI_RADICAL_SMALL = '⼩';
public const char KANGXI_RADICAL_SNOUT = '⼹';
public const char KANGXI_RADICAL_SOUND = '⾳';
public const char KANGXI_RADICAL_SPEAR = '⽭';
public const char KANGXI_RADICAL_SPEECH = '⾔';
public const char KANGXI_RADICAL_SPIRIT = '⽰';
public const char KANGXI_RADICAL_SPOON = '⼔';
public const char KANGXI_RADICAL_SPROUT = '⼬';
public const char KANGXI_RADICAL_SQUARE = '⽅';
public const char KANGXI_RADICAL_STAND = '⽴';
public const char KANGXI_RADICAL_STEAM = '⽓';
public const char KANGXI_RADICAL_STEP = '⼻';
public const char KANGXI_RADICAL_STONE = '⽯';
public const char KANGXI_RADICAL_STOP = '⽌';
public const char KANGXI_RADICAL_STOPPING = '⾉';
public const char KANGXI_RADICAL_SUN = '⽇';
public const char KANGXI_RADICAL_SWEET = '⽢';
public const char KANGXI_RADICAL_TABLE = '⼏';
public const char KANGXI_RADICAL_TALL = '⾼';
public const char KANGXI_RADICAL_TANNED_LEATHER = '⾱';
public const char KANGXI_RADICAL_TEN = '⼗';
public const char KANGXI_RADICAL_TIGER = '⾌';
public const char KANGXI_RADICAL_TILE = '⽡';
public const char KANGXI_RADICAL_TONGUE = '⾆';
public const char KANGXI_RADICAL_TOOTH = '⿒';
public const char KANGXI_RADICAL_TRACK = '⽱';
public const char KANGXI_RADICAL_TREE = '⽊';
public const char KANGXI_RADICAL_TRIPOD = '⿍';
public const char KANGXI_RADICAL_TURBAN = '⼱';
public const char KANGXI_RADICAL_TURTLE = '⿔';
public const char KANGXI_RADICAL_TWO = '⼆';
public const char KANGXI_RADICAL_TWO_HANDS = '⼶';
public const char KANGXI_RADICAL_USE = '⽤';
public const char KANGXI_RADICAL_VALLEY = '⾕';
public const char KANGXI_RADICAL_VILLAGE = '⾥';
public const char KANGXI_RADICAL_WALK = '⾡';
public const char KANGXI_RADICAL_WALK_ENCLOSURE = '⾏';
public const char KANGXI_RADICAL_WATER = '⽔';
public const char KANGXI_RADICAL_WEAPON = '⽎';
public const char KANGXI_RADICAL_WEST = '⾑';
public const char KANGXI_RADICAL_WHEAT = '⿆';
public const char KANGXI_RADICAL_WHITE = '⽩';
public const char KANGXI_RADICAL_WIND = '⾵';
public const char KANGXI_RADICAL_WINE = '⾣';
public const char KANGXI_RADICAL_WOMAN = '⼥';
public const char KANGXI_RADICAL_WORK = '⼯';
public const char KANGXI_RADICAL_WRAP = '⼓';
public const char KANGXI_RADICAL_WRONG = '⾮';
public const char KANGXI_RADICAL_YELLOW = '⿈';
/// <summary>
/// AI_LENGTH_MARK and LENGTH_MARK are combining marks used by canonical decomposition. Under
/// NormalizationForm.FormD, KANNADA_VOWEL_SIGN_AI becomes VOWEL_SIGN_E followed by AI_LENGTH_MARK,
/// and FormC joins the pair again, so the normalization form of a string decides whether it
/// contains this constant.
/// </summary>
public const char KANNADA_AI_LENGTH_MARK = 'ೖ';
/// <summary>
/// Kannada digits occupy ten consecutive code points starting at KANNADA_DIGIT_ZERO, so a digit's
/// value is its distance from ZERO: KANNADA_DIGIT_SEVEN - KANNADA_DIGIT_ZERO is 7. The constants
/// are listed by name, so their order here carries no numeric information.
/// </summary>
public const char KANNADA_DIGIT_EIGHT = '೮';
public const char KANNADA_DIGIT_FIVE = '೫';
public const char KANNADA_DIGIT_FOUR = '೪';
public const char KANNADA_DIGIT_NINE = '೯';
public const char KANNADA_DIGIT_ONE = '೧';
public const char KANNADA_DIGIT_SEVEN = '೭';
public const char KANNADA_DIGIT_SIX = '೬';
public const char KANNADA_DIGIT_THREE = '೩';
public const char KANNADA_DIGIT_TWO = '೨';
public const char KANNADA_DIGIT_ZERO = '೦';
/// <summary>
/// Under FormD, VOWEL_SIGN_EE and VOWEL_SIGN_II split into VOWEL_SIGN_E or VOWEL_SIGN_I followed by
/// this mark. A search for VOWEL_SIGN_EE alone misses text stored in decomposed form.
/// </summary>
public const char KANNADA_LENGTH_MARK = 'ೕ';
/// <summary>
/// Independent vowel letters such as A and AA stand on their own at the start of a syllable. The
/// VOWEL_SIGN constants below carry the same vowels as marks attached to a preceding consonant.
/// </summary>
public const char KANNADA_LETTER_A = 'ಅ';
public const char KANNADA_LETTER_AA = 'ಆ';
public const char KANNADA_LETTER_AI = 'ಐ';
public const char KANNADA_LETTER_AU = 'ಔ';
public const char KANNADA_LETTER_BA = 'ಬ';
public const char KANNADA_LETTER_BHA = 'ಭ';
public const char KANNADA_LETTER_CA = 'ಚ';
public const char KANNADA_LETTER_CHA = 'ಛ';
public const char KANNADA_LETTER_DA = 'ದ';
public const char KANNADA_LETTER_DDA = 'ಡ';
public const char KANNADA_LETTER_DDHA = 'ಢ';
public const char KANNADA_LETTER_DHA = 'ಧ';
public const char KANNADA_LETTER_E = 'ಎ';
public const char KANNADA_LETTER_EE = 'ಏ';
public const char KANNADA_LETTER_FA = 'ೞ';
public const char KANNADA_LETTER_GA = 'ಗ';
public const char KANNADA_LETTER_GHA = 'ಘ';
public const char KANNADA_LETTER_HA = 'ಹ';
public const char KANNADA_LETTER_I = 'ಇ';
public const char KANNADA_LETTER_II = 'ಈ';
public const char KANNADA_LETTER_JA = 'ಜ';
public const char KANNADA_LETTER_JHA = 'ಝ';
public const char KANNADA_LETTER_KA = 'ಕ';
public const char KANNADA_LETTER_KHA = 'ಖ';
public const char KANNADA_LETTER_LA = 'ಲ';
public const char KANNADA_LETTER_LLA = 'ಳ';
public const char KANNADA_LETTER_MA = 'ಮ';
public const char KANNADA_LETTER_NA = 'ನ';
public const char KANNADA_LETTER_NGA = 'ಙ';
public const char KANNADA_LETTER_NNA = 'ಣ';
public const char KANNADA_LETTER_NYA = 'ಞ';
public const char KANNADA_LETTER_O = 'ಒ';
public const char KANNADA_LETTER_OO = 'ಓ';
public const char KANNADA_LETTER_PA = 'ಪ';
public const char KANNADA_LETTER_PHA = 'ಫ';
public const char KANNADA_LETTER_RA = 'ರ';
public const char KANNADA_LETTER_RRA = 'ಱ';
public const char KANNADA_LETTER_SA = 'ಸ';
public const char KANNADA_LETTER_SHA = 'ಶ';
public const char KANNADA_LETTER_SSA = 'ಷ';
public const char KANNADA_LETTER_TA = 'ತ';
public const char KANNADA_LETTER_THA = 'ಥ';
public const char KANNADA_LETTER_TTA = 'ಟ';
public const char KANNADA_LETTER_TTHA = 'ಠ';
public const char KANNADA_LETTER_U = 'ಉ';
public const char KANNADA_LETTER_UU = 'ಊ';
public const char KANNADA_LETTER_VA = 'ವ';
public const char KANNADA_LETTER_VOCALIC_L = 'ಌ';
public const char KANNADA_LETTER_VOCALIC_LL = 'ೡ';
public const char KANNADA_LETTER_VOCALIC_R = 'ಋ';
public const char KANNADA_LETTER_VOCALIC_RR = 'ೠ';
public const char KANNADA_LETTER_YA = 'ಯ';
/// <summary>
/// The SIGN_ prefix does not fix the category. ANUSVARA, NUKTA, VIRAMA and VISARGA are combining
/// marks, so char.IsLetter is false for them, while AVAGRAHA is a letter (Lo) and char.IsLetter
/// returns true.
/// </summary>
public const char KANNADA_SIGN_ANUSVARA = 'ಂ';
public const char KANNADA_SIGN_AVAGRAHA = 'ಽ';
public const char KANNADA_SIGN_NUKTA = '಼';
/// <summary>
/// VIRAMA removes the inherent vowel of the consonant before it. The sequence LETTER_KA,
/// SIGN_VIRAMA, LETTER_SSA is rendered as one conjunct yet is still three chars in the string, so
/// char counts do not equal visible glyphs.
/// </summary>
public const char KANNADA_SIGN_VIRAMA = '್';
public const char KANNADA_SIGN_VISARGA = 'ಃ';
/// <summary>
/// Vowel signs are stored after the consonant they modify. Each is a mark, so cutting a string
/// between a consonant and its vowel sign splits one visible syllable in two.
/// </summary>
public const char KANNADA_VOWEL_SIGN_AA = 'ಾ';
public const char KANNADA_VOWEL_SIGN_AI = 'ೈ';
public const char KANNADA_VOWEL_SIGN_AU = 'ೌ';
public const char KANNADA_VOWEL_SIGN_E = 'ೆ';
public const char KANNADA_VOWEL_SIGN_EE = 'ೇ';
public const char KANNADA_VOWEL_SIGN_I = 'ಿ';
public const char KANNADA_VOWEL_SIGN_II = 'ೀ';
/// <summary>
/// Under FormD, VOWEL_SIGN_O becomes VOWEL_SIGN_E plus VOWEL_SIGN_UU. VOWEL_SIGN_OO becomes
/// VOWEL_SIGN_O plus LENGTH_MARK and then decomposes again, so that one char expands to three.
/// </summary>
public const char KANNADA_VOWEL_SIGN_O = 'ೊ';
public const char KANNADA_VOWEL_SIGN_OO = 'ೋ';
public const char KANNADA_VOWEL_SIGN_U = 'ು';
public const char KANNADA_VOWEL_SIGN_UU = 'ೂ';
public const char KANNADA_VOWEL_SIGN_VOCALIC_R = 'ೃ';
public const char KANNADA_VOWEL_SIGN_VOCALIC_RR = 'ೄ';
/// <summary>
/// The KATAKANA_ names span several categories: DIGRAPH_KOTO is a letter, DOUBLE_HYPHEN is dash
/// punctuation, PROLONGED_SOUND_MARK and both ITERATION_MARK constants are modifier letters, the
/// two sound marks are modifier symbols, and MIDDLE_DOT is other punctuation. Filter by
/// char.GetUnicodeCategory, not by name.
/// </summary>
public const char KATAKANA_DIGRAPH_KOTO = 'ヿ';
public const char KATAKANA_HIRAGANA_DOUBLE_HYPHEN = '゠';
public const char KATAKANA_HIRAGANA_PROLONGED_SOUND_MARK = 'ー';
public const char KATAKANA_HIRAGANA_SEMI_VOICED_SOUND_MARK = '゜';
/// <summary>
/// VOICED_SOUND_MARK and SEMI_VOICED_SOUND_MARK are spacing symbols, not the combining marks U+3099
/// and U+309A. KATAKANA_LETTER_KA followed by this constant therefore does not compare equal to
/// KATAKANA_LETTER_GA, even after FormC normalization.
/// </summary>
public const char KATAKANA_HIRAGANA_VOICED_SOUND_MARK = '゛';
public const char KATAKANA_ITERATION_MARK = 'ヽ';
public const char KATAKANA_LETTER_A = 'ア';
public const char KATAKANA_LETTER_BA = 'バ';
public const char KATAKANA_LETTER_BE = 'ベ';
public const char KATAKANA_LETTER_BI = 'ビ';
public const char KATAKANA_LETTER_BO = 'ボ';
public const char KATAKANA_LETTER_BU = 'ブ';
public const char KATAKANA_LETTER_DA = 'ダ';
public const char KATAKANA_LETTER_DE = 'デ';
public const char KATAKANA_LETTER_DI = 'ヂ';
public const char KATAKANA_LETTER_DO = 'ド';
public const char KATAKANA_LETTER_DU = 'ヅ';
public const char KATAKANA_LETTER_E = 'エ';
/// <summary>
/// Voiced letters such as GA have canonical decompositions: FormD turns KATAKANA_LETTER_GA into
/// KATAKANA_LETTER_KA followed by U+3099. A decomposed string then holds two chars where this
/// constant is one.
/// </summary>
public const char KATAKANA_LETTER_GA = 'ガ';
public const char KATAKANA_LETTER_GE = 'ゲ';
public const char KATAKANA_LETTER_GI = 'ギ';
public const char KATAKANA_LETTER_GO = 'ゴ';
public const char KATAKANA_LETTER_GU = 'グ';
public const char KATAKANA_LETTER_HA = 'ハ';
public const char KATAKANA_LETTER_HE = 'ヘ';
public const char KATAKANA_LETTER_HI = 'ヒ';
public const char KATAKANA_LETTER_HO = 'ホ';
public const char KATAKANA_LETTER_HU = 'フ';
public const char KATAKANA_LETTER_I = 'イ';
public const char KATAKANA_LETTER_KA = 'カ';
public const char KATAKANA_LETTER_KE = 'ケ';
public const char KATAKANA_LETTER_KI = 'キ';
public const char KATAKANA_LETTER_KO = 'コ';
public const char KATAKANA_LETTER_KU = 'ク';
public const char KATAKANA_LETTER_MA = 'マ';
public const char KATAKANA_LETTER_ME = 'メ';
public const char KATAKANA_LETTER_MI = 'ミ';
public const char KATAKANA_LETTER_MO = 'モ';
public const char KATAKANA_LETTER_MU = 'ム';
public const char KATAKANA_LETTER_N = 'ン';
public const char KATAKANA_LETTER_NA = 'ナ';
public const char KATAKANA_LETTER_NE = 'ネ';
public const char KATAKANA_LETTER_NI = 'ニ';
public const char KATAKANA_LETTER_NO = 'ノ';
public const char KATAKANA_LETTER_NU = 'ヌ';
public const char KATAKANA_LETTER_O = 'オ';
/// <summary>
/// Under FormD, KATAKANA_LETTER_PA becomes KATAKANA_LETTER_HA followed by the combining semi-voiced
/// mark U+309A, so PA and HA share a base character after decomposition.
/// </summary>
public const char KATAKANA_LETTER_PA = 'パ';
public const char KATAKANA_LETTER_PE = 'ペ';
public const char KATAKANA_LETTER_PI = 'ピ';
public const char KATAKANA_LETTER_PO = 'ポ';
public const char KATAKANA_LETTER_PU = 'プ';
public const char KATAKANA_LETTER_RA = 'ラ';
public const char KATAKANA_LETTER_RE = 'レ';
public const char KATAKANA_LETTER_RI = 'リ';
public const char KATAKANA_LETTER_RO = 'ロ';
public const char KATAKANA_LETTER_RU = 'ル';
public const char KATAKANA_LETTER_SA = 'サ';
public const char KATAKANA_LETTER_SE = 'セ';
public const char KATAKANA_LETTER_SI = 'シ';
/// <summary>
/// Small letters come from two blocks. SMALL_KU, SI, SU, TO, NU, the HA row, MU and the RA row come
/// from the Katakana Phonetic Extensions block, while SMALL_A, KA, TU, WA and the rest sit in the
/// main Katakana block. No fixed offset maps a full-size letter to its small form, so use these
/// named constants.
/// </summary>
public const char KATAKANA_LETTER_SMALL_A = 'ァ';
public const char KATAKANA_LETTER_SMALL_E = 'ェ';
public const char KATAKANA_LETTER_SMALL_HA = 'ㇵ';
public const char KATAKANA_LETTER_SMALL_HE = 'ㇸ';
public const char KATAKANA_LETTER_SMALL_HI = 'ㇶ';
public const char KATAKANA_LETTER_SMALL_HO = 'ㇹ';
public const char KATAKANA_LETTER_SMALL_HU = 'ㇷ';
public const char KATAKANA_LETTER_SMALL_I = 'ィ';
public const char KATAKANA_LETTER_SMALL_KA = 'ヵ';
public const char KATAKANA_LETTER_SMALL_KE = 'ヶ';
public const char KATAKANA_LETTER_SMALL_KU = 'ㇰ';
public const char KATAKANA_LETTER_SMALL_MU = 'ㇺ';
public const char KATAKANA_LETTER_SMALL_NU = 'ㇴ';
public const char KATAKANA_LETTER_SMALL_O = 'ォ';
public const char KATAKANA_LETTER_SMALL_RA = 'ㇻ';
public const char KATAKANA_LETTER_SMALL_RE = 'ㇾ';
public const char KATAKANA_LETTER_SMALL_RI = 'ㇼ';
public const char KATAKANA_LETTER_SMALL_RO = 'ㇿ';
public const char KATAKANA_LETTER_SMALL_RU = 'ㇽ';
public const char KATAKANA_LETTER_SMALL_SI = 'ㇱ';
public const char KATAKANA_LETTER_SMALL_SU = 'ㇲ';
public const char KATAKANA_LETTER_SMALL_TO = 'ㇳ';
public const char KATAKANA_LETTER_SMALL_TU = 'ッ';
public const char KATAKANA_LETTER_SMALL_U = 'ゥ';
public const char KATAKANA_LETTER_SMALL_WA = 'ヮ';
public const char KATAKANA_LETTER_SMALL_YA = 'ャ';
public const char KATAKANA_LETTER_SMALL_YO = 'ョ';
public const char KATAKANA_LETTER_SMALL_YU = 'ュ';
public const char KATAKANA_LETTER_SO = 'ソ';
public const char KATAKANA_LETTER_SU = 'ス';
public const char KATAKANA_LETTER_TA = 'タ';
public const char KATAKANA_LETTER_TE = 'テ';
public const char KATAKANA_LETTER_TI = 'チ';
public const char KATAKANA_LETTER_TO = 'ト';
public const char KATAKANA_LETTER_TU = 'ツ';
public const char KATAKANA_LETTER_U = 'ウ';
/// <summary>
/// VA, VI, VE and VO decompose under FormD into WA, WI, WE or WO followed by U+3099, and VU
/// decomposes into U followed by U+3099.
/// </summary>
public const char KATAKANA_LETTER_VA = 'ヷ';
public const char KATAKANA_LETTER_VE = 'ヹ';
public const char KATAKANA_LETTER_VI = 'ヸ';
public const char KATAKANA_LETTER_VO = 'ヺ';
public const char KATAKANA_LETTER_VU = 'ヴ';
public const char KATAKANA_LETTER_WA = 'ワ';
public const char KATAKANA_LETTER_WE = 'ヱ';
public const char KATAKANA_LETTER_WI = 'ヰ';
public const char KATAKANA_LETTER_WO = 'ヲ';
public const char KATAKANA_LETTER_YA = 'ヤ';
public const char KATAKANA_LETTER_YO = 'ヨ';
public const char KATAKANA_LETTER_YU = 'ユ';
public const char KATAKANA_LETTER_ZA = 'ザ';
public const char KATAKANA_LETTER_ZE = 'ゼ';
public const char KATAKANA_LETTER_ZI = 'ジ';
public const char KATAKANA_LETTER_ZO = 'ゾ';
public const char KATAKANA_LETTER_ZU = 'ズ';
public const char KATAKANA_MIDDLE_DOT = '・';
public const char KATAKANA_VOICED_ITERATION_MARK = 'ヾ';
/// <summary>
/// Its glyph matches the Latin capital K in most fonts, so the source text alone cannot show which
/// code point it holds. Check (int)KELVIN_SIGN before relying on it in ordinal comparisons.
/// </summary>
public const char KELVIN_SIGN = 'K';
/// <summary>
/// KEYBOARD is an other symbol (So), neither letter nor digit, so char.IsLetterOrDigit returns
/// false for it.
/// </summary>
public const char KEYBOARD = '⌨';
/// <summary>
/// The riel symbol is a currency symbol, so char.GetUnicodeCategory returns
/// UnicodeCategory.CurrencySymbol for it.
/// </summary>
public const char KHMER_CURRENCY_SYMBOL_RIEL = '៛';
/// <summary>
/// Khmer digits, like the Kannada ones, are ten consecutive code points starting at
/// KHMER_DIGIT_ZERO. KHMER_DIGIT_FOUR - KHMER_DIGIT_ZERO is 4, and char.IsDigit is true for each of
/// them.
/// </summary>
public const char KHMER_DIGIT_EIGHT = '៨';
public const char KHMER_DIGIT_FIVE = '៥';
public const char KHMER_DIGIT_FOUR = '៤';
public const char KHMER_DIGIT_NINE = '៩';
public const char KHMER_DIGIT_ONE = '១';
public const char KHMER_DIGIT_SEVEN = '៧';
public const char KHMER_DIGIT_SIX = '៦';
public const char KHMER_DIGIT_THREE = '៣';
public const char KHMER_DIGIT_TWO = '២';
public const char KHMER_DIGIT_ZERO = '០';
/// <summary>
/// Khmer independent vowels are letters, so char.IsLetter is true for them. The VOWEL_SIGN
/// constants at the end of the class are marks written after a consonant.
/// </summary>
public const char KHMER_INDEPENDENT_VOWEL_LY = 'ឭ';
public const char KHMER_INDEPENDENT_VOWEL_LYY = 'ឮ';
public const char KHMER_INDEPENDENT_VOWEL_QAA = 'ឤ';
public const char KHMER_INDEPENDENT_VOWEL_QAI = 'ឰ';
public const char KHMER_INDEPENDENT_VOWEL_QAQ = 'ឣ';
public const char KHMER_INDEPENDENT_VOWEL_QAU = 'ឳ';
public const char KHMER_INDEPENDENT_VOWEL_QE = 'ឯ';
public const char KHMER_INDEPENDENT_VOWEL_QI = 'ឥ';
public const char KHMER_INDEPENDENT_VOWEL_QII = 'ឦ';
public const char KHMER_INDEPENDENT_VOWEL_QOO_TYPE_ONE = 'ឱ';
public const char KHMER_INDEPENDENT_VOWEL_QOO_TYPE_TWO = 'ឲ';
public const char KHMER_INDEPENDENT_VOWEL_QU = 'ឧ';
public const char KHMER_INDEPENDENT_VOWEL_QUK = 'ឨ';
public const char KHMER_INDEPENDENT_VOWEL_QUU = 'ឩ';
public const char KHMER_INDEPENDENT_VOWEL_QUUV = 'ឪ';
public const char KHMER_INDEPENDENT_VOWEL_RY = 'ឫ';
public const char KHMER_INDEPENDENT_VOWEL_RYY = 'ឬ';
public const char KHMER_LETTER_BA = 'ប';
public const char KHMER_LETTER_CA = 'ច';
public const char KHMER_LETTER_CHA = 'ឆ';
public const char KHMER_LETTER_CHO = 'ឈ';
public const char KHMER_LETTER_CO = 'ជ';
public const char KHMER_LETTER_DA = 'ដ';
public const char KHMER_LETTER_DO = 'ឌ';
public const char KHMER_LETTER_HA = 'ហ';
public const char KHMER_LETTER_KA = 'ក';
public const char KHMER_LETTER_KHA = 'ខ';
public const char KHMER_LETTER_KHO = 'ឃ';
public const char KHMER_LETTER_KO = 'គ';
public const char KHMER_LETTER_LA = 'ឡ';
public const char KHMER_LETTER_LO = 'ល';
public const char KHMER_LETTER_MO = 'ម';
public const char KHMER_LETTER_NGO = 'ង';
public const char KHMER_LETTER_NNO = 'ណ';
public const char KHMER_LETTER_NO = 'ន';
public const char KHMER_LETTER_NYO = 'ញ';
public const char KHMER_LETTER_PHA = 'ផ';
public const char KHMER_LETTER_PHO = 'ភ';
public const char KHMER_LETTER_PO = 'ព';
public const char KHMER_LETTER_QA = 'អ';
public const char KHMER_LETTER_RO = 'រ';
public const char KHMER_LETTER_SA = 'ស';
public const char KHMER_LETTER_SHA = 'ឝ';
public const char KHMER_LETTER_SSO = 'ឞ';
public const char KHMER_LETTER_TA = 'ត';
public const char KHMER_LETTER_THA = 'ថ';
public const char KHMER_LETTER_THO = 'ធ';
public const char KHMER_LETTER_TO = 'ទ';
public const char KHMER_LETTER_TTHA = 'ឋ';
public const char KHMER_LETTER_TTHO = 'ឍ';
public const char KHMER_LETTER_VO = 'វ';
public const char KHMER_LETTER_YO = 'យ';
/// <summary>
/// KHMER_SIGN_ names mix categories. NIKAHIT and REAHMUK are marks that follow a consonant, KHAN
/// and BARIYOOSAN are punctuation, and LEK_TOO is a modifier letter, so the prefix is no guide to
/// how a character behaves.
/// </summary>
public const char KHMER_SIGN_AHSDA = '៏';
public const char KHMER_SIGN_ATTHACAN = '៝';
public const char KHMER_SIGN_AVAKRAHASANYA = 'ៜ';
public const char KHMER_SIGN_BANTOC = '់';
public const char KHMER_SIGN_BARIYOOSAN = '៕';
public const char KHMER_SIGN_BATHAMASAT = '៓';
public const char KHMER_SIGN_BEYYAL = '៘';
public const char KHMER_SIGN_CAMNUC_PII_KUUH = '៖';
/// <summary>
/// COENG followed by a consonant selects that consonant's subscript form under the one before it.
/// LETTER_KA, SIGN_COENG, LETTER_RO is three chars shown as one cluster, so counting or cutting by
/// char splits visible clusters.
/// </summary>
public const char KHMER_SIGN_COENG = '្';
public const char KHMER_SIGN_KAKABAT = '៎';
public const char KHMER_SIGN_KHAN = '។';
public const char KHMER_SIGN_KOOMUUT = '៚';
public const char KHMER_SIGN_LEK_TOO = 'ៗ';
public const char KHMER_SIGN_MUUSIKATOAN = '៉';
public const char KHMER_SIGN_NIKAHIT = 'ំ';
public const char KHMER_SIGN_PHNAEK_MUAN = '៙';
public const char KHMER_SIGN_REAHMUK = 'ះ';
public const char KHMER_SIGN_ROBAT = '៌';
public const char KHMER_SIGN_SAMYOK_SANNYA = '័';
public const char KHMER_SIGN_TOANDAKHIAT = '៍';
public const char KHMER_SIGN_TRIISAP = '៊';
public const char KHMER_SIGN_VIRIAM = '៑';
public const char KHMER_SIGN_YUUKALEAPINTU = 'ៈ';
/// <summary>
/// The KHMER_SYMBOL_ constants ending in KOET or ROC, together with PATHAMASAT and TUTEYASAT, come
/// from the Khmer Symbols block, apart from the main Khmer block that holds the letters. A range
/// check over the main block alone misses them.
/// </summary>
public const char KHMER_SYMBOL_BEI_KOET = '᧣';
public const char KHMER_SYMBOL_BEI_ROC = '᧳';
public const char KHMER_SYMBOL_BUON_KOET = '᧤';
public const char KHMER_SYMBOL_BUON_ROC = '᧴';
public const char KHMER_SYMBOL_DAP_BEI_KOET = '᧭';
public const char KHMER_SYMBOL_DAP_BEI_ROC = '᧽';
public const char KHMER_SYMBOL_DAP_BUON_KOET = '᧮';
public const char KHMER_SYMBOL_DAP_BUON_ROC = '᧾';
public const char KHMER_SYMBOL_DAP_KOET = '᧪';
public const char KHMER_SYMBOL_DAP_MUOY_KOET = '᧫';
public const char KHMER_SYMBOL_DAP_MUOY_ROC = '᧻';
public const char KHMER_SYMBOL_DAP_PII_KOET = '᧬';
public const char KHMER_SYMBOL_DAP_PII_ROC = '᧼';
public const char KHMER_SYMBOL_DAP_PRAM_KOET = '᧯';
public const char KHMER_SYMBOL_DAP_PRAM_ROC = '᧿';
public const char KHMER_SYMBOL_DAP_ROC = '᧺';
/// <summary>
/// The LEK_ATTAK symbols lie next to the digits in the main Khmer block but are not decimal digits.
/// char.IsDigit returns false for them, and the ZERO-offset arithmetic used for the digits does not
/// apply.
/// </summary>
public const char KHMER_SYMBOL_LEK_ATTAK_BEI = '៳';
public const char KHMER_SYMBOL_LEK_ATTAK_BUON = '៴';
public const char KHMER_SYMBOL_LEK_ATTAK_MUOY = '៱';
public const char KHMER_SYMBOL_LEK_ATTAK_PII = '៲';
public const char KHMER_SYMBOL_LEK_ATTAK_PRAM = '៵';
public const char KHMER_SYMBOL_LEK_ATTAK_PRAM_BEI = '៸';
public const char KHMER_SYMBOL_LEK_ATTAK_PRAM_BUON = '៹';
public const char KHMER_SYMBOL_LEK_ATTAK_PRAM_MUOY = '៶';
public const char KHMER_SYMBOL_LEK_ATTAK_PRAM_PII = '៷';
public const char KHMER_SYMBOL_LEK_ATTAK_SON = '៰';
public const char KHMER_SYMBOL_MUOY_KOET = '᧡';
public const char KHMER_SYMBOL_MUOY_ROC = '᧱';
public const char KHMER_SYMBOL_PATHAMASAT = '᧠';
public const char KHMER_SYMBOL_PII_KOET = '᧢';
public const char KHMER_SYMBOL_PII_ROC = '᧲';
public const char KHMER_SYMBOL_PRAM_BEI_KOET = '᧨';
public const char KHMER_SYMBOL_PRAM_BEI_ROC = '᧸';
public const char KHMER_SYMBOL_PRAM_BUON_KOET = '᧩';
public const char KHMER_SYMBOL_PRAM_BUON_ROC = '᧹';
public const char KHMER_SYMBOL_PRAM_KOET = '᧥';
public const char KHMER_SYMBOL_PRAM_MUOY_KOET = '᧦';
public const char KHMER_SYMBOL_PRAM_MUOY_ROC = '᧶';
public const char KHMER_SYMBOL_PRAM_PII_KOET = '᧧';
public const char KHMER_SYMBOL_PRAM_PII_ROC = '᧷';
public const char KHMER_SYMBOL_PRAM_ROC = '᧵';
public const char KHMER_SYMBOL_TUTEYASAT = '᧰';
public const char KHMER_VOWEL_INHERENT_AA = '\u17B5';
public const char KHMER_VOWEL_INHERENT_AQ = '\u17B4';
/// <summary>
/// Khmer vowel signs are stored after their consonant even when, like VOWEL_SIGN_E, they are drawn
/// to its left. The order in memory therefore differs from the visual order.
/// </summary>
public const char KHMER_VOWEL_SIGN_AA = 'ា';
public const char KHMER_VOWEL_SIGN_AE = 'ែ';
public const char KHMER_VOWEL_SIGN_AI = 'ៃ';
public const char KHMER_VOWEL_SIGN_AU = 'ៅ';
public const char KHMER_VOWEL_SIGN_E = 'េ';
public const char KHMER_VOWEL_SIGN_I = 'ិ';
public const char KHMER_VOWEL_SIGN_IE = 'ៀ';
public const char KHMER_VOWEL_SIGN_II = 'ី';
public const char KHMER_VOWEL_SIGN_OE = 'ើ';
public const char KHMER_VOWEL_SIGN_OO = 'ោ';
public const char KHMER_VOWEL_SIGN_U = 'ុ';
public const char KHMER_VOWEL_SIGN_UA = 'ួ';
public const char KHMER_VOWEL_SIGN_UU = 'ូ';
public const char KHMER_VOWEL_SIGN_Y = 'ឹ';
public const char KHMER_VOWEL_SIGN_YA = 'ឿ';
public const char KHMER_VOWEL_SIGN_YY = 'ឺ';
/// <summary>
/// KIP_SIGN is also a currency symbol, so code that recognizes currency through
/// char.GetUnicodeCategory treats it the same way as the riel symbol.
/// </summary>
public const char KIP_SIGN = '₭';
public const char KOREAN_STANDARD_SYMBOL = '㉿';
}
}
}
