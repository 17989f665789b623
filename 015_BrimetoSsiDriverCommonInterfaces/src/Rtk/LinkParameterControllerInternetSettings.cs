using System;
using Brimeto.Ssi.Connection;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Settings for a LAN link from controller to receiver, with optional reconnection and a
    /// lost-connection notification.
    /// </summary>
    public class LinkParameterControllerInternetSettings : ILinkParameterControllerInternetSettings
    {
        private readonly Action _reconnectMethod;
        /// <summary>
        /// A backing delegate lets OnConnectionLost raise the event while add and remove stay
        /// overridable.
        /// </summary>
        private EventHandler<EventArgs> _connectionLost;
        private bool _isReconnectSupported;
        private ITCPCommunicator _communicator;

        /// <summary>
        /// Gets the enum value that gives a hint what kind of <see cref="LinkParameterType"/> this object implements.
        /// </summary>
        public LinkParameterType Type
        {
            get { return LinkParameterType.ControllerInternet; }
        }

        /// <summary>
        /// Occurs when the LAN connection was lost.
        /// 
        /// <para>Attention: The subscriber of this event must be as fast as possible. Otherwise the LAN connection will run into a timeout.</para>
        /// </summary>
        public virtual event EventHandler<EventArgs> ConnectionLost
        {
            add { _connectionLost += value; }
            remove { _connectionLost -= value; }
        }

        /// <summary>
        /// Gets whether it is possible to undergo reconnection the LAN connection or not.
        /// </summary>
        public bool IsReconnectSupported
        {
            get { return _isReconnectSupported; }
            private set { _isReconnectSupported = value; }
        }

        /// <summary>
        /// Constructor.
        /// 
        /// <para>Use this constructor if <see cref="ReconnectLink"/> method needs to be implemented and connection updates should be handled!</para>
        /// </summary>
        /// <param name="reconnectMethod">Delegate that describes the procedure to create a new LAN connection from controller to GNSS receiver.</param>
        public LinkParameterControllerInternetSettings(Action reconnectMethod)
        {
            _reconnectMethod = reconnectMethod;

            // Reconnection is reported as supported exactly when a delegate is given; passing null
            // makes ReconnectLink throw NotSupportedException.
            IsReconnectSupported = _reconnectMethod != null;
        }

        /// <summary>
        /// Constructor.
        /// 
        /// <para>Use overriden constructor with delegate if <see cref="ReconnectLink"/> method needs to be implemented and connection updates should be handled!</para>
        /// </summary>
        /// <param name="isReconnectSupported">Set to <c>true</c> if <see cref="ReconnectLink"/> method is implemented to get <see cref="IsReconnectSupported"/> by default set to <c>true</c>.</param>
        protected LinkParameterControllerInternetSettings(bool isReconnectSupported)
        {
            // For derived classes that override ReconnectLink themselves; no delegate is stored,
            // so the base ReconnectLink still throws if called.
            IsReconnectSupported = isReconnectSupported;

            _reconnectMethod = null;
        }

        /// <summary>
        /// Method that needs to be called from <c>Connection.Communicator_ConnectionLost</c> event.
        /// </summary>
        public virtual void OnConnectionLost()
        {
            // Skips raising when nobody subscribed. Handlers run synchronously on the caller's
            // thread, hence the need for fast subscribers.
            if (_connectionLost != null)
            {
                _connectionLost(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Re-create the LAN connection from controller to GNSS receiver.
        /// </summary>
        public virtual void ReconnectLink()
        {
            // check if IsReconnectSupported is true:
            if (!IsReconnectSupported)
            {
                // Checked before the delegate so callers get NotSupportedException, not
                // NotImplementedException, when the feature is off.
                throw new NotSupportedException("ReconnectControllerInternet is not supported.");
            }

            // check if delegate is assigned:
            if (_reconnectMethod == null)
            {
                // Reached only via the protected constructor with true when a derived class does
                // not override this method.
                throw new NotImplementedException();
            }

            // invoke delegate:
            _reconnectMethod();
        }

        /// <summary>
        /// Begins an asynchronous operation to re-create the LAN connection from controller to GNSS receiver.
        /// </summary>
        /// <param name="asyncCallback">An <see cref="System.AsyncCallback"/> delegate that is invoked when the asynchronous operation completes.</param>
        /// <param name="state">A user-defined object that contains information about the operation.</param>
        /// <returns>An <see cref="System.IAsyncResult"/> that represents an asynchronous connect, which could still be pending.</returns>
        public IAsyncResult BeginReconnectLink(AsyncCallback asyncCallback, object state)
        {
            // Exceptions from ReconnectLink, including NotSupportedException, are expected to
            // surface from EndReconnectLink.
            return AsyncHelper.BeginMethod(ReconnectLink, asyncCallback, state);
        }

        /// <summary>
        /// Begins an asynchronous operation to re-create the LAN connection from controller to GNSS receiver.
        /// </summary>
        /// <param name="asyncCallback">An <see cref="System.AsyncCallback"/> delegate that is invoked when the asynchronous operation completes.</param>
        /// <returns>An <see cref="System.IAsyncResult"/> that represents an asynchronous connect, which could still be pending.</returns>
        public IAsyncResult BeginReconnectLink(AsyncCallback asyncCallback)
        {
            return AsyncHelper.BeginMethod(ReconnectLink, asyncCallback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous operation to re-create the LAN connection from controller to GNSS receiver.
        /// </summary>
        /// <param name="asyncResult">An <see cref="System.IAsyncResult"/> that represents an asynchronous connect, which could still be pending. This object is returned by the call to <see cref="BeginReconnectLink(System.AsyncCallback,object)"/>.</param>
        public void EndReconnectLink(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public virtual ITCPCommunicator Communicator
        {
            get { return _communicator; }
            set { _communicator = value; }
        }
    }
}
