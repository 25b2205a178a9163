/*
 * For two or more reactants, prepares each one into an AcidBase and fills one InstructiveMechanism
 * with candidate steps. The candidates are eliminations, substitutions, ionizations, proton
 * transfers and additions, and each has its products created before it is offered. nextStep runs
 * the analysis, then the five generators in that order, then lets the mechanism record what is
 * left and show the options. nextStep is public and takes any AcidBase, so other code can start a
 * further round with it. The mechanism object is created once in the constructor, and React adds
 * it to _mechanisms.
 */
using System;
using System.Linq;
using Microsoft.Ink;

namespace InputSystem2D
{
    // will differ from a DortafenReaction in that all known 
    // mechanisms will be considered in the reaction development
    public class InstructiveReaction : Reaction
    {
        /// <summary>
        /// This single instance is built with a reference to this reaction, and it collects every
        /// option from every nextStep call.
        /// </summary>
        InstructiveMechanism mechanism;

        /// <summary>
        /// Holds the mixture's hash of the reactant list; it stays empty until React runs with at
        /// least two reactants.
        /// </summary>
        string hash;

        public InstructiveReaction(InputControl ic)
            : base(ic)
        {
            _name = "Instructive Reaction";
            mechanism = new InstructiveMechanism(ic,this);
            hash = "";
        }
        protected override void React()
        {
            base.React();
            if (_reactants.Count == 0)
                return;
            if (_reactants.Count == 1)
                return;
            if (_reactants.Count >= 2)
            {
                // The hash is taken from the original reactant graphs, before they are converted
                // below.
                hash = _input.Mixture.momohash(_reactants);
                Console.WriteLine("Reaction Hash: " + hash);
                AcidBase acidBase = new AcidBase();

                // Each reactant is converted, expanded and given lone pairs before being added to
                // the AcidBase, so the analysis in nextStep sees the prepared graphs.
                foreach (MoleculeGraph2D m in _reactants)
                {
                    MoleculeGraph2D mol = m.exactify(1000d);
                    mol.expandAllMultinodes();

                    mol.placeLonePairs();
                    acidBase.Molecules.Add(mol);
                }
                nextStep(acidBase);
                
                // The mechanism is added only after its options are filled, and paintReaction
                // draws it while mechanism display is on.
                _mechanisms.Add(mechanism);
            }
        }

        public void nextStep(AcidBase ab)
        {
            ab.evaluateSolution();////////////////////Make sure this gets called first

            // Options reach the mechanism in this order: eliminations first, additions last.
            addEliminations(ab);
            addSubstitutions(ab);
            addIonizations(ab);
            addProtontransfers(ab);
            addAdditions(ab);

            // The leftover lists are filled and the options shown only after all five generators
            // have added their steps.
            mechanism.fillUnreactedLists(ab);
            mechanism.showOptions();
        }
        /// <summary>
        /// Offers additions of pi-bond nucleophiles to three kinds of electrophile: hydrogens,
        /// polar atoms with exactly one bond, and charged atoms other than carbon. A pair whose two
        /// ends lie in the same molecule is always skipped, so every addition has two reactants.
        /// </summary>
        public void addAdditions(AcidBase ab)
        {
            // create an addition plan
            foreach (Nucleophile nuc in ab.Nucleophiles.PiBonds)
            {
                foreach (Electrophile elec in ab.Electrophiles.Hydrogens)
                {
                    if (!nuc.Molecule.Equals(elec.Molecule))
                    {
                        Addition addition = new Addition();
                        addition.Reactants.Add(nuc.Molecule);
                        addition.Reactants.Add(elec.Molecule);
                        addition.Nucleopihle = nuc;
                        addition.Electrophile = elec;
                        addition.createProducts(_input);
                        mechanism.addOption(addition);
                    }

                }

                foreach (Electrophile elec in ab.Electrophiles.Polar)
                {
                    // A polar electrophile qualifies only if its primary atom has one bond, for
                    // example a terminal atom bonded to a single neighbour.
                    if (!nuc.Molecule.Equals(elec.Molecule) && elec.Primary.Bonds.Count == 1)
                    {
                        Addition addition = new Addition();
                        addition.Reactants.Add(nuc.Molecule);
                        addition.Reactants.Add(elec.Molecule);
                        addition.Nucleopihle = nuc;
                        addition.Electrophile = elec;
                        addition.createProducts(_input);
                        mechanism.addOption(addition);
                    }
                }

                foreach (Electrophile elec in ab.Electrophiles.Charged)
                {
                    // The symbol is lower-cased, so both "C" and "c" are treated as carbon and
                    // excluded.
                    if (!nuc.Molecule.Equals(elec.Molecule) && !elec.Primary.Symbol.ToLower().Equals("c"))
                    {
                        Addition addition = new Addition();
                        addition.Reactants.Add(nuc.Molecule);
                        addition.Reactants.Add(elec.Molecule);
                        addition.Nucleopihle = nuc;
                        addition.Electrophile = elec;
                        addition.createProducts(_input);
                        mechanism.addOption(addition);
                    }
                }
            }
        }

