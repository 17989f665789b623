using Brimeto.Ssi.Interfaces.InstrumentAccuracies;

namespace Brimeto.Ssi.Interfaces.TotalStation.InstrumentAccuracies
{
    /// <summary>
    /// Total Station related instrument accuracy class
    /// </summary>
    public interface IInstrumentAccuracyTotalStation : IInstrumentAccuracy
    {
        /// <summary>
        /// Horizontal angle accuracy[rad]
        /// </summary>
        double HorizontalAngleAccuracy { get; }

        /// <summary>
        /// Vertical angle accuracy [rad]
        /// </summary>
        double VerticalAngleAccuracy { get; }

        /// <summary>
        /// Additional uncertanty in measured distance [m]
        /// </summary>
        double EDMAccuracyAdditionConstant { get; }

        /// <summary>
        /// Uncertanty in measured distance that is proportional to distance [mm per meter]
        /// </summary>
        double EDMAccuracyScaleFactor { get; }
    }
}
