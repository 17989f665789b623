using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Default implementation of a 360 degree Cateye target.
    /// </summary>
    public class DefaultCateye360DegreeTarget : DefaultPrismWithSizeTarget, ICateye360DegreeTarget
    {
        /// <summary>
        /// Instantiates a new target object.
        /// </summary>
        public DefaultCateye360DegreeTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, double targetSize) : base(supportedWorkingModes, initialWorkingMode, targetSize, TargetType.Cateye360Degree)
        {
        }
    }
}