        /// <summary>
        /// For each pair of a charged nucleophile and a charged electrophile, looks at the carbons
        /// bonded to the electrophile's primary atom. It picks the carbon with the most
        /// non-hydrogen neighbours that can give up a hydrogen, and offers an elimination from it.
        /// If no neighbouring carbon qualifies, the pair yields nothing.
        /// </summary>
        public void addEliminations(AcidBase ab)
        {
            foreach (Nucleophile nuc in ab.Nucleophiles.Charged)
            {
                foreach (Electrophile elec in ab.Electrophiles.Charged)
                {
                    Elimination elimination = new Elimination();
                    bool found = false;
                    AtomNode found_node = null;
                    // Starting at -1 lets the first qualifying carbon win even when its count is
                    // 0.
                    int found_hydrogens = -1;
                    foreach (BondNode bn in elec.Primary.Bonds)
                    {
                        AtomNode beta = bn.across(elec.Primary);
                        if (beta.Symbol.ToLower().Equals("c"))
                        {
                            // check for substitution
                            if ((beta is ImplicitCarbonNode) && beta.Bonds.Count < 4)
                            {
                                // An implicit carbon with fewer than 4 bonds counts as able to
                                // supply a hydrogen, although no hydrogen atom exists yet; one is
                                // added further down.
                                found = true;
                                // hc counts non-hydrogen neighbours, including the electrophile's
                                // own atom. For example, a CH2 bonded to that atom and to one
                                // other carbon gives hc = 2.
                                int hc = 0;
                                foreach (BondNode b in beta.Bonds)
                                {
                                    if (!b.across(beta).Symbol.ToLower().Equals("h"))
                                    {
                                        hc++;
                                    }
                                }
                                // The comparison is strict, so on a tie the carbon found first
                                // stays chosen.
                                if (hc > found_hydrogens)
                                {
                                    found_node = beta;
                                    found_hydrogens = hc;
                                }

                            }
                            else
                            {
                                // An explicit carbon qualifies only if it has an explicit hydrogen
                                // neighbour; if it has several, the last one found is kept.
                                AtomNode hydrogen = null;
                                int hc = 0;
                                foreach (BondNode b in beta.Bonds)
                                {
                                    AtomNode alpha = b.across(beta);
                                    if (alpha.Symbol.ToLower().Equals("h"))
                                    {
                                        hydrogen = alpha;
                                        found = true;
                                    }
                                    else
                                    {
                                        hc++;
                                    }
                                }
                                // BetaHydrogen is written only when this carbon becomes the best
                                // so far. found is set for any carbon with a hydrogen, even one
                                // that loses.
                                if (hydrogen != null && hc > found_hydrogens)
                                {
                                    elimination.BetaHydrogen = hydrogen;
                                    found_node = beta;
                                    found_hydrogens = hc;
                                }
                            }
                        }
                    }
                    if (found)
                    {
                        Electrophile electrophile = elec;
                        // The chosen implicit carbon has no hydrogen atom, so one is added to a
                        // duplicate of the molecule.
                        if (found_node is ImplicitCarbonNode)
                        {
                            // Marks are cleared first so that marks 1 and 2 are unique.
                            // getNodeByMark then finds the matching primary atom and beta carbon
                            // inside the copy.
                            elec.Molecule.clearMarks();
                            elec.Primary.Mark.Value = 1;
                            found_node.Mark.Value = 2;
                            // This step gets its own electrophile on the copy, so elec, which the
                            // other pairs and step types share, keeps the analyzed molecule.
                            electrophile = new Electrophile();
                            electrophile.Molecule = elec.Molecule.duplicate();
                            electrophile.Primary = (AtomNode)electrophile.Molecule.getNodeByMark(1);
                            found_node = (AtomNode)electrophile.Molecule.getNodeByMark(2);
                            // BetaHydrogen becomes the hydrogen that protonate returns, and it
                            // replaces any value set earlier in the scan.
                            elimination.BetaHydrogen = electrophile.Molecule.protonate(_input, found_node, 0, 1000d);
                        }
                        elimination.Reactants.Add(nuc.Molecule);
                        if (!nuc.Molecule.Equals(electrophile.Molecule))
                            elimination.Reactants.Add(electrophile.Molecule);
                        elimination.Nucleopihle = nuc;
                        elimination.Electrophile = electrophile;
                        elimination.createProducts(_input);
                        mechanism.addOption(elimination);
                    }
                }
            }
        }
        /// <summary>
        /// Builds four groups of substitution-type steps. Charged nucleophiles are paired with
        /// polar electrophiles as concerted attacks, but only when a leaving group exists. Charged
        /// nucleophiles are also paired with charged carbon electrophiles, and lone-pair and
        /// pi-bond nucleophiles with any charged electrophile. In every group, a step is offered
        /// only when the nucleophile's molecule has exactly one node; in the last three groups it
        /// must also be a different molecule from the electrophile's.
        /// </summary>
        public void addSubstitutions(AcidBase ab)
        {
            foreach (Nucleophile nuc in ab.Nucleophiles.Charged)
            {
                foreach (Electrophile elec in ab.Electrophiles.Polar)
                {
                    NucleophilicConcertedAttack substitution = new NucleophilicConcertedAttack();
                    substitution.Reactants.Add(nuc.Molecule);
                    if (!nuc.Molecule.Equals(elec.Molecule))
                        substitution.Reactants.Add(elec.Molecule);
                    substitution.Nucleopihle = nuc;
                    substitution.Electrophile = elec;
                    // The leaving group is the first bond from the electrophile's atom to a non-H,
                    // non-C neighbour. A null result means no concerted step is built.
                    BondNode leaving_group = findLeavingGroup(elec.Primary);
                    if (leaving_group != null)
                    {
                        Nucleophile leaving_nuc = new Nucleophile();
                        leaving_nuc.Molecule = elec.Molecule;
                        leaving_nuc.Primary = leaving_group;
                        // Secondary is the departing atom on the far side of the leaving bond.
                        leaving_nuc.Secondary = leaving_group.across(elec.Primary);
                        substitution.Nucleofuge = leaving_nuc;
                        substitution.createProducts(_input);
                        // Products are created even when the step is not offered, for example when
                        // the nucleophile molecule has more than one node.
                        if (nuc.Molecule.NodeList.Count == 1)
                            mechanism.addOption(substitution);
                    }
                }
            }

            // create a nucleophilic substitution plan
            foreach (Nucleophile nuc in ab.Nucleophiles.Charged)
            {
                foreach (Electrophile elec in ab.Electrophiles.Charged)
                {
                    if (elec.Primary.Symbol.ToLower().Equals("c"))
                    {
                        NucleophilicAttack substitution = new NucleophilicAttack();
                        substitution.Reactants.Add(nuc.Molecule);
                        if (!nuc.Molecule.IS(elec.Molecule))
                            substitution.Reactants.Add(elec.Molecule);
                        substitution.Nucleopihle = nuc;
                        substitution.Electrophile = elec;
                        substitution.createProducts(_input);
                        // Attacks within one molecule are built and their products created, but
                        // they are never offered.
                        if (!nuc.Molecule.IS(elec.Molecule))
                            if (nuc.Molecule.NodeList.Count == 1)
                                mechanism.addOption(substitution);
                    }
                }
            }

            // create a lonepair addition plan
            foreach (Nucleophile newNuc in ab.Nucleophiles.LonePairs)
            {
                foreach (Electrophile elec in ab.Electrophiles.Charged)
                {
                    NucleophilicAttack substitution = new NucleophilicAttack();
                    substitution.Reactants.Add(newNuc.Molecule);
                    if (!newNuc.Molecule.IS(elec.Molecule))
                        substitution.Reactants.Add(elec.Molecule);
                    substitution.Nucleopihle = newNuc;
                    substitution.Electrophile = elec;
                    substitution.createProducts(_input);
                    if (!newNuc.Molecule.IS(elec.Molecule))
                        if (newNuc.Molecule.NodeList.Count == 1)
                            mechanism.addOption(substitution);
                }
            }

            // create a pibond addition plan
            foreach (Nucleophile newNuc in ab.Nucleophiles.PiBonds)
            {
                foreach (Electrophile elec in ab.Electrophiles.Charged)
                {
                    NucleophilicAttack substitution = new NucleophilicAttack();
                    substitution.Reactants.Add(newNuc.Molecule);
                    if (!newNuc.Molecule.IS(elec.Molecule))
                        substitution.Reactants.Add(elec.Molecule);
                    substitution.Nucleopihle = newNuc;
                    substitution.Electrophile = elec;
                    substitution.createProducts(_input);
                    if (!newNuc.Molecule.IS(elec.Molecule))
                        if (newNuc.Molecule.NodeList.Count == 1)
                            mechanism.addOption(substitution);
                }
            }
        }
        /// <summary>
        /// Tries an ionization on the primary atom of every lone-pair and charged nucleophile. Each
        /// charged electrophile whose atom is not carbon and has at least one bond is also wrapped
        /// as a nucleophile on that same atom and tried.
        /// </summary>
        public void addIonizations(AcidBase ab)
        {
            foreach (Nucleophile nuc in ab.Nucleophiles.LonePairs)
            {
                makeIonizationStep(nuc);
            }
            foreach (Nucleophile nuc in ab.Nucleophiles.Charged)
            {
                makeIonizationStep(nuc);
            }
            foreach (Electrophile elec in ab.Electrophiles.Charged)
            {
                AtomNode primary = elec.Primary;
                // The wrapper exists because makeIonizationStep reads Primary and writes Secondary
                // on a Nucleophile.
                Nucleophile nuc = new Nucleophile();
                nuc.Molecule = elec.Molecule;
                nuc.Primary = elec.Primary;
                if (!primary.Symbol.ToLower().Equals("c"))
                {
                    if (primary.Bonds.Count > 0)
                    {
                        makeIonizationStep(nuc);
                    }
                }
            }
        }

