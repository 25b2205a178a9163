using System.IO;
using Basics;
using System.Collections.Generic;
using System;

namespace MMCore {
	/// <summary>
	/// An AtomTyper is an atom typing system a la the MM3 (and presumably MM4) atom typing
	/// scheme.
	/// 
	/// It is the only object with knowledge about what file formats are being used
	/// and will hide that knowledge.
	/// </summary>
	public class AtomTyper {
		/// <summary>
		/// Returns a Singleton instance of the AtomTyper using the default MM3 parameter
		/// set.
		/// </summary>
		public static AtomTyper Instance {
			get {
				// Created under a lock and published only once it is filled, so a second thread
				// never types against a half-read table.
				lock ( typeof(AtomTyper) ) {
				if ( at == null ) {
					AtomTyper typer = new AtomTyper();
					System.Resources.ResourceManager rm = new
						System.Resources.ResourceManager(typeof(GAFF));
					// The parameter text is loaded from resources next to the GAFF type, under the
					// name held in AMBER_PARAMETERS.
					string file = (string)rm.GetObject(AMBER_PARAMETERS);
					StringReader sr = new StringReader(file);
					typer.ReadFile(sr);
					rm.ReleaseAllResources();
					at = typer;
				}
				}
				return at;
			}
		}

		private static AtomTyper at = null;

		// The resource that refers to the Amber parameters from which
		// we'll get our atomtyping information. Change this to use a
		// different parameter set.
		private static string AMBER_PARAMETERS = "AtomType";

		/// <summary>
		/// A Record in the atom typer that is a wildcard.
		/// </summary>
		protected struct WildcardRecord {
			/// <summary>
			/// The symbol for this wildcard.
			/// </summary>
			public string wildcard;

			/// <summary>
			/// The list of elements that this wildcard can be.
			/// </summary>
			public string[] equivalencies;
		}

		/// <summary>
		/// The collection of WildcardRecords that are used by this atom typer.
		/// </summary>
		List<WildcardRecord> wildcards;

		/// <summary>
		/// An internal representation of the atomtype records.
		/// </summary>
		protected struct AtomTypeRecord {
			/// <summary>
			/// The symbol for this atomtype.
			/// </summary>
			public AtomSymbol symbol;

			/// <summary>
			/// An optional residue string that indicates the type that
			/// this atom needs to be than an atom block to be labelled
			/// with this symbol.
			/// </summary>
			public string residue;

			/// <summary>
			/// An optional atomic number that indicates the type that
			/// this atom needs to be than an atom block to be labelled
			/// with this symbol.
			/// 
			/// A value of -1 indicates that the atomic number isn't
			/// important to determining what atom type this atom needs to be.
			/// </summary>
			public int atomicNumber;

			/// <summary>
			/// An optional number that represents the number of attached
			/// atoms necessary to be of the type symbolized by this record.
			/// 
			/// If there's a value less than zero, this is ignored.
			/// </summary>
			public int attachedAtoms;

			/// <summary>
			/// Number of attached hydrogens necessary to be of the type
			/// symbolized by this object.
			/// 
			/// If there's a value of less than zero, this is ignored.
			/// </summary>
			public int attachedHydrogens;

			/// <summary>
			/// A value which indicates the number of attached electron withdrawl
			/// atoms necessary to be of the type symbolized by this object.
			/// 
			/// If there's a value less than zero, this is ignored.
			/// </summary>
			public int attachedElectronWithdrawlAtoms;

			/// <summary>
			/// Indicates the atomic properties that are necessary to be
			/// atomObject is of the type symbolized by this object.
			/// 
			/// This is a string made up of the array of what properties atomObject
			/// must have to be of the type symbolized by this object. That
			/// string can contain ']' as an indicate that all properties
			/// are combined with an 'or' operator. If we are parsing a string,
			/// assume that an omitted ']' means ']' + ']'.
			/// </summary>
			public string atomicProperty;

