namespace Brimeto.Ssi.Interfaces.Gnss.Antenna
{
    /// <summary>
    ///     Height of an antenna and the method it was measured with.
    /// </summary>
    public class AntennaHeightConfiguration
    {
        private double antennaHeight;
        private MeasurementMethod measurementMethod;

        /// <summary>
        ///     Creates a new instance of the AntennaHeightConfiguration.
        /// </summary>
        /// <param name="antennaHeight">The antenna height [m].</param>
        /// <param name="measurementMethod">The method the antenna height was measured with.</param>
        public AntennaHeightConfiguration(double antennaHeight, MeasurementMethod measurementMethod)
        {
            // The fields are set directly, so an overriding setter does not run before a
            // subclass has finished its own construction.
            this.antennaHeight = antennaHeight;
            this.measurementMethod = measurementMethod;
        }

        /// <summary>
        ///     Gets or sets the antenna height [m].
        /// </summary>
        public virtual double AntennaHeight
        {
            get { return antennaHeight; }
            set { antennaHeight = value; }
        }

        /// <summary>
        ///     Gets or sets the method the antenna height was measured with.
        /// </summary>
        public virtual MeasurementMethod MeasurementMethod
        {
            get { return measurementMethod; }
            set { measurementMethod = value; }
        }
    }
}