        /// <summary>
        /// Pairs lone-pair and charged nucleophiles, acting as bases, with hydrogen electrophiles,
        /// acting as acids. A transfer is offered only when base and acid are in different
        /// molecules; a step built for a same-molecule pair is dropped without creating products.
        /// </summary>
        public void addProtontransfers(AcidBase ab)
        {
            foreach (Nucleophile nuc in ab.Nucleophiles.LonePairs)
            {
                foreach (Electrophile elec in ab.Electrophiles.Hydrogens)
                {

                    ProtonTransfer pt = new ProtonTransfer();
                    pt.Reactants.Add(nuc.Molecule);
                    if (!nuc.Molecule.Equals(elec.Molecule))
                    {
                        pt.Reactants.Add(elec.Molecule);
                        pt.Acid = elec;
                        pt.Base = nuc;
                        pt.createProducts(_input);
                        mechanism.addOption(pt);
                    }
                }
            }
            foreach (Nucleophile nuc in ab.Nucleophiles.Charged)
            {
                foreach (Electrophile elec in ab.Electrophiles.Hydrogens)
                {
                    ProtonTransfer pt = new ProtonTransfer();
                    pt.Reactants.Add(nuc.Molecule);
                    if (!nuc.Molecule.Equals(elec.Molecule))
                    {
                        pt.Reactants.Add(elec.Molecule);
                        pt.Acid = elec;
                        pt.Base = nuc;
                        pt.createProducts(_input);
                        mechanism.addOption(pt);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the first bond, in Bonds order, whose far atom is neither hydrogen nor carbon,
        /// and returns null when there is none or the atom has no bonds. For example, a carbon
        /// bonded to H, H, C and Br returns the C–Br bond.
        /// </summary>
        public BondNode findLeavingGroup(AtomNode atom)
        {
            if (atom.Bonds.Count > 0)
            {
                foreach (BondNode bn in atom.Bonds)
                {
                    if (!bn.across(atom).Symbol.ToLower().Equals("h"))
                    {
                        if (!bn.across(atom).Symbol.ToLower().Equals("c"))
                            return bn;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Requires at least one non-hydrogen neighbour. An atom with one bond breaks that bond;
        /// otherwise the last bond to a carbon is chosen, and without such a bond no step is
        /// offered. For example, an O bonded to H and C breaks O–C, while an N bonded to two H
        /// atoms and one O has no carbon neighbour and yields nothing.
        /// </summary>
        public void makeIonizationStep(Nucleophile nuc)
        {
            AtomNode primary = nuc.Primary as AtomNode;
            if (primary.Bonds.Count > 0)
            {
                bool found = false;
                foreach (BondNode b in primary.Bonds)
                {
                    if (!b.across(primary).Symbol.ToLower().Equals("h"))
                        found = true;
                }
                if (found)
                {
                    BondNode bond = null;
                    // In the single-bond case, the neighbour need not be carbon.
                    if (primary.Bonds.Count == 1)
                    {
                        bond = primary.Bonds[0];
                    }
                    else
                        foreach (BondNode b in primary.Bonds)
                        {
                            AtomNode node = b.across(primary);
                            if (node.Symbol.ToLower().Equals("c"))
                            {
                                // There is no break, so with several carbon neighbours the last
                                // one in Bonds wins.
                                bond = b;
                            }
                        }
                    if (bond != null)
                    {
                        // Secondary is written on the nucleophile object passed in. For lone-pair
                        // and charged nucleophiles this is the AcidBase's own object, which proton
                        // transfers and additions, generated later in nextStep, also receive.
                        nuc.Secondary = bond;
                        Ionization substitution = new Ionization();
                        substitution.Reactants.Add(nuc.Molecule);
                        substitution.Nucleofuge = nuc;
                        substitution.createProducts(_input);
                        mechanism.addOption(substitution);
                    }
                }
            }
        }
    }
}
