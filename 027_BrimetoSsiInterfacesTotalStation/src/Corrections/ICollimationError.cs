using Brimeto.Ssi.Interfaces.TotalStation.Corrections;

namespace Brimeto.Ssi.Interfaces.TotalStation.Corrections {
	///<summary>
    /// ICollimationError - Interface for brimeto ICF usage. 
    /// Holds the values for collimation error. 
    /// The interface inherits from IInstrumentError.
    ///</summary>
    public interface ICollimationError : IInstrumentError
    {
        /// <summary>
        /// The horizontal angle correction [rad]
        /// </summary>
        double HorizontalAngle { get; }

        /// <summary>
        /// The vertical angle correction [rad]
        /// </summary>
        double VerticalAngle { get; }
    }
}
