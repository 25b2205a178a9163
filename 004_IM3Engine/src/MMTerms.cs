using System;
using System.Collections;
using System.Collections.Generic;

using Basics;
using MMCore;
namespace IM3Engine
{
	/// <summary>
	///	A member of the MMTerms class will store the various bond lengths, angles,
	///	and dihedral angles for a conformer.  The MMTerms class
	///	need not be a member of the inner loop conformation search,
	///	because it contains no information about how the molecule was
	///	built; however, typically after building a molecule (and possibly
	///	optimizing it with the minimizer), this class will be created,
	///	with the appropriate MMTerms flag, to return the principal bond
	///	lengts, angles, and dihedral angles to compare to a later molecule to
	///	see if in fact the two molecules have the same structures.
	///	</summary>
	public class MMTerms
	{
		//	Three constants that will serve as thresholds to determine
		//	whether two molecules have similar structures.
		protected const double		BOND_LENGTH_THRESHOLD	= 0.3;
		/// <summary>
		/// Angle and dihedral values come from MoreMath in the same units, so these limits apply
		/// directly to the raw differences.
		/// </summary>
		protected const double		ANGLE_THRESHOLD		= 0.5;
		protected const double		DIHEDRAL_THRESHOLD	= 0.5;


		//	Array lists to store the various bond lengths, angles, and dihedral
		//	angles that need to be checked.
		protected List<Double>	bondLengths;
		protected	List<double> angles;
		protected	List<double> dihedrals;
		protected	Molecule		parent;	//	Used only for equality, not for searching.

		/// <summary>
		/// One bit per parent atom, highest bit for the first atom; two MMTerms built from
		/// different lookup tables differ here even when every measured value agrees.
		/// </summary>
		protected BigInt		hashcode;	//	Used to store the primary info (the atoms in the molecule).

		/// <summary>
		///	The MMTerms need a pointer to the parent molecule to make sure the
		///	two molecules are actually the same (note that the conformationalEquals
		///	method will return true even if the two structures correspond to mirror
		///	images, so one needs to be more careful in registering equality.
		///	</summary>
		public MMTerms(Molecule parent, Dictionary<IM3Atom,IM3Atom> atomLookupTable)
		{
			this.parent = parent;
			this.hashcode = new BigInt();
			{

				//	Run through each atom in the molecule;  note that the MMTerms class
				//	only keeps track of heavy atoms.  This entire class is essentially
				//	conditioned by the need to measure bond lengths, angles, and dihedrals
				//	of only the heavy atoms.
				for (int i = 0; i < parent.Atoms.Count; i++)
				{
					//	If we consider the atom, put the associated bit value in.
					if (atomLookupTable.ContainsKey((IM3Atom)parent.Atoms[i]))
					{
						// The increment sets the low bit before the shift below, so each atom's
						// bit ends one place higher; for atoms kept, dropped, kept the mask reads
						// 1010.
						hashcode++;
					}
					hashcode.LeftBitShift();
				}
			}

			//	Now look at the bond lengths.
			bondLengths = new List<Double>(parent.Bonds.Count);
			// The list keeps one entry per parent bond in parent order, skipping hydrogen bonds;
			// Equals compares entries by index, so both objects must come from the same parent and
			// table.
			foreach (Bond b in parent.Bonds)
			{
				try
				{
					IM3Atom	a1		=	atomLookupTable[(IM3Atom) b.A1];
					IM3Atom	a2		=	atomLookupTable[(IM3Atom) b.A2];
					if (a1.AtomicNumber == 1 || a2.AtomicNumber == 1)
						continue;
					double bondLen	=	MoreMath.Distance(a1.Location, a2.Location);
					bondLengths.Add(bondLen);
				}
				catch (Exception )
				{	//	"Bond" contains non-heavy atom.
					// A missing key throws, and the bond is recorded as NaN; NaN differences never
					// exceed a threshold, so such entries never make Equals fail.
					bondLengths.Add(Double.NaN);
				}
			}

			//	Get the standard angles.
			angles = new List<double>();
			// Each unordered pair of neighbours around a centre atom gives one angle, with the
			// centre passed last to MoreMath.Angle.
			foreach(Atom a1 in parent.Atoms)
			{
				ArrayList nodes		= parent.MoleculeGraph.Neighbors(a1);
				for (int i = 0; i < nodes.Count; i++)
				{
					Atom	a2		=	(Atom) nodes[i];
					for (int j = i + 1; j < nodes.Count; j++)
					{
						Atom	a3	=	(Atom) nodes[j];
						try
						{
							IM3Atom	newA1		=	atomLookupTable[(IM3Atom) a2];
							IM3Atom	newA2		=	atomLookupTable[(IM3Atom) a3];
							IM3Atom	newA3		=	atomLookupTable[(IM3Atom) a1];
							if (newA1.AtomicNumber == 1 || newA2.AtomicNumber == 1
								|| newA3.AtomicNumber == 1)
								continue;
							// The angle is measured on the looked-up atoms, as the dihedral below.
							double ang			=	MoreMath.Angle(newA1.Location, newA2.Location, newA3.Location);
							angles.Add(ang);
						}
						catch (Exception)
						{	//	Non-heavy atoms.
							angles.Add(Double.NaN);
						}
					}
				}
			}

			
			//	Get the dihedrals.
			dihedrals			= new List<double>();
			// Each bond is visited once in stored order, so a torsion path is recorded in one
			// direction only; a0 and a3 skip the bond partner to avoid folding back.
			foreach(Bond b in parent.Bonds)
			{
				Atom	a1		=	b.A1;
				Atom	a2		=	b.A2;
				foreach(Atom a0 in parent.MoleculeGraph.Neighbors(a1))
				{
					if (a0.PermID == a2.PermID)
						continue;
					foreach(Atom a3 in parent.MoleculeGraph.Neighbors(a2))
					{
						if (a3.PermID == a1.PermID)
							continue;
						try
						{
							IM3Atom	newA0		=	atomLookupTable[(IM3Atom) a1];
							IM3Atom	newA1		=	atomLookupTable[(IM3Atom) a0];
							IM3Atom	newA2		=	atomLookupTable[(IM3Atom) a2];
							IM3Atom	newA3		=	atomLookupTable[(IM3Atom) a3];
							if (newA0.AtomicNumber == 1 || newA1.AtomicNumber == 1
								|| newA2.AtomicNumber == 1 || newA3.AtomicNumber == 1)
								continue;
							// The lookup names are crossed, so the order passed is a0, a1, a2, a3
							// along the path.
							double dih			=	MoreMath.DihedralAngle(newA1.Location, newA0.Location, newA2.Location,
								newA3.Location);
							dihedrals.Add(dih);
						}
						catch (Exception)
						{	//	non-heavy atom
							dihedrals.Add(Double.NaN);
						}
					}
				}
			}
		}

