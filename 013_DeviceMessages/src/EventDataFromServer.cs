/*
 * Defines three event messages that an instrument sends, each wrapping one payload object and
 * passing its binary encoding to that payload. TrackingEvent carries a StationSnapshot.
 * MeasureUpdateEvent and MeasureCompleteEvent both carry a StationReading and differ only in their
 * function id and name. Writing calls the payload's ToBinaryStream. Reading replaces the payload
 * through Globals.UnPack and records the outcome in Parsed, so the event adds no bytes of its own
 * around the payload.
 */
using System;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

//**********************************************************************************************************************
namespace DeviceMessages
{
/// <summary>
/// Marked as a device event, this class reports function id 1 under interface id 0x0e. The two
/// measure events below share that interface id and use function ids 3 and 2, so within this file
/// Func_Id and Func_Name are the only values that differ between the three.
/// </summary>
[DeviceEvent]
//==============================================================================================================
//
//Purpose - tracking event delivered by the instrument
//
//==============================================================================================================
internal class TrackingEvent : DeviceEventFromServer<TrackingEvent>
{
    //------------------------------------------------------------------------------------------------------------
    StationSnapshot data; // data accompanying this EventFromServer
    
    //------------------------------------------------------------------------------------------------------------
    public const byte TrackingEventCode = 1;

    /// <summary>
    /// Starts with an empty snapshot, so a default-constructed event already holds a payload object
    /// before ParseBinaryStream or the Data setter replaces it.
    /// </summary>
    public TrackingEvent() { data = new StationSnapshot(); }

    /// <summary>
    /// Uses the given snapshot as the payload that ToBinaryStream will later write; nothing is
    /// copied or checked here.
    /// </summary>
    public TrackingEvent( StationSnapshot data) { this.data = data; }

    public StationSnapshot Data { get { return data; } set { data = value; } }
    
    //###########################################################################################################################
    #region [ access ]

    public override byte Func_Id { get { return TrackingEventCode; } }

    #endregion [ access ]
    //###########################################################################################################################
    [System.ComponentModel.DefaultValue(false)]
    #region [ internals ]

    public override bool IsInternal { get { return false; } }

    /// <summary>
    /// The DefaultValue(false) attribute above the region directive belongs to IsInternal, because
    /// a region directive does not separate an attribute from the next member; IsInternal returns
    /// false, matching that default.
    /// </summary>
    public override string Func_Name { get { return "Tracking"; } }

    /// <summary>
    /// Same interface id as both measure events in this file.
    /// </summary>
    public override byte Func_InterfaceId { get { return 0x0e; } }


    #endregion [ internals ]
    //###########################################################################################################################

    //-----------------------------------------------------------------------------------------------
    public override void ToBinaryStream( BinaryWriter writer ) // serialization
    {
        // Writes only the payload's encoding, with no function id or length prefix from this
        // class; the catch rethrows unchanged, so a writer failure reaches the caller as is.
        try
        {
            data.ToBinaryStream( writer );
        }
        catch( Exception ) { throw; }
    }

    //-----------------------------------------------------------------------------------------------
    public override void ParseBinaryStream( BinaryReader reader, int count )
    {
        try
        {
            // UnPack reads from the reader's current position and assigns a new snapshot through
            // the out parameter, replacing the one built by the constructor.
            Globals.UnPack( reader, out data);
            // Complete is set only after UnPack returns; any exception instead marks the event
            // Failed and is rethrown, so the caller sees both the flag and the exception.
            Parsed = ParsedStatus.Complete;
        }
        catch( Exception ) { Parsed = ParsedStatus.Failed; throw; }
    }

} // end of class TrackingEvent

//**********************************************************************************************************************
[DeviceEvent]
//==============================================================================================================
//
//Purpose - measure update event delivered by the instrument
//
//==============================================================================================================
internal class MeasureUpdateEvent : DeviceEventFromServer<MeasureUpdateEvent>
{
    //------------------------------------------------------------------------------------------------------------
    StationReading measureData; // data accompanying this EventFromServer
    
    //------------------------------------------------------------------------------------------------------------
    public const byte MeasureUpdateEventCode = 3;

