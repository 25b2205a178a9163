/*
 * Unconstrained molecule optimizer whose objective F and gradient G come from IMForceField, or
 * from the plain ForceField when IM3Off is set. Both call updateMolecule before evaluating, so the
 * energy is taken on the current step's coordinates.
 */
using MMCore;
using Basics;

namespace IM3Engine
{
    class IMOptimizer : UncMoleculeOptimizer
    {
        protected bool im3Off = false;

        public bool IM3Off 
        { 
            get{ return im3Off;} 
            set { im3Off = value; } 
        }

        public IMOptimizer(UnconstrainedOptimizer.LineSearchMethod lsmethod, Molecule m)
            : base(lsmethod,m,null)
        {

        }

        public override void F()
        {
            updateMolecule();
            if (IM3Off)
                f = ForceField.Instance.CalculateEnergy(m);
            else
                f = IMForceField.Instance.CalculateEnergy(m);
        }

        /// <summary>
        /// Fills the gradient array g in place through the ref overload; f is left untouched here.
        /// </summary>
        public override void G()
        {
            updateMolecule();
            if (IM3Off)
                ForceField.Instance.CalculateEnergy(m, ref g);
            else
                IMForceField.Instance.CalculateEnergy(m, ref g);
        }
    }
}
