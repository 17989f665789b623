/*
 * Base class for diagnostics drivers. Subclasses supply synchronous set and get commands, and the
 * class builds the Begin/End asynchronous pairs on top by handing those methods and their
 * arguments to AsyncHelper. It also reports the diagnostics interface type and keeps a raw-message
 * event whose subscriber list is updated without locks.
 */
using System;
using Brimeto.Ssi.Interfaces.Diagnostics;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Diagnostics
{
	public abstract class SsiDiagnosticsBase : ISsiDiagnostics
	{
		#region ISsiInterface implementation

		public Brimeto.Ssi.InterfaceType InterfaceType
		{
			get
			{
				return Brimeto.Ssi.InterfaceType.Diagnostics;
			}
		}

		#endregion

		#region ISsiDiagnostics implementation

		public abstract void SendSetCommand(byte id, byte[] command, byte responseId);
		/// <summary>
		/// This overload has no state object and passes null as the state.
		/// </summary>
		public virtual IAsyncResult BeginSendSetCommand(byte id, byte[] command, byte responseId, AsyncCallback callback)
		{
			return this.BeginSendSetCommand(id, command, responseId, callback, null);
		}

		public virtual IAsyncResult BeginSendSetCommand(byte id, byte[] command, byte responseId, AsyncCallback callback, object state)
		{
			// The abstract SendSetCommand is passed as the delegate, so a subclass implements only
			// the synchronous call. Pair each call with EndSendSetCommand on the returned
			// IAsyncResult.
			return AsyncHelper.BeginMethod<byte, byte[], byte>(this.SendSetCommand, id, command, responseId, callback, state);
		}

		public virtual void EndSendSetCommand(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}

		public abstract byte[] SendGetCommand(byte id, byte[] command, byte responseId);

		public virtual IAsyncResult BeginSendGetCommand(byte id, byte[] command, byte responseId, AsyncCallback callback)
		{
			return this.BeginSendGetCommand(id, command, responseId, callback, null);
		}

		public virtual IAsyncResult BeginSendGetCommand(byte id, byte[] command, byte responseId, AsyncCallback callback, object state)
		{
			// The fourth type argument is SendGetCommand's byte[] return type, which
			// EndSendGetCommand reads back typed as byte[].
			return AsyncHelper.BeginMethod<byte, byte[], byte, byte[]>(this.SendGetCommand, id, command, responseId, callback, state);
		}

		public virtual byte[] EndSendGetCommand(IAsyncResult asyncResult)
		{
			return AsyncHelper.EndMethod<byte[]>(asyncResult);
		}

		private EventHandler<RawMessageArgs> rawMessageReceivedDelegate;

		public virtual event EventHandler<RawMessageArgs> RawMessageReceived
		{
			add
			{
				// Lock-free add: read the current list, build a combined delegate, and swap it in
				// only if no other thread changed the field in the meantime. Otherwise
				// CompareExchange returns the newer list, and the loop retries with it.
				EventHandler<RawMessageArgs> initialHandler;
				EventHandler<RawMessageArgs> currentHandler = this.rawMessageReceivedDelegate;
				do
				{
					initialHandler = currentHandler;
					EventHandler<RawMessageArgs> newHandler = (EventHandler<RawMessageArgs>)System.Delegate.Combine(initialHandler, value);
					currentHandler = System.Threading.Interlocked.CompareExchange<EventHandler<RawMessageArgs>>(ref this.rawMessageReceivedDelegate, newHandler, initialHandler);
				}
				while (initialHandler != currentHandler);
			}

			remove
			{
				// Uses the same retry loop as add, but with Delegate.Remove. Removing a handler
				// that is not subscribed leaves the list unchanged.
				EventHandler<RawMessageArgs> initialHandler;
				EventHandler<RawMessageArgs> currentHandler = this.rawMessageReceivedDelegate;

				do
				{
					initialHandler = currentHandler;
					EventHandler<RawMessageArgs> newHandler = (EventHandler<RawMessageArgs>)System.Delegate.Remove(initialHandler, value);
					currentHandler = System.Threading.Interlocked.CompareExchange<EventHandler<RawMessageArgs>>(ref this.rawMessageReceivedDelegate, newHandler, initialHandler);
				}
				while (initialHandler != currentHandler);
			}
		}

		#endregion
	}
}
