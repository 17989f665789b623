using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Default implementation of a prism standard target.
    /// </summary>
    public class DefaultPrismTarget : DefaultTargetBase, IPrismTarget
    {
        /// <summary>
        /// Instantiates a new target object.
        /// </summary>
        public DefaultPrismTarget() : base(TargetType.Prism)
        {
        }

        /// <summary>
        /// For subclasses that are prisms of a different kind. The public constructor always uses
        /// TargetType.Prism.
        /// </summary>
        internal DefaultPrismTarget(TargetType type) : base(type)
        {            
        }     
    }    
}
