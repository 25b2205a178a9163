/*
 * Decides whether an atom can be a stereocentre by comparing its substituents shell by shell.
 * getChirality works on a duplicate of the graph and builds one branch per bond. exploreBranches
 * then grows each branch outward in breadth-first shells until a shell comes up empty, using the
 * shared Visited flags so no atom is entered twice across rounds. makeStrings turns each branch's
 * shell weights into a fixed-width digit string, and sortBranches rejects the atom as achiral when
 * two branches give the same string.
 */
using System.Collections.Generic;
using Microsoft.Ink;
using System.Text;

namespace InputSystem2D
{
    public static class Stereochemistry
    {
        /// <summary>
        /// Returns the neighbours of a that are not yet visited, so a shell never steps back to the
        /// centre or to atoms already claimed.
        /// </summary>
        private static List<AtomNode> nextShell(AtomNode a)
        {
            List<AtomNode> atoms = new List<AtomNode>();
            foreach (BondNode bn in a.Bonds)
            {
                AtomNode target = bn.across(a);
                if (!target.Visited)
                    atoms.Add(target);
            }
            return atoms;
        }

        /// <summary>
        /// Counts decimal digits by stripping the last digit each pass: 123 gives 3, and zero or a
        /// negative number gives 0.
        /// </summary>
        private static int numdigits(int num)
        {
            int count = 0;
            while (num > 0)
            {
                int digit = num % 10;
                num -= digit;
                num /= 10;
                count++;
            }
            return count;
        }

        private static void makeStrings(List<Stereobranch> branches)
        {
            bool completed = false;
            // Each level appends one three-character block to every branch, and the loop ends at
            // the first level that no branch reaches, so branches that close early are padded with
            // "000" to the same length. For example, weights 6 then 1 give "006001", while a
            // branch with only weight 8 gives "008000".
            for (int level = 0; !completed; level++)
            {
                completed = true;
                foreach (Stereobranch branch in branches)
                {
                    if (level <= branch.lastShell)
                    {
                        completed = false;
                        Stereoshell shell = branch.shells[level];
                        int digits = numdigits(shell.weight);
                        // A weight of 1000 or more gets no padding and takes four or more
                        // characters.
                        int pd = 3 - digits;
                        for (int c = 0; c < pd; c++)
                            branch.sb.Append("0");
                        branch.sb.Append(shell.weight);
                    }
                    else
                    {
                        branch.sb.Append("000");
                    }                    
                }
            }
        }

        /// <summary>
        /// Returns false as soon as two distinct branches have equal strings, which getChirality
        /// treats as two identical substituents; otherwise it fills sorted in ascending string
        /// order.
        /// </summary>
        private static bool sortBranches(List<Stereobranch> branches, List<Stereobranch> sorted)
        {
            //check to make sure we're dealing with unique branches.
            foreach (Stereobranch sb in branches)
            {
                foreach (Stereobranch sb2 in branches)
                {
                    // sb2 also runs over sb itself, so a branch is skipped when paired with
                    // itself.
                    if (!object.ReferenceEquals(sb.sb, sb2.sb) && sb.sb.ToString().CompareTo(sb2.sb.ToString()) == 0)
                        return false;
                }
            }

            //do an insert sort. They're small sets of numbers, so quick sorts are unnecessary overhead.
            foreach (Stereobranch sb in branches)
            {
                if (sorted.Count == 0)
                {
                    sorted.Add(sb);
                    continue;
                } else
                {
                    int index = -1;
                    for (int i = 0; i < sorted.Count; i++)
                    {
                        Stereobranch s2 = sorted[i];
                        if (!s2.Equals((object)sb))
                        {
                            int retval = s2.sb.ToString().CompareTo(sb.sb.ToString());
                            // index keeps the first sorted entry greater than sb, so sb goes in
                            // before it; with no greater entry, sb is appended. Strings "008",
                            // "006", "007" end up as 006, 007, 008.
                            if (retval > 0 && index < 0)
                            {
                                index = i;
                            }
                        }
                    }
                    if (index >= 0)
                        sorted.Insert(index, sb);
                    else
                        sorted.Add(sb);
                }
            }
            return true;
        }

