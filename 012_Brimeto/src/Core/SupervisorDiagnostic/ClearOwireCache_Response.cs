using System;
using System.Linq;

using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;

using System.IO;


namespace Brimeto.Core.SupervisorDiagnostic
{
    /// <summary>
    /// This request is used to clear the O-Wire cache
    /// </summary>
    [Response]
    internal class ClearOwireCache_Response : DeviceResponse<ClearOwireCache_Response>
    {
        //Require IDs
        public const byte Id = (byte)(ClearOwireCache_Request.Id);     //Used to register the response with the device message IDs.

                // Member Variables
        TBool requireRestart = new TBool();


        // add default constructor
        public ClearOwireCache_Response( )
            
        {
        }



        // add constructor to support parameterised initialisation
        public ClearOwireCache_Response( TBool requireRestart)
        {
            // The flag is stored as given.
            this.requireRestart = requireRestart;
        }


        /// <summary>
        ///Require restart.
        ///This propery is used to get/set the Require restart.
        /// </summary>
        public TBool RequireRestart
        {
             // The property returns the stored TBool directly.
             get { return requireRestart; }
             set{ requireRestart = value; }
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
            // This must equal ClearOwireCache_Request.Id, 0x10.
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
            // The timeout matches the request's value of 3.
            get { return (TU16)3u;; }
        }





        /// <summary>
        /// Serialize this object to a binary stream as part of a payload
        /// </summary>
        /// <param name="writer">Output stram writer stack</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
		
            // The payload is a single TBool.
            try
            {
                // The encoding is decided by TBool and must match UnPack on the reading side.
                requireRestart.ToBinaryStream(writer);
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
                // The flag is read in the same encoding that TBool writes.
                Globals.UnPack(reader, out requireRestart);

                                
                // The message is marked complete after the flag has been read.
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
