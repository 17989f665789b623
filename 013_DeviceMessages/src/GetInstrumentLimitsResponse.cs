/*
 * Returns four TD64 limits for function 19 on interface 14: two named position limits and two
 * named scan limits. It is marked Obsolete, like its request. ToBinaryStream writes
 * F1PositionLimit, F2PositionLimit, F1ScanLimit and F2ScanLimit in that order, and
 * ParseBinaryStream reads them back in the same order. Because all four share one type, reordering
 * either side would swap values without an error.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Obsolete]
	[ResponseAttribute]
	internal class GetInstrumentLimitsResponse : DeviceResponse<GetInstrumentLimitsResponse>
	{
		/// <summary>
		/// Each limit gets its own new TD64, so the getters and ToBinaryStream have values before
		/// any parse.
		/// </summary>
		public GetInstrumentLimitsResponse()
		{
			this.f1PositionLimit = new TD64();
			this.f2PositionLimit = new TD64();
			this.f1ScanLimit = new TD64();
			this.f2ScanLimit = new TD64();
		}

		public GetInstrumentLimitsResponse(TD64 f1PositionLimit, TD64 f2PositionLimit, TD64 f1ScanLimit, TD64 f2ScanLimit)
		{
			this.f1PositionLimit = f1PositionLimit;
			this.f2PositionLimit = f2PositionLimit;
			this.f1ScanLimit = f1ScanLimit;
			this.f2ScanLimit = f2ScanLimit;
		}

		public TD64 F1PositionLimit
		{
			get
			{
				return this.f1PositionLimit;
			}
			set
			{
				this.f1PositionLimit = value;
			}
		}

		public TD64 F2PositionLimit
		{
			get
			{
				return this.f2PositionLimit;
			}
			set
			{
				this.f2PositionLimit = value;
			}
		}

		public TD64 F1ScanLimit
		{
			get
			{
				return this.f1ScanLimit;
			}
			set
			{
				this.f1ScanLimit = value;
			}
		}

		public TD64 F2ScanLimit
		{
			get
			{
				return this.f2ScanLimit;
			}
			set
			{
				this.f2ScanLimit = value;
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
				return 19;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "GetInstrumentLimits";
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

		/// <summary>
		/// Each field is cast to DeviceValueType and written back to back with nothing between
		/// them, so the reader relies on each TD64 consuming exactly its own bytes.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)this.f1PositionLimit).ToBinaryStream(writer);
				((DeviceValueType)this.f2PositionLimit).ToBinaryStream(writer);
				((DeviceValueType)this.f1ScanLimit).ToBinaryStream(writer);
				((DeviceValueType)this.f2ScanLimit).ToBinaryStream(writer);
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
				Globals.UnPack<TD64>(reader, out this.f1PositionLimit);
				Globals.UnPack<TD64>(reader, out this.f2PositionLimit);
				Globals.UnPack<TD64>(reader, out this.f1ScanLimit);
				Globals.UnPack<TD64>(reader, out this.f2ScanLimit);
				// Example: if the third UnPack throws, both position limits already hold parsed
				// values, f2ScanLimit keeps its earlier value and Parsed ends as NotParsed.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		/// <summary>
		/// Equals the value Func_Id returns, 19.
		/// </summary>
		public const byte GetInstrumentLimitsResponseCode = 19;

		private TD64 f1PositionLimit;

		private TD64 f2PositionLimit;

		private TD64 f1ScanLimit;

		private TD64 f2ScanLimit;
	}
}
