/*
 * Exposes a camera's video streaming through a proxy object and turns the proxy's listener
 * callbacks into .NET events. VideoCameraFeature sends start, stop and change requests to the
 * proxy, converting capture parameters with CameraAdapter.ToProxyVector. Its Begin/End pairs run
 * those same synchronous calls through AsyncHelper. Event subscriptions go into
 * ListenerBridgeContainer instances built from the proxy's add and remove listener methods.
 * VideoStreamingUpdateListener takes each streaming update from the proxy, queues a cloned image
 * capture in a ProcessingQueue, and raises its EventHandler from that queue's work callback.
 */
namespace Camera.Features
{
   using System;
   using System.Collections.Generic;
   using Brimeto.Ssi;
   using Brimeto.Ssi.Interfaces;
   using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
   using Brimeto.Ssi.Interfaces.Vision.Camera;
   using Brimeto.Ssi.Interfaces.Vision.Image;
   using Brimeto.Ssi.Interfaces.Vision.Video;
   using Brimeto.Ssi.DriverCommon;
   using Brimeto.Ssi.DriverProxy.Common.Bridge;
   using Brimeto.Ssi.DriverProxy.Common.Bridge.Features;
   using Brimeto.Ssi.DriverProxy.Common.Wrapper;
   using Brimeto.Ssi.DriverProxy.Vision.Wrapper;

   internal class VideoCameraFeature : CameraFeature, ICameraFeatureVideo
   {
      /// <summary>
      /// Bridge behind VideoUpdate, built with the proxy's add and remove methods for video update
      /// listeners, so subscriptions reach the proxy through this container.
      /// </summary>
      private readonly ListenerBridgeContainer<VideoStreamingUpdateEventArgs, VideoStreamingUpdateListener> _videoUpdateBridge;
      private readonly ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener> _streamingStateChangedBridge;
      /// <summary>
      /// The same proxy the base class receives, kept with its video-specific type so the video
      /// calls need no cast.
      /// </summary>
      private readonly ICameraFeatureVideoProxy _proxyVideoObject;
      private readonly ICommunicatorProxy _captureCommunicator;

      public VideoCameraFeature(ProxySensor proxySensor, ICameraFeatureVideoProxy proxyObject)
         : base(CameraFeatureType.Video, proxyObject)
      {
         _proxyVideoObject = proxyObject;
         _videoUpdateBridge = new ListenerBridgeContainer<VideoStreamingUpdateEventArgs, VideoStreamingUpdateListener>(
            proxySensor,
            proxyObject.addVideoStreamingUpdateListener,
            proxyObject.removeVideoStreamingUpdateListener);
         _streamingStateChangedBridge = new ListenerBridgeContainer<StreamingStateChangedEventArgs, StreamingStateListener>(
            proxySensor,
            proxyObject.addStreamingStateChangedListener,
            proxyObject.removeStreamingStateChangedListener);
      }

      public event EventHandler<VideoStreamingUpdateEventArgs> VideoUpdate
      {
         add { _videoUpdateBridge.Add(value); }
         remove { _videoUpdateBridge.Remove(value); }
      }

      public event EventHandler<StreamingStateChangedEventArgs> VideoStreamingStateChanged
      {
         add { _streamingStateChangedBridge.Add(value); }
         remove { _streamingStateChangedBridge.Remove(value); }
      }

      public StreamingState VideoStreamingState
      {
         get
         {
            // The proxy reports its own state value, which is turned back into StreamingState
            // through the map held by StreamingStateListener.
            return StreamingStateListener.StreamingStateMap.Map.MapValueToKey(_proxyVideoObject.getVideoStreamingState());
         }
      }
      
      public void StartVideo(IEnumerable<IVideoCaptureParameter> captureParameters)
      {
         var communicator = _captureCommunicator;
         if (communicator != null)
         {
            _proxyVideoObject.setCommunicator(_captureCommunicator);
         }

         // The parameter sequence is converted to the proxy's vector type first. StartVideo waits
         // for this proxy call to return; BeginStartVideo runs it through AsyncHelper instead.
         _proxyVideoObject.startVideo(CameraAdapter.ToProxyVector(captureParameters));
      }

