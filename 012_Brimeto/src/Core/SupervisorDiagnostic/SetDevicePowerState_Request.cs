using System;
using System.Linq;

using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;

using System.IO;

using Brimeto.Core.XnpInternal;

namespace Brimeto.Core.SupervisorDiagnostic
{
    /// <summary>
    /// This request is used to set the device power state
    /// </summary>
    [Request]
    internal class SetDevicePowerState_Request : DeviceRequest<SetDevicePowerState_Request> 
    {
        //Require IDs
        public const byte Id = (byte)(0x0F);     //Used to register the response with the device message IDs.

                // Member Variables
        TU8 deviceType = new TU8();
        /// <summary>
        /// On the wire the order is deviceType, deviceSerial, then devicePowerState. The parser
        /// depends on this order.
        /// </summary>
        TU32 deviceSerial = new TU32();
        /// <summary>
        /// The power state starts as None until it is set or parsed.
        /// </summary>
        DevicePowerState devicePowerState = DevicePowerState.None;


        // add default constructor
        public SetDevicePowerState_Request( )
            
        {
        }



        // add constructor to support parameterised initialisation
        public SetDevicePowerState_Request( TU8 deviceType, TU32 deviceSerial, DevicePowerState devicePowerState)
        {
            // The values are stored as given, with no validation.
            this.deviceType = deviceType;
            this.deviceSerial = deviceSerial;
            this.devicePowerState = devicePowerState;
        }


        /// <summary>
        ///Get's/Set's the TU8 Param field.
        ///This propery is used to get/set the TU8 Param field.
        /// </summary>
        public TU8 DeviceType
        {
             // The property returns the stored field directly.
             get { return deviceType; }
             set{ deviceType = value; }
        }
        /// <summary>
        ///Get's/Set's the TU32 Param field.
        ///This propery is used to get/set the TU32 Param field.
        /// </summary>
        public TU32 DeviceSerial
        {
             // The property returns the stored field directly.
             get { return deviceSerial; }
             set{ deviceSerial = value; }
        }
        /// <summary>
        ///DevicePowerState.
        ///This property is used to get / set the DevicePowerState
        /// </summary>
        public DevicePowerState DevicePowerState
        {
             // No range check is done, so any enum value can be set.
             get { return devicePowerState; }
             set{ devicePowerState = value; }
        }



        /// <summary>
        /// Set to 'true' if the response is internal for this device.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
             // This request is not internal.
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
            // This must equal Id, 0x0F. SetDevicePowerState_Response takes its Id from this
            // request.
            get { return (byte)0x0F; }
        }


        
        /// <summary>
        /// Get's the name of the device request.
        /// This read-only property returns the name of the device
        /// request such that it can be used for diagnostic purposes
        /// </summary>
        /// <value>The name of the request.</value>
        public override string Func_Name
        {
            // This name is only for diagnostics.
            get { return "SetDevicePowerState";; }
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
            // 0xFE routes the message through the master device's service layer.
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
            // The timeout is larger than the other messages here, at 34 against 2 or 3. The
            // response uses the same value.
            get { return (TU16)34u;; }
        }




        /// <summary>
        /// Parse out this response payload from the remainder of the binary stream
        /// </summary>
        /// <param name="reader">Reader stack</param>
        /// <param name="count">Remaining count of the total payload to read</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		
            // The read order is type, serial, then the power state enum.
            try
            {
                // The device type is read first.
                Globals.UnPack(reader, out deviceType);
                // The serial follows the type.
                Globals.UnPack(reader, out deviceSerial);
                // The enum is read through CalrivoSerializeRoot so its encoding matches WriteEnum on
                // the sending side.
                devicePowerState = (DevicePowerState)CalrivoSerializeRoot.ReadEnum<DevicePowerState>(reader);
                
                // The message is marked complete only after all three fields have been read.
                Parsed = ParsedStatus.Complete;

            }
            catch (Exception ex)
            {
                // The message is marked failed and the exception is still passed up.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


        
     

        
    }
}
