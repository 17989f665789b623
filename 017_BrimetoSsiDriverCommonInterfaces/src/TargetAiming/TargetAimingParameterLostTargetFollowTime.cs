using System;
using Brimeto.Ssi.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.TargetAiming
{
    /// <summary>
    /// This type represents parameter value type <see cref="TargetAimingParameterType.LostTargetFollowTime"/>
    /// of the target aiming interface.
    /// </summary>
    public class TargetAimingParameterLostTargetFollowTime : ITargetAimingParameterLostTargetFollowTime
    {
        /// <summary>
        /// Instantiates a new instance of the <see cref="TargetAimingParameterLostTargetFollowTime"/> class.
        /// </summary>
        /// <param name="lostTargetFollowTimeMinimum">
        /// Minimum value for 'Lost target' follow time (s), must be bigger or equal to 0
        /// value may not be greater than <see cref="LostTargetFollowTime"/>.
        /// </param>
        /// <param name="lostTargetFollowTimeMaximum">
        /// Maximum value for 'Lost target' follow time (s), must be positive
        /// value must not be smaller than <see cref="LostTargetFollowTime"/>.
        /// </param>
        public TargetAimingParameterLostTargetFollowTime(double lostTargetFollowTimeMinimum, double lostTargetFollowTimeMaximum)
        {
            // The minimum and maximum must be set before LostTargetFollowTime, because its setter
            // checks against both.
            LostTargetFollowTimeMinimum = lostTargetFollowTimeMinimum;
            LostTargetFollowTimeMaximum = lostTargetFollowTimeMaximum;
            // The value starts at the minimum. For example, with a minimum of 0 and a maximum of
            // 60, the value starts at 0 s; setting 75 afterwards throws, while 30 is accepted.
            LostTargetFollowTime = lostTargetFollowTimeMinimum;
        }

        /// <summary>
        /// Instantiates a new instance of the <see cref="TargetAimingParameterLostTargetFollowTime"/> class.
        /// </summary>
        /// <param name="lostTargetFollowTime">Maximum 'Lost Target' follow time (s)</param>
        public TargetAimingParameterLostTargetFollowTime(double lostTargetFollowTime)
        {
            // With this constructor the minimum keeps its default of 0 and the maximum is the
            // given value before the value is checked against them.
            LostTargetFollowTimeMaximum = lostTargetFollowTime;
            LostTargetFollowTime = lostTargetFollowTime;
        }

        /// <summary>
        /// Gets the parameter type identifier.
        /// </summary>
        public TargetAimingParameterType Type
        {
            // The type is fixed, so a parameter created here always reports LostTargetFollowTime.
            get { return TargetAimingParameterType.LostTargetFollowTime; }
        }

        private double _lostTargetFollowTime;

        /// <summary>
        /// Maximum 'Lost Target' follow time (s)
        /// </summary>
        public double LostTargetFollowTime
        {
            get { return _lostTargetFollowTime; }
            set
            {
                // The maximum is checked first, so a value outside both bounds reports the maximum
                // error. Equal values are allowed: with a maximum of 60, setting 60 passes.
                if (value > LostTargetFollowTimeMaximum)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("Value ({0} s) must not be bigger than LostTargetFollowTimeMaximum maximum ({1} s).", value, LostTargetFollowTimeMaximum));
                }
                // The lower bound is inclusive. With a minimum of 2, setting 2 is accepted and 1.9
                // throws.
                if (value < LostTargetFollowTimeMinimum)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format("Value ({0} s) must not be smaller than LostTargetFollowTimeMinimum minimum ({1} s).", value, LostTargetFollowTimeMinimum));
                }
                // The field only changes once both checks pass, so a rejected value leaves the
                // previous time in place.
                _lostTargetFollowTime = value;
            }
        }

        /// <summary>
        /// Minimum value for 'Lost target' follow time (s)
        /// value may not be greater than <see cref="LostTargetFollowTime"/>.
        /// </summary>
        public double LostTargetFollowTimeMinimum { get; private set; }

        /// <summary>
        /// Maximum value for 'Lost target' follow time (s)
        /// value may not be smaller than <see cref="LostTargetFollowTime"/>.
        /// </summary>
        public double LostTargetFollowTimeMaximum { get; private set; }
    }
}
