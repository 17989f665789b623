using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Default implementation of a prism target id target.
    /// </summary>
    /// <remarks>
    /// Has no generation attribute, because a prism target id may have generation 0 to 3.
    /// </remarks>
    public class DefaultPrismIdTarget : DefaultPrismAdvancedTarget, IPrismIdTarget
    {
        /// <summary>
        /// Held by reference and enumerated again on every TargetId assignment.
        /// </summary>
        private readonly IEnumerable<int> _supportedTargetIds;
        private int _targetId;

        /// <summary>
        /// Instantiates a new target object.
        /// </summary>
        public DefaultPrismIdTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, IEnumerable<int> supportedTargetIds, int initialTargetId) : this(supportedWorkingModes, initialWorkingMode, supportedTargetIds, initialTargetId, TargetType.PrismId)
        {
        }

        internal DefaultPrismIdTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, IEnumerable<int> supportedTargetIds, int initialTargetId, TargetType type) : base(supportedWorkingModes, initialWorkingMode, type)
        {
            // Store supported target ids.
            _supportedTargetIds = supportedTargetIds;

            // Specify the current target id.
            // Will check against supported target ids.
            TargetId = initialTargetId;
        }

        #region ISsiPrismIDTarget implementation

        /// <summary>
        /// Gets and sets the prism target id for the prism ID target.
        /// </summary>
        /// <exception cref="System.ArgumentException">Value is not in list of supported target id's. (value)</exception>    
        public int TargetId
        {
            get { return _targetId; }
            set
            {
                // A duplicate id in the list is harmless. An id not in the list, or any id when
                // the list is empty, throws, and construction fails with it.
                if (!_supportedTargetIds.Contains(value)) 
                    throw new System.ArgumentException("Value is not in list of supported target ID's.", "value");

                _targetId = value;
            }
        }

        /// <summary>
        /// Returns all supported target ids.
        /// </summary>
        /// <returns>
        /// List of ints representing the supported target ids. A list of valid values for the
        /// target id is retrieved by using the <see cref="IPrismIdTarget.ListSupportedTargetIds"/> method.
        /// </returns>
        public IEnumerable<int> ListSupportedTargetIds()
        {
            return _supportedTargetIds;
        }

        #endregion
    }    
}
