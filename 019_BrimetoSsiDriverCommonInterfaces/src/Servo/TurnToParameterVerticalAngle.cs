namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    using System;
    using Brimeto.Ssi.Interfaces.Servo;

    /// <summary>
    ///     Defines TurnToParameterVerticalAngle.
    /// </summary>
    public class TurnToParameterVerticalAngle : ITurnToParameterVerticalAngle
    {
        /// <summary>
        ///     Vertical angle to set.
        /// </summary>
        private double _verticalAngle;

        /// <summary>
        ///     Constructor for <see cref="TurnToParameterVerticalAngle"/>
        /// </summary>
        /// <param name="minLimitVerticalAngle">
        ///     The min limit vertical angle. Should be -PI/2.
        /// </param>
        /// <param name="maxLimitVerticalAngle">
        ///     The max limit vertical angle. Should be PI/2.
        /// </param>
        /// <param name="minLimitVerticalAngleF2">
        ///     The min limit vertical angle face 2. Should be PI/2.
        /// </param>
        /// <param name="maxLimitVerticalAngleF2">
        ///     The max limit vertical angle face 2. Should be 3PI/2.
        /// </param>
        public TurnToParameterVerticalAngle(
            double minLimitVerticalAngle,
            double maxLimitVerticalAngle,
            double minLimitVerticalAngleF2,
            double maxLimitVerticalAngleF2)
        {
            // Limits are stored before any angle can be set, because the VerticalAngle setter
            // checks against them; they cannot change after construction.
            this.MaxLimitVerticalAngle = maxLimitVerticalAngle;
            this.MinLimitVerticalAngle = minLimitVerticalAngle;
            this.MaxLimitVerticalAngleF2 = maxLimitVerticalAngleF2;
            this.MinLimitVerticalAngleF2 = minLimitVerticalAngleF2;
        }

        /// <summary>
        ///     Gets or sets the vertical angle to use when calling
        ///     the <see cref="ITsmMinimum.TurnToAngle"/> method
        ///     on <see cref="ITsmMessageListenerVersion2"/> versions 2 and higher.
        /// </summary>
        /// <value>
        ///     Vertical angle to use.
        /// </value>
        public virtual double VerticalAngle
        {
            get
            {
                return _verticalAngle;
            }

            set
            {
                // The angle is accepted if it falls in either the face 1 range or the face 2
                // range. With the limits the constructor documents, 0 passes on face 1 and PI
                // passes on face 2.
                if (!SphericalAngles.InsideVerticalAngleLimits(
                    value,
                    this.MinLimitVerticalAngle,
                    this.MaxLimitVerticalAngle,
                    this.MinLimitVerticalAngleF2,
                    this.MaxLimitVerticalAngleF2))
                {
                    // A rejected value leaves the previously stored angle unchanged; the message
                    // lists both ranges so the caller can see which were allowed.
                    throw new ArgumentOutOfRangeException(
                        "value",
                        string.Format(
                            "Normalized vertical angle must be between {0} and {1} or {2} and {3}",
                            this.MinLimitVerticalAngle,
                            this.MaxLimitVerticalAngle,
                            this.MinLimitVerticalAngleF2,
                            this.MaxLimitVerticalAngleF2));
                }

                // Reached only after the limit check passes; until a value is set the angle stays
                // at the default 0, which is never checked against the limits.
                _verticalAngle = value;
            }
        }

        /// <summary>
        ///     Gets the min limit vertical angle.
        /// </summary>
        /// <value>
        ///     The min limit vertical angle.
        /// </value>
        public double MinLimitVerticalAngle { get; private set; }

        /// <summary>
        ///     Gets the max limit vertical angle.
        /// </summary>
        /// <value>
        ///     The max limit vertical angle.
        /// </value>
        public double MaxLimitVerticalAngle { get; private set; }

        /// <summary>
        ///     Gets the min limit vertical angle face 2.
        /// </summary>
        /// <value>
        ///     The min limit vertical angle face 2.
        /// </value>
        public double MinLimitVerticalAngleF2 { get; private set; }

        /// <summary>
        ///     Gets the max limit vertical angle face 2.
        /// </summary>
        /// <value>
        ///     The max limit vertical angle face 2.
        /// </value>
        public double MaxLimitVerticalAngleF2 { get; private set; }

        /// <summary>
        ///     Gets the type of parameter this interface represents.
        /// </summary>
        /// <value>
        ///     The type of the parameter.
        /// </value>
        public TurnToParameterType Type
        {
            get
            {
                // Fixed tag identifying this as the vertical angle parameter.
                return TurnToParameterType.VerticalAngle;
            }
        }
    }
}
