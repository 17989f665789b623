/*
 * Holds one service-log record about a variable change: a TVariable plus an extra-info string. It
 * follows the same pattern as ServiceLogCapabilityChanged. ToBinaryStream writes the variable and
 * then the extra info, and ParseBinaryStream reads them back in that order and sets Parsed.
 * Equality compares both fields.
 */
using System;
using System.CodeDom;
using System.IO;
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
    [Data]
    internal class ServiceLogVariableChanged : DeviceValueType
    {
        private TVariable _Variable;
        private TStringA _ExtraInfo;

        /// <summary>
        /// Returned by Type_Id; one above ServiceLogCapabilityChanged's 64624.
        /// </summary>
        public const UInt16 TypeId = 64625;

        /// <summary>
        /// Starts both fields as new objects, so Equals and ToBinaryStream find no null fields on a
        /// default instance.
        /// </summary>
        public ServiceLogVariableChanged()
        {
            _Variable = new TVariable();
            _ExtraInfo = new TStringA();
        }

        public ServiceLogVariableChanged(TVariable variable, TStringA extraInfo)
        {
            _Variable = variable;
            _ExtraInfo = extraInfo;
        }

        public TVariable Variable
        {
            get { return _Variable; }
            set { _Variable = value; }
        }

        public TStringA ExtraInfo
        {
            get { return _ExtraInfo; }
            set { _ExtraInfo = value; }
        }

        public override UInt16 Type_Id { get { return TypeId; } }

        /// <summary>
        /// The constant 0 keeps the hash consistent with Equals whatever the field values are, at
        /// the cost of every instance sharing one hash.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// A null argument gives false, and any runtime type other than exactly this class falls
        /// back to base.Equals. Otherwise the variable and the extra info must both be equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            Type objType = obj.GetType();
            if (!objType.Equals(typeof(ServiceLogVariableChanged))) return base.Equals(obj);
            else
            {
                ServiceLogVariableChanged typedObj = (ServiceLogVariableChanged)obj;

                if (!(
                     _Variable.Equals(typedObj._Variable)
                  && _ExtraInfo.Equals(typedObj._ExtraInfo)
                )) return false;

                return true;
            }
        }

        /// <summary>
        /// Null on both sides is equal and null only on the left is unequal; every other case
        /// defers to Equals.
        /// </summary>
        public static bool operator ==(ServiceLogVariableChanged a, ServiceLogVariableChanged b)
        {
            if (ReferenceEquals(a, null) && ReferenceEquals(b, null)) return true;

            if (ReferenceEquals(a, null)) return false;

            return a.Equals(b);
        }

        public static bool operator !=(ServiceLogVariableChanged a, ServiceLogVariableChanged b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                _Variable.ToBinaryStream(writer);
                _ExtraInfo.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the variable and then the extra info, matching the write order, and ignores count.
        /// Parsed is set to Complete after both reads, or to Failed before the exception is
        /// rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                reader.UnPack(out _Variable);
                reader.UnPack(out _ExtraInfo);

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
