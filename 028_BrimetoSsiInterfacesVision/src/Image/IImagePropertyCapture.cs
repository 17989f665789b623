using System;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Capture that carries imaging properties.
    /// </summary>
    public interface IImagePropertyCapture : ICapture
    {
        /// <summary>
        /// Gets the time the capture was taken.
        /// </summary>
        DateTime TimeStamp { get; }

        /// <summary>
        /// Checks if the capture carries a property of the given type.
        /// </summary>
        /// <param name="type">Type of the property</param>
        /// <returns>True if the capture carries the property; otherwise false</returns>
        bool HasProperty(ImagingPropertyType type);

        /// <summary>
        /// Checks if the capture carries a property of the given type.
        /// </summary>
        /// <param name="type">Type of the property</param>
        /// <returns>True if the capture carries the property; otherwise false</returns>
        bool HasProperty<TImagingProperty>(ImagingPropertyType<TImagingProperty> type) where TImagingProperty : IImagingProperty;

        /// <summary>
        /// Gets the property of the given type.
        /// </summary>
        /// <param name="type">Type of the property</param>
        /// <returns>The property</returns>
        IImagingProperty GetProperty(ImagingPropertyType type);

        /// <summary>
        /// Gets the property of the given type.
        /// </summary>
        /// <param name="type">Type of the property</param>
        /// <returns>The property</returns>
        TImagingProperty GetProperty<TImagingProperty>(ImagingPropertyType<TImagingProperty> type) where TImagingProperty : class, IImagingProperty;
    }
}
