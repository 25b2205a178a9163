using System.Collections.Generic;

namespace InputSystem2D {
    public class Reactor {

        // Takes in a reactive center, returns a list of possible reactions this center can be part of
        public static List<Reaction> getReactions(ReactiveCenter rc, InputControl ic) {
            // Returns an empty list, never null, when the center offers no reaction.
            List<Reaction> list = new List<Reaction>();

            // If this is an alcohol, there might be an oxidation
            if (rc.FunctionalGroup is Alcohol) {

                // Corey's
                CoreysReaction cr = new CoreysReaction(ic);
                // Both oxidations take the same molecule as their only reactant.
                cr.addReactant(rc.Molecule);
                list.Add(cr);

                // Jones's
                JonesReaction jr = new JonesReaction(ic);
                jr.addReactant(rc.Molecule);
                list.Add(jr);
            }
            return list;
        }
    }
}
