/*
 * Provides static lookup tables of element data keyed by chemical symbol, matched without regard
 * to case: atomic number, period, valence electron count, electronegativity and an octet status
 * code. AtomicNumber is the base table. Period derives the row from it, and OctetStatus derives
 * its code from Period plus a special case for boron and aluminium. Each lookup throws a plain
 * Exception for a symbol it does not list. The special symbol "multinode" is accepted by
 * AtomicNumber, Period, OctetStatus and the valence lookup, but not by Electronegativity.
 */
using System;

namespace InputSystem2D
{
    public static class EmpiricalData
    {
        //given the symbol of the element, get the octet status
        //2 - full, 6 - augmented, 8 - expanded
        public static int OctetStatus(string symbol)
        {
            // Period is computed before the boron and aluminium test, so an unlisted symbol throws
            // from AtomicNumber before any status is chosen.
            int g = Period(symbol);
                     // Boron and aluminium return 6 before the period test; period 1 (hydrogen and
                     // multinode) gives 2, and other periods give 8. Example: "Cl" has atomic
                     // number 17 and period 3, so it returns 8.
                     if (symbol.ToLower().Equals("b") || symbol.ToLower().Equals("al"))
                     return 6;
                     else if (g == 1)
                     return 2;
                     else if (g < 9) 
                     return 8;
                     else throw new Exception("Error: no octet status information availible for: " + symbol);
            }

        //return the period/row of the element in the perodic table
        public static int Period(string symbol)
        {
            // Row limits are the atomic numbers 2, 10, 18, 36, 54, 86 and 109; example: Se is 34,
            // which falls in 19 to 36, so it returns period 4.
            int a = AtomicNumber(symbol);
                     // Each range is upper-inclusive and lower-exclusive; the 3333 that
                     // AtomicNumber gives multinode is mapped to period 1.
                     if (a > 0 && a <= 2)
                     return 1;
                     else if (a <= 10 && a > 2)
                     return 2;
                     else if (a <= 18 && a > 10)
                     return 3;
                     else if (a <= 36 && a > 18)
                     return 4;
                     else if (a <= 54 && a > 36)
                     return 5;
                     else if (a <= 86 && a > 54)
                     return 6;
                     else if (a <= 109 && a > 86)
                     return 7;
                     else if (a == 3333)
                     return 1;
                     else throw new Exception("Error: no information about the period is avalible for: " + symbol);
                     }

        //return the number of valence electrons for an atom with a certain symbol
        public static int ValenceShellElectronConfiguration(string symbol)
        {
            // Symbols are grouped by main-group column and return 1 through 7 electrons; example:
            // "N" and "P" both return 5, and "Se" returns 6 like "O" and "S".
            if (symbol.ToLower().Equals("h")
                || symbol.ToLower().Equals("li")
                || symbol.ToLower().Equals("na")
                || symbol.ToLower().Equals("k"))
            {
                return 1;
            }
            else if (symbol.ToLower().Equals("be")
                || symbol.ToLower().Equals("mg"))
            {
                return 2;
            }
            else if (symbol.ToLower().Equals("b")
                || symbol.ToLower().Equals("al"))
            {
                return 3;
            }
            else if (symbol.ToLower().Equals("c")
                || symbol.ToLower().Equals("si"))
            {
                return 4;
            }
            else if (symbol.ToLower().Equals("n")
                 || symbol.ToLower().Equals("p"))
            {
                return 5;
            }
            else if (symbol.ToLower().Equals("o")
                 || symbol.ToLower().Equals("s")
                   || symbol.ToLower().Equals("se"))
            {
                return 6;
            }
            else if (symbol.ToLower().Equals("f")
                  || symbol.ToLower().Equals("cl")
                  || symbol.ToLower().Equals("br")
                  || symbol.ToLower().Equals("i"))
            {
                return 7;
            }
            else if (symbol.ToLower().Equals("multinode"))
            {
                // Multinode is given 7 valence electrons, the same count as the halogens above.
                return 7;
            }
            else throw new Exception("No Valence Information Availible: " + symbol);

        }

