using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;

using Basics;

namespace MMCore {
	public class ForceField {
		public const bool GUESS_MISSING_PARAMETERS = true;

		/// <summary>
		///  Instead of defaulting to NaN, energy calculations subroutines will throw Exceptions
		/// </summary>
		public const bool THROW_EXCEPTIONS = true;

		private static int NUM_ATOM_SYMBOLS = System.Enum.GetNames(typeof(AtomSymbol)).Length;


		string dataFile;

		/// <summary>
		/// Atoms are associated with sets of parameters for the 6-12 potential and the electrostatic (usually just partial charges). 
		/// Atoms of differnt types are paired together to form the 6-12 potential where the Hard-Sphere and Well-Depth are modified by the atoms in the pair
		/// </summary>
		double[,] atomData; // I needed to use this and not Hashtable to insure speed
		static string[] AMBER_PARAMETERS = new string[] { "ForceField" , "Auxillary_FF" };

		/// <summary>
		///  kb is in the 1'st entry and beq is in the 2'nd entry of the data array, which are doubles
		/// </summary>
		Hashtable bondData;
		
		/// <summary>
		///  kt is in the 1'st entry and theta is in the 2'nd entry of the data array, which are doubles
		/// </summary>
		Hashtable angleData;

		/// <summary>
		/// Each entry is a list of terms holding the divisor, the force constant, the phase and the periodicity
		/// </summary>
		Hashtable dihedralData;

		/// <summary>
		/// vn/2 is in the 1'st entry, gamma is in the 2'nd entry, and n is on the 3'rd
		/// </summary>
		Hashtable improperDihedralData;
		Hashtable improperDihedralVacancies;

		/// <summary>
		/// this is no longer used, it is the 10-12 hydrogen bond potential from the old Amber force fields
		/// </summary>
		Hashtable hBondTenTwelve;

		/// <summary>
		///  Index exchanges elements into sixTwelveEquivalencies[] table where no exchange is needed by AtomSymbol type
		/// </summary>
		AtomSymbol[] sixTwelveEquivalencies;
		/// <summary>
		///  Data contains the Hard Sphere Radius (usually called r^*) and well-depth (usually called epsilon) for the interaction
		///  between an Atom of the pair and all AtomSymbols when no exchange is needed by the AtomSymbol's index (sixTwelveEquivalencies table)
		/// </summary>
		double[,] sixTwelvePotential;

		/// <summary>
		/// Lazy, under a lock. The instance is published to ff only once it is filled.
		/// </summary>
		public static ForceField Instance { 
			get {
				lock ( typeof(ForceField) ) {
				if ( ff == null ) {
					ForceField filled = new ForceField();
					GenerateInstance(filled);
					ff = filled;
				}
				}

				return ff;
			}
		}

		/// <summary>
		/// Both resource tables are read into the same instance in order. Because bond and dihedral
		/// entries keep the first definition, the first resource takes precedence for those.
		/// </summary>
		protected static void GenerateInstance(ForceField f) {
			foreach ( string s in AMBER_PARAMETERS ) {
				System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(GAFF));
				string rmString = (string)rm.GetObject(s);
				StringReader sr = new StringReader(rmString);
				f.ReadFile(sr);
				
				// This clears up the static memory caching from CLR
				rm.ReleaseAllResources();
			}
		}

		private string hydrophilic = "";

		public ForceField() {
			atomData = new double[NUM_ATOM_SYMBOLS,2];
			bondData = new Hashtable();
			angleData = new Hashtable();
			dihedralData = new Hashtable();
			improperDihedralData = new Hashtable();
			improperDihedralVacancies = new Hashtable();
			hBondTenTwelve = new Hashtable();
			sixTwelveEquivalencies = new AtomSymbol[NUM_ATOM_SYMBOLS];

			// Initialize with Default Table
			for ( int i = 0 ; i < NUM_ATOM_SYMBOLS ; i++ )
				sixTwelveEquivalencies[i] = (AtomSymbol) i;

			// Initialize with NaN table
			sixTwelvePotential = new double[NUM_ATOM_SYMBOLS, 2];
			for ( int i = 0 ; i < NUM_ATOM_SYMBOLS ; i++ ) {
				atomData[i,0] = atomData[i,1] = sixTwelvePotential[i,0] = sixTwelvePotential[i,1] = double.NaN;
			}
		}

		/// <summary>
		///  10 stages: 1)title, 2)atom values, 3)hydrophilic atoms, 4)bond values, 5)angle values,
		///            6)dihedral values, 7)improper dihedral values, 8)hydrogen bond 10-12 values,
		///			  9)atom equivalencies, and 10)van der walls values,
		///  an empty line ends a stage, the last stage ends with a line 'END'.
		/// </summary>
		public void ReadFile(Stream inputFile) {
			StreamReader sr = new StreamReader(inputFile);
			ReadFile(sr);
		}

