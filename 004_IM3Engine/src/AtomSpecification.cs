/*
 * Represents one atom of a MoleculeSpecification and answers the GAFF atom typer's questions about
 * it: its element, its neighbours and the character of each bond. Neighbours and neighbour bonds
 * come from scanning the parent's Bonds list. They are cached lazily, as are the per-neighbour
 * bond tags and the property counts; MoleculeSpecification calls ClearCache on every atom whenever
 * its atom or bond list changes. Ring questions are answered by MakePathOfLength, which enumerates
 * simple paths with a given atom count starting at this atom, and keeping the paths whose last
 * atom is bonded back to this one. BondType combines ring-size, ring-character and bond-order tags
 * for one neighbour, and AtomicProperty totals those tags over all neighbours. An atom with no
 * parent has no neighbours and is in no ring.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MMCore;
using MMCore.AtomType;

namespace IM3Engine
{
    /// <summary>
    /// Besides the typer interface, holds the element number and an optional drawing position;
    /// everything else is derived from the parent molecule's bonds.
    /// </summary>
    public class AtomSpecification : AtomInformationRecord
    {
        /// <summary>
        /// Exposed both through the AtomNumber property and the AtomicNumber() method of the typer
        /// interface.
        /// </summary>
        protected int atomicNumber;

        public int AtomNumber
        {
            get
            {
                return this.atomicNumber;
            }
        }

        /// <summary>
        /// Holds (NaN, NaN) when the atom was built without a position, as hydrogens added by
        /// AddImplicitHydrogens are.
        /// </summary>
        protected System.Drawing.PointF location2D;

        public PointF Location2D
        {
            get
            {
                return this.location2D;
            }
        }

        /// <summary>
        /// Set to the owning molecule when the atom is added to its Atoms list and to null when it
        /// is removed; without it Neighbors and NeighborBonds stay empty.
        /// </summary>
        internal MoleculeSpecification ParentSpec
        {
            set
            {
                this.parentSpec = value;
            }
        }

        protected MoleculeSpecification parentSpec = null;

        /// <summary>
        /// Null means not yet computed; every cache below is rebuilt on the next query after
        /// ClearCache.
        /// </summary>
        protected List<AtomInformationRecord> neighbors = null;

        protected List<BondSpecification> neighborBonds = null;

        /// <summary>
        /// Counts indexed by the integer value of AtomicPropertyElement, so each enum value must be
        /// below the number of enum names.
        /// </summary>
        protected int[] atomicProperties = null;

        // Cached bond properties per neighbor.
        protected Dictionary<AtomInformationRecord, List<AtomicPropertyElement>> bondType = null;

        public AtomSpecification(int atomicNumber, PointF location2D)
        {
            this.atomicNumber = atomicNumber;
            this.location2D = location2D;
        }

        public AtomSpecification(int atomicNumber)
        {
            this.atomicNumber = atomicNumber;
            this.location2D = new PointF(Single.NaN, Single.NaN);
        }

        /// <summary>
        /// Must run after any bond change, since neighbour lists, bond tags and counts all depend
        /// on the parent's bonds.
        /// </summary>
        internal void ClearCache()
        {
            this.neighbors = null;
            this.neighborBonds = null;
            bondType = null;
            atomicProperties = null;
        }

        #region GAFF Atom Typer Support [AtomInformationRecord]
        public int AtomicNumber()
        {
            return this.atomicNumber;
        }

        /// <summary>
        /// Counts only explicit bonded atoms; hydrogens that exist only as implicit valence are not
        /// included.
        /// </summary>
        public int AttachedAtoms()
        {
            return this.Neighbors().Count;
        }

        public int AttachedHydrogens()
        {
            List<AtomInformationRecord> neighbors = this.Neighbors();
            int hydrogens = 0;
            // The cast holds because Neighbors only ever stores the A1 or A2 of a
            // BondSpecification.
            foreach (AtomSpecification s in neighbors)
            {
                if (s.AtomNumber == 1) // Hydrogen
                {
                    hydrogens++;
                }
            }
            return hydrogens;
        }

        public int AttachedElectronWithdrawlAtoms()
        {
            List<AtomInformationRecord> neighbors = this.Neighbors();
            int EWAs = 0;
            foreach (AtomSpecification s in neighbors)
            {
                if ((s.AtomNumber == 7) || //Stickstoff, Sauerstoff, Fluor, Chlor, Brom
                    (s.AtomNumber == 8) ||
                    (s.AtomNumber == 9) ||
                    (s.AtomNumber == 17) ||
                    (s.AtomNumber == 35))
                {
                    EWAs++;
                }
            }
            return EWAs;
        }

        /// <summary>
        /// On first call, tallies every tag from BondType over all neighbours. For example, an atom
        /// with two bonds in one six-membered ring gets a pp6Ring count of 2. Later calls read the
        /// cached tally until ClearCache.
        /// </summary>
        public int AtomicProperty(AtomicPropertyElement element)
        {
            if (this.atomicProperties == null)
            {
                this.atomicProperties = new int[Enum.GetNames(typeof(AtomicPropertyElement)).Length];
                for (int i = 0; i < this.atomicProperties.Length; i++)
                    this.atomicProperties[i] = 0;

                foreach (AtomSpecification neighbor in this.Neighbors())
                {
                    List<AtomicPropertyElement> properties = this.BondType(neighbor);
                    foreach (AtomicPropertyElement property in properties)
                    {
                        this.atomicProperties[(int)property]++;
                    }
                }
            }

            return this.atomicProperties[(int)element];
        }

        /// <summary>
        /// Each bond touching this atom contributes its other end, so two bonds between the same
        /// pair would list that neighbour twice.
        /// </summary>
        public List<AtomInformationRecord> Neighbors()
        {
            if (this.neighbors == null)
            {
                this.neighbors = new List<AtomInformationRecord>();
                if (this.parentSpec != null)
                {
                    foreach (BondSpecification b in this.parentSpec.Bonds)
                    {
                        if ((b.A1 == this) || (b.A2 == this))
                        {
                            this.neighbors.Add(b.A1 == this ? b.A2 : b.A1);
                        }
                    }
                }
            }

            return this.neighbors;
        }

        /// <summary>
        /// Same scan as Neighbors, but keeps the bond objects themselves, in the parent's bond
        /// order.
        /// </summary>
        public List<BondSpecification> NeighborBonds()
        {
            if (this.neighborBonds == null)
            {
                this.neighborBonds = new List<BondSpecification>();
                if (this.parentSpec != null)
                {
                    foreach (BondSpecification b in this.parentSpec.Bonds)
                    {
                        if ((b.A1 == this) || (b.A2 == this))
                        {
                            this.neighborBonds.Add(b);
                        }
                    }
                }
            }

            return this.neighborBonds;
        }

        /// <summary>
        /// Returns the AtomicPropertyElements describing the bond between this
        /// atom and the neighbor given.
        /// </summary>
        /// <param name="neighbor">Bonded neighbor atom.</param>
        /// <returns>List of bond properties.</returns>
        public List<AtomicPropertyElement> BondType(AtomInformationRecord neighbor)
        {

            // The dictionary is keyed by neighbour, so each bond's tags are computed once per atom
            // and then reused by AtomicProperty.
            if (this.bondType == null)
            {
                this.bondType = new Dictionary<AtomInformationRecord, List<AtomicPropertyElement>>();
            }
            if (!this.bondType.ContainsKey(neighbor))
            {
                // The neighbour must be an AtomSpecification bonded to this atom; the bond lookup
                // further down relies on it.
                AtomSpecification n = (AtomSpecification)neighbor;
                List<AtomicPropertyElement> property = new List<AtomicPropertyElement>();
                List<List<AtomSpecification>> rings = new List<List<AtomSpecification>>();
                // Each call returns every ring of that atom count that runs through the bond to n;
                // all found rings are gathered for the ring-character tests below.
                List<List<AtomSpecification>> candidate = this.RingsOfSize(3, n);
                if (candidate.Count > 0)
                {
                    property.Add(AtomicPropertyElement.pp3Ring);
                    rings.AddRange(candidate);
                }
                candidate = this.RingsOfSize(4, n);
                if (candidate.Count > 0)
                {
                    property.Add(AtomicPropertyElement.pp4Ring);
                    rings.AddRange(candidate);
                }
                candidate = this.RingsOfSize(5, n);
                if (candidate.Count > 0)
                {
                    property.Add(AtomicPropertyElement.pp5Ring);
                    rings.AddRange(candidate);
                }
                candidate = this.RingsOfSize(6, n);
                if (candidate.Count > 0)
                {
                    property.Add(AtomicPropertyElement.pp6Ring);
                    rings.AddRange(candidate);
                }
                candidate = this.RingsOfSize(7, n);
                if (candidate.Count > 0)
                {
                    property.Add(AtomicPropertyElement.pp7Ring);
                    rings.AddRange(candidate);
                }
                candidate = this.RingsOfSize(8, n);
                if (candidate.Count > 0)
                {
                    property.Add(AtomicPropertyElement.pp8Ring);
                    rings.AddRange(candidate);
                }
                // A 9-membered ring through this bond gets its size tag.
                candidate = this.RingsOfSize(9, n);
                if (candidate.Count > 0)
                {
                    property.Add(AtomicPropertyElement.pp9Ring);
                    rings.AddRange(candidate);
                }
                // Any size tag means at least one ring passes through this bond; otherwise the
                // bond is tagged as non-ring.
                if (property.Count > 0)
                {
                    property.Add(AtomicPropertyElement.ppRing);
                    // Hey, it was in a ring, right?
                }
                else
                {
                    // Not in ring of any size.
                    property.Add(AtomicPropertyElement.ppNonring);
                }

                bool aromatic = false;
                if (property.Contains(AtomicPropertyElement.ppRing))
                {
                    // Every ring adds one character tag of its own. A bond shared by two planar
                    // six-rings, for instance, can receive ppConjugatedSystem twice, and
                    // AtomicProperty counts both.
                    foreach (List<AtomSpecification> ring in rings)
                    {
                        if (this.IsPlanarRing(ring))
                        {
                            if (this.HasOutsideDoubleBond(ring))
                            {
                                property.Add(AtomicPropertyElement.ppOutsideDoubleBond);
                            }
                            else
                            {
                                if (this.HasConsecutiveSingleBonds(ring))
                                {
                                    property.Add(AtomicPropertyElement.ppAlternatingABAB);
                                }
                                else
                                {
                                    property.Add(AtomicPropertyElement.ppConjugatedSystem);
                                }
                            }
                        }
                        else
                        {
                            if (this.IsAliphaticRing(ring))
                            {
                                property.Add(AtomicPropertyElement.ppSaturatedRing);
                            }
                            else
                            {
                                property.Add(AtomicPropertyElement.ppUnsaturatedRing);
                            }
                        }
                    }
                }

                // GetBond returns null when the two atoms share no bond, so this needs n to be a
                // real neighbour.
                BondSpecification covalentBond = this.GetBond(n);
                // Orders 1, 2 and 3 each add one bond-order tag plus the paired tag in the nested
                // branch; any other order adds no bond-order tag.
                if (covalentBond.Order == 1)
                {
                    property.Add(AtomicPropertyElement.ppB1);
                    if (!aromatic)
                    {
                        /* Either a single bond (b1) or one out of a few conjugated single bonds (b4) in
                         * an aromatic system.
                         */
                        property.Add(AtomicPropertyElement.ppB4);
                    }
                }
                else
                {
                    if (covalentBond.Order == 2)
                    {
                        property.Add(AtomicPropertyElement.ppB2);
                        if (!aromatic)
                        {
                            /* Either a double bond (b2) or one out of a few single bonds (b5) in
                             * an aromatic system.
                             */
                            property.Add(AtomicPropertyElement.ppB5);
                        }
                    }
                    else
                    {
                        if (covalentBond.Order == 3)
                        {
                            property.Add(AtomicPropertyElement.ppB3);
                            if (!aromatic)
                            {
                                /* Either a triple bond (b3) or one out of a few single bonds (b6) in
                                 * an aromatic system.
                                 */
                                property.Add(AtomicPropertyElement.ppB6);
                            }
                        }
                    }
                }
                // Stored even when only ppNonring was added, so non-ring bonds are not searched
                // again.
                this.bondType[neighbor] = property;
            }
            return this.bondType[neighbor];
        }

        /// <summary>
        /// Checks each ring atom's element and explicit neighbour count: carbon needs 3; nitrogen
        /// or phosphorus 2 or 3; oxygen or sulfur 2. Any other element makes the ring non-planar.
        /// </summary>
        internal bool IsPlanarRing(List<AtomSpecification> ring)
        {
            foreach (AtomSpecification a in ring)
            {
                // Expand on Atom Types
                switch (a.AtomNumber)
                {
                    case 6:
                        if (a.Neighbors().Count != 3) return false;
                        break;
                    case 7: // Stickstoff
                        if ((a.Neighbors().Count != 3) && (a.Neighbors().Count != 2)) return false;
                        break;
                    case 8: // Sauerstoff
                        if (a.Neighbors().Count != 2) return false;
                        break;
                    case 15: // Phosphor
                        if ((a.Neighbors().Count != 3) && (a.Neighbors().Count != 2)) return false;
                        break;
                    case 16: // Schwefel
                        if (a.Neighbors().Count != 2) return false;
                        break;
                    default:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Uses the same element check with saturated counts: carbon 4, nitrogen or phosphorus 3,
        /// oxygen or sulfur 2. Any other element means the ring is not aliphatic.
        /// </summary>
        internal bool IsAliphaticRing(List<AtomSpecification> ring)
        {
            foreach (AtomSpecification a in ring)
            {
                // Expand on Atom Types
                switch (a.AtomNumber)
                {
                    case 6:
                        if (a.Neighbors().Count != 4) return false;
                        break;
                    case 7:
                        if (a.Neighbors().Count != 3) return false;
                        break;
                    case 8:
                        if (a.Neighbors().Count != 2) return false;
                        break;
                    case 15: // Phosphor
                        if (a.Neighbors().Count != 3) return false;
                        break;
                    case 16: // Schwefel
                        if (a.Neighbors().Count != 2) return false;
                        break;
                    default:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Looks at every bond of every ring atom, so a double bond to an exocyclic atom counts,
        /// and so does a double bond from a ring atom into a chain.
        /// </summary>
        internal bool HasOutsideDoubleBond(List<AtomSpecification> ring)
        {
            foreach (AtomSpecification a in ring)
            {
                foreach (BondSpecification b in a.NeighborBonds())
                {
                    // InRing only inspects the bond passed in, so calling it on this atom gives
                    // the same result as on any other.
                    if (b.Order == 2 && this.InRing(b) == false)
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Tries ring sizes 3 through 9 and stops at the first size whose ring closes through this
        /// bond's two atoms.
        /// </summary>
        internal bool InRing(BondSpecification b)
        {
            for (int size = 3; size < 10; size++)
            {
                if (b.A1.InRingOfSize(size, b.A2))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Walks every consecutive pair of bonds around the ring, wrapping with the modulo. For
        /// example, a strictly alternating 1-2-1-2-1-2 six-ring returns false, while any ring with
        /// two single bonds in a row returns true.
        /// </summary>
        internal bool HasConsecutiveSingleBonds(List<AtomSpecification> ring)
        {
            // for i = 0; i < length(ring)
            for (int i = 0; i < ring.Count; i++)
            {
                AtomSpecification a0 = ring[i];
                // Ring lists come from RingsOfSize, whose last atom is bonded to the first, so
                // each wrapped pair, including the last-to-first step, has a bond.
                AtomSpecification a1 = ring[(i + 1) % ring.Count];
                AtomSpecification a2 = ring[(i + 2) % ring.Count];

                BondSpecification b01 = a0.GetBond(a1);
                BondSpecification b12 = a1.GetBond(a2);

                if (b01.Order == 1 && b12.Order == 1)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A path of i distinct atoms from here whose last atom is bonded back to this atom closes
        /// a ring of i members. Called with sizes 3 to 9 only.
        /// </summary>
        internal bool InRingOfSize(int i)
        {
            // Strategy: Enumerate paths of length i and see if they end at a neighbor of this atom.
            if (this.parentSpec == null)
            {
                return false;
            }
            List<List<AtomSpecification>> paths = MakePathOfLength(i, new List<AtomSpecification>());
            foreach (List<AtomSpecification> path in paths)
            {
                if (this.Neighbors().Contains(path[path.Count - 1]))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Like the overload above, but the ring must leave this atom through the given neighbour,
        /// which path[1] identifies, so it tests one specific bond.
        /// </summary>
        internal bool InRingOfSize(int i, AtomSpecification neighbor)
        {
            // Strategy: Enumerate paths and see if they meet this atom, and we know the second from that meeting.
            if (this.parentSpec == null)
            {
                return false;
            }
            List<List<AtomSpecification>> paths = MakePathOfLength(i, new List<AtomSpecification>());
            foreach (List<AtomSpecification> path in paths)
            {
                if ((this.Neighbors().Contains(path[path.Count - 1])) &&
                    (path[1] == neighbor))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// For example, with i = 3 each path [this, n, x] is kept only when x is bonded to this
        /// atom. This yields each ring once, since its direction is fixed by n.
        /// </summary>
        internal List<List<AtomSpecification>> RingsOfSize(int i, AtomSpecification neighbor)
        {
            if (this.parentSpec == null)
            {
                return new List<List<AtomSpecification>>();
            }

            List<List<AtomSpecification>> rings = MakePathOfLength(i, new List<AtomSpecification>());

            // Cull those that don't loop back.
            for (int index = rings.Count - 1; index >= 0; index--)
            {
                List<AtomSpecification> ring = rings[index];
                if (!(this.Neighbors().Contains(ring[ring.Count - 1]) &&
                    (ring[1] == neighbor)))
                {
                    rings.RemoveAt(index);
                }
            }

            return rings;
        }

        /// <summary>
        /// i counts atoms including this one. Paths never revisit an atom, and branches that hit a
        /// dead end before reaching i atoms yield no path at all.
        /// </summary>
        internal List<List<AtomSpecification>> MakePathOfLength(int i, List<AtomSpecification> presentPath)
        {
            // Appends to the list passed in; callers must hand over a list they do not reuse, as
            // the recursion below does by copying.
            presentPath.Add(this);

            if (i == 1)
            {
                List<List<AtomSpecification>> terminus = new List<List<AtomSpecification>>();
                terminus.Add(presentPath);
                return terminus;
            }
            else
            {
                List<List<AtomSpecification>> allPaths = new List<List<AtomSpecification>>();
                foreach (AtomSpecification neighbor in this.Neighbors())
                {
                    if (!presentPath.Contains(neighbor))
                    {
                        // Each neighbour gets its own copy of the path, so sibling branches do not
                        // see each other's atoms.
                        allPaths.AddRange(
                            neighbor.MakePathOfLength(i - 1, new List<AtomSpecification>(presentPath)));
                    }
                }
                return allPaths;
            }
        }
        #endregion

        /// <summary>
        /// Linear scan of the parent's bonds in either direction; it needs a non-null parent and
        /// returns null when the atoms are not bonded.
        /// </summary>
        protected BondSpecification GetBond(AtomSpecification neighbor)
        {
            foreach (BondSpecification b in this.parentSpec.Bonds)
            {
                if ((b.A1 == this && b.A2 == neighbor) || (b.A1 == neighbor && b.A2 == this))
                {
                    return b;
                }
            }
            return null;
        }

        /// <summary>
        /// Starts from AtomUtils' valence value for the element and returns 0 when the lookup gives
        /// -1. It then subtracts the order of every explicit bond. For example, a value of 4 with
        /// three single bonds leaves 1.
        /// </summary>
        public static int ImplicitHydrogens(AtomSpecification atom)
        {
            int implicitHydrogenQuotient = AtomUtils.AtomicNumberToValence(atom.AtomNumber);
            if (implicitHydrogenQuotient == -1)
                return 0;

            // Values above 4 are folded to 8 minus the value, e.g. 6 becomes 2; with one double
            // bond that leaves 0.
            if (implicitHydrogenQuotient > 4)
            {
                implicitHydrogenQuotient = 8 - implicitHydrogenQuotient;
            }

            foreach (BondSpecification bondSpec in atom.NeighborBonds())
            {
                // Bonds to explicit hydrogens count too. If bond orders exceed the valence, the
                // negative remainder is returned unchanged, and AddImplicitHydrogens then adds
                // nothing.
                implicitHydrogenQuotient -= bondSpec.Order;
            }

            return implicitHydrogenQuotient;
        }

        public int ImplicitHydrogens()
        {
            return ImplicitHydrogens(this);
        }
    }
}
