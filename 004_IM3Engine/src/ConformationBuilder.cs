using System;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Diagnostics;
using Basics;
using MMCore;

namespace IM3Engine
{
    /// <summary>
    /// Builds a conformation from a specification of a molecule
    /// </summary>
    public class ConformationBuilder : ConfBuilder
    {
        /// <summary>
        /// mStart is the source molecule and mReturn is the one being built. originalAtomTable maps
        /// new atoms to source atoms, and newAtomTable maps source atoms to new atoms.
        /// </summary>
        protected MMCore.Molecule mStart;
        protected MMCore.Molecule mReturn;
        protected Hashtable originalAtomTable;
        protected Hashtable newAtomTable;
        /// <summary>
        /// For each molecule, maps atom specifications to that molecule's atoms. It lets a finished
        /// atom be traced back to the spec it came from.
        /// </summary>
        protected Dictionary<MMCore.Molecule, Dictionary<AtomSpecification, IM3Atom>> specToFinished = new Dictionary<MMCore.Molecule, Dictionary<AtomSpecification, IM3Atom>>();
        protected double lastEnergy = 0;
        protected MoleculeSpecification spec = null;

        /// <summary>
        /// <see cref="BuilderUpdate"/>
        /// </summary>
        private BuilderUpdateHandler d;

        /// <summary>
        /// This event is fired once per atom added to the molecule while the molecule is being built. This event is fired after the
        /// atom is added. Use this event when you want to be informed about the status of a molecule that is
        /// being generated
        /// </summary>
        public event BuilderUpdateHandler BuilderUpdate
        {
            // Synchronized accessors serialise subscription changes with each other.
            // FireUpdateEvent reads d without taking that lock.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { d += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { d -= value; }
        }

        public Dictionary<MMCore.Molecule, Dictionary<AtomSpecification, IM3Atom>> SpecToFinished
        {
            get { return specToFinished; }
        }

        public MMCore.Molecule GeneratedMolecule
        {
            get
            {
                MMCore.Molecule returnMolecule;
                // Readers on other threads lock mReturn and get a clone, so they never see a
                // half-added atom or bond.
                lock (mReturn)
                {
                    returnMolecule = mReturn.Clone() as MMCore.Molecule;
                }

                return returnMolecule;
            }
        }

        public bool HasAlternates
        {
            get { return false; }
        }

        public List<MMCore.Molecule> Alternates
        {
            get { return new List<MMCore.Molecule>(); }
        }

        public List<TimeSpan> TimeToCreate
        {
            get { return new List<TimeSpan>(); }
        }

        public MMCore.Molecule CurrentState
        {
            get { return GeneratedMolecule; }
        }

        public int WorkDone
        {
            // This clones the whole molecule just to count its atoms.
            get { return GeneratedMolecule.Atoms.Count; }
        }

        public int WorkTotal
        {
            get { return mStart.Atoms.Count; }
        }

        public MoleculeSpecification Spec
        {
            get { return spec; }
            set
            {
                Dictionary<AtomSpecification, IM3Atom> newToOld;
                // Setting Spec rebuilds the source molecule and clears all build state, so any
                // molecule built before is discarded.
                mStart = ConformationBuilder3.GenerateDummyMolecule(value, out newToOld);
                specToFinished[mStart] = newToOld;
                mReturn = new Molecule();
                originalAtomTable = new Hashtable();
                newAtomTable = new Hashtable();
                spec = value;
            }
        }

        public ConformationBuilder()
        {
            mStart = new MMCore.Molecule();
            mReturn = new MMCore.Molecule();
            originalAtomTable = new Hashtable();
            newAtomTable = new Hashtable();
        }

        public ConformationBuilder(MoleculeSpecification startSpec)
        {
            Dictionary<AtomSpecification, IM3Atom> newToOld;
            mStart = ConformationBuilder3.GenerateDummyMolecule(startSpec, out newToOld);
            specToFinished[mStart] = newToOld;
            mReturn = new MMCore.Molecule();
            originalAtomTable = new Hashtable();
            newAtomTable = new Hashtable();
            spec = startSpec;
        }

        /// <summary>
        /// No specification is mapped for this constructor, so SpecMapping yields an empty
        /// mapping for it.
        /// </summary>
        public ConformationBuilder(MMCore.Molecule startMol)
        {
            mStart = startMol;
            mReturn = new MMCore.Molecule();
            originalAtomTable = new Hashtable();
            newAtomTable = new Hashtable();
        }

