using System.Collections;
using MMCore;

namespace IM3Engine
{
    /// <summary>
    /// This serves as an IM3 specific bond type that is just a regular bond with some added 
    /// data specific to IM3 methods. It is nearly identical to a chem3D bond
    /// </summary>
    public class IM3Bond : MMCore.Bond
    {
        /// <summary>
        /// This is the bond specification associated with this bond (i.e. reals knowledge about what
        /// kind of bond this bond is
        /// </summary>
        protected BondSpecification originalSpecification;

        /// <summary>
        /// <see cref="originalSpecification"/>
        /// </summary>
        public BondSpecification OriginalSpecification
        {
            get { return originalSpecification; }
            set { originalSpecification = value; }
        }

        /// <summary>
        /// Bonds start as NORMAL unless a type is assigned.
        /// </summary>
        private BondSpecification.BondType bondType = BondSpecification.BondType.NORMAL;

        public BondSpecification.BondType BondType
        {
            get { return bondType; }
            set { bondType = value; }
        }

        /// <summary>
        /// Copies all the information in this bond over into the bond specified in the 
        /// argument. Useful for getting derived classes to clone properly
        /// </summary>
        /// <param name="atomLookupTable">
        /// This is a lookup table that maps atoms in the original molecule to atoms in the
        /// cloned molecule. This table is created while the molecule is being cloned. One should
        /// ask this table for the atom this bond will be cloned to, rather than using the clone method
        /// of the atom objectd
        /// </param>
        public override Bond Clone(IDictionary atomLookupTable)
        {
            // Clone through the base so atoms are remapped via the lookup table, then copy the
            // IM3-specific fields. The specification is shared by reference, not copied.
            IM3Bond ret = new IM3Bond();
            base.CloneInto(ret, atomLookupTable);
            ret.BondType = bondType;
            ret.originalSpecification = originalSpecification;
            return ret;
        }

    }
}