		public override int GetHashCode()
		{
			return hashcode.GetHashCode();
		}

		/// <summary>
		/// This method will return true if the current and parameter
		///	MMTerms objects are conformationally equal, and false
		///	if they are not.  Bond length, angle, and dihedral differences
		///	are used to measure whether two molecules are actually
		///	the same
		/// </summary>
		public override bool Equals(object obj)
		{
			// Also rejects null, so the casts below are always valid.
			if (!(obj is MMTerms))
				return false;
			if (base.Equals(obj))
				return true;
			MMTerms		mmt			=	(MMTerms) obj;
			
			//	If the two molecules do not have the same parents,	they won't
			//	really be equal in value.
			if (parent != mmt.parent)
				return false;

			//	If the hashcodes (bitmasks, really) aren't the same then return false;
			if (!hashcode.Equals(mmt.hashcode))
				return false;

			// Lengths are compared by index over this object's count; a shorter list on the other
			// object throws.
			for (int i = 0; i < bondLengths.Count; i++)
			{
				if (Math.Abs(bondLengths[i] - mmt.bondLengths[i]) > BOND_LENGTH_THRESHOLD)
					return false;
			}
			for (int i = 0; i < angles.Count; i++)
			{
				if (Math.Abs(angles[i] - mmt.angles[i]) > ANGLE_THRESHOLD)
					return false;
			}
			//	Dihedrals are also compared modulo 2PI.
			for (int i = 0; i < dihedrals.Count; i++)
			{
				// A pair counts as matching if the values are close or if they sum to about 2*PI;
				// for example, 0.2 and 6.0 sum to 6.2, which is within 0.5 of 2*PI.
				if (Math.Abs(dihedrals[i] - mmt.dihedrals[i]) > DIHEDRAL_THRESHOLD
					&& Math.Abs(2 * Math.PI - (dihedrals[i] + mmt.dihedrals[i])) > DIHEDRAL_THRESHOLD)
					return false;
			}
			return true;
		}
	}
}
