using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary> Search parameter for target mode. </summary>
    public class SearchParameterTargetMode : ISearchParameterTargetMode
    {
        private TargetMode m_targetMode;

        /// <summary> Initializes a new instance of the SearchParameterTargetMode class. </summary>
        /// <param name="defaultTargetMode"> The default target mode. </param>
        public SearchParameterTargetMode(TargetMode defaultTargetMode)
        {
            // Any TargetMode value is taken as given without validation and can be changed later
            // through the setter.
            m_targetMode = defaultTargetMode;
        }

        /// <summary> The search parameter type. </summary>
        public SearchParameterType Type
        {
            get
            {
                // Constant tag so callers can recognise the target-mode parameter without
                // inspecting its concrete type.
                return SearchParameterType.TargetMode;
            }
        }

        /// <summary> The target mode. </summary>
        public virtual TargetMode TargetMode
        {
            get
            {
                return m_targetMode;
            }
            set
            {
                m_targetMode = value;
            }
        }
    }
}