			/// <summary>
			/// Indicates the chemical environment that atomObject must be in
			/// to be of the type symbolized by this object.
			/// 
			/// This is a string of the following form:
			///      ([wildcard|atomicNumber],)[ ["atoms in the environment"'],]
			/// Due to the sometimes self-reflexive nature of the chemical environments,
			/// there's little need for a recursive description of them. However,
			/// in interests of generality, the definition of this object
			/// makes them recursive if it becomes necessary and all that needs
			/// to be done is to parse ChemicalEnvironments. I doubt this will
			/// be necessary.
			/// </summary>
			public string chemicalEnvironment;
		}

		/// <summary>
		/// The collection of AtomType records that are used by this atom typer.
		/// </summary>
		private List<AtomTypeRecord> atomtypes;

		/// <summary>
		/// Constructs a fresh, and empty, AtomTyper.
		/// </summary>
		public AtomTyper() {
			wildcards = new List<WildcardRecord>();
			atomtypes = new List<AtomTypeRecord>();
		}

		/// <summary>
		/// Indicate that the Atom Typing scheme should read the file that's
		/// pointed to and add it to its collection of atom typing information.
		/// 
		/// This is how new MM schemes are to be implemented.
		/// </summary>
		/// <param name="inputFile">The file to read in and add to the atom
		/// typing information.</param>
		public void ReadFile(Stream inputFile) {
			StreamReader sr = new StreamReader(inputFile);
			ReadFile(sr);
		}

		/// <summary>
		/// Indicate that the Atom Typing scheme should read the file that's
		/// pointed to and add it to its collection of atom typing information.
		/// 
		/// This is how new MM schemes are to be implemented.
		/// </summary>
		/// <param name="reader">The file to read in and add to the atom
		/// typing information.</param>
		public void ReadFile(TextReader reader) {
			int currentLine = 0;
			string line = reader.ReadLine();
			currentLine++;
			char[] delimList = " \t\n\r".ToCharArray();
			while ( line != null ) {
				// Tokens split on spaces, tabs and line breaks; lines whose first token is neither
				// WILDATOM nor ATD are skipped.
				List<string> splitUp = StringUtils.Tokenize(line, delimList);
				if ( splitUp.Count == 0) { // Blank line
				} else if ( splitUp[0].Equals("WILDATOM") ) {
					WildcardRecord rec = new WildcardRecord();
					// A WILDATOM line with no name throws here; one with only a name yields an
					// empty equivalency list, which matches no atomic number.
					rec.wildcard = splitUp[1];
					rec.equivalencies = new string[splitUp.Count - 2];
					for ( int i = 2; i < splitUp.Count; i++ ) {
						rec.equivalencies[i-2] = splitUp[i];
					}
					wildcards.Add(rec);
				} else if ( splitUp[0].Equals("ATD") ) {
					AtomTypeRecord rec = new AtomTypeRecord();
					rec.symbol = AtomSymbolUtils.ParseSymbol(splitUp[1]);
					bool wildcarded = false;
					// Columns 2 to 8 hold residue, atomic number, attached atoms, attached
					// hydrogens, electron-withdrawing atoms, atomic property and chemical
					// environment; short lines fill the rest with "*".
					for ( int i = 2; i < 9; i++ ) {
						string tmp = (i<splitUp.Count)?splitUp[i]:"*";
						// Once "&" appears, this column and every later one are treated as
						// wildcards.
						if ( tmp.Equals("&") ) {
							wildcarded = true;
						}
						// Wildcard string fields become "" and numeric ones -1, the values
						// TypeAtom treats as "ignore this test".
						bool wild = (wildcarded || tmp.Equals("*"));
						switch (i) {
							case (2):
								if (wild) {
									rec.residue = "";
								} else {
									rec.residue = tmp;
								}
								break;
							case (3):
								if (wild) {
									rec.atomicNumber = -1;
								} else {
									// A non-numeric, non-wildcard entry makes int.Parse throw and
									// stops the whole read.
									rec.atomicNumber = int.Parse(tmp);
								}
								break;
							case (4):
								if (wild) {
									rec.attachedAtoms = -1;
								} else {
									rec.attachedAtoms = int.Parse(tmp);
								}
								break;
							case (5):
								if (wild) {
									rec.attachedHydrogens = -1;
								} else {
									rec.attachedHydrogens = int.Parse(tmp);
								}
								break;
							case (6):
								if (wild) {
									rec.attachedElectronWithdrawlAtoms = -1;
								} else {
									rec.attachedElectronWithdrawlAtoms = int.Parse(tmp);
								}
								break;
							case (7):
								if (wild) {
									rec.atomicProperty = "";
								} else {
									rec.atomicProperty = tmp;
								}
								break;
							case (8):
								if (wild) {
									rec.chemicalEnvironment = "";
								} else {
									rec.chemicalEnvironment = tmp;
								}
								break;
						}
					}
					atomtypes.Add(rec);
				}
				line = reader.ReadLine();
				currentLine++;
			}
		}

