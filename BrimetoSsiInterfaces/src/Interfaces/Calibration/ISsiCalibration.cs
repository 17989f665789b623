using System;
using System.Collections.Generic;

namespace Brimeto.Ssi.Interfaces.Calibration
{
    /// <summary>
    /// Methods to list and run the calibrations of a sensor.
    /// </summary>
    public interface ISsiCalibration : ISsiInterface
    {
        /// <summary>
        /// Occurs when the active calibration type changes.
        /// </summary>
        event EventHandler<CalibrationTypeEventArgs> ActiveCalibrationTypeChanged;

        /// <summary>
        /// Gets the type of the calibration that is active, <see cref="CalibrationType.None"/> when none.
        /// </summary>
        CalibrationType ActiveCalibrationType { get; }

        /// <summary>
        /// Checks whether the sensor has a calibration of the given type.
        /// </summary>
        /// <param name="calibrationType">The calibration type.</param>
        /// <returns>True when the calibration is supported.</returns>
        bool HasCalibration(CalibrationType calibrationType);

        /// <summary>
        /// Gets the calibration of the given type.
        /// </summary>
        /// <param name="calibrationType">The calibration type.</param>
        /// <returns>The calibration, or null if there is none.</returns>
        CalibrationContainer GetCalibration(CalibrationType calibrationType);

        /// <summary>
        /// Lists the calibration types the sensor supports.
        /// </summary>
        /// <returns>The supported calibration types.</returns>
        IEnumerable<CalibrationType> ListSupportedCalibrationsTypes();

        /// <summary>
        /// Gets the calibration of the given typed calibration type.
        /// </summary>
        /// <typeparam name="TCalibrationContainer">Type of the calibration.</typeparam>
        /// <param name="calibrationType">The calibration type.</param>
        /// <returns>The calibration, or null if there is none.</returns>
        TCalibrationContainer GetCalibration<TCalibrationContainer>(CalibrationType<TCalibrationContainer> calibrationType)
            where TCalibrationContainer : CalibrationContainer;
    }
}
