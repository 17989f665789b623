/*
 * Describes a measurement-speed parameter that reports itself as the Mode parameter type and
 * accepts only Fast or Normal. The Mode setter checks each assigned value against
 * ListSupportedMeasurementModes and throws ArgumentException for anything else, so the list and
 * the setter must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations
{
    public class MeasurementParameterSpeed : IMeasurementParameterMode
    {
        /// <summary>
        /// Backing field for Mode; until Mode is first set it holds the enum's default value, which
        /// never passes through the setter's check.
        /// </summary>
        private MeasurementMode _mode;

        #region Implementation of IMeasurementParameter

        /// <summary>
        /// Gets the type of measurement parameter.
        /// </summary>
        public MeasurementParameterType Type { get { return MeasurementParameterType.Mode; } }

        /// <summary>
        /// An iterator, so each call builds a fresh sequence that Mode's setter enumerates on every
        /// assignment.
        /// </summary>
        public IEnumerable<MeasurementMode> ListSupportedMeasurementModes()
        {
            yield return MeasurementMode.Fast;
            yield return MeasurementMode.Normal;
        }
        #endregion

        #region Implementation of IMeasurementParameterMode

        /// <summary>
        /// Gets or sets the measurement speed.
        /// </summary>
        public virtual MeasurementMode Mode
        {
            get { return _mode; }
            set
            {
                // Assigning Fast or Normal passes; any other MeasurementMode value throws before
                // _mode is written, so the old mode is kept.
                if (ListSupportedMeasurementModes().Contains(value) == false)
                {
                    throw new ArgumentException("Speed is not supported.", "value");
                }
                _mode = value;
            }
        }
        #endregion
    }
}