        /// <summary>
        /// This maps our new atoms to the old atoms of the molecule, so we can figure out what the individual specifications were
        /// for our new atoms. We save new atom :: old molecule, old atom :: specification
        /// Will be very helpful if we want to calculate error locations
        /// </summary>
        protected Dictionary<AtomSpecification, IM3Atom> SpecMapping(MMCore.Molecule retMol)
        {
            // mStart is registered by the Spec setter or the specification constructor; without it
            // there is nothing to map.
            Dictionary<AtomSpecification, IM3Atom> oldMolSpec;
            if (!specToFinished.TryGetValue(mStart, out oldMolSpec))
            {
                return new Dictionary<AtomSpecification, IM3Atom>();
            }
            Hashtable oldOrNewAtomTable = newAtomTable;

            Dictionary<AtomSpecification, IM3Atom> newSpec = new Dictionary<AtomSpecification, IM3Atom>();

            foreach (AtomSpecification aSpec in oldMolSpec.Keys)
            {
                // An atom that was never built maps to null.
                newSpec[aSpec] = (IM3Atom)oldOrNewAtomTable[oldMolSpec[aSpec]];
            }
            return newSpec;
        }

        /// <summary>
        /// Checks if it has already processed one of the atoms given to it
        /// </summary>
        /// <param name="atoms">Atoms that you wanted to process</param>
        /// <param name="parent">The atom it had already processed, or null if it failed</param>
        /// <returns>True if it has already processed one of the atoms given, false if it hasn't</returns>
        protected bool ProcessedOneOf(ArrayList atoms, out MMCore.Atom parent)
        {
            foreach (MMCore.Atom a in atoms)
            {
                // ContainsValue is a linear scan, so each call costs time proportional to the
                // number of atoms already built.
                if (originalAtomTable.ContainsValue(a))
                {
                    parent = a;
                    return true;
                }
            }

            parent = null;
            return false;
        }

        /// <summary>
        /// Selects the next atom in preferred order for processing based on the 
        /// rules build in the method and returns it to the user. You must call Finished
        /// when actually using the atom, because the 'processed' flag will be set for 
        /// all the returned atoms
        /// </summary>
        /// <param name="parent">The parent of the atom in the original molecule. May be null when returning
        /// the original atom. This atom must be bonded to the returned atom</param>
        /// <returns>The highest priority atom. If it had to process atoms before it has already 
        /// sent over in mReturn, atoms will be built in dependancy order. If mReturn is empty, it will
        /// sort by priority</returns>
        protected MMCore.Atom HigestPriorityAtom(out MMCore.Atom parent)
        {
            MMCore.Atom priorityAtom = null;
            parent = null;

            List<AtomParentChildNode> ourAtomsToBeConnected;
            // For the first atom, every source atom is a candidate with no parent. Later atoms
            // must be bonded to an atom already built.
            if (mReturn.Atoms.Count == 0)
            {
                ourAtomsToBeConnected = new List<AtomParentChildNode>();
                foreach (IM3Atom a in mStart.Atoms)
                {
                    AtomParentChildNode tapcn = new AtomParentChildNode();
                    tapcn.child = a;
                    tapcn.parent = null;
                    ourAtomsToBeConnected.Add(tapcn);
                }
            }
            else
            {
                ourAtomsToBeConnected = AtomsThatCanBeConnected();
            }

            //Arrange the atoms by priority
            ourAtomsToBeConnected.Sort(SortAtomsComparer);


            //Choose the first one

            priorityAtom = ourAtomsToBeConnected[0].child;
            // This throws if the candidate list is empty. A disconnected molecule is rejected
            // earlier in Generate, so that cannot happen here.
            parent = ourAtomsToBeConnected[0].parent;

            Console.WriteLine("Processing: " + priorityAtom.Symbol + " : " + priorityAtom.PermID + " Atomic Number:" + priorityAtom.AtomicNumber + " Chain Length:" + ((IM3Atom)priorityAtom).LongestChainLength);
            if (priorityAtom.Symbol == AtomSymbol.UNKNOWN)
            {
                Console.WriteLine("Typing failed");
            }

            // The atom is cloned and recorded in both tables here, so the caller must add the
            // returned atom to mReturn. Otherwise it stays counted as processed.
            MMCore.Atom returnAtom = priorityAtom.Clone();

            originalAtomTable[returnAtom] = priorityAtom;
            newAtomTable[priorityAtom] = returnAtom;

            if (parent != null)
            {   
                //Find the parents coresponding atom in our returned conformation
                parent = (MMCore.Atom)newAtomTable[parent];
            }

            return returnAtom;
        }


