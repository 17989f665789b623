using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Default implementation of a direct reflex target.
    /// </summary>
    public class DefaultDirectReflexTarget : DefaultTargetBase, IDirectReflexTarget
    {
        private bool _useLaserPointer;
        private bool _isLaserSupported;

        /// <summary>
        /// Instantiates a new target object.
        /// </summary>
        public DefaultDirectReflexTarget() : this(TargetType.DirectReflex)
        {
        }

        /// <summary>
        /// Derived laser targets reach this constructor, which always reports laser support as
        /// true.
        /// </summary>
        internal DefaultDirectReflexTarget(TargetType type) : this(type, true)
        {
        }

        /// <summary>
        /// Instantiates a new target object.
        /// </summary>
        public DefaultDirectReflexTarget(bool isLaserSupported) : this(TargetType.DirectReflex, isLaserSupported)
        {
        }

        internal DefaultDirectReflexTarget(TargetType type, bool isLaserSupported) : base(type)
        {
            IsLaserSupported = isLaserSupported;
        }

        #region ISsiDirectReflexTarget implementation

        /// <summary>
        /// Gets and sets a value indicating whether or not to use laser pointer.
        /// </summary>
        public bool UseLaserPointer
        {
            get { return _useLaserPointer; }
            set { _useLaserPointer = value; }
        }

        /// <summary>
        /// Returns a value indicating whether or not the direct reflex target supports the use of a laser pointer.
        /// </summary>
        public bool IsLaserSupported
        {
            get { return _isLaserSupported; }
            // Settable after construction. Nothing here ties UseLaserPointer to it, so pointer use
            // can be switched on while support is false.
            set { _isLaserSupported = value; }
        }

        #endregion
    }
}
