using System.Collections.Generic;
using Brimeto.Ssi.Interfaces.Gnss;
using Brimeto.Ssi.Interfaces.Gnss.Positioning;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Positioning
{
  /// <summary>
  /// Class describing the positioning parameter motion state.
  /// </summary>
  public class PositioningParameterMotionState : IPositioningParameterMotionState
  {
    /// <summary>
    /// The array passed by the caller is kept as is, not copied.
    /// </summary>
    private MotionState[] _supportedStates;
    private MotionState _state;

    /// <summary>
    /// The positioning parameter motion state constructor.
    /// </summary>
    /// <param name="states">Array of MotionState</param>
    public PositioningParameterMotionState(params MotionState[] states)
    {
      // The first state listed becomes the initial state. An empty argument list throws
      // IndexOutOfRangeException here.
      _state = states[0];
      _supportedStates = states;
    }

    /// <summary>
    /// Returns the positioning parameter type.
    /// </summary>
    public PositioningParameterType Type
    {
      get { return PositioningParameterType.MotionState; }
    }

    /// <summary>
    /// Returns all supported motion states.
    /// </summary>
    /// <returns>IEnumerable&lt;MotionState&gt;.</returns>
    public IEnumerable<MotionState> ListSupportedMotionStates()
    {
      // The iterator is lazy, so it reads the array at enumeration time rather than at call time.
      foreach (var state in _supportedStates)
        yield return state;
    }

    /// <summary>
    /// Returns or sets the motion state.
    /// </summary>
    public virtual MotionState State
    {
      get { return _state;  }
      // Any value is accepted; it is not checked against the supported states.
      set { _state = value; }
    }
  }
}
