using System;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Variable for setting green color channel.
    /// </summary>
    [VariableAttribute]
    internal class RegisterPairsVariableTwo : VariableType
    {
        #region Private fields
        /// <summary>
        /// List of channel/register pairs
        /// </summary>
        private TArray<RegisterEntry> _registerPairs;
        #endregion

        #region Public fields
        /// <summary>
        /// Variable ID
        /// </summary>
        public const ushort VariableIdValue = 6945;
        #endregion

        #region Constructors
        /// <summary>
        /// Class initializer for parsing.
        /// </summary>
        public RegisterPairsVariableTwo()
        {
            // Parsing starts from an empty list, so the field is never null before
            // ParseBinaryStream replaces it.
            _registerPairs = new TArray<RegisterEntry>();
        }

        /// <summary>
        /// Class initializer for generating and sending a request
        /// </summary>
        /// <param name="dataRegisterPairs">Device channel and setting identifiers paired one to one</param> 
        public RegisterPairsVariableTwo(TArray<RegisterEntry> dataRegisterPairs)
        {
            // The caller's list is stored as given and is what ToBinaryStream later writes.
            _registerPairs = dataRegisterPairs;
        }
        #endregion

        #region Properties
        /// <summary>
        /// List of channel/register pairs
        /// </summary>
        public RegisterEntry[] RegisterPairs
        {
            // Conversion between TArray and a plain array goes through the TArray cast operators,
            // in both directions.
            get { return (RegisterEntry[])_registerPairs; }
            set { _registerPairs = (TArray<RegisterEntry>)value; }
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Variable ID
        /// </summary>
        public override ushort Variable_Id { get { return VariableIdValue; } }

        /// <summary>
        /// Command category.  For example, Request, Result, ExecuteCommand
        /// </summary>
        public override ushort Category { get { return 1; } }

        /// <summary>
        /// Class identifier for command.  For example, Vision, Application Feature, Enable
        /// </summary>
        public override byte Func_InterfaceId { get { return 27; } }

        /// <summary>
        /// A constant hash keeps equal instances with equal hashes whatever the list holds, since
        /// Equals compares content.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Only the exact type is compared by content; subclasses and other types fall back to
            // the base comparison.
            if (obj.GetType() != typeof(RegisterPairsVariableTwo))
                return base.Equals(obj);
            RegisterPairsVariableTwo other = (RegisterPairsVariableTwo)obj;
            // Equality rests entirely on how TArray compares its entries.
            return _registerPairs.Equals(other._registerPairs);
        }

        public static bool operator ==(RegisterPairsVariableTwo a, RegisterPairsVariableTwo b)
        {
            // Casting to object avoids calling this operator again; two nulls are equal, one null
            // is not.
            if ((object)a == null)
                return (object)b == null;
            return a.Equals((object)b);
        }

        public static bool operator !=(RegisterPairsVariableTwo a, RegisterPairsVariableTwo b)
        {
            return !(a == b);
        }

        /// <summary>
        /// To binary data
        /// </summary>
        /// <param name="writer">Memory stream for command payload sent to instrument</param>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The payload is just the list in TArray's own layout, read back by the matching
                // UnPack in ParseBinaryStream.
                _registerPairs.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parse binary stream
        /// </summary>
        /// <param name="reader">Memory stream for command payload sent from instrument</param>
        /// <param name="count">Total bytes of payload sent from instrument</param>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // The count argument is not used; UnPack decides how many bytes the list takes.
                Globals.UnPack(reader, out _registerPairs);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // The status is marked failed before rethrowing, so callers that catch the
                // exception can still see it.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    } // class
} // namespace
