namespace Brimeto.Ssi.Interfaces.StatusLight
{
    /// <summary>
    /// A status light of a sensor.
    /// </summary>
    public enum StatusLightType
    {
        /// <summary>
        /// The battery light.
        /// </summary>
        Battery,

        /// <summary>
        /// The measuring light.
        /// </summary>
        Measuring,

        /// <summary>
        /// The tracking light.
        /// </summary>
        Tracking,

        /// <summary>
        /// The image background light.
        /// </summary>
        ImageBackground
    }
}
