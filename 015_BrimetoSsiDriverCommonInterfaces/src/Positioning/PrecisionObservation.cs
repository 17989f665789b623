using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Represent precision in meters
	/// </summary>
	public class PrecisionObservation: IPrecisionObservation
	{
		/// <summary>
		/// Creates a new instance of the PrecisionObservation class
		/// </summary>
		/// <param name="horizontalPrecision"></param>
		/// <param name="verticalPrecision"></param>
		public PrecisionObservation(double horizontalPrecision, double verticalPrecision)
		{
			// Both values are stored as given in meters with no validation; zero, negative or NaN
			// precision is kept unchanged.
			VerticalPrecision = verticalPrecision;
			HorizontalPrecision = horizontalPrecision;
		}

		/// <summary>
		/// Yield the observation type
		/// </summary>
		public virtual ObservationType ObservationType
		{
			// This getter is virtual, so a subclass can report a different observation type while
			// reusing both precision properties.
			get
			{
				return ObservationType.Precision;
			}
		}

		/// <summary>
		/// Yield the vertical precision in meters
		/// </summary>
		public double VerticalPrecision { get; private set;}

		/// <summary>
		/// Yield the horizontal precision in meters
		/// </summary>
		public double HorizontalPrecision { get; private set;}
	}
}
