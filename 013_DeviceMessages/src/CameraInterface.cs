/*
 * Defines an abstract camera record holding an id, an enabled flag, an exposure object and a
 * timestamp, plus a concrete subclass that adds nothing. New instances start with the illegal
 * camera id, enabled, and a fresh ExposureValues object.
 */
using Brimeto.Types;

namespace DeviceMessages
{
    internal abstract class CameraBase2
    {
        // Id of the represented camera
        public Brimeto.Sally.CameraS.CameraId Id { get; set; }

        public bool IsEnabled { get; set; }

        public ExposureValues Exposure { get; private set; }

        private TD64 _timestamp;
        public TD64 Timestamp {
            get { return _timestamp; }
            set { _timestamp = value;  }
        }

        protected CameraBase2()
        {
            Id = Brimeto.Sally.CameraS.CameraId.IllegalCameraId;
            IsEnabled = true;
            Exposure = new ExposureValues();
        }
    }

    internal class DefaultCamera : CameraBase2
    {
        public DefaultCamera()
        {
        }
    }
}
