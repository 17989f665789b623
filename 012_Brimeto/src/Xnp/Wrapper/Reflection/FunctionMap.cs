/*
 * Dictionary of function objects keyed by a 32-bit value that packs an interface ID and a function
 * ID.
 */
using System.Collections.Generic;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types.Devices;

namespace Brimeto.Xnp.Wrapper.Reflection
{
    internal class FunctionMap : Dictionary<uint, DeviceFuncBase>
    {
        public static uint GetKey(ushort interfaceId, ushort functionId)
        {
            return (uint)(interfaceId << 16) | functionId;
        }

        /// <summary>
        /// GetInterfaceId and GetFunctionId reverse GetKey: key 0x00030005 gives interface 3 and
        /// function 5.
        /// </summary>
        public static ushort GetInterfaceId(uint key)
        {
            return (ushort)((key & 0xffff0000) >> 16);
        }

        public static ushort GetFunctionId(uint key)
        {
            return (ushort) (key & 0xffff);
        }
    }
}
