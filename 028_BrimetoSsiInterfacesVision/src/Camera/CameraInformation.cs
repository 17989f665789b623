namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
    /// <summary>
    /// Cameras of a sensor.
    /// </summary>
    public enum CameraInformation
    {
        /// <summary>
        /// No camera.
        /// </summary>
        None,
        /// <summary>
        /// First camera.
        /// </summary>
        Camera0,
        /// <summary>
        /// Second camera.
        /// </summary>
        Camera1,
        /// <summary>
        /// Third camera.
        /// </summary>
        Camera2,
        /// <summary>
        /// Overview camera.
        /// </summary>
        OverviewCamera,
        /// <summary>
        /// Camera in the telescope.
        /// </summary>
        TelescopeCamera,
        /// <summary>
        /// Wide angle camera.
        /// </summary>
        Wide,
        /// <summary>
        /// Extra wide angle camera.
        /// </summary>
        WideXs,
        /// <summary>
        /// Tele camera.
        /// </summary>
        Tele,
        /// <summary>
        /// Zoom image of the camera.
        /// </summary>
        ZoomImage,
        /// <summary>
        /// Camera that sees the EDM laser.
        /// </summary>
        EdmLaser,
        /// <summary>
        /// Camera that sees the left prism.
        /// </summary>
        LeftPrism,
        /// <summary>
        /// Camera used for calibration.
        /// </summary>
        Calibration,
        /// <summary>
        /// Image stream of the front of the instrument.
        /// </summary>
        InstrumentFrontImageStream,
        /// <summary>
        /// Image stream of the back of the instrument.
        /// </summary>
        InstrumentBackImageStream,
        /// <summary>
        /// Image stream of the left of the instrument.
        /// </summary>
        InstrumentLeftImageStream,
        /// <summary>
        /// Image stream of the right of the instrument.
        /// </summary>
        InstrumentRightImageStream
    }
}
