using System;

namespace Brimeto.Ssi.DriverCommon.Interfaces
{
    using Utilities;

    /// <summary>
    /// Interface for getting the pressure sensor value from the driver
    /// </summary>
    public abstract class SsiPressureBase : Brimeto.Ssi.Interfaces.ISsiPressure
    {
        /// <summary>
        /// Gets the type of driver interface this object is. This
        /// value can be used to determine if an interface object
        /// can be casted to a particular type without throwing
        /// InvalidCastException.
        /// </summary>
        public Brimeto.Ssi.InterfaceType InterfaceType { get { return Brimeto.Ssi.InterfaceType.Pressure; } }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.ISsiPressure.GetPressure()"/>
        public abstract double GetPressure();

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.ISsiPressure.BeginGetPressure(AsyncCallback, object)"/>
        public virtual IAsyncResult BeginGetPressure(AsyncCallback callback, object state)
        {
            // The generic double overload is needed because GetPressure returns a value. The
            // reading is taken from the result in EndGetPressure.
            return AsyncHelper.BeginMethod<double>(this.GetPressure, callback, state);
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.ISsiPressure.BeginGetPressure(AsyncCallback)"/>
        public virtual IAsyncResult BeginGetPressure(AsyncCallback callback)
        {
            // This forwards with a null state, so overriding only the three-argument overload
            // still covers this one.
            return this.BeginGetPressure(callback, null);
        }

        /// <inheritdoc cref="Brimeto.Ssi.Interfaces.ISsiPressure.EndGetPressure(IAsyncResult)"/>
        public virtual double EndGetPressure(IAsyncResult asyncResult)
        {
            // This returns the double that GetPressure produced, or passes on its exception
            // through AsyncHelper. The type argument must match the one given to BeginMethod.
            return AsyncHelper.EndMethod<double>(asyncResult);
        }
    }
}
