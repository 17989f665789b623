/*
 * Holds line stretch parameters for one camera as device request SetLineStretch, function id 9 on
 * interface 51, paired with LineStretchResponse. The fields are a camera id, an enable flag and
 * five TU32 values: min high level, max low level, two thresholds and a step. ParseBinaryStream
 * fills them from a stream in declaration order and marks the message Complete, or Failed if a
 * read throws.
 */
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types.Devices;
namespace DeviceMessages
{
	[global::Brimeto.Types.Request]
	internal class LineStretchRequest : DeviceRequest<LineStretchRequest>
	{
		private CameraId cameraId;

		private TBool enable;

		private TU32 minHighLevel;

		private TU32 maxLowLevel;

		private TU32 threshold1;

		private TU32 threshold2;

		private TU32 step;

		public const byte LineStretchId = 9;

		[DefaultValueAttribute(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public CameraId CameraId
		{
			get
			{
				return this.cameraId;
			}
			set
			{
				this.cameraId = value;
			}
		}

		public TBool Enable
		{
			get
			{
				return this.enable;
			}
			set
			{
				this.enable = value;
			}
		}

		public TU32 MinHighLevel
		{
			get
			{
				return this.minHighLevel;
			}
			set
			{
				this.minHighLevel = value;
			}
		}

		public TU32 MaxLowLevel
		{
			get
			{
				return this.maxLowLevel;
			}
			set
			{
				this.maxLowLevel = value;
			}
		}

		public TU32 Threshold1
		{
			get
			{
				return this.threshold1;
			}
			set
			{
				this.threshold1 = value;
			}
		}

		public TU32 Threshold2
		{
			get
			{
				return this.threshold2;
			}
			set
			{
				this.threshold2 = value;
			}
		}

		public TU32 Step
		{
			get
			{
				return this.step;
			}
			set
			{
				this.step = value;
			}
		}

		public override byte Func_Id
		{
			get
			{
				return 9;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "SetLineStretch";
			}
		}

		public override byte Func_InterfaceId
		{
			get
			{
				return 51;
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
		/// Default values are flag true, min high level 15360, max low level 512, both thresholds
		/// 15000 and step 32. The camera is left as CameraId.IllegalCameraId, and the two
		/// thresholds start out equal.
		/// </summary>
		public LineStretchRequest()
		{
			this.cameraId = CameraId.IllegalCameraId;
			this.enable = new TBool(true);
			this.minHighLevel = new TU32(15360u);
			this.maxLowLevel = new TU32(512u);
			this.threshold1 = new TU32(15000u);
			this.threshold2 = new TU32(15000u);
			this.step = new TU32(32u);
		}

		/// <summary>
		/// Stores the given values as they are; no ranges are checked and min high level is not
		/// compared against max low level.
		/// </summary>
		public LineStretchRequest(CameraId cameraId, TBool enable, TU32 minHighLevel, TU32 maxLowLevel, TU32 threshold1, TU32 threshold2, TU32 step)
		{
			this.cameraId = cameraId;
			this.enable = enable;
			this.minHighLevel = minHighLevel;
			this.maxLowLevel = maxLowLevel;
			this.threshold1 = threshold1;
			this.threshold2 = threshold2;
			this.step = step;
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Read order is camera id, flag, min high level, max low level, threshold1,
				// threshold2, step; a sender has to write the fields in the same order.
				this.cameraId = (CameraId)CalrivoSerializeRoot.ReadEnum<CameraId>(reader);
				Globals.UnPack<TBool>(reader, out this.enable);
				Globals.UnPack<TU32>(reader, out this.minHighLevel);
				Globals.UnPack<TU32>(reader, out this.maxLowLevel);
				Globals.UnPack<TU32>(reader, out this.threshold1);
				Globals.UnPack<TU32>(reader, out this.threshold2);
				Globals.UnPack<TU32>(reader, out this.step);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Any exception from the reads above lands here, so the message is marked Failed
				// before the exception is rethrown to the caller.
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
