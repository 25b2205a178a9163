/*
 * Turns a short chemical element code into a Symbol preloaded with hand-drawn strokes, each stroke
 * a hard-coded array of System.Drawing.Point integer coordinates. grabSymbol lowercases the
 * requested code and compares it against a fixed set of codes, one branch at a time. In the
 * matching branch it swaps its placeholder for a Symbol carrying the element's full name and code,
 * then passes one to three point arrays to addStroke in drawing order. Some calls add integer or
 * float arguments after the points; their effect is defined in Symbol. No state survives between
 * calls, so each call returns a newly built Symbol, and an unrecognised code yields the
 * placeholder.
 */
using Microsoft.Ink;
using System;
using System.Drawing;

namespace InputSystem2D {
	/// <summary>
	/// Static holder with no fields, and grabSymbol is its only member. Callers need no setup or
	/// instance, and each call is independent of any other.
	/// </summary>
	public static class SymbolGrab {
		/// <summary>
		/// Matching uses the whole string after ToLower, so "CL" and "cl" both reach the chlorine
		/// branch. "cl " with a trailing space, or "Chlorine", falls through to the placeholder. A
		/// null name throws NullReferenceException at the first ToLower call, before any branch is
		/// chosen. The recognised codes are c, h, f, cl, br, i, o, n, p and s.
		/// </summary>
		public static Symbol grabSymbol(string name) {
			// Returned when no branch matches, and no strokes are added to it here. Callers
			// therefore get a Symbol named "Nothing" with code "NA" rather than null, and must
			// check the name or code to detect a miss.
			Symbol tempsymbol = new Symbol("Nothing", "NA");

			// Each branch uses full-string Equals, not a prefix test, so "c" and "cl" cannot
			// shadow each other. Reordering the branches does not change which one runs, and at
			// most one branch executes for any name.
			if(name.ToLower().Equals("c")) {
				// Replaces the placeholder created at the top of the method. The placeholder is
				// simply dropped, so nothing added to it could carry over.
				tempsymbol = new Symbol("Carbon","C");

				// Single carbon stroke. It starts at (1288,317) near the upper right, climbs to
				// the top around y 31, and sweeps left to x 32 at y 1210. It then runs along the
				// bottom near y 2184 and ends at (1132,2098), an open curve whose gap faces right.
				// Consecutive repeats such as (1292,302) twice are kept as written, since nothing
				// in this method removes them.
				Point[] points = {
					new Point(1288,317),
                    new Point(1292,302),
                    new Point(1292,302),
                    new Point(1293,289),
                    new Point(1293,289),
                    new Point(1293,278),
                    new Point(1293,278),
                    new Point(1291,265),
                    new Point(1291,265),
                    new Point(1285,251),
                    new Point(1281,241),
                    new Point(1281,241),
                    new Point(1274,216),
                    new Point(1270,201),
                    new Point(1262,181),
                    new Point(1251,158),
                    new Point(1234,131),
                    new Point(1212,110),
                    new Point(1181,89),
                    new Point(1145,71),
                    new Point(1099,54),
                    new Point(1047,41),
                    new Point(990,31),
                    new Point(930,31),
                    new Point(867,31),
                    new Point(803,38),
                    new Point(734,52),
                    new Point(661,75),
                    new Point(586,108),
                    new Point(509,154),
                    new Point(430,217),
                    new Point(353,295),
                    new Point(279,395),
                    new Point(211,502),
                    new Point(150,626),
                    new Point(103,765),
                    new Point(67,913),
                    new Point(42,1063),
                    new Point(32,1210),
                    new Point(37,1353),
                    new Point(53,1494),
                    new Point(85,1633),
                    new Point(132,1759),
                    new Point(197,1872),
                    new Point(275,1967),
                    new Point(366,2052),
                    new Point(466,2115),
                    new Point(569,2161),
                    new Point(676,2184),
                    new Point(777,2184),
                    new Point(878,2175),
                    new Point(964,2160),
                    new Point(1034,2139),
                    new Point(1090,2118),
                    new Point(1132,2098)
				};
				// Passed with the point array alone, and it is the only carbon stroke.
				tempsymbol.addStroke(points);
			}

			else if(name.ToLower().Equals("h")) {
				// Hydrogen gets three strokes, two near-vertical and one near-horizontal, each
				// passed by its own addStroke call. Only the first is passed without extra
				// arguments.
				tempsymbol = new Symbol("Hydrogen","H");

				// First vertical. Its y falls from 68 to 20, holds at three identical (24,20)
				// points where it turns, then runs down to y 2586 while x drifts from about 22 to
				// 379. It ends curling slightly back up to (298,2532).
				Point[] points = { // vertical
				    new Point(28,68),
                    new Point(27,46),
                    new Point(25,30),
                    new Point(24,20),
                    new Point(24,20),
                    new Point(24,20),
                    new Point(22,45),
                    new Point(23,78),
                    new Point(24,120),
                    new Point(29,182),
                    new Point(34,262),
                    new Point(46,372),
                    new Point(60,496),
                    new Point(81,651),
                    new Point(105,831),
                    new Point(137,1029),
                    new Point(172,1240),
                    new Point(211,1454),
                    new Point(249,1664),
                    new Point(288,1861),
                    new Point(320,2041),
                    new Point(347,2196),
                    new Point(365,2315),
                    new Point(375,2415),
                    new Point(379,2490),
                    new Point(371,2539),
                    new Point(363,2573),
                    new Point(350,2586),
                    new Point(332,2582),
                    new Point(315,2563),
                    new Point(298,2532)
				};
				// Passed with the point array alone, unlike the other two hydrogen strokes.
				tempsymbol.addStroke(points);
				
				// Crossbar: raw y stays between 8 and 335 while x runs from 8 to 1542. In its own
				// numbers it therefore lies across the top of the first stroke's y range of 20 to
				// 2586, not across its middle.
				Point[] points2 = { // horizontal
					new Point(8,326),
                    new Point(20,317),
                    new Point(20,317),
                    new Point(35,321),
                    new Point(35,321),
                    new Point(60,323),
                    new Point(78,322),
                    new Point(111,330),
                    new Point(149,330),
                    new Point(207,335),
                    new Point(278,330),
                    new Point(373,329),
                    new Point(478,323),
                    new Point(590,313),
                    new Point(711,299),
                    new Point(830,275),
                    new Point(948,248),
                    new Point(1056,216),
                    new Point(1157,186),
                    new Point(1241,148),
                    new Point(1318,115),
                    new Point(1390,87),
                    new Point(1447,54),
                    new Point(1501,32),
                    new Point(1542,8)
				};
				// Only this call passes 0 and 1250. Those two integers are the only thing this
				// call adds beyond the raw crossbar points, and addStroke in Symbol decides what
				// they do.
				tempsymbol.addStroke(points2,0,1250);
				
				// Second vertical. It rises from about y 195 to 21, turns, then runs down to
				// (263,2074) with that last point repeated. Its raw x stays between 31 and 184,
				// which overlaps the first vertical's raw x of 22 to 379.
				Point[] points3 = { // vertical second
					new Point(184,195),
                    new Point(181,155),
                    new Point(174,115),
                    new Point(166,80),
                    new Point(155,51),
                    new Point(142,30),
                    new Point(128,21),
                    new Point(112,28),
                    new Point(96,60),
                    new Point(77,117),
                    new Point(61,215),
                    new Point(45,346),
                    new Point(35,512),
                    new Point(31,708),
                    new Point(38,921),
                    new Point(53,1136),
                    new Point(80,1348),
                    new Point(112,1544),
                    new Point(146,1711),
                    new Point(180,1850),
                    new Point(211,1949),
                    new Point(235,2011),
                    new Point(255,2055),
                    new Point(263,2074),
                    new Point(263,2074)
				};
				// The pair 1500, 0 is the only difference between how the two verticals are
				// passed. Without it, both would reach addStroke with overlapping raw x ranges.
				tempsymbol.addStroke(points3,1500,0);
			}

			else if(name.ToLower().Equals("f")) {
				// Fluorine gets three strokes, all passed without extra arguments, and their raw
				// coordinates already line up with one another.
				tempsymbol = new Symbol("Flourine","F");
				
				// Vertical: x stays between 30 and 53 while y runs from 14 down to 2702, ending
				// with a small step back to y 2673. It passes through (38,822), the height that
				// the middle bar uses.
				Point[] points = { // vertical
					new Point(53,31),
                    new Point(45,14),
                    new Point(45,14),
                    new Point(45,14),
                    new Point(46,31),
                    new Point(49,54),
                    new Point(47,92),
                    new Point(49,153),
                    new Point(46,234),
                    new Point(47,338),
                    new Point(42,472),
                    new Point(41,635),
                    new Point(38,822),
                    new Point(36,1033),
                    new Point(33,1256),
                    new Point(32,1482),
                    new Point(30,1702),
                    new Point(30,1918),
                    new Point(31,2110),
                    new Point(33,2278),
                    new Point(34,2422),
                    new Point(34,2533),
                    new Point(38,2618),
                    new Point(41,2677),
                    new Point(40,2702),
                    new Point(40,2702),
                    new Point(39,2673)
				};
				// Passed with the point array alone, like the two fluorine strokes after it.
				tempsymbol.addStroke(points);
				
				// Top bar: it starts with four identical (15,99) points beside the top of the
				// vertical. It then runs right, with y between 29 and 99, to (1475,59), an x span
				// of 1460.
				Point[] points2 = { // top
					new Point(15,99),
                    new Point(15,99),
                    new Point(15,99),
                    new Point(15,99),
                    new Point(17,85),
                    new Point(29,79),
                    new Point(45,70),
                    new Point(71,64),
                    new Point(101,54),
                    new Point(146,49),
                    new Point(202,42),
                    new Point(277,38),
                    new Point(369,33),
                    new Point(474,32),
                    new Point(588,30),
                    new Point(711,29),
                    new Point(843,30),
                    new Point(973,31),
                    new Point(1102,36),
                    new Point(1216,40),
                    new Point(1315,46),
                    new Point(1403,54),
                    new Point(1475,59)
				};
				// No extra arguments, the same as the vertical, so the two share raw coordinate
				// space.
				tempsymbol.addStroke(points2);
				
				// Middle bar: just two points, a straight segment from (34,822) to (973,820). Its
				// y of about 822 matches the vertical stroke's point (38,822), roughly 30 percent
				// of the way down the vertical's span of 14 to 2702. Its x length of 939 is
				// shorter than the top bar's 1460.
				Point[] points3 = { // middle
					new Point(34,822),
                    new Point(973,820)
				};
				// Last fluorine stroke. At two points it is the smallest array in this method, so
				// addStroke receives as few as two points here.
				tempsymbol.addStroke(points3);
			}

			else if(name.ToLower().Equals("cl")) {
				// Chlorine reuses carbon's curve for its first stroke and adds one more stroke
				// after it.
				tempsymbol = new Symbol("Chlorine", "Cl");

				// Same points in the same order as the carbon stroke. It is a separate array built
				// again in this branch, so editing one list leaves the other unchanged.
				Point[] points = { // c
					new Point(1288,317),
                    new Point(1292,302),
                    new Point(1292,302),
                    new Point(1293,289),
                    new Point(1293,289),
                    new Point(1293,278),
                    new Point(1293,278),
                    new Point(1291,265),
                    new Point(1291,265),
                    new Point(1285,251),
                    new Point(1281,241),
                    new Point(1281,241),
                    new Point(1274,216),
                    new Point(1270,201),
                    new Point(1262,181),
                    new Point(1251,158),
                    new Point(1234,131),
                    new Point(1212,110),
                    new Point(1181,89),
                    new Point(1145,71),
                    new Point(1099,54),
                    new Point(1047,41),
                    new Point(990,31),
                    new Point(930,31),
                    new Point(867,31),
                    new Point(803,38),
                    new Point(734,52),
                    new Point(661,75),
                    new Point(586,108),
                    new Point(509,154),
                    new Point(430,217),
                    new Point(353,295),
                    new Point(279,395),
                    new Point(211,502),
                    new Point(150,626),
                    new Point(103,765),
                    new Point(67,913),
                    new Point(42,1063),
                    new Point(32,1210),
                    new Point(37,1353),
                    new Point(53,1494),
                    new Point(85,1633),
                    new Point(132,1759),
                    new Point(197,1872),
                    new Point(275,1967),
                    new Point(366,2052),
                    new Point(466,2115),
                    new Point(569,2161),
                    new Point(676,2184),
                    new Point(777,2184),
                    new Point(878,2175),
                    new Point(964,2160),
                    new Point(1034,2139),
                    new Point(1090,2118),
                    new Point(1132,2098)
				};
				// Passed with the point array alone, exactly like carbon's stroke.
				tempsymbol.addStroke(points);				
				
				// Second chlorine stroke. After a cluster of repeated points near (15,2833) it
				// rises from the bottom left to a peak at (824,29). It then turns and comes back
				// down to end at (1579,2755), a tall loop. Its raw x starts near 15, so it
				// overlaps the first stroke's raw x range of 32 to 1293.
				Point[] points2 = { // vertical
                    new Point(25,2828),
                    new Point(25,2828),
                    new Point(25,2828),
                    new Point(15,2833),
                    new Point(15,2833),
                    new Point(15,2833),
                    new Point(15,2833),
                    new Point(15,2833),
                    new Point(15,2833),
                    new Point(17,2844),
                    new Point(17,2844),
                    new Point(17,2844),
                    new Point(31,2858),
                    new Point(31,2858),
                    new Point(51,2866),
                    new Point(65,2862),
                    new Point(85,2855),
                    new Point(108,2840),
                    new Point(139,2817),
                    new Point(172,2781),
                    new Point(216,2734),
                    new Point(264,2667),
                    new Point(324,2581),
                    new Point(388,2473),
                    new Point(457,2349),
                    new Point(527,2206),
                    new Point(599,2047),
                    new Point(665,1872),
                    new Point(727,1693),
                    new Point(784,1512),
                    new Point(833,1338),
                    new Point(873,1166),
                    new Point(908,1001),
                    new Point(936,843),
                    new Point(958,701),
                    new Point(975,573),
                    new Point(986,456),
                    new Point(987,349),
                    new Point(978,254),
                    new Point(962,176),
                    new Point(938,112),
                    new Point(905,71),
                    new Point(867,39),
                    new Point(824,29),
                    new Point(777,34),
                    new Point(730,63),
                    new Point(684,112),
                    new Point(638,194),
                    new Point(594,319),
                    new Point(557,488),
                    new Point(529,705),
                    new Point(520,947),
                    new Point(534,1212),
                    new Point(571,1488),
                    new Point(635,1765),
                    new Point(727,2021),
                    new Point(841,2242),
                    new Point(969,2419),
                    new Point(1100,2550),
                    new Point(1224,2650),
                    new Point(1331,2714),
                    new Point(1418,2750),
                    new Point(1493,2769),
                    new Point(1543,2769),
                    new Point(1579,2755)
                };
                // This is the only call in the method with four extra arguments: the integers 1300
                // and 0 and the floats 0.5f and 0.7f. Their meaning is defined by addStroke in
                // Symbol. It is also the only call that passes floats, so it is the call affected
                // if that overload's parameters change.
                tempsymbol.addStroke(points2,1300,0,0.5f,0.7f);
			}

			else if(name.ToLower().Equals("br")) {
				// Bromine gets three strokes, and only the third is passed with extra arguments.
				tempsymbol = new Symbol("Bromine", "Br");
				
				// First stroke: after repeated points near (20,20), it runs down and slightly
				// right to (256,2043). This is a near-vertical line with its last point repeated.
				Point[] points = { // b
					new Point(22,32),
					new Point(22,32),
					new Point(22,32),
					new Point(20,20),
					new Point(20,20),
					new Point(20,20),
					new Point(20,20),
					new Point(20,20),
					new Point(33,34),
					new Point(39,47),
					new Point(47,72),
					new Point(54,107),
					new Point(64,158),
					new Point(71,223),
					new Point(81,308),
					new Point(89,418),
					new Point(99,551),
					new Point(110,698),
					new Point(124,857),
					new Point(139,1022),
					new Point(156,1196),
					new Point(174,1368),
					new Point(194,1529),
					new Point(213,1668),
					new Point(228,1783),
					new Point(243,1883),
					new Point(255,1963),
					new Point(255,2015),
					new Point(256,2043),
					new Point(256,2043)
				};
				// Passed with the point array alone. It shares raw coordinates with the next
				// stroke, which also starts near (20,20).
				tempsymbol.addStroke(points);
				
				// Second stroke. It starts at (8,20) near the top of the first stroke and bulges
				// right to about x 962 at y 291, then swings back left to (97,1184). It bulges
				// right again to about x 1021 at y 1286 and ends at (343,1938) near the bottom of
				// the first stroke. The trailing comma after the last point is legal in a C# array
				// initializer and adds no element.
				Point[] points2 = { // r
					new Point(8,20),
					new Point(20,15),
					new Point(30,15),
					new Point(45,16),
					new Point(67,18),
					new Point(96,20),
					new Point(137,24),
					new Point(185,24),
					new Point(252,31),
					new Point(328,34),
					new Point(415,42),
					new Point(505,51),
					new Point(598,64),
					new Point(686,82),
					new Point(766,103),
					new Point(837,132),
					new Point(893,165),
					new Point(931,204),
					new Point(953,247),
					new Point(962,291),
					new Point(957,337),
					new Point(941,386),
					new Point(912,438),
					new Point(871,492),
					new Point(816,550),
					new Point(751,612),
					new Point(679,677),
					new Point(602,746),
					new Point(523,817),
					new Point(442,888),
					new Point(364,957),
					new Point(292,1017),
					new Point(232,1071),
					new Point(181,1115),
					new Point(142,1149),
					new Point(114,1171),
					new Point(97,1184),
					new Point(97,1184),
					new Point(97,1184),
					new Point(120,1171),
					new Point(153,1156),
					new Point(195,1137),
					new Point(250,1119),
					new Point(317,1103),
					new Point(395,1091),
					new Point(479,1083),
					new Point(566,1082),
					new Point(653,1087),
					new Point(739,1099),
					new Point(817,1118),
					new Point(887,1142),
					new Point(942,1171),
					new Point(983,1204),
					new Point(1009,1243),
					new Point(1021,1286),
					new Point(1018,1334),
					new Point(1002,1389),
					new Point(975,1449),
					new Point(935,1513),
					new Point(884,1581),
					new Point(824,1651),
					new Point(758,1718),
					new Point(690,1780),
					new Point(624,1833),
					new Point(561,1880),
					new Point(504,1915),
					new Point(454,1937),
					new Point(417,1952),
					new Point(386,1954),
					new Point(365,1952),
					new Point(353,1948),
					new Point(343,1938),
					new Point(343,1938),
				};
				// Passed without extra arguments, so its start at (8,20) and the first stroke's
				// top near (20,20) line up in raw coordinates.
				tempsymbol.addStroke(points2);
				
				// Third stroke: the raw data runs down from (19,295) to (258,1135) and repeats
				// that point three times. It then curves back up and right to end at (964,20),
				// staying within x 19 to 964 and y 20 to 1135.
				Point[] points3 = { // vertical
					new Point(19,295),
					new Point(19,295),
					new Point(19,295),
					new Point(19,295),
					new Point(19,295),
					new Point(28,307),
					new Point(38,327),
					new Point(47,353),
					new Point(63,394),
					new Point(77,442),
					new Point(98,503),
					new Point(116,570),
					new Point(139,647),
					new Point(159,723),
					new Point(180,802),
					new Point(199,874),
					new Point(216,941),
					new Point(230,1000),
					new Point(241,1049),
					new Point(249,1088),
					new Point(255,1118),
					new Point(258,1135),
					new Point(258,1135),
					new Point(258,1135),
					new Point(249,1111),
					new Point(243,1078),
					new Point(235,1036),
					new Point(226,981),
					new Point(220,916),
					new Point(217,842),
					new Point(220,762),
					new Point(227,674),
					new Point(243,586),
					new Point(264,496),
					new Point(295,413),
					new Point(332,335),
					new Point(381,266),
					new Point(441,202),
					new Point(513,147),
					new Point(596,105),
					new Point(678,69),
					new Point(762,45),
					new Point(841,27),
					new Point(909,19),
					new Point(964,20)
				};
				// Only this bromine stroke gets extra integers, 1100 and 900. Its raw x range of
				// 19 to 964 otherwise overlaps the first two strokes, which cover x 8 to 1021.
				tempsymbol.addStroke(points3,1100,900);
			}

			else if(name.ToLower().Equals("i")) {
				// Iodine gets three strokes, and the second and third each pass two extra
				// integers.
				tempsymbol = new Symbol("Iodine", "I");
				
				// First stroke: after a small hook between x 23 and 66 around y 807 to 830, it
				// runs far to the right and slightly up to (2452,8). Its raw x span of about 2429
				// is the widest of any stroke in this method.
				Point[] points = { // i
					new Point(66,820),
                    new Point(66,820),
                    new Point(56,816),
                    new Point(56,816),
                    new Point(56,816),
                    new Point(45,807),
                    new Point(45,807),
                    new Point(34,807),
                    new Point(34,807),
                    new Point(34,807),
                    new Point(23,817),
                    new Point(23,817),
                    new Point(27,829),
                    new Point(37,829),
                    new Point(62,830),
                    new Point(98,823),
                    new Point(153,813),
                    new Point(227,792),
                    new Point(330,764),
                    new Point(451,723),
                    new Point(593,676),
                    new Point(751,620),
                    new Point(924,557),
                    new Point(1104,491),
                    new Point(1281,422),
                    new Point(1456,356),
                    new Point(1620,291),
                    new Point(1777,233),
                    new Point(1922,179),
                    new Point(2054,138),
                    new Point(2163,96),
                    new Point(2260,64),
                    new Point(2343,41),
                    new Point(2405,19),
                    new Point(2452,8)
				};
				// Passed with the point array alone.
				tempsymbol.addStroke(points);
				
				// Second stroke: after a small hook at the top near (51,24), it runs down to
				// (207,1756). It is near-vertical, with raw x staying between 7 and 207.
				Point[] points2 = { // left
					new Point(7,75),
                    new Point(15,56),
                    new Point(24,46),
                    new Point(33,34),
                    new Point(33,34),
                    new Point(51,24),
                    new Point(51,24),
                    new Point(67,41),
                    new Point(73,56),
                    new Point(84,87),
                    new Point(92,121),
                    new Point(103,174),
                    new Point(110,240),
                    new Point(119,330),
                    new Point(123,440),
                    new Point(126,567),
                    new Point(127,710),
                    new Point(131,869),
                    new Point(134,1037),
                    new Point(140,1202),
                    new Point(146,1356),
                    new Point(154,1487),
                    new Point(165,1597),
                    new Point(173,1682),
                    new Point(186,1743),
                    new Point(196,1778),
                    new Point(196,1778),
                    new Point(206,1778),
                    new Point(207,1756)
				};
				// The integers 1200 and 200 are passed along with this stroke.
				tempsymbol.addStroke(points2,1200,200);
				
				// Third stroke: after five identical (19,222) points, it runs right to (1621,85),
				// with y between 30 and 222. It is a near-horizontal bar.
				Point[] points3 = { // top
					new Point(19,222),
                    new Point(19,222),
                    new Point(19,222),
                    new Point(19,222),
                    new Point(19,222),
                    new Point(33,205),
                    new Point(62,201),
                    new Point(101,189),
                    new Point(160,179),
                    new Point(232,163),
                    new Point(331,149),
                    new Point(444,129),
                    new Point(572,109),
                    new Point(703,88),
                    new Point(836,68),
                    new Point(965,53),
                    new Point(1088,41),
                    new Point(1202,36),
                    new Point(1297,30),
                    new Point(1381,36),
                    new Point(1448,39),
                    new Point(1508,50),
                    new Point(1557,62),
                    new Point(1593,72),
                    new Point(1621,85)
				};
				// The integers 300 and 1700 go with this bar. In raw numbers the bar sits at y 30
				// to 222, near the top of the second stroke's range of 24 to 1778.
				tempsymbol.addStroke(points3,300,1700);
			}

			else if(name.ToLower().Equals("o")) {
				// Oxygen is a single stroke with no extra arguments.
				tempsymbol = new Symbol("Oxygen","O");
				
				// One loop. It starts at (981,193), travels left and down to x 28, and runs along
				// the bottom to y 2541. It then goes up the right side to x 1953 and back across
				// the top past its start, ending at (518,275), so the ends overlap rather than
				// meet exactly. Unlike most arrays here, it has no consecutive repeated points.
				Point[] points = { // o
					new Point(981,193),
                    new Point(980,173),
                    new Point(970,143),
                    new Point(961,119),
                    new Point(948,94),
                    new Point(929,73),
                    new Point(910,56),
                    new Point(884,42),
                    new Point(852,40),
                    new Point(810,42),
                    new Point(761,57),
                    new Point(699,84),
                    new Point(633,127),
                    new Point(558,184),
                    new Point(477,262),
                    new Point(391,367),
                    new Point(304,497),
                    new Point(222,651),
                    new Point(148,827),
                    new Point(89,1025),
                    new Point(48,1238),
                    new Point(28,1459),
                    new Point(29,1680),
                    new Point(59,1886),
                    new Point(118,2073),
                    new Point(209,2236),
                    new Point(325,2370),
                    new Point(461,2465),
                    new Point(619,2526),
                    new Point(789,2541),
                    new Point(965,2516),
                    new Point(1138,2451),
                    new Point(1306,2350),
                    new Point(1457,2206),
                    new Point(1594,2030),
                    new Point(1713,1829),
                    new Point(1810,1606),
                    new Point(1879,1379),
                    new Point(1930,1158),
                    new Point(1953,942),
                    new Point(1951,741),
                    new Point(1925,564),
                    new Point(1875,415),
                    new Point(1803,289),
                    new Point(1710,195),
                    new Point(1597,124),
                    new Point(1472,75),
                    new Point(1342,46),
                    new Point(1213,34),
                    new Point(1089,36),
                    new Point(969,47),
                    new Point(862,75),
                    new Point(760,104),
                    new Point(679,143),
                    new Point(612,187),
                    new Point(559,230),
                    new Point(518,275)
				};
				// The only oxygen stroke, passed with the point array alone.
				tempsymbol.addStroke(points);
			}

			else if(name.ToLower().Equals("n")) {
				// Nitrogen is one continuous stroke.
				tempsymbol = new Symbol("Nitrogen","N");

				// It starts at the bottom left near (11,2323) and climbs to (149,107). It then
				// runs diagonally down to the low point (1382,2077) and climbs the right side to
				// end at (1836,10). Repeated points cluster at two turning areas, near (19,2347)
				// and (149,107).
				Point[] points = { // n
					new Point(11,2323),
                    new Point(13,2335),
                    new Point(13,2335),
                    new Point(13,2335),
                    new Point(19,2347),
                    new Point(19,2347),
                    new Point(19,2347),
                    new Point(19,2347),
                    new Point(19,2347),
                    new Point(23,2335),
                    new Point(25,2321),
                    new Point(25,2297),
                    new Point(27,2268),
                    new Point(27,2225),
                    new Point(30,2170),
                    new Point(34,2097),
                    new Point(38,2012),
                    new Point(44,1913),
                    new Point(48,1805),
                    new Point(56,1685),
                    new Point(66,1553),
                    new Point(75,1414),
                    new Point(84,1272),
                    new Point(90,1138),
                    new Point(100,1011),
                    new Point(107,887),
                    new Point(118,767),
                    new Point(124,652),
                    new Point(131,551),
                    new Point(138,459),
                    new Point(143,383),
                    new Point(147,311),
                    new Point(149,250),
                    new Point(151,199),
                    new Point(151,162),
                    new Point(150,136),
                    new Point(150,118),
                    new Point(150,118),
                    new Point(149,107),
                    new Point(149,107),
                    new Point(149,107),
                    new Point(161,129),
                    new Point(170,147),
                    new Point(181,178),
                    new Point(197,220),
                    new Point(219,274),
                    new Point(249,341),
                    new Point(289,417),
                    new Point(337,507),
                    new Point(396,611),
                    new Point(462,732),
                    new Point(536,860),
                    new Point(616,993),
                    new Point(700,1127),
                    new Point(785,1259),
                    new Point(868,1392),
                    new Point(947,1515),
                    new Point(1018,1627),
                    new Point(1083,1722),
                    new Point(1140,1803),
                    new Point(1190,1869),
                    new Point(1230,1925),
                    new Point(1264,1969),
                    new Point(1290,2005),
                    new Point(1313,2032),
                    new Point(1332,2052),
                    new Point(1350,2066),
                    new Point(1366,2074),
                    new Point(1382,2077),
                    new Point(1397,2074),
                    new Point(1411,2066),
                    new Point(1426,2049),
                    new Point(1440,2025),
                    new Point(1452,1987),
                    new Point(1466,1940),
                    new Point(1481,1878),
                    new Point(1497,1805),
                    new Point(1516,1713),
                    new Point(1537,1601),
                    new Point(1559,1468),
                    new Point(1583,1324),
                    new Point(1610,1167),
                    new Point(1637,1000),
                    new Point(1665,832),
                    new Point(1690,668),
                    new Point(1715,518),
                    new Point(1736,389),
                    new Point(1756,282),
                    new Point(1773,190),
                    new Point(1791,127),
                    new Point(1804,80),
                    new Point(1814,50),
                    new Point(1825,29),
                    new Point(1836,10)
				};
				// A single call without extra arguments, so all three segments of the shape belong
				// to one stroke.
				tempsymbol.addStroke(points);
			}

			else if(name.ToLower().Equals("p")) {
				// Phosphorus has two strokes, both passed without extra arguments.
				tempsymbol = new Symbol("Phosphorus","P");

				// Stem: after a small hook at the top near (30,28), it runs down to (152,3240) and
				// steps back to (155,3218). Its y span of about 3212 is the tallest of any stroke
				// in this method.
				Point[] points = {
					new Point(26,126),
                    new Point(23,100),
                    new Point(24,76),
                    new Point(25,60),
                    new Point(25,42),
                    new Point(25,42),
                    new Point(30,28),
                    new Point(30,28),
                    new Point(43,47),
                    new Point(55,81),
                    new Point(62,140),
                    new Point(73,228),
                    new Point(80,349),
                    new Point(89,513),
                    new Point(94,717),
                    new Point(101,968),
                    new Point(105,1251),
                    new Point(110,1557),
                    new Point(112,1865),
                    new Point(114,2160),
                    new Point(117,2436),
                    new Point(121,2676),
                    new Point(128,2875),
                    new Point(131,3028),
                    new Point(141,3142),
                    new Point(145,3211),
                    new Point(152,3240),
                    new Point(152,3240),
                    new Point(155,3218)
				};
				// Stem passed with the point array alone.
				tempsymbol.addStroke(points);
				
				// Bowl: it starts at (18,89) beside the top of the stem and runs right to x 1331
				// at y 570. It returns left to (21,1778), a little past halfway down the stem's
				// 3240 height.
				Point[] points2 = { // p
					new Point(18,89),
                    new Point(18,89),
                    new Point(18,89),
                    new Point(26,76),
                    new Point(48,70),
                    new Point(68,58),
                    new Point(110,52),
                    new Point(159,41),
                    new Point(231,42),
                    new Point(317,32),
                    new Point(418,37),
                    new Point(527,42),
                    new Point(645,56),
                    new Point(772,77),
                    new Point(894,104),
                    new Point(1007,138),
                    new Point(1108,184),
                    new Point(1189,243),
                    new Point(1253,311),
                    new Point(1298,389),
                    new Point(1326,475),
                    new Point(1331,570),
                    new Point(1318,673),
                    new Point(1286,785),
                    new Point(1238,900),
                    new Point(1171,1017),
                    new Point(1089,1132),
                    new Point(986,1246),
                    new Point(869,1357),
                    new Point(747,1459),
                    new Point(623,1553),
                    new Point(503,1633),
                    new Point(387,1697),
                    new Point(285,1750),
                    new Point(189,1784),
                    new Point(120,1806),
                    new Point(70,1813),
                    new Point(37,1803),
                    new Point(21,1778)
				};
				// Passed without extra arguments, the same as the stem. Their raw coordinates
				// already meet at the left edge, between x 18 and 30.
				tempsymbol.addStroke(points2);
			}

			else if(name.ToLower().Equals("s")) {
				// Sulfur is a single stroke and the last recognised code.
				tempsymbol = new Symbol("Sulfur","S");

				// Starts at (1469,146) in the upper right and runs left along the top to x 32 at y
				// 672. It crosses right to x 1537 near y 1524, then goes back left to end at
				// (176,1919), alternating direction in x within one array.
				Point[] points = {
					new Point(1469,146),
                    new Point(1472,135),
                    new Point(1472,135),
                    new Point(1472,135),
                    new Point(1460,120),
                    new Point(1460,120),
                    new Point(1447,106),
                    new Point(1447,106),
                    new Point(1430,90),
                    new Point(1420,83),
                    new Point(1401,72),
                    new Point(1385,65),
                    new Point(1362,56),
                    new Point(1333,48),
                    new Point(1297,38),
                    new Point(1253,33),
                    new Point(1197,31),
                    new Point(1133,32),
                    new Point(1062,37),
                    new Point(977,48),
                    new Point(885,66),
                    new Point(788,95),
                    new Point(684,132),
                    new Point(575,178),
                    new Point(470,232),
                    new Point(368,293),
                    new Point(274,359),
                    new Point(193,427),
                    new Point(124,493),
                    new Point(73,558),
                    new Point(41,618),
                    new Point(32,672),
                    new Point(47,718),
                    new Point(89,758),
                    new Point(156,791),
                    new Point(246,820),
                    new Point(357,847),
                    new Point(491,877),
                    new Point(641,908),
                    new Point(793,946),
                    new Point(947,991),
                    new Point(1090,1044),
                    new Point(1221,1107),
                    new Point(1333,1180),
                    new Point(1423,1260),
                    new Point(1484,1344),
                    new Point(1519,1432),
                    new Point(1537,1524),
                    new Point(1528,1617),
                    new Point(1501,1707),
                    new Point(1455,1795),
                    new Point(1391,1881),
                    new Point(1309,1964),
                    new Point(1213,2042),
                    new Point(1108,2113),
                    new Point(999,2173),
                    new Point(889,2218),
                    new Point(779,2248),
                    new Point(674,2262),
                    new Point(574,2261),
                    new Point(489,2242),
                    new Point(414,2206),
                    new Point(354,2159),
                    new Point(298,2103),
                    new Point(253,2049),
                    new Point(219,2002),
                    new Point(192,1956),
                    new Point(176,1919)
				};
				// The only sulfur stroke, passed with the point array alone. After this the
				// if/else chain ends and control goes straight to the return.
				tempsymbol.addStroke(points);
			}
			// This is the single exit. A matched branch has replaced tempsymbol with a new Symbol;
			// otherwise the placeholder comes back. For any non-null name the result is therefore
			// never null.
			return tempsymbol;
		}
	}
}
