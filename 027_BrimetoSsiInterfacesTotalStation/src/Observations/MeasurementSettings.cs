using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Ssi.Interfaces.TotalStation.Observations
{
    /// <summary>
    ///     Contains the measurement settings for an observation.
    /// </summary>
    public class MeasurementSettings
    {
        /// <summary>
        /// Defaults to an empty sequence, so the one-argument constructor leaves
        /// MeasurementParameters empty, never null.
        /// </summary>
        private readonly IEnumerable<IMeasurementParameter> measurementParameters = Enumerable.Empty<IMeasurementParameter>();
        private MeasurementType measurementType;

        /// <summary>
        ///     Constructor for MeasurementSettings.
        /// </summary>
        /// <param name="measurementType">
        ///     The <see cref="MeasurementType" />.
        /// </param>
        public MeasurementSettings(MeasurementType measurementType)
        {
            MeasurementType = measurementType;
        }

        /// <summary>
        ///     Constructor for MeasurementSettings.
        /// </summary>
        /// <param name="measurementType">
        ///     The <see cref="MeasurementType" />.
        /// </param>
        /// <param name="parameters">
        ///     The list of additional parameters.
        /// </param>
        public MeasurementSettings(MeasurementType measurementType, IEnumerable<IMeasurementParameter> parameters)
            : this(measurementType)
        {
            if (parameters == null)
            {
                // The exception names "Parameters", which differs in case from the actual argument
                // name.
                throw new ArgumentNullException("Parameters");
            }

            // Copied to an array so the sequence is enumerated only once, and later changes to the
            // caller's collection do not affect these settings.
            var measurementParametersArray = parameters.ToArray();
            // Duplicate types are rejected by comparing counts. For example, types A, A and B give
            // 2 distinct against 3 items, so this throws. An empty array passes.
            if (measurementParametersArray.Select(p => p.Type).Distinct().Count() != measurementParametersArray.Count())
            {
                throw new ArgumentException("Only one parameter per IMeasurementParameterType allowed.", "parameters");
            }
            // The stored array is exposed through an IEnumerable, so callers could cast it back to
            // an array and change it.
            this.measurementParameters = measurementParametersArray;
        }

        /// <summary>
        ///     Gets the measurement type.
        /// </summary>
        public MeasurementType MeasurementType
        {
            get { return measurementType; }
            private set { measurementType = value; }
        }

        /// <summary>
        ///     Gets the measurement parameters.
        /// </summary>
        public IEnumerable<IMeasurementParameter> MeasurementParameters
        {
            get { return measurementParameters; }
        }
    }
}
