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
    [Response]
    internal class SetDevicePowerState_Response : DeviceResponse<SetDevicePowerState_Response>
    {
        //Require IDs
        public const byte Id = (byte)(SetDevicePowerState_Request.Id);     //Used to register the response with the device message IDs.

                // Member Variables
        DevicePowerState devicePowerState = DevicePowerState.None;


        // add default constructor
        public SetDevicePowerState_Response( )
            
        {
        }



        // add constructor to support parameterised initialisation
        public SetDevicePowerState_Response( DevicePowerState devicePowerState)
        {
            // The value is stored as given.
            this.devicePowerState = devicePowerState;
        }

        /// <summary>
        ///DevicePowerState.
        ///This property is used to get / set the DevicePowerState
        /// </summary>
        public DevicePowerState DevicePowerState
        {
             // The property returns the stored enum value.
             get { return devicePowerState; }
             // No range check is done on the assigned value.
             set{ devicePowerState = value; }
        }


        /// <summary>
        /// Set to 'true' if the response is internal for this device.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
             // This response is not internal.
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
            // This must equal SetDevicePowerState_Request.Id, 0x0F.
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
            // The response uses the same routing interface as its request.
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
            // The timeout matches the request's value of 34.
            get { return (TU16)34u;; }
        }





        /// <summary>
        /// Serialize this object to a binary stream as part of a payload
        /// </summary>
        /// <param name="writer">Output stram writer stack</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
		
            // The payload is just the power state enum.
            try
            {

                // The encoding must match the ReadEnum call in ParseBinaryStream.
                CalrivoSerializeRoot.WriteEnum<DevicePowerState>(devicePowerState, writer);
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
                // The read uses the same CalrivoSerializeRoot enum encoding as the write.
                devicePowerState = (DevicePowerState)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Core.XnpInternal.DevicePowerState>(reader);

                                
                // The message is marked complete after the enum has been read.
                Parsed = ParsedStatus.Complete;

            }
            catch (Exception ex)
            {
                // The message is marked failed before the exception is rethrown.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }





    }
}
