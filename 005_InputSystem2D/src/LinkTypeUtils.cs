/*
 * Maps a link type to its bond order: wedge and dash bonds count as single, and any other type
 * gives 0.
 */
using Microsoft.Ink;

namespace InputSystem2D
{
    public class LinkTypeUtils
    {
        public static int BondOrder(LinkType bond)
        {
            switch (bond)
            {
                case LinkType.SINGLE: return 1;
                case LinkType.DOUBLE: return 2;
                case LinkType.TRIPLE: return 3;
                case LinkType.WEDGE: return 1;
                case LinkType.DASH: return 1;
                default: return 0;
            }
        }


    }
}
