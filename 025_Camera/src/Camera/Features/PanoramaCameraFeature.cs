/*
 * Exposes panorama capture through a proxy object: starting, stopping and estimating a panorama,
 * reading its state, and three events. Start and stop run synchronously against the proxy, with
 * Begin/End pairs routed through AsyncHelper and overloads that pass a null state. Event
 * subscriptions go into ListenerBridgeContainer instances built from the proxy's add and remove
 * listener methods. The nested listeners receive proxy callbacks, convert them to event args and
 * hand them to their EventInvokeQueue. Estimates from estimatePanorama and from status updates
 * both pass through ConvertFromPanoramaEstimateProxy, which turns second counts into TimeSpan
 * values.
 */
namespace Camera.Features
{
   using System;
   using System.Collections.Generic;

   using Brimeto.Ssi.Interfaces.Utilities.Time;
   using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
   using Brimeto.Ssi.Interfaces.Vision.Camera;
   using Brimeto.Ssi.Interfaces.Vision.Panorama;
   using Brimeto.Ssi.DriverCommon;
   using Brimeto.Ssi.DriverCommon.Interfaces.Vision.Panorama;
   using Brimeto.Ssi.DriverProxy.Common.Wrapper;
   using Brimeto.Ssi.DriverProxy.Common.Bridge;
   using Brimeto.Ssi.DriverProxy.Vision.Wrapper;

   internal class PanoramaCameraFeature : CameraFeature, ICameraFeaturePanorama
   {
      /// <summary>
      /// The same proxy given to the base class, kept with its panorama-specific type.
      /// </summary>
      private readonly ICameraFeaturePanoramaProxy _proxyObject;
      private readonly ListenerBridgeContainer<PanoramaStateChangedEventArgs, PanoramaStateListener> _panoramaStateChangedBridge;
      private readonly ListenerBridgeContainer<PanoramaUpdateEventArgs, PanoramaImageListener> _panoramaImageBridge;
      private readonly ListenerBridgeContainer<PanoramaStatusUpdateEventArgs, PanoramaStatusListener> _panoramaStatusBridge;
      private IEnumerable<IPanoramicCaptureParameter> _panoramaCaptureParameters;
      
      public PanoramaCameraFeature(ProxySensor proxySensor, ICameraFeaturePanoramaProxy proxyObject)
         : base(CameraFeatureType.Panoramic, proxyObject)
      {
         _proxyObject = proxyObject;
         // Each bridge gets the proxy's add and remove methods for one listener kind, so
         // subscribing to the matching event below goes through that container.
         _panoramaImageBridge = new ListenerBridgeContainer<PanoramaUpdateEventArgs, PanoramaImageListener>(
            proxySensor,
            proxyObject.addPanoramaImageListener,
            proxyObject.removePanoramaImageListener);
         _panoramaStateChangedBridge = new ListenerBridgeContainer<PanoramaStateChangedEventArgs, PanoramaStateListener>(
            proxySensor,
            proxyObject.addPanoramaStateListener,
            proxyObject.removePanoramaStateListener);
         _panoramaStatusBridge = new ListenerBridgeContainer<PanoramaStatusUpdateEventArgs, PanoramaStatusListener>(
            proxySensor,
            proxyObject.addPanoramaStatusListener,
            proxyObject.removePanoramaStatusListener);
      }
      
      public event EventHandler<PanoramaStateChangedEventArgs> PanoramaStateChanged
      {
         add { _panoramaStateChangedBridge.Add(value); }
         remove { _panoramaStateChangedBridge.Remove(value); }
      }

      public event EventHandler<PanoramaUpdateEventArgs> PanoramaImage
      {
         add { _panoramaImageBridge.Add(value); }
         remove { _panoramaImageBridge.Remove(value); }
      }

      public event EventHandler<PanoramaStatusUpdateEventArgs> PanoramaStatusUpdate
      {
         add { _panoramaStatusBridge.Add(value); }
         remove { _panoramaStatusBridge.Remove(value); }
      }

