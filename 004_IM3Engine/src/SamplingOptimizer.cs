using System;
using System.Collections;
using System.Collections.Generic;
using Basics;
using MMCore;

namespace IM3Engine
{
	/// <summary>
	/// Provides a way to perform a rotational sampling of a torsional angle. Its functionality tried to be outsourced to the 
	/// class dealing with conformation building (ConformationBuilder), but as this class is abstract, it was too unwieldy to handle
	/// all the matters in there. So here, a class was created especially for that purpose.
	/// </summary>
	internal class SamplingOptimizer
	{
		protected Molecule m;
		protected ConformationBuilder builder;

		public int Rotations
		{
			get{ return rotations; }
			set{ rotations = value; }
		}
		protected int rotations = 6;
		
		protected Atom childAtom;
		
		public SamplingOptimizer(Molecule m, ConformationBuilder builder, Atom childAtom)
		{
			this.m = m;
			this.builder = builder;
			this.childAtom = childAtom;
		}
		
		public void Optimize()
		{
			ArrayList neighbors = m.MoleculeGraph.Neighbors(childAtom);
			if(neighbors.Count == 0)
				return;
			Atom neighbor1 = (Atom)neighbors[0];
			ArrayList neighbors1 = m.MoleculeGraph.Neighbors(neighbor1);
			neighbors1.Remove(childAtom);
			// it may happen that the neighbor of childAtom has no neighbors, if e.g. a hydrogen molecule is saved. 
			// in that case, nothing is done.
			if(neighbors1.Count == 0)
				return;
			Atom neighbor2 = (Atom)neighbors1[0];
			// Of the neighbors of neighbor1, the one with the most neighbors of its own is taken
			// as the third atom of the dihedral.
			for(int i=1; i<neighbors1.Count; i++)
				if(m.MoleculeGraph.Neighbors(neighbors1[i]).Count > m.MoleculeGraph.Neighbors(neighbor2).Count)
				  neighbor2 = (Atom)neighbors1[i];

			ArrayList neighbors2 = m.MoleculeGraph.Neighbors(neighbor2);
			// The three atoms already in the dihedral are removed, so the fourth atom is always
			// distinct from them; without such an atom nothing is rotated.
			neighbors2.Remove(childAtom);
			neighbors2.Remove(neighbor1);
			neighbors2.Remove(neighbor2);
			if (neighbors2.Count == 0)
				return;
			Atom neighbor3 = (Atom)neighbors2[0];
			bool wasDestroyed;
			double backupEnergy = IMForceField.Instance.CalculateEnergy(m, out wasDestroyed);
			AtomPositionList bestPos = new AtomPositionList(m);
			AtomPositionList backupPosList = new AtomPositionList(m);
			for(int i=0; i<Rotations; i++)
			{
				// Rotations splits a full turn into equal steps starting at zero; with the default
				// of 6 the angles are 0, 60, 120, 180, 240 and 300 degrees.
				double angle = 2 * Math.PI * i / Rotations;
				IM3Utils.SetDihedralAngle(m, childAtom, neighbor1, neighbor2, neighbor3, angle);
				bool nowDestroyed;
				double energyNow = IMForceField.Instance.CalculateEnergy(m, out nowDestroyed);
				
				if (builder != null)
					builder.FireUpdateEvent(false);
				// A pose replaces the best one only if the force field did not report it
				// destroyed, and if it has lower energy or the pose kept so far was destroyed.
				if(!nowDestroyed && (energyNow < backupEnergy || wasDestroyed))
				{
					backupEnergy = energyNow;
					bestPos = new AtomPositionList(m);
					// After the first valid pose is kept, wasDestroyed is cleared so that only
					// lower energies can replace it.
					wasDestroyed = false;
				}
			}
			// The best pose found is restored at the end, even if the loop left the molecule at a
			// worse angle; if no pose qualified, the starting positions come back.
			bestPos.SetPositions(m);
			if (builder != null)
				builder.FireUpdateEvent(false);
		}

		protected class AtomPositionList
		{
			public Dictionary<Atom, Wvec> Positions
			{
				get{ return positions; }
			}

			protected Dictionary<Atom, Wvec> positions;
			
			public AtomPositionList(Molecule m)
			{
				positions = new Dictionary<Atom, Wvec>();
				foreach(Atom a in m.Atoms)
					positions[a] = new Wvec(a.Location);
			}
			
			public void SetPositions(Molecule m)
			{
				// Atoms not present at snapshot time are left where they are.
				foreach(Atom a in m.Atoms)
					if (positions.ContainsKey(a))
						a.Location = new Wvec(positions[a]);			
			}

		}
		
	
	}
}
