/*
 * Builds a text fingerprint of a molecule graph from two parts, a sorted list of atom entries and
 * a sorted list of bond entries. Multinodes are expanded on a duplicate of the graph before
 * counting, and the ambiguous flag records whether any were expanded. Sorting both lists makes the
 * result independent of the order of NodeList.
 */
using System;
using System.Collections.Generic;

namespace InputSystem2D
{
    public class MoleculeHash
    {
        public string ahash;
        public string bhash;
        /// <summary>
        /// True when expanding multinodes returned at least one, so the hash was taken over an
        /// expanded form.
        /// </summary>
        public bool ambiguous;

        public MoleculeHash(MoleculeGraph2D molecule)
        {
            MoleculeGraph2D mg = molecule.duplicate();
            List<MultiNode> multinodes = mg.expandAllMultinodes();
            this.ambiguous = false;


            if (multinodes.Count > 0)
                ambiguous = true;

            ahash = "";
            bhash = "";
            List<string> stringsOfA = new List<string>();
            List<string> stringsOfB = new List<string>();
            //fill in string arrays
            foreach (MoleculeNode mn in mg.NodeList)
            {
                if (mn is AtomNode)
                {
                    AtomNode an = mn as AtomNode;
                    // Each atom contributes its symbol followed by its bond count, so a carbon
                    // with four bonds gives "C4".
                    string data = an.Symbol + an.Bonds.Count.ToString();
                    stringsOfA.Add(data);
                }

                if (mn is BondNode)
                {
                    BondNode bn = mn as BondNode;
                    List<string> names = new List<string>();
                    names.Add(bn.Start.Symbol);
                    names.Add(bn.End.Symbol);
                    // Endpoint symbols are sorted so a bond reads the same from either end, and
                    // the order digit then goes between them, so a double bond between O and C
                    // gives "C2O".
                    names.Sort();
                    // Single, dash and wedge bonds all count as order 1; any other link type gets
                    // no digit.
                    if(bn.Link == LinkType.SINGLE||bn.Link==LinkType.DASH||bn.Link==LinkType.WEDGE)
                    names.Insert(1, "1");
                    else if(bn.Link== LinkType.DOUBLE)
                        names.Insert(1, "2");
                    else if(bn.Link == LinkType.TRIPLE)
                        names.Insert(1, "3");

                    string dat = "";
                    foreach (string s in names)
                        dat += s;
                    stringsOfB.Add(dat);
                }   
            }

            //sort data


            stringsOfA.Sort();
            foreach (string s in stringsOfA)
                ahash += s;
            stringsOfB.Sort();

            foreach (string s in stringsOfB)
                bhash += s;



        }

        public string toString()
        {
            return this.ahash + this.bhash;
        }

        public void print()
        {
            Console.WriteLine("A: " + ahash);
            Console.WriteLine("B: " + bhash);
        }

    }
}
