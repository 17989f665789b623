/*
 * Serializes a task command: ToBinaryStream writes the MeasurementTaskId through
 * CalrivoSerializeRoot and then the TU8 handle, and ParseBinaryStream reads them back in the same
 * order and sets Parsed to Complete or Failed. Equality compares the enum value and then the
 * handle.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Types;

namespace DeviceMessages
{
	/// <summary>
	/// Payload for type code 3597: a MeasurementTaskId enum followed by a TU8 handle. The enum goes
	/// through CalrivoSerializeRoot so that the enum's encoding matches on both sides.
	/// </summary>
	[Brimeto.Types.DataAttribute()]
	internal class TaskCommand : Brimeto.Types.Devices.DeviceValueType
	{
		private MeasurementTaskId taskId;
		private Brimeto.Types.TU8 commandHandle;

		public const ushort TaskCommandTypeId = 3597;

		public TaskCommand()
		{
			// default(MeasurementTaskId) is the enum's zero value, whether or not a named member
			// has that value.
			this.taskId = default(MeasurementTaskId);
			this.commandHandle = new Brimeto.Types.TU8();
		}

		public TaskCommand(MeasurementTaskId taskId, Brimeto.Types.TU8 commandHandle)
		{
			this.taskId = taskId;
			this.commandHandle = commandHandle;
		}

		public MeasurementTaskId TaskId
		{
			get { return this.taskId; }
			set { this.taskId = value; }
		}

		public Brimeto.Types.TU8 CommandHandle
		{
			get { return this.commandHandle; }
			set { this.commandHandle = value; }
		}

		public override ushort Type_Id
		{
			get { return TaskCommandTypeId; }
		}

		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			// Only an exact TaskCommand gets the field comparison; any other type falls back to
			// base.Equals.
			if (obj.GetType() != typeof(TaskCommand))
			{
				return base.Equals(obj);
			}
			TaskCommand other = (TaskCommand)obj;
			if (!this.taskId.Equals(other.taskId))
			{
				return false;
			}
			if (!this.commandHandle.Equals(other.commandHandle))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Two nulls are equal, a null left side is unequal to any other value, and a null right
		/// side makes Equals return false.
		/// </summary>
		public static bool operator ==(TaskCommand a, TaskCommand b)
		{
			if ((object)a == null && (object)b == null)
			{
				return true;
			}
			if ((object)a == null)
			{
				return false;
			}
			return a.Equals(b);
		}

		public static bool operator !=(TaskCommand a, TaskCommand b)
		{
			return !(a == b);
		}

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The enum is written first because ParseBinaryStream reads the enum before it
				// unpacks the handle.
				Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<MeasurementTaskId>(taskId, writer);
				commandHandle.ToBinaryStream(writer);
				
			}
			catch (System.Exception)
			{
				throw;
			}
		}
		
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// If ReadEnum throws, the handle is never read, and the catch block marks Parsed
				// as Failed before rethrowing.
				this.taskId = (MeasurementTaskId)(object)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<MeasurementTaskId>(reader);
				Globals.UnPack(reader, out this.commandHandle);
				base.Parsed = Brimeto.Types.ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				base.Parsed = Brimeto.Types.ParsedStatus.Failed;
				throw;
			}
		}
	}
}
