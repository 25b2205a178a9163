/*
 * Maps an element symbol to its English name by exact, case-sensitive comparison against eleven
 * symbols, returning "Unknown" for anything else.
 */
using System;

namespace InputSystem2D
{
    class SymbolNameConverter
    {

        /// <summary>
        /// Equals compares whole strings, so "Br" does not match the "B" test, and "br" or "BR"
        /// fall through to "Unknown". A null symbol throws NullReferenceException because Equals is
        /// called on it, and an empty string returns "Unknown".
        /// </summary>
        public static string symbolToName(string symbol)
        {
            if (symbol.Equals("C"))
            {
                return "Carbon";
            }
            else if (symbol.Equals("H"))
            {
                return "Hydrogen";
            }
            else if (symbol.Equals("F"))
            {
                return "Flourine";
            }
            else if (symbol.Equals("S"))
            {
                return "Sulfur";
            }
            else if (symbol.Equals("P"))
            {
                return "Phosphorus";
            }
            else if (symbol.Equals("I"))
            {
                return "Iodine";
            }
            else if (symbol.Equals("O"))
            {
                return "Oxygen";
            }
            else if (symbol.Equals("N"))
            {
                return "Nitrogen";
            }
            else if (symbol.Equals("B"))
            {
                return "Boron";
            }
            else if (symbol.Equals("Br"))
            {
                return "Bromine";
            }
            else if (symbol.Equals("Cl"))
            {
                return "Chlorine";
            }
            else
            {
                return "Unknown";
            }
        }
    }
}
