/*
 * Replies to the start-scan call, function 17 on interface 14, with one TStringA that the code
 * names the scan header file name. ToBinaryStream writes it through its DeviceValueType form.
 * ParseBinaryStream reads it back with Globals.UnPack and sets Parsed to show whether that worked.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[ResponseAttribute]
	internal class StartScanPolygonalFrameAngularResolutionResponse : DeviceResponse<StartScanPolygonalFrameAngularResolutionResponse>
	{
		public StartScanPolygonalFrameAngularResolutionResponse()
		{
			// A newly constructed TStringA gives ScanHeaderFileName a value before any parse.
			this.scanHeaderFileName = new TStringA();
		}

		public StartScanPolygonalFrameAngularResolutionResponse(TStringA scanHeaderFileName)
		{
			this.scanHeaderFileName = scanHeaderFileName;
		}

		public TStringA ScanHeaderFileName
		{
			get
			{
				return this.scanHeaderFileName;
			}
			set
			{
				this.scanHeaderFileName = value;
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
				return 17;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "StartScanPolygonalFrameAngularResolution";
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
				return 5;
			}
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)this.scanHeaderFileName).ToBinaryStream(writer);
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
				Globals.UnPack<TStringA>(reader, out this.scanHeaderFileName);
				// Reached only when UnPack returns normally. An exception instead sets NotParsed
				// and is rethrown to the caller.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		/// <summary>
		/// Equals the value Func_Id returns.
		/// </summary>
		public const byte StartScanResponseCode = 17;

		private TStringA scanHeaderFileName;
	}
}
