using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Represent a RTX velocity in ECEF coordinates in the observation list
	/// </summary>
    public class RTXVelocityObservation: IRTXVelocityObservation
    {
		/// <summary>
		/// Creates a new instance of the RTXVelocityObservation class
		/// </summary>
		/// <param name="x">X position velocity</param>
		/// <param name="y">Y position velocity</param>
		/// <param name="z">Z position velocity</param>
        public RTXVelocityObservation(double x, double y, double z)
        {
            // The three components are stored unchecked as given, so zero, negative or NaN values
            // pass through and stay unchanged for the life of the instance.
            X = x;
            Y = y;
            Z = z;
        }

		/// <summary>
		/// Yield the observation type
		/// </summary>
		public ObservationType ObservationType
		{
			// A fixed type lets velocity records be separated from other observations before the
			// X, Y and Z values are read.
			get
			{
				return ObservationType.RTXVelocity;
			}
		}

		/// <summary>
		/// X position velocity 
		/// </summary>
		public double X { get; private set;}

		/// <summary>
		/// Y position velocity
		/// </summary>
		public double Y { get; private set;}

		/// <summary>
		/// Z position velocity
		/// </summary>
		public double Z { get; private set;}
    }
}
