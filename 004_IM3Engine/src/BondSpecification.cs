/*
 * Stores an immutable bond between two AtomSpecification objects: its order, its two end atoms and
 * a drawing style of NORMAL, WEDGE or DASH. It also memoizes whether the bond lies in a ring of 3
 * to 9 atoms.
 */
using System;

namespace IM3Engine
{
    public class BondSpecification
    {
        public enum BondType { NORMAL, WEDGE, DASH };

        protected int order;

        public int Order
        {
            get
            {
                return this.order;
            }
        }

        protected AtomSpecification a1;

        public AtomSpecification A1
        {
            get
            {
                return this.a1;
            }
        }

        protected AtomSpecification a2;

        public AtomSpecification A2
        {
            get
            {
                return this.a2;
            }
        }

        protected BondType type;

        public BondType Type
        {
            get
            {
                return type;
            }
        }

        public BondSpecification(int order, AtomSpecification a1, AtomSpecification a2, BondType type)
        {
            this.order = order;
            this.a1 = a1;
            this.a2 = a2;
            this.type = type;
        }

        #region Computing ring support
        /// <summary>
        /// Once inRingCached is set, later calls return inRingCache without searching again.
        /// </summary>
        protected bool inRingCached = false;

        protected bool inRingCache = false;

        public bool InRing()
        {
            if (this.inRingCached == false)
            {
                // Delegates to the ring search on the first atom, which tries ring sizes 3 through
                // 9 through this bond.
                this.inRingCache = this.a1.InRing(this);
                this.inRingCached = true;
            }

            return this.inRingCache;
        }
        #endregion
    }
}
