/*
 * Wraps an array of CameraConfiguration entries as a message variable with code 6967, category 1
 * and interface 27. The field is kept as a TArray and converted to or from CameraConfiguration[]
 * only at the property. Serialization passes the whole TArray to its own ToBinaryStream. Parsing
 * replaces the field with what Globals.UnPack reads and records the outcome in Parsed.
 */
namespace DeviceMessages
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [VariableAttribute]
    internal class ExtrinsicCamPropertiesVariable : VariableType
    {
        public const UInt16 VariableCode = 6967;

        private TArray<CameraConfiguration> m_ExtrinsicCamProperties;

        public ExtrinsicCamPropertiesVariable()
        {
            // Starts from a default-constructed TArray, so a fresh instance can be compared and
            // written without setup.
            this.m_ExtrinsicCamProperties = new TArray<CameraConfiguration>();
        }

        public ExtrinsicCamPropertiesVariable(TArray<CameraConfiguration> extrinsicCamProperties)
        {
            this.m_ExtrinsicCamProperties = extrinsicCamProperties;
        }

        public CameraConfiguration[] ExtrinsicCamProperties
        {
            // Both accessors go through the conversion between TArray and CameraConfiguration[];
            // what that conversion does is decided by TArray.
            set
            { this.m_ExtrinsicCamProperties = (TArray<CameraConfiguration>)value; }
            get
            { return (CameraConfiguration[])this.m_ExtrinsicCamProperties; }
        }

        public override UInt16 Variable_Id
        {
            get { return ExtrinsicCamPropertiesVariable.VariableCode; }
        }

        public override UInt16 Category
        {
            get { return 1; }
        }

        public override byte Func_InterfaceId
        {
            get { return 27; }
        }

        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            { return false; }

            if (obj.GetType() != typeof(ExtrinsicCamPropertiesVariable))
            { return base.Equals(obj); }

            ExtrinsicCamPropertiesVariable otherObj = (ExtrinsicCamPropertiesVariable)obj;

            // Equality depends wholly on TArray's Equals for the two arrays.
            return (this.m_ExtrinsicCamProperties.Equals(otherObj.m_ExtrinsicCamProperties));
        }

        public static bool operator ==(ExtrinsicCamPropertiesVariable a, ExtrinsicCamPropertiesVariable b)
        {
            if (((object)a == null) || ((object)b == null))
            { return Object.Equals(a, b); }

            return a.Equals(b);
        }

        public static bool operator !=(ExtrinsicCamPropertiesVariable a, ExtrinsicCamPropertiesVariable b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The TArray writes itself in one call, so its own format decides the bytes.
                this.m_ExtrinsicCamProperties.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // Rethrows unchanged, keeping the stack trace.
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // UnPack assigns the field through out, replacing the previous array; Parsed
                // becomes Complete only after UnPack returns without throwing.
                Brimeto.Types.Globals.UnPack(reader, out this.m_ExtrinsicCamProperties);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Setting Failed before rethrowing means a caller that catches the exception can
                // still see that the parse did not finish.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
