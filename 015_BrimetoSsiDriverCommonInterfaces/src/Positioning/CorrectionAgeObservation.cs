using System;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Represents an observation of the age of the correction.
    /// </summary>
    public class CorrectionAgeObservation : ICorrectionAgeObservation
    {
        private TimeSpan _age;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="age">Current age of the differential corrections.</param>
        public CorrectionAgeObservation(TimeSpan age)
        {
            // Age is taken as given; zero and negative TimeSpans are not rejected.
            Age = age;
        }

        #region ICorrectionAgeObservation

        /// <summary>
        /// Gets the current age of the differential corrections.
        /// </summary>
        public TimeSpan Age
        {
            get { return _age; }
            private set { _age = value; }
        }

        /// <summary>
        /// Gets the type of observation.
        /// </summary>
        public ObservationType ObservationType
        {
            // Not virtual, unlike the coordinate and dilution observations, so a subclass cannot
            // change the reported type.
            get { return ObservationType.CorrectionAge; }
        }

        #endregion
    }
}
