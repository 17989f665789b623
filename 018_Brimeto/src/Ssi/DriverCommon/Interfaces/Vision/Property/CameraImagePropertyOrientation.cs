/*
 * Holds an orientation as free text in a property tagged Orientation, set only by the constructor.
 */
using System;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class CameraImagePropertyOrientation : ICameraImagePropertyOrientation
    {
        /// <summary>
        /// The string is stored unchecked, so null or empty values pass through.
        /// </summary>
        public CameraImagePropertyOrientation(String orientation)
        {
            Orientation = orientation;
        }

        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.Orientation; }
        }

        public String Orientation { get; private set; }
    }
}
