namespace Brimeto.Ssi.Interfaces.Vision.Camera
{
    /// <summary>
    /// Camera of a sensor.
    /// </summary>
    public interface ICamera
    {
        /// <summary>
        /// Gets the information of the camera.
        /// </summary>
        CameraInformation CameraInfo { get; }

        /// <summary>
        /// Checks if the camera has a feature of the given type.
        /// </summary>
        /// <param name="type">Type of the feature</param>
        /// <returns>True if the camera has the feature; otherwise false</returns>
        bool HasFeature(CameraFeatureType type);

        /// <summary>
        /// Gets the feature of the given type.
        /// </summary>
        /// <param name="type">Type of the feature</param>
        /// <returns>The feature</returns>
        TCameraFeature GetFeature<TCameraFeature>(CameraFeatureType<TCameraFeature> type) where TCameraFeature : class, ICameraFeature;
    }
}
