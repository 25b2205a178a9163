using System;
using System.Collections;
using System.Collections.Generic;


using Basics;
using MMCore;

namespace IM3Engine
{
	public class ConformationBuilder2
	{
		//	I'll just define a series of axes.
		private static Wvec	UP_VECTOR	=	new Wvec(0, 1, 0);
		private static Wvec UP_VECTOR_ALT=	new Wvec(1, 0, 0);
		private static Wvec ORIGIN		=	new Wvec(0, 0, 0);


		protected struct AtomParentChildNode
		{
			public	Atom	parent;
			public	IM3Atom	child;
		}

		/// <summary>
		/// Returns every leaf conformation found, with lowest energy first; the search fans out by
		/// highPrioirtyAtomsToTry times buildSamples at each step.
		/// </summary>
		public static List<Molecule> BuildConformations(MoleculeSpecification spec)
		{
			Dictionary<AtomSpecification, IM3Atom>	atomLookupTable		=	null;
			//	One of the skeleton atoms will be randomly chosen to be the
			//	only given atom, at which point BuildConformations does
			//	all the work.
			ConformationSearchNode					startNode			=	new ConformationSearchNode(ConformationBuilder3.GenerateDummyMolecule(spec, out atomLookupTable),
																				new Molecule());
			// The template atoms share their AtomSpecification lookup with the dummy molecule, and
			// the search node clones them, so the template is never placed itself.
			List<ConformationSearchNode>			scratchPad			=	startNode.BuildConformations();

			//	Sort the conformations by energy, so that the lowest energy one
			//	is at index 0.
			scratchPad.Sort(SortMoleculesByEnergy);
			
			List<Molecule>							listToReturn		=	new List<Molecule>();
			foreach(ConformationSearchNode csn in scratchPad)
			{
				listToReturn.Add(csn.BuiltConformation);
			}
			return listToReturn;
		}
		/// <summary>
		/// Lower values sort first: explicit atoms come first, then larger LongestRingSize, then
		/// longer chains, then atoms carrying a stereo cue toward their parent, then more
		/// neighbours.
		/// </summary>
		protected static int SortAtomsComparer(AtomParentChildNode a, AtomParentChildNode b)
		{
			//	Explicit atoms are sorted to a higher priority than implicit ones.
			if (a.child.IsExplicitAtom() != b.child.IsExplicitAtom())
			{
				return a.child.IsExplicitAtom() ? -1 : 1;
			}
			//	First make sure longest rings are in there.
			if (a.child.LongestRingSize != b.child.LongestRingSize)
			{
				return b.child.LongestRingSize - a.child.LongestRingSize;
			}

			//	Next make sure the longest chains are in there.
			if (a.child.LongestChainLength != b.child.LongestChainLength)
			{
				return b.child.LongestChainLength - a.child.LongestChainLength;
			}
			{	//	Atoms with stereochemistry cues towards their parent come first.
				// The parent is null for the starting atom, so Contains is called with null there.
				if(a.child.NeighborsWithStereochemistryCues.Contains((IM3Atom) a.parent))
				{
					if (!b.child.NeighborsWithStereochemistryCues.Contains((IM3Atom) b.parent))
						return -1;
				}
				else if (b.child.NeighborsWithStereochemistryCues.Contains((IM3Atom) b.parent))
				{
					if (!a.child.NeighborsWithStereochemistryCues.Contains((IM3Atom) a.parent))
						return 1;
				}
			}
			//	Finally sort by maximum number of "neighbors" (effectively,
			//	choose spread out structures).
			return b.child.NumNeighbors - a.child.NumNeighbors;
		}

		/// <summary>
		///	Chooses which molecule to sort to higher priority based on steric energy
		/// </summary>
		protected static int SortMoleculesByEnergy(ConformationSearchNode a,
			ConformationSearchNode b)
		{
			// Differences MoreMath.Zero treats as zero count as ties, so List.Sort may leave
			// near-equal energies in any order.
			double result = a.BuildConformationEnergy - b.BuildConformationEnergy;
			if (MoreMath.Zero(result))
				return 0;
			if (result > 0)
				return 1;
			else
				return -1;
		}

