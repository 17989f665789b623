using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Represent a Root Mean Square in the observation list
	/// </summary>
	public class RmsObservation: IRmsObservation
	{
		/// <summary>
		/// Creates a new instance of the RmsObservation class
		/// </summary>
		/// <param name="rms">Value of Actual Rms expressed in Meters</param>
		public RmsObservation(double rms)
		{
			// The value is taken as meters and stored unchecked; zero, negative or NaN values pass
			// through unchanged.
			Rms = rms;
		}

		/// <summary>
		/// Yield the observation type
		/// </summary>
		public ObservationType ObservationType
		{
			get
			{
				return ObservationType.Rms;
			}
		}

		/// <summary>
		/// Yield the value of Actual Rms expressed in Meters
		/// </summary>
		public double Rms { get; private set;}
	}
}
