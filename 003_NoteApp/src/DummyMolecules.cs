/*
 * Assembles a fixed eight-atom, seven-bond molecule specification in code and passes it to
 * IM3Engine.ConformationBuilder to get an MMCore.Molecule. The static getEthane creates atom
 * specifications and adds them to the specification. It then links them with bond specifications
 * that refer to those same atom objects. Finally it builds the molecule, logs its PermID and
 * returns it.
 */
using System;
using MMCore;


namespace NoteApp
{
    class DummyMolecules
    {
        public static MMCore.Molecule getEthane()
        {
            IM3Engine.MoleculeSpecification molec = new IM3Engine.MoleculeSpecification();
            
            // Atoms a1 and a2 take the value 6 and the other six take 1. Every point lies on the
            // line x == y: a1 sits at (1,1), and each later atom is 9 or 10 units further along.
            IM3Engine.AtomSpecification a1 = new IM3Engine.AtomSpecification(6, new System.Drawing.PointF(1.0f,1.0f));
            IM3Engine.AtomSpecification a2 = new IM3Engine.AtomSpecification(6, new System.Drawing.PointF(10.0f,10.0f));

            IM3Engine.AtomSpecification a3 = new IM3Engine.AtomSpecification(1, new System.Drawing.PointF(20.0f,20.0f));
            IM3Engine.AtomSpecification a4 = new IM3Engine.AtomSpecification(1, new System.Drawing.PointF(30.0f,30.0f));
            IM3Engine.AtomSpecification a5 = new IM3Engine.AtomSpecification(1, new System.Drawing.PointF(40.0f,40.0f));

            IM3Engine.AtomSpecification a6 = new IM3Engine.AtomSpecification(1, new System.Drawing.PointF(50.0f,50.0f));
            IM3Engine.AtomSpecification a7 = new IM3Engine.AtomSpecification(1, new System.Drawing.PointF(60.0f,60.0f));
            IM3Engine.AtomSpecification a8 = new IM3Engine.AtomSpecification(1, new System.Drawing.PointF(70.0f,70.0f));

            molec.Atoms.Add(a1);
            molec.Atoms.Add(a2);
            molec.Atoms.Add(a3);
            molec.Atoms.Add(a4);
            molec.Atoms.Add(a5);
            molec.Atoms.Add(a6);
            molec.Atoms.Add(a7);
            molec.Atoms.Add(a8);

            // Bonds hold the same atom objects added above. So a1 gets four bonds (a2 to a5), a2
            // gets four (a1, a6, a7, a8), and each of the six other atoms gets exactly one. All
            // bonds pass 1 and NORMAL.
            IM3Engine.BondSpecification b1 = new IM3Engine.BondSpecification(1, a1, a2, IM3Engine.BondSpecification.BondType.NORMAL);
            IM3Engine.BondSpecification b2 = new IM3Engine.BondSpecification(1, a1, a3, IM3Engine.BondSpecification.BondType.NORMAL);
            IM3Engine.BondSpecification b3 = new IM3Engine.BondSpecification(1, a1, a4, IM3Engine.BondSpecification.BondType.NORMAL);
            IM3Engine.BondSpecification b4 = new IM3Engine.BondSpecification(1, a1, a5, IM3Engine.BondSpecification.BondType.NORMAL);

            IM3Engine.BondSpecification b5 = new IM3Engine.BondSpecification(1, a2, a6, IM3Engine.BondSpecification.BondType.NORMAL);
            IM3Engine.BondSpecification b6 = new IM3Engine.BondSpecification(1, a2, a7, IM3Engine.BondSpecification.BondType.NORMAL);
            IM3Engine.BondSpecification b7 = new IM3Engine.BondSpecification(1, a2, a8, IM3Engine.BondSpecification.BondType.NORMAL);

            molec.Bonds.Add(b1);
            molec.Bonds.Add(b2);
            molec.Bonds.Add(b3);
            molec.Bonds.Add(b4);
            molec.Bonds.Add(b5);
            molec.Bonds.Add(b6);
            molec.Bonds.Add(b7);
            
            // The builder gets the full specification, with every atom and bond already added. Its
            // result is logged by PermID and returned unchanged.
            MMCore.Molecule mol = IM3Engine.ConformationBuilder.BuildConformation(molec);
            Console.WriteLine("NEW MOLECULE ID = {0}", mol.PermID);

            return mol;
        }

    }
}
