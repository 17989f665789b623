using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Represents an internal antenna.
    /// </summary>
    public class AntennaInternal : IAntennaInternal
    {
        /// <summary>
        /// This field is readonly and set only by the four-argument constructor. With the other
        /// constructors it stays null, as do the height configuration and, for the one-argument
        /// constructor, the serial number.
        /// </summary>
        private readonly IEnumerable<MeasurementMethod> supportedMeasurementMethods;

        private AntennaHeightConfiguration heightConfiguration;
        private int id;
        private string serialNumber;

        /// <summary>
        /// Initializes a new instance of the <see cref="AntennaInternal"/> class.
        /// </summary>
        /// <param name="id">The unique identifier of the antenna.</param>
        public AntennaInternal(int id) {
            // ID and SerialNumber have private setters, so an internal antenna's identity is fixed
            // once constructed. Only the height configuration can change later.
            ID = id;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AntennaInternal"/> class.
        /// </summary>
        /// <param name="id">The unique identifier of the antenna.</param>
        /// <param name="serial">The serial number of the antenna.</param>
        public AntennaInternal(int id, string serial) {
            ID                = id;
            SerialNumber       = serial;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AntennaInternal"/> class.
        /// </summary>
        /// <param name="id">The unique identifier of the antenna.</param>
        /// <param name="serial">The serial number of the antenna.</param>
        /// <param name="antennaHeight">The antenna height configuration.</param>
        /// <param name="measurementMethods">The supported measurement methods.</param>
        public AntennaInternal(int id, string serial, AntennaHeightConfiguration antennaHeight,
                               IEnumerable<MeasurementMethod> measurementMethods) {
            // The method sequence is kept as given, and later changes to the caller's collection
            // show through.
            ID = id;
            SerialNumber  = serial;
            HeightConfiguration     = antennaHeight;
            supportedMeasurementMethods = measurementMethods;
        }

        /// <inheritdoc />
        public AntennaType Type { get { return AntennaType.Internal; } }

        /// <inheritdoc />
        public virtual AntennaHeightConfiguration HeightConfiguration { get { return heightConfiguration; }
                                                                        // This is the only mutable public state on the
                                                                        // class, and it is virtual so derived antennas can
                                                                        // validate or forward height changes.
                                                                        set { heightConfiguration = value; } }

        /// <inheritdoc />
        public int ID { get { return id; } private set { id = value; } }

        /// <inheritdoc />
        public string SerialNumber { get { return serialNumber; } private set { serialNumber = value; } }

        /// <inheritdoc />
        public virtual IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods() {
            // Returns null unless the four-argument constructor was used.
            return supportedMeasurementMethods;
        }
    }
}
