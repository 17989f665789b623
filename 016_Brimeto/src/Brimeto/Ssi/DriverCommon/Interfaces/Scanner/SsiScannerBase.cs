using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Files;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Point;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Scanner
{
    /// <summary>
    /// Defines the interface for the core instrument/scanner interface
    /// </summary>
    public abstract class SsiScannerBase : ISsiScanner
    {
        #region Internal Variables
        // Holds the most recent ScanEstimate;
        protected IScanEstimate LatestScanEstimate;

        // For storing ScanningState
        private ScanState _scanningState;

        /// <summary>
        /// The sensor object which initialized this instance
        /// </summary>
        private readonly SensorBase _sensor;

        /// <summary>
        /// Event that gets called after a block of scan data has arrived.
        /// </summary>
        private EventHandler<ScanDataEventArgs> _scanData;

        /// <summary>
        /// Event that gets called as scan processing progresses.
        /// </summary>
        private EventHandler<ScanProgressEventArgs> _scanProgress;

        /// <summary>
        /// Event that gets called as the scanner changes between states.
        /// </summary>
        private EventHandler<ScanStateChangeEventArgs> _scanStateChanged;

        /// <summary>
        /// Event that is called when the scanner completes writing a point cloud.
        /// </summary>
        private EventHandler<ScanFileEventArgs> _scanFile;
        #endregion

        #region General
        /// <summary>
        /// The sensor is kept only to be used as the sender of the data, progress and file events.
        /// It is not checked for null.
        /// </summary>
        protected SsiScannerBase( SensorBase sensor )
        {
            _sensor = sensor;
        }
        #endregion

        # region ISimpleScanner Members
        /// <summary>
        /// If this is called while a scan is in progress it will just update the parameters.
        /// </summary>
        /// <param name="scanParameter">Scan Parameters to store for start/resume</param>
        public abstract void StartScan( IScanParameter scanParameter );

        /// <summary>
        /// Stops the current scan.
        /// </summary>
        public abstract void StopScan();

        /// <summary>
        /// If scanning, pauses scanning. Else, does nothing.
        /// </summary>
        public abstract void SuspendScan();

        /// <summary>
        /// If paused or suspended, resumes the scan. Else, does nothing.
        /// </summary>
        public abstract void ResumeScan();

        /// <summary>
        /// Creates a new scan parameter instance of the most concrete type
        /// </summary>
        public abstract IScanParameter CreateScanParameter();

        /// <summary>
        /// Event that gets called after a block of scan data has arrived.
        /// ScanData( 3DPointSet, Format Information )
        /// </summary>
        public virtual event EventHandler<ScanDataEventArgs> ScanData
        {
            add
            {
                // Delegates are immutable, so Combine builds a new invocation list and the field
                // is swapped only if it still holds the list that was combined against.
                var newDelegate = _scanData;
                EventHandler<ScanDataEventArgs> currentDelegate;

                // use a loop to ensure that "value" gets added to the current delegate, even if it changes.
                do
                {
                    currentDelegate = newDelegate;
                    // Interlocked.CompareExchange returns the value it found. If another thread
                    // changed _scanData after it was read, the exchange is skipped and the loop
                    // retries with that newer list. Without the retry, two concurrent
                    // subscriptions could overwrite each other and one handler would be lost.
                    newDelegate = System.Threading.Interlocked.CompareExchange( ref _scanData
                        , ( EventHandler<ScanDataEventArgs> ) Delegate.Combine( currentDelegate, value )
                        , currentDelegate );
                } while ( newDelegate != currentDelegate );
            }
            remove
            {
                // Reads the current list once. Each loop pass then reuses the value
                // CompareExchange returned rather than reading the field again.
                var newDelegate = _scanData;
                EventHandler<ScanDataEventArgs> currentDelegate;

                // use a loop to ensure that "value" gets removed to the current delegate, even if it changes.
                do
                {
                    currentDelegate = newDelegate;
                    // Same retry as in add. Delegate.Remove returns null once the last handler is
                    // removed, which leaves the field null, as it was before any subscription.
                    newDelegate = System.Threading.Interlocked.CompareExchange( ref _scanData
                         , ( EventHandler<ScanDataEventArgs> ) Delegate.Remove( currentDelegate, value )
                         , currentDelegate );
                } while ( newDelegate != currentDelegate );
            }
        }

        /// <summary>
        /// Event that gets called as scan processing progresses.
        /// Callback is passed a "ScanProgressEventArgs" instance; containing the normalized scan progress value.
        /// </summary>
        public virtual event EventHandler<ScanProgressEventArgs> ScanProgress
        {
            add
            {
                var newDelegate = _scanProgress;
                EventHandler<ScanProgressEventArgs> currentDelegate;

                // use a loop to ensure that "value" gets added to the current delegate, even if it changes.
                do
                {
                    currentDelegate = newDelegate;
                    // Same lock-free retry as ScanData, applied to the progress handlers.
                    newDelegate = System.Threading.Interlocked.CompareExchange( ref _scanProgress
                        , ( EventHandler<ScanProgressEventArgs> ) Delegate.Combine( currentDelegate, value )
                        , currentDelegate );
                } while ( newDelegate != currentDelegate );
            }
            remove
            {
                var newDelegate = _scanProgress;
                EventHandler<ScanProgressEventArgs> currentDelegate;

                // use a loop to ensure that "value" gets removed to the current delegate, even if it changes.
                do
                {
                    currentDelegate = newDelegate;
                    newDelegate = System.Threading.Interlocked.CompareExchange( ref _scanProgress
                         , ( EventHandler<ScanProgressEventArgs> ) Delegate.Remove( currentDelegate, value )
                         , currentDelegate );
                } while ( newDelegate != currentDelegate );
            }
        }

        /// <summary>
        /// Event that gets called as the scanner changes between states.
        /// Callback is passed a "ScanStateChangedEventArgs" instance; containing the current scan state.
        /// </summary>
        public virtual event EventHandler<ScanStateChangeEventArgs> ScanStateChanged
        {
            add
            {
                var newDelegate = _scanStateChanged;
                EventHandler<ScanStateChangeEventArgs> currentDelegate;

                // use a loop to ensure that "value" gets added to the current delegate, even if it changes.
                do
                {
                    currentDelegate = newDelegate;
                    // Same lock-free retry as ScanData, applied to the state-change handlers.
                    newDelegate = System.Threading.Interlocked.CompareExchange( ref _scanStateChanged
                        , ( EventHandler<ScanStateChangeEventArgs> ) Delegate.Combine( currentDelegate, value )
                        , currentDelegate );
                } while ( newDelegate != currentDelegate );
            }
            remove
            {
                var newDelegate = _scanStateChanged;
                EventHandler<ScanStateChangeEventArgs> currentDelegate;

                // use a loop to ensure that "value" gets removed to the current delegate, even if it changes.
                do
                {
                    currentDelegate = newDelegate;
                    newDelegate = System.Threading.Interlocked.CompareExchange( ref _scanStateChanged
                         , ( EventHandler<ScanStateChangeEventArgs> ) Delegate.Remove( currentDelegate, value )
                         , currentDelegate );
                } while ( newDelegate != currentDelegate );
            }
        }

        /// <summary>
        /// Event that is called when the scanner completes writing a point cloud.
        /// </summary>
        public virtual event EventHandler<ScanFileEventArgs> ScanFile
        {
            add
            {
                var newDelegate = _scanFile;
                EventHandler<ScanFileEventArgs> currentDelegate;

                // use a loop to ensure that "value" gets added to the current delegate, even if it changes.
                do
                {
                    currentDelegate = newDelegate;
                    // Same lock-free retry as ScanData, applied to the scan-file handlers.
                    newDelegate = System.Threading.Interlocked.CompareExchange( ref _scanFile
                        , ( EventHandler<ScanFileEventArgs> ) Delegate.Combine( currentDelegate, value )
                        , currentDelegate );
                } while ( newDelegate != currentDelegate );
            }
            remove
            {
                var newDelegate = _scanFile;
                EventHandler<ScanFileEventArgs> currentDelegate;

                // use a loop to ensure that "value" gets removed to the current delegate, even if it changes.
                do
                {
                    currentDelegate = newDelegate;
                    newDelegate = System.Threading.Interlocked.CompareExchange( ref _scanFile
                         , ( EventHandler<ScanFileEventArgs> ) Delegate.Remove( currentDelegate, value )
                         , currentDelegate );
                } while ( newDelegate != currentDelegate );
            }
        }

        /// <summary>
        /// While scanning this indicates what state the scanner is in.
        /// This field is updated before the ScanStateChangedEvent is triggered.
        /// </summary>
        public virtual ScanState ScanningState
        {
            get
            {
                return _scanningState;
            }
            protected set
            {
                // Return immediately if value provided is unchanged.
                if ( value == _scanningState )
                    return;

                // The new state is stored before handlers run, so a handler reading ScanningState
                // sees the value it is being told about. Setting the same state twice raises no
                // event.
                _scanningState = value;

                // The handler list is copied to a local first. A concurrent unsubscribe that sets
                // the field to null between the null check and the call then cannot cause a
                // NullReferenceException.
                var handler = _scanStateChanged;
                if ( handler == null )
                    return;

                // The sender here is this scanner, while the data, progress and file events pass
                // _sensor as sender.
                handler( this, new ScanStateChangeEventArgs( _scanningState ) );
            }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Sets the scanner state to none or stopped, depending on the current scanner state.
        /// </summary>
        protected void FireScanComplete()
        {
            // Stopping finishes as Stopped, and every other state, including Scanning or
            // Suspended, finishes as None. For example, a scan that ends on its own while Scanning
            // reports None, but one ended after a stop request reports Stopped.
            ScanningState = ( ScanningState == ScanState.Stopping ? ScanState.Stopped : ScanState.None );
        }
        #endregion

        #region Public Methods to Call Events
        /// <summary>
        /// The scanner calls this to send new scan data.
        /// </summary>
        /// <param name="pointSet">Array of scanner points.</param>
        /// <param name="format">Format information about the point data.</param>
        public virtual void FireScanDataEvent( IEnumerable< I3DPoint > pointSet
            , PointFormatType format )
        {
            // The first data block to arrive promotes Starting to Scanning. That state-change
            // event is raised before the data event, so subscribers learn the scan is running
            // before they receive points.
            switch ( ScanningState )
            {
                case ScanState.Starting:
                    ScanningState = ScanState.Scanning;
                    break;

            }
            // Data that arrives while the state is None is dropped, so blocks arriving outside a
            // scan never reach subscribers.
            if ( ScanningState == ScanState.None )
                return;

            var handler = _scanData;
            if ( handler == null )
                return;

            // Subscribers receive the sensor that created this scanner as sender, not the scanner
            // itself.
            handler( _sensor, new ScanDataEventArgs( pointSet, format ) );
        }

        /// <summary>
        /// Scan a file has been written to SD card.
        /// </summary>
        /// <param name="fileInfo">
        /// The FileInfo object defining the file that was written to the SD card.
        /// </param>
        protected void FireScanFileEvent( IFileInfo fileInfo )
        {
            // Raised only by derived drivers, and only if a handler is subscribed. The sender is
            // the sensor.
            var handler = _scanFile;
            if ( handler == null )
                return;

            handler( _sensor, new ScanFileEventArgs( fileInfo ) );
        }

        /// <summary>
        /// The scanner calls this to indicate scan progress.
        /// </summary>
        /// <param name="scanEstimate">
        /// The object providing the current scan progress information.
        /// </param>
        /// <param name="percentage">
        /// The normalized percentage value.
        /// </param>
        public virtual void FireScanStatusUpdateEvent( IScanEstimate scanEstimate
            , double percentage )
        {
            // Only a progress value above zero counts as real progress. A percentage of 0.0 while
            // Starting leaves the state at Starting, while 0.01 moves it to Scanning. Negative
            // values never change the state.
            if ( percentage > double.Epsilon )
            {
                switch ( ScanningState )
                {
                    case ScanState.Starting:
                        ScanningState = ScanState.Scanning;
                        break;
                    // Positive progress after a suspend is taken as the scan having resumed, so
                    // the state returns to Scanning.
                    case ScanState.Suspended:
                        if ( ScanningState == ScanState.Suspended )
                            ScanningState = ScanState.Scanning;
                        break;
                }
            }
            // Progress reported while the state is None is neither stored nor forwarded.
            if ( ScanningState == ScanState.None )
                return;

            // The estimate is stored even when it is null, which replaces any earlier estimate. It
            // is stored before the handler check, so it is kept even when nobody is subscribed.
            LatestScanEstimate = scanEstimate;

            var handler = _scanProgress;
            if ( handler == null )
                return;

            // A null estimate selects the percentage-only constructor, so subscribers still
            // receive the percentage.
            handler(
                _sensor
                , scanEstimate != null
                    ? new ScanProgressEventArgs( scanEstimate, percentage )
                    : new ScanProgressEventArgs( percentage )
            );
        }
        #endregion

        #region IAsyncMethodProvider Implementation

        /// <summary>
        /// Async/Await version of StartScan.
        /// </summary>
        public virtual IAsyncResult BeginStartScan( IScanParameter scanParameter
            , AsyncCallback callback, object state )
        {
            // The scan runs through AsyncHelper with the given callback and state. Call
            // EndStartScan with the returned IAsyncResult to finish the call.
            return AsyncHelper.BeginMethod<IScanParameter>( StartScan
                , scanParameter, callback, state );
        }

        /// <summary>
        /// Async/Await version of StartScan.
        /// </summary>
        public virtual IAsyncResult BeginStartScan( IScanParameter scanParameter
            , AsyncCallback callback )
        {
            // This overload passes a null state object.
            return BeginStartScan( scanParameter, callback, null );
        }

        /// <summary>
        /// Async/Await version of StartScan.
        /// </summary>
        public virtual void EndStartScan( IAsyncResult asyncResult )
        {
            // Finishes an asynchronous call started by BeginStartScan.
            AsyncHelper.EndMethod( asyncResult );
        }

        /// <summary>
        /// Async/Await version of StopScan.
        /// </summary>
        public virtual IAsyncResult BeginStopScan( AsyncCallback callback, object state )
        {
            // Same pattern as BeginStartScan for StopScan. Pair it with EndStopScan.
            return AsyncHelper.BeginMethod( StopScan, callback, state );
        }

        /// <summary>
        /// Async/Await version of StopScan.
        /// </summary>
        public virtual IAsyncResult BeginStopScan( AsyncCallback callback )
        {
            // This overload passes a null state object.
            return BeginStopScan( callback, null );
        }

        /// <summary>
        /// Async/Await version of StopScan.
        /// </summary>
        public virtual void EndStopScan( IAsyncResult asyncResult )
        {
            AsyncHelper.EndMethod( asyncResult );
        }

        /// <summary>
        /// Async/Await version of SuspendScan.
        /// </summary>
        public virtual IAsyncResult BeginSuspendScan( AsyncCallback callback, object state )
        {
            // Same pattern as BeginStartScan for SuspendScan. Pair it with EndSuspendScan.
            return AsyncHelper.BeginMethod( SuspendScan, callback, state );
        }

        /// <summary>
        /// Async/Await version of SuspendScan.
        /// </summary>
        public virtual IAsyncResult BeginSuspendScan( AsyncCallback callback )
        {
            // This overload passes a null state object.
            return BeginSuspendScan( callback, null );
        }

        /// <summary>
        /// Async/Await method of SuspendScan.
        /// </summary>
        public virtual void EndSuspendScan( IAsyncResult asyncResult )
        {
            AsyncHelper.EndMethod( asyncResult );
        }

        /// <summary>
        /// Async/Await method for ResumeScan.
        /// </summary>
        public virtual IAsyncResult BeginResumeScan( AsyncCallback callback, object state )
        {
            // Same pattern as BeginStartScan for ResumeScan. Pair it with EndResumeScan.
            return AsyncHelper.BeginMethod( ResumeScan, callback, state );
        }

        /// <summary>
        /// Async/Await version of ResumeScan.
        /// </summary>
        public virtual IAsyncResult BeginResumeScan( AsyncCallback callback )
        {
            // This overload passes a null state object.
            return BeginResumeScan( callback, null );
        }

        /// <summary>
        /// Async/Await version of ResumeScan.
        /// </summary>
        public virtual void EndResumeScan( IAsyncResult asyncResult )
        {
            AsyncHelper.EndMethod( asyncResult );
        }
        #endregion

        /// <summary>
        /// Every scanner derived from this base reports the scanner interface type.
        /// </summary>
        public InterfaceType InterfaceType => InterfaceTypeScanner.Scanner;
    }
}
