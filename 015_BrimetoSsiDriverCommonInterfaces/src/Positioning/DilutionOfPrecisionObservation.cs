using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Represents an observation of the dilution of precision.
    /// </summary>
    public class DilutionOfPrecisionObservation : IDilutionOfPrecisionObservation
    {
        private double _hdop;
        private double _vdop;
        private double _pdop;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="hdop">Horizontal dilution of position.</param>
        /// <param name="vdop">Vertical dilution of position.</param>
        /// <param name="pdop">Position dilution of position.</param>
        public DilutionOfPrecisionObservation(double hdop, double vdop, double pdop)
        {
            // Values are stored as given, with no range or consistency check between the three.
            HDOP = hdop;
            VDOP = vdop;
            PDOP = pdop;
        }

        #region IDilutionOfPrecisionObservation

        #region IObservation
        /// <summary>
        /// Gets the type of observation.
        /// </summary>
        public virtual ObservationType ObservationType
        {
            // Virtual so that a derived observation can report its own type.
            get { return ObservationType.DilutionOfPrecision; }
        }
        #endregion

        #region IDilutionOfPrecisionObservation

        /// <summary>
        /// Gets the horizontal dilution of position.
        /// </summary>
        public double HDOP
        {
            get { return _hdop; }
            // The private setter makes each value fixed after construction; a new reading needs a
            // new observation object.
            private set { _hdop = value; }
        }

        /// <summary>
        /// Gets the vertical dilution of position.
        /// </summary>
        public double VDOP
        {
            get { return _vdop; }
            private set { _vdop = value; }
        }

        /// <summary>
        /// Gets the position dilution of position.
        /// </summary>
        public double PDOP
        {
            get { return _pdop; }
            private set { _pdop = value; }
        }

        #endregion

        #endregion
    }
}
