using System;
using System.Linq;

using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;

using System.IO;

using Brimeto.Core.CommonTypes;

namespace Brimeto.Core.SupervisorDiagnostic
{
    /// <summary>
    /// This request is used to clear the O-Wire cache
    /// </summary>
    [Request]
    internal class ClearOwireCache_Request : DeviceRequest<ClearOwireCache_Request> 
    {
        //Require IDs
        public const byte Id = (byte)(0x10);     //Used to register the response with the device message IDs.

                // Member Variables
        TArray<DeviceInstance> filterDevices = new TArray<DeviceInstance>();


        // add default constructor
        public ClearOwireCache_Request( )
            
        {
        }



        // add constructor to support parameterised initialisation
        public ClearOwireCache_Request( TArray<DeviceInstance> filterDevices)
        {
            // The device list is stored by reference as given.
            this.filterDevices = filterDevices;
        }


        /// <summary>
        ///Array of specific devices to include.
        ///This propery is used to get/set the Array of specific devices to include.
        /// </summary>
        public DeviceInstance[] FilterDevices
        {
             // This converts the internal TArray to a plain array.
             get { return (DeviceInstance[])filterDevices; }
             // The assigned array is converted back to a TArray for serialising.
             set{ filterDevices = (TArray<DeviceInstance>)value; }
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
            // This must equal Id, 0x10. ClearOwireCache_Response takes its Id from this request.
            get { return (byte)0x10; }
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
            get { return "ClearOwireCache";; }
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
            // The response uses the same timeout value, 3.
            get { return (TU16)3u;; }
        }




        /// <summary>
        /// Serialize this object to a binary stream as part of a payload
        /// </summary>
        /// <param name="writer">Output stram writer stack</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
		
            // The whole payload is the device filter array.
            try
            {
                // An empty filter array is still written, using TArray's own encoding.
                filterDevices.ToBinaryStream(writer);

                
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
                // The reader must read the array in the layout that TArray writes it.
                Globals.UnPack(reader, out filterDevices);
                
                // The message is marked complete after the array has been read.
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
