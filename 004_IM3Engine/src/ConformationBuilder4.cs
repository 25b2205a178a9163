namespace IM3Engine
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics;
	using Basics;
	using MMCore;

	/// <summary>
	/// This class is a conformation builder that puts some effort into avoiding local minimums.
	/// </summary>
	public class ConformationBuilder4 : ConfBuilder
	{
		#region Fully static data
		/// <summary>
		/// Absolute cap on the search loop in FindBest: 35 minutes. It applies even when no
		/// solution has been found yet, unlike the shorter per-builder maxTime.
		/// </summary>
		public static TimeSpan HARD_TIME_LIMIT = (TimeSpan) new TimeSpan(0, 35, 00);
		public static bool SEARCH_DISABLED = false;
		public static bool HEURISTICS_DISABLED = false;
		public static bool LIMITED_DISCREPANCY_SEARCH_DISABLED = false;
		public const bool GENERATION_PATH_LOGGING_ON = false;
		public const bool PRINT_PATH_FOR_DEBUGGING = false;
		#endregion

		#region Private static members
		/// <summary>
		/// BUILD_SAMPLES minus the parent's current neighbour count gives how many build directions
		/// are tried. HIGH_PRIORITY_SAMPLES_TO_TRY limits how many candidate atoms are branched on
		/// per step.
		/// </summary>
		public static int BUILD_SAMPLES = 4, HIGH_PRIORITY_SAMPLES_TO_TRY = 2;
		#endregion

		#region Static constants
		static Wvec UP_VECTOR = new Wvec(0.0, 1.0, 0.0), UP_VECTOR_ALT = new Wvec(1.0, 0.0, 0.0), ORIGIN = new Wvec(0.0, 0.0, 0.0);
		/// <summary>
		/// Minimum distance between the new atoms of two optimized siblings. Closer siblings count
		/// as duplicates in HasSiblingDuplicate.
		/// </summary>
		static double FILTER_DISTANCE = 0.05;
		#endregion

		#region BuilderUpdate event
		public event BuilderUpdateHandler BuilderUpdate
		{
			// Adding and removing handlers both lock on this instance, so subscription changes
			// from different threads don't lose each other.
			add { lock (this) { h += value; } }
			remove { lock (this) { h -= value; } }
		}
		private BuilderUpdateHandler h;
		public void FireUpdateEvent()
		{
			// The false flag marks an in-progress snapshot, and -1 means no finished slot is
			// replaced.
			if (h != null) h(CurrentState, false, -1);
		}
		public void FireUpdateDoneMolecule(Molecule m, int replacing)
		{
			// A replacing value of -1 means a new solution was appended. Otherwise it is the PermID
			// of the molecule this one replaces.
			if (h != null) h(m, true, replacing);
		}
		#endregion

		#region constructors
		/// <summary>
		/// This constructor is used when building a molecule from the specification (no wavefunction files provided).
		/// </summary>
		/// <param name="spec">The imputed structural specification containing subgraph transversal instructions, hybridizations, and bonding information.</param>
		/// <param name="conformationsWanted">The user defined max number of attempted conformations.</param>
		public ConformationBuilder4(MoleculeSpecification spec, int conformationsWanted)
		{
			this.spec = spec;
			this.conformationsWanted = conformationsWanted;
		}
		#endregion

		#region Private instance members
		protected MoleculeSpecification spec = null;
		protected Dictionary<Molecule, Dictionary<AtomSpecification, IM3Atom>> specToFinished = new Dictionary<Molecule, Dictionary<AtomSpecification, IM3Atom>>();

		/// <summary> the number of conformations wanted </summary>
		protected int conformationsWanted = 5;
		/// <summary> The results of a successful run </summary>
		protected List<Molecule> builtConformations = null;
		protected List<TimeSpan> builtConformationCreationTimes = null;
		protected ConformationSearch search = null;
		/// <summary>
		/// Soft time limit: 90 seconds. FindBest keeps going past it until at least one solution
		/// exists, bounded only by HARD_TIME_LIMIT.
		/// </summary>
		protected TimeSpan maxTime = (TimeSpan) new TimeSpan(0, 1, 30);
		#endregion

		#region Generate and Terminate
		public MoleculeSpecification Spec { set { spec = value; } }
		public Dictionary<Molecule, Dictionary<AtomSpecification, IM3Atom>> SpecToFinished { get { return specToFinished; } }

		/// <summary>
		/// This method does the actual work of the thread.
		/// </summary>
		public void Generate()
		{
			Dictionary<AtomSpecification, IM3Atom> specToStartTemplateConformation;
			Molecule startTemplate = ConformationBuilder3.GenerateDummyMolecule(spec, out specToStartTemplateConformation);
			ConformationSearchNode root = new ConformationSearchNode(startTemplate);
			// The start template's own mapping must be stored before the search runs, because
			// SpecMapping looks up node.startTemplate in this table for every result.
			specToFinished[startTemplate] = specToStartTemplateConformation;
			search = new ConformationSearch(root, this);
			List<ConformationSearchNode> nodesFound = search.FindBest(this.conformationsWanted, maxTime);
			List<Molecule> built = new List<Molecule>();
			List<TimeSpan> buildTimes = new List<TimeSpan>();
			foreach (ConformationSearchNode node in nodesFound)
			{
				built.Add(node.BuiltConformation);
				buildTimes.Add(node.BuildTime);
				// Each finished conformation gets its own spec-to-atom table, composed from
				// spec→template and template→built.
				specToFinished[node.BuiltConformation] = SpecMapping(node);
			}
			builtConformations = built;
			builtConformationCreationTimes = buildTimes;
		}

		/// <summary>
		/// Maps the atoms of the specification to the atoms of the conformation built by the given node.
		/// </summary>
		/// <param name="node">The search node holding the built conformation.</param>
		/// <returns>The table from specification atoms to built atoms.</returns>
		protected Dictionary<AtomSpecification, IM3Atom> SpecMapping(ConformationSearchNode node)
		{
			Dictionary<AtomSpecification, IM3Atom> specToTemplate = specToFinished[node.startTemplate];
			Dictionary<IM3Atom, IM3Atom> templateToBuilt = node.newAtomTable;
			Dictionary<AtomSpecification, IM3Atom> res = new Dictionary<AtomSpecification, IM3Atom>();
			foreach (AtomSpecification atomSpec in specToTemplate.Keys)
			{
				// Composes the two tables: spec atom → template atom → cloned atom in the built
				// molecule. Every template atom must already be placed in the node, or the lookup
				// throws.
				res[atomSpec] = templateToBuilt[specToTemplate[atomSpec]];
			}
			return res;
		}
		#endregion

		#region Public members
		/// <summary>
		/// Checks if this object has any alternate conformations.
		/// </summary>
		public bool HasAlternates { get { return conformationsWanted > 1; } }		
		public List<Molecule> Alternates { get { return builtConformations; } }
		public List<TimeSpan> TimeToCreate { get { return builtConformationCreationTimes; } }
		#endregion

		#region Percent complete accessors
		public int WorkDone { get { return CurrentState.Atoms.Count; } }
		public int WorkTotal { get { return spec.Atoms.Count; } }
		public Molecule CurrentState { get { return search.TopState; } }
		#endregion
		
		#region Conformation Search Path Optimization
        /// <summary>
        /// A search tree node within the conformation search.
        /// </summary>
		protected class ConformationSearchNode : IComparable
		{
			#region Public interface
			/// <summary>
			/// This exception is thrown by ConformationSearchNode.MainChild when the process cannot create a new child.
			/// </summary>
			public class NoChildrenException : Exception
			{
				/// <summary>
				/// This is a regular exception constructor
				/// </summary>
				public NoChildrenException() { }
			}
			#endregion

			#region Private instance members and constructor
			protected bool optimized = false;
			public List<String> generationPath;
			
			/// <summary> 
			/// This table maps atoms in the molecule being built back to their corresponding atoms in the start template.
			/// </summary>
			protected Dictionary<IM3Atom, IM3Atom> originalAtomTable;
			public Dictionary<IM3Atom, IM3Atom> newAtomTable;

			/// <summary> The molecule being created </summary>
			protected Molecule builtConformation;

			/// <summary> The molecule we are trying to create the 3d coordinates for </summary>
			public Molecule startTemplate;

			/// <summary>
			/// Negative infinity marks "energy not yet computed". Both property getters test for
			/// it, and PostProcess resets it after moving atoms.
			/// </summary>
			protected double builtConformationEnergy = double.NegativeInfinity;
			protected bool violatesIM3Policy = false;
			protected MMTerms builtConformationMMTerms = null;

			protected TimeSpan buildTime;
			public bool Optimized { get { return optimized; } }
			public Molecule BuiltConformation { get { return builtConformation; } }
			public TimeSpan BuildTime { get { return buildTime; } }


			/// <summary> Store the parent so we can use to bias the probabilities for the next attempt </summary>
			protected ConformationSearchNode parent;
			protected int parentChoiceIndex = 0;

			/// <summary> The connection that created the new atom of this node (used by FollowsHandwritingCues) </summary>
			protected AtomParentChildNode creatingNode;
			protected int followsHandwritingCues = -1;
			public List<ConformationSearchNode> siblingList = null;
			/// <summary>
			/// Counts how many times this path took a branch other than the preferred one. It
			/// drives ordering when limited discrepancy search is enabled.
			/// </summary>
			public int discrepancyCount = -1;

			public bool IsLeaf()
			{
				return startTemplate.Atoms.Count == builtConformation.Atoms.Count;
			}
						
			protected void LimitedOptimization(Atom allowedToMove)
			{
				ArrayList l = new ArrayList(1);
				l.Add(allowedToMove);
				LimitedOptimization(l);
			}

			/// <summary>
			/// Optimizes only the listed atoms. If the energy rises more than 10 above the
			/// parent's, every atom is relaxed once with IM3 terms off. Each listed atom is then
			/// sampled individually, and a final restricted pass settles them.
			/// </summary>
			protected void LimitedOptimization(IList allowedToMove)
			{
				ModifiedOptimizer o = new ModifiedOptimizer(builtConformation, allowedToMove, 0.1);
				o.PRoptimize(true);
				double energy_final = ForceField.Instance.CalculateEnergy(builtConformation);
				double energy_parent = parent == null ? 0 : parent.BuiltConformationEnergy;
				// Root nodes have no parent, so 0 is used as the reference energy.
				if (energy_final - energy_parent > 10)
				{
					o = new ModifiedOptimizer(builtConformation, builtConformation.Atoms, 0.1);
					o.IM3Off = true;
					o.PRoptimize(true);
					o.IM3Off = false;
				}
				foreach (Atom allowed in allowedToMove)
				{
			    	SamplingOptimizer so = new SamplingOptimizer(builtConformation, null, allowed);
			    	so.Optimize();
		    	}
				o = new ModifiedOptimizer(builtConformation, allowedToMove, null);
				o.PRoptimize(true);
			}

			public double BuiltConformationEnergy
			{
				get 
				{ 
					// Energy is only meaningful after Optimize. Callers such as ComparisonMetric
					// catch this and fall back to the parent.
					if (!optimized) throw new Exception("Asking for NRG of unoptimized node");
					if (double.IsNegativeInfinity(builtConformationEnergy)) 
					{
						builtConformationEnergy = ForceField.Instance.CalculateEnergy(BuiltConformation);
						// This call fills violatesIM3Policy as a side effect. ViolatesIM3Policy
						// therefore forces the energy to be computed first.
						IMForceField.Instance.CalculateEnergy(BuiltConformation, out violatesIM3Policy);
					}
					return builtConformationEnergy;
				}
			}

			public bool ViolatesIM3Policy
			{
				get 
				{ 
					if (double.IsNegativeInfinity(builtConformationEnergy)) 
					{
						// if not yet computed
						double energy = BuiltConformationEnergy;
					}
					return violatesIM3Policy;
				}
			}
		
			public MMTerms BuiltConformationMMTerms
			{
				get
				{
					if (builtConformationMMTerms == null)
					{
						builtConformationMMTerms = new MMTerms(startTemplate, newAtomTable);
					}
					return builtConformationMMTerms;
				}
			}

			public int CompareTo(Object obj)
			{
				if (!(obj is ConformationSearchNode)) throw new ArgumentException(obj + " is not a ConformationSearchNode.");
				ConformationSearchNode node = (ConformationSearchNode) obj;
				// The ordering is the plain difference of the two integer metrics, so equal
				// metrics compare as equal.
				return this.ComparisonMetric - node.ComparisonMetric;
			}

			/// <summary>
			/// This is the constructor called to create the first, root node of the conformation tree.
			/// </summary>
			/// <param name="startTemplate">The connectivity information, hybridizations, and transversal.</param>
			public ConformationSearchNode(Molecule startTemplate)
			{
				this.startTemplate = startTemplate;
				this.builtConformation = new Molecule();
				this.buildTime = DateTime.Now - ConformationSearch.SearchStartTime;
				this.creatingNode = new AtomParentChildNode();
				parent = null;
				newAtomTable = new Dictionary<IM3Atom, IM3Atom>();
				originalAtomTable = new Dictionary<IM3Atom, IM3Atom>();
				// The root holds an empty molecule and counts as optimized, so its energy can be
				// read without an optimization pass.
				optimized = true;
				discrepancyCount = 0;
			}
			
			/// <summary>
			/// Clones a new search node and optimizes for a solution down this path (hence "MainChild") and saves the other significant nodes as the alternate paths.
			/// </summary>
			public ConformationSearchNode MainChild(ConformationSearch search)
			{
				// Children come back already sorted. Index 0 is followed now and the rest are
				// queued as alternates before the empty check, which queues nothing when the list
				// is empty.
				List<ConformationSearchNode> newChildrenToExplore = CreateChildren();
				// process the alternatives (if any)
				for (int i = 1; i < newChildrenToExplore.Count; i++)
				{
					search.AddAlternatePath(newChildrenToExplore[i]);
				}
				if (newChildrenToExplore.Count == 0)
				{
					throw new NoChildrenException();
				}
				newChildrenToExplore[0].Optimize();
				// The constructor gave every child parent+1 discrepancies. Only the followed child
				// is reset to the parent's count, so taking any queued alternative costs one
				// discrepancy.
				newChildrenToExplore[0].discrepancyCount = discrepancyCount;
				return newChildrenToExplore[0];
			}

			/// <summary> 
			/// A simple constructor that builds a new ConformationSearchNode given a parent and a bond to make.
			/// </summary>
			/// <param name="parent">The molecule that is gonna get children.</param>
			/// <param name="newConnection">The connection between parent and the new Atom (that "space" adjacent to the new Atom is where the direction points.)</param>
			/// <param name="direction">The direction to put this new atom (normalized using direction.Normalized()).</param>
			protected ConformationSearchNode(ConformationSearchNode parent, AtomParentChildNode newConnection, Wvec direction)
			{
				// One more than the parent. Callers that take the preferred branch undo this.
				discrepancyCount = parent.discrepancyCount + 1;
				this.parent = parent;
				optimized = false;
				builtConformation = new Molecule();
				buildTime = DateTime.Now - ConformationSearch.SearchStartTime;
				newAtomTable = new Dictionary<IM3Atom, IM3Atom>();
				originalAtomTable = new Dictionary<IM3Atom, IM3Atom>();
				startTemplate = parent.startTemplate;
				// clone all the atoms
				foreach (IM3Atom a in parent.builtConformation.Atoms)
				{
					IM3Atom clone1 = (IM3Atom) a.Clone();
					builtConformation.Atoms.Add(clone1);
					// Both tables are keyed through the parent's template mapping, so clones
					// always map back to the same template atom, whatever generation they come
					// from.
					originalAtomTable[clone1] = parent.originalAtomTable[a];
					newAtomTable[parent.originalAtomTable[a]] = clone1;
				}
				// clone all the bonds
				foreach (IM3Bond b in parent.builtConformation.Bonds)
				{
					IM3Bond newB = (IM3Bond) b.Clone(null);
					// Bond ends are rewired to this node's clones. Otherwise they would still
					// point at the parent's atoms.
					newB.A1 = newAtomTable[parent.originalAtomTable[(IM3Atom) b.A1]];
					newB.A2 = newAtomTable[parent.originalAtomTable[(IM3Atom) b.A2]];
					builtConformation.Bonds.Add(newB);
				}
				// create the new Atom
				IM3Atom newAtom = (IM3Atom) newConnection.child.Clone();
				originalAtomTable[newAtom] = newConnection.child;
				newAtomTable[newConnection.child] = newAtom;
				builtConformation.Atoms.Add(newAtom);
				creatingNode = new AtomParentChildNode();
				creatingNode.child = newAtom;
				// An atom with no placed neighbour gets no bond and no positioning. It keeps
				// whatever location the clone carried.
				if (newConnection.parent == null) return;
				creatingNode.parent = newAtomTable[newConnection.parent];
				AddBondConnections(newAtom);
				double eqDistance = ForceField.Instance.BondLengthEquilibrium(creatingNode.parent, creatingNode.child);
				// The new atom is placed at the force field's equilibrium bond length along the
				// given direction. Example: a bond length of 1.5 along (0,1,0) puts it 1.5 above
				// its parent.
				newAtom.Location = creatingNode.parent.Location + direction.Normalized() * eqDistance;
				// Small jitter, with a normal spread of about 0.01 per axis, so the atom never
				// sits exactly on a symmetric point that the optimizer cannot leave.
				Wvec delta = new Wvec(0.01 * MoreMath.GenerateNormalRandom(), 0.01 * MoreMath.GenerateNormalRandom(), 0.01 * MoreMath.GenerateNormalRandom());
				newAtom.Location += delta;
			}			
			
			/// <summary>
			/// This method can be used to add bond connections between the new atom and existing atoms in the 
			/// conformation.
			/// </summary>
			/// <param name="newAtom">The newly added atom.</param>
			protected void AddBondConnections(IM3Atom newAtom)
			{
				// Adds every template bond between the new atom and any already-placed atom. This
				// includes ring-closing bonds, not just the bond to creatingNode.parent.
				foreach (Bond b in startTemplate.Bonds)
				{
					IM3Atom a1 = (IM3Atom) b.A1;
					IM3Atom a2 = (IM3Atom) b.A2;
					if (newAtomTable.ContainsKey(a1) && newAtomTable.ContainsKey(a2)
						&& (newAtomTable[a1] == newAtom || newAtomTable[a2] == newAtom))
					{
						IM3Bond nb = (IM3Bond) b.Clone(null);
						nb.A1 = newAtomTable[a1];
						nb.A2 = newAtomTable[a2];
						builtConformation.Bonds.Add(nb);
					}
				}
			}

			/// <summary>
			/// Craetes the children once the best path forward is determined.
			/// </summary>
			/// <returns>The list of new children that have been created.</returns>
			public List<ConformationSearchNode> CreateChildren()
			{
				List<AtomParentChildNode> atomsToAdd = HighestPriorityAtoms(ConformationBuilder4.HIGH_PRIORITY_SAMPLES_TO_TRY);
				List<ConformationSearchNode> res = new List<ConformationSearchNode>();
				foreach (AtomParentChildNode newConnection in atomsToAdd)
				{
					if (newConnection.parent == null) // the new atom has no connections
					{
						ConformationSearchNode newNode = new ConformationSearchNode(this, newConnection, null);
						newNode.ParentChoiceIndex = atomsToAdd.IndexOf(newConnection);
						res.Add(newNode);
						continue;
					}
					// Example: with BUILD_SAMPLES 4 and a parent showing 1 neighbour, 3 directions
					// are generated around the parent-to-child axis.
					List<Wvec> buildVectorsToTry = GetDirectionVectors(ConformationBuilder4.BUILD_SAMPLES - builtConformation.MoleculeGraph.Neighbors(newAtomTable[newConnection.parent]).Count, newConnection);
					List<ConformationSearchNode> makeSiblings = new List<ConformationSearchNode>();
					foreach (Wvec buildIn in buildVectorsToTry)
					{
						ConformationSearchNode newChild = new ConformationSearchNode(this, newConnection, buildIn);
						newChild.ParentChoiceIndex = atomsToAdd.IndexOf(newConnection);
						res.Add(newChild);
						makeSiblings.Add(newChild);
						newChild.siblingList = makeSiblings;
					}
					// With only one candidate atom, each direction is tried a second time with the
					// neighbours of the new atom randomly displaced, giving the optimizer a way
					// out of a local minimum.
					if (atomsToAdd.Count == 1)
					{
						foreach (Wvec buildIn in buildVectorsToTry)
						{
							ConformationSearchNode newChild = new ConformationSearchNode(this, newConnection, buildIn);
							newChild.ParentChoiceIndex = atomsToAdd.IndexOf(newConnection);
							DamageNeighbors(newChild);
							res.Add(newChild);
							makeSiblings.Add(newChild);
							newChild.siblingList = makeSiblings;
						}
					}
				}
				// With heuristics off, children are shuffled instead of sorted, so the first child
				// becomes a random choice.
				if (ConformationBuilder4.HEURISTICS_DISABLED)
				{
					MoreMath.Randomize(res);
				}
				else 
				{
					// sort from lowest to highest
					res.Sort(new ChildrenSorter());				
				}
				return res;
			}

			protected void DamageNeighbors(ConformationSearchNode node)
			{
				ArrayList neighbors = node.BuiltConformation.MoleculeGraph.Neighbors(node.creatingNode.child);
				foreach (Atom a in neighbors)
				{
					// Each coordinate moves by a standard normal sample, which is large compared
					// with a bond length. This is meant as a strong shake, not jitter.
					a.Location.X += MoreMath.GenerateNormalRandom();
					a.Location.Y += MoreMath.GenerateNormalRandom();
					a.Location.Z += MoreMath.GenerateNormalRandom();
				}
			}

			public int ParentChoiceIndex { get { return parentChoiceIndex; } set { parentChoiceIndex = value; } }

			/// <summary>
			/// Used for sorting the children, Determines if a given node is an acceptable neighbor according to the stereochemistry cues (e.g., wedge, line, hatches).
			/// </summary>
			protected int FollowsHandwritingCues
			{
				get
				{ 
					// -1 means not yet evaluated. The result is cached as 1 (matches the drawing)
					// or 0.
					if (followsHandwritingCues == -1)
					{						
						try
						{
							IM3Atom parent = creatingNode.parent;
							BondSpecification.BondType bt;
							IM3Atom grandparent = DetermineGrandparent(parent, BuiltConformation, out bt, creatingNode.child);
							// w1 is the turn direction of grandparent→parent→child in the 2D
							// drawing.
							bool w1 = MoreMath.LeftTurn(grandparent.Location2D, creatingNode.parent.Location2D, creatingNode.child.Location2D);
							BondSpecification.BondType bt2;
							IM3Atom ggparent = DetermineGrandparent(grandparent, BuiltConformation, out bt2, parent);
							bool w2 = MoreMath.LeftTurn(ggparent.Location2D, grandparent.Location2D, parent.Location2D);
							// The up direction is flipped so that the 3D turn of the previous
							// three atoms agrees with their 2D turn. This fixes the handedness
							// reference.
							Wvec up = (MoreMath.LeftTurn(ggparent.Location, grandparent.Location, parent.Location, ConformationBuilder4.UP_VECTOR) == w2) ? ConformationBuilder4.UP_VECTOR : ConformationBuilder4.UP_VECTOR * -1.0;
							bool w3 = MoreMath.LeftTurn(grandparent.Location, parent.Location, creatingNode.child.Location, up);
							// 1 when the new atom turns the same way in 3D, relative to that
							// reference, as in the drawing.
							followsHandwritingCues = w3 == w1 ? 1 : 0;
						}
						catch (Exception)
						{
							// Any failure, such as a missing grandparent or great-grandparent near
							// the start of the build, scores as not following the cues.
							followsHandwritingCues = 0;
						}
					}
					return followsHandwritingCues;
				}
			}

			protected static IM3Atom DetermineGrandparent(IM3Atom parent, Molecule parentConformation, out BondSpecification.BondType bondType, IM3Atom exclude)
			{
				ArrayList neighbors = parentConformation.MoleculeGraph.Neighbors(parent);
				// Walks backwards so RemoveAt does not shift the entries still to be visited. A
				// neighbour joined by a NORMAL bond is preferred; otherwise the first remaining
				// neighbour is used.
				for (int idx = neighbors.Count - 1; idx >= 0; idx--)
				{
					IM3Atom a = (IM3Atom) neighbors[idx];
					if (a == exclude) 
					{
						neighbors.RemoveAt(idx);
						continue;
					}
					IM3Bond b = (IM3Bond) parentConformation.GetBond(a, parent);
					if (b.BondType == BondSpecification.BondType.NORMAL)
					{
						bondType = b.BondType;
						return a;
					}
				}
				bondType = ((IM3Bond) parentConformation.GetBond((IM3Atom) neighbors[0], parent)).BondType;
				return (IM3Atom) neighbors[0];
			}

			public int NewAtomNeighbors()
			{
				return BuiltConformation.MoleculeGraph.Neighbors(creatingNode.child).Count;
			}
			
			/// <summary>
			/// This method determines the three directions to generate new points in (so we create the new shape ASAP).
			/// </summary>
			/// <param name="vectorsToGet">The number of vectors to get (3 or less).</param>
			/// <param name="connection">The connection to build off of.</param>
			/// <returns>A set of directions to build in.</returns>
			protected List<Wvec> GetDirectionVectors(int vectorsToGet, AtomParentChildNode connection)
			{
				Wvec parentToChild = NewDirectionVector(connection.parent, connection.child);
				// If the bond direction is within 0.2 rad of UP_VECTOR, the cross product would be
				// near zero, so the alternate axis is used.
				Wvec upVector = (MoreMath.Angle(parentToChild, UP_VECTOR, ORIGIN) < 0.2) ? UP_VECTOR_ALT : UP_VECTOR;
				Wvec rotVec = parentToChild.Cross(upVector);
				List<Wvec> res = new List<Wvec>();
				// The first direction is tilted 0.5 rad off the base vector. The rest are spread
				// evenly around it. Example: 3 vectors are 120° apart. At least one vector is
				// always returned, even when vectorsToGet is 0 or less.
				res.Add((Whxf.Rotation(rotVec, 0.5) * parentToChild));
				for (int i = 1; i < vectorsToGet; i++)
				{
					res.Add((Whxf.Rotation(parentToChild, MoreMath.TWO_PI / vectorsToGet)) * res[i - 1]);
				}
				return res;
			}

			/// <summary>
			/// Gets the next direction (from raw input) to put this atom in.
			/// </summary>
			/// <param name="parent">The parent of this new conneciton.</param>
			/// <param name="child">The new child.</param>
			/// <returns></returns>
			protected Wvec NewDirectionVector(IM3Atom parent, IM3Atom child)
			{				
				parent = newAtomTable[parent];
				ArrayList neighbors = builtConformation.MoleculeGraph.Neighbors(parent);
				if (neighbors.Count == 0)
				{
					// A lone parent has no reference geometry, so an arbitrary fixed axis is used.
					return new Wvec(1, 0, 0);
				}
				else if (neighbors.Count == 1)
				{
					Atom other = (Atom) neighbors[0];
					Wvec direction = ((other.Location - parent.Location)).Normalized();
					double angle = ForceField.Instance.AngleEquilibrium(child, other, parent);
					// The support axis is switched when the bond lies along ±Y, because a cross
					// product with a parallel vector would be zero.
					Wvec support = 
						(MoreMath.Zero(direction.Y - 1.0) || MoreMath.Zero(direction.Y + 1.0))
						? new Wvec(0.0, 0.0, 1) : new Wvec(0.0,1.0,0.0);
					Wvec rotVec = direction.Cross(support);
					// Rotating the existing bond by the equilibrium angle gives a direction with
					// the correct bond angle to the one neighbour.
					Whxf desired = Whxf.Rotation(rotVec, angle);
					return desired * direction;
				}
				else if (neighbors.Count == 2)
				{
					Atom other = (Atom) neighbors[neighbors.Count - 1];
					Wvec direction = ((other.Location - parent.Location)).Normalized();
					double angle = ForceField.Instance.AngleEquilibrium(child, other, parent);
					Atom other2 = (Atom) neighbors[neighbors.Count - 2];
					Wvec direction2 = ((other2.Location - parent.Location)).Normalized();
					// The rotation axis is normal to the plane of the two existing bonds, so the
					// new bond stays in that plane at the equilibrium angle.
					Wvec rotVec  = direction.Cross (direction2);
					Whxf desired = Whxf.Rotation(rotVec, -angle);
					return desired * direction;
				}
				else
				{
					Wvec sum = new Wvec();
					foreach (Atom a in neighbors)
					{
						// With three or more neighbours, the new atom points away from their
						// average direction.
						sum += (parent.Location - a.Location).Normalized();
					}
					// A short sum (length 0.2 or less) means the neighbours nearly cancel out, as
					// in a planar arrangement. In that case the normals of consecutive neighbour
					// pairs are summed instead, giving an out-of-plane direction.
					if (sum.Length() > 0.2)
					{
			    		return sum.Normalized();
					}
					else
					{
		    			sum = new Wvec();
						for (int i = 0; i < builtConformation.MoleculeGraph.Neighbors(parent).Count; i++)
						{
							Wvec str = (parent.Location - ((Atom) (builtConformation.MoleculeGraph.Neighbors(parent)[i])).Location);
							Wvec end = (parent.Location - ((Atom) (builtConformation.MoleculeGraph.Neighbors(parent)[
								i == builtConformation.MoleculeGraph.Neighbors(parent).Count - 1 
								? 0 
								: i + 1])).Location);
							str = str.Normalized();
							end = end.Normalized();
							sum += ((str.Cross(end)).Normalized());
						}
						return sum.Normalized();
					}
				}
			}
			#endregion
			
			/// <summary>
			/// Gets the highest priority atoms to attach next in the conformation generation.
			/// </summary>
			/// <param name="atomsToGet">The number of atoms to return.</param>
			/// <returns>The atoms in order of priority</returns>
			protected List<AtomParentChildNode> HighestPriorityAtoms(int atomsToGet)
			{
				List<AtomParentChildNode> res;
				// Only the root has an empty molecule, so every template atom is a candidate for
				// the first placement and none has a parent.
				if (builtConformation.Atoms.Count == 0)
				{
					res = new List<AtomParentChildNode>();
					// this will only be the root.
					foreach (IM3Atom a in startTemplate.Atoms)
					{
						AtomParentChildNode nd = new AtomParentChildNode();
						nd.child = a;
						nd.parent = null;
						res.Add(nd);
					}
				}
				else
				{
					res = AtomsThatCanBeConnected();
					// No connectable atoms means no children. MainChild turns this into
					// NoChildrenException.
					if (res.Count == 0) 
					{
						return res;
					}
				}
				
				if (ConformationBuilder4.HEURISTICS_DISABLED)
				{
					MoreMath.Randomize(res);
					return res.GetRange(0, Math.Min (atomsToGet, res.Count));
				}
				else
				{
					res.Sort(new Comparison<AtomParentChildNode>(SortAtomsComparer));
					// An atom touching more than one placed atom closes a ring. It is added alone
					// so that no other branch is tried first.
					if (res[0].bridgingAtom)
					{
						return res.GetRange(0, 1);
					}
					else 
					{
						// After sorting, explicit atoms come first. If non-explicit ones are also
						// present, all explicit atoms are returned and the atomsToGet limit is
						// ignored.
						if (res[0].child.IsExplicitAtom() && !res[res.Count - 1].child.IsExplicitAtom())
						{						
							int numExplicit = 1;
							for (int idx = 1; idx < res.Count; idx++)
							{
								if (res[idx].child.IsExplicitAtom())	numExplicit++;
								else break;
							}
							return res.GetRange(0, numExplicit);					
						}
						else return res.GetRange(0, Math.Min(atomsToGet, res.Count));;
					}
				}
			}


			protected List<AtomParentChildNode> AtomsThatCanBeConnected()
			{
				IM3Atom parent;
				int count;
				
				List<AtomParentChildNode> res = new List<AtomParentChildNode>();
				foreach (IM3Atom newAtom in startTemplate.Atoms)
				{
					if (newAtomTable.ContainsKey(newAtom))
					{
						continue;
					}
					// An atom qualifies when at least one template neighbour is already placed.
					// The last such neighbour becomes its parent.
					if (ProcessedOneOf(startTemplate.MoleculeGraph.Neighbors(newAtom), out parent, out count))
					{
						AtomParentChildNode newNeighb = new AtomParentChildNode();
						newNeighb.child = newAtom;
						newNeighb.parent = parent;
						// More than one placed neighbour marks a ring-closing (bridging) atom.
						newNeighb.bridgingAtom = count > 1;
						res.Add(newNeighb);
					}
				}
				return res;
			}

			/// <summary>
			/// This method will return the first atom processed of the list or
			/// null.  Outputs the atom if it was found.
			/// </summary>
			/// <param name="atoms">The atoms to iterate.</param>
			/// <param name="parent">The first atom that was processed, or null.</param>
			/// <returns>A boolean signifying whether one was found.</returns>
			protected bool ProcessedOneOf(ArrayList atoms, out IM3Atom parent, out int count)
			{
				count = 0;
				parent = null;
				foreach (IM3Atom a in atoms)
				{
					// This is a linear search over the table values, so the loop costs atoms ×
					// placed atoms.
					if (originalAtomTable.ContainsValue(a))
					{
						Debug.Assert(newAtomTable[a].NumNeighbors >= builtConformation.MoleculeGraph.Neighbors (newAtomTable[a]).Count,
							"Number of neighbors for the original is: " + newAtomTable[a].NumNeighbors + "  in the new is: " + builtConformation.MoleculeGraph.Neighbors (newAtomTable[a]).Count);
						parent = a;
						count++;
					}
				}
				if (count == 0)
				{
					return false;
				}
				return true;
			}

			/// <summary>
			/// Compares two atoms to decide if they should be processed before one another.
			/// </summary>
			/// <param name="a">The first atom to compare.</param>
			/// <param name="b">The second atom to compare.</param>
			/// <returns>A comparison.</returns>
			protected static int SortAtomsComparer(AtomParentChildNode a, AtomParentChildNode b)
			{
				// Ordering: explicit atoms first, then larger ring size, then longer chain, then a
				// stereochemistry cue toward the parent, then more neighbours. Each descending
				// rule subtracts b from a.
				if (a.child.IsExplicitAtom() != b.child.IsExplicitAtom())
				{
					return a.child.IsExplicitAtom() ? -1 : 1;
				}
				if (a.child.LongestRingSize != b.child.LongestRingSize)
				{
					return b.child.LongestRingSize - a.child.LongestRingSize;
				}
				if (a.child.LongestChainLength != b.child.LongestChainLength)
				{
					return b.child.LongestChainLength - a.child.LongestChainLength;
				}
				if (a.child.NeighborsWithStereochemistryCues.Contains(a.parent))
				{
					if (!b.child.NeighborsWithStereochemistryCues.Contains(b.parent))
					{
						return -1;
					}
				}
				else 
				{
					if (b.child.NeighborsWithStereochemistryCues.Contains(b.parent))
					{
						if (!a.child.NeighborsWithStereochemistryCues.Contains(a.parent))
						{
							return 1;
						}				
					}
				}
				return b.child.NumNeighbors - a.child.NumNeighbors;
			}

			#region Comparison utilities
			public override int GetHashCode()
			{
				// The hash comes from the MM terms only, so nodes that are Equals share a bucket
				// in the registered table whenever their terms match.
				return BuiltConformationMMTerms.GetHashCode();
			}

			public override bool Equals(object obj)
			{
				if (base.Equals(obj)) return true;
				if (!(obj is ConformationSearchNode)) return false;
				ConformationSearchNode other = (ConformationSearchNode) obj;
				if (other.BuiltConformation.Atoms.Count != this.BuiltConformation.Atoms.Count) return false;
				// Two empty molecules are always equal. This is what makes the root equal to
				// itself.
				if (this.BuiltConformation.Atoms.Count == 0) return true;
				// Energies more than 1.0 apart are never equal. Within that band, the MM terms
				// decide.
				if (Math.Abs (this.BuiltConformationEnergy - other.BuiltConformationEnergy) > 1.0) return false; // using a threshold of 1.0 kcal/mol;
				return this.BuiltConformationMMTerms.Equals(other.BuiltConformationMMTerms);
			}
			#endregion

			public void PostProcess()
			{
				// Full optimization, then a problem-specific pass, then another full optimization,
				// before the coordinates are centred.
				LimitedOptimization(builtConformation.Atoms);
				ProblemOptimizer po = new ProblemOptimizer();
				po.Molecule = builtConformation;
				po.Optimize();
				LimitedOptimization(builtConformation.Atoms);
				Wvec lowest = new Wvec(double.MaxValue, double.MaxValue, double.MaxValue);
				Wvec highest = new Wvec(double.MinValue, double.MinValue, double.MinValue);
				foreach (Atom a in builtConformation.Atoms)
				{
					lowest.X = Math.Min(lowest.X, a.Location.X);
					lowest.Y = Math.Min(lowest.Y, a.Location.Y);
					lowest.Z = Math.Min(lowest.Z, a.Location.Z);
					highest.X = Math.Max(highest.X, a.Location.X);
					highest.Y = Math.Max(highest.Y, a.Location.Y);
					highest.Z = Math.Max(highest.Z, a.Location.Z);
				}
				// Moves the bounding-box centre to the origin. Example: lowest (0,0,0) and highest
				// (2,4,6) give a translation of (-1,-2,-3).
				Wvec translation = (highest + lowest) * -0.5;
				foreach (Atom a in builtConformation.Atoms)
				{
					a.Location += translation;
				}
				// Coordinates changed, so the cached energy and MM terms are cleared and will be
				// recomputed on next access.
				builtConformationEnergy = double.NegativeInfinity;
				builtConformationMMTerms = null;
			}

			/// <summary>
			/// Optimizes this conformation to be the best it can an then finalizes it for searching.
			/// </summary>
			public void Optimize()
			{			
				LimitedOptimization(creatingNode.child);
				// A NaN position or energy means optimization diverged. The build stops with a
				// ConformationFindingException carrying the force field's diagnostic text.
				if (double.IsNaN(this.creatingNode.child.Location.X) || double.IsNaN(IMForceField.Instance.CalculateEnergy(builtConformation)))
				{
					Logger.DoLog(builtConformation, Logger.Severity.FATAL);
					Logger.DoLog("Exceptions from unit tests in immediately "
					+ "following stack trace, otherwise there should be no indication that the IM3 engine "
					+ "has been fully tested.  All components EXCEPT form field "
					+ "finding have been tested.", Logger.Severity.FATAL);
					Logger.DoLog("===============================================================", Logger.Severity.FATAL);
					Logger.DoLog("*** Cannot determine structure of molecule as drawn -  ***", Logger.Severity.FATAL);
					Logger.DoLog("===============================================================", Logger.Severity.FATAL);
					string err = "Cannot determine structure of molecule as drawn. \r\n";

					string prefix = "";
					double[] offending = new double[0];
					// note: new code as of 9/03
					Logger.DoLog(prefix + " atom molecule to low energy config:", Logger.Severity.DEBUG);
					IMForceField.Instance.CalculateEnergy(builtConformation, ref offending, ref prefix);
					err += prefix;
					throw new ConformationFindingException(err);
				}
				optimized = true;
				buildTime = DateTime.Now - ConformationSearch.SearchStartTime;
			}

			/// <summary>
			/// Checks if this node should be considered further in the search process (is it duplicated, bad energy, etc).
			/// </summary>
			/// <returns></returns>
			public bool ShouldBeDiscarded()
			{
				return HasSiblingDuplicate() || HasBadIM3();
			}

			/// <summary>
			/// Looks across all the sibling molecules for those that are the exact same.
			/// </summary>
			/// <returns>True if there is a duplicate sibling.</returns>
			public bool HasSiblingDuplicate()
			{
				if (siblingList == null) return false;
				foreach (ConformationSearchNode s in siblingList)
				{
					if (!s.optimized) continue;
					// Skips itself by PermID, so a node is not reported as its own duplicate.
					if (s.BuiltConformation.PermID == this.BuiltConformation.PermID) continue;
					if (MoreMath.Distance(this.creatingNode.child.Location, s.creatingNode.child.Location) < FILTER_DISTANCE)
					{
			    		return true;
					}
				}
				return false;
			}
			
			public bool HasBadIM3()
			{
				return this.ViolatesIM3Policy;
			}

			/// <summary>
			/// Looks across all atoms in the built molecule to look for any atoms that have yet to be explicitly added.
			/// </summary>
			/// <returns>True if there are non-hydrogens left to be added</returns>
			protected bool HasNonHydrogensLeftToAdd()
			{
				int specCount = 0;
				foreach (Atom a in startTemplate.Atoms)
				{
					if (a.AtomicNumber != 1) specCount++;
				}
				int buildCount = 0;
				foreach (Atom a in builtConformation.Atoms)
				{
					if (a.AtomicNumber != 1) buildCount++;
				}
				return specCount > buildCount;
			}

			public int ComparisonMetric
			{
				get 
				{
					if (ConformationBuilder4.LIMITED_DISCREPANCY_SEARCH_DISABLED)
					{
						double energy;
						try 
						{
							energy = this.BuiltConformationEnergy; 
						}
						catch (Exception) 
						{
							energy = this.parent.BuiltConformationEnergy; 
						}
						// Lower is better. Example: energy 20, 3 atoms unplaced (18), unoptimized
						// (12) gives 50. Adding a hydrogen while heavier atoms remain adds 200.
						return (int) (
							energy
							+ (this.startTemplate.Atoms.Count - builtConformation.Atoms.Count) * 6
							+ ((this.optimized)
							? 0
							: 12)
							+ (((this.creatingNode.child.AtomicNumber == 1 && this.HasNonHydrogensLeftToAdd()))
							? 200
							: 0)  
							);
					}
					else
					{
						// Since the placed count never exceeds the template size, one extra
						// discrepancy always outweighs any depth. Example: with 10 atoms, 2
						// discrepancies and 5 placed gives 27, above any node with 1 discrepancy
						// (at most 21).
						return discrepancyCount * (startTemplate.Atoms.Count + 1) + builtConformation.Atoms.Count;
					}
				}
			}

			/// <summary>
			/// This class sorts a list of children by geometric similarity first, then through size (decreasing).
			/// </summary>
			protected class ChildrenSorter : IComparer<ConformationSearchNode>
			{
				public int Compare(ConformationSearchNode x, ConformationSearchNode y)
				{
					// Nodes that follow the drawing cues sort first. Ties fall back to the
					// atom-priority order.
					if (y.FollowsHandwritingCues == x.FollowsHandwritingCues) 
					{
						return ConformationSearchNode.SortAtomsComparer(x.creatingNode, y.creatingNode);
					}
					else return y.FollowsHandwritingCues - x.FollowsHandwritingCues;
				}
			}

		}
		#endregion

		#region Search class
		/// <summary>
		/// Represents a search for a molecule conformation given an intitial reference molecule and limited-discrepency searching.
		/// </summary>
		protected class ConformationSearch
		{
			#region Properties and Constructor
			public MMCore.Molecule TopState
			{ 
				get 
				{ 
					try { return current.BuiltConformation;	} 
					catch (Exception) { return null; }
				} 
			}

			/// <summary>
			/// Static and reset at the start of FindBest. Every node's BuildTime is measured from
			/// it.
			/// </summary>
			public static DateTime SearchStartTime = DateTime.Now;

			private ConformationSearchNode current;
			protected PriorityQueue<ConformationSearchNode> alternatePaths = new PriorityQueue<ConformationSearchNode>();
			private List<ConformationSearchNode> solutionsFound;
			/// <summary>
			/// Explored nodes are bucketed by hash. Collisions are resolved with Equals in
			/// OnPreviouslyExploredPath.
			/// </summary>
			private Dictionary<int, List<ConformationSearchNode>> registeredTable = new Dictionary<int, List<ConformationSearchNode>>();
			protected ConformationBuilder4 parent;

			public ConformationSearch(ConformationSearchNode root, ConformationBuilder4 parent)
			{
				this.current = root;
				this.solutionsFound = new List<ConformationSearchNode>();
				this.parent = parent;
			}
			
			#endregion

			public List<ConformationSearchNode> FindBest(int numToFind, TimeSpan maxTime)
			{
				DateTime start = DateTime.Now;
				SearchStartTime = start;
				// Stops when enough solutions exist or no path is left. It runs past maxTime only
				// while nothing has been found, and never past HARD_TIME_LIMIT.
				while (solutionsFound.Count < numToFind && this.current != null 
					&& ((DateTime.Now - start < maxTime || solutionsFound.Count < 1))
					&& DateTime.Now - start < ConformationBuilder4.HARD_TIME_LIMIT)
				{
					if (current.IsLeaf())
					{
						// A leaf is only post-processed and stored here. The search then resumes
						// from the best queued alternative.
						current.PostProcess();
						AddCurrentToFinishedList();
						if (SEARCH_DISABLED) break;
						NextAlternatePath();
						RegisterLocation();
						continue;
					}
					try
					{
						this.current = current.MainChild(this);
					}
					catch (ConformationSearchNode.NoChildrenException)
					{
						this.current = null;
					}
					// The new node is rejected if it is missing or is a discard. With search
					// disabled, discards are still followed.
					if (!(current != null && (!current.ShouldBeDiscarded() || ConformationBuilder4.SEARCH_DISABLED)))
					{
						if (current != null && current.siblingList != null)
						{
				    		List<ConformationSearchNode> tempSibList = current.siblingList;
							int i;
							for(i = 0; i < tempSibList.Count; i ++)
							{
					    		current = tempSibList[i]; 
					    		current.Optimize();
					    		if (!OnPreviouslyExploredPath() && !current.ShouldBeDiscarded()) // we have a new sib which has not been previously explored
					    		{
						    		// A sibling that survives undoes its +1, so swapping build
						    		// direction costs no discrepancy.
						    		current.discrepancyCount--;
						    		break;
					    		}
							}
							// Falling through every sibling means this branch is dead, so the
							// search jumps to the queue.
							if (i == tempSibList.Count) // this inner if will only execute of the sibList has been exhausted
							{
								NextAlternatePath();
							}
						}
						else 
						{
							NextAlternatePath();
						}
					}
					// Revisiting an already explored state would repeat work, so the search moves
					// on.
					if (OnPreviouslyExploredPath())
					{
			    		NextAlternatePath();
					}
					RegisterLocation();
					parent.FireUpdateEvent();
				}
				return solutionsFound;
			}

			/// <summary>
			/// Adds the current best conformation to solutionsFound (and makes sure it is not replicated).
			/// </summary>
			protected void AddCurrentToFinishedList()
			{
				// Equal solutions are merged. The lower-energy one replaces the older entry in
				// place, and listeners are told the PermID of the molecule it replaces.
				for (int idx = 0; idx < solutionsFound.Count; idx++)
				{
					ConformationSearchNode prev = solutionsFound[idx];
					if (current.Equals(prev))
					{
						if (current.BuiltConformationEnergy < prev.BuiltConformationEnergy)
						{
							solutionsFound[idx] = current;
							parent.FireUpdateDoneMolecule(current.BuiltConformation, prev.BuiltConformation.PermID);
						}
						return;
					}
				}
				solutionsFound.Add(current);
	     		parent.FireUpdateDoneMolecule(current.BuiltConformation, -1);
			}

			/// <summary>
			/// Moves on to the next conformation alternative for a solution.
			/// </summary>
			protected void NextAlternatePath()
			{		
				// Pops until it finds a node that is new and not discarded. Each popped node is
				// optimized before testing. current becomes null when the queue runs dry, which
				// ends FindBest.
				do
				{
					if (alternatePaths.Count == 0)
					{
						this.current = null;
						break;
					}
					this.current = alternatePaths.Pop();
					current.Optimize();
				}
				while (OnPreviouslyExploredPath() || current.ShouldBeDiscarded());
			}

			public void AddAlternatePath(ConformationSearchNode path)
			{
				alternatePaths.Push(path);
			}

			/// <summary>
			/// This function checks the conformation tree to determine if the current conformation has already 
			/// been explored.  The "hashing function used to encode the molecules" is somwhat arbitrary but appears effective.
			/// </summary>
			/// <returns>True if we have seen this path before.</returns>
			protected bool OnPreviouslyExploredPath()
			{
				if (current == null) return false;
				int currentHash = current.GetHashCode();
				if (!registeredTable.ContainsKey(currentHash))
				{
					return false;
				}
				List<ConformationSearchNode> list = registeredTable[currentHash];
				for (int idx = 0; idx < list.Count; idx++)
				{
					ConformationSearchNode node = list[idx];
					if (node.Equals(current))
					{
						return true;
					}
				}
				return false;
			}

			protected void RegisterLocation()
			{
				if (current != null)
				{
					// Registration must follow every move, otherwise OnPreviouslyExploredPath
					// would never detect the state again.
					int currentHash = current.GetHashCode();
					if (!registeredTable.ContainsKey(currentHash))
					{
						registeredTable[currentHash] = new List<ConformationSearchNode>();
					}
					registeredTable[currentHash].Add(current);
				}
			}
		}
		#endregion

		#region Path to search node
		protected struct AtomParentChildNode
		{
			public IM3Atom parent;
			public IM3Atom child;
			/// <summary>
			/// Set when the child touches more than one placed atom, meaning it closes a ring.
			/// </summary>
			public bool bridgingAtom;
		}
		#endregion

	}
}