		protected class ConformationSearchNode
		{
			//	This is a pair matched with the molecule key,
			//	which stores the corresponding atom in the dummy molecule.
			protected Hashtable				originalAtomTable;
			protected Hashtable				newAtomTable;
			//	This corresponds to the conformation built thus far.
			protected	Molecule				builtConformation;
			//	This is a dummy molecule which has no notion of
			//	where the atoms belong in space, but which track which
			//	atoms were given, etc.
			protected	Molecule				startTemplate;

			//
			//	Get accessors
			//
			public		Molecule			BuiltConformation
			{
				get	{	return builtConformation;	}
			}

			/// <summary>
			///		A getter for the energy of the conformation.
			///	</summary>
			public double				BuildConformationEnergy
			{
				get
				{
					// Negative infinity marks an energy not yet computed; it is computed once and
					// cached, so the built conformation must not change after the first read.
					if (Double.IsNegativeInfinity(builtConformationEnergy))
					{
						builtConformationEnergy = ForceField.Instance.CalculateEnergy(BuiltConformation);
					}
					return builtConformationEnergy;
				}
			}

			/// <summary>
			///		Tests to see if we've gotten to the "bottom" of the search--
			///	i.e., if we've already placed all the atoms in space.
			/// </summary>
			public bool					IsLeaf()
			{
				// Counting atoms alone decides completion; every placement adds exactly one atom.
				return (startTemplate.Atoms.Count == builtConformation.Atoms.Count);
			}

			//
			//	Tweaking constants
			//
			protected int				buildSamples			=	1;	//	1
			/// <summary>
			/// With both values at 1 the search follows a single path, so each BuildConformations
			/// call returns one leaf.
			/// </summary>
			protected int				highPrioirtyAtomsToTry	=	1;	//	1
			protected double			builtConformationEnergy	=	Double.NegativeInfinity;

			/// <summary>
			///	Constructor, should only be used to instantiate
			/// a new ConformationSearchNode from scratch
			/// </summary>
			public ConformationSearchNode(Molecule startTemplate, Molecule builtConformation)
			{
				this.startTemplate		=	startTemplate;
				this.builtConformation	=	builtConformation;
				//	Set it up so that the original hash refers to
				//	the *skeleton* atom, and the result hash refers
				//	to the *build* molecule. (Build molecule initially empty.)
				originalAtomTable	= new Hashtable();
				newAtomTable	= new Hashtable();
			}

			/// <summary>
			///	Copy constructor, used for the search subroutine.
			/// </summary>
			protected ConformationSearchNode(ConformationSearchNode parent, Atom atomToAdd)
			{
				//	Copy over the start location.
				this.startTemplate				=	parent.startTemplate;
				this.highPrioirtyAtomsToTry		=	parent.highPrioirtyAtomsToTry;
				this.originalAtomTable			=	new Hashtable();
				this.newAtomTable				=	new Hashtable();
				this.builtConformation			=	new Molecule();

				//	Now go run through the parent to get all the info from it.
				//	First note that all its atoms are in there.
				foreach(Atom a in parent.builtConformation.Atoms)
				{
					// The atoms are cloned so sibling nodes can move their own atoms during
					// optimisation without changing the parent node.
					Atom	clone				=	a.Clone();
					builtConformation.Atoms.Add(clone);

					//	Notice that the key/value pairing makes the
					//	key = stuff in previous and the value
					//	for stuff which comes later!
					//	This is a departure from the standard but it works
					//	fo my purposes.
					originalAtomTable[clone]	= parent.originalAtomTable[a];
					// originalAtomTable maps a built clone to its template atom, and newAtomTable
					// maps a template atom to its built clone.
					newAtomTable[parent.originalAtomTable[a]] = clone;
				}

				//	Get the atom to add since I already know it's there.
				//	Place it in the list
				Atom			newAt			=	atomToAdd.Clone();
				Console.WriteLine("Created " + newAt.PermID + " From " + atomToAdd.PermID);
				builtConformation.Atoms.Add(newAt);
				// atomToAdd must already be a key in the parent's originalAtomTable, which
				// HighestPriorityAtoms guarantees by registering its clone there.
				originalAtomTable[newAt]	=	parent.originalAtomTable[atomToAdd];
				newAtomTable[parent.originalAtomTable[atomToAdd]] = (Atom) newAt;

				//	Next, copy over the bonds
				AddBondConnections();

				//	Finally, do a little housekeeping by optimizing the new atom.
				LimitedOptimization(newAt);
			}

