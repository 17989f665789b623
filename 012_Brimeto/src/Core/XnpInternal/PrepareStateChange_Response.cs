/*
 * Empty reply to PrepareStateChange: function 0x75 on interface 1, with the same timeout of 30 as
 * its request. It writes no bytes, and its parse step reads none and only marks Parsed Complete.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.XnpInternal
{
    [Response]
    internal class PrepareStateChange_Response : DeviceResponse<Brimeto.Core.XnpInternal.PrepareStateChange_Response>
    {
        public const byte Id = 0x75;
        public PrepareStateChange_Response()
        {
        }
        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        public override byte Func_Id { get { return 0x75; } }
        public override string Func_Name { get { return "PrepareStateChange"; } }
        public override byte Func_InterfaceId { get { return 1; } }
        public override TU16 DefaultTimeOut { get { return 30; } }
        
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }
        
        /// <summary>
        /// Marks Parsed Complete without consuming input, because the reply has no body.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
