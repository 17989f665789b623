/*
 * Models an Open request: storage type, folder, file, open mode and two size values.
 * ToBinaryStream writes them in a fixed order. ParseBinaryStream reads them back in exactly that
 * order. The two enums go through CalrivoSerializeRoot.WriteEnum and ReadEnum. The other fields
 * use their own ToBinaryStream on the way out and Globals.UnPack on the way in. A successful parse
 * sets Parsed to Complete, and any exception sets it to Failed and rethrows.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
  [RequestAttribute]
  class OpenRequest : DeviceRequest<OpenRequest>
  {
    #region private member
    private StorageType _storageType;
    private TStringA _folder;
    private TStringA _file;
    private OpenMode _mode;
    private TU32 _totalSizeLw;
    private TU32 _totalSizeHw;
    #endregion

    #region public member
    /// <summary>
    /// This value is shared with OpenResponseId. The Close pair uses 2.
    /// </summary>
    public const Byte OpenRequestId = (byte)1;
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
    public OpenMode Mode
    {
      get { return _mode; }
      set { _mode = value; }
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

    public override Byte Func_Id { get { return OpenRequestId; } }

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
    public OpenRequest()
    {
      _storageType = (StorageType)0x00;
      _folder = new TStringA();
      _file = new TStringA();
      // A request built with the parameterless constructor opens in Read mode unless Mode is set
      // afterwards.
      _mode = OpenMode.Read;
      _totalSizeLw = new TU32();
      _totalSizeHw = new TU32();
    }

    public OpenRequest(StorageType storageType, TStringA folder, TStringA file, OpenMode mode, TU32 totalSizeLw, TU32 totalSizeHw)
    {
      _storageType = storageType;
      _folder = folder;
      _file = file;
      _mode = mode;
      _totalSizeLw = totalSizeLw;
      _totalSizeHw = totalSizeHw;
    }
    #endregion

    #region serialize#deserialize methods
    /// <summary>
    /// The field order on the wire is storage type, folder, file, mode, low size, high size.
    /// ParseBinaryStream must read them in the same order, so any reordering or new field has to
    /// change both methods together.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The enum is written through the shared helper rather than a type of its own, so its
        // encoding width is decided by WriteEnum.
        CalrivoSerializeRoot.WriteEnum<StorageType>(_storageType, writer);
        _folder.ToBinaryStream(writer);
        _file.ToBinaryStream(writer);
        CalrivoSerializeRoot.WriteEnum<OpenMode>(_mode, writer);
        _totalSizeLw.ToBinaryStream(writer);
        _totalSizeHw.ToBinaryStream(writer);
      }
      catch (Exception ex)
      {
        throw;
      }
    }

    /// <summary>
    /// Each field is assigned as it is read. If the third read throws, for example, _storageType
    /// and _folder already hold new values and the later fields keep their old ones, with Parsed
    /// set to Failed.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        _storageType = (StorageType)CalrivoSerializeRoot.ReadEnum<StorageType>(reader);
        Globals.UnPack(reader, out _folder);
        Globals.UnPack(reader, out _file);
        _mode = (OpenMode)CalrivoSerializeRoot.ReadEnum<OpenMode>(reader);
        Globals.UnPack(reader, out _totalSizeLw);
        Globals.UnPack(reader, out _totalSizeHw);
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