			/// <summary>
			///	Given a copy of	the skeleton and an internal representation
			///	of the molecule thus far, this method will find a place in space for an
			///	atom that hasn't been plotted, or return a copy of itself if every atom
			///	has been worked out.
			/// </summary>
			public List<ConformationSearchNode>	BuildConformations()
			{
				//	Base Case---
				//	If we're a leaf, return the leaf.
				if (IsLeaf())
				{
					List<ConformationSearchNode>	leafList		=	new List<ConformationSearchNode>();
					leafList.Add(this);
					return leafList;
				}
				//	Base case:  When we need to add a starting atom.
				else if (builtConformation.Atoms.Count == 0)
				{
					//	Find out which atoms to think about using as a starting point.
					List<AtomParentChildNode>		pairsToTry		=	HighestPriorityAtoms(highPrioirtyAtomsToTry);
					List<ConformationSearchNode>	outputList		=	new List<ConformationSearchNode>();
					//	Place each one at the origin and continue on.
					foreach(AtomParentChildNode	apcn in pairsToTry)
					{
						Atom originalAtom			=	apcn.child;
						// This sets the location on the clone that HighestPriorityAtoms returned,
						// not on the template atom.
						originalAtom.Location		=	new Wvec(0.0, 0.0, 0.0);
						ConformationSearchNode	csn	=	new ConformationSearchNode(this, originalAtom);
						outputList.AddRange(csn.BuildConformations());
					}
					return outputList;
				}
				else
				{
					//	Choose the n highest priority atoms to be the start of the build process.
					List<AtomParentChildNode>		pairsToTry		=	HighestPriorityAtoms(highPrioirtyAtomsToTry);
					List<ConformationSearchNode>	outputList		=	new List<ConformationSearchNode>();
					//	Place it every which way in the skeleton, step by step, and continue on.
					foreach(AtomParentChildNode	apcn in pairsToTry)
					{
						Atom originalAtom			=	apcn.child;
						Atom	parentAtom			=	apcn.parent;

						Wvec	direction			=	NewDirectionVector(parentAtom, originalAtom);
						//	This will be the "up" pointing direction that will
						//	be rotated around to get the remaining buildSamples-1 samples.
						Wvec	up					=	MoreMath.Angle(direction, UP_VECTOR, ORIGIN) < 0.2
													?	UP_VECTOR_ALT
													:	UP_VECTOR;
						Wvec	axis				=	direction.Cross(up);
						Wvec[]	coordinates			=	new Wvec[buildSamples];
						//	Rotate it .2 radians around the axis in which it rests.
						coordinates[0]				=	Whxf.Rotation(axis, .2) * direction;
						//	Place each of the next *buildSamples* - 1 samples at successive
						//	rotations around the axis.
						for (int i = 1;i < buildSamples; i++)
						{
							coordinates[i]			=	Whxf.Rotation(direction, 2 * Math.PI / buildSamples)
															* coordinates[i - 1];
						}
						double					dist		=	ForceField.Instance.BondLengthEquilibrium(parentAtom, originalAtom);
						for (int i = 0; i < buildSamples; i++)
						{
							//	Now add the smallest amount of randomness.
							originalAtom.Location			=	new Wvec(parentAtom.Location) + dist * coordinates[i];
							// Jitter with a standard deviation of 0.01 breaks exact symmetry, for
							// example collinear atoms, before optimisation.
							originalAtom.Location			+=	new Wvec(0.01 * MoreMath.GenerateNormalRandom(),
																		0.01 * MoreMath.GenerateNormalRandom(),
																		0.01 * MoreMath.GenerateNormalRandom());
							ConformationSearchNode	csn	=	new ConformationSearchNode(this, originalAtom);
							// The energy checked is that of the child csn just built.
							if (Double.IsNaN(originalAtom.Location.X) || Double.IsNaN(IMForceField.Instance.CalculateEnergy(csn.BuiltConformation)))
								throw new ConformationFindingException("Cannot determine structure of molecule as drawn");
							outputList.AddRange(csn.BuildConformations());
						}
					}
					return outputList;
				}
			}
			/// <summary>
			///	Returns up to the given number of highest priority atoms that haven't
			///	yet been placed, each paired with the already placed atom it attaches to
			///	(or no parent when nothing has been placed yet).
			/// </summary> 
			protected List<AtomParentChildNode>	HighestPriorityAtoms(int atomsToGet)
			{
				// In the first step these stay null, so every candidate root has no parent.
				Atom							atomToAdd	=	null;
				Atom							parentAtom	=	null;
				List<AtomParentChildNode>		toBeSorted;
				if (builtConformation.Atoms.Count == 0)
				{
					toBeSorted	=	new List<AtomParentChildNode>();
					foreach(IM3Atom aa in startTemplate.Atoms)
					{
						AtomParentChildNode	apcn	=	new AtomParentChildNode();
						apcn.child					=	aa;
						apcn.parent					=	null;
						toBeSorted.Add(apcn);
					}
				}
				else
				{
					toBeSorted = AtomsThatCanBeConnected();
				}
				toBeSorted.Sort(SortAtomsComparer);
				List<AtomParentChildNode>			outputList	=	new List<AtomParentChildNode>();
				for (int i = 0; i < atomsToGet && i < toBeSorted.Count; i++)
				{
					atomToAdd		=	toBeSorted[i].child;
					parentAtom		=	toBeSorted[i].parent;
					// The clone is registered in this node's tables so the copy constructor can
					// find it; the chosen candidates stay registered in this node afterwards.
					Atom 	clone	=	atomToAdd.Clone();
					originalAtomTable[clone] = atomToAdd;
					newAtomTable[atomToAdd] = clone;

					//	Since we're working with clones, we have to get the parent atom to
					//	a clone.
					if (parentAtom != null)
						parentAtom	=	(Atom)newAtomTable[parentAtom];
					//	parentAtom will now be null if we're on our first atom.

					AtomParentChildNode	nodeToAdd	=	new AtomParentChildNode();
					nodeToAdd.child		=	(IM3Atom) clone;
					nodeToAdd.parent	=	parentAtom;
					outputList.Add(nodeToAdd);
				}
				return outputList;
			}


