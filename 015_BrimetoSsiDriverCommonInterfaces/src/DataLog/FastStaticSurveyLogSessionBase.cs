using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Provides the basic class for mandatory and optional Fast static survey log settings.
    /// </summary>
    public abstract class FastStaticSurveyLogSessionBase : SurveyLogSessionBase, IFastStaticSurveyLogSession
    {
        #region Private Members
        /// <summary>
        /// The current measure log settings
        /// </summary>
        private LogSettings _currentMeasurementLogSettings;

        /// <summary>
        /// The current observation file info
        /// </summary>
        private IReceiverFileInfo _currentObservationFileInfo;
        #endregion

        #region ISsiFastStaticSurveyLogSession Members
        /// <summary>
        /// Start the measurement
        /// </summary>
        /// <param name="measureLogSettings">The menasure log settings command</param>
        public abstract void StartMeasurement(LogSettings measureLogSettings);

        /// <summary>
        /// Cancels the measurement
        /// </summary>
        /// <param name="measureLogSettings">The menasure log settings command</param>
        public abstract void CancelMeasurement(LogSettings measureLogSettings);

        /// <summary>
        /// Store the measurement
        /// </summary>
        /// <param name="measureLogSettings">The menasure log settings command</param>
        public abstract void StoreMeasurement(LogSettings measureLogSettings);
        #endregion

        #region ISsiSurveyLogSession Overrides
        /// <summary>
        /// Returns the current log settings of the measurement
        /// </summary>
        public override LogSettings CurrentLogSettings
        {
            // Stored per session; the property is protected set, so only derived classes change
            // it, for example when a measurement starts.
            get { return _currentMeasurementLogSettings; }
            // Nothing here copies or validates the value; a null assignment is stored as is.
            protected set { _currentMeasurementLogSettings = value; }
        }

        /// <summary>
        /// Informational readback specifying the last/current measure file.
        /// </summary>
        public override IReceiverFileInfo LogFileInfo
        {
            // Holds whatever was last assigned and is null until something sets it.
            get { return _currentObservationFileInfo; }
            // Public setter, unlike CurrentLogSettings, so code outside the class can also record
            // the observation file.
            set { _currentObservationFileInfo = value; }
        }
        #endregion

        #region ISsiFastStaticSurveyLogSession Async Members
        /// <summary>
        /// Active the measurement asynchronous 
        /// </summary>
        /// <param name="measureLogSettings">The menasure log settings command</param>
        /// <param name="callback">An <see cref="System.AsyncCallback"/> interface which is called when the Method is done, so the results can be proceed.</param>
        /// <param name="state">An Object containing the current state of the operation. Use this, when you want to pass some data to the callback.</param>
        /// <returns>An <see cref="System.IAsyncResult"/> interface which contains the state of operation. Read IsCompleted to see if the operation is done. 
        /// The passed State can be found in the AsyncState field.</returns>
        public virtual System.IAsyncResult BeginStartMeasurement(LogSettings measureLogSettings, System.AsyncCallback callback, object state)
        {
            // The delegate points to the abstract StartMeasurement, so the derived implementation
            // runs asynchronously.
            System.Action<LogSettings> action = StartMeasurement;
            // Errors raised by StartMeasurement reach the caller only through EndStartMeasurement.
            return AsyncHelper.BeginMethod(action, measureLogSettings, callback, state);
        }

        /// <summary>
        /// Active the measurement Asynchronous
        /// </summary>
        /// <param name="measureLogSettings">The menasure log settings command</param>
        /// <param name="callback">An <see cref="System.AsyncCallback"/> interface which is called when the Method is done, so the results can be proceed.</param>
        /// <returns>An <see cref="System.IAsyncResult"/> interface which contains the state of operation. Read IsCompleted to see if the operation is done.</returns>
        public virtual System.IAsyncResult BeginStartMeasurement(LogSettings measureLogSettings, System.AsyncCallback callback)
        {
            // A null state is passed, so AsyncState on the result is null.
            return this.BeginStartMeasurement(measureLogSettings, callback, null);
        }

        /// <summary>
        /// Ends the StartMeasurement.
        /// </summary>
        /// <param name="asyncResult">The <see cref="System.IAsyncResult"/> interface returned by <see cref="BeginStartMeasurement"/>.</param>
        public virtual void EndStartMeasurement(System.IAsyncResult asyncResult)
        {
            // Pass the result from BeginStartMeasurement; it blocks until the start has finished.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Cancel the measurement asynchronous.
        /// </summary>
        /// <param name="measureLogSettings">The menasure log settings command</param>
        /// <param name="callback">An <see cref="System.AsyncCallback"/> interface which is called when the Method is done, so the results can be proceed.</param>
        /// <param name="state">An Object containing the current state of the operation. Use this, when you want to pass some data to the callback.</param>
        /// <returns>An <see cref="System.IAsyncResult"/> interface which contains the state of operation. Read IsCompleted to see if the operation is done. 
        /// The passed State can be found in the AsyncState field.</returns>
        public virtual System.IAsyncResult BeginCancelMeasurement(LogSettings measureLogSettings, System.AsyncCallback callback, object state)
        {
            // The same settings object given to the start is expected here; the derived class
            // decides how it is used.
            System.Action<LogSettings> action = CancelMeasurement;
            // Exceptions come back through EndCancelMeasurement.
            return AsyncHelper.BeginMethod(action, measureLogSettings, callback, state);
        }

        /// <summary>
        /// Cancel the measurement asynchronous.
        /// </summary>
        /// <param name="measureLogSettings">The menasure log settings command</param>
        /// <param name="callback">An <see cref="System.AsyncCallback"/> interface which is called when the Method is done, so the results can be proceed.</param>
        /// <returns>An <see cref="System.IAsyncResult"/> interface which contains the state of operation. Read IsCompleted to see if the operation is done. </returns>
        public virtual System.IAsyncResult BeginCancelMeasurement(LogSettings measureLogSettings, System.AsyncCallback callback)
        {
            return this.BeginCancelMeasurement(measureLogSettings, callback, null);
        }

        /// <summary>
        /// Ends the CancelMeasurement.
        /// </summary>
        /// <param name="asyncResult">The <see cref="System.IAsyncResult"/> interface returned by <see cref="BeginCancelMeasurement"/>.</param>
        public virtual void EndCancelMeasurement(System.IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Store the measurement asynchronous.
        /// </summary>
        /// <param name="measureLogSettings">The menasure log settings command</param>
        /// <param name="callback">An <see cref="System.AsyncCallback"/> interface which is called when the Method is done, so the results can be proceed.</param>
        /// <param name="state">An Object containing the current state of the operation. Use this, when you want to pass some data to the callback.</param>
        /// <returns>An <see cref="System.IAsyncResult"/> interface which contains the state of operation. Read IsCompleted to see if the operation is done. 
        /// The passed State can be found in the AsyncState field.</returns>
        public virtual System.IAsyncResult BeginStoreMeasurement(LogSettings measureLogSettings, System.AsyncCallback callback, object state)
        {
            System.Action<LogSettings> action = StoreMeasurement;
            // The explicit type argument resolves to the same overload that BeginStartMeasurement
            // gets by inference.
            return AsyncHelper.BeginMethod<LogSettings>(action, measureLogSettings, callback, state);
        }

        /// <summary>
        /// Store the measurement Asynchronous
        /// </summary>
        /// <param name="measureLogSettings">The menasure log settings command</param>
        /// <param name="callback">An <see cref="System.AsyncCallback"/> interface which is called when the Method is done, so the results can be proceed.</param>
        /// <returns>An <see cref="System.IAsyncResult"/> interface which contains the state of operation. Read IsCompleted to see if the operation is done.</returns>
        public virtual System.IAsyncResult BeginStoreMeasurement(LogSettings measureLogSettings, System.AsyncCallback callback)
        {
            // A null state is passed to the four-argument overload.
            return this.BeginStoreMeasurement(measureLogSettings, callback, null);
        }

        /// <summary>
        /// Ends the StoreMeasurement.
        /// </summary>
        /// <param name="asyncResult">The <see cref="System.IAsyncResult"/> interface returned by <see cref="BeginStoreMeasurement"/>.</param>
        public virtual void EndStoreMeasurement(System.IAsyncResult asyncResult)
        {
            // Blocks until StoreMeasurement has finished and passes on any exception it threw.
            AsyncHelper.EndMethod(asyncResult);
        }
        #endregion

        #region SurveyLogSessionBase Overrides

        /// <summary>
        /// Returns the survey log session type.
        /// </summary>
        public override SurveyLogSessionType SurveyLogSessionType
        {
            // Fixed type so callers can tell this session from other survey log sessions.
            get { return SurveyLogSessionType.FastStatic; }
        }
        #endregion
    }
}
