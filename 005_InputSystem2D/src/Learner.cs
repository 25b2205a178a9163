/*
 * Finds reaction candidates in a set of molecule graphs and ranks them. AcidBase.evaluateSolution
 * walks each graph in Molecules and sends nodes to two lists. Negatively charged carbons, letter
 * nodes with lone pairs, and carbon–carbon double or triple bonds go to a NucleophilicList.
 * Hydrogens, positively charged atoms and positively polarized atoms go to an ElectrophilicList.
 * Each list's Add wraps the node and its graph in a Nucleophile or Electrophile and inserts it
 * into one sub-list kept in rank order. Hydrogen pKa values come from AcidBase.pKa, which matches
 * the hydrogen's bonded neighbourhood against a fixed set of structures and returns
 * double.MaxValue when none match.
 */
using System;
using System.Collections.Generic;
using Microsoft.Ink;

namespace InputSystem2D
{
    /// <summary>
    /// Pairs a reacting node with the graph it belongs to, plus an optional second node.
    /// NucleophilicList.Add sets only Primary and Molecule, so Secondary stays the new node made by
    /// the constructor.
    /// </summary>
    public class Nucleophile
    {

        protected MoleculeGraph2D _molecule;
        protected MoleculeNode _primary;
        protected MoleculeNode _secondary;

        public double pKa;
        public double pKb;

        public MoleculeGraph2D Molecule
        {
            get { return _molecule; }
            set { _molecule = value; }
        }
        public MoleculeNode Primary
        {
            get { return _primary; }
            set { _primary = value; }
        }
        public MoleculeNode Secondary
        {
            get { return _secondary; }
            set { _secondary = value; }
        }
        /// <summary>
        /// MainPoint and SecondaryPoint read CenterPoint on each call rather than caching it, and
        /// throw a NullReferenceException if Primary or Secondary has been set to null.
        /// </summary>
        public System.Drawing.Point MainPoint
        {
            get { return _primary.CenterPoint; }
        }
        public System.Drawing.Point SecondaryPoint
        {
            get { return _secondary.CenterPoint; }
        }

        /// <summary>
        /// Starts with new default objects so the properties are non-null before Add replaces
        /// Molecule and Primary.
        /// </summary>
        public Nucleophile()
        {
            _molecule = new MoleculeGraph2D();
            _primary = new MoleculeNode();
            _secondary = new MoleculeNode();
        }
    }

    /// <summary>
    /// Like Nucleophile, but the target is always an AtomNode and there is no second node.
    /// ElectrophilicList.Add fills Primary and Molecule.
    /// </summary>
    public class Electrophile
    {
        private MoleculeGraph2D _molecule;
        private AtomNode _primary;


        public MoleculeGraph2D Molecule
        {
            get { return _molecule; }
            set { _molecule = value; }
        }
        public AtomNode Primary
        {
            get { return _primary; }
            set { _primary = value; }
        }

        public System.Drawing.Point MainPoint
        {
            get { return _primary.CenterPoint; }
        }

        /// <summary>
        /// Ranking in ElectrophilicList reads the atom's own value (Primary.pKa), not this field.
        /// </summary>
        public double pKa;

        public Electrophile()
        {
            _molecule = new MoleculeGraph2D();
            _primary = new AtomNode();
        }
    }


    /// <summary>
    /// Holds nucleophile candidates in three separately ranked lists. The getters hand out the live
    /// lists, so callers see later Add calls and can change the order themselves.
    /// </summary>
    public class NucleophilicList
    {

        private List<Nucleophile> _charged;
        private List<Nucleophile> _pibonds;
        private List<Nucleophile> _lonepairs;

        public List<Nucleophile> Charged
        {
            get{return _charged;}
        }
        public List<Nucleophile> PiBonds
        {
            get { return _pibonds; }
        }
        public List<Nucleophile> LonePairs
        {
            get { return _lonepairs; }
        }
           


        public NucleophilicList()
        {
            _charged = new List<Nucleophile>();
            _lonepairs = new List<Nucleophile>();
            _pibonds = new List<Nucleophile>();
        }

