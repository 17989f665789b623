namespace Brimeto.Ssi.Interfaces.Vision.Image
{
    /// <summary>
    /// Types of white balance.
    /// </summary>
    public enum WhiteBalanceType
    {
        /// <summary>
        /// White balance set by the camera.
        /// </summary>
        Auto,
        /// <summary>
        /// White balance set by the camera with a simple method.
        /// </summary>
        AutomaticSimple,
        /// <summary>
        /// White balance set by the user.
        /// </summary>
        Manual,
        /// <summary>
        /// White balance for sunny light.
        /// </summary>
        Sunny,
        /// <summary>
        /// White balance for overcast light.
        /// </summary>
        Overcast,
        /// <summary>
        /// White balance for filtered sunny light.
        /// </summary>
        FilteredSunny,
        /// <summary>
        /// White balance for filtered overcast light.
        /// </summary>
        FilteredOvercast,
        /// <summary>
        /// White balance for artificial light.
        /// </summary>
        Artificial,
        /// <summary>
        /// White balance for neon light.
        /// </summary>
        Neon
    }
}
