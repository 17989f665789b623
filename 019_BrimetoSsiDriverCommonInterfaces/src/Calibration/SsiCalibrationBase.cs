/*
 * Tracks which calibration type is active and answers lookups over a list of calibration
 * containers that each device supplies. Every query enumerates the abstract Calibrations property
 * again and matches containers on their Type. When no container matches, the lookups return null.
 * Setting ActiveCalibrationType raises ActiveCalibrationTypeChanged only when the value actually
 * differs.
 */
namespace Brimeto.Ssi.DriverCommon.Interfaces.Calibration
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Brimeto.Ssi.Interfaces;
    using Brimeto.Ssi.Interfaces.Calibration;

    /// <summary>
    /// Base class that implements <see cref="ISsiCalibration"/>.
    /// </summary>
    public abstract class SsiCalibrationBase : ISsiCalibration
    {
        /// <summary>
        /// The value starts as None, so assigning None before any other value raises no event.
        /// </summary>
        private CalibrationType activeCalibrationType = CalibrationType.None;

        /// <inheritdoc/>
        public virtual event EventHandler<CalibrationTypeEventArgs> ActiveCalibrationTypeChanged;

        /// <inheritdoc/>
        public virtual CalibrationType ActiveCalibrationType
        {
            get
            {
                return this.activeCalibrationType;
            }

            set
            {
                // Assigning the current type again is ignored. For example, setting the same type
                // twice raises the event only once.
                if (this.activeCalibrationType != value)
                {
                    this.activeCalibrationType = value;
                    // The field is updated before the event is raised, so handlers that read
                    // ActiveCalibrationType see the new value.
                    this.OnActiveCalibrationTypeChanged(this.activeCalibrationType);
                }
            }
        }

        /// <inheritdoc/>
        public virtual bool HasCalibration(CalibrationType calibrationType)
        {
            return this.Calibrations.Any(c => c.Type == calibrationType);
        }

        /// <inheritdoc/>
        public virtual CalibrationContainer GetCalibration(CalibrationType calibrationType)
        {
            return this.Calibrations.FirstOrDefault(c => c.Type == calibrationType);
        }

        /// <inheritdoc/>
        public virtual IEnumerable<CalibrationType> ListSupportedCalibrationsTypes()
        {
            // Select is deferred, so the containers are read only when the caller enumerates the
            // result. A type that appears in several containers is listed once per container.
            return this.Calibrations.Select(calibrationContainer => calibrationContainer.Type);
        }

        /// <inheritdoc/>
        public virtual TCalibrationContainer GetCalibration<TCalibrationContainer>(CalibrationType<TCalibrationContainer> calibrationType)
            where TCalibrationContainer : CalibrationContainer
        {
            // Only the first matching container is returned. If that container is not a
            // TCalibrationContainer, the cast throws InvalidCastException.
            return (TCalibrationContainer)this.Calibrations.FirstOrDefault(c => c.Type == calibrationType);
        }

        /// <inheritdoc/>
        public InterfaceType InterfaceType
        {
            get { return InterfaceType.Calibration; }
        }

        /// <summary>
        /// Handles the <see cref="ActiveCalibrationTypeChanged"/> event.
        /// </summary>
        /// <param name="activeType">The new active type.</param>
        protected virtual void OnActiveCalibrationTypeChanged(CalibrationType activeType)
        {
            // Copying the delegate to a local keeps an unsubscribe that happens between the null
            // check and the call from causing a null reference.
            var handler = this.ActiveCalibrationTypeChanged;
            if (handler == null)
            {
                return;
            }

            handler(this, new CalibrationTypeEventArgs(activeType));
        }

        /// <summary>
        /// Gets the supported <see cref="CalibrationContainer"/> list. Intended to be overridden by devices.
        /// </summary>
        protected abstract IEnumerable<CalibrationContainer> Calibrations { get; }
    }
}