			/// <summary>
			/// This routine iterates over the skeleton, collecting the atoms that haven't
			///	been placed yet but have a neighbor that has, each paired with that neighbor.
			/// </summary>
			protected List<AtomParentChildNode>	AtomsThatCanBeConnected()
			{
				Atom							parent;
				List<AtomParentChildNode>		atomsList		=	new List<AtomParentChildNode>();

				// The first already-placed neighbour found becomes the parent, so the result
				// follows template neighbour order.
				foreach(IM3Atom a in startTemplate.Atoms)
				{
					//	If we're already considered the atom, we don't want to consider it.
					if (newAtomTable.ContainsKey(a))
						continue;
					//	Only add it if one of its neighbors has already been considered.
					if (ProcessedOneOf(startTemplate.MoleculeGraph.Neighbors(a), out parent))
					{
						AtomParentChildNode apcn	=	new AtomParentChildNode();
						apcn.child					=	(IM3Atom) a;
						apcn.parent					=	parent;
						atomsList.Add(apcn);
					}
				}
				return atomsList;

			}

			/// <summary>
			/// This method checks whether the start of each atom in an Array List is located
			/// in the key set of the hashtable.  If it is, then this method will return true and
			/// place the atom value in the atom reference.
			/// </summary>
			protected bool	ProcessedOneOf(ArrayList atoms, out Atom parent)
			{
				foreach(Atom a in atoms)
				{ 
					// ContainsValue scans the whole table, so the cost is linear per neighbour.
					if (originalAtomTable.ContainsValue(a))
					{
						parent = a;
						return true;
					}
				}
				parent = null;
				return false;
			}

			protected void AddBondConnections()
			{
				foreach(Bond b in startTemplate.Bonds)
				{
					// Only bonds with both ends placed are copied, mapped to clones through
					// newAtomTable.
					if (newAtomTable.ContainsKey(b.A1) && newAtomTable.ContainsKey(b.A2))
					{
						Bond	snickerBar		=	b.Clone(newAtomTable);
						builtConformation.Bonds.Add(snickerBar);
					}
				}
			}

