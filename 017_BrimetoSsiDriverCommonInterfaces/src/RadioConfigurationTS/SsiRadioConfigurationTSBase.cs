using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS;
using Brimeto.Ssi;


namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.RadioConfigurationTS
{
    /// <summary>
    /// Default implementation of ISsiRadioConfigurationTS that provides little functionality. Use this as a basis for creating your own derived radio interface.
    /// </summary>
    public abstract class SsiRadioConfigurationTSBase : Brimeto.Ssi.Interfaces.TotalStation.RadioConfigurationTS.ISsiRadioConfigurationTS
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        protected SsiRadioConfigurationTSBase()
        {
			//Default Behaviour : No action required. Devices that don't support Radios are supposed to be no-operational.  So nothing to do here in base class.
        }

        /// <summary>
        /// Determine if the specified mode is supported by this device
        /// </summary>
        /// <param name="mode">radio mode</param>
        /// <returns></returns>
        public virtual bool IsSupported(RadioMode mode)
        {
            // Calls the abstract list on every check; with an empty list every mode is reported
            // unsupported.
            return ListSupportedRadioModes().Contains(mode);
        }

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <returns></returns>
        public abstract IEnumerable<RadioMode> ListSupportedRadioModes();

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <returns></returns>
        public abstract IRadioConfigurationTS CreateRadioConfiguration(RadioMode mode);

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="asyncCallback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback, object state)
        {
			// Runs the derived class's synchronous GetRadioConfiguration through AsyncHelper; the
			// result is read back in EndGetRadioConfiguration.
			return AsyncHelper.BeginMethod(GetRadioConfiguration, asyncCallback, state);
		}

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="asyncCallback"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback)
        {
			// A null state object is passed when the caller supplies none.
			return BeginGetRadioConfiguration(asyncCallback, null);
		}

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="asyncResult"></param>
        /// <returns></returns>
        public virtual IRadioConfigurationTS EndGetRadioConfiguration(IAsyncResult asyncResult)
        {
			// Must be given the IAsyncResult from BeginGetRadioConfiguration so the result can be
			// read back as IRadioConfigurationTS.
			return AsyncHelper.EndMethod<IRadioConfigurationTS>(asyncResult);
		}


        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <returns></returns>
        public abstract IRadioConfigurationTS GetRadioConfiguration();

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="radioConfiguration"></param>
        /// <param name="asyncCallback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationTS radioConfiguration, AsyncCallback asyncCallback, object state)
		{
			// Wraps the synchronous SetRadioConfiguration; the configuration object is handed on
			// as given, without its ranges being checked again here.
			return AsyncHelper.BeginMethod(SetRadioConfiguration, radioConfiguration, asyncCallback, state);
		}

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="radioConfiguration"></param>
        /// <param name="asyncCallback"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationTS radioConfiguration, AsyncCallback asyncCallback)
		{
			// A null state object is passed when the caller supplies none.
			return BeginSetRadioConfiguration(radioConfiguration, asyncCallback, null);
		}

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="asyncResult"></param>
        public virtual void EndSetRadioConfiguration(IAsyncResult asyncResult)
		{
			// Must be given the IAsyncResult returned by BeginSetRadioConfiguration.
			AsyncHelper.EndMethod(asyncResult);
		}

		/// <summary>
		/// Documentation placeholder
		/// </summary>
		/// <param name="radioConfiguration"></param>
		public abstract void SetRadioConfiguration(IRadioConfigurationTS radioConfiguration);

       /// <summary>
        /// Documentation placeholder
        /// </summary>
        public Brimeto.Ssi.InterfaceType InterfaceType
        {
            // Fixed for every derived driver; not virtual, so subclasses cannot report another
            // interface type.
            get { return InterfaceTypeTotalStation.RadioConfigurationTS; }
        }
    }
}