        /// <summary>
        /// Wraps mnode and its molecule in a new Nucleophile and inserts it into at most one
        /// sub-list. Atoms with negative charge go to Charged; other negatively polarized atoms go
        /// to LonePairs; double or triple bonds go to PiBonds. Anything else is dropped without
        /// notice: an atom with charge and polarization both at least 0, a bond of another link
        /// type, or a node that is neither atom nor bond.
        /// </summary>
        public void Add(MoleculeNode mnode, MoleculeGraph2D molecule)
        {
            Nucleophile nucleo = new Nucleophile();
            nucleo.Primary = mnode;
            nucleo.Molecule = molecule;
            if (mnode is AtomNode)
            {
                AtomNode atom = mnode as AtomNode;
                // Charged is kept in ascending charge, most negative first. A new atom goes before
                // the first entry whose charge is equal or higher, so among ties the newest comes
                // first. Example: with charges [-2, -1], adding -1 gives [-2, -1(new), -1].
                if (atom.Charge.Value < 0)
                {
                    for (int i = 0; i < Charged.Count; i++)
                    {
                        if (atom.Charge.Value <= (Charged[i].Primary as AtomNode).Charge.Value)
                        {
                            _charged.Insert(i, nucleo);
                            return;
                        }
                    }
                    _charged.Add(nucleo);
                    return;
                }
                // Reached only when the charge is 0 or positive. LonePairs is kept in descending
                // polarization; since every entry is below 0, the least negative comes first. The
                // test is strict, so equal values go after the existing ones. Example: [-0.2,
                // -0.5] plus -0.5 becomes [-0.2, -0.5, -0.5(new)].
                if (atom.polarization() < 0)
                {
                    for (int i = 0; i < LonePairs.Count; i++)
                    {
                        if (atom.polarization() > (LonePairs[i].Primary as AtomNode).polarization())
                        {
                            _lonepairs.Insert(i, nucleo);
                            return;
                        }
                    }
                    _lonepairs.Add(nucleo);
                    return;
                }
            }

            if (mnode is BondNode)
            {
                BondNode bond = mnode as BondNode;
                // A new double bond is placed in front of the first double bond already in the
                // list, which is behind any triple bonds at the front. Example: [T, D1] plus D2
                // gives [T, D2, D1]. With no double bond present, it is appended at the end.
                if (bond.Link == LinkType.DOUBLE)
                {
                    for (int i = 0; i < PiBonds.Count; i++)
                    {
                        if ((PiBonds[i].Primary as BondNode).Link == LinkType.DOUBLE)
                        {
                            _pibonds.Insert(i, nucleo);
                            return;
                        }
                    }
                    _pibonds.Add(nucleo);
                }

                else if (bond.Link == LinkType.TRIPLE)
                {
                    // Triple bonds always go to index 0, so the newest triple bond heads PiBonds.
                    _pibonds.Insert(0, nucleo);
                }
            }
        }
       
    }


    /// <summary>
    /// Holds electrophile candidates in three ranked lists. As with NucleophilicList, the getters
    /// expose the live lists.
    /// </summary>
    public class ElectrophilicList
    {
        private List<Electrophile> _polar;
        private List<Electrophile> _charged;
        private List<Electrophile> _hydrogens;

        public List<Electrophile> Polar
        {
            get {return _polar;}
        }
        public List<Electrophile> Charged 
        {
            get {return _charged; }
        }
        public List<Electrophile> Hydrogens
        {
            get { return _hydrogens; }
        }



        public ElectrophilicList()
        {
            _polar = new List<Electrophile>();
            _charged = new List<Electrophile>();
            _hydrogens = new List<Electrophile>();
           
        }

