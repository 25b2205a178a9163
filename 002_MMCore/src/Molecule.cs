using System.Collections;
using System.Threading;
using Basics;

namespace MMCore {
	/// <summary>
	/// A 3D molecule: ordered atoms and bonds, and a connectivity graph that the two lists keep in
	/// step as atoms and bonds are added to them.
	/// </summary>
	public class Molecule {
		private static int lastPermID = 0;

		/// <summary>
		/// A value no other molecule or atom had before; safe across threads.
		/// </summary>
		internal static int NextPermID() {
			return Interlocked.Increment(ref lastPermID);
		}

		private NotifyingArrayList atoms = new NotifyingArrayList();
		private NotifyingArrayList bonds = new NotifyingArrayList();
		private NodeGraph moleculeGraph = new NodeGraph();
		private int permID = NextPermID();

		public Molecule() {
			atoms.Changed += new ChangedEventHandler(atoms_Changed);
			bonds.Changed += new ChangedEventHandler(bonds_Changed);
		}

		public NotifyingArrayList Atoms {
			get { return atoms; }
		}

		public NotifyingArrayList Bonds {
			get { return bonds; }
		}

		/// <summary>
		/// Nodes are the atoms, edges the bonds.
		/// </summary>
		public NodeGraph MoleculeGraph {
			get { return moleculeGraph; }
		}

		public int PermID {
			get { return permID; }
		}

		private void atoms_Changed(object sender, UpdateType e, object changedObject) {
			if ( e == UpdateType.ADD )
				moleculeGraph.Add(changedObject);
		}

		private void bonds_Changed(object sender, UpdateType e, object changedObject) {
			if ( e == UpdateType.ADD )
				moleculeGraph.AddEdge(((Bond)changedObject).A1, ((Bond)changedObject).A2);
		}

		/// <summary>
		/// A deep copy with new PermIDs; atoms and bonds keep their order.
		/// </summary>
		public Molecule Clone() {
			Molecule copy = new Molecule();
			Hashtable table = new Hashtable();
			foreach ( Atom a in atoms ) {
				Atom aPrime = a.Clone();
				table[a] = aPrime;
				copy.Atoms.Add(aPrime);
			}
			foreach ( Bond b in bonds )
				copy.Bonds.Add(b.Clone(table));
			return copy;
		}

		/// <summary>
		/// The bond joining a and b in either order, else null.
		/// </summary>
		public Bond GetBond(Atom a, Atom b) {
			foreach ( Bond bond in bonds ) {
				if ( (bond.A1 == a && bond.A2 == b) || (bond.A1 == b && bond.A2 == a) )
					return bond;
			}
			return null;
		}
	}
}
