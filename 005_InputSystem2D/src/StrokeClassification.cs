using System.Collections.Generic;

namespace InputSystem2D
{
    public class StrokeClassification
    {
        public bool ischar = false;
        public bool isnum = false;
        public char c = ' '; // best char for current stroke
        public char o = ' '; // best alternative char for current stroke
        public Recognition rr = null; // classification result for current stroke
        public List<MoleculeGraph2D> nearbyMolecules = new List<MoleculeGraph2D>(); // molecules near current stroke
        public int[] ind = null; // image index

        /// <summary>
        /// True for anything outside 'a'..'z', so digits, spaces and symbols count as upper too;
        /// the default ' ' gives true.
        /// </summary>
        public bool isUpper
        {  
            get
            {
                // Inclusive range check: only 'a' through 'z' return false.
                if (!(c < 'a' || c > 'z'))
                    return false;
                return true;
            }
        }

    }
}