        /// <summary>
        /// Wraps a non-null atom with its molecule and inserts it into one list. Hydrogens are
        /// ranked by ascending pKa; other atoms with positive charge by descending charge;
        /// remaining atoms with positive polarization by descending polarization. A non-hydrogen
        /// with charge and polarization both at most 0 is not added.
        /// </summary>
        public void Add(AtomNode mnode, MoleculeGraph2D mg)
        {
            AtomNode atom;
            Electrophile elec;
            

            // A null node only logs a message; no Electrophile is created.
            if (mnode != null)
            {
                atom = mnode as AtomNode;
                elec = new Electrophile();
                elec.Primary = mnode;
                elec.Molecule = mg;
                
                // The symbol test is case-insensitive, so "H" and "h" both count. A hydrogen never
                // reaches the charge or polarization lists, whatever its charge.
                if (atom.Symbol.ToLower().Equals("h"))
                {
                    for (int i = 0; i < Hydrogens.Count; i++)
                    {
                        // Lowest pKa goes first, and an equal pKa goes after the existing ones.
                        // SeekElectrophiles sets atom.pKa just before calling here. Hydrogens with
                        // double.MaxValue never pass this test and end up at the back. Example:
                        // [-7, 15.2] plus 5 gives [-7, 5, 15.2].
                        if (atom.pKa < Hydrogens[i].Primary.pKa)
                        {
                            _hydrogens.Insert(i, elec);
                            return;
                        }
                    }
                    _hydrogens.Add(elec);

                }
                else
                {
                    if (atom.Charge.Value > 0)
                    {
                        for (int i = 0; i < Charged.Count; i++)
                        {
                            // Highest charge goes first. A new atom goes in front of the first
                            // entry with equal or lower charge, so ties put the newest first.
                            // Example: [+2, +1] plus +1 gives [+2, +1(new), +1].
                            if (atom.Charge.Value >= Charged[i].Primary.Charge.Value)
                            {
                                _charged.Insert(i, elec);
                                return;
                            }
                        }
                        _charged.Add(elec);
                    }
                    else
                    {
                        if (atom.polarization() > 0)
                        {
                            for (int i = 0; i < Polar.Count; i++)
                            {
                                // Highest polarization goes first. The strict test puts a new atom
                                // after existing equal values.
                                if (atom.polarization() > Polar[i].Primary.polarization())
                                {
                                    _polar.Insert(i, elec);
                                    return;
                                }
                            }
                            _polar.Add(elec);
                        }
                    }
                }
            }
            else
                Console.WriteLine("Attempted to add non-atom to electrophilic list");
        }
    }


    /// <summary>
    /// Owns the molecules under study and the two ranked candidate lists. Callers fill Molecules,
    /// then call evaluateSolution to populate Nucleophiles and Electrophiles.
    /// </summary>
    public class AcidBase
    {
        private List<MoleculeGraph2D> _molecules;
        private NucleophilicList _nucleophiles;
        private ElectrophilicList _electrophiles;

        public List<MoleculeGraph2D> Molecules 
        {
            get {return _molecules; }
        }
        public NucleophilicList Nucleophiles
        {
            get {return _nucleophiles; }
        }
        public ElectrophilicList Electrophiles
        {
            get{return _electrophiles; }
        }
       


        public AcidBase()
        {
            _molecules = new List<MoleculeGraph2D>();
            _nucleophiles = new NucleophilicList();
            _electrophiles = new ElectrophilicList();
        }


        //Analyze our current solution to find nucleophiles and electrophiles.
        public void evaluateSolution()
        {
            // Each graph is searched for nucleophiles before electrophiles. Nothing here clears
            // the lists, so a second call adds every candidate a second time.
            foreach (MoleculeGraph2D mg in Molecules)
            {
                               
                SeekNucleophiles(mg);
                SeekElectrophiles(mg);
            }
        }

        /// <summary>
        /// Chooses which nodes to offer to NucleophilicList.Add. Add then applies its own charge
        /// and polarization tests and may drop a node, for example a lone-pair letter node whose
        /// charge and polarization are both at least 0.
        /// </summary>
        private void SeekNucleophiles(MoleculeGraph2D mg)
        {
            
            foreach (MoleculeNode mnode in mg.NodeList)
            {
                if (mnode is AtomNode)
                {
                    AtomNode atom = mnode as AtomNode;

                    // Carbons count only when negatively charged, and Add then ranks them in
                    // Charged.
                    if ((mnode is CarbonNode) || (mnode is ImplicitCarbonNode))
                    {
                        if (atom.Charge.Value < 0)
                        {
                            _nucleophiles.Add(atom,mg);
                        }
                    }
                    // Any letter node with at least one lone pair is offered, whatever its charge.
                    if (mnode is LetterNode)
                    {
                        LetterNode ln = mnode as LetterNode;
                        if (ln.LonePairs.Count > 0)
                        {
                            _nucleophiles.Add(ln,mg);
                        }
                    }
                }
                // Only carbon–carbon double and triple bonds are offered. Single bonds, and bonds
                // touching any other kind of node, are skipped.
                if (mnode is BondNode)
                {
                    BondNode bond = mnode as BondNode;
                    if (bond.Link == LinkType.DOUBLE)
                    {
                        if (((bond.Start is ImplicitCarbonNode) || (bond.Start is CarbonNode)) && ((bond.End is ImplicitCarbonNode) || (bond.End is CarbonNode))) //Case with negative ions will break this.
                        {
                            _nucleophiles.Add(bond,mg);
                        }
                    }
                    if (bond.Link == LinkType.TRIPLE)
                    {
                        if (((bond.Start is ImplicitCarbonNode) || (bond.Start is CarbonNode)) && ((bond.End is ImplicitCarbonNode) || (bond.End is CarbonNode))) 
                        {
                            _nucleophiles.Add(bond, mg);
                        }
                    }


                } 
            }
            
        }

