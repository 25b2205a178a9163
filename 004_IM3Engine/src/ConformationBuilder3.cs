/*
 * Turns a 2D molecule specification into up to a requested number of 3D conformations by a
 * best-first search over partly built molecules. GenerateDummyMolecule turns the specification
 * into a template Molecule with typed atoms and bonds. Each ConformationSearchNode holds copies of
 * the atoms placed so far plus one new atom set along a sampled bond direction. ConformationSearch
 * pops the lowest-scoring node from a ConformationNodeQueue, which optimizes nodes when they are
 * popped and discards near-duplicates; it expands incomplete nodes into children and
 * post-processes complete ones into a second queue of solutions. Generate then maps each
 * specification atom to its atom in every returned conformation through specToFinished, and update
 * events report progress.
 */
namespace IM3Engine
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics;

	using Basics;

	using MMCore;
	using System.Runtime.CompilerServices;
	
	public class ConformationBuilder3 : ConfBuilder
	{
		/// <summary>
		/// Number of direction vectors CreateChildren samples around the ideal bond direction for
		/// each heavy atom it adds; GetDirectionVectors spaces them 2π/BUILD_SAMPLES apart.
		/// </summary>
		public static int BUILD_SAMPLES				 = 4;
		/// <summary>
		/// How many of the top-sorted candidate (parent, child) pairs each node expands, so with
		/// the defaults a node yields at most 2 × 4 = 8 children.
		/// </summary>
		public static int HIGH_PRIORITY_SAMPLES_TO_TRY = 2;

		public Dictionary<Molecule, Dictionary<AtomSpecification, IM3Atom>> SpecToFinished
		{
			get { return specToFinished; }
		}

		/// <summary>
		/// Keyed first by the template Molecule from GenerateDummyMolecule and then by each
		/// conformation Generate returns; SpecMapping reads the template entry, so that entry must
		/// be stored before the search runs.
		/// </summary>
		protected Dictionary<Molecule, Dictionary<AtomSpecification, IM3Atom>> specToFinished
			= new Dictionary<Molecule, Dictionary<AtomSpecification, IM3Atom>>();

		/// <summary>
		/// Reference axes for building a perpendicular rotation axis in GetDirectionVectors; the
		/// alternate axis is used when the ideal direction is too close to UP_VECTOR for a usable
		/// cross product.
		/// </summary>
		private static Wvec UP_VECTOR				  	= new Wvec(0.0,1.0,0.0);
		private static Wvec UP_VECTOR_ALT			    = new Wvec(1.0,0.0,0.0);
		private static Wvec ORIGIN						= new Wvec(0.0,0.0,0.0);
		
		/// <summary>
		/// Two new atoms closer than this distance are treated as the same placement by
		/// HasSiblingDuplicate and FilterDuplicates.
		/// </summary>
		private static double FILTER_DISTANCE				  = 0.05;
		/// <summary>
		/// Weights in ComparisonMetric: each atom still missing adds UNADDED_ATOM_WEIGHT, an
		/// unoptimized node adds UNOPTIMIZED_WEIGHT, and placing a hydrogen while heavy atoms
		/// remain adds HYDROGEN_PENALTY_WEIGHT, which ranks such nodes behind heavy-atom additions.
		/// </summary>
		public static double UNADDED_ATOM_WEIGHT			  = 6.0;
		public static double UNOPTIMIZED_WEIGHT			      = 12.0;
		public static double HYDROGEN_PENALTY_WEIGHT		  = 200.0;

		/// <summary>
		/// Replaced by the constructor argument; FindBest stops once this many solutions are kept,
		/// and HasAlternates reports whether more than one was asked for.
		/// </summary>
		protected int conformationsWanted					   = 5;

		/// <summary>
		/// Search time budget; FindBest does not stop on it until at least one complete
		/// conformation has been found.
		/// </summary>
		protected TimeSpan maxTime							   = new TimeSpan(0, 0, 90);
		public TimeSpan MAX_TIME
		{
			get							{ return maxTime; }
			set							{ maxTime = value; }
		}

		/// <summary>
		/// Represents the molecule we want to build a conformation for. From this specification,
		/// we will attempt to build a 3-dimensional equivalent.
		/// </summary>
		protected MoleculeSpecification spec				   = null;
		public MoleculeSpecification Spec
		{
			set							{ spec = value; }
		}

		private BuilderUpdateHandler builderUpdate;
		/// <summary>
		/// Both accessors are synchronized, so on an instance they lock the builder while changing
		/// the delegate list.
		/// </summary>
		public event BuilderUpdateHandler BuilderUpdate
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add  { builderUpdate += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove  { builderUpdate -= value; }
		}			
		/// <summary>
		/// Reports progress with the partial molecule at the head of the queue, false for not
		/// finished and -1 for no replacement; FindBest calls it after every expansion.
		/// </summary>
		public void FireUpdateEvent()									   
		{ 
			if(builderUpdate != null) {
				builderUpdate(CurrentState, false, -1); 
			}			
		}					    
		/// <summary>
		/// Reports an accepted complete conformation; replacing is the PermID of the kept solution
		/// it displaced, or -1 when it was simply added.
		/// </summary>
		public void FireUpdateDoneMolecule(Molecule m, int replacing)        
		{ 
			if(builderUpdate != null) {
				builderUpdate(m, true, replacing); 
			}			
		}		
			
		/// <summary>
		/// Describes the states of spec that we keep in memory to see which we may want to try.
		/// </summary>
		protected ConformationSearch search					   = null;
		/// <summary>
		/// The partial molecule at the head of the search queue, or null when the queue cannot be
		/// peeked; it needs search, which Generate creates.
		/// </summary>
		public Molecule CurrentState
		{
			get
			{
				return search.TopState;
			}
		}
		/// <summary>
		/// Progress as the number of atoms placed in the head node, out of all specification atoms.
		/// </summary>
		public int WorkDone
		{
			get
			{
				return this.CurrentState.Atoms.Count;
			}
		}
		public int WorkTotal
		{
			get
			{
				return spec.Atoms.Count;
			}
		}
			
		/// <summary>
		/// The conformations that have been built after Generate is run.
		/// </summary>
		protected List<Molecule> builtConformations			   = null;
		public bool HasAlternates
		{
			get								  { return conformationsWanted > 1;			 }
		}
		public List<Molecule> Alternates
		{
			get								  { return builtConformations;				 }
		}

		/// <summary>
		/// Lists the creation time of each of the conformations that have been built. For
		/// use in concurrency determination. 
		/// </summary>
		protected List<TimeSpan> builtConformationCreationTimes = null;
		public List<TimeSpan> TimeToCreate
		{
			get								  { return builtConformationCreationTimes;	 }
		}
			
		public ConformationBuilder3(MoleculeSpecification spec, int conformationsWanted)
		{
			this.spec = spec;
			this.conformationsWanted = conformationsWanted;
		}

		/// <summary>
		/// Builds the template, seeds the search with an empty root node, runs the time-limited
		/// search, then records for each result its conformation, its build time since the search
		/// started and its specification-to-atom mapping. The template's lookup table is stored
		/// before FindBest because SpecMapping chains through it.
		/// </summary>
		public void Generate()
		{
			Dictionary<AtomSpecification, IM3Atom> atomLookupTable;
			Molecule dummy = GenerateDummyMolecule(spec, out atomLookupTable);
			ConformationSearchNode root = new ConformationSearchNode(dummy);
			specToFinished[dummy] = atomLookupTable;
			search = new ConformationSearch(root);
			List<ConformationSearchNode> best = search.FindBest(conformationsWanted, this, maxTime);
			List<Molecule> conformations = new List<Molecule>();
			List<TimeSpan> creationTimes = new List<TimeSpan>();
			foreach(ConformationSearchNode node in best)
			{
				conformations.Add(node.BuiltConformation);
				creationTimes.Add(node.BuildTime);
				specToFinished[node.BuiltConformation] = SpecMapping(node);
			}
			builtConformations = conformations;
			builtConformationCreationTimes = creationTimes;
		}

		/// <summary>
		/// Chains two lookups: the template table maps each AtomSpecification to a template atom,
		/// and the node's newAtomTable maps that template atom to its clone in the node's molecule.
		/// In a leaf node every template atom has been placed, so each lookup finds an entry.
		/// </summary>
		protected Dictionary<AtomSpecification, IM3Atom> SpecMapping(ConformationSearchNode node)
		{
			Dictionary<AtomSpecification, IM3Atom> templateTable = specToFinished[node.startTemplate];
			Dictionary<IM3Atom, IM3Atom> newAtomTable = node.newAtomTable;
			Dictionary<AtomSpecification, IM3Atom> mapping = new Dictionary<AtomSpecification, IM3Atom>();
			foreach(AtomSpecification atomSpec in templateTable.Keys)
			{
				mapping[atomSpec] = newAtomTable[templateTable[atomSpec]];
			}
			return mapping;
		}
		
		public List<Molecule> BuiltConformations
		{
			get								   { return builtConformations;				 }
		}
			
		/// <summary>
		/// Runs a full Generate with the default time budget and returns its results.
		/// </summary>
		public static List<Molecule> BuildConformations(MoleculeSpecification spec,
			int conformationsWanted)
		{
			ConformationBuilder3 builder
				= new ConformationBuilder3(spec, conformationsWanted);
			builder.Generate();
			return builder.BuiltConformations;
		}

		/// <summary>
		/// Creates one typed IM3Atom per specification atom, then stereochemistry cues, then bonds;
		/// the out table maps each specification atom to its template atom. Throws
		/// ConformationFindingException, naming the element and its bonded neighbors with bond
		/// orders, when the typer returns UNKNOWN.
		/// </summary>
		public static Molecule GenerateDummyMolecule(MoleculeSpecification spec,
			out Dictionary<AtomSpecification, IM3Atom> atomLookupTable)
		{
			Molecule dummy = new Molecule();
			atomLookupTable = new Dictionary<AtomSpecification, IM3Atom>();

			//
			// Create the IM3Atom objects from the simpler atom specifications.
			//
			foreach(AtomSpecification atom in spec.Atoms)
			{
				IM3Atom realAtom	   = new IM3Atom();
				realAtom.Symbol		   = AtomTyper.Instance.TypeAtom(atom);
				if(realAtom.Symbol == AtomSymbol.UNKNOWN)
				{
					String output
						= "Cannot determine atom type: " +
						AtomUtils.AtomicNumberToName(atom.AtomicNumber()).ToUpper() + "\r\n";
					output += " Neighbors: \r\n";
					foreach(BondSpecification bond in atom.NeighborBonds())
					{
						AtomSpecification neighbor = bond.A2.Equals(atom) ?
							bond.A1 : bond.A2;
						output += "  [" + AtomUtils.AtomicNumberToName(
									neighbor.AtomicNumber()).ToUpper() +
									", Bond Order: " +
									bond.Order + "]\r\n";
					}
					throw new ConformationFindingException(output);
				}
				// Template atoms only get a default location here; real positions are set in each
				// search node's clones.
				realAtom.Location	   = new Wvec();
				atomLookupTable[atom]  = realAtom;
				realAtom.LongestChainLength = spec.LongestChainContaining(atom);
				realAtom.LongestRingSize = spec.LongestRingContaining(atom);
				realAtom.Location2D = atom.Location2D;
				realAtom.NumNeighbors = atom.Neighbors().Count;
				realAtom.OriginalSpecification = atom;
				dummy.Atoms.Add(realAtom);
			}
			
			//
			// Iterate over all atoms and find the ones that have weird 
			// neighboring bonds, then store those neighbors as stereochemistry cues.
			//
			foreach(AtomSpecification atom in spec.Atoms)
			{
				// This pass runs after every atom exists, so the atom across any non-NORMAL bond
				// can be looked up; SortAtomsComparer later prefers adding an atom from a parent
				// listed here.
				IM3Atom realAtom = (IM3Atom)atomLookupTable[atom];
				foreach(BondSpecification bond in atom.NeighborBonds())
				{
					if(bond.Type != BondSpecification.BondType.NORMAL)
					{
						realAtom.NeighborsWithStereochemistryCues.Add((bond.A1 == atom) ?
							atomLookupTable[bond.A2] : atomLookupTable[bond.A1]);
					}
				}
			}

			//
			// Create the Bond Objects from the original specifications.
			//
			foreach(BondSpecification bond in spec.Bonds)
			{
				// A bond from an atom to itself is reported to the console and left out of the
				// template.
				if(bond.A1 == bond.A2)
				{
					System.Console.WriteLine("Problem: BondSpecification with same atom at both ends:"+bond);
					continue;
				}

				IM3Bond realBond  = new IM3Bond();
				realBond.A1		  = (IM3Atom)atomLookupTable[bond.A1];
				realBond.A2		  = (IM3Atom)atomLookupTable[bond.A2];
				realBond.Order    = bond.Order;
				realBond.BondType = bond.Type;
				realBond.OriginalSpecification = bond;
				dummy.Bonds.Add(realBond);
			}
			
			return dummy;
		}
			
		/// <summary>
		/// ConformationSearchNodes are iterated over and pushed into the Search Tree, which orders
		/// them by their ComparisonMetric.
		/// </summary>
		protected class ConformationSearchNode : IComparable
		{
			/// <summary>
			/// originalAtomTable maps each atom in this node's molecule back to its template atom,
			/// and newAtomTable maps the other way; both are rebuilt for every node because each
			/// node owns fresh clones.
			/// </summary>
			protected Dictionary<IM3Atom, IM3Atom>	originalAtomTable;
			public	  Dictionary<IM3Atom, IM3Atom>  newAtomTable;
			protected Molecule						builtConformation;
			public	  Molecule						BuiltConformation		{ get { return builtConformation; } }

			protected ConformationSearchNode		parent;
			/// <summary>
			/// The typed template from GenerateDummyMolecule, passed from each node to its
			/// children, so all nodes of one search share it.
			/// </summary>
			public	  Molecule						startTemplate;
			/// <summary>
			/// Records the atom this node added; in the root its child is unset.
			/// </summary>
			protected AtomParentChildNode			creatingNode;

			/// <summary>
			/// Negative infinity marks the energy as not yet computed; BuiltConformationEnergy
			/// fills it and the gradient together, and PostProcess resets both after moving atoms.
			/// </summary>
			protected double						builtConformationEnergy = double.NegativeInfinity;
			protected double[]						builtConformationGradient = new double[0];
			protected MMTerms						builtConformationMMTerms  = null;
			/// <summary>
			/// Built on first use from the template and this node's atom mapping and cached until
			/// PostProcess clears it; GetHashCode and Equals depend on it.
			/// </summary>
			protected MMTerms						BuiltConformationMMTerms
			{
				get
				{
					if(builtConformationMMTerms == null)
					{
						builtConformationMMTerms = new MMTerms(startTemplate, newAtomTable);
					}
					return builtConformationMMTerms;
				}
			}
			protected TimeSpan						buildTime;

			protected bool							optimized				= false;
			public    bool							Optimized				{ get { return optimized;  } }
			/// <summary>
			/// An unoptimized node borrows its parent's energy because its new atom has not been
			/// relaxed yet. An optimized node computes the force-field energy once, filling the
			/// gradient too, and caches it. A parent is always a node that Pop returned, and Pop
			/// returns only optimized nodes, so the lookup stops there.
			/// </summary>
			public double BuiltConformationEnergy
			{
				get
				{
					if(optimized)
					{
						if(double.IsNegativeInfinity(builtConformationEnergy))
						{
							builtConformationGradient = new double[builtConformation.Atoms.Count * 3];
							builtConformationEnergy = ForceField.Instance.CalculateEnergy(BuiltConformation,
								ref builtConformationGradient);
						}
						return builtConformationEnergy;
					}
					else
					{
						return parent.BuiltConformationEnergy;
					}
				}
			}
			/// <summary>
			/// Reading the energy fills the gradient as a side effect; a zero-length array marks it
			/// as not yet computed.
			/// </summary>
			public double[] BuiltConformationGradient
			{
				get
				{
					if(builtConformationGradient.Length == 0)
					{
						double f = BuiltConformationEnergy;
					}
					return builtConformationGradient;
				}
			}
			protected bool							HasNonHydrogensLeftToAdd()
			{ return nonHydrogensLeftToAdd > 0;}
			/// <summary>
			/// Count of non-hydrogen template atoms not yet placed: the root counts them all and
			/// each child subtracts one when its new atom is not hydrogen.
			/// </summary>
			protected int							nonHydrogensLeftToAdd   = -1;
			/// <summary>
			/// Lower is better. Example: energy 10, 20 template atoms with 15 placed, unoptimized,
			/// and the new atom a hydrogen while heavy atoms remain gives 10 + 5 × 6 + 12 + 200 =
			/// 252; optimized and with a heavy atom added instead, it would be 40.
			/// </summary>
			public	  double		ComparisonMetric
			{
				get
				{
					return BuiltConformationEnergy + ((startTemplate.Atoms.Count -
						builtConformation.Atoms.Count) * UNADDED_ATOM_WEIGHT) +
						(optimized ? 0.0 : UNOPTIMIZED_WEIGHT) + (((creatingNode.child.AtomicNumber == 1) &&
						HasNonHydrogensLeftToAdd()) ? HYDROGEN_PENALTY_WEIGHT : 0.0);
				}
			}
			public	  TimeSpan		BuildTime				{ get { return buildTime		;		} }
			public List<ConformationSearchNode> siblingList = null;

			/// <summary>
			/// This constructor is used to create a stub ConformationSearchNode. Importantly, the
			/// search node tree needs a "root", and we get that root by creating a stub here.
			/// </summary>
			public ConformationSearchNode(Molecule startTemplate)
			{
				this.startTemplate = startTemplate;
				builtConformation  = new Molecule();
				buildTime		   = DateTime.Now - ConformationSearch.SearchStartTime;
				creatingNode	   = new AtomParentChildNode();
				parent			   = null;
				newAtomTable	   = new Dictionary<IM3Atom, IM3Atom>();
				originalAtomTable  = new Dictionary<IM3Atom, IM3Atom>();

				optimized		   = true;
				nonHydrogensLeftToAdd = 0;
				foreach(Atom atom in this.startTemplate.Atoms)
				{
					if(atom.AtomicNumber != 1)
					{
						nonHydrogensLeftToAdd++;
					}
				}
			}

			/// <summary>
			/// This constructor should only really be called by ConformationSearchNode.CreateChildren(),
			/// which creates all child nodes for the given set of parameters.
			/// </summary>
			protected ConformationSearchNode(
				ConformationSearchNode parent,
				AtomParentChildNode newConnection,
				Wvec direction) 
			{
				// Copies the parent's molecule as fresh clones, then clones the new template atom
				// into it. Both atom tables are rebuilt so the clones map back to the same
				// template atoms, and copied bonds are pointed at the new clones through their
				// template atoms.
				this.parent			= parent;
				this.nonHydrogensLeftToAdd = parent.nonHydrogensLeftToAdd;
				if(newConnection.child.AtomicNumber != 1)
				{
					nonHydrogensLeftToAdd--;
				}
				builtConformation   = new Molecule();
				buildTime			= DateTime.Now - ConformationSearch.SearchStartTime;
				newAtomTable		= new Dictionary<IM3Atom, IM3Atom>();
				originalAtomTable   = new Dictionary<IM3Atom, IM3Atom>();
				startTemplate       = parent.startTemplate;

				// Add all the atoms and bonds from the parent molecule into this one.
				foreach(IM3Atom atom in parent.builtConformation.Atoms)
				{
					IM3Atom newAtom = (IM3Atom)atom.Clone();
					builtConformation.Atoms.Add(newAtom);
					originalAtomTable[newAtom]							  = parent.originalAtomTable[atom];
					newAtomTable   [parent.originalAtomTable[atom]]         = newAtom;
				}
				foreach(IM3Bond bond in parent.builtConformation.Bonds)
				{
					IM3Bond newBond = (IM3Bond)bond.Clone(null);					
					newBond.A1		= (Atom)newAtomTable[parent.originalAtomTable[(IM3Atom)bond.A1]];
					newBond.A2		= (Atom)newAtomTable[parent.originalAtomTable[(IM3Atom)bond.A2]];
					builtConformation.Bonds.Add(newBond);
				}

				// The new atom is cloned from the template atom, not from the parent, and is
				// entered in both tables before AddBondConnections looks it up.
				IM3Atom newBondedAtom = (IM3Atom)newConnection.child.Clone();
				originalAtomTable  [newBondedAtom]					= newConnection.child;
				newAtomTable       [newConnection.child]			= newBondedAtom;
				builtConformation.Atoms.Add(newBondedAtom);
				creatingNode = new AtomParentChildNode();
				creatingNode.child = newBondedAtom;

				// The first atom of a molecule has no parent to bond to or to be placed against.
				//
				if(newConnection.parent == null)
				{
					// The first atom keeps the location cloned from its template and the node
					// stays unoptimized, so Pop still relaxes it.
					return;
				}
				
				// Adds only the template bonds between the new atom and atoms already placed;
				// bonds to unplaced atoms are added when their other end arrives.
				AddBondConnections(newBondedAtom);
				
				// Now that the atom is added to the molecule, we can set its location along the
				// specified vector.
				//
				double bondLengthEst  = ForceField.Instance.BondLengthEquilibrium(
					newConnection.parent, newConnection.child);
				// Places the atom at the equilibrium bond length from its parent's clone along the
				// sampled direction, then adds a random offset scaled by 0.01 on each axis, so the
				// start point is not exactly on the ideal vector.
				newBondedAtom.Location =
					newAtomTable[newConnection.parent].Location + direction * bondLengthEst;
				newBondedAtom.Location += new Wvec(
					0.01 * MoreMath.GenerateNormalRandom(),
					0.01 * MoreMath.GenerateNormalRandom(),
					0.01 * MoreMath.GenerateNormalRandom());
				// Marks the node for optimization on its first pop; until then its score uses the
				// parent's energy plus UNOPTIMIZED_WEIGHT.
				optimized			  = false;
			}
			
			/// <summary>
			/// Relaxes around the newly added atom and fails the whole build if its X coordinate or
			/// the IMForceField energy is NaN; buildTime is reset to when optimization finished.
			/// </summary>
			public void Optimize()
			{
				LimitedOptimization(creatingNode.child);
				if(!(!double.IsNaN(creatingNode.child.Location.X) &&
					!double.IsNaN(IMForceField.Instance.CalculateEnergy(builtConformation))))
				{
					throw new ConformationFindingException(
						"Cannot determine structure of molecule as drawn");
				}
				optimized  = true;
				buildTime  = DateTime.Now - ConformationSearch.SearchStartTime;
			}
			protected void LimitedOptimization(Atom allowedToMove)
			{
				ArrayList toMove = new ArrayList(1);
				toMove.Add(allowedToMove);
				LimitedOptimization(toMove);
			}
			/// <summary>
			/// Optimizes only the given atoms first; if the IMForceField energy then exceeds the
			/// parent's ForceField energy by more than 10.0, every atom is optimized. Example:
			/// parent 25 and 40 after the first pass is a rise of 15, so the whole molecule is
			/// relaxed. Each listed atom is then sampled on its own, and a final pass optimizes the
			/// listed atoms again.
			/// </summary>
			protected void LimitedOptimization(IList allowedToMove)
			{
				ModifiedOptimizer basic = new ModifiedOptimizer(builtConformation, allowedToMove, 0.1);
				basic.PRoptimize(true);
				double preOpt = IMForceField.Instance.CalculateEnergy(builtConformation);
				// With no parent the comparison baseline is 0.0.
				double tmp    = (parent == null) ? 0.0 : parent.BuiltConformationEnergy;
				if(preOpt - tmp > 10.0)
				{
					basic = new ModifiedOptimizer(
						builtConformation, (System.Collections.IList)builtConformation.Atoms, 0.1);
					basic.PRoptimize(true);
				}
				foreach(Atom atom in allowedToMove)
				{
					SamplingOptimizer levelO = new SamplingOptimizer(builtConformation, null, atom);
					levelO.Optimize();
				}
				basic = new ModifiedOptimizer(builtConformation, allowedToMove, null);
				basic.PRoptimize(true);
			}
			
			protected void AddBondConnections(IM3Atom newAtom)
			{
				// A template bond is copied only if both ends are placed and one of them is the
				// new atom, so bonds the parent already had are not duplicated.
				foreach(Bond bond in startTemplate.Bonds)
				{
					if(!newAtomTable.ContainsKey((IM3Atom)bond.A1) || !newAtomTable.ContainsKey((IM3Atom)bond.A2) ||
						(newAtomTable[(IM3Atom)bond.A1] != newAtom && newAtomTable[(IM3Atom)bond.A2] != newAtom))
					{
						continue;
					}
					IM3Bond newer = (IM3Bond)bond.Clone(null);
					newer.A1	  = (Atom)newAtomTable[(IM3Atom)bond.A1];
					newer.A2	  = (Atom)newAtomTable[(IM3Atom)bond.A2];
					builtConformation.Bonds.Add(newer);
				}
			}

			/// <summary>
			/// Orders nodes by ComparisonMetric, treating differences that MoreMath.Zero accepts as
			/// equal, so nodes with lower metrics compare as smaller.
			/// </summary>
			public int CompareTo(Object obj)
			{
				if(!(obj is ConformationSearchNode))
				{
					throw new ArgumentException(obj + " is not a ConformationSearchNode.");
				}
				ConformationSearchNode other = (ConformationSearchNode)obj;
				double comp = ComparisonMetric - other.ComparisonMetric;
				if(MoreMath.Zero(comp))
				{
					return 0;
				}
				if(comp > 0.0)
				{
					return 1;
				}
				return -1;
			}
			
			/// <summary>
			/// A node is complete once it holds as many atoms as the template.
			/// </summary>
			public bool IsLeaf()
			{
				return startTemplate.Atoms.Count == builtConformation.Atoms.Count;
			}
			/// <summary>
			/// Expands the top candidate pairs: a first atom gets one child with no direction, a
			/// hydrogen gets one child along the ideal direction, and a heavy atom gets
			/// BUILD_SAMPLES children that share one sibling list for later duplicate checks.
			/// </summary>
			public List<ConformationSearchNode> CreateChildren()
			{
				List<AtomParentChildNode>	highest      = HighestPriorityAtoms(
					HIGH_PRIORITY_SAMPLES_TO_TRY);
				List<ConformationSearchNode> returnList   = new List<ConformationSearchNode>();
				
				foreach(AtomParentChildNode node in highest)
				{
					//
					// When we are building the bonding position for the first atom of a molecule,
					// there is no sample of where that may be, so we return one child node with
					// zero direction, meaning the new bond position is under no influence of any
					// random generation factors or other influences until the optimization stage.
					//
					if(node.parent == null)
					{
						ConformationSearchNode freeNode 
							= new ConformationSearchNode(this, node, null);
						returnList.Add(freeNode);
						continue;
					}
					
					//
					// When the new atom is a hydrogen, we are sure that we are always 
					// building on a characteristic vector,
					//
					if(node.child.AtomicNumber == 1)
					{
						Wvec direction = NewDirectionVector(node.parent, node.child);
						ConformationSearchNode newNode = new ConformationSearchNode(
							this, node, direction);
						returnList.Add(newNode);
						continue;
					}
					
					//
					// For heavy atoms we sample directions.
					//
					List<Wvec> directionVectorsToTry = GetDirectionVectors(BUILD_SAMPLES, node);
					// The list is shared by reference, so removing a node from it in Pop is seen
					// by every remaining sibling.
					List<ConformationSearchNode> siblings = new List<ConformationSearchNode>();
					foreach(Wvec direction in directionVectorsToTry)
					{
						ConformationSearchNode newNode        = new
							ConformationSearchNode(this, node, direction);
						returnList.Add(newNode);
						siblings.Add(newNode); newNode.siblingList = siblings;
					}
				}
				return returnList;
			}
			
			/// <summary>
			/// Keeps the first of any group of nodes whose new atoms lie within FILTER_DISTANCE of
			/// each other; j runs downward, so RemoveAt never shifts an index still to be checked.
			/// </summary>
			protected List<ConformationSearchNode> FilterDuplicates(List<ConformationSearchNode> fullList)
			{
				for(int i = 0;i<fullList.Count;i++)
				{
					IM3Atom cand = fullList[i].creatingNode.child;
					for(int j = fullList.Count-1;j>i;j--)
					{
						IM3Atom other = fullList[j].creatingNode.child;
						if(MoreMath.Distance(cand.Location, other.Location) <
							FILTER_DISTANCE)
						{
							fullList.RemoveAt(j);
						}
					}
				}
				return fullList;
			}
			
			/// <summary>
			/// Drops nodes whose cached energy is more than 0.1 below their IMForceField energy,
			/// iterating backward so removals do not skip entries.
			/// </summary>
			protected List<ConformationSearchNode> FilterBadIM3(List<ConformationSearchNode> fullList) 
			{
				for(int i = fullList.Count - 1;i>=0;i--)
				{
					if(fullList[i].BuiltConformationEnergy + 0.1 <
						IMForceField.Instance.CalculateEnergy(fullList[i].BuiltConformation))
					{
						fullList.RemoveAt(i);
					}
				}
				return fullList;
			}			
			
			/// <summary>
			/// Looks only at optimized siblings other than itself, matched by PermID. Pop optimizes
			/// siblings one at a time, so the first to be optimized survives and any later one
			/// whose new atom lands within FILTER_DISTANCE of it is reported as a duplicate.
			/// </summary>
			public bool HasSiblingDuplicate()
			{
				if(siblingList == null)
				{
					return false;
				}
				foreach(ConformationSearchNode sibling in siblingList)
				{						
					if(!sibling.optimized || BuiltConformation.PermID == sibling.BuiltConformation.PermID)
					{
						continue;
					}
					if(MoreMath.Distance(creatingNode.child.Location, sibling.creatingNode.child.Location)
						< FILTER_DISTANCE)
					{
						return true;
					}					
				}
				return false;
			}
			
			/// <summary>
			/// True when IMForceField rates the molecule more than 0.1 above the cached energy; Pop
			/// drops such nodes.
			/// </summary>
			public bool HasBadIM3()
			{
				return BuiltConformationEnergy + 0.1 < IMForceField.Instance.CalculateEnergy(BuiltConformation);
			}			
			
			/// <summary>
			/// Tilts the ideal direction by 0.1 about an axis perpendicular to it, then rotates
			/// that copy about the ideal direction in equal steps. With four vectors each step is
			/// π/2, giving four directions on a narrow cone around the ideal one.
			/// </summary>
			protected List<Wvec> GetDirectionVectors
				(int vectorsToGet, AtomParentChildNode connection)
			{
				Wvec nd = NewDirectionVector(connection.parent, connection.child);
				// If MoreMath.Angle puts the ideal direction within 0.2 of UP_VECTOR, their cross
				// product would be close to zero, so the other axis is used.
				Wvec x = MoreMath.Angle(nd, UP_VECTOR, ORIGIN) < 0.2 ? UP_VECTOR_ALT : UP_VECTOR;
				Wvec cross = nd.Cross(x);
				List<Wvec> returner = new List<Wvec>();
				returner.Add(Whxf.Rotation(cross, 0.1) * nd);
				for(int i = 1;i<vectorsToGet;i++)
				{
					returner.Add(Whxf.Rotation(nd, 2*Math.PI / vectorsToGet) * returner[i-1]);
				}

				return returner;
			}
			/// <summary>
			/// Works out where a new bond from parent should point, using the parent's neighbors
			/// that are already placed; parent arrives as a template atom and is swapped for its
			/// clone in this node's molecule.
			/// </summary>
			protected Wvec NewDirectionVector(IM3Atom parent, IM3Atom child)
			{
				parent = (IM3Atom)newAtomTable[parent];
				ArrayList bondedAtoms = builtConformation.MoleculeGraph.Neighbors(parent);
				if(bondedAtoms.Count == 0)
				{
					// With no placed neighbors there is nothing to avoid, so the x axis is used.
					return new Wvec(1,0,0);						
				}
				else if(bondedAtoms.Count == 1)
				{
					Atom neighbor = (Atom)(bondedAtoms[0]);
					Wvec parentToNeighbor = (neighbor.Location - parent.Location).Normalized();
					// One neighbor: the parent-to-neighbor vector is rotated by the equilibrium
					// angle about a perpendicular axis; the helper vector switches to z when that
					// bond lies along ±y, so the cross product is not zero.
					double offset = ForceField.Instance.AngleEquilibrium(child, neighbor, parent);
					Wvec test = (MoreMath.Zero(parentToNeighbor.Y - 1) || 
						MoreMath.Zero(parentToNeighbor.Y + 1)) ? new Wvec(0,0,1) :
						new Wvec(0,1,0);
					Wvec cross = parentToNeighbor.Cross(test);
					Whxf rotation = Whxf.Rotation(cross, offset);
					return rotation * parentToNeighbor;
				}
				else if(bondedAtoms.Count == 2)
				{
					// Two neighbors: rotating one bond vector by the negative equilibrium angle
					// about the normal of the plane both bonds span keeps the new direction in
					// that plane.
					Atom bonder1 = (Atom)(bondedAtoms[bondedAtoms.Count-1]);
					Wvec parentToNeighbor = (bonder1.Location - parent.Location).Normalized();
					double offset = ForceField.Instance.AngleEquilibrium(child, bonder1, parent);
					
					Atom bonder2 = (Atom)(bondedAtoms[bondedAtoms.Count-2]);
					Wvec parentToOtherNeighbor = (bonder2.Location - parent.Location).Normalized();
					Wvec cross = parentToNeighbor.Cross(parentToOtherNeighbor);
					Whxf rotation = Whxf.Rotation(cross, -offset);

					return rotation * parentToNeighbor;
				}
				// Three or more neighbors: the unit vectors from each neighbor to the parent are
				// summed, which points away from the existing bonds.
				Wvec nsum = new Wvec();
				foreach(Atom atom in bondedAtoms)
				{
					nsum += (parent.Location - atom.Location).Normalized();
				}
				// When they nearly cancel, as for three neighbors spread 120 degrees apart in a
				// plane, the sum is shorter than 0.2, and the direction comes instead from the
				// normals of consecutive neighbor pairs, which point out of that plane.
				if(nsum.Length() > 0.2)
				{
					return nsum.Normalized();
				}
				Wvec sum = new Wvec();
				for(int j = 0;j<builtConformation.MoleculeGraph.Neighbors(parent).Count;j++)
				{
					Wvec a = parent.Location - 
						((Atom)builtConformation.MoleculeGraph.Neighbors(parent)[j]).Location;
					Wvec b = parent.Location -
						((Atom)builtConformation.MoleculeGraph.Neighbors(parent)[(j==
						builtConformation.MoleculeGraph.Neighbors(parent).Count-1) ? 0 : j+1]).Location;
					a = a.Normalized();
					b = b.Normalized();
					sum += a.Cross(b).Normalized();
				}
				return sum.Normalized();
			}
			
			/// <summary>
			/// Before any atom is placed, every template atom is a possible starting point; after
			/// that, only unplaced atoms bonded to a placed one qualify. The sorted list is cut to
			/// atomsToGet, or fewer if there are not enough candidates.
			/// </summary>
			protected List<AtomParentChildNode> HighestPriorityAtoms(int atomsToGet)
			{
				List<AtomParentChildNode> retList;
				if(builtConformation.Atoms.Count == 0)
				{
					retList = new List<AtomParentChildNode>();
					foreach(IM3Atom atom in startTemplate.Atoms)
					{
						AtomParentChildNode cur = new AtomParentChildNode();
						cur.child = (IM3Atom)atom;
						cur.parent= null;
						retList.Add(cur);
					}
				}
				else
				{
					retList = AtomsThatCanBeConnected();
				}
				retList.Sort(SortAtomsComparer);
				return retList.GetRange(0, Math.Min(atomsToGet, retList.Count));
			}
			/// <summary>
			/// The recorded parent is the first placed neighbor that ProcessedOneOf finds, in the
			/// template graph's neighbor order.
			/// </summary>
			protected List<AtomParentChildNode> AtomsThatCanBeConnected()
			{
				IM3Atom parent;
				List<AtomParentChildNode> connectableAtoms = new List<AtomParentChildNode>();
				foreach(IM3Atom startAtom in startTemplate.Atoms)
				{
					if(!newAtomTable.ContainsKey(startAtom) && ProcessedOneOf(
						startTemplate.MoleculeGraph.Neighbors(startAtom), out
						parent))
					{
						AtomParentChildNode newNode = new AtomParentChildNode();
						newNode.child  = startAtom;
						newNode.parent = parent;
						connectableAtoms.Add(newNode);
					}
				}
				return connectableAtoms;
			}
			/// <summary>
			/// Placed atoms are found as template atoms among originalAtomTable's values.
			/// </summary>
			protected bool ProcessedOneOf(ArrayList atoms, out IM3Atom parent)
			{
				foreach(IM3Atom atom in atoms)
				{
					if(originalAtomTable.ContainsValue(atom))
					{
						parent = atom;
						return true;
					}
				}
				parent = null;
				return false;
			}
			/// <summary>
			/// Orders candidates: explicit atoms first, then larger rings, then longer chains, then
			/// a child with a stereochemistry cue toward its parent, then more neighbors. Example:
			/// ring sizes 6 and 0 give 0 - 6 = -6, so the ring atom sorts first.
			/// </summary>
			protected static int SortAtomsComparer(AtomParentChildNode a, AtomParentChildNode b)
			{
				if(a.child.IsExplicitAtom() != b.child.IsExplicitAtom())
				{
					return a.child.IsExplicitAtom() ? -1 : 1;
				}
				if(a.child.LongestRingSize != b.child.LongestRingSize)
				{
					return b.child.LongestRingSize - a.child.LongestRingSize;
				}
				if(a.child.LongestChainLength != b.child.LongestChainLength)
				{
					return b.child.LongestChainLength - a.child.LongestChainLength;
				}
				if(a.child.NeighborsWithStereochemistryCues.Contains(a.parent))
				{
					if(!b.child.NeighborsWithStereochemistryCues.Contains(b.parent))
					{
						return -1;
					}
				}
				else if(b.child.NeighborsWithStereochemistryCues.Contains(b.parent))
				{
					if(!a.child.NeighborsWithStereochemistryCues.Contains(a.parent))
					{
						return 1;
					}
				}
				return b.child.NumNeighbors - a.child.NumNeighbors;
			}

			/// <summary>
			/// Hashes by MMTerms so ConformationNodeQueue can group optimized nodes that may be
			/// equivalent.
			/// </summary>
			public override int GetHashCode()
			{
				return BuiltConformationMMTerms.GetHashCode();
			}
			
			/// <summary>
			/// Two nodes are equal when they are the same object, or when they hold the same number
			/// of atoms, have energies within 1.0 and have equal MMTerms; two empty molecules are
			/// always equal.
			/// </summary>
			public override bool Equals(Object obj)
			{
				if(base.Equals(obj))
				{
					return true;
				}
				if(!(obj is ConformationSearchNode))
				{
					return false;
				}
				ConformationSearchNode o = (ConformationSearchNode)obj;
				if(o.BuiltConformation.Atoms.Count != BuiltConformation.Atoms.Count)
				{
					return false;
				}
				if(BuiltConformation.Atoms.Count == 0)
				{
					return true;
				}
				if(Math.Abs(BuiltConformationEnergy - o.BuiltConformationEnergy) >
					1.00)
				{
					return false;
				}
				return BuiltConformationMMTerms.Equals(o.BuiltConformationMMTerms);
			}
			
			/// <summary>
			/// Relaxes every atom, runs ProblemOptimizer, relaxes again, then moves the molecule so
			/// its bounding box is centered on the origin. Example: x from -1 to 3 gives a center
			/// of 1, so every x shifts by -1. The cached energy, gradient and MMTerms are cleared
			/// so they are recomputed for the final coordinates before FindBest pushes the node
			/// into the solutions queue.
			/// </summary>
			public void PostProcess()
			{
				LimitedOptimization(BuiltConformation.Atoms);
				ProblemOptimizer trans = new ProblemOptimizer();
				trans.Molecule = BuiltConformation;
				trans.Optimize();
				LimitedOptimization(BuiltConformation.Atoms);
				Wvec lower = new Wvec(double.MaxValue, double.MaxValue, double.MaxValue);
				Wvec upper = new Wvec(double.MinValue, double.MinValue, double.MinValue); ;
				foreach(Atom atom in BuiltConformation.Atoms)
				{
					lower.X = Math.Min(lower.X, atom.Location.X);
					lower.Y = Math.Min(lower.Y, atom.Location.Y);
					lower.Z = Math.Min(lower.Z, atom.Location.Z);
					upper.X = Math.Max(upper.X, atom.Location.X);
					upper.Y = Math.Max(upper.Y, atom.Location.Y);
					upper.Z = Math.Max(upper.Z, atom.Location.Z);
				}
				Wvec original = (upper + lower) * -0.5;
				foreach(Atom daAtom in BuiltConformation.Atoms)
				{
					daAtom.Location = daAtom.Location + original;
				}
				builtConformationEnergy  = double.NegativeInfinity;
				builtConformationMMTerms = null;
				builtConformationGradient = new double[0];
			}
		}
		
		/// <summary>
		/// Handles the Search Tree for outputted Conformations. The logic is this: We sample
		/// a ConformationSearchNode c. That node will return a list of children. If this
		/// ConformationSearchNode is a Leaf Node, then we add it to a priority queue(*)
		/// of correct solutions - where reaching a leaf node indicates a correct solution.
		/// 
		/// If it is not a leaf node, we sample its child priority queue(*) (listToTry)
		/// for its user-defined Priority queue which is constructed from the results of the
		/// CreateChildren() function.
		/// 
		/// The priority queue(*) requirement here is fairly loose. It is currently implemented
		/// as a min-heap and sorts according to the constructed heuristic in ConformationSearchNode.
		/// </summary>
		protected class ConformationSearch
		{
			/// <summary>
			/// Build times are measured from this; FindBest resets it when a search starts.
			/// </summary>
			public static DateTime SearchStartTime  = DateTime.Now;
		
			private   ConformationNodeQueue     listToTry;
			private   ConformationNodeQueue     solutionsFound;

			public ConformationSearch(ConformationSearchNode root)
			{
				listToTry      = new ConformationNodeQueue();
				listToTry.Push(root);
				solutionsFound = new ConformationNodeQueue();
			}
			
			/// <summary>
			/// Loops until numToFind solutions are kept or nothing is left to try; the time limit
			/// stops the loop only once at least one solution exists. Solutions are returned in the
			/// order the solutions queue pops them.
			/// </summary>
			public List<ConformationSearchNode> FindBest(int numToFind, ConformationBuilder3 parent, 
				TimeSpan maxTime)
			{
				DateTime startTime = DateTime.Now;
				SearchStartTime = startTime;
				while(solutionsFound.Count < numToFind && listToTry.Count > 0 && 
					((DateTime.Now - startTime < maxTime) || (solutionsFound.Count < 1)))
				{
					// Pop returns only optimized nodes, because it optimizes an unoptimized node
					// and then requeues or drops it before continuing.
					ConformationSearchNode node = listToTry.Pop();
					if(node == null)
					{
						break;
					}
					if(node.IsLeaf())
					{
						//
						// Process the molecule we have just built
						//
						node.PostProcess();
						//
						// Try to insert it, and if it is sufficiently different from the 
						// previous insertions, then tell the UI to keep it for the user.
						//
						int objectReplaced;
						// A non-negative index means the solution was kept, either as a new entry
						// or as a better replacement for an equal one.
						int idx = solutionsFound.Push(node, out objectReplaced);
						if(idx >= 0)
						{
							parent.FireUpdateDoneMolecule(node.BuiltConformation,
								objectReplaced);
						}
					}
					else
					{
						List<ConformationSearchNode> children = node.CreateChildren();
						foreach(ConformationSearchNode child in children)
						{
							listToTry.Push(child);
						}
						parent.FireUpdateEvent();
					}
				}
				List<ConformationSearchNode> returnVal = new List<ConformationSearchNode>();
				while(solutionsFound.Count > 0)
				{
					returnVal.Add(solutionsFound.Pop());
				}
				return returnVal;
			}
			
			/// <summary>
			/// Any exception from Peek is turned into null.
			/// </summary>
			public Molecule TopState
			{
				get
				{
					try
					{
						return listToTry.Peek().BuiltConformation;
					}
					catch(Exception)
					{
						return null;
					}
				}
			}
			public int SolutionsFoundCount
			{
				get
				{
					return solutionsFound.Count;
				}
			}
		}
		
		/// <summary>
		/// This PriorityQueue (based on a min-heap) is meant to keep track of the various search node
		/// objects and to decide when to prune them if they are repeated.
		/// </summary>
		protected class ConformationNodeQueue : PriorityQueue<ConformationSearchNode>
		{
			/// <summary>
			/// Nodes are grouped by their hash code. If we find that hash code already exists
			/// in the table, we test directly for equality. If so, it is a repeated object.
			/// </summary>
			Dictionary<int, List<ConformationSearchNode>> lookupTable	
				= new Dictionary<int, List<ConformationSearchNode>>();
			/// <summary>
			/// Nodes already popped, grouped by hash; a later node equal to one of them is
			/// rejected, so the same structure is not explored or reported twice.
			/// </summary>
			Dictionary<int, List<ConformationSearchNode>> removedTable
				= new Dictionary<int, List<ConformationSearchNode>>();
			
			public override int Push(ConformationSearchNode O)
			{
				int dummy;
				return Push(O,out dummy);
			}
			
			public int Push(ConformationSearchNode O, out int replacementID)
			{
				// Unoptimized nodes are queued without duplicate checks, since their energy is
				// still borrowed from the parent.
				if(!O.Optimized)
				{
					replacementID = -1;
					return base.Push(O);
				}
				int newHash = O.GetHashCode();
				if(!lookupTable.ContainsKey(newHash))
				{
					lookupTable[newHash] = new List<ConformationSearchNode>();
					lookupTable[newHash].Add(O);
					replacementID = -1;
					return base.Push(O);
				}
				
				// Pop leaves the hash key in lookupTable even after emptying its list, so a hash
				// seen before always reaches this check against popped nodes.
				if(removedTable.ContainsKey(newHash))
				{
					List<ConformationSearchNode> nodes = removedTable[newHash];
					foreach(ConformationSearchNode node in nodes)
					{
						if(node.Equals(O))
						{
							replacementID = -1;
							return -1;
						}						
					}
				}
				
				List<ConformationSearchNode> list = lookupTable[newHash];
				// An equal node still in the queue is replaced in place when the newcomer has a
				// lower metric, returning its heap index and the old node's PermID; otherwise the
				// newcomer is rejected with -1.
				for(int i=0;i<list.Count;i++)
				{
					ConformationSearchNode possibleMatch = list[i];
					if(possibleMatch.Equals(O))
					{
						if(possibleMatch.CompareTo(O) > 0)
						{
							list[i] = O;
							int idx = InnerList.IndexOf(possibleMatch);
							InnerList[idx] = O;
							replacementID = possibleMatch.BuiltConformation.PermID;
							return idx;
						}
						else
						{
							replacementID = -1;
							return -1;
						}
					}
				}
				lookupTable[newHash].Add(O);
				replacementID = -1;
				return base.Push(O);
			}

			/// <summary>
			/// Returns null when empty. An optimized node moves from the live table to the removed
			/// table and is returned. An unoptimized node is optimized first and requeued unless it
			/// duplicates an optimized sibling or fails HasBadIM3; a dropped node leaves its
			/// sibling list. In both unoptimized cases the call recurses to take the next best
			/// node.
			/// </summary>
			public override ConformationSearchNode Pop()
			{
				if(InnerList.Count == 0)
				{
					return null;
				}
				ConformationSearchNode output = base.Pop();
				if(output.Optimized)
				{
					lookupTable[output.GetHashCode()].Remove(output);
					if(!removedTable.ContainsKey(output.GetHashCode()))
					{
						removedTable[output.GetHashCode()] = new List<ConformationSearchNode>();
					}
					removedTable[output.GetHashCode()].Add(output);
					return output;
				}
				output.Optimize();
				if(!output.HasSiblingDuplicate() && !output.HasBadIM3())
				{
					Push(output);
				}
				else
				{
					if(output.siblingList != null)
					{
						output.siblingList.Remove(output);
					}
				}
				return Pop();
			}
		}
		
		/// <summary>
		/// Pairs an atom to add with the placed atom it bonds to; parent is null for the first atom
		/// of a molecule.
		/// </summary>
		protected struct AtomParentChildNode
		{
			public IM3Atom parent;
			public IM3Atom child;
		}
	}
}
