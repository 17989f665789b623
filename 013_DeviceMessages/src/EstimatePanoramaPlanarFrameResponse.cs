using System;
using Brimeto.Types.Devices;
using Brimeto.Types;
using System.ComponentModel;

namespace DeviceMessages
{
    /// <summary>
    /// Reply to EstimatePanoramaPlanarFrameRequest, sharing its function id 0x07 and interface
    /// 0x31; the whole payload is a single CaptureProgress.
    /// </summary>
    [Response]
    internal class EstimatePanoramaPlanarFrameResponse : DeviceResponse<EstimatePanoramaPlanarFrameResponse>
    {

        private CaptureProgress _estimation;

        /// <summary>
        /// Must stay in step with Func_Id and with the request's EstimatePanoramaPlanarFrameId.
        /// </summary>
        public const byte EstimatePanoramaPlanarFrameId = 0x07;

        /// <summary>
        /// Constructor
        /// </summary>
        public EstimatePanoramaPlanarFrameResponse()
        {
            // The default instance holds an empty CaptureProgress rather than null, so
            // ToBinaryStream can run on a freshly built object.
            this._estimation = new CaptureProgress();
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="estimation">estimation of panorama plan as result of set plane frame parameters</param>
        public EstimatePanoramaPlanarFrameResponse(CaptureProgress estimation)
        {
            this._estimation = estimation;
        }

        /// <summary>
        /// estimation of panorama plan as result of set plane frame parameters
        /// </summary>
        public CaptureProgress Estimation
        {
            get { return _estimation; }
            set { _estimation = value; }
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
            // Zero here means no timeout.
            get { return 0; }
        }

        /// <summary>
        /// Writes the objects value to a binary stream
        /// </summary>
        /// <param name="writer">Stream to write to</param>        
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The payload is exactly the CaptureProgress encoding, so ParseBinaryStream must
                // read back that same type and nothing more.
                _estimation.ToBinaryStream(writer);
            }
            catch (Exception exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parses a Binary Stream
        /// </summary>
        /// <param name="reader">The BinaryReader to read the stream from</param>
        /// <param name="count">The amount of bytes to parse from the Stream.</param>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // count is not used; the number of bytes consumed is decided by CaptureProgress's
                // own unpacking.
                Globals.UnPack<CaptureProgress>(reader, out _estimation);

                // Set only when unpacking finished without throwing.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception exception)
            {
                // The failure status is recorded before rethrowing so the message can still be
                // inspected afterwards.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

    }
}