        //Seeks electrophiles in the molecules, based off of available pKa data.
        private void SeekElectrophiles(MoleculeGraph2D mg)
        {
            
            // Uses the same tests ElectrophilicList.Add applies, so every atom passed on lands in
            // a list: hydrogens always, other atoms when their charge is positive, or else when
            // their polarization is positive.
            foreach (MoleculeNode mnode in mg.NodeList)
            {
                if (mnode is AtomNode) 
                {
                    AtomNode atom = mnode as AtomNode;
                    
                    //Finds Hydrogens, sets their pKa's
                    if (atom.Symbol.ToLower().Equals("h"))
                    {
                        // The value must be stored on the atom before Add, because Add ranks
                        // hydrogens by atom.pKa.
                        atom.pKa = pKa(atom);
                        _electrophiles.Add(atom, mg);
                    }
                    //Finds charged electrophiles
                    else
                    {
                        if (atom.Charge.Value > 0)
                        {
                            _electrophiles.Add(atom, mg);
                        }
                        else
                        {
                            if (atom.polarization() > 0)
                            {
                                _electrophiles.Add(atom, mg);
                            }
                        }
                    }
                }
                
            }
           
        }
        /// <summary>
        /// Adds to step.Unreacted each molecule in Molecules that step.Reactants does not contain,
        /// in the order of Molecules.
        /// </summary>
        public void fillUnreactedList(ReactionStep step)
        {
            foreach (MoleculeGraph2D mg in Molecules)
            {
                if (!step.Reactants.Contains(mg))
                {
                    step.Unreacted.Add(mg);
                }
            }
        }
        
