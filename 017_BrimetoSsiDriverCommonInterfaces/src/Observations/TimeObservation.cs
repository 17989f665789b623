/*
 * Holds one time observation as a DateTime set once. The value is stored as passed, and its Kind
 * is not checked.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    public class TimeObservation : ITimeObservation
    {
        public TimeObservation(DateTime timeUtc)
        {
            TimeUtc = timeUtc;
        }

        #region Implementation of ITimeObservation

        public DateTime TimeUtc { get; private set; }

        #endregion
    }
}
