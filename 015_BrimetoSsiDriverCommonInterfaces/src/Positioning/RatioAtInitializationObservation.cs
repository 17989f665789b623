using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Represent an observed Ratio When initialization occurred
	/// </summary>
	public class RatioAtInitializationObservation : IRatioAtInitializationObservation
	{
		/// <summary>
		/// Creates a new instance of the RatioAtInitializationObservation class
		/// </summary>
		/// <param name="ratio"></param>
		public RatioAtInitializationObservation(double ratio)
		{
			// The ratio is stored unchecked; zero, negative or NaN values are kept as given, and
			// the instance never changes after construction.
			Ratio = ratio;
		}

		/// <summary>
		/// Yield the observation type
		/// </summary>
		public ObservationType ObservationType
		{
			get
			{
				return ObservationType.RatioAtInitialization;
			}
		}

		/// <summary>
		/// Yield the observed ratio
		/// </summary>
		public double Ratio { get; private set;}
	}
}
