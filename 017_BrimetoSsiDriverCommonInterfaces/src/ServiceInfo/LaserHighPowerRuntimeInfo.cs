using Brimeto.Ssi.Interfaces.TotalStation.ServiceInfo;
using System;
using Brimeto.Ssi.Interfaces.ServiceInfo;

namespace Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.ServiceInfo
{
	/// <summary>
	/// This type represents laser high power run time information.
	/// </summary>
	public class LaserHighPowerRuntimeInfo : ILaserHighPowerRuntimeInfo
	{
		/// <summary>
		/// Instantiates a new instance of the <see cref="LaserHighPowerRuntimeInfo"/> class.
		/// </summary>
		/// <param name="value">The run time value.</param>
		public LaserHighPowerRuntimeInfo(TimeSpan value)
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
			// The type is fixed, so this object always reports high power run time, whatever value
			// it holds.
			get { return ServiceInfoTypeTotalStation.LaserHighPowerRuntime; }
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
