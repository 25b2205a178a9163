/*
 * Declares SingleElectronTransfer, a ReactionStep subtype with only an empty constructor.
 */
namespace InputSystem2D
{
    public class SingleElectronTransfer : ReactionStep
    {
        public SingleElectronTransfer()
        { }

    }
}
