using System;
using Brimeto.Ssi.Interfaces.Scanner.Points;

namespace Brimeto.Ssi.Interfaces.Scanner
{
    /// <summary>
    /// Scanner interface.
    /// </summary>
    public interface ISsiScanner : ISsiInterface
    {
        /// <summary>
        /// Raises this event progressively as points are scanned.
        /// </summary>
        event EventHandler<ScanDataEventArgs> ScanData;

        /// <summary>
        /// This event is triggered whenever this scanner advertises progress through a running scan or a cyclic scan estimate.
        /// </summary>
        event EventHandler<ScanProgressEventArgs> ScanProgress;

        /// <summary>
        /// This event is triggered whenever this scanner transitions to another State.
        /// </summary>
        event EventHandler<ScanStateChangeEventArgs> ScanStateChanged;

        /// <summary>
        /// This event is triggered when file is written for result of scan, that PointFormatType is ScanFile.
        /// </summary>
        event EventHandler<ScanFileEventArgs> ScanFile;

        /// <summary>
        /// Gets the current Scanner State.
        /// <para>using for observation the scanning state.</para>
        /// </summary>
        ScanState ScanningState { get; }

        /// <summary>
        /// Start scanning with given parameter.
        /// </summary>
        /// <param name="scanParameter">the parameter instance for scan, which is gotten by <see cref="CreateScanParameter"/>.</param>
        void StartScan(IScanParameter scanParameter);

        /// <summary>
        /// Initiates an asynchronous scan action.
        /// </summary>
        /// <param name="scanParameter">the parameter instance for scan, which is gotten by <see cref="CreateScanParameter"/>.</param>
        /// <param name="callback">callback delegate</param>
        /// <param name="state">user defined state object</param>
        /// <returns>Returns an <see cref="IAsyncResult"/> that references the asynchronous operation.</returns>
        IAsyncResult BeginStartScan(IScanParameter scanParameter, AsyncCallback callback, object state);

        /// <summary>
        /// Initiates an asynchronous scan action.
        /// </summary>
        /// <param name="scanParameter">the parameter instance for scan, which is gotten by <see cref="CreateScanParameter"/>.</param>
        /// <param name="callback">callback delegate</param>
        /// <returns>Returns an <see cref="IAsyncResult"/> that references the asynchronous operation.</returns>
        IAsyncResult BeginStartScan(IScanParameter scanParameter, AsyncCallback callback);

        /// <summary>
        /// Finishes the specified asynchronous scan action.
        /// </summary>
        /// <param name="asyncResult">The async result returned from BeginInvoke.</param>
        void EndStartScan(IAsyncResult asyncResult);

        /// <summary>
        /// Stop scanning.
        /// </summary>
        void StopScan();

        /// <summary>
        /// Initiates an asynchronous stop action.
        /// </summary>
        /// <param name="callback">callback delegate</param>
        /// <param name="state">user defined state object</param>
        /// <returns>Returns an <see cref="IAsyncResult"/> that references the asynchronous operation.</returns>
        IAsyncResult BeginStopScan(AsyncCallback callback, object state);

        /// <summary>
        /// Initiates an asynchronous stop action.
        /// </summary>
        /// <param name="callback">callback delegate</param>
        /// <returns>Returns an <see cref="IAsyncResult"/> that references the asynchronous operation.</returns>
        IAsyncResult BeginStopScan(AsyncCallback callback);

        /// <summary>
        /// Finishes the specified asynchronous stop action.
        /// </summary>
        /// <param name="asyncResult">The async result returned from BeginInvoke.</param>
        void EndStopScan(IAsyncResult asyncResult);

        /// <summary>
        /// Suspend scanning.
        /// </summary>
        void SuspendScan();

        /// <summary>
        /// Initiates an asynchronous suspend action.
        /// </summary>
        /// <param name="callback">callback delegate</param>
        /// <param name="state">user defined state object</param>
        /// <returns>Returns an <see cref="IAsyncResult"/> that references the asynchronous operation.</returns>
        IAsyncResult BeginSuspendScan(AsyncCallback callback, object state);

        /// <summary>
        /// Initiates an asynchronous suspend action.
        /// </summary>
        /// <param name="callback">callback delegate</param>
        /// <returns>Returns an <see cref="IAsyncResult"/> that references the asynchronous operation.</returns>
        IAsyncResult BeginSuspendScan(AsyncCallback callback);

        /// <summary>
        /// Finishes the specified asynchronous suspend action.
        /// </summary>
        /// <param name="asyncResult">The async result returned from BeginInvoke.</param>
        void EndSuspendScan(IAsyncResult asyncResult);

        /// <summary>
        /// Resume scanning.
        /// </summary>
        void ResumeScan();

        /// <summary>
        /// Initiates an asynchronous resume action.
        /// </summary>
        /// <param name="callback">callback delegate</param>
        /// <param name="state">user defined state object</param>
        /// <returns>Returns an <see cref="IAsyncResult"/> that references the asynchronous operation.</returns>
        IAsyncResult BeginResumeScan(AsyncCallback callback, object state);

        /// <summary>
        /// Initiates an asynchronous resume action.
        /// </summary>
        /// <param name="callback">callback delegate</param>
        /// <returns>Returns an <see cref="IAsyncResult"/> that references the asynchronous operation.</returns>
        IAsyncResult BeginResumeScan(AsyncCallback callback);

        /// <summary>
        /// Finishes the specified asynchronous resume action.
        /// </summary>
        /// <param name="asyncResult">The async result returned from BeginInvoke.</param>
        void EndResumeScan(IAsyncResult asyncResult);

        /// <summary>
        /// Creates a new instance of <see cref="IScanParameter"/>.
        /// </summary>
        /// <returns>the parameter instance for scan</returns>
        IScanParameter CreateScanParameter();
    }
}