      public IAsyncResult BeginStartVideo(IEnumerable<IVideoCaptureParameter> videoCaptureParameters, AsyncCallback callback, object state)
      {
         // The lambda captures the parameters so the one-argument StartVideo fits the
         // parameterless form of BeginMethod. Pass the returned IAsyncResult to EndStartVideo.
         return AsyncHelper.BeginMethod(() => { this.StartVideo(videoCaptureParameters); }, callback, state);
      }
      
      public void EndStartVideo(IAsyncResult asyncResult)
      {
         AsyncHelper.EndMethod(asyncResult);
      }
      
      public void StopVideo()
      {
         _proxyVideoObject.stopVideo();
      }

      public IAsyncResult BeginStopVideo(AsyncCallback callback, object state)
      {
         // StopVideo takes no arguments, so it is passed directly as a method group.
         return AsyncHelper.BeginMethod(StopVideo, callback, state);
      }
      
      public void EndStopVideo(IAsyncResult asyncResult)
      {
         AsyncHelper.EndMethod(asyncResult);
      }
      
      public void ChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters)
      {
         // Only the converted parameters are sent; no communicator is set on this path.
         _proxyVideoObject.changeVideo(CameraAdapter.ToProxyVector(captureParameters));
      }

      public IAsyncResult BeginChangeVideo(IEnumerable<IVideoCaptureParameter> captureParameters, AsyncCallback callback, object state)
      {
         return AsyncHelper.BeginMethod(() => { this.ChangeVideo(captureParameters); }, callback, state);
      }
      
      public void EndChangeVideo(IAsyncResult asyncResult)
      {
         AsyncHelper.EndMethod(asyncResult);
      }
   }

   /// <summary>
   /// Raises EventHandler from its own ProcessingQueue rather than through
   /// EventInvokeQueue.Enqueue, which the panorama listeners use. Here the invoke queue is used
   /// only to reach the sensor's error log.
   /// </summary>
   internal class VideoStreamingUpdateListener : IVideoStreamingUpdateListenerProxy, IListenerBridge<VideoStreamingUpdateEventArgs>
   {
      private ProcessingQueue<ImageCapture> _videoImagePropertyCaptureMessage;
      private IEventInvokeQueue<VideoStreamingUpdateEventArgs> _invokeQueue;

      public VideoStreamingUpdateListener()
      {
         _videoImagePropertyCaptureMessage = new ProcessingQueue<ImageCapture>();
         // Caps pending captures at two; ProcessingQueue decides what happens to further captures
         // once that cap is reached.
         _videoImagePropertyCaptureMessage.MaxQueueSize = 2;
         _videoImagePropertyCaptureMessage.DoWork += (sender, args) =>

         {
            try
            {
               // The handler is copied to a local, so if EventHandler is set to null after the
               // check, the call still uses the copied delegate.
               var eh = this.EventHandler;

               if (eh == null)
               {
                  // With no subscriber the capture is dropped before any event args are built.
                  return;
               }

               eh(this, new VideoStreamingUpdateEventArgs(args.Work));
            }
            catch (Exception exception)
            {
               // A handler's exception is logged through the sensor reached via EventInvokeQueue
               // and passed to the shared notifier, so it does not escape the queue's work
               // callback.
               this.EventInvokeQueue.Sensor.ErrorLog("EventHandler<" + typeof(VideoStreamingUpdateEventArgs).FullName + ">", exception, "Triggering Event handler with " + typeof(VideoStreamingUpdateEventArgs).FullName);
               EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, exception);
            }
         };
      }

      #region Listener Impl
      public IEventInvokeQueue<VideoStreamingUpdateEventArgs> EventInvokeQueue
      {
         get { return this._invokeQueue; }
         set { this._invokeQueue = value; }
      }

      public EventHandler<VideoStreamingUpdateEventArgs> EventHandler { get; set; }

      public override void videoStreamigUpdate(VideoStreamingUpdateEventProxy arg0)
      {
         // The proxy capture is cloned and wrapped before it is queued. The event is raised later,
         // from the queue's DoWork, not inside this callback.
         this._videoImagePropertyCaptureMessage.QueueForWork(new ImageCapture(arg0.getImageCapture().clone()));
      }
      #endregion
   }
}
