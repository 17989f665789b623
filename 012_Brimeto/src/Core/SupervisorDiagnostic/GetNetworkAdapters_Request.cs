using System;
using System.Linq;

using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;

using System.IO;


namespace Brimeto.Core.SupervisorDiagnostic
{
    /// <summary>
    /// This request is detect the set of network adapters on the system
    /// </summary>
    [Request]
    internal class GetNetworkAdapters_Request : DeviceRequest<GetNetworkAdapters_Request> 
    {
        //Require IDs
        public const byte Id = (byte)(0x11);     //Used to register the response with the device message IDs.

        // add default constructor
        public GetNetworkAdapters_Request( )
            
        {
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
            // This must equal Id, 0x11. GetNetworkAdapters_Response takes its Id from this
            // request.
            get { return (byte)0x11; }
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
            get { return "GetNetworkAdapters";; }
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
            // The timeout value is 0, and the paired response uses the same value.
            get { return (TU16)0u;; }
        }





        /// <summary>
        /// Serialize this object to a binary stream as part of a payload
        /// </summary>
        /// <param name="writer">Output stram writer stack</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {


        }

        /// <summary>
        /// Parse out this response payload from the remainder of the binary stream
        /// </summary>
        /// <param name="reader">Reader stack</param>
        /// <param name="count">Remaining count of the total payload to read</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
		
            // The request has no payload, so parsing only marks the message complete.
            try
            {
                                
                // The message is marked complete even though nothing is read.
                Parsed = ParsedStatus.Complete;

            }
            catch (Exception ex)
            {
                // The message is marked failed if parsing throws, and the exception is still
                // passed up.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }





    }
}
