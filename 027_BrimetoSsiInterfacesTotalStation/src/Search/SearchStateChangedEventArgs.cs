using System;

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    ///     Provides the current search state for the SearchStateChanged event.
    /// </summary>
    public class SearchStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The state is stored as given; it is not compared with any earlier state.
        /// </summary>
        private SearchState searchState;

        /// <summary>
        ///     Constructor for SearchStateChangedEventArgs.
        /// </summary>
        /// <param name="state">
        ///     The current <see cref="SearchState" />.
        /// </param>
        public SearchStateChangedEventArgs(SearchState state)
        {
            // Any value of the SearchState type is accepted, including one that matches no named
            // member.
            SearchState = state;
        }

        /// <summary>
        ///     Gets the search state.
        /// </summary>
        public SearchState SearchState
        {
            get { return searchState; }
            private set { searchState = value; }
        }
    }
}
