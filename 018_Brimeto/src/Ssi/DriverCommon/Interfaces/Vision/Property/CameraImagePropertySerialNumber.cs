/*
 * Wraps a serial number string as a property tagged SerialNumber, assignable only through the
 * constructor.
 */
using System;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Property
{
    public class CameraImagePropertySerialNumber : ICameraImagePropertySerialNumber
    {
        /// <summary>
        /// There is no validation: null, empty or duplicate serial numbers are kept as given.
        /// </summary>
        public CameraImagePropertySerialNumber(String serialNumber)
        {
            SerialNumber = serialNumber;
        }

        public String SerialNumber { get; private set; }

        public ImagingPropertyType ImagingPropertyType
        {
            get { return ImagingPropertyType.SerialNumber; }
        }
    }
}
