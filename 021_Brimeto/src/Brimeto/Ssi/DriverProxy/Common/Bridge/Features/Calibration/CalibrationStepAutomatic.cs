namespace Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration
{
  using global::Brimeto.Ssi.DriverCommon;
  using global::Brimeto.Ssi.DriverProxy.Common.Wrapper;
  using global::Brimeto.Ssi.Interfaces.Calibration;

  /// <summary>
  /// Proxy implementation for an automatic calibration step.
  /// </summary>
  public class CalibrationStepAutomatic : CalibrationStep, ICalibrationStepAutomatic
  {


    /// <summary>
    /// Initializes a new instance of the <see cref="T:Brimeto.Ssi.DriverProxy.Common.Bridge.Features.Calibration.CalibrationStepAutomatic"/> class.
    /// </summary>
    /// <param name="proxySensor">The bridge of ProxySensor</param>
    /// <param name="proxyObject">The native proxy object for this class.</param>
    public CalibrationStepAutomatic(ProxySensor proxySensor, ICalibrationStepProxy proxyObject)
      : base(proxySensor, proxyObject)
    {
    }

    /// <summary>
    /// Gets the automatic action of the measurement.
    /// </summary>
    public AutomaticAction AutomaticAction
    {
      get
      {
        // The generic step proxy is converted into its automatic step view on every read, and the
        // native action is then mapped to the managed enum.
        return AutomaticActionMap.Map.MapValueToKey(ICalibrationStepProxy.getCalibrationStepAutomatic(this.ProxyObject).getAutomaticAction());
      }
    }

    /// <summary>
    /// Maps the enumeration of Automatic Actions to their proxy objects
    /// </summary>
    public class AutomaticActionMap : MappingTable<AutomaticActionMap, AutomaticAction, AutomaticActionProxy>
    {
      /// <summary>
      /// Fills the items in the table.
      /// </summary>
      protected override void Fill()
      {
        // Five actions map one to one; a native value missing from this table has no managed
        // AutomaticAction.
        this.Add(AutomaticAction.ChangeFace, AutomaticActionProxy.AA_ChangeFace);
        this.Add(AutomaticAction.Measure, AutomaticActionProxy.AA_Measure);
        this.Add(AutomaticAction.AimToTarget, AutomaticActionProxy.AA_AimToTarget);
        this.Add(AutomaticAction.CalibrateTilt, AutomaticActionProxy.AA_CalibrateTilt);
        this.Add(AutomaticAction.Initiate, AutomaticActionProxy.AA_Initiate);
      }
    }
  }
}
