using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Represent the source of the reference in the observation list
	/// </summary>
	public class ReferenceSourceObservation : IReferenceSourceObservation
	{
		/// <summary>
		/// Creates a new instance of the ReferenceSourceObservation class
		/// </summary>
		/// <param name="coordinates"></param>
		/// <param name="referenceFrame"></param>
		/// <param name="epoch"></param>
		public ReferenceSourceObservation(Coordinates coordinates, ReferenceFrame referenceFrame, double epoch)
		{
			// Coordinates is stored as the reference passed in, so a null argument leaves the
			// property null and nothing here rejects it.
			Coordinates = coordinates;
			ReferenceFrame = referenceFrame;
			// The epoch is a plain double with no validation; how it is read depends on the
			// reference frame, so it should not be compared across frames.
			Epoch = epoch;
		}

		/// <summary>
		/// Yield the observation type
		/// </summary>
		public ObservationType ObservationType
		{
			// A constant type lets consumers pick this record out of a mixed list without
			// comparing its coordinates or frame.
			get
			{
				return ObservationType.ReferenceSource;
			}
		}

		/// <summary>
		/// Represent the coordinates of the base
		/// </summary>
		public Coordinates Coordinates { get; private set;}

		/// <summary>
		/// Represent the reference frame in which the base position is expressed
		/// </summary>
		public ReferenceFrame ReferenceFrame { get; private set;}

		/// <summary>
		/// Represent the epoch in which the base position is expressed
		/// </summary>
		/// <remarks>It depends on the reference frame</remarks>
		public double Epoch { get; private set;}
	}
}
