using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Represent the RTK error status in the observation list
	/// </summary>
	public class RtkStatusObservation : IRtkStatusObservation
	{
		/// <summary>
		/// Creates a new instance of the RtkStatusObservation class
		/// </summary>
		/// <param name="rtkErrorRTKErrorStatus">RTK error status</param>
		public RtkStatusObservation(RTKErrorStatus rtkErrorRTKErrorStatus)
		{
			// The error status is stored as given; C# accepts out-of-range enum values, so nothing
			// here limits it to declared members.
			RTKErrorStatus = rtkErrorRTKErrorStatus;
		}

		/// <summary>
		/// Yield the observation type
		/// </summary>
		public ObservationType ObservationType
		{
			get
			{
				return ObservationType.RtkStatus;
			}
		}

		/// <summary>
		/// Represent the RTK error status in the observation list
		/// </summary>
		public RTKErrorStatus RTKErrorStatus { get; private set;}
	}
}
