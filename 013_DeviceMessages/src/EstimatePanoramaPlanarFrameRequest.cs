using Brimeto.Types.Devices;
using Brimeto.Types;
using System.ComponentModel;

namespace DeviceMessages
{
    /// <summary>
    /// Request for function 0x07 on interface 0x31. This class defines no serialization of its own,
    /// so the encoding of resolution, vertices and overlap comes from the base request type.
    /// </summary>
    [Request]
    internal class EstimatePanoramaPlanarFrameRequest : DeviceRequest<EstimatePanoramaPlanarFrameRequest>
    {

        private PanoramaResolution2 _resolution;
        private TArray<PositionPairValue> _vertices;
        private TU8 _overlap;

        /// <summary>
        /// Must match the 0x07 returned by Func_Id and the id of
        /// EstimatePanoramaPlanarFrameResponse, which pairs with this request.
        /// </summary>
        public const byte EstimatePanoramaPlanarFrameId = 0x07;

        /// <summary>
        /// Constructor
        /// </summary>
        public EstimatePanoramaPlanarFrameRequest()
        {
            // Zero is cast to PanoramaResolution2, so the default resolution is the enum member
            // with value 0.
            this._resolution = 0;
            this._vertices = new TArray<PositionPairValue>();
            this._overlap = new TU8();
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="resolution">angular resolution of measured points</param>
        /// <param name="vertices">a vertex is a center of a planar partition</param>
        /// <param name="overlap">extend the scan field by partition dimension multiplied by this value</param>
        public EstimatePanoramaPlanarFrameRequest(PanoramaResolution2 resolution, TArray<PositionPairValue> vertices, TU8 overlap)
        {
            this._resolution = resolution;
            this._vertices = vertices;
            this._overlap = overlap;
        }

        /// <summary>
        /// angular resolution of measured points
        /// </summary>
        public PanoramaResolution2 Resolution
        {
            get { return _resolution; }
            set { _resolution = value; }
        }

        /// <summary>
        /// a vertex is a center of a planar partition
        /// </summary>
        public PositionPairValue[] Vertices
        {
            // The getter converts the internal TArray to a plain array and the setter converts
            // back; whether the result shares storage with the field depends on those conversions.
            get { return (PositionPairValue[])_vertices; }
            set { _vertices = (TArray<PositionPairValue>)value; }
        }

        /// <summary>
        /// extend the scan field by partition dimension multiplied by this value
        /// </summary>
        public TU8 Overlap
        {
            get { return _overlap; }
            set { _overlap = value; }
        }

		/// <summary>
		/// Is this method internal to the Dms (true) or provided via the interface (false)
		/// </summary>
		[DefaultValue(false)]        
		public override bool IsInternal
        {
			get { return false; }
		}

        /// <summary>
        /// The Function id of the Brimeto Protocol message.
        /// </summary>
        public override byte Func_Id
        {
            get { return (byte) 0x07; }
        }

        /// <summary>
        /// The Function name of the Brimeto Protocol message.
        /// </summary>
        public override string Func_Name
        {
            get { return "EstimatePanoramaPlanarFrame"; }
        }

        /// <summary>
        /// The Function Interface Device id of the Brimeto Protocol message.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 0x31; }
        }
      
        /// <summary>
        /// The default time out time to wait for a response to a request in milliseconds. (0 means no timeout)
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            // Zero means no timeout, so a caller waits for the estimate indefinitely.
            get { return 0; }
        }
    }
}
