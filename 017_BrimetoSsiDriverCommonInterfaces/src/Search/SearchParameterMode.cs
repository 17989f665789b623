using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary> Global search parameter for the search mode. </summary>
    public class SearchParameterMode : ISearchParameterMode
    {
        private SearchMode m_searchMode;

        /// <summary> Initializes a new instance of the SearchParameterMode class. </summary>
        /// <param name="defaultSearchMode"> The default search mode. </param>
        public SearchParameterMode(SearchMode defaultSearchMode)
        {
            // The given mode is stored without checks; any SearchMode value, including undefined
            // enum values, is accepted.
            m_searchMode = defaultSearchMode;
        }

        /// <summary> The search parameter type. </summary>
        public SearchParameterType Type
        {
            get
            {
                // Constant tag marking this as the global mode parameter, so callers can tell it
                // apart from the other search parameters.
                return SearchParameterType.Mode;
            }
        }

        /// <summary> The search mode. </summary>
        public virtual SearchMode Mode
        {
            get
            {
                return m_searchMode;
            }
            set
            {
                m_searchMode = value;
            }
        }
    }
}
