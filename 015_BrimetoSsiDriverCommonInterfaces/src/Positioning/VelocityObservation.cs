using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Defines a velocity observation (horizontal speed, vertical speed and heading).
    /// Speeds are in meters per second.
    /// Heading is in geographic degrees.
    /// </summary>
    public class VelocityObservation : IVelocityObservation
    {
        /// <summary>Constructor.</summary>
        public VelocityObservation(double heading, double horizontal, double vertical)
        { 
            // The parameter order (heading, horizontal, vertical) is not the order the summary
            // lists, so positional callers must follow this signature.
            Heading = heading;
            Horizontal = horizontal;
            // Values are stored unchecked; the sign convention for vertical speed comes from the
            // producing driver.
            Vertical = vertical;
        }

        ///<inheritdoc/>
        public virtual ObservationType ObservationType { get { return ObservationType.Velocity; } }

        ///<inheritdoc/>
        public double Heading { get; private set; }

        ///<inheritdoc/>
        public double Horizontal { get; private set; }

        ///<inheritdoc/>
        public double Vertical { get; private set; }
    }
}
