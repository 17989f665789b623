using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;
using Brimeto.Ssi;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Documentation placeholder
    /// </summary>
    public abstract class SsiSearchBase : Brimeto.Ssi.Interfaces.TotalStation.Search.ISsiSearch
    {
        /// <summary>
        /// Documentation placeholder
        /// </summary>
        protected SsiSearchBase()
        {
			// Default initialization: Initializing Enum to Not Supported. This is the correct default behavior.
			_driverSearchState = SearchState.NotSupported;
		}

		/// <summary>
		/// Starts as NotSupported; only the protected SearchState setter changes it, and each
		/// change raises SearchStateChanged.
		/// </summary>
		private SearchState _driverSearchState;

		/// <summary>
		/// Documentation placeholder
		/// </summary>
		public virtual event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

		/// <summary>
		/// Private and non-virtual, so derived drivers cannot intercept state-change notification;
		/// they report changes only by assigning SearchState.
		/// </summary>
		private void OnSearchStateChanged(object sender, SearchStateChangedEventArgs e)
        {
            // Copy the delegate to a local first so a subscriber removed on another thread between
            // the null check and the call cannot cause a NullReferenceException.
            var handler = SearchStateChanged;
            if (handler != null) handler(sender, e);
        }

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        public abstract IEnumerable<SearchParameterType> ListSupportedParameterTypes();

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        public abstract ISearchParameter CreateParameter(SearchParameterType parameterType);

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        public virtual event EventHandler<SearchObservationsEventArgs> NewSearchObservations;

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public abstract bool IsTargetSupported(ITarget target);

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        protected virtual void OnNewSearchObservations(SearchObservationsEventArgs e)
        {
            // Same local copy as for SearchStateChanged; the sender here is always this, so
            // derived classes cannot pass another source.
            var handler = NewSearchObservations;
            if (handler != null) handler(this, e);
        }

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        public virtual SearchState SearchState
        {
            get { return _driverSearchState; }
            protected set
            {
                // The event fires on every assignment, even when the new value equals the current
                // one, so listeners may see repeated states.
                _driverSearchState = value;
				OnSearchStateChanged(this, new SearchStateChangedEventArgs(value));
			}
        }

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public virtual bool IsSupported(SearchParameterType type)
        {
            // Calls the abstract list on every check; with an empty list every type is reported
            // unsupported.
            return ListSupportedParameterTypes().Contains(type);

        }

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="parameter"></param>
        public abstract void Search(ISearchParameter parameter);

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback, object state)
		{
			// Runs the derived class's synchronous Search through AsyncHelper; any exception it
			// throws is expected to surface in EndSearch.
			return AsyncHelper.BeginMethod(Search, parameter, callback, state);
		}

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="parameter"></param>
        /// <param name="callback"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback)
		{
			// A null state object is passed when the caller supplies none.
			return BeginSearch(parameter, callback, null);
		}

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="asyncResult"></param>
        public virtual void EndSearch(IAsyncResult asyncResult)
		{
			// Must be given the IAsyncResult returned by BeginSearch.
			AsyncHelper.EndMethod(asyncResult);
		}

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        public abstract void CancelSearch();

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="callback"></param>
        /// <param name="state"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginCancelSearch(AsyncCallback callback, object state)
		{
			// Wraps the synchronous CancelSearch the same way BeginSearch wraps Search.
			return AsyncHelper.BeginMethod(CancelSearch, callback, state);
		}

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="callback"></param>
        /// <returns></returns>
        public virtual IAsyncResult BeginCancelSearch(AsyncCallback callback)
		{
			// A null state object is passed when the caller supplies none.
			return BeginCancelSearch(callback, null);
		}

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        /// <param name="asyncResult"></param>
        public virtual void EndCancelSearch(IAsyncResult asyncResult)
		{
			// Must be given the IAsyncResult returned by BeginCancelSearch.
			AsyncHelper.EndMethod(asyncResult);
		}

        /// <summary>
        /// Documentation placeholder
        /// </summary>
        public Brimeto.Ssi.InterfaceType InterfaceType
        {
            // Fixed for every derived driver; not virtual, so subclasses cannot report another
            // interface type.
            get { return InterfaceTypeTotalStation.Search; }
        }
    }
}