        //Calculates corresponding pKa base on periodic table position and nearby other atoms.
        public double pKa(AtomNode atom)
        {
           
            // Only hydrogens are scored. Any other atom logs a message and gets double.MaxValue,
            // the value this method uses for every unrecognized structure.
            if (atom.Symbol.ToLower().Equals("h"))
            {
                // A hydrogen with no bonds gets -30, the lowest value returned here, so it ranks
                // first among hydrogens.
                if (atom.Bonds.Count == 0)
                {
                    return -30;
                }
                else
                {
                    // Only Bonds[0] is examined, so a hydrogen with several bonds is judged by its
                    // first one.
                    AtomNode pairedwith = atom.Bonds[0].across(atom);
                    // For I, Br, Cl and F, the partner must have exactly one bond to get its fixed
                    // value (-10, -9, -7, 3.1). A partner with more bonds logs a message and
                    // returns double.MaxValue.
                    if (pairedwith.Symbol.ToLower().Equals("i"))
                    {
                        if (pairedwith.Bonds.Count == 1)
                        {
                            return  -10;
                        }

                        else
                        {
                            Console.WriteLine("Unrecognized structure - pKa()");
                            return double.MaxValue;
                        }
                       
                    }
                    if (pairedwith.Symbol.ToLower().Equals("br"))
                    {
                        if (pairedwith.Bonds.Count == 1)
                        {
                            return  -9;
                        }

                        else
                        {
                            Console.WriteLine("Unrecognized structure - pKa()");
                            return double.MaxValue;
                        }
                    }
                    if (pairedwith.Symbol.ToLower().Equals("cl"))
                    {
                        if (pairedwith.Bonds.Count == 1)
                        {
                            return  -7;
                        }

                        else
                        {
                            Console.WriteLine("Unrecognized structure - pKa()");
                            return double.MaxValue;
                        }
                    }
                    if (pairedwith.Symbol.ToLower().Equals("f"))
                    {
                        if (pairedwith.Bonds.Count == 1)
                        {
                            return 3.1;
                        }
                        else
                        {
                            Console.WriteLine("Unrecognized structure - pKa()");
                            return double.MaxValue;
                        }
                    }
                    // An oxygen partner is handled by its bond count. Two bonds lead to the
                    // neighbour on the other bond; three bonds lead to counts of neighbouring
                    // hydrogens and carbons. Any other count, or any shape not matched below, logs
                    // a message and returns double.MaxValue.
                    if (pairedwith.Symbol.ToLower().Equals("o"))
                    {
                            //based off a patttern found in textbook
                       BondNode otherbond;
                        if (pairedwith.Bonds.Count == 2)
                        {
                            // Picks the oxygen's bond that is not the hydrogen's own bond: take
                            // the first, and if it equals the hydrogen's first bond, take the
                            // second.
                            otherbond = pairedwith.Bonds[0];
                            if (otherbond.Equals(atom.Bonds[0]))
                            {
                                otherbond = pairedwith.Bonds[1];
                            }
                            AtomNode Oxygen = pairedwith;
                            AtomNode Other = otherbond.across(pairedwith);

                            // A chlorine neighbour scores -10 only if it has four bonds and every
                            // one leads to an oxygen; one non-oxygen neighbour gives
                            // double.MaxValue. A chlorine with another bond count matches neither
                            // this test nor the carbon test, and ends in double.MaxValue.
                            if (Other.Symbol.ToLower().Equals("cl"))
                            {
                                //peroxychloric acid
                                if (Other.Bonds.Count == 4)
                                {
                                    foreach (BondNode curb in Other.Bonds)
                                    {

                                        if ((!curb.across(Other).Symbol.ToLower().Equals("o")))
                                        {
                                            Console.WriteLine("Unrecognized structure - pKa()");
                                            return double.MaxValue;
                                        }

                                    }
                                    return -10;
                                }
                            }
                            if (Other.Symbol.ToLower().Equals("c"))
                            {
                                 AtomNode curnode = Other;

                                // Charge 1 on the oxygen with a double bond to the carbon selects
                                // the first table. Charge 0 with a single, dash or wedge bond
                                // selects the second. Charge 1 with any other bond type, or any
                                // other charge, reaches neither table and ends in double.MaxValue.
                                if (Oxygen.Charge.Value == 1)//so we know it's a carboxilic acid
                                {
                                    //But are we looking at an acid, or just another oxygen-hydrogen combo?
                                    if (otherbond.Link == LinkType.DOUBLE)
                                    {
                                        // The carbon's neighbours are tallied by symbol. This
                                        // oxygen is left out of numOxygens, and neighbours of
                                        // other elements are not counted at all.
                                        int numCs = 0;
                                        int numHs = 0;
                                        int numOxygens = 0;
                                        foreach (BondNode curbond in curnode.Bonds)
                                        {
                                            AtomNode AroundAtom = curbond.across(curnode);
                                            if (AroundAtom.Symbol.ToLower().Equals("h"))
                                            {
                                                numHs++;
                                            }
                                            if (AroundAtom.Symbol.ToLower().Equals("c"))
                                            {
                                                numCs++;
                                            }
                                            if (AroundAtom.Symbol.ToLower().Equals("o"))
                                            {
                                                if (!AroundAtom.Equals(Oxygen)) 
                                                {
                                                   numOxygens++;
                                                }

                                            }


                                        }

                                        // Example: a carbon bonded to this oxygen, one carbon and
                                        // one hydrogen gives numCs 1, numHs 1, numOxygens 0 and
                                        // returns -10. Two carbons give -7; one carbon and one
                                        // other oxygen give -6.
                                        if ((numCs == 1) && (numHs == 1) && (numOxygens == 0))
                                        {
                                            return -10;

                                        }
                                        if ((numCs == 2) && (numHs == 0) && (numOxygens ==0))
                                        {
                                            return -7;
                                        }
                                        if ((numCs == 1) && (numHs == 0) && (numOxygens == 1))
                                        {
                                            return -6;
                                        }
                                        Console.WriteLine("Unrecognized structure - pKa() - 127");
                                        return double.MaxValue;
                                    }
                                }
                                //Finally, alcohols.
                                if (Oxygen.Charge.Value == 0)
                                {
                                    // Dash and wedge are treated the same as a single bond. A
                                    // double or other link logs a message and returns
                                    // double.MaxValue.
                                    if ((otherbond.Link == LinkType.SINGLE) || (otherbond.Link == LinkType.DASH) || (otherbond.Link == LinkType.WEDGE))
                                    {
                                        int numCs = 0;
                                        int numHs = 0;
                                        int numOxygens = 0;
                                        foreach (BondNode curbond in curnode.Bonds)
                                        {
                                            AtomNode AroundAtom = curbond.across(curnode);
                                            if (AroundAtom.Symbol.ToLower().Equals("h"))
                                            {
                                                numHs++;
                                            }
                                            if (AroundAtom.Symbol.ToLower().Equals("c"))
                                            {
                                                numCs++;
                                            }
                                            if (AroundAtom.Symbol.ToLower().Equals("o"))
                                            {
                                                if (!AroundAtom.Equals(Oxygen))
                                                {
                                                    numOxygens++;
                                                }

                                            }


                                        }
                                        // Example: a carbon bonded to this oxygen and three
                                        // hydrogens gives numHs 3 and returns 15.2. Two hydrogens
                                        // and one carbon give 16; one hydrogen and two carbons, or
                                        // three carbons, give 17. Counts not listed fall through
                                        // to double.MaxValue.
                                        if ((numHs == 0) && (numCs == 0) && (numOxygens == 2))
                                        {
                                            return 6.4;
                                        }
                                        if ((numHs == 0) && (numCs == 1) && (numOxygens == 1))
                                        {
                                            return 5;
                                        }
                                        if ((numHs == 3) && (numCs == 0) && (numOxygens == 0))
                                        {
                                            return 15.2;
                                        }
                                        if ((numHs == 2) && (numCs == 1) && (numOxygens == 0))
                                        {
                                            return 16;
                                        }
                                        if ((numHs == 1) && (numCs == 2) && (numOxygens == 0))
                                        {
                                            return 17;
                                        }

                                        if ((numHs == 0) && (numCs == 3) && (numOxygens == 0))
                                        {
                                            return 17;
                                        }
                                      
                                        Console.WriteLine("Unrecognized structure - pKa() - 1747");
                                        return double.MaxValue;
                                    }
                                    Console.WriteLine("Unrecognized structure - pKa() - 237");
                                    return double.MaxValue;
                                    

                                    
                                }
                            }
                        }
                        //looks at for waters
                        if (pairedwith.Bonds.Count == 3)
                        {
                            // With three bonds, the oxygen's other neighbours decide the value,
                            // and this hydrogen is excluded from numHs. Two other hydrogens give
                            // -1.7, one hydrogen and one carbon give -2, and two carbons give
                            // -3.5.
                            int numCs = 0;
                            int numHs = 0;
                            foreach (BondNode curbond in pairedwith.Bonds)
                            {
                                AtomNode AroundAtom = curbond.across(pairedwith);
                                if (AroundAtom.Symbol.ToLower().Equals("h"))
                                {
                                    if (!AroundAtom.Equals(atom))
                                    {
                                        numHs++;
                                    }
                                }
                                if(AroundAtom.Symbol.ToLower().Equals("c"))
                                {
                                    numCs++;
                                }
                            }
                            if ((numHs == 2) && (numCs == 0))//WATER
                            {
                                return -1.7;
                            }
                            if ((numHs == 1) && (numCs == 1))//CH2OH
                            {
                                return -2;
                            }
                            if ((numHs == 0) && (numCs == 2))//(CH3)2OH
                            {
                                return -3.5;
                            }
                        }


                        Console.WriteLine("Unrecognized structure - pKa()");
                        return double.MaxValue;
                    }

                    // Partners other than I, Br, Cl, F and O end here.
                    Console.WriteLine("Unrecognized structure - pKa()");
                    return double.MaxValue;
                }
            }
            else
            {

                Console.WriteLine("Unrecognized structure - pKa()");
                return double.MaxValue;
            }
        }
    }
}
