using System;
using System.Net;

using Brimeto.Core.CommonTypes;
using Brimeto.Core.Supervisor;
using Brimeto.Types;

namespace Brimeto.Xnp.Wrapper
{
	/// <summary>
	/// Class to provide means of connecting/talking to external instrument
	/// using the XNP concept.
	/// </summary>
	internal class XnpClientHandler : XnpClientHandlerBase, IXnpClient
	{
		#region Private members
		private bool m_disabled;
		private bool m_canResume;
		private uint m_sessionId;
		#endregion

		#region Constructors/destructors
		/// <summary>
		/// Constructor for the XNP client handler.
		/// </summary>
		/// <param name="clientName">Name of the client (this will be used for
		/// diagnostics)</param>
		public XnpClientHandler(string clientName)
			: base(clientName)
		{
		}

		/// <summary>
		/// Destructor when we cleanup our created resources
		/// </summary>
		~XnpClientHandler()
		{
			// Called with false because managed objects may already be finalized on this path.
			// Only the base class decides what gets released.
			Dispose(false);
		}
		#endregion

		public virtual InstrumentAccessLevel InstrumentAccessLevel
		{
			get { return AccessLevel; }
		}

		/// <summary>
		/// Get currently established/used session.
		/// </summary>
		public virtual uint SessionId
		{
			// This is 0 until a create or join succeeds. It is never cleared by AbandonSession or
			// by a disconnect.
			get { return m_sessionId; }
			private set { m_sessionId = value; }
		}

		#region Connection to remote instrument
		/// <summary>
		/// Execute the connect.
		/// </summary>
		/// <param name="localEndpoint">The local endpoint.
		/// Use *(star) for IPAddress.Any. It will use default local port if the
		/// specified local port is zero.</param>
		/// <param name="remoteEndpoint">The remote endpoint</param>
		/// <returns><b>IRequest</b> status</returns>
		[System.Obsolete("Create a XnpTcpLinkInfo object and pass to Connect(XnpLinkInfo linkInfo). Method is deprecated, please use connect methods with PinPukCallback instead.")]
		public virtual IRequestInfo Connect(IPEndPoint localEndpoint, IPEndPoint remoteEndpoint)
		{
			// A null PIN/PUK callback is passed, so any PIN/PUK request during this connect cannot
			// be answered by the caller.
			return Connect(new XnpTcpLinkInfo(localEndpoint, remoteEndpoint), (PinPukCallback)null);
		}

		/// <summary>
		/// Called on the first connect and again from OnReconnect, so the subscriptions are
		/// repeated on every reconnect. Everything it does must stay safe to repeat.
		/// </summary>
		protected override IRequestInfo OnConnect()
		{
			Subscribe_Response response;

			var request = new Subscribe_Request(
				SubscriptionCommand.FullUpdateReq, (TU8)1,
				(TU8)0, (TU16)0, (TU32)0);
			IRequestInfo result =
				SupervisorHandler.SendRequest<Subscribe_Response>(request, out response);

			// Cancellation is checked between subscription requests so a cancelled connect stops
			// before the next request is sent. A cancel that arrives after the last request is not
			// seen here.
			ThrowIfCanceled();

			// Only continue subscribing if the previous subscription succeeded
			if (result.IsOk)
			{
				request = new Subscribe_Request(
					SubscriptionCommand.FullUpdateReq, (TU8)5,
					(TU8)0, (TU16)0, (TU32)0);
				result = SupervisorHandler.SendRequest<Subscribe_Response>(request, out response);
			}

			ThrowIfCanceled();

			if (result.IsOk)
			{
				request = new Subscribe_Request(
					SubscriptionCommand.FullUpdateReq, (TU8)6,
					(TU8)0, (TU16)0, (TU32)0);
				result = SupervisorHandler.SendRequest<Subscribe_Response>(request, out response);
			}
			return result;
		}

