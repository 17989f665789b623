/*
 * Exposes the vision features of a connected sensor. It lists cameras and hands them out through
 * the vision proxy, and it turns H.264 frames into BMP streams. Camera identifiers cross the proxy
 * boundary through the two-way CameraInformationMap, and GetCamera keeps one adapter per
 * identifier. DecodeH264Frame feeds every frame to the single decoder created in the constructor
 * and writes into the shared _buffer under a lock. ConvertRawRgb32ToBmpStream then copies those
 * pixels behind a BMP header into a new stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using Camera.Features;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Bridge;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;
using Brimeto.Ssi.Interfaces.Vision;
using Brimeto.Ssi.Interfaces.Vision.Camera;

namespace Brimeto.Ssi.DriverProxy.Vision.Bridge.Features.Vision
{
	    public class SsiVision : ISsiVision, ISsiInterface
    {
        private readonly ProxySensor _proxySensor;
        private readonly ISsiVisionProxy _ssiVisionProxy;
        private readonly IFrameDecoderProxy _decoderProxy;
	    /// <summary>
	    /// Reused output buffer for every decoded frame; 64 MiB holds 4 bytes per pixel for up to
	    /// 4096 x 4096, the size the decoder is initialized for.
	    /// </summary>
	    private readonly byte[] _buffer = new byte[4096*4096*4];
	    /// <summary>
	    /// Two-way translation between the public CameraInformation values and the proxy's values:
	    /// ListAvailableCameras maps proxy to public, while HasCamera and GetCamera map public to
	    /// proxy.
	    /// </summary>
	    internal class CameraInformationMap : MappingTable<CameraInformationMap, CameraInformation, CameraInformationProxy>
	    {
	        protected override void Fill()
	        {
	            Add(CameraInformation.OverviewCamera, CameraInformationProxy.CI_Overview);
	            Add(CameraInformation.Tele, CameraInformationProxy.CI_Tele);
	        }
	    }
        /// <summary>
        /// Cache keyed by the camera identifier's ToString text, so repeated GetCamera calls for
        /// the same camera return the same CameraAdapter instance.
        /// </summary>
        private Dictionary<string, ICamera> _cameraInstances = new Dictionary<string, ICamera>();
		public InterfaceType InterfaceType { get { return InterfaceTypeVision.Vision; } }

		/// <summary>
		/// Throws NotConnectedException before any proxy call when the sensor is not connected. A
		/// null decoder from the proxy is tolerated here and only makes DecodeH264Frame throw
		/// later.
		/// </summary>
		public SsiVision(ProxySensor proxySensor, ISsiInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                throw new NotConnectedException();

            _ssiVisionProxy = Wrapper.ISsiVisionProxy.getSsiVision(interfaceProxy);

            _decoderProxy = _ssiVisionProxy.CreateFrameDecoder(FrameDecoderTypeProxy.FDT_H264);
            // The decoder is sized to match the 4096 x 4096 capacity that _buffer is allocated
            // for.
            if (_decoderProxy != null)
				_decoderProxy.InitDecoder(4096, 4096);
        }

		/// <summary>
		/// This is an iterator, so the proxy is queried only when enumeration starts. The using
		/// block disposes the proxy enumerator even if the caller stops early.
		/// </summary>
		public IEnumerable<CameraInformation> ListAvailableCameras()
        {
            using (var cameras = _ssiVisionProxy.listAvailableCameras().GetEnumerator())
                while (cameras.MoveNext())
                    yield return CameraInformationMap.Map.MapValueToKey(cameras.Current);
        }

        public bool HasCamera(CameraInformation cameraInformation)
        {
			return _ssiVisionProxy.hasCamera(CameraInformationMap.Map.MapKeyToValue(cameraInformation));
        }

        public ICamera GetCamera(CameraInformation cameraId)
        {
            string key = cameraId.ToString();
            // The adapter is built once per key and wraps both the sensor and the proxy camera for
            // that identifier.
            if (!_cameraInstances.ContainsKey(key))
                _cameraInstances[key] = new CameraAdapter(_proxySensor, _ssiVisionProxy.getCamera(CameraInformationMap.Map.MapKeyToValue(cameraId)));
            return _cameraInstances[key];
        }

        /// <summary>
        /// Returns a 32-bit top-down BMP stream, or null when the decoder's result is not exactly
        /// width * height * 4; for 1920 x 1080 that is 8,294,400 bytes.
        /// </summary>
        public Stream DecodeH264Frame(byte[] h264buffer, int width, int height)
        {
            if (_decoderProxy == null)
                throw new OperationNotSupportedException("DecodeH264Frame is not supported");

            // The lock serializes use of the single decoder and the shared _buffer. The BMP copy
            // is made inside the lock, so a later decode does not alter a stream already returned.
            lock (_decoderProxy)
            {
                if (_decoderProxy.DecodeFrame(h264buffer, _buffer) != width * height * 4)
                    return null;
                return ConvertRawRgb32ToBmpStream(width, height, _buffer);
            }
        }

	    #region wrap BMP image format around raw ARGB

		/// <summary>
		/// Pack = 1 removes padding, so the marshalled layout is the 14-byte header as it appears
		/// in a BMP file.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        private struct BitmapFileHeader
        {
            public Int16 Type;
            public Int32 Size;
            public Int16 Reserved1;
            public Int16 Reserved2;
            public Int32 OffBits;
        };

        /// <summary>
        /// Packed 40-byte info header; together with the file header it puts the pixel data at
        /// offset 54.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        private struct BitmapInfoHeader
        {
            public Int32 HeaderSize;
            public Int32 Width;
            public Int32 Height;
            public Int16 Planes;
            public Int16 BitCount;
            public Int32 Compression;
            public Int32 ImageSize;
            public Int32 XPixelsPerMeter;
            public Int32 YPixelsPerMeter;
            public Int32 ColorsUsed;
            public Int32 ColorsImportant;
        };

        /// <summary>
        /// Marshals both headers into pinned byte arrays and concatenates them with the first width
        /// * height * 4 bytes of input. For 640 x 480 that is 1,228,800 pixel bytes and a
        /// 1,228,854-byte stream.
        /// </summary>
        private static Stream ConvertRawRgb32ToBmpStream(int width, int height, byte[] input)
        {
            var fileHeader = new BitmapFileHeader();
			var infoHeader = new BitmapInfoHeader();

			fileHeader.Type = 0x4D42;
			fileHeader.Size = Marshal.SizeOf(fileHeader);
			fileHeader.Reserved1 = 0;
			fileHeader.Reserved2 = 0;
			fileHeader.OffBits = Marshal.SizeOf(typeof(BitmapFileHeader)) + Marshal.SizeOf(typeof(BitmapInfoHeader));
			infoHeader.HeaderSize = Marshal.SizeOf(typeof(BitmapInfoHeader));
			infoHeader.Width = width;
			// A negative height tells BMP readers that the first row in the pixel data is the top
			// row of the image.
			infoHeader.Height = -height;
			infoHeader.Planes = 1;
			infoHeader.BitCount = 32;
			infoHeader.Compression = 0;
			infoHeader.ImageSize = width * height * 4;
			infoHeader.XPixelsPerMeter = 0;
			infoHeader.YPixelsPerMeter = 0;
			infoHeader.ColorsUsed = 0;
			infoHeader.ColorsImportant = 0;

			var bfh = new byte[Marshal.SizeOf(fileHeader)];
			// Pinning keeps the array from moving while StructureToPtr writes through its address,
			// and the handle is freed right after.
			var gch = System.Runtime.InteropServices.GCHandle.Alloc(bfh, System.Runtime.InteropServices.GCHandleType.Pinned);
			Marshal.StructureToPtr(fileHeader, gch.AddrOfPinnedObject(), true);
			gch.Free();

			var bih = new byte[Marshal.SizeOf(typeof(BitmapInfoHeader))];
			gch = System.Runtime.InteropServices.GCHandle.Alloc(bih, System.Runtime.InteropServices.GCHandleType.Pinned);
			Marshal.StructureToPtr(infoHeader, gch.AddrOfPinnedObject(), true);
			gch.Free();

			var outputBytes = new byte[bfh.Length + bih.Length + infoHeader.ImageSize];
			Array.Copy(bfh, 0, outputBytes, 0, bfh.Length);
			Array.Copy(bih, 0, outputBytes, bfh.Length, bih.Length);
			Array.Copy(input, 0, outputBytes, bfh.Length + bih.Length, infoHeader.ImageSize);

			// The stream is read-only but publicly visible, so GetBuffer can expose the array
			// without a copy.
			return new MemoryStream(outputBytes, 0, outputBytes.Length, false, true);
        }
	    #endregion
    }
}
