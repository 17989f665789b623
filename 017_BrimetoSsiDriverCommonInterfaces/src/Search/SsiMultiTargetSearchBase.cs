/*
 * Abstract base for a total-station multi-target search, where subclasses supply the supported
 * parameter types, parameter creation, the search itself and its cancellation. It provides a
 * search state that raises SearchStateChanged whenever it is set, plus protected helpers that
 * raise the observation and progress events. The Begin/End pairs wrap the abstract Search and
 * CancelSearch through AsyncHelper, so subclasses implement only the synchronous calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.DriverCommon.Interfaces;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search
{
    public abstract class SsiMultiTargetSearchBase : ISsiMultiTargetSearch
    {
        /// <summary>
        /// Backing field for SearchState; the constructor writes it directly, so construction
        /// raises no state event.
        /// </summary>
        SearchState searchState;

        public virtual event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;
        public virtual event EventHandler<SearchObservationsEventArgs> NewSearchObservations;
        public virtual event EventHandler<SearchProgressEventArgs> NewSearchProgress;

        protected abstract IEnumerable<SearchParameterType> SupportedTypes { get; }

        public SearchState SearchState
        {
            get
            {
                return searchState;
            }
            protected set
            {
                // The field is written before the event fires, so handlers that read SearchState
                // see the new value; the event fires on every set, even when the value is
                // unchanged.
                searchState = value;
                this.OnSearchStateChanged(this, new SearchStateChangedEventArgs(value));
            }
        }
        private void OnSearchStateChanged(object sender, SearchStateChangedEventArgs e)
        {
            if (SearchStateChanged != null)
            {
                SearchStateChanged(sender, e);
            }
        }

        protected virtual void OnNewSearchObservations(SearchObservationsEventArgs e)
        {
            // Copying the delegate to a local means the null check and the call use the same
            // subscriber list.
            EventHandler<SearchObservationsEventArgs> tempEvent = NewSearchObservations;
            if (tempEvent != null)
            {
                tempEvent(this, e);
            }
        }

        protected virtual void OnNewSearchProgress(SearchProgressEventArgs e)
        {
            EventHandler<SearchProgressEventArgs> tempEvent = NewSearchProgress;
            if (tempEvent != null)
            {
                tempEvent(this, e);
            }
        }

        protected SsiMultiTargetSearchBase()
        {
            // A new instance reports Canceled as its idle state.
            searchState = SearchState.Canceled;
        }

        public virtual IEnumerable<SearchParameterType> ListSupportedParameterTypes()
        {
            return this.SupportedTypes;
        }

        public virtual bool IsSupported(SearchParameterType type)
        {
            // Contains walks SupportedTypes on each call, so a subclass may compute that list
            // lazily.
            return SupportedTypes.Contains(type);
        }

        public abstract ISearchParameter CreateParameter(SearchParameterType parameterType);

        public abstract void Search(IEnumerable<ISearchParameter> parameter);

        public virtual IAsyncResult BeginSearch(IEnumerable<ISearchParameter> parameter, AsyncCallback callback, object state)
        {
            // Search and its argument are handed to AsyncHelper, and the returned IAsyncResult is
            // the value EndSearch takes.
            return AsyncHelper.BeginMethod<IEnumerable<ISearchParameter>>(this.Search, parameter, callback, state);
        }

        public virtual IAsyncResult BeginSearch(IEnumerable<ISearchParameter> parameter, AsyncCallback callback)
        {
            // Passes null as the caller state.
            return BeginSearch(parameter, callback, null);
        }

        public virtual void EndSearch(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public abstract void CancelSearch();

        public virtual IAsyncResult BeginCancelSearch(AsyncCallback callback, object state)
        {
            // Uses the same AsyncHelper pattern as BeginSearch, but for the parameterless
            // CancelSearch.
            return AsyncHelper.BeginMethod(this.CancelSearch, callback, state);
        }

        public virtual IAsyncResult BeginCancelSearch(AsyncCallback callback)
        {
            return BeginCancelSearch(callback, null);
        }

        public virtual void EndCancelSearch(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public InterfaceType InterfaceType
        {
            get
            {
                // The value is fixed, so subclasses cannot report another interface type.
                return InterfaceTypeTotalStation.MultiTargetSearch;
            }
        }
    }
}
