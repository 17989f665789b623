using System;
using Brimeto.Ssi;

namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    /// <summary>
    /// ISsiCorrectionValues - Interface to retrieve instrument corrections
    /// </summary>
    public interface ISsiCorrectionValues : ISsiInterface
    {
        /// <summary>
        /// Gets the error
        /// This method blocks until the method returns or the read attempt has timed out.
        /// </summary>
        /// <typeparam name="TInstrumentError">Rype of instrument error:
        /// - CollimationError
        /// - TiltOffset
        /// - TrunnionAxisError
        /// </typeparam>
        /// <returns>The correction of that type</returns>
        TInstrumentError GetError<TInstrumentError>()
            where TInstrumentError : IInstrumentError;

        /// <summary>
        /// Gets the error
        /// </summary>
        /// <typeparam name="TInstrumentError">Rype of instrument error:
        /// - CollimationError
        /// - TiltOffset
        /// - TrunnionAxisError
        /// </typeparam>
        /// <param name="callback">Async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetError<TInstrumentError>(AsyncCallback callback, object state)
            where TInstrumentError : IInstrumentError;
    
        /// <summary>
        /// Gets the error.
        /// </summary>
        /// <typeparam name="TInstrumentError">Rype of instrument error:
        /// - CollimationError
        /// - TiltOffset
        /// - TrunnionAxisError
        /// </typeparam>
        /// <param name="callback">Async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginGetError<TInstrumentError>(AsyncCallback callback)
            where TInstrumentError : IInstrumentError;
    
        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <typeparam name="TInstrumentError">Rype of instrument error:
        /// - CollimationError
        /// - TiltOffset
        /// - TrunnionAxisError
        /// </typeparam>
        /// <param name="asyncResult">The async result</param>
        TInstrumentError EndGetError<TInstrumentError>(IAsyncResult asyncResult)
            where TInstrumentError : IInstrumentError;
    }
}
