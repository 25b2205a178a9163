using System;
using System.Collections.Generic;
using System.Collections;
using Basics;

namespace IM3Engine
{
    /// <summary>
    /// Holds the atoms and bonds of one molecule and caches the longest chain and ring per atom;
    /// any change to either list drops all these caches.
    /// </summary>
    public class MoleculeSpecification
    {
        public NotifyingArrayList Atoms
        {
            get
            {
                return this.atoms;
            }
        }

        public NotifyingArrayList Bonds
        {
            get
            {
                return this.bonds;
            }
        }

        protected NotifyingArrayList atoms = new NotifyingArrayList();

        protected NotifyingArrayList bonds = new NotifyingArrayList();

        protected Dictionary<AtomSpecification, int> longestChainTable = null;

        protected Dictionary<AtomSpecification, int> longestRingTable = null;

        public MoleculeSpecification()
        {
            // Both lists raise Changed on edits, so the per-atom and per-molecule caches can never
            // outlive the structure they were computed from.
            this.atoms.Changed += new ChangedEventHandler(atoms_Changed);
            this.bonds.Changed += new ChangedEventHandler(bonds_Changed);
        }

        protected void ClearCache()
        {
            // Both tables are rebuilt lazily on the next query.
            this.longestChainTable = null;
            this.longestRingTable = null;
        }

        #region Ring and chain calculations

        /// <summary>
        /// Returns the atom count of the longest simple path through a, built greedily: the longest
        /// path in the molecule is taken first, then the longest path that stops at already-seen
        /// atoms, until a is covered.
        /// </summary>
        public int LongestChainContaining(AtomSpecification a)
        {
            if (this.longestChainTable == null || !this.longestChainTable.ContainsKey(a))
            {
                if (this.longestChainTable == null)
                    this.longestChainTable = new Dictionary<AtomSpecification, int>();
                // If we don't have this atom yet, we build paths until we find
                // one that contains it, adding each atom seen in the meantime.
                while (!this.longestChainTable.ContainsKey(a))
                {
                    // Atoms already in the table end a new path, so each pass finds the longest
                    // chain among atoms not yet assigned.
                    List<AtomSpecification> stoppers = new List<AtomSpecification>();
                    foreach (AtomSpecification stopper in longestChainTable.Keys)
                    {
                        stoppers.Add(stopper);
                    }

                    List<List<AtomSpecification>> paths = new List<List<AtomSpecification>>();
                    foreach (AtomSpecification start in this.Atoms)
                    {
                        if (stoppers.Contains(start))
                            continue;
                        List<AtomSpecification> path = new List<AtomSpecification>();
                        path.Add(start);
                        paths.Add(LongestChain(path, stoppers));
                    }

                    // Throws if the molecule has no atoms, since paths is then empty.
                    List<AtomSpecification> largestPath = paths[0];
                    foreach (List<AtomSpecification> path in paths)
                    {
                        if (path.Count > largestPath.Count)
                            largestPath = path;
                    }

                    foreach (AtomSpecification pathAtom in largestPath)
                    {
                        // Every not yet assigned atom on the winning path gets that path's length,
                        // e.g. a 5-atom chain stores 5 for each of its atoms.
                        if (!longestChainTable.ContainsKey(pathAtom))
                            longestChainTable[pathAtom] = largestPath.Count;
                    }
                }
            }

            return longestChainTable[a];
        }

        /// <summary>
        /// Returns the size of the largest ring (3 to 9 atoms) containing a, or 0 when a is in
        /// none; the table is filled for all atoms at once.
        /// </summary>
        public int LongestRingContaining(AtomSpecification a)
        {
            if (this.longestRingTable == null)
            {
                this.longestRingTable = new Dictionary<AtomSpecification, int>();

                // Find the longest rings for each AtomSpecification.
                foreach (AtomSpecification atom in this.Atoms)
                {
                    this.longestRingTable[atom] = 0;

                    // Find the largest ring containing this atom from largest
                    // ring (9) to smallest (3).
                    for (int size = 9; size > 2; size--)
                    {
                        if (atom.InRingOfSize(size))
                        {
                            this.longestRingTable[atom] = size;
                            break;
                        }
                    }
                }
            }

            // Throws if a was not in Atoms when the table was built.
            return this.longestRingTable[a];
        }

        /// <summary>
        /// Depth-first search for the longest simple path that extends presentPath, never
        /// revisiting an atom on it. The cost grows exponentially with branching.
        /// </summary>
        protected List<AtomSpecification> LongestChain(List<AtomSpecification> presentPath, 
            List<AtomSpecification> stoppers)
        {
            AtomSpecification last = presentPath[presentPath.Count - 1];
            
            // If an atom we're walking through is marked, we're done.
            if (stoppers.Contains(last))
                return presentPath;

            List<AtomSpecification> best = presentPath;

            // Check each neighbor for path length.
            foreach (AtomSpecification neighbor in last.Neighbors())
            {
                if (!presentPath.Contains(neighbor))
                {
                    List<AtomSpecification> candidatePath = new List<AtomSpecification>(presentPath);
                    candidatePath.Add(neighbor);

                    List<AtomSpecification> newPath = LongestChain(candidatePath, stoppers);
                    if (newPath.Count > best.Count)
                    {
                        best = newPath;
                    }
                }
            }

            return best;
        }

        #endregion

        #region Listeners
        /// <summary>
        /// Bond changes alter neighbour lists and rings for any atom, so every atom's cache is
        /// cleared, not only those on the bond.
        /// </summary>
        private void bonds_Changed(object sender, UpdateType e, object changedObject)
        {
            // Update the ring and chain caches for all atoms.
            foreach (AtomSpecification atom in this.atoms)
            {
                atom.ClearCache();
            }

            ClearCache();
        }

        private void atoms_Changed(object sender, UpdateType e, object changedObject)
        {
            if (e == UpdateType.ADD)
            {
                AtomSpecification spec = (AtomSpecification)changedObject;
                // The parent link is what lets an atom find its bonds; an atom without one reports
                // no neighbours.
                spec.ParentSpec = this;
            }
            else
            {
                if (e == UpdateType.REMOVE)
                {
                    AtomSpecification spec = (AtomSpecification)changedObject;
                    spec.ParentSpec = null;
                }
            }

            // Update the ring and chain caches for all atoms.
            foreach (AtomSpecification atom in this.atoms)
            {
                atom.ClearCache();
            }

            ClearCache();
        }

        #endregion

        /// <summary>
        /// Adds explicit hydrogens to fill up the structure according to the
        /// implicit hydrogen quotient of each atom.
        /// </summary>
        public void AddImplicitHydrogens()
        {
            /* We need a fixed-length list so that stuff we add in the loop body
             * doesn't end up being looped over in the loop body again. */
            ArrayList arrayListAtoms = new ArrayList(this.Atoms);
            // ArrayList iterates the snapshot taken above, so hydrogens added below are not
            // themselves given hydrogens.
            foreach (AtomSpecification atom in arrayListAtoms)
            {
                // A zero or negative count adds nothing.
                int ihq = atom.ImplicitHydrogens();
                for (int i = 0; i < ihq; i++)
                {
                    AtomSpecification hydrogen = new AtomSpecification(1);
                    BondSpecification b = new BondSpecification(1, hydrogen, atom,
                                                                BondSpecification.BondType.NORMAL);
                    this.Atoms.Add(hydrogen);
                    // Each Add raises Changed and clears all caches, so later ImplicitHydrogens
                    // calls see the new bonds.
                    this.Bonds.Add(b);
                }
            }
        }
    }
}
