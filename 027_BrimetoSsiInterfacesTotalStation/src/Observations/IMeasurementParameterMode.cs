using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    /// Measurement parameter for the measurement mode.
    /// </summary>
    public interface IMeasurementParameterMode : IMeasurementParameter
    {
        /// <summary>
        /// Lists the supported measurement modes.
        /// </summary>
        /// <returns>The supported modes.</returns>
        IEnumerable<MeasurementMode> ListSupportedMeasurementModes();

        /// <summary>
        /// Gets or sets the measurement mode.
        /// </summary>
        MeasurementMode Mode { get; set; }
    }
}
