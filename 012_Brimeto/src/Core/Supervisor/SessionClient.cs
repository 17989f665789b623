/*
 * Describes one client taking part in a session: its client info, a SessionClientType, a 32-bit
 * timeout and a temporary-gone flag. It converts this record to and from a binary stream, writing
 * and reading the four fields in one fixed order. The enum field goes through
 * CalrivoSerializeRoot's WriteEnum and ReadEnum helpers, while the other fields serialize
 * themselves. Field-by-field Equals, backed by the == and != operators, gives value comparison.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	[Data]
	internal class SessionClient : DeviceValueType
	{
		private ClientInfo _Client;
		private SessionClientType _Type;
		private TU32 _Timeout;
		private TBool _TemporaryGone;
		
		public const ushort TypeId = 0xFF05; //  65285
		
		/// <summary>
		/// A new record starts with Type set to Unknown and TemporaryGone set to false, and the
		/// other two fields newly constructed.
		/// </summary>
		public SessionClient() : base()
		{
			_Client = new ClientInfo();
			_Type = SessionClientType.Unknown;
			_Timeout = new TU32();
			_TemporaryGone = new TBool(false);
		}
		/// <summary>
		/// Keeps the given objects as they are, so a null argument leaves that field null for
		/// Equals and ToBinaryStream to call on.
		/// </summary>
		public SessionClient(ClientInfo client, SessionClientType type, TU32 timeout, TBool temporaryGone) : base()
		{
			_Client = client;
			_Type = type;
			_Timeout = timeout;
			_TemporaryGone = temporaryGone;
		}
		
		#region Value Access
		
		public ClientInfo Client
		{
			get { return _Client; }
			set { _Client = value; }
		}
		public SessionClientType Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		public TU32 Timeout
		{
			get { return _Timeout; }
			set { _Timeout = value; }
		}
		public TBool TemporaryGone
		{
			get { return _TemporaryGone; }
			set { _TemporaryGone = value; }
		}
		#endregion

        #region DataStorage

        public override UInt16 Type_Id
        {
            get { return SessionClient.TypeId; }
        }

        /// <summary>
        /// Every instance hashes to the same constant, which keeps hashing consistent with Equals
        /// for any pair of records it calls equal.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // Only an exact SessionClient is compared field by field, and any other type is judged
            // by the base class's Equals.
            if (obj.GetType() != typeof(SessionClient)) return base.Equals(obj);

            SessionClient cmp = (SessionClient)obj;
            
            if (!_Client.Equals(cmp._Client)) return false;
            if (!_Type.Equals(cmp._Type)) return false;
            if (!_Timeout.Equals(cmp._Timeout)) return false;
            if (!_TemporaryGone.Equals(cmp._TemporaryGone)) return false;
			
			return true;
        }
        public static bool operator ==(SessionClient a, SessionClient b)
        {
            // If both are null, or both are same instance, return true.
            if (System.Object.ReferenceEquals(a, b)) return true;

            // If one is null, but not both, return false.
            if (((object)a == null) || ((object)b == null)) return false;

            // Return true if the fields match:
            return a.Equals(b);
        }
        public static bool operator !=(SessionClient a, SessionClient b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                _Client.ToBinaryStream(writer);
                // Type is an enum, so CalrivoSerializeRoot writes it rather than a method of its
                // own, and ParseBinaryStream must read it back second to stay aligned with this
                // order.
                CalrivoSerializeRoot.WriteEnum<SessionClientType>(_Type, writer);
                _Timeout.ToBinaryStream(writer);
                _TemporaryGone.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out _Client);
                // ReadEnum's result is cast back to SessionClientType and read in second place,
                // matching the write order.
                _Type = (SessionClientType) CalrivoSerializeRoot.ReadEnum<SessionClientType>(reader);
                Globals.UnPack(reader, out _Timeout);
                Globals.UnPack(reader, out _TemporaryGone);
                // Parsed becomes Complete only once all four fields are read. On an exception it
                // becomes Failed and the exception propagates, with earlier fields already
                // overwritten.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
