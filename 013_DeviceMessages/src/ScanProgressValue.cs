/*
 * Groups four TU32 counters into one device value with a fixed field order: points scanned,
 * predicted points, time elapsed, predicted duration. The constructor, equality, ToBinaryStream
 * and ParseBinaryStream all walk the fields in that order. The writer and the reader must keep
 * that order identical for a written value to parse back into the same fields. Parsed records
 * whether the last read finished.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace DeviceMessages
{
	/// <summary>
	/// Scan progress: points scanned against points predicted, and time elapsed against predicted
	/// duration.
	/// </summary>
	[DataAttribute]
	internal class ScanProgressValue : DeviceValueType
	{
		private TU32 _nrOfPointsScanned;

		private TU32 _predictedNrOfPoints;

		private TU32 _timeElapsed;

		private TU32 _predictedDuration;

		public const UInt16 ScanProgressTypeId = 0x0E02;

		public ScanProgressValue()
		{
			// Each counter starts as a fresh TU32, so none of the fields of a default instance
			// begins null.
			_nrOfPointsScanned = new TU32();
			_predictedNrOfPoints = new TU32();
			_timeElapsed = new TU32();
			_predictedDuration = new TU32();
		}

		public ScanProgressValue(TU32 nrOfPointsScanned, TU32 predictedNrOfPoints, TU32 timeElapsed, TU32 predictedDuration)
		{
			_nrOfPointsScanned = nrOfPointsScanned;
			_predictedNrOfPoints = predictedNrOfPoints;
			_timeElapsed = timeElapsed;
			_predictedDuration = predictedDuration;
		}

		public TU32 NrOfPointsScanned
		{
			get
			{
				return _nrOfPointsScanned;
			}
			set
			{
				_nrOfPointsScanned = value;
			}
		}

		public TU32 PredictedNrOfPoints
		{
			get
			{
				return _predictedNrOfPoints;
			}
			set
			{
				_predictedNrOfPoints = value;
			}
		}

		public TU32 TimeElapsed
		{
			get
			{
				return _timeElapsed;
			}
			set
			{
				_timeElapsed = value;
			}
		}

		public TU32 PredictedDuration
		{
			get
			{
				return _predictedDuration;
			}
			set
			{
				_predictedDuration = value;
			}
		}

		public override int GetHashCode()
		{
			// A constant hash code keeps equal instances hashing alike, and hashed lookups then
			// rely on Equals.
			return 0;
		}

		public override bool Equals(object obj)
		{
			if (obj == null) { return false; }
			if (!(obj.GetType() == typeof(ScanProgressValue)))
			{
				return base.Equals(obj);
			}

			ScanProgressValue scanStatistics = (ScanProgressValue)obj;
			// The first differing counter ends the comparison; for example, 100 of 500 points
			// against 100 of 600 returns false at the predicted-points check.
			if (!_nrOfPointsScanned.Equals(scanStatistics._nrOfPointsScanned))
			{
				return false;
			}

			if (!_predictedNrOfPoints.Equals(scanStatistics._predictedNrOfPoints))
			{
				return false;
			}

			if (!_timeElapsed.Equals(scanStatistics._timeElapsed))
			{
				return false;
			}

			if (!_predictedDuration.Equals(scanStatistics._predictedDuration))
			{
				return false;
			}

			return true;
		}

		public static bool operator == (ScanProgressValue left, ScanProgressValue right)
		{
			if ((object)left == null && (object)right == null) return true;
			else if ((object)left == null && (object)right != null) return false;
			return left.Equals(right);
		}

		public static bool operator != (ScanProgressValue left, ScanProgressValue right)
		{
			return !(left == right);
		}


		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Fields are written in declaration order, matching the UnPack sequence in
				// ParseBinaryStream.
				_nrOfPointsScanned.ToBinaryStream(writer);
				_predictedNrOfPoints.ToBinaryStream(writer);
				_timeElapsed.ToBinaryStream(writer);
				_predictedDuration.ToBinaryStream(writer);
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
				Globals.UnPack(reader, out _nrOfPointsScanned);
				Globals.UnPack(reader, out _predictedNrOfPoints);
				Globals.UnPack(reader, out _timeElapsed);
				Globals.UnPack(reader, out _predictedDuration);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				// Status drops to NotParsed before the exception is rethrown.
				Parsed = ParsedStatus.NotParsed;
				throw;
			}
		}

		public override UInt16 Type_Id
		{
			get
			{
				// Same number as ScanProgressTypeId.
				return 0x0E02;
			}
		}
	}
}
