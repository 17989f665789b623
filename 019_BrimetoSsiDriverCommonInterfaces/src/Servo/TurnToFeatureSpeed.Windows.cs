using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// This type represents a TurnToFeature with one angle speed value, independent if it is a vertical or horizontal.
    /// </summary>
    public class TurnToFeatureSpeed : ITurnToFeatureSpeed
    {
        private double speed;
        private double maximumSpeed;
            
        /// <summary>
        /// Constructor for TurnToFeatureSpeed
        /// </summary>
        /// <param name="maximumSpeed">Maximum angular speed supported from the instrument</param>
        public TurnToFeatureSpeed(double maximumSpeed)
        {
            // The maximum is set only here and cannot change afterwards, so the speed cap stays
            // fixed for the life of the object.
            this.MaximumSpeed=maximumSpeed;
        }

        /// <summary>
        /// Gets or sets the speed with which the instrument can rotate, in angle unit per second. Value must be between 0 and MaximunSpeed.
        /// Rotating unit is defined by parameters.
        /// </summary>
        public virtual double Speed
        {
            get { return speed; }
            set
            {
                // Values above the maximum are clamped, for example 80 with a maximum of 45 stores
                // 45; values at or below it, including negative ones, are stored as given.
                speed = (value > this.MaximumSpeed) ? this.MaximumSpeed : value;
            }
        }

        /// <summary>
        /// Maximum supported angular speed.
        /// </summary>
        public double MaximumSpeed { 
            get {return maximumSpeed;}
            private set {maximumSpeed=value;}
        }

        /// <summary>
        /// Get the feature type.
        /// </summary>
        public TurnToFeatureType Type 
        {
            // Fixed value, so this object always reports the Speed feature type.
            get { return TurnToFeatureType.Speed; }
        }
    }
}
