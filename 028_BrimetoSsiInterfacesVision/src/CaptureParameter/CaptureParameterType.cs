namespace Brimeto.Ssi.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Types of capture parameter.
    /// </summary>
    public enum CaptureParameterType
    {
        /// <summary>
        /// Brightness of the capture.
        /// </summary>
        Brightness,
        /// <summary>
        /// Window of the image that the brightness is measured in.
        /// </summary>
        BrightnessReferenceWindow,
        /// <summary>
        /// Dynamic range of the capture.
        /// </summary>
        DynamicRange,
        /// <summary>
        /// Frame of the capture.
        /// </summary>
        Frame,
        /// <summary>
        /// Highest frame rate of the video.
        /// </summary>
        FrameRateMaximum,
        /// <summary>
        /// Format of the captured image.
        /// </summary>
        ImageFormat,
        /// <summary>
        /// Resolution of the captured image.
        /// </summary>
        ImageResolution,
        /// <summary>
        /// Optical zoom of the capture.
        /// </summary>
        OpticalZoom,
        /// <summary>
        /// Exposure mode of the panorama.
        /// </summary>
        PanoramaExposureMode,
        /// <summary>
        /// Overlap of the panorama images.
        /// </summary>
        PanoramaOverlap,
        /// <summary>
        /// Resolution of the panorama.
        /// </summary>
        PanoramaResolution,
        /// <summary>
        /// Sharpness of the capture.
        /// </summary>
        Sharpness,
        /// <summary>
        /// Digital zoom of the video.
        /// </summary>
        VideoDigitalZoom,
        /// <summary>
        /// Quality of the video.
        /// </summary>
        VideoQuality,
        /// <summary>
        /// Resolution of the video.
        /// </summary>
        VideoResolution,
        /// <summary>
        /// White balance of the capture.
        /// </summary>
        WhiteBalance,
        /// <summary>
        /// Bits per pixel of the image.
        /// </summary>
        BitsPerPixel,
        /// <summary>
        /// Gamma correction of the image.
        /// </summary>
        Gamma
    }
}
