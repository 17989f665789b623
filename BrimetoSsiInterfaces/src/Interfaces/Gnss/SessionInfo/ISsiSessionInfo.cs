using System;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;

namespace Brimeto.Ssi.Interfaces.Gnss.SessionInfo
{
    /// <summary>
    /// Methods and properties of the session info interface of a GNSS receiver.
    /// </summary>
    public interface ISsiSessionInfo : ISsiInterface
    {
        /// <summary>
        /// Deletes the session.
        /// </summary>
        /// <param name="sessionName">The session name.</param>
        void DeleteSession(ILogSessionName sessionName);

        /// <summary>
        /// Async version of DeleteSession().
        /// </summary>
        /// <param name="sessionName">The session name.</param>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginDeleteSession(ILogSessionName sessionName, AsyncCallback callback, object state);

        /// <summary>
        /// Async version of DeleteSession().
        /// </summary>
        /// <param name="sessionName">The session name.</param>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginDeleteSession(ILogSessionName sessionName, AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        void EndDeleteSession(IAsyncResult asyncResult);

        /// <summary>
        /// Reads the session list.
        /// </summary>
        /// <returns>The read session.</returns>
        SessionListContainer ReadSessionList();

        /// <summary>
        /// Async version of ReadSessionList().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <param name="state">Async callback state</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginReadSessionList(AsyncCallback callback, object state);

        /// <summary>
        /// Async version of ReadSessionList().
        /// </summary>
        /// <param name="callback">The async callback</param>
        /// <returns>The async result</returns>
        IAsyncResult BeginReadSessionList(AsyncCallback callback);

        /// <summary>
        /// Waits for async operation to complete and returns its result.
        /// </summary>
        /// <param name="asyncResult">The async result</param>
        /// <returns>The read session.</returns>
        SessionListContainer EndReadSessionList(IAsyncResult asyncResult);
    }
}
