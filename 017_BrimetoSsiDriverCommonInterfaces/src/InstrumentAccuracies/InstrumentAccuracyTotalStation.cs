/*
 * Holds a total station's stated accuracies: two angle accuracies and an EDM accuracy made of a
 * constant term and a scale factor term. All four are set once when the object is built.
 */
using Brimeto.Ssi.Interfaces.TotalStation.InstrumentAccuracies;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.InstrumentAccuracies
{
    public class InstrumentAccuracyTotalStation : IInstrumentAccuracyTotalStation
    {
        /// <summary>
        /// The edmAccuracyConstant argument ends up in EDMAccuracyAdditionConstant. The four values
        /// are stored exactly as passed.
        /// </summary>
        public InstrumentAccuracyTotalStation(double horizontalAngleAccuracy, double verticalAngleAccuracy, double edmAccuracyConstant, double edmAccuracyScaleFactor)
        {
            HorizontalAngleAccuracy = horizontalAngleAccuracy;
            VerticalAngleAccuracy = verticalAngleAccuracy;
            EDMAccuracyAdditionConstant = edmAccuracyConstant;
            EDMAccuracyScaleFactor = edmAccuracyScaleFactor;
        }

        public double HorizontalAngleAccuracy { get; private set; }

        public double VerticalAngleAccuracy { get; private set; }

        public double EDMAccuracyAdditionConstant { get; private set; }

        public double EDMAccuracyScaleFactor { get; private set; }
    }
}
