namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections
{
    ///<summary>
    /// ITiltOffset - Interface for brimeto ICF usage. 
    /// Holds the values for tilt offset. 
    /// The interface inherits from IInstrumentError.
    ///</summary>
    public interface ITiltOffset : IInstrumentError
    {
        /// <summary>
        /// The trunnion offset [rad]
        /// </summary>
        double Trunnion { get; }

        /// <summary>
        /// The sighting offset [rad]
        /// </summary>
        double Sighting { get; }
    }
}
