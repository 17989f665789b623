/*
 * Concrete device handler that adds nothing of its own to DeviceHandlerBase beyond a parameterless
 * constructor.
 */
namespace Brimeto.Xnp.Wrapper
{

    internal class GenericDeviceHandler : DeviceHandlerBase
    {
        #region ctors

        /// <summary>
        /// A defauls constructor.
        /// </summary>
        public GenericDeviceHandler ( ) : base ( )
        {
        }
        #endregion
    }
}