		/// <summary>
		/// Execute the connect.
		/// </summary>
		/// <param name="linkInfo">The link to the instrument.</param>
		/// <param name="accessLevel">Access level to instrument. On <b>Locked</b>
		/// no extra security is used.</param>
		/// <param name="key">The key, this is the Gure Gatekeeper or Gurulink
		/// access client password to be used to set the access level. If
		/// wanted state is Locked the Gure pin code shall be passed. When the
		/// Gure pin provide more restricted access rights in the Gure instrument
		/// and should be treated as a little bit more security sensitive.
		/// </param>
		/// <returns><b>IRequest</b> status</returns>
		[System.Obsolete("Method is deprecated, please use connect methods with PinPukCallback instead.")]
		public virtual IRequestInfo Connect(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, uint key)
		{
			// Forwards with no PIN/PUK callback, which means PIN/PUK prompts go unanswered.
			return Connect(linkInfo, accessLevel, key, null);
		}

		/// <summary>
		/// Execute the connect.
		/// </summary>
		/// <param name="linkInfo">The link to the instrument.</param>
		/// <param name="accessLevel">Access level to instrument. On <b>Locked</b>
		/// no extra security is used.</param>
		/// <param name="key">The key, this is the Gure Gatekeeper or Gurulink
		/// access client password to be used to set the access level. If
		/// wanted state is Locked the Gure pin code shall be passed. When the
		/// Gure pin provide more restricted access rights in the Gure instrument
		/// and should be treated as a little bit more security sensitive.
		/// </param>
		/// <param name="pinPukCallback">Call back to be called when PIN/PUK code
		/// is needed.</param>
		/// <returns><b>IRequest</b> status</returns>
		[System.Obsolete("Method is deprecated, please use connect methods with AccessLevelCallback instead.")]
		public virtual IRequestInfo Connect(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, uint key, PinPukCallback pinPukCallback)
		{
			// Adapts a fixed key to the callback form. The same key is returned whatever level or
			// seed the instrument asks with.
			AccessLevelCallback keyProvider = delegate (InstrumentAccessLevel level, uint seed)
			{
				return key;
			};

			return Connect(linkInfo, accessLevel, keyProvider, pinPukCallback);
		}

		/// <summary>
		/// Execute the connect.
		/// </summary>
		/// <param name="linkInfo">The link to the instrument.</param>
		/// <param name="accessLevel">Access level to instrument. On <b>Locked</b>
		/// no extra security is used.</param>
		/// <param name="accessLevelCallback">Call back providing the key used
		/// to set the access level.</param>
		/// <param name="pinPukCallback">Call back to be called when PIN/PUK code
		/// is needed.</param>
		/// <returns><b>IRequest</b> status</returns>
		public virtual IRequestInfo Connect(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel, AccessLevelCallback accessLevelCallback, PinPukCallback pinPukCallback)
		{
			// The access level is stored before connecting because the base connect reads
			// AccessLevel when it asks the callback for a key. It falls back to Locked below if
			// the connect fails.
			AccessLevel = accessLevel;
			IRequestInfo result = Connect(linkInfo, accessLevelCallback, pinPukCallback);

			// Reset the access level if the connect failed.
			if (!result.IsOk)
			{
				AccessLevel = InstrumentAccessLevel.Locked;
			}
			else if (AccessLevel != InstrumentAccessLevel.Trace)
			{
				// A Trace connection gets no default session, so m_canResume stays as it was and a
				// reconnect does not try to resume on its behalf. If session creation fails, that
				// failure replaces the successful connect result, while the link and the access
				// level stay set.
				result = CreateSession("XnpWrapper default session");
			}
			return result;
		}

