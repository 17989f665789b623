/*
 * Defines StopCommandEvent, an event from the client side with function number 216 on interface 2.
 * It carries no payload.
 */
using System;
using System.CodeDom;
using System.IO;
using System.ComponentModel;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.Variables;
using Brimeto.Core.DeviceCommon;
using Brimeto.Core.Supervisor;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Core.XnpProtocol;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.DeviceCommon
{
    [ClientEvent]
    internal class StopCommandEvent_Event : DeviceEventFromClient<StopCommandEvent_Event>
    {
        public const Byte Id = 216;
        public StopCommandEvent_Event()
        {
        }

        public override Byte Func_Id
        {
            get { return Id; }
        }

        [DefaultValue(false)]
        public override Boolean IsInternal
        {
            get { return false; }
        }

        public override String Func_Name
        {
            get { return "StopCommandEvent"; }
        }

        public override Byte Func_InterfaceId
        {
            get { return 2; }
        }

        /// <summary>
        /// The event has no fields, so nothing is written and its serialized body is empty.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        /// Takes nothing from the reader and ignores count, so Parsed is set to Complete whatever
        /// the stream holds.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
