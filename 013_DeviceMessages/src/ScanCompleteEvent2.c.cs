/*
 * Describes the scan-completion event, identifier 19 on interface 14, derived from
 * DeviceEventFromServer and carrying a file count, a TrunnionReading of tilt-angle difference and
 * a ScanCompletionStatus. Only serialization is defined here, and its Func_Name is ScanComplete4
 * rather than the class name.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
	[DeviceEvent]
	internal class ScanCompleteEvent2 : DeviceEventFromServer<ScanCompleteEvent2>
	{
		private TU32 _fileCount;

		private TrunnionReading _tiltAnglesDifference;

		private ScanCompletionStatus _scanCompletionStatus;

		public const byte MessageId = 19;

		public TU32 FileCount
		{ 
			get
			{
				return _fileCount;
			} 
			set
			{
				_fileCount = value;
			} 
		}

		public TrunnionReading TiltAnglesDifference
		{ 
			get
			{
				return _tiltAnglesDifference;
			} 
			set
			{
				_tiltAnglesDifference = value;
			} 
		}

		public ScanCompletionStatus ScanCompletionStatus
		{ 
			get
			{
				return _scanCompletionStatus;
			} 
			set
			{
				_scanCompletionStatus = value;
			} 
		}

		public override byte Func_Id => MessageId;

		[DefaultValue(false)]
		public override bool IsInternal => false;

		public override string Func_Name => "ScanComplete4";

		public override byte Func_InterfaceId => 14;

		public ScanCompleteEvent2()
		{
			_fileCount = new TU32();
			_tiltAnglesDifference = new TrunnionReading();
			// The default constructor sets the status to StorageDeviceWriteError, so an event
			// built without arguments reports that status until ScanCompletionStatus is assigned.
			_scanCompletionStatus = ScanCompletionStatus.StorageDeviceWriteError;
		}

		public ScanCompleteEvent2(TU32 fileCount, TrunnionReading tiltAnglesDifference, ScanCompletionStatus scanCompletionStatus)
		{
			_fileCount = fileCount;
			_tiltAnglesDifference = tiltAnglesDifference;
			_scanCompletionStatus = scanCompletionStatus;
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				((DeviceValueType)_fileCount).ToBinaryStream(writer);
				// File count, then tilt difference, then status is the wire layout; a reader of
				// this event must consume the fields in that same order.
				_tiltAnglesDifference.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<ScanCompletionStatus>(_scanCompletionStatus, writer);
			}
			catch (Exception)
			{
				throw;
			}
		}
	}
}
