/*
 * Defines the CopyFolder response, which has no body: ToBinaryStream writes nothing and
 * ParseBinaryStream only sets Parsed to Complete. Its identity (function 0x08, interface 0x10,
 * name CopyFolder) matches the CopyFolder request.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.FileTransfer
{
    /// <summary>
    /// Copies a folder response
    /// </summary>
    [Response()]
    internal class CopyFolder_Response : DeviceResponse<CopyFolder_Response>
    {
        #region Attributes
        public const Byte Id = 8;
        #endregion Attributes
        #region Constructors
        public
        CopyFolder_Response()
            : base()
        {
        }
        #endregion Constructors
        #region Properties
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
                // Matches CopyFolder_Request.Func_Id and the Id constant.
                return 0x08;
            }
        }
        public override string Func_Name
        {
            get
            {
                return "CopyFolder";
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
        /// <summary>
        /// There are no fields, so zero bytes are written.
        /// </summary>
        public override void
        ToBinaryStream(BinaryWriter writer)
        {
        }
        public override void
        ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // No bytes are read; an empty body is already complete.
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
