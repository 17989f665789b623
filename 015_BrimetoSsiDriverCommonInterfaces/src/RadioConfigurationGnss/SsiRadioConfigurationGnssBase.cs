using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Brimeto.Ssi;
using Brimeto.Ssi.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Base class for creating native interfaces for the configuration of the radio of a GNSS receiver.
    /// </summary>
    public abstract class SsiRadioConfigurationGnssBase : ISsiRadioConfigurationGnss
    {
        #region ISsiRadioConfigurationGnss

        /// <summary>
        /// Lists the available radio configurations supported by the device.
        /// </summary>
        /// <returns>The lsit of supported radio modes.</returns>
        [SuppressMessage("Microsoft.Design", "CA1006:DoNotNestGenericTypesInMemberSignatures", Justification = "This is a workaround for collection results until custom marshalling is available")]
        public abstract System.Collections.Generic.IEnumerable<RadioProtocolType> ListSupportedRadioModes();

        /// <summary>
        /// Create a radio configuration for a specified radio mode.
        /// </summary>
        /// <param name="mode">The radio mode.</param>
        /// <returns>An object describing the radio configuration.</returns>
        public abstract IRadioConfigurationGnss CreateRadioConfiguration(RadioProtocolType mode);

        /// <summary>
        /// Gets the current radio configuration.
        /// </summary>
        /// <remarks>Upon success, one of the radio protocol specific sub interfaces is supported.</remarks>
        /// <returns>An object describing the radio configuration.</returns>
        public abstract IRadioConfigurationGnss GetRadioConfiguration();

        /// <summary>
        /// Sets the radio configuration.
        /// </summary>
        /// <param name="radioConfiguration">An object describing the radio configuration.</param>
        public abstract void SetRadioConfiguration(IRadioConfigurationGnss radioConfiguration);

        #endregion

        #region ISsiInterface

        /// <summary>
        /// The type of this interface.
        /// </summary>
        /// <seealso cref="Brimeto.Ssi.ISsiInterface.InterfaceType"/>
        public InterfaceType InterfaceType
        {
            // Not virtual; every derived driver reports the same interface type.
            get { return Ssi.Interfaces.Gnss.InterfaceTypeGnss.RadioConfigurationGnss; }
        }

        /// <inheritdoc />
        public virtual bool IsSupported(RadioProtocolType mode)
        {
            // Calls ListSupportedRadioModes on every check, so an expensive implementation is
            // queried each time; override when the list is costly to build.
            return ListSupportedRadioModes().Contains(mode);
        }
        #endregion

        #region Methods

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback, object state)
        {
            // Wraps the abstract GetRadioConfiguration, so an implementation gets async support
            // without further code; results and exceptions come back through
            // EndGetRadioConfiguration.
            return AsyncHelper.BeginMethod(GetRadioConfiguration, asyncCallback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback)
        {
            // State defaults to null.
            return BeginGetRadioConfiguration(asyncCallback, null);
        }

        /// <inheritdoc />
        public virtual IRadioConfigurationGnss EndGetRadioConfiguration(IAsyncResult asyncResult)
        {
            // The returned object is the one produced by GetRadioConfiguration; cast it to the
            // protocol-specific interface matching its Type.
            return AsyncHelper.EndMethod<IRadioConfigurationGnss>(asyncResult);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationGnss radioConfiguration, AsyncCallback asyncCallback, object state)
        {
            // The configuration object is passed through to SetRadioConfiguration unchanged and
            // runs later, so changing it before EndSetRadioConfiguration may affect what is
            // written.
            return AsyncHelper.BeginMethod(SetRadioConfiguration, radioConfiguration, asyncCallback, state);
        }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationGnss radioConfiguration, AsyncCallback asyncCallback)
        {
            // State defaults to null.
            return BeginSetRadioConfiguration(radioConfiguration, asyncCallback, null);
        }

        /// <inheritdoc />
        public virtual void EndSetRadioConfiguration(IAsyncResult asyncResult)
        {
            // Rethrows any failure from SetRadioConfiguration; call it once per
            // BeginSetRadioConfiguration.
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion
    }
}
