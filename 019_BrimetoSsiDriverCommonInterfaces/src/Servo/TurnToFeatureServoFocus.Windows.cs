using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{

    /// <summary>
    /// This type specifies that the feature for target sighting rotation should have the instrument automatically focused at a given distance.
    /// </summary>
    public class TurnToFeatureServoFocus : ITurnToFeatureServoFocus
    {
        /// <summary>
        /// Any value is accepted, including zero and negative distances; the setter performs no
        /// check.
        /// </summary>
        private double _slopeDistance;

        /// <summary>
        /// Gets or sets slopedistance to focus the sight on.
        /// </summary>
        public virtual double SlopeDistance
        {
            get { return _slopeDistance; }
            set { _slopeDistance = value; }
        }

        /// <summary>
        /// Gets the TurnToFeatureType of the object.  Will always be TurnToFeatureType.ServoFocus.
        /// </summary>
        public TurnToFeatureType Type
        {
            // Fixed value, so this object always reports the ServoFocus feature type.
            get { return TurnToFeatureType.ServoFocus; }
        }
    }
}
