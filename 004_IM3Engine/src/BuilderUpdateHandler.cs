using MMCore;

namespace IM3Engine
{
    /// <summary>
    /// Raised as the build progresses; complete marks the final update and replacementFor gives the
    /// result this molecule replaces.
    /// </summary>
    public delegate void BuilderUpdateHandler(Molecule m, bool complete, int replacementFor);
}
