/*
 * Models a write-transfer event raised from the server side on interface 8 with id 4. It carries a
 * packet number, a data buffer and an offset split into low and high fields. ToBinaryStream and
 * ParseBinaryStream handle these in the same fixed order and record the parse outcome in Parsed.
 * The fields are the same as ReadTransferEvent's, but the buffer sits in a different place on the
 * wire.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
  [DeviceEventAttribute]
  class WriteTransferEvent : DeviceEventFromServer<WriteTransferEvent>
  {
    #region private member
    private TU32 _packetNumber;
    private TBlob _buffer;
    private TU32 _offsetLw;
    private TU32 _offsetHw;
    #endregion

    #region public member
    /// <summary>
    /// ReadTransferId is 3 and this is 4. Both use interface 8, so the id alone separates read from
    /// write transfers.
    /// </summary>
    public const Byte WriteTransferId = (byte)4;
    #endregion

    #region public getter/setter
    public TU32 PacketNumber
    {
      get { return _packetNumber; }
      set { _packetNumber = value; }
    }
    public TBlob Buffer
    {
      get { return _buffer; }
      set { _buffer = value; }
    }
    public TU32 OffsetLow
    {
      get { return _offsetLw; }
      set { _offsetLw = value; }
    }
    public TU32 OffsetHigh
    {
      get { return _offsetHw; }
      set { _offsetHw = value; }
    }
    #endregion

    #region proctected override member
    public override Byte Func_Id { get { return WriteTransferId; } }

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }

    public override String Func_Name
    {
      get { return "WriteTransfer"; }
    }

    public override Byte Func_InterfaceId
    {
      get { return 8; }
    }
    #endregion

    #region constructor
    public WriteTransferEvent()
    {
      _packetNumber = new TU32();
      _buffer = new TBlob();
      _offsetLw = new TU32();
      _offsetHw = new TU32();
    }

    public WriteTransferEvent(TU32 packetNumber, TBlob buffer, TU32 offsetLw, TU32 offsetHw)
    {
      _packetNumber = packetNumber;
      _buffer = buffer;
      _offsetLw = offsetLw;
      _offsetHw = offsetHw;
    }
    #endregion

    #region serialize#deserialize methods
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        // The order is packet number, buffer, low offset, high offset. Here the buffer comes
        // before the offsets, which is the reverse of ReadTransferEvent, so the two layouts are
        // not interchangeable.
        _packetNumber.ToBinaryStream(writer);
        _buffer.ToBinaryStream(writer);
        _offsetLw.ToBinaryStream(writer);
        _offsetHw.ToBinaryStream(writer);
      }
      catch (Exception ex)
      {
        throw;
      }
    }

    /// <summary>
    /// The reads mirror the write order. The buffer has to be fully consumed before the offsets can
    /// be read, so a malformed buffer makes the offsets unreadable, and Parsed ends as Failed.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        Globals.UnPack(reader, out _packetNumber);
        Globals.UnPack(reader, out _buffer);
        Globals.UnPack(reader, out _offsetLw);
        Globals.UnPack(reader, out _offsetHw);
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
