using MMCore;

namespace IM3Engine
{
    /// <summary>
    /// Raised as the build progresses; complete marks the final update and replacementFor is the
    /// PermID of the molecule this one replaces, or -1 for a new result or a progress update.
    /// </summary>
    public delegate void BuilderUpdateHandler(Molecule m, bool complete, int replacementFor);
}
