/*
 * Gives total station drivers an asynchronous Begin/End wrapper around one abstract, generic
 * GetError call, so a subclass only has to read an instrument error of the requested type. The
 * Begin overloads route through the two-argument form to AsyncHelper.BeginMethod, and EndGetError
 * passes the IAsyncResult back to AsyncHelper to get the typed result.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation.Corrections;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation
{
    /// <summary>
    /// Base class for the Ssi Correction Values total station interface.
    /// </summary>
    public abstract class SsiCorrectionValuesBase : ISsiCorrectionValues
    {
        #region ISsiCorrectionValues Members

        public abstract TInstrumentError GetError<TInstrumentError>() where TInstrumentError : IInstrumentError;

        /// <see cref="ISsiCorrectionValues.BeginGetError{TInstrumentError}(AsyncCallback, object)"/>
        public virtual IAsyncResult BeginGetError<TInstrumentError>(AsyncCallback callback, object state) where TInstrumentError : IInstrumentError
        {
            // A lambda is needed because a generic method group cannot be passed without its type
            // argument, and the lambda fixes TInstrumentError for the deferred call.
            return AsyncHelper.BeginMethod(() => GetError<TInstrumentError>(), callback, state);
        }

        /// <see cref="ISsiCorrectionValues.BeginGetError{TInstrumentError}(AsyncCallback)"/>
        public virtual IAsyncResult BeginGetError<TInstrumentError>(AsyncCallback callback) where TInstrumentError : IInstrumentError
        {
            return BeginGetError<TInstrumentError>(callback, null);
        }

        /// <see cref="ISsiCorrectionValues.EndGetError{TInstrumentError}(IAsyncResult)"/>
        public virtual TInstrumentError EndGetError<TInstrumentError>(IAsyncResult asyncResult) where TInstrumentError : IInstrumentError
        {
            // Call with the same TInstrumentError as the matching BeginGetError, since the result
            // is read back as that type.
            return AsyncHelper.EndMethod<TInstrumentError>(asyncResult);
        }

        #endregion

        #region ISsiInterface Members

        public InterfaceType InterfaceType
        {
            get { return InterfaceTypeTotalStation.CorrectionValues; }
        }

        #endregion
    }
}
