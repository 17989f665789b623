/*
 * Pairs a TVariableInfo with the TVariable it describes and moves both through the binary stream
 * as one value. ToBinaryStream writes the info first and the variable second, each through its own
 * writer. ParseBinaryStream reads them in the same order. Equality requires both parts to match.
 */
using System;
using System.IO;
using Brimeto.Core.WirelessNetworking;
using Brimeto.Core.Variables;

namespace Brimeto.Core.Variables
{
    [Brimeto.Types.Data]
    internal class TVariableHolder : Brimeto.Types.Devices.DeviceValueType
    {
        public TVariableHolder()
        {
            // Both parts start as new default instances, so serializing a fresh holder writes the
            // defaults of both types.
            VarInfo = new TVariableInfo();
            Var = new TVariable();
        }

        public TVariableHolder(TVariableInfo varInfo, TVariable var)
        {
            VarInfo = varInfo;
            Var = var;
        }

        public TVariableInfo VarInfo { get; set; }
        public TVariable Var { get; set; }

        public const ushort TypeId = 0x0025;
        public override ushort Type_Id
        {
            get
            {
                return 0x0025;
            }
        }

        #region operator / overrides
        public override int GetHashCode()
        {
            // Every instance hashes to 0, which stays consistent with the two-part Equals.
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (obj.GetType() != typeof(TVariableHolder))
                return base.Equals(obj);

            var other = (TVariableHolder)obj;

            if (VarInfo.Equals(other.VarInfo) == false) return false;
            // Var is only compared when the VarInfo parts already match.
            if (Var.Equals(other.Var) == false) return false;

            return true;
        }

        public static bool operator ==(TVariableHolder a, TVariableHolder b)
        {
            if (ReferenceEquals(a, b)) return true;
            if ((object)a == null || (object)b == null) return false;
            return a.Equals(b);
        }

        public static bool operator !=(TVariableHolder a, TVariableHolder b)
        {
            return !(a == b);
        }
        #endregion Operators

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                VarInfo.ToBinaryStream(writer);
                // Each part writes its own fields, so the holder's layout is Category, StorageTime
                // and CheckSum from the info, followed by InterfaceId, Id and Data from the
                // variable.
                Var.ToBinaryStream(writer);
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

                // The info must be read before the variable to follow the order written by
                // ToBinaryStream.
                Brimeto.Types.Globals.UnPack(reader, out TVariableInfo _VarInfo);
                VarInfo = _VarInfo;

                Brimeto.Types.Globals.UnPack(reader, out TVariable _Var);
                Var = _Var;


                Parsed = Brimeto.Types.ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // A failure in either nested read lands here. VarInfo may already have been
                // replaced when Var fails.
                Parsed = Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }
    }
}
