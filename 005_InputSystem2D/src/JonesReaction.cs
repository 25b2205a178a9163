/*
 * Builds the product of an alcohol oxidation for a single reactant molecule. The reactant graph is
 * duplicated, its reactive centres are found, and each alcohol centre is edited on the duplicate
 * when the centre's Primary is an AtomNode. Methyl and secondary alcohols only get
 * specificBondIncrease on the oxygen's first bond. Primary alcohols also get a second oxygen,
 * drawn on a new two-carbon segment from the carbon and placed by vector geometry on the sketch.
 * The reactive-centre list is cleared before the product is added to _products, and a product is
 * produced only when exactly one reactant is present.
 */
using System;
using System.Drawing;
using Microsoft.Ink;
using Basics;


namespace InputSystem2D
{
    public class JonesReaction : OxidationReaction
    {
        public JonesReaction(InputControl ic) : base(ic)
        {
            _name = "Jones's Oxidation";
        }

        /// <summary>
        /// Runs base.React() first, then reads the inherited _reactants list and appends to the
        /// inherited _products list.
        /// </summary>
        protected override void React()
        {
            base.React();

            if (this._reactants.Count == 0)
                return;

            // With two or more reactants nothing is added to _products here.
            if (this._reactants.Count == 1)
            {
                MoleculeGraph2D reactant = this._reactants[0];
                MoleculeGraph2D product = reactant.duplicate();
                product.seekReactiveCenters();
                // The loop walks an array copy of the centres, so changes to the product's list
                // during the loop don't change which centres are visited.
                ReactiveCenter[] reactiveCenters = product.ReactiveCenters.ToArray();
                foreach (ReactiveCenter rc in reactiveCenters)
                {
                    if(rc.FunctionalGroup is Alcohol)
                    {
                        if (rc.FunctionalGroup.Environment == EnvironmentType.METHYL || rc.FunctionalGroup.Environment == EnvironmentType.SECONDARY)
                        {
                            if (rc.Primary is AtomNode)
                            {
                                BondNode bnode = (rc.Primary as AtomNode).Bonds[0];
                                product.specificBondIncrease(bnode);
                            }
                        }
                        else if (rc.FunctionalGroup.Environment == EnvironmentType.PRIMARY)
                        {
                            if (rc.Primary is AtomNode)
                            {
                                BondNode bnode = (rc.Primary as AtomNode).Bonds[0];
                                product.specificBondIncrease(bnode);

                                HeteroatomNode oxygenNode = rc.Primary as HeteroatomNode;
                                AtomNode atomconnectedtoOxygen = bnode.across(oxygenNode);

                                Wvec NodeV1 = new Wvec(oxygenNode.CenterPoint.X, (double)oxygenNode.CenterPoint.Y, (double)0);
                                Wvec NodeV2 = new Wvec(atomconnectedtoOxygen.CenterPoint.X, (double)atomconnectedtoOxygen.CenterPoint.Y, (double)0);
                                // diff points from the carbon to the oxygen, and diff2 below
                                // points from the carbon to its other neighbour.
                                Wvec diff = NodeV1 - NodeV2;

                                // The carbon's first bond that does not lead to the oxygen is used
                                // to find its neighbour, which sets the direction of the new C=O / C-O arm.
                                bnode = atomconnectedtoOxygen.Bonds[0];
                                foreach (BondNode b in atomconnectedtoOxygen.Bonds)
                                {
                                    if (b.across(atomconnectedtoOxygen) != oxygenNode)
                                    {
                                        bnode = b;
                                        break;
                                    }
                                }
                                AtomNode another = bnode.across(atomconnectedtoOxygen);

                                NodeV1 = new Wvec(atomconnectedtoOxygen.CenterPoint.X, (double)atomconnectedtoOxygen.CenterPoint.Y, (double)0);
                                NodeV2 = new Wvec(another.CenterPoint.X, (double)another.CenterPoint.Y, (double)0);
                                Wvec diff2 = NodeV2 - NodeV1;

                                // The new arm length is the average of the C–O and C–neighbour
                                // lengths; lengths of 10 and 14 give 12.
                                double length = (diff.Length() + diff2.Length()) / 2f;
                                
                                // The new point lies opposite the bisector of the two existing
                                // arms. With C at (0,0), O at (10,0) and the neighbour at (0,10):
                                // diff=(10,0), diff2=(0,10) and length=10. The unit sum
                                // (0.71,0.71) is negated and scaled to (-7.07,-7.07), then shifted
                                // by C, which leaves it at (-7.07,-7.07).
                                Wvec newdir = diff + diff2;
                                newdir = newdir.Normalized();
                                newdir = -newdir;
                                newdir *= length;
                                newdir += NodeV1;

                                // These are offsets from the existing oxygen's centre to the new
                                // point, so the copied oxygen stroke lands there when moved by
                                // them. In the example above they are (-17.07,-7.07).
                                float xOffset = (float)(newdir.X - oxygenNode.CenterPoint.X);
                                float yOffset = (float)(newdir.Y - oxygenNode.CenterPoint.Y);

                                Point p1 = new Point((int) NodeV1.X, (int) NodeV1.Y);
                                Point p2 = new Point((int)newdir.X, (int)newdir.Y);
                                product.addTwoCarbonSegment(p1, p2);

                                // The new oxygen reuses the shape of the existing oxygen's first
                                // stroke, created in this reaction's own _ink.
                                Stroke newstroke = this._ink.CreateStroke(oxygenNode.Ink.Strokes[0].GetPoints());
                                newstroke.Move(xOffset, yOffset);
                                HeteroatomNode otherOxygen = new HeteroatomNode(newstroke, "o");
                                product.addNode(otherOxygen);
                            }
                        }
                    }
                }
                // Centres found on the duplicate are cleared so the product is handed on without
                // them.
                product.ReactiveCenters.Clear();
                this._products.Add(product);
            }
        }
    }
}
