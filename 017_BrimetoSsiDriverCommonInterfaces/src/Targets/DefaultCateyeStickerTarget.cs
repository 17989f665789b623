using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Default implementation of a Cateye target.
    /// </summary>
    public class DefaultCateyeStickerTarget : DefaultPrismWithSizeTarget, ICateyeStickerTarget
    {
        /// <summary>
        /// Instantiates a new target object.
        /// </summary>
        public DefaultCateyeStickerTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, double targetSize) : base(supportedWorkingModes, initialWorkingMode, targetSize, TargetType.CateyeSticker)
        {
        }
    }
}
