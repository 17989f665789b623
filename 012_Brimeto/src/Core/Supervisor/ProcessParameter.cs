/*
 * Holds one pair of text strings, a name and a value, and serializes it as the name followed by
 * the value; LocalProcessInfo keeps lists of these pairs in its two parameter arrays. Equality
 * compares both strings, and the == and != operators fall back to that comparison after their null
 * checks.
 */
using System;
using System.IO;
// required by CalrivoSerialization
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
    [Data()]
    internal class ProcessParameter: Brimeto.Types.Devices.DeviceValueType
    {
        /// <summary>
        /// Both strings start as empty TStringA instances, so a new object can be compared or
        /// written at once.
        /// </summary>
        public ProcessParameter()
        {
            name = new TStringA();
            value = new TStringA();
        }
        public ProcessParameter(TStringA name, TStringA value)
        {
            this.name = name;
            this.value = value;
        }
        public Brimeto.Types.TStringA Name 
        {
            get {
                return name;
            }
            set {
                name = value;
            }
        }
        public Brimeto.Types.TStringA Value 
        {
            get {
                return this.value;
            }
            set {
                // In a setter, value is the incoming argument, so this.value is needed to reach
                // the field of the same name.
                this.value = value;
            }
        }
        public const ushort TypeId = 65287;
        public override ushort Type_Id
        {
            get { return TypeId; }
        }
        #region GetHashCode
		/// <summary>
		/// Every instance hashes to 0, which stays consistent with Equals however the two strings
		/// change.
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
			// Any other exact type is passed to the base Equals instead of being compared by name
			// and value.
			if(obj.GetType() != typeof(ProcessParameter))
				return base.Equals(obj);
			ProcessParameter info = (ProcessParameter) obj;
			if (!(this.name.Equals(info.name)))
				return false;
			if (!(this.value.Equals(info.value)))
				return false;
			
			return true;
		}
		#endregion

		#region binary operator ==
		public static bool operator == (ProcessParameter a, ProcessParameter b)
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
        public static bool operator !=(ProcessParameter a, ProcessParameter b)
        {
            return !(a == b);
        }
        #endregion
        #region ToBinaryStream
        #region ToBinaryStream

		/// <summary>
		/// Writes name then value; ParseBinaryStream must read them back in that same order.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				name.ToBinaryStream(writer);
				value.ToBinaryStream(writer);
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
        /// Parsed becomes Complete once both strings are read. On an exception Parsed becomes
        /// Failed and the exception is rethrown, so name may already be replaced if only value
        /// failed.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TStringA>(reader, out name);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TStringA>(reader, out value);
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
        Brimeto.Types.TStringA name;
        Brimeto.Types.TStringA value;
        #endregion
    }
}