		/// <summary>
		/// Returns the atom symbol that best matches the symbol described
		/// by knownInformation, or the empty-ish atom symbol if there's no
		/// good match.
		/// </summary>
		/// <param name="knownInformation">The atom information record with which we want
		/// to find an atom type.</param>
		/// <returns>The atom symbol of the atom type for knownInformation</returns>
		public AtomSymbol TypeAtom(AtomType.AtomInformationRecord knownInformation) {
			// Records are tried in file order and the first that passes every test wins, so more
			// specific entries must come before general ones.
			foreach ( AtomTypeRecord rec in atomtypes ) {
				if ( rec.atomicNumber != -1 && rec.atomicNumber != knownInformation.AtomicNumber() ) {
					continue;
				}
				if ( rec.residue != null && rec.residue != ""
					&& !ResidueMatch(rec.residue, knownInformation) ) {
					continue;
				}
				if ( rec.attachedAtoms != -1 && rec.attachedAtoms != knownInformation.AttachedAtoms() ) {
					continue;
				}
				if ( rec.attachedHydrogens != -1 && rec.attachedHydrogens != knownInformation.AttachedHydrogens() ) {
					continue;
				}
				if ( rec.attachedElectronWithdrawlAtoms != -1
					&& rec.attachedElectronWithdrawlAtoms != knownInformation.AttachedElectronWithdrawlAtoms() ) {
					continue;
				}
				if ( rec.atomicProperty != null && rec.atomicProperty != "" && !AtomicPropertyMatch(rec.atomicProperty, knownInformation) ) {
					continue;
				}
				if ( rec.chemicalEnvironment != null && rec.chemicalEnvironment != ""
					&& !ChemicalEnvironmentMatch(rec.chemicalEnvironment, knownInformation) ) {
					continue;
				}
				return rec.symbol;
			}
			// UNKNOWN is returned when no record matches.
			return AtomSymbol.UNKNOWN;
		}

		/// <summary>
		/// Returns true if residue is the same as the residue indicated by info;
		/// behavior if info is a wildcard is undefined.
		/// </summary>
		/// <param name="residue">The string that indicates a residue</param>
		/// <param name="info">The atom information for which to test the residue information</param>
		/// <returns>True if the residue string matches the residue of info or info is wildcarded.</returns>
		protected bool ResidueMatch(string residue, AtomType.AtomInformationRecord info) {
			// Residues are not checked; every residue matches.
			return true;
		}

