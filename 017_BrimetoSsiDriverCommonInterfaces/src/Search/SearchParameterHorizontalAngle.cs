using System;
using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary> Search parameter for horizontal angle. </summary>
    public class SearchParameterHorizontalAngle : ISearchParameterHorizontalAngle
    {
        private double m_horizontalAngle;
        private double m_horizontalAngleMinimum;
        private double m_horizontalAngleMaximum;

        /// <summary> Initializes a new instance of the SearchParameterHorizontalAngle class. </summary>
        /// <param name="horizontalAngleMinimum"> The horizontal angle minimum. </param>
        /// <param name="horizontalAngleMaximum"> The horizontal angle maximum. </param>
        public SearchParameterHorizontalAngle(double horizontalAngleMinimum, double horizontalAngleMaximum)
        {
            // Limits are set before the angle because the angle's default is read from the minimum
            // just assigned.
            HorizontalAngleMinimum = horizontalAngleMinimum;
            HorizontalAngleMaximum = horizontalAngleMaximum;
            // Writes the field directly, skipping the setter's range check; if the minimum exceeds
            // the maximum the setter would always throw, but construction still succeeds.
            m_horizontalAngle = HorizontalAngleMinimum;
        }

        /// <summary> The search parameter type. </summary>
        public SearchParameterType Type
        {
            get
            {
                return SearchParameterType.HorizontalAngle;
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
                // Both bounds are inclusive: setting exactly the minimum or maximum is accepted. A
                // NaN value fails both comparisons and is stored.
                if (value > HorizontalAngleMaximum)
                {
                    // Messages give radians, so angles and limits are expected in radians.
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

        /// <summary> The horizontal angle minimum. </summary>
        public double HorizontalAngleMinimum
        {
            get
            {
                return m_horizontalAngleMinimum;
            }
            // Limits are fixed at construction, so an angle already stored can never fall outside
            // them later.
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
