/*
 * Adapts a native scanner proxy to the SsiScannerBase API. The constructor gets the scanner proxy
 * from the interface proxy and binds three listener containers to that proxy's add and remove
 * methods, so subscribing to an event registers a bridge listener rather than storing a delegate.
 * Scan control calls go straight to the proxy, and the scan state is read live and translated
 * through ScanStateMap. When proxy callbacks arrive, the nested listeners turn their payloads into
 * managed event args and enqueue them on their EventInvokeQueue. StartScan accepts only parameters
 * that are ScanParameter instances, such as those returned by CreateScanParameter.
 */
using System;
using System.Collections.Generic;
using App.ScanResolution;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Scanner;
using Brimeto.Ssi.DriverProxy.Scanner.Wrapper;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.Interfaces.Scanner;
using Brimeto.Ssi.Interfaces.Scanner.Points;
using Brimeto.Ssi.Interfaces.Utilities.Point;

namespace Brimeto.Ssi.DriverProxy.Scanner.Bridge.Features.Scan
{
    public class SsiScanner : SsiScannerBase
    {
        /// <summary>
        /// A two-way table between managed ScanState and proxy ScanStateProxy, with exactly one
        /// entry for each of the seven proxy states. MapValueToKey converts a proxy state to a
        /// managed one, so for example ScanState_Running comes back as ScanState.Scanning and
        /// ScanState_Idle as ScanState.None.
        /// </summary>
        private class ScanStateMap : MappingTable<ScanStateMap, ScanState, ScanStateProxy>
        {
            protected override void Fill()
            {
                Add(ScanState.None, ScanStateProxy.ScanState_Idle);
                Add(ScanState.Starting, ScanStateProxy.ScanState_Starting);
                Add(ScanState.Scanning, ScanStateProxy.ScanState_Running);
                Add(ScanState.Suspending, ScanStateProxy.ScanState_Suspending);
                Add(ScanState.Suspended, ScanStateProxy.ScanState_Suspended);
                Add(ScanState.Resuming, ScanStateProxy.ScanState_Resuming);
                Add(ScanState.Stopping, ScanStateProxy.ScanState_Stopping);
            }
        }

        /// <summary>
        /// Set once in the constructor; every control call, state query and listener registration
        /// goes through this object.
        /// </summary>
        private ISsiScannerProxy mSsiScannerProxy;

        /// <summary>
        /// Each container is given the proxy's matching add and remove methods, and the event
        /// accessors below forward handler subscriptions to it.
        /// </summary>
        private ListenerBridgeContainer<ScanProgressEventArgs, ScanProgressListener> mScanProgressListeners;
        private ListenerBridgeContainer<ScanStateChangeEventArgs, ScanStateListener> mScanStateListeners;
        private ListenerBridgeContainer<ScanDataEventArgs, ScanDataListener> mScanDataListeners;
        /// <summary>
        /// Replaced on every StartScan call that gets past the type check.
        /// </summary>
        private ScanParameter mScanParameter;

        public SsiScanner(SensorBase sensor, ISsiInterfaceProxy proxy) : base(sensor)
        {
            // This must run before the containers are built, because the method-group delegates
            // passed to them bind to the proxy instance present at that moment.
            mSsiScannerProxy = ISsiScannerProxy.getSsiScanner(proxy);
            mScanProgressListeners = new ListenerBridgeContainer<ScanProgressEventArgs, ScanProgressListener>(sensor,
                mSsiScannerProxy.addScanProgressListener,
                mSsiScannerProxy.removeScanProgressListener);
            mScanStateListeners = new ListenerBridgeContainer<ScanStateChangeEventArgs, ScanStateListener>(sensor,
                mSsiScannerProxy.addScanStateListener,
                mSsiScannerProxy.removeScanStateListener);
            mScanDataListeners = new ListenerBridgeContainer<ScanDataEventArgs, ScanDataListener>(sensor,
                mSsiScannerProxy.addScanDataListener,
                mSsiScannerProxy.removeScanDataListener);
        }

        /// <summary>
        /// These custom accessors have no backing delegate field, so raising the event depends
        /// entirely on the container and its bridge listeners.
        /// </summary>
        public override event EventHandler<ScanDataEventArgs> ScanData
        {
            add
            {
                mScanDataListeners.Add(value);
            }
            remove
            {
                mScanDataListeners.Remove(value);
            }
        }

        public override event EventHandler<ScanProgressEventArgs> ScanProgress
        {
            add
            {
                mScanProgressListeners.Add(value);
            }
            remove
            {
                mScanProgressListeners.Remove(value);
            }
        }

        public override event EventHandler<ScanStateChangeEventArgs> ScanStateChanged
        {
            add
            {
                mScanStateListeners.Add(value);
            }
            remove
            {
                mScanStateListeners.Remove(value);
            }
        }
        
        public override void StartScan(IScanParameter scanParameter)
        {
            // The as cast gives null for a null argument and for any other IScanParameter
            // implementation, so both cases throw ArgumentException rather than
            // ArgumentNullException.
            ScanParameter param
                = scanParameter as ScanParameter;
            if (param == null)
            {
                throw new ArgumentException("Unknown subclass of IScanParameter", nameof(scanParameter));
            }
            // The parameter is stored before the proxy call, so it is still kept if startScan
            // throws.
            mScanParameter = param;
            // Only the wrapped proxy object reaches the native side.
            mSsiScannerProxy.startScan(param.ProxyObject);
        }

        public override ScanState ScanningState
        {
            get
            {
                // Nothing is cached, so each read queries the proxy. For example, a proxy value of
                // ScanState_Suspended (4) is returned as ScanState.Suspended.
                return ScanStateMap.Map.MapValueToKey(mSsiScannerProxy.getScanningState());
            }
            // Any assignment is discarded, so the getter's value always comes from the proxy.
            protected set { }
        }

