/*
 * Maps EnvironmentType values to short display labels, and defines a base functional-group record
 * that stores an environment together with that label. Alcohol, Ketone, Aldehyde and
 * CarboxylicAcid only pass their environment to the base constructor.
 */
using System;

namespace InputSystem2D
{

    public class EnvironmentTypeUtils
    {
        /// <summary>
        /// Returns a compact label such as "2°", "benzyl" or "Me" for the given environment.
        /// </summary>
        public static string envName(EnvironmentType et)
        {
            switch (et)
            {
                case EnvironmentType.PRIMARY:
                    return "1°";
                case EnvironmentType.SECONDARY:
                    return "2°";
                case EnvironmentType.TERTIARY:
                    return "3°";
                case EnvironmentType.BENZYLLIC:
                    return "benzyl";
                case EnvironmentType.ARYL:
                    return "aryl";
                case EnvironmentType.ALLYLIC:
                    return "allyl";
                case EnvironmentType.VINYLLIC:
                    return "vinyl";
                case EnvironmentType.METHYL:
                    return "Me";
                // Any environment value without its own case gets the neutral label " - ".
                default:
                    return " - ";
            }
        }
    }

    public class FunctionalGroup
    {
        protected string _name;
        protected EnvironmentType _environment;
        public EnvironmentType Environment { get{ return _environment; } }


        public FunctionalGroup(EnvironmentType et)
        {
            
            _environment = et;
            // The label is derived once from the environment at construction and is not recomputed
            // afterwards.
            _name = EnvironmentTypeUtils.envName(et);
        }
    }

    public class Alcohol : FunctionalGroup
    {
        public Alcohol(EnvironmentType et)
            : base(et)
        { 
        
        }
    }

    public class Ketone : FunctionalGroup
    {
        public Ketone(EnvironmentType et)
            : base(et)
        {

        }
    }

    public class Aldehyde : FunctionalGroup
    {
        public Aldehyde(EnvironmentType et)
            : base(et)
        {

        }
    }

    public class CarboxylicAcid : FunctionalGroup
    {
        public CarboxylicAcid(EnvironmentType et)
            : base(et)
        {

        }
    }
}