        //return the electronegativity of the symbol for an atom
        public static double Electronegativity(string symbol)
        {
            // Each listed symbol has one fixed value; example: "C" gives 2.5 and "O" gives 3.5.
            // Any symbol not listed, including multinode, throws.
            if (symbol.ToLower().Equals("h"))
            {
                return 2.2;
            }
            else if (symbol.ToLower().Equals("li"))
            {
                return 1;
            }
            else if (symbol.ToLower().Equals("be"))
            {
                return 1.5;
            }
            else if (symbol.ToLower().Equals("b"))
            {
                return 2;
            }
            else if (symbol.ToLower().Equals("c"))
            {
                return 2.5;
            }
            else if (symbol.ToLower().Equals("n"))
            {
                return 3.1;
            }
            else if (symbol.ToLower().Equals("o"))
            {
                return 3.5;
            }
            else if (symbol.ToLower().Equals("f"))
            {
                return 4.1;
            }
            else if (symbol.ToLower().Equals("na"))
            {
                return .9;
            }
            else if (symbol.ToLower().Equals("mg"))
            {
                return 1.2;
            }
            else if (symbol.ToLower().Equals("al"))
            {
                return 1.5;
            }
            else if (symbol.ToLower().Equals("si"))
            {
                return 1.7;
            }
            else if (symbol.ToLower().Equals("p"))
            {
                return 2.1;
            }
            else if (symbol.ToLower().Equals("s"))
            {
                return 2.5;
            }
            else if (symbol.ToLower().Equals("cl"))
            {
                return 2.8;
            }
            else if (symbol.ToLower().Equals("k"))
            {
                return .8;
            }
            else if (symbol.ToLower().Equals("se"))
            {
                return 2.4;
            }
            else if (symbol.ToLower().Equals("br"))
            {
                return 2.7;
            }
            else if (symbol.ToLower().Equals("i"))
            {
                // Iodine returns 2.2, the same value as hydrogen.
                return 2.2;
            }
            else throw new Exception("No Electronegativity Information Availible: " + symbol);

        }

        //returns the atomic number for a given symbol of an atom
        public static int AtomicNumber(string symbol)
        {
            // Only the listed symbols are known, so numbers such as 2, 10 or 18 are never
            // returned, and Period's higher ranges are reached only by Se, Br and I.
            if (symbol.ToLower().Equals("h"))
            {
                return 1;
            }
            else if (symbol.ToLower().Equals("li"))
            {
                return 3;
            }
            else if (symbol.ToLower().Equals("be"))
            {
                return 4;
            }
            else if (symbol.ToLower().Equals("b"))
            {
                return 5;
            }
            else if (symbol.ToLower().Equals("c"))
            {
                return 6;
            }
            else if (symbol.ToLower().Equals("n"))
            {
                return 7;
            }
            else if (symbol.ToLower().Equals("o"))
            {
                return 8;
            }
            else if (symbol.ToLower().Equals("f"))
            {
                return 9;
            }
            else if (symbol.ToLower().Equals("na"))
            {
                return 11;
            }
            else if (symbol.ToLower().Equals("mg"))
            {
                return 12;
            }
            else if (symbol.ToLower().Equals("al"))
            {
                return 13;
            }
            else if (symbol.ToLower().Equals("si"))
            {
                return 14;
            }
            else if (symbol.ToLower().Equals("p"))
            {
                return 15;
            }
            else if (symbol.ToLower().Equals("s"))
            {
                return 16;
            }
            else if (symbol.ToLower().Equals("cl"))
            {
                return 17;
            }
            else if (symbol.ToLower().Equals("k"))
            {
                return 19;
            }
            else if (symbol.ToLower().Equals("se"))
            {
                return 34;
            }
            else if (symbol.ToLower().Equals("br"))
            {
                return 35;
            }
            else if (symbol.ToLower().Equals("i"))
            {
                return 53;
            }
            else if (symbol.ToLower().Equals("multinode"))
            {
                // Multinode gets 3333, a value outside the real element ranges; Period checks for
                // it separately.
                return 3333;
            }
            else throw new Exception("No Electronegativity Information Availible: " + symbol);
        }
    }
   

}
