/*
 * Defines the ValidateFile response, which carries a TBool named equal and a TU32 named
 * calculated. ToBinaryStream writes equal, then calculated. ParseBinaryStream reads them back in
 * that order and sets Parsed to Complete or Failed. Its identity (function 0x13, interface 0x10,
 * name ValidateFile) matches the ValidateFile request.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.FileTransfer
{
    /// <summary>
    /// Validates the specified file and returns a value indicating whether or not the file is valid. response
    /// </summary>
    [Response()]
    internal class ValidateFile_Response : DeviceResponse<ValidateFile_Response>
    {
        #region Attributes
        /// <summary>
        /// Flag returned with the response; it is the first field on the wire.
        /// </summary>
        private TBool equal;
        /// <summary>
        /// Value returned alongside the flag; it is the second field on the wire.
        /// </summary>
        private TU32 calculated;
        /// <summary>
        /// Decimal form of Func_Id: 19 == 0x13.
        /// </summary>
        public const Byte Id = 19;
        #endregion Attributes
        #region Constructors
        public
        ValidateFile_Response()
            : base()
        {
            // Fresh defaults let a response built without arguments still be serialized.
            equal = new TBool();
            calculated = new TU32();
        }
        public
        ValidateFile_Response(TBool equal, TU32 calculated)
            : this()
        {
            // Replaces the defaults from the chained this().
            this.equal = equal;
            this.calculated = calculated;
        }
        #endregion Constructors
        #region Properties
        public TBool Equal
        {
            get
            {
                return this.equal;;
            }
            set
            {
                this.equal = value;
            }
        }
        public TU32 Calculated
        {
            get
            {
                return this.calculated;;
            }
            set
            {
                this.calculated = value;
            }
        }
        /// <summary>
        /// true if this message is for internal use only and not for general use
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }
        public override byte Func_Id
        {
            get
            {
                return 0x13;
            }
        }
        public override string Func_Name
        {
            get
            {
                return "ValidateFile";
            }
        }
        public override byte Func_InterfaceId
        {
            get
            {
                return 0x10;
            }
        }
        public override TU16 DefaultTimeOut
        {
            get
            {
                return (TU16)30;
            }
        }
        #endregion Properties
        #region Methods
        public override void
        ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Flag first, then the value; ParseBinaryStream reads in this same order.
                equal.ToBinaryStream(writer);
                calculated.ToBinaryStream(writer);
            }
            catch (System.Exception ex)
            {
                throw ;
            }
        }
        public override void
        ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Mirrors ToBinaryStream: equal, then calculated.
                Globals.UnPack<TBool>(reader, out equal);
                Globals.UnPack<TU32>(reader, out calculated);
                // Reached only if both unpacks succeeded.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception ex)
            {
                // Records the failure, then rethrows; equal may already hold the new value if only
                // the second read failed.
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
        #endregion Methods
    }
}
