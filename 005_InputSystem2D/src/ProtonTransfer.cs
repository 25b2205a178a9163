/*
 * Builds the products of a proton transfer and draws its arrows. When the acid's proton is an
 * implicit hydrogen, createProducts first swaps it in the reactant molecule for an explicit H node
 * made from a grabbed "H" symbol, so that the proton is a node that can be marked. It then marks
 * the proton with 1 and the base atom with 2, copies every reactant, and finds the marks in the
 * copies. It protonates the base copy, deprotonates the acid copy, and keeps only those two
 * molecules as products. renderArrow is overridden to draw two opposed arrows instead of one.
 */
using System.Drawing;
using Microsoft.Ink;
using Basics;

namespace InputSystem2D
{
    public class ProtonTransfer:ReactionStep
    {
        Nucleophile _base;
        Electrophile _acid;

        public Nucleophile Base
        {
            get { return _base; }
            set { _base = value; }
        }
        public Electrophile Acid
        {
            get { return _acid; }
            set { _acid = value; }
        }

        public ProtonTransfer()
        {
            _description = "Proton Transfer";
        }
        public override void createProducts(InputControl ic)
        {
            base.createProducts(ic);
            // The swap edits Acid.Molecule in place and reassigns Acid.Primary, so it remains
            // after this call; a later call finds an explicit H and skips the swap.
            if (Acid.Primary is ImplicitHydrogenNode)
            {
                Symbol hydrogen_symbol = ic.MenuSet.SymbolGrabber.grabSymbol("H");
                HeteroatomNode h_node = new HeteroatomNode(hydrogen_symbol.ink.Strokes, "H");
                // old_h is the atom at the other end of the implicit hydrogen's first bond; the
                // new H node is attached to it after the implicit node is removed.
                AtomNode old_h = Acid.Primary.Bonds[0].across(Acid.Primary);
                Acid.Molecule.removeNode(Acid.Primary);
                Acid.Molecule.attachAtom(h_node, old_h);
                Acid.Primary = h_node;
            }
            Acid.Molecule.clearMarks();
            Base.Molecule.clearMarks();
            Acid.Primary.Mark.Value = 1;
            Base.Primary.Mark.Value = 2;
            // Every reactant is copied, so the scan below finds the acid and the base in whichever
            // molecules hold them.
            foreach (MoleculeGraph2D mol in Reactants)
            {
                MoleculeGraph2D mol_dup = mol.duplicate();
                Products.Add(mol_dup);
            }
            Nucleophile base_prod = new Nucleophile();
            Electrophile acid_prod = new Electrophile();
            foreach (MoleculeGraph2D mol in Products)
            {
                MoleculeNode mn = mol.getNodeByMark(1);
                MoleculeNode mn2 = mol.getNodeByMark(2);

                if (mn != null)
                {
                    acid_prod.Molecule = mol;
                    acid_prod.Primary = (AtomNode)mn;
                }
                if (mn2 != null)
                {
                    base_prod.Molecule = mol;
                    base_prod.Primary = (AtomNode)mn2;
                }
            }
            // The base copy is protonated and the acid copy deprotonated at their marked atoms.
            // exactify's results then replace both molecules, so lone pairs are placed on the
            // returned molecules.
            base_prod.Molecule.protonate(ic, (AtomNode)base_prod.Primary, -1);
            acid_prod.Molecule.deprotonate(acid_prod.Primary, 1);
            acid_prod.Molecule = acid_prod.Molecule.exactify(1000.0);
            base_prod.Molecule = base_prod.Molecule.exactify(1000.0);
            acid_prod.Molecule.placeLonePairs();
            base_prod.Molecule.placeLonePairs();
            // Only the two edited molecules remain, base first; copies of any other reactants are
            // dropped here.
            Products.Clear();
            Products.Add(base_prod.Molecule);
            Products.Add(acid_prod.Molecule);
        }

        /// <summary>
        /// The first arrow runs from the base's MainPoint to the acid's MainPoint. The second runs
        /// from the centre of the proton's first bond to the centre of the atom across that bond.
        /// The proton is read from the reactant, so a swapped-in explicit H is the node used.
        /// </summary>
        public override void paintStep(Graphics g, InkCollector inkcollector, InputControl ic)
        {
            base.paintStep(g, inkcollector, ic);
            Point acid_main_point = _acid.MainPoint;
            Point base_main_point = _base.MainPoint;
            base_main_point = ic.InkToPixel(base_main_point);
            acid_main_point = ic.InkToPixel(acid_main_point);
            Point[] curve;
            if (base_main_point.X != acid_main_point.X || base_main_point.Y != acid_main_point.Y)
            {
                curve = curvedLine(base_main_point, acid_main_point);
                drawCurvedLine(g, curve);
            }
            base_main_point = _acid.Primary.Bonds[0].CenterPoint;
            acid_main_point = _acid.Primary.Bonds[0].across(_acid.Primary).CenterPoint;
            base_main_point = ic.InkToPixel(base_main_point);
            acid_main_point = ic.InkToPixel(acid_main_point);
            if (base_main_point.X == acid_main_point.X && base_main_point.Y == acid_main_point.Y) return;
            curve = curvedLine(base_main_point, acid_main_point);
            drawCurvedLine(g, curve);
        }

        /// <summary>
        /// Draws two arrows 5 pixels above and below the arrow line, pointing in opposite
        /// directions. For example, with ends at pixels (100,50) and (300,50), one arrow runs from
        /// (100,45) to (300,45) and the other from (300,55) to (100,55).
        /// </summary>
        public override void renderArrow(InputControl ic, Graphics g)
        {
            Point trans_pt1, trans_pt2, offset_pt1, offset_pt2, offset_pt3, offset_pt4;
            trans_pt1 = ic.InkToPixel(_arrowPt1);
            trans_pt2 = ic.InkToPixel(_arrowPt2);

            offset_pt1 = new Point(trans_pt1.X, trans_pt1.Y - 5);
            offset_pt2 = new Point(trans_pt2.X, trans_pt2.Y - 5);
            offset_pt3 = new Point(trans_pt1.X, trans_pt1.Y + 5);
            offset_pt4 = new Point(trans_pt2.X, trans_pt2.Y + 5);

            DrawingUtils.DrawArrowFilledTip(g, offset_pt1, offset_pt2, new Pen(Brushes.White), Brushes.White, 5.0);
            DrawingUtils.DrawArrowFilledTip(g, offset_pt4, offset_pt3, new Pen(Brushes.White), Brushes.White, 5.0);
        }

    }
}
