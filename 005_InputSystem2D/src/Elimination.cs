/*
 * Builds the two products of an elimination step and draws its two arrows. createProducts marks
 * the nucleophile's primary node with 1, the electrophile's primary atom with 2 and the beta
 * hydrogen with 3, then duplicates the nucleophile and electrophile molecules and finds the marked
 * nodes again in those copies. Marks 2 and 3 are both looked up in the electrophile copy, so the
 * beta hydrogen must belong to the electrophile molecule. The copy's elimination method returns a
 * further molecule; both molecules get lone pairs and pass through exactify before being stored.
 */
using System.Drawing;
using Microsoft.Ink;
using Basics;

namespace InputSystem2D
{
    public class Elimination:ReactionStep
    {
        private Nucleophile _nucleophile;
        private Electrophile _electrophile;
        /// <summary>
        /// This is the hydrogen the base takes. paintStep reads its first bond, so it needs at
        /// least one bond.
        /// </summary>
        private AtomNode _betaHydrogen;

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
        public AtomNode BetaHydrogen
        {
            get { return _betaHydrogen; }
            set { _betaHydrogen = value; }
        }
        
        public Elimination()
        {
            _description = "Elimination (E1)";
        }
        public override void createProducts(InputControl ic)
        {
            base.createProducts(ic);
            _nucleophile.Molecule.clearMarks();
            _electrophile.Molecule.clearMarks();
            _nucleophile.Primary.Mark.Value = 1;
            _electrophile.Primary.Mark.Value = 2;
            _betaHydrogen.Mark.Value = 3;
            MoleculeGraph2D mol = _nucleophile.Molecule.duplicate();
            MoleculeGraph2D mol2 = _electrophile.Molecule.duplicate();


            Nucleophile nucleophile_prod = new Nucleophile();
            AtomNode base_hydrogen_prod = new AtomNode();
            Electrophile electrophile_prod = new Electrophile();
            nucleophile_prod.Molecule = mol;
            nucleophile_prod.Primary = mol.getNodeByMark(1);
            electrophile_prod.Molecule = mol2;
            electrophile_prod.Primary = (AtomNode)mol2.getNodeByMark(2);
            // Mark 3 is read from mol2, the electrophile copy, not from the nucleophile copy.
            base_hydrogen_prod = (AtomNode)mol2.getNodeByMark(3);

            // elimination edits the electrophile copy and returns a separate molecule in prod; the
            // edited copy itself remains a product and is listed first.
            MoleculeGraph2D prod = electrophile_prod.Molecule.elimination(ic, nucleophile_prod, electrophile_prod.Primary, base_hydrogen_prod);
            electrophile_prod.Molecule.placeLonePairs();
            prod.placeLonePairs();
            // Clearing leaves exactly these two molecules in Products.
            Products.Clear();
            Products.Add(electrophile_prod.Molecule.exactify(1000.0));
            Products.Add(prod.exactify(1000.0));
        }

        /// <summary>
        /// The first arrow runs from the nucleophile's MainPoint to the beta hydrogen's centre. The
        /// second runs from the centre of that hydrogen's first bond to the electrophile's
        /// MainPoint. Each arrow is skipped when its two pixel points coincide; the second check
        /// uses an early return because it is the last drawing.
        /// </summary>
        public override void paintStep(Graphics g, InkCollector inkcollector, InputControl ic)
        {
            base.paintStep(g, inkcollector, ic);
            Point nucleo_main_point = _nucleophile.MainPoint;
            Point beta_main_point = _betaHydrogen.CenterPoint;
            nucleo_main_point = ic.InkToPixel(nucleo_main_point);
            beta_main_point = ic.InkToPixel(beta_main_point);
            Point[] curve;
            if (nucleo_main_point.X != beta_main_point.X || nucleo_main_point.Y != beta_main_point.Y)
            {
                curve = curvedLine(nucleo_main_point, beta_main_point);
                drawCurvedLine(g, curve);
            }
            nucleo_main_point = _betaHydrogen.Bonds[0].CenterPoint;
            beta_main_point = _electrophile.MainPoint;
            nucleo_main_point = ic.InkToPixel(nucleo_main_point);
            beta_main_point = ic.InkToPixel(beta_main_point);
            if (nucleo_main_point.X == beta_main_point.X && nucleo_main_point.Y == beta_main_point.Y) return;
            curve = curvedLine(nucleo_main_point, beta_main_point);
            drawCurvedLine(g, curve);
        }
    }
}