        /// <summary>
        ///  Reads in the force field data for the various interactions.  This method is part of a finite-state
        ///  automata.
        /// </summary>
        public void ReadFile(TextReader reader) {
            // The reader is a state machine keyed on stage: 1 title, 2 atoms, 3 hydrophilic line,
            // 4 bonds, 5 angles, 6 dihedrals, 7 impropers, 8 hydrogen-bond pairs, 9 equivalencies,
            // 10 six-twelve table. A blank line moves to the next stage, except in stage 10, which
            // only ends on "END". Lines after stage 10 are read but ignored.
            int stage = 1; // title
            int lineCnt = 0;
            // Set only once per file, so in stage 10 the first non-blank line is the matrix header
            // and every later line is a per-atom row.
            bool newMatrix = true;
            HashSet<string> dihedralsOfThisFile = new HashSet<string>();
            // Numbers are written with a decimal point, whatever the thread's culture.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            string line = reader.ReadLine();
            lineCnt++;

            try {
            while (line != null) {
                switch (stage) {
                    case 1: // reading title
                        dataFile = line;
                        stage++;
                        break;
                    case 2: // reading in atom values, primary stage, starts on second line of file
                        if (line.Trim().Equals("")) {
                            stage++; // goto next stage when find an empty string
                        }
                        else {
                            // Column layout is fixed width: the symbol is always the first two
                            // characters, so a one-letter symbol has to be padded with a space.
                            string sym = line.Substring(0, 2);
                            line = line.Substring(2);
                            List<string> tokens = StringUtils.Tokenize(line, " \t\n\r".ToCharArray());
                            double radius = double.Parse(tokens[0]);
                            double hardness;
                            // A missing or non-numeric second value leaves the hardness as NaN.
                            // Any other parse failure throws out of ReadFile.
                            try {
                                hardness = tokens.Count > 1 ? double.Parse(tokens[1]) : double.NaN;
                            }
                            catch (FormatException) {
                                // atom just has no hardness
                                hardness = double.NaN;
                            }

                            // Unknown symbols are logged and the line is skipped, so the parse
                            // goes on. The row for that symbol keeps its NaN from the constructor.
                            try {
                                int i = (int)AtomSymbolUtils.ParseSymbol(sym);
                                atomData[i, 0] = radius;
                                atomData[i, 1] = hardness;
                            }
                            catch (ArgumentException) {
                                Console.WriteLine("Error reading force field data.  No type " + sym + " defined in ForceField.AtomSysmbol.");
                                Console.WriteLine("Stage: " + stage + " Line:" + lineCnt + ".");
                            }
                        }

                        break;
                    case 3: // reading hydrophilic atom symbols
                        // Stage 3 takes exactly one line, blank or not, and then moves on. Each
                        // file that is read appends its line to the same string.
                        hydrophilic += line;
                        stage++;
                        break;
                    case 4: // reading in bond values
                        if (line.Trim().Equals("")) {
                            stage++;
                        }
                        else {
                            // Bond lines hold two symbols at columns 0 and 3, with a one-character
                            // separator, and the numbers start at column 5.
                            string s1 = line.Substring(0, 2);
                            string s2 = line.Substring(3, 2);
                            line = line.Substring(5);
                            List<string> tokens = StringUtils.Tokenize(line, " \t\n\r".ToCharArray());
                            double kb = double.Parse(tokens[0]);
                            double beq = double.Parse(tokens[1]);

                            try {
                                int v1 = (int)AtomSymbolUtils.ParseSymbol(s1);
                                int v2 = (int)AtomSymbolUtils.ParseSymbol(s2);
                                // The key is ordered lowest symbol first, so "C-H" and "H-C" map
                                // to the same entry. The lookups sort the same way.
                                if (v1 > v2) {
                                    int tmp = v2;
                                    v2 = v1;
                                    v1 = tmp;
                                }
                                object[] data = new object[2];
                                data[0] = kb;
                                data[1] = beq;
                                // The first definition wins. A later line for the same pair, from
                                // this file or from a file read after it, is dropped silently.
                                if (bondData[v1 + " " + v2] == null)
                                    bondData.Add(v1 + " " + v2, data);
                            }
                            catch (ArgumentException) {
                                Console.WriteLine("Error reading force field data.  Type " + s1 + " or " + s2 + " is missing from ForceField.AtomSysmbol.");
                                Console.WriteLine("Stage: " + stage + " Line:" + lineCnt + ".");

                            }
                        }

                        break;
                    case 5: // reading in angle values
                        if (line.Trim().Equals("")) {
                            stage++;
                        }
                        else {
                            string s1 = line.Substring(0, 2);
                            string s2 = line.Substring(3, 2);
                            string s3 = line.Substring(6, 2);
                            line = line.Substring(8);
                            List<string> tokens = StringUtils.Tokenize(line, " \t\n\r".ToCharArray());
                            double kt = double.Parse(tokens[0]);
                            // Angles are stored in radians. The file gives degrees.
                            double theta = MoreMath.DegreesToRadians(double.Parse(tokens[1]));

                            try {
                                // Only the outer atoms may be the wildcard X, stored as -1. The
                                // central atom has to be a real symbol.
                                int v1 = ParseWithX(s1);
                                int v2 = (int)AtomSymbolUtils.ParseSymbol(s2);
                                int v3 = ParseWithX(s3);
                                // The outer atoms are swapped so that the lower index comes first.
                                // The key is "centre low high", which is the same layout
                                // AngleEnergyConstant builds.
                                if (v1 > v3) {
                                    int tmp = v3;
                                    v3 = v1;
                                    v1 = tmp;
                                }
                                object[] data = new object[2];
                                data[0] = kt;
                                data[1] = theta;
                                // Hashtable.Add throws ArgumentException on a duplicate key. The
                                // catch below then reports it as an unknown type, so a repeated
                                // angle line is logged and dropped.
                                angleData.Add(v2 + " " + v1 + " " + v3, data);
                            }
                            catch (ArgumentException) {
                                Console.WriteLine("Error reading force field data.  Type " + s1 + ", " + s2 + ", or " + s3 + " is missing from ForceField.AtomSysmbol.");
                                Console.WriteLine("Stage: " + stage + " Line:" + lineCnt + ".");

                            }
                        }

                        break;
                    case 6: // reading dihedral values
                        if (line.Trim().Equals("")) {
                            stage++;
                        }
                        else {
                            string s1 = line.Substring(0, 2);
                            string s2 = line.Substring(3, 2);
                            string s3 = line.Substring(6, 2);
                            string s4 = line.Substring(9, 2);
                            line = line.Substring(11);
                            List<string> tokens = StringUtils.Tokenize(line, " \t\n\r".ToCharArray());
                            int periodicity = int.Parse(tokens[0]);
                            double dihedralConstant = double.Parse(tokens[1]);
                            double phase = MoreMath.DegreesToRadians(double.Parse(tokens[2]));
                            // The fourth value is stored as data[3] and comes back out as the
                            // periodicity n. A trailing '.' is trimmed and the sign is dropped.
                            // The first token is stored as data[0] and becomes the divisor in
                            // DihedralForceConstant.
                            double section = Math.Abs(double.Parse(tokens[3].Trim(".".ToCharArray())));
                            try {
                                int v1 = ParseWithX(s1);
                                int v2 = (int)AtomSymbolUtils.ParseSymbol(s2);
                                int v3 = (int)AtomSymbolUtils.ParseSymbol(s3);
                                int v4 = ParseWithX(s4);
                                // The dihedral is reversed as a whole when the central pair is out
                                // of order, so A-B-C-D and D-C-B-A share one key. The wildcard
                                // ends swap along with the centre.
                                if (v2 > v3) {
                                    int tmp = v4;
                                    v4 = v1;
                                    v1 = tmp;
                                    tmp = v3;
                                    v3 = v2;
                                    v2 = tmp;
                                }
                                string dihedralHashValue = v1 + " " + v2 + " " + v3 + " " + v4;
                                // Several lines with the same four atoms build up a list of cosine
                                // terms. Their order in the file is the term index that is used
                                // later. A key made by an earlier file is not extended.
                                if (dihedralData[dihedralHashValue] == null)
                                {
                                    dihedralData.Add(dihedralHashValue, new ArrayList());
                                    dihedralsOfThisFile.Add(dihedralHashValue);
                                }
                                object[] data = new object[4];
                                data[0] = periodicity;
                                data[1] = dihedralConstant;
                                data[2] = phase;
                                data[3] = section;
                                if (dihedralsOfThisFile.Contains(dihedralHashValue))
                                    ((ArrayList)dihedralData[dihedralHashValue]).Add(data);
                            }
                            catch (ArgumentException) {
                                Console.WriteLine("Error reading force field data.  Type " + s1 + ", " + s2 + ", " + s3 + ", or " + s4 + " is missing from ForceField.AtomSysmbol.");
                                Console.WriteLine("Stage: " + stage + " Line:" + lineCnt + ".");
                            }
                        }

                        break;
                    case 7: // reading in improper dihedral values
                        if (line.Trim().Equals("")) {
                            stage++;
                        }
                        else {
                            string s1 = line.Substring(0, 2);
                            string s2 = line.Substring(3, 2);
                            string s3 = line.Substring(6, 2);
                            string s4 = line.Substring(9, 2);
                            line = line.Substring(11);
                            List<string> tokens = StringUtils.Tokenize(line, " \t\n\r".ToCharArray());
                            double vn = double.Parse(tokens[0]);
                            // The phase is converted to radians. The periodicity is read as an
                            // integer and its sign is dropped, so "2." and "-2" both give 2.
                            double gamma = MoreMath.DegreesToRadians(double.Parse(tokens[1].Trim(".".ToCharArray())));
                            double n = Math.Abs(int.Parse(tokens[2].Trim(".".ToCharArray())));

                            try {
                                // Any of the four positions may be X (-1). The third column is the
                                // central atom. The other three are sorted inside
                                // ImproperDihedralKey.
                                int v1 = ParseWithX(s1);
                                int v2 = ParseWithX(s2);
                                int v3 = ParseWithX(s3);
                                int v4 = ParseWithX(s4);
                                object[] data = new object[3];
                                data[0] = vn;
                                data[1] = gamma;
                                data[2] = n;
                                object key = ImproperDihedralKey(v3, v1, v2, v4);
                                // Unlike the other tables, this one uses the indexer, so a later
                                // line replaces an earlier line with the same key.
                                improperDihedralData[key] = data;
                            }
                            catch (ArgumentException) {
                                Console.WriteLine("Error reading force field data.  Type " + s1 + ", " + s2 + ", " + s3 + ", or " + s4 + " is missing from ForceField.AtomSysmbol.");
                                Console.WriteLine("Stage: " + stage + " Line:" + lineCnt + ".");
                            }
                        }

                        break;
                    case 8: // Reading in H-Bond 10-12 potential
                        if (line.Trim().Equals("")) {
                            stage++;
                        }
                        else {
                            // The symbols sit at columns 2 and 6 in this layout. The table is
                            // filled, but the energy calculation never reads it.
                            string s1 = line.Substring(2, 2);
                            string s2 = line.Substring(6, 2);
                            line = line.Substring(8);
                            List<string> tokens = StringUtils.Tokenize(line, " \t\n\r".ToCharArray());
                            double asol = double.Parse(tokens[0]);
                            double bsol = double.Parse(tokens[1]);

                            try {
                                int v1 = (int)AtomSymbolUtils.ParseSymbol(s1);
                                int v2 = (int)AtomSymbolUtils.ParseSymbol(s2);
                                if (v1 > v2) {
                                    int tmp = v2;
                                    v2 = v1;
                                    v1 = tmp;
                                }
                                object[] data = new object[2];
                                data[0] = asol;
                                data[1] = bsol;
                                // Add throws on a duplicate pair. The catch then logs it as an
                                // unknown type.
                                hBondTenTwelve.Add(v1 + " " + v2, data);
                            }
                            catch (ArgumentException) {
                                Console.WriteLine("Error reading force field data.  Type " + s1 + " or " + s2 + " is missing from ForceField.AtomSysmbol.");
                                Console.WriteLine("Stage: " + stage + " Line:" + lineCnt + ".");
                            }
                        }

                        break;
                    case 9: // Reading atom equivalencies matrix
                        if (line.Trim().Equals("")) {
                            stage++;
                        }
                        else {
                            List<string> tokens = StringUtils.Tokenize(line, " \t\n\r".ToCharArray());
                            // The first token is the target symbol. Every symbol after it on the
                            // line is mapped to it, so all of them share its six-twelve row.
                            string equivalency = tokens[0];
                            try {
                                AtomSymbol a1 = AtomSymbolUtils.ParseSymbol(equivalency);
                                for ( int i = 1 ; i < tokens.Count ; i++ ) {
                                    string symb = tokens[i];

                                    try {
                                        AtomSymbol s = AtomSymbolUtils.ParseSymbol(symb);
                                        sixTwelveEquivalencies[(int)s] = a1;
                                    } catch ( ArgumentException ) {
                                        Console.WriteLine("Error reading force field data.  Type " + symb + " is missing from ForceField.AtomSysmbol.");
                                        Console.WriteLine("Stage: " + stage + " Line:" + lineCnt + ".");
                                    }
                                }
                            }
                            catch ( ArgumentException ) {
                                Console.WriteLine("Error reading force field data.  Type " + equivalency + " is missing from ForceField.AtomSysmbol.");
                                Console.WriteLine("Stage: " + stage + " Line:" + lineCnt + ".");

                            }
                        }

                        break;
                    case 10: 
                        if (line.Trim().Equals(""))
                        {

                        }
                        else if (line.Trim().Equals("END"))
                        {
                            stage++;
                        }
                        else if (newMatrix)
                        {
                            newMatrix = false;
                            List<string> tokens = StringUtils.Tokenize(line, " \t\n\r".ToCharArray());
                            string matrixName = tokens[0];
                            string matrixType = tokens[1];
                            // Only the RE (radius, epsilon) layout is understood. Any other type
                            // is logged, and its rows are still read as radius and well depth.
                            if (!matrixType.Equals("RE"))
                            {
                                Console.WriteLine("SERIOUS ERROR READING FORCE FIELD DATA!!!  6-12 Parameter type " + matrixType + " is unknown.");
                            }
                        }
                        else
                        {
                            // Rows start at column 2. The columns are radius (R*) then well depth
                            // (epsilon): column 0 holds the radius and column 1 the well depth.
                            string sym = line.Substring(2, 2);
                            line = line.Substring(4);
                            List<string> tokens = StringUtils.Tokenize(line, " \t\n\r".ToCharArray());
                            double radius = double.Parse(tokens[0]);
                            double wellDepth = double.Parse(tokens[1]);
                            try
                            {
                                int i = (int)AtomSymbolUtils.ParseSymbol(sym);
                                sixTwelvePotential[i, 0] = radius;
                                sixTwelvePotential[i, 1] = wellDepth;
                            }
                            catch (ArgumentException)
                            {
                                Console.WriteLine("Error reading force field data.  Type " + sym + " is missing from ForceField.AtomSysmbol.");
                                Console.WriteLine("Stage: " + stage + " Line:" + lineCnt + ".");
                            }
                        }

                        break;
                }
                line = reader.ReadLine();
                lineCnt++;
            }
            }
            finally {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

		/// <summary>
		///  panics if the string isn't the symbol "x" and is a totally invalid AtomSymbol
		/// </summary>
		/// <returns>-1 if the passed Atom Symbol is "X", the value of the AtomSymbol otherwise</returns>
		private int ParseWithX(string sym) {
			// An X in either case, with or without surrounding spaces, becomes the wildcard -1.
			// Any other unknown symbol lets ParseSymbol's ArgumentException reach the caller's
			// catch.
			if ( sym.Trim().ToUpper().Equals("X") )
				return -1;

			return (int) AtomSymbolUtils.ParseSymbol(sym);
		}

		/// <summary>
		///  Harmonic Approximation, Bond Length Spring Constant
		/// </summary>
		private double BondLengthEnergyConstant(Atom a1, Atom a2) {
			int v1 = (int)a1.Symbol;
			int v2 = (int)a2.Symbol;
			if ( v1 > v2 ) {
				int tmp = v2;
				v2 = v1;
				v1 = tmp;
			}
			object[] data = (object[]) bondData[v1+" "+v2];
			if ( data==null ) {
				throw new ForceFieldNoEntryException("BondLengthEnergyConstant "+a1.Symbol+" "+a2.Symbol);
			}

			return (double) data[0];
		}

		public double BondLengthEquilibrium(Atom a1, Atom a2) {
			int v1 = (int)a1.Symbol;
			int v2 = (int)a2.Symbol;
			if ( v1 > v2 ) {
				int tmp = v2;
				v2 = v1;
				v1 = tmp;
			}
			object[] data = (object[]) bondData[v1+" "+v2];
			if ( data==null ) {
				throw new ForceFieldNoEntryException("BondLengthEquilibrium "+a1.Symbol+" "+a2.Symbol);
			}

			return (double) data[1];
		}

		/// <summary>
		///  Harmonic Approximation, Bond Angle Spring Constant
		/// </summary>
		private double AngleEnergyConstant(Atom p1, Atom p2, Atom a) {
			int v1 = (int)p1.Symbol;
			int v2 = (int)p2.Symbol;
			int v3 = (int)a.Symbol;
			if ( v1 > v2 ) {
				int tmp = v2;
				v2 = v1;
				v1 = tmp;
			}
			// The exact key is looked up first. If it is missing, the fallback is the X-centre-X
			// entry, "v3 -1 -1", which matches any pair of outer atoms.
			object[] data = (object[]) angleData[v3+" "+v1+" "+v2];
			if ( data==null ) {
				data = (object[]) angleData[v3+" -1 -1"];
				if ( data!=null )
					return (double) data[0];

				throw new ForceFieldNoEntryException("AngleEnergyConstant "+p1.Symbol+" "+p2.Symbol+" "+a.Symbol);
			}

			return (double) data[0];
		}

		public double AngleEquilibrium(Atom p1, Atom p2, Atom a) {
			int v1 = (int)p1.Symbol;
			int v2 = (int)p2.Symbol;
			int v3 = (int)a.Symbol;
			if ( v1 > v2 ) {
				int tmp = v2;
				v2 = v1;
				v1 = tmp;
			}

			object[] data = (object[]) angleData[v3+" "+v1+" "+v2];
			if ( data==null ) {
				data = (object[]) angleData[v3+" -1 -1"];
				if ( data!=null )
					return (double) data[1];

				throw new ForceFieldNoEntryException("AngleEquilibrium "+p1.Symbol+" "+p2.Symbol+" "+a.Symbol);
			}

			return (double) data[1];
		}

		/// <summary>
		///  Returns vn/2, gamma, Period, where period will be the number of terms in the force
		///  field for a dihedral.
		/// </summary>
		private ArrayList DihedralData(Atom fl, Atom fc, Atom bc, Atom bl) {
			int v1 = (int)fl.Symbol;
			int v2 = (int)fc.Symbol;
			int v3 = (int)bc.Symbol;
			int v4 = (int)bl.Symbol;
			if ( v2 > v3 ) {
				// The swap has to mirror the one done in ReadFile, or the keys will not match.
				int tmp = v4;
				v4 = v1;
				v1 = tmp;
				tmp = v3;
				v3 = v2;
				v2 = tmp;
			}
			string dihedralHash = v1+" "+v2+" "+v3+" "+v4;
			ArrayList data = (ArrayList) dihedralData[dihedralHash];
			// If the exact four atoms are not found, the code retries with both ends set to the
			// wildcard. It does not try a half wildcard.
			if ( data==null ) {
				v1 = -1;
				v4 = -1;
				dihedralHash = v1+" "+v2+" "+v3+" "+v4;
				data = (ArrayList) dihedralData[dihedralHash];
				if ( data==null )
					return null;
			}
			return data;
		}

		/// <summary>
		///  Returns the phase shift, lower case gamma in cosine formula.
		/// </summary>
		private double PhaseShift(Atom fl, Atom fc, Atom bc, Atom bl, int term) {
			ArrayList data = DihedralData(fl, fc, bc, bl);
			if ( data==null ) {
				throw new ForceFieldNoEntryException("PhaseShift "+fl.Symbol+" "+fc.Symbol+" "+bc.Symbol+" "+bl.Symbol+" "+term);
			}
			object[] dterm = (object[]) data[term];

			return (double) dterm[2];
		}

		/// <summary>
		///  Returns the force constant for the dihedral.
		/// </summary>
		private double DihedralForceConstant(Atom fl, Atom fc, Atom bc, Atom bl, int term) {
			// There is no null check here. Callers go through DihedralTerms first, so a dihedral
			// with no data loops zero times.
			ArrayList data = DihedralData(fl, fc, bc, bl);

			object[] dterm = (object[]) data[term];
			double divisor = (double) dterm[1];
			int period = (int) dterm[0];
			// dterm[1] is the force constant and dterm[0] is the first number in the file. For
			// example, 1.4 over 4 gives an effective Vn of 0.35.
			return divisor/period;
		}

		/// <summary>
		///  Returns n0/2 which is the "periodicity" or periodic rotation number of the fuction cos( nr-y )
		/// </summary>
		private double DihedralBondPeriodicity(Atom fl, Atom fc, Atom bc, Atom bl, int term) {
			ArrayList data = DihedralData(fl, fc, bc, bl);
			if ( data==null ) {
				throw new ForceFieldNoEntryException("DihedralBondPeriodicity "+fl.Symbol+" "+fc.Symbol+" "+bc.Symbol+" "+bl.Symbol+" "+term);
			}
			object[] dterm = (object[]) data[term];

			return (double) dterm[3];
		}

		/// <summary>
		///  Returns the number of terms in the force field for the dihedral
		/// </summary>
		private int DihedralTerms(Atom fl, Atom fc, Atom bc, Atom bl) {
			ArrayList data = DihedralData(fl, fc, bc, bl);
			if ( data==null )
				return 0;
			return data.Count;
		}

		/// <summary>
		/// Returns the key to look up improper dihedral information, the arguments for the angle are all optional
		/// </summary>
		private object ImproperDihedralKey(int centerIndex, int index1, int index2, int index3) {
			ArrayList indexList = new ArrayList();
			indexList.Add(index1);
			indexList.Add(index2);
			indexList.Add(index3);
			indexList.Sort();
			object key =  centerIndex+" "+indexList[0]+" "+indexList[1]+" "+indexList[2];
			return key;
		}

		/// <summary>
		/// Gets the improper dihedral key (via ImproperDihedralKey) and looks up information.  There are substantial differences between the amber tables and
		/// how the data is organized.  This is code to make the amber tables work correctly.
		/// </summary>
		private object[] ImproperDihedralData(Atom center, Atom a1, Atom a2, Atom a3) {
			object key = ImproperDihedralKey((int)center.Symbol, (int)a1.Symbol, (int)a2.Symbol, (int)a3.Symbol);

			// The vacancies table remembers combinations that were already found to have no entry,
			// so the wildcard search runs at most once for each one.
			if (improperDihedralVacancies[key]!=null)
				return null;

			object[] data = (object[]) improperDihedralData[key];
			if ( data!=null )
				return data;

			int[] index = new int[3];
			index[0] = (int)a1.Symbol;
			index[1] = (int)a2.Symbol;
			index[2] = (int)a3.Symbol;

			// Search from most to least specific: first one wildcard with each neighbouring pair,
			// then two wildcards with each single atom. The first match is cached under the exact
			// key.
			for (int i=0; i<3; i++) {
				key = ImproperDihedralKey((int)center.Symbol, -1, index[i], index[(i+1)%3]);
				data = (object[]) improperDihedralData[key];
				if ( data!=null ) {
					improperDihedralData[ImproperDihedralKey((int)center.Symbol, (int)a1.Symbol, (int)a2.Symbol, (int)a3.Symbol)] = data;
					return data;
				}
			}

			for (int i=0; i<3; i++) {
				key = ImproperDihedralKey((int)center.Symbol, -1, -1, index[i]);
				data = (object[]) improperDihedralData[key];
				if ( data!=null ) {
					improperDihedralData[ImproperDihedralKey((int)center.Symbol, (int)a1.Symbol, (int)a2.Symbol, (int)a3.Symbol)] = data;
					return data;
				}
			}

			key = ImproperDihedralKey((int)center.Symbol, (int)a1.Symbol, (int)a2.Symbol, (int)a3.Symbol);
			improperDihedralVacancies[key] = true;
			return null;
		}

		private double ImproperPhaseShift(Atom a, Atom b, Atom c, Atom d) {
			// The third argument is the centre. CalculateEnergy passes (a0, a1, a, a2), which puts
			// the central atom a at the centre.
			object[] data = ImproperDihedralData(c, a, b, d);
			return (double) data[1]; // The phase shift is index 1
		}

		private double ImproperDihedralForceConstant(Atom a, Atom b, Atom c, Atom d) {
			object[] data = ImproperDihedralData(c, a, b, d);
			return (double) data[0]; // The force constant is index 0
		}

		/// <summary>
		///  Returns d/2 the improper periodic rotation number of the function
		/// </summary>
		private double ImproperDihedralBondPeriodicity(Atom a, Atom b, Atom c, Atom d) {
			object[] data = ImproperDihedralData(c, a, b, d);
			return (double) data[2];
		}

		/// <summary>
		///  Returns the Vandewals Radius so that we can calculate r MM3 vs r Amber
		/// </summary>
		/// <param name="a">Atom to get the</param>
		public double VanDerWallsRadius(Atom a) {
			// The symbol is first mapped through the equivalence table, so equivalent types share
			// one row of sixTwelvePotential.
			int v = (int)sixTwelveEquivalencies[(int)a.Symbol];
			double result = sixTwelvePotential[v,0];
			return result;
		}

		/// <summary>
		///  returns the well depth for an atom in a force field (epsilon_i)
		/// </summary>
		private double WellDepth(Atom a) {
			int v = (int)sixTwelveEquivalencies[(int)a.Symbol];
			double result = sixTwelvePotential[v,1];
			return result;
		}

		/// <summary>
		///  Combines the VanDer Walls radii into a hard sphere radius.
		/// </summary>
		/// <param name="aI">Your Favorite Atom</param>
		/// <param name="aJ">The Atom You Interact With</param>
		/// <returns>r^*_{ij} in H(r)=E(r^*_{ij}/r)^12-2(r^*_{ij}/r)^6</returns>
		public double HardSphereRadius(Atom aI, Atom aJ) {
			// A sum of the two per-atom radii. For example, 1.9 + 1.5 gives r* = 3.4.
			double result = VanDerWallsRadius(aI) + VanDerWallsRadius(aJ);
			return result;
		}

		/// <summary>
		///  combines well depths of atoms in an interaction sqrt(Wel_Dep_a * Well_Dep_b) -> e_ij in H(r)=E(r^*_{ij}/r)^12-2(r^*_{ij}/r)^6
		/// </summary>
		private double WellDepth(Atom aI, Atom aJ) {
			// The geometric mean. For example, 0.1 and 0.4 give 0.2.
			double result = Math.Sqrt(WellDepth(aI) * WellDepth(aJ));
			return result;
		}

		private double Electrostatic(Atom a) {
			return 0;
		}

		private double EffectiveDialectricConstant() {
			return 1.0;
		}

		public double CalculateEnergy(Molecule hc) {
			// An empty array never matches 3·atoms for a non-empty molecule, so no gradient is
			// computed.
			double[] gradient = new double[0];
			string errorString="";
			return CalculateEnergy(hc, ref gradient, ref errorString);
		}

		public virtual double CalculateEnergy(Molecule hc, ref double[] gradient) {
			string errorString = "";
			return CalculateEnergy(hc, ref gradient, ref errorString);
		}

		/// <summary>
		///  See comments for the object to see atom symbol integer tags
		/// </summary>
		public virtual double CalculateEnergy(Molecule hc, ref double[] gradient, ref string errorString) {
			double result = 0;

			// The gradient is only calculated when the array has room for every atom
			bool gradientRequired = ( gradient.Length == 3*hc.Atoms.Count );

			// Every term adds to the gradient with +=, so it has to start at zero.
			if ( gradientRequired ) {
				for ( int i=0; i<gradient.Length; i++ ) {
					gradient[i] = 0.0;
				}
			}

			// Bond Terms
			double bondE = 0;
			foreach ( Bond b in hc.Bonds ) {
				// These lookups throw ForceFieldNoEntryException for a missing bond type. The NaN
				// branch only catches parameters that are present but NaN, and coordinates that
				// are undefined.
				double Kb = BondLengthEnergyConstant( b.A1, b.A2 );
				double r = MoreMath.Distance(b.A1.Location, b.A2.Location);
				double r_eq = BondLengthEquilibrium( b.A1, b.A2 );

				if ( double.IsNaN(Kb) || double.IsNaN(r) || double.IsNaN(r_eq) ) {
					Console.WriteLine("NaN Bonds:"+Kb+","+r+","+r_eq);
					Console.WriteLine("Tag 1:"+b.A1.Symbol+" Tag 2:"+b.A2.Symbol);
					if ( double.IsNaN(Kb) )
						errorString += "No Bond Length Energy Constant in Force Field for "+b.A1.Symbol+","+b.A2.Symbol+"\r\n";
					if ( double.IsNaN(r) )
						errorString += "Bond Length is Undefined for "+b.A1.Symbol+","+b.A2.Symbol+"\r\n";
					if ( double.IsNaN(r_eq) )
						errorString += "No Bond Length Equilibrium in Force Field for "+b.A1.Symbol+","+b.A2.Symbol+"\r\n";
					continue;
				}

				result += Kb * Math.Pow( r-r_eq, 2.0 );
				bondE += Kb * Math.Pow( r-r_eq, 2.0 );

				// Gradient calculations
				if ( gradientRequired ) {
					// dE/dr·(1/r) = 2Kb(r−r_eq)/r, written here as 2Kb(1−r_eq/r). Multiplying it
					// by each coordinate difference gives the component of the force.
					double value = 2 * Kb * (1-(r_eq/r));

					int i1 = hc.Atoms.IndexOf(b.A1);
					int i2 = hc.Atoms.IndexOf(b.A2);

					double temp = value*(b.A1.Location.X-b.A2.Location.X);
					gradient[i1*3] += temp;
					gradient[i2*3] -= temp;
					temp = value*(b.A1.Location.Y-b.A2.Location.Y);
					gradient[i1*3+1] += temp;
					gradient[i2*3+1] -= temp;
					temp = value*(b.A1.Location.Z-b.A2.Location.Z);
					gradient[i1*3+2] += temp;
					gradient[i2*3+2] -= temp;
				}
			}

			if ( printDebugging )
				Console.WriteLine("Bond Energy:"+bondE);

			// Angle Terms
			double angleE = 0;
			foreach ( Atom a in hc.Atoms ) {
				ArrayList partners = hc.MoleculeGraph.Neighbors(a);
				// Every unordered pair of neighbours of a, taken with j > i, forms one angle with
				// a at the vertex, so each angle is counted once.
				for ( int i=0; i<partners.Count; i++ ) {
					Atom p1 = (Atom) partners[i];
					for ( int j=i+1; j<partners.Count; j++ ) {
						Atom p2 = (Atom) partners[j];

						double Kt = AngleEnergyConstant(p1, p2, a);
						double theta = MoreMath.Angle(p1.Location, p2.Location, a.Location);
						double theta0 = AngleEquilibrium(p1, p2, a);

						if ( double.IsNaN(Kt) || double.IsNaN(theta) || double.IsNaN(theta0) ) {
							Console.WriteLine("NaN Angles:"+Kt+","+theta+","+theta0);
							if ( double.IsNaN(Kt) )
								errorString += "No Angle Energy Constant in Force Field for "+p1.Symbol+","+p2.Symbol+","+a.Symbol+"\r\n";
							if ( double.IsNaN(theta) )
								errorString += "Angle is Undefined for "+p1.Symbol+","+p2.Symbol+","+a.Symbol+"\r\n";
							if ( double.IsNaN(theta0) )
								errorString += "No Angle Equilibrium in Force Field for "+p1.Symbol+","+p2.Symbol+","+a.Symbol+"\r\n";
							continue;
						}

						result += Kt * Math.Pow( theta-theta0, 2.0 );
						angleE += Kt * Math.Pow( theta-theta0, 2.0 );

						// Gradient calculations
						if ( gradientRequired ) {
							// From dθ/dcosθ = −1/sinθ. This divides by zero for straight (180°)
							// and zero angles, and then the gradient becomes infinite or NaN.
							double value = 2*Kt*(theta-theta0)/Math.Sqrt(1-Math.Pow(Math.Cos(theta),2));

							int ip1 = hc.Atoms.IndexOf(p1);
							int ip2 = hc.Atoms.IndexOf(p2);
							int ia = hc.Atoms.IndexOf(a);


							double d1 = (p1.Location-a.Location).Length();
							double d2 = (p2.Location-a.Location).Length();

							// Gradient p1 term
							double temp1 = value*(1.0/d1)*((p1.Location.X-a.Location.X)*Math.Cos(theta)/d1-(p2.Location.X-a.Location.X)/d2);
							gradient[ip1*3] += temp1;
							double temp2 = value*(1.0/d1)*((p1.Location.Y-a.Location.Y)*Math.Cos(theta)/d1-(p2.Location.Y-a.Location.Y)/d2);
							gradient[ip1*3+1] += temp2;
							double temp3 = value*(1.0/d1)*((p1.Location.Z-a.Location.Z)*Math.Cos(theta)/d1-(p2.Location.Z-a.Location.Z)/d2);
							gradient[ip1*3+2] += temp3;

							// Gradient p2 term
							double temp4 = value*(1.0/d2)*((p2.Location.X-a.Location.X)*Math.Cos(theta)/d2-(p1.Location.X-a.Location.X)/d1);
							gradient[ip2*3] += temp4;
							double temp5 = value*(1.0/d2)*((p2.Location.Y-a.Location.Y)*Math.Cos(theta)/d2-(p1.Location.Y-a.Location.Y)/d1);
							gradient[ip2*3+1] += temp5;
							double temp6 = value*(1.0/d2)*((p2.Location.Z-a.Location.Z)*Math.Cos(theta)/d2-(p1.Location.Z-a.Location.Z)/d1);
							gradient[ip2*3+2] += temp6;

							// Gradient A term
							gradient[ia*3] += -temp1-temp4;
							gradient[ia*3+1] += -temp2-temp5;
							gradient[ia*3+2] += -temp3-temp6;

						}
					}
				}
			}

			if ( printDebugging )
				Console.WriteLine("Angle Energy:"+angleE);

			// Dihedral Terms
			double dihedralE = 0;
			foreach ( Bond b in hc.Bonds ) {
				Atom a1 = b.A1;
				Atom a2 = b.A2;
				foreach ( Atom a0 in hc.MoleculeGraph.Neighbors(a1) ) {
					// The walk a0-a1-a2-a3 follows each bond in its stored direction only.
					// Skipping the back-step keeps a0 and a3 off the central bond.
					if ( a0.PermID == a2.PermID ) continue;
					foreach ( Atom a3 in hc.MoleculeGraph.Neighbors(a2) ) {
						if ( a3.PermID == a1.PermID ) continue;

						double dihedral = MoreMath.DihedralAngle(a0.Location, a1.Location, a2.Location, a3.Location);

						// Dihedrals are stored in a series of values starting at 0 to some number of fuctions being summed
						for ( int i=0; i<DihedralTerms(a0, a1, a2, a3); i++ ) {
							double vn = DihedralForceConstant(a0, a1, a2, a3, i);
							double n = DihedralBondPeriodicity(a0, a1, a2, a3, i);
							double gamma = PhaseShift(a0, a1, a2, a3, i);

							if ( double.IsNaN(vn) || double.IsNaN(n) || double.IsNaN(gamma) ) {
								Console.WriteLine("NaN Dihedral:"+vn+","+n+","+gamma);
								if ( double.IsNaN(vn) )
									errorString += "No Dihedral Force Constant in Force Field for "+a0.Symbol+","+a1.Symbol+","+a3.Symbol+","+a2.Symbol+"\r\n";
								if ( double.IsNaN(n) )
									errorString += "No Dihedral Bond Periodicity in Force Field for "+a0.Symbol+","+a1.Symbol+","+a3.Symbol+","+a2.Symbol+"\r\n";
								if ( double.IsNaN(gamma) )
									errorString += "No Phase Shift in Force Field for "+a0.Symbol+","+a1.Symbol+","+a3.Symbol+","+a2.Symbol+"\r\n";
								continue;
							}

							// E = Vn(1 + cos(nφ − γ)), summed over every term listed for this set
							// of four atoms.
							result += vn * (1.0+Math.Cos(n*dihedral-gamma));
							dihedralE += vn * (1.0+Math.Cos(n*dihedral-gamma));

							// Gradient calculations
							if ( gradientRequired ) {
								double value = -vn * n * Math.Sin( n * dihedral - gamma );

								Wvec Rij = b.A2.Location-b.A1.Location;
								Wvec Rkj = a3.Location-b.A2.Location;
								Wvec Rik = a0.Location-b.A1.Location;

								Wvec RijXRkj = Rkj.Cross( Rij );
								Wvec RklXRkj = Rik.Cross( Rij );
								
								double dT_drI_temp1 = Rij.Length()/RijXRkj.Length2();
								double dT_drK_temp1 = Rij.Length()/RklXRkj.Length2();
								double dT_drI = Rkj.Dot(Rij)/(RijXRkj.Length2()*Rij.Length());
								double dT_drK = Rik.Dot(Rij)/(RklXRkj.Length2()*Rij.Length());

								int iI = hc.Atoms.IndexOf(a0);
								int iJ = hc.Atoms.IndexOf(b.A1);
								int iK = hc.Atoms.IndexOf(b.A2);
								int iL = hc.Atoms.IndexOf(a3);

								gradient[iL*3] += -1*value*dT_drI_temp1*RijXRkj.X;
								gradient[iL*3+1] += -1*value*dT_drI_temp1*RijXRkj.Y;
								gradient[iL*3+2] += -1*value*dT_drI_temp1*RijXRkj.Z;

								gradient[iK*3] += value*( (dT_drI_temp1+dT_drI)*RijXRkj.X-dT_drK*RklXRkj.X );
								gradient[iK*3+1] += value*( (dT_drI_temp1+dT_drI)*RijXRkj.Y-dT_drK*RklXRkj.Y );
								gradient[iK*3+2] += value*( (dT_drI_temp1+dT_drI)*RijXRkj.Z-dT_drK*RklXRkj.Z );

								gradient[iJ*3] += value*( (dT_drK-dT_drK_temp1)*RklXRkj.X-dT_drI*RijXRkj.X );
								gradient[iJ*3+1] += value*( (dT_drK-dT_drK_temp1)*RklXRkj.Y-dT_drI*RijXRkj.Y );
								gradient[iJ*3+2] += value*( (dT_drK-dT_drK_temp1)*RklXRkj.Z-dT_drI*RijXRkj.Z );

								gradient[iI*3] += value*dT_drK_temp1*RklXRkj.X;
								gradient[iI*3+1] += value*dT_drK_temp1*RklXRkj.Y;
								gradient[iI*3+2] += value*dT_drK_temp1*RklXRkj.Z;
							}
						}
					}
				}
			}

			if ( printDebugging )
				Console.WriteLine("Dihedral Energy:"+dihedralE);

			// Improper Dihedral Terms
			double improperDihedralE = 0;
			foreach ( Atom a in hc.Atoms ) {
				ArrayList partners = hc.MoleculeGraph.Neighbors(a);
				// Only atoms with exactly three neighbours get an improper term. The neighbour
				// order from the graph decides which atom is third in the angle.
				if ( partners.Count != 3 ) continue;
				Atom a0 = (Atom) partners[0];
				Atom a1 = (Atom) partners[1];
				Atom a2 = (Atom) partners[2];
				if ( ImproperDihedralData(a, a0, a1, a2) == null )
					continue;

				double dihedral = MoreMath.ImproperDihedralAngle(a0.Location, a1.Location, a.Location, a2.Location);
				double vn = ImproperDihedralForceConstant(a0, a1, a, a2);
				double n = ImproperDihedralBondPeriodicity(a0, a1, a, a2);
				double gamma = ImproperPhaseShift(a0, a1, a, a2);

				if ( double.IsNaN(vn) || double.IsNaN(n) || double.IsNaN(gamma) ) {
					Console.WriteLine("NaN Dihedral:"+vn+","+n+","+gamma);
					if ( double.IsNaN(vn) )
						errorString += "No Improper Dihedral Force Constant in Force Field for "+a0.Symbol+","+a1.Symbol+","+a.Symbol+","+a2.Symbol+"\r\n";
					if ( double.IsNaN(n) )
						errorString += "No Improper Dihedral Bond Periodicity in Force Field for "+a0.Symbol+","+a1.Symbol+","+a.Symbol+","+a2.Symbol+"\r\n";
					if ( double.IsNaN(gamma) )
						errorString += "No Improper Phase Shift in Force Field for "+a0.Symbol+","+a1.Symbol+","+a.Symbol+","+a2.Symbol+"\r\n";
					continue;
				}

				// Hack so we can use Zero as a greedy approximation to trans
				if ( n==0 ) {
					result += vn * Math.Pow( dihedral-gamma, 2.0 );
					improperDihedralE += vn * Math.Pow( dihedral-gamma, 2.0 );
				}
				else {
					result += vn * (1.0+Math.Cos(n*dihedral-gamma));
					improperDihedralE += vn * (1.0+Math.Cos(n*dihedral-gamma));
					// Gradient calculations
					if ( gradientRequired ) {
						double value = -vn * n * Math.Sin( n * dihedral - gamma );

						Wvec Rij = a2.Location-a.Location;
						Wvec Rkj = a1.Location-a2.Location;
						Wvec Rik = a0.Location-a.Location;

						Wvec RijXRkj = Rkj.Cross( Rij );
						Wvec RklXRkj = Rik.Cross( Rij );
								
						double dT_drI_temp1 = Rij.Length()/RijXRkj.Length2();
						double dT_drK_temp1 = Rij.Length()/RklXRkj.Length2();
						double dT_drI = Rkj.Dot(Rij)/(RijXRkj.Length2()*Rij.Length());
						double dT_drK = Rik.Dot(Rij)/(RklXRkj.Length2()*Rij.Length());

						int iI = hc.Atoms.IndexOf(a0);
						int iJ = hc.Atoms.IndexOf(a);
						int iK = hc.Atoms.IndexOf(a2);
						int iL = hc.Atoms.IndexOf(a1);

						gradient[iL*3] += -1*value*dT_drI_temp1*RijXRkj.X;
						gradient[iL*3+1] += -1*value*dT_drI_temp1*RijXRkj.Y;
						gradient[iL*3+2] += -1*value*dT_drI_temp1*RijXRkj.Z;

						gradient[iK*3] += value*( (dT_drI_temp1+dT_drI)*RijXRkj.X-dT_drK*RklXRkj.X );
						gradient[iK*3+1] += value*( (dT_drI_temp1+dT_drI)*RijXRkj.Y-dT_drK*RklXRkj.Y );
						gradient[iK*3+2] += value*( (dT_drI_temp1+dT_drI)*RijXRkj.Z-dT_drK*RklXRkj.Z );

						gradient[iJ*3] += value*( (dT_drK-dT_drK_temp1)*RklXRkj.X-dT_drI*RijXRkj.X );
						gradient[iJ*3+1] += value*( (dT_drK-dT_drK_temp1)*RklXRkj.Y-dT_drI*RijXRkj.Y );
						gradient[iJ*3+2] += value*( (dT_drK-dT_drK_temp1)*RklXRkj.Z-dT_drI*RijXRkj.Z );

						gradient[iI*3] += value*dT_drK_temp1*RklXRkj.X;
						gradient[iI*3+1] += value*dT_drK_temp1*RklXRkj.Y;
						gradient[iI*3+2] += value*dT_drK_temp1*RklXRkj.Z;
					}
				}
			}

			if ( printDebugging )
				Console.WriteLine("Improper Dihedral Energy:"+improperDihedralE);

			// 6-12 Potential & Electrostatics for Pairs of Atoms
			//  Everything in this molecule which is more than 2 atoms away from each other
			double nonbond = 0;
			foreach ( Atom i in hc.Atoms ) {
				foreach ( Atom j in hc.Atoms ) {
					// Each unordered pair is taken once, ordered by PermID.
					if ( i.PermID>=j.PermID ) continue;
					// Pairs that are one or two bonds apart are left out, since bonds and angles
					// already cover them. Pairs three bonds apart are included.
					if ( hc.MoleculeGraph.Distance(i,j) < 3 ) continue;

					double r = MoreMath.Distance(i.Location, j.Location);
					// Atoms at the same point would divide by zero, so the pair is skipped.
					if ( r==0 ) continue;

					double termI = Electrostatic(i);
					double termJ = Electrostatic(j);
					double eps = EffectiveDialectricConstant();

					// Used for 6-12 and as well as gradient energy calcs
					double r_ij = HardSphereRadius(i,j);
					double wel_del = WellDepth(i,j);
					if ( double.IsNaN(termI) || double.IsNaN(termJ) || double.IsNaN(eps) || double.IsNaN(r_ij) || double.IsNaN(wel_del) ) {
						Console.WriteLine("NaN 6/12:"+r+","+r_ij+","+termI+","+termJ+","+eps);
						if ( double.IsNaN(termI) )
							errorString += "No Electrostatic Term in Force Field for "+i.Symbol+"\r\n";
						if ( double.IsNaN(termJ) )
							errorString += "No Electrostatic Term in Force Field for "+j.Symbol+"\r\n";
						if ( double.IsNaN(r_ij) )
							errorString += "No Hard Sphere Radius in Force Field for "+i.Symbol+","+j.Symbol+"\r\n";
						if ( double.IsNaN(wel_del) )
							errorString += "No Well Depth in Force Field for "+i.Symbol+","+j.Symbol+"\r\n";
						continue;
					}

					// 6-12 Potential
					double sixtwelve = wel_del*
						( Math.Pow( r_ij/r , 12.0 ) - 2*Math.Pow( r_ij/r , 6.0 ) );
					// Electrostatic interaction Potential
					double electro = termI*termJ/(eps*r);

					result += sixtwelve + electro;
					nonbond += sixtwelve + electro;

					// Gradient calculations
					if ( gradientRequired ) {
						// Electrostatic always returns 0, so the electrostatic part is zero at
						// present.
						double K = -termI*termJ/eps; // K is a constant in the electro interaction
						// This value is (1/r)·dE/dr. It is multiplied by the coordinate
						// differences, with opposite signs for i and j.
						double value = 12*wel_del/(r*r)*( Math.Pow(r_ij/r,6) - Math.Pow(r_ij/r,12) )
							+ K/Math.Pow(r,3);

						int ii = hc.Atoms.IndexOf(i);
						int ij = hc.Atoms.IndexOf(j);

						gradient[ii*3] += value*(i.Location.X-j.Location.X);
						gradient[ii*3+1] += value*(i.Location.Y-j.Location.Y);
						gradient[ii*3+2] += value*(i.Location.Z-j.Location.Z);

						gradient[ij*3] += value*(j.Location.X-i.Location.X);
						gradient[ij*3+1] += value*(j.Location.Y-i.Location.Y);
						gradient[ij*3+2] += value*(j.Location.Z-i.Location.Z);
					}
				}
			}

			if ( printDebugging )
				Console.WriteLine("Nonbond:"+nonbond);


			return result;
		}

		/*
		 *  Method to test the empearical gradient against the analytic gradient
		 *   for errors in grading
		 */
		protected void EmpericalGradient(ref double[] gradient, Molecule hc, double energy) {
			double[] analytic = new double[gradient.Length];
			Array.Copy(gradient, analytic, gradient.Length);

			// A forward difference with step 1e-10. Each coordinate is nudged, the energy is
			// recomputed with no gradient, and the nudge is undone.
			double change = 0.0000000001;

			for ( int i=0; i<gradient.Length; i++ ) {
				gradient[i] = 0;
				((Atom)hc.Atoms[i/3]).Location += new Wvec( (i%3==0?change:0), (i%3==1?change:0), (i%3==2?change:0) );
				double newEnergy = CalculateEnergy(hc);
				gradient[i] = (newEnergy - energy) / change;
				((Atom)hc.Atoms[i/3]).Location -= new Wvec( (i%3==0?change:0), (i%3==1?change:0), (i%3==2?change:0) );
			}

			for ( int i=0; i<gradient.Length; i++ ) {
				// Components that differ by more than 0.01 are only logged. The gradient that is
				// passed in is left holding the numerical values.
				if ( !MoreMath.Zero(gradient[i]-analytic[i], 0.01) )
					Console.WriteLine("Gradient Error: "+gradient[i]+" "+analytic[i]+" "+i);
			}
		}

		public static bool printDebugging = false;

		private static ForceField ff = null;
		public bool USE_EMPERICAL_GRADIENT = false;

	}
}
