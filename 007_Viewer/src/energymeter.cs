using System;
using System.Collections;
using MMCore;
using IM3Engine;
using Basics;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Viewer
{
	/// <summary>
	/// Tracks the forcefield energy of a molecule as one bond is rotated.
	/// </summary>
	public class EnergyMeter
	{
        public int SamplesTaken
        {
            get { return samplesTaken; }
            // Setting this resamples the whole turn at once; before any bond is picked the clone
            // fails and the error only goes to the console.
            set { samplesTaken = value; TakeSamples(); }
        }
        
		MMCore.Molecule currentMolecule;
		Viewer viewer;
		Bond currentBond = null;
		MMCore.Molecule ghostCopy;
		float[] samples;
		int samplesTaken = 36;
		float maxSample, minSample;

        MMCore.Atom fl = null;
        MMCore.Atom fc = null;
        MMCore.Atom bc = null;
        MMCore.Atom bl = null;

		/// <summary>
		/// Subscribes to the Newman bond events of the given viewer
		/// </summary>
		/// <param name="viewerToMonitor"></param>
		public EnergyMeter(Viewer viewerToMonitor)
		{
			viewer = viewerToMonitor;
			viewerToMonitor.NewmanBondSelectedEvent +=new NewmanBondSelectedHandler(viewerToMonitor_NewmanBondSelectedEvent);
			viewerToMonitor.NewmanBondRotateEvent += new NewmanBondRotateEventHandler(viewerToMonitor_NewmanBondRotateEvent);
            atom_lookup_table = new Dictionary<int, MMCore.Atom>();
		}

		/// <summary>
		/// viewer passed along this event when the mouse rotates a bond
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void viewerToMonitor_NewmanBondRotateEvent(object sender, NewmanBondRotateEventArgs e)
		{
			updateAngle();
		}

        Dictionary<int, MMCore.Atom> atom_lookup_table;

		private void TakeSamples()
		{
			try
			{
                // The sweep rotates a clone, so the atoms shown in the viewer never move while
                // energies are computed.
                ghostCopy = currentMolecule.Clone();
                
				//map out the mapping of atoms to the ghost atoms.  this is done so if a new molecule is 
				//created by an atom change/deletion later in the program, then the original molecue can be freed
                atom_lookup_table.Clear();
				// Pairs atoms by index, which relies on the clone keeping the original atom order;
				// a repeated PermID makes Add throw and aborts the sweep.
				for( int i=0 ; i < ghostCopy.Atoms.Count ; i++ )
				{
					MMCore.Atom origAtom = (MMCore.Atom)ghostCopy.Atoms[i];
					MMCore.Atom currentAtom = (MMCore.Atom)currentMolecule.Atoms[i];
					atom_lookup_table.Add( currentAtom.PermID, origAtom );
				}

                // Old points are cleared before any energy is computed, so a failed sweep leaves
                // an empty plot rather than the previous bond's curve.
                viewer.ClearNewmanEnergyMeterPoints();

                samples = new float[SamplesTaken];

                maxSample = minSample = EnergyAt(0);
                samples[0] = maxSample;

				for( int i=0 ; i < SamplesTaken ; i++ )
				{
					// Steps are 2π/SamplesTaken; with 36 samples that is 10°, covering 0° to 350°,
					// since 360° would repeat 0°.
					float angle = (float)(2.0 * Math.PI * i / (float)SamplesTaken);
					samples[i] = EnergyAt(angle);
					viewer.AddNewmanEnergyPoint(MoreMath.RadiansToDegrees((double)angle), samples[i]);
				}

				updateAngle();
			}
			catch(Exception e)
			{
				Console.WriteLine("Energy Calculation Failed: " + e);
			}
		}

		/// <summary>
		/// Leaves the ghost copy at this angle. With the four atoms null (terminal bond), fl.PermID
		/// throws and TakeSamples' catch ends the sweep.
		/// </summary>
		private float EnergyAt(float angle)
		{
			IM3Utils.SetDihedralAngle(ghostCopy, atom_lookup_table[fl.PermID], atom_lookup_table[fc.PermID], atom_lookup_table[bc.PermID], atom_lookup_table[bl.PermID], angle);


			return (float)ForceField.Instance.CalculateEnergy(ghostCopy);
		}


		/// <summary>
		/// A bond in this viewer has been selected
		/// </summary>
		/// <param name="bondSelected"></param>
		private void viewerToMonitor_NewmanBondSelectedEvent(Bond bondSelected)
		{
			// If the picked atom is in no viewer molecule, a null dereference below is swallowed
			// and the pick is ignored.
			try
			{
				// Picking the same bond again, from either end, does not resample.
				if ( currentBond == null || !Equal(currentBond, bondSelected) )
				{
					currentBond = bondSelected;
					
					//these are the atoms further out from the newman-selected bond that we're interested in watching change
					currentMolecule = GetCurrentMolecule(currentBond.AtomIndex1);

					MMCore.Atom fcore = GetAtomByID(currentBond.AtomIndex1);
					MMCore.Atom bcore = GetAtomByID(currentBond.AtomIndex2);

					// A dihedral needs one more neighbour on each end besides the bond partner, so
					// each core atom needs at least two.
					if ( currentMolecule.MoleculeGraph.Neighbors(fcore).Count < 2 || currentMolecule.MoleculeGraph.Neighbors(bcore).Count < 2 )
					{
						fc = null;
						bc = null;
						fl = null;
						bl = null;
						TakeSamples();
						return;
					}
					else
					{
						fc = fcore;
						bc = bcore;

						ArrayList front_links = currentMolecule.MoleculeGraph.Neighbors(fc);
						// The partner is removed so the reference atom is chosen only from the
						// outer neighbours; the check above keeps each list non-empty.
						front_links.Remove(bc);
						ArrayList back_links = currentMolecule.MoleculeGraph.Neighbors(bc);
						back_links.Remove(fc);

						bl = GetHighestCIPAtom(back_links, bc, currentMolecule);
						fl = GetHighestCIPAtom(front_links, fc, currentMolecule);
				
						TakeSamples();
					}
				}
			}
			catch (NullReferenceException)
			{}
		}

		/// <summary>
		/// use a known structure from the molecule to locate the molecule that we're going to
		/// be modifying here
		/// </summary>
		/// <param name="atomID"></param>
		/// <returns></returns>
		private MMCore.Molecule GetCurrentMolecule(int atomID)
		{
			// The first molecule holding the PermID wins.
			foreach( MMCore.Molecule mol in viewer.Molecules)
				foreach( MMCore.Atom atom in mol.Atoms )
					if ( atom.PermID == atomID )
						return mol;
			return null;
		}


		/// <summary>
		/// return the atom in the current molecule of the given id
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		private MMCore.Atom GetAtomByID(int ID)
		{
			foreach( MMCore.Atom atom in currentMolecule.Atoms)
				if ( atom.PermID == ID) 
					return atom;
			
			return null;
		}

		private MMCore.Atom GetHighestCIPAtom(ArrayList candidates, MMCore.Atom branchHead, MMCore.Molecule m )
		{
			candidates.Sort(new CIPSorter(branchHead, m));
			return (MMCore.Atom)candidates[0];
		}


		/// <summary>
		/// the present dihedral angle of the two fixed atoms
		/// </summary>
		public double presentDihedralAngle()
		{
			// Reads the live atoms rather than the ghost copy, so it follows mouse rotation; NaN
			// when no dihedral is defined.
			if ( fl != null && fc != null && bc != null && bl != null )
			{
				double angle = MoreMath.DihedralAngle(fl.Location, fc.Location, bc.Location, bl.Location);
				angle = MoreMath.RadiansToDegrees(angle);
				return angle;
			}
			return double.NaN;
		}

		private void updateAngle()
		{
			if ( fl != null && fc != null && bc != null && bl != null )
			{
				double angle = presentDihedralAngle();
				viewer.setNewmanDihedralAngle(angle);
			}
		}

		private bool Equal(Bond bondA, Bond bondB)
		{
			// Unlike Bond.Equals, this ignores direction and also compares bond order.
			return bondA.Order == bondB.Order && (( bondA.AtomIndex1 == bondB.AtomIndex1 && bondA.AtomIndex2 == bondB.AtomIndex2 ) ||
				( bondA.AtomIndex2 == bondB.AtomIndex1 && bondA.AtomIndex1 == bondB.AtomIndex2 ));
		}
	}
}
