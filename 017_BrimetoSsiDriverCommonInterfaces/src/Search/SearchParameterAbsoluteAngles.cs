using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary> Search parameter for absolute angles. </summary>
    public class SearchParameterAbsoluteAngles : ISearchParameterAbsoluteAngles
    {
        private double m_horizontalStartAngle;
        private double m_horizontalStopAngle;
        private double m_verticalAngle;

        /// <summary> Initializes a new instance of the SearchParameterAbsoluteAngles class. </summary>
        /// <param name="horizontalStartAngle"> The horizontal start angle. </param>
        /// <param name="horizontalStopAngle">  The horizontal stop angle. </param>
        /// <param name="verticalAngle">        The vertical angle. </param>
        public SearchParameterAbsoluteAngles(double horizontalStartAngle, double horizontalStopAngle, double verticalAngle)
        {
            // No ordering check is made between start and stop, so a stop angle smaller than the
            // start is stored as given.
            m_horizontalStartAngle = horizontalStartAngle;
            m_horizontalStopAngle = horizontalStopAngle;
            m_verticalAngle = verticalAngle;
        }

        /// <summary> The search parameter type. </summary>
        public SearchParameterType Type
        {
            get
            {
                // Constant tag lets callers pick the absolute-angle variant from a general search
                // parameter without type checks.
                return SearchParameterType.AbsoluteAngles;
            }
        }

        /// <summary> The horizontal start angle. </summary>
        public virtual double HorizontalStartAngle
        {
            get
            {
                return m_horizontalStartAngle;
            }
            // Unlike the relative parameters, these setters accept any value, including NaN or
            // angles beyond a full turn.
            set
            {
                m_horizontalStartAngle = value;
            }
        }

        /// <summary> The horizontal stop angle. </summary>
        public virtual double HorizontalStopAngle
        {
            get
            {
                return m_horizontalStopAngle;
            }
            set
            {
                m_horizontalStopAngle = value;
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
                m_verticalAngle = value;
            }
        }
    }
}
