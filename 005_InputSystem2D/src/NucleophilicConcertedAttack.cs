/*
 * Builds the products of a concerted substitution step and draws its arrows. createProducts marks
 * the nucleophile's primary node with 1 and the electrophile's primary atom with 2. It marks the
 * nucleofuge's primary with 3, which is used as the breaking bond, and its secondary with 4, which
 * is used as the leaving atom. Only the nucleophile and electrophile molecules are duplicated, and
 * marks 3 and 4 are looked up in the electrophile copy, so the nucleofuge must lie in the
 * electrophile molecule. nucleophilicConcertedSubstitution returns the products as a list, and
 * each is exactified before its lone pairs are placed.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Ink;
using Basics;

namespace InputSystem2D
{
    public class NucleophilicConcertedAttack : ReactionStep
    {
        private Nucleophile _nucleophile;
        private Electrophile _electrophile;
        private Nucleophile _nucleofuge;

        public Nucleophile Nucleopihle
        {
            get { return _nucleophile; }
            set { _nucleophile = value; }
        }
        public Electrophile Electrophile
        {
            get { return _electrophile; }
            set { _electrophile = value; }
        }
        public Nucleophile Nucleofuge
        {
            get { return _nucleofuge; }
            set { _nucleofuge = value; }
        }

        public NucleophilicConcertedAttack()
        {
            _description = "Nucleophilic Concerted Attack (SN2)";
        }

        public override void createProducts(InputControl ic)
        {
            base.createProducts(ic);
            _nucleophile.Molecule.clearMarks();
            _electrophile.Molecule.clearMarks();
            // All clears come before all sets. The nucleofuge's molecule is expected to be the
            // electrophile's, and clearing it after mark 2 was set would erase that mark.
            _nucleofuge.Molecule.clearMarks();
            _nucleophile.Primary.Mark.Value = 1;
            _electrophile.Primary.Mark.Value = 2;
            _nucleofuge.Primary.Mark.Value = 3;
            _nucleofuge.Secondary.Mark.Value = 4;
            MoleculeGraph2D mol = _nucleophile.Molecule.duplicate();
            MoleculeGraph2D mol2 = _electrophile.Molecule.duplicate();


            Nucleophile nucleophile_prod = new Nucleophile();
            Nucleophile nucleofuge_prod = new Nucleophile();
            Electrophile electrophile_prod = new Electrophile();
            nucleophile_prod.Molecule = mol;
            nucleophile_prod.Primary = mol.getNodeByMark(1);
            electrophile_prod.Molecule = mol2;
            electrophile_prod.Primary = (AtomNode)mol2.getNodeByMark(2);
            nucleofuge_prod.Molecule = mol2;
            nucleofuge_prod.Primary = mol2.getNodeByMark(3);
            // In the call below, mark 3 is cast to BondNode and mark 4 to AtomNode, so the
            // nucleofuge's Primary must be the bond and its Secondary the atom.
            nucleofuge_prod.Secondary = mol2.getNodeByMark(4);
            List<MoleculeGraph2D> prod = electrophile_prod.Molecule.nucleophilicConcertedSubstitution(
                nucleophile_prod, electrophile_prod.Primary,(BondNode)nucleofuge_prod.Primary, (AtomNode)nucleofuge_prod.Secondary);
            Products.Clear();
            // Lone pairs are placed on the molecule that exactify returns, not on the molecule
            // passed in.
            foreach (MoleculeGraph2D m in prod)
            {
                MoleculeGraph2D mol3 = m.exactify(1000.0);
                mol3.placeLonePairs();
                Products.Add(mol3);
            }
        }

        /// <summary>
        /// The first arrow runs from the nucleophile's MainPoint to the electrophile's MainPoint.
        /// The second runs from the nucleofuge's MainPoint to its SecondaryPoint, which shows the
        /// bond electrons leaving. Each arrow is skipped when its pixel ends coincide.
        /// </summary>
        public override void paintStep(Graphics g, InkCollector inkcollector, InputControl ic)
        {
            base.paintStep(g, inkcollector, ic);
            Point nucleo_main_point = _nucleophile.MainPoint;
            Point electro_main_point = _electrophile.MainPoint;
            nucleo_main_point = ic.InkToPixel(nucleo_main_point);
            electro_main_point = ic.InkToPixel(electro_main_point);
            Point[] curve;
            if (nucleo_main_point.X != electro_main_point.X || nucleo_main_point.Y != electro_main_point.Y)
            {
                curve = curvedLine(nucleo_main_point, electro_main_point);
                drawCurvedLine(g, curve);
            }
            nucleo_main_point = _nucleofuge.MainPoint;
            electro_main_point = _nucleofuge.SecondaryPoint;
            nucleo_main_point = ic.InkToPixel(nucleo_main_point);
            electro_main_point = ic.InkToPixel(electro_main_point);
            if (nucleo_main_point.X == electro_main_point.X && nucleo_main_point.Y == electro_main_point.Y) return;
            curve = curvedLine(nucleo_main_point, electro_main_point);
            drawCurvedLine(g, curve);
        }
    }
}
