using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Represent a RTX Position Type in the observation list
	/// </summary>
    public class RTXPositionTypeObservation : IRTXPositionTypeObservation
    {
		/// <summary>
		/// Creates a new instance of the RTXPositionTypeObservation class
		/// </summary>
		/// <param name="rtxPositionType">RTX position type this observation represents</param>
		public RTXPositionTypeObservation(RTXPositionType rtxPositionType)
		{
			// The position type is stored without checking; an undeclared enum value is kept,
			// since C# enum conversion does not validate.
			RtxPositionType = rtxPositionType;
		}

		/// <summary>
		/// Yield the observation type
		/// </summary>
		public ObservationType ObservationType
		{
			// This returns RTXPositioningType, whose name differs from the class name, so a search
			// for the class name will not find it.
			get
			{
				return ObservationType.RTXPositioningType;
			}
		}

		/// <summary>
		/// Yield the type of position received from RTX
		/// </summary>
		public RTXPositionType RtxPositionType { get; private set;}
    }
}
