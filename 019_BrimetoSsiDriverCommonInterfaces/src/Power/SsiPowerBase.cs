using System;
using System.Collections.Generic;
using System.Threading;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.Interfaces.Power;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Power
{
	/// <summary>
	/// Base class of power driver implementations.
	/// </summary>
	public abstract class SsiPowerBase : ISsiPower
	{
        /// <summary>
        /// Gets a list of available power sources.
        /// </summary>
        /// <typeparam name="TPowerSource">
        /// Type of the <see cref="IPowerSource" /> to get. Supported
        /// types: <see cref="IExternalPower" />, <see cref="IInternalBattery" />, <see cref="IGnssBaseBattery" /> and
        /// <see cref="IRadioBattery" />.
        /// </typeparam>
        /// <returns>
        /// The <see cref="IPowerSource" />s that are currently available.
        /// </returns>
        public abstract IEnumerable<TPowerSource> GetPowerSources<TPowerSource>() where TPowerSource : class, IPowerSource;

        /// <summary>
        /// Written only by the CompareExchange loops below, so the delegate list is replaced whole
        /// and never mutated in place.
        /// </summary>
        private EventHandler<PowerSourceEventArgs> _currentPowerSourceChanged;
		/// <summary>
		/// Occurs when the current power source has changed.
		/// </summary>
		public virtual event EventHandler<PowerSourceEventArgs> CurrentPowerSourceChanged
		{
			add
			{
				EventHandler<PowerSourceEventArgs> handler;
				EventHandler<PowerSourceEventArgs> original = _currentPowerSourceChanged;
				do
				{
					handler = original;
					EventHandler<PowerSourceEventArgs> newHandler = (EventHandler<PowerSourceEventArgs>) Delegate.Combine(handler, value);
					// Lock-free add: a new combined delegate is swapped in only if the field still
					// holds the snapshot; if another thread changed it in between, retry with the
					// newer value, so concurrent subscribers are never lost.
					original = Interlocked.CompareExchange(ref _currentPowerSourceChanged, newHandler, handler);
				} while (original != handler);
			}
			remove
			{
				EventHandler<PowerSourceEventArgs> handler;
				EventHandler<PowerSourceEventArgs> original = _currentPowerSourceChanged;
				do
				{
					handler = original;
					EventHandler<PowerSourceEventArgs> newHandler = (EventHandler<PowerSourceEventArgs>) Delegate.Remove(handler, value);
					// Same compare-and-retry as add; Delegate.Remove leaves the list unchanged
					// when the handler is not subscribed, so removing twice is harmless.
					original = Interlocked.CompareExchange(ref _currentPowerSourceChanged, newHandler, handler);
				} while (original != handler);
			}
		}

        /// <summary>
        /// Gets the current power source. 
        /// </summary>
        public virtual IPowerSource CurrentPowerSource { get; protected set; }

        /// <summary>
		/// Begins an asynchronous operation to get the power sources available.
		/// </summary>
		/// <typeparam name="TPowerSource">
		/// Type of the <see cref="IPowerSource"/> to get. Supported
		/// types: <see cref="IExternalPower"/>, <see cref="IInternalBattery"/>, <see cref="IGnssBaseBattery"/> and
		/// <see cref="IRadioBattery"/>.
		/// </typeparam>
		/// <param name="callback">
		/// The <see cref="AsyncCallback"/> delegate that is executed when <see cref="GetPowerSources{TPowerSource}()"/>
		/// ends.
		/// </param>
		/// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
		/// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
		public virtual IAsyncResult BeginGetPowerSources<TPowerSource>(AsyncCallback callback, object state) where TPowerSource : class, IPowerSource
		{
			// Runs the abstract GetPowerSources through AsyncHelper; exceptions from it are
			// expected to surface from EndGetPowerSources rather than here.
			return AsyncHelper.BeginMethod(GetPowerSources<TPowerSource>, callback, state);
		}

		/// <summary>
		/// Begins an asynchronous operation to get the power sources available.
		/// </summary>
		/// <typeparam name="TPowerSource">
		/// Type of the <see cref="IPowerSource"/> to get. Supported
		/// types: <see cref="IExternalPower"/>, <see cref="IInternalBattery"/>, <see cref="IGnssBaseBattery"/> and
		/// <see cref="IRadioBattery"/>.
		/// </typeparam>
		/// <param name="callback">
		/// The <see cref="AsyncCallback"/> delegate that is executed when <see cref="GetPowerSources{TPowerSource}()"/>
		/// ends.
		/// </param>
		/// <returns>An <see cref="IAsyncResult"/> that represents the asynchronous call.</returns>
		public virtual IAsyncResult BeginGetPowerSources<TPowerSource>(AsyncCallback callback) where TPowerSource : class, IPowerSource
		{
			// Passes a null state object to the full overload.
			return BeginGetPowerSources<TPowerSource>(callback, null);
		}

		/// <summary>
		/// Ends a pending asynchronous operation to get the power sources available.
		/// </summary>
		/// <typeparam name="TPowerSource">
		/// Type of the <see cref="IPowerSource"/> to get. Supported
		/// types: <see cref="IExternalPower"/>, <see cref="IInternalBattery"/>, <see cref="IGnssBaseBattery"/> and
		/// <see cref="IRadioBattery"/>.
		/// </typeparam>
		/// <param name="asyncResult">An <see cref="IAsyncResult" /> that stores state information for this asynchronous operation.</param>
		/// <returns>
		/// The <see cref="IPowerSource"/>s that are currently available.
		/// </returns>
		public virtual IEnumerable<TPowerSource> EndGetPowerSources<TPowerSource>(IAsyncResult asyncResult) where TPowerSource : class, IPowerSource
		{
			// The type argument must match the one given to Begin, since the result is read back
			// as IEnumerable of that type.
			return AsyncHelper.EndMethod<IEnumerable<TPowerSource>>(asyncResult);
		}

		/// <summary>
		/// Raises the <see cref="CurrentPowerSourceChanged"/> event.
		/// </summary>
		/// <param name="sensor">The SSI sensor that raises the event.</param>
		/// <param name="e">The <see cref="PowerSourceEventArgs"/> that contains the event data.</param>
		protected virtual void OnCurrentPowerSourceChanged(ISensor sensor, PowerSourceEventArgs e)
		{
			// Copy to a local first so a concurrent unsubscribe that sets the field to null
			// between the check and the call cannot cause a NullReferenceException.
			var handler = _currentPowerSourceChanged;
			if (handler != null)
				handler(sensor, e);
		}

		/// <summary>
		/// Gets the type of the interface.
		/// </summary>
		public InterfaceType InterfaceType
		{
			// Fixed for every derived power driver; it is not virtual.
			get { return InterfaceType.Power; }
		}
	}
}
