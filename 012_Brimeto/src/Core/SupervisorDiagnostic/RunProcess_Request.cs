using System;
using System.Linq;

using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;

using System.IO;

using Brimeto.Core.Supervisor;

namespace Brimeto.Core.SupervisorDiagnostic
{
    /// <summary>
    /// This request is used to run a system process in a remote context
    /// </summary>
    [Request]
    internal class RunProcess_Request : DeviceRequest<RunProcess_Request> 
    {
        //Require IDs
        public const byte Id = (byte)(0x13);     //Used to register the response with the device message IDs.

                // Member Variables
        TU32 flags = new TU32();
        /// <summary>
        /// On the wire the fields follow declaration order: flags, application path, command line,
        /// working directory, stdout target, then stderr target.
        /// </summary>
        TStringW applicationFullpathW = new TStringW();
        /// <summary>
        /// The command line is a separate field from the application path.
        /// </summary>
        TStringW commandLine = new TStringW();
        /// <summary>
        /// The working directory follows the command line in the stream.
        /// </summary>
        TStringW workingDir = new TStringW();
        /// <summary>
        /// The output target is written before the error target. Both are the same type, so
        /// swapping them would not cause a parse error but would silently route the streams
        /// wrongly.
        /// </summary>
        ConsoleTarget consoleOutput = new ConsoleTarget();
        /// <summary>
        /// The error target is the last field in the payload.
        /// </summary>
        ConsoleTarget consoleError = new ConsoleTarget();


        // add default constructor
        public RunProcess_Request( )
            
        {
        }



        // add constructor to support parameterised initialisation
        public RunProcess_Request( TU32 flags, TStringW applicationFullpathW, TStringW commandLine, TStringW workingDir, ConsoleTarget consoleOutput, ConsoleTarget consoleError)
        {
            // All six fields are stored as given, with no validation.
            this.flags = flags;
            this.applicationFullpathW = applicationFullpathW;
            this.commandLine = commandLine;
            this.workingDir = workingDir;
            this.consoleOutput = consoleOutput;
            this.consoleError = consoleError;
        }


        /// <summary>
        ///Get's/Set's the Command flags Param field.
        ///This propery is used to get/set the Command flags Param field.
        /// </summary>
        public TU32 Flags
        {
             // The property returns the stored flags directly.
             get { return flags; }
             set{ flags = value; }
        }
        /// <summary>
        ///Get's/Set's the UCS2 string Param field.
        ///This propery is used to get/set the UCS2 string Param field.
        /// </summary>
        public TStringW ApplicationFullpathW
        {
             // The property returns the stored path directly.
             get { return applicationFullpathW; }
             set{ applicationFullpathW = value; }
        }
        /// <summary>
        ///Get's/Set's the UCS2 string Param field.
        ///This propery is used to get/set the UCS2 string Param field.
        /// </summary>
        public TStringW CommandLine
        {
             // The property returns the stored command line directly.
             get { return commandLine; }
             set{ commandLine = value; }
        }
        /// <summary>
        ///Get's/Set's the UCS2 string Param field.
        ///This propery is used to get/set the UCS2 string Param field.
        /// </summary>
        public TStringW WorkingDir
        {
             // The property returns the stored directory directly.
             get { return workingDir; }
             set{ workingDir = value; }
        }
        /// <summary>
        ///Get's/Set's the ConsoleTarget Param field.
        ///This propery is used to get/set the ConsoleTarget Param field.
        /// </summary>
        public ConsoleTarget ConsoleOutput
        {
             // The property returns the stored target directly.
             get { return consoleOutput; }
             set{ consoleOutput = value; }
        }
        /// <summary>
        ///Get's/Set's the ConsoleTarget Param field.
        ///This propery is used to get/set the ConsoleTarget Param field.
        /// </summary>
        public ConsoleTarget ConsoleError
        {
             // The property returns the stored target directly.
             get { return consoleError; }
             set{ consoleError = value; }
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
            // This must equal Id, 0x13. RunProcess_Response takes its Id from this request.
            get { return (byte)0x13; }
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
            get { return "RunProcess";; }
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
		
            // The write order must exactly mirror the UnPack order in ParseBinaryStream.
            try
            {
                // The flags are written first.
                flags.ToBinaryStream(writer);
                // The three strings are written back to back. Each one's length encoding is
                // decided by TStringW.
                applicationFullpathW.ToBinaryStream(writer);
                commandLine.ToBinaryStream(writer);
                workingDir.ToBinaryStream(writer);
                // The output target must come before the error target. The two have the same type,
                // so a swap would not show up as a parse error.
                consoleOutput.ToBinaryStream(writer);
                consoleError.ToBinaryStream(writer);

                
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
                // The read order is flags, path, command line, working directory, output target,
                // then error target.
                Globals.UnPack(reader, out flags);
                Globals.UnPack(reader, out applicationFullpathW);
                Globals.UnPack(reader, out commandLine);
                Globals.UnPack(reader, out workingDir);
                // The output target is read before the error target, matching the write order.
                Globals.UnPack(reader, out consoleOutput);
                Globals.UnPack(reader, out consoleError);
                
                // The message is marked complete only after all six fields have been read.
                Parsed = ParsedStatus.Complete;

            }
            catch (Exception ex)
            {
                // A message that fails part-way is marked failed, and the exception is still
                // passed up.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


        
     

        
    }
}