		/// <summary>
		/// Returns true iff atomicProperty's specification matches the properties
		/// enumerated in info as the atom's properties.
		/// </summary>
		/// <param name="atomicProperty">The string that indicates a set of atomic properties</param>
		/// <param name="info">The atom information for which to test the atomic properties.</param>
		protected bool AtomicPropertyMatch(string atomicProperty, AtomType.AtomInformationRecord info) {
			char[] delim = "[],".ToCharArray();
			char[] bondSplitter = ".".ToCharArray();
			// Bracket and comma characters split the groups; every group must match (and), while
			// dot-separated names inside a group are alternatives (or).
			List<string> tokens = StringUtils.Tokenize(atomicProperty, delim);
			foreach ( string s in tokens ) {
				if ( s == "[" || s == "]" ) {
					continue;
				}
				List<string> props = StringUtils.Tokenize(s, bondSplitter);
				bool found = false;
				foreach ( string prop in props ) {
					bool has;
					// A leading digit asks for that exact property count: "2RG5" needs exactly 2
					// of RG5, while "RG5" needs at least 1. Only the first character counts as the
					// number.
					if ( char.IsDigit(prop[0]) ) {
						// An unknown property name never matches, so a misspelt name makes its
						// whole group fail.
						has = (AtomType.AtomicPropertyUtils.ParsePropertyElement(prop.Substring(1)) != AtomType.AtomicPropertyElement.UNKNOWN)
							&& ( info.AtomicProperty(AtomType.AtomicPropertyUtils.ParsePropertyElement(prop.Substring(1)))
								== int.Parse(prop.Substring(0, 1)));
					} else {
						has = (AtomType.AtomicPropertyUtils.ParsePropertyElement(prop) != AtomType.AtomicPropertyElement.UNKNOWN)
							&& ( info.AtomicProperty(AtomType.AtomicPropertyUtils.ParsePropertyElement(prop))
								>= 1);
					}
					if ( has ) {
						found = true;
						break;
					}
				}
				if ( !found )
					return false;
			}
			// An empty property string has no groups and so matches.
			return true;
		}

