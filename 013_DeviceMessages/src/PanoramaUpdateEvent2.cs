/*
 * Holds four values for a panorama update: an image number, an image count, an image file name and
 * a FileArea. The constructors and properties set these fields, and the overrides give the
 * function id, name and interface id. The class has no write or parse overrides of its own. The
 * Obsolete attribute makes the compiler warn wherever the class is referenced.
 */
namespace DeviceMessages
{
    using System;
    using System.ComponentModel;
    using Brimeto.Core.FileTransfer;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Obsolete, DeviceEvent]
    internal class PanoramaUpdateEvent2 : DeviceEventFromServer<PanoramaUpdateEvent2>
    {
        private TU32 imageNumber;
        private TU32 imageCount;
        private TStringA imageFileName;
        private FileArea fileArea;
        /// <summary>
        /// Same value as Func_Id, so change both together.
        /// </summary>
        public const byte PanoramaUpdateId = 13;

        public PanoramaUpdateEvent2()
        {
            this.imageNumber = new TU32();
            this.imageCount = new TU32();
            this.imageFileName = new TStringA();
            // A default-built event names SD_CARD until FileArea is set.
            this.fileArea = FileArea.SD_CARD;
        }

        /// <summary>
        /// Stores each argument unchanged, with no range check between imageNumber and imageCount.
        /// </summary>
        public PanoramaUpdateEvent2(TU32 imageNumber, TU32 imageCount, TStringA imageFileName, FileArea fileArea)
        {
            this.imageNumber = imageNumber;
            this.imageCount = imageCount;
            this.imageFileName = imageFileName;
            this.fileArea = fileArea;
        }

        public TU32 ImageNumber
        {
            get
            {
                return this.imageNumber;
            }
            set
            {
                this.imageNumber = value;
            }
        }

        public TU32 ImageCount
        {
            get
            {
                return this.imageCount;
            }
            set
            {
                this.imageCount = value;
            }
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

        /// <summary>
        /// The property shares its name with its type. Inside this class, FileArea.SD_CARD in the
        /// constructor still resolves to the enum member under C#'s rule for a member named like
        /// its type.
        /// </summary>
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

        public override byte Func_Id
        {
            get
            {
                return 13;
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

        public override string Func_Name
        {
            get
            {
                return "PanoramaUpdate";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }
    }
}
