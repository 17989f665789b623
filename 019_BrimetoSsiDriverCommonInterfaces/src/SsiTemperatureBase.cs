using System;

namespace Brimeto.Ssi.DriverCommon.Interfaces
{
    using Utilities;

    /// <summary>
    /// Interface for getting the temperature sensor value from the driver.
    /// </summary>
    public abstract class SsiTemperatureBase : Brimeto.Ssi.Interfaces.ISsiTemperature
    {
        /// <summary>
        /// Gets the type of driver interface this object is. This
        /// value can be used to determine if an interface object
        /// can be casted to a particular type without throwing
        /// InvalidCastException.
        /// </summary>
        public Brimeto.Ssi.InterfaceType InterfaceType { get { return Brimeto.Ssi.InterfaceType.Temperature; } }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.ISsiTemperature.GetTemperature()"/>
        public abstract double GetTemperature();

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.ISsiTemperature.BeginGetTemperature(AsyncCallback, object)"/>
        public virtual IAsyncResult BeginGetTemperature(AsyncCallback callback, object state)
        {
            // The generic double overload carries GetTemperature's return value through the
            // IAsyncResult to EndGetTemperature.
            return AsyncHelper.BeginMethod<double>(this.GetTemperature, callback, state);
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.ISsiTemperature.BeginGetTemperature(AsyncCallback)"/>
        public virtual IAsyncResult BeginGetTemperature(AsyncCallback callback)
        {
            // This forwards with a null state, so overriding only the three-argument overload
            // changes both Begin paths.
            return this.BeginGetTemperature(callback, null);
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.ISsiTemperature.EndGetTemperature(IAsyncResult)"/>
        public virtual double EndGetTemperature(IAsyncResult asyncResult)
        {
            // This gives back the reading from GetTemperature, or passes on its exception through
            // AsyncHelper. It must be called with the IAsyncResult from BeginGetTemperature,
            // because the type argument must match.
            return AsyncHelper.EndMethod<double>(asyncResult);
        }
    }
}
