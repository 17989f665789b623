/*
 * Receives the result of function 21 on interface 27: an image file name, the file area that holds
 * it, the capture settings and the exposure settings. ParseBinaryStream reads these four fields in
 * that order and assigns each one as it goes. It sets Parsed to Complete after the last read, or
 * to Failed if any read throws. The constructor and setters fill the same fields without a stream.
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
    internal class CaptureImageAuto2Response : DeviceResponse<CaptureImageAuto2Response>
    {
        private TStringA imageFileName = new TStringA();

        /// <summary>
        /// Starts at the enum's zero value; the literal 0 converts to any enum type implicitly.
        /// </summary>
        private FileArea fileArea = 0;

        private CaptureSettings imageProperties = new CaptureSettings();

        /// <summary>
        /// The exposure settings set this response apart from CaptureImageManual2Response, whose
        /// layout ends after the capture settings.
        /// </summary>
        private ExposureSettings exposureSettings = new ExposureSettings();
        public const byte FunctionId = 21;

        public CaptureImageAuto2Response()
        {
        }

        /// <summary>
        /// imgProperties fills ImageProperties, and the other parameters fill the properties of the
        /// same name.
        /// </summary>
        public CaptureImageAuto2Response(TStringA imageFileName, FileArea fileArea, CaptureSettings imgProperties, ExposureSettings exposureSettings)
        {
            this.imageFileName = imageFileName;
            this.fileArea = fileArea;
            this.imageProperties = imgProperties;
            this.exposureSettings = exposureSettings;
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

        public ExposureSettings ExposureSettings
        {
            get
            {
                return this.exposureSettings;
            }
            set
            {
                this.exposureSettings = value;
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
                return CaptureImageAuto2Response.FunctionId;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "CaptureImageAuto2";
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

        /// <param name="reader">
        /// Read the data of the response from this BinaryReader.</param>
        /// <param name="count"> The length of data. This parameter is not used in this function.</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            // The layout of CaptureImageAuto: file name, file area, image properties, exposure.
            try
            {
                // This call to UnPack has no type argument; the type is inferred from the out
                // field, TStringA here, so changing a field's type changes what is read.
                Globals.UnPack(reader, out this.imageFileName);
                // The file area sits between the name and the settings, and it is decoded by
                // ReadEnum rather than UnPack, so it must match the encoding of WriteEnum.
                this.fileArea = (FileArea)CalrivoSerializeRoot.ReadEnum<FileArea>(reader);
                Globals.UnPack(reader, out this.imageProperties);
                // If this last read fails, the three earlier fields already hold their new values,
                // and the catch sets Parsed to Failed.
                Globals.UnPack(reader, out this.exposureSettings);
                // Complete is set only after all four fields have been replaced.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records the failure before the rethrow; fields read before the fault are not
                // rolled back.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
