/*
 * Defines the request and response pair for device function 0x0B, which sends a signed 8-bit
 * network number and an unsigned 8-bit lockout key. The request's ToBinaryStream writes the
 * network number and then the lockout key, and ParseBinaryStream reads them back in the same
 * order, setting Parsed to Complete or, on an exception, to Failed. The response has no payload:
 * it writes nothing and completes parsing without consuming input.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.WirelessNetworking
{
    /// <summary>
    /// The field order here defines the wire layout, with the network number first and the lockout
    /// key second.
    /// </summary>
    [Request]
    class SetCirronetNetworkConfiguration_Request : DeviceRequest<SetCirronetNetworkConfiguration_Request>
    {
        /*
         * Member Variables
         */
        #region private members
        private Brimeto.Types.TS8 mNetworkNumber;
        /// <summary>
        /// The lockout key is unsigned (TU8), while the network number above is signed (TS8);
        /// changing either type changes how its byte is written and read.
        /// </summary>
        private Brimeto.Types.TU8 mLockoutKey;
        #endregion

        // Function Identification
        public const byte Id = 0x0B;

        #region Constructor/Destructors
        /// <summary>
        /// Standard Contstructor - Initializes DataMembers to default.
        /// </summary>
        public SetCirronetNetworkConfiguration_Request()
        {
            // Default construction creates fresh wrapper instances for both fields, so the request
            // can be serialized before either property is set.
            mNetworkNumber = new Brimeto.Types.TS8();
            mLockoutKey = new Brimeto.Types.TU8();
        }

        /// <summary>
        /// The network number and lockout key are stored as given, with no range or validity
        /// checks.
        /// </summary>
        public SetCirronetNetworkConfiguration_Request(Brimeto.Types.TS8 networkNumber, Brimeto.Types.TU8 lockoutKey)
        {
            mNetworkNumber = networkNumber;
            mLockoutKey = lockoutKey;
        }
        #endregion
        /*
         * Properties
         */

        public Brimeto.Types.TS8 NetworkNumber
        {
            get { return mNetworkNumber; }
            set { mNetworkNumber = value; }
        }
        public Brimeto.Types.TU8 LockoutKey
        {
            get { return mLockoutKey; }
            set { mLockoutKey = value; }
        }

        //
        // Request Functionality
        //

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return SetCirronetNetworkConfiguration_Request.Id; } }
        public override String Func_Name { get { return "SetCirronetNetworkConfiguration"; } }
        /// <summary>
        /// Interface 253 is shared by every function class in this namespace; only Func_Id and
        /// Func_Name tell them apart.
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
                // The write order must match the read order in ParseBinaryStream: first the
                // network number, then the lockout key.
                mNetworkNumber.ToBinaryStream(writer);
                mLockoutKey.ToBinaryStream(writer);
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
                // The count argument is ignored; the network number and then the lockout key are
                // read from the reader's current position.
                Types.Globals.UnPack(reader, out this.mNetworkNumber);
                Types.Globals.UnPack(reader, out this.mLockoutKey);
                // Complete is set only when both UnPack calls have returned.
                this.Parsed = Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Parsed is set to Failed before the exception propagates, so the failed state
                // stays visible on the object.
                this.Parsed = Types.ParsedStatus.Failed;
                throw;
            }
        }
    }


    /// <summary>
    /// The response has no fields, and the shared Id value 0x0B pairs it with the request above.
    /// </summary>
    [Response]
    class SetCirronetNetworkConfiguration_Response : DeviceResponse<SetCirronetNetworkConfiguration_Response>
    {
        public const byte Id = 0x0B;

        #region Constructor/Destructors
        /// <summary>
        /// Constructs the response
        /// </summary>
        public SetCirronetNetworkConfiguration_Response()
        {
        }
        #endregion

        //
        // Response Functionality  
        //

        [DefaultValue(false)]
        public override bool IsInternal { get { return false; } }

        public override byte Func_Id { get { return SetCirronetNetworkConfiguration_Response.Id; } }
        public override String Func_Name { get { return "SetCirronetNetworkConfiguration"; } }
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
                // No bytes are read, so only an exception from setting Parsed could reach the
                // Failed branch.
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
