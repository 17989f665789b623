/*
 * Defines the request and response pair for device function 0x0F. The request carries a link type
 * and a boolean flag, which ToBinaryStream writes and ParseBinaryStream reads back in the same
 * order, so the two methods must change together. The response has no payload: it writes nothing
 * and marks itself parsed without reading from the stream. Both classes report the same function
 * id, name, interface and default timeout values.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Core.Supervisor;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    /// The request payload is exactly two fields, serialized in declaration order; a new field must
    /// go at the matching position in both ToBinaryStream and ParseBinaryStream.
    /// </summary>
    [Request]
    class RevertWirelessChanges_Request : DeviceRequest<RevertWirelessChanges_Request>
    {
        /*
         * Member Variables
         */
        #region private members
        private Brimeto.Core.Supervisor.LinkTypeWrap mLinkType;
        private Brimeto.Types.TBool mRevertUnspecificWirelessData;
        #endregion

        // Function Identification
        public const byte Id = 0x0F;

        #region Constructor/Destructors
        /// <summary>
        /// Standard Contstructor - Initializes DataMembers to default.
        /// </summary>
        public RevertWirelessChanges_Request()
        {
            // Default construction fills both fields with fresh instances, so a request can be
            // serialized before LinkType or RevertUnspecificWirelessData is set.
            mLinkType = new LinkTypeWrap();
            mRevertUnspecificWirelessData = new Brimeto.Types.TBool();
        }

        /// <summary>
        /// Both values are stored as given, with no checks, and ToBinaryStream writes them
        /// unchanged.
        /// </summary>
        public RevertWirelessChanges_Request(Brimeto.Core.Supervisor.LinkTypeWrap linkType, Brimeto.Types.TBool revertUnspecificWirelessData)
        {
            mLinkType = linkType;
            mRevertUnspecificWirelessData = revertUnspecificWirelessData;
        }
        #endregion

        /*
         * Properties
         */

        public Brimeto.Core.Supervisor.LinkTypeWrap LinkType
        {
            get { return mLinkType; }
            set { this.mLinkType = value; }
        }
        public Brimeto.Types.TBool RevertUnspecificWirelessData
        {
            get { return mRevertUnspecificWirelessData; }
            set { this.mRevertUnspecificWirelessData = value; }
        }

        //
        // Request Functionality
        //

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return RevertWirelessChanges_Request.Id; } }
        public override String Func_Name { get { return "RevertWirelessChanges"; } }
        /// <summary>
        /// Interface 253 is the value returned by every request, response and variable class in
        /// this namespace.
        /// </summary>
        public override byte Func_InterfaceId { get { return 253; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)2; } }

        /// <summary>
        /// serializes the contents of the class instance to a specified BinaryWriter.
        /// </summary>
        /// <param name="writer"></param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The link type goes first and the flag second; ParseBinaryStream reads them in
                // this order, so swapping these lines would misalign every field after the first.
                mLinkType.ToBinaryStream(writer);
                mRevertUnspecificWirelessData.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        ///  Deserializes the content of the class from the specified binary reader
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The count argument is not used; the two fields are read back to back, in the
                // order ToBinaryStream writes them.
                Types.Globals.UnPack(reader, out this.mLinkType);
                Types.Globals.UnPack(reader, out this.mRevertUnspecificWirelessData);
                // Parsed becomes Complete only after both reads return, because an exception from
                // either UnPack skips this line.
                this.Parsed = Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // The request is marked Failed before the exception is rethrown, so a caller that
                // catches it can still see that parsing did not finish.
                this.Parsed = Types.ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// The response carries no data: ToBinaryStream writes nothing and ParseBinaryStream reads
    /// nothing.
    /// </summary>
    [Response]
    class RevertWirelessChanges_Response : DeviceResponse<RevertWirelessChanges_Response>
    {
        public const byte Id = 0x0F;

        #region Constructor/Destructors
        /// <summary>
        /// Constructs the response
        /// </summary>
        public RevertWirelessChanges_Response()
        {
        }
        #endregion

        //
        // Response Functionality  
        //

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return RevertWirelessChanges_Response.Id; } }
        public override String Func_Name { get { return "RevertWirelessChanges"; } }
        public override byte Func_InterfaceId { get { return 253; } }
        public override Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)2; } }

        /// <summary>
        /// serializes the contents of the class instance to a specified BinaryWriter.
        /// </summary>
        /// <param name="writer"></param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
        }

        /// <summary>
        ///  Deserializes the content of the class from the specified binary reader
        /// </summary>
        /// <param name="reader">
        ///  Content
        /// </param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Nothing is read here, so the reader is not advanced.
                this.Parsed = Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Types.ParsedStatus.Failed;
                throw;
            }
        }
    }

}
