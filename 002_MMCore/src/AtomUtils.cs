using System;

namespace MMCore {
	/// <summary>
	/// Element symbols and valences by atomic number.
	/// </summary>
	public static class AtomUtils {
		private static readonly string[] NAMES = { "", "H", "He", "Li", "Be", "B", "C", "N", "O", "F", "Ne",
			"Na", "Mg", "Al", "Si", "P", "S", "Cl", "Ar", "K", "Ca", "Sc", "Ti", "V", "Cr", "Mn", "Fe", "Co",
			"Ni", "Cu", "Zn", "Ga", "Ge", "As", "Se", "Br", "Kr", "Rb", "Sr", "Y", "Zr", "Nb", "Mo", "Tc", "Ru",
			"Rh", "Pd", "Ag", "Cd", "In", "Sn", "Sb", "Te", "I", "Xe" };

		public static string AtomicNumberToName(int z) {
			return NAMES[z];
		}

		/// <summary>
		/// The atomic number of an element symbol, in any case; ArgumentException when unknown.
		/// </summary>
		public static int NameToAtomicNumber(string element) {
			for ( int z = 1; z < NAMES.Length; z++ )
				if ( string.Equals(NAMES[z], element.Trim(), StringComparison.OrdinalIgnoreCase) )
					return z;
			throw new ArgumentException("Unknown element " + element);
		}

		/// <summary>
		/// Valence electrons of the elements the program draws; -1 for any other.
		/// </summary>
		public static int AtomicNumberToValence(int z) {
			switch ( z ) {
				case 1: return 1;
				case 5: return 3;
				case 6: return 4;
				case 7: case 15: return 5;
				case 8: case 16: return 6;
				case 9: case 17: case 35: case 53: return 7;
			}
			return -1;
		}
	}
}
