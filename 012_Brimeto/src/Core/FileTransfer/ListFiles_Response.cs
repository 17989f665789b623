/*
 * Defines the ListFiles response, which holds a TArray of TStringA names. ToBinaryStream writes
 * the whole array through the array's own serializer, and ParseBinaryStream reads it back with
 * Globals.UnPack, so both sides depend on TArray's byte layout rather than on code here. The Files
 * property exposes the list as a plain TStringA[] by converting to and from TArray.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.FileTransfer
{
    /// <summary>
    /// Get list of files in folder response
    /// </summary>
    [Response()]
    internal class ListFiles_Response : DeviceResponse<ListFiles_Response>
    {
        #region Attributes
        /// <summary>
        /// Starts as an empty TArray, so a default response has a list to write.
        /// </summary>
        private TArray<TStringA> files;
        /// <summary>
        /// Decimal form of Func_Id: 18 == 0x12.
        /// </summary>
        public const Byte Id = 18;
        #endregion Attributes
        #region Constructors
        public
        ListFiles_Response()
            : base()
        {
            files = new TArray<TStringA>();
        }
        public
        ListFiles_Response(TArray<TStringA> files)
            : this()
        {
            this.files = files;
        }
        #endregion Constructors
        #region Properties
        public TStringA[] Files
        {
            get
            {
                // Relies on TArray's explicit conversion to an array; the setter converts the
                // other way, so callers never handle TArray directly.
                return (TStringA[])this.files;;
            }
            set
            {
                this.files = (TArray<TStringA>)value;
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
                return 0x12;
            }
        }
        public override string Func_Name
        {
            get
            {
                return "ListFiles";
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
                // The array writes itself; its layout is whatever TArray.ToBinaryStream produces,
                // and ParseBinaryStream must undo exactly that.
                files.ToBinaryStream(writer);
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
                // Replaces the files field with the unpacked array; if unpacking throws, Parsed
                // becomes Failed below.
                Globals.UnPack<TArray<TStringA>>(reader, out files);
                // Reached only when the unpack succeeded.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception ex)
            {
                Parsed = ParsedStatus.Failed;
                throw ;
            }
        }
        #endregion Methods
    }
}
