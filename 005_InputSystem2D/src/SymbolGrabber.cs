/*
 * Stores hand-drawn ink templates for element letters and for the digits two to nine, and runs a
 * pop-up panel for replacing a chosen atom with one of the element letters. The constructor builds
 * the panel hidden, then fills two lists from hard-coded point arrays. grabSymbol looks up a
 * template by name in either list. For the replacement flow, the caller passes the atom to
 * setSelectedAtom and calls show. Mouse moves over the panel highlight the letter under the
 * pointer and remember it; a click swaps it into the atom, hides the panel and asks the input
 * control to redraw. Only the element list, not the digit list, is drawn on the panel or can be
 * picked there.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms; using Microsoft.Ink;
using System.Drawing;

namespace InputSystem2D
{
    /// <summary>
    /// Owns both template lists and the switcher panel, and carries the pending selection
    /// (_selectedAtom, _selectedSym) between setSelectedAtom, the panel's mouse handlers and the
    /// click that ends a replacement.
    /// </summary>
    public class SymbolGrabber
    {
        /// <summary>
        /// Element templates in the order loadHardcodedSymbols adds them. This order decides which
        /// entry grabSymbol finds first, which entry the hover test keeps when bounding boxes
        /// overlap, and the order of drawing on the panel.
        /// </summary>
        private List<Symbol> _symbols;
        /// <summary>
        /// Digit templates Two through Nine, eight entries in the order loadHardcodedNumbers adds
        /// them. grabSymbol searches them only after every element template has failed to match.
        /// </summary>
        private List<Symbol> _numbers;
        /// <summary>
        /// Created as an empty Ink object in the constructor; no method here reads it or adds
        /// strokes to it.
        /// </summary>
        private Ink _ink;
        /// <summary>
        /// Pop-up panel that lists the element templates. It is created hidden and is shown only
        /// through show(). It becomes visible on screen only after the caller adds it, taken from
        /// getSwitcherPanel, to a parent control.
        /// </summary>
        private Panel _atomSwitcher;
        /// <summary>
        /// Collector supplied by the caller. Its Renderer draws every template's strokes in the
        /// panel's Paint handler, so templates appear with that renderer's current view transform.
        /// </summary>
        private InkCollector _inkcollector;
        /// <summary>
        /// Element template that was under the pointer at the last MouseMove, or null. Each
        /// MouseMove clears it first and each click clears it, so it never outlives one hover pass.
        /// </summary>
        private Symbol _selectedSym;
        /// <summary>
        /// Atom that a click on the panel will change. It is set from outside by setSelectedAtom
        /// and cleared on every click, whether or not a swap happened.
        /// </summary>
        private LetterNode _selectedAtom;
        /// <summary>
        /// Owner control used for two things: converting template bounding boxes from ink space to
        /// pixels for hit testing, and redrawing after a click.
        /// </summary>
        private InputControl _inputControl;
        /// <summary>
        /// Font for the panel's header text. It is created once here and reused on every paint, not
        /// created per paint.
        /// </summary>
        private Font _switchFont;

        /// <summary>
        /// Returns the live list object, not a copy, so anything a caller adds or removes also
        /// changes what grabSymbol finds and what the panel draws.
        /// </summary>
        public List<Symbol> Symbols { get { return _symbols; } }
        /// <summary>
        /// Returns the live digit list. Changes made through it show up in grabSymbol but never on
        /// the switcher panel, which only iterates _symbols.
        /// </summary>
        public List<Symbol> Numbers { get { return _numbers; } }

        /// <summary>
        /// Builds the panel and wires its handlers first, then allocates the lists, then loads
        /// templates. The lists must exist before the two load calls because both methods add
        /// straight to them. Template loading happens once per instance, so each SymbolGrabber
        /// carries its own copies of every stroke.
        /// </summary>
        public SymbolGrabber(InkCollector ic, InputControl input)
        {
            // The collector is kept only for its Renderer in the Paint handler; nothing here
            // enables it or changes its properties.
            _inkcollector = ic;
            // Kept so the hover test can call InkToPixel and the click handler can call redraw.
            // Those handlers would fail with a null reference if a null control were passed in.
            _inputControl = input;
            // A BufferedPanel is created with true rather than a plain Panel, and the field keeps
            // only the Panel type, so only Panel members are used below.
            _atomSwitcher = new BufferedPanel(true);
            // Alpha 50 out of 255 over Plum gives a mostly see-through tint. Whether the control
            // behind it shows through depends on how the parent paints transparent backgrounds.
            _atomSwitcher.BackColor = Color.FromArgb(50, Color.Plum);
            // Placed at the parent's top-left corner, (0, 0), once it has a parent.
            _atomSwitcher.Location = new Point(0, 0);
            _atomSwitcher.Name = "atomSwithcer";
            // 580 by 100 pixels. The header and divider are drawn at the top 20 pixels, so the
            // templates share the remaining area with whatever renderer transform the collector
            // holds.
            _atomSwitcher.Size = new System.Drawing.Size(580, 100);
            // Paint draws the header, the divider and every element template. MouseMove below
            // calls Invalidate, so each hover recolour reaches the screen through this handler.
            _atomSwitcher.Paint += new PaintEventHandler(_atomSwitcher_Paint);
            // Hover tracking: sets _selectedSym and recolours templates on every mouse move inside
            // the panel.
            _atomSwitcher.MouseMove += new MouseEventHandler(_atomSwitcher_MouseMove);
            // A click ends the replacement: it may swap, then always clears the selection and
            // hides the panel.
            _atomSwitcher.MouseDown += new MouseEventHandler(_atomSwitcher_MouseDown);
            // Hidden from the start, so nothing shows until show() is called.
            _atomSwitcher.Hide();
            _switchFont = new Font("Arial", 9);
            // Both selections start null, so a click before setSelectedAtom and a hover performs
            // no swap and only hides the panel.
            _selectedAtom = null;
            _selectedSym = null;
            _symbols = new List<Symbol>();
            _numbers = new List<Symbol>();
            _ink = new Ink();
            // Elements load before digits. This only affects each list's own order, since the two
            // lists are separate.
            loadHardcodedSymbols();
            // The digit templates go into _numbers, which the panel never draws, so they are
            // reachable only through grabSymbol and the Numbers property.
            loadHardcodedNumbers();
        }

        /// <summary>
        /// Returns a symbol with a string name equal to arg 
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public Symbol grabSymbol(string name)
        {
            // Looks in the element list first and returns the first entry whose Sym equals name
            // when both sides are lower-cased. A name present in both lists therefore always
            // resolves to the element entry. Duplicates inside one list resolve to the earlier
            // one.
            foreach (Symbol s in _symbols)
            {
                // The compare is case-insensitive through ToLower, which uses the current culture.
                // For example, if an entry's Sym is "Cl", the arguments "cl", "CL" and "Cl" all
                // match it. A null name throws NullReferenceException here on the first loop turn,
                // as long as the list is not empty.
                if (s.Sym.ToLower().Equals(name.ToLower())) return s;
            }
            // Reached only when no element matched. The digit list is searched with the same rule.
            foreach (Symbol s in _numbers)
            {
                if (s.Sym.ToLower().Equals(name.ToLower())) return s;
            }
            // Returned when neither list has a match, including when both lists are empty. Callers
            // must check for null.
            return null;
        }

        private void loadSymbols()
        {

        }

        /// <summary>
        /// Builds the eight digit templates, Two through Nine, each from fixed ink-space point
        /// arrays, and appends them to _numbers in that order. Every array's declared length
        /// matches the number of indexed assignments that follow. If the two ever differ, the unset
        /// entries stay at Point's default (0, 0) and become part of the stroke.
        /// </summary>
        private void loadHardcodedNumbers()
        {
            // The first constructor argument is the name and the second is the label. Which of
            // them grabSymbol compares against depends on the Sym property.
            Symbol two = new Symbol("Two", "2");
            // One stroke of 95 points, indexes 0 to 94. The repeated identical points near the
            // start and in the long run from 53 to 73 are part of the data and are passed on
            // unchanged.
            Point[] twostroke = new Point[95];
            twostroke[0] = new Point(54, 712);
            twostroke[1] = new Point(54, 712);
            twostroke[2] = new Point(54, 712);
            twostroke[3] = new Point(39, 712);
            twostroke[4] = new Point(39, 712);
            twostroke[5] = new Point(39, 712); 
            twostroke[6] = new Point(33, 698);
            twostroke[7] = new Point(28, 684);
            twostroke[8] = new Point(28, 668);
            twostroke[9] = new Point(26, 648);
            twostroke[10] = new Point(30, 626);
            twostroke[11] = new Point(35, 598);
            twostroke[12] = new Point(42, 566);
            twostroke[13] = new Point(53, 528);
            twostroke[14] = new Point(67, 485);
            twostroke[15] = new Point(89, 435);
            twostroke[16] = new Point(115, 385);
            twostroke[17] = new Point(146, 331);
            twostroke[18] = new Point(183, 277);
            twostroke[19] = new Point(228, 224);
            twostroke[20] = new Point(279, 173);
            twostroke[21] = new Point(336, 128);
            twostroke[22] = new Point(395, 91);
            twostroke[23] = new Point(456, 61);
            twostroke[24] = new Point(518, 41);
            twostroke[25] = new Point(581, 30);
            twostroke[26] = new Point(642, 26);
            twostroke[27] = new Point(697, 32);
            twostroke[28] = new Point(747, 47);
            twostroke[29] = new Point(790, 75);
            twostroke[30] = new Point(826, 113);
            twostroke[31] = new Point(851, 163);
            twostroke[32] = new Point(870, 220);
            twostroke[33] = new Point(876, 288);
            twostroke[34] = new Point(871, 366);
            twostroke[35] = new Point(853, 457);
            twostroke[36] = new Point(824, 561);
            twostroke[37] = new Point(784, 674);
            twostroke[38] = new Point(734, 793);
            twostroke[39] = new Point(674, 914);
            twostroke[40] = new Point(604, 1039);
            twostroke[41] = new Point(530, 1163);
            twostroke[42] = new Point(456, 1286);
            twostroke[43] = new Point(385, 1400);
            twostroke[44] = new Point(318, 1506);
            twostroke[45] = new Point(256, 1600);
            twostroke[46] = new Point(202, 1686);
            twostroke[47] = new Point(159, 1761);
            twostroke[48] = new Point(126, 1826);
            twostroke[49] = new Point(101, 1878);
            twostroke[50] = new Point(84, 1920);
            twostroke[51] = new Point(71, 1949);
            twostroke[52] = new Point(63, 1969);
            twostroke[53] = new Point(58, 1981);
            twostroke[54] = new Point(58, 1981);
            twostroke[55] = new Point(58, 1981);
            twostroke[56] = new Point(58, 1981);
            twostroke[57] = new Point(58, 1981);
            twostroke[58] = new Point(58, 1981);
            twostroke[59] = new Point(58, 1981);
            twostroke[60] = new Point(58, 1981);
            twostroke[61] = new Point(58, 1981);
            twostroke[62] = new Point(58, 1981);
            twostroke[63] = new Point(58, 1981);
            twostroke[64] = new Point(58, 1981);
            twostroke[65] = new Point(58, 1981);
            twostroke[66] = new Point(58, 1981);
            twostroke[67] = new Point(58, 1981);
            twostroke[68] = new Point(58, 1981);
            twostroke[69] = new Point(58, 1981);
            twostroke[70] = new Point(58, 1981);
            twostroke[71] = new Point(58, 1981);
            twostroke[72] = new Point(58, 1981);
            twostroke[73] = new Point(58, 1981);
            twostroke[74] = new Point(71, 1967);
            twostroke[75] = new Point(71, 1967);
            twostroke[76] = new Point(89, 1953);
            twostroke[77] = new Point(107, 1944);
            twostroke[78] = new Point(130, 1934);
            twostroke[79] = new Point(164, 1923);
            twostroke[80] = new Point(213, 1913);
            twostroke[81] = new Point(275, 1902);
            twostroke[82] = new Point(346, 1895);
            twostroke[83] = new Point(429, 1890);
            twostroke[84] = new Point(518, 1888);
            twostroke[85] = new Point(612, 1889);
            twostroke[86] = new Point(705, 1893);
            twostroke[87] = new Point(793, 1902);
            twostroke[88] = new Point(868, 1910);
            twostroke[89] = new Point(937, 1926);
            twostroke[90] = new Point(986, 1935);
            twostroke[91] = new Point(1028, 1947);
            twostroke[92] = new Point(1055, 1961);
            twostroke[93] = new Point(1070, 1971);
            twostroke[94] = new Point(1070, 1971);
            // A single stroke: the whole digit is one pen-down path, passed as one array.
            two.addStroke(twostroke);
            // Appended after nothing else, so Two is at index 0 of _numbers.
            _numbers.Add(two);

            // A single stroke of 84 points, indexes 0 to 83.
            Symbol three = new Symbol("Three", "3");
            // The first eight entries repeat the same point and entries 45 to 48 repeat another.
            // All of them are kept as they stand.
            Point[] threestroke = new Point[84];
            threestroke[0] = new Point(26,245);
            threestroke[1] = new Point(26, 245);
            threestroke[2] = new Point(26, 245);
            threestroke[3] = new Point(26, 245);
            threestroke[4] = new Point(26, 245);
            threestroke[5] = new Point(26, 245);
            threestroke[6] = new Point(26, 245);
            threestroke[7] = new Point(26, 245);
            threestroke[8] = new Point(39, 242);
            threestroke[9] = new Point(39, 242);
            threestroke[10] = new Point(53, 227);
            threestroke[11] = new Point(63, 217);
            threestroke[12] = new Point(80, 206);
            threestroke[13] = new Point(99, 189);
            threestroke[14] = new Point(125, 171);
            threestroke[15] = new Point(159, 149);
            threestroke[16] = new Point(203, 126);
            threestroke[17] = new Point(257, 101);
            threestroke[18] = new Point(322, 79);
            threestroke[19] = new Point(393, 57);
            threestroke[20] = new Point(467, 39);
            threestroke[21] = new Point(542, 28);
            threestroke[22] = new Point(614, 26);
            threestroke[23] = new Point(679, 33);
            threestroke[24] = new Point(730, 51);
            threestroke[25] = new Point(771, 80);
            threestroke[26] = new Point(798, 119);
            threestroke[27] = new Point(809, 164);
            threestroke[28] = new Point(808, 214);
            threestroke[29] = new Point(793, 268);
            threestroke[30] = new Point(769, 328);
            threestroke[31] = new Point(734, 391);
            threestroke[32] = new Point(691, 455);
            threestroke[33] = new Point(638, 519);
            threestroke[34] = new Point(578, 581);
            threestroke[35] = new Point(516, 642);
            threestroke[36] = new Point(453, 702);
            threestroke[37] = new Point(389, 755);
            threestroke[38] = new Point(328, 805);
            threestroke[39] = new Point(271, 845);
            threestroke[40] = new Point(223, 878);
            threestroke[41] = new Point(181, 901);
            threestroke[42] = new Point(149, 919);
            threestroke[43] = new Point(125, 930);
            threestroke[44] = new Point(107, 938);
            threestroke[45] = new Point(96, 941);
            threestroke[46] = new Point(96, 941);
            threestroke[47] = new Point(96, 941);
            threestroke[48] = new Point(96, 941);
            threestroke[49] = new Point(111, 930);
            threestroke[50] = new Point(133, 922);
            threestroke[51] = new Point(160, 913);
            threestroke[52] = new Point(198, 903);
            threestroke[53] = new Point(246, 896);
            threestroke[54] = new Point(304, 894);
            threestroke[55] = new Point(371, 899);
            threestroke[56] = new Point(440, 910);
            threestroke[57] = new Point(509, 933);
            threestroke[58] = new Point(575, 968);
            threestroke[59] = new Point(637, 1014);
            threestroke[60] = new Point(692, 1070);
            threestroke[61] = new Point(734, 1139);
            threestroke[62] = new Point(762, 1214);
            threestroke[63] = new Point(777, 1295);
            threestroke[64] = new Point(778, 1379);
            threestroke[65] = new Point(765, 1464);
            threestroke[66] = new Point(739, 1548);
            threestroke[67] = new Point(696, 1626);
            threestroke[68] = new Point(641, 1698);
            threestroke[69] = new Point(575, 1762);
            threestroke[70] = new Point(504, 1818);
            threestroke[71] = new Point(428, 1862);
            threestroke[72] = new Point(354, 1897);
            threestroke[73] = new Point(284, 1923);
            threestroke[74] = new Point(220, 1937);
            threestroke[75] = new Point(167, 1945);
            threestroke[76] = new Point(124, 1944);
            threestroke[77] = new Point(93, 1942);
            threestroke[78] = new Point(67, 1929);
            threestroke[79] = new Point(56, 1922);
            threestroke[80] = new Point(49, 1908);
            threestroke[81] = new Point(48, 1894);
            threestroke[82] = new Point(53, 1878);
            threestroke[83] = new Point(61, 1860);
            // The array is handed over whole and only after it is completely filled. Filling it
            // after this call would depend on whether addStroke copies the points.
            three.addStroke(threestroke);
            _numbers.Add(three);

            // The only digit built from more than one stroke. The two arrays are added in a fixed
            // order.
            Symbol four = new Symbol("Four", "4");
            // The first stroke, 57 points. Despite the variable name, it is the path added first
            // for this digit.
            Point[] fourstrokestem = new Point[57];
            fourstrokestem[0] = new Point(778, 50);
            fourstrokestem[1] = new Point(778, 50);
            fourstrokestem[2] = new Point(778, 50);
            fourstrokestem[3] = new Point(782, 60);
            fourstrokestem[4] = new Point(772, 85);
            fourstrokestem[5] = new Point(756, 124);
            fourstrokestem[6] = new Point(731, 177);
            fourstrokestem[7] = new Point(699, 244);
            fourstrokestem[8] = new Point(656, 319);
            fourstrokestem[9] = new Point(607, 408);
            fourstrokestem[10] = new Point(551, 504);
            fourstrokestem[11] = new Point(493, 604);
            fourstrokestem[12] = new Point(425, 702);
            fourstrokestem[13] = new Point(363, 799);
            fourstrokestem[14] = new Point(301, 888);
            fourstrokestem[15] = new Point(245, 968);
            fourstrokestem[16] = new Point(192, 1044);
            fourstrokestem[17] = new Point(146, 1106);
            fourstrokestem[18] = new Point(108, 1156);
            fourstrokestem[19] = new Point(76, 1196);
            fourstrokestem[20] = new Point(56, 1226);
            fourstrokestem[21] = new Point(39, 1247);
            fourstrokestem[22] = new Point(30, 1260);
            fourstrokestem[23] = new Point(30, 1260);
            fourstrokestem[24] = new Point(26, 1272);
            fourstrokestem[25] = new Point(26, 1272);
            fourstrokestem[26] = new Point(26, 1272);
            fourstrokestem[27] = new Point(42, 1275);
            fourstrokestem[28] = new Point(42, 1275);
            fourstrokestem[29] = new Point(57, 1275);
            fourstrokestem[30] = new Point(57, 1275);
            fourstrokestem[31] = new Point(73, 1275);
            fourstrokestem[32] = new Point(82, 1275);
            fourstrokestem[33] = new Point(95, 1275);
            fourstrokestem[34] = new Point(109, 1276);
            fourstrokestem[35] = new Point(131, 1276);
            fourstrokestem[36] = new Point(162, 1274);
            fourstrokestem[37] = new Point(206, 1271);
            fourstrokestem[38] = new Point(263, 1262);
            fourstrokestem[39] = new Point(337, 1255);
            fourstrokestem[40] = new Point(421, 1246);
            fourstrokestem[41] = new Point(515, 1239);
            fourstrokestem[42] = new Point(614, 1231);
            fourstrokestem[43] = new Point(713, 1226);
            fourstrokestem[44] = new Point(810, 1223);
            fourstrokestem[45] = new Point(900, 1223);
            fourstrokestem[46] = new Point(976, 1228);
            fourstrokestem[47] = new Point(1036, 1233);
            fourstrokestem[48] = new Point(1084, 1240);
            fourstrokestem[49] = new Point(1118, 1243);
            fourstrokestem[50] = new Point(1143, 1249);
            fourstrokestem[51] = new Point(1155, 1251);
            fourstrokestem[52] = new Point(1155, 1251);
            fourstrokestem[53] = new Point(1155, 1251);
            fourstrokestem[54] = new Point(1155, 1251);
            fourstrokestem[55] = new Point(1137, 1258);
            fourstrokestem[56] = new Point(1117, 1256);

            // The second stroke, 27 points. It is added after the stem array, so it is the
            // symbol's second stroke.
            Point[] fourstrokeside = new Point[27];
            fourstrokeside[0] = new Point(820, 26);
            fourstrokeside[1] = new Point(820, 26);
            fourstrokeside[2] = new Point(817, 73);
            fourstrokeside[3] = new Point(817, 137);
            fourstrokeside[4] = new Point(821, 230);
            fourstrokeside[5] = new Point(823, 351);
            fourstrokeside[6] = new Point(831, 510);
            fourstrokeside[7] = new Point(836, 691);
            fourstrokeside[8] = new Point(846, 893);
            fourstrokeside[9] = new Point(853, 1102);
            fourstrokeside[10] = new Point(864, 1308);
            fourstrokeside[11] = new Point(871, 1499);
            fourstrokeside[12] = new Point(881, 1675);
            fourstrokeside[13] = new Point(885, 1824);
            fourstrokeside[14] = new Point(893, 1949);
            fourstrokeside[15] = new Point(895, 2050);
            fourstrokeside[16] = new Point(898, 2131);
            fourstrokeside[17] = new Point(898, 2191);
            fourstrokeside[18] = new Point(898, 2238);
            fourstrokeside[19] = new Point(900, 2275);
            fourstrokeside[20] = new Point(900, 2301);
            fourstrokeside[21] = new Point(906, 2326);
            fourstrokeside[22] = new Point(906, 2326);
            fourstrokeside[23] = new Point(911, 2342);
            fourstrokeside[24] = new Point(911, 2342);
            fourstrokeside[25] = new Point(911, 2342);
            fourstrokeside[26] = new Point(911, 2342);
            // Strokes are added in the order stem first, then side. Any stroke-order-sensitive use
            // of the template sees them in this order.
            four.addStroke(fourstrokestem);
            // Added with the plain overload, like every digit stroke; no offset or scale arguments
            // are passed anywhere in the digit set.
            four.addStroke(fourstrokeside);
            _numbers.Add(four);

            // A single stroke of 114 points, the longest array in this method.
            Symbol five = new Symbol("Five", "5");
            // Entries 25 to 46 and 64 to 76 are long runs of one repeated point each. Their count
            // is part of the stroke's point list as passed.
            Point[] fivestroke = new Point[114];
            fivestroke[0] = new Point(685, 35);
            fivestroke[1] = new Point(685, 35);
            fivestroke[2] = new Point(685, 35);
            fivestroke[3] = new Point(674, 26);
            fivestroke[4] = new Point(674, 26);
            fivestroke[5] = new Point(657, 27);
            fivestroke[6] = new Point(646, 30);
            fivestroke[7] = new Point(627, 32);
            fivestroke[8] = new Point(607, 39);
            fivestroke[9] = new Point(577, 42);
            fivestroke[10] = new Point(544, 52);
            fivestroke[11] = new Point(501, 60);
            fivestroke[12] = new Point(453, 69);
            fivestroke[13] = new Point(400, 79);
            fivestroke[14] = new Point(347, 88);
            fivestroke[15] = new Point(292, 96);
            fivestroke[16] = new Point(240, 103);
            fivestroke[17] = new Point(193, 109);
            fivestroke[18] = new Point(151, 114);
            fivestroke[19] = new Point(116, 116);
            fivestroke[20] = new Point(89, 119);
            fivestroke[21] = new Point(68, 119);
            fivestroke[22] = new Point(53, 120);
            fivestroke[23] = new Point(42, 120);
            fivestroke[24] = new Point(42, 120);
            fivestroke[25] = new Point(30, 120);
            fivestroke[26] = new Point(30, 120);
            fivestroke[27] = new Point(30, 120);
            fivestroke[28] = new Point(30, 120);
            fivestroke[29] = new Point(30, 120);
            fivestroke[30] = new Point(30, 120);
            fivestroke[31] = new Point(30, 120);
            fivestroke[32] = new Point(30, 120);
            fivestroke[33] = new Point(30, 120);
            fivestroke[34] = new Point(30, 120);
            fivestroke[35] = new Point(30, 120);
            fivestroke[36] = new Point(30, 120);
            fivestroke[37] = new Point(30, 120);
            fivestroke[38] = new Point(30, 120);
            fivestroke[39] = new Point(30, 120);
            fivestroke[40] = new Point(30, 120);
            fivestroke[41] = new Point(30, 120);
            fivestroke[42] = new Point(30, 120);
            fivestroke[43] = new Point(30, 120);
            fivestroke[44] = new Point(30, 120);
            fivestroke[45] = new Point(30, 120);
            fivestroke[46] = new Point(30, 120);
            fivestroke[47] = new Point(26, 137);
            fivestroke[48] = new Point(26, 156);
            fivestroke[49] = new Point(27, 187);
            fivestroke[50] = new Point(29, 227);
            fivestroke[51] = new Point(30, 278);
            fivestroke[52] = new Point(33, 341);
            fivestroke[53] = new Point(35, 407);
            fivestroke[54] = new Point(40, 480);
            fivestroke[55] = new Point(43, 549);
            fivestroke[56] = new Point(47, 615);
            fivestroke[57] = new Point(51, 673);
            fivestroke[58] = new Point(54, 722);
            fivestroke[59] = new Point(57, 760);
            fivestroke[60] = new Point(61, 789);
            fivestroke[61] = new Point(63, 809);
            fivestroke[62] = new Point(64, 823);
            fivestroke[63] = new Point(64, 823);
            fivestroke[64] = new Point(65, 836);
            fivestroke[65] = new Point(65, 836);
            fivestroke[66] = new Point(65, 836);
            fivestroke[67] = new Point(65, 836);
            fivestroke[68] = new Point(65, 836);
            fivestroke[69] = new Point(65, 836);
            fivestroke[70] = new Point(65, 836);
            fivestroke[71] = new Point(65, 836);
            fivestroke[72] = new Point(65, 836);
            fivestroke[73] = new Point(65, 836);
            fivestroke[74] = new Point(65, 836);
            fivestroke[75] = new Point(65, 836);
            fivestroke[76] = new Point(65, 836);
            fivestroke[77] = new Point(76, 824);
            fivestroke[78] = new Point(86, 818);
            fivestroke[79] = new Point(102, 810);
            fivestroke[80] = new Point(127, 803);
            fivestroke[81] = new Point(160, 798);
            fivestroke[82] = new Point(203, 795);
            fivestroke[83] = new Point(252, 795);
            fivestroke[84] = new Point(310, 802);
            fivestroke[85] = new Point(373, 815);
            fivestroke[86] = new Point(437, 838);
            fivestroke[87] = new Point(503, 871);
            fivestroke[88] = new Point(568, 915);
            fivestroke[89] = new Point(626, 968);
            fivestroke[90] = new Point(678, 1030);
            fivestroke[91] = new Point(721, 1101);
            fivestroke[92] = new Point(755, 1178);
            fivestroke[93] = new Point(778, 1261);
            fivestroke[94] = new Point(792, 1343);
            fivestroke[95] = new Point(793, 1422);
            fivestroke[96] = new Point(782, 1495);
            fivestroke[97] = new Point(760, 1563);
            fivestroke[98] = new Point(729, 1625);
            fivestroke[99] = new Point(685, 1677);
            fivestroke[100] = new Point(633, 1719);
            fivestroke[101] = new Point(569, 1748);
            fivestroke[102] = new Point(499, 1767);
            fivestroke[103] = new Point(427, 1776);
            fivestroke[104] = new Point(355, 1777);
            fivestroke[105] = new Point(284, 1769);
            fivestroke[106] = new Point(217, 1751);
            fivestroke[107] = new Point(161, 1733);
            fivestroke[108] = new Point(112, 1710);
            fivestroke[109] = new Point(82, 1696);
            fivestroke[110] = new Point(54, 1676);
            fivestroke[111] = new Point(42, 1659);
            fivestroke[112] = new Point(36, 1643);
            fivestroke[113] = new Point(40, 1626);
            // Appended as the fourth digit, index 3 in _numbers.
            five.addStroke(fivestroke);
            _numbers.Add(five);

            // A single stroke of only 46 points with no repeated leading points, unlike the
            // neighbouring digits.
            Symbol six = new Symbol("Six", "6");
            // Size 46 matches indexes 0 to 45 exactly.
            Point[] sixstroke = new Point[46];
            sixstroke[0] = new Point(898, 40);
            sixstroke[1] = new Point(864, 28);
            sixstroke[2] = new Point(826, 26);
            sixstroke[3] = new Point(779, 31);
            sixstroke[4] = new Point(724, 41);
            sixstroke[5] = new Point(662, 64);
            sixstroke[6] = new Point(594, 93);
            sixstroke[7] = new Point(523, 139);
            sixstroke[8] = new Point(444, 199);
            sixstroke[9] = new Point(367, 282);
            sixstroke[10] = new Point(286, 388);
            sixstroke[11] = new Point(212, 515);
            sixstroke[12] = new Point(144, 665);
            sixstroke[13] = new Point(85, 836);
            sixstroke[14] = new Point(45, 1020);
            sixstroke[15] = new Point(26, 1201);
            sixstroke[16] = new Point(32, 1374);
            sixstroke[17] = new Point(61, 1528);
            sixstroke[18] = new Point(117, 1657);
            sixstroke[19] = new Point(198, 1762);
            sixstroke[20] = new Point(300, 1830);
            sixstroke[21] = new Point(419, 1863);
            sixstroke[22] = new Point(542, 1862);
            sixstroke[23] = new Point(665, 1836);
            sixstroke[24] = new Point(786, 1784);
            sixstroke[25] = new Point(904, 1713);
            sixstroke[26] = new Point(1007, 1622);
            sixstroke[27] = new Point(1098, 1526);
            sixstroke[28] = new Point(1165, 1422);
            sixstroke[29] = new Point(1214, 1320);
            sixstroke[30] = new Point(1242, 1223);
            sixstroke[31] = new Point(1250, 1140);
            sixstroke[32] = new Point(1231, 1069);
            sixstroke[33] = new Point(1191, 1019);
            sixstroke[34] = new Point(1127, 986);
            sixstroke[35] = new Point(1044, 967);
            sixstroke[36] = new Point(942, 972);
            sixstroke[37] = new Point(832, 999);
            sixstroke[38] = new Point(716, 1048);
            sixstroke[39] = new Point(604, 1116);
            sixstroke[40] = new Point(499, 1208);
            sixstroke[41] = new Point(402, 1302);
            sixstroke[42] = new Point(329, 1406);
            sixstroke[43] = new Point(282, 1513);
            sixstroke[44] = new Point(261, 1604);
            sixstroke[45] = new Point(264, 1681);
            six.addStroke(sixstroke);
            _numbers.Add(six);

            // A single stroke of 47 points, indexes 0 to 46. It starts with eight copies of one
            // point.
            Symbol seven = new Symbol("Seven", "7");
            Point[] sevenstroke = new Point[47];
            sevenstroke[0] = new Point(26, 320);
            sevenstroke[1] = new Point(26, 320);
            sevenstroke[2] = new Point(26, 320);
            sevenstroke[3] = new Point(26, 320);
            sevenstroke[4] = new Point(26, 320);
            sevenstroke[5] = new Point(26, 320);
            sevenstroke[6] = new Point(26, 320);
            sevenstroke[7] = new Point(26, 320);
            sevenstroke[8] = new Point(38, 323);
            sevenstroke[9] = new Point(61, 325);
            sevenstroke[10] = new Point(99, 320);
            sevenstroke[11] = new Point(156, 313);
            sevenstroke[12] = new Point(225, 300);
            sevenstroke[13] = new Point(310, 280);
            sevenstroke[14] = new Point(401, 253);
            sevenstroke[15] = new Point(498, 222);
            sevenstroke[16] = new Point(596, 185);
            sevenstroke[17] = new Point(689, 149);
            sevenstroke[18] = new Point(767, 115);
            sevenstroke[19] = new Point(829, 86);
            sevenstroke[20] = new Point(874, 60);
            sevenstroke[21] = new Point(908, 44);
            sevenstroke[22] = new Point(931, 32);
            sevenstroke[23] = new Point(945, 26);
            sevenstroke[24] = new Point(945, 26);
            sevenstroke[25] = new Point(945, 26);
            sevenstroke[26] = new Point(946, 50);
            sevenstroke[27] = new Point(937, 89);
            sevenstroke[28] = new Point(919, 149);
            sevenstroke[29] = new Point(902, 233);
            sevenstroke[30] = new Point(875, 346);
            sevenstroke[31] = new Point(844, 493);
            sevenstroke[32] = new Point(807, 664);
            sevenstroke[33] = new Point(770, 857);
            sevenstroke[34] = new Point(733, 1061);
            sevenstroke[35] = new Point(701, 1268);
            sevenstroke[36] = new Point(672, 1465);
            sevenstroke[37] = new Point(651, 1648);
            sevenstroke[38] = new Point(638, 1805);
            sevenstroke[39] = new Point(633, 1935);
            sevenstroke[40] = new Point(634, 2041);
            sevenstroke[41] = new Point(637, 2121);
            sevenstroke[42] = new Point(646, 2176);
            sevenstroke[43] = new Point(655, 2210);
            sevenstroke[44] = new Point(659, 2223);
            sevenstroke[45] = new Point(659, 2223);
            sevenstroke[46] = new Point(654, 2202);
            seven.addStroke(sevenstroke);
            _numbers.Add(seven);

            // A single stroke of 70 points. The whole shape, including its return to the top, is
            // one path.
            Symbol eight = new Symbol("Eight", "8");
            // Size 70 covers indexes 0 to 69.
            Point[] eightstroke = new Point[70];
            eightstroke[0] = new Point(930, 94);
            eightstroke[1] = new Point(920, 77);
            eightstroke[2] = new Point(920, 77);
            eightstroke[3] = new Point(899, 60);
            eightstroke[4] = new Point(882, 50);
            eightstroke[5] = new Point(861, 43);
            eightstroke[6] = new Point(831, 34);
            eightstroke[7] = new Point(798, 30);
            eightstroke[8] = new Point(754, 26);
            eightstroke[9] = new Point(705, 29);
            eightstroke[10] = new Point(648, 35);
            eightstroke[11] = new Point(581, 48);
            eightstroke[12] = new Point(508, 68);
            eightstroke[13] = new Point(430, 92);
            eightstroke[14] = new Point(354, 121);
            eightstroke[15] = new Point(282, 152);
            eightstroke[16] = new Point(216, 187);
            eightstroke[17] = new Point(156, 222);
            eightstroke[18] = new Point(107, 257);
            eightstroke[19] = new Point(70, 289);
            eightstroke[20] = new Point(45, 317);
            eightstroke[21] = new Point(32, 343);
            eightstroke[22] = new Point(26, 367);
            eightstroke[23] = new Point(28, 389);
            eightstroke[24] = new Point(38, 407);
            eightstroke[25] = new Point(59, 424);
            eightstroke[26] = new Point(94, 440);
            eightstroke[27] = new Point(146, 459);
            eightstroke[28] = new Point(211, 477);
            eightstroke[29] = new Point(287, 502);
            eightstroke[30] = new Point(376, 530);
            eightstroke[31] = new Point(470, 571);
            eightstroke[32] = new Point(570, 622);
            eightstroke[33] = new Point(670, 687);
            eightstroke[34] = new Point(764, 766);
            eightstroke[35] = new Point(848, 854);
            eightstroke[36] = new Point(920, 947);
            eightstroke[37] = new Point(983, 1042);
            eightstroke[38] = new Point(1032, 1138);
            eightstroke[39] = new Point(1067, 1227);
            eightstroke[40] = new Point(1088, 1308);
            eightstroke[41] = new Point(1091, 1382);
            eightstroke[42] = new Point(1077, 1444);
            eightstroke[43] = new Point(1049, 1501);
            eightstroke[44] = new Point(1006, 1550);
            eightstroke[45] = new Point(952, 1596);
            eightstroke[46] = new Point(886, 1632);
            eightstroke[47] = new Point(817, 1662);
            eightstroke[48] = new Point(739, 1678);
            eightstroke[49] = new Point(669, 1684);
            eightstroke[50] = new Point(599, 1670);
            eightstroke[51] = new Point(540, 1641);
            eightstroke[52] = new Point(489, 1588);
            eightstroke[53] = new Point(455, 1517);
            eightstroke[54] = new Point(437, 1419);
            eightstroke[55] = new Point(440, 1308);
            eightstroke[56] = new Point(461, 1183);
            eightstroke[57] = new Point(497, 1048);
            eightstroke[58] = new Point(549, 910);
            eightstroke[59] = new Point(609, 769);
            eightstroke[60] = new Point(676, 629);
            eightstroke[61] = new Point(741, 494);
            eightstroke[62] = new Point(805, 377);
            eightstroke[63] = new Point(857, 276);
            eightstroke[64] = new Point(904, 194);
            eightstroke[65] = new Point(930, 123);
            eightstroke[66] = new Point(950, 75);
            eightstroke[67] = new Point(957, 54);
            eightstroke[68] = new Point(957, 54);
            eightstroke[69] = new Point(938, 77);
            eight.addStroke(eightstroke);
            _numbers.Add(eight);
            
            // A single stroke of 71 points, the last digit added.
            Symbol nine = new Symbol("Nine", "9");
            // Size 71 covers indexes 0 to 70. Entries 41 to 43 and 64 to 66 repeat one point each.
            Point[] ninestroke = new Point[71];
            ninestroke[0] = new Point(953, 91);
            ninestroke[1] = new Point(949, 79);
            ninestroke[2] = new Point(939, 66);
            ninestroke[3] = new Point(927, 53);
            ninestroke[4] = new Point(909, 40);
            ninestroke[5] = new Point(885, 34);
            ninestroke[6] = new Point(854, 28);
            ninestroke[7] = new Point(814, 26);
            ninestroke[8] = new Point(765, 29);
            ninestroke[9] = new Point(703, 41);
            ninestroke[10] = new Point(632, 62);
            ninestroke[11] = new Point(553, 91);
            ninestroke[12] = new Point(467, 135);
            ninestroke[13] = new Point(381, 193);
            ninestroke[14] = new Point(296, 268);
            ninestroke[15] = new Point(214, 355);
            ninestroke[16] = new Point(143, 453);
            ninestroke[17] = new Point(88, 556);
            ninestroke[18] = new Point(48, 660);
            ninestroke[19] = new Point(26, 760);
            ninestroke[20] = new Point(26, 851);
            ninestroke[21] = new Point(43, 927);
            ninestroke[22] = new Point(80, 982);
            ninestroke[23] = new Point(141, 1014);
            ninestroke[24] = new Point(219, 1028);
            ninestroke[25] = new Point(306, 1018);
            ninestroke[26] = new Point(402, 992);
            ninestroke[27] = new Point(498, 951);
            ninestroke[28] = new Point(594, 897);
            ninestroke[29] = new Point(681, 831);
            ninestroke[30] = new Point(758, 760);
            ninestroke[31] = new Point(819, 684);
            ninestroke[32] = new Point(867, 610);
            ninestroke[33] = new Point(901, 537);
            ninestroke[34] = new Point(927, 470);
            ninestroke[35] = new Point(942, 407);
            ninestroke[36] = new Point(953, 353);
            ninestroke[37] = new Point(957, 306);
            ninestroke[38] = new Point(959, 271);
            ninestroke[39] = new Point(958, 243);
            ninestroke[40] = new Point(957, 224);
            ninestroke[41] = new Point(954, 211);
            ninestroke[42] = new Point(954, 211);
            ninestroke[43] = new Point(954, 211);
            ninestroke[44] = new Point(949, 228);
            ninestroke[45] = new Point(948, 264);
            ninestroke[46] = new Point(945, 323);
            ninestroke[47] = new Point(943, 403);
            ninestroke[48] = new Point(940, 507);
            ninestroke[49] = new Point(938, 641);
            ninestroke[50] = new Point(937, 800);
            ninestroke[51] = new Point(938, 977);
            ninestroke[52] = new Point(942, 1163);
            ninestroke[53] = new Point(950, 1349);
            ninestroke[54] = new Point(961, 1531);
            ninestroke[55] = new Point(977, 1705);
            ninestroke[56] = new Point(996, 1864);
            ninestroke[57] = new Point(1018, 1999);
            ninestroke[58] = new Point(1041, 2113);
            ninestroke[59] = new Point(1062, 2207);
            ninestroke[60] = new Point(1083, 2286);
            ninestroke[61] = new Point(1101, 2345);
            ninestroke[62] = new Point(1116, 2387);
            ninestroke[63] = new Point(1129, 2417);
            ninestroke[64] = new Point(1136, 2434);
            ninestroke[65] = new Point(1136, 2434);
            ninestroke[66] = new Point(1136, 2434);
            ninestroke[67] = new Point(1140, 2421);
            ninestroke[68] = new Point(1134, 2401);
            ninestroke[69] = new Point(1124, 2376);
            ninestroke[70] = new Point(1113, 2349);
            // Completes the one stroke for this digit; no further strokes are added.
            nine.addStroke(ninestroke);
            // After this line _numbers holds eight entries in the order Two, Three, Four, Five,
            // Six, Seven, Eight, Nine.
            _numbers.Add(nine);
        }

        /// <summary>
        /// Builds the eleven element templates in the order Carbon, Hydrogen, Flourine, Chlorine,
        /// Boron, Bromine, Iodine, Oxygen, Nitrogen, Phosphorus, Sulfur, each from fixed ink-space
        /// point arrays. This order is the order in which the panel draws them and grabSymbol tries
        /// them. Some templates reuse another's stroke data point for point.
        /// </summary>
        private void loadHardcodedSymbols()
        {
            
            // A one-stroke template. Its 55-point array is repeated exactly as the first stroke of
            // Chlorine further down.
            Symbol Carbon = new Symbol("Carbon","C");
            // Size 55 covers indexes 0 to 54. Pairs of identical consecutive points near the start
            // are kept as they are.
            Point[] carbonstroke = new Point[55];
            carbonstroke[0] = new Point(1288, 317);
            carbonstroke[1] = new Point(1292, 302);
            carbonstroke[2] = new Point(1292, 302);
            carbonstroke[3] = new Point(1293, 289);
            carbonstroke[4] = new Point(1293, 289);
            carbonstroke[5] = new Point(1293, 278);
            carbonstroke[6] = new Point(1293, 278);
            carbonstroke[7] = new Point(1291, 265);
            carbonstroke[8] = new Point(1291, 265);
            carbonstroke[9] = new Point(1285, 251);
            carbonstroke[10] = new Point(1281, 241);
            carbonstroke[11] = new Point(1281, 241);
            carbonstroke[12] = new Point(1274, 216);
            carbonstroke[13] = new Point(1270, 201);
            carbonstroke[14] = new Point(1262, 181);
            carbonstroke[15] = new Point(1251, 158);
            carbonstroke[16] = new Point(1234, 131);
            carbonstroke[17] = new Point(1212, 110);
            carbonstroke[18] = new Point(1181, 89);
            carbonstroke[19] = new Point(1145, 71);
            carbonstroke[20] = new Point(1099, 54);
            carbonstroke[21] = new Point(1047, 41);
            carbonstroke[22] = new Point(990, 31);
            carbonstroke[23] = new Point(930, 31);
            carbonstroke[24] = new Point(867, 31);
            carbonstroke[25] = new Point(803, 38);
            carbonstroke[26] = new Point(734, 52);
            carbonstroke[27] = new Point(661, 75);
            carbonstroke[28] = new Point(586, 108);
            carbonstroke[29] = new Point(509, 154);
            carbonstroke[30] = new Point(430, 217);
            carbonstroke[31] = new Point(353, 295);
            carbonstroke[32] = new Point(279, 395);
            carbonstroke[33] = new Point(211, 502);
            carbonstroke[34] = new Point(150, 626);
            carbonstroke[35] = new Point(103, 765);
            carbonstroke[36] = new Point(67, 913);
            carbonstroke[37] = new Point(42, 1063);
            carbonstroke[38] = new Point(32, 1210);
            carbonstroke[39] = new Point(37, 1353);
            carbonstroke[40] = new Point(53, 1494);
            carbonstroke[41] = new Point(85, 1633);
            carbonstroke[42] = new Point(132, 1759);
            carbonstroke[43] = new Point(197, 1872);
            carbonstroke[44] = new Point(275, 1967);
            carbonstroke[45] = new Point(366, 2052);
            carbonstroke[46] = new Point(466, 2115);
            carbonstroke[47] = new Point(569, 2161);
            carbonstroke[48] = new Point(676, 2184);
            carbonstroke[49] = new Point(777, 2184);
            carbonstroke[50] = new Point(878, 2175);
            carbonstroke[51] = new Point(964, 2160);
            carbonstroke[52] = new Point(1034, 2139);
            carbonstroke[53] = new Point(1090, 2118);
            carbonstroke[54] = new Point(1132, 2098);

            // Passed with the plain overload, like most strokes in this method; only Chlorine's
            // second stroke and Bromine's third stroke use the extra-argument overloads.
            Carbon.addStroke(carbonstroke);
            // First element in _symbols, so grabSymbol tests it before any other template.
            _symbols.Add(Carbon);

            // Three strokes, added in the order of their variable numbers: hydrostroke1,
            // hydrostroke2, hydrostroke3.
            Symbol Hydrogen = new Symbol("Hydrogen", "H");
            // First stroke, 23 points. It is added to the symbol before the next array is even
            // created.
            Point[] hydrostroke1 = new Point[23];
            hydrostroke1[0] = new Point(33, 143);
            hydrostroke1[1] = new Point(26, 129);
            hydrostroke1[2] = new Point(26, 129);
            hydrostroke1[3] = new Point(29, 151);
            hydrostroke1[4] = new Point(29, 190);
            hydrostroke1[5] = new Point(32, 260);
            hydrostroke1[6] = new Point(31, 352);
            hydrostroke1[7] = new Point(35, 479);
            hydrostroke1[8] = new Point(35, 622);
            hydrostroke1[9] = new Point(42, 785);
            hydrostroke1[10] = new Point(43, 952);
            hydrostroke1[11] = new Point(48, 1120);
            hydrostroke1[12] = new Point(53, 1276);
            hydrostroke1[13] = new Point(58, 1415);
            hydrostroke1[14] = new Point(62, 1525);
            hydrostroke1[15] = new Point(66, 1611);
            hydrostroke1[16] = new Point(69, 1673);
            hydrostroke1[17] = new Point(70, 1717);
            hydrostroke1[18] = new Point(73, 1743);
            hydrostroke1[19] = new Point(73, 1743);
            hydrostroke1[20] = new Point(73, 1743);
            hydrostroke1[21] = new Point(65, 1704);
            hydrostroke1[22] = new Point(63, 1662);

            // Each Hydrogen stroke is added as soon as it is filled, so the symbol gets strokes
            // one to three in source order.
            Hydrogen.addStroke(hydrostroke1);

            // Second stroke, 18 points, with no repeated points.
            Point[] hydrostroke2 = new Point[18];
            hydrostroke2[0] = new Point(35, 941);
            hydrostroke2[1] = new Point(47, 933);
            hydrostroke2[2] = new Point(67, 928);
            hydrostroke2[3] = new Point(100, 923);
            hydrostroke2[4] = new Point(138, 911);
            hydrostroke2[5] = new Point(190, 903);
            hydrostroke2[6] = new Point(240, 890);
            hydrostroke2[7] = new Point(302, 883);
            hydrostroke2[8] = new Point(362, 875);
            hydrostroke2[9] = new Point(422, 870);
            hydrostroke2[10] = new Point(477, 868);
            hydrostroke2[11] = new Point(524, 866);
            hydrostroke2[12] = new Point(568, 871);
            hydrostroke2[13] = new Point(600, 870);
            hydrostroke2[14] = new Point(631, 871);
            hydrostroke2[15] = new Point(657, 874);
            hydrostroke2[16] = new Point(674, 870);
            hydrostroke2[17] = new Point(687, 871);
            // Added second, between the two longer strokes.
            Hydrogen.addStroke(hydrostroke2);

            // Third stroke, 23 points, the same length as the first.
            Point[] hydrostroke3 = new Point[23];
            hydrostroke3[0] = new Point(733, 75);
            hydrostroke3[1] = new Point(725, 37);
            hydrostroke3[2] = new Point(723, 26);
            hydrostroke3[3] = new Point(719, 43);
            hydrostroke3[4] = new Point(709, 84);
            hydrostroke3[5] = new Point(704, 160);
            hydrostroke3[6] = new Point(695, 265);
            hydrostroke3[7] = new Point(695, 405);
            hydrostroke3[8] = new Point(691, 565);
            hydrostroke3[9] = new Point(699, 746);
            hydrostroke3[10] = new Point(706, 932);
            hydrostroke3[11] = new Point(719, 1117);
            hydrostroke3[12] = new Point(736, 1289);
            hydrostroke3[13] = new Point(756, 1445);
            hydrostroke3[14] = new Point(775, 1572);
            hydrostroke3[15] = new Point(793, 1673);
            hydrostroke3[16] = new Point(807, 1749);
            hydrostroke3[17] = new Point(818, 1801);
            hydrostroke3[18] = new Point(828, 1837);
            hydrostroke3[19] = new Point(830, 1850);
            hydrostroke3[20] = new Point(830, 1850);
            hydrostroke3[21] = new Point(832, 1830);
            hydrostroke3[22] = new Point(829, 1806);
            // Last of the three strokes added to Hydrogen.
            Hydrogen.addStroke(hydrostroke3);
            // Second element in _symbols.
            _symbols.Add(Hydrogen);

            // The name is spelled "Flourine" here. grabSymbol only finds this template with that
            // exact spelling, ignoring case, if Sym holds the name rather than the label.
            Symbol Flourine = new Symbol("Flourine", "F");
            // First stroke, 27 points, added first.
            Point[] flourstrokevert = new Point[27];
            flourstrokevert[0] = new Point(53, 31);
            flourstrokevert[1] = new Point(45, 14);
            flourstrokevert[2] = new Point(45, 14);
            flourstrokevert[3] = new Point(45, 14);
            flourstrokevert[4] = new Point(46, 31);
            flourstrokevert[5] = new Point(49, 54);
            flourstrokevert[6] = new Point(47, 92);
            flourstrokevert[7] = new Point(49, 153);
            flourstrokevert[8] = new Point(46, 234);
            flourstrokevert[9] = new Point(47, 338);
            flourstrokevert[10] = new Point(42, 472);
            flourstrokevert[11] = new Point(41, 635);
            flourstrokevert[12] = new Point(38, 822);
            flourstrokevert[13] = new Point(36, 1033);
            flourstrokevert[14] = new Point(33, 1256);
            flourstrokevert[15] = new Point(32, 1482);
            flourstrokevert[16] = new Point(30, 1702);
            flourstrokevert[17] = new Point(30, 1918);
            flourstrokevert[18] = new Point(31, 2110);
            flourstrokevert[19] = new Point(33, 2278);
            flourstrokevert[20] = new Point(34, 2422);
            flourstrokevert[21] = new Point(34, 2533);
            flourstrokevert[22] = new Point(38, 2618);
            flourstrokevert[23] = new Point(41, 2677);
            flourstrokevert[24] = new Point(40, 2702);
            flourstrokevert[25] = new Point(40, 2702);
            flourstrokevert[26] = new Point(39, 2673);

            Flourine.addStroke(flourstrokevert);

            // Second stroke, 23 points. Apart from its name, it is simply the second path added.
            Point[] flourstrokevert2 = new Point[23];
            flourstrokevert2[0] = new Point(15, 99);
            flourstrokevert2[1] = new Point(15, 99);
            flourstrokevert2[2] = new Point(15, 99);
            flourstrokevert2[3] = new Point(15, 99);
            flourstrokevert2[4] = new Point(17, 85);
            flourstrokevert2[5] = new Point(29, 79);
            flourstrokevert2[6] = new Point(45, 70);
            flourstrokevert2[7] = new Point(71, 64);
            flourstrokevert2[8] = new Point(101, 54);
            flourstrokevert2[9] = new Point(146, 49);
            flourstrokevert2[10] = new Point(202, 42);
            flourstrokevert2[11] = new Point(277, 38);
            flourstrokevert2[12] = new Point(369, 33);
            flourstrokevert2[13] = new Point(474, 32);
            flourstrokevert2[14] = new Point(588, 30);
            flourstrokevert2[15] = new Point(711, 29);
            flourstrokevert2[16] = new Point(843, 30);
            flourstrokevert2[17] = new Point(973, 31);
            flourstrokevert2[18] = new Point(1102, 36);
            flourstrokevert2[19] = new Point(1216, 40);
            flourstrokevert2[20] = new Point(1315, 46);
            flourstrokevert2[21] = new Point(1403, 54);
            flourstrokevert2[22] = new Point(1475, 59);
            Flourine.addStroke(flourstrokevert2);

            // A two-point stroke. It is a straight segment between its two endpoints, unlike every
            // other stroke here, which has many points.
            Point[] flourstrokehor = new Point[2];
            flourstrokehor[0] = new Point(34, 822);
            flourstrokehor[1] = new Point(973, 820);
            // Added third and last, with the plain overload, so no offset or scale values are
            // supplied.
            Flourine.addStroke(flourstrokehor);
            // Third element in _symbols.
            _symbols.Add(Flourine);

            // A two-stroke template. Its first stroke reuses Carbon's points unchanged, and its
            // second stroke is added with extra arguments.
            Symbol Chlorine = new Symbol("Chlorine", "Cl");
            // Point for point the same 55 values as carbonstroke, in a separate array, so changing
            // one template's data does not change the other's.
            Point[] chlorestroke1 = new Point[55];
            chlorestroke1[0] = new Point(1288, 317);
            chlorestroke1[1] = new Point(1292, 302);
            chlorestroke1[2] = new Point(1292, 302);
            chlorestroke1[3] = new Point(1293, 289);
            chlorestroke1[4] = new Point(1293, 289);
            chlorestroke1[5] = new Point(1293, 278);
            chlorestroke1[6] = new Point(1293, 278);
            chlorestroke1[7] = new Point(1291, 265);
            chlorestroke1[8] = new Point(1291, 265);
            chlorestroke1[9] = new Point(1285, 251);
            chlorestroke1[10] = new Point(1281, 241);
            chlorestroke1[11] = new Point(1281, 241);
            chlorestroke1[12] = new Point(1274, 216);
            chlorestroke1[13] = new Point(1270, 201);
            chlorestroke1[14] = new Point(1262, 181);
            chlorestroke1[15] = new Point(1251, 158);
            chlorestroke1[16] = new Point(1234, 131);
            chlorestroke1[17] = new Point(1212, 110);
            chlorestroke1[18] = new Point(1181, 89);
            chlorestroke1[19] = new Point(1145, 71);
            chlorestroke1[20] = new Point(1099, 54);
            chlorestroke1[21] = new Point(1047, 41);
            chlorestroke1[22] = new Point(990, 31);
            chlorestroke1[23] = new Point(930, 31);
            chlorestroke1[24] = new Point(867, 31);
            chlorestroke1[25] = new Point(803, 38);
            chlorestroke1[26] = new Point(734, 52);
            chlorestroke1[27] = new Point(661, 75);
            chlorestroke1[28] = new Point(586, 108);
            chlorestroke1[29] = new Point(509, 154);
            chlorestroke1[30] = new Point(430, 217);
            chlorestroke1[31] = new Point(353, 295);
            chlorestroke1[32] = new Point(279, 395);
            chlorestroke1[33] = new Point(211, 502);
            chlorestroke1[34] = new Point(150, 626);
            chlorestroke1[35] = new Point(103, 765);
            chlorestroke1[36] = new Point(67, 913);
            chlorestroke1[37] = new Point(42, 1063);
            chlorestroke1[38] = new Point(32, 1210);
            chlorestroke1[39] = new Point(37, 1353);
            chlorestroke1[40] = new Point(53, 1494);
            chlorestroke1[41] = new Point(85, 1633);
            chlorestroke1[42] = new Point(132, 1759);
            chlorestroke1[43] = new Point(197, 1872);
            chlorestroke1[44] = new Point(275, 1967);
            chlorestroke1[45] = new Point(366, 2052);
            chlorestroke1[46] = new Point(466, 2115);
            chlorestroke1[47] = new Point(569, 2161);
            chlorestroke1[48] = new Point(676, 2184);
            chlorestroke1[49] = new Point(777, 2184);
            chlorestroke1[50] = new Point(878, 2175);
            chlorestroke1[51] = new Point(964, 2160);
            chlorestroke1[52] = new Point(1034, 2139);
            chlorestroke1[53] = new Point(1090, 2118);
            chlorestroke1[54] = new Point(1132, 2098);
            // Added with the plain overload, so the first stroke keeps the same ink-space
            // coordinates as Carbon's stroke.
            Chlorine.addStroke(chlorestroke1);

            // Second stroke, 65 points. The run of repeated points at indexes 0 to 13 is part of
            // the data.
            Point[] chlorestroke2 = new Point[65];
            chlorestroke2[0] = new Point(25, 2828);
            chlorestroke2[1] = new Point(25, 2828);
            chlorestroke2[2] = new Point(25, 2828);
            chlorestroke2[3] = new Point(15, 2833);
            chlorestroke2[4] = new Point(15, 2833);
            chlorestroke2[5] = new Point(15, 2833);
            chlorestroke2[6] = new Point(15, 2833);
            chlorestroke2[7] = new Point(15, 2833);
            chlorestroke2[8] = new Point(15, 2833);
            chlorestroke2[9] = new Point(17, 2844);
            chlorestroke2[10] = new Point(17, 2844);
            chlorestroke2[11] = new Point(17, 2844);
            chlorestroke2[12] = new Point(31, 2858);
            chlorestroke2[13] = new Point(31, 2858);
            chlorestroke2[14] = new Point(51, 2866);
            chlorestroke2[15] = new Point(65, 2862);
            chlorestroke2[16] = new Point(85, 2855);
            chlorestroke2[17] = new Point(108, 2840);
            chlorestroke2[18] = new Point(139, 2817);
            chlorestroke2[19] = new Point(172, 2781);
            chlorestroke2[20] = new Point(216, 2734);
            chlorestroke2[21] = new Point(264, 2667);
            chlorestroke2[22] = new Point(324, 2581);
            chlorestroke2[23] = new Point(388, 2473);
            chlorestroke2[24] = new Point(457, 2349);
            chlorestroke2[25] = new Point(527, 2206);
            chlorestroke2[26] = new Point(599, 2047);
            chlorestroke2[27] = new Point(665, 1872);
            chlorestroke2[28] = new Point(727, 1693);
            chlorestroke2[29] = new Point(784, 1512);
            chlorestroke2[30] = new Point(833, 1338);
            chlorestroke2[31] = new Point(873, 1166);
            chlorestroke2[32] = new Point(908, 1001);
            chlorestroke2[33] = new Point(936, 843);
            chlorestroke2[34] = new Point(958, 701);
            chlorestroke2[35] = new Point(975, 573);
            chlorestroke2[36] = new Point(986, 456);
            chlorestroke2[37] = new Point(987, 349);
            chlorestroke2[38] = new Point(978, 254);
            chlorestroke2[39] = new Point(962, 176);
            chlorestroke2[40] = new Point(938, 112);
            chlorestroke2[41] = new Point(905, 71);
            chlorestroke2[42] = new Point(867, 39);
            chlorestroke2[43] = new Point(824, 29);
            chlorestroke2[44] = new Point(777, 34);
            chlorestroke2[45] = new Point(730, 63);
            chlorestroke2[46] = new Point(684, 112);
            chlorestroke2[47] = new Point(638, 194);
            chlorestroke2[48] = new Point(594, 319);
            chlorestroke2[49] = new Point(557, 488);
            chlorestroke2[50] = new Point(529, 705);
            chlorestroke2[51] = new Point(520, 947);
            chlorestroke2[52] = new Point(534, 1212);
            chlorestroke2[53] = new Point(571, 1488);
            chlorestroke2[54] = new Point(635, 1765);
            chlorestroke2[55] = new Point(727, 2021);
            chlorestroke2[56] = new Point(841, 2242);
            chlorestroke2[57] = new Point(969, 2419);
            chlorestroke2[58] = new Point(1100, 2550);
            chlorestroke2[59] = new Point(1224, 2650);
            chlorestroke2[60] = new Point(1331, 2714);
            chlorestroke2[61] = new Point(1418, 2750);
            chlorestroke2[62] = new Point(1493, 2769);
            chlorestroke2[63] = new Point(1543, 2769);
            chlorestroke2[64] = new Point(1579, 2755);
            // Uses the overload that takes four numbers after the points: 1300, 0, 0.5f and 0.7f.
            // It is the only five-argument addStroke call here. How those values change the stroke
            // is decided by Symbol.addStroke, not here.
            Chlorine.addStroke(chlorestroke2, 1300, 0, 0.5f, 0.7f);

            // Fourth element in _symbols, following Flourine.
            _symbols.Add(Chlorine);

            // Two strokes. Both arrays are copied point for point into the first two strokes of
            // Bromine below.
            Symbol Boron = new Symbol("Boron", "B");
            // First stroke, 30 points, indexes 0 to 29.
            Point[] boronstroke1 = new Point[30];
            boronstroke1[0] = new Point(22, 32);
            boronstroke1[1] = new Point(22, 32);
            boronstroke1[2] = new Point(22, 32);
            boronstroke1[3] = new Point(20, 20);
            boronstroke1[4] = new Point(20, 20);
            boronstroke1[5] = new Point(20, 20);
            boronstroke1[6] = new Point(20, 20);
            boronstroke1[7] = new Point(20, 20);
            boronstroke1[8] = new Point(33, 34);
            boronstroke1[9] = new Point(39, 47);
            boronstroke1[10] = new Point(47, 72);
            boronstroke1[11] = new Point(54, 107);
            boronstroke1[12] = new Point(64, 158);
            boronstroke1[13] = new Point(71, 223);
            boronstroke1[14] = new Point(81, 308);
            boronstroke1[15] = new Point(89, 418);
            boronstroke1[16] = new Point(99, 551);
            boronstroke1[17] = new Point(110, 698);
            boronstroke1[18] = new Point(124, 857);
            boronstroke1[19] = new Point(139, 1022);
            boronstroke1[20] = new Point(156, 1196);
            boronstroke1[21] = new Point(174, 1368);
            boronstroke1[22] = new Point(194, 1529);
            boronstroke1[23] = new Point(213, 1668);
            boronstroke1[24] = new Point(228, 1783);
            boronstroke1[25] = new Point(243, 1883);
            boronstroke1[26] = new Point(255, 1963);
            boronstroke1[27] = new Point(255, 2015);
            boronstroke1[28] = new Point(256, 2043);
            boronstroke1[29] = new Point(256, 2043);
            // Added right after filling. The arrays are named stroke1 and stroke3, but Boron gets
            // exactly two strokes, in that order.
            Boron.addStroke(boronstroke1);
            


            // Second stroke added to Boron, 73 points, the longest array in this method after
            // Nitrogen's 94.
            Point[] boronstroke3 = new Point[73];
            boronstroke3[0] = new Point(8, 20);
            boronstroke3[1] = new Point(20, 15);
            boronstroke3[2] = new Point(30, 15);
            boronstroke3[3] = new Point(45, 16);
            boronstroke3[4] = new Point(67, 18);
            boronstroke3[5] = new Point(96, 20);
            boronstroke3[6] = new Point(137, 24);
            boronstroke3[7] = new Point(185, 24);
            boronstroke3[8] = new Point(252, 31);
            boronstroke3[9] = new Point(328, 34);
            boronstroke3[10] = new Point(415, 42);
            boronstroke3[11] = new Point(505, 51);
            boronstroke3[12] = new Point(598, 64);
            boronstroke3[13] = new Point(686, 82);
            boronstroke3[14] = new Point(766, 103);
            boronstroke3[15] = new Point(837, 132);
            boronstroke3[16] = new Point(893, 165);
            boronstroke3[17] = new Point(931, 204);
            boronstroke3[18] = new Point(953, 247);
            boronstroke3[19] = new Point(962, 291);
            boronstroke3[20] = new Point(957, 337);
            boronstroke3[21] = new Point(941, 386);
            boronstroke3[22] = new Point(912, 438);
            boronstroke3[23] = new Point(871, 492);
            boronstroke3[24] = new Point(816, 550);
            boronstroke3[25] = new Point(751, 612);
            boronstroke3[26] = new Point(679, 677);
            boronstroke3[27] = new Point(602, 746);
            boronstroke3[28] = new Point(523, 817);
            boronstroke3[29] = new Point(442, 888);
            boronstroke3[30] = new Point(364, 957);
            boronstroke3[31] = new Point(292, 1017);
            boronstroke3[32] = new Point(232, 1071);
            boronstroke3[33] = new Point(181, 1115);
            boronstroke3[34] = new Point(142, 1149);
            boronstroke3[35] = new Point(114, 1171);
            boronstroke3[36] = new Point(97, 1184);
            boronstroke3[37] = new Point(97, 1184);
            boronstroke3[38] = new Point(97, 1184);
            boronstroke3[39] = new Point(120, 1171);
            boronstroke3[40] = new Point(153, 1156);
            boronstroke3[41] = new Point(195, 1137);
            boronstroke3[42] = new Point(250, 1119);
            boronstroke3[43] = new Point(317, 1103);
            boronstroke3[44] = new Point(395, 1091);
            boronstroke3[45] = new Point(479, 1083);
            boronstroke3[46] = new Point(566, 1082);
            boronstroke3[47] = new Point(653, 1087);
            boronstroke3[48] = new Point(739, 1099);
            boronstroke3[49] = new Point(817, 1118);
            boronstroke3[50] = new Point(887, 1142);
            boronstroke3[51] = new Point(942, 1171);
            boronstroke3[52] = new Point(983, 1204);
            boronstroke3[53] = new Point(1009, 1243);
            boronstroke3[54] = new Point(1021, 1286);
            boronstroke3[55] = new Point(1018, 1334);
            boronstroke3[56] = new Point(1002, 1389);
            boronstroke3[57] = new Point(975, 1449);
            boronstroke3[58] = new Point(935, 1513);
            boronstroke3[59] = new Point(884, 1581);
            boronstroke3[60] = new Point(824, 1651);
            boronstroke3[61] = new Point(758, 1718);
            boronstroke3[62] = new Point(690, 1780);
            boronstroke3[63] = new Point(624, 1833);
            boronstroke3[64] = new Point(561, 1880);
            boronstroke3[65] = new Point(504, 1915);
            boronstroke3[66] = new Point(454, 1937);
            boronstroke3[67] = new Point(417, 1952);
            boronstroke3[68] = new Point(386, 1954);
            boronstroke3[69] = new Point(365, 1952);
            boronstroke3[70] = new Point(353, 1948);
            boronstroke3[71] = new Point(343, 1938);
            boronstroke3[72] = new Point(343, 1938);

            // Added second and last with the plain overload.
            Boron.addStroke(boronstroke3);
            // Fifth element in _symbols.
            _symbols.Add(Boron);
            

            // Three strokes. The first two repeat Boron's two arrays exactly, and the third is
            // added with two extra arguments.
            Symbol Bromine = new Symbol("Bromine", "Br");
            // Same 30 values as boronstroke1, held in its own array.
            Point[] bromstroke1 = new Point[30];
            bromstroke1[0] = new Point(22, 32);
            bromstroke1[1] = new Point(22, 32);
            bromstroke1[2] = new Point(22, 32);
            bromstroke1[3] = new Point(20, 20);
            bromstroke1[4] = new Point(20, 20);
            bromstroke1[5] = new Point(20, 20);
            bromstroke1[6] = new Point(20, 20);
            bromstroke1[7] = new Point(20, 20);
            bromstroke1[8] = new Point(33, 34);
            bromstroke1[9] = new Point(39, 47);
            bromstroke1[10] = new Point(47, 72);
            bromstroke1[11] = new Point(54, 107);
            bromstroke1[12] = new Point(64, 158);
            bromstroke1[13] = new Point(71, 223);
            bromstroke1[14] = new Point(81, 308);
            bromstroke1[15] = new Point(89, 418);
            bromstroke1[16] = new Point(99, 551);
            bromstroke1[17] = new Point(110, 698);
            bromstroke1[18] = new Point(124, 857);
            bromstroke1[19] = new Point(139, 1022);
            bromstroke1[20] = new Point(156, 1196);
            bromstroke1[21] = new Point(174, 1368);
            bromstroke1[22] = new Point(194, 1529);
            bromstroke1[23] = new Point(213, 1668);
            bromstroke1[24] = new Point(228, 1783);
            bromstroke1[25] = new Point(243, 1883);
            bromstroke1[26] = new Point(255, 1963);
            bromstroke1[27] = new Point(255, 2015);
            bromstroke1[28] = new Point(256, 2043);
            bromstroke1[29] = new Point(256, 2043);
            Bromine.addStroke(bromstroke1);



            // Same 73 values as boronstroke3, in its own array. It is added as Bromine's second
            // stroke.
            Point[] bromstroke3 = new Point[73];
            bromstroke3[0] = new Point(8, 20);
            bromstroke3[1] = new Point(20, 15);
            bromstroke3[2] = new Point(30, 15);
            bromstroke3[3] = new Point(45, 16);
            bromstroke3[4] = new Point(67, 18);
            bromstroke3[5] = new Point(96, 20);
            bromstroke3[6] = new Point(137, 24);
            bromstroke3[7] = new Point(185, 24);
            bromstroke3[8] = new Point(252, 31);
            bromstroke3[9] = new Point(328, 34);
            bromstroke3[10] = new Point(415, 42);
            bromstroke3[11] = new Point(505, 51);
            bromstroke3[12] = new Point(598, 64);
            bromstroke3[13] = new Point(686, 82);
            bromstroke3[14] = new Point(766, 103);
            bromstroke3[15] = new Point(837, 132);
            bromstroke3[16] = new Point(893, 165);
            bromstroke3[17] = new Point(931, 204);
            bromstroke3[18] = new Point(953, 247);
            bromstroke3[19] = new Point(962, 291);
            bromstroke3[20] = new Point(957, 337);
            bromstroke3[21] = new Point(941, 386);
            bromstroke3[22] = new Point(912, 438);
            bromstroke3[23] = new Point(871, 492);
            bromstroke3[24] = new Point(816, 550);
            bromstroke3[25] = new Point(751, 612);
            bromstroke3[26] = new Point(679, 677);
            bromstroke3[27] = new Point(602, 746);
            bromstroke3[28] = new Point(523, 817);
            bromstroke3[29] = new Point(442, 888);
            bromstroke3[30] = new Point(364, 957);
            bromstroke3[31] = new Point(292, 1017);
            bromstroke3[32] = new Point(232, 1071);
            bromstroke3[33] = new Point(181, 1115);
            bromstroke3[34] = new Point(142, 1149);
            bromstroke3[35] = new Point(114, 1171);
            bromstroke3[36] = new Point(97, 1184);
            bromstroke3[37] = new Point(97, 1184);
            bromstroke3[38] = new Point(97, 1184);
            bromstroke3[39] = new Point(120, 1171);
            bromstroke3[40] = new Point(153, 1156);
            bromstroke3[41] = new Point(195, 1137);
            bromstroke3[42] = new Point(250, 1119);
            bromstroke3[43] = new Point(317, 1103);
            bromstroke3[44] = new Point(395, 1091);
            bromstroke3[45] = new Point(479, 1083);
            bromstroke3[46] = new Point(566, 1082);
            bromstroke3[47] = new Point(653, 1087);
            bromstroke3[48] = new Point(739, 1099);
            bromstroke3[49] = new Point(817, 1118);
            bromstroke3[50] = new Point(887, 1142);
            bromstroke3[51] = new Point(942, 1171);
            bromstroke3[52] = new Point(983, 1204);
            bromstroke3[53] = new Point(1009, 1243);
            bromstroke3[54] = new Point(1021, 1286);
            bromstroke3[55] = new Point(1018, 1334);
            bromstroke3[56] = new Point(1002, 1389);
            bromstroke3[57] = new Point(975, 1449);
            bromstroke3[58] = new Point(935, 1513);
            bromstroke3[59] = new Point(884, 1581);
            bromstroke3[60] = new Point(824, 1651);
            bromstroke3[61] = new Point(758, 1718);
            bromstroke3[62] = new Point(690, 1780);
            bromstroke3[63] = new Point(624, 1833);
            bromstroke3[64] = new Point(561, 1880);
            bromstroke3[65] = new Point(504, 1915);
            bromstroke3[66] = new Point(454, 1937);
            bromstroke3[67] = new Point(417, 1952);
            bromstroke3[68] = new Point(386, 1954);
            bromstroke3[69] = new Point(365, 1952);
            bromstroke3[70] = new Point(353, 1948);
            bromstroke3[71] = new Point(343, 1938);
            bromstroke3[72] = new Point(343, 1938);

            // With these first two strokes Bromine's point data matches Boron's, so the two
            // templates differ only by the third stroke.
            Bromine.addStroke(bromstroke3);

            // Third stroke, 45 points. It is the one part of Bromine not shared with Boron.
            Point[] bromstroke4 = new Point[45];
            bromstroke4[0] = new Point(19, 295);
            bromstroke4[1] = new Point(19, 295);
            bromstroke4[2] = new Point(19, 295);
            bromstroke4[3] = new Point(19, 295);
            bromstroke4[4] = new Point(19, 295);
            bromstroke4[5] = new Point(28, 307);
            bromstroke4[6] = new Point(38, 327);
            bromstroke4[7] = new Point(47, 353);
            bromstroke4[8] = new Point(63, 394);
            bromstroke4[9] = new Point(77, 442);
            bromstroke4[10] = new Point(98, 503);
            bromstroke4[11] = new Point(116, 570);
            bromstroke4[12] = new Point(139, 647);
            bromstroke4[13] = new Point(159, 723);
            bromstroke4[14] = new Point(180, 802);
            bromstroke4[15] = new Point(199, 874);
            bromstroke4[16] = new Point(216, 941);
            bromstroke4[17] = new Point(230, 1000);
            bromstroke4[18] = new Point(241, 1049);
            bromstroke4[19] = new Point(249, 1088);
            bromstroke4[20] = new Point(255, 1118);
            bromstroke4[21] = new Point(258, 1135);
            bromstroke4[22] = new Point(258, 1135);
            bromstroke4[23] = new Point(258, 1135);
            bromstroke4[24] = new Point(249, 1111);
            bromstroke4[25] = new Point(243, 1078);
            bromstroke4[26] = new Point(235, 1036);
            bromstroke4[27] = new Point(226, 981);
            bromstroke4[28] = new Point(220, 916);
            bromstroke4[29] = new Point(217, 842);
            bromstroke4[30] = new Point(220, 762);
            bromstroke4[31] = new Point(227, 674);
            bromstroke4[32] = new Point(243, 586);
            bromstroke4[33] = new Point(264, 496);
            bromstroke4[34] = new Point(295, 413);
            bromstroke4[35] = new Point(332, 335);
            bromstroke4[36] = new Point(381, 266);
            bromstroke4[37] = new Point(441, 202);
            bromstroke4[38] = new Point(513, 147);
            bromstroke4[39] = new Point(596, 105);
            bromstroke4[40] = new Point(678, 69);
            bromstroke4[41] = new Point(762, 45);
            bromstroke4[42] = new Point(841, 27);
            bromstroke4[43] = new Point(909, 19);
            bromstroke4[44] = new Point(964, 20);
            // Uses the overload with two extra numbers, 1100 and 900, after the points. Their
            // effect on the stroke is decided by Symbol.addStroke.
            Bromine.addStroke(bromstroke4,1100,900);

            // Sixth element in _symbols.
            _symbols.Add(Bromine);

            // Three strokes, added in the order iodinestroke1, iodinestroke3, iodinestroke2. The
            // variable suffixes do not follow the add order.
            Symbol Iodine = new Symbol("Iodine", "I");
            // First stroke added, 22 points. It starts with six copies of one point.
            Point[] iodinestroke1 = new Point[22];
            iodinestroke1[0] = new Point(26, 26);
            iodinestroke1[1] = new Point(26, 26);
            iodinestroke1[2] = new Point(26, 26);
            iodinestroke1[3] = new Point(26, 26);
            iodinestroke1[4] = new Point(26, 26);
            iodinestroke1[5] = new Point(26, 26);  
            iodinestroke1[6] = new Point(51, 29);
            iodinestroke1[7] = new Point(80, 34);
            iodinestroke1[8] = new Point(117, 35);
            iodinestroke1[9] = new Point(169, 41);
            iodinestroke1[10] = new Point(228, 42);
            iodinestroke1[11] = new Point(301, 48);
            iodinestroke1[12] = new Point(378, 51);
            iodinestroke1[13] = new Point(464, 53);
            iodinestroke1[14] = new Point(552, 54);
            iodinestroke1[15] = new Point(641, 52);
            iodinestroke1[16] = new Point(728, 52);
            iodinestroke1[17] = new Point(807, 47);
            iodinestroke1[18] = new Point(883, 41);
            iodinestroke1[19] = new Point(950, 40);
            iodinestroke1[20] = new Point(1006, 35);
            iodinestroke1[21] = new Point(1051, 35);
            Iodine.addStroke(iodinestroke1);

            // Added second despite its name, 24 points.
            Point[] iodinestroke3 = new Point[24];
            iodinestroke3[0] = new Point(499, 111);
            iodinestroke3[1] = new Point(497, 91);
            iodinestroke3[2] = new Point(495, 75);
            iodinestroke3[3] = new Point(492, 65);
            iodinestroke3[4] = new Point(492, 65);
            iodinestroke3[5] = new Point(492, 65);
            iodinestroke3[6] = new Point(491, 82);
            iodinestroke3[7] = new Point(491, 116);
            iodinestroke3[8] = new Point(495, 176);
            iodinestroke3[9] = new Point(497, 256);
            iodinestroke3[10] = new Point(502, 360);
            iodinestroke3[11] = new Point(504, 480);
            iodinestroke3[12] = new Point(507, 615);
            iodinestroke3[13] = new Point(508, 757);
            iodinestroke3[14] = new Point(511, 901);
            iodinestroke3[15] = new Point(509, 1035);
            iodinestroke3[16] = new Point(509, 1155);
            iodinestroke3[17] = new Point(509, 1254);
            iodinestroke3[18] = new Point(507, 1334);
            iodinestroke3[19] = new Point(509, 1400);
            iodinestroke3[20] = new Point(508, 1449);
            iodinestroke3[21] = new Point(507, 1476);
            iodinestroke3[22] = new Point(506, 1490);
            iodinestroke3[23] = new Point(506, 1490);
            // Second addStroke call for Iodine, so this array is the symbol's second stroke.
            Iodine.addStroke(iodinestroke3);

            // Added third despite its name, 26 points.
            Point[] iodinestroke2 = new Point[26];
            iodinestroke2[0] = new Point(171, 1600);
            iodinestroke2[1] = new Point(171, 1600);
            iodinestroke2[2] = new Point(171, 1600);
            iodinestroke2[3] = new Point(171, 1600);
            iodinestroke2[4] = new Point(171, 1600);
            iodinestroke2[5] = new Point(171, 1600);
            iodinestroke2[6] = new Point(171, 1600);
            iodinestroke2[7] = new Point(174, 1587);
            iodinestroke2[8] = new Point(187, 1584);
            iodinestroke2[9] = new Point(206, 1578);
            iodinestroke2[10] = new Point(236, 1574);
            iodinestroke2[11] = new Point(272, 1568);
            iodinestroke2[12] = new Point(322, 1564);
            iodinestroke2[13] = new Point(376, 1556);
            iodinestroke2[14] = new Point(441, 1554);
            iodinestroke2[15] = new Point(512, 1549);
            iodinestroke2[16] = new Point(590, 1548);
            iodinestroke2[17] = new Point(667, 1547);
            iodinestroke2[18] = new Point(745, 1548);
            iodinestroke2[19] = new Point(820, 1550);
            iodinestroke2[20] = new Point(890, 1550);
            iodinestroke2[21] = new Point(956, 1555);
            iodinestroke2[22] = new Point(1011, 1561);
            iodinestroke2[23] = new Point(1051, 1563);
            iodinestroke2[24] = new Point(1084, 1569);
            iodinestroke2[25] = new Point(1104, 1572);
            // Last of Iodine's strokes; the plain overload is used for all three.
            Iodine.addStroke(iodinestroke2);
            // Seventh element in _symbols.
            _symbols.Add(Iodine);

            // A single stroke of 57 points, with no repeated points anywhere in the array.
            Symbol Oxygen = new Symbol("Oxygen", "O");
            // Size 57 covers indexes 0 to 56.
            Point[] oxystroke = new Point[57];
            oxystroke[0] = new Point(981, 193);
            oxystroke[1] = new Point(980, 173);
            oxystroke[2] = new Point(970, 143);
            oxystroke[3] = new Point(961, 119);
            oxystroke[4] = new Point(948, 94);
            oxystroke[5] = new Point(929, 73);
            oxystroke[6] = new Point(910, 56);
            oxystroke[7] = new Point(884, 42);
            oxystroke[8] = new Point(852, 40);
            oxystroke[9] = new Point(810, 42);
            oxystroke[10] = new Point(761, 57);
            oxystroke[11] = new Point(699, 84);
            oxystroke[12] = new Point(633, 127);
            oxystroke[13] = new Point(558, 184);
            oxystroke[14] = new Point(477, 262);
            oxystroke[15] = new Point(391, 367);
            oxystroke[16] = new Point(304, 497);
            oxystroke[17] = new Point(222, 651);
            oxystroke[18] = new Point(148, 827);
            oxystroke[19] = new Point(89, 1025);
            oxystroke[20] = new Point(48, 1238);
            oxystroke[21] = new Point(28, 1459);
            oxystroke[22] = new Point(29, 1680);
            oxystroke[23] = new Point(59, 1886);
            oxystroke[24] = new Point(118, 2073);
            oxystroke[25] = new Point(209, 2236);
            oxystroke[26] = new Point(325, 2370);
            oxystroke[27] = new Point(461, 2465);
            oxystroke[28] = new Point(619, 2526);
            oxystroke[29] = new Point(789, 2541);
            oxystroke[30] = new Point(965, 2516);
            oxystroke[31] = new Point(1138, 2451);
            oxystroke[32] = new Point(1306, 2350);
            oxystroke[33] = new Point(1457, 2206);
            oxystroke[34] = new Point(1594, 2030);
            oxystroke[35] = new Point(1713, 1829);
            oxystroke[36] = new Point(1810, 1606);
            oxystroke[37] = new Point(1879, 1379);
            oxystroke[38] = new Point(1930, 1158);
            oxystroke[39] = new Point(1953, 942);
            oxystroke[40] = new Point(1951, 741);
            oxystroke[41] = new Point(1925, 564);
            oxystroke[42] = new Point(1875, 415);
            oxystroke[43] = new Point(1803, 289);
            oxystroke[44] = new Point(1710, 195);
            oxystroke[45] = new Point(1597, 124);
            oxystroke[46] = new Point(1472, 75);
            oxystroke[47] = new Point(1342, 46);
            oxystroke[48] = new Point(1213, 34);
            oxystroke[49] = new Point(1089, 36);
            oxystroke[50] = new Point(969, 47);
            oxystroke[51] = new Point(862, 75);
            oxystroke[52] = new Point(760, 104);
            oxystroke[53] = new Point(679, 143);
            oxystroke[54] = new Point(612, 187);
            oxystroke[55] = new Point(559, 230);
            oxystroke[56] = new Point(518, 275);

            // The whole template is this one stroke.
            Oxygen.addStroke(oxystroke);
            // Eighth element in _symbols.
            _symbols.Add(Oxygen);

            // A single stroke of 94 points, the longest in this method.
            Symbol Nitrogen = new Symbol("Nitrogen", "N");
            // Size 94 covers indexes 0 to 93. The repeated points at indexes 1 to 8 and 36 to 40
            // are kept.
            Point[] nitrostroke = new Point[94];
            nitrostroke[0] = new Point(11, 2323);
            nitrostroke[1] = new Point(13, 2335);
            nitrostroke[2] = new Point(13, 2335);
            nitrostroke[3] = new Point(13, 2335);
            nitrostroke[4] = new Point(19, 2347);
            nitrostroke[5] = new Point(19, 2347);
            nitrostroke[6] = new Point(19, 2347);
            nitrostroke[7] = new Point(19, 2347);
            nitrostroke[8] = new Point(19, 2347);
            nitrostroke[9] = new Point(23, 2335);
            nitrostroke[10] = new Point(25, 2321);
            nitrostroke[11] = new Point(25, 2297);
            nitrostroke[12] = new Point(27, 2268);
            nitrostroke[13] = new Point(27, 2225);
            nitrostroke[14] = new Point(30, 2170);
            nitrostroke[15] = new Point(34, 2097);
            nitrostroke[16] = new Point(38, 2012);
            nitrostroke[17] = new Point(44, 1913);
            nitrostroke[18] = new Point(48, 1805);
            nitrostroke[19] = new Point(56, 1685);
            nitrostroke[20] = new Point(66, 1553);
            nitrostroke[21] = new Point(75, 1414);
            nitrostroke[22] = new Point(84, 1272);
            nitrostroke[23] = new Point(90, 1138);
            nitrostroke[24] = new Point(100, 1011);
            nitrostroke[25] = new Point(107, 887);
            nitrostroke[26] = new Point(118, 767);
            nitrostroke[27] = new Point(124, 652);
            nitrostroke[28] = new Point(131, 551);
            nitrostroke[29] = new Point(138, 459);
            nitrostroke[30] = new Point(143, 383);
            nitrostroke[31] = new Point(147, 311);
            nitrostroke[32] = new Point(149, 250);
            nitrostroke[33] = new Point(151, 199);
            nitrostroke[34] = new Point(151, 162);
            nitrostroke[35] = new Point(150, 136);
            nitrostroke[36] = new Point(150, 118);
            nitrostroke[37] = new Point(150, 118);
            nitrostroke[38] = new Point(149, 107);
            nitrostroke[39] = new Point(149, 107);
            nitrostroke[40] = new Point(149, 107);
            nitrostroke[41] = new Point(161, 129);
            nitrostroke[42] = new Point(170, 147);
            nitrostroke[43] = new Point(181, 178);
            nitrostroke[44] = new Point(197, 220);
            nitrostroke[45] = new Point(219, 274);
            nitrostroke[46] = new Point(249, 341);
            nitrostroke[47] = new Point(289, 417);
            nitrostroke[48] = new Point(337, 507);
            nitrostroke[49] = new Point(396, 611);
            nitrostroke[50] = new Point(462, 732);
            nitrostroke[51] = new Point(536, 860);
            nitrostroke[52] = new Point(616, 993);
            nitrostroke[53] = new Point(700, 1127);
            nitrostroke[54] = new Point(785, 1259);
            nitrostroke[55] = new Point(868, 1392);
            nitrostroke[56] = new Point(947, 1515);
            nitrostroke[57] = new Point(1018, 1627);
            nitrostroke[58] = new Point(1083, 1722);
            nitrostroke[59] = new Point(1140, 1803);
            nitrostroke[60] = new Point(1190, 1869);
            nitrostroke[61] = new Point(1230, 1925);
            nitrostroke[62] = new Point(1264, 1969);
            nitrostroke[63] = new Point(1290, 2005);
            nitrostroke[64] = new Point(1313, 2032);
            nitrostroke[65] = new Point(1332, 2052);
            nitrostroke[66] = new Point(1350, 2066);
            nitrostroke[67] = new Point(1366, 2074);
            nitrostroke[68] = new Point(1382, 2077);
            nitrostroke[69] = new Point(1397, 2074);
            nitrostroke[70] = new Point(1411, 2066);
            nitrostroke[71] = new Point(1426, 2049);
            nitrostroke[72] = new Point(1440, 2025);
            nitrostroke[73] = new Point(1452, 1987);
            nitrostroke[74] = new Point(1466, 1940);
            nitrostroke[75] = new Point(1481, 1878);
            nitrostroke[76] = new Point(1497, 1805);
            nitrostroke[77] = new Point(1516, 1713);
            nitrostroke[78] = new Point(1537, 1601);
            nitrostroke[79] = new Point(1559, 1468);
            nitrostroke[80] = new Point(1583, 1324);
            nitrostroke[81] = new Point(1610, 1167);
            nitrostroke[82] = new Point(1637, 1000);
            nitrostroke[83] = new Point(1665, 832);
            nitrostroke[84] = new Point(1690, 668);
            nitrostroke[85] = new Point(1715, 518);
            nitrostroke[86] = new Point(1736, 389);
            nitrostroke[87] = new Point(1756, 282);
            nitrostroke[88] = new Point(1773, 190);
            nitrostroke[89] = new Point(1791, 127);
            nitrostroke[90] = new Point(1804, 80);
            nitrostroke[91] = new Point(1814, 50);
            nitrostroke[92] = new Point(1825, 29);
            nitrostroke[93] = new Point(1836, 10);

            // One plain addStroke call makes the whole template.
            Nitrogen.addStroke(nitrostroke);
            // Ninth element in _symbols.
            _symbols.Add(Nitrogen);

            // Two strokes, added in the order of their variable numbers.
            Symbol Phosphorus = new Symbol("Phosphorus", "P");
            // First stroke, 29 points, indexes 0 to 28.
            Point[] phosphorstroke1 = new Point[29];
            phosphorstroke1[0] = new Point(26,126);
            phosphorstroke1[1] = new Point(23,100);
            phosphorstroke1[2] = new Point(24,76);
            phosphorstroke1[3] = new Point(25,60);
            phosphorstroke1[4] = new Point(25,42);
            phosphorstroke1[5] = new Point(25,42);
            phosphorstroke1[6] = new Point(30,28);
            phosphorstroke1[7] = new Point(30,28);
            phosphorstroke1[8] = new Point(43,47);
            phosphorstroke1[9] = new Point(55,81);
            phosphorstroke1[10] = new Point(62,140);
            phosphorstroke1[11] = new Point(73,228);
            phosphorstroke1[12] = new Point(80,349);
            phosphorstroke1[13] = new Point(89,513);
            phosphorstroke1[14] = new Point(94,717);
            phosphorstroke1[15] = new Point(101,968);
            phosphorstroke1[16] = new Point(105,1251);
            phosphorstroke1[17] = new Point(110,1557);
            phosphorstroke1[18] = new Point(112,1865);
            phosphorstroke1[19] = new Point(114,2160);
            phosphorstroke1[20] = new Point(117,2436);
            phosphorstroke1[21] = new Point(121,2676);
            phosphorstroke1[22] = new Point(128,2875);
            phosphorstroke1[23] = new Point(131,3028);
            phosphorstroke1[24] = new Point(141,3142);
            phosphorstroke1[25] = new Point(145,3211);
            phosphorstroke1[26] = new Point(152,3240);
            phosphorstroke1[27] = new Point(152,3240);
            phosphorstroke1[28] = new Point(155,3218);

            // Added before the second array is built.
            Phosphorus.addStroke(phosphorstroke1);

            // Second stroke, 39 points, indexes 0 to 38.
            Point[] phosphorstroke2 = new Point[39];
            phosphorstroke2[0] = new Point(18, 89);
            phosphorstroke2[1] = new Point(18, 89);
            phosphorstroke2[2] = new Point(18, 89);
            phosphorstroke2[3] = new Point(26, 76);
            phosphorstroke2[4] = new Point(48, 70);
            phosphorstroke2[5] = new Point(68, 58);
            phosphorstroke2[6] = new Point(110, 52);
            phosphorstroke2[7] = new Point(159, 41);
            phosphorstroke2[8] = new Point(231, 42);
            phosphorstroke2[9] = new Point(317, 32);
            phosphorstroke2[10] = new Point(418, 37);
            phosphorstroke2[11] = new Point(527, 42);
            phosphorstroke2[12] = new Point(645, 56);
            phosphorstroke2[13] = new Point(772, 77);
            phosphorstroke2[14] = new Point(894, 104);
            phosphorstroke2[15] = new Point(1007, 138);
            phosphorstroke2[16] = new Point(1108, 184);
            phosphorstroke2[17] = new Point(1189, 243);
            phosphorstroke2[18] = new Point(1253, 311);
            phosphorstroke2[19] = new Point(1298, 389);
            phosphorstroke2[20] = new Point(1326, 475);
            phosphorstroke2[21] = new Point(1331, 570);
            phosphorstroke2[22] = new Point(1318, 673);
            phosphorstroke2[23] = new Point(1286, 785);
            phosphorstroke2[24] = new Point(1238, 900);
            phosphorstroke2[25] = new Point(1171, 1017);
            phosphorstroke2[26] = new Point(1089, 1132);
            phosphorstroke2[27] = new Point(986, 1246);
            phosphorstroke2[28] = new Point(869, 1357);
            phosphorstroke2[29] = new Point(747, 1459);
            phosphorstroke2[30] = new Point(623, 1553);
            phosphorstroke2[31] = new Point(503, 1633);
            phosphorstroke2[32] = new Point(387, 1697);
            phosphorstroke2[33] = new Point(285, 1750);
            phosphorstroke2[34] = new Point(189, 1784);
            phosphorstroke2[35] = new Point(120, 1806);
            phosphorstroke2[36] = new Point(70, 1813);
            phosphorstroke2[37] = new Point(37, 1803);
            phosphorstroke2[38] = new Point(21, 1778);
            // Second and last stroke for Phosphorus, with the plain overload.
            Phosphorus.addStroke(phosphorstroke2);
            
            // Tenth element in _symbols.
            _symbols.Add(Phosphorus);

            // A single stroke of 68 points, the last template loaded.
            Symbol Sulfur = new Symbol("Sulfur", "S");
            // Size 68 covers indexes 0 to 67.
            Point[] sulfurstroke = new Point[68];
            sulfurstroke[0] = new Point(1469, 146);
            sulfurstroke[1] = new Point(1472, 135);
            sulfurstroke[2] = new Point(1472, 135);
            sulfurstroke[3] = new Point(1472, 135);
            sulfurstroke[4] = new Point(1460, 120);
            sulfurstroke[5] = new Point(1460, 120);
            sulfurstroke[6] = new Point(1447, 106);
            sulfurstroke[7] = new Point(1447, 106);
            sulfurstroke[8] = new Point(1430, 90);
            sulfurstroke[9] = new Point(1420, 83);
            sulfurstroke[10] = new Point(1401, 72);
            sulfurstroke[11] = new Point(1385, 65);
            sulfurstroke[12] = new Point(1362, 56);
            sulfurstroke[13] = new Point(1333, 48);
            sulfurstroke[14] = new Point(1297, 38);
            sulfurstroke[15] = new Point(1253, 33);
            sulfurstroke[16] = new Point(1197, 31);
            sulfurstroke[17] = new Point(1133, 32);
            sulfurstroke[18] = new Point(1062, 37);
            sulfurstroke[19] = new Point(977, 48);
            sulfurstroke[20] = new Point(885, 66);
            sulfurstroke[21] = new Point(788, 95);
            sulfurstroke[22] = new Point(684, 132);
            sulfurstroke[23] = new Point(575, 178);
            sulfurstroke[24] = new Point(470, 232);
            sulfurstroke[25] = new Point(368, 293);
            sulfurstroke[26] = new Point(274, 359);
            sulfurstroke[27] = new Point(193, 427);
            sulfurstroke[28] = new Point(124, 493);
            sulfurstroke[29] = new Point(73, 558);
            sulfurstroke[30] = new Point(41, 618);
            sulfurstroke[31] = new Point(32, 672);
            sulfurstroke[32] = new Point(47, 718);
            sulfurstroke[33] = new Point(89, 758);
            sulfurstroke[34] = new Point(156, 791);
            sulfurstroke[35] = new Point(246, 820);
            sulfurstroke[36] = new Point(357, 847);
            sulfurstroke[37] = new Point(491, 877);
            sulfurstroke[38] = new Point(641, 908);
            sulfurstroke[39] = new Point(793, 946);
            sulfurstroke[40] = new Point(947, 991);
            sulfurstroke[41] = new Point(1090, 1044);
            sulfurstroke[42] = new Point(1221, 1107);
            sulfurstroke[43] = new Point(1333, 1180);
            sulfurstroke[44] = new Point(1423, 1260);
            sulfurstroke[45] = new Point(1484, 1344);
            sulfurstroke[46] = new Point(1519, 1432);
            sulfurstroke[47] = new Point(1537, 1524);
            sulfurstroke[48] = new Point(1528, 1617);
            sulfurstroke[49] = new Point(1501, 1707);
            sulfurstroke[50] = new Point(1455, 1795);
            sulfurstroke[51] = new Point(1391, 1881);
            sulfurstroke[52] = new Point(1309, 1964);
            sulfurstroke[53] = new Point(1213, 2042);
            sulfurstroke[54] = new Point(1108, 2113);
            sulfurstroke[55] = new Point(999, 2173);
            sulfurstroke[56] = new Point(889, 2218);
            sulfurstroke[57] = new Point(779, 2248);
            sulfurstroke[58] = new Point(674, 2262);
            sulfurstroke[59] = new Point(574, 2261);
            sulfurstroke[60] = new Point(489, 2242);
            sulfurstroke[61] = new Point(414, 2206);
            sulfurstroke[62] = new Point(354, 2159);
            sulfurstroke[63] = new Point(298, 2103);
            sulfurstroke[64] = new Point(253, 2049);
            sulfurstroke[65] = new Point(219, 2002);
            sulfurstroke[66] = new Point(192, 1956);
            sulfurstroke[67] = new Point(176, 1919);
            // Completes the only stroke of this template.
            Sulfur.addStroke(sulfurstroke);
            // Last element, so _symbols ends with eleven entries. In MouseMove this entry is
            // tested last, so it wins when its box overlaps another that also contains the
            // pointer.
            _symbols.Add(Sulfur);
        }

        /// <summary>
        /// Behavior on mouse down on the atoms switcher panel
        /// 
        /// If there is a atom that has been selected and a symbol has been selected, swaps the two.
        /// Either way hides the atom switcher panel and unselects everything.
        /// 
        /// Calls redraw to update the display.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _atomSwitcher_MouseDown(object sender, MouseEventArgs e)
        {
            // A swap needs both values. _selectedAtom comes from setSelectedAtom, and _selectedSym
            // comes from the latest MouseMove that found a template under the pointer. A click
            // over empty panel space, or after no hover at all, leaves _selectedSym null and the
            // atom unchanged.
            if (_selectedAtom != null)
            {
                if (_selectedSym != null)
                {
                    // Called before the selection is cleared below, because the cleared fields are
                    // needed as the atom and the replacement here.
                    _selectedAtom.swap(_selectedSym);
                }
            }
            // Cleared on every click, so the next time the panel opens a new setSelectedAtom call
            // is needed before a click can swap.
            _selectedSym = null;
            _selectedAtom = null;
            // Hiding does not reset template colours. A template highlighted at click time keeps
            // its light-blue ink until a later MouseMove recolours it.
            _atomSwitcher.Hide();
            // Redraw runs after the swap and hide, so the input control repaints with the changed
            // atom and without the panel.
            _inputControl.redraw();
        }

        /// <summary>
        /// Recolors ink when a symbol is hovered over.
        /// 
        /// If the symbol is hovered over, it becomes light blue and is set as _selectedSym.
        /// If not, it is set back to white.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _atomSwitcher_MouseMove(object sender, MouseEventArgs e)
        {
            // Cleared first so that moving off every template leaves no selection. A click then
            // hides the panel without swapping.
            _selectedSym = null;
            // Only element templates are tested; digit templates in _numbers can never be hovered
            // or picked here.
            foreach(Symbol s in _symbols)
            {
                // Each template's ink bounding box is turned into a pixel rectangle by the input
                // control, then compared with the mouse position in panel pixels. The hit area is
                // the whole bounding rectangle, not the ink itself.
                Rectangle r = _inputControl.InkToPixel(s.ink.GetBoundingBox());
                // Every template is tested on every move. When rectangles overlap and both contain
                // the pointer, each match overwrites _selectedSym, so the later entry in _symbols
                // is selected, although both are coloured light blue.
                if (r.Contains(e.Location))
                {
                    // A new DrawingAttributes is built for each template on each move and applied
                    // to all of that template's strokes at once.
                    DrawingAttributes attrib = new DrawingAttributes(Color.LightBlue);
                    s.ink.Strokes.ModifyDrawingAttributes(attrib);
                    // Set without breaking out of the loop, so the templates after this one are
                    // still recoloured white or blue on the same pass.
                    _selectedSym = s;
                } 
                else
                {
                    // Every template not under the pointer is set back to white on each move,
                    // which clears the previous highlight.
                    DrawingAttributes attrib = new DrawingAttributes(Color.White);
                s.ink.Strokes.ModifyDrawingAttributes(attrib);
                }
            }
            // Colour changes affect only the ink objects. This Invalidate makes the panel run its
            // Paint handler so the new colours show.
            this._atomSwitcher.Invalidate();
        }

        /// <summary>
        /// Draws on every paint in a fixed order: header text, divider line, then the element
        /// templates over them in list order. Later templates therefore paint over earlier ones
        /// where they overlap.
        /// </summary>
        private void _atomSwitcher_Paint(object sender, PaintEventArgs e)
        {
            // The header starts at pixel (3, 3) in white, using the font made once in the
            // constructor.
            e.Graphics.DrawString("Choose A Replacement:",_switchFont,Brushes.White,new Point(3,3));
            // A white line across the full current panel width at y = 20. It follows Width, so it
            // still spans the panel if the size changes.
            e.Graphics.DrawLine(new Pen(Brushes.White), new Point(0, 20), new Point(_atomSwitcher.Width, 20));
            // Only _symbols is drawn, matching the hover test; _numbers never appears on this
            // panel.
            foreach (Symbol s in _symbols)
            {
                // The collector's renderer draws each template's strokes onto this Graphics.
                // Placement comes from each template's ink coordinates and the renderer's
                // transform, and colour comes from the attributes MouseMove last applied.
                _inkcollector.Renderer.Draw(e.Graphics, s.ink.Strokes);
            }
        }

        /// <summary>
        /// Records which atom the next click will modify. It should be called before show(),
        /// because clicking clears the stored atom and the click handler swaps only when it is
        /// non-null.
        /// </summary>
        public void setSelectedAtom(LetterNode hnode)
        {
            // Overwrites any earlier pending atom without touching the panel's visibility or the
            // current hover selection.
            _selectedAtom = hnode;
        }

        /// <summary>
        /// Makes the panel visible and nothing else. It does not reset colours or selections, and
        /// it needs the panel to have been placed in a parent first.
        /// </summary>
        public void show()
        {
            this._atomSwitcher.Show();
        }

        /// <summary>
        /// Gives callers the panel so they can add it to a parent control; without a parent, show()
        /// has nothing to display on.
        /// </summary>
        public Panel getSwitcherPanel()
        {
            return _atomSwitcher;
        }

    }
}
