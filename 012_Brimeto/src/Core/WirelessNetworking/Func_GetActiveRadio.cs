using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Core.Supervisor;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    /// Function 0x0E asks for the active radios. The request has no body, so it writes and reads
    /// nothing.
    /// </summary>
    [Request]
    class GetActiveRadio_Request : DeviceRequest<GetActiveRadio_Request>
    {
        // Function Identification
        public const byte Id = 0x0E;

        #region Constructor/Destructors
        /// <summary>
        /// Constructs the request
        /// </summary>
        public GetActiveRadio_Request()
        {
        }
        #endregion

        //
        // Request Functionality
        //

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return GetActiveRadio_Request.Id; } }
        public override String Func_Name { get { return "GetActiveRadio"; } }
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
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // An empty body always parses as Complete.
                this.Parsed = Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                this.Parsed = Types.ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// The response to 0x0E returns the active radios in the same array layout that SetActiveRadio
    /// sends.
    /// </summary>
    [Response]
    class GetActiveRadio_Response : DeviceResponse<GetActiveRadio_Response>
    {
        /*
         * Member Variables
         */
        #region private members
        private Brimeto.Types.TArray<Brimeto.Core.Supervisor.LinkTypeWrap> mRadios;
        #endregion

        // Function Identification
        public const byte Id = 0x0E;

        #region Constructor/Destructors
        /// <summary>
        /// Constructs the response
        /// </summary>
        public GetActiveRadio_Response()
        {
            // The default is an empty array, so ToBinaryStream has a value to write before any
            // parse.
            mRadios = new Brimeto.Types.TArray<Brimeto.Core.Supervisor.LinkTypeWrap>();
        }

        public GetActiveRadio_Response(Brimeto.Types.TArray<Brimeto.Core.Supervisor.LinkTypeWrap> radios)
        {
            mRadios = radios;
        }
        #endregion

        /*
         * Properties
         */

        public Brimeto.Core.Supervisor.LinkTypeWrap[] Radios
        {
            // Both accessors go through TArray's explicit conversions to and from a plain array.
            get { return (Brimeto.Core.Supervisor.LinkTypeWrap[])mRadios; }
            set { this.mRadios = (Brimeto.Types.TArray<Brimeto.Core.Supervisor.LinkTypeWrap>)value; }
        }

        //
        // Response Functionality  
        //

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return GetActiveRadio_Response.Id; } }
        public override String Func_Name { get { return "GetActiveRadio"; } }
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
                // The write must mirror the UnPack in ParseBinaryStream.
                mRadios.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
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
                Types.Globals.UnPack(reader, out mRadios);
                // Parsed becomes Complete only after the array is unpacked. On error it becomes
                // Failed and the exception is rethrown.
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
