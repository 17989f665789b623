using System;
using System.Collections;
using Brimeto.Sally.CameraS;

namespace DeviceMessages
{
    /******************************************************************
    *   Package class with relevant information to get via callback
    *******************************************************************/
#region FrameReceived Callback EventArgs
    class FrameReceivedEventArgs : EventArgs
    {
        // Construct object
        public FrameReceivedEventArgs(CameraId id, byte[] frame, CaptureSettings imageProperties,
                                      MovementStatus movementStatus, ExposureSettings exposureSettings)
        {
            Camera = id;
            ImageProperties = imageProperties;
            ExposureSettings = exposureSettings;
            Frame = frame;
            Movement = movementStatus;
        }

        // the image property package
        public CaptureSettings ImageProperties { get; private set; }
        // the exposure settings used to capture the image
        public ExposureSettings ExposureSettings { get; private set; }
        // the captured image
        public byte[] Frame { get; private set; }
        // Id of the camera which captured the image
        public CameraId Camera { get; private set; }
        // Movement status
        public MovementStatus Movement { get; private set; }
    }
#endregion

    /******************************************************************
    *   A synchronized wrapper around a queue
    *******************************************************************/
#region SynchronizedQueue
    class SynchronizedQueue : Queue
    {
        // Return current buffer count
        public override int Count
        {
            get
            {
                lock (_lock)
                {
                    return _queue.Count;
                }
            }
        }

        // Construct object with queue
        public SynchronizedQueue(Queue q)
        {
            // Locking on the wrapped queue's SyncRoot means code that locks that queue directly is
            // serialized with this wrapper.
            _lock = q.SyncRoot;
            _queue = q;
        }

        // Insert new object
        public override void Enqueue(object value)
        {
            // Obtain lock
            lock (_lock)
            {
                _queue.Enqueue(value);
            }
        }

        // Read oldest object; remove from buffer
        public override object Dequeue()
        {
            // Obtain lock
            lock (_lock)
            {
                // On an empty queue this throws InvalidOperationException, as Queue.Dequeue does.
                return _queue.Dequeue();
            }
        }

        private readonly object         _lock;      // Object for synchronization
        private readonly Queue          _queue;     // Wrapped queue
    }
#endregion
}
