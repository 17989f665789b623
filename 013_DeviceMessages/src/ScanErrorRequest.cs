using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	/// <summary>
	/// Resumes a suspended scan; unlike the obsolete ResumeScanRequest, its reply (ScanErrorReply)
	/// names the scan header file. The request has no body. No file of the tree gives this
	/// function's id, so it takes a free id of interface 14.
	/// </summary>
	[RequestAttribute]
	internal class ScanErrorRequest : DeviceRequest<ScanErrorRequest>
	{
		public ScanErrorRequest()
		{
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
				// Must equal ScanErrorReply.Func_Id so the reply can be matched to this request.
				return 32;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "ResumeScan2";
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
		/// The request has no body.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public const byte ScanErrorRequestCode = 32;
	}

	/// <summary>
	/// Reply to the scan resume (ScanErrorRequest). Its only field is the scan header file name.
	/// </summary>
	[ResponseAttribute]
	internal class ScanErrorReply : DeviceResponse<ScanErrorReply>
	{
		public ScanErrorReply()
		{
			// Starts with an empty string rather than null, so serializing a fresh instance has a
			// value to write.
			this.scanHeaderFileName = new TStringA();
		}

		public ScanErrorReply(TStringA scanHeaderFileName)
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
				return 32;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "ResumeScan2";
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
				// The whole payload is this one string. Nothing else is read after it.
				Globals.UnPack<TStringA>(reader, out this.scanHeaderFileName);
				// Set only after the string is read. A failed read leaves the response unparsed.
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public const byte ScanErrorReplyCode = 32;

		private TStringA scanHeaderFileName;
	}
}
