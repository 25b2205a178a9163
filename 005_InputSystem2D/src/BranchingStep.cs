/*
 * Declares BranchingStep, a ReactionStep subtype that adds no members of its own.
 */
namespace InputSystem2D
{
    public class BranchingStep : ReactionStep
    {

        public BranchingStep()
        { }
    }
}
