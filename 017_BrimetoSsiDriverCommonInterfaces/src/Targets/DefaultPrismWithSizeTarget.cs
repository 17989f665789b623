using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Default implementation of a prism size target.
    /// </summary>
    public class DefaultPrismWithSizeTarget : DefaultPrismAdvancedTarget, IPrismWithSizeTarget
    {
        private double _targetSize;

        /// <summary>
        /// Instantiates a new target object.
        /// </summary>
        /// <exception cref="ArgumentException">targetSize;The size of the target must not be smaller than 0.0.</exception>
        public DefaultPrismWithSizeTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, double targetSize) : this(supportedWorkingModes, initialWorkingMode, targetSize, TargetType.PrismWithSize)
        {
        }

        internal DefaultPrismWithSizeTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, double targetSize, TargetType type) : base(supportedWorkingModes, initialWorkingMode, type)
        {
            // A size of exactly 0.0 is accepted. The check runs after the base constructor, so a
            // working-mode error is reported before a size error. NaN passes this check because
            // the comparison is false.
            if (targetSize < 0.0)
                throw new ArgumentException("The size of the target must not be smaller than 0.0.", "targetSize");

            TargetSize = targetSize;          
        }

        #region IPrismWithSizeTarget implementation

        /// <summary>
        /// Gets and sets the prism target size of the prism size target.
        /// </summary>
        public double TargetSize
        {
            get { return _targetSize; }
            // Unlike the constructor, this setter does not reject negative sizes.
            set { _targetSize = value; }
        }

        #endregion
    }
}
