using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Represents an external antenna.
    /// </summary>
    public class AntennaExternal : IAntennaExternal
    {
        /// <summary>
        /// These fields stay null until they are set. The parameterless and two-argument
        /// constructors leave the method list null, so ListSupportedMeasurementMethods can return
        /// null.
        /// </summary>
        private IEnumerable<MeasurementMethod> supportedMeasurementMethods;
        private AntennaHeightConfiguration heightConfiguration;
        private int id;
        private string serialNumber;


        /// <summary>
        /// Initializes a new instance of the <see cref="AntennaExternal"/> class.
        /// </summary>
        public AntennaExternal() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="AntennaExternal"/> class.
        /// </summary>
        /// <param name="id">The unique identifier of the antenna.</param>
        /// <param name="antennaHeight">The antenna height configuration.</param>
        public AntennaExternal(int id, AntennaHeightConfiguration antennaHeight) {
            // Assigned through the virtual properties, so an override in a derived class runs
            // during construction, before the derived constructor body.
            ID                 = id;
            HeightConfiguration = antennaHeight;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AntennaExternal"/> class.
        /// </summary>
        /// <param name="id">The unique identifier of the antenna.</param>
        /// <param name="serial">The serial number of the antenna.</param>
        /// <param name="antennaHeight">The antenna height configuration.</param>
        /// <param name="measurementMethods">The supported measurement methods.</param>
        public AntennaExternal(int id, string serial, AntennaHeightConfiguration antennaHeight, IEnumerable<MeasurementMethod> measurementMethods) {
            // The method sequence is stored by reference without a copy, and a lazy sequence will
            // be re-evaluated each time it is enumerated.
            ID                        = id;
            SerialNumber               = serial;
            HeightConfiguration        = antennaHeight;
            supportedMeasurementMethods = measurementMethods;
        }

        /// <inheritdoc />
        public AntennaType Type { get { return AntennaType.External; } }

        /// <inheritdoc />
        public virtual AntennaHeightConfiguration HeightConfiguration { get { return heightConfiguration; } set { heightConfiguration = value; } }

        /// <inheritdoc />
        public virtual IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods() { return supportedMeasurementMethods; }

        /// <inheritdoc />
        public virtual int ID { get { return id; } set { id = value; } }

        /// <inheritdoc />
        public virtual string SerialNumber { get { return serialNumber; } set { serialNumber = value; } }
    }
}
