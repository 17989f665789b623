/*
 * Holds the parameters of command 0x2f on interface 14: a panorama resolution and two corner
 * positions, upper left and lower right, each readable and replaceable through a property. Its id,
 * name and interface values are the same as those of StartPanoramaRectangularFrameResponse2. It is
 * marked Obsolete, so the compiler warns wherever it is used.
 */
namespace DeviceMessages
{
    using System;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.ComponentModel;

    [Obsolete, Request]
    internal class StartPanoramaRectangularFrameRequest2 : DeviceRequest<StartPanoramaRectangularFrameRequest2>
    {
        /// <summary>
        /// Holds the enum value 0 after the parameterless constructor.
        /// </summary>
        private PanoramaResolution2 resolution;
        /// <summary>
        /// Both corners start as default-constructed PositionPairValue instances, so the properties
        /// return a value before anything is assigned.
        /// </summary>
        private PositionPairValue upperLeftCorner;
        private PositionPairValue lowerRightCorner;
        public const byte CommandId = 0x2f;

        public StartPanoramaRectangularFrameRequest2()
        {
            this.resolution = 0;
            this.upperLeftCorner = new PositionPairValue();
            this.lowerRightCorner = new PositionPairValue();
        }

        /// <summary>
        /// Stores the three arguments as given. It does not validate the resolution or check that
        /// upperLeftCorner lies above and to the left of lowerRightCorner.
        /// </summary>
        public StartPanoramaRectangularFrameRequest2(PanoramaResolution2 resolution, PositionPairValue upperLeftCorner, PositionPairValue lowerRightCorner)
        {
            this.resolution = resolution;
            this.upperLeftCorner = upperLeftCorner;
            this.lowerRightCorner = lowerRightCorner;
        }

        public PanoramaResolution2 Resolution
        {
            get
            {
                return this.resolution;
            }
            set
            {
                this.resolution = value;
            }
        }

        public PositionPairValue UpperLeftCorner
        {
            get
            {
                return this.upperLeftCorner;
            }
            set
            {
                this.upperLeftCorner = value;
            }
        }

        public PositionPairValue LowerRightCorner
        {
            get
            {
                return this.lowerRightCorner;
            }
            set
            {
                this.lowerRightCorner = value;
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
                // 0x2f is 47 in decimal and equals CommandId. The polygonal variant uses the next
                // id, 0x30.
                return 0x2f;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartPanoramaRectangularFrame";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 14;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }
    }
}
