/*
 * Builds the request for command 0x30 on interface 14, which carries a panorama resolution
 * followed by an array of vertex positions. ToBinaryStream writes them in that order. The Obsolete
 * attribute makes the compiler warn wherever the class is used.
 */
namespace DeviceMessages
{
    using System;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.IO;
    using System.ComponentModel;

    [Request, Obsolete]
    internal class StartPanoramaPolygonalFrameRequest2 : DeviceRequest<StartPanoramaPolygonalFrameRequest2>
    {
        /// <summary>
        /// Set to the enum value 0 by the parameterless constructor.
        /// </summary>
        private PanoramaResolution2 resolution;
        /// <summary>
        /// Starts as a newly constructed TArray, so ToBinaryStream has an array to write even if
        /// Vertices is never set.
        /// </summary>
        private Brimeto.Types.TArray<PositionPairValue> vertices;
        public const byte CommandId = 0x30;

        public StartPanoramaPolygonalFrameRequest2()
        {
            this.resolution = 0;
            this.vertices = new Brimeto.Types.TArray<PositionPairValue>();
        }

        /// <summary>
        /// Keeps the given references as they are. A null vertices argument makes ToBinaryStream
        /// throw NullReferenceException when it calls vertices.ToBinaryStream.
        /// </summary>
        public StartPanoramaPolygonalFrameRequest2(PanoramaResolution2 resolution, Brimeto.Types.TArray<PositionPairValue> vertices)
        {
            this.resolution = resolution;
            this.vertices = vertices;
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

        /// <summary>
        /// Converts on every get and set through the explicit casts between
        /// TArray&lt;PositionPairValue&gt; and PositionPairValue[].
        /// </summary>
        public PositionPairValue[] Vertices
        {
            get
            {
                return (PositionPairValue[]) this.vertices;
            }
            set
            {
                this.vertices = (Brimeto.Types.TArray<PositionPairValue>) value;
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
                return 0x30;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "StartPanoramaPolygonalFrame";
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

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The resolution goes first and the vertex array second. Swapping the two calls
                // would change the byte layout of the payload.
                CalrivoSerializeRoot.WriteEnum<PanoramaResolution2>(this.resolution, writer);
                this.vertices.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                // Rethrows the exception unchanged. Any bytes already written before the failure
                // stay in the writer's stream.
                throw;
            }
        }
    }
}
