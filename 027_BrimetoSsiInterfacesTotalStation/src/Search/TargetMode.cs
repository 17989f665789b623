namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Specifies the kind of target searched.
    /// </summary>
    public enum TargetMode
    {
        /// <summary>
        /// Prism.
        /// </summary>
        TM_Prism,

        /// <summary>
        /// Cateye.
        /// </summary>
        TM_Cateye,

        /// <summary>
        /// Reflective foil.
        /// </summary>
        TM_Foil
    }
}
