/*
 * Holds a relative-angle search setting: a horizontal and a vertical angle, each kept inside an
 * inclusive range that is fixed at construction. The constructor stores the four bounds first and
 * then starts both angles at their minimums. It writes those fields directly, so no range check
 * runs at that point. After that, only the two virtual angle setters can change state. Each setter
 * rejects a value outside its own range with ArgumentOutOfRangeException and leaves the stored
 * angle unchanged.
 */
using System;
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary> Search parameter for relative angles. </summary>
    public class SearchParameterRelativeAngles : ISearchParameterRelativeAngles
    {
        /// <summary>
        /// Current angles; each starts at its own minimum and changes only through its checked
        /// setter.
        /// </summary>
        private double m_horizontalAngle;
        private double m_verticalAngle;
        /// <summary>
        /// Bounds are written once, by the constructor, through private setters; nothing compares a
        /// minimum with its maximum.
        /// </summary>
        private double m_verticalAngleMinimum;
        private double m_verticalAngleMaximum;
        private double m_horizontalAngleMinimum;
        private double m_horizontalAngleMaximum;

        /// <summary> Initializes a new instance of the SearchParameterRelativeAngles class. </summary>
        /// <param name="verticalAngleMinimum">   The vertical angle minimum. </param>
        /// <param name="verticalAngleMaximum">   The vertical angle maximum. </param>
        /// <param name="horizontalAngleMinimum"> The horizontal angle minimum. </param>
        /// <param name="horizontalAngleMaximum"> The horizontal angle maximum. </param>
        public SearchParameterRelativeAngles(double verticalAngleMinimum, double verticalAngleMaximum, double horizontalAngleMinimum, double horizontalAngleMaximum)
        {
            VerticalAngleMinimum = verticalAngleMinimum;
            VerticalAngleMaximum = verticalAngleMaximum;
            HorizontalAngleMinimum = horizontalAngleMinimum;
            HorizontalAngleMaximum = horizontalAngleMaximum;
            // These lines read the bounds assigned just above, so they must stay after them. The
            // fields are written directly, so the start value is stored even when the minimum
            // exceeds the maximum.
            m_verticalAngle = VerticalAngleMinimum;
            m_horizontalAngle = HorizontalAngleMinimum;
        }

        /// <summary> The search parameter type. </summary>
        public SearchParameterType Type
        {
            // Constant tag that does not depend on the stored angles, so callers can tell this
            // parameter kind apart from the others.
            get
            {
                return SearchParameterType.RelativeAngles;
            }
        }

        /// <summary> The horizontal angle. </summary>
        public virtual double HorizontalAngle
        {
            get
            {
                return m_horizontalAngle;
            }
            set
            {
                // Both limits are inclusive: with minimum -0.5 and maximum 0.5, setting 0.5 is
                // stored, 0.6 throws the "bigger" message and -0.6 throws the "smaller" one. The
                // maximum is tested first. A NaN value fails neither comparison and is stored. If
                // the minimum exceeds the maximum, every value fails one of the two tests.
                if (value > HorizontalAngleMaximum)
                {
                    throw new ArgumentOutOfRangeException(
                        "value",
                        string.Format("Value ({0} rad) must not be bigger than horizontal angle maximum ({1} rad).", value, HorizontalAngleMaximum));
                }

                if (value < HorizontalAngleMinimum)
                {
                    throw new ArgumentOutOfRangeException(
                        "value",
                        string.Format("Value ({0} rad) must not be smaller than horizontal angle minimum ({1} rad).", value, HorizontalAngleMinimum));
                }

                m_horizontalAngle = value;
            }
        }

        /// <summary> The vertical angle. </summary>
        public virtual double VerticalAngle
        {
            get
            {
                return m_verticalAngle;
            }
            set
            {
                // Same inclusive check as the horizontal setter, against the vertical bounds; on a
                // throw the previous vertical angle is kept.
                if (value > VerticalAngleMaximum)
                {
                    throw new ArgumentOutOfRangeException(
                        "value",
                        string.Format("Value ({0} rad) must not be bigger than vertical angle maximum ({1} rad).", value, VerticalAngleMaximum));
                }

                if (value < VerticalAngleMinimum)
                {
                    throw new ArgumentOutOfRangeException(
                        "value",
                        string.Format("Value ({0} rad) must not be smaller than vertical angle minimum ({1} rad).", value, VerticalAngleMinimum));
                }

                m_verticalAngle = value;
            }
        }

        /// <summary> The vertical angle minimum. </summary>
        public double VerticalAngleMinimum
        {
            get
            {
                return m_verticalAngleMinimum;
            }
            // Private, so only the constructor assigns this bound; the three other bounds work the
            // same way.
            private set
            {
                m_verticalAngleMinimum = value;
            }
        }

        /// <summary> The vertical angle maximum. </summary>
        public double VerticalAngleMaximum
        {
            get
            {
                return m_verticalAngleMaximum;
            }
            private set
            {
                m_verticalAngleMaximum = value;
            }
        }

        /// <summary> The horizontal angle minimum. </summary>
        public double HorizontalAngleMinimum
        {
            get
            {
                return m_horizontalAngleMinimum;
            }
            private set
            {
                m_horizontalAngleMinimum = value;
            }
        }

        /// <summary> The horizontal angle maximum. </summary>
        public double HorizontalAngleMaximum
        {
            get
            {
                return m_horizontalAngleMaximum;
            }
            private set
            {
                m_horizontalAngleMaximum = value;
            }
        }
    }
}
