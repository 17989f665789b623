using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Represent the number of satellites used in the observe position in the observation list
	/// </summary>
	public class SatellitesObservation : ISatellitesObservation
	{
		/// <summary>
		/// Creates a new instance of the SatellitesObservation class
		/// </summary>
		/// <param name="numberOfSatellites"></param>
		public SatellitesObservation(int numberOfSatellites)
		{
			// The count is stored unchecked, so zero or negative values are kept as given; nothing
			// here limits it to a plausible range.
			NumberOfSatellites = numberOfSatellites;
		}

		/// <summary>
		/// Yield the observation type
		/// </summary>
		public ObservationType ObservationType
		{
			get
			{
				return ObservationType.Satellites;
			}
		}

		/// <summary>
		/// Yield the number of satellites
		/// </summary>
		public int NumberOfSatellites { get; private set; }
	}
}
