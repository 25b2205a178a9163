/*
 * Models one nucleophilic attack step between a held nucleophile and electrophile: it computes the
 * product molecules and draws a curved arrow between their main points. createProducts tags both
 * primary atoms with marks, duplicates both molecules, finds the primaries again in the copies by
 * those marks, and runs the addition on the electrophile copy. The products list holds the rebuilt
 * electrophile molecule plus a second molecule when the addition returns one. paintStep converts
 * both points from ink space to pixels before drawing.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Ink;
using Basics;

namespace InputSystem2D
{
    //control, draws, calculates result for nucleophilic attack
    public class NucleophilicAttack : ReactionStep
    {
        
        //fields
        private Nucleophile _nucleophile;
        private Electrophile _electrophile;

        //properties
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

        //constructor
        public NucleophilicAttack() 
        {
            _description = "Nucleophilic Attack";
        }

        //methods
        //calculates the products of the attack
        public override void createProducts(InputControl ic)
        {
            base.createProducts(ic);
            // Marks are cleared first, so that when the duplicates are searched no other node
            // carries mark 1 or 2.
            _nucleophile.Molecule.clearMarks();
            _electrophile.Molecule.clearMarks();
            
            // Mark 1 tags the nucleophile's primary atom and mark 2 the electrophile's.
            // getNodeByMark uses them below to find the matching atoms in the duplicated graphs.
            _nucleophile.Primary.Mark.Value = 1;
            _electrophile.Primary.Mark.Value = 2;
            //makes a copy of the graph to be worked with
            MoleculeGraph2D temp3 = _electrophile.Molecule.duplicate();
            MoleculeGraph2D temp4 = _nucleophile.Molecule.duplicate();

            Nucleophile nuc = new Nucleophile();
            Electrophile elec = new Electrophile();

            elec.Molecule = temp3;
            elec.Primary = (AtomNode)temp3.getNodeByMark(2);
            
            nuc.Molecule = temp4;
            nuc.Primary = temp4.getNodeByMark(1);
            // temp is a second product of the addition. When it is null, only the modified
            // electrophile molecule becomes a product.
            MoleculeGraph2D temp = elec.Molecule.nucleophilicAddition(nuc, elec.Primary);

            // The result of exactify(1000) replaces the molecule before lone pairs are placed.
            // Products is cleared before adding, so repeated calls replace the list rather than
            // grow it.
            elec.Molecule = elec.Molecule.exactify(1000);
            elec.Molecule.placeLonePairs();
            Products.Clear();
            Products.Add(elec.Molecule);
            
            if (temp != null)
                Products.Add(temp);
        }
        
        //draws a curved arrow between the two points
        public override void paintStep(Graphics g, InkCollector inkcollector, InputControl ic)
        {
            base.paintStep(g, inkcollector, ic);
            Point p1 = _nucleophile.MainPoint;
            Point p2 = _electrophile.MainPoint; //for the curved arrow we need a clickpoint

            p1 = ic.InkToPixel(p1);
            p2 = ic.InkToPixel(p2);
           
            // Identical endpoints would give a zero-length arrow, so nothing is drawn in that
            // case.
            if (p1.X == p2.X && p1.Y == p2.Y)
            {
                return;
            }
            else
            {
                Point[] p = curvedLine(p1, p2);
                drawCurvedLine(g, p);
            }
        }
    }
}
