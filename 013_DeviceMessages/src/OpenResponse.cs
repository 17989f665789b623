/*
 * Holds the fields of the reply to Open: the file string and two size values named as low and high
 * parts. They are set only through the constructors and properties shown. Func_Id 1, interface 8
 * and the name "Open" match OpenRequest.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
  [ResponseAttribute]
  class OpenResponse : DeviceResponse<OpenResponse>
  {
    #region private member
    private TStringA _file;
    private TU32 _totalSizeLw;
    private TU32 _totalSizeHw;
    #endregion

    #region public member
    public const Byte OpenResponseId = (byte)1;
    #endregion

    #region public getter/setter
    public TStringA File
    {
      get { return _file; }
      set { _file = value; }
    }
    public TU32 TotalSizeLow
    {
      get { return _totalSizeLw; }
      set { _totalSizeLw = value; }
    }
    public TU32 TotalSizeHigh
    {
      get { return _totalSizeHw; }
      set { _totalSizeHw = value; }
    }
    #endregion

    #region proctected override member
    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }

    public override Byte Func_Id { get { return OpenResponseId; } }

    public override String Func_Name
    {
      get { return "Open"; }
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
    public OpenResponse()
    {
      // These defaults give empty instances rather than nulls, so a response built this way can be
      // read without null checks.
      _file = new TStringA();
      _totalSizeLw = new TU32();
      _totalSizeHw = new TU32();
    }

    /// <summary>
    /// The arguments are stored as passed. Null values are not replaced with empty instances,
    /// unlike in the parameterless constructor.
    /// </summary>
    public OpenResponse(TStringA file, TU32 totalSizeLw, TU32 totalSizeHw)
    {
      _file = file;
      _totalSizeLw = totalSizeLw;
      _totalSizeHw = totalSizeHw;
    }
    #endregion

  }
}