        /// <summary>
        /// compares atoms using the rules for atom connecting in the conformation builder algorithm, see paper
        /// for details
        /// </summary>
        protected static int SortAtomsComparer(AtomParentChildNode a, AtomParentChildNode b)
        {
            //In priority A is an explicitly drawn atom and b isn't
            if (a.child.IsExplicitAtom() != b.child.IsExplicitAtom())
            {
                // Priority order: explicit before implicit, then larger ring, then longer chain,
                // then a stereo cue to the parent, then more neighbours. Differences are returned
                // so that the larger value sorts first.
                return a.child.IsExplicitAtom() ? -1 : 1;
            }

            //In priority B is in the largest ring, if A isn't
            if (a.child.LongestRingSize != b.child.LongestRingSize)
            {
                return b.child.LongestRingSize - a.child.LongestRingSize;
            }

            //In priority C is on the longest chain, if A isn't
            if (a.child.LongestChainLength != b.child.LongestChainLength)
            {
                return b.child.LongestChainLength - a.child.LongestChainLength;
            }

            //In priority D - is on the same side of the stereocenter as its parent
            if (a.child.NeighborsWithStereochemistryCues.Contains((IM3Atom) a.parent))
            {   //A is
                if (!b.child.NeighborsWithStereochemistryCues.Contains((IM3Atom)b.parent))
                {   //but B isnt
                    return -1; //A is higher priority
                }
            }
            else
            {   //A isn't
                if (b.child.NeighborsWithStereochemistryCues.Contains((IM3Atom)b.parent))
                {   //but B is
                    return 1; //B is higher priority
                }
            }

            //In priority E - has the most neighbors, if equal
            return b.child.NumNeighbors - a.child.NumNeighbors;
        }

        protected struct AtomParentChildNode
        {

            public MMCore.Atom parent; //the parent atom in the new molecule
            public IM3Atom child; //the child atom in the old molecule
        };

        /// <summary>
        /// Computes the atoms that can be connected in the conformation based
        /// on the processed atoms and the bond graph
        /// </summary>
        /// <returns>a list containing all the atoms that can be connected</returns>
        protected List<AtomParentChildNode> AtomsThatCanBeConnected()
        {
            MMCore.Atom someParent;

            List<AtomParentChildNode> ret = new List<AtomParentChildNode>();

            //Find the atoms adjacent to the atoms we have processed in the molecule
            foreach (IM3Atom a in mStart.Atoms)
            {
                // Only atoms not yet built that have at least one built neighbour are returned,
                // each paired with the first such neighbour.
                if (!newAtomTable.ContainsKey(a) && ProcessedOneOf(mStart.MoleculeGraph.Neighbors(a), out someParent))
                {
                    Debug.Assert(someParent != null);
                    AtomParentChildNode tapcn = new AtomParentChildNode();
                    tapcn.child = a;
                    tapcn.parent = someParent;
                    ret.Add(tapcn);
                }
            }

            return ret;

        }

