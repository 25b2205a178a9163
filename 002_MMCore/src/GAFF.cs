namespace MMCore {
	/// <summary>
	/// Holder of the embedded resource MMCore.GAFF.resources: the force field tables "ForceField"
	/// and "Auxillary_FF" and the typing rules "AtomType".
	/// </summary>
	class GAFF {
	}
}
