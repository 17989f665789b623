/*
 * Carries the reply to the estimate-scan-time call and shares function 18 and interface 14 with
 * the request. A single ScanProgressValue is the whole payload. ToBinaryStream writes that value,
 * ParseBinaryStream reads it back through Globals.UnPack, and Parsed records whether the read
 * succeeded.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[ResponseAttribute]
	internal class EstimateScanTimePolygonalFrameAngularResolutionResponse : DeviceResponse<EstimateScanTimePolygonalFrameAngularResolutionResponse>
	{
		public EstimateScanTimePolygonalFrameAngularResolutionResponse()
		{
			// Starts from a new ScanProgressValue, so Estimation and ToBinaryStream have a value
			// before any parse.
			this.estimation = new ScanProgressValue();
		}

		public EstimateScanTimePolygonalFrameAngularResolutionResponse(ScanProgressValue estimation)
		{
			this.estimation = estimation;
		}

		public ScanProgressValue Estimation
		{
			get
			{
				return this.estimation;
			}
			set
			{
				this.estimation = value;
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
				return 18;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "EstimateScanTimePolygonalFrameAngularResolution";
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
				this.estimation.ToBinaryStream(writer);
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
				Globals.UnPack<ScanProgressValue>(reader, out this.estimation);
				// Reached only when UnPack returns normally. An exception instead sets NotParsed
				// and propagates to the caller.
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
		public const byte EstimateScanTimeResponseCode = 18;

		private ScanProgressValue estimation;
	}
}
