using System;
using Brimeto.Types.Devices;
using Brimeto.Types;

namespace DeviceMessages
{
    /// <summary>
    /// Value type with type id 5001 (0x1389) describing one running task; it only writes itself,
    /// and the byte order is function id, process id, name.
    /// </summary>
    [Data]
    internal class ProcessInfo : DeviceValueType
    {

        private TU8 _functionId;
        private TU32 _processId;
        private TStringA _processName;

        /// <summary>
        /// Must equal the 0x1389 literal in Type_Id; both are the same number, 5001.
        /// </summary>
        public const ushort ProcessInfoTypeId = 5001;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProcessInfo()
        {
            this._functionId = new TU8();
            this._processId = new TU32();
            this._processName = new TStringA();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="functionId">running task's first byte of function code. Without major/minor number</param>
        /// <param name="processId">process ID of running task</param>
        /// <param name="processName">task name (Process Name format: 'XNP:{function code}:{functoin name}'</param>
        public ProcessInfo(TU8 functionId, TU32 processId, TStringA processName)
        {
            this._functionId = functionId;
            this._processId = processId;
            this._processName = processName;
        }

        /// <summary>
        /// running task's first byte of function code. Without major/minor number
        /// </summary>
        public TU8 FunctionId
        {
            get { return _functionId; }
            set { _functionId = value; }
        }

        /// <summary>
        /// process ID of running task
        /// </summary>
        public TU32 ProcessId
        {
            get { return _processId; }
            set { _processId = value; }
        }

        /// <summary>
        /// task name (Process Name format: 'XNP:{function code}:{functoin name}'
        /// </summary>
        public TStringA ProcessName
        {
            get { return _processName; }
            set { _processName = value; }
        }

        /// <summary>
        /// Returns the Type ID of this object.
        /// </summary>
        public override ushort Type_Id
        {
            get { return (ushort)0x1389; }
        }

        /// <summary>
        /// Every instance returns the same hash, which stays consistent with Equals no matter which
        /// fields change, at the cost of putting all instances in one hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // An exact type match is required, so a subclass instance falls through to base.Equals
            // instead of being compared field by field.
            if (obj.GetType() == typeof(ProcessInfo))
            {
                ProcessInfo objProcessInfo = (ProcessInfo) obj;
                if(! _functionId.Equals(objProcessInfo._functionId)) return false;

                    if(! _processId.Equals(objProcessInfo._processId)) return false;

                    if(! _processName.Equals(objProcessInfo._processName)) return false;

                    return true;
            }
            else
                return base.Equals(obj);
        }

        /// <summary>
        /// Two nulls compare equal, and a null left side against a non-null right side gives false;
        /// otherwise the comparison goes to Equals.
        /// </summary>
        public static bool operator ==(ProcessInfo a, ProcessInfo b)
        {
            if (((object)a == null) && ((object)b == null)) return true;
            if ((object)a == null) return false;
            return a.Equals(b);
        }

        public static bool operator !=(ProcessInfo a, ProcessInfo b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Writes the objects value to a binary stream
        /// </summary>
        /// <param name="writer">Stream to write to</param>        
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // Field order on the wire is function id, process id, name; a reader must consume
                // them in exactly this order.
                _functionId.ToBinaryStream(writer);
                _processId.ToBinaryStream(writer);
                _processName.ToBinaryStream(writer);
            }
            catch (Exception exception)
            {
                throw;
            }
        }

    }
}
