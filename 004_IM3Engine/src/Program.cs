using System;
using System.Collections.Generic;
using MMCore;


namespace IM3Engine
{
    /// <summary>
    /// The IM3Utils class features methods that take Molecules and modify their inner geometry by applying transformations.
    /// </summary>
    public class IM3Utils
    {

        //MAIN UTILS
        #region IM3Utils

        public static void SetDihedralAngle(Molecule m, Atom fl, Atom fc, Atom bc, Atom bl, double targetAngle)
        {
            //calculate initial dihedral angle
            double da = Basics.MoreMath.DihedralAngle(fl.Location, fc.Location, bc.Location, bl.Location);
            //find target angle
            double ta = targetAngle - da;

            //detect all siblings
            List<Atom> siblings = IM3Utils.DetectSiblings(fc, bc, m, new List<Atom>());

            //foreach sibling rotate it the calculated target angle

            Basics.Whxf r = Basics.Whxf.Rotation(fc.Location - bc.Location, ta);
            foreach (Atom a in siblings)
            {
                // Shifting by bc puts the rotation axis through bc. fc lies on that axis, so it
                // stays in place.
                Basics.Wvec v = new Basics.Wvec(a.Location);
                v -= bc.Location;
                // r turns by the difference between target and current angle, not by the target
                // itself.
                v = r * v;
                v += bc.Location;
                a.Location = v;
            }
        }


        /// <summary>
        /// Depth-first walk from front that never steps directly back across the front-back bond,
        /// so it collects front and everything reachable on its side. The shared list doubles as
        /// the visited set, so cycles end.
        /// </summary>
        private static List<Atom> DetectSiblings(Atom front, Atom back, Molecule m, List<Atom> alreadyDetected)
        {
            //stopping condition
            bool r = !alreadyDetected.Contains(front);
            if (r == false)
            {
                return alreadyDetected;
            }

            // Marking before recursing stops a ring from revisiting this atom.
            alreadyDetected.Add(front);

            //for each neighbor
            foreach (Atom a in m.MoleculeGraph.Neighbors(front))
            {
                r = (a != back);

                if (r)
                {
                    DetectSiblings(a, front, m, alreadyDetected);
                }
            }
            return alreadyDetected;
        }
        #endregion
    }
}
