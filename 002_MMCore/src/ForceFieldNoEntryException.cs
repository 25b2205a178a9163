using System;

namespace MMCore {
	/// <summary>
	/// The force field has no parameters for a bond, angle or dihedral of a molecule.
	/// </summary>
	public class ForceFieldNoEntryException : Exception {
		public ForceFieldNoEntryException(string message) : base(message) {
		}
	}
}
