/*
 * Defines a server event on interface 0x01 with function id 0x73 whose whole payload is one array
 * of UnitSyncTime entries. Serializing hands off to the array's own ToBinaryStream. Parsing
 * unpacks the array through Globals.UnPack and then marks Parsed as Complete, or Failed before
 * rethrowing. The Unit property exposes the data as a plain UnitSyncTime[] by converting to and
 * from TArray with explicit casts.
 */
using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.XnpInternal
{
    [DeviceEvent]
    internal class MyCurrentSystemTime_Event : DeviceEventFromServer<MyCurrentSystemTime_Event>
    {
        private TArray<UnitSyncTime> m_Unit;

        public const byte Id = 0x73;
    
        public MyCurrentSystemTime_Event()
            : base()
        {
          m_Unit = new TArray<UnitSyncTime>();
        }
    
        /// <summary>
        /// This overload has no explicit base() call, but C# still runs the parameterless base
        /// constructor implicitly.
        /// </summary>
        public MyCurrentSystemTime_Event(TArray<UnitSyncTime> unit)
        {
          m_Unit = unit;
        }
    
        public UnitSyncTime[] Unit
        {
          get 
          {
              // The getter and setter each perform an explicit conversion between TArray and a
              // plain array on every access.
              return (UnitSyncTime[])m_Unit;
          }
          set 
          {
              m_Unit = (TArray<UnitSyncTime>)value;
          }
        }

        public override byte Func_Id
        {
          get
          {
            return MyCurrentSystemTime_Event.Id;
          }
        }
    
        [DefaultValue(false)]
        public override bool IsInternal
        {
          get
          {
            return false;
          }
        }

        public override string Func_Name
        {
          get
          {
            return "MyCurrentSystemTime";
          }
        }

        public override byte Func_InterfaceId
        {
          get
          {
            return 0x01;
          }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
              m_Unit.ToBinaryStream(writer);
            }
            catch (Exception)
            {
              throw;
            }
        } 
        
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
              // If unpacking throws, m_Unit keeps its previous array while Parsed becomes Failed.
              Globals.UnPack<TArray<UnitSyncTime>>(reader, out m_Unit);
      
              this.Parsed = ParsedStatus.Complete;
            }
            catch(Exception)
            {
              this.Parsed = ParsedStatus.Failed;
              throw;
            }
        }
    } // End of MyCurrentSystemTime_Event Class
} // End of Namespace
