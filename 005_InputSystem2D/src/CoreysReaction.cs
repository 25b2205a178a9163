/*
 * Builds the product of an alcohol oxidation for a single reactant. It copies the reactant and
 * finds the reactive centers on the copy. For each alcohol center in a methyl, primary or
 * secondary environment, it raises the order of the first bond on that center's primary atom. The
 * copy then has its centers cleared and becomes the only product. With zero reactants, or two or
 * more, no product is added.
 */
using System;
using System.Linq;
using Microsoft.Ink;

namespace InputSystem2D
{
    public class CoreysReaction : OxidationReaction
    {
        public CoreysReaction(InputControl ic)
            : base(ic)
        {
            _name = "Corey's Oxidation";
        }

        protected override void React()
        {
            base.React();
            if (_reactants.Count == 0)
                return;
            if (_reactants.Count == 1)
            {
                MoleculeGraph2D reactant;
                MoleculeGraph2D product;
                reactant = _reactants[0];
                product = reactant.duplicate();
                product.seekReactiveCenters();
                // The loop walks a snapshot array rather than the live ReactiveCenters list of the
                // product.
                ReactiveCenter[] reactiveCenters = product.ReactiveCenters.ToArray();
                foreach (ReactiveCenter rc in reactiveCenters)
                {
                    if (rc.FunctionalGroup is Alcohol)
                    {
                        if (rc.FunctionalGroup.Environment == EnvironmentType.METHYL || rc.FunctionalGroup.Environment == EnvironmentType.PRIMARY
                            || rc.FunctionalGroup.Environment == EnvironmentType.SECONDARY)
                        {
                            if (rc.Primary is AtomNode)
                            {
                                // Only the first entry of the atom's Bonds list is raised, so
                                // which neighbour gains the extra bond depends on that list's
                                // order.
                                BondNode target_bond = (rc.Primary as AtomNode).Bonds[0];
                                product.specificBondIncrease(target_bond);
                            }
                        }
                    }
                }
                // Centers are cleared so the stored product carries no centers left over from this
                // search.
                product.ReactiveCenters.Clear();
                _products.Add(product);
            }
        }
    }
}
