using Brimeto.Ssi.Interfaces.Servo;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{

    /// <summary>
    /// This type represents the parameters needed to turn a instrument with a angle specified direction.
    /// </summary>
    public class TurnToParameterAngle : ITurnToParameterAngle
    {

        /// <summary>
        /// Holds the default SphericalAngles until Angles is set; the default bypasses the vertical
        /// limit check.
        /// </summary>
        private SphericalAngles angles;
        private double _minLimitVerticalAngle;
        private double _maxLimitVerticalAngle;
        private double _minLimitVerticalAngleF2;
        private double _maxLimitVerticalAngleF2;

        /// <summary>
        /// Constructor for TurnToParameterAngle
        /// </summary>
        /// <param name="minLimitVerticalAngle">Minimum rotation in the vertical direction.</param>
        /// <param name="maxLimitVerticalAngle">Maximum rotation in the vertical direction.</param>
        /// <param name="minLimitVerticalAngleF2">Minimum limit need to consider for instrument equipped with F2 face.</param>
        /// <param name="maxLimitVerticalAngleF2">Maximum limit need to consider for instrument equipped with F2 face.</param>
        public TurnToParameterAngle(double minLimitVerticalAngle, double maxLimitVerticalAngle, double minLimitVerticalAngleF2, double maxLimitVerticalAngleF2)
        {
            // The limits are fixed at construction and have private setters, so the range used to
            // check Angles cannot change afterwards.
            this.MaxLimitVerticalAngle = maxLimitVerticalAngle;
            this.MinLimitVerticalAngle = minLimitVerticalAngle;
            this.MaxLimitVerticalAngleF2 = maxLimitVerticalAngleF2;
            this.MinLimitVerticalAngleF2 = minLimitVerticalAngleF2;
        }

        /// <summary>
        /// Spherical angles to rotate to.
        /// </summary>
        public virtual SphericalAngles Angles
        {
            get { return angles; }
            set
            {
                // A vertical angle is accepted when it falls in either the main range or the F2
                // range, as the error message states; otherwise the stored angles are left
                // unchanged.
                if (!SphericalAngles.InsideVerticalAngleLimits(value.VerticalAngle, MinLimitVerticalAngle, MaxLimitVerticalAngle, MinLimitVerticalAngleF2, MaxLimitVerticalAngleF2))
                    throw new System.ArgumentOutOfRangeException("value", string.Format("Normalized vertical angle must be between {0} and {1} or {2} and {3}",
                                                                                        MinLimitVerticalAngle, MaxLimitVerticalAngle, MinLimitVerticalAngleF2, MaxLimitVerticalAngleF2));

                // Stored only after the limit check passes.
                angles = value;
            }
        }

        /// <summary>
        /// Minimum supported rotation in the vertical direction.
        /// </summary>
        public double MinLimitVerticalAngle
        {
            get { return _minLimitVerticalAngle; }
			private set {_minLimitVerticalAngle = value;}
        }

        /// <summary>
        /// Maximum supported rotation in the vertical direction.
        /// </summary>
        public double MaxLimitVerticalAngle
        {
            get { return _maxLimitVerticalAngle; }
            private set { _maxLimitVerticalAngle = value; }
        }

        /// <summary>
        /// Minimum limit need to consider for instrument equipped with F2 face.
        /// </summary>
        public double MinLimitVerticalAngleF2 
        {
            get { return _minLimitVerticalAngleF2; }
            private set { _minLimitVerticalAngleF2 = value; }
        }

        /// <summary>
        /// Maximum limit need to consider for instrument equipped with F2 face.
        /// </summary>
        public double MaxLimitVerticalAngleF2
        {
            get { return _maxLimitVerticalAngleF2; }
            private set { _maxLimitVerticalAngleF2 = value; }
        }

        /// <summary>
        /// Type of the parameters .  The value will always be TurnToParameterType.Angle.
        /// </summary>
        public TurnToParameterType Type
        {
            // Fixed value, so this object always reports the Angle parameter type.
            get { return TurnToParameterType.Angle; }
        }
    }
}
