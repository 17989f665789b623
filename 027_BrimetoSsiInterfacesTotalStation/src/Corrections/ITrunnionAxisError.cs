using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections {
    ///<summary>
    /// ITrunnionAxisError - Interface for brimeto ICF usage. 
    /// Holds the values for trunnion axis error. 
    /// The interface inherits from IInstrumentError.
    ///</summary>
    public interface ITrunnionAxisError : IInstrumentError
    {
        /// <summary>
        /// The Angle correction [rad]
        /// </summary>
        double Angle { get; }
    }
}
