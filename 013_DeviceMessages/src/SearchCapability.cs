/*
 * Adapts the instrument's target search to the search base class. Callers list or create
 * parameters, then call Search, which reads horizontal and vertical angles from the parameter and
 * blocks in the instrument's WaitForTarget while the inherited SearchState reads Searching.
 * ProcessSensorState is fed flag sets from elsewhere and, depending on SearchState, either stops
 * the instrument's search or resumes its waiters, while CancelSearch stops it directly. Every
 * instrument call goes through the shared sensor object.
 */
using System;
using System.Collections.Generic;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverCommon.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.Search;
using Brimeto.Ssi.Interfaces.TotalStation.Targets;

namespace DeviceMessages
{
  /// <summary>
  /// Search driver that accepts only prism targets in search-and-lock working mode and sends
  /// relative or horizontal angle searches to the instrument.
  /// </summary>
  internal class SearchCapability : SsiSearchBase
  {
    private readonly InstrumentSensor sensor;

    public SearchCapability(InstrumentSensor sensor) => this.sensor = sensor;

    public override IEnumerable<SearchParameterType> ListSupportedParameterTypes()
    {
      yield return SearchParameterType.RelativeAngles;
      yield return SearchParameterType.HorizontalAngle;
    }

    /// <summary>
    /// Only the two types listed by ListSupportedParameterTypes get a default parameter, built from
    /// fixed numbers passed as they stand; any other type throws NotSupportedException.
    /// </summary>
    public override ISearchParameter CreateParameter(
      SearchParameterType parameterType)
    {
      switch (parameterType)
      {
        case SearchParameterType.RelativeAngles:
          return new SearchParameterRelativeAngles(0.03491, 0.8727, 0.03491, 6.28318357);
        case SearchParameterType.HorizontalAngle:
          return new SearchParameterHorizontalAngle(0.03491, 6.28318357);
        default:
          throw new NotSupportedException("SearchParameterType is not supported.");
      }
    }

    public override bool IsTargetSupported(ITarget target)
    {
      if (target == null)
        throw new ArgumentNullException(nameof (target));
      // A non-prism target, or a prism target in any other working mode, yields false.
      return target is IPrismAdvancedTarget && ((IPrismAdvancedTarget) target).WorkingMode == WorkingMode.SearchAndLock;
    }

    public override void Search(ISearchParameter parameter)
    {
      if (parameter == null)
        throw new ArgumentNullException(nameof (parameter));
      double horizontal = 0.0;
      double vertical = 0.0;
      // A parameter of any other type falls through with both angles left at 0.0 and is still sent
      // to the instrument.
      switch (parameter.Type)
      {
        case SearchParameterType.RelativeAngles:
          ISearchParameterRelativeAngles parameterRelativeAngles = (ISearchParameterRelativeAngles) parameter;
          horizontal = parameterRelativeAngles.HorizontalAngle;
          vertical = parameterRelativeAngles.VerticalAngle;
          break;
        case SearchParameterType.HorizontalAngle:
          horizontal = ((ISearchParameterHorizontalAngle) parameter).HorizontalAngle;
          // A horizontal-only search sends a small nonzero vertical value rather than zero.
          vertical = 0.0001;
          break;
      }
      try
      {
        // CommandBegin is paired with CommandEnd in the finally block, so the command is closed
        // whether WaitForTarget returns or throws.
        this.sensor.CommandBegin(nameof (Search));
        this.SearchState = SearchState.Searching;
        this.sensor.Instrument.WaitForTarget(horizontal, vertical);
      }
      catch (Exception ex)
      {
        this.sensor.LogAndThrowException(Logger.GetMethodName(nameof (Search)), ex, "", "");
      }
      finally
      {
        this.sensor.CommandEnd();
        // SearchState becomes SearchFinished even when the search fails, which changes how
        // ProcessSensorState reacts to later flag sets.
        this.SearchState = SearchState.SearchFinished;
      }
    }

    public override void CancelSearch()
    {
      // Unlike Search, cancelling checks the connection first and leaves SearchState unchanged.
      this.sensor.CheckConnected();
      this.sensor.Instrument.StopSearch();
    }

    /// <summary>
    /// When FlagThirteen is set while SearchState is Idle, the instrument is sent the cancel
    /// command. When FlagThirteen is clear while SearchState is Searching, the waiters are resumed
    /// instead.
    /// </summary>
    public void ProcessSensorState(FlagSet sallyStates)
    {
      if (sallyStates.FlagThirteen)
      {
        // The test here is for SearchFinished, so a set flag stops the search only once Search has
        // returned.
        if (this.SearchState == SearchState.SearchFinished)
          this.sensor.Instrument.StopSearch();
      }
      else if (this.SearchState == SearchState.Searching)
        this.sensor.Instrument.ResumeWaiters();
    }
  }
}
