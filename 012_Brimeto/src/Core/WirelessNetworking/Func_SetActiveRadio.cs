using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Core.Supervisor;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    /// Function 0x0D sends an array of link types to select as the active radios.
    /// </summary>
    [Request]
    class SetActiveRadio_Request : DeviceRequest<SetActiveRadio_Request>
    {
        /*
         * Member Variables
         */
        #region private members
        private Brimeto.Types.TArray<Brimeto.Core.Supervisor.LinkTypeWrap> mRadios;
        #endregion

        // Function Identification
        public const byte Id = 0x0D;

        #region Constructor/Destructors
        /// <summary>
        /// Standard Contstructor - Initializes DataMembers to default.
        /// </summary>
        public SetActiveRadio_Request()
        {
            // The default instance holds an empty array, so serialization writes an empty list
            // rather than failing on null.
            mRadios = new Brimeto.Types.TArray<Brimeto.Core.Supervisor.LinkTypeWrap>();
        }

        public SetActiveRadio_Request(Brimeto.Types.TArray<Brimeto.Core.Supervisor.LinkTypeWrap> radios)
        {
            mRadios = radios;
        }
        #endregion

        /*
         * Properties
         */

        public Brimeto.Core.Supervisor.LinkTypeWrap[] Radios
        {
            // Both accessors convert between TArray and a plain array through that type's explicit
            // conversions.
            get { return (Brimeto.Core.Supervisor.LinkTypeWrap[])mRadios; }
            set { this.mRadios = (Brimeto.Types.TArray<Brimeto.Core.Supervisor.LinkTypeWrap>)value; }
        }

        //
        // Request Functionality
        //

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return SetActiveRadio_Request.Id; } }
        public override String Func_Name { get { return "SetActiveRadio"; } }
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
                // The array serializes itself, including whatever count prefix its format uses.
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
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Types.Globals.UnPack(reader, out mRadios);
                // The array is unpacked with the shared UnPack, and Parsed is set only after it
                // succeeds.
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
    /// The response to 0x0D carries no payload.
    /// </summary>
    [Response]
    class SetActiveRadio_Response : DeviceResponse<SetActiveRadio_Response>
    {
        public const byte Id = 0x0D;

        #region Constructor/Destructors
        /// <summary>
        /// Constructs the response
        /// </summary>
        public SetActiveRadio_Response()
        {
        }
        #endregion

        //
        // Response Functionality  
        //

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return SetActiveRadio_Response.Id; } }
        public override String Func_Name { get { return "SetActiveRadio"; } }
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
                // Parsing only marks the response Complete.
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
