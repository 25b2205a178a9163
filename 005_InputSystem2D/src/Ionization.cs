/*
 * Splits one bond in an ionization step and rescales the pieces that result. createProducts marks
 * the nucleofuge's primary atom with 1 and its secondary bond with 2, then copies every reactant
 * into Products. It scans those copies for the marks so that ionize acts on a duplicate, not on a
 * reactant. Each resulting molecule is scaled so its average bond length matches _moleculeSize,
 * and the results then replace the copies in Products. paintStep draws one arrow, from the
 * secondary point to the main point.
 */
using System.Collections.Generic;
using System.Drawing;
using Basics;
using Microsoft.Ink;

namespace InputSystem2D
{
    public class Ionization:ReactionStep
    {
        private Nucleophile _nucleofuge;

        public Nucleophile Nucleofuge
        {
            get { return _nucleofuge; }
            set { _nucleofuge = value; }
        }

        public Ionization()
        {
            _description = "Ionization";
        }
        public override void paintStep(Graphics g, InkCollector inkcollector, InputControl ic)
        {
            base.paintStep(g, inkcollector, ic);
            Point pt1 = _nucleofuge.MainPoint;
            Point pt2 = _nucleofuge.SecondaryPoint;
            pt2 = ic.InkToPixel(pt2);
            pt1 = ic.InkToPixel(pt1);
            // When both pixel points coincide, the method returns before asking curvedLine for a
            // curve.
            if (pt2.X == pt1.X && pt2.Y == pt1.Y) return;
            Point[] curve = curvedLine(pt2, pt1);
            drawCurvedLine(g, curve);
        }
        public override void createProducts(InputControl ic)
        {
            base.createProducts(ic);
            // Marks are cleared before being set, so the nucleofuge's molecule carries only these
            // two marks into its duplicate.
            Nucleofuge.Molecule.clearMarks();
            Nucleofuge.Primary.Mark.Value = 1;
            Nucleofuge.Secondary.Mark.Value = 2;
            foreach (MoleculeGraph2D mol in Reactants)
            {
                MoleculeGraph2D mol_dup = mol.duplicate();
                Products.Add(mol_dup);
            }
            Nucleophile dnn = new Nucleophile();
            // When more than one copy holds a mark, the copy scanned later overrides the earlier
            // match in dnn.
            foreach (MoleculeGraph2D mol in Products)
            {
                MoleculeNode mn = mol.getNodeByMark(1);
                MoleculeNode mn2 = mol.getNodeByMark(2);

                if (mn != null)
                {
                    dnn.Molecule = mol;
                    dnn.Primary = (AtomNode)mn;
                }
                if (mn2 != null)
                {
                    dnn.Molecule = mol;
                    dnn.Secondary = (BondNode)mn2;
                }
            }
            // The marked bond is split between the marked atom and the atom at the bond's other
            // end.
            AtomNode anode = (AtomNode)dnn.Primary;
            BondNode bnode = (BondNode)dnn.Secondary;
            List<MoleculeGraph2D> resulting_mols=  dnn.Molecule.ionize(bnode, anode, bnode.across(anode));
            foreach (MoleculeGraph2D mol in resulting_mols)
            {
                double avg_length = mol.AverageBondLength;
                // For example, an average bond length of 500 with _moleculeSize 1000.0 gives a
                // multiplier of 2.0, which doubles the molecule on both axes.
                double multiplier = _moleculeSize / avg_length;
                mol.resize(multiplier, multiplier);
            }
            Products.Clear();
            Products.AddRange(resulting_mols);
        }
    }
}
