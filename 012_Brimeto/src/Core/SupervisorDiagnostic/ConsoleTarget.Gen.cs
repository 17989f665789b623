/*
 * Holds a console append mode and a wide-string filename as one serializable value, with
 * field-wise equality and a binary form. ToBinaryStream writes the enum and then the filename, and
 * ParseBinaryStream reads them back in that same order, then sets Parsed to Complete or Failed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
namespace Brimeto.Core.SupervisorDiagnostic
{
    [Brimeto.Types.Data]
    internal class ConsoleTarget : DeviceValueType
	{

#region Private Storage

		private ConsoleAppendMode _appendMode;
		private TStringW _filename;


#endregion
#region Default Constructor
		public ConsoleTarget()
		{
			// A new instance starts with mode None and a newly constructed filename rather than
			// null, so Equals and ToBinaryStream can call into _filename straight away.
			_appendMode = ConsoleAppendMode.None;
			_filename = new TStringW();
		}
#endregion

#region Construction with Initialization
		public ConsoleTarget(ConsoleAppendMode appendMode, TStringW filename)
		{
			_appendMode = appendMode;
			_filename = filename;
		}
#endregion
#region New Properties
		public ConsoleAppendMode AppendMode
		{

			get
			{
				return _appendMode;
			}
			set
			{
				_appendMode = value;
			}

		}
		public TStringW Filename
		{

			get
			{
				return _filename;
			}
			set
			{
				_filename = value;
			}

		}
		#endregion

		public override UInt16 Type_Id
		{
			get { return TypeId; }
		}
		public const UInt16 TypeId = 0xFE06;


		/// <summary>
		/// Every instance hashes to 0, which agrees with Equals for any pair of equal values.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}



		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;

			// An object of any other runtime type, including a subclass, goes to the base
			// comparison instead of being compared field by field.
			if (obj.GetType() != typeof(ConsoleTarget))
				return base.Equals(obj);

			ConsoleTarget other = (ConsoleTarget)obj;

			if (!_appendMode.Equals((object)other._appendMode))
				return false;

			if (!_filename.Equals((object)other._filename))
				return false;

			return true;
		}
		public static bool operator ==(ConsoleTarget a, ConsoleTarget b)
		{
			if ((object)a == null)
				return (object)b == null;

			return a.Equals((object)b);
		}
		public static bool operator !=(ConsoleTarget a, ConsoleTarget b)
		{

			return !(a == b);
		}
#region Binary Stream Operators
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			    Brimeto.Types.Devices.CalrivoSerializeRoot.WriteEnum<ConsoleAppendMode>(_appendMode, writer);
				_filename.ToBinaryStream (writer);
			}
			catch(Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// The read order must mirror ToBinaryStream. If the filename read throws, the mode has
		/// already been overwritten when Parsed is set to Failed and the exception is rethrown.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
			    _appendMode = (ConsoleAppendMode)Brimeto.Types.Devices.CalrivoSerializeRoot.ReadEnum<ConsoleAppendMode>(reader);
				Globals.UnPack<TStringW>(reader, out _filename);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion


	}
}
