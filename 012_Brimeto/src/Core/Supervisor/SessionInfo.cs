/*
 * Holds a session's numeric id, a text description and a list of SessionClient entries, and
 * serializes these three fields in that order. ParseBinaryStream reads them back in the same
 * sequence and records in Parsed whether it finished. Equality compares the three fields in turn,
 * and the == and != operators reach it only after their null and same-instance checks.
 */
using System;
using System.IO;
// required by CalrivoSerialization
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
    [Data()]
    internal class SessionInfo: Brimeto.Types.Devices.DeviceValueType
    {
        /// <summary>
        /// Starts with an empty id wrapper, an empty description and an empty client list, so a new
        /// object can be compared or written without further setup.
        /// </summary>
        public SessionInfo()
        {
            sessionId = new TU32();
            description = new TStringA();
            sessionClients = new TArray<SessionClient>();
            
        }
        /// <summary>
        /// Assigns the arguments directly without validation; the caller must pass values that
        /// Equals and ToBinaryStream can use.
        /// </summary>
        public SessionInfo(TU32 sessionId, TStringA description, TArray<SessionClient> sessionClients)
        {
            this.sessionId = sessionId;
            this.description = description;
            this.sessionClients = sessionClients;
        }
        
        public Brimeto.Types.TU32 SessionId 
        {
            get {
                return sessionId;
            }
            set {
                sessionId = value;
            }
        }
        public Brimeto.Types.TStringA Description 
        {
            get {
                return description;
            }
            set {
                description = value;
            }
        }
        /// <summary>
        /// Converts between the stored TArray and a plain SessionClient array through TArray's
        /// conversion operators; serialization always uses the TArray field.
        /// </summary>
        public SessionClient[] SessionClients 
        {
            get {
                return (SessionClient[])sessionClients;
            }
            set {
                sessionClients = (TArray<SessionClient>)value;
            }
        }
        /// <summary>
        /// Tag reported through Type_Id; each class here has its own value.
        /// </summary>
        public const ushort TypeId = 65284;
        public override ushort Type_Id
        {
            get { return TypeId; }
        }
        #region GetHashCode
		/// <summary>
		/// Every instance hashes to 0, so equal sessions always share a hash code regardless of
		/// their fields.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}
		#endregion

		#region Equals
		// override object.Equals to provide a correct comparision method for this class
		public override bool Equals(object obj)
		{
			if(obj == null)
				return false;
			// Objects of any other exact type, subclasses included, are handed to the base Equals
			// rather than compared field by field.
			if(obj.GetType() != typeof(SessionInfo))
				return base.Equals(obj);
			SessionInfo info = (SessionInfo) obj;
			if (!(this.sessionId.Equals(info.sessionId)))
				return false;
			if (!(this.description.Equals(info.description)))
				return false;
			// The client lists match only if TArray's own Equals says so.
			if (!(this.sessionClients.Equals(info.sessionClients)))
				return false;
			return true;
		}
		#endregion

		#region binary operator ==
		/// <summary>
		/// ReferenceEquals handles both-null and same-instance; the casts to object below keep the
		/// null test from calling this operator again.
		/// </summary>
		public static bool operator == (SessionInfo a, SessionInfo b)
		{
            // If both are null, or both are same instance, return true.
            if (System.Object.ReferenceEquals(a, b))
            {
                return true;
            }
		
			// If one is null, but not both, return false.
			if(((object)a == null) || ((object)b == null))
			{
				return false;
			}
			return (a.Equals(b));
		}
		#endregion
        #region binary operator !=
        public static bool operator !=(SessionInfo a, SessionInfo b)
        {
            return !(a == b);
        }
        #endregion
        #region ToBinaryStream
        #region ToBinaryStream

		/// <summary>
		/// Wire order is sessionId, description, sessionClients; ParseBinaryStream depends on
		/// exactly this sequence.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				sessionId.ToBinaryStream(writer);
				description.ToBinaryStream(writer);
				sessionClients.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
		#endregion
        #endregion
        #region ParseBinaryStream
        /// <summary>
        /// Parsed becomes Complete only after all three fields are unpacked. On an exception Parsed
        /// is set to Failed before the exception is rethrown, and any field read before the failure
        /// keeps its new value.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TU32>(reader, out sessionId);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TStringA>(reader, out description);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TArray<SessionClient>>(reader, out sessionClients);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }

        }
        #endregion
        #region base types
        Brimeto.Types.TU32 sessionId;
        Brimeto.Types.TStringA description;
        Brimeto.Types.TArray<SessionClient> sessionClients;
        #endregion
    }
}
