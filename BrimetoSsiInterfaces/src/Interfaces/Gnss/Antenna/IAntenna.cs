using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Describes the antenna.
    /// </summary>
    public interface IAntenna
    {
        /// <summary>
        /// Gets the type.
        /// </summary>
        AntennaType Type { get; }

        /// <summary>
        /// Gets or sets the height configuration.
        /// </summary>
        AntennaHeightConfiguration HeightConfiguration { get; set; }

        /// <summary>
        /// Lists the supported measurement methods.
        /// </summary>
        /// <returns>The supported measurement methods.</returns>
        IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods();

        /// <summary>
        /// Gets the ID.
        /// </summary>
        int ID { get; }

        /// <summary>
        /// Gets the serial number.
        /// </summary>
        string SerialNumber { get; }
    }
}
