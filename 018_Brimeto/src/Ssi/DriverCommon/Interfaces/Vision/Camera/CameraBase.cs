using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.Vision.Camera;
using Brimeto.Ssi.Interfaces.Vision.CaptureParameter;
using Brimeto.Ssi.Interfaces.Vision.Property;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Vision.Camera
{
   /// <summary>
   /// Base of a camera: its features, imaging properties and capture parameters.
   /// </summary>
   public abstract class CameraBase : ICamera
   {
      protected CameraBase(CameraInformation cameraInfo)
      {
         CameraInfo = cameraInfo;
      }

      /// <summary>
      /// Gets the information of the camera.
      /// </summary>
      public CameraInformation CameraInfo { get; }

      /// <summary>
      /// Gets the imaging properties of the camera.
      /// </summary>
      public abstract IEnumerable<IImagingProperty> Properties { get; }

      /// <summary>
      /// Gets the features of the camera.
      /// </summary>
      protected abstract IEnumerable<ICameraFeature> Features { get; }

      /// <summary>
      /// Gets or sets the capture parameters of the camera.
      /// </summary>
      public virtual IEnumerable<ICaptureParameter> Parameter { get; set; }

      /// <summary>
      /// Lists the capture parameter types supported by the features of the camera.
      /// </summary>
      public virtual IEnumerable<CaptureParameterType> ListSupportedCaptureParameterTypes()
      {
         return Features.SelectMany(f => f.ListSupportedCaptureParameterTypes()).Distinct();
      }

      /// <summary>
      /// Checks if the camera has a feature of the given type.
      /// </summary>
      public bool HasFeature(CameraFeatureType type)
      {
         return Features.Any(f => f.FeatureType == type);
      }

      /// <summary>
      /// Gets the feature of the given type, or null when the camera has none.
      /// </summary>
      public TCameraFeature GetFeature<TCameraFeature>(CameraFeatureType<TCameraFeature> type) where TCameraFeature : class, ICameraFeature
      {
         return Features.FirstOrDefault(f => f.FeatureType == type) as TCameraFeature;
      }
   }
}
