namespace Brimeto.Ssi.DriverProxy.Scanner.Wrapper
{
    /// <summary>
    /// Numbers are passed to the native driver, so new kinds must be appended and existing values
    /// kept. Preset kinds use fixed values chosen by the driver instead of free targets.
    /// </summary>
    public enum ResolutionTypeProxy
    {
        /// <summary>
        /// Target resolution based on angle deltas.
        /// </summary>
        ResolutionType_Angular = 0,
        /// <summary>
        /// Target resolution based on distance.
        /// </summary>
        ResolutionType_Spatial = 1,
        /// <summary>
        /// Target resolution based on angle deltas (fixed).
        /// </summary>
        ResolutionType_PresetAngles = 2,
        /// <summary>
        /// Target resolution based on distance (fixed).
        /// </summary>
        ResolutionType_PresetSpatials = 3,
        /// <summary>
        /// Points measured based on time.
        /// </summary>
        ResolutionType_TimeBased = 4,
        /// <summary>
        /// Target resolution based on maximal speed.
        /// </summary>
        ResolutionType_Speed = 5,
        /// <summary>
        /// Target resolution based on preset speed scan.
        /// </summary>
        ResolutionType_PresetSpeed = 6,
    }
}
