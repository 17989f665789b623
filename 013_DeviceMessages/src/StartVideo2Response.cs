/*
 * Carries the result of function 23 on interface 27, a TBlob header and the capture settings.
 * ToBinaryStream writes the header and then the settings. ParseBinaryStream reads them back in
 * that order with UnPack, then sets Parsed to Complete, or to Failed before rethrowing.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Core.CommonTypes;
using Brimeto.Core.FileTransfer;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
    /// <summary>
    /// Function Response
    /// </summary>
    [Response]
    internal class StartVideo2Response : DeviceResponse<StartVideo2Response>
    {
        /// <summary>
        /// The header is kept as an opaque blob; this class neither inspects nor changes its bytes.
        /// </summary>
        private TBlob header = new TBlob();

        /// <summary>
        /// Holds the same CaptureSettings type that the capture responses return.
        /// </summary>
        private CaptureSettings imageProperties = new CaptureSettings();
        public const byte FunctionId = 23;

        public StartVideo2Response()
        {
        }

        /// <summary>
        /// imgProperties fills ImageProperties, and header fills Header.
        /// </summary>
        public StartVideo2Response(TBlob header, CaptureSettings imgProperties)
        {
            this.header = header;
            this.imageProperties = imgProperties;
        }

        public TBlob Header
        {
            get
            {
                return this.header;
            }
            set
            {
                this.header = value;
            }
        }

        public CaptureSettings ImageProperties
        {
            get
            {
                return this.imageProperties;
            }
            set
            {
                this.imageProperties = value;
            }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }

        public override byte Func_Id
        {
            get
            {
                return StartVideo2Response.FunctionId;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartVideo2";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 27;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 10;
            }
        }
        /// <param name="writer"> Write the data to this BinaryWriter.</param>  
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The header must come before the settings, because ParseBinaryStream reads them
                // in that order.
                this.header.ToBinaryStream(writer);
                this.imageProperties.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The type arguments match the field types. If this read fails, imageProperties
                // keeps its previous value.
                Globals.UnPack<TBlob>(reader, out this.header);
                Globals.UnPack<CaptureSettings>(reader, out this.imageProperties);
                //set parsed state
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the failure before the rethrow; a header read before the fault stays in
                // place.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        } 
    }
}
