using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Class describing the magnetic disturbance observation.
  /// </summary>
  public class MagneticDisturbanceObservation : IMagneticDisturbanceObservation
  {
    /// <summary>
    /// The magnetic disturbance observation constructor initializes all internal members
    /// </summary>
    /// <param name="magneticDirectionDisturbance">Magnetic direction disturbance</param>
    /// <param name="magneticStrengthDisturbance">Magnetic strength disturbance</param>
    public MagneticDisturbanceObservation(double magneticDirectionDisturbance, double magneticStrengthDisturbance)
    {
      // The order of these assignments does not matter. Note that the constructor takes direction
      // first and strength second.
      MagneticStrengthDisturbance = magneticStrengthDisturbance;
      MagneticDirectionDisturbance = magneticDirectionDisturbance;
    }

    /// <summary>
    /// Observation type of the magnetic disturbance observation
    /// </summary>
    public ObservationType ObservationType
    {
      get
      {
        // This is the key the container uses to find a disturbance reading among a fix's
        // observations.
        return ObservationType.MagneticDisturbance;
      }
    }

    /// <summary>
    /// Magnetic direction disturbance
    /// </summary>
    public double MagneticDirectionDisturbance
    {
      get; private set;
    }

    /// <summary>
    /// Magnetic strength disturbance
    /// </summary>
    public double MagneticStrengthDisturbance
    {
      get; private set;
    }
  }
}
