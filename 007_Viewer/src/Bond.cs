/*
 * Describes a bond by its two atom indices and its order, both as a plain struct for the managed/C
 * boundary and as a class with value equality.
 */
namespace Viewer
{
	/// <summary>
	/// Passed across the managed/C boundary as a bond description
	/// </summary>
	public struct BondStruct
	{
		public int atomIndex1, atomIndex2;
		public int order;
	};

    public class Bond
    {
        private int atomIndex1 = -1;
        public int AtomIndex1 { get { return atomIndex1; } set { atomIndex1 = value; } }

        private int atomIndex2 = -1;
        public int AtomIndex2 { get { return atomIndex2; } set { atomIndex2 = value; } }

        private int order = 1;
        public int Order { get { return order; } set { order = value; } }

        public Bond()
        {
            atomIndex1 = atomIndex2 = -1;
            order = 1;
        }

        public Bond(int atomIndex1, int atomIndex2, int order)
        {
            this.atomIndex1 = atomIndex1;
            this.atomIndex2 = atomIndex2;
            this.order = order;
        }

        /// <summary>
        /// Equality ignores Order and compares indices position by position, so (2,7) equals (2,7)
        /// with any order but not (7,2).
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
                return false;

            Bond b2 = (Bond)obj;
            return AtomIndex1 == b2.AtomIndex1 && AtomIndex2 == b2.AtomIndex2;
        }

        public override int GetHashCode()
        {
            // XOR matches Equals; (2,7) and (7,2) both hash to 5 yet still compare unequal.
            return AtomIndex1 ^ AtomIndex2;
        }
    }
}
