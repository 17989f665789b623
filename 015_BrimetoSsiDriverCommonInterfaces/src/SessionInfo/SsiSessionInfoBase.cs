using System;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.DataLog;
using Brimeto.Ssi.Interfaces.Gnss.SessionInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.SessionInfo
{
    /// <summary>
    /// Base class for common SessionInfo implementations
    /// </summary>
    public abstract class SsiSessionInfoBase : ISsiSessionInfo
    {
        /// <summary>
        /// Deletes one or more sessions and associated data
        /// </summary>
        /// <param name="sessionName">Specify the session name to be be deleted.  Wildcards are allowed to delete multiple sessions.</param>
        public abstract void DeleteSession(ILogSessionName sessionName);

        /// <summary>
        /// Deletes one ore more non-current sessions and associated data
        /// </summary>
        /// <param name="sessionName">Session name to be back spaced</param>
        /// <param name="callback">An optional asynchronous callback, to be called when the Read method is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous Read request from other requests.</param>
        /// <returns>An IAsyncResult that represents the asynchronous Read, which could still be pending.</returns>
        public virtual IAsyncResult BeginDeleteSession(ILogSessionName sessionName, AsyncCallback callback, object state)
        {
            // The delete runs through the abstract DeleteSession, so a subclass gets the
            // asynchronous form by overriding only the synchronous method.
            return AsyncHelper.BeginMethod(DeleteSession, sessionName, callback, state);
        }

        /// <summary>
        /// Deletes one ore more non-current sessions and associated data
        /// </summary>
        /// <param name="sessionName">Session name to be back spaced</param>
        /// <param name="callback">An optional asynchronous callback, to be called when the Read method is complete.</param>
        /// <returns>An IAsyncResult that represents the asynchronous Read, which could still be pending.</returns>
        public virtual IAsyncResult BeginDeleteSession(ILogSessionName sessionName, AsyncCallback callback)
        {
            // Passing null as state means callers of this overload cannot tell requests apart by
            // state.
            return BeginDeleteSession(sessionName, callback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous read.
        /// </summary>
        /// <param name="asyncResult">The IAsyncResult returned from the corresponding call to BeginRead</param>
        public virtual void EndDeleteSession(IAsyncResult asyncResult)
        {
            // This must receive the IAsyncResult from BeginDeleteSession; it is where a failure
            // inside DeleteSession would surface to the caller.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Reads session list
        /// </summary>
        /// <returns>Session list</returns>
        public abstract SessionListContainer ReadSessionList();

        /// <summary>
        /// Reads session list
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the Read method is complete.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous Read request from other requests.</param>
        /// <returns>An IAsyncResult that represents the asynchronous Read, which could still be pending.</returns>
        public virtual IAsyncResult BeginReadSessionList(AsyncCallback callback, object state)
        {
            // ReadSessionList is the only work done here, so any override of it also changes what
            // the asynchronous read returns.
            return AsyncHelper.BeginMethod(ReadSessionList, callback, state);
        }

        /// <summary>
        /// Reads session list
        /// </summary>
        /// <param name="callback">An optional asynchronous callback, to be called when the Read method is complete.</param>
        /// <returns>An IAsyncResult that represents the asynchronous Read, which could still be pending.</returns>
        public virtual IAsyncResult BeginReadSessionList(AsyncCallback callback)
        {
            // The state is left null; use the three-argument overload when several reads run at
            // once and must be distinguished.
            return BeginReadSessionList(callback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous read.
        /// </summary>
        /// <param name="asyncResult">The IAsyncResult returned from the corresponding call to BeginRead</param>
        /// <returns>Session List</returns>
        public virtual SessionListContainer EndReadSessionList(IAsyncResult asyncResult)
        {
            // The result type must match what ReadSessionList returns, as this ends the request
            // started by BeginReadSessionList.
            return AsyncHelper.EndMethod<SessionListContainer>(asyncResult);
        }

        /// <summary>
        /// The interface type
        /// </summary>
        public InterfaceType InterfaceType
        {
            // This is a fixed value; every subclass reports the same interface type unless it
            // hides the property.
            get { return InterfaceTypeGnss.SessionInfo; }
        }
    }
}
