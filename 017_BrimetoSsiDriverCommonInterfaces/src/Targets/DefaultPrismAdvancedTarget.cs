using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Default implementation of a prism standard target.
    /// </summary>
    public class DefaultPrismAdvancedTarget : DefaultPrismTarget, IPrismAdvancedTarget
    {
        /// <summary>
        /// Held by reference, not copied. Later changes to the caller's sequence change what is
        /// accepted.
        /// </summary>
        private readonly IEnumerable<WorkingMode> _supportedWorkingModes;
        private WorkingMode _workingMode;
        private TargetState _state;

        /// <summary>
        /// Instantiates a new target object.
        /// </summary>
        public DefaultPrismAdvancedTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode) : this(supportedWorkingModes, initialWorkingMode, TargetType.PrismAdvanced)
        {
        }

        internal DefaultPrismAdvancedTarget(IEnumerable<WorkingMode> supportedWorkingModes, WorkingMode initialWorkingMode, TargetType type) : base(type)
        {
            // Every advanced prism starts in Stage1. Only SetState changes it afterwards.
            State = TargetState.Stage1;                        

            // Store supported working modes.
            _supportedWorkingModes = supportedWorkingModes;

            // Specify the current working mode.
            // Will check against supported working modes.
            WorkingMode = initialWorkingMode;
        }

        #region ISsiPrismAdvancedTarget implementation

        /// <summary>
        /// Gets and sets the current working mode for the standard prism target.
        /// </summary>
        /// <exception cref="System.ArgumentException">Value is not in list of supported working modes. (value)</exception>    
        public WorkingMode WorkingMode
        {
            get { return _workingMode; }
            set
            {
                // An empty supported list rejects every value, so construction with it always
                // throws.
                if (!_supportedWorkingModes.Contains(value))
                    throw new System.ArgumentException("Value is not in list of supported working modes.", "value");

                _workingMode = value;
            }
        }

        /// <summary>
        /// Gets a value indicating the current target.
        /// </summary>
        public TargetState State
        {
            get { return _state; }
            private set { _state = value; }
        }

        /// <summary>
        /// Returns all supported working modes.
        /// </summary>
        /// <returns>
        /// List of enums representing the supported working modes.
        /// </returns>        
        public IEnumerable<WorkingMode> ListSupportedWorkingModes()
        {
            return _supportedWorkingModes;
        }

        /// <summary>
        /// Activates one of the three prism lengths.
        /// </summary>
        public virtual void SetState(TargetState state)
        {
            State = state;
        }

        /// <summary>
        /// Checks if specified working mode is supported.
        /// </summary>
        public bool IsSupported(WorkingMode workingMode)
        {
            return this.ListSupportedWorkingModes().Contains(workingMode);
        }

        #endregion
    }
}
