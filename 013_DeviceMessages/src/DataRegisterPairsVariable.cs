/*
 * Wraps an array of RegisterEntry values as variable 0x1b04, in category 0x20 under interface id
 * 0x1b, and the class is marked Obsolete. The TArray is the entire payload: ToBinaryStream hands
 * off to it, and ParseBinaryStream swaps in a freshly unpacked array. Parsing marks Complete on
 * success, or Failed before rethrowing. Equality compares only the arrays. The DataRegisterPairs
 * property converts between a plain array and the stored TArray.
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
    internal class DataRegisterPairsVariable : VariableType
    {
        /// <summary>
        /// Only state of the variable; serialization, equality and the public array property all
        /// read or replace this one field.
        /// </summary>
        private TArray<RegisterEntry> dataRegisterPairs;
        public const ushort VariableId = 0x1b04;

        public DataRegisterPairsVariable()
        {
            this.dataRegisterPairs = new TArray<RegisterEntry>();
        }

        public DataRegisterPairsVariable(TArray<RegisterEntry> dataRegisterPairs)
        {
            this.dataRegisterPairs = dataRegisterPairs;
        }

        /// <summary>
        /// Every instance returns the same hash, which keeps hashing consistent with Equals no
        /// matter what the array contains.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// Returns false for null and defers to the base Equals for any other exact type. For an
        /// object of exactly this type, equality rests on the arrays' own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.GetType() != typeof(DataRegisterPairsVariable))
            {
                return base.Equals(obj);
            }
            DataRegisterPairsVariable other = (DataRegisterPairsVariable) obj;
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
        /// Both null gives true, and only a null gives false. With a set, the result is
        /// a.Equals(b), which is false for a null b.
        /// </summary>
        public static bool operator ==(DataRegisterPairsVariable a, DataRegisterPairsVariable b)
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
        /// Negates == so the pair always gives opposite answers.
        /// </summary>
        public static bool operator !=(DataRegisterPairsVariable a, DataRegisterPairsVariable b)
        {
            return !(a == b);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The unpacked array replaces the field outright; nothing from the previous array
                // survives a parse.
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
        /// Converts through TArray's operators on every access, between RegisterEntry[] for callers
        /// and the TArray kept for serialization.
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
        /// Must equal the VariableId constant above.
        /// </summary>
        public override ushort Variable_Id
        {
            get
            {
                return 0x1b04;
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
