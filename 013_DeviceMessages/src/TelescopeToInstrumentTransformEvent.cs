/*
 * Models a client-side event on interface 38 with id 2. It carries two Pose values, a slope
 * distance result, a temperature and a movement status. The event with id 1 on the same interface
 * carries only one Pose and a different Func_Name, so the two differ by these identifiers and by
 * their payload. Fields are set through the constructors or properties.
 */
using System;
using System.ComponentModel;
using Brimeto.Core.CommonDiagnostics;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
  [ClientEventAttribute]
  class TelescopeToInstrumentTransformEvent : DeviceEventFromClient<TelescopeToInstrumentTransformEvent>
  {
    #region private member
    /// <summary>
    /// This field and _edmTransformParams have the same type but are separate values. The
    /// constructor takes them in this order, transform first and EDM second.
    /// </summary>
    private Pose _transformParams;
    private SlopeDistanceResult _distance;
    private Pose _edmTransformParams;
    private Temperature _temperature;
    private MovementStatus _movementStatus;
    #endregion

    #region public member
    public const Byte EventId = (byte)2;
    #endregion

    #region public getter/setter
    public Pose TransformParams
    {
      get { return _transformParams; }
      set { _transformParams = value; }
    }
    public SlopeDistanceResult Distance
    {
      get { return _distance; }
      set { _distance = value; }
    }
    public Pose EdmTransformParams
    {
      get { return _edmTransformParams; }
      set { _edmTransformParams = value; }
    }
    public Temperature Temperature
    {
      get { return _temperature; }
      set { _temperature = value; }
    }
    public MovementStatus MovementStatus
    {
      get { return _movementStatus; }
      set { _movementStatus = value; }
    }
    #endregion

    #region proctected override member
    public override Byte Func_Id { get { return EventId; } }

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }

    public override String Func_Name
    {
      get { return "TelescopeToInstrumentTransform"; }
    }

    public override Byte Func_InterfaceId
    {
      get { return 38; }
    }
    #endregion

    #region constructor
    public TelescopeToInstrumentTransformEvent()
    {
      _transformParams = new Pose();
      _distance = new SlopeDistanceResult();
      _edmTransformParams = new Pose();
      _temperature = new Temperature();
      // default(MovementStatus) gives the type's zero value, or null if it is a reference type.
      // The other fields are built with new, so this field is the only one that may hold no
      // instance.
      _movementStatus = default(MovementStatus);
    }

    /// <summary>
    /// The arguments are stored without checks, in the same order as the fields. Passing the two
    /// Pose arguments in the wrong order swaps the transform and EDM values without error.
    /// </summary>
    public TelescopeToInstrumentTransformEvent(Pose transformParams, SlopeDistanceResult distance, Pose edmTransformParams, Temperature temperature, MovementStatus movementStatus)
    {
      _transformParams = transformParams;
      _distance = distance;
      _edmTransformParams = edmTransformParams;
      _temperature = temperature;
      _movementStatus = movementStatus;
    }
    #endregion

  }
}
