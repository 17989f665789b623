namespace Brimeto.Xnp.Wrapper
{
    internal partial class XnpClientHandlerUser
    {
        /// <summary>
        /// Reconnect has registered the client and unlocked the access level set in the
        /// constructor; this sends the subscriptions the user client holds.
        /// </summary>
        private IRequestInfo RegisterClientWithAppropriateAccessLevel()
        {
            return SendAddSubscriptions(_subscriptions);
        }
    }
}
