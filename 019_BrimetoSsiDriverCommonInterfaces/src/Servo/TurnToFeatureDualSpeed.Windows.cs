using Brimeto.Ssi.Interfaces.Servo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{

    /// <summary>
    /// This type represents a TurnToFeature with two differernt angular speeds, one for the vertical and one for the horizontal angle.
    /// </summary>
    public class TurnToFeatureDualSpeed : ITurnToFeatureDualSpeed
    {
        /// <summary>
        /// Both axis speeds start at zero until they are set.
        /// </summary>
        private double verticalAngleSpeed;
        private double horizontalAngleSpeed;
        private double maximumSpeed;
            
        /// <summary>
        /// Constructor for TurnToFeatureDualSpeed
        /// </summary>
        /// <param name="maximumSpeed">Maximum angular speed supported from the instrument</param>
        public TurnToFeatureDualSpeed(double maximumSpeed)
        {
            // The maximum is set only here; it is not range checked, so a negative or zero maximum
            // caps every speed at that value.
            this.MaximumSpeed=maximumSpeed;
        }


        /// <summary>
        /// Gets or sets the speed with which the instruments vertical angle can rotate, in angle unit per second. Value must be between 0 and MaximunSpeed.
        /// Rotating unit is defined by parameters.
        /// </summary>
        public virtual double VerticalAngleSpeed
        {
            get { return verticalAngleSpeed; }
            set
            {
                // Values above the maximum are clamped rather than rejected, for example 50 with a
                // maximum of 30 stores 30, while values below zero are stored as given.
                verticalAngleSpeed = (value > this.MaximumSpeed) ? this.MaximumSpeed : value;
            }
        }

        /// <summary>
        /// Gets or sets the speed with which the instruments horizontal angle can rotate, in angle unit per second. Value must be between 0 and MaximunSpeed.
        /// Rotating unit is defined by parameters.
        /// </summary>
        public virtual double HorizontalAngleSpeed
        {
            get { return horizontalAngleSpeed; }
            set
            {
                // Clamps in the same way as the vertical speed; a NaN value fails the comparison
                // and is stored unchanged.
                horizontalAngleSpeed = (value > this.MaximumSpeed) ? this.MaximumSpeed : value;
            }
        }

        /// <summary>
        /// Gets the maximum supported angular speed.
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
            // Fixed value, so this object always reports the DualSpeed feature type.
            get { return TurnToFeatureType.DualSpeed; }
        }
    }
}
