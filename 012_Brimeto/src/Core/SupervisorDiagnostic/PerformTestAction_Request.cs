using System;

using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;

using System.IO;


namespace Brimeto.Core.SupervisorDiagnostic
{
    /// <summary>
    /// This request is used to execute a generic test interface
    /// </summary>
    [Request]
    internal class PerformTestAction_Request : DeviceRequest<PerformTestAction_Request> 
    {
        //Require IDs
        public const byte Id = (byte)(0x12);     //Used to register the response with the device message IDs.

                // Member Variables
        TestAction action = TestAction.None;
        /// <summary>
        /// On the wire the action enum comes first, then the parameter array.
        /// </summary>
        TArray<TU32> paramters = new TArray<TU32>();


        // add default constructor
        public PerformTestAction_Request( )
            
        {
        }



        // add constructor to support parameterised initialisation
        public PerformTestAction_Request( TestAction action, TArray<TU32> paramters)
        {
            // The values are stored as given. What the parameters mean depends on the action.
            this.action = action;
            this.paramters = paramters;
        }


        /// <summary>
        ///Action to perform.
        ///This propery is used to get/set the Action to perform.
        /// </summary>
        public TestAction Action
        {
             // The property returns the stored action.
             get { return action; }
             set{ action = value; }
        }

        /// <summary>
        ///Array of action specific parameters.
        ///This propery is used to get/set the Array of action specific parameters.
        /// </summary>
        public TU32[] Paramters
        {
             // This converts the internal TArray to a plain array.
             get { return (TU32[])paramters; }
             // The assigned array is converted back to a TArray for serialising.
             set{ paramters = (TArray<TU32>)value; }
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
            // This must equal Id, 0x12. PerformTestAction_Response takes its Id from this request.
            get { return (byte)0x12; }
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
            get { return "PerformTestAction";; }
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
		
            // The action is written before the parameters. The receiver must read them in the same
            // order.
            try
            {

                // The enum is written with CalrivoSerializeRoot so it matches a ReadEnum on the other
                // side.
                CalrivoSerializeRoot.WriteEnum<TestAction>(action, writer);
                // An empty parameter array is still written, using TArray's encoding.
                paramters.ToBinaryStream(writer);

                
            }
            catch (Exception ex)
            {
                // A bare throw keeps the original stack trace.
                throw;
            }

        }

    }
}
