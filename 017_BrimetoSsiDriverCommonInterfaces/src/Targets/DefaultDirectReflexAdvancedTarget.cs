using System;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Default implementation of an advanced direct reflex target.
    /// </summary>
    public class DefaultDirectReflexAdvancedTarget : DefaultDirectReflexTarget, IDirectReflexAdvancedTarget
    {
        /// <summary>
        /// Invariant kept by the setters: MinLimit &lt;= Min &lt;= Max &lt;= MaxLimit, as long as
        /// the limits passed to the constructor have MinLimit &lt;= MaxLimit.
        /// </summary>
        private double _searchRangeMin;
        private double _searchRangeMax;
        private bool _useWeakSignal;
        private double _searchRangeMinLimit;
        private double _searchRangeMaxLimit;

        /// <summary>
        /// Instantiates a new target object.
        /// </summary>
        public DefaultDirectReflexAdvancedTarget(double searchRangeMinLimit, double searchRangeMaxLimit, double initialSearchRangeMin, double initialSearchRangeMax) : base(TargetType.DirectReflexAdvanced)
        {
            // The limits have private setters and are fixed after construction.
            DRSearchRangeMinLimit = searchRangeMinLimit;  // Must be set before search range min, because search range min performs a check against this limit.
            DRSearchRangeMaxLimit = searchRangeMaxLimit;  // Must be set before search range max, because search range max performs a check against this limit.
            DRSearchRangeMin = initialSearchRangeMin;  // Must be set after search range limit min and max, because setting search range min performs a check against search range max.
            // If the initial max is below the initial min, the max setter pulls min down to it
            // instead of throwing. For example min 5, max 3 leaves both at 3.
            DRSearchRangeMax = initialSearchRangeMax;
        }

        #region IDirectReflexAdvancedTarget implementation

        /// <summary>
        /// Gets and sets if use weak signal or strong signal for direct reflex target.
        /// </summary>
        public bool UseWeakSignal
        {
            get { return _useWeakSignal; }
            set { _useWeakSignal = value; }
        }

        /// <summary>
        /// Returns the minimum direct reflex search range in meters.
        /// </summary>
        public double DRSearchRangeMinLimit
        {
            get { return _searchRangeMinLimit; }
            private set { _searchRangeMinLimit = value; }
        }

        /// <summary>
        /// Returns the maximum direct reflex search range in meters.
        /// </summary>
        public double DRSearchRangeMaxLimit
        {
            get { return _searchRangeMaxLimit; }
            private set { _searchRangeMaxLimit = value; }
        }

        #endregion

        #region ISsiDirectReflexTarget implementation

        /// <summary>
        /// Gets and sets the minimum direct reflex search range in meters.
        /// </summary>        
        /// <exception cref="System.ArgumentOutOfRangeException">Value must not be smaller than DR search range min limit. (value)
        /// <para/>- or -<para/>
        /// Value must not be bigger than DR search range max limit. (value)</exception>
        public double DRSearchRangeMin
        {
            get { return _searchRangeMin; }
            set
            {
                if (value < DRSearchRangeMinLimit) 
                    throw new ArgumentOutOfRangeException("value", "Value must not be smaller than DR search range min limit.");
                
                if (value > DRSearchRangeMaxLimit) 
                    throw new ArgumentOutOfRangeException("value", "Value must not be bigger than DR search range max limit.");
                
                // Raising min above the current max pushes max up with it, so the pair stays
                // ordered. For example, with max 10, setting min to 20 makes max 20 as well. The
                // value has already been checked against the limits, so the max setter cannot
                // throw here.
                if (value > DRSearchRangeMax)
                {
                    DRSearchRangeMax = value;
                }

                _searchRangeMin = value;
            }
        }

        /// <summary>
        /// Returns the maximum direct reflex search range in meters.
        /// </summary>
        /// <exception cref="System.ArgumentOutOfRangeException">value</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">Value must not be bigger than DR search range max limit. (value)
        /// <para/>- or -<para/>
        /// Value must not be smaller than DR search range min limit. (value)</exception>
        public double DRSearchRangeMax
        {
            get { return _searchRangeMax; }
            set
            {
                if (value > DRSearchRangeMaxLimit) 
                    throw new ArgumentOutOfRangeException("value", "Value must not be bigger than DR search range max limit.");

                if (value < DRSearchRangeMinLimit) 
                    throw new ArgumentOutOfRangeException("value", "Value must not be smaller than DR search range min limit.");

                // Mirror of the min setter. Lowering max below min drags min down to the same
                // value.
                if (value < DRSearchRangeMin)
                {
                    DRSearchRangeMin = value;
                }

                _searchRangeMax = value;
            }
        }

        #endregion
    }
}
