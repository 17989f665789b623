/*
 * Bridges RTK correction callbacks from the native GNSS driver into managed events, and wraps RTK
 * feature proxies in managed feature objects. MountPointRequestListener parses the driver's
 * mount-point list and passes it to a user handler on a pool thread. The driver's call stays
 * blocked until that handler picks a mount point or cancels. NtripConnectionStatusListener turns
 * driver connection states into managed status values and queues them through EventInvokeQueue
 * instead of raising them directly. The PPP and user-identification adapters read their value from
 * the wrapped IRTKFeatureProxy when they are built, and write every later change back to it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Gnss.Wrapper;

namespace AntennaBridge
{
    /// <summary>
    /// Answers the driver's request to choose a mount point by calling the one EventHandler
    /// delegate synchronously, from the driver's point of view.
    /// </summary>
    internal class MountPointRequestListener : IMountPointRequestCallbackProxy, IListenerBridge<MountPointRequestedEventArgs>
    {
        /// <summary>
        /// In this class the queue is used only to reach the sensor's error log; events are not
        /// queued through it.
        /// </summary>
        private IEventInvokeQueue<MountPointRequestedEventArgs> eventInvokeQueue;
        private EventHandler<MountPointRequestedEventArgs> eventHandler;

        public MountPointRequestListener()
        {
        }

        public IEventInvokeQueue<MountPointRequestedEventArgs> EventInvokeQueue
        {
            get
            {
                return eventInvokeQueue;
            }
            set
            {
                eventInvokeQueue = value;
            }
        }

        public EventHandler<MountPointRequestedEventArgs> EventHandler
        {
            get
            {
                return eventHandler;
            }
            set
            {
                eventHandler = value;
            }
        }

        /// <summary>
        /// Returns the chosen mount point's full string, or an empty string if there is no handler,
        /// the handler cancels, or it leaves MountPoint empty or throws.
        /// </summary>
        public override string selectMountPointList(MountPointListProxy mountPointList)
        {
            StringVectorGNSS CSTextMountpointList = mountPointList.getList();

            string mpFullString = String.Empty;

            List<string[]> MountPoints = new List<string[]>();

            for (int n = 0; n < CSTextMountpointList.Count; n++)
            {
                string[] mpInParts = { };
                try
                {
                    // Each entry is split on ';' and its first field is dropped, so "a;b;c"
                    // becomes ["b","c"].
                    string[] temp = CSTextMountpointList.getitem(n).Split(';');
                    mpInParts = new string[temp.Length-1];
                    Array.Copy(temp, 1, mpInParts, 0, mpInParts.Length); 

                    // An entry is kept only if at least two fields remain after the first is
                    // dropped; an entry without ';' produces an empty array and is skipped.
                    if (temp.Length > 2)
                        MountPoints.Add(mpInParts);
                }
                catch (NullReferenceException )
                {
                    EventInvokeQueue?.Sensor.ErrorLog("MountPointRequestListener", "Unable to convert native mountpoint string on index {0}.", n);
                }
            }

            // The list is finished before the args are created, so the handler sees every parsed
            // row through the lambda.
            MountPointRequestedEventArgs mountPointRequestArgs = new MountPointRequestedEventArgs(() => MountPoints);

            // The event starts unset and is set once the handler task ends, which lets the driver
            // thread wait for the result.
            ManualResetEvent mre = new ManualResetEvent(false);

            Task.Run(() => // Run in separate thread to release driver thread, to be able to invoke other driver methods like startRTKCorrectionViaNtrip
            {
                try
                {
                    EventHandler<MountPointRequestedEventArgs> yahh = EventHandler;
                    // The handler is called at most once: yahh is cleared at the top of the loop,
                    // and every path after the call either breaks or ends the loop.
                    while (yahh != null)
                    {
                        yahh = null; // no need to check again
                        
                        // The property is read again so the handler is taken at the moment of the
                        // call.
                        EventHandler<MountPointRequestedEventArgs> eventHandler = EventHandler;
                        MountPointRequestedEventArgs arguments = mountPointRequestArgs;


                        eventHandler(this, arguments);

                        // Cancel is checked before MountPoint, so a cancelled request returns an
                        // empty string even if a mount point was set.
                        if (mountPointRequestArgs.Cancel)
                            break;

                        if (!String.IsNullOrEmpty(mountPointRequestArgs.MountPoint))
                        {
                            mpFullString = mountPointRequestArgs.MountPoint;
                            break;
                        }
                    }
                    // The event is also set in finally, so the wait below ends whether the handler
                    // returns or throws.
                    mre.Set();
                }
                catch (Exception ex)
                {
                    // A throwing handler is logged and reported to the shared notifier. It does
                    // not propagate to the driver, which then receives an empty string.
                    EventInvokeQueue?.Sensor.ErrorLog("EventHandler<MountPointRequestedEventArgs>", ex, "MountPointRequest handler");
                    EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, ex);
                }
                finally
                {
                    mre.Set();
                }
            });

            // The caller's thread blocks here until the task has finished, so mpFullString has its
            // final value when it is returned.
            mre.WaitOne();

            return mpFullString;
        }
    }

    /// <summary>
    /// Receives RTK connection-state changes from the driver and queues them as managed events.
    /// </summary>
    internal class NtripConnectionStatusListener : IRTKConnectionStatusListenerProxy, IListenerBridge<NtripConnectionStatusChangedEventArgs>
    {
        IEventInvokeQueue<NtripConnectionStatusChangedEventArgs> eventInvokeQueue;
        private EventHandler<NtripConnectionStatusChangedEventArgs> eventHandler;

        public IEventInvokeQueue<NtripConnectionStatusChangedEventArgs> EventInvokeQueue
        {
            get
            {
                return eventInvokeQueue;
            }
            set
            {
                eventInvokeQueue = value;
            }
        }

        public EventHandler<NtripConnectionStatusChangedEventArgs> EventHandler
        {
            get
            {
                return eventHandler;
            }
            set
            {
                eventHandler = value;
            }
        }

        public override void onConnectionStateChanged(RTKConnectionStatusUpdateProxy ntripConnectionStatusUpdate)
        {
            // The queue is read once into a local, so the null check and the Enqueue call use the
            // same instance.
            IEventInvokeQueue<NtripConnectionStatusChangedEventArgs> invokeQueue = this.EventInvokeQueue;
            // If no queue is attached, the update is dropped silently.
            if (invokeQueue == null)
                return;

            // The table is keyed by managed status, so the driver's proxy value is looked up in
            // reverse with MapValueToKey to get the managed status.
            invokeQueue.Enqueue(new NtripConnectionStatusChangedEventArgs(MappingTable<GprsNtripStartStatusTable, GPRSNtripStartStatus, GPRSNtripStartStatusProxy>.Map.MapValueToKey(ntripConnectionStatusUpdate.getStatus())));
        }

        /// <summary>
        /// Pairs each managed GPRSNtripStartStatus with its driver proxy value, one entry per line,
        /// 16 pairs in total.
        /// </summary>
        private class GprsNtripStartStatusTable : MappingTable<GprsNtripStartStatusTable, GPRSNtripStartStatus, GPRSNtripStartStatusProxy>
        {
            protected override void Fill()
            {
                base.Add(GPRSNtripStartStatus.PPPCheckPPP, GPRSNtripStartStatusProxy.GPRSNTRIP_CheckPPP);
                base.Add(GPRSNtripStartStatus.RTXViaSatelliteRunning, GPRSNtripStartStatusProxy.GPRSNTRIP_RTXViaSatelliteRunning);
                base.Add(GPRSNtripStartStatus.NtripStartRTXViaIP, GPRSNtripStartStatusProxy.GPRSNTRIP_StartRTXViaIP);
                base.Add(GPRSNtripStartStatus.RTXViaIPRunning, GPRSNtripStartStatusProxy.GPRSNTRIP_RTXViaIPRunning);
                base.Add(GPRSNtripStartStatus.PPPRunning, GPRSNtripStartStatusProxy.GPRSNTRIP_PPPRunning);
                base.Add(GPRSNtripStartStatus.NtripPrepare, GPRSNtripStartStatusProxy.GPRSNTRIP_Prepare);
                base.Add(GPRSNtripStartStatus.NTRIPRunning, GPRSNtripStartStatusProxy.GPRSNTRIP_NTRIPRunning);
                base.Add(GPRSNtripStartStatus.PPPStartPPP, GPRSNtripStartStatusProxy.GPRSNTRIP_StartPPP);
                base.Add(GPRSNtripStartStatus.PPPInitPPP, GPRSNtripStartStatusProxy.GPRSNTRIP_InitPPP);
                base.Add(GPRSNtripStartStatus.NtripInit, GPRSNtripStartStatusProxy.GPRSNTRIP_InitNTRIP);
                base.Add(GPRSNtripStartStatus.NtripCountOfMountPointList, GPRSNtripStartStatusProxy.GPRSNTRIP_GetSourceTableCount);
                base.Add(GPRSNtripStartStatus.NtripStartNTRIP, GPRSNtripStartStatusProxy.GPRSNTRIP_StartNTRIP);
                base.Add(GPRSNtripStartStatus.PPPCheckPin, GPRSNtripStartStatusProxy.GPRSNTRIP_CheckPin);
                base.Add(GPRSNtripStartStatus.CorrectiondataNtrip, GPRSNtripStartStatusProxy.GPRSNTRIP_WaitCorrectiondata);
                base.Add(GPRSNtripStartStatus.NtripList, GPRSNtripStartStatusProxy.GPRSNTRIP_GetSourceTable);
                base.Add(GPRSNtripStartStatus.RTXViaSatelliteStart, GPRSNtripStartStatusProxy.GPRSNTRIP_StartRTXViaSatellite);
            }
        }
    }

    #region IRtkFeature_v1

    /// <summary>
    /// Presents the PPP part of an RTK feature proxy as a managed RtkFeaturePPP.
    /// </summary>
    internal class RtkFeaturePppAdapter : RtkFeaturePPP, IProxyObjectHolder<IRTKFeatureProxy>
    {
        public RtkFeaturePppAdapter(IRTKFeatureProxy proxyObject)
        {
            this.ProxyObject = proxyObject;
            // The proxy must be assigned before this call, because UpdateFromProxy reads the name
            // through it.
            this.UpdateFromProxy();
        }

        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
                // The managed copy keeps the value as given, null included, while the proxy
                // receives an empty string in place of null.
                this.PPPProxyImplementation.setName(value ?? String.Empty);
            }
        }

        /// <summary>
        /// The PPP view is fetched from ProxyObject on each access rather than cached.
        /// </summary>
        private IRTKFeaturePPPProxy PPPProxyImplementation
        {
            get
            {
                return IRTKFeatureProxy.getRTKFeaturePPP(ProxyObject);
            }
        }

        #region IProxyObjectHolder<IRTKFeatureProxy> Members

        IRTKFeatureProxy _proxyObject;
        public IRTKFeatureProxy ProxyObject
        {
            get
            {
                return this._proxyObject;
            }
            private set
            {
                this._proxyObject = value;
            }
        }

        #endregion

        #region IUpdateFromProxy Members

        public void UpdateFromProxy()
        {
            // The base setter is used here so that reading from the proxy does not write the value
            // straight back to it.
            base.Name = this.PPPProxyImplementation.getName();
        }

        #endregion

    }

    /// <summary>
    /// Presents the user-identification part of an RTK feature proxy as a managed
    /// RtkFeatureUserIdentification.
    /// </summary>
    internal class RtkFeatureUserIdentificationAdapter : RtkFeatureUserIdentification, IProxyObjectHolder<IRTKFeatureProxy>
    {
        public RtkFeatureUserIdentificationAdapter(IRTKFeatureProxy proxyObject)
        {
            this.ProxyObject = proxyObject;
            this.UpdateFromProxy();
        }

        public override string UserId
        {
            get
            {
                return base.UserId;
            }
            set
            {
                base.UserId = value;
                // As with the PPP name, null is stored locally but sent to the proxy as an empty
                // string.
                this.UserIdentificationProxyImplementation.setUserId(value ?? String.Empty);
            }
        }

        /// <summary>
        /// The user-identification view is looked up on every access through the static accessor on
        /// IRTKFeatureProxy.
        /// </summary>
        private IRTKFeatureUserIdentificationProxy UserIdentificationProxyImplementation
        {
            get
            {
                return IRTKFeatureProxy.getRTKFeatureUserIdentification(ProxyObject);
            }
        }

        #region IProxyObjectHolder<IRTKFeatureProxy> Members

        IRTKFeatureProxy _proxyObject;
        public IRTKFeatureProxy ProxyObject
        {
            get
            {
                return this._proxyObject;
            }
            private set
            {
                this._proxyObject = value;
            }
        }

        #endregion

        #region IUpdateFromProxy Members

        public void UpdateFromProxy()
        {
            // The base setter is used so that loading the value does not echo it back to the
            // proxy.
            base.UserId = this.UserIdentificationProxyImplementation.getUserId();
        }

        #endregion

    }

    /// <summary>
    /// Wraps the proxy for the XFill feature but syncs no properties; the constructor stores the
    /// proxy and does not call UpdateFromProxy.
    /// </summary>
    internal class RtkFeatureXFillAdapter : RtkFeatureXFill, IProxyObjectHolder<IRTKFeatureProxy>
    {
        public RtkFeatureXFillAdapter(IRTKFeatureProxy proxyObject)
        {
            this.ProxyObject = proxyObject;
        }

        #region IProxyObjectHolder<IRTKFeatureProxy> Members

        IRTKFeatureProxy _proxyObject;
        public IRTKFeatureProxy ProxyObject
        {
            get
            {
                return this._proxyObject;
            }
            private set
            {
                this._proxyObject = value;
            }
        }

        #endregion

        #region IUpdateFromProxy Members

        /// <summary>
        /// This method is empty, so refreshing this adapter from the proxy has no effect.
        /// </summary>
        public void UpdateFromProxy()
        {
        }

        #endregion
    }
    #endregion
}
