using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Default implementation of a 360 degree prism target.
    /// </summary>
    public class DefaultPrism360DegreeTarget : DefaultPrismWithSizeTarget, IPrism360DegreeTarget
    {
        /// <summary>
        /// The caller's sequence is kept by reference, not copied. It is enumerated again on every
        /// TargetLockMode set and returned as is from ListSupportedTargetLockModes.
        /// </summary>
        private readonly IEnumerable<Prism360DegreeTargetLockMode> _supportedPrism360DegreeLockModes;
        private Prism360DegreeTargetLockMode _targetLockMode;

        /// <summary>
        /// Instantiates a new target object.
        /// </summary>
        public DefaultPrism360DegreeTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, double targetSize, IEnumerable<Prism360DegreeTargetLockMode> supportedPrism360DegreeLockModes, Prism360DegreeTargetLockMode initialTargetLockMode)
            : base(supportedWorkingModes, initialWorkingMode, targetSize, TargetType.Prism360Degree)
        {
            // Must be stored before TargetLockMode is assigned. The setter checks against this
            // list, and with a null list that check would throw.
            _supportedPrism360DegreeLockModes = supportedPrism360DegreeLockModes;

            TargetLockMode = initialTargetLockMode;
        }

        #region ISsiPrism360DegreeTarget implementation

        /// <summary>
        /// Gets and sets the target lock mode for the prism 360 target.
        /// </summary>
        /// <exception cref="System.ArgumentException">Value is not in list of supported check target ID modes. (value)</exception>    
        public Prism360DegreeTargetLockMode TargetLockMode
        {
            get { return _targetLockMode; }
            set
            {
                // An empty list rejects every mode, including the initial one, so construction
                // then throws ArgumentException.
                if (!_supportedPrism360DegreeLockModes.ToList().Contains(value))
                    throw new System.ArgumentException("Value is not in list of supported check target ID modes.", "value");

                _targetLockMode = value;
            }
        }

        /// <summary>
        /// Returns all supported target lock modes.
        /// </summary>
        /// <returns>
        /// List of enums representing the supported target lock modes.
        /// </returns>        
        public IEnumerable<Prism360DegreeTargetLockMode> ListSupportedTargetLockModes()
        {
            return _supportedPrism360DegreeLockModes;
        }

        #endregion
    }    
}
