using Basics;

namespace MMCore {
	/// <summary>
	/// An atom of a 3D molecule: its GAFF type and its location. Atoms are compared by reference;
	/// the hash code is the PermID.
	/// </summary>
	public class Atom {
		private AtomSymbol symbol = AtomSymbol.UNKNOWN;
		private Wvec location = new Wvec();
		private int permID = Molecule.NextPermID();

		public AtomSymbol Symbol {
			get { return symbol; }
			set { symbol = value; }
		}

		public Wvec Location {
			get { return location; }
			set { location = value; }
		}

		public int PermID {
			get { return permID; }
		}

		/// <summary>
		/// The element of the atom's type.
		/// </summary>
		public int AtomicNumber {
			get { return AtomSymbolUtils.AtomicNumber(symbol); }
		}

		public virtual Atom Clone() {
			Atom a = new Atom();
			CloneInto(a);
			return a;
		}

		/// <summary>
		/// Copies the symbol and a copy of the location; the target keeps its own PermID.
		/// </summary>
		protected void CloneInto(Atom target) {
			target.Symbol = symbol;
			target.Location = new Wvec(location);
		}

		public override int GetHashCode() {
			return permID;
		}

		public override bool Equals(object obj) {
			return ReferenceEquals(this, obj);
		}

		public override string ToString() {
			return "{ATOM " + symbol + " " + permID + "}";
		}
	}
}
