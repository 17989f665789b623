/*
 * Carries the result of function 22 on interface 27: an image file name, its file area and the
 * capture settings. ToBinaryStream and ParseBinaryStream handle the same three fields in the same
 * order. ParseBinaryStream sets Parsed to Complete after all three reads, or to Failed before
 * rethrowing.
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
    internal class CaptureImageManual2Response : DeviceResponse<CaptureImageManual2Response>
    {
        private TStringA imageFileName = new TStringA();

        /// <summary>
        /// Starts at the enum's zero value through the implicit conversion from the literal 0.
        /// </summary>
        private FileArea fileArea = 0;

        private CaptureSettings imageProperties = new CaptureSettings();
        public const byte FunctionId = 22;

        public CaptureImageManual2Response()
        {
        }

        /// <summary>
        /// imgProperties fills ImageProperties, and the other parameters fill the properties of the
        /// same name.
        /// </summary>
        public CaptureImageManual2Response(TStringA imageFileName, FileArea fileArea, CaptureSettings imgProperties)
        {
            this.imageFileName = imageFileName;
            this.fileArea = fileArea;
            this.imageProperties = imgProperties;
        }

        public TStringA ImageFileName
        {
            get
            {
                return this.imageFileName;
            }
            set
            {
                this.imageFileName = value;
            }
        }

        public FileArea FileArea
        {
            get
            {
                return this.fileArea;
            }
            set
            {
                this.fileArea = value;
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
                return CaptureImageManual2Response.FunctionId;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "CaptureImageManual2";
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
                // The file name comes first, then the enum, then the settings. ParseBinaryStream
                // mirrors this order, so the three statements here and the three reads below must
                // change together.
                this.imageFileName.ToBinaryStream(writer);
                // The file area is written with WriteEnum, not a method of its own, to pair with
                // ReadEnum in ParseBinaryStream.
                CalrivoSerializeRoot.WriteEnum<FileArea>(this.fileArea, writer);
                this.imageProperties.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <param name="reader">
        /// Read the data of the response from this BinaryReader.</param>
        /// <param name="count"> The length of data. This parameter is not used in this function.</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // UnPack infers TStringA from the out field and replaces the field with the
                // instance it reads.
                Globals.UnPack(reader, out this.imageFileName);
                this.fileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                // Reading stops after the capture settings; unlike CaptureImageAuto2Response, no
                // exposure settings follow in this layout.
                Globals.UnPack(reader, out this.imageProperties);
                // Complete is set only once all three fields have been replaced.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Earlier reads are not undone, so some fields may hold new values while Parsed
                // reports Failed.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
