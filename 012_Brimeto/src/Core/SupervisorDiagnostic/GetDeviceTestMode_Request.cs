using System;
using System.Linq;

using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;

using System.IO;


namespace Brimeto.Core.SupervisorDiagnostic
{
    /// <summary>
    /// This request is used to get testware specific mode for the device
    /// </summary>
    [Request]
    internal class GetDeviceTestMode_Request : DeviceRequest<GetDeviceTestMode_Request> 
    {
        //Require IDs
        public const byte Id = (byte)(0x0E);     //Used to register the response with the device message IDs.

                // Member Variables
        TU8 deviceType = new TU8();
        /// <summary>
        /// Fields go on the wire in declaration order: deviceType, then deviceSerial.
        /// ToBinaryStream and ParseBinaryStream must keep this order.
        /// </summary>
        TU32 deviceSerial = new TU32();


        // add default constructor
        public GetDeviceTestMode_Request( )
            
        {
        }



        // add constructor to support parameterised initialisation
        public GetDeviceTestMode_Request( TU8 deviceType, TU32 deviceSerial)
        {
            // The values are stored as given, with no check or defaulting. This constructor does
            // not stop a null being stored.
            this.deviceType = deviceType;
            this.deviceSerial = deviceSerial;
        }


        /// <summary>
        ///Get's/Set's the TU8 Param field.
        ///This propery is used to get/set the TU8 Param field.
        /// </summary>
        public TU8 DeviceType
        {
             // The property hands back the stored field directly, so a change made through it is
             // seen by the next serialise.
             get { return deviceType; }
             set{ deviceType = value; }
        }
        /// <summary>
        ///Get's/Set's the TU32 Param field.
        ///This propery is used to get/set the TU32 Param field.
        /// </summary>
        public TU32 DeviceSerial
        {
             // The property hands back the stored field directly, so a change made through it is
             // seen by the next serialise.
             get { return deviceSerial; }
             set{ deviceSerial = value; }
        }



        /// <summary>
        /// Set to 'true' if the response is internal for this device.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
             get { return false; }  
        }


        /// <summary>
        /// Defines this request function Id.
        /// This read-only property defines the unique function ID for 
        /// this device message.<br></br>
        /// used to register the response with the device message IDs.
        /// </summary>
        /// <remarks>Values of 0x00 to 0x0F are reserved for use by
        /// the messaging layer.</remarks>
        /// <value>The Func_Id</value>
        public override byte Func_Id
        {
            // This must match the Id constant, 0x0E. GetDeviceTestMode_Response takes its Id from
            // this request, so both sides stay paired.
            get { return (byte)0x0E; }
        }


        
        /// <summary>
        /// Get's the name of the device request.
        /// This read-only property returns the name of the device
        /// request such that it can be used for diagnostic purposes
        /// </summary>
        /// <value>The name of the request.</value>
        public override string Func_Name
        {
            // This name is only for diagnostics and logging.
            get { return "GetDeviceTestMode";; }
        }


        /// <summary>
        /// This read-only property defines the unique function ID (Func_Id)
        /// for this device message interface (Func_InterfaceId).<br></br>
        /// An interace ID of 0xFE is defaulted, which indicates the ventral 
        /// service layer on the master device should be used as a conduit 
        /// for messages.<br></br>
        /// Otherwise, the interface id indicates whether to invoke a service on 
        /// another device. The interface id is typically the device id.
        /// </summary>
        /// <value>The Func_InterfaceId</value>
        public override byte Func_InterfaceId
        {
            // 0xFE routes the message through the service layer on the master device.
            get { return 0xFE; }
        }


        /// <summary>
        /// Get's the default timeout for this request.
        /// This read-only property returns the default timeout
        /// that the request should use.
        /// <para>
        /// The message dispatcher will use this time when setting up
        /// timeouts on the message.
        /// </para>
        /// </summary>
        /// <value>The default_ timeout.</value>
        public override TU16 DefaultTimeOut
        {
            // This is the same timeout value as the paired response.
            get { return (TU16)2u;; }
        }




        /// <summary>
        /// Serialize this object to a binary stream as part of a payload
        /// </summary>
        /// <param name="writer">Output stram writer stack</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
		
            // The catch only rethrows. Any failure part-way through leaves partial bytes in the
            // writer.
            try
            {
                // The device type goes first. The parser reads it first, so the two orders must
                // stay matched.
                deviceType.ToBinaryStream(writer);
                // The serial follows the type. Swapping these two lines would misalign every later
                // read.
                deviceSerial.ToBinaryStream(writer);

                
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }

        }

        /// <summary>
        /// Parse out this response payload from the remainder of the binary stream
        /// </summary>
        /// <param name="reader">Reader stack</param>
        /// <param name="count">Remaining count of the total payload to read</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		
            try
            {
                // The read order mirrors ToBinaryStream: type, then serial.
                Globals.UnPack(reader, out deviceType);
                Globals.UnPack(reader, out deviceSerial);
                
                // The message is marked complete only after both fields have been read.
                Parsed = ParsedStatus.Complete;

            }
            catch (Exception ex)
            {
                // A partly read message is marked failed, and the exception is still passed up.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


        
     

        
    }
}
