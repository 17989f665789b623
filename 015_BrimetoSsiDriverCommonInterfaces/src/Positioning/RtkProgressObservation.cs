using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Represent the progression from acquiring the constraints confirmation to reaching the RTK Fixed status
	/// </summary>
    public class RtkProgressObservation : IRtkProgressObservation
	{
		/// <summary>
		/// Creates a new instance of the RtkProgressObservation class
		/// </summary>
		/// <param name="rtkProgressStatus"></param>
		public RtkProgressObservation(RTKProgressStatus rtkProgressStatus)
		{
			// The status is stored as given; an enum value outside the declared members is
			// accepted, because C# does not check enum casts.
			RTKProgressStatus = rtkProgressStatus;
		}
		
		/// <summary>
		/// Yield the observation type
		/// </summary>
		public ObservationType ObservationType
		{
			// A fixed type per class lets a consumer select progress records from the observation
			// list without reading the status.
			get
			{
				return ObservationType.RtkProgress;
			}
		}

		/// <summary>
		/// Yield the progression to RTK fixed
		/// </summary>
		public RTKProgressStatus RTKProgressStatus { get; private set; }
	}
}
