using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;
using Brimeto.Ssi.Interfaces.Gnss.Rtk;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Represent the Reference System in the observation list
	/// </summary>
	public class ReferenceSystemObservation: IReferenceSystemObservation
	{
		/// <summary>
		/// Creates a new instance of the ReferenceSystemObservation class
		/// </summary>
		/// <param name="referenceFrame"></param>
		/// <param name="tectonicPlate"></param>
		/// <param name="epoch"></param>
		public ReferenceSystemObservation(ReferenceFrame referenceFrame, TectonicPlate tectonicPlate, double epoch)
		{
			ReferenceFrame = referenceFrame;
			TectonicPlate = tectonicPlate;
			Epoch = epoch;
			// This overload sets the identifier to an empty string rather than null, so readers
			// can test for an empty value without a null check.
			GlobalEpsgId = "";
		}

		/// <summary>
		/// Creates a new instance of the ReferenceSystemObservation class
		/// </summary>
		/// <param name="referenceFrame"></param>
		/// <param name="tectonicPlate"></param>
		/// <param name="epoch"></param>
		/// <param name="globalEpsgId"></param>
		public ReferenceSystemObservation(ReferenceFrame referenceFrame, TectonicPlate tectonicPlate, double epoch, string globalEpsgId)
		{
			// All four values are stored as given; a null identifier passed here stays null,
			// unlike the shorter overload, which always stores an empty string.
			ReferenceFrame = referenceFrame;
			TectonicPlate = tectonicPlate;
			Epoch = epoch;
			GlobalEpsgId = globalEpsgId;
		}

		/// <summary>
		/// Yield the observation type
		/// </summary>
		public ObservationType ObservationType
		{
			// Both constructors yield the same observation type, so consumers cannot tell from it
			// whether an identifier was supplied.
			get
			{
				return ObservationType.ReferenceSystem;
			}
		}
		/// <summary>
		/// Represent the reference frame
		/// </summary>
		public ReferenceFrame ReferenceFrame { get; private set; }
		/// <summary>
		/// Represent the tectonic plate
		/// </summary>
		public TectonicPlate TectonicPlate { get; private set; }
		/// <summary>
		/// Represent the epoch in which the frame is expressed
		/// </summary>
		/// <remarks>It depends on the reference frame</remarks>
		public double Epoch { get; private set; }

		/// <summary>
		/// Represent the EPSG code of the global frame,
		/// In case the global frame doesnt give EPSG code, the string is empty
		/// </summary>
		public string GlobalEpsgId { get; private set; }
	}
}
