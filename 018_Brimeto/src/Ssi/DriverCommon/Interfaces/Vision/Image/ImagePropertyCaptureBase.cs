using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.Image;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Image
{
    /// <summary>
    /// Image property capture base member for device-implementors.
    /// </summary>
    /// <seealso cref="T:Brimeto.Ssi.Interfaces.Vision.Image.IImagePropertyCapture"/>
    public abstract class ImagePropertyCaptureBase : IImagePropertyCapture
    {
        /// <summary> 
        /// Initializes a new instance of the <see cref="ImagePropertyCaptureBase"/> class. 
        /// </summary> 
        /// <param name="cameraProperties"> The camera properties. </param>
        protected ImagePropertyCaptureBase(IEnumerable<IImagingProperty> cameraProperties)
        {
            // The timestamp is taken in UTC when the object is built, not when the device exposed
            // the frame, and it cannot be changed later.
            TimeStamp = DateTime.UtcNow;
            // A null cameraProperties sequence throws here. OfType drops null entries, because a
            // null is never of the tested type.
            _cameraImageProperties.AddRange(cameraProperties.OfType<IImagingProperty>());
        }

        protected void AddProperty(IImagingProperty cameraImageProperty)
        {
            // Nothing prevents a second property of the same type; after that, GetProperty for
            // that type throws.
            _cameraImageProperties.Add(cameraImageProperty);
        }

        protected void RemoveProperty(IImagingProperty cameraImageProperty)
        {
            // Only the first equal entry is removed; if the property is not present, nothing
            // happens.
            _cameraImageProperties.Remove(cameraImageProperty);
        }
        
        /// <summary> Gets the date when this image was taken in utc time zone.  </summary>
        /// <value> The timestamp. </value>
        public DateTime TimeStamp
        {
            get { return _timeStamp; }
            private set { _timeStamp = value; }
        }
        private DateTime _timeStamp;
        
        /// <summary> Determines whether this image has a specific image property. </summary>
        /// <param name="type"> The type. </param>
        /// <returns> True if it has a specific image property, false if not.</returns>
        public bool HasProperty(ImagingPropertyType type)
        {
            // This returns true as soon as any property of the given type matches, even if the
            // list holds duplicates.
            return _cameraImageProperties.Any(p => p.ImagingPropertyType == type);
        }

        /// <summary> Determines whether this image has a specific image property. </summary>
        /// <typeparam name="TCameraImageProperty"> Type of the camera image property. </typeparam>
        /// <param name="type"> The type. </param>
        /// <returns> True if it has a specific image property, false if not.</returns>
        public bool HasProperty<TCameraImageProperty>(ImagingPropertyType<TCameraImageProperty> type) where TCameraImageProperty : IImagingProperty
        {
            return _cameraImageProperties.Any(p => p.ImagingPropertyType == type);
        }

        /// <summary> Gets a specific image property. </summary>
        /// <param name="type"> The type. </param>
        /// <returns> Null if it fails, else the property. </returns>
        public IImagingProperty GetProperty(ImagingPropertyType type)
        {
            // SingleOrDefault returns null when no property matches and throws
            // InvalidOperationException when two or more match.
            return _cameraImageProperties.SingleOrDefault(p => p.ImagingPropertyType == type);
        }

        /// <summary> Gets a specific image property. </summary>
        /// <typeparam name="TCameraImageProperty"> Type of the camera image. </typeparam>
        /// <param name="type"> The type. </param>
        /// <returns> The property. </returns>
        public TCameraImageProperty GetProperty<TCameraImageProperty>(ImagingPropertyType<TCameraImageProperty> type) where TCameraImageProperty : class, IImagingProperty
        {
            // A property found under the right type key but of another class yields null through
            // "as", the same as when none is found.
            return _cameraImageProperties.SingleOrDefault(p => p.ImagingPropertyType == type) as TCameraImageProperty;
        }
        
        /// <summary> Gets the type of the capture. </summary>
        /// <value> The type of the capture. </value>
        public virtual CaptureType CaptureType
        {
            get { return CaptureType.ImageProperty; }
        }

        /// <summary>
        /// The list keeps insertion order and may hold duplicates. It is not synchronised, so
        /// adding or removing during a lookup on another thread is not guarded.
        /// </summary>
        private readonly List<IImagingProperty> _cameraImageProperties = new List<IImagingProperty>();
    }
}