        /// <summary>
        /// Adds the bonds from the parent to newAtom to our current molecule
        /// </summary>
        /// <param name="newAtom">The new atom to add the bonds to</param>
        protected void AddBondConnections(MMCore.Atom newAtom)
        {
            MMCore.Atom oldAtom = (MMCore.Atom)originalAtomTable[newAtom];
            foreach (IM3Atom neighbor in mStart.MoleculeGraph.Neighbors(oldAtom))
            {
                // A bond is added only when the neighbour already exists in the new molecule, so
                // each source bond is created exactly once, by whichever end is built second.
                MMCore.Atom newNeighbor = (MMCore.Atom)newAtomTable[neighbor];
                if (newNeighbor != null)
                {
                    foreach (IM3Bond b in mStart.Bonds)
                    {
                        // Every bond is scanned for each neighbour, so the cost is neighbours
                        // times bonds for each added atom.
                        if ((b.A1 == oldAtom && b.A2 == neighbor) || (b.A2 == oldAtom && b.A1 == neighbor))
                        {
                            IM3Bond newBond = new IM3Bond();
                            newBond.A1 = (b.A1 == oldAtom) ? newAtom : newNeighbor;
                            newBond.A2 = (b.A1 == oldAtom) ? newNeighbor : newAtom;
                            newBond.Order = b.Order;
                            newBond.BondType = b.BondType;
                            newBond.OriginalSpecification = b.OriginalSpecification;

                            lock (mReturn)
                            {
                                mReturn.Bonds.Add(newBond);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fires an update event based on the state of this conformation builder
        /// </summary>
        /// <param name="allDone">True if the newly generated molecule is finished</param>
        internal void FireUpdateEvent(bool allDone)
        {
            if (d != null)
            {
                // The molecule passed to handlers is a clone; -1 is passed for the third argument.
                d(GeneratedMolecule, allDone, -1);
            }
        }

        /// <summary>
        /// Generates the molecule - this assumes that the original molecule is connected - if not a
        /// ConformationFindingException will be thrown
        /// </summary>
        public void Generate()
        {
            lastEnergy = 0;
            foreach (IM3Atom ia in mStart.Atoms)
            {
                Console.WriteLine("Atom:" + ia.PermID + " Loc:" + ia.Location2D);
            }

            //If the molecule is disconnected, we can't generate it
            if (!mStart.MoleculeGraph.Connected)
            {
                throw new ConformationFindingException("Cannot build conformation for disconnected molecule");
            }


            //Add the highest priority atom to our returning molecule
            MMCore.Atom priorityAtom;
            MMCore.Atom returnAtom = HigestPriorityAtom(out priorityAtom);
            // The first atom anchors the frame at the origin.
            returnAtom.Location = new Wvec(0, 0, 0);
            lock (mReturn)
            {
                mReturn.Atoms.Add(returnAtom);
            }
            FireUpdateEvent(false);

            //We arange things in order of priority, then rotate atoms until there are no conflicts
            while (mReturn.Atoms.Count < mStart.Atoms.Count)
            {
                //Get the highest priority atom
                returnAtom = HigestPriorityAtom(out priorityAtom);


                //Calculate how long the bond should be and generate a direction vector
                double bondLength = ForceField.Instance.BondLengthEquilibrium(priorityAtom, returnAtom);
                // priorityAtom is the parent here; it was filled through the out parameter.
                returnAtom.Location = new Wvec(priorityAtom.Location) + bondLength * NewDirectionVector(priorityAtom, returnAtom);

                // Small noise, about 0.01 standard deviation, breaks exact collinear or coplanar
                // starts that would leave gradients or cross products degenerate.
                returnAtom.Location += new Wvec(.01 * MoreMath.GenerateNormalRandom(),
                                                .01 * MoreMath.GenerateNormalRandom(),
                                                .01 * MoreMath.GenerateNormalRandom());

                ((MMCore.Atom)originalAtomTable[returnAtom]).Location = new Wvec(returnAtom.Location);
                lock (mReturn)
                {
                    mReturn.Atoms.Add(returnAtom);
                }

                // Bonds must exist before the energy check and optimisation, or the new atom would
                // feel no bonded terms.
                this.AddBondConnections(returnAtom);

                //If there is a problem whereby the energy is NaN, then we didn't converse, and we fail
                if (Double.IsNaN(returnAtom.Location.X) || double.IsNaN(IMForceField.Instance.CalculateEnergy(mReturn)))
                {
                    throw new ConformationFindingException("Cannot determine structure of molecule as drawn");
                }

                // Only the new atom is relaxed first. If the energy rose by more than 100 over
                // lastEnergy, every atom is relaxed.
                LimitedOptimization(returnAtom);

                FireUpdateEvent(false);

                //Save the energy of the newly generated molecule
                lastEnergy = IMForceField.Instance.CalculateEnergy(mReturn);
            }

            // The final passes run under the lock so readers never see the molecule
            // mid-optimisation.
            lock (mReturn)
            {
                LimitedOptimization(mReturn.Atoms);
                //optimize the molecule using IM3
                ProblemOptimizer ss = new ProblemOptimizer();
                ss.Molecule = mReturn;
                ss.Optimize();

                //displace the molecule according to the numerical issues found
     
                LimitedOptimization(mReturn.Atoms);
            }

            FireUpdateEvent(true);
            // The mapping is recorded under mReturn; newAtomTable is complete here.
            specToFinished[mReturn] = SpecMapping(mReturn);
        }

        /// <summary>
        /// Computes a direction vector for the parent and child
        /// </summary>
        /// <param name="parent">The atom to build off of</param>
        /// <param name="child">The atom being built</param>
        /// <returns>A direction vector from the parent to child</returns>
        protected Wvec NewDirectionVector(MMCore.Atom parent, MMCore.Atom child)
        {
            ArrayList connected;
            lock (mReturn)
            {
                // Neighbours are taken in the new molecule, so only bonds to atoms already built
                // count.
                connected = mReturn.MoleculeGraph.Neighbors(parent);
            }

            //If the parent isn't attached, we just choose something
            if (connected.Count == 0)
            {
                return new Wvec(1, 0, 0);
            }

            //If we only have one atom, we just pick a direction away from the current one
            if (connected.Count == 1)
            {
                MMCore.Atom alreadyConnected = (MMCore.Atom)connected[0];
                Wvec currentDirection = (alreadyConnected.Location - parent.Location).Normalized();
                // Despite the name, this is the equilibrium angle, used as the rotation amount.
                double currentLength = ForceField.Instance.AngleEquilibrium(child, alreadyConnected, parent);
                // The helper axis is switched when the bond runs along ±Y, so the cross product
                // never collapses to zero.
                Wvec someOtherVector = (MoreMath.Zero(currentDirection.Y - 1) || MoreMath.Zero(currentDirection.Y + 1)) ? new Wvec(0, 0, 1) : new Wvec(0, 1, 0);
                Wvec normal = currentDirection.Cross(someOtherVector);
                Whxf newLocation = Whxf.Rotation(normal, currentLength);
                return newLocation * currentDirection;
            }

            //We have 2 neighbors, so we rotate away from the last one in the plane of both
            if (connected.Count == 2)
            {
                MMCore.Atom alreadyConnected = (MMCore.Atom)connected[connected.Count - 1];
                Wvec currentDirection = (alreadyConnected.Location - parent.Location).Normalized();
                double currentLength = ForceField.Instance.AngleEquilibrium(child, alreadyConnected, parent);
                MMCore.Atom alreadyConnected2 = (MMCore.Atom)connected[connected.Count - 2];
                Wvec otherDirection = (alreadyConnected2.Location - parent.Location).Normalized();
                Wvec normal = currentDirection.Cross(otherDirection);
                // The angle is negated so the rotation goes away from the other neighbour, within
                // the plane of both.
                Whxf newLocation = Whxf.Rotation(normal, -currentLength);
                return newLocation * currentDirection;
            }

            //We have 3+ neighbers, now we find the normal to the plane to place the new atom on
            //Compute the sum of the normals of all the planes of the atoms we have already placed down
            {
                //Find the direction from the parent to its neighbors, normalize all the vectors,
                //then sum them up, renormalizing if it gets to close to zero
                Wvec directionSum = new Wvec();
                lock (mReturn)
                {
                    //Narrow down the bond directions
                    foreach (MMCore.Atom neighbor in mReturn.MoleculeGraph.Neighbors(parent))
                    {
                        // Sum of unit vectors pointing from the neighbours toward the parent; the
                        // new bond points away from the existing ones.
                        directionSum += (parent.Location - neighbor.Location).Normalized();
                    }
                }

                // A near-zero sum means the neighbours surround the parent evenly, for example in
                // a plane, so the direction would be unstable.
                if (directionSum.Length() > .2)
                {
                    return directionSum.Normalized();
                }

                else
                {
                    //We failed to produce that it had a direction, so instead we will need to
                    //sum normals
                    directionSum = new Wvec();
                    lock (mReturn)
                    {
                        // Summed normals of consecutive neighbour pairs, with the last wrapped to
                        // the first, give a direction off the plane of the neighbours.
                        for (int i = 0; i < mReturn.MoleculeGraph.Neighbors(parent).Count; i++)
                        {
                            Wvec d1 = parent.Location - ((MMCore.Atom)mReturn.MoleculeGraph.Neighbors(parent)[i]).Location;
                            Wvec d2 = parent.Location - ((MMCore.Atom)mReturn.MoleculeGraph.Neighbors(parent)[(i == mReturn.MoleculeGraph.Neighbors(parent).Count - 1) ? 0 : i + 1]).Location;
                            d1 = d1.Normalized();
                            d2 = d2.Normalized();
                            directionSum += d1.Cross(d2).Normalized();
                        }
                    }

                    return directionSum.Normalized();
                }
            }
        }

        /// <summary>
        /// Performs a limited optimization on the molecule given, allowing only the atom(s) given to
        /// be moveable
        /// </summary>
        protected void LimitedOptimization(MMCore.Atom allowedToMove)
        {
            ArrayList al = new ArrayList(1);
            al.Add(allowedToMove);
            this.LimitedOptimization(al);

            if (IMForceField.Instance.CalculateEnergy(mReturn) - lastEnergy > 100)
            {
                ArrayList fullList = new ArrayList();
                fullList.AddRange(mReturn.Atoms);
                this.LimitedOptimization(fullList);
            }

        }

        /// <summary>
        /// Performs a limited optimization, moving only the atoms given in allowedToMove
        /// </summary>
        protected void LimitedOptimization(IList allowedToMove)
        {
            // First a gradient pass over the movable atoms, then a per-atom sampling pass to
            // escape local minima, then another gradient pass to settle.
            ModifiedOptimizer mo = new ModifiedOptimizer(mReturn, allowedToMove, this);
            mo.PRoptimize(true);

            foreach (MMCore.Atom a in allowedToMove)
            {
                SamplingOptimizer so = new SamplingOptimizer(mReturn, this, a);
                so.Optimize();
            }

            mo = new ModifiedOptimizer(mReturn, allowedToMove, this);
            mo.PRoptimize(true);
        }


        /// <summary>
        /// Takes a molecule specification, and returns a build conformation of it
        /// </summary>
        /// <param name="spec">The molecule specification to build off of</param>
        public static MMCore.Molecule BuildConformation(MoleculeSpecification spec)
        {
            Console.WriteLine("Build Conformation");
            ConformationBuilder cb = new ConformationBuilder(spec);
            cb.Generate();
            return cb.GeneratedMolecule;
        }
        
        /// <summary>
        /// Builds a conformation based on the molecule given, but overwrites the original values of the molecule
        /// with the new ones
        /// </summary>
        /// <param name="mol">The molecule to take the specification of and apply the new atom positions to</param>
        public static void BuildConformationOverwrite(MMCore.Molecule mol)
        {
            Console.WriteLine("Build Conformation");
            ConformationBuilder cb = new ConformationBuilder(mol);
            cb.Generate();
            foreach (MMCore.Atom a in mol.Atoms) 
            {
                // Copies the built positions back onto the caller's atoms through the
                // source-to-new map.
                a.Location = new Wvec(((MMCore.Atom)cb.newAtomTable[a]).Location);
            }
        }

        /// <summary>
        /// Takes a molecule (with no hydrogens) and builds it's complete conformation and returns it to the user
        /// </summary>
        /// <param name="mol">The molecule to build off of</param>
        public static MMCore.Molecule BuildConformation(MMCore.Molecule mol)
        {
            Console.WriteLine("Build Conformation");
            ConformationBuilder cb = new ConformationBuilder(mol);
            cb.Generate();
            // Returns the live molecule, not a clone, unlike the other overloads.
            return cb.mReturn;
        }

        public static MMCore.Molecule BuildConformation(MoleculeSpecification spec, BuilderUpdateHandler eventHandler)
        {
            Console.WriteLine("Build Conformation");
            ConformationBuilder cb = new ConformationBuilder(spec);
            cb.d += eventHandler;
            cb.Generate();
            return cb.GeneratedMolecule;
        }

        public static void WriteChemPad3D(MMCore.Molecule m, System.IO.Stream outputStream)
        {
            StreamWriter s = new StreamWriter(outputStream);
            s.WriteLine("ChemPad 3D File: 3.0");
            s.WriteLine("");
            s.WriteLine("Atoms:");

            //Look for the smallest index, and use that as an offest
            int smallestIndex = Int32.MaxValue;
            foreach (MMCore.Atom a in m.Atoms)
            {
                if (a.PermID < smallestIndex) 
                {
                    smallestIndex = a.PermID;
                }
            }

            //5 Width Atom #
            //5 Width Sym
            //15 Width X
            //15 Width Y
            //15 Width Z
            foreach (MMCore.Atom a in m.Atoms)
            {
                s.WriteLine(String.Format(System.Globalization.CultureInfo.InvariantCulture, "{0,5},{1,5},{2,15:0.00000},{3,15:0.00000},{4,15:0.00000}", a.PermID - smallestIndex, a.Symbol, a.Location.X, a.Location.Y, a.Location.Z));
            }

            s.WriteLine("");
            s.WriteLine("Bonds:");

            //5 Width Atom a1 #
            //5 Width Atom a2 #
            //5 Width Bond Order
            foreach (MMCore.Bond b in m.Bonds)
            {
                s.WriteLine("{0,5},{1,5},{2,5}",b.A1.PermID - smallestIndex, b.A2.PermID - smallestIndex, b.Order);
            }

            s.WriteLine("");

            // The stream is flushed but not closed, so the caller keeps ownership of outputStream.
            s.Flush();
        }
    }
}
