/*
 * Defines the CopyFile response, a message with no payload: ToBinaryStream writes nothing, and
 * ParseBinaryStream reads nothing and only marks the message Complete. Its identity values match
 * the CopyFile request (function 0x01, interface 0x10, name CopyFile), and those values plus the
 * parse status are all it carries.
 */
using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.FileTransfer
{
    /// <summary>
    /// Copy a file from the jail to the receiver and vice versa response.
    /// </summary>
    [Response()]
    internal class CopyFile_Response : DeviceResponse<CopyFile_Response>
    {
        #region Attributes
        public const Byte Id = 1;
        #endregion Attributes
        #region Constructors
        public
        CopyFile_Response()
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
                // Same function id as CopyFile_Request and as the Id constant above.
                return 0x01;
            }
        }
        public override string Func_Name
        {
            get
            {
                return "CopyFile";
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
        /// Writes zero bytes, matching a parse that reads none.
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
                // Nothing is read from the stream, so an empty body counts as a complete parse.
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
