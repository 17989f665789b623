using System;
using System.Linq;

using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;

using System.IO;


namespace Brimeto.Core.SupervisorDiagnostic
{
    /// <summary>
    /// This response is used to get testware specific mode for the device
    /// </summary>
    [Response]
    internal class GetDeviceTestMode_Response : DeviceResponse<GetDeviceTestMode_Response>
    {
        //Require IDs
        public const byte Id = (byte)(GetDeviceTestMode_Request.Id);     //Used to register the response with the device message IDs.

                // Member Variables
        TArray<TestModeInfo> testModeInfoList = new TArray<TestModeInfo>();


        // add default constructor
        public GetDeviceTestMode_Response( )
            
        {
        }



        // add constructor to support parameterised initialisation
        public GetDeviceTestMode_Response( TArray<TestModeInfo> testModeInfoList)
        {
            // The array is stored by reference as given.
            this.testModeInfoList = testModeInfoList;
        }


        /// <summary>
        ///Array of test mode info.
        ///This propery is used to get/set the Array of test mode info.
        /// </summary>
        public TestModeInfo[] TestModeInfoList
        {
             // This converts the internal TArray to a plain array for callers.
             get { return (TestModeInfo[])testModeInfoList; }
             // The assigned array is converted back to a TArray, and that TArray is what gets
             // serialised.
             set{ testModeInfoList = (TArray<TestModeInfo>)value; }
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
            // This must equal GetDeviceTestMode_Request.Id, 0x0E, so the response is matched to
            // its request.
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
            // This name is only for diagnostics. It is the same as the request's name.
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
            // The response uses the same routing interface, 0xFE, as its request.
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
            // The timeout matches the request's value of 2.
            get { return (TU16)2u;; }
        }





        /// <summary>
        /// Serialize this object to a binary stream as part of a payload
        /// </summary>
        /// <param name="writer">Output stram writer stack</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
		
            // The whole payload is one array. Its layout is decided by TArray's own
            // ToBinaryStream.
            try
            {
                // An empty list is written in whatever form TArray uses for zero elements.
                testModeInfoList.ToBinaryStream(writer);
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
                // The reader must consume the array in the same layout that TArray writes it.
                Globals.UnPack(reader, out testModeInfoList);

                                
                // The message is marked complete only after the whole array has been read.
                Parsed = ParsedStatus.Complete;

            }
            catch (Exception ex)
            {
                // The message is marked failed before rethrowing, so a half-read list is never
                // reported as complete.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }





    }
}
