/*
 * Holds one ThresholdSettings value as a message variable with code 6969, category 1 and interface
 * 27. It mirrors SettingsAltVariable, and only the code differs. The settings are written by their
 * own ToBinaryStream and read back by Globals.UnPack. After a read, Parsed is Complete on success
 * or Failed when the read throws.
 */
namespace DeviceMessages
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [VariableAttribute]
    internal class SettingsVariable : VariableType
    {
        public const UInt16 VariableCode = 6969;

        private ThresholdSettings m_Settings;

        public SettingsVariable()
        {
            // A default-constructed ThresholdSettings gives a fresh instance something to compare
            // and write.
            this.m_Settings = new ThresholdSettings();
        }
       
        /// <summary>
        /// Keeps the supplied settings as they are; nothing is checked.
        /// </summary>
        public SettingsVariable(ThresholdSettings settings)
        {
            this.m_Settings = settings;
        }

        public ThresholdSettings Settings
        {
            set { this.m_Settings = value; }
            get { return this.m_Settings; }
        }

        public override UInt16 Variable_Id
        {
            get { return SettingsVariable.VariableCode; }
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
            // A fixed hash of zero keeps any two equal instances on the same hash code.
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            { return false; }

            // Anything not exactly of this type falls back to the base class's Equals.
            if (obj.GetType() != typeof(SettingsVariable))
            { return base.Equals(obj); }

            SettingsVariable otherObj = (SettingsVariable)obj;

            return (this.m_Settings.Equals(otherObj.m_Settings));
        }

        public static bool operator ==(SettingsVariable a, SettingsVariable b)
        {
            // Casting to object keeps the null test from recursing into this operator;
            // Object.Equals then settles the null cases.
            if (((object)a == null) || ((object)b == null))
            { return Object.Equals(a, b); }

            return a.Equals(b);
        }

        public static bool operator !=(SettingsVariable a, SettingsVariable b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Serialization is delegated entirely to the settings value.
                this.m_Settings.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                // Rethrows with the stack trace preserved.
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The field is replaced through out, and Complete is set only once UnPack returns.
                Brimeto.Types.Globals.UnPack(reader, out this.m_Settings);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Failed is set before the exception propagates, so callers can check Parsed after
                // catching it.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
