namespace Brimeto.Ssi.Interfaces.Vision.Property
{
    /// <summary>
    /// Base-type used for creating ImagingPropertyTypes
    /// </summary>
    public class ImagingPropertyType
    {
        #region Static fields: Imaging property types

        /// <summary>
        /// Id of the serial number property
        /// </summary>
        public static readonly ImagingPropertyType<ICameraImagePropertySerialNumber> SerialNumber;
        /// <summary>
        /// Id of the camera id property
        /// </summary>
        public static readonly ImagingPropertyType<ICameraImagePropertyCameraId> CameraID;
        /// <summary>
        /// Id of the orientation property
        /// </summary>
        public static readonly ImagingPropertyType<ICameraImagePropertyOrientation> Orientation;
        /// <summary>
        /// Id of the calibration date property
        /// </summary>
        public static readonly ImagingPropertyType<ICameraImagePropertyCalibrationDate> CalibrationDate;
        /// <summary>
        /// Id of the calibration property
        /// </summary>
        public static readonly ImagingPropertyType<ICameraImagePropertyCalibration> Calibration;
        /// <summary>
        /// Id of the auto focus calibration property
        /// </summary>
        public static readonly ImagingPropertyType<ICameraImagePropertyAutoFocusCalibration> AutoFocusCalibration;
        /// <summary>
        /// Id of the lens property
        /// </summary>
        public static readonly ImagingPropertyType<ICameraImagePropertyLens> Lens;
        /// <summary>
        /// Id of the jpeg settings property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyJpegSettings> JpegSettings;
        /// <summary>
        /// Id of the aperture property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyAperture> Aperture;
        /// <summary>
        /// Id of the exposure property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyExposure> Exposure;
        /// <summary>
        /// Id of the flip property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyFlip> Flip;
        /// <summary>
        /// Id of the white balance property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyWhiteBalance> WhiteBalance;
        /// <summary>
        /// Id of the exposure compensation property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyExposureCompensation> ExposureCompensation;
        /// <summary>
        /// Id of the intrinsic property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyIntrinsic> Intrinsic;
        /// <summary>
        /// Id of the distortion property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyIntrinsicDistortion> Distortion;
        /// <summary>
        /// Id of the the intrinsic image property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyIntrinsicImage> IntrinsicImage;
        /// <summary>
        /// Id of the camera specs property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyCameraSpecs> CameraSpecs;
        /// <summary>
        /// Id of the camera relative to telescope extrinsic property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope> CameraRelativeToTelescope;
        /// <summary>
        /// Id of the telescope relative to instrument extrinsic property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyExtrinsicTelescopeRelativeToInstrument> TelescopeRelativeToInstrument;
        /// <summary>
        /// Id of the edm relative to telescope extrinsic property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyExtrinsicEdmRelativeToTelescope> EdmRelativeToTelescope;
        /// <summary>
        /// Id of the slope distance property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertySlopeDistance> SlopeDistance;
        /// <summary>
        /// Id of the digital zoom step property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyDigitalZoomStep> DigitalZoomStep;
        /// <summary>
        /// Id of the optical zoom step property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyOpticalZoomStep> OpticalZoomStep;
        /// <summary>
        /// Id of the visible Camera Relative To Telescope extrinsic property
        /// </summary>
        public static readonly ImagingPropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope> RelativeToTelescope;


        #endregion


        /// <summary>
        /// All identifiers are built here, once per application domain, before any static field is
        /// first read; each field then holds a single shared instance.
        /// </summary>
        static ImagingPropertyType()
        {
            // Each identifier is a distinct object, so comparisons by reference tell property
            // kinds apart even when two share an interface type.
            SerialNumber = new ImagingPropertyType<ICameraImagePropertySerialNumber>("SerialNumber");
            CameraID = new ImagingPropertyType<ICameraImagePropertyCameraId>("CameraID");
            Orientation = new ImagingPropertyType<ICameraImagePropertyOrientation>("Orientation");
            // The name is display text only, used by ToString; some names contain spaces and
            // others do not, so it is not a stable key.
            CalibrationDate = new ImagingPropertyType<ICameraImagePropertyCalibrationDate>("Calibration date");
            Calibration = new ImagingPropertyType<ICameraImagePropertyCalibration>("Calibration");
            AutoFocusCalibration = new ImagingPropertyType<ICameraImagePropertyAutoFocusCalibration>("AutoFocusCalibration");
            Lens = new ImagingPropertyType<ICameraImagePropertyLens>("Lens");
            JpegSettings = new ImagingPropertyType<IImagePropertyJpegSettings>("Jpeg Settings");
            Aperture = new ImagingPropertyType<IImagePropertyAperture>("Aperture");
            Exposure = new ImagingPropertyType<IImagePropertyExposure>("Exposure");
            Flip = new ImagingPropertyType<IImagePropertyFlip>("Flip");
            WhiteBalance = new ImagingPropertyType<IImagePropertyWhiteBalance>("White Balance");
            ExposureCompensation = new ImagingPropertyType<IImagePropertyExposureCompensation>("Exposure Compensation");
            Intrinsic = new ImagingPropertyType<IImagePropertyIntrinsic>("Intrinsic");
            Distortion = new ImagingPropertyType<IImagePropertyIntrinsicDistortion>("Distortion");
            IntrinsicImage = new ImagingPropertyType<IImagePropertyIntrinsicImage>("Intrinsic Image");
            CameraSpecs = new ImagingPropertyType<IImagePropertyCameraSpecs>("Camera Specs");
            // CameraRelativeToTelescope and RelativeToTelescope share the same interface type but
            // are separate instances, so they never compare equal by reference.
            CameraRelativeToTelescope = new ImagingPropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope>("Camera Relative To Telescope");
            TelescopeRelativeToInstrument = new ImagingPropertyType<IImagePropertyExtrinsicTelescopeRelativeToInstrument>("Telescope Relative To Instrument");
            EdmRelativeToTelescope = new ImagingPropertyType<IImagePropertyExtrinsicEdmRelativeToTelescope>("Edm Relative To Telescope");
            SlopeDistance = new ImagingPropertyType<IImagePropertySlopeDistance>("Slope Distance");
            DigitalZoomStep = new ImagingPropertyType<IImagePropertyDigitalZoomStep>("Digital Zoom Step");
            OpticalZoomStep = new ImagingPropertyType<IImagePropertyOpticalZoomStep>("Optical Zoom Step");
            // Same interface type as CameraRelativeToTelescope; callers must choose the field, not
            // the type argument, to pick one of the two.
            RelativeToTelescope = new ImagingPropertyType<IImagePropertyExtrinsicCameraRelativeToTelescope>("Relative to telescope");
        }
    }

    /// <summary>
    /// Identifies a specific kind of imaging property.
    /// </summary>
    public class ImagingPropertyType<TImagingProperty> : ImagingPropertyType where TImagingProperty : IImagingProperty
    {
        /// <summary>
        /// Only used for ToString; equality stays reference equality, since Equals and GetHashCode
        /// are not overridden.
        /// </summary>
        private readonly string name;

        /// <summary>
        /// Creates a new ImagingPropertyType with a description.
        /// </summary>
        public ImagingPropertyType(string name)
        {
            this.name = name;
        }

        /// <summary>
        /// Returns a text description of the imaging property type.
        /// </summary>
        /// <returns>A string description of the imaging property type</returns>
        public override string ToString()
        {
            return this.name;
        }
    }
}
