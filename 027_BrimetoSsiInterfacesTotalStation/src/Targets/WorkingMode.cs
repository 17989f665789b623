namespace Brimeto.Ssi.Interfaces.TotalStation.Targets
{
    /// <summary>
    /// Specifies the working mode of an advanced prism target.
    /// </summary>
    public enum WorkingMode
    {
        /// <summary>
        /// Measures to the prism.
        /// </summary>
        Prism,

        /// <summary>
        /// Measures without reflector.
        /// </summary>
        DirectReflex,

        /// <summary>
        /// Switches between prism and direct reflex.
        /// </summary>
        Auto,

        /// <summary>
        /// Searches for the prism and locks onto it.
        /// </summary>
        SearchAndLock
    }
}