        public override void StopScan()
        {
            // No state check is made here; stop, suspend and resume are forwarded whatever
            // ScanningState currently reports.
            mSsiScannerProxy.stopScan();
        }

        public override void SuspendScan()
        {
            mSsiScannerProxy.suspendScan();
        }

        public override void ResumeScan()
        {
            mSsiScannerProxy.resumeScan();
        }

        public override IScanParameter CreateScanParameter()
        {
            // Wraps a freshly created proxy parameter object, which is the kind of parameter
            // StartScan accepts.
            return new ScanParameter(mSsiScannerProxy.createScanParameter());
        }

        /// <summary>
        /// EventInvokeQueue and EventHandler are assigned from outside through IListenerBridge;
        /// callbacks that arrive before a queue is assigned are dropped silently.
        /// </summary>
        private class ScanProgressListener : IScanProgressListenerProxy, IListenerBridge<ScanProgressEventArgs>
        {
            public IEventInvokeQueue<ScanProgressEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<ScanProgressEventArgs> EventHandler { get; set; }
            public override void onScanProgress(ScanProgressUpdateProxy scanProgressUpdate)
            {
                if (EventInvokeQueue == null)
                    return;
                // The estimate is converted through ScanParameter.GetEstimate, and the completion
                // percentage is passed on unchanged.
                EventInvokeQueue.Enqueue(new ScanProgressEventArgs(ScanParameter.GetEstimate(scanProgressUpdate.getEstimate()),
                    scanProgressUpdate.getPercentageDone()));
            }
        }

        private class ScanStateListener : IScanStateListenerProxy, IListenerBridge<ScanStateChangeEventArgs>
        {
            public IEventInvokeQueue<ScanStateChangeEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<ScanStateChangeEventArgs> EventHandler { get; set; }
            public override void onScanStateChange(ScanStateUpdateProxy scanStateUpdate)
            {
                if (EventInvokeQueue == null)
                    return;
                // Uses the same table as ScanningState, so event states and polled states are
                // translated the same way.
                EventInvokeQueue.Enqueue(new ScanStateChangeEventArgs(ScanStateMap.Map.MapValueToKey(scanStateUpdate.getScanState())));
            }
        }

        private class ScanDataListener: IScanDataListenerProxy, IListenerBridge<ScanDataEventArgs>
        {
            public IEventInvokeQueue<ScanDataEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<ScanDataEventArgs> EventHandler { get; set; }
            public override void onScanDataUpdate(ScanDataUpdateProxy scanDataUpdate)
            {
                if (EventInvokeQueue == null)
                    return;
                // The point sequence is built lazily by an iterator, so no point is converted
                // until a handler enumerates it, which may happen after this callback has
                // returned. Until then the native point set stays referenced.
                EventInvokeQueue.Enqueue(new ScanDataEventArgs(
                    transformToRawDataTranslator(scanDataUpdate.getPointSet(), scanDataUpdate.getPointFormatType()),
                    ScanParameter.PointFormatMap.Map.MapValueToKey(scanDataUpdate.getPointFormatType())));
            }

            /// <summary>
            /// Checks the format for every point, although one update carries a single format. Each
            /// proxy point becomes one managed point, with the fields that format defines.
            /// </summary>
            private IEnumerable<I3DPoint> transformToRawDataTranslator(I3DPointVector pointSet, PointFormatTypeProxy pointFormatType)
            {
                foreach (I3DPointProxy pointProxy in pointSet)
                {
                    switch (pointFormatType)
                    {
                        case PointFormatTypeProxy.PointFormat_CartesianCoordinates:
                        {
                            Cartesian3DPointProxy pointCart = I3DPointProxy.getCartesian3DPoint(pointProxy);
                            yield return new Cartesian3DPoint(pointCart.getX(), pointCart.getY(), pointCart.getZ());
                            // This break leaves only the switch, so the loop continues with the
                            // next point.
                            break;
                        }
                        case PointFormatTypeProxy.PointFormat_CartesianCoordinatesAndLuminance:
                        {
                            Cartesian3DPointProxy pointCart = I3DPointProxy.getCartesian3DPoint(pointProxy);
                            // The luminance is read as a one-byte value and added to the
                            // coordinates.
                            ILuminanceProxy luminanceProxy = I2DPointProxy.getLuminance(pointProxy);
                            yield return new Cartesian3DPointAndLuminance(pointCart.getX(), pointCart.getY(), pointCart.getZ(), ILuminanceProxy.getOneByteLuminance(luminanceProxy).getLuminance());
                            break;
                        }
                        case PointFormatTypeProxy.PointFormat_CartesianCoordinatesLuminanceRGB:
                        {
                            Cartesian3DPointProxy pointCart = I3DPointProxy.getCartesian3DPoint(pointProxy);
                            ILuminanceProxy luminanceProxy = I2DPointProxy.getLuminance(pointProxy);
                            // The red, green and blue channels come from the point's RGB colour
                            // model, after the coordinates and luminance.
                            IRGBColorModelProxy rgb = IColorProxy.getRGBColorModel(I2DPointProxy.getColor(pointProxy));
                            yield return new Cartesian3DPointLuminanceRgb(pointCart.getX(), pointCart.getY(), pointCart.getZ(), ILuminanceProxy.getOneByteLuminance(luminanceProxy).getLuminance(), rgb.getRed(), rgb.getGreen(), rgb.getBlue());
                            break;
                        }
                        // Unknown formats yield nothing, so such an update produces an empty
                        // point sequence.
                        default:
                            break;
                    }
                }
            }
        }
    }
}
