using System;
using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.TotalStation.Observations;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace Brimeto.Ssi.Interfaces.TotalStation.Search
{
    /// <summary>
    /// Methods to search a target.
    /// </summary>
    public interface ISsiSearch : ISsiInterface
    {
        /// <summary>
        /// Raised when the search state changes.
        /// </summary>
        event EventHandler<SearchStateChangedEventArgs> SearchStateChanged;

        /// <summary>
        /// Raised for the observations of a found target.
        /// </summary>
        event EventHandler<SearchObservationsEventArgs> NewSearchObservations;

        /// <summary>
        /// Gets the current search state.
        /// </summary>
        SearchState SearchState { get; }

        /// <summary>
        /// Lists the supported search parameter types.
        /// </summary>
        /// <returns>The supported types.</returns>
        IEnumerable<SearchParameterType> ListSupportedParameterTypes();

        /// <summary>
        /// Returns whether a search parameter type is supported.
        /// </summary>
        /// <param name="type">The parameter type.</param>
        /// <returns>True if supported.</returns>
        bool IsSupported(SearchParameterType type);

        /// <summary>
        /// Creates a search parameter of the given type.
        /// </summary>
        /// <param name="parameterType">The parameter type.</param>
        /// <returns>The new parameter.</returns>
        ISearchParameter CreateParameter(SearchParameterType parameterType);

        /// <summary>
        /// Returns whether a target can be searched.
        /// </summary>
        /// <param name="target">The target.</param>
        /// <returns>True if supported.</returns>
        bool IsTargetSupported(ITarget target);

        /// <summary>
        /// Searches with the given parameter.
        /// This method blocks until the search has finished.
        /// </summary>
        /// <param name="parameter">The search parameter.</param>
        void Search(ISearchParameter parameter);

        /// <summary>
        /// Asynchronous version: Searches with the given parameter.
        /// </summary>
        /// <param name="parameter">The search parameter.</param>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: Searches with the given parameter.
        /// </summary>
        /// <param name="parameter">The search parameter.</param>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginSearch(ISearchParameter parameter, AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndSearch(IAsyncResult asyncResult);

        /// <summary>
        /// Cancels a running search.
        /// </summary>
        void CancelSearch();

        /// <summary>
        /// Asynchronous version: Cancels a running search.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <param name="state">The optional async result state.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCancelSearch(AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronous version: Cancels a running search.
        /// </summary>
        /// <param name="callback">The optional callback.</param>
        /// <returns>AsyncResult.</returns>
        IAsyncResult BeginCancelSearch(AsyncCallback callback);

        /// <summary>
        /// Waits for the async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        void EndCancelSearch(IAsyncResult asyncResult);
    }
}
