using Brimeto.Ssi.Interfaces.TotalStation.Search;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary> Search parameter for the view. </summary>
    public class SearchParameterView : ISearchParameterView
    {
        private SearchView m_searchView;

        /// <summary> Initializes a new instance of the SearchParameterView class. </summary>
        /// <param name="defaultView"> The default search view. </param>
        public SearchParameterView(SearchView defaultView)
        {
            // The default view is stored as given; there is no range check, and later changes
            // through View are equally unchecked.
            m_searchView = defaultView;
        }

        /// <summary> The search parameter type. </summary>
        public SearchParameterType Type
        {
            get
            {
                // Constant tag that lets callers identify the view parameter among the other
                // search parameter kinds.
                return SearchParameterType.View;
            }
        }

        /// <summary> The search view. </summary>
        public virtual SearchView View
        {
            get
            {
                return m_searchView;
            }
            set
            {
                m_searchView = value;
            }
        }
    }
}
