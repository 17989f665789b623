/*
 * Defines the request and response messages for one device interface, interface ID 27, covering
 * image capture, video start, stop and zoom, and sensor register reads and writes. Each class
 * holds its payload fields and overrides its DeviceRequest or DeviceResponse base to report a
 * function ID, a name and a default timeout. ToBinaryStream writes the fields to a BinaryWriter in
 * a fixed order. Where a class overrides ParseBinaryStream, it reads the same fields back in that
 * same order and records the outcome in the inherited Parsed status. A request and the response
 * with the same function name declare equal function ID constants.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.FileTransfer;
using Brimeto.Sally.CameraS;

namespace DeviceMessages
{
	#region -----------------------------------------------------------

	/// <summary>
	/// Capture a frame using the camera and save the picture to a file.
	/// </summary>
	[Obsolete, Response]
	class CaptureImageManualResponse : DeviceResponse<CaptureImageManualResponse>
	{
		/// <summary>
		/// File name, written first in the payload; the default constructor gives it a new TStringA
		/// instance rather than leaving it null.
		/// </summary>
		TStringA _ImageFileName;
		/// <summary>
		/// File area, serialized through the WriteEnum and ReadEnum helpers as the second field,
		/// between the file name and the image properties.
		/// </summary>
		Brimeto.Core.FileTransfer.FileArea _FileArea;
		/// <summary>
		/// Image properties, written last through ImageConfig's own ToBinaryStream and rebuilt on
		/// parse by Globals.UnPack.
		/// </summary>
		ImageConfig _ImgProperties;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public
		CaptureImageManualResponse()
		{
			// Each field gets an instance here, so ToBinaryStream can be called on a
			// default-constructed response without first assigning the properties.
			_ImageFileName = new Brimeto.Types.TStringA();
			_FileArea = (Brimeto.Core.FileTransfer.FileArea)new Brimeto.Core.FileTransfer.FileArea();
			_ImgProperties = new DeviceMessages.ImageConfig();
		}

		/// <summary>
		/// Use this constructor to create new responses.
		/// </summary>
		/// <param name="imageFileName">Image file name.</param>
		/// <param name="fileArea">Image file area.</param>
		/// <param name="imgProperties">Image properties.</param>
		public
		CaptureImageManualResponse(Brimeto.Types.TStringA imageFileName,
			Brimeto.Core.FileTransfer.FileArea fileArea,
				DeviceMessages.ImageConfig imgProperties)
		{
			// Stores the arguments as given, with no validation or defaulting of any field.
			_ImageFileName = imageFileName;
			_FileArea = fileArea;
			_ImgProperties = imgProperties;
		}

		/// <summary>
		/// Function ID returned by Func_Id, which the base class exposes alongside
		/// Func_InterfaceId; this value, 1, appears only in this class within the file.
		/// </summary>
		public const Byte CaptureImageManualId = (Byte)1;

		#region Field accessors

			public
			Brimeto.Types.TStringA ImageFileName
			{
				get { return _ImageFileName; }
				set { _ImageFileName = value; }
			}

			public
			Brimeto.Core.FileTransfer.FileArea FileArea
			{
				get { return _FileArea; }
				set { _FileArea = value; }
			}

			public
			DeviceMessages.ImageConfig ImgProperties
			{
				get { return _ImgProperties; }
				set { _ImgProperties = value; }
			}

		#endregion

		#region DeviceResponse<CaptureImageManualResponse>

      /// <summary>
      /// The DefaultValue attribute only describes the property to component-model tooling; the
      /// getter itself is fixed at false.
      /// </summary>
      [System.ComponentModel.DefaultValue(false)]
			public
			override
			Boolean IsInternal { get { return false; } }

			public
			override
			Byte Func_Id { get { return CaptureImageManualId; } }

			public
			override
			String Func_Name { get { return "CaptureImageManual"; } }

			public
			override
			Byte Func_InterfaceId { get { return 27; } }

			/// <summary>
			/// Largest default timeout in this file: 60, against 10 for most messages and 2 for the
			/// zoom pair.
			/// </summary>
			public
			override
			Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)60; } }

			/// <summary>
			/// Writes the file name, the file area and then the image properties; ParseBinaryStream
			/// reads them in exactly this order, so reordering one side alone makes the other
			/// misread every field after the change.
			/// </summary>
			public
			override
			void ToBinaryStream(System.IO.BinaryWriter writer)
			{
				// The catch block rethrows with a bare throw, which keeps the original exception
				// and stack trace; bytes already written before the failure stay in the writer.
				try
				{
					_ImageFileName.ToBinaryStream(writer);

					// The enum goes through the shared WriteEnum helper, so its encoding matches
					// what ReadEnum decodes in ParseBinaryStream.
					Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Core.FileTransfer.FileArea>(_FileArea, writer);

					_ImgProperties.ToBinaryStream(writer);
				}
				catch(Exception)
				{
					throw;
				}
			}

			/// <summary>
			/// Rebuilds the three fields from the reader in the order ToBinaryStream wrote them. It
			/// sets Parsed to Complete only after all three reads succeed.
			/// </summary>
			public
			override
			void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
			{
				try
				{
					// UnPack assigns the field through its out parameter, replacing the instance
					// that the constructor created.
					Globals.UnPack<Brimeto.Types.TStringA>(reader, out _ImageFileName);

					// ReadEnum's result is cast explicitly to FileArea before it is stored.
					_FileArea = (Brimeto.Core.FileTransfer.FileArea)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Core.FileTransfer.FileArea>(reader);

					Globals.UnPack<DeviceMessages.ImageConfig>(reader, out _ImgProperties);

					Parsed = Brimeto.Types.ParsedStatus.Complete;
				}
				catch(Exception)
				{
					// On any exception, the status becomes Failed before the rethrow, so a caller
					// that catches the exception can still inspect Parsed; fields read before the
					// failure are not restored.
					Parsed = Brimeto.Types.ParsedStatus.Failed;
					throw;
				}
			}

		#endregion
	}

	/// <summary>
	/// Start streaming video.
	/// </summary>
	[Obsolete, Request]
	class StartVideoRequest : DeviceRequest<StartVideoRequest>
	{
		/// <summary>
		/// Camera selector; the default constructor sets IllegalCameraId, so a request built
		/// without arguments sends that value unless CameraId is assigned.
		/// </summary>
		Brimeto.Sally.CameraS.CameraId _CameraId;
		/// <summary>
		/// Zoom value, serialized after the camera ID in this request.
		/// </summary>
		Brimeto.Types.TU32 _Zoom;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public
		StartVideoRequest()
		{
			_CameraId = Brimeto.Sally.CameraS.CameraId.IllegalCameraId;
			_Zoom = new Brimeto.Types.TU32();
		}

		/// <summary>
		/// Use this constructor to create new requests.
		/// </summary>
		/// <param name="cameraId">Camera ID.</param>
		/// <param name="zoom">Zoom.</param>
		public
		StartVideoRequest(Brimeto.Sally.CameraS.CameraId cameraId,
			Brimeto.Types.TU32 zoom)
		{
			_CameraId = cameraId;
			_Zoom = zoom;
		}

		/// <summary>
		/// Same value, 2, as StartVideoResponse.StartVideoId, so the request and its reply carry
		/// one function ID.
		/// </summary>
		public const Byte StartVideoId = (Byte)2;

		#region Field accessors

			public
			Brimeto.Sally.CameraS.CameraId CameraId
			{
				get { return _CameraId; }
				set { _CameraId = value; }
			}

			public
			Brimeto.Types.TU32 Zoom
			{
				get { return _Zoom; }
				set { _Zoom = value; }
			}

		#endregion

		#region DeviceRequest<StartVideoRequest>

			[System.ComponentModel.DefaultValue(false)]
			public
			override
			Boolean IsInternal { get { return false; } }

			public
			override
			Byte Func_Id { get { return StartVideoId; } }

			public
			override
			String Func_Name { get { return "StartVideo"; } }

			public
			override
			Byte Func_InterfaceId { get { return 27; } }

			/// <summary>
			/// Default timeout of 10, the value that most messages in this file use.
			/// </summary>
			public
			override
			Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)10; } }

			/// <summary>
			/// Payload is the camera ID encoded by WriteEnum, followed by the zoom value.
			/// ZoomVideoRequest writes its equivalent fields in the opposite order, so the two
			/// layouts differ.
			/// </summary>
			public
			override
			void ToBinaryStream(System.IO.BinaryWriter writer)
			{
				try
				{
					Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.CameraS.CameraId>(_CameraId, writer);
					_Zoom.ToBinaryStream(writer);
				}
				catch(Exception)
				{
					throw;
				}
			}

		#endregion
	}

	/// <summary>
	/// Start streaming video.
	/// </summary>
	[Obsolete, Response]
	class StartVideoResponse : DeviceResponse<StartVideoResponse>
	{
		/// <summary>
		/// Header bytes held as a TBlob and written before the image properties.
		/// </summary>
		TBlob _Header;
		ImageConfig _ImgProperties;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public
		StartVideoResponse()
		{
			// Both fields start as new instances, so ToBinaryStream works on a default-constructed
			// response.
			_Header = new Brimeto.Types.TBlob();
			_ImgProperties = new DeviceMessages.ImageConfig();
		}

		/// <summary>
		/// Use this constructor to create new responses.
		/// </summary>
		/// <param name="header">Header data.</param>
		/// <param name="imgProperties">Image properties.</param>
		public
		StartVideoResponse(Brimeto.Types.TBlob header,
			DeviceMessages.ImageConfig imgProperties)
		{
			_Header = header;
			_ImgProperties = imgProperties;
		}

		/// <summary>
		/// Function ID 2, matching StartVideoRequest.
		/// </summary>
		public const Byte StartVideoId = (Byte)2;

		#region Field accessors

			public
			Brimeto.Types.TBlob Header
			{
				get { return _Header; }
				set { _Header = value; }
			}

			public
			DeviceMessages.ImageConfig ImgProperties
			{
				get { return _ImgProperties; }
				set { _ImgProperties = value; }
			}

		#endregion

		#region DeviceResponse<StartVideoResponse>

			[System.ComponentModel.DefaultValue(false)]
			public
			override
			Boolean IsInternal { get { return false; } }

			public
			override
			Byte Func_Id { get { return StartVideoId; } }

			public
			override
			String Func_Name { get { return "StartVideo"; } }

			public
			override
			Byte Func_InterfaceId { get { return 27; } }

			public
			override
			Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)10; } }

			/// <summary>
			/// Writes the header blob and then the image properties; ParseBinaryStream reads the
			/// same two fields in the same order.
			/// </summary>
			public
			override
			void ToBinaryStream(System.IO.BinaryWriter writer)
			{
				try
				{
					_Header.ToBinaryStream(writer);
					_ImgProperties.ToBinaryStream(writer);
				}
				catch(Exception)
				{
					throw;
				}
			}

			/// <summary>
			/// Replaces both fields through Globals.UnPack and marks Complete only after both reads
			/// succeed; a failure in either read sets Failed and rethrows.
			/// </summary>
			public
			override
			void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
			{
				try
				{
					// The header is unpacked first because ToBinaryStream wrote it first.
					Globals.UnPack<Brimeto.Types.TBlob>(reader, out _Header);

					Globals.UnPack<DeviceMessages.ImageConfig>(reader, out _ImgProperties);

					Parsed = Brimeto.Types.ParsedStatus.Complete;
				}
				catch(Exception)
				{
					Parsed = Brimeto.Types.ParsedStatus.Failed;
					throw;
				}
			}

		#endregion
	}

	/// <summary>
	/// Stop streaming video.
	/// </summary>
	[Request]
	class StopVideoRequest : DeviceRequest<StopVideoRequest>
	{
		/// <summary>
		/// Sole payload field; it defaults to IllegalCameraId when the parameterless constructor is
		/// used.
		/// </summary>
		Brimeto.Sally.CameraS.CameraId _CameraId;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public
		StopVideoRequest()
		{
			_CameraId = Brimeto.Sally.CameraS.CameraId.IllegalCameraId;
		}

		/// <summary>
		/// Use this constructor to create new requests.
		/// </summary>
		/// <param name="cameraId">Camera ID.</param>
		public
		StopVideoRequest(Brimeto.Sally.CameraS.CameraId cameraId)
		{
			_CameraId = cameraId;
		}

		/// <summary>
		/// Function ID 3, shared with StopVideoResponse.
		/// </summary>
		public const Byte StopVideoId = (Byte)3;

		#region Field accessors

			public
			Brimeto.Sally.CameraS.CameraId CameraId
			{
				get { return _CameraId; }
				set { _CameraId = value; }
			}

		#endregion

		#region DeviceRequest<StopVideoRequest>

			[System.ComponentModel.DefaultValue(false)]
			public
			override
			Boolean IsInternal { get { return false; } }

			public
			override
			Byte Func_Id { get { return StopVideoId; } }

			public
			override
			String Func_Name { get { return "StopVideo"; } }

			public
			override
			Byte Func_InterfaceId { get { return 27; } }

			public
			override
			Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)10; } }

			/// <summary>
			/// The whole payload is the camera ID encoded by WriteEnum, the single field that
			/// ParseBinaryStream reads back.
			/// </summary>
			public
			override
			void ToBinaryStream(System.IO.BinaryWriter writer)
			{
				try
				{
					Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.CameraS.CameraId>(_CameraId, writer);
				}
				catch(Exception)
				{
					throw;
				}
			}

			/// <summary>
			/// Reads back the one enum value written by ToBinaryStream, then sets Parsed to
			/// Complete; an exception sets Failed and is rethrown.
			/// </summary>
			public
			override
			void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
			{
				try
				{
					// The explicit cast converts ReadEnum's result to CameraId before it is
					// stored.
					_CameraId = (Brimeto.Sally.CameraS.CameraId)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.CameraS.CameraId>(reader);

					Parsed = Brimeto.Types.ParsedStatus.Complete;
				}
				catch(Exception)
				{
					Parsed = Brimeto.Types.ParsedStatus.Failed;
					throw;
				}
			}

		#endregion
	}

	/// <summary>
	/// Stop streaming video.
	/// </summary>
	[Response]
	class StopVideoResponse : DeviceResponse<StopVideoResponse>
	{
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public
		StopVideoResponse()
		{
		}

		/// <summary>
		/// Same value, 3, as StopVideoRequest.StopVideoId.
		/// </summary>
		public const Byte StopVideoId = (Byte)3;

		#region DeviceResponse<StopVideoResponse>

			[System.ComponentModel.DefaultValue(false)]
			public
			override
			Boolean IsInternal { get { return false; } }

			public
			override
			Byte Func_Id { get { return StopVideoId; } }

			public
			override
			String Func_Name { get { return "StopVideo"; } }

			public
			override
			Byte Func_InterfaceId { get { return 27; } }

			public
			override
			Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)10; } }

			/// <summary>
			/// Writes nothing, because this response has no payload fields.
			/// </summary>
			public
			override
			void ToBinaryStream(System.IO.BinaryWriter writer)
			{
			}

			/// <summary>
			/// Reads nothing from the reader; the try block holds only the assignment that marks
			/// the response Complete.
			/// </summary>
			public
			override
			void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
			{
				try
				{
					Parsed = Brimeto.Types.ParsedStatus.Complete;
				}
				catch(Exception)
				{
					Parsed = Brimeto.Types.ParsedStatus.Failed;
					throw;
				}
			}

		#endregion
	}

	/// <summary>
	/// Zoom the camera.
	/// </summary>
	[Request]
	class ZoomVideoRequest : DeviceRequest<ZoomVideoRequest>
	{
		/// <summary>
		/// Zoom factor, serialized first, before the camera ID.
		/// </summary>
		Brimeto.Types.TU32 _ZoomFactor;
		Brimeto.Sally.CameraS.CameraId _CameraId;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public
		ZoomVideoRequest()
		{
			_ZoomFactor = new Brimeto.Types.TU32();
			// An unset request sends IllegalCameraId as its camera.
			_CameraId = Brimeto.Sally.CameraS.CameraId.IllegalCameraId;
		}

		/// <summary>
		/// Use this constructor to create new requests.
		/// </summary>
		/// <param name="zoomFactor">Zoom factor.</param>
		/// <param name="cameraId">Camera ID.</param>
		public
		ZoomVideoRequest(Brimeto.Types.TU32 zoomFactor,
			Brimeto.Sally.CameraS.CameraId cameraId)
		{
			_ZoomFactor = zoomFactor;
			_CameraId = cameraId;
		}

		/// <summary>
		/// Function ID 6, shared with ZoomVideoResponse.
		/// </summary>
		public const Byte ZoomVideoId = (Byte)6;

		#region Field accessors

			public
			Brimeto.Types.TU32 ZoomFactor
			{
				get { return _ZoomFactor; }
				set { _ZoomFactor = value; }
			}

			public
			Brimeto.Sally.CameraS.CameraId CameraId
			{
				get { return _CameraId; }
				set { _CameraId = value; }
			}

		#endregion

		#region DeviceRequest<ZoomVideoRequest>

			[System.ComponentModel.DefaultValue(false)]
			public
			override
			Boolean IsInternal { get { return false; } }

			public
			override
			Byte Func_Id { get { return ZoomVideoId; } }

			public
			override
			String Func_Name { get { return "ZoomVideo"; } }

			public
			override
			Byte Func_InterfaceId { get { return 27; } }

			/// <summary>
			/// Smallest default timeout in this file, 2, also used by ZoomVideoResponse.
			/// </summary>
			public
			override
			Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)2; } }

			/// <summary>
			/// Writes the zoom factor before the camera ID, the reverse of StartVideoRequest's
			/// field order, so the receiving side has to decode this message with its own layout.
			/// </summary>
			public
			override
			void ToBinaryStream(System.IO.BinaryWriter writer)
			{
				try
				{
					_ZoomFactor.ToBinaryStream(writer);
					Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.CameraS.CameraId>(_CameraId, writer);
				}
				catch(Exception)
				{
					throw;
				}
			}

		#endregion
	}

	/// <summary>
	/// Zoom the camera.
	/// </summary>
	[Response]
	class ZoomVideoResponse : DeviceResponse<ZoomVideoResponse>
	{
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public
		ZoomVideoResponse()
		{
		}

		/// <summary>
		/// Function ID 6, matching ZoomVideoRequest.
		/// </summary>
		public const Byte ZoomVideoId = (Byte)6;

		#region DeviceResponse<ZoomVideoResponse>

			[System.ComponentModel.DefaultValue(false)]
			public
			override
			Boolean IsInternal { get { return false; } }

			public
			override
			Byte Func_Id { get { return ZoomVideoId; } }

			public
			override
			String Func_Name { get { return "ZoomVideo"; } }

			public
			override
			Byte Func_InterfaceId { get { return 27; } }

			public
			override
			Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)2; } }

			/// <summary>
			/// Empty payload; nothing is written.
			/// </summary>
			public
			override
			void ToBinaryStream(System.IO.BinaryWriter writer)
			{
			}

			/// <summary>
			/// There are no fields to read, so the status becomes Complete without touching the
			/// reader.
			/// </summary>
			public
			override
			void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
			{
				try
				{
					Parsed = Brimeto.Types.ParsedStatus.Complete;
				}
				catch(Exception)
				{
					Parsed = Brimeto.Types.ParsedStatus.Failed;
					throw;
				}
			}

		#endregion
	}

	/// <summary>
	/// Write one or more register values to the OV5642 sensor.
	/// </summary>
	[Obsolete, Request]
	class Ov5642WriteRegRequest : DeviceRequest<Ov5642WriteRegRequest>
	{
		/// <summary>
		/// Register entries, sent as one array ahead of the camera ID.
		/// </summary>
		Brimeto.Types.TArray<RegisterEntry> _DataRegisterPairs;
		Brimeto.Sally.CameraS.CameraId _CameraId;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public
		Ov5642WriteRegRequest()
		{
			_DataRegisterPairs = new Brimeto.Types.TArray<DeviceMessages.RegisterEntry>();
			_CameraId = Brimeto.Sally.CameraS.CameraId.IllegalCameraId;
		}

		/// <summary>
		/// Use this constructor to create new requests.
		/// </summary>
		/// <param name="dataRegisterPairs">Register and data pairs.</param>
		/// <param name="cameraId">Camera ID.</param>
		public
		Ov5642WriteRegRequest(Brimeto.Types.TArray<DeviceMessages.RegisterEntry> dataRegisterPairs,
			Brimeto.Sally.CameraS.CameraId cameraId)
		{
			_DataRegisterPairs = dataRegisterPairs;
			_CameraId = cameraId;
		}

		public const Byte Ov5642WriteRegId = (Byte)8;

		#region Field accessors

			/// <summary>
			/// Exposes the stored TArray as a plain RegisterEntry array. The getter and setter rely
			/// on the explicit conversions between TArray&lt;RegisterEntry&gt; and RegisterEntry[].
			/// Assigning the property stores a new TArray in the field.
			/// </summary>
			public
			DeviceMessages.RegisterEntry[] DataRegisterPairs
			{
				get { return (DeviceMessages.RegisterEntry[])_DataRegisterPairs; }
				set { _DataRegisterPairs = (Brimeto.Types.TArray<DeviceMessages.RegisterEntry>)value; }
			}

			public
			Brimeto.Sally.CameraS.CameraId CameraId
			{
				get { return _CameraId; }
				set { _CameraId = value; }
			}

		#endregion

		#region DeviceRequest<Ov5642WriteRegRequest>

			[System.ComponentModel.DefaultValue(false)]
			public
			override
			Boolean IsInternal { get { return false; } }

			public
			override
			Byte Func_Id { get { return Ov5642WriteRegId; } }

			public
			override
			String Func_Name { get { return "Ov5642WriteReg"; } }

			public
			override
			Byte Func_InterfaceId { get { return 27; } }

			public
			override
			Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)10; } }

			/// <summary>
			/// Writes the entry array first and the camera ID second; ParseBinaryStream reads them
			/// in that order.
			/// </summary>
			public
			override
			void ToBinaryStream(System.IO.BinaryWriter writer)
			{
				try
				{
					// The TArray serializes itself, and Globals.UnPack of the same TArray type
					// reads it back on parse.
					_DataRegisterPairs.ToBinaryStream(writer);
					Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.CameraS.CameraId>(_CameraId, writer);
				}
				catch(Exception)
				{
					throw;
				}
			}

			/// <summary>
			/// Restores the entry array and then the camera ID. Parsed is Complete only when both
			/// reads succeed; otherwise it is Failed and the exception is rethrown.
			/// </summary>
			public
			override
			void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
			{
				try
				{
					Globals.UnPack<Brimeto.Types.TArray<DeviceMessages.RegisterEntry>>(reader, out _DataRegisterPairs);

					_CameraId = (Brimeto.Sally.CameraS.CameraId)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.CameraS.CameraId>(reader);

					Parsed = Brimeto.Types.ParsedStatus.Complete;
				}
				catch(Exception)
				{
					Parsed = Brimeto.Types.ParsedStatus.Failed;
					throw;
				}
			}

		#endregion
	}

	/// <summary>
	/// Write one or more register values to the OV5642 sensor.
	/// </summary>
	[Response, Obsolete]
	class Ov5642WriteRegResponse : DeviceResponse<Ov5642WriteRegResponse>
	{
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public
		Ov5642WriteRegResponse()
		{
		}

		/// <summary>
		/// Function ID 8, matching Ov5642WriteRegRequest.
		/// </summary>
		public const Byte Ov5642WriteRegId = (Byte)8;

		#region DeviceResponse<Ov5642WriteRegResponse>

			[System.ComponentModel.DefaultValue(false)]
			public
			override
			Boolean IsInternal { get { return false; } }

			public
			override
			Byte Func_Id { get { return Ov5642WriteRegId; } }

			public
			override
			String Func_Name { get { return "Ov5642WriteReg"; } }

			public
			override
			Byte Func_InterfaceId { get { return 27; } }

			public
			override
			Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)10; } }

			/// <summary>
			/// The response carries no fields, so nothing is written.
			/// </summary>
			public
			override
			void ToBinaryStream(System.IO.BinaryWriter writer)
			{
			}

			/// <summary>
			/// Reads nothing and marks the response Complete.
			/// </summary>
			public
			override
			void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
			{
				try
				{
					Parsed = Brimeto.Types.ParsedStatus.Complete;
				}
				catch(Exception)
				{
					Parsed = Brimeto.Types.ParsedStatus.Failed;
					throw;
				}
			}

		#endregion
	}

	/// <summary>
	/// Read one or more register values from the OV5642 sensor.
	/// </summary>
	[Obsolete, Request]
	class Ov5642ReadRegRequest : DeviceRequest<Ov5642ReadRegRequest>
	{
		/// <summary>
		/// Same entry array type as the write request, also followed by the camera ID in the
		/// payload.
		/// </summary>
		Brimeto.Types.TArray<RegisterEntry> _DataRegisterPairs;
		Brimeto.Sally.CameraS.CameraId _CameraId;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public
		Ov5642ReadRegRequest()
		{
			_DataRegisterPairs = new Brimeto.Types.TArray<DeviceMessages.RegisterEntry>();
			_CameraId = Brimeto.Sally.CameraS.CameraId.IllegalCameraId;
		}

		/// <summary>
		/// Use this constructor to create new requests.
		/// </summary>
		/// <param name="dataRegisterPairs">Register and data pairs.</param>
		/// <param name="cameraId">Camera ID.</param>
		public
		Ov5642ReadRegRequest(Brimeto.Types.TArray<DeviceMessages.RegisterEntry> dataRegisterPairs,
			Brimeto.Sally.CameraS.CameraId cameraId)
		{
			_DataRegisterPairs = dataRegisterPairs;
			_CameraId = cameraId;
		}

		/// <summary>
		/// Function ID 9, one above the write request's 8.
		/// </summary>
		public const Byte Ov5642ReadRegId = (Byte)9;

		#region Field accessors

			public
			DeviceMessages.RegisterEntry[] DataRegisterPairs
			{
				get { return (DeviceMessages.RegisterEntry[])_DataRegisterPairs; }
				set { _DataRegisterPairs = (Brimeto.Types.TArray<DeviceMessages.RegisterEntry>)value; }
			}

			public
			Brimeto.Sally.CameraS.CameraId CameraId
			{
				get { return _CameraId; }
				set { _CameraId = value; }
			}

		#endregion

		#region DeviceRequest<Ov5642ReadRegRequest>

			[System.ComponentModel.DefaultValue(false)]
			public
			override
			Boolean IsInternal { get { return false; } }

			public
			override
			Byte Func_Id { get { return Ov5642ReadRegId; } }

			public
			override
			String Func_Name { get { return "Ov5642ReadReg"; } }

			public
			override
			Byte Func_InterfaceId { get { return 27; } }

			public
			override
			Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)10; } }

			/// <summary>
			/// Same payload layout as Ov5642WriteRegRequest, entries then camera ID; the two
			/// messages differ in function ID and name, not in their field encoding.
			/// </summary>
			public
			override
			void ToBinaryStream(System.IO.BinaryWriter writer)
			{
				try
				{
					_DataRegisterPairs.ToBinaryStream(writer);
					Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.CameraS.CameraId>(_CameraId, writer);
				}
				catch(Exception)
				{
					throw;
				}
			}

			/// <summary>
			/// Reads the entry array and then the camera ID, mirroring ToBinaryStream; a failure
			/// sets Failed and rethrows.
			/// </summary>
			public
			override
			void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
			{
				try
				{
					Globals.UnPack<Brimeto.Types.TArray<DeviceMessages.RegisterEntry>>(reader, out _DataRegisterPairs);

					_CameraId = (Brimeto.Sally.CameraS.CameraId)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.CameraS.CameraId>(reader);

					Parsed = Brimeto.Types.ParsedStatus.Complete;
				}
				catch(Exception)
				{
					Parsed = Brimeto.Types.ParsedStatus.Failed;
					throw;
				}
			}

		#endregion
	}

	/// <summary>
	/// Read one or more register values from the OV5642 sensor.
	/// </summary>
	[Response, Obsolete]
	class Ov5642ReadRegResponse : DeviceResponse<Ov5642ReadRegResponse>
	{
		/// <summary>
		/// The response's only field is the register entry array.
		/// </summary>
		Brimeto.Types.TArray<RegisterEntry> _DataRegisterPairs;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public
		Ov5642ReadRegResponse()
		{
			_DataRegisterPairs = new Brimeto.Types.TArray<DeviceMessages.RegisterEntry>();
		}

		/// <summary>
		/// Use this constructor to create new responses.
		/// </summary>
		/// <param name="dataRegisterPairs">Register and data pairs.</param>
		public
		Ov5642ReadRegResponse(Brimeto.Types.TArray<DeviceMessages.RegisterEntry> dataRegisterPairs)
		{
			_DataRegisterPairs = dataRegisterPairs;
		}

		public const Byte Ov5642ReadRegId = (Byte)9;

		#region Field accessors

			/// <summary>
			/// Converts between the stored TArray and a plain array in both directions, as the
			/// request classes do.
			/// </summary>
			public
			DeviceMessages.RegisterEntry[] DataRegisterPairs
			{
				get { return (DeviceMessages.RegisterEntry[])_DataRegisterPairs; }
				set { _DataRegisterPairs = (Brimeto.Types.TArray<DeviceMessages.RegisterEntry>)value; }
			}

		#endregion

		#region DeviceResponse<Ov5642ReadRegResponse>

			[System.ComponentModel.DefaultValue(false)]
			public
			override
			Boolean IsInternal { get { return false; } }

			public
			override
			Byte Func_Id { get { return Ov5642ReadRegId; } }

			public
			override
			String Func_Name { get { return "Ov5642ReadReg"; } }

			public
			override
			Byte Func_InterfaceId { get { return 27; } }

			public
			override
			Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)10; } }

			/// <summary>
			/// The array alone forms the payload.
			/// </summary>
			public
			override
			void ToBinaryStream(System.IO.BinaryWriter writer)
			{
				try
				{
					_DataRegisterPairs.ToBinaryStream(writer);
				}
				catch(Exception)
				{
					throw;
				}
			}

			/// <summary>
			/// Unpacks the single array and marks Complete; any exception from UnPack sets Failed
			/// and is rethrown.
			/// </summary>
			public
			override
			void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
			{
				try
				{
					Globals.UnPack<Brimeto.Types.TArray<DeviceMessages.RegisterEntry>>(reader, out _DataRegisterPairs);

					Parsed = Brimeto.Types.ParsedStatus.Complete;
				}
				catch(Exception)
				{
					Parsed = Brimeto.Types.ParsedStatus.Failed;
					throw;
				}
			}

		#endregion
	}

	/// <summary>
	/// Capture a frame using the camera.
	/// </summary>
	[Request, Obsolete]
	class CaptureImageAutoRequest : DeviceRequest<CaptureImageAutoRequest>
	{
		/// <summary>
		/// Camera selector and sole payload field; it defaults to IllegalCameraId.
		/// </summary>
		Brimeto.Sally.CameraS.CameraId _CameraId;

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public
		CaptureImageAutoRequest()
		{
			_CameraId = Brimeto.Sally.CameraS.CameraId.IllegalCameraId;
		}

		/// <summary>
		/// Use this constructor to create new requests.
		/// </summary>
		/// <param name="cameraId">Camera ID.</param>
		public
		CaptureImageAutoRequest(Brimeto.Sally.CameraS.CameraId cameraId)
		{
			_CameraId = cameraId;
		}

		/// <summary>
		/// Function ID 11, a value used only by this class within the file.
		/// </summary>
		public const Byte CaptureImageAutoId = (Byte)11;

		#region Field accessors

			public
			Brimeto.Sally.CameraS.CameraId CameraId
			{
				get { return _CameraId; }
				set { _CameraId = value; }
			}

		#endregion

		#region DeviceRequest<CaptureImageAutoRequest>

			[System.ComponentModel.DefaultValue(false)]
			public
			override
			Boolean IsInternal { get { return false; } }

			public
			override
			Byte Func_Id { get { return CaptureImageAutoId; } }

			public
			override
			String Func_Name { get { return "CaptureImageAuto"; } }

			public
			override
			Byte Func_InterfaceId { get { return 27; } }

			public
			override
			Brimeto.Types.TU16 DefaultTimeOut { get { return (Brimeto.Types.TU16)10; } }

			/// <summary>
			/// Payload is just the camera ID, encoded by WriteEnum.
			/// </summary>
			public
			override
			void ToBinaryStream(System.IO.BinaryWriter writer)
			{
				try
				{
					Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.CameraS.CameraId>(_CameraId, writer);
				}
				catch(Exception)
				{
					throw;
				}
			}

			/// <summary>
			/// Reads back the single camera ID and marks Complete, or sets Failed and rethrows when
			/// ReadEnum throws.
			/// </summary>
			public
			override
			void ParseBinaryStream(System.IO.BinaryReader reader, Int32 count)
			{
				try
				{
					_CameraId = (Brimeto.Sally.CameraS.CameraId)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.CameraS.CameraId>(reader);

					Parsed = Brimeto.Types.ParsedStatus.Complete;
				}
				catch(Exception)
				{
					Parsed = Brimeto.Types.ParsedStatus.Failed;
					throw;
				}
			}

		#endregion
	}

	#endregion
}
