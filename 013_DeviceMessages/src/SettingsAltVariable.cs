/*
 * Holds a single ThresholdSettings value as a message variable with code 6970, category 1 and
 * interface 27. It has the same shape as SettingsVariable and differs only in its code.
 * ToBinaryStream writes the settings through their own serializer. ParseBinaryStream refills the
 * field through Globals.UnPack and marks Parsed as Complete or Failed.
 */
namespace DeviceMessages
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [VariableAttribute]
    internal class SettingsAltVariable : VariableType
    {
        public const UInt16 VariableCode = 6970;

        private ThresholdSettings m_Settings;

        public SettingsAltVariable()
        {
            // Starts with a default-constructed ThresholdSettings so the instance can be
            // serialized before anything is set.
            this.m_Settings = new ThresholdSettings();
        }
       
        /// <summary>
        /// Stores the argument as given, without validation.
        /// </summary>
        public SettingsAltVariable(ThresholdSettings settings)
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
            get { return SettingsAltVariable.VariableCode; }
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
            // The same hash for every instance keeps equal objects on equal hashes, as the Equals
            // override requires.
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            { return false; }

            // Other runtime types, subclasses included, are handed to the base class's Equals.
            if (obj.GetType() != typeof(SettingsAltVariable))
            { return base.Equals(obj); }

            SettingsAltVariable otherObj = (SettingsAltVariable)obj;

            return (this.m_Settings.Equals(otherObj.m_Settings));
        }

        public static bool operator ==(SettingsAltVariable a, SettingsAltVariable b)
        {
            // The object casts stop this operator from calling itself; two nulls compare equal,
            // and one null compares unequal.
            if (((object)a == null) || ((object)b == null))
            { return Object.Equals(a, b); }

            return a.Equals(b);
        }

        public static bool operator !=(SettingsAltVariable a, SettingsAltVariable b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The whole payload is the settings value, so its serializer alone decides the
                // bytes.
                this.m_Settings.ToBinaryStream(writer);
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
                // UnPack overwrites the field through out; Parsed becomes Complete only if that
                // call returns normally.
                Brimeto.Types.Globals.UnPack(reader, out this.m_Settings);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records the failure before rethrowing, so the status shows a failed parse even
                // when a caller catches the exception.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
