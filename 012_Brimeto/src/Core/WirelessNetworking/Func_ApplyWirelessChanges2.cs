using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    /// Function 0x10 has the same single timeframe payload as ApplyWirelessChanges (0x0C) but is a
    /// distinct function id on the device.
    /// </summary>
    [Request]
    class ApplyWirelessChanges2_Request : DeviceRequest<ApplyWirelessChanges2_Request>
    {
        /*
         * Member Variables
         */
        #region private members
        private ApplyChangesTimeframe mTimeframe;
        #endregion

        // Function Identification
        public const byte Id = 0x10;

        #region Constructor/Destructors
        /// <summary>
        /// Standard Contstructor - Initializes DataMembers to default.
        /// </summary>
        public ApplyWirelessChanges2_Request()
        {
            // The default timeframe is Immediate, the same as in ApplyWirelessChanges.
            this.mTimeframe = ApplyChangesTimeframe.Immediate;
        }

        public ApplyWirelessChanges2_Request(ApplyChangesTimeframe timeframe)
        {
            this.mTimeframe = timeframe;
        }
        #endregion
        /*
         * Properties
         */

        public ApplyChangesTimeframe Timeframe
        {
            get { return this.mTimeframe; }
            set { this.mTimeframe = value; }
        }

        //
        // Request Functionality
        //

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return ApplyWirelessChanges2_Request.Id; } }
        public override String Func_Name { get { return "ApplyWirelessChanges2"; } }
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
                // The enum goes through the shared serializer. ReadEnum in ParseBinaryStream must
                // match this form.
                Types.Devices.CalrivoSerializeRoot.WriteEnum<ApplyChangesTimeframe>((object)this.mTimeframe, writer);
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
                mTimeframe = (ApplyChangesTimeframe)Types.Devices.CalrivoSerializeRoot.ReadEnum<ApplyChangesTimeframe>(reader);
                // Complete is set only after the enum is read. Otherwise Parsed becomes Failed and
                // the exception propagates.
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
    /// The response to 0x10 carries no payload.
    /// </summary>
    [Response]
    class ApplyWirelessChanges2_Response : DeviceResponse<ApplyWirelessChanges2_Response>
    {
        public const byte Id = 0x10;

        #region Constructor/Destructors
        /// <summary>
        /// Constructs the response
        /// </summary>
        public ApplyWirelessChanges2_Response()
        {
        }
        #endregion

        //
        // Response Functionality  
        //

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return ApplyWirelessChanges2_Response.Id; } }
        public override String Func_Name { get { return "ApplyWirelessChanges2"; } }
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
                // Parsing an empty body can only complete.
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
