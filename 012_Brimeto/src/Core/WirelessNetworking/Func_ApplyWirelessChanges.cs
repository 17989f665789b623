using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    /// Function 0x0C carries a single enum saying when the device should apply pending wireless
    /// changes.
    /// </summary>
    [Request]
    class ApplyWirelessChanges_Request : DeviceRequest<ApplyWirelessChanges_Request>
    {
        /*
         * Member Variables
         */
        #region private members
        private ApplyChangesTimeframe mTimeframe;
        #endregion

        // Function Identification
        public const byte Id = 0x0C;

        #region Constructor/Destructors
        /// <summary>
        /// Standard Contstructor - Initializes DataMembers to default.
        /// </summary>
        public ApplyWirelessChanges_Request()
        {
            // The default timeframe is Immediate.
            this.mTimeframe = ApplyChangesTimeframe.Immediate;
        }

        public ApplyWirelessChanges_Request(ApplyChangesTimeframe timeframe)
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

        public override byte Func_Id { get { return ApplyWirelessChanges_Request.Id; } }
        public override String Func_Name { get { return "ApplyWirelessChanges"; } }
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
                // The timeframe is written as an enum through the shared serializer. ReadEnum in
                // ParseBinaryStream must read the same form back.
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
                // Parsed stays unset until ReadEnum succeeds. On failure it becomes Failed and the
                // exception propagates.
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
    /// The response to 0x0C is an empty acknowledgement with the same id.
    /// </summary>
    [Response]
    class ApplyWirelessChanges_Response : DeviceResponse<ApplyWirelessChanges_Response>
    {
        public const byte Id = 0x0C;

        #region Constructor/Destructors
        /// <summary>
        /// Constructs the response
        /// </summary>
        public ApplyWirelessChanges_Response()
        {
        }
        #endregion

        //
        // Response Functionality  
        //

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return ApplyWirelessChanges_Response.Id; } }
        public override String Func_Name { get { return "ApplyWirelessChanges"; } }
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
                // There is no payload, so parsing can only complete.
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
