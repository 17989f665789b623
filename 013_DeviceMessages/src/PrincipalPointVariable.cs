/*
 * Wraps an array of ImageLocation values as variable 0x1b03, in category 1 under interface id
 * 0x1b, and the class is marked Obsolete. The TArray is written and read as the whole payload.
 * Parsing replaces the field and sets Parsed to Complete, or to Failed before rethrowing. Equality
 * and both comparison operators look only at the array. The public property converts between
 * ImageLocation[] and the stored TArray.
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
    internal class PrincipalPointVariable : VariableType
    {
        /// <summary>
        /// Sole stored value; every member that serializes, compares or exposes data goes through
        /// it.
        /// </summary>
        private TArray<ImageLocation> principalPoint;
        public const ushort VariableId = 0x1b03;

        public PrincipalPointVariable()
        {
            this.principalPoint = new TArray<ImageLocation>();
        }

        public PrincipalPointVariable(TArray<ImageLocation> principalPoint)
        {
            this.principalPoint = principalPoint;
        }

        /// <summary>
        /// A constant hash means equal instances always share one, whatever locations the array
        /// holds.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        /// <summary>
        /// False for null, and the base Equals for any other exact type. For this exact type, the
        /// result is the arrays' own Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (obj.GetType() != typeof(PrincipalPointVariable))
            {
                return base.Equals(obj);
            }
            PrincipalPointVariable other = (PrincipalPointVariable) obj;
            if (!this.principalPoint.Equals(other.principalPoint))
            {
                return false;
            }
            return true;
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.principalPoint.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Both null gives true, and a lone null left operand gives false. Otherwise a.Equals(b)
        /// decides, so a null right operand gives false.
        /// </summary>
        public static bool operator ==(PrincipalPointVariable a, PrincipalPointVariable b)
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
        /// Implemented as the negation of == so the two operators stay consistent.
        /// </summary>
        public static bool operator !=(PrincipalPointVariable a, PrincipalPointVariable b)
        {
            return !(a == b);
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Unpack assigns a new array through the out parameter, discarding the previous
                // one.
                Globals.UnPack<TArray<ImageLocation>>(reader, out this.principalPoint);
                base.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                base.Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        /// <summary>
        /// Gets and sets convert through TArray's operators between ImageLocation[] and
        /// TArray&lt;ImageLocation&gt;.
        /// </summary>
        public ImageLocation[] PrincipalPoint
        {
            get
            {
                return (ImageLocation[]) this.principalPoint;
            }
            set
            {
                this.principalPoint = (TArray<ImageLocation>) value;
            }
        }

        /// <summary>
        /// Must match the VariableId constant.
        /// </summary>
        public override ushort Variable_Id
        {
            get
            {
                return 0x1b03;
            }
        }

        public override ushort Category
        {
            get
            {
                return 1;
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
