/*
 * Models a read-transfer event raised from the server side on interface 8 with id 3. It carries a
 * packet number, an offset split into low and high fields, and a data buffer. ToBinaryStream
 * writes these four in order. ParseBinaryStream reads them back in the same order and records the
 * outcome in Parsed. Unlike the request and response classes, it does not override DefaultTimeOut.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace DeviceMessages
{
  [DeviceEventAttribute]
  class ReadTransferEvent : DeviceEventFromServer<ReadTransferEvent>
  {
    #region private member
    private TU32 _packetNumber;
    private TU32 _offsetLw;
    private TU32 _offsetHw;
    private TBlob _buffer;
    #endregion

    #region public member
    public const Byte ReadTransferId = (byte)3;
    #endregion

    #region public getter/setter
    public TU32 PacketNumber
    {
      get { return _packetNumber; }
      set { _packetNumber = value; }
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
    public TBlob Buffer
    {
      get { return _buffer; }
      set { _buffer = value; }
    }
    #endregion

    #region proctected override member
    public override Byte Func_Id { get { return ReadTransferId; } }

    [DefaultValue(false)]
    public override bool IsInternal { get { return false; } }

    public override String Func_Name
    {
      get { return "ReadTransfer"; }
    }

    public override Byte Func_InterfaceId
    {
      get { return 8; }
    }
    #endregion

    #region constructor
    public ReadTransferEvent()
    {
      _packetNumber = new TU32();
      _offsetLw = new TU32();
      _offsetHw = new TU32();
      _buffer = new TBlob();
    }

    public ReadTransferEvent(TU32 packetNumber, TU32 offsetLw, TU32 offsetHw, TBlob buffer)
    {
      _packetNumber = packetNumber;
      _offsetLw = offsetLw;
      _offsetHw = offsetHw;
      _buffer = buffer;
    }
    #endregion

    #region serialize#deserialize methods
    /// <summary>
    /// The wire order is packet number, low offset, high offset, buffer. WriteTransferEvent puts
    /// the buffer second instead, so code shared between the two must not assume one layout.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        _packetNumber.ToBinaryStream(writer);
        _offsetLw.ToBinaryStream(writer);
        _offsetHw.ToBinaryStream(writer);
        _buffer.ToBinaryStream(writer);
      }
      catch (Exception ex)
      {
        throw;
      }
    }

    /// <summary>
    /// The reads follow the write order exactly. A failure partway leaves the fields read so far
    /// updated and marks Parsed as Failed before rethrowing.
    /// </summary>
    public override void ParseBinaryStream(BinaryReader reader, int count)
    {
      try
      {
        Globals.UnPack(reader, out _packetNumber);
        Globals.UnPack(reader, out _offsetLw);
        Globals.UnPack(reader, out _offsetHw);
        // The buffer is read last, so any length prefix it carries applies only to the buffer's
        // own bytes, not to the offsets.
        Globals.UnPack(reader, out _buffer);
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
