using System.Collections.Generic;
using System.Drawing;

namespace IM3Engine
{
    public class IM3Atom : MMCore.Atom
    {
        protected AtomSpecification originalSpecification;
        /// <summary>
        /// NaN in either coordinate marks an atom that was not explicitly drawn; see
        /// IsExplicitAtom.
        /// </summary>
        protected System.Drawing.PointF location2D = new PointF();
        /// <summary>
        /// Neighbours whose relative placement is tied to drawn stereochemistry. They are used when
        /// choosing the order atoms get built in.
        /// </summary>
        protected List<IM3Atom> neighborsWithStereochemistryCues = new List<IM3Atom>();
        protected int longestChainLength = 0;
        protected int longestRingSize = 0;
        protected int numNeighbors = 0;

        public AtomSpecification OriginalSpecification
        {
            get { return originalSpecification; }
            set { originalSpecification = value; }
        }

        public System.Drawing.PointF Location2D
        {
            get { return location2D; }
            set { location2D = value; }
        }

        public int LongestChainLength
        {
            get { return longestChainLength; }
            set { longestChainLength = value; }
        }

        public int LongestRingSize
        {
            get { return longestRingSize; }
            set { longestRingSize = value; }
        }

        public List<IM3Atom> NeighborsWithStereochemistryCues 
        { 
            get { return neighborsWithStereochemistryCues; }
        }

        public int NumNeighbors
        {
            get { return numNeighbors; }
            set { numNeighbors = value; }
        }

        public bool IsExplicitAtom()
        {
            // Atoms with a NaN 2D coordinate count as implicit. SortAtomsComparer builds explicit
            // atoms first.
            return !float.IsNaN(Location2D.X) && !float.IsNaN(Location2D.Y);
        }


        /// <summary>
        /// Gets a duplicate of the information in this atom. This should be used because atoms
        /// might have a 'life' outside the physical molecule or some state data record, and clone
        /// should copy all the important information into the new instance
        /// </summary>
        /// <returns>An atom object that has all the properties the orginal atom has</returns>
        public override MMCore.Atom Clone()
        {
            IM3Atom returnAtom = new IM3Atom();
            this.CloneInto(returnAtom);
            returnAtom.LongestChainLength = this.LongestChainLength;
            returnAtom.LongestRingSize = this.LongestRingSize;
            returnAtom.Location2D = new PointF(this.Location2D.X, this.Location2D.Y);
            // The list is copied so the clone can change it independently, but it still refers to
            // the original neighbour atoms, not to their clones.
            returnAtom.neighborsWithStereochemistryCues = new List<IM3Atom>(this.neighborsWithStereochemistryCues);
            returnAtom.numNeighbors = numNeighbors;
            // The specification is shared, not copied.
            returnAtom.originalSpecification = originalSpecification;
            return returnAtom;
        }


    }
}
