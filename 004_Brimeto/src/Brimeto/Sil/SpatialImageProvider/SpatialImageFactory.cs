using System.Collections.Generic;
using Brimeto.Contracts.SpatialImaging;
using Brimeto.Sil.ContractAdapters;
using Brimeto.Sil.Interfaces;

namespace Brimeto.Sil.SpatialImageProvider
{
    /// <summary>
    /// Builds spatial images from the imaging properties of a camera frame.
    /// </summary>
    public static class SpatialImageFactory
    {
        /// <summary>
        /// Creates the spatial image of a frame. The properties are copied into local holders, so
        /// later changes to them do not reach the image.
        /// </summary>
        /// <param name="intrinsic">The intrinsic parameters of the camera.</param>
        /// <param name="cameraRelativeToTelescope">The camera's position and rotation on the telescope.</param>
        /// <param name="optionalProperties">Further properties (distortion, image area, telescope and EDM
        /// placement); null entries are skipped.</param>
        /// <returns>The spatial image, or null when the frame lacks one of the two required properties.</returns>
        public static ISpatialImage CreateSpatialImage(IIntrinsicProperty intrinsic, IExtrinsicCameraRelativeToTelescopeProperty cameraRelativeToTelescope, IEnumerable<IOptionalSpatialImagingProperty> optionalProperties)
        {
            // Without a calibration the caller draws no overlay, so a missing property is no error.
            if (intrinsic == null || cameraRelativeToTelescope == null)
            {
                return null;
            }
            IntrinsicDistortionProperty distortion = null;
            ImageProperty image = null;
            ExtrinsicTelescopeRelativeToInstrumentProperty telescope = null;
            ExtrinsicEdmRelativeToTelescopeProperty edm = null;
            if (optionalProperties != null)
            {
                foreach (var property in optionalProperties)
                {
                    if (property is IIntrinsicDistortionProperty)
                    {
                        distortion = new IntrinsicDistortionPropertyAdapter((IIntrinsicDistortionProperty)property);
                    }
                    else if (property is IImageProperty)
                    {
                        image = new ImagePropertyAdapter((IImageProperty)property);
                    }
                    else if (property is IExtrinsicTelescopeRelativeToInstrumentProperty)
                    {
                        telescope = new ExtrinsicTelescopeRelativeToInstrumentPropertyAdapter((IExtrinsicTelescopeRelativeToInstrumentProperty)property);
                    }
                    else if (property is IExtrinsicEdmRelativeToTelescopeProperty)
                    {
                        edm = new ExtrinsicEdmRelativeToTelescopePropertyAdapter((IExtrinsicEdmRelativeToTelescopeProperty)property);
                    }
                }
            }
            return new SpatialImage(new IntrinsicPropertyAdapter(intrinsic), new ExtrinsicCameraRelativeToTelescopePropertyAdapter(cameraRelativeToTelescope), distortion, image, telescope, edm);
        }
    }
}
