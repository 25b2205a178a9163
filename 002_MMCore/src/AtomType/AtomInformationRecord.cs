using System.Collections.Generic;

namespace MMCore.AtomType {
	/// <summary>
	/// What the atom typer asks of an atom.
	/// </summary>
	public interface AtomInformationRecord {
		int AtomicNumber();
		int AttachedAtoms();
		int AttachedHydrogens();
		int AttachedElectronWithdrawlAtoms();
		/// <summary>
		/// The number of this atom's bonds that carry the tag.
		/// </summary>
		int AtomicProperty(AtomicPropertyElement element);
		List<AtomInformationRecord> Neighbors();
		/// <summary>
		/// The tags of the bond to that neighbour.
		/// </summary>
		List<AtomicPropertyElement> BondType(AtomInformationRecord neighbor);
	}

	public enum AtomicPropertyElement {
		UNKNOWN, pp3Ring, pp4Ring, pp5Ring, pp6Ring, pp7Ring, pp8Ring, pp9Ring, ppAromatic, ppRing, ppNonring,
		ppOutsideDoubleBond, ppAlternatingABAB, ppConjugatedSystem, ppSaturatedRing, ppUnsaturatedRing,
		ppB1, ppB2, ppB3, ppB4, ppB5, ppB6
	}
}
