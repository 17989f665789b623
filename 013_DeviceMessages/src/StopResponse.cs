/*
 * Empty reply paired by id 2 and name Stop with StopRequest. It writes nothing and parses by
 * marking itself Complete without reading.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
    /// <summary>
    /// Like StopRequest, it is marked Obsolete, so any reference to it draws a compiler warning.
    /// </summary>
    [Obsolete]
    [ResponseAttribute()]
    internal class StopResponse : DeviceResponse<StopResponse>
    {
        public StopResponse()
        {
        }

        /// <summary>
        /// Same value as Func_Id and as StopRequest.TypeId.
        /// </summary>
        public const byte TypeId = (byte)2;
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return (byte)2; }
        }

        public override string Func_Name
        {
            get { return "Stop"; }
        }

        public override byte Func_InterfaceId
        {
            get { return (byte)48; }
        }

        public override TU16 DefaultTimeOut
        {
            // Zero, matching StopRequest.
            get { return (TU16)(ushort)0; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // There is no payload, so Complete is set without reading.
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
