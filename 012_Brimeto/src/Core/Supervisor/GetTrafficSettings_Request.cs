/*
 * Defines request 13, which has no payload. ToBinaryStream writes nothing, and ParseBinaryStream
 * reads nothing and only marks the message Complete.
 */
namespace Brimeto.Core.Supervisor
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Request]
    internal class GetTrafficSettings_Request : DeviceRequest<GetTrafficSettings_Request>
    {
        public const byte Id = 13;

        #region Construction

        public GetTrafficSettings_Request()
        {
        }

        #endregion

        #region Protocol Methods

        /// <summary>
        /// Nothing is written because this request declares no fields.
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // The reader is not advanced, so any bytes after this point stay unread by this
                // method.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            } //ENDTRY
        } // ParseBinaryStream.

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return 13; }
        }

        public override string Func_Name
        {
            get { return "GetTrafficSettings"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 255; }
        }

        public override TU16 DefaultTimeOut
        {
            // The timeout is 1, lower than the 3 or 4 that the other requests in this group
            // return.
            get { return new TU16((ushort) 1); }
        }
        #endregion
    }
}
