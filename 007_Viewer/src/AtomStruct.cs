namespace Viewer
{
	/// <summary>
	/// Passed across the managed/C boundary as the return value from IM3LibraryCalls.Molecule_GetAtom
	/// </summary>
	public struct AtomStruct
	{
		/// <summary>
		/// Field order and types set the layout read across the native boundary; keep them as they
		/// are.
		/// </summary>
		public float x, y, z;
		public int elementNumber;
		public int ID;
	};
}
