/*
 * Describes the reply to PtVarCommit, which carries no payload: nothing is written and nothing is
 * read. Its id, name, interface id and timeout equal those of PtVarCommit_Request, and a parse
 * marks it Complete straight away.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core.Variables;

namespace Brimeto.Core.Variables
{
    [Brimeto.Types.Response]
    internal class PtVarCommit_Response : Brimeto.Types.Devices.DeviceResponse<PtVarCommit_Response>
    {
        public PtVarCommit_Response()
        {
            
        }



        

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public const byte Id = 0xE6;
        public override byte Func_Id
        {
            get
            {
                return 0xE6;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "PtVarCommit";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 25;
            }
        }

        public override Brimeto.Types.TU16 DefaultTimeOut
        {
            get
            {
                return (Brimeto.Types.TU16)(ushort)2;
            }
        }


        /// <summary>
        /// Writes no bytes, matching a parse that reads none.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // No field is read from the stream, so reaching this line is enough for a Complete
                // status.
                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
