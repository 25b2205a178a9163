namespace UnicodeNs
{
    public partial class Unicode
    {
        // class M contains all characters in range of that letter
        public partial class M
        {
            // Macron.
            public const char MACRON = (char)0x0000AF;

            // Malayalam au length mark.
            public const char MALAYALAM_AU_LENGTH_MARK = (char)0x000D57;

            // Malayalam digit eight.
            public const char MALAYALAM_DIGIT_EIGHT = (char)0x000D6E;

            // Malayalam digit five.
            public const char MALAYALAM_DIGIT_FIVE = (char)0x000D6B;

            // Malayalam digit four.
            public const char MALAYALAM_DIGIT_FOUR = (char)0x000D6A;

            // Malayalam digit nine.
            public const char MALAYALAM_DIGIT_NINE = (char)0x000D6F;

            // Malayalam digit one.
            public const char MALAYALAM_DIGIT_ONE = (char)0x000D67;

            // Malayalam digit seven.
            public const char MALAYALAM_DIGIT_SEVEN = (char)0x000D6D;

            // Malayalam digit six.
            public const char MALAYALAM_DIGIT_SIX = (char)0x000D6C;

            // Malayalam digit three.
            public const char MALAYALAM_DIGIT_THREE = (char)0x000D69;

            // Malayalam digit two.
            public const char MALAYALAM_DIGIT_TWO = (char)0x000D68;

            // Malayalam digit zero.
            public const char MALAYALAM_DIGIT_ZERO = (char)0x000D66;

            // Malayalam letter a.
            public const char MALAYALAM_LETTER_A = (char)0x000D05;

            // Malayalam letter aa.
            public const char MALAYALAM_LETTER_AA = (char)0x000D06;

            // Malayalam letter ai.
            public const char MALAYALAM_LETTER_AI = (char)0x000D10;

            // Malayalam letter au.
            public const char MALAYALAM_LETTER_AU = (char)0x000D14;

            // Malayalam letter ba.
            public const char MALAYALAM_LETTER_BA = (char)0x000D2C;

            // Malayalam letter bha.
            public const char MALAYALAM_LETTER_BHA = (char)0x000D2D;

            // Malayalam letter ca.
            public const char MALAYALAM_LETTER_CA = (char)0x000D1A;

            // Malayalam letter cha.
            public const char MALAYALAM_LETTER_CHA = (char)0x000D1B;

            // Malayalam letter da.
            public const char MALAYALAM_LETTER_DA = (char)0x000D26;

            // Malayalam letter dda.
            public const char MALAYALAM_LETTER_DDA = (char)0x000D21;

            // Malayalam letter ddha.
            public const char MALAYALAM_LETTER_DDHA = (char)0x000D22;

            // Malayalam letter dha.
            public const char MALAYALAM_LETTER_DHA = (char)0x000D27;

            // Malayalam letter e.
            public const char MALAYALAM_LETTER_E = (char)0x000D0E;

            // Malayalam letter ee.
            public const char MALAYALAM_LETTER_EE = (char)0x000D0F;

            // Malayalam letter ga.
            public const char MALAYALAM_LETTER_GA = (char)0x000D17;

            // Malayalam letter gha.
            public const char MALAYALAM_LETTER_GHA = (char)0x000D18;

            // Malayalam letter ha.
            public const char MALAYALAM_LETTER_HA = (char)0x000D39;

            // Malayalam letter i.
            public const char MALAYALAM_LETTER_I = (char)0x000D07;

            // Malayalam letter ii.
            public const char MALAYALAM_LETTER_II = (char)0x000D08;

            // Malayalam letter ja.
            public const char MALAYALAM_LETTER_JA = (char)0x000D1C;

            // Malayalam letter jha.
            public const char MALAYALAM_LETTER_JHA = (char)0x000D1D;

            // Malayalam letter ka.
            public const char MALAYALAM_LETTER_KA = (char)0x000D15;

            // Malayalam letter kha.
            public const char MALAYALAM_LETTER_KHA = (char)0x000D16;

            // Malayalam letter la.
            public const char MALAYALAM_LETTER_LA = (char)0x000D32;

            // Malayalam letter lla.
            public const char MALAYALAM_LETTER_LLA = (char)0x000D33;

            // Malayalam letter llla.
            public const char MALAYALAM_LETTER_LLLA = (char)0x000D34;

            // Malayalam letter ma.
            public const char MALAYALAM_LETTER_MA = (char)0x000D2E;

            // Malayalam letter na.
            public const char MALAYALAM_LETTER_NA = (char)0x000D28;

            // Malayalam letter nga.
            public const char MALAYALAM_LETTER_NGA = (char)0x000D19;

            // Malayalam letter nna.
            public const char MALAYALAM_LETTER_NNA = (char)0x000D23;

            // Malayalam letter nya.
            public const char MALAYALAM_LETTER_NYA = (char)0x000D1E;

            // Malayalam letter o.
            public const char MALAYALAM_LETTER_O = (char)0x000D12;

            // Malayalam letter oo.
            public const char MALAYALAM_LETTER_OO = (char)0x000D13;

            // Malayalam letter pa.
            public const char MALAYALAM_LETTER_PA = (char)0x000D2A;

            // Malayalam letter pha.
            public const char MALAYALAM_LETTER_PHA = (char)0x000D2B;

            // Malayalam letter ra.
            public const char MALAYALAM_LETTER_RA = (char)0x000D30;

            // Malayalam letter rra.
            public const char MALAYALAM_LETTER_RRA = (char)0x000D31;

            // Malayalam letter sa.
            public const char MALAYALAM_LETTER_SA = (char)0x000D38;

            // Malayalam letter sha.
            public const char MALAYALAM_LETTER_SHA = (char)0x000D36;

            // Malayalam letter ssa.
            public const char MALAYALAM_LETTER_SSA = (char)0x000D37;

            // Malayalam letter ta.
            public const char MALAYALAM_LETTER_TA = (char)0x000D24;

            // Malayalam letter tha.
            public const char MALAYALAM_LETTER_THA = (char)0x000D25;

            // Malayalam letter tta.
            public const char MALAYALAM_LETTER_TTA = (char)0x000D1F;

            // Malayalam letter ttha.
            public const char MALAYALAM_LETTER_TTHA = (char)0x000D20;

            // Malayalam letter u.
            public const char MALAYALAM_LETTER_U = (char)0x000D09;

            // Malayalam letter uu.
            public const char MALAYALAM_LETTER_UU = (char)0x000D0A;

            // Malayalam letter va.
            public const char MALAYALAM_LETTER_VA = (char)0x000D35;

            // Malayalam letter vocalic l.
            public const char MALAYALAM_LETTER_VOCALIC_L = (char)0x000D0C;

            // Malayalam letter vocalic ll.
            public const char MALAYALAM_LETTER_VOCALIC_LL = (char)0x000D61;

            // Malayalam letter vocalic r.
            public const char MALAYALAM_LETTER_VOCALIC_R = (char)0x000D0B;

            // Malayalam letter vocalic rr.
            public const char MALAYALAM_LETTER_VOCALIC_RR = (char)0x000D60;

            // Malayalam letter ya.
            public const char MALAYALAM_LETTER_YA = (char)0x000D2F;

            // Malayalam sign anusvara.
            public const char MALAYALAM_SIGN_ANUSVARA = (char)0x000D02;

            // Malayalam sign virama.
            public const char MALAYALAM_SIGN_VIRAMA = (char)0x000D4D;

            // Malayalam sign visarga.
            public const char MALAYALAM_SIGN_VISARGA = (char)0x000D03;

            // Malayalam vowel sign aa.
            public const char MALAYALAM_VOWEL_SIGN_AA = (char)0x000D3E;

            // Malayalam vowel sign ai.
            public const char MALAYALAM_VOWEL_SIGN_AI = (char)0x000D48;

            // Malayalam vowel sign au.
            public const char MALAYALAM_VOWEL_SIGN_AU = (char)0x000D4C;

            // Malayalam vowel sign e.
            public const char MALAYALAM_VOWEL_SIGN_E = (char)0x000D46;

            // Malayalam vowel sign ee.
            public const char MALAYALAM_VOWEL_SIGN_EE = (char)0x000D47;

            // Malayalam vowel sign i.
            public const char MALAYALAM_VOWEL_SIGN_I = (char)0x000D3F;

            // Malayalam vowel sign ii.
            public const char MALAYALAM_VOWEL_SIGN_II = (char)0x000D40;

            // Malayalam vowel sign o.
            public const char MALAYALAM_VOWEL_SIGN_O = (char)0x000D4A;

            // Malayalam vowel sign oo.
            public const char MALAYALAM_VOWEL_SIGN_OO = (char)0x000D4B;

            // Malayalam vowel sign u.
            public const char MALAYALAM_VOWEL_SIGN_U = (char)0x000D41;

            // Malayalam vowel sign uu.
            public const char MALAYALAM_VOWEL_SIGN_UU = (char)0x000D42;

            // Malayalam vowel sign vocalic r.
            public const char MALAYALAM_VOWEL_SIGN_VOCALIC_R = (char)0x000D43;

            // Male and female sign.
            public const char MALE_AND_FEMALE_SIGN = (char)0x0026A5;

            // Male sign.
            public const char MALE_SIGN = (char)0x002642;

            // Male with stroke and male and female sign.
            public const char MALE_WITH_STROKE_AND_MALE_AND_FEMALE_SIGN = (char)0x0026A7;

            // Male with stroke sign.
            public const char MALE_WITH_STROKE_SIGN = (char)0x0026A6;

            // Maltese cross.
            public const char MALTESE_CROSS = (char)0x002720;

            // Marriage symbol.
            public const char MARRIAGE_SYMBOL = (char)0x0026AD;

            // Masculine ordinal indicator.
            public const char MASCULINE_ORDINAL_INDICATOR = (char)0x0000BA;

            // Masu mark.
            public const char MASU_MARK = (char)0x00303C;

            // Mathematical left angle bracket.
            public const char MATHEMATICAL_LEFT_ANGLE_BRACKET = (char)0x0027E8;

            // Mathematical left double angle bracket.
            public const char MATHEMATICAL_LEFT_DOUBLE_ANGLE_BRACKET = (char)0x0027EA;

            // Mathematical left white square bracket.
            public const char MATHEMATICAL_LEFT_WHITE_SQUARE_BRACKET = (char)0x0027E6;

            // Mathematical right angle bracket.
            public const char MATHEMATICAL_RIGHT_ANGLE_BRACKET = (char)0x0027E9;

            // Mathematical right double angle bracket.
            public const char MATHEMATICAL_RIGHT_DOUBLE_ANGLE_BRACKET = (char)0x0027EB;

            // Mathematical right white square bracket.
            public const char MATHEMATICAL_RIGHT_WHITE_SQUARE_BRACKET = (char)0x0027E7;

            // Measured angle.
            public const char MEASURED_ANGLE = (char)0x002221;

            // Measured angle opening left.
            public const char MEASURED_ANGLE_OPENING_LEFT = (char)0x00299B;

            // Measured angle with open arm ending in arrow pointing down and left.
            public const char MEASURED_ANGLE_WITH_OPEN_ARM_ENDING_IN_ARROW_POINTING_DOWN_AND_LEFT = (char)0x0029AB;

            // Measured angle with open arm ending in arrow pointing down and right.
            public const char MEASURED_ANGLE_WITH_OPEN_ARM_ENDING_IN_ARROW_POINTING_DOWN_AND_RIGHT = (char)0x0029AA;

            // Measured angle with open arm ending in arrow pointing left and down.
            public const char MEASURED_ANGLE_WITH_OPEN_ARM_ENDING_IN_ARROW_POINTING_LEFT_AND_DOWN = (char)0x0029AF;

            // Measured angle with open arm ending in arrow pointing left and up.
            public const char MEASURED_ANGLE_WITH_OPEN_ARM_ENDING_IN_ARROW_POINTING_LEFT_AND_UP = (char)0x0029AD;

            // Measured angle with open arm ending in arrow pointing right and down.
            public const char MEASURED_ANGLE_WITH_OPEN_ARM_ENDING_IN_ARROW_POINTING_RIGHT_AND_DOWN = (char)0x0029AE;

            // Measured angle with open arm ending in arrow pointing right and up.
            public const char MEASURED_ANGLE_WITH_OPEN_ARM_ENDING_IN_ARROW_POINTING_RIGHT_AND_UP = (char)0x0029AC;

            // Measured angle with open arm ending in arrow pointing up and left.
            public const char MEASURED_ANGLE_WITH_OPEN_ARM_ENDING_IN_ARROW_POINTING_UP_AND_LEFT = (char)0x0029A9;

            // Measured angle with open arm ending in arrow pointing up and right.
            public const char MEASURED_ANGLE_WITH_OPEN_ARM_ENDING_IN_ARROW_POINTING_UP_AND_RIGHT = (char)0x0029A8;

            // Measured by.
            public const char MEASURED_BY = (char)0x00225E;

            // Measured right angle with dot.
            public const char MEASURED_RIGHT_ANGLE_WITH_DOT = (char)0x00299D;

            // Medium black circle.
            public const char MEDIUM_BLACK_CIRCLE = (char)0x0026AB;

            // Medium flattened left parenthesis ornament.
            public const char MEDIUM_FLATTENED_LEFT_PARENTHESIS_ORNAMENT = (char)0x00276A;

            // Medium flattened right parenthesis ornament.
            public const char MEDIUM_FLATTENED_RIGHT_PARENTHESIS_ORNAMENT = (char)0x00276B;

            // Medium left curly bracket ornament.
            public const char MEDIUM_LEFT_CURLY_BRACKET_ORNAMENT = (char)0x002774;

            // Medium left parenthesis ornament.
            public const char MEDIUM_LEFT_PARENTHESIS_ORNAMENT = (char)0x002768;

            // Medium left-pointing angle bracket ornament.
            public const char MEDIUM_LEFT_POINTING_ANGLE_BRACKET_ORNAMENT = (char)0x00276C;

            // Medium mathematical space.
            public const char MEDIUM_MATHEMATICAL_SPACE = (char)0x00205F;

            // Medium right curly bracket ornament.
            public const char MEDIUM_RIGHT_CURLY_BRACKET_ORNAMENT = (char)0x002775;

            // Medium right parenthesis ornament.
            public const char MEDIUM_RIGHT_PARENTHESIS_ORNAMENT = (char)0x002769;

            // Medium right-pointing angle bracket ornament.
            public const char MEDIUM_RIGHT_POINTING_ANGLE_BRACKET_ORNAMENT = (char)0x00276D;

            // Medium shade.
            public const char MEDIUM_SHADE = (char)0x002592;

            // Medium small white circle.
            public const char MEDIUM_SMALL_WHITE_CIRCLE = (char)0x0026AC;

            // Medium vertical bar.
            public const char MEDIUM_VERTICAL_BAR = (char)0x002759;

            // Medium white circle.
            public const char MEDIUM_WHITE_CIRCLE = (char)0x0026AA;

            // Mercury.
            public const char MERCURY = (char)0x00263F;

            // Metrical breve.
            public const char METRICAL_BREVE = (char)0x0023D1;

            // Metrical long over short.
            public const char METRICAL_LONG_OVER_SHORT = (char)0x0023D2;

            // Metrical long over two shorts.
            public const char METRICAL_LONG_OVER_TWO_SHORTS = (char)0x0023D4;

            // Metrical pentaseme.
            public const char METRICAL_PENTASEME = (char)0x0023D9;

            // Metrical short over long.
            public const char METRICAL_SHORT_OVER_LONG = (char)0x0023D3;

            // Metrical tetraseme.
            public const char METRICAL_TETRASEME = (char)0x0023D8;

            // Metrical triseme.
            public const char METRICAL_TRISEME = (char)0x0023D7;

            // Metrical two shorts joined.
            public const char METRICAL_TWO_SHORTS_JOINED = (char)0x0023D6;

            // Metrical two shorts over long.
            public const char METRICAL_TWO_SHORTS_OVER_LONG = (char)0x0023D5;

            // Micro sign.
            public const char MICRO_SIGN = (char)0x0000B5;

            // Middle dot.
            public const char MIDDLE_DOT = (char)0x0000B7;

            // Midline horizontal ellipsis.
            public const char MIDLINE_HORIZONTAL_ELLIPSIS = (char)0x0022EF;

            // Mill sign.
            public const char MILL_SIGN = (char)0x0020A5;

            // Minus-or-plus sign.
            public const char MINUS_OR_PLUS_SIGN = (char)0x002213;

            // Minus sign.
            public const char MINUS_SIGN = (char)0x002212;

            // Minus sign in triangle.
            public const char MINUS_SIGN_IN_TRIANGLE = (char)0x002A3A;

            // Minus sign with comma above.
            public const char MINUS_SIGN_WITH_COMMA_ABOVE = (char)0x002A29;

            // Minus sign with dot below.
            public const char MINUS_SIGN_WITH_DOT_BELOW = (char)0x002A2A;

            // Minus sign with falling dots.
            public const char MINUS_SIGN_WITH_FALLING_DOTS = (char)0x002A2B;

            // Minus sign with rising dots.
            public const char MINUS_SIGN_WITH_RISING_DOTS = (char)0x002A2C;

            // Minus tilde.
            public const char MINUS_TILDE = (char)0x002242;

            // Miny.
            public const char MINY = (char)0x0029FF;

            // Models.
            public const char MODELS = (char)0x0022A7;

            // Modifier letter acute accent.
            public const char MODIFIER_LETTER_ACUTE_ACCENT = (char)0x0002CA;

            // Modifier letter apostrophe.
            public const char MODIFIER_LETTER_APOSTROPHE = (char)0x0002BC;

            // Modifier letter begin high tone.
            public const char MODIFIER_LETTER_BEGIN_HIGH_TONE = (char)0x0002F9;

            // Modifier letter begin low tone.
            public const char MODIFIER_LETTER_BEGIN_LOW_TONE = (char)0x0002FB;

            // Modifier letter capital a.
            public const char MODIFIER_LETTER_CAPITAL_A = (char)0x001D2C;

            // Modifier letter capital ae.
            public const char MODIFIER_LETTER_CAPITAL_AE = (char)0x001D2D;

            // Modifier letter capital b.
            public const char MODIFIER_LETTER_CAPITAL_B = (char)0x001D2E;

            // Modifier letter capital barred b.
            public const char MODIFIER_LETTER_CAPITAL_BARRED_B = (char)0x001D2F;

            // Modifier letter capital d.
            public const char MODIFIER_LETTER_CAPITAL_D = (char)0x001D30;

            // Modifier letter capital e.
            public const char MODIFIER_LETTER_CAPITAL_E = (char)0x001D31;

            // Modifier letter capital g.
            public const char MODIFIER_LETTER_CAPITAL_G = (char)0x001D33;

            // Modifier letter capital h.
            public const char MODIFIER_LETTER_CAPITAL_H = (char)0x001D34;

            // Modifier letter capital i.
            public const char MODIFIER_LETTER_CAPITAL_I = (char)0x001D35;

            // Modifier letter capital j.
            public const char MODIFIER_LETTER_CAPITAL_J = (char)0x001D36;

            // Modifier letter capital k.
            public const char MODIFIER_LETTER_CAPITAL_K = (char)0x001D37;

            // Modifier letter capital l.
            public const char MODIFIER_LETTER_CAPITAL_L = (char)0x001D38;

            // Modifier letter capital m.
            public const char MODIFIER_LETTER_CAPITAL_M = (char)0x001D39;

            // Modifier letter capital n.
            public const char MODIFIER_LETTER_CAPITAL_N = (char)0x001D3A;

            // Modifier letter capital o.
            public const char MODIFIER_LETTER_CAPITAL_O = (char)0x001D3C;

            // Modifier letter capital ou.
            public const char MODIFIER_LETTER_CAPITAL_OU = (char)0x001D3D;

            // Modifier letter capital p.
            public const char MODIFIER_LETTER_CAPITAL_P = (char)0x001D3E;

            // Modifier letter capital r.
            public const char MODIFIER_LETTER_CAPITAL_R = (char)0x001D3F;

            // Modifier letter capital reversed e.
            public const char MODIFIER_LETTER_CAPITAL_REVERSED_E = (char)0x001D32;

            // Modifier letter capital reversed n.
            public const char MODIFIER_LETTER_CAPITAL_REVERSED_N = (char)0x001D3B;

            // Modifier letter capital t.
            public const char MODIFIER_LETTER_CAPITAL_T = (char)0x001D40;

            // Modifier letter capital u.
            public const char MODIFIER_LETTER_CAPITAL_U = (char)0x001D41;

            // Modifier letter capital w.
            public const char MODIFIER_LETTER_CAPITAL_W = (char)0x001D42;

            // Modifier letter centred left half ring.
            public const char MODIFIER_LETTER_CENTRED_LEFT_HALF_RING = (char)0x0002D3;

            // Modifier letter centred right half ring.
            public const char MODIFIER_LETTER_CENTRED_RIGHT_HALF_RING = (char)0x0002D2;

            // Modifier letter chinese tone yang ping.
            public const char MODIFIER_LETTER_CHINESE_TONE_YANG_PING = (char)0x00A701;

            // Modifier letter chinese tone yang qu.
            public const char MODIFIER_LETTER_CHINESE_TONE_YANG_QU = (char)0x00A705;

            // Modifier letter chinese tone yang ru.
            public const char MODIFIER_LETTER_CHINESE_TONE_YANG_RU = (char)0x00A707;

            // Modifier letter chinese tone yang shang.
            public const char MODIFIER_LETTER_CHINESE_TONE_YANG_SHANG = (char)0x00A703;

            // Modifier letter chinese tone yin ping.
            public const char MODIFIER_LETTER_CHINESE_TONE_YIN_PING = (char)0x00A700;

            // Modifier letter chinese tone yin qu.
            public const char MODIFIER_LETTER_CHINESE_TONE_YIN_QU = (char)0x00A704;

            // Modifier letter chinese tone yin ru.
            public const char MODIFIER_LETTER_CHINESE_TONE_YIN_RU = (char)0x00A706;

            // Modifier letter chinese tone yin shang.
            public const char MODIFIER_LETTER_CHINESE_TONE_YIN_SHANG = (char)0x00A702;

            // Modifier letter circumflex accent.
            public const char MODIFIER_LETTER_CIRCUMFLEX_ACCENT = (char)0x0002C6;

            // Modifier letter cross accent.
            public const char MODIFIER_LETTER_CROSS_ACCENT = (char)0x0002DF;

            // Modifier letter cyrillic en.
            public const char MODIFIER_LETTER_CYRILLIC_EN = (char)0x001D78;

            // Modifier letter double apostrophe.
            public const char MODIFIER_LETTER_DOUBLE_APOSTROPHE = (char)0x0002EE;

            // Modifier letter double prime.
            public const char MODIFIER_LETTER_DOUBLE_PRIME = (char)0x0002BA;

            // Modifier letter down arrowhead.
            public const char MODIFIER_LETTER_DOWN_ARROWHEAD = (char)0x0002C5;

            // Modifier letter down tack.
            public const char MODIFIER_LETTER_DOWN_TACK = (char)0x0002D5;

            // Modifier letter end high tone.
            public const char MODIFIER_LETTER_END_HIGH_TONE = (char)0x0002FA;

            // Modifier letter end low tone.
            public const char MODIFIER_LETTER_END_LOW_TONE = (char)0x0002FC;

            // Modifier letter extra high dotted left stem tone bar.
            public const char MODIFIER_LETTER_EXTRA_HIGH_DOTTED_LEFT_STEM_TONE_BAR = (char)0x00A70D;

            // Modifier letter extra high dotted tone bar.
            public const char MODIFIER_LETTER_EXTRA_HIGH_DOTTED_TONE_BAR = (char)0x00A708;

            // Modifier letter extra high left stem tone bar.
            public const char MODIFIER_LETTER_EXTRA_HIGH_LEFT_STEM_TONE_BAR = (char)0x00A712;

            // Modifier letter extra high tone bar.
            public const char MODIFIER_LETTER_EXTRA_HIGH_TONE_BAR = (char)0x0002E5;

            // Modifier letter extra low dotted left stem tone bar.
            public const char MODIFIER_LETTER_EXTRA_LOW_DOTTED_LEFT_STEM_TONE_BAR = (char)0x00A711;

            // Modifier letter extra low dotted tone bar.
            public const char MODIFIER_LETTER_EXTRA_LOW_DOTTED_TONE_BAR = (char)0x00A70C;

            // Modifier letter extra low left stem tone bar.
            public const char MODIFIER_LETTER_EXTRA_LOW_LEFT_STEM_TONE_BAR = (char)0x00A716;

            // Modifier letter extra low tone bar.
            public const char MODIFIER_LETTER_EXTRA_LOW_TONE_BAR = (char)0x0002E9;

            // Modifier letter georgian nar.
            public const char MODIFIER_LETTER_GEORGIAN_NAR = (char)0x0010FC;

            // Modifier letter glottal stop.
            public const char MODIFIER_LETTER_GLOTTAL_STOP = (char)0x0002C0;

            // Modifier letter grave accent.
            public const char MODIFIER_LETTER_GRAVE_ACCENT = (char)0x0002CB;

            // Modifier letter half triangular colon.
            public const char MODIFIER_LETTER_HALF_TRIANGULAR_COLON = (char)0x0002D1;

            // Modifier letter high dotted left stem tone bar.
            public const char MODIFIER_LETTER_HIGH_DOTTED_LEFT_STEM_TONE_BAR = (char)0x00A70E;

            // Modifier letter high dotted tone bar.
            public const char MODIFIER_LETTER_HIGH_DOTTED_TONE_BAR = (char)0x00A709;

            // Modifier letter high left stem tone bar.
            public const char MODIFIER_LETTER_HIGH_LEFT_STEM_TONE_BAR = (char)0x00A713;

            // Modifier letter high tone bar.
            public const char MODIFIER_LETTER_HIGH_TONE_BAR = (char)0x0002E6;

            // Modifier letter left arrowhead.
            public const char MODIFIER_LETTER_LEFT_ARROWHEAD = (char)0x0002C2;

            // Modifier letter left half ring.
            public const char MODIFIER_LETTER_LEFT_HALF_RING = (char)0x0002BF;

            // Modifier letter low acute accent.
            public const char MODIFIER_LETTER_LOW_ACUTE_ACCENT = (char)0x0002CF;

            // Modifier letter low dotted left stem tone bar.
            public const char MODIFIER_LETTER_LOW_DOTTED_LEFT_STEM_TONE_BAR = (char)0x00A710;

            // Modifier letter low dotted tone bar.
            public const char MODIFIER_LETTER_LOW_DOTTED_TONE_BAR = (char)0x00A70B;

            // Modifier letter low down arrowhead.
            public const char MODIFIER_LETTER_LOW_DOWN_ARROWHEAD = (char)0x0002EF;

            // Modifier letter low grave accent.
            public const char MODIFIER_LETTER_LOW_GRAVE_ACCENT = (char)0x0002CE;

            // Modifier letter low left arrow.
            public const char MODIFIER_LETTER_LOW_LEFT_ARROW = (char)0x0002FF;

            // Modifier letter low left arrowhead.
            public const char MODIFIER_LETTER_LOW_LEFT_ARROWHEAD = (char)0x0002F1;

            // Modifier letter low left stem tone bar.
            public const char MODIFIER_LETTER_LOW_LEFT_STEM_TONE_BAR = (char)0x00A715;

            // Modifier letter low macron.
            public const char MODIFIER_LETTER_LOW_MACRON = (char)0x0002CD;

            // Modifier letter low right arrowhead.
            public const char MODIFIER_LETTER_LOW_RIGHT_ARROWHEAD = (char)0x0002F2;

            // Modifier letter low ring.
            public const char MODIFIER_LETTER_LOW_RING = (char)0x0002F3;

            // Modifier letter low tilde.
            public const char MODIFIER_LETTER_LOW_TILDE = (char)0x0002F7;

            // Modifier letter low tone bar.
            public const char MODIFIER_LETTER_LOW_TONE_BAR = (char)0x0002E8;

            // Modifier letter low up arrowhead.
            public const char MODIFIER_LETTER_LOW_UP_ARROWHEAD = (char)0x0002F0;

            // Modifier letter low vertical line.
            public const char MODIFIER_LETTER_LOW_VERTICAL_LINE = (char)0x0002CC;

            // Modifier letter macron.
            public const char MODIFIER_LETTER_MACRON = (char)0x0002C9;

            // Modifier letter middle double acute accent.
            public const char MODIFIER_LETTER_MIDDLE_DOUBLE_ACUTE_ACCENT = (char)0x0002F6;

            // Modifier letter middle double grave accent.
            public const char MODIFIER_LETTER_MIDDLE_DOUBLE_GRAVE_ACCENT = (char)0x0002F5;

            // Modifier letter middle grave accent.
            public const char MODIFIER_LETTER_MIDDLE_GRAVE_ACCENT = (char)0x0002F4;

            // Modifier letter mid dotted left stem tone bar.
            public const char MODIFIER_LETTER_MID_DOTTED_LEFT_STEM_TONE_BAR = (char)0x00A70F;

            // Modifier letter mid dotted tone bar.
            public const char MODIFIER_LETTER_MID_DOTTED_TONE_BAR = (char)0x00A70A;

            // Modifier letter mid left stem tone bar.
            public const char MODIFIER_LETTER_MID_LEFT_STEM_TONE_BAR = (char)0x00A714;

            // Modifier letter mid tone bar.
            public const char MODIFIER_LETTER_MID_TONE_BAR = (char)0x0002E7;

            // Modifier letter minus sign.
            public const char MODIFIER_LETTER_MINUS_SIGN = (char)0x0002D7;

            // Modifier letter open shelf.
            public const char MODIFIER_LETTER_OPEN_SHELF = (char)0x0002FE;

            // Modifier letter plus sign.
            public const char MODIFIER_LETTER_PLUS_SIGN = (char)0x0002D6;

            // Modifier letter prime.
            public const char MODIFIER_LETTER_PRIME = (char)0x0002B9;

            // Modifier letter raised colon.
            public const char MODIFIER_LETTER_RAISED_COLON = (char)0x0002F8;

            // Modifier letter reversed comma.
            public const char MODIFIER_LETTER_REVERSED_COMMA = (char)0x0002BD;

            // Modifier letter reversed glottal stop.
            public const char MODIFIER_LETTER_REVERSED_GLOTTAL_STOP = (char)0x0002C1;

            // Modifier letter rhotic hook.
            public const char MODIFIER_LETTER_RHOTIC_HOOK = (char)0x0002DE;

            // Modifier letter right arrowhead.
            public const char MODIFIER_LETTER_RIGHT_ARROWHEAD = (char)0x0002C3;

            // Modifier letter right half ring.
            public const char MODIFIER_LETTER_RIGHT_HALF_RING = (char)0x0002BE;

            // Modifier letter shelf.
            public const char MODIFIER_LETTER_SHELF = (char)0x0002FD;

            // Modifier letter small a.
            public const char MODIFIER_LETTER_SMALL_A = (char)0x001D43;

            // Modifier letter small ain.
            public const char MODIFIER_LETTER_SMALL_AIN = (char)0x001D5C;

            // Modifier letter small alpha.
            public const char MODIFIER_LETTER_SMALL_ALPHA = (char)0x001D45;

            // Modifier letter small b.
            public const char MODIFIER_LETTER_SMALL_B = (char)0x001D47;

            // Modifier letter small barred o.
            public const char MODIFIER_LETTER_SMALL_BARRED_O = (char)0x001DB1;

            // Modifier letter small beta.
            public const char MODIFIER_LETTER_SMALL_BETA = (char)0x001D5D;

            // Modifier letter small bottom half o.
            public const char MODIFIER_LETTER_SMALL_BOTTOM_HALF_O = (char)0x001D55
;

            // Modifier letter small c.
            public const char MODIFIER_LETTER_SMALL_C = (char)0x001D9C;

            // Modifier letter small capital i.
            public const char MODIFIER_LETTER_SMALL_CAPITAL_I = (char)0x001DA6;

            // Modifier letter small capital inverted r.
            public const char MODIFIER_LETTER_SMALL_CAPITAL_INVERTED_R = (char)0x0002B6;

            // Modifier letter small capital i with stroke.
            public const char MODIFIER_LETTER_SMALL_CAPITAL_I_WITH_STROKE = (char)0x001DA7;

            // Modifier letter small capital l.
            public const char MODIFIER_LETTER_SMALL_CAPITAL_L = (char)0x001DAB;

            // Modifier letter small capital n.
            public const char MODIFIER_LETTER_SMALL_CAPITAL_N = (char)0x001DB0;

            // Modifier letter small capital u.
            public const char MODIFIER_LETTER_SMALL_CAPITAL_U = (char)0x001DB8;

            // Modifier letter small chi.
            public const char MODIFIER_LETTER_SMALL_CHI = (char)0x001D61;

            // Modifier letter small c with curl.
            public const char MODIFIER_LETTER_SMALL_C_WITH_CURL = (char)0x001D9D;

            // Modifier letter small d.
            public const char MODIFIER_LETTER_SMALL_D = (char)0x001D48;

            // Modifier letter small delta.
            public const char MODIFIER_LETTER_SMALL_DELTA = (char)0x001D5F;

            // Modifier letter small dotless j with stroke.
            public const char MODIFIER_LETTER_SMALL_DOTLESS_J_WITH_STROKE = (char)0x001DA1;

            // Modifier letter small e.
            public const char MODIFIER_LETTER_SMALL_E = (char)0x001D49;

            // Modifier letter small eng.
            public const char MODIFIER_LETTER_SMALL_ENG = (char)0x001D51;

            // Modifier letter small esh.
            public const char MODIFIER_LETTER_SMALL_ESH = (char)0x001DB4;

            // Modifier letter small eth.
            public const char MODIFIER_LETTER_SMALL_ETH = (char)0x001D9E;

            // Modifier letter small ezh.
            public const char MODIFIER_LETTER_SMALL_EZH = (char)0x001DBE;

            // Modifier letter small f.
            public const char MODIFIER_LETTER_SMALL_F = (char)0x001DA0;

            // Modifier letter small g.
            public const char MODIFIER_LETTER_SMALL_G = (char)0x001D4D;

            // Modifier letter small gamma.
            public const char MODIFIER_LETTER_SMALL_GAMMA = (char)0x0002E0;

            // Modifier letter small greek gamma.
            public const char MODIFIER_LETTER_SMALL_GREEK_GAMMA = (char)0x001D5E;

            // Modifier letter small greek phi.
            public const char MODIFIER_LETTER_SMALL_GREEK_PHI = (char)0x001D60;

            // Modifier letter small h.
            public const char MODIFIER_LETTER_SMALL_H = (char)0x0002B0;

            // Modifier letter small h with hook.
            public const char MODIFIER_LETTER_SMALL_H_WITH_HOOK = (char)0x0002B1;

            // Modifier letter small iota.
            public const char MODIFIER_LETTER_SMALL_IOTA = (char)0x001DA5;

            // Modifier letter small i with stroke.
            public const char MODIFIER_LETTER_SMALL_I_WITH_STROKE = (char)0x001DA4;

            // Modifier letter small j.
            public const char MODIFIER_LETTER_SMALL_J = (char)0x0002B2;

            // Modifier letter small j with crossed tail.
            public const char MODIFIER_LETTER_SMALL_J_WITH_CROSSED_TAIL = (char)0x001DA8;

            // Modifier letter small k.
            public const char MODIFIER_LETTER_SMALL_K = (char)0x001D4F;

            // Modifier letter small l.
            public const char MODIFIER_LETTER_SMALL_L = (char)0x0002E1;

            // Modifier letter small l with palatal hook.
            public const char MODIFIER_LETTER_SMALL_L_WITH_PALATAL_HOOK = (char)0x001DAA;

            // Modifier letter small l with retroflex hook.
            public const char MODIFIER_LETTER_SMALL_L_WITH_RETROFLEX_HOOK = (char)0x001DA9;

            // Modifier letter small m.
            public const char MODIFIER_LETTER_SMALL_M = (char)0x001D50;

            // Modifier letter small m with hook.
            public const char MODIFIER_LETTER_SMALL_M_WITH_HOOK = (char)0x001DAC;

            // Modifier letter small n with left hook.
            public const char MODIFIER_LETTER_SMALL_N_WITH_LEFT_HOOK = (char)0x001DAE;

            // Modifier letter small n with retroflex hook.
            public const char MODIFIER_LETTER_SMALL_N_WITH_RETROFLEX_HOOK = (char)0x001DAF;

            // Modifier letter small o.
            public const char MODIFIER_LETTER_SMALL_O = (char)0x001D52;

            // Modifier letter small open e.
            public const char MODIFIER_LETTER_SMALL_OPEN_E = (char)0x001D4B;

            // Modifier letter small open o.
            public const char MODIFIER_LETTER_SMALL_OPEN_O = (char)0x001D53;

            // Modifier letter small p.
            public const char MODIFIER_LETTER_SMALL_P = (char)0x001D56;

            // Modifier letter small phi.
            public const char MODIFIER_LETTER_SMALL_PHI = (char)0x001DB2;

            // Modifier letter small r.
            public const char MODIFIER_LETTER_SMALL_R = (char)0x0002B3;

            // Modifier letter small reversed glottal stop.
            public const char MODIFIER_LETTER_SMALL_REVERSED_GLOTTAL_STOP = (char)0x0002E4;

            // Modifier letter small reversed open e.
            public const char MODIFIER_LETTER_SMALL_REVERSED_OPEN_E = (char)0x001D9F;

            // Modifier letter small s.
            public const char MODIFIER_LETTER_SMALL_S = (char)0x0002E2;

            // Modifier letter small schwa.
            public const char MODIFIER_LETTER_SMALL_SCHWA = (char)0x001D4A;

            // Modifier letter small script g.
            public const char MODIFIER_LETTER_SMALL_SCRIPT_G = (char)0x001DA2;

            // Modifier letter small sideways u.
            public const char MODIFIER_LETTER_SMALL_SIDEWAYS_U = (char)0x001D59;

            // Modifier letter small s with hook.
            public const char MODIFIER_LETTER_SMALL_S_WITH_HOOK = (char)0x001DB3;

            // Modifier letter small t.
            public const char MODIFIER_LETTER_SMALL_T = (char)0x001D57;

            // Modifier letter small theta.
            public const char MODIFIER_LETTER_SMALL_THETA = (char)0x001DBF;

            // Modifier letter small top half o.
            public const char MODIFIER_LETTER_SMALL_TOP_HALF_O = (char)0x001D54;

            // Modifier letter small turned a.
            public const char MODIFIER_LETTER_SMALL_TURNED_A = (char)0x001D44;

            // Modifier letter small turned ae.
            public const char MODIFIER_LETTER_SMALL_TURNED_AE = (char)0x001D46;

            // Modifier letter small turned alpha.
            public const char MODIFIER_LETTER_SMALL_TURNED_ALPHA = (char)0x001D9B;

            // Modifier letter small turned h.
            public const char MODIFIER_LETTER_SMALL_TURNED_H = (char)0x001DA3;

            // Modifier letter small turned i.
            public const char MODIFIER_LETTER_SMALL_TURNED_I = (char)0x001D4E;

            // Modifier letter small turned m.
            public const char MODIFIER_LETTER_SMALL_TURNED_M = (char)0x001D5A;

            // Modifier letter small turned m with long leg.
            public const char MODIFIER_LETTER_SMALL_TURNED_M_WITH_LONG_LEG = (char)0x001DAD;

            // Modifier letter small turned open e.
            public const char MODIFIER_LETTER_SMALL_TURNED_OPEN_E = (char)0x001D4C;

            // Modifier letter small turned r.
            public const char MODIFIER_LETTER_SMALL_TURNED_R = (char)0x0002B4;

            // Modifier letter small turned r with hook.
            public const char MODIFIER_LETTER_SMALL_TURNED_R_WITH_HOOK = (char)0x0002B5;

            // Modifier letter small turned v.
            public const char MODIFIER_LETTER_SMALL_TURNED_V = (char)0x001DBA;

            // Modifier letter small t with palatal hook.
            public const char MODIFIER_LETTER_SMALL_T_WITH_PALATAL_HOOK = (char)0x001DB5;

            // Modifier letter small u.
            public const char MODIFIER_LETTER_SMALL_U = (char)0x001D58;

            // Modifier letter small upsilon.
            public const char MODIFIER_LETTER_SMALL_UPSILON = (char)0x001DB7;

            // Modifier letter small u with bar.
            public const char MODIFIER_LETTER_SMALL_U_BAR = (char)0x001DB6;

            // Modifier letter small v.
            public const char MODIFIER_LETTER_SMALL_V = (char)0x001D5B;

            // Modifier letter small v with hook.
            public const char MODIFIER_LETTER_SMALL_V_WITH_HOOK = (char)0x001DB9;

            // Modifier letter small w.
            public const char MODIFIER_LETTER_SMALL_W = (char)0x0002B7;

            // Modifier letter small x.
            public const char MODIFIER_LETTER_SMALL_X = (char)0x0002E3;

            // Modifier letter small y.
            public const char MODIFIER_LETTER_SMALL_Y = (char)0x0002B8;

            // Modifier letter small z.
            public const char MODIFIER_LETTER_SMALL_Z = (char)0x001DBB;

            // Modifier letter small z with curl.
            public const char MODIFIER_LETTER_SMALL_Z_WITH_CURL = (char)0x001DBD;

            // Modifier letter small z with retroflex hook.
            public const char MODIFIER_LETTER_SMALL_Z_WITH_RETROFLEX_HOOK = (char)0x001DBC;

            // Modifier letter triangular colon.
            public const char MODIFIER_LETTER_TRIANGULAR_COLON = (char)0x0002D0;

            // Modifier letter turned comma.
            public const char MODIFIER_LETTER_TURNED_COMMA = (char)0x0002BB;

            // Modifier letter unaspirated.
            public const char MODIFIER_LETTER_UNASPIRATED = (char)0x0002ED;

            // Modifier letter up arrowhead.
            public const char MODIFIER_LETTER_UP_ARROWHEAD = (char)0x0002C4;

            // Modifier letter up tack.
            public const char MODIFIER_LETTER_UP_TACK = (char)0x0002D4;

            // Modifier letter vertical line.
            public const char MODIFIER_LETTER_VERTICAL_LINE = (char)0x0002C8;

            // Modifier letter voicing.
            public const char MODIFIER_LETTER_VOICING = (char)0x0002EC;

            // Modifier letter yang departing tone mark.
            public const char MODIFIER_LETTER_YANG_DEPARTING_TONE_MARK = (char)0x0002EB;

            // Modifier letter yin departing tone mark.
            public const char MODIFIER_LETTER_YIN_DEPARTING_TONE_MARK = (char)0x0002EA;

            // Modulo two sum.
            public const char MODULO_TWO_SUM = (char)0x002A0A;

            // Mongolian birga.
            public const char MONGOLIAN_BIRGA = (char)0x001800;

            // Mongolian colon.
            public const char MONGOLIAN_COLON = (char)0x001804;

            // Mongolian comma.
            public const char MONGOLIAN_COMMA = (char)0x001802;

            // Mongolian digit eight.
            public const char MONGOLIAN_DIGIT_EIGHT = (char)0x001818;

            // Mongolian digit five.
            public const char MONGOLIAN_DIGIT_FIVE = (char)0x001815;

            // Mongolian digit four.
            public const char MONGOLIAN_DIGIT_FOUR = (char)0x001814;

            // Mongolian digit nine.
            public const char MONGOLIAN_DIGIT_NINE = (char)0x001819;

            // Mongolian digit one.
            public const char MONGOLIAN_DIGIT_ONE = (char)0x001811;

            // Mongolian digit seven.
            public const char MONGOLIAN_DIGIT_SEVEN = (char)0x001817;

            // Mongolian digit six.
            public const char MONGOLIAN_DIGIT_SIX = (char)0x001816;

            // Mongolian digit three.
            public const char MONGOLIAN_DIGIT_THREE = (char)0x001813;

            // Mongolian digit two.
            public const char MONGOLIAN_DIGIT_TWO = (char)0x001812;

            // Mongolian digit zero.
            public const char MONGOLIAN_DIGIT_ZERO = (char)0x001810;

            // Mongolian ellipsis.
            public const char MONGOLIAN_ELLIPSIS = (char)0x001801;

            // Mongolian four dots.
            public const char MONGOLIAN_FOUR_DOTS = (char)0x001805;

            // Mongolian free variation selector one.
            public const char MONGOLIAN_FREE_VARIATION_SELECTOR_ONE = (char)0x00180B;

            // Mongolian free variation selector three.
            public const char MONGOLIAN_FREE_VARIATION_SELECTOR_THREE = (char)0x00180D;

            // Mongolian free variation selector two.
            public const char MONGOLIAN_FREE_VARIATION_SELECTOR_TWO = (char)0x00180C;

            // Mongolian full stop.
            public const char MONGOLIAN_FULL_STOP = (char)0x001803;

            // Mongolian letter a.
            public const char MONGOLIAN_LETTER_A = (char)0x001820;

            // Mongolian letter ali gali a.
            public const char MONGOLIAN_LETTER_ALI_GALI_A = (char)0x001887;

            // Mongolian letter ali gali ah.
            public const char MONGOLIAN_LETTER_ALI_GALI_AH = (char)0x001897;

            // Mongolian letter ali gali anusvara one.
            public const char MONGOLIAN_LETTER_ALI_GALI_ANUSVARA_ONE = (char)0x001880;

            // Mongolian letter ali gali baluda.
            public const char MONGOLIAN_LETTER_ALI_GALI_BALUDA = (char)0x001885;

            // Mongolian letter ali gali ca.
            public const char MONGOLIAN_LETTER_ALI_GALI_CA = (char)0x00188B;

            // Mongolian letter ali gali da.
            public const char MONGOLIAN_LETTER_ALI_GALI_DA = (char)0x001891;

            // Mongolian letter ali gali dagalga.
            public const char MONGOLIAN_LETTER_ALI_GALI_DAGALGA = (char)0x0018A9;

            // Mongolian letter ali gali damaru.
            public const char MONGOLIAN_LETTER_ALI_GALI_DAMARU = (char)0x001882;

            // Mongolian letter ali gali dda.
            public const char MONGOLIAN_LETTER_ALI_GALI_DDA = (char)0x00188E;

            // Mongolian letter ali gali half u.
            public const char MONGOLIAN_LETTER_ALI_GALI_HALF_U = (char)0x0018A6;

            // Mongolian letter ali gali half ya.
            public const char MONGOLIAN_LETTER_ALI_GALI_HALF_YA = (char)0x0018A7;

            // Mongolian letter ali gali i.
            public const char MONGOLIAN_LETTER_ALI_GALI_I = (char)0x001888;

            // Mongolian letter ali gali inverted ubadama.
            public const char MONGOLIAN_LETTER_ALI_GALI_INVERTED_UBADAMA = (char)0x001884;

            // Mongolian letter ali gali ka.
            public const char MONGOLIAN_LETTER_ALI_GALI_KA = (char)0x001889;

            // Mongolian letter ali gali nga.
            public const char MONGOLIAN_LETTER_ALI_GALI_NGA = (char)0x00188A;

            // Mongolian letter ali gali nna.
            public const char MONGOLIAN_LETTER_ALI_GALI_NNA = (char)0x00188F;

            // Mongolian letter ali gali pa.
            public const char MONGOLIAN_LETTER_ALI_GALI_PA = (char)0x001892;

            // Mongolian letter ali gali pha.
            public const char MONGOLIAN_LETTER_ALI_GALI_PHA = (char)0x001893;

            // Mongolian letter ali gali ssa.
            public const char MONGOLIAN_LETTER_ALI_GALI_SSA = (char)0x001894;

            // Mongolian letter ali gali ta.
            public const char MONGOLIAN_LETTER_ALI_GALI_TA = (char)0x001890;

            // Mongolian letter ali gali three baluda.
            public const char MONGOLIAN_LETTER_ALI_GALI_THREE_BALUDA = (char)0x001886;

            // Mongolian letter ali gali tta.
            public const char MONGOLIAN_LETTER_ALI_GALI_TTA = (char)0x00188C;

            // Mongolian letter ali gali ttha.
            public const char MONGOLIAN_LETTER_ALI_GALI_TTHA = (char)0x00188D;

            // Mongolian letter ali gali ubadama.
            public const char MONGOLIAN_LETTER_ALI_GALI_UBADAMA = (char)0x001883;

            // Mongolian letter ali gali visarga one.
            public const char MONGOLIAN_LETTER_ALI_GALI_VISARGA_ONE = (char)0x001881;

            // Mongolian letter ali gali za.
            public const char MONGOLIAN_LETTER_ALI_GALI_ZA = (char)0x001896;

            // Mongolian letter ali gali zha.
            public const char MONGOLIAN_LETTER_ALI_GALI_ZHA = (char)0x001895;

            // Mongolian letter ang.
            public const char MONGOLIAN_LETTER_ANG = (char)0x001829;

            // Mongolian letter ba.
            public const char MONGOLIAN_LETTER_BA = (char)0x00182A;

            // Mongolian letter cha.
            public const char MONGOLIAN_LETTER_CHA = (char)0x001834;

            // Mongolian letter chi.
            public const char MONGOLIAN_LETTER_CHI = (char)0x001842;

            // Mongolian letter da.
            public const char MONGOLIAN_LETTER_DA = (char)0x001833;

            // Mongolian letter e.
            public const char MONGOLIAN_LETTER_E = (char)0x001821;

            // Mongolian letter ee.
            public const char MONGOLIAN_LETTER_EE = (char)0x001827;

            // Mongolian letter fa.
            public const char MONGOLIAN_LETTER_FA = (char)0x001839;

            // Mongolian letter ga.
            public const char MONGOLIAN_LETTER_GA = (char)0x00182D;

            // Mongolian letter haa.
            public const char MONGOLIAN_LETTER_HAA = (char)0x00183E;

            // Mongolian letter i.
            public const char MONGOLIAN_LETTER_I = (char)0x001822;

            // Mongolian letter ja.
            public const char MONGOLIAN_LETTER_JA = (char)0x001835;

            // Mongolian letter ka.
            public const char MONGOLIAN_LETTER_KA = (char)0x00183A;

            // Mongolian letter kha.
            public const char MONGOLIAN_LETTER_KHA = (char)0x00183B;

            // Mongolian letter la.
            public const char MONGOLIAN_LETTER_LA = (char)0x00182F;

            // Mongolian letter lha.
            public const char MONGOLIAN_LETTER_LHA = (char)0x001840;

            // Mongolian letter ma.
            public const char MONGOLIAN_LETTER_MA = (char)0x00182E;

            // Mongolian letter manchu ali gali bha.
            public const char MONGOLIAN_LETTER_MANCHU_ALI_GALI_BHA = (char)0x0018A8;

            // Mongolian letter manchu ali gali ca.
            public const char MONGOLIAN_LETTER_MANCHU_ALI_GALI_CA = (char)0x00189C;

            // Mongolian letter manchu ali gali cya.
            public const char MONGOLIAN_LETTER_MANCHU_ALI_GALI_CYA = (char)0x0018A3;

            // Mongolian letter manchu ali gali ddha.
            public const char MONGOLIAN_LETTER_MANCHU_ALI_GALI_DDHA = (char)0x00189F;

            // Mongolian letter manchu ali gali dha.
            public const char MONGOLIAN_LETTER_MANCHU_ALI_GALI_DHA = (char)0x0018A1;

            // Mongolian letter manchu ali gali gha.
            public const char MONGOLIAN_LETTER_MANCHU_ALI_GALI_GHA = (char)0x00189A;

            // Mongolian letter manchu ali gali jha.
            public const char MONGOLIAN_LETTER_MANCHU_ALI_GALI_JHA = (char)0x00189D;

            // Mongolian letter manchu ali gali nga.
            public const char MONGOLIAN_LETTER_MANCHU_ALI_GALI_NGA = (char)0x00189B;

            // Mongolian letter manchu ali gali ssa.
            public const char MONGOLIAN_LETTER_MANCHU_ALI_GALI_SSA = (char)0x0018A2;

            // Mongolian letter manchu ali gali ta.
            public const char MONGOLIAN_LETTER_MANCHU_ALI_GALI_TA = (char)0x0018A0;

            // Mongolian letter manchu ali gali tta.
            public const char MONGOLIAN_LETTER_MANCHU_ALI_GALI_TTA = (char)0x00189E;

            // Mongolian letter manchu ali gali za.
            public const char MONGOLIAN_LETTER_MANCHU_ALI_GALI_ZA = (char)0x0018A5;

            // Mongolian letter manchu ali gali zha.
            public const char MONGOLIAN_LETTER_MANCHU_ALI_GALI_ZHA = (char)0x0018A4;

            // Mongolian letter manchu fa.
            public const char MONGOLIAN_LETTER_MANCHU_FA = (char)0x001876;

            // Mongolian letter manchu i.
            public const char MONGOLIAN_LETTER_MANCHU_I = (char)0x001873;

            // Mongolian letter manchu ka.
            public const char MONGOLIAN_LETTER_MANCHU_KA = (char)0x001874;

            // Mongolian letter manchu ra.
            public const char MONGOLIAN_LETTER_MANCHU_RA = (char)0x001875;

            // Mongolian letter manchu zha.
            public const char MONGOLIAN_LETTER_MANCHU_ZHA = (char)0x001877;

            // Mongolian letter na.
            public const char MONGOLIAN_LETTER_NA = (char)0x001828;

            // Mongolian letter o.
            public const char MONGOLIAN_LETTER_O = (char)0x001823;

            // Mongolian letter oe.
            public const char MONGOLIAN_LETTER_OE = (char)0x001825;

            // Mongolian letter pa.
            public const char MONGOLIAN_LETTER_PA = (char)0x00182B;

            // Mongolian letter qa.
            public const char MONGOLIAN_LETTER_QA = (char)0x00182C;

            // Mongolian letter ra.
            public const char MONGOLIAN_LETTER_RA = (char)0x001837;

            // Mongolian letter sa.
            public const char MONGOLIAN_LETTER_SA = (char)0x001830;

            // Mongolian letter sha.
            public const char MONGOLIAN_LETTER_SHA = (char)0x001831;

            // Mongolian letter sibe ang.
            public const char MONGOLIAN_LETTER_SIBE_ANG = (char)0x001862;

            // Mongolian letter sibe cha.
            public const char MONGOLIAN_LETTER_SIBE_CHA = (char)0x001871;

            // Mongolian letter sibe da.
            public const char MONGOLIAN_LETTER_SIBE_DA = (char)0x001869;

            // Mongolian letter sibe e.
            public const char MONGOLIAN_LETTER_SIBE_E = (char)0x00185D;

            // Mongolian letter sibe fa.
            public const char MONGOLIAN_LETTER_SIBE_FA = (char)0x00186B;

            // Mongolian letter sibe ga.
            public const char MONGOLIAN_LETTER_SIBE_GA = (char)0x001864;

            // Mongolian letter sibe gaa.
            public const char MONGOLIAN_LETTER_SIBE_GAA = (char)0x00186C;

            // Mongolian letter sibe ha.
            public const char MONGOLIAN_LETTER_SIBE_HA = (char)0x001865;

            // Mongolian letter sibe haa.
            public const char MONGOLIAN_LETTER_SIBE_HAA = (char)0x00186D;

            // Mongolian letter sibe i.
            public const char MONGOLIAN_LETTER_SIBE_I = (char)0x00185E;

            // Mongolian letter sibe iy.
            public const char MONGOLIAN_LETTER_SIBE_IY = (char)0x00185F;

            // Mongolian letter sibe ja.
            public const char MONGOLIAN_LETTER_SIBE_JA = (char)0x00186A;

            // Mongolian letter sibe ka.
            public const char MONGOLIAN_LETTER_SIBE_KA = (char)0x001863;

            // Mongolian letter sibe pa.
            public const char MONGOLIAN_LETTER_SIBE_PA = (char)0x001866;

            // Mongolian letter sibe raa.
            public const char MONGOLIAN_LETTER_SIBE_RAA = (char)0x001870;

            // Mongolian letter sibe sha.
            public const char MONGOLIAN_LETTER_SIBE_SHA = (char)0x001867;

            // Mongolian letter sibe ta.
            public const char MONGOLIAN_LETTER_SIBE_TA = (char)0x001868;

            // Mongolian letter sibe tsa.
            public const char MONGOLIAN_LETTER_SIBE_TSA = (char)0x00186E;

            // Mongolian letter sibe u.
            public const char MONGOLIAN_LETTER_SIBE_U = (char)0x001861;

            // Mongolian letter sibe ue.
            public const char MONGOLIAN_LETTER_SIBE_UE = (char)0x001860;

            // Mongolian letter sibe za.
            public const char MONGOLIAN_LETTER_SIBE_ZA = (char)0x00186F;

            // Mongolian letter sibe zha.
            public const char MONGOLIAN_LETTER_SIBE_ZHA = (char)0x001872;

            // Mongolian letter ta.
            public const char MONGOLIAN_LETTER_TA = (char)0x001832;

            // Mongolian letter todo ali gali ta.
            public const char MONGOLIAN_LETTER_TODO_ALI_GALI_TA = (char)0x001898;

            // Mongolian letter todo ali gali zha.
            public const char MONGOLIAN_LETTER_TODO_ALI_GALI_ZHA = (char)0x001899;

            // Mongolian letter todo ang.
            public const char MONGOLIAN_LETTER_TODO_ANG = (char)0x00184A;

            // Mongolian letter todo ba.
            public const char MONGOLIAN_LETTER_TODO_BA = (char)0x00184B;

            // Mongolian letter todo cha.
            public const char MONGOLIAN_LETTER_TODO_CHA = (char)0x001852;

            // Mongolian letter todo da.
            public const char MONGOLIAN_LETTER_TODO_DA = (char)0x001851;

            // Mongolian letter todo dza.
            public const char MONGOLIAN_LETTER_TODO_DZA = (char)0x00185C;

            // Mongolian letter todo e.
            public const char MONGOLIAN_LETTER_TODO_E = (char)0x001844;

            // Mongolian letter todo ga.
            public const char MONGOLIAN_LETTER_TODO_GA = (char)0x00184E;

            // Mongolian letter todo gaa.
            public const char MONGOLIAN_LETTER_TODO_GAA = (char)0x001858;

            // Mongolian letter todo haa.
            public const char MONGOLIAN_LETTER_TODO_HAA = (char)0x001859;

            // Mongolian letter todo i.
            public const char MONGOLIAN_LETTER_TODO_I = (char)0x001845;

            // Mongolian letter todo ja.
            public const char MONGOLIAN_LETTER_TODO_JA = (char)0x001853;

            // Mongolian letter todo jia.
            public const char MONGOLIAN_LETTER_TODO_JIA = (char)0x00185A;

            // Mongolian letter todo ka.
            public const char MONGOLIAN_LETTER_TODO_KA = (char)0x001857;

            // Mongolian letter todo long vowel sign.
            public const char MONGOLIAN_LETTER_TODO_LONG_VOWEL_SIGN = (char)0x001843;

            // Mongolian letter todo ma.
            public const char MONGOLIAN_LETTER_TODO_MA = (char)0x00184F;

            // Mongolian letter todo nia.
            public const char MONGOLIAN_LETTER_TODO_NIA = (char)0x00185B;

            // Mongolian letter todo o.
            public const char MONGOLIAN_LETTER_TODO_O = (char)0x001846;

            // Mongolian letter todo oe.
            public const char MONGOLIAN_LETTER_TODO_OE = (char)0x001848;

            // Mongolian letter todo pa.
            public const char MONGOLIAN_LETTER_TODO_PA = (char)0x00184C;

            // Mongolian letter todo qa.
            public const char MONGOLIAN_LETTER_TODO_QA = (char)0x00184D;

            // Mongolian letter todo ta.
            public const char MONGOLIAN_LETTER_TODO_TA = (char)0x001850;

            // Mongolian letter todo tsa.
            public const char MONGOLIAN_LETTER_TODO_TSA = (char)0x001854;

            // Mongolian letter todo u.
            public const char MONGOLIAN_LETTER_TODO_U = (char)0x001847;

            // Mongolian letter todo ue.
            public const char MONGOLIAN_LETTER_TODO_UE = (char)0x001849;

            // Mongolian letter todo wa.
            public const char MONGOLIAN_LETTER_TODO_WA = (char)0x001856;

            // Mongolian letter todo ya.
            public const char MONGOLIAN_LETTER_TODO_YA = (char)0x001855;

            // Mongolian letter tsa.
            public const char MONGOLIAN_LETTER_TSA = (char)0x00183C;

            // Mongolian letter u.
            public const char MONGOLIAN_LETTER_U = (char)0x001824;

            // Mongolian letter ue.
            public const char MONGOLIAN_LETTER_UE = (char)0x001826;

            // Mongolian letter wa.
            public const char MONGOLIAN_LETTER_WA = (char)0x001838;

            // Mongolian letter ya.
            public const char MONGOLIAN_LETTER_YA = (char)0x001836;

            // Mongolian letter za.
            public const char MONGOLIAN_LETTER_ZA = (char)0x00183D;

            // Mongolian letter zhi.
            public const char MONGOLIAN_LETTER_ZHI = (char)0x001841;

            // Mongolian letter zra.
            public const char MONGOLIAN_LETTER_ZRA = (char)0x00183F;

            // Mongolian manchu comma.
            public const char MONGOLIAN_MANCHU_COMMA = (char)0x001808;

            // Mongolian manchu full stop.
            public const char MONGOLIAN_MANCHU_FULL_STOP = (char)0x001809;

            // Mongolian nirugu.
            public const char MONGOLIAN_NIRUGU = (char)0x00180A;

            // Mongolian sibe syllable boundary marker.
            public const char MONGOLIAN_SIBE_SYLLABLE_BOUNDARY_MARKER = (char)0x001807;

            // Mongolian todo soft hyphen.
            public const char MONGOLIAN_TODO_SOFT_HYPHEN = (char)0x001806;

            // Mongolian vowel separator.
            public const char MONGOLIAN_VOWEL_SEPARATOR = (char)0x00180E;

            // Monogram for yang.
            public const char MONOGRAM_FOR_YANG = (char)0x00268A;

            // Monogram for yin.
            public const char MONOGRAM_FOR_YIN = (char)0x00268B;

            // Monostable symbol.
            public const char MONOSTABLE_SYMBOL = (char)0x00238D;

            // Much greater than.
            public const char MUCH_GREATER_THAN = (char)0x00226B;

            // Much less than.
            public const char MUCH_LESS_THAN = (char)0x00226A;

            // Multimap.
            public const char MULTIMAP = (char)0x0022B8;

            // Multiplication sign.
            public const char MULTIPLICATION_SIGN = (char)0x0000D7;

            // Multiplication sign in double circle.
            public const char MULTIPLICATION_SIGN_IN_DOUBLE_CIRCLE = (char)0x002A37;

            // Multiplication sign in left half circle.
            public const char MULTIPLICATION_SIGN_IN_LEFT_HALF_CIRCLE = (char)0x002A34;

            // Multiplication sign in right half circle.
            public const char MULTIPLICATION_SIGN_IN_RIGHT_HALF_CIRCLE = (char)0x002A35;

            // Multiplication sign in triangle.
            public const char MULTIPLICATION_SIGN_IN_TRIANGLE = (char)0x002A3B;

            // Multiplication sign with dot above.
            public const char MULTIPLICATION_SIGN_WITH_DOT_ABOVE = (char)0x002A30;

            // Multiplication sign with underbar.
            public const char MULTIPLICATION_SIGN_WITH_UNDERBAR = (char)0x002A31;

            // Multiplication x.
            public const char MULTIPLICATION_X = (char)0x002715;

            // Multiset.
            public const char MULTISET = (char)0x00228C;

            // Multiset multiplication.
            public const char MULTISET_MULTIPLICATION = (char)0x00228D;

            // Multiset union.
            public const char MULTISET_UNION = (char)0x00228E;

            // Music flat sign.
            public const char MUSIC_FLAT_SIGN = (char)0x00266D;

            // Music natural sign.
            public const char MUSIC_NATURAL_SIGN = (char)0x00266E;

            // Music sharp sign.
            public const char MUSIC_SHARP_SIGN = (char)0x00266F;

            // Myanmar digit eight.
            public const char MYANMAR_DIGIT_EIGHT = (char)0x001048;

            // Myanmar digit five.
            public const char MYANMAR_DIGIT_FIVE = (char)0x001045;

            // Myanmar digit four.
            public const char MYANMAR_DIGIT_FOUR = (char)0x001044;

            // Myanmar digit nine.
            public const char MYANMAR_DIGIT_NINE = (char)0x001049;

            // Myanmar digit one.
            public const char MYANMAR_DIGIT_ONE = (char)0x001041;

            // Myanmar digit seven.
            public const char MYANMAR_DIGIT_SEVEN = (char)0x001047;

            // Myanmar digit six.
            public const char MYANMAR_DIGIT_SIX = (char)0x001046;

            // Myanmar digit three.
            public const char MYANMAR_DIGIT_THREE = (char)0x001043;

            // Myanmar digit two.
            public const char MYANMAR_DIGIT_TWO = (char)0x001042;

            // Myanmar digit zero.
            public const char MYANMAR_DIGIT_ZERO = (char)0x001040;

            // Myanmar letter a.
            public const char MYANMAR_LETTER_A = (char)0x001021;

            // Myanmar letter au.
            public const char MYANMAR_LETTER_AU = (char)0x00102A;

            // Myanmar letter ba.
            public const char MYANMAR_LETTER_BA = (char)0x001017;

            // Myanmar letter bha.
            public const char MYANMAR_LETTER_BHA = (char)0x001018;

            // Myanmar letter ca.
            public const char MYANMAR_LETTER_CA = (char)0x001005;

            // Myanmar letter cha.
            public const char MYANMAR_LETTER_CHA = (char)0x001006;

            // Myanmar letter da.
            public const char MYANMAR_LETTER_DA = (char)0x001012;

            // Myanmar letter dda.
            public const char MYANMAR_LETTER_DDA = (char)0x00100D;

            // Myanmar letter ddha.
            public const char MYANMAR_LETTER_DDHA = (char)0x00100E;

            // Myanmar letter dha.
            public const char MYANMAR_LETTER_DHA = (char)0x001013;

            // Myanmar letter e.
            public const char MYANMAR_LETTER_E = (char)0x001027;

            // Myanmar letter ga.
            public const char MYANMAR_LETTER_GA = (char)0x001002;

            // Myanmar letter gha.
            public const char MYANMAR_LETTER_GHA = (char)0x001003;

            // Myanmar letter ha.
            public const char MYANMAR_LETTER_HA = (char)0x00101F;

            // Myanmar letter i.
            public const char MYANMAR_LETTER_I = (char)0x001023;

            // Myanmar letter ii.
            public const char MYANMAR_LETTER_II = (char)0x001024;

            // Myanmar letter ja.
            public const char MYANMAR_LETTER_JA = (char)0x001007;

            // Myanmar letter jha.
            public const char MYANMAR_LETTER_JHA = (char)0x001008;

            // Myanmar letter ka.
            public const char MYANMAR_LETTER_KA = (char)0x001000;

            // Myanmar letter kha.
            public const char MYANMAR_LETTER_KHA = (char)0x001001;

            // Myanmar letter la.
            public const char MYANMAR_LETTER_LA = (char)0x00101C;

            // Myanmar letter lla.
            public const char MYANMAR_LETTER_LLA = (char)0x001020;

            // Myanmar letter ma.
            public const char MYANMAR_LETTER_MA = (char)0x001019;

            // Myanmar letter na.
            public const char MYANMAR_LETTER_NA = (char)0x001014;

            // Myanmar letter nga.
            public const char MYANMAR_LETTER_NGA = (char)0x001004;

            // Myanmar letter nna.
            public const char MYANMAR_LETTER_NNA = (char)0x00100F;

            // Myanmar letter nnya.
            public const char MYANMAR_LETTER_NNYA = (char)0x00100A;

            // Myanmar letter nya.
            public const char MYANMAR_LETTER_NYA = (char)0x001009;

            // Myanmar letter o.
            public const char MYANMAR_LETTER_O = (char)0x001029;

            // Myanmar letter pa.
            public const char MYANMAR_LETTER_PA = (char)0x001015;

            // Myanmar letter pha.
            public const char MYANMAR_LETTER_PHA = (char)0x001016;

            // Myanmar letter ra.
            public const char MYANMAR_LETTER_RA = (char)0x00101B;

            // Myanmar letter sa.
            public const char MYANMAR_LETTER_SA = (char)0x000101E;

            // Myanmar letter sha.
            public const char MYANMAR_LETTER_SHA = (char)0x001050;

            // Myanmar letter ssa.
            public const char MYANMAR_LETTER_SSA = (char)0x001051;

            // Myanmar letter ta.
            public const char MYANMAR_LETTER_TA = (char)0x001010;

            // Myanmar letter tha.
            public const char MYANMAR_LETTER_THA = (char)0x001011;

            // Myanmar letter tta.
            public const char MYANMAR_LETTER_TTA = (char)0x00100B;

            // Myanmar letter ttha.
            public const char MYANMAR_LETTER_TTHA = (char)0x00100C;

            // Myanmar letter u.
            public const char MYANMAR_LETTER_U = (char)0x001025;

            // Myanmar letter uu.
            public const char MYANMAR_LETTER_UU = (char)0x001026;

            // Myanmar letter vocalic l.
            public const char MYANMAR_LETTER_VOCALIC_L = (char)0x001054;

            // Myanmar letter vocalic ll.
            public const char MYANMAR_LETTER_VOCALIC_LL = (char)0x001055;

            // Myanmar letter vocalic r.
            public const char MYANMAR_LETTER_VOCALIC_R = (char)0x001052;

            // Myanmar letter vocalic rr.
            public const char MYANMAR_LETTER_VOCALIC_RR = (char)0x001053;

            // Myanmar letter wa.
            public const char MYANMAR_LETTER_WA = (char)0x00101D;

            // Myanmar letter ya.
            public const char MYANMAR_LETTER_YA = (char)0x000101A;

            // Myanmar sign anusvara.
            public const char MYANMAR_SIGN_ANUSVARA = (char)0x001036;

            // Myanmar sign dot below.
            public const char MYANMAR_SIGN_DOT_BELOW = (char)0x001037;

            // Myanmar sign little section.
            public const char MYANMAR_SIGN_LITTLE_SECTION = (char)0x00104A;

            // Myanmar sign section.
            public const char MYANMAR_SIGN_SECTION = (char)0x00104B;

            // Myanmar sign virama.
            public const char MYANMAR_SIGN_VIRAMA = (char)0x001039;

            // Myanmar sign visarga.
            public const char MYANMAR_SIGN_VISARGA = (char)0x001038;

            // Myanmar symbol aforementioned.
            public const char MYANMAR_SYMBOL_AFOREMENTIONED = (char)0x00104E;

            // Myanmar symbol completed.
            public const char MYANMAR_SYMBOL_COMPLETED = (char)0x00104D;

            // Myanmar symbol genitive.
            public const char MYANMAR_SYMBOL_GENITIVE = (char)0x00104F;

            // Myanmar symbol locative.
            public const char MYANMAR_SYMBOL_LOCATIVE = (char)0x00104C;

            // Myanmar vowel sign aa.
            public const char MYANMAR_VOWEL_SIGN_AA = (char)0x00102C;

            // Myanmar vowel sign ai.
            public const char MYANMAR_VOWEL_SIGN_AI = (char)0x001032;

            // Myanmar vowel sign e.
            public const char MYANMAR_VOWEL_SIGN_E = (char)0x001031;

            // Myanmar vowel sign i.
            public const char MYANMAR_VOWEL_SIGN_I = (char)0x00102D;

            // Myanmar vowel sign ii.
            public const char MYANMAR_VOWEL_SIGN_II = (char)0x00102E;

            // Myanmar vowel sign u.
            public const char MYANMAR_VOWEL_SIGN_U = (char)0x00102F;

            // Myanmar vowel sign uu.
            public const char MYANMAR_VOWEL_SIGN_UU = (char)0x001030;

            // Myanmar vowel sign vocalic l.
            public const char MYANMAR_VOWEL_SIGN_VOCALIC_L = (char)0x001058;

            // Myanmar vowel sign vocalic ll.
            public const char MYANMAR_VOWEL_SIGN_VOCALIC_LL = (char)0x001059;

            // Myanmar vowel sign vocalic r.
            public const char MYANMAR_VOWEL_SIGN_VOCALIC_R = (char)0x001056;

            // Myanmar vowel sign vocalic rr.
            public const char MYANMAR_VOWEL_SIGN_VOCALIC_RR = (char)0x001057;
        }
    }
}
