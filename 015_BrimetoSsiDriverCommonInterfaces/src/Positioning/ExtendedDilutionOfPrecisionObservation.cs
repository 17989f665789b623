using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Class describing the extended DOP observation. 
  /// </summary>
  public class ExtendedDilutionOfPrecisionObservation : DilutionOfPrecisionObservation, IExtendedDilutionOfPrecisionObservation
  {
    /// <summary>
    /// The extended DOP observation constructor initializes all internal members
    /// </summary>
    /// <param name="hdop">Horizontal dilution of precision</param>
    /// <param name="vdop">Vertical dilution of precision</param>
    /// <param name="pdop">Position dilution of precision</param>
    /// <param name="gdop">Geometric dilution of precision</param>
    /// <param name="tdop">Time dilution of precision</param>
    public ExtendedDilutionOfPrecisionObservation(double hdop, double vdop, double pdop, double gdop, double tdop) 
      : base(hdop, vdop, pdop)
    {
      // The base constructor stores the horizontal, vertical and position figures first; only the
      // time and geometric figures are kept here.
      TDOP = tdop;
      GDOP = gdop;
    }

    /// <summary>
    /// Observation type of the observation
    /// </summary>
    public override ObservationType ObservationType
    {
      get
      {
        // The container matches on this value, so subclasses report their own type and not the
        // base dilution type.
        return ObservationType.ExtendedDilutionOfPrecision;
      }
    }

    /// <summary>
    /// Time dilution of precision
    /// </summary>
    public double TDOP
    {
      // It is set only by the constructor, so the value cannot change after the observation is
      // created.
      get; private set;
    }

    /// <summary>
    /// Geometric dilution of precision
    /// </summary>
    public double GDOP
    {
      get; private set;
    }
  }
}
