/*
 * Intermediate base for CoreysReaction that adds no members to Reaction.
 */
using Microsoft.Ink;

namespace InputSystem2D
{
    public class OxidationReaction : Reaction
    {
        public OxidationReaction(InputControl ic)
            : base(ic)
        {
        }
    }
}