			/// <summary>
			/// Given a graph and a parent atom, the poorly named but performance critical
			/// NewDirectionVector method will determine really quickly what the direction one should
			///	add a new atom in order to minimize bond overlap.
			/// </summary>
			protected Wvec NewDirectionVector(Atom parent, Atom child)
			{
				ArrayList					neighbors		=	builtConformation.MoleculeGraph.Neighbors(parent);
				// A parent with no bonds yet gets a fixed x direction.
				if (neighbors.Count == 0)
					return new Wvec(1, 0, 0);
				else if (neighbors.Count == 1)
				{
					//	Rotate the given vector by the angle appropriate for its children.
					Atom	a				=	(Atom) neighbors[0];
					Wvec	output			=	(a.Location - parent.Location).Normalized();
					// The equilibrium angle at the parent sets the rotation; the other axis avoids
					// a cross product with a parallel vector.
					double	theta			=	ForceField.Instance.AngleEquilibrium(child, a, parent);
					Wvec	other			=	(MoreMath.Zero(output.Y - 1) || MoreMath.Zero(output.Y + 1))
												?	new Wvec(0.0, 0.0, 1.0)
												:	new Wvec(0.0, 1.0, 0.0);
					Wvec	pitch			=	output.Cross(other);
					Whxf	rotation		=	Whxf.Rotation(pitch, theta);
					return (rotation * output);
				}
				else if (neighbors.Count == 2)
				{
					Atom	a				=	(Atom) neighbors[neighbors.Count - 1];
					Wvec	output			=	(a.Location - parent.Location).Normalized();
					double	theta			=	ForceField.Instance.AngleEquilibrium(child, a, parent);
					Atom	b				=	(Atom) neighbors[neighbors.Count - 2];
					Wvec	other			=	(b.Location - parent.Location).Normalized();
					Wvec	pitch			=	output.Cross(other);
					// Rotating away from the last neighbour by -theta in the plane of the last two
					// neighbours, opposite the direction used for one neighbour.
					Whxf	rotation		=	Whxf.Rotation(pitch, -theta);
					return (rotation * output);
				}
				else
				{
					Wvec	normalAdd		=	new Wvec();
					foreach (Atom a in builtConformation.MoleculeGraph.Neighbors(parent))
					{
						// The sum of unit vectors pointing away from the neighbours gives the most
						// open direction, unless they nearly cancel (length 0.2 or less).
						normalAdd			+=	(parent.Location - a.Location).Normalized();
					}
					if (normalAdd.Length() > 0.2)
						return normalAdd.Normalized();

					//	Our old method of finding the normal to a group of vectors was flawed;
					//	if the first three vectors were within a 180 degree angle, it's not clear
					//	that the cross product of first with second and second with thrid atom
					//	gives us a convex view of the triangle that they span.  So then if we
					//	sort of weighted average the two, then the combination myht by chance
					//	end up adding up to about 0.
					//
					//	Let's, therefore, copy over some minor coding for the Tetrahedral geometry finding
					//	class.

					normalAdd			=	new Wvec();
					for (int i = 0; i < builtConformation.MoleculeGraph.Neighbors(parent).Count; i++)
					{
						Wvec	a1		=	parent.Location - ((Atom) builtConformation.MoleculeGraph.Neighbors(parent)[i]).Location;
						Wvec	a2		=	parent.Location - ((Atom) builtConformation.MoleculeGraph.Neighbors(parent)[(i == builtConformation.MoleculeGraph.Neighbors(parent).Count - 1)?
														0: (i + 1)]).Location;
						a1					=	a1.Normalized();
						a2					=	a2.Normalized();	
						// Adding the normals of consecutive neighbour pairs, wrapping at the end,
						// gives an out-of-plane direction when the neighbours surround the parent.
						normalAdd			+=	a1.Cross(a2).Normalized();
					}
					return normalAdd.Normalized();
				}
			}

			protected void	LimitedOptimization(Atom allowedToMove)
			{
				ArrayList	l		=	new ArrayList(1);
				l.Add(allowedToMove);
				LimitedOptimization(l);
			}
			/// <summary>
			/// A moderately time consuming method which allows only
			/// the specified atom to move in SamplingOptimizer routines and
			/// as a final optimization tool.
			/// </summary>
			protected void	LimitedOptimization(IList allowedToMove)
			{
				// Optimise, then sample each atom, then optimise again, so the sampler starts from
				// and ends at a local minimum.
				ModifiedOptimizer	optimizer		=	new ModifiedOptimizer(builtConformation,
															allowedToMove, null);
				optimizer.PRoptimize(true);
				foreach (Atom a in allowedToMove)
				{
					SamplingOptimizer	sampler		=	new SamplingOptimizer(builtConformation, null, a);
					sampler.Optimize();
				}
				optimizer		=	new ModifiedOptimizer(builtConformation, allowedToMove, null);
				optimizer.PRoptimize(true);
			}
		}
	}
}