    /// <summary>
    /// Same layout as TrackingEvent but with a StationReading payload; MeasureCompleteEvent uses
    /// the same payload type, so function id 3 here versus 2 there tells an update from a
    /// completion.
    /// </summary>
    public MeasureUpdateEvent() { measureData = new StationReading(); }

    public MeasureUpdateEvent( StationReading measureData) { this.measureData = measureData; }

    public StationReading MeasureData { get { return measureData; } set { measureData = value; } }
    
    //###########################################################################################################################
    #region [ access ]

    public override byte Func_Id { get { return MeasureUpdateEventCode; } }

    #endregion [ access ]
    //###########################################################################################################################
    [System.ComponentModel.DefaultValue(false)]
    #region [ internals ]

    public override bool IsInternal { get { return false; } }

    /// <summary>
    /// Name paired with function id 3.
    /// </summary>
    public override string Func_Name { get { return "MeasureUpdate"; } }

    public override byte Func_InterfaceId { get { return 0x0e; } }


    #endregion [ internals ]
    //###########################################################################################################################

    //-----------------------------------------------------------------------------------------------
    public override void ToBinaryStream( BinaryWriter writer ) // serialization
    {
        try
        {
            // The whole message body is the reading's own encoding.
            measureData.ToBinaryStream( writer );
        }
        catch( Exception ) { throw; }
    }

    //-----------------------------------------------------------------------------------------------
    public override void ParseBinaryStream( BinaryReader reader, int count )
    {
        try
        {
            // Replaces measureData with the reading read from the stream, and on success Parsed
            // becomes Complete; a throw leaves Parsed as Failed before rethrowing.
            Globals.UnPack( reader, out measureData);
            Parsed = ParsedStatus.Complete;
        }
        catch( Exception ) { Parsed = ParsedStatus.Failed; throw; }
    }

} // end of class MeasureUpdateEvent

//**********************************************************************************************************************
[DeviceEvent]
//==============================================================================================================
//
//Purpose - measure complete event delivered by the instrument
//
//==============================================================================================================
internal class MeasureCompleteEvent : DeviceEventFromServer<MeasureCompleteEvent>
{
    //------------------------------------------------------------------------------------------------------------
    StationReading measureData; // data accompanying this EventFromServer
    
    //------------------------------------------------------------------------------------------------------------
    public const byte MeasureCompleteEventCode = 2;

    /// <summary>
    /// Payload handling matches MeasureUpdateEvent exactly; only Func_Id 2 and Func_Name differ.
    /// </summary>
    public MeasureCompleteEvent() { measureData = new StationReading(); }

    public MeasureCompleteEvent( StationReading measureData) { this.measureData = measureData; }

    public StationReading MeasureData { get { return measureData; } set { measureData = value; } }
    
    //###########################################################################################################################
    #region [ access ]

    public override byte Func_Id { get { return MeasureCompleteEventCode; } }

    #endregion [ access ]
    //###########################################################################################################################
    [System.ComponentModel.DefaultValue(false)]
    #region [ internals ]

    public override bool IsInternal { get { return false; } }

    public override string Func_Name { get { return "MeasureComplete"; } }

    public override byte Func_InterfaceId { get { return 0x0e; } }


    #endregion [ internals ]
    //###########################################################################################################################

    //-----------------------------------------------------------------------------------------------
    public override void ToBinaryStream( BinaryWriter writer ) // serialization
    {
        try
        {
            // Encoding is byte for byte what MeasureUpdateEvent writes for the same reading.
            measureData.ToBinaryStream( writer );
        }
        catch( Exception ) { throw; }
    }

    //-----------------------------------------------------------------------------------------------
    public override void ParseBinaryStream( BinaryReader reader, int count )
    {
        try
        {
            Globals.UnPack( reader, out measureData);
            // Set only once the reading is fully unpacked; the catch below turns any failure into
            // Failed and rethrows.
            Parsed = ParsedStatus.Complete;
        }
        catch( Exception ) { Parsed = ParsedStatus.Failed; throw; }
    }

} // end of class MeasureCompleteEvent


} // end of namespace DeviceMessages
