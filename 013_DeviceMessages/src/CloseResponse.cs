/*
 * Models the reply to Close, which carries only a file string. Its binary form is that string
 * alone. ToBinaryStream writes it through the string's own writer. ParseBinaryStream reads it back
 * with Globals.UnPack and records the outcome in Parsed. Func_Id, interface id and name repeat
 * CloseRequest's values.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
  [ResponseAttribute]
  class CloseResponse : DeviceResponse<CloseResponse>
  {
    #region private member
    private TStringA _file;
    #endregion

    #region public member
    public const Byte CloseResponseId = (byte)2;
    #endregion

    #region public getter/setter
    public TStringA File
    {
      get { return _file; }
      set { _file = value; }
    }
    #endregion

    #region proctected override member
    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }

    public override Byte Func_Id { get { return CloseResponseId; } }

    public override String Func_Name
    {
      get { return "Close"; }
    }

    public override Byte Func_InterfaceId
    {
      get { return 8; }
    }

    public override TU16 DefaultTimeOut
    {
      get { return (TU16)0x0000; }
    }
    #endregion

    #region constructor
    public CloseResponse()
    {
      _file = new TStringA();
    }

    public CloseResponse(TStringA file)
    {
      _file = file;
    }
    #endregion

    #region serialize#deserialize methods
    /// <summary>
    /// The exception is rethrown with a bare throw, so the caller gets the original exception and
    /// stack trace, and the writer may already hold part of the output.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        _file.ToBinaryStream(writer);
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
        // Reading starts at the reader's current position, so the caller must place the reader at
        // the start of this message's payload.
        Globals.UnPack(reader, out _file);
        Parsed = ParsedStatus.Complete;
      }
      catch (Exception ex)
      {
        // Parsed is set to Failed before the rethrow, so code that catches the exception can still
        // see the status on this object.
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
    #endregion

  }
}
