using System;

namespace Brimeto.Ssi.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Describes the fast static survey log session.
    /// </summary>
    public interface IFastStaticSurveyLogSession : ISurveyLogSession
    {
        /// <summary>
        /// Starts the measurement.
        /// </summary>
        /// <param name="measureLogSettings">The measure log settings.</param>
        void StartMeasurement(LogSettings measureLogSettings);

        /// <summary>
        /// Cancels the measurement.
        /// </summary>
        /// <param name="measureLogSettings">The measure log settings.</param>
        void CancelMeasurement(LogSettings measureLogSettings);

        /// <summary>
        /// Stores the measurement.
        /// </summary>
        /// <param name="measureLogSettings">The measure log settings.</param>
        void StoreMeasurement(LogSettings measureLogSettings);

        /// <summary>
        /// Async version of StartMeasurement().
        /// </summary>
        /// <param name="measureLogSettings">The measure log settings.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartMeasurement(LogSettings measureLogSettings, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of StartMeasurement().
        /// </summary>
        /// <param name="measureLogSettings">The measure log settings.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStartMeasurement(LogSettings measureLogSettings, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStartMeasurement(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of CancelMeasurement().
        /// </summary>
        /// <param name="measureLogSettings">The measure log settings.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCancelMeasurement(LogSettings measureLogSettings, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of CancelMeasurement().
        /// </summary>
        /// <param name="measureLogSettings">The measure log settings.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginCancelMeasurement(LogSettings measureLogSettings, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndCancelMeasurement(IAsyncResult asyncResult);

        /// <summary>
        /// Async version of StoreMeasurement().
        /// </summary>
        /// <param name="measureLogSettings">The measure log settings.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStoreMeasurement(LogSettings measureLogSettings, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of StoreMeasurement().
        /// </summary>
        /// <param name="measureLogSettings">The measure log settings.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginStoreMeasurement(LogSettings measureLogSettings, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndStoreMeasurement(IAsyncResult asyncResult);
    }
}
