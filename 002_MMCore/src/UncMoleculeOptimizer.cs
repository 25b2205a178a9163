using Basics;

namespace MMCore {
	/// <summary>
	/// Minimises the force field energy of a molecule over its atom coordinates: x holds X, Y, Z of
	/// each atom in Atoms order, and every F and G writes x back into the atoms.
	/// </summary>
	public class UncMoleculeOptimizer : UnconstrainedOptimizer {
		/// <summary>
		/// Below every energy a molecule can reach, so the line searches never stop on it.
		/// </summary>
		private const double ENERGY_LOWER_BOUND = -1.0e10;

		protected Molecule m;

		public UncMoleculeOptimizer(UnconstrainedOptimizer.LineSearchMethod ls, Molecule m, object unused)
			: base(3 * m.Atoms.Count, ENERGY_LOWER_BOUND, 0, ls) {
			Molecule = m;
		}

		/// <summary>
		/// Setting a molecule (of the same atom count) loads its coordinates into x.
		/// </summary>
		public Molecule Molecule {
			get { return m; }
			set {
				m = value;
				for ( int i = 0; i < m.Atoms.Count; i++ ) {
					Wvec l = ((Atom)m.Atoms[i]).Location;
					x[3*i] = l.X;
					x[3*i+1] = l.Y;
					x[3*i+2] = l.Z;
				}
			}
		}

		protected void updateMolecule() {
			for ( int i = 0; i < m.Atoms.Count; i++ )
				((Atom)m.Atoms[i]).Location = new Wvec(x[3*i], x[3*i+1], x[3*i+2]);
		}

		public override void F() {
			updateMolecule();
			f = ForceField.Instance.CalculateEnergy(m);
		}

		public override void G() {
			updateMolecule();
			ForceField.Instance.CalculateEnergy(m, ref g);
		}
	}
}
