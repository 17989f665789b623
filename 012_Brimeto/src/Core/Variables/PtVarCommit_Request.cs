/*
 * Builds the PtVarCommit device request, whose payload is one TArray of TVariable entries. Callers
 * fill the list through a constructor or the VariableList property, and ToBinaryStream then writes
 * it. On the receiving side, ParseBinaryStream reads the same array back and records the outcome
 * in Parsed. The id, name, interface id and timeout getters return fixed values, and
 * PtVarCommit_Response returns the same ones.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core.Variables;

namespace Brimeto.Core.Variables
{
    [Brimeto.Types.Request]
    internal class PtVarCommit_Request : Brimeto.Types.Devices.DeviceRequest<PtVarCommit_Request>
    {
        private Brimeto.Types.TArray<TVariable> _variableList;

        public PtVarCommit_Request()
        {
            // Starting with an empty array instead of null lets ToBinaryStream run on a request
            // built with no arguments.
            _variableList = new Brimeto.Types.TArray<TVariable>();
        }

        public PtVarCommit_Request(Brimeto.Types.TArray<TVariable> variableList)
        {
            // The given array reference is stored as passed.
            _variableList = variableList;
        }



        public TVariable[] VariableList
        {
            // Both accessors rely on the casts that TArray allows to and from TVariable[].
            get { return (TVariable[])_variableList; }
            set { _variableList = (Brimeto.Types.TArray<TVariable>)value; }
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
                // Matches the Id constant above.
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


        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The whole payload is the array's own encoding, with nothing written before or
                // after it.
                _variableList.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {

                // Reads the array in the layout ToBinaryStream writes. Parsed becomes Complete
                // only if this read finishes without throwing.
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TArray<TVariable>>(reader, out _variableList);

                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // A failure marks the request Failed before rethrowing, so a caller that catches
                // the exception can still inspect Parsed.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
