/*
 * Wraps an array of RegisterEntry values as variable 0x1b05, in category 0x20 under interface id
 * 0x1b, and the class is marked Obsolete. The whole payload is the TArray: ToBinaryStream hands
 * off to it, and ParseBinaryStream replaces it with a freshly unpacked array. Parsing sets Parsed
 * to Complete on success, or Failed before rethrowing on an exception. Equality looks only at the
 * arrays. The DataRegisterPairs property converts between a plain RegisterEntry[] and the stored
 * TArray.
 */
namespace DeviceMessages
{
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.CompilerServices;

    [Variable, Obsolete]
    internal class DataRegisterPairsSecondVariable : VariableType
    {
        /// <summary>
        /// The variable's only state; equality, both stream methods and the DataRegisterPairs
        /// property all go through this field.
        /// </summary>
        private TArray<RegisterEntry> dataRegisterPairs;
        public const ushort VariableId = 0x1b05;

        public DataRegisterPairsSecondVariable()
        {
            this.dataRegisterPairs = new TArray<RegisterEntry>();
        }

        public DataRegisterPairsSecondVariable(TArray<RegisterEntry> dataRegisterPairs)
        {
            this.dataRegisterPairs = dataRegisterPairs;
        }

        /// <summary>
        /// Returns the same value for every instance, so objects that Equals treats as equal always
        /// share a hash code whatever their arrays hold.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Null gives false, and an object of any other exact type goes to the base Equals. An
        /// object of exactly this type is equal when its array Equals this one's array. A subclass
        /// instance is never compared element by element here.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.GetType() != typeof(DataRegisterPairsSecondVariable))
            {
                return base.Equals(obj);
            }
            DataRegisterPairsSecondVariable other = (DataRegisterPairsSecondVariable) obj;
            if (!this.dataRegisterPairs.Equals(other.dataRegisterPairs))
            {
                return false;
            }
            return true;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.dataRegisterPairs.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Traced cases: both null gives true, and a null with b set gives false. Otherwise
        /// a.Equals(b) decides, and it returns false when b is null.
        /// </summary>
        public static bool operator ==(DataRegisterPairsSecondVariable a, DataRegisterPairsSecondVariable b)
        {
            if (((object) a != null) || ((object) b != null))
            {
                if ((object) a == null)
                {
                    return false;
                }
                return a.Equals(b);
            }
            return true;
        }

        /// <summary>
        /// Defined as the negation of == so the two operators cannot disagree.
        /// </summary>
        public static bool operator !=(DataRegisterPairsSecondVariable a, DataRegisterPairsSecondVariable b)
        {
            return !(a == b);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Unpack assigns a new array to the field through the out parameter instead of
                // filling the existing one.
                Globals.UnPack<TArray<RegisterEntry>>(reader, out this.dataRegisterPairs);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        /// <summary>
        /// Each get and set passes through TArray's conversion operators between RegisterEntry[]
        /// and TArray&lt;RegisterEntry&gt;.
        /// </summary>
        public RegisterEntry[] DataRegisterPairs
        {
            get
            {
                return (RegisterEntry[]) this.dataRegisterPairs;
            }
            set
            {
                this.dataRegisterPairs = (TArray<RegisterEntry>) value;
            }
        }

        /// <summary>
        /// Same value as the VariableId constant; the two must be kept in step.
        /// </summary>
        public override ushort Variable_Id
        {
            get
            {
                return 0x1b05;
            }
        }

        public override ushort Category
        {
            get
            {
                return 0x20;
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 0x1b;
            }
        }
    }
}
