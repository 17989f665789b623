using Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo;
using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
	/// <summary>
	/// This type represents laser low power run time information.
	/// </summary>
	public class LaserLowPowerRuntimeInfo : ILaserLowPowerRuntimeInfo
	{
		/// <summary>
		/// Instantiates a new instance of the <see cref="LaserLowPowerRuntimeInfo"/> class.
		/// </summary>
		/// <param name="value">The run time value.</param>
		public LaserLowPowerRuntimeInfo(TimeSpan value)
		{
			// The run time is stored as given, with no check on its range.
			Value = value;
		}

		#region IServiceInfo<TimeSpan> interface implementation

		/// <summary>
		/// Gets the service info type.
		/// </summary>
		public ServiceInfoType ServiceInfoType
		{
			// The type is fixed, so this object always reports low power run time, whatever value
			// it holds.
			get { return ServiceInfoTypeTotalStation.LaserLowPowerRuntime; }
		}

		/// <summary>
		/// Gets the run time value.
		/// </summary>
		private TimeSpan _value;
		public TimeSpan Value
		{
			get { return _value; }
			// The setter is private, so the value cannot change after construction.
			private set { _value = value; }
		}

		#endregion
	}
}