		/// <summary>
		/// Returns true iff chemicalEnvironment's specification matches the properties
		/// enumerated in info as the atom's environment.
		/// </summary>
		/// The format of the chemicalEnvironment string is listed in the description of
		/// the chemicalEnvironment member in AtomTypeRecord.
		/// <param name="chemicalEnvironment">The string that indicates a set of atomic properties</param>
		/// <param name="info">The atom information for which to test the atomic properties</param>
		protected bool ChemicalEnvironmentMatch(string chemicalEnvironment, AtomType.AtomInformationRecord info) {
			// Remove outer parentheses.
			chemicalEnvironment = chemicalEnvironment.Substring(1, chemicalEnvironment.Length - 2);
			// Entries are split on commas not nested inside brackets or parentheses; each entry is
			// matched against one neighbour.
			List<string> environment = StringUtils.Tokenize(chemicalEnvironment, ",".ToCharArray(), "([", ")]");
			// Each ordering of neighbours of length equal to the entry count is tried; the first
			// ordering where every entry passes returns true.
			foreach ( IEnumerable<AtomType.AtomInformationRecord> permutation
					in PermuteUtils.Permute(info.Neighbors(), environment.Count) ) {
				// This variable is merely a means of saving work in case we're iterating
				// over the list of permutations unnecessarily.
				IEnumerator<AtomType.AtomInformationRecord> e = permutation.GetEnumerator();
				e.MoveNext();
				bool some = false;
				foreach ( string elementary in environment ) {
					AtomType.AtomInformationRecord n = e.Current;
					// Running out of neighbours ends this ordering's check without rejecting it,
					// so fewer neighbours than entries can still match.
					if ( n == null ) {
						// The list of neighbors is null-terminated; running out
						// of neighbors ends the check of this permutation
						// without rejecting it.
						break;
					}
					e.MoveNext();

					// This gets the list of atomic symbols indicated by whatever
					// the reference was; look at MatchingAtomicNumbers for
					// what's specifiable.
					int i = 0;
					// The leading non-digit text is the element or wildcard name, e.g. "C3[SB']"
					// gives "C".
					while ( i < elementary.Length && !char.IsDigit(elementary[i]) ) {
						i++;
					}
					string element = elementary.Substring(0, i);
					if ( !MatchingAtomicNumbers(element).Contains(n.AtomicNumber()) ) {
						some = true;
						break;
					}
					int count = i;
					i = 0;
					// Digits after the name give the neighbour's required own neighbour count;
					// "C3" needs exactly 3, while no digits skips this test.
					while ( count + i < elementary.Length && char.IsDigit(elementary[count + i]) ) {
						i++;
					}
					string countString = elementary.Substring(count, i);
					if ( countString != "" && int.Parse(countString) != n.Neighbors().Count ) {
						some = true;
						break;
					}
					count += i;
					i = 0;
					if ( count < elementary.Length && elementary[count] == '[' ) {
						// Cleanly parse the bonding information.
						int countEnd = elementary.IndexOf(']');
						List<string> bondInfoTokens = StringUtils.Tokenize(
							elementary.Substring(count + 1, countEnd - count - 1),
							",".ToCharArray());
						foreach ( string bond in bondInfoTokens ) {
							// A trailing apostrophe asks for the property on the bond from info to
							// n instead of on n itself.
							if ( bond.EndsWith("'") ) {
								/* Indicates that this has to be at least the corresponding
								 * bond order in order to match.
								 * 
								 * Bond must contain properties listed.
								 * 
								 */
								if ( !info.BondType(n).Contains(
										AtomType.AtomicPropertyUtils.ParsePropertyElement(bond.Substring(0,
											bond.Length - 1))) ) {
									some = true;
									break;
								}
							} else {
								// The neighbor itself must have the property.
								if ( n.AtomicProperty(
									AtomType.AtomicPropertyUtils.ParsePropertyElement(bond)) < 1 ) {
									some = true;
									break;
								}
							}
						}
						// Parsing resumes just after the bracket, where a nested environment may
						// follow.
						count = countEnd + 1;
					}
					if ( count < elementary.Length && elementary[count] == '(' ) {
						// Go down another level.
						int parenEnd = elementary.IndexOf(')');
						// The nested environment is checked against this neighbour's own
						// neighbours.
						bool b = ChemicalEnvironmentMatch(
							elementary.Substring(count, parenEnd - count + 1), n);
						if ( !b ) {
							some = true;
							break;
						}
					}
				}
				if ( !some ) {
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Gets a list of integers that correspond to the atomic numbers that count as
		/// element for a chemical environment.
		/// </summary>
		/// <param name="element">The element for which to find the atomic numbers.</param>
		/// <returns>The list of atomic numbers that count as element.</returns>
		protected List<int> MatchingAtomicNumbers(string element) {
			// Wildcards are looked up first and expand recursively, so a wildcard may name other
			// wildcards; a cycle among them never ends.
			foreach ( WildcardRecord rec in wildcards ) {
				if ( element == rec.wildcard ) {
					List<int> acl = new List<int>();
					foreach ( string s in rec.equivalencies ) {
						acl.AddRange(MatchingAtomicNumbers(s));
					}
					return acl;
				}
			}
			if ( element == "C" ) {
				List<int> acl = new List<int>();
				acl.Add(6);
				return acl;
			} else if ( element == "N" ) {
				List<int> acl = new List<int>();
				acl.Add(7);
				return acl;
			} else if ( element == "O" ) {
				List<int> acl = new List<int>();
				acl.Add(8);
				return acl;
			} else if ( element == "P" ) {
				List<int> acl = new List<int>();
				acl.Add(15);
				return acl;
			} else if ( element == "S" ) {
				List<int> acl = new List<int>();
				acl.Add(16);
				return acl;
			} else if ( element == "F" ) {
				List<int> acl = new List<int>();
				acl.Add(9);
				return acl;
			} else if ( element == "Cl" ) {
				List<int> acl = new List<int>();
				acl.Add(17);
				return acl;
			} else if ( element == "Br" ) {
				List<int> acl = new List<int>();
				acl.Add(35);
				return acl;
			} else if ( element == "I" ) {
				List<int> acl = new List<int>();
				acl.Add(53);
				return acl;
			} else {
				// Unknown names give an empty list, so such entries never match any neighbour.
				return new List<int>();
			}
		}
	}
}