      public PanoramaState State
      {
         get
         {
            // The proxy state is mapped back with PanoramaStateMap: Panorama_NotRunning gives Idle
            // and Panorama_Running gives Busy.
            return PanoramaStateMap.Map.MapValueToKey(_proxyObject.getPanoramaState());
         }
      }

      public void StartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters)
      {
         _panoramaCaptureParameters = captureParameters;
         // The parameters are converted to the proxy vector type, and StartPanorama returns only
         // after the proxy call returns.
         _proxyObject.startPanorama(CameraAdapter.ToProxyVector(captureParameters));
      }

      public IAsyncResult BeginStartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters, AsyncCallback callback, object state)
      {
         // Uses the BeginMethod overload that takes the argument separately, so StartPanorama can
         // be passed as a method group instead of a lambda. Pair it with EndStartPanorama.
         return AsyncHelper.BeginMethod<IEnumerable<IPanoramicCaptureParameter>>(StartPanorama, captureParameters, callback, state);
      }

      public IAsyncResult BeginStartPanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters, AsyncCallback callback)
      {
         // Convenience overload that passes null as the state object.
         return this.BeginStartPanorama(captureParameters, callback, null);
      }

      public void EndStartPanorama(IAsyncResult asyncResult)
      {
         AsyncHelper.EndMethod(asyncResult);
      }

      public void StopPanorama()
      {
         _proxyObject.stopPanorama();
      }

      public IAsyncResult BeginStopPanorama(AsyncCallback callback, object state)
      {
         return AsyncHelper.BeginMethod(StopPanorama, callback, state);
      }
      
      public IAsyncResult BeginStopPanorama(AsyncCallback callback)
      {
         // Convenience overload that passes null as the state object.
         return this.BeginStopPanorama(callback, null);
      }

      public void EndStopPanorama(IAsyncResult asyncResult)
      {
         AsyncHelper.EndMethod(asyncResult);
      }
      
      public IPanoramaEstimate EstimatePanorama(IEnumerable<IPanoramicCaptureParameter> captureParameters)
      {
         // Uses the same parameter conversion as StartPanorama, and the proxy's estimate is
         // converted to IPanoramaEstimate before it is returned.
         return ConvertFromPanoramaEstimateProxy(_proxyObject.estimatePanorama(CameraAdapter.ToProxyVector(captureParameters)));
      }

      /// <summary>
      /// Shared by EstimatePanorama and PanoramaStatusListener. Image counts are passed through as
      /// they are. The three time values are read as seconds in the order elapsed, remaining and
      /// predicted duration, so a remaining value of 90 becomes a TimeSpan of 1 minute 30 seconds.
      /// </summary>
      private static IPanoramaEstimate ConvertFromPanoramaEstimateProxy(IPanoramaEstimateProxy panoramaEstimateProxy)
      {
         TimeEstimateProxy timeEstimate = panoramaEstimateProxy.getTimeEstimate();
         return new PanoramaEstimate(
            panoramaEstimateProxy.getImagesCompleted(),
            panoramaEstimateProxy.getImagesTotal(),
            new TimeEstimate(
               TimeSpan.FromSeconds(timeEstimate.getTimeElapsed()),
               TimeSpan.FromSeconds(timeEstimate.getTimeRemaining()),
               TimeSpan.FromSeconds(timeEstimate.getPredictedDuration())));
      }
      
      /// <summary>
      /// Two-entry map used by both the State property and state-change events to turn proxy states
      /// into PanoramaState.
      /// </summary>
      private class PanoramaStateMap : MappingTable<PanoramaStateMap, PanoramaState, PanoramaStateProxy>
      {
         protected override void Fill()
         {
            this.Add(PanoramaState.Idle, PanoramaStateProxy.Panorama_NotRunning);
            this.Add(PanoramaState.Busy, PanoramaStateProxy.Panorama_Running);
         }
      }

      /// <summary>
      /// One of three listeners with the same shape: each gets EventInvokeQueue and EventHandler
      /// from outside, and its callback uses only the queue.
      /// </summary>
      private class PanoramaStateListener : IPanoramaStateListenerProxy, IListenerBridge<PanoramaStateChangedEventArgs>
      {
         private IEventInvokeQueue<PanoramaStateChangedEventArgs> _eventInvokeQueue;

         public IEventInvokeQueue<PanoramaStateChangedEventArgs> EventInvokeQueue
         {
            get { return _eventInvokeQueue; }
            set { this._eventInvokeQueue = value; }
         }

         public EventHandler<PanoramaStateChangedEventArgs> EventHandler
         {
            get; set;
         }

         public override void onPanoramaStateChange(PanoramaStateUpdateEventProxy panoramaStateUpdate)
         {
            // The queue is read once into a local, so if the property changes after the check,
            // Enqueue still uses the queue that was checked. With no queue the update is dropped.
            IEventInvokeQueue<PanoramaStateChangedEventArgs> invokeQueue = this.EventInvokeQueue;
            if (invokeQueue == null)
            {
               return;
            }

            // The event carries only the mapped state.
            invokeQueue.Enqueue(new PanoramaStateChangedEventArgs(PanoramaStateMap.Map.MapValueToKey(panoramaStateUpdate.getState())));
         }
      }

      private class PanoramaImageListener : IPanoramaImageListenerProxy, IListenerBridge<PanoramaUpdateEventArgs>
      {
         private IEventInvokeQueue<PanoramaUpdateEventArgs> _eventInvokeQueue;
         
         public IEventInvokeQueue<PanoramaUpdateEventArgs> EventInvokeQueue
         {
            get { return _eventInvokeQueue; }
            set { this._eventInvokeQueue = value; }
         }

         public EventHandler<PanoramaUpdateEventArgs> EventHandler
         {
            get; set;
         }

         public override void onPanoramaUpdate(PanoramaUpdateEventProxy panoramaUpdate)
         {
            IEventInvokeQueue<PanoramaUpdateEventArgs> invokeQueue = this.EventInvokeQueue;
            if (invokeQueue == null)
            {
               return;
            }

            // The capture is wrapped by CameraFeatureImage.WrapCapture and paired with the image
            // index the proxy reports for it.
            invokeQueue.Enqueue(new PanoramaUpdateEventArgs(CameraFeatureImage.WrapCapture(panoramaUpdate.getCapture()), panoramaUpdate.getImageIndex()));
         }
      }
   
      private class PanoramaStatusListener : IPanoramaStatusListenerProxy, IListenerBridge<PanoramaStatusUpdateEventArgs>
      {
         private IEventInvokeQueue<PanoramaStatusUpdateEventArgs> _eventInvokeQueue;

         public IEventInvokeQueue<PanoramaStatusUpdateEventArgs> EventInvokeQueue
         {
            get { return _eventInvokeQueue; }
            set { this._eventInvokeQueue = value; }
         }

         public EventHandler<PanoramaStatusUpdateEventArgs> EventHandler
         {
            get; set;
         }

         public override void onPanoramaStatusChange(PanoramaStatusUpdateEventProxy panoramaStatusUpdate)
         {
            IEventInvokeQueue<PanoramaStatusUpdateEventArgs> invokeQueue = this.EventInvokeQueue;
            // As in the other listeners, a status update that arrives before a queue is assigned
            // is dropped.
            if (invokeQueue == null)
            {
               return;
            }

            // Status updates carry a full estimate, converted the same way as the result of
            // EstimatePanorama.
            invokeQueue.Enqueue(new PanoramaStatusUpdateEventArgs(ConvertFromPanoramaEstimateProxy(panoramaStatusUpdate.getEstimate())));
         }
      }
   }
}
