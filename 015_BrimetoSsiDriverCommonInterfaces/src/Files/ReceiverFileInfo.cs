using System;
using Brimeto.Ssi.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Ssi.DriverCommon.Interfaces.Gnss.Files
{
  /// <summary>
  /// Dat file description
  /// </summary>
  public class ReceiverFileInfo : IReceiverFileInfo
  {
    private string _fileName;
    private DateTime _created;
    /// <summary>
    /// Size is a uint, so files of 4 GiB or more cannot be represented.
    /// </summary>
    private uint _size;

    /// <summary>
    /// Dat file name
    /// </summary>
    public string FileName
    {
      get
      {
        return _fileName;
      }
      set
      {
        _fileName = value;
      }
    }


    /// <summary>
    /// Creation date of the dat file
    /// </summary>
    public DateTime Created
    {
      get
      {
        return _created;
      }
      // The value is stored as given, with its DateTimeKind unchanged.
      set
      {
        _created = value;
      }
    }
    /// <summary>
    /// Dat file size in byte
    /// </summary>
    public uint Size
    {
      get
      {
        return _size;
      }
      set
      {
        _size = value;
      }
    }

  }
}
