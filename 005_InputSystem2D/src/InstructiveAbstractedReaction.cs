/*
 * A Reaction subclass that only sets its display name and keeps the base React.
 */
using Microsoft.Ink;

namespace InputSystem2D
{
    public class InstructiveAbstractedReaction : Reaction
    {
        InstructiveMechanism mechanism;
        public InstructiveAbstractedReaction(InputControl ic):base(ic) 
        {
            _name = "Instructive Abstracted Reaction";
        }
    }
}
