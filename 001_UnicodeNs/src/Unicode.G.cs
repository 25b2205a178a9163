namespace UnicodeNs
{
	public partial class Unicode
	{
		#region class G
		
		//----------------------------------------------------------------------------------------------------
		// GLYPH NAME                      CODE HTML UTF8      UTF16     DOMAIN
		public partial class G
		{
			/// <summary>
			/// Entries are sorted alphabetically by name, not by code point. A new entry keeps the
			/// table searchable only if it goes in name order.
			/// </summary>
			public const char GEAR                                                = '⚙';    // U+2699 &#9881; &#xe2;&#x9a;&#x99; Miscellaneous Symbols
			public const char GEMINI                                              = '♊';    // U+264a &#9802; &#xe2;&#x99;&#x8a; Miscellaneous Symbols
			public const char GEOMETRICALLY_EQUAL_TO                              = '≑';    // U+2251 &#8785; &#xe2;&#x89;&#x91; Mathematical Operators
			public const char GEOMETRICALLY_EQUIVALENT_TO                         = '≎';    // U+224e &#8782; &#xe2;&#x89;&#x8e; Mathematical Operators
			public const char GEOMETRIC_PROPORTION                                = '∺';    // U+223a &#8762; &#xe2;&#x88;&#xba; Mathematical Operators
			/// <summary>
			/// The Georgian capitals are not in alphabet order by code point. For example, CAN is
			/// U+10BA while BAN is U+10A1, so code that iterates a range should use the code
			/// points, not the order of these names.
			/// </summary>
			public const char GEORGIAN_CAPITAL_LETTER_AN                          = 'Ⴀ';    // U+10a0 &#4256; &#xe1;&#x82;&#xa0; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_BAN                         = 'Ⴁ';    // U+10a1 &#4257; &#xe1;&#x82;&#xa1; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_CAN                         = 'Ⴚ';    // U+10ba &#4282; &#xe1;&#x82;&#xba; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_CHAR                        = 'Ⴝ';    // U+10bd &#4285; &#xe1;&#x82;&#xbd; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_CHIN                        = 'Ⴙ';    // U+10b9 &#4281; &#xe1;&#x82;&#xb9; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_CIL                         = 'Ⴜ';    // U+10bc &#4284; &#xe1;&#x82;&#xbc; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_DON                         = 'Ⴃ';    // U+10a3 &#4259; &#xe1;&#x82;&#xa3; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_EN                          = 'Ⴄ';    // U+10a4 &#4260; &#xe1;&#x82;&#xa4; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_GAN                         = 'Ⴂ';    // U+10a2 &#4258; &#xe1;&#x82;&#xa2; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_GHAN                        = 'Ⴖ';    // U+10b6 &#4278; &#xe1;&#x82;&#xb6; Georgian
			/// <summary>
			/// From HAE onward the code point passes U+10BF, so the middle UTF-8 byte changes from
			/// 0x82 to 0x83. For example, U+10C0 encodes as E1 83 80.
			/// </summary>
			public const char GEORGIAN_CAPITAL_LETTER_HAE                         = 'Ⴠ';    // U+10c0 &#4288; &#xe1;&#x83;&#x80; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_HAR                         = 'Ⴤ';    // U+10c4 &#4292; &#xe1;&#x83;&#x84; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_HE                          = 'Ⴡ';    // U+10c1 &#4289; &#xe1;&#x83;&#x81; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_HIE                         = 'Ⴢ';    // U+10c2 &#4290; &#xe1;&#x83;&#x82; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_HOE                         = 'Ⴥ';    // U+10c5 &#4293; &#xe1;&#x83;&#x85; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_IN                          = 'Ⴈ';    // U+10a8 &#4264; &#xe1;&#x82;&#xa8; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_JHAN                        = 'Ⴟ';    // U+10bf &#4287; &#xe1;&#x82;&#xbf; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_JIL                         = 'Ⴛ';    // U+10bb &#4283; &#xe1;&#x82;&#xbb; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_KAN                         = 'Ⴉ';    // U+10a9 &#4265; &#xe1;&#x82;&#xa9; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_KHAR                        = 'Ⴕ';    // U+10b5 &#4277; &#xe1;&#x82;&#xb5; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_LAS                         = 'Ⴊ';    // U+10aa &#4266; &#xe1;&#x82;&#xaa; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_MAN                         = 'Ⴋ';    // U+10ab &#4267; &#xe1;&#x82;&#xab; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_NAR                         = 'Ⴌ';    // U+10ac &#4268; &#xe1;&#x82;&#xac; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_ON                          = 'Ⴍ';    // U+10ad &#4269; &#xe1;&#x82;&#xad; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_PAR                         = 'Ⴎ';    // U+10ae &#4270; &#xe1;&#x82;&#xae; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_PHAR                        = 'Ⴔ';    // U+10b4 &#4276; &#xe1;&#x82;&#xb4; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_QAR                         = 'Ⴗ';    // U+10b7 &#4279; &#xe1;&#x82;&#xb7; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_RAE                         = 'Ⴐ';    // U+10b0 &#4272; &#xe1;&#x82;&#xb0; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_SAN                         = 'Ⴑ';    // U+10b1 &#4273; &#xe1;&#x82;&#xb1; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_SHIN                        = 'Ⴘ';    // U+10b8 &#4280; &#xe1;&#x82;&#xb8; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_TAN                         = 'Ⴇ';    // U+10a7 &#4263; &#xe1;&#x82;&#xa7; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_TAR                         = 'Ⴒ';    // U+10b2 &#4274; &#xe1;&#x82;&#xb2; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_UN                          = 'Ⴓ';    // U+10b3 &#4275; &#xe1;&#x82;&#xb3; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_VIN                         = 'Ⴅ';    // U+10a5 &#4261; &#xe1;&#x82;&#xa5; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_WE                          = 'Ⴣ';    // U+10c3 &#4291; &#xe1;&#x83;&#x83; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_XAN                         = 'Ⴞ';    // U+10be &#4286; &#xe1;&#x82;&#xbe; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_ZEN                         = 'Ⴆ';    // U+10a6 &#4262; &#xe1;&#x82;&#xa6; Georgian
			public const char GEORGIAN_CAPITAL_LETTER_ZHAR                        = 'Ⴏ';    // U+10af &#4271; &#xe1;&#x82;&#xaf; Georgian
			/// <summary>
			/// The GEORGIAN_LETTER_* entries come from the U+10D0 block. They are separate code
			/// points from the GEORGIAN_SMALL_LETTER_* entries at U+2D00, so a comparison between
			/// one and the other never matches even when the names agree.
			/// </summary>
			public const char GEORGIAN_LETTER_AIN                                 = 'ჺ';    // U+10fa &#4346; &#xe1;&#x83;&#xba; Georgian
			public const char GEORGIAN_LETTER_AN                                  = 'ა';    // U+10d0 &#4304; &#xe1;&#x83;&#x90; Georgian
			public const char GEORGIAN_LETTER_BAN                                 = 'ბ';    // U+10d1 &#4305; &#xe1;&#x83;&#x91; Georgian
			public const char GEORGIAN_LETTER_CAN                                 = 'ც';    // U+10ea &#4330; &#xe1;&#x83;&#xaa; Georgian
			public const char GEORGIAN_LETTER_CHAR                                = 'ჭ';    // U+10ed &#4333; &#xe1;&#x83;&#xad; Georgian
			public const char GEORGIAN_LETTER_CHIN                                = 'ჩ';    // U+10e9 &#4329; &#xe1;&#x83;&#xa9; Georgian
			public const char GEORGIAN_LETTER_CIL                                 = 'წ';    // U+10ec &#4332; &#xe1;&#x83;&#xac; Georgian
			public const char GEORGIAN_LETTER_DON                                 = 'დ';    // U+10d3 &#4307; &#xe1;&#x83;&#x93; Georgian
			public const char GEORGIAN_LETTER_ELIFI                               = 'ჸ';    // U+10f8 &#4344; &#xe1;&#x83;&#xb8; Georgian
			public const char GEORGIAN_LETTER_EN                                  = 'ე';    // U+10d4 &#4308; &#xe1;&#x83;&#x94; Georgian
			public const char GEORGIAN_LETTER_FI                                  = 'ჶ';    // U+10f6 &#4342; &#xe1;&#x83;&#xb6; Georgian
			public const char GEORGIAN_LETTER_GAN                                 = 'გ';    // U+10d2 &#4306; &#xe1;&#x83;&#x92; Georgian
			public const char GEORGIAN_LETTER_GHAN                                = 'ღ';    // U+10e6 &#4326; &#xe1;&#x83;&#xa6; Georgian
			public const char GEORGIAN_LETTER_HAE                                 = 'ჰ';    // U+10f0 &#4336; &#xe1;&#x83;&#xb0; Georgian
			public const char GEORGIAN_LETTER_HAR                                 = 'ჴ';    // U+10f4 &#4340; &#xe1;&#x83;&#xb4; Georgian
			public const char GEORGIAN_LETTER_HE                                  = 'ჱ';    // U+10f1 &#4337; &#xe1;&#x83;&#xb1; Georgian
			public const char GEORGIAN_LETTER_HIE                                 = 'ჲ';    // U+10f2 &#4338; &#xe1;&#x83;&#xb2; Georgian
			public const char GEORGIAN_LETTER_HOE                                 = 'ჵ';    // U+10f5 &#4341; &#xe1;&#x83;&#xb5; Georgian
			public const char GEORGIAN_LETTER_IN                                  = 'ი';    // U+10d8 &#4312; &#xe1;&#x83;&#x98; Georgian
			public const char GEORGIAN_LETTER_JHAN                                = 'ჯ';    // U+10ef &#4335; &#xe1;&#x83;&#xaf; Georgian
			public const char GEORGIAN_LETTER_JIL                                 = 'ძ';    // U+10eb &#4331; &#xe1;&#x83;&#xab; Georgian
			public const char GEORGIAN_LETTER_KAN                                 = 'კ';    // U+10d9 &#4313; &#xe1;&#x83;&#x99; Georgian
			public const char GEORGIAN_LETTER_KHAR                                = 'ქ';    // U+10e5 &#4325; &#xe1;&#x83;&#xa5; Georgian
			public const char GEORGIAN_LETTER_LAS                                 = 'ლ';    // U+10da &#4314; &#xe1;&#x83;&#x9a; Georgian
			public const char GEORGIAN_LETTER_MAN                                 = 'მ';    // U+10db &#4315; &#xe1;&#x83;&#x9b; Georgian
			public const char GEORGIAN_LETTER_NAR                                 = 'ნ';    // U+10dc &#4316; &#xe1;&#x83;&#x9c; Georgian
			public const char GEORGIAN_LETTER_ON                                  = 'ო';    // U+10dd &#4317; &#xe1;&#x83;&#x9d; Georgian
			public const char GEORGIAN_LETTER_PAR                                 = 'პ';    // U+10de &#4318; &#xe1;&#x83;&#x9e; Georgian
			public const char GEORGIAN_LETTER_PHAR                                = 'ფ';    // U+10e4 &#4324; &#xe1;&#x83;&#xa4; Georgian
			public const char GEORGIAN_LETTER_QAR                                 = 'ყ';    // U+10e7 &#4327; &#xe1;&#x83;&#xa7; Georgian
			public const char GEORGIAN_LETTER_RAE                                 = 'რ';    // U+10e0 &#4320; &#xe1;&#x83;&#xa0; Georgian
			public const char GEORGIAN_LETTER_SAN                                 = 'ს';    // U+10e1 &#4321; &#xe1;&#x83;&#xa1; Georgian
			public const char GEORGIAN_LETTER_SHIN                                = 'შ';    // U+10e8 &#4328; &#xe1;&#x83;&#xa8; Georgian
			public const char GEORGIAN_LETTER_TAN                                 = 'თ';    // U+10d7 &#4311; &#xe1;&#x83;&#x97; Georgian
			public const char GEORGIAN_LETTER_TAR                                 = 'ტ';    // U+10e2 &#4322; &#xe1;&#x83;&#xa2; Georgian
			public const char GEORGIAN_LETTER_TURNED_GAN                          = 'ჹ';    // U+10f9 &#4345; &#xe1;&#x83;&#xb9; Georgian
			public const char GEORGIAN_LETTER_UN                                  = 'უ';    // U+10e3 &#4323; &#xe1;&#x83;&#xa3; Georgian
			public const char GEORGIAN_LETTER_VIN                                 = 'ვ';    // U+10d5 &#4309; &#xe1;&#x83;&#x95; Georgian
			public const char GEORGIAN_LETTER_WE                                  = 'ჳ';    // U+10f3 &#4339; &#xe1;&#x83;&#xb3; Georgian
			public const char GEORGIAN_LETTER_XAN                                 = 'ხ';    // U+10ee &#4334; &#xe1;&#x83;&#xae; Georgian
			public const char GEORGIAN_LETTER_YN                                  = 'ჷ';    // U+10f7 &#4343; &#xe1;&#x83;&#xb7; Georgian
			public const char GEORGIAN_LETTER_ZEN                                 = 'ზ';    // U+10d6 &#4310; &#xe1;&#x83;&#x96; Georgian
			public const char GEORGIAN_LETTER_ZHAR                                = 'ჟ';    // U+10df &#4319; &#xe1;&#x83;&#x9f; Georgian
			public const char GEORGIAN_PARAGRAPH_SEPARATOR                        = '჻';    // U+10fb &#4347; &#xe1;&#x83;&#xbb; Georgian
			/// <summary>
			/// Georgian Supplement starts at U+2D00, which encodes as E2 B4 80. Each small letter
			/// here is the capital from U+10A0 plus 0x1C60; for example, U+10A1 plus 0x1C60 gives
			/// U+2D01.
			/// </summary>
			public const char GEORGIAN_SMALL_LETTER_AN                            = 'ⴀ';    // U+2d00 &#11520; &#xe2;&#xb4;&#x80; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_BAN                           = 'ⴁ';    // U+2d01 &#11521; &#xe2;&#xb4;&#x81; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_CAN                           = 'ⴚ';    // U+2d1a &#11546; &#xe2;&#xb4;&#x9a; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_CHAR                          = 'ⴝ';    // U+2d1d &#11549; &#xe2;&#xb4;&#x9d; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_CHIN                          = 'ⴙ';    // U+2d19 &#11545; &#xe2;&#xb4;&#x99; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_CIL                           = 'ⴜ';    // U+2d1c &#11548; &#xe2;&#xb4;&#x9c; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_DON                           = 'ⴃ';    // U+2d03 &#11523; &#xe2;&#xb4;&#x83; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_EN                            = 'ⴄ';    // U+2d04 &#11524; &#xe2;&#xb4;&#x84; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_GAN                           = 'ⴂ';    // U+2d02 &#11522; &#xe2;&#xb4;&#x82; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_GHAN                          = 'ⴖ';    // U+2d16 &#11542; &#xe2;&#xb4;&#x96; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_HAE                           = 'ⴠ';    // U+2d20 &#11552; &#xe2;&#xb4;&#xa0; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_HAR                           = 'ⴤ';    // U+2d24 &#11556; &#xe2;&#xb4;&#xa4; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_HE                            = 'ⴡ';    // U+2d21 &#11553; &#xe2;&#xb4;&#xa1; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_HIE                           = 'ⴢ';    // U+2d22 &#11554; &#xe2;&#xb4;&#xa2; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_HOE                           = 'ⴥ';    // U+2d25 &#11557; &#xe2;&#xb4;&#xa5; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_IN                            = 'ⴈ';    // U+2d08 &#11528; &#xe2;&#xb4;&#x88; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_JHAN                          = 'ⴟ';    // U+2d1f &#11551; &#xe2;&#xb4;&#x9f; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_JIL                           = 'ⴛ';    // U+2d1b &#11547; &#xe2;&#xb4;&#x9b; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_KAN                           = 'ⴉ';    // U+2d09 &#11529; &#xe2;&#xb4;&#x89; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_KHAR                          = 'ⴕ';    // U+2d15 &#11541; &#xe2;&#xb4;&#x95; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_LAS                           = 'ⴊ';    // U+2d0a &#11530; &#xe2;&#xb4;&#x8a; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_MAN                           = 'ⴋ';    // U+2d0b &#11531; &#xe2;&#xb4;&#x8b; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_NAR                           = 'ⴌ';    // U+2d0c &#11532; &#xe2;&#xb4;&#x8c; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_ON                            = 'ⴍ';    // U+2d0d &#11533; &#xe2;&#xb4;&#x8d; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_PAR                           = 'ⴎ';    // U+2d0e &#11534; &#xe2;&#xb4;&#x8e; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_PHAR                          = 'ⴔ';    // U+2d14 &#11540; &#xe2;&#xb4;&#x94; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_QAR                           = 'ⴗ';    // U+2d17 &#11543; &#xe2;&#xb4;&#x97; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_RAE                           = 'ⴐ';    // U+2d10 &#11536; &#xe2;&#xb4;&#x90; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_SAN                           = 'ⴑ';    // U+2d11 &#11537; &#xe2;&#xb4;&#x91; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_SHIN                          = 'ⴘ';    // U+2d18 &#11544; &#xe2;&#xb4;&#x98; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_TAN                           = 'ⴇ';    // U+2d07 &#11527; &#xe2;&#xb4;&#x87; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_TAR                           = 'ⴒ';    // U+2d12 &#11538; &#xe2;&#xb4;&#x92; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_UN                            = 'ⴓ';    // U+2d13 &#11539; &#xe2;&#xb4;&#x93; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_VIN                           = 'ⴅ';    // U+2d05 &#11525; &#xe2;&#xb4;&#x85; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_WE                            = 'ⴣ';    // U+2d23 &#11555; &#xe2;&#xb4;&#xa3; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_XAN                           = 'ⴞ';    // U+2d1e &#11550; &#xe2;&#xb4;&#x9e; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_ZEN                           = 'ⴆ';    // U+2d06 &#11526; &#xe2;&#xb4;&#x86; Georgian Supplement
			public const char GEORGIAN_SMALL_LETTER_ZHAR                          = 'ⴏ';    // U+2d0f &#11535; &#xe2;&#xb4;&#x8f; Georgian Supplement
			/// <summary>
			/// These constants fall outside Georgian but sort here because of their G-prefixed
			/// names. Their block is given in the trailing column.
			/// </summary>
			public const char GERMAN_PENNY_SIGN                                   = '₰';    // U+20b0 &#8368; &#xe2;&#x82;&#xb0; Currency Symbols
			public const char GETA_MARK                                           = '〓';    // U+3013 &#12307; &#xe3;&#x80;&#x93; CJK Symbols and Punctuation
			public const char GIMEL_SYMBOL                                        = 'ℷ';    // U+2137 &#8503; &#xe2;&#x84;&#xb7; Letterlike Symbols
			/// <summary>
			/// Each Glagolitic small letter is its capital plus 0x30. For example, AZU is U+2C00 in
			/// capitals and U+2C30 in small letters.
			/// </summary>
			public const char GLAGOLITIC_CAPITAL_LETTER_AZU                       = 'Ⰰ';    // U+2c00 &#11264; &#xe2;&#xb0;&#x80; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_BIG_YUS                   = 'Ⱘ';    // U+2c28 &#11304; &#xe2;&#xb0;&#xa8; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_BUKY                      = 'Ⰱ';    // U+2c01 &#11265; &#xe2;&#xb0;&#x81; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_CHRIVI                    = 'Ⱍ';    // U+2c1d &#11293; &#xe2;&#xb0;&#x9d; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_DJERVI                    = 'Ⰼ';    // U+2c0c &#11276; &#xe2;&#xb0;&#x8c; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_DOBRO                     = 'Ⰴ';    // U+2c04 &#11268; &#xe2;&#xb0;&#x84; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_DZELO                     = 'Ⰷ';    // U+2c07 &#11271; &#xe2;&#xb0;&#x87; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_FITA                      = 'Ⱚ';    // U+2c2a &#11306; &#xe2;&#xb0;&#xaa; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_FRITU                     = 'Ⱇ';    // U+2c17 &#11287; &#xe2;&#xb0;&#x97; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_GLAGOLI                   = 'Ⰳ';    // U+2c03 &#11267; &#xe2;&#xb0;&#x83; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_HERU                      = 'Ⱈ';    // U+2c18 &#11288; &#xe2;&#xb0;&#x98; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_I                         = 'Ⰻ';    // U+2c0b &#11275; &#xe2;&#xb0;&#x8b; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_INITIAL_IZHE              = 'Ⰺ';    // U+2c0a &#11274; &#xe2;&#xb0;&#x8a; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_IOTATED_BIG_YUS           = 'Ⱙ';    // U+2c29 &#11305; &#xe2;&#xb0;&#xa9; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_IOTATED_SMALL_YUS         = 'Ⱗ';    // U+2c27 &#11303; &#xe2;&#xb0;&#xa7; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_IZHE                      = 'Ⰹ';    // U+2c09 &#11273; &#xe2;&#xb0;&#x89; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_IZHITSA                   = 'Ⱛ';    // U+2c2b &#11307; &#xe2;&#xb0;&#xab; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_KAKO                      = 'Ⰽ';    // U+2c0d &#11277; &#xe2;&#xb0;&#x8d; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_LATINATE_MYSLITE          = 'Ⱞ';    // U+2c2e &#11310; &#xe2;&#xb0;&#xae; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_LJUDIJE                   = 'Ⰾ';    // U+2c0e &#11278; &#xe2;&#xb0;&#x8e; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_MYSLITE                   = 'Ⰿ';    // U+2c0f &#11279; &#xe2;&#xb0;&#x8f; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_NASHI                     = 'Ⱀ';    // U+2c10 &#11280; &#xe2;&#xb0;&#x90; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_ONU                       = 'Ⱁ';    // U+2c11 &#11281; &#xe2;&#xb0;&#x91; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_OTU                       = 'Ⱉ';    // U+2c19 &#11289; &#xe2;&#xb0;&#x99; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_PE                        = 'Ⱊ';    // U+2c1a &#11290; &#xe2;&#xb0;&#x9a; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_POKOJI                    = 'Ⱂ';    // U+2c12 &#11282; &#xe2;&#xb0;&#x92; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_RITSI                     = 'Ⱃ';    // U+2c13 &#11283; &#xe2;&#xb0;&#x93; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_SHA                       = 'Ⱎ';    // U+2c1e &#11294; &#xe2;&#xb0;&#x9e; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_SHTA                      = 'Ⱋ';    // U+2c1b &#11291; &#xe2;&#xb0;&#x9b; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_SHTAPIC                   = 'Ⱜ';    // U+2c2c &#11308; &#xe2;&#xb0;&#xac; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_SLOVO                     = 'Ⱄ';    // U+2c14 &#11284; &#xe2;&#xb0;&#x94; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_SMALL_YUS                 = 'Ⱔ';    // U+2c24 &#11300; &#xe2;&#xb0;&#xa4; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_SMALL_YUS_WITH_TAIL       = 'Ⱕ';    // U+2c25 &#11301; &#xe2;&#xb0;&#xa5; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_SPIDERY_HA                = 'Ⱒ';    // U+2c22 &#11298; &#xe2;&#xb0;&#xa2; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_TROKUTASTI_A              = 'Ⱝ';    // U+2c2d &#11309; &#xe2;&#xb0;&#xad; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_TSI                       = 'Ⱌ';    // U+2c1c &#11292; &#xe2;&#xb0;&#x9c; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_TVRIDO                    = 'Ⱅ';    // U+2c15 &#11285; &#xe2;&#xb0;&#x95; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_UKU                       = 'Ⱆ';    // U+2c16 &#11286; &#xe2;&#xb0;&#x96; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_VEDE                      = 'Ⰲ';    // U+2c02 &#11266; &#xe2;&#xb0;&#x82; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_YATI                      = 'Ⱑ';    // U+2c21 &#11297; &#xe2;&#xb0;&#xa1; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_YERI                      = 'Ⱐ';    // U+2c20 &#11296; &#xe2;&#xb0;&#xa0; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_YERU                      = 'Ⱏ';    // U+2c1f &#11295; &#xe2;&#xb0;&#x9f; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_YESTU                     = 'Ⰵ';    // U+2c05 &#11269; &#xe2;&#xb0;&#x85; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_YO                        = 'Ⱖ';    // U+2c26 &#11302; &#xe2;&#xb0;&#xa6; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_YU                        = 'Ⱓ';    // U+2c23 &#11299; &#xe2;&#xb0;&#xa3; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_ZEMLJA                    = 'Ⰸ';    // U+2c08 &#11272; &#xe2;&#xb0;&#x88; Glagolitic
			public const char GLAGOLITIC_CAPITAL_LETTER_ZHIVETE                   = 'Ⰶ';    // U+2c06 &#11270; &#xe2;&#xb0;&#x86; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_AZU                         = 'ⰰ';    // U+2c30 &#11312; &#xe2;&#xb0;&#xb0; Glagolitic
			/// <summary>
			/// From U+2C40 onward the middle UTF-8 byte becomes 0xB1 instead of 0xB0. For example,
			/// U+2C58 encodes as E2 B1 98.
			/// </summary>
			public const char GLAGOLITIC_SMALL_LETTER_BIG_YUS                     = 'ⱘ';    // U+2c58 &#11352; &#xe2;&#xb1;&#x98; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_BUKY                        = 'ⰱ';    // U+2c31 &#11313; &#xe2;&#xb0;&#xb1; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_CHRIVI                      = 'ⱍ';    // U+2c4d &#11341; &#xe2;&#xb1;&#x8d; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_DJERVI                      = 'ⰼ';    // U+2c3c &#11324; &#xe2;&#xb0;&#xbc; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_DOBRO                       = 'ⰴ';    // U+2c34 &#11316; &#xe2;&#xb0;&#xb4; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_DZELO                       = 'ⰷ';    // U+2c37 &#11319; &#xe2;&#xb0;&#xb7; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_FITA                        = 'ⱚ';    // U+2c5a &#11354; &#xe2;&#xb1;&#x9a; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_FRITU                       = 'ⱇ';    // U+2c47 &#11335; &#xe2;&#xb1;&#x87; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_GLAGOLI                     = 'ⰳ';    // U+2c33 &#11315; &#xe2;&#xb0;&#xb3; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_HERU                        = 'ⱈ';    // U+2c48 &#11336; &#xe2;&#xb1;&#x88; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_I                           = 'ⰻ';    // U+2c3b &#11323; &#xe2;&#xb0;&#xbb; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_INITIAL_IZHE                = 'ⰺ';    // U+2c3a &#11322; &#xe2;&#xb0;&#xba; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_IOTATED_BIG_YUS             = 'ⱙ';    // U+2c59 &#11353; &#xe2;&#xb1;&#x99; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_IOTATED_SMALL_YUS           = 'ⱗ';    // U+2c57 &#11351; &#xe2;&#xb1;&#x97; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_IZHE                        = 'ⰹ';    // U+2c39 &#11321; &#xe2;&#xb0;&#xb9; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_IZHITSA                     = 'ⱛ';    // U+2c5b &#11355; &#xe2;&#xb1;&#x9b; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_KAKO                        = 'ⰽ';    // U+2c3d &#11325; &#xe2;&#xb0;&#xbd; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_LATINATE_MYSLITE            = 'ⱞ';    // U+2c5e &#11358; &#xe2;&#xb1;&#x9e; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_LJUDIJE                     = 'ⰾ';    // U+2c3e &#11326; &#xe2;&#xb0;&#xbe; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_MYSLITE                     = 'ⰿ';    // U+2c3f &#11327; &#xe2;&#xb0;&#xbf; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_NASHI                       = 'ⱀ';    // U+2c40 &#11328; &#xe2;&#xb1;&#x80; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_ONU                         = 'ⱁ';    // U+2c41 &#11329; &#xe2;&#xb1;&#x81; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_OTU                         = 'ⱉ';    // U+2c49 &#11337; &#xe2;&#xb1;&#x89; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_PE                          = 'ⱊ';    // U+2c4a &#11338; &#xe2;&#xb1;&#x8a; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_POKOJI                      = 'ⱂ';    // U+2c42 &#11330; &#xe2;&#xb1;&#x82; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_RITSI                       = 'ⱃ';    // U+2c43 &#11331; &#xe2;&#xb1;&#x83; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_SHA                         = 'ⱎ';    // U+2c4e &#11342; &#xe2;&#xb1;&#x8e; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_SHTA                        = 'ⱋ';    // U+2c4b &#11339; &#xe2;&#xb1;&#x8b; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_SHTAPIC                     = 'ⱜ';    // U+2c5c &#11356; &#xe2;&#xb1;&#x9c; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_SLOVO                       = 'ⱄ';    // U+2c44 &#11332; &#xe2;&#xb1;&#x84; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_SMALL_YUS                   = 'ⱔ';    // U+2c54 &#11348; &#xe2;&#xb1;&#x94; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_SMALL_YUS_WITH_TAIL         = 'ⱕ';    // U+2c55 &#11349; &#xe2;&#xb1;&#x95; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_SPIDERY_HA                  = 'ⱒ';    // U+2c52 &#11346; &#xe2;&#xb1;&#x92; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_TROKUTASTI_A                = 'ⱝ';    // U+2c5d &#11357; &#xe2;&#xb1;&#x9d; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_TSI                         = 'ⱌ';    // U+2c4c &#11340; &#xe2;&#xb1;&#x8c; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_TVRIDO                      = 'ⱅ';    // U+2c45 &#11333; &#xe2;&#xb1;&#x85; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_UKU                         = 'ⱆ';    // U+2c46 &#11334; &#xe2;&#xb1;&#x86; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_VEDE                        = 'ⰲ';    // U+2c32 &#11314; &#xe2;&#xb0;&#xb2; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_YATI                        = 'ⱑ';    // U+2c51 &#11345; &#xe2;&#xb1;&#x91; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_YERI                        = 'ⱐ';    // U+2c50 &#11344; &#xe2;&#xb1;&#x90; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_YERU                        = 'ⱏ';    // U+2c4f &#11343; &#xe2;&#xb1;&#x8f; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_YESTU                       = 'ⰵ';    // U+2c35 &#11317; &#xe2;&#xb0;&#xb5; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_YO                          = 'ⱖ';    // U+2c56 &#11350; &#xe2;&#xb1;&#x96; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_YU                          = 'ⱓ';    // U+2c53 &#11347; &#xe2;&#xb1;&#x93; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_ZEMLJA                      = 'ⰸ';    // U+2c38 &#11320; &#xe2;&#xb0;&#xb8; Glagolitic
			public const char GLAGOLITIC_SMALL_LETTER_ZHIVETE                     = 'ⰶ';    // U+2c36 &#11318; &#xe2;&#xb0;&#xb6; Glagolitic
			public const char GLEICH_STARK                                        = '⧦';    // U+29e6 &#10726; &#xe2;&#xa7;&#xa6; Miscellaneous Mathematical Symbols-B
			/// <summary>
			/// The comment columns from here on use a looser format. The decimal value sometimes
			/// appears without the &amp;# prefix, and the hex byte list sometimes drops the
			/// trailing semicolon. The code point in the first column is the one to rely on.
			/// </summary>
			public const char GRAVE_ACCENT                                        = '`';    // U+60  &#96    &#x60    Basic Latin
			/// <summary>
			/// The name is longer than the alignment column, which pushes the value out of line.
			/// The value itself is still correct.
			/// </summary>
			public const char GREATER_THAN_ABOVE_DOUBLE_LINE_EQUAL_ABOVE_LESS_THAN = '⪌';   // U+2a8c 10892 &#xe2;&#xaa;&#x8c Supplemental Mathematical Operators
			public const char GREATER_THAN_ABOVE_LESS_THAN_ABOVE_DOUBLE_LINE_EQUAL = '⪒';   // U+2a92 10898 &#xe2;&#xaa;&#x92 Supplemental Mathematical Operators
			public const char GREATER_THAN_ABOVE_RIGHTWARDS_ARROW                 = '⥸';    // U+2978 &#10616 &#xe2;&#xa5;&#xb8 Supplemental Arrows-B
			public const char GREATER_THAN_ABOVE_SIMILAR_ABOVE_LESS_THAN          = '⪐';    // U+2a90 10896 &#xe2;&#xaa;&#x90 Supplemental Mathematical Operators
			public const char GREATER_THAN_ABOVE_SIMILAR_OR_EQUAL                 = '⪎';    // U+2a8e 10894 	&#xe2;&#xaa;&#x8e Supplemental Mathematical Operators
			public const char GREATER_THAN_ABOVE_SLANTED_EQUAL_ABOVE_LESS_THAN_ABOVE_SLANTED_EQUAL = '⪔';  // U+2A94 10900	&#xE2;&#xAA;&#x94; Supplemental Mathematical Operators
			public const char GREATER_THAN_AND_NOT_APPROXIMATE                    = '⪊';    // U+2a8a 10890 	&#xe2;&#xaa;&#x8a Supplemental Mathematical Operators
			public const char GREATER_THAN_AND_SINGLE_LINE_NOT_EQUAL_TO           = '⪈';    // U+2a88 10888 &#xe2;&#xaa;&#x88 Supplemental Mathematical Operators
			public const char GREATER_THAN_BESIDE_LESS_THAN                       = '⪥';    // U+2aa5 10917 &#xe2;&#xaa;&#xa5 Supplemental Mathematical Operators
			public const char GREATER_THAN_BUT_NOT_EQUAL_TO                       = '≩';    // U+2269 8809  &#xe2;&#x89;&#xa9; Mathematical Operators
			public const char GREATER_THAN_BUT_NOT_EQUIVALENT_TO                  = '⋧';    // U+22e7 &#8935 &#xe2;&#x8B;&#xA7 Mathematical Operators
			/// <summary>
			/// The decimal and HTML columns are blank on this entry and on
			/// GREATER_THAN_OR_LESS_THAN. The code point stands on its own.
			/// </summary>
			public const char GREATER_THAN_CLOSED_BY_CURVE                        = '⪧';    // U+2aa7        &#xe2;&#xaa;&#xa7 Supplemental Mathematical Operators
			public const char GREATER_THAN_CLOSED_BY_CURVE_ABOVE_SLANTED_EQUAL    = '⪩';    // U+2AA9 &#10921 &#xE2;&#xAA;&#xA9 Supplemental Mathematical Operators
			public const char GREATER_THAN_EQUAL_TO_OR_LESS_THAN                  = '⋛';    // U+22db &#8923 &#xe2;&#x8B;&#x9B Mathematical Operators
			public const char GREATER_THAN_OR_APPROXIMATE                         = '⪆';    // U+2a86 10886 &#xe2;&#xaa;&#x86 Supplemental Mathematical Operators
			public const char GREATER_THAN_OR_EQUAL_TO                            = '≥';    // U+2265 8805  &#xe2;&#x89;&#xa5; Mathematical Operators
			public const char GREATER_THAN_OR_EQUIVALENT_TO                       = '≳';    // U+2273 8819  &#xe2;&#x89;&#xb3; Mathematical Operators
			public const char GREATER_THAN_OR_LESS_THAN                           = '≷';    // U+2277       &#xe2;&#x89;&#xb7; Mathematical Operators
			public const char GREATER_THAN_OR_SLANTED_EQUAL_TO                    = '⩾';    // U+2A7E 10878 &#xE2;&#xA9;&#xBE; Supplemental Mathematical Operators
			public const char GREATER_THAN_OR_SLANTED_EQUAL_TO_WITH_DOT_ABOVE     = '⪂';    // U+2a82 10882 &#xe2;&#xaa;&#x82; Supplemental Mathematical Operators
			public const char GREATER_THAN_OR_SLANTED_EQUAL_TO_WITH_DOT_ABOVE_LEFT = '⪄';    // U+2A84 &#10884 &#xE2;&#xAA;&#x84; Supplemental Mathematical Operators
			public const char GREATER_THAN_OR_SLANTED_EQUAL_TO_WITH_DOT_INSIDE    = '⪀';    // U+2a80 10880 &#xe2;&#xaa;&#x80 Supplemental Mathematical Operators
			public const char GREATER_THAN_OVERLAPPING_LESS_THAN                  = '⪤';    // U+2aa4 10916 &#xe2;&#xaa;&#xa4 Supplemental Mathematical Operators
			public const char GREATER_THAN_OVER_EQUAL_TO                          = '≧';    // U+2267 8807  &#xe2;&#x89;&#xa7; Mathematical Operators
			/// <summary>
			/// This is the ASCII '&gt;' character, a single UTF-8 byte, and it is distinct from the
			/// mathematical operator variants around it.
			/// </summary>
			public const char GREATER_THAN_SIGN                                   = '>';    // U+3E  62      basic latin
			public const char GREATER_THAN_WITH_CIRCLE_INSIDE                     = '⩺';    // U+2a7a 10874 &#xe2;&#xa9;&#xba Supplemental Mathematical Operators
			public const char GREATER_THAN_WITH_DOT                               = '⋗';    // U+22d7 &#8919 &#xe2;&#x8B;&#x97 Mathematical Operators
			public const char GREATER_THAN_WITH_QUESTION_MARK_ABOVE               = '⩼';    // U+2a7c 10876 &#xe2;&#xa9;&#xbc Supplemental Mathematical Operators
			/// <summary>
			/// The literal character here is what the code uses. The note gives U+00B7. Any code
			/// comparing against a middle dot should be checked against the actual char value.
			/// </summary>
			public const char GREEK_ANO_TELEIA                                    = '·';    // U+b7  &#xc2;&#xb7 Latin-1 Supplement
			/// <summary>
			/// In the Greek rows, the HTML column is missing or replaced by a hex form, and the
			/// bytes are separated by spaces. The first column is still the code point.
			/// </summary>
			public const char GREEK_BETA_SYMBOL                                   = 'ϐ';    // U+3d0 &#x03d0 &#xCF &#x90 Greek, Coptic
			public const char GREEK_CAPITAL_DOTTED_LUNATE_SIGMA_SYMBOL            = 'Ͼ';    // U+3fe         &#xCF &#xBE Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_ALPHA                          = 'Α';    // U+391         &#xce &#x91 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_DASIA = 'Ἁ';    // U+1F09        &#xe1 &#xbc &#x89 Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_DASIA_AND_OXIA      = 'Ἅ';    // U+1F0D        &#xe1 &#xbc &#x8d Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_DASIA_AND_OXIA_AND_PROSGEGRAMMENI = 'ᾍ'; // U+1F8D        &#xe1 &#xbe &#x8d Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_DASIA_AND_PERISPOMENI      = 'Ἇ';    // U+1F0F        &#xe1 &#xbc &#x8f Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_DASIA_AND_PERISPOMENI_AND_PROSGEGRAMMENI = 'ᾏ';    // U+1F8F	&#xe1 &#xbe &#x8f Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_DASIA_AND_PROSGEGRAMMENI      = 'ᾉ';    // U+1F89	&#xe1 &#xbe &#x89 Greek Extended
			/// <summary>
			/// A second code point such as U+0300 after the main one is not part of the value. A
			/// char holds exactly one code unit.
			/// </summary>
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_DASIA_AND_VARIA      = 'Ἃ';    // U+1F0B U+0300	&#xe1 &#xbc &#x8b Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_DASIA_AND_VARIA_AND_PROSGEGRAMMENI = 'ᾋ';    // U+1F8B	&#xe1 &#xbe &#x8b Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_MACRON              = 'Ᾱ';    // U+1FB9	&#xe1 &#xbe &#xb9 Greek Extended
			/// <summary>
			/// ALPHA_WITH_OXIA and ALPHA_WITH_TONOS share U+0386. Several of the OXIA/TONOS pairs
			/// below are likewise equal values under two names, so they cannot both appear as case
			/// labels in one switch.
			/// </summary>
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_OXIA                = 'Ά';    // U+386 &#x0386	&#xCE &#x86 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_PROSGEGRAMMENI      = 'ᾼ';    // U+1FBC &#x1FBC &#xE1 &#xBE &#xBC Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_PSILI               = 'Ἀ';    // U+1F08 &#x1F08 &#xE1 &#xBC &#x88 Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_PSILI_AND_OXIA      = 'Ἄ';    // U+1F0C &#xE1 &#xBC &#x8C Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_PSILI_AND_OXIA_AND_PROSGEGRAMMENI = 'ᾌ';    // U+1F8C	&#xE1 &#xBE &#x8C Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_PSILI_AND_PERISPOMENI = 'Ἆ';    // U+1F0E	&#xE1 &#xBC &#x8E Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_PSILI_AND_PERISPOMENI_AND_PROSGEGRAMMENI = 'ᾎ';    // U+1F8E	&#xE1 &#xBE &#x8E Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_PSILI_AND_PROSGEGRAMMENI = 'ᾈ';    // U+1F88	&#xE1 &#xBE &#x88 Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_PSILI_AND_VARIA     = 'Ἂ';    // U+1F0A U+0300	&#xE1 &#xBC &#x8A Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_PSILI_AND_VARIA_AND_PROSGEGRAMMENI = 'ᾊ';    // U+1F8A	&#xE1 &#xBE &#x8A Greek Extended
			/// <summary>
			/// This has the same value as GREEK_CAPITAL_LETTER_ALPHA_WITH_OXIA.
			/// </summary>
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_TONOS               = 'Ά';    // U+386	&#xCE &#x86		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_VARIA               = 'Ὰ';    // U+1FBA	&#xE1 &#xBE &#xBA Greek Extended
			public const char GREEK_CAPITAL_LETTER_ALPHA_WITH_VRACHY              = 'Ᾰ';    // U+1FB8	&#xE1 &#xBE &#xB8 Greek Extended
			public const char GREEK_CAPITAL_LETTER_BETA                           = 'Β';    // U+392	&#xCE &#x92		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_CHI                            = 'Χ';    // U+3A7	&#xCE &#xA7		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_DELTA                          = 'Δ';    // U+394	&#xCE &#x94		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_EPSILON                        = 'Ε';    // U+395	&#xCE &#x95		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_EPSILON_WITH_DASIA             = 'Ἑ';    // U+1F19   &#xE1 &#xBC &#x99 Greek Extended
			public const char GREEK_CAPITAL_LETTER_EPSILON_WITH_DASIA_AND_OXIA    = 'Ἕ';    // U+1F1D   &#xE1 &#xBC &#x9D Greek Extended
			public const char GREEK_CAPITAL_LETTER_EPSILON_WITH_DASIA_AND_VARIA   = 'Ἓ';    // U+1F1B &#xE1 &#xBC &#x9B Greek Extended
			public const char GREEK_CAPITAL_LETTER_EPSILON_WITH_OXIA              = 'Έ';    // U+388	&#xCE &#x88		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_EPSILON_WITH_PSILI             = 'Ἐ';    // U+1F18   &#xE1 &#xBC &#x98 Greek Extended
			public const char GREEK_CAPITAL_LETTER_EPSILON_WITH_PSILI_AND_OXIA    = 'Ἔ';    // U+1F1C   &#xE1 &#xBC &#x9C Greek Extended
			public const char GREEK_CAPITAL_LETTER_EPSILON_WITH_PSILI_AND_VARIA   = 'Ἒ';    // U+1F1A &#xE1 &#xBC &#x9A Greek Extended
			/// <summary>
			/// This has the same value as GREEK_CAPITAL_LETTER_EPSILON_WITH_OXIA.
			/// </summary>
			public const char GREEK_CAPITAL_LETTER_EPSILON_WITH_TONOS             = 'Έ';    // U+388	&#xCE &#x88		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_EPSILON_WITH_VARIA             = 'Ὲ';    // U+1FC8	&#xE1 &#xBF &#x88 Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA                            = 'Η';    // U+397	&#xCE &#x97		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_DASIA                 = 'Ἡ';    // U+1F29   &#xE1 &#xBC &#xA9 Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_DASIA_AND_OXIA        = 'Ἥ';    // U+1F2D   &#xE1 &#xBC &#xAD Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_DASIA_AND_OXIA_AND_PROSGEGRAMMENI = 'ᾝ';    // U+1F9D   &#xE1 &#xBE &#x9D Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_DASIA_AND_PERISPOMENI = 'Ἧ';    // U+1F2F   &#xE1 &#xBC &#xAF Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_DASIA_AND_PERISPOMENI_AND_PROSGEGRAMMENI = 'ᾟ';    // U+1F9F &#xE1 &#xBE &#x9F Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_DASIA_AND_PROSGEGRAMMENI = 'ᾙ';    // U+1F99   &#xE1 &#xBE &#x99 Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_DASIA_AND_VARIA       = 'Ἣ';    // U+1F2B   &#xE1 &#xBC &#xAB Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_DASIA_AND_VARIA_AND_PROSGEGRAMMENI = 'ᾛ';    // U+1F9B	&#xE1 &#xBE &#x9B Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_OXIA                  = 'Ή';    // U+389	&#xCE &#x89		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_PROSGEGRAMMENI        = 'ῌ';    // U+1FCC	&#xE1 &#xBF &#x8C Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_PSILI                 = 'Ἠ';    // U+1F28   &#xE1 &#xBC &#xA8 Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_PSILI_AND_OXIA        = 'Ἤ';    // U+1F2C   &#xE1 &#xBC &#xAC Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_PSILI_AND_OXIA_AND_PROSGEGRAMMENI = 'ᾜ';    // U+1F9C	&#xE1 &#xBE &#x9C Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_PSILI_AND_PERISPOMENI = 'Ἦ';    // U+1F2E	&#xE1 &#xBC &#xAE Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_PSILI_AND_PERISPOMENI_AND_PROSGEGRAMMENI = 'ᾞ';    // U+1F9E	&#xE1 &#xBE &#x9E Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_PSILI_AND_PROSGEGRAMMENI = 'ᾘ';    // U+1F98   &#xE1 &#xBE &#x98 Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_PSILI_AND_VARIA       = 'Ἢ';    // U+1F2A U+0300 &#xE1 &#xBC &#xAA Greek Extended
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_PSILI_AND_VARIA_AND_PROSGEGRAMMENI = 'ᾚ';    // U+1F9A	&#xE1 &#xBE &#x9A Greek Extended
			/// <summary>
			/// This has the same value as GREEK_CAPITAL_LETTER_ETA_WITH_OXIA.
			/// </summary>
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_TONOS                 = 'Ή';    // U+389	&#xCE &#x89		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_ETA_WITH_VARIA                 = 'Ὴ';    // U+1FCA	&#xE1 &#xBF &#x8A Greek Extended
			public const char GREEK_CAPITAL_LETTER_GAMMA                          = 'Γ';    // U+393	&#xCE &#x93		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_IOTA                           = 'Ι';    // U+399	&#xCE &#x99		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_IOTA_WITH_DASIA                = 'Ἱ';    // U+1F39   &#xE1 &#xBC &#xB9 Greek Extended
			public const char GREEK_CAPITAL_LETTER_IOTA_WITH_DASIA_AND_OXIA       = 'Ἵ';    // U+1F3D   &#xE1 &#xBC &#xBD Greek Extended
			public const char GREEK_CAPITAL_LETTER_IOTA_WITH_DASIA_AND_PERISPOMENI = 'Ἷ';    // U+1F3F   &#xE1 &#xBC &#xBF Greek Extended
			public const char GREEK_CAPITAL_LETTER_IOTA_WITH_DASIA_AND_VARIA      = 'Ἳ';    // U+1F3B   &#xE1 &#xBC &#xBB Greek Extended
			public const char GREEK_CAPITAL_LETTER_IOTA_WITH_DIALYTIKA            = 'Ϊ';    // U+3AA	&#xCE &#xAA		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_IOTA_WITH_MACRON               = 'Ῑ';    // U+1FD9	&#xE1 &#xBF &#x99 Greek Extended
			public const char GREEK_CAPITAL_LETTER_IOTA_WITH_OXIA                 = 'Ί';    // U+38A	&#xCE &#x8A		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_IOTA_WITH_PSILI                = 'Ἰ';    // U+1F38   &#xE1 &#xBC &#xB8 Greek Extended
			public const char GREEK_CAPITAL_LETTER_IOTA_WITH_PSILI_AND_OXIA       = 'Ἴ';    // U+1F3C   &#xE1 &#xBC &#xBC Greek Extended
			public const char GREEK_CAPITAL_LETTER_IOTA_WITH_PSILI_AND_PERISPOMENI = 'Ἶ';    // U+1F3E &#xE1 &#xBC &#xBE Greek Extended
			public const char GREEK_CAPITAL_LETTER_IOTA_WITH_PSILI_AND_VARIA      = 'Ἲ';    // U+1F3A   &#xE1 &#xBC &#xBA Greek Extended
			/// <summary>
			/// This has the same value as GREEK_CAPITAL_LETTER_IOTA_WITH_OXIA.
			/// </summary>
			public const char GREEK_CAPITAL_LETTER_IOTA_WITH_TONOS                = 'Ί';    // U+38A	&#xCE &#x8A		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_IOTA_WITH_VARIA                = 'Ὶ';    // U+1FDA	&#xE1 &#xBF &#x9A Greek Extended
			public const char GREEK_CAPITAL_LETTER_IOTA_WITH_VRACHY               = 'Ῐ';    // U+1FD8	&#xE1 &#xBF &#x98 Greek Extended
			public const char GREEK_CAPITAL_LETTER_KAPPA                          = 'Κ';    // U+39A	&#xCE &#x9A		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_LAMDA                          = 'Λ';    // U+39B	&#xCE &#x9B		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_MU                             = 'Μ';    // U+39C	&#xCE &#x9C		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_NU                             = 'Ν';    // U+39D	&#xCE &#x9D		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_OMEGA                          = 'Ω';    // U+3A9	&#xCE &#xA9		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_DASIA               = 'Ὡ';    // U+1F69   &#xE1 &#xBD &#xA9 Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_DASIA_AND_OXIA      = 'Ὥ';    // U+1F6D   &#xE1 &#xBD &#xAD Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_DASIA_AND_OXIA_AND_PROSGEGRAMMENI = 'ᾭ';    // U+1FAD 	&#xE1 &#xBE &#xAD Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_DASIA_AND_PERISPOMENI = 'Ὧ';    // U+1F6F	&#xE1 &#xBD &#xAF Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_DASIA_AND_PERISPOMENI_AND_PROSGEGRAMMENI = 'ᾯ';    // U+1FAF	&#xE1 &#xBE &#xAF Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_DASIA_AND_PROSGEGRAMMENI = 'ᾩ';    // U+1FA9	&#xE1 &#xBE &#xA9 Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_DASIA_AND_VARIA     = 'Ὣ';    // U+1F6B U+0300 &#xE1 &#xBD &#xAB Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_DASIA_AND_VARIA_AND_PROSGEGRAMMENI = 'ᾫ';    // U+1FAB	&#xE1 &#xBE &#xAB Greek Extended
			/// <summary>
			/// Unlike the neighbouring OXIA entries, this one uses the Greek Extended code point
			/// U+1FFB, not U+038F. It therefore differs from OMEGA_WITH_TONOS in an ordinal
			/// comparison, and the two match only after Unicode normalization.
			/// </summary>
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_OXIA                = 'Ώ';    // U+1FFB	&#xE1 &#xBF &#xBB Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_PROSGEGRAMMENI      = 'ῼ';    // U+1FFC	&#xE1 &#xBF &#xBC Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_PSILI               = 'Ὠ';    // U+1F68   &#xE1 &#xBD &#xA8 Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_PSILI_AND_OXIA      = 'Ὤ';    // U+1F6C   &#xE1 &#xBD &#xAC Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_PSILI_AND_OXIA_AND_PROSGEGRAMMENI = 'ᾬ';    // U+1FAC &#xE1 &#xBE &#xAC Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_PSILI_AND_PERISPOMENI = 'Ὦ';    // U+1F6E	&#xE1 &#xBD &#xAE Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_PSILI_AND_PERISPOMENI_AND_PROSGEGRAMMENI = 'ᾮ';    // U+1FAE	&#xE1 &#xBE &#xAE Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_PSILI_AND_PROSGEGRAMMENI = 'ᾨ';    // U+1FA8	&#xE1 &#xBE &#xA8 Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_PSILI_AND_VARIA     = 'Ὢ';    // U+1F6A U+0300 &#xE1 &#xBD &#xAA Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_PSILI_AND_VARIA_AND_PROSGEGRAMMENI = 'ᾪ';    // U+1FAA	&#xE1 &#xBE &#xAA Greek Extended
			/// <summary>
			/// U+038F is the canonical equivalent of U+1FFB above. Normalize both sides before
			/// comparing if either form may appear.
			/// </summary>
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_TONOS               = 'Ώ';    // U+38F	&#xCE &#x8F		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_OMEGA_WITH_VARIA               = 'Ὼ';    // U+1FFA	&#xE1 &#xBF &#xBA Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMICRON                        = 'Ο';    // U+39F	&#xCE &#x9F		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_OMICRON_WITH_DASIA             = 'Ὁ';    // U+1F49   &#xE1 &#xBD &#x89 Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMICRON_WITH_DASIA_AND_OXIA    = 'Ὅ';    // U+1F4D   &#xE1 &#xBD &#x8D Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMICRON_WITH_DASIA_AND_VARIA   = 'Ὃ';    // U+1F4B   &#xE1 &#xBD &#x8B Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMICRON_WITH_OXIA              = 'Ό';    // U+38C	&#xCE &#x8C		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_OMICRON_WITH_PSILI             = 'Ὀ';    // U+1F48   &#xE1 &#xBD &#x88 Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMICRON_WITH_PSILI_AND_OXIA    = 'Ὄ';    // U+1F4C   &#xE1 &#xBD &#x8C Greek Extended
			public const char GREEK_CAPITAL_LETTER_OMICRON_WITH_PSILI_AND_VARIA   = 'Ὂ';    // U+1F4A U+0300 &#xE1 &#xBD &#x8A Greek Extended
			/// <summary>
			/// This has the same value as GREEK_CAPITAL_LETTER_OMICRON_WITH_OXIA.
			/// </summary>
			public const char GREEK_CAPITAL_LETTER_OMICRON_WITH_TONOS             = 'Ό';    // U+38C	&#xCE &#x8C		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_OMICRON_WITH_VARIA             = 'Ὸ';    // U+1FF8	&#xE1 &#xBF &#xB8 Greek Extended
			public const char GREEK_CAPITAL_LETTER_PHI                            = 'Φ';    // U+3A6	&#xCE &#xA6		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_PI                             = 'Π';    // U+3A0	&#xCE &#xA0		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_PSI                            = 'Ψ';    // U+3A8	&#xCE &#xA8		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_RHO                            = 'Ρ';    // U+3A1	&#xCE &#xA1		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_RHO_WITH_DASIA                 = 'Ῥ';    // U+1FEC	&#xE1 &#xBF &#xAC Greek Extended
			public const char GREEK_CAPITAL_LETTER_SAN                            = 'Ϻ';    // U+3fa	&#xCF &#xBA		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_SHO                            = 'Ϸ';    // U+3F7	&#xCF &#xB7		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_SIGMA                          = 'Σ';    // U+3A3	&#xCE &#xA3		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_TAU                            = 'Τ';    // U+3A4	&#xCE &#xA4		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_THETA                          = 'Θ';    // U+398	&#xCE &#x98		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_UPSILON                        = 'Υ';    // U+3A5	&#xCE &#xA5		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_UPSILON_WITH_DASIA             = 'Ὑ';    // U+1F59   &#xE1 &#xBD &#x99 Greek Extended
			public const char GREEK_CAPITAL_LETTER_UPSILON_WITH_DASIA_AND_OXIA    = 'Ὕ';    // U+1F5D   &#xE1 &#xBD &#x9D Greek Extended
			public const char GREEK_CAPITAL_LETTER_UPSILON_WITH_DASIA_AND_PERISPOMENI = 'Ὗ';    // U+1F5F &#xE1 &#xBD &#x9F Greek Extended
			public const char GREEK_CAPITAL_LETTER_UPSILON_WITH_DASIA_AND_VARIA   = 'Ὓ';    // U+1F5B &#xE1 &#xBD &#x9B Greek Extended
			public const char GREEK_CAPITAL_LETTER_UPSILON_WITH_DIALYTIKA         = 'Ϋ';    // U+3AB	&#xCE &#xAB		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_UPSILON_WITH_MACRON            = 'Ῡ';    // U+1FE9	&#xE1 &#xBF &#xA9 Greek Extended
			public const char GREEK_CAPITAL_LETTER_UPSILON_WITH_OXIA              = 'Ύ';    // U+38E	&#xCE &#x8E		 Greek, Coptic
			/// <summary>
			/// This has the same value as GREEK_CAPITAL_LETTER_UPSILON_WITH_OXIA.
			/// </summary>
			public const char GREEK_CAPITAL_LETTER_UPSILON_WITH_TONOS             = 'Ύ';    // U+38E	&#xCE &#x8E		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_UPSILON_WITH_VARIA             = 'Ὺ';    // U+1FEA	&#xE1 &#xBF &#xAA Greek Extended
			public const char GREEK_CAPITAL_LETTER_UPSILON_WITH_VRACHY            = 'Ῠ';    // U+1FE8	&#xE1 &#xBF &#xA8 Greek Extended
			public const char GREEK_CAPITAL_LETTER_XI                             = 'Ξ';    // U+39E	&#xCE &#x9E		 Greek, Coptic
			public const char GREEK_CAPITAL_LETTER_ZETA                           = 'Ζ';    // U+396	&#xCE &#x96		 Greek, Coptic
			public const char GREEK_CAPITAL_LUNATE_SIGMA_SYMBOL                   = 'Ϲ';    // U+3f9	&#xCF &#xB9		 Greek, Coptic
			public const char GREEK_CAPITAL_REVERSED_DOTTED_LUNATE_SIGMA_SYMBOL   = 'Ͽ';    // U+3ff	&#xCF &#xBF		 Greek, Coptic
			public const char GREEK_CAPITAL_REVERSED_LUNATE_SIGMA_SYMBOL          = 'Ͻ';    // U+3fd	&#xCF &#xBD		 Greek, Coptic
			public const char GREEK_CAPITAL_THETA_SYMBOL                          = 'ϴ';    // U+3F4	&#xCF &#xB4		 Greek, Coptic
			public const char GREEK_DASIA                                         = '῾';    // U+1FFE   &#xE1 &#xBF &#xBE Greek Extended
			/// <summary>
			/// The literal character is the one the code uses. The comment lists a pair of code
			/// points that is not the value.
			/// </summary>
			public const char GREEK_DASIA_AND_OXIA                                = '῞';    // U+1FFE U+0301	&#xE1 &#xBF &#x9E Greek Extended
			public const char GREEK_DASIA_AND_PERISPOMENI                         = '῟';    // U+1FFE U+342	&#xE1 &#xBF &#x9F Greek Extended
			public const char GREEK_DASIA_AND_VARIA                               = '῝';    // U+1FFE U+0300	&#xE1 &#xBF &#x9D Greek Extended
			public const char GREEK_DIALYTIKA_AND_OXIA                            = '΅';    // U+385	&#xCE &#x85		 Greek, Coptic
			public const char GREEK_DIALYTIKA_AND_PERISPOMENI                     = '῁';    // U+1FC1	&#xE1 &#xBF &#x81 Greek Extended
			public const char GREEK_DIALYTIKA_AND_VARIA                           = '῭';    // U+1FED	&#xE1 &#xBF &#xAD Greek Extended
			/// <summary>
			/// This has the same value as GREEK_DIALYTIKA_AND_OXIA.
			/// </summary>
			public const char GREEK_DIALYTIKA_TONOS                               = '΅';    // U+385	&#xCE &#x85		 Greek, Coptic
			public const char GREEK_KAI_SYMBOL                                    = 'ϗ';    // U+3d7	&#xCF &#x97		 Greek, Coptic
			public const char GREEK_KAPPA_SYMBOL                                  = 'ϰ';    // U+3f0	&#xCF &#xB0		 Greek, Coptic
			public const char GREEK_KORONIS                                       = '᾽';    // U+1FBD	&#xE1 &#xBE &#xBD Greek Extended
			public const char GREEK_LETTER_ARCHAIC_KOPPA                          = 'Ϙ';    // U+3d8	&#xCF &#x98		 Greek, Coptic
			public const char GREEK_LETTER_DIGAMMA                                = 'Ϝ';    // U+3dc	&#xCF &#x9C		 Greek, Coptic
			public const char GREEK_LETTER_KOPPA                                  = 'Ϟ';    // U+3de	&#xCF &#x9E		 Greek, Coptic
			public const char GREEK_LETTER_SAMPI                                  = 'Ϡ';    // U+3e0	&#xCF &#xA0		 Greek, Coptic
			public const char GREEK_LETTER_SMALL_CAPITAL_GAMMA                    = 'ᴦ';    // U+1D26	&#xE1 &#xB4 &#xA6 Phonetic Extensions
			public const char GREEK_LETTER_SMALL_CAPITAL_LAMDA                    = 'ᴧ';    // U+1D27	&#xE1 &#xB4 &#xA7 Phonetic Extensions
			public const char GREEK_LETTER_SMALL_CAPITAL_PI                       = 'ᴨ';    // U+1D28	&#xE1 &#xB4 &#xA8 Phonetic Extensions
			public const char GREEK_LETTER_SMALL_CAPITAL_PSI                      = 'ᴪ';    // U+1D2A	&#xE1 &#xB4 &#xAA Phonetic Extensions
			public const char GREEK_LETTER_SMALL_CAPITAL_RHO                      = 'ᴩ';    // U+1D29	&#xE1 &#xB4 &#xA9 Phonetic Extensions
			public const char GREEK_LETTER_STIGMA                                 = 'Ϛ';    // U+3da	&#xCF &#x9A		 Greek, Coptic
			public const char GREEK_LETTER_YOT                                    = 'ϳ';    // U+3f3	&#xCF &#xB3		 Greek, Coptic
			public const char GREEK_LOWER_NUMERAL_SIGN                            = '͵';    // U+375	&#xCD &#xB5		 Greek, Coptic
			public const char GREEK_LUNATE_EPSILON_SYMBOL                         = 'ϵ';    // U+3F5	&#xCF &#xB5		 Greek, Coptic
			public const char GREEK_LUNATE_SIGMA_SYMBOL                           = 'ϲ';    // U+3f2	&#xCF &#xB2		 Greek, Coptic
			public const char GREEK_NUMERAL_SIGN                                  = 'ʹ';    // U+374	&#xCD &#xB4		 Greek, Coptic
			/// <summary>
			/// U+1FFD normalizes to the acute accent U+00B4. After string normalization, text
			/// holding this constant may no longer contain U+1FFD.
			/// </summary>
			public const char GREEK_OXIA                                          = '´';    // U+1FFD	&#xE1 &#xBF &#xBD Greek Extended
			public const char GREEK_PERISPOMENI                                   = '῀';    // U+1FC0	&#xE1 &#xBF &#x80 Greek Extended
			public const char GREEK_PHI_SYMBOL                                    = 'ϕ';    // U+3D5	&#xCF &#x95		 Greek, Coptic
			public const char GREEK_PI_SYMBOL                                     = 'ϖ';    // U+3D6	&#xCF &#x96		 Greek, Coptic
			/// <summary>
			/// U+1FBE normalizes to the ordinary small iota U+03B9. A string lookup for this
			/// constant can therefore fail after NFC or NFD normalization.
			/// </summary>
			public const char GREEK_PROSGEGRAMMENI                                = 'ι';    // U+1FBE	&#xE1 &#xBE &#xBE Greek Extended
			public const char GREEK_PSILI                                         = '᾿';    // U+1FBF	&#xE1 &#xBE &#xBF Greek Extended
			public const char GREEK_PSILI_AND_OXIA                                = '῎';    // U+1FBF U+0301	&#xE1 &#xBF &#x8E Greek Extended
			public const char GREEK_PSILI_AND_PERISPOMENI                         = '῏';    // U+1FBF U+342	&#xE1 &#xBF &#x8F Greek Extended
			public const char GREEK_PSILI_AND_VARIA                               = '῍';    // U+1FBF U+0300	&#xE1 &#xBF &#x8D Greek Extended
			/// <summary>
			/// U+037E normalizes to the ASCII semicolon. After normalization, a search for this
			/// char will miss, and a search for ';' will match instead.
			/// </summary>
			public const char GREEK_QUESTION_MARK                                 = ';';    // U+37e	&#xCD &#xBE		 Greek, Coptic
			public const char GREEK_REVERSED_LUNATE_EPSILON_SYMBOL                = '϶';    // U+3f6	&#xCF &#xB6		 Greek, Coptic
			public const char GREEK_RHO_SYMBOL                                    = 'ϱ';    // U+3f1	&#xCF &#xB1		 Greek, Coptic
			public const char GREEK_RHO_WITH_STROKE_SYMBOL                        = 'ϼ';    // U+3fc	&#xCF &#xBC		 Greek, Coptic
			/// <summary>
			/// The UPPERCASE note names the matching capital from the same block, as a reference
			/// for case mapping.
			/// </summary>
			public const char GREEK_SMALL_LETTER_ALPHA                            = 'α';    // U+3B1	&#xCE &#xB1 UPPERCASE: Α	Greek, Coptic
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_DASIA = 'ἁ';    // U+1F01   &#xE1 &#xBC &#x81 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_DASIA_AND_OXIA        = 'ἅ';    // U+1F05   &#xE1 &#xBC &#x85 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_DASIA_AND_OXIA_AND_YPOGEGRAMMENI = 'ᾅ'; // U+1F85   &#xE1 &#xBE &#x85 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_DASIA_AND_PERISPOMENI = 'ἇ';    // U+1F07   &#xE1 &#xBC &#x87 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_DASIA_AND_PERISPOMENI_AND_YPOGEGRAMMENI = 'ᾇ';    // U+1F87 &#xE1 &#xBE &#x87 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_DASIA_AND_VARIA       = 'ἃ';    // U+1F03 &#x1F03 &#xE1 &#xBC &#x83 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_DASIA_AND_VARIA_AND_YPOGEGRAMMENI = 'ᾃ';    // U+1F83 &#xE1 &#xBE &#x83 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_DASIA_AND_YPOGEGRAMMENI      = 'ᾁ';    // U+1F81 &#xE1 &#xBE &#x81 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_MACRON                = 'ᾱ';    // U+1FB1 &#xE1 &#xBE &#xB1 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_OXIA                  = 'ά';    // U+3AC	&#xCE &#xAC Greek, Coptic
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_OXIA_AND_YPOGEGRAMMENI = 'ᾴ';    // U+1FB4	&#xE1 &#xBE &#xB4 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_PERISPOMENI           = 'ᾶ';    // U+1FB6	&#xE1 &#xBE &#xB6 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_PERISPOMENI_AND_YPOGEGRAMMENI = 'ᾷ';    // U+1FB7	&#xE1 &#xBE &#xB7 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_PSILI                 = 'ἀ';    // U+1F00 &#xE1 &#xBC &#x80 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_PSILI_AND_OXIA        = 'ἄ';    // U+1F04 &#xE1 &#xBC &#x84 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_PSILI_AND_OXIA_AND_YPOGEGRAMMENI = 'ᾄ';    // U+1F84 &#xE1 &#xBE &#x84 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_PSILI_AND_PERISPOMENI = 'ἆ';    // U+1F06 &#xE1 &#xBC &#x86 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_PSILI_AND_PERISPOMENI_AND_YPOGEGRAMMENI = 'ᾆ';    // U+1F86 &#xE1 &#xBE &#x86 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_PSILI_AND_VARIA       = 'ἂ';    // U+1F02 &#xE1 &#xBC &#x82 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_PSILI_AND_VARIA_AND_YPOGEGRAMMENI = 'ᾂ';    // U+1F82 &#xE1 &#xBE &#x82 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_PSILI_AND_YPOGEGRAMMENI      = 'ᾀ';    // U+1F80 &#xE1 &#xBE &#x80 Greek Extended
			/// <summary>
			/// This has the same value as GREEK_SMALL_LETTER_ALPHA_WITH_OXIA.
			/// </summary>
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_TONOS                 = 'ά';    // U+3AC	&#xCE &#xAC Greek, Coptic
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_VARIA                 = 'ὰ';    // U+1F70 &#xE1 &#xBD &#xB0 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_VARIA_AND_YPOGEGRAMMENI = 'ᾲ';    // U+1FB2 &#xE1 &#xBE &#xB2 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_VRACHY                = 'ᾰ';    // U+1FB0 &#xE1 &#xBE &#xB0 Greek Extended
			public const char GREEK_SMALL_LETTER_ALPHA_WITH_YPOGEGRAMMENI         = 'ᾳ';    // U+1FB3 &#xE1 &#xBE &#xB3 Greek Extended
			public const char GREEK_SMALL_LETTER_ARCHAIC_KOPPA                    = 'ϙ';    // U+3d9	&#xCF &#x99 UPPERCASE: Ϙ Greek, Coptic
			public const char GREEK_SMALL_LETTER_BETA                             = 'β';    // U+3B2	&#xCE &#xB2 Greek, Coptic
			public const char GREEK_SMALL_LETTER_CHI                              = 'χ';    // U+3C7	&#xCF &#x87 Greek, Coptic
			public const char GREEK_SMALL_LETTER_DELTA                            = 'δ';    // U+3B4	&#xCE &#xB4 Greek, Coptic
			public const char GREEK_SMALL_LETTER_DIGAMMA                          = 'ϝ';    // U+3dd	&#xCF &#x9D UPPERCASE: Ϝ Greek, Coptic
			public const char GREEK_SMALL_LETTER_EPSILON                          = 'ε';    // U+3B5	&#xCE &#xB5 Greek, Coptic
			public const char GREEK_SMALL_LETTER_EPSILON_WITH_DASIA               = 'ἑ';    // U+1F11   &#xE1 &#xBC &#x91 Greek Extended
			public const char GREEK_SMALL_LETTER_EPSILON_WITH_DASIA_AND_OXIA      = 'ἕ';    // U+1F15   &#xE1 &#xBC &#x95 Greek Extended
			public const char GREEK_SMALL_LETTER_EPSILON_WITH_DASIA_AND_VARIA     = 'ἓ';    // U+1F13   &#xE1 &#xBC &#x93 Greek Extended
			public const char GREEK_SMALL_LETTER_EPSILON_WITH_OXIA                = 'έ';    // U+3AD	&#xCE &#xAD Greek, Coptic
			public const char GREEK_SMALL_LETTER_EPSILON_WITH_PSILI               = 'ἐ';    // U+1F10   &#xE1 &#xBC &#x90 Greek Extended
			public const char GREEK_SMALL_LETTER_EPSILON_WITH_PSILI_AND_OXIA      = 'ἔ';    // U+1F14   &#xE1 &#xBC &#x94 Greek Extended
			public const char GREEK_SMALL_LETTER_EPSILON_WITH_PSILI_AND_VARIA     = 'ἒ';    // U+1F12   &#xE1 &#xBC &#x92 Greek Extended
			/// <summary>
			/// This has the same value as GREEK_SMALL_LETTER_EPSILON_WITH_OXIA.
			/// </summary>
			public const char GREEK_SMALL_LETTER_EPSILON_WITH_TONOS               = 'έ';    // U+3AD	&#xCE &#xAD Greek, Coptic
			public const char GREEK_SMALL_LETTER_EPSILON_WITH_VARIA               = 'ὲ';    // U+1F72   &#xE1 &#xBD &#xB2 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA                              = 'η';    // U+3B7	&#xCE &#xB7 Greek, Coptic
			public const char GREEK_SMALL_LETTER_ETA_WITH_DASIA                   = 'ἡ';    // U+1F21   &#xE1 &#xBC &#xA1 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_DASIA_AND_OXIA          = 'ἥ';    // U+1F25   &#xE1 &#xBC &#xA5 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_DASIA_AND_OXIA_AND_YPOGEGRAMMENI = 'ᾕ';    // U+1F95 &#xE1 &#xBE &#x95 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_DASIA_AND_PERISPOMENI   = 'ἧ';    // U+1F27   &#xE1 &#xBC &#xA7 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_DASIA_AND_PERISPOMENI_AND_YPOGEGRAMMENI = 'ᾗ';    // U+1F97	&#xE1 &#xBE &#x97 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_DASIA_AND_VARIA         = 'ἣ';    // U+1F23   &#xE1 &#xBC &#xA3 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_DASIA_AND_VARIA_AND_YPOGEGRAMMENI = 'ᾓ';    // U+1F93 &#xE1 &#xBE &#x93 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_DASIA_AND_YPOGEGRAMMENI = 'ᾑ';    // U+1F91   &#xE1 &#xBE &#x91 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_OXIA                    = 'ή';    // U+3AE	&#xCE &#xAE Greek, Coptic
			public const char GREEK_SMALL_LETTER_ETA_WITH_OXIA_AND_YPOGEGRAMMENI  = 'ῄ';    // U+1FC4   &#xE1 &#xBF &#x84 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_PERISPOMENI             = 'ῆ';    // U+1FC6	&#xE1 &#xBF &#x86 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_PERISPOMENI_AND_YPOGEGRAMMENI = 'ῇ';    // U+1FC7	&#xE1 &#xBF &#x87 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_PSILI                   = 'ἠ';    // U+1F20   &#xE1 &#xBC &#xA0 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_PSILI_AND_OXIA          = 'ἤ';    // U+1F24   &#xE1 &#xBC &#xA4 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_PSILI_AND_OXIA_AND_YPOGEGRAMMENI = 'ᾔ';    // U+1F94 &#xE1 &#xBE &#x94 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_PSILI_AND_PERISPOMENI   = 'ἦ';    // U+1F26   &#xE1 &#xBC &#xA6 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_PSILI_AND_PERISPOMENI_AND_YPOGEGRAMMENI = 'ᾖ';    // U+1F96	&#xE1 &#xBE &#x96 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_PSILI_AND_VARIA         = 'ἢ';    // U+1F22   &#xE1 &#xBC &#xA2 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_PSILI_AND_VARIA_AND_YPOGEGRAMMENI = 'ᾒ';    // U+1F92 &#xE1 &#xBE &#x92 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_PSILI_AND_YPOGEGRAMMENI = 'ᾐ';    // U+1F90   &#xE1 &#xBE &#x90 Greek Extended
			/// <summary>
			/// This has the same value as GREEK_SMALL_LETTER_ETA_WITH_OXIA.
			/// </summary>
			public const char GREEK_SMALL_LETTER_ETA_WITH_TONOS                   = 'ή';    // U+3AE	&#xCE &#xAE Greek, Coptic
			public const char GREEK_SMALL_LETTER_ETA_WITH_VARIA                   = 'ὴ';    // U+1F74   &#xE1 &#xBD &#xB4 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_VARIA_AND_YPOGEGRAMMENI = 'ῂ';    // U+1FC2   &#xE1 &#xBF &#x82 Greek Extended
			public const char GREEK_SMALL_LETTER_ETA_WITH_YPOGEGRAMMENI           = 'ῃ';    // U+1FC3	&#xE1 &#xBF &#x83 Greek Extended
			public const char GREEK_SMALL_LETTER_FINAL_SIGMA                      = 'ς';    // U+3C2	&#xCF &#x82 Greek, Coptic
			public const char GREEK_SMALL_LETTER_GAMMA                            = 'γ';    // U+3B3	&#xCE &#xB3 Greek, Coptic
			public const char GREEK_SMALL_LETTER_IOTA                             = 'ι';    // U+3B9	&#xCE &#xB9 Greek, Coptic
			public const char GREEK_SMALL_LETTER_IOTA_WITH_DASIA                  = 'ἱ';    // U+1F31   &#xE1 &#xBC &#xB1 Greek Extended
			public const char GREEK_SMALL_LETTER_IOTA_WITH_DASIA_AND_OXIA         = 'ἵ';    // U+1F35   &#xE1 &#xBC &#xB5 Greek Extended
			public const char GREEK_SMALL_LETTER_IOTA_WITH_DASIA_AND_PERISPOMENI  = 'ἷ';    // U+1F37   &#xE1 &#xBC &#xB7 Greek Extended
			public const char GREEK_SMALL_LETTER_IOTA_WITH_DASIA_AND_VARIA        = 'ἳ';    // U+1F33   &#xE1 &#xBC &#xB3 Greek Extended
			public const char GREEK_SMALL_LETTER_IOTA_WITH_DIALYTIKA              = 'ϊ';    // U+3CA	&#xCF &#x8A Greek, Coptic
			/// <summary>
			/// U+1FD3 and U+0390 (IOTA_WITH_DIALYTIKA_AND_TONOS below) are distinct char values.
			/// They compare equal only after normalization.
			/// </summary>
			public const char GREEK_SMALL_LETTER_IOTA_WITH_DIALYTIKA_AND_OXIA     = 'ΐ';    // U+1FD3   &#xE1 &#xBF &#x93 Greek Extended
			public const char GREEK_SMALL_LETTER_IOTA_WITH_DIALYTIKA_AND_PERISPOMENI = 'ῗ';    // U+1FD7 &#xE1 &#xBF &#x97 Greek Extended
			public const char GREEK_SMALL_LETTER_IOTA_WITH_DIALYTIKA_AND_TONOS    = 'ΐ';    // U+390	&#xCE &#x90 Greek, Coptic
			public const char GREEK_SMALL_LETTER_IOTA_WITH_DIALYTIKA_AND_VARIA    = 'ῒ';    // U+1FD2 &#xE1 &#xBF &#x92 Greek Extended
			public const char GREEK_SMALL_LETTER_IOTA_WITH_MACRON                 = 'ῑ';    // U+1FD1 &#xE1 &#xBF &#x91 Greek Extended
			public const char GREEK_SMALL_LETTER_IOTA_WITH_OXIA                   = 'ί';    // U+3AF	&#xCE &#xAF Greek, Coptic
			public const char GREEK_SMALL_LETTER_IOTA_WITH_PERISPOMENI            = 'ῖ';    // U+1FD6 &#xE1 &#xBF &#x96 Greek Extended
			public const char GREEK_SMALL_LETTER_IOTA_WITH_PSILI                  = 'ἰ';    // U+1F30   &#xE1 &#xBC &#xB0 Greek Extended
			public const char GREEK_SMALL_LETTER_IOTA_WITH_PSILI_AND_OXIA         = 'ἴ';    // U+1F34   &#xE1 &#xBC &#xB4 Greek Extended
			public const char GREEK_SMALL_LETTER_IOTA_WITH_PSILI_AND_PERISPOMENI  = 'ἶ';    // U+1F36   &#xE1 &#xBC &#xB6 Greek Extended
			public const char GREEK_SMALL_LETTER_IOTA_WITH_PSILI_AND_VARIA        = 'ἲ';    // U+1F32   &#xE1 &#xBC &#xB2 Greek Extended
			/// <summary>
			/// This has the same value as GREEK_SMALL_LETTER_IOTA_WITH_OXIA.
			/// </summary>
			public const char GREEK_SMALL_LETTER_IOTA_WITH_TONOS                  = 'ί';    // U+3AF	&#xCE &#xAF Greek, Coptic
			public const char GREEK_SMALL_LETTER_IOTA_WITH_VARIA                  = 'ὶ';    // U+1F76   &#xE1 &#xBD &#xB6 Greek Extended
			public const char GREEK_SMALL_LETTER_IOTA_WITH_VRACHY                 = 'ῐ';    // U+1FD0 &#xE1 &#xBF &#x90 Greek Extended
			public const char GREEK_SMALL_LETTER_KAPPA                            = 'κ';    // U+3BA	&#xCE &#xBA Greek, Coptic
			public const char GREEK_SMALL_LETTER_KOPPA                            = 'ϟ';    // U+3df	&#xCF &#x9F UPPERCASE: Ϟ Greek, Coptic
			public const char GREEK_SMALL_LETTER_LAMDA                            = 'λ';    // U+3BB	&#xCE &#xBB Greek, Coptic
			public const char GREEK_SMALL_LETTER_MU                               = 'μ';    // U+3BC	&#xCE &#xBC Greek, Coptic
			public const char GREEK_SMALL_LETTER_NU                               = 'ν';    // U+3BD	&#xCE &#xBD Greek, Coptic
			public const char GREEK_SMALL_LETTER_OMEGA                            = 'ω';    // U+3C9	&#xCF &#x89 Greek, Coptic
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_DASIA                 = 'ὡ';    // U+1F61   &#xE1 &#xBD &#xA1 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_DASIA_AND_OXIA        = 'ὥ';    // U+1F65   &#xE1 &#xBD &#xA5 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_DASIA_AND_OXIA_AND_YPOGEGRAMMENI = 'ᾥ';    // U+1FA5 &#xE1 &#xBE &#xA5 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_DASIA_AND_PERISPOMENI = 'ὧ';    // U+1F67   &#xE1 &#xBD &#xA7 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_DASIA_AND_PERISPOMENI_AND_YPOGEGRAMMENI = 'ᾧ';    // U+1FA7	&#xE1 &#xBE &#xA7 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_DASIA_AND_VARIA       = 'ὣ';    // U+1F63   &#xE1 &#xBD &#xA3 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_DASIA_AND_VARIA_AND_YPOGEGRAMMENI = 'ᾣ';    // U+1FA3 &#xE1 &#xBE &#xA3 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_DASIA_AND_YPOGEGRAMMENI = 'ᾡ';    // U+1FA1   &#xE1 &#xBE &#xA1 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_OXIA                  = 'ώ';    // U+3CE	&#xCF &#x8E Greek, Coptic
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_OXIA_AND_YPOGEGRAMMENI = 'ῴ';    // U+1FF4   &#xE1 &#xBF &#xB4 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_PERISPOMENI           = 'ῶ';    // U+1FF6	&#xE1 &#xBF &#xB6 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_PERISPOMENI_AND_YPOGEGRAMMENI = 'ῷ';    // U+1FF7	&#xE1 &#xBF &#xB7 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_PSILI                 = 'ὠ';    // U+1F60   &#xE1 &#xBD &#xA0 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_PSILI_AND_OXIA        = 'ὤ';    // U+1F64   &#xE1 &#xBD &#xA4 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_PSILI_AND_OXIA_AND_YPOGEGRAMMENI = 'ᾤ';    // U+1FA4 &#xE1 &#xBE &#xA4 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_PSILI_AND_PERISPOMENI = 'ὦ';    // U+1F66   &#xE1 &#xBD &#xA6 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_PSILI_AND_PERISPOMENI_AND_YPOGEGRAMMENI = 'ᾦ';    // U+1FA6	&#xE1 &#xBE &#xA6 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_PSILI_AND_VARIA       = 'ὢ';    // U+1F62   &#xE1 &#xBD &#xA2 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_PSILI_AND_VARIA_AND_YPOGEGRAMMENI = 'ᾢ';    // U+1FA2 &#xE1 &#xBE &#xA2 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_PSILI_AND_YPOGEGRAMMENI      = 'ᾠ';    // U+1FA0   &#xE1 &#xBE &#xA0 Greek Extended
			/// <summary>
			/// This has the same value as GREEK_SMALL_LETTER_OMEGA_WITH_OXIA.
			/// </summary>
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_TONOS                 = 'ώ';    // U+3CE	&#xCF &#x8E Greek, Coptic
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_VARIA                 = 'ὼ';    // U+1F7C   &#xE1 &#xBD &#xBC Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_VARIA_AND_YPOGEGRAMMENI = 'ῲ';    // U+1FF2 &#xE1 &#xBF &#xB2 Greek Extended
			public const char GREEK_SMALL_LETTER_OMEGA_WITH_YPOGEGRAMMENI         = 'ῳ';    // U+1FF3	&#xE1 &#xBF &#xB3 Greek Extended
			public const char GREEK_SMALL_LETTER_OMICRON                          = 'ο';    // U+3BF	&#xCE &#xBF Greek, Coptic
			public const char GREEK_SMALL_LETTER_OMICRON_WITH_DASIA               = 'ὁ';    // U+1F41   &#xE1 &#xBD &#x81 Greek Extended
			public const char GREEK_SMALL_LETTER_OMICRON_WITH_DASIA_AND_OXIA      = 'ὅ';    // U+1F45   &#xE1 &#xBD &#x85 Greek Extended
			public const char GREEK_SMALL_LETTER_OMICRON_WITH_DASIA_AND_VARIA     = 'ὃ';    // U+1F43   &#xE1 &#xBD &#x83 Greek Extended
			public const char GREEK_SMALL_LETTER_OMICRON_WITH_OXIA                = 'ό';    // U+3CC	&#xCF &#x8C Greek, Coptic
			public const char GREEK_SMALL_LETTER_OMICRON_WITH_PSILI               = 'ὀ';    // U+1F40   &#xE1 &#xBD &#x80 Greek Extended
			public const char GREEK_SMALL_LETTER_OMICRON_WITH_PSILI_AND_OXIA      = 'ὄ';    // U+1F44   &#xE1 &#xBD &#x84 Greek Extended
			public const char GREEK_SMALL_LETTER_OMICRON_WITH_PSILI_AND_VARIA     = 'ὂ';    // U+1F42   &#xE1 &#xBD &#x82 Greek Extended
			/// <summary>
			/// This has the same value as GREEK_SMALL_LETTER_OMICRON_WITH_OXIA.
			/// </summary>
			public const char GREEK_SMALL_LETTER_OMICRON_WITH_TONOS               = 'ό';    // U+3CC	&#xCF &#x8C Greek, Coptic
			public const char GREEK_SMALL_LETTER_OMICRON_WITH_VARIA               = 'ὸ';    // U+1F78   &#xE1 &#xBD &#xB8 Greek Extended
			public const char GREEK_SMALL_LETTER_PHI                              = 'φ';    // U+3C6	&#xCF &#x86 Greek, Coptic
			public const char GREEK_SMALL_LETTER_PI                               = 'π';    // U+3C0	&#xCF &#x80 Greek, Coptic
			public const char GREEK_SMALL_LETTER_PSI                              = 'ψ';    // U+3C8	&#xCF &#x88 Greek, Coptic
			public const char GREEK_SMALL_LETTER_RHO                              = 'ρ';    // U+3C1	&#xCF &#x81 Greek, Coptic
			public const char GREEK_SMALL_LETTER_RHO_WITH_DASIA                   = 'ῥ';    // U+1FE5   &#xE1 &#xBF &#xA5 Greek Extended
			public const char GREEK_SMALL_LETTER_RHO_WITH_PSILI                   = 'ῤ';    // U+1FE4   &#xE1 &#xBF &#xA4 Greek Extended
			public const char GREEK_SMALL_LETTER_SAMPI                            = 'ϡ';    // U+3e1	&#xCF &#xA1 Greek, Coptic
			public const char GREEK_SMALL_LETTER_SAN                              = 'ϻ';    // U+3fb	&#xCF &#xBB Greek, Coptic
			public const char GREEK_SMALL_LETTER_SHO                              = 'ϸ';    // U+3F8 	&#xCF &#xB8 Greek, Coptic
			public const char GREEK_SMALL_LETTER_SIGMA                            = 'σ';    // U+3C3	&#xCF &#x83 Greek, Coptic
			public const char GREEK_SMALL_LETTER_STIGMA                           = 'ϛ';    // U+3db	&#xCF &#x9B Greek, Coptic
			public const char GREEK_SMALL_LETTER_TAU                              = 'τ';    // U+3C4	&#xCF &#x84 Greek, Coptic
			public const char GREEK_SMALL_LETTER_THETA                            = 'θ';    // U+3B8	&#xCE &#xB8 Greek, Coptic
			public const char GREEK_SMALL_LETTER_UPSILON                          = 'υ';    // U+3C5	&#xCF &#x85 Greek, Coptic
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_DASIA               = 'ὑ';    // U+1F51   &#xE1 &#xBD &#x91 Greek Extended
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_DASIA_AND_OXIA      = 'ὕ';    // U+1F55   &#xE1 &#xBD &#x95 Greek Extended
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_DASIA_AND_PERISPOMENI = 'ὗ';    // U+1F57 &#xE1 &#xBD &#x97 Greek Extended
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_DASIA_AND_VARIA     = 'ὓ';    // U+1F53   &#xE1 &#xBD &#x93 Greek Extended
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_DIALYTIKA           = 'ϋ';    // U+3CB	&#xCF &#x8B Greek, Coptic
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_DIALYTIKA_AND_OXIA  = 'ΰ';    // U+3B0	&#xCE &#xB0 Greek, Coptic
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_DIALYTIKA_AND_PERISPOMENI = 'ῧ';    // U+1FE7 &#xE1 &#xBF &#xA7 Greek Extended
			/// <summary>
			/// This has the same value as GREEK_SMALL_LETTER_UPSILON_WITH_DIALYTIKA_AND_OXIA.
			/// </summary>
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_DIALYTIKA_AND_TONOS = 'ΰ';    // U+3B0	&#xCE &#xB0 Greek, Coptic
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_DIALYTIKA_AND_VARIA = 'ῢ';    // U+1FE2 &#xE1 &#xBF &#xA2 Greek Extended
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_MACRON              = 'ῡ';    // U+1FE1 &#xE1 &#xBF &#xA1 Greek Extended
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_OXIA                = 'ύ';    // U+3CD	&#xCF &#x8D Greek, Coptic
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_PERISPOMENI         = 'ῦ';    // U+1FE6   &#xE1 &#xBF &#xA6 Greek Extended
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_PSILI               = 'ὐ';    // U+1F50   &#xE1 &#xBD &#x90 Greek Extended
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_PSILI_AND_OXIA      = 'ὔ';    // U+1F54   &#xE1 &#xBD &#x94 Greek Extended
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_PSILI_AND_PERISPOMENI = 'ὖ';    // U+1F56 &#xE1 &#xBD &#x96 Greek Extended
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_PSILI_AND_VARIA     = 'ὒ';    // U+1F52   &#xE1 &#xBD &#x92 Greek Extended
			/// <summary>
			/// This has the same value as GREEK_SMALL_LETTER_UPSILON_WITH_OXIA.
			/// </summary>
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_TONOS               = 'ύ';    // U+3CD	&#xCF &#x8D Greek, Coptic
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_VARIA               = 'ὺ';    // U+1F7A   &#xE1 &#xBD &#xBA Greek Extended
			public const char GREEK_SMALL_LETTER_UPSILON_WITH_VRACHY              = 'ῠ';    // U+1FE0 &#xE1 &#xBF &#xA0 Greek Extended
			public const char GREEK_SMALL_LETTER_XI                               = 'ξ';    // U+3BE	&#xCE &#xBE Greek, Coptic
			public const char GREEK_SMALL_LETTER_ZETA                             = 'ζ';    // U+3B6	&#xCE &#xB6 Greek, Coptic
			public const char GREEK_SUBSCRIPT_SMALL_LETTER_BETA                   = 'ᵦ';    // U+1D66	&#xE1 &#xB5 &#xA6 Phonetic Extensions Supplement
			public const char GREEK_SUBSCRIPT_SMALL_LETTER_CHI                    = 'ᵪ';    // U+1D6A	&#xE1 &#xB5 &#xAA Phonetic Extensions Supplement
			public const char GREEK_SUBSCRIPT_SMALL_LETTER_GAMMA                  = 'ᵧ';    // U+1D67	&#xE1 &#xB5 &#xA7 Phonetic Extensions Supplement
			public const char GREEK_SUBSCRIPT_SMALL_LETTER_PHI                    = 'ᵩ';    // U+1D69	&#xE1 &#xB5 &#xA9 Phonetic Extensions Supplement
			public const char GREEK_SUBSCRIPT_SMALL_LETTER_RHO                    = 'ᵨ';    // U+1D68	&#xE1 &#xB5 &#xA8 Phonetic Extensions Supplement
			public const char GREEK_THETA_SYMBOL                                  = 'ϑ';    // U+3D1	&#xCF &#x91		 Greek, Coptic
			public const char GREEK_TONOS                                         = '΄';    // U+384	&#xCE &#x84		 Greek, Coptic
			public const char GREEK_UPSILON_WITH_ACUTE_AND_HOOK_SYMBOL            = 'ϓ';    // U+3D3	&#xCF &#x93		 Greek, Coptic
			public const char GREEK_UPSILON_WITH_DIAERESIS_AND_HOOK_SYMBOL        = 'ϔ';    // U+3D4	&#xCF &#x94		 Greek, Coptic
			public const char GREEK_UPSILON_WITH_HOOK_SYMBOL                      = 'ϒ';    // U+3D2	&#xCF &#x92		 Greek, Coptic
			/// <summary>
			/// This has the same value as GRAVE_ACCENT, the one-byte ASCII character 0x60.
			/// </summary>
			public const char GREEK_VARIA                                         = '`';    // U+0060	&#x60		 Latin Basic
			public const char GREEK_YPOGEGRAMMENI                                 = 'ͺ';    // U+37a	&#xCD &#xBA		 Greek, Coptic
			public const char GUARANI_SIGN                                        = '₲';    // U+20b2	&#xE2 &#x82 &#xB2 Currency
			/// <summary>
			/// Gujarati digits run from U+0AE6 for zero through U+0AEF for nine. A digit's value is
			/// therefore c - GUJARATI_DIGIT_ZERO, which for example gives 0x0AEE - 0x0AE6 = 8 for
			/// EIGHT.
			/// </summary>
			public const char GUJARATI_DIGIT_EIGHT                                = '૮';    // U+aee	&#xE0 &#xAB &#xAE Gujarati
			public const char GUJARATI_DIGIT_FIVE                                 = '૫';    // U+aeb	&#xE0 &#xAB &#xAB Gujarati
			public const char GUJARATI_DIGIT_FOUR                                 = '૪';    // U+aea	&#xE0 &#xAB &#xAA Gujarati
			public const char GUJARATI_DIGIT_NINE                                 = '૯';    // U+aef	&#xE0 &#xAB &#xAF Gujarati
			public const char GUJARATI_DIGIT_ONE                                  = '૧';    // U+ae7	&#xE0 &#xAB &#xA7 Gujarati
			public const char GUJARATI_DIGIT_SEVEN                                = '૭';    // U+aed	&#xE0 &#xAB &#xAD Gujarati
			public const char GUJARATI_DIGIT_SIX                                  = '૬';    // U+aec	&#xE0 &#xAB &#xAC Gujarati
			public const char GUJARATI_DIGIT_THREE                                = '૩';    // U+ae9	&#xE0 &#xAB &#xA9 Gujarati
			public const char GUJARATI_DIGIT_TWO                                  = '૨';    // U+ae8	&#xE0 &#xAB &#xA8 Gujarati
			public const char GUJARATI_DIGIT_ZERO                                 = '૦';    // U+ae6	&#xE0 &#xAB &#xA6 Gujarati
			public const char GUJARATI_LETTER_A                                   = 'અ';    // U+a85	&#xE0 &#xAA &#x85 Gujarati
			public const char GUJARATI_LETTER_AA                                  = 'આ';    // U+a86	&#xE0 &#xAA &#x86 Gujarati
			public const char GUJARATI_LETTER_AI                                  = 'ઐ';    // U+a90	&#xE0 &#xAA &#x90 Gujarati
			public const char GUJARATI_LETTER_AU                                  = 'ઔ';    // U+a94	&#xE0 &#xAA &#x94 Gujarati
			public const char GUJARATI_LETTER_BA                                  = 'બ';    // U+aac	&#xE0 &#xAA &#xAC Gujarati
			public const char GUJARATI_LETTER_BHA                                 = 'ભ';    // U+aad	&#xE0 &#xAA &#xAD Gujarati
			public const char GUJARATI_LETTER_CA                                  = 'ચ';    // U+a9a	&#xE0 &#xAA &#x9A Gujarati
			public const char GUJARATI_LETTER_CHA                                 = 'છ';    // U+a9b	&#xE0 &#xAA &#x9B Gujarati
			public const char GUJARATI_LETTER_DA                                  = 'દ';    // U+aa6	&#xE0 &#xAA &#xA6 Gujarati
			public const char GUJARATI_LETTER_DDA                                 = 'ડ';    // U+aa1	&#xE0 &#xAA &#xA1 Gujarati
			public const char GUJARATI_LETTER_DDHA                                = 'ઢ';    // U+aa2	&#xE0 &#xAA &#xA2 Gujarati
			public const char GUJARATI_LETTER_DHA                                 = 'ધ';    // U+aa7	&#xE0 &#xAA &#xA7 Gujarati
			public const char GUJARATI_LETTER_E                                   = 'એ';    // U+a8f	&#xE0 &#xAA &#x8F Gujarati
			public const char GUJARATI_LETTER_GA                                  = 'ગ';    // U+a97	&#xE0 &#xAA &#x97 Gujarati
			public const char GUJARATI_LETTER_GHA                                 = 'ઘ';    // U+a98	&#xE0 &#xAA &#x98 Gujarati
			public const char GUJARATI_LETTER_HA                                  = 'હ';    // U+ab9	&#xE0 &#xAA &#xB9 Gujarati
			public const char GUJARATI_LETTER_I                                   = 'ઇ';    // U+a87	&#xE0 &#xAA &#x87 Gujarati
			public const char GUJARATI_LETTER_II                                  = 'ઈ';    // U+a88	&#xE0 &#xAA &#x88 Gujarati
			public const char GUJARATI_LETTER_JA                                  = 'જ';    // U+a9c	&#xE0 &#xAA &#x9C Gujarati
			public const char GUJARATI_LETTER_JHA                                 = 'ઝ';    // U+a9d	&#xE0 &#xAA &#x9D Gujarati
			public const char GUJARATI_LETTER_KA                                  = 'ક';    // U+a95	&#xE0 &#xAA &#x95 Gujarati
			public const char GUJARATI_LETTER_KHA                                 = 'ખ';    // U+a96	&#xE0 &#xAA &#x96 Gujarati
			public const char GUJARATI_LETTER_LA                                  = 'લ';    // U+ab2	&#xE0 &#xAA &#xB2 Gujarati
			public const char GUJARATI_LETTER_LLA                                 = 'ળ';    // U+ab3	&#xE0 &#xAA &#xB3 Gujarati
			public const char GUJARATI_LETTER_MA                                  = 'મ';    // U+aae	&#xE0 &#xAA &#xAE Gujarati
			public const char GUJARATI_LETTER_NA                                  = 'ન';    // U+aa8	&#xE0 &#xAA &#xA8 Gujarati
			public const char GUJARATI_LETTER_NGA                                 = 'ઙ';    // U+a99	&#xE0 &#xAA &#x99 Gujarati
			public const char GUJARATI_LETTER_NNA                                 = 'ણ';    // U+aa3	&#xE0 &#xAA &#xA3 Gujarati
			public const char GUJARATI_LETTER_NYA                                 = 'ઞ';    // U+a9e	&#xE0 &#xAA &#x9E Gujarati
			public const char GUJARATI_LETTER_O                                   = 'ઓ';    // U+a93	&#xE0 &#xAA &#x93 Gujarati
			public const char GUJARATI_LETTER_PA                                  = 'પ';    // U+aaa	&#xE0 &#xAA &#xAA Gujarati
			public const char GUJARATI_LETTER_PHA                                 = 'ફ';    // U+aab	&#xE0 &#xAA &#xAB Gujarati
			public const char GUJARATI_LETTER_RA                                  = 'ર';    // U+ab0	&#xE0 &#xAA &#xB0 Gujarati
			public const char GUJARATI_LETTER_SA                                  = 'સ';    // U+ab8	&#xE0 &#xAA &#xB8 Gujarati
			public const char GUJARATI_LETTER_SHA                                 = 'શ';    // U+ab6	&#xE0 &#xAA &#xB6 Gujarati
			public const char GUJARATI_LETTER_SSA                                 = 'ષ';    // U+ab7	&#xE0 &#xAA &#xB7 Gujarati
			public const char GUJARATI_LETTER_TA                                  = 'ત';    // U+aa4	&#xE0 &#xAA &#xA4 Gujarati
			public const char GUJARATI_LETTER_THA                                 = 'થ';    // U+aa5	&#xE0 &#xAA &#xA5 Gujarati
			public const char GUJARATI_LETTER_TTA                                 = 'ટ';    // U+a9f	&#xE0 &#xAA &#x9F Gujarati
			public const char GUJARATI_LETTER_TTHA                                = 'ઠ';    // U+aa0	&#xE0 &#xAA &#xA0 Gujarati
			public const char GUJARATI_LETTER_U                                   = 'ઉ';    // U+a89	&#xE0 &#xAA &#x89 Gujarati
			public const char GUJARATI_LETTER_UU                                  = 'ઊ';    // U+a8a	&#xE0 &#xAA &#x8A Gujarati
			public const char GUJARATI_LETTER_VA                                  = 'વ';    // U+ab5	&#xE0 &#xAA &#xB5 Gujarati
			public const char GUJARATI_LETTER_VOCALIC_L                           = 'ઌ';    // U+a8c	&#xE0 &#xAA &#x8C Gujarati
			public const char GUJARATI_LETTER_VOCALIC_LL                          = 'ૡ';    // U+ae1	&#xE0 &#xAB &#xA1 Gujarati
			public const char GUJARATI_LETTER_VOCALIC_R                           = 'ઋ';    // U+a8b	&#xE0 &#xAA &#x8B Gujarati
			public const char GUJARATI_LETTER_VOCALIC_RR                          = 'ૠ';    // U+ae0	&#xE0 &#xAB &#xA0 Gujarati
			public const char GUJARATI_LETTER_YA                                  = 'ય';    // U+aaf	&#xE0 &#xAA &#xAF Gujarati
			public const char GUJARATI_OM                                         = 'ૐ';    // U+ad0	&#xE0 &#xAB &#x90 Gujarati
			public const char GUJARATI_RUPEE_SIGN                                 = '૱';    // U+af1	&#xE0 &#xAB &#xB1 Gujarati
			/// <summary>
			/// The signs and vowel signs are combining marks. On their own in a char literal they
			/// render over the quote, and they only display properly after a base letter.
			/// </summary>
			public const char GUJARATI_SIGN_ANUSVARA                              = 'ં';    // U+a82	&#xE0 &#xAA &#x82 Gujarati
			public const char GUJARATI_SIGN_AVAGRAHA                              = 'ઽ';    // U+abd	&#xE0 &#xAA &#xBD Gujarati
			public const char GUJARATI_SIGN_CANDRABINDU                           = 'ઁ';    // U+a81	&#xE0 &#xAA &#x81 Gujarati
			public const char GUJARATI_SIGN_NUKTA                                 = '઼';    // U+abc	&#xE0 &#xAA &#xBC Gujarati
			public const char GUJARATI_SIGN_VIRAMA                                = '્';    // U+acd	&#xE0 &#xAB &#x8D Gujarati
			public const char GUJARATI_SIGN_VISARGA                               = 'ઃ';    // U+a83	&#xE0 &#xAA &#x83 Gujarati
			public const char GUJARATI_VOWEL_CANDRA_E                             = 'ઍ';    // U+a8d	&#xE0 &#xAA &#x8D Gujarati
			public const char GUJARATI_VOWEL_CANDRA_O                             = 'ઑ';    // U+a91	&#xE0 &#xAA &#x91 Gujarati
			public const char GUJARATI_VOWEL_SIGN_AA                              = 'ા';    // U+abe	&#xE0 &#xAA &#xBE Gujarati
			public const char GUJARATI_VOWEL_SIGN_AI                              = 'ૈ';    // U+ac8	&#xE0 &#xAB &#x88 Gujarati
			public const char GUJARATI_VOWEL_SIGN_AU                              = 'ૌ';    // U+acc	&#xE0 &#xAB &#x8C Gujarati
			public const char GUJARATI_VOWEL_SIGN_CANDRA_E                        = 'ૅ';    // U+ac5	&#xE0 &#xAB &#x85 Gujarati
			public const char GUJARATI_VOWEL_SIGN_CANDRA_O                        = 'ૉ';    // U+ac9	&#xE0 &#xAB &#x89 Gujarati
			public const char GUJARATI_VOWEL_SIGN_E                               = 'ે';    // U+ac7	&#xE0 &#xAB &#x87 Gujarati
			public const char GUJARATI_VOWEL_SIGN_I                               = 'િ';    // U+abf	&#xE0 &#xAA &#xBF Gujarati
			public const char GUJARATI_VOWEL_SIGN_II                              = 'ી';    // U+ac0	&#xE0 &#xAB &#x80 Gujarati
			public const char GUJARATI_VOWEL_SIGN_O                               = 'ો';    // U+acb	&#xE0 &#xAB &#x8B Gujarati
			public const char GUJARATI_VOWEL_SIGN_U                               = 'ુ';    // U+ac1	&#xE0 &#xAB &#x81 Gujarati
			public const char GUJARATI_VOWEL_SIGN_UU                              = 'ૂ';    // U+ac2	&#xE0 &#xAB &#x82 Gujarati
			public const char GUJARATI_VOWEL_SIGN_VOCALIC_L                       = 'ૢ';    // U+ae2	&#xE0 &#xAB &#xA2 Gujarati
			public const char GUJARATI_VOWEL_SIGN_VOCALIC_LL                      = 'ૣ';    // U+ae3	&#xE0 &#xAB &#xA3 Gujarati
			public const char GUJARATI_VOWEL_SIGN_VOCALIC_R                       = 'ૃ';    // U+ac3	&#xE0 &#xAB &#x83 Gujarati
			public const char GUJARATI_VOWEL_SIGN_VOCALIC_RR                      = 'ૄ';    // U+ac4	&#xE0 &#xAB &#x84 Gujarati
			/// <summary>
			/// Gurmukhi digits run from U+0A66 for zero through U+0A6F for nine. For example, FIVE
			/// gives 0x0A6B - 0x0A66 = 5.
			/// </summary>
			public const char GURMUKHI_ADDAK                                      = 'ੱ';    // U+a71  &#xE0 &#xA9 &#xB1 Gurmukhi
			public const char GURMUKHI_DIGIT_EIGHT                                = '੮';    // U+a6e  &#xE0 &#xA9 &#xAE Gurmukhi
			public const char GURMUKHI_DIGIT_FIVE                                 = '੫';    // U+a6b  &#xE0 &#xA9 &#xAB Gurmukhi
			public const char GURMUKHI_DIGIT_FOUR                                 = '੪';    // U+a6a  &#xE0 &#xA9 &#xAA Gurmukhi
			public const char GURMUKHI_DIGIT_NINE                                 = '੯';    // U+a6f  &#xE0 &#xA9 &#xAF Gurmukhi
			public const char GURMUKHI_DIGIT_ONE                                  = '੧';    // U+a67  &#xE0 &#xA9 &#xA7 Gurmukhi
			public const char GURMUKHI_DIGIT_SEVEN                                = '੭';    // U+a6d  &#xE0 &#xA9 &#xAD Gurmukhi
			public const char GURMUKHI_DIGIT_SIX                                  = '੬';    // U+a6c  &#xE0 &#xA9 &#xAC Gurmukhi
			public const char GURMUKHI_DIGIT_THREE                                = '੩';    // U+a69  &#xE0 &#xA9 &#xA9 Gurmukhi
			public const char GURMUKHI_DIGIT_TWO                                  = '੨';    // U+a68  &#xE0 &#xA9 &#xA8 Gurmukhi
			public const char GURMUKHI_DIGIT_ZERO                                 = '੦';    // U+a66  &#xE0 &#xA9 &#xA6 Gurmukhi
			public const char GURMUKHI_EK_ONKAR                                   = 'ੴ';    // U+A74  &#xE0 &#xA9 &#xB4 Gurmukhi
			public const char GURMUKHI_IRI                                        = 'ੲ';    // U+a72  &#xE0 &#xA9 &#xB2 Gurmukhi
			public const char GURMUKHI_LETTER_A                                   = 'ਅ';    // U+a05  &#xE0 &#xA8 &#x85 Gurmukhi
			public const char GURMUKHI_LETTER_AA                                  = 'ਆ';    // U+a06  &#xE0 &#xA8 &#x86 Gurmukhi
			public const char GURMUKHI_LETTER_AI                                  = 'ਐ';    // U+a10  &#xE0 &#xA8 &#x90 Gurmukhi
			public const char GURMUKHI_LETTER_AU                                  = 'ਔ';    // U+a14  &#xE0 &#xA8 &#x94 Gurmukhi
			public const char GURMUKHI_LETTER_BA                                  = 'ਬ';    // U+a2c  &#xE0 &#xA8 &#xAC Gurmukhi
			public const char GURMUKHI_LETTER_BHA                                 = 'ਭ';    // U+a2d  &#xE0 &#xA8 &#xAD Gurmukhi
			public const char GURMUKHI_LETTER_CA                                  = 'ਚ';    // U+a1a  &#xE0 &#xA8 &#x9A Gurmukhi
			public const char GURMUKHI_LETTER_CHA                                 = 'ਛ';    // U+a1b  &#xE0 &#xA8 &#x9B Gurmukhi
			public const char GURMUKHI_LETTER_DA                                  = 'ਦ';    // U+a26  &#xE0 &#xA8 &#xA6 Gurmukhi
			public const char GURMUKHI_LETTER_DDA                                 = 'ਡ';    // U+a21  &#xE0 &#xA8 &#xA1 Gurmukhi
			public const char GURMUKHI_LETTER_DDHA                                = 'ਢ';    // U+a22  &#xE0 &#xA8 &#xA2 Gurmukhi
			public const char GURMUKHI_LETTER_DHA                                 = 'ਧ';    // U+a27  &#xE0 &#xA8 &#xA7 Gurmukhi
			public const char GURMUKHI_LETTER_EE                                  = 'ਏ';    // U+a0f  &#xE0 &#xA8 &#x8F Gurmukhi
			public const char GURMUKHI_LETTER_FA                                  = '\u0A5E';   // U+a5e  &#xE0 &#xA9 &#x9E Gurmukhi
			public const char GURMUKHI_LETTER_GA                                  = 'ਗ';    // U+a17  &#xE0 &#xA8 &#x97 Gurmukhi
			public const char GURMUKHI_LETTER_GHA                                 = 'ਘ';    // U+a18  &#xE0 &#xA8 &#x98 Gurmukhi
			public const char GURMUKHI_LETTER_GHHA                                = '\u0A5A';   // U+A5A  &#xE0 &#xA9 &#x9A Gurmukhi
			public const char GURMUKHI_LETTER_HA                                  = 'ਹ';    // U+a39  &#xE0 &#xA8 &#xB9 Gurmukhi
			public const char GURMUKHI_LETTER_I                                   = 'ਇ';    // U+a07  &#xE0 &#xA8 &#x87 Gurmukhi
			public const char GURMUKHI_LETTER_II                                  = 'ਈ';    // U+a08  &#xE0 &#xA8 &#x88 Gurmukhi
			public const char GURMUKHI_LETTER_JA                                  = 'ਜ';    // U+a1c  &#xE0 &#xA8 &#x9C Gurmukhi
			public const char GURMUKHI_LETTER_JHA                                 = 'ਝ';    // U+a1d  &#xE0 &#xA8 &#x9D Gurmukhi
			public const char GURMUKHI_LETTER_KA                                  = 'ਕ';    // U+a15  &#xE0 &#xA8 &#x95 Gurmukhi
			public const char GURMUKHI_LETTER_KHA                                 = 'ਖ';    // U+a16  &#xE0 &#xA8 &#x96 Gurmukhi
			public const char GURMUKHI_LETTER_KHHA                                = '\u0A59';   // U+A59  &#xE0 &#xA9 &#x99 Gurmukhi
			public const char GURMUKHI_LETTER_LA                                  = 'ਲ';    // U+a32  &#xE0 &#xA8 &#xB2 Gurmukhi
			/// <summary>
			/// The escape fixes the value at U+0A33, which otherwise could be decomposed into LA
			/// plus NUKTA by source normalization.
			/// </summary>
			public const char GURMUKHI_LETTER_LLA                                 = '\u0A33';   // U+a33  &#xE0 &#xA8 &#xB3 Gurmukhi
			public const char GURMUKHI_LETTER_MA                                  = 'ਮ';    // U+a2e  &#xE0 &#xA8 &#xAE Gurmukhi
			public const char GURMUKHI_LETTER_NA                                  = 'ਨ';    // U+a28  &#xE0 &#xA8 &#xA8 Gurmukhi
			public const char GURMUKHI_LETTER_NGA                                 = 'ਙ';    // U+a19  &#xE0 &#xA8 &#x99 Gurmukhi
			public const char GURMUKHI_LETTER_NNA                                 = 'ਣ';    // U+a23  &#xE0 &#xA8 &#xA3 Gurmukhi
			public const char GURMUKHI_LETTER_NYA                                 = 'ਞ';    // U+a1e  &#xE0 &#xA8 &#x9E Gurmukhi
			public const char GURMUKHI_LETTER_OO                                  = 'ਓ';    // U+a13  &#xE0 &#xA8 &#x93 Gurmukhi
			public const char GURMUKHI_LETTER_PA                                  = 'ਪ';    // U+a2a  &#xE0 &#xA8 &#xAA Gurmukhi
			public const char GURMUKHI_LETTER_PHA                                 = 'ਫ';    // U+a2b  &#xE0 &#xA8 &#xAB Gurmukhi
			public const char GURMUKHI_LETTER_RA                                  = 'ਰ';    // U+a30  &#xE0 &#xA8 &#xB0 Gurmukhi
			public const char GURMUKHI_LETTER_RRA                                 = 'ੜ';    // U+a5c  &#xE0 &#xA9 &#x9C Gurmukhi
			public const char GURMUKHI_LETTER_SA                                  = 'ਸ';    // U+a38  &#xE0 &#xA8 &#xB8 Gurmukhi
			/// <summary>
			/// The escape fixes the value at U+0A36, which otherwise could be decomposed into SA
			/// plus NUKTA by source normalization.
			/// </summary>
			public const char GURMUKHI_LETTER_SHA                                 = '\u0A36';   // U+a36  &#xE0 &#xA8 &#xB6 Gurmukhi
			public const char GURMUKHI_LETTER_TA                                  = 'ਤ';    // U+a24  &#xE0 &#xA8 &#xA4 Gurmukhi
			public const char GURMUKHI_LETTER_THA                                 = 'ਥ';    // U+a25  &#xE0 &#xA8 &#xA5 Gurmukhi
			public const char GURMUKHI_LETTER_TTA                                 = 'ਟ';    // U+a1f  &#xE0 &#xA8 &#x9F Gurmukhi
			public const char GURMUKHI_LETTER_TTHA                                = 'ਠ';    // U+a20  &#xE0 &#xA8 &#xA0 Gurmukhi
			public const char GURMUKHI_LETTER_U                                   = 'ਉ';    // U+a09  &#xE0 &#xA8 &#x89 Gurmukhi
			public const char GURMUKHI_LETTER_UU                                  = 'ਊ';    // U+a0a  &#xE0 &#xA8 &#x8A Gurmukhi
			public const char GURMUKHI_LETTER_VA                                  = 'ਵ';    // U+a35  &#xE0 &#xA8 &#xB5 Gurmukhi
			public const char GURMUKHI_LETTER_YA                                  = 'ਯ';    // U+a2f  &#xE0 &#xA8 &#xAF Gurmukhi
			public const char GURMUKHI_LETTER_ZA                                  = '\u0A5B';   // U+A5B  &#xE0 &#xA9 &#x9B Gurmukhi
			public const char GURMUKHI_SIGN_ADAK_BINDI                            = 'ਁ';    // U+a01  &#xE0 &#xA8 &#x81 Gurmukhi
			public const char GURMUKHI_SIGN_BINDI                                 = 'ਂ';    // U+a02  &#xE0 &#xA8 &#x82 Gurmukhi
			public const char GURMUKHI_SIGN_NUKTA                                 = '਼';    // U+a3c  &#xE0 &#xA8 &#xBC Gurmukhi
			public const char GURMUKHI_SIGN_VIRAMA                                = '੍';    // U+a4d  &#xE0 &#xA9 &#x8D Gurmukhi
			public const char GURMUKHI_SIGN_VISARGA                               = 'ਃ';    // U+a03  &#xE0 &#xA8 &#x83 Gurmukhi
			public const char GURMUKHI_TIPPI                                      = 'ੰ';    // U+a70  &#xE0 &#xA9 &#xB0 Gurmukhi
			public const char GURMUKHI_URA                                        = 'ੳ';    // U+a73  &#xE0 &#xA9 &#xB3 Gurmukhi
			public const char GURMUKHI_VOWEL_SIGN_AA                              = 'ਾ';    // U+a3e  &#xE0 &#xA8 &#xBE Gurmukhi
			public const char GURMUKHI_VOWEL_SIGN_AI                              = 'ੈ';    // U+a48  &#xE0 &#xA9 &#x88 Gurmukhi
			public const char GURMUKHI_VOWEL_SIGN_AU                              = 'ੌ';    // U+a4c  &#xE0 &#xA9 &#x8C Gurmukhi
			public const char GURMUKHI_VOWEL_SIGN_EE                              = 'ੇ';    // U+a47  &#xE0 &#xA9 &#x87 Gurmukhi
			public const char GURMUKHI_VOWEL_SIGN_I                               = 'ਿ';    // U+a3f  &#xE0 &#xA8 &#xBF Gurmukhi
			public const char GURMUKHI_VOWEL_SIGN_II                              = 'ੀ';    // U+a40  &#xE0 &#xA9 &#x80 Gurmukhi
			public const char GURMUKHI_VOWEL_SIGN_OO                              = 'ੋ';    // U+a4b  &#xE0 &#xA9 &#x8B Gurmukhi
			public const char GURMUKHI_VOWEL_SIGN_U                               = 'ੁ';    // U+a41  &#xE0 &#xA9 &#x81 Gurmukhi
			public const char GURMUKHI_VOWEL_SIGN_UU                              = 'ੂ';    // U+a42  &#xE0 &#xA9 &#x82 Gurmukhi
		}
		#endregion class G
	}
}