		/// <summary>
		/// Execute the connect.
		/// </summary>
		/// <param name="linkInfo">The link to the instrument.</param>
		/// <param name="accessLevel">Access level to instrument. On <b>Locked</b>
		/// no extra security is used.</param>
		/// <param name="key">The key, this is the Gure Gatekeeper or Gurulink
		/// access client password to be used to set the access level. If
		/// wanted state is Locked the Gure pin code shall be passed. When the
		/// Gure pin provide more restricted access rights in the Gure instrument
		/// and should be treated as a little bit more security sensitive.
		/// </param>
		/// <param name="wantedState">State to set on the instrument once connected.</param>
		/// <returns><b>IRequest</b> status</returns>
		[System.Obsolete("Method is deprecated, please use connect methods with PinPukCallback instead.")]
		public virtual IRequestInfo Connect(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel,
			uint key, StateId wantedState)
		{
			// Same as above: no PIN/PUK callback is given.
			return Connect(linkInfo, accessLevel, key, wantedState, null);
		}

		/// <summary>
		/// Execute the connect.
		/// </summary>
		/// <param name="linkInfo">The link to the instrument.</param>
		/// <param name="accessLevel">Access level to instrument. On <b>Locked</b>
		/// no extra security is used.</param>
		/// <param name="key">The key, this is the Gure Gatekeeper or Gurulink
		/// access client password to be used to set the access level. If
		/// wanted state is Locked the Gure pin code shall be passed. When the
		/// Gure pin provide more restricted access rights in the Gure instrument
		/// and should be treated as a little bit more security sensitive.
		/// </param>
		/// <param name="wantedState">State to set on the instrument once connected.</param>
		/// <param name="pinPukCallback">Call back to be called when PIN/PUK code
		/// is needed.</param>
		/// <returns><b>IRequest</b> status</returns>
		[System.Obsolete("Method is deprecated, please use connect methods with AccessLevelCallback instead.")]
		public virtual IRequestInfo Connect(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel,
			uint key, StateId wantedState, PinPukCallback pinPukCallback)
		{
			// Same adapter as in the overload above: the fixed key is returned no matter what the
			// level or seed is.
			AccessLevelCallback keyProvider = delegate (InstrumentAccessLevel level, uint seed)
			{
				return key;
			};

			return Connect(linkInfo, accessLevel, keyProvider, wantedState, pinPukCallback);
		}

		/// <summary>
		/// Execute the connect.
		/// </summary>
		/// <param name="linkInfo">The link to the instrument.</param>
		/// <param name="accessLevel">Access level to instrument. On <b>Locked</b>
		/// no extra security is used.</param>
		/// <param name="accessLevelCallback">Call back providing the key used
		/// to set the access level.</param>
		/// <param name="wantedState">State to set on the instrument once connected.</param>
		/// <param name="pinPukCallback">Call back to be called when PIN/PUK code
		/// is needed.</param>
		/// <returns><b>IRequest</b> status</returns>
		public virtual IRequestInfo Connect(XnpLinkInfo linkInfo, InstrumentAccessLevel accessLevel,
			AccessLevelCallback accessLevelCallback, StateId wantedState, PinPukCallback pinPukCallback)
		{
			IRequestInfo result = Connect(linkInfo, accessLevel, accessLevelCallback, pinPukCallback);

			// The wanted state is set only after the connect and any default session have
			// succeeded, so a failure in either one skips SetState.
			if (result.IsOk)
			{
				// Set the wanted instrument state once connected.
				result = SupervisorHandler.SetState(wantedState);
			}

			return result;
		}
		#endregion

		#region Session management
		/// <summary>
		/// Create session
		/// </summary>
		/// <param name="sessionDescription">Description of newly created session</param>
		/// <returns><see cref="IRequestInfo"/></returns>
		public virtual IRequestInfo CreateSession(string sessionDescription)
		{
			return CreateSession(sessionDescription, XnpConnection.DefaultSessionTimeoutSec);
		}

		/// <summary>
		/// Create session
		/// </summary>
		/// <param name="sessionDescription">Description of newly created session</param>
		/// <param name="sessionTimeout">Session timeout in seconds</param>
		/// <returns><see cref="IRequestInfo"/></returns>
		public virtual IRequestInfo CreateSession(string sessionDescription, uint sessionTimeout)
		{
			var request = new CreateSession_Request(sessionDescription, sessionTimeout);
			IRequestInfo requestInfo =
				SupervisorHandler.SendRequest<CreateSession_Response>(request, out CreateSession_Response response);

			if (requestInfo.IsOk)
			{
				// The protocol returns the session id in its own integer type, and it is cast to
				// uint here. m_canResume is set so a later reconnect resumes this session.
				SessionId = (uint)response.SessionId;
				m_canResume = true;
			}
			return requestInfo;
		}

