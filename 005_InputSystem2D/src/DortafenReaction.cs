/*
 * For exactly two reactants, builds one ReactionMechanism that lists candidate nucleophilic
 * attacks. Each reactant is passed through exactify, its multinodes are expanded and lone pairs
 * are placed before it goes into an AcidBase. evaluateSolution then sorts the atoms and bonds into
 * nucleophile lists (charged, lone pairs, pi bonds) and electrophile lists (charged, polar). Every
 * nucleophile is paired with every charged and every polar electrophile, and each pair becomes a
 * NucleophilicAttack whose products are created at once. The steps go into a mechanism appended to
 * _mechanisms, while _products stays empty. One reactant, or three or more, gives no mechanism.
 */
using System;

namespace InputSystem2D
{
    public class DortafenReaction : Reaction
    {
        
        /// <summary>
        /// The constructor sets no name, so Name keeps the empty string from the base constructor.
        /// </summary>
        public DortafenReaction(InputControl ic)
            : base(ic)
        {
            
            
        }

        protected override void React()
        {
            // The base call marks the reaction as run, so Products() does not call React again,
            // even on the early returns below.
            base.React();
            if (_reactants.Count == 0)
                return;
            // A single reactant has no partner to pair with, so nothing is built.
            if (_reactants.Count == 1)
                return;
            if (_reactants.Count == 2)
            {
                ReactionMechanism r = new ReactionMechanism();
                AcidBase acidBase = new AcidBase();
                foreach (MoleculeGraph2D m in _reactants)
                {
                    // Preparation order matters: multinodes are expanded before lone pairs are
                    // placed, and every molecule is added before evaluateSolution analyses the
                    // set.
                    MoleculeGraph2D mol = m.exactify();
                    mol.expandAllMultinodes();
                    
                    mol.placeLonePairs();
                    acidBase.Molecules.Add(mol);
                }
                // create a nucleophilic substitution plan
                acidBase.evaluateSolution();
                // The loops form a full cross product. For example, 2 charged nucleophiles, 3
                // charged electrophiles and 1 polar electrophile give 2 × (3 + 1) = 8 steps from
                // this block alone.
                foreach (Nucleophile nuc in acidBase.Nucleophiles.Charged)
                {
                    foreach (Electrophile elec in acidBase.Electrophiles.Charged)
                    {
                        NucleophilicAttack substitution = new NucleophilicAttack();
                        substitution.Reactants.Add(nuc.Molecule);
                        // When both ends lie in the same molecule, that molecule is listed only
                        // once, so the step has a single reactant.
                        if (!nuc.Molecule.Equals(elec.Molecule))
                            substitution.Reactants.Add(elec.Molecule);
                        substitution.Nucleopihle = nuc;
                        substitution.Electrophile = elec;
                        // Products are computed when the step is built, using the input control,
                        // so each step carries its own products.
                        substitution.createProducts(_input);
                        r.Steps.Add(substitution);
                    }
                    // Polar electrophiles get the same treatment as charged ones, so each
                    // nucleophile yields one step per electrophile in either list.
                    foreach (Electrophile elec in acidBase.Electrophiles.Polar)
                    {
                        NucleophilicAttack substitution = new NucleophilicAttack();
                        substitution.Reactants.Add(nuc.Molecule);
                        if (!nuc.Molecule.Equals(elec.Molecule))
                            substitution.Reactants.Add(elec.Molecule);
                        substitution.Nucleopihle = nuc;
                        substitution.Electrophile = elec;
                        substitution.createProducts(_input);
                        r.Steps.Add(substitution);
                    }
                }
                // create a lonepair addition plan
                foreach (Nucleophile nuc in acidBase.Nucleophiles.LonePairs)
                {
                    // Lone-pair nucleophiles are paired with the same two electrophile lists,
                    // using identical step construction.
                    foreach (Electrophile elec in acidBase.Electrophiles.Charged)
                    {
                        NucleophilicAttack substitution = new NucleophilicAttack();
                        substitution.Reactants.Add(nuc.Molecule);
                        if (!nuc.Molecule.Equals(elec.Molecule))
                            substitution.Reactants.Add(elec.Molecule);
                        substitution.Nucleopihle = nuc;
                        substitution.Electrophile = elec;
                        substitution.createProducts(_input);
                        r.Steps.Add(substitution);
                    }
                    foreach (Electrophile elec in acidBase.Electrophiles.Polar)
                    {
                        NucleophilicAttack substitution = new NucleophilicAttack();
                        substitution.Reactants.Add(nuc.Molecule);
                        if (!nuc.Molecule.Equals(elec.Molecule))
                            substitution.Reactants.Add(elec.Molecule);
                        substitution.Nucleopihle = nuc;
                        substitution.Electrophile = elec;
                        substitution.createProducts(_input);
                        r.Steps.Add(substitution);
                    }
                }
                // Pi-bond nucleophiles repeat the pattern, which makes the total step count
                // (charged + lone-pair + pi nucleophiles) × (charged + polar electrophiles).
                foreach (Nucleophile nuc in acidBase.Nucleophiles.PiBonds)
                {
                    foreach (Electrophile elec in acidBase.Electrophiles.Charged)
                    {
                        NucleophilicAttack substitution = new NucleophilicAttack();
                        substitution.Reactants.Add(nuc.Molecule);
                        if (!nuc.Molecule.Equals(elec.Molecule))
                            substitution.Reactants.Add(elec.Molecule);
                        substitution.Nucleopihle = nuc;
                        substitution.Electrophile = elec;
                        substitution.createProducts(_input);
                        r.Steps.Add(substitution);
                    }
                    foreach (Electrophile elec in acidBase.Electrophiles.Polar)
                    {
                        NucleophilicAttack substitution = new NucleophilicAttack();
                        substitution.Reactants.Add(nuc.Molecule);
                        if (!nuc.Molecule.Equals(elec.Molecule))
                            substitution.Reactants.Add(elec.Molecule);
                        substitution.Nucleopihle = nuc;
                        substitution.Electrophile = elec;
                        substitution.createProducts(_input);
                        r.Steps.Add(substitution);
                    }
                }
                // Exactly one mechanism is added per React call, even if no pairs were found and
                // it has no steps.
                _mechanisms.Add(r);
            }
        }
    }
}
