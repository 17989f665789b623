/*
 * Models the client-side event with id 1 on interface 38. It carries a single Pose, while the id 2
 * event carries a full set of fields. Its binary form is that one Pose. ToBinaryStream writes it
 * through the Pose's own method, and ParseBinaryStream reads it back with Globals.UnPack, setting
 * Parsed to Complete or Failed.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
  [ClientEventAttribute]
  class TelescopeToInstrumentTransformObsoleteEvent : DeviceEventFromClient<TelescopeToInstrumentTransformObsoleteEvent>
  {
    #region private member
    private Pose _transformParams;
    #endregion

    #region public member
    public const Byte EventId = (byte)1;
    #endregion

    #region public getter/setter
    public Pose TransformParams
    {
      get { return _transformParams; }
      set { _transformParams = value; }
    }
    #endregion

    #region proctected override member
    public override Byte Func_Id { get { return EventId; } }

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }

    public override String Func_Name
    {
      // The name differs from the id 2 event only by its suffix, so lookups by name have to match
      // the full string.
      get { return "TelescopeToInstrumentTransform_Obsolete"; }
    }

    public override Byte Func_InterfaceId
    {
      get { return 38; }
    }
    #endregion

    #region constructor
    public TelescopeToInstrumentTransformObsoleteEvent()
    {
      _transformParams = new Pose();
    }

    public TelescopeToInstrumentTransformObsoleteEvent(Pose transformParams)
    {
      _transformParams = transformParams;
    }
    #endregion

    #region serialize#deserialize methods
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The payload is exactly one Pose, so its length depends only on how Pose writes itself.
        _transformParams.ToBinaryStream(writer);
      }
      catch (Exception ex)
      {
        throw;
      }
    }

    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        // Parsing begins at the reader's current position and reads one Pose. A failure sets
        // Parsed to Failed and rethrows the same exception.
        Globals.UnPack(reader, out _transformParams);
        Parsed = ParsedStatus.Complete;
      }
      catch (Exception ex)
      {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion

  }
}
