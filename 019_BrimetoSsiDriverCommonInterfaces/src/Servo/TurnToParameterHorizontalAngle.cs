namespace Brimeto.Ssi.DriverCommon.Interfaces.Servo
{
    using Brimeto.Ssi.Interfaces.Servo;

    /// <summary>
    ///     Defines TurnToParameterHorizontalAngle.
    /// </summary>
    public class TurnToParameterHorizontalAngle : ITurnToParameterHorizontalAngle
    {
        /// <summary>
        ///     Horizontal angle to set.
        /// </summary>
        private double _horizontalAngle;

        /// <summary>
        ///     Gets or sets the horizontal angle to use when calling
        ///     the <see cref="ITsmMinimum.TurnToAngle"/> method
        ///     on <see cref="ITsmMessageListenerVersion2"/> versions 2 and higher.
        /// </summary>
        /// <value>
        ///     Horiztonal angle to use.
        /// </value>
        public virtual double HorizontalAngle
        {
            // No range check is applied here, unlike the vertical angle; any double, including NaN
            // or values beyond a full turn, is stored as given.
            get
            {
                return _horizontalAngle;
            }

            set
            {
                _horizontalAngle = value;
            }
        }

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
                // Fixed tag that lets a caller tell this parameter apart from other turn-to
                // parameters without a type test.
                return TurnToParameterType.HorizontalAngle;
            }
        }
    }
}
