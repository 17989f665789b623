/*
 * Describes the SetActiveTargetPrism request, identifier 12 on interface 14, whose body is a
 * single LockValue for the prism target; it is written with the value's own ToBinaryStream and
 * read back through Globals.UnPack.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[Request]
	internal class SetActiveTargetPrismRequest : DeviceRequest<SetActiveTargetPrismRequest>
	{
		private LockValue _prismTarget;

		public const byte MessageId = 12;

		public LockValue PrismTarget
		{ 
			get
			{
				return _prismTarget;
			} 
			set
			{
				_prismTarget = value;
			} 
		}

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override byte Func_Id => MessageId;

		public override string Func_Name => "SetActiveTargetPrism";

		public override byte Func_InterfaceId => 14;

		/// <summary>
		/// The default timeout is 5, where most other messages in this set use 0;
		/// SetActiveTargetPrismResponse carries the same value.
		/// </summary>
		public override TU16 DefaultTimeOut => (TU16)5;

		public SetActiveTargetPrismRequest()
		{
			_prismTarget = new LockValue();
		}

		public SetActiveTargetPrismRequest(LockValue prismTarget)
		{
			_prismTarget = prismTarget;
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				_prismTarget.ToBinaryStream(writer);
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
				// UnPack assigns the field directly through its out parameter.
				Globals.UnPack(reader, out _prismTarget);
				base.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				base.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
