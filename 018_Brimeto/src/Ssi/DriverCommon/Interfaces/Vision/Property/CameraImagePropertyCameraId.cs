/*
 * Exposes a camera number as a property tagged CameraID, set once by the constructor.
 */
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class CameraImagePropertyCameraId : ICameraImagePropertyCameraId
    {
        /// <summary>
        /// Any int is accepted, including zero and negatives.
        /// </summary>
        public CameraImagePropertyCameraId(int id)
        {
            ID = id;
        }

        public int ID { get; private set; }

        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.CameraID; }
        }
    }
}
