using System.Collections;

namespace MMCore {
	/// <summary>
	/// Represents a bond between two atoms.
	/// </summary>
	/// <remarks>
	/// If we're having performance problems with lots of bonds, we
	/// could make bond an interface to bonds from one atom to multiple atoms
	/// in case we wanted to have to worry about only a tenth of the total number
	/// of bonds in a given molecule.
	/// </remarks>
	public class Bond {
		private Atom a1;
		private Atom a2;
		private int order;

		/// <summary>
		/// Gets or sets the first Atom involved in this bond.
		/// </summary>
		public Atom A1 {
			get {
				return a1;
			}
			set {
				a1 = value;
			}
		}

		/// <summary>
		/// Gets or sets the second Atom involved in this bond.
		/// </summary>
		public Atom A2 {
			get {
				return a2;
			}
			set {
				a2 = value;
			}
		}

		/// <summary>
		/// Gets or sets the order of the bond between atoms A1 and A2
		/// </summary>
		/// <remarks>
		/// Allows us to represent the essential ideas expressed in aspirin,
		/// to some extent, as well as let us handle valence (part of the MM3 algorithm).
		/// </remarks>
		public int Order {
			get {
				return order;
			}
			set {
				order = value;
			}
		}

		public override string ToString() {
			return string.Concat("{BOND A1:", A1, " A2:", A2, " Order:", Order, "}");
		}

		/// <summary>
		/// A null atomLookupTable makes the clone share the same Atom objects as this bond.
		/// </summary>
		public virtual Bond Clone(IDictionary atomLookupTable) {
			Bond bPrime = new Bond();
			CloneInto(bPrime, atomLookupTable);
			return bPrime;
		}

		/// <summary>
		/// With a table, each atom is replaced by its mapped copy; an atom missing from a Hashtable
		/// maps to null rather than throwing, so the clone may end up with a null end.
		/// </summary>
		protected void CloneInto(Bond bPrime, IDictionary atomLookupTable) {
			if ( atomLookupTable == null ) {
				bPrime.A1 = A1;
				bPrime.A2 = A2;
			} else {
				bPrime.A1 = (Atom)atomLookupTable[A1];
				bPrime.A2 = (Atom)atomLookupTable[A2];
			}
			// Order is copied as-is in both cases, so it is never remapped or checked.
			bPrime.Order = Order;
		}
	}
}