        private static void exploreBranches(List<Stereobranch> branches, int currShell)
        {
            foreach (Stereobranch b in branches)
            {
                // Only branches that are still open (lastShell below zero) grow, and the new shell
                // is every unvisited neighbour of the atoms in shell currShell.
                if (b.lastShell < 0)
                {
                    Stereoshell shellat = default(Stereoshell);
                    shellat.atoms = new List<AtomNode>();
                    foreach (AtomNode an in b.shells[currShell].atoms)
                    {
                        shellat.atoms.AddRange(nextShell(an));
                    }
                    // The added shell reaches the stored branch because shells is a list
                    // reference, even though b is a copy of the list element.
                    b.shells.Add(shellat);
                }
            }
            currShell += 1;
            //Check for shell emptiness
            for (int x = 0; x < branches.Count; x++)
            {
                Stereobranch b = branches[x];
                if (b.lastShell < 0)
                {
                    int atom_sum = 0;
                    Stereoshell shell = b.shells[currShell];
                    foreach (AtomNode an in shell.atoms)
                    {
                        atom_sum += EmpiricalData.AtomicNumber(an.Symbol.ToLower());
                        // Atoms are marked visited only after every open branch has grown this
                        // round, so an atom reached by two branches at the same depth appears in
                        // both.
                        an.Visited = true;
                    }
                    // An empty shell sums to zero, which closes the branch with lastShell set to
                    // the last non-empty shell index.
                    if (atom_sum == 0) //The shell is completely empty!
                        b.lastShell = currShell - 1;
                    // Writing b back is needed because lastShell was set on a copy of the list
                    // element.
                    branches[x] = b;
                }
            }
            if (branches.Exists(delegate(Stereobranch br) { return br.lastShell < 0; }))
                exploreBranches(branches, currShell);
        }

        public static Chirality2 getChirality(AtomNode a, MoleculeGraph2D mg)
        {
            int origMark = (int)a.Mark.Value;
            // The atom gets a temporary mark so its counterpart can be found in the duplicate, and
            // the caller's atom gets its own mark back straight after.
            a.Mark.Value = 2900;
            mg = mg.duplicate();
            AtomNode origAtom = a;
            a = (AtomNode)mg.getNodeByMark(2900);
            origAtom.Mark.Value = origMark;

            foreach (MoleculeNode mn in mg.NodeList)
            {
                mn.Visited = false;
            }

            a.Visited = true;

            //check for an glaring methyl
            if (a is ImplicitCarbonNode && a.Bonds.Count == 3)
            {
                foreach (BondNode bn in a.Bonds)
                {
                    if (bn.across(a).Symbol.ToLower().Equals("h"))
                        return Chirality2.ACHIRAL;
                }
            }

            // Fewer than four bonds cannot give four distinct substituents, so the atom is
            // achiral.
            if (a.Bonds.Count < 4)
                return Chirality2.ACHIRAL;
            
            //Explore each branch
            List<Stereobranch> branches = new List<Stereobranch>();
            // A branch is built for every substituent, so that any two equal ones are caught.
            for (int i = 0; i < a.Bonds.Count; i++)
            {
                Stereobranch sb = default(Stereobranch);
                sb.shells = new List<Stereoshell>();
                sb.finalRank = -1;
                sb.lastShell = -1;
                Stereoshell shell = default(Stereoshell);
                shell.atoms = new List<AtomNode>();
                shell.atoms.Add(a.Bonds[i].across(a));

                sb.sb = new StringBuilder();
                sb.shells.Add(shell);
                branches.Add(sb);
            }
            
            int shellid = 0;
            foreach (Stereobranch sb in branches)
            {
                int sum = 0;
                Stereoshell shell = sb.shells[shellid];
                foreach(AtomNode an in shell.atoms)
                {
                    sum += EmpiricalData.AtomicNumber(an.Symbol.ToLower());
                    // Marking the first-shell atoms before exploring stops any branch from
                    // entering the root atom of a sibling substituent.
                    an.Visited = true;
                }
            }
                       
            exploreBranches(branches, shellid);

            //Make the strings
            makeStrings(branches);

            List<Stereobranch> sorted = new List<Stereobranch>();
            if (sortBranches(branches, sorted) == false)
                return Chirality2.ACHIRAL;

            return Chirality2.R;
        }
    }
}
