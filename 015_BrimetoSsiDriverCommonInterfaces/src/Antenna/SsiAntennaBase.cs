/*
 * Base class for antenna drivers. A subclass supplies only the list of supported types and the get
 * and set operations, and the class builds the rest on top of them. Each Begin method passes
 * GetAntenna or SetAntenna, with its argument, to AsyncHelper.BeginMethod, and the matching End
 * method collects the result or completion from the returned IAsyncResult. The Begin overloads
 * without a state argument pass null as the state. IsSupported searches the list the subclass
 * returns on every call. A static helper maps measurement methods to single characters.
 */
using System;
using System.Linq;
using Brimeto.Ssi.Interfaces.Gnss.Antenna;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Provides the base implementation of <see cref="ISsiAntenna"/>. Is to be used by vendors to ensure backward compatibility in case of interface changes.
    /// </summary>
    public abstract class SsiAntennaBase : ISsiAntenna
    {
        /// <inheritdoc/>
        public abstract System.Collections.Generic.IEnumerable<AntennaType> ListSupportedAntennaTypes();

        /// <inheritdoc/>
        public abstract IAntenna GetAntenna(AntennaType type);

        /// <inheritdoc/>
        public abstract void SetAntenna(IAntenna antenna);

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetAntenna(AntennaType type, AsyncCallback asyncCallback, object state) { return AsyncHelper.BeginMethod<AntennaType, IAntenna>(GetAntenna, type, asyncCallback, state); }

        /// <inheritdoc />
        public virtual IAsyncResult BeginGetAntenna(AntennaType type, AsyncCallback asyncCallback) { return BeginGetAntenna(type, asyncCallback, null); }

        /// <inheritdoc />
        public virtual IAntenna EndGetAntenna(IAsyncResult asyncResult) { return AsyncHelper.EndMethod<IAntenna>(asyncResult); }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetAntenna(IAntenna antenna, AsyncCallback asyncCallback, object state) { return AsyncHelper.BeginMethod<IAntenna>(SetAntenna, antenna, asyncCallback, state); }

        /// <inheritdoc />
        public virtual IAsyncResult BeginSetAntenna(IAntenna antenna, AsyncCallback asyncCallback) { return BeginSetAntenna(antenna, asyncCallback, null); }

        /// <inheritdoc />
        public virtual void EndSetAntenna(IAsyncResult asyncResult) { AsyncHelper.EndMethod(asyncResult); }

        /// <inheritdoc />
        public virtual bool IsSupported(AntennaType type) { return ListSupportedAntennaTypes().Contains(type); }

        /// <inheritdoc/>
        public InterfaceType InterfaceType
        {
            // This property is not virtual, so every subclass reports the antenna interface type.
            get { return Brimeto.Ssi.Interfaces.Gnss.InterfaceTypeGnss.Antenna;}
        }

        /// <summary>
        /// A static method to convert the <see cref="MeasurementMethod"/>into char short representation
        /// </summary>
        public static char MapMeasurementMethod(MeasurementMethod measurementMethod)
        {
            // Vertex maps to 'V', and the Gsi members map to the digits '0' through '9' in the
            // order listed here, so Gsi240 gives '0' and Gsi80 gives '9'.
            switch (measurementMethod)
            {
                case MeasurementMethod.Vertex: return 'V';
                case MeasurementMethod.Gsi240: return '0';
                case MeasurementMethod.Gsi2415: return '1';
                case MeasurementMethod.Gsi2420: return '2';
                case MeasurementMethod.Gsi2425: return '3';
                case MeasurementMethod.Gsi30: return '4';
                case MeasurementMethod.Gsi35: return '5';
                case MeasurementMethod.Gsi40: return '6';
                case MeasurementMethod.Gsi50: return '7';
                case MeasurementMethod.Gsi60: return '8';
                case MeasurementMethod.Gsi80: return '9';
            }
            // Any other value falls through to 'S', including a member not listed above or an
            // integer cast to the enum.
            return 'S';
        }
    }
}