		/// <summary>
		/// Resume session if setup to do so.
		/// </summary>
		/// <returns><see cref="IRequestInfo"/></returns>
		public virtual IRequestInfo ResumeSession()
		{
			// This sends the stored SessionId even when no session was ever created or joined, in
			// which case it is still 0. The request is not guarded by m_canResume. The instance
			// state is left unchanged whatever the result.
			var request = new ResumeSession_Request((TU32)SessionId);
			IRequestInfo requestInfo =
				SupervisorHandler.SendRequest<ResumeSession_Response>(request, out ResumeSession_Response response);
			return requestInfo;
		}

		/// <summary>
		/// Join session
		/// </summary>
		/// <param name="sessionId">SessionId</param>
		/// <returns><see cref="IRequestInfo"/></returns>
		public virtual IRequestInfo JoinSession(uint sessionId)
		{
			return JoinSession(sessionId, XnpConnection.DefaultSessionTimeoutSec);
		}

		/// <summary>
		/// Join session
		/// </summary>
		/// <param name="sessionId">SessionId</param>
		/// <param name="sessionTimeout">Session timeout</param>
		/// <returns><see cref="IRequestInfo"/></returns>
		public virtual IRequestInfo JoinSession(uint sessionId, uint sessionTimeout)
		{
			var request = new JoinSession_Request((TU32)sessionId, (TU32)sessionTimeout);
			IRequestInfo requestInfo = 
				SupervisorHandler.SendRequest<JoinSession_Response>(request, out JoinSession_Response response);

			if (requestInfo.IsOk)
			{
				// The id is stored only on success, so a failed join keeps the previous session as
				// the one to resume.
				SessionId = sessionId;
				m_canResume = true;
			}
			return requestInfo;
		}

		/// <summary>
		/// Abandon session
		/// </summary>
		/// <param name="sessionId">Session id</param>
		/// <returns><see cref="IRequestInfo"/></returns>
		public virtual IRequestInfo AbandonSession(uint sessionId)
		{
			var request = new AbandonSession_Request((TU32)sessionId);
			IRequestInfo requestInfo =
				SupervisorHandler.SendRequest<AbandonSession_Response>(request, out AbandonSession_Response response);
			// Resuming is turned off even when the abandon request fails, and even when sessionId
			// is not the current session. SessionId itself keeps its old value.
			m_canResume = false;
			return requestInfo;
		}
		#endregion

		/// <summary>
		/// Release resources, only once.
		/// </summary>
		/// <param name="disposing">Indicates if we are disposing,
		/// <b>true</b> else by destructor.</param>
		protected override void Dispose(bool disposing)
		{
			// This guard makes disposal run once, whether it comes from Dispose or from the
			// finalizer. The flag is set before base.Dispose, so an exception thrown there is not
			// retried.
			if (!m_disabled)
			{
				m_disabled = true;
				base.Dispose(disposing);
			}
		}

		/// <summary>
		/// Determine what to do when we reconnect.
		/// </summary>
		/// <remarks>
		/// In case the instrument is reconnected we shall resume a session if
		/// we have got one.
		/// </remarks>
		protected override IRequestInfo OnReconnect()
		{
			// Subscribe to all events and try resume session if we have one.
			IRequestInfo result = OnConnect();
			// Resume only runs after all three subscriptions succeeded, and only if a create or
			// join succeeded earlier and no abandon came after it. A failed subscription is
			// returned as is and the session is not resumed.
			if (result.IsOk && m_canResume)
			{
				result = ResumeSession();
			}
			return result;
		}
	}
}
