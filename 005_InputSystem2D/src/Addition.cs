/*
 * Builds the product or products of an addition step and draws its curved arrows. createProducts
 * marks the nucleophile's primary node with 1 and the electrophile's primary atom with 2, then
 * duplicates both molecules. It finds the marked nodes again in the copies by those marks, so the
 * structural edits act on the duplicates. A charged electrophile atom is bonded to the nucleophile
 * bond's Start, giving one product. A neutral one is detached from its own molecule and a copy of
 * it is attached instead, giving two products. paintStep lets the base class lay out and draw the
 * step, then overlays arrows.
 */
using System.Drawing;
using Basics;
using Microsoft.Ink;

namespace InputSystem2D
{
    public class Addition:ReactionStep
    {
        private Nucleophile _nucleophile;
        private Electrophile _electrophile;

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

        public Addition()
        {
            _description = "Addition";
        }
        public override void createProducts(InputControl ic)
        {
            // ReactionStep.createProducts has an empty body, so this call adds nothing.
            base.createProducts(ic);
            // Marks are cleared before any are set so that getNodeByMark on the duplicates can
            // only return the nodes marked below, not a leftover 1 or 2 elsewhere in either
            // molecule.
            _nucleophile.Molecule.clearMarks();
            _electrophile.Molecule.clearMarks();
            _nucleophile.Primary.Mark.Value = 1;
            _electrophile.Primary.Mark.Value = 2;
            // The duplicates are searched for marks 1 and 2 just below, so the marks are the only
            // link from the reactant nodes to their copies.
            MoleculeGraph2D mol = _nucleophile.Molecule.duplicate();
            MoleculeGraph2D mol2 = _electrophile.Molecule.duplicate();


            Nucleophile nucleophile_prod = new Nucleophile();
            Electrophile electrophile_prod = new Electrophile();
            nucleophile_prod.Molecule = mol;
            // This node is later cast to BondNode, so this step expects the nucleophile's primary
            // to be a bond whose Start receives the electrophile atom.
            nucleophile_prod.Primary = mol.getNodeByMark(1);
            electrophile_prod.Molecule = mol2;
            electrophile_prod.Primary = (AtomNode)mol2.getNodeByMark(2);

            // If we have a not neutral electrophile, then we simply have an addition
            if (electrophile_prod.Primary.Charge.Value != 0)
            {
                // The charged atom itself, taken from the electrophile copy, is bonded to the
                // bond's Start; then the bond order drops by one and the bond End's Gain is
                // lowered by one.
                nucleophile_prod.Molecule.attachAtom(electrophile_prod.Primary, ((BondNode)nucleophile_prod.Primary).Start);
                ((BondNode)nucleophile_prod.Primary).decreaseOrder();
                ((BondNode)nucleophile_prod.Primary).End.Gain.Value -= 1;
                nucleophile_prod.Molecule.placeLonePairs();
                // Products is cleared so that only the freshly built molecule remains in it.
                Products.Clear();
                Products.Add(nucleophile_prod.Molecule.exactify(1000.0));
            }
            // Otherwise, we have an addition-elimination
            else
            {
                // A copy is taken before the neutral atom is detached, so the nucleophile molecule
                // receives its own node while the electrophile molecule is left without the
                // original.
                AtomNode a = (AtomNode)electrophile_prod.Primary.copy();
                electrophile_prod.Molecule.detachAtom(electrophile_prod.Primary, 1);
                ((BondNode)nucleophile_prod.Primary).decreaseOrder();
                // An End that is an implicit carbon gets its charge set to 1; any other End has
                // its Gain lowered by one, as in the charged case.
                if (((BondNode)nucleophile_prod.Primary).End is ImplicitCarbonNode) ((BondNode)nucleophile_prod.Primary).End.Charge.Value = 1;
                else ((BondNode)nucleophile_prod.Primary).End.Gain.Value -= 1;
                nucleophile_prod.Molecule.attachAtom(a, ((BondNode)nucleophile_prod.Primary).Start);
                nucleophile_prod.Molecule.placeLonePairs();
                electrophile_prod.Molecule.placeLonePairs();
                Products.Clear();
                // The electrophile copy, minus the detached atom, is listed first, followed by the
                // nucleophile copy carrying the attached atom.
                Products.Add(electrophile_prod.Molecule.exactify(1000.0));
                Products.Add(nucleophile_prod.Molecule.exactify(1000.0));
            }
        }
        /// <summary>
        /// Draws one arrow from the nucleophile's MainPoint to the electrophile's MainPoint. For a
        /// neutral electrophile it draws a second arrow, from the centre of the atom's first bond
        /// to the centre of the atom across that bond. All points are taken from the reactant
        /// fields and converted to pixels.
        /// </summary>
        public override void paintStep(Graphics g, InkCollector inkcollector, InputControl ic)
        {
            base.paintStep(g, inkcollector, ic);
            Point nucleo_main_point = _nucleophile.MainPoint;
            Point electro_main_point = _electrophile.MainPoint;
            nucleo_main_point = ic.InkToPixel(nucleo_main_point);
            electro_main_point = ic.InkToPixel(electro_main_point);
            Point[] curve;
            // Drawing is skipped when both pixel points coincide, because curvedLine returns four
            // zero points in that case.
            if (nucleo_main_point.X != electro_main_point.X || nucleo_main_point.Y != electro_main_point.Y)
            {
                curve = curvedLine(nucleo_main_point, electro_main_point);
                drawCurvedLine(g, curve);
            }
            // Bonds[0] is read, so a neutral electrophile atom must have at least one bond here.
            if (_electrophile.Primary.Charge.Value == 0)
            {
                nucleo_main_point = _electrophile.Primary.Bonds[0].CenterPoint;
                electro_main_point = _electrophile.Primary.Bonds[0].across(_electrophile.Primary).CenterPoint;
                nucleo_main_point = ic.InkToPixel(nucleo_main_point);
                electro_main_point = ic.InkToPixel(electro_main_point);
                if (nucleo_main_point.X == electro_main_point.X && nucleo_main_point.Y == electro_main_point.Y) return;
                curve = curvedLine(nucleo_main_point, electro_main_point);
                drawCurvedLine(g, curve);
            }
        }
    }
}
