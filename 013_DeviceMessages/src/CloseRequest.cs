/*
 * Holds the fields of a Close request: a storage type, a folder, a file and two size values, which
 * the property names pair as low and high. It also holds the fixed identifiers the DeviceRequest
 * base reads through its overrides. Func_Id 2, interface 8 and the name "Close" are the same
 * values CloseResponse returns.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
  [RequestAttribute]
  class CloseRequest : DeviceRequest<CloseRequest>
  {
    #region private member
    private StorageType _storageType;
    private TStringA _folder;
    private TStringA _file;
    private TU32 _totalSizeLw;
    private TU32 _totalSizeHw;
    #endregion

    #region public member
    /// <summary>
    /// Func_Id returns this constant. It has the same value as CloseResponseId, while the Open
    /// messages use 1.
    /// </summary>
    public const Byte CloseRequestId = (byte)2;
    #endregion

    #region public getter/setter
    public StorageType StorageType
    {
      get { return _storageType; }
      set { _storageType = value; }
    }
    public TStringA Folder
    {
      get { return _folder; }
      set { _folder = value; }
    }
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

    public override Byte Func_Id { get { return CloseRequestId; } }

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
      // The value is zero, as it is for every request and response in this set.
      get { return (TU16)0x0000; }
    }
    #endregion

    #region constructor
    /// <summary>
    /// (StorageType)0x00 is the enum's zero value, whether or not a named member has that value.
    /// The string and size fields start as fresh empty instances, so the getters never return null
    /// after this constructor.
    /// </summary>
    public CloseRequest()
    {
      _storageType = (StorageType)0x00;
      _folder = new TStringA();
      _file = new TStringA();
      _totalSizeLw = new TU32();
      _totalSizeHw = new TU32();
    }

    /// <summary>
    /// The arguments are stored as given, with no checks. A null argument leaves that field null,
    /// and any later use of it on this object fails.
    /// </summary>
    public CloseRequest(StorageType storageType, TStringA folder, TStringA file, TU32 totalSizeLw, TU32 totalSizeHw)
    {
      _storageType = storageType;
      _folder = folder;
      _file = file;
      _totalSizeLw = totalSizeLw;
      _totalSizeHw = totalSizeHw;
    }
    #endregion

  }
}
