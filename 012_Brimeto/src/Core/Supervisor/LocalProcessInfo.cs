/*
 * Holds one process description (an enabled flag, a device type, an executable path, two lists of
 * name/value parameters, an action for failure and a hub chain value) and converts it to and from
 * a binary stream. ToBinaryStream writes the seven fields in a fixed order, and ParseBinaryStream
 * reads them back in that same order, so the two methods must always change together. Equality
 * compares every field in turn. The == and != operators reach that comparison only after their own
 * null and same-instance checks.
 */
using System;
using System.IO;
// required by CalrivoSerialization
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
    /// <summary>
    /// Every field except failAction is one of the library's T-types, each of which writes itself
    /// through its own ToBinaryStream; failAction is a bare enum and needs a helper instead.
    /// </summary>
    [Data()]
    internal class LocalProcessInfo: Brimeto.Types.Devices.DeviceValueType
    {
        /// <summary>
        /// Gives each wrapped field a fresh empty instance and sets failAction to Nothing, so a
        /// newly built object can be compared and serialized straight away.
        /// </summary>
        public LocalProcessInfo()
        {
            enabled = new TBool();
            deviceType = new TU8();
            path = new TStringA();
            parameters = new TArray<ProcessParameter>();
            
            failAction = ProcessFailAct.Nothing;
            alternativeParameters = new TArray<ProcessParameter>();
            hubChain = new TU32();
            
        }
        /// <summary>
        /// Assigns the arguments directly with no validation, so the caller must supply values that
        /// Equals and ToBinaryStream can use.
        /// </summary>
        public LocalProcessInfo(TBool enabled, TU8 deviceType, TStringA path, TArray<ProcessParameter> parameters, ProcessFailAct failAction, TArray<ProcessParameter> alternativeParameters, TU32 hubChain)
        {
            this.enabled = enabled;
            this.deviceType = deviceType;
            this.path = path;
            this.parameters = parameters;
            
            this.failAction = failAction;
            this.alternativeParameters = alternativeParameters;
            this.hubChain = hubChain;
        }
        
        public Brimeto.Types.TBool Enabled 
        {
            get {
                return enabled;
            }
            set {
                enabled = value;
            }
        }
        public Brimeto.Types.TU8 DeviceType 
        {
            get {
                return deviceType;
            }
            set {
                deviceType = value;
            }
        }
        public Brimeto.Types.TStringA Path 
        {
            get {
                return path;
            }
            set {
                path = value;
            }
        }
        /// <summary>
        /// Converts between the stored TArray and a plain array through TArray's conversion
        /// operators, so callers work with ProcessParameter[] while serialization keeps the TArray
        /// form.
        /// </summary>
        public ProcessParameter[] Parameters 
        {
            get {
                return (ProcessParameter[])parameters;
            }
            set {
                parameters = (TArray<ProcessParameter>)value;
            }
        }
        
        public ProcessFailAct FailAction 
        {
            get {
                return failAction;
            }
            set {
                failAction = value;
            }
        }
        public ProcessParameter[] AlternativeParameters 
        {
            get {
                return (ProcessParameter[])alternativeParameters;
            }
            set {
                alternativeParameters = (TArray<ProcessParameter>)value;
            }
        }
        public Brimeto.Types.TU32 HubChain 
        {
            get {
                return hubChain;
            }
            set {
                hubChain = value;
            }
        }
        /// <summary>
        /// Tag reported through Type_Id; each of the three classes here has its own value (65286,
        /// 65287, 65284).
        /// </summary>
        public const ushort TypeId = 65286;
        public override ushort Type_Id
        {
            get { return TypeId; }
        }
        #region GetHashCode
		/// <summary>
		/// Returns 0 for every instance, which keeps equal objects with equal hash codes however
		/// the fields change, though all instances then share one hash bucket.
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
			// An object of any other exact type, a subclass included, is handed to the base Equals
			// rather than compared field by field.
			if(obj.GetType() != typeof(LocalProcessInfo))
				return base.Equals(obj);
			LocalProcessInfo info = (LocalProcessInfo) obj;
			if (!(this.enabled.Equals(info.enabled)))
				return false;
			if (!(this.deviceType.Equals(info.deviceType)))
				return false;
			if (!(this.path.Equals(info.path)))
				return false;
			if (!(this.parameters.Equals(info.parameters)))
				return false;
			
			if (!(this.failAction.Equals(info.failAction)))
				return false;
			if (!(this.alternativeParameters.Equals(info.alternativeParameters)))
				return false;
			if (!(this.hubChain.Equals(info.hubChain)))
				return false;
			
			return true;
		}
		#endregion

		#region binary operator ==
		/// <summary>
		/// ReferenceEquals covers both-null and same-instance; the casts to object below stop the
		/// null test from calling this operator again.
		/// </summary>
		public static bool operator == (LocalProcessInfo a, LocalProcessInfo b)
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
        public static bool operator !=(LocalProcessInfo a, LocalProcessInfo b)
        {
            return !(a == b);
        }
        #endregion
        #region ToBinaryStream
        #region ToBinaryStream

		/// <summary>
		/// This order is the wire format: enabled, deviceType, path, parameters, failAction,
		/// alternativeParameters, hubChain.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				enabled.ToBinaryStream(writer);
				deviceType.ToBinaryStream(writer);
				path.ToBinaryStream(writer);
				parameters.ToBinaryStream(writer);
				// The enum has no ToBinaryStream of its own, so a shared helper writes it;
				// ReadEnum reverses this during parsing.
				Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<ProcessFailAct>(failAction, writer);
				alternativeParameters.ToBinaryStream(writer);
				hubChain.ToBinaryStream(writer);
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
        /// Overwrites each field with a newly unpacked value in write order. Parsed becomes
        /// Complete only after the last field is read. On any exception Parsed is set to Failed
        /// before the exception is rethrown, and fields unpacked before the failure keep their new
        /// values.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TBool>(reader, out enabled);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TU8>(reader, out deviceType);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TStringA>(reader, out path);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TArray<ProcessParameter>>(reader, out parameters);

                // ReadEnum's result is cast back to ProcessFailAct before it is stored.
                failAction = (ProcessFailAct)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<ProcessFailAct>(reader);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TArray<ProcessParameter>>(reader, out alternativeParameters);
                Brimeto.Types.Globals.UnPack<Brimeto.Types.TU32>(reader, out hubChain);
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
        Brimeto.Types.TBool enabled;
        Brimeto.Types.TU8 deviceType;
        Brimeto.Types.TStringA path;
        Brimeto.Types.TArray<ProcessParameter> parameters;
        ProcessFailAct failAction;
        Brimeto.Types.TArray<ProcessParameter> alternativeParameters;
        Brimeto.Types.TU32 hubChain;
        #endregion
    }
}
