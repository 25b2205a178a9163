using System;
using System.Collections;

using Basics;
using System.Collections.Generic;
using MMCore;

namespace IM3Engine
{
	/// <summary>
	/// A special molecular optimizer that aims at getting rid of inconsistencies, especially atoms getting too close to each other.
	/// This was necessary after a conformation is constructed by IM3. The rotations imposed sometimes yield molecules in which
	/// atoms are too close to each other.
	/// </summary>
	internal class ProblemOptimizer
	{
		protected Molecule m;
		
		public Molecule Molecule
		{
			set{ m = value; }
			get{ return m; }
		}

		public ProblemOptimizer()
		{
		}
		
		public void Optimize()
		{
			int[] modCount = new int[m.Atoms.Count];
			for(int i=0; i<modCount.Length; i++)
				modCount[i] = 0;
			foreach(Atom at in m.Atoms)
			{
				ArrayList neighbors = m.MoleculeGraph.Neighbors(at);
				for(int k=0; k<neighbors.Count; k++)
				{
					Atom n1 = (Atom)neighbors[k];
					for(int l=k+1; l<neighbors.Count; l++)
					{
						Atom n2 = (Atom)neighbors[l];
						double angle = MoreMath.Angle(n1.Location, n2.Location, at.Location);
						double eq = MMCore.ForceField.Instance.AngleEquilibrium(n1, n2, at);
						double diff = angle - eq;
						// Only angles more than 0.1 away from their equilibrium value are
						// corrected.
						if(Math.Abs(diff) > 0.1)
						{
							// modCount only counts corrections per atom index and does not affect
							// which angles are fixed.
							modCount[m.Atoms.IndexOf(n2)]++;
							modCount[m.Atoms.IndexOf(at)]++;
							RotateFix(at, n1, n2, diff);
						}
					}
				}
			}
		}
		
		protected void RotateFix(Atom a, Atom b, Atom c, double diff)
		{
			Molecule backupMol = m.Clone();
			// The transform moves a to the origin, rotates by -diff about the normal of the b-a-c
			// plane, and moves it back, so the angle at a moves by diff toward its equilibrium.
			Whxf wh = Whxf.Translation(a.Location) * Whxf.Rotation((b.Location - a.Location).Cross(c.Location - a.Location), -diff) * Whxf.Translation(-a.Location);
			c.Location = wh * c.Location;

			List<Atom> lis = new List<Atom>();
			lis.Add(c);
			// Only c is passed to the optimizer.
			ModifiedOptimizer mo = new ModifiedOptimizer(m, lis, null);
			mo.PRoptimize(true);
			// If the energy rose, every atom is put back at its position in the clone, matched by
			// index.
			if(IMForceField.Instance.CalculateEnergy(backupMol) < IMForceField.Instance.CalculateEnergy(m))
			{
				for(int i=0; i<m.Atoms.Count; i++)
					((Atom)m.Atoms[i]).Location = ((Atom)backupMol.Atoms[i]).Location;
			}
		}
	}
}
