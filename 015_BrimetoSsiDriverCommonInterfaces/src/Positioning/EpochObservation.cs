using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Represents an observation of epochs.
    /// </summary>
    public class EpochObservation : IEpochObservation
    {
        private int _epoch;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="epoch">Current epoch.</param>
        public EpochObservation(int epoch)
        {
            // Any int is accepted, including zero and negative values.
            Epoch = epoch;
        }

        #region IEpochObservation

        #region IObservation
        /// <summary>
        /// Gets the type of observation.
        /// </summary>
        public ObservationType ObservationType
        {
            // Fixed type; not virtual, so subclasses cannot change it.
            get { return ObservationType.Epoch; }
        }
        #endregion

        #region IEpochObservation

        /// <summary>
        /// Gets the current epoch.
        /// </summary>
        public int Epoch
        {
            get { return _epoch; }
            private set { _epoch = value; }
        }

        #endregion
        #endregion
    }
}
