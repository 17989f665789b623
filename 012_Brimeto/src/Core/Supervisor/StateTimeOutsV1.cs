/*
 * Holds two unsigned 32-bit settings, SystemIdleDetachDevices and SystemSuspend, as a VariableType
 * with id 0xFF0F, and writes them to a binary stream in that order. Both values are TU32 objects
 * that the properties expose directly. Equals compares them in the same order, and the == and !=
 * operators go through Equals.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
  /// <summary>Class of StateTimeOutsV1.</summary>
  [Variable]
  internal class StateTimeOutsV1: VariableType
  {
    /// <summary>VariableId of StateTimeOutsV1.</summary>
    public const UInt16 VariableId = 0xFF0F;
   
    private TU32 f___SystemIdleDetachDevices;
    
    private TU32 f___SystemSuspend;
  
    /// <summary>Constructor.</summary>
    public StateTimeOutsV1()
    {
      // The defaults are 300 and 4000000000. The second still fits in UInt32, whose maximum is
      // 4294967295, so the literal with the u suffix compiles as uint.
      f___SystemIdleDetachDevices = new TU32(300u);
      f___SystemSuspend = new TU32(4000000000u);
    }
    
    /// <summary>Constructor.</summary>
    public StateTimeOutsV1(
      TU32 systemIdleDetachDevices,
      TU32 systemSuspend)
    {
      // Arguments are stored without a null check, so a null TU32 makes Equals or ToBinaryStream
      // throw NullReferenceException.
      f___SystemIdleDetachDevices = systemIdleDetachDevices;
      f___SystemSuspend = systemSuspend;
    }
    
    /// <summary>Property <i>SystemIdleDetachDevices</i>.</summary>
    public TU32 SystemIdleDetachDevices
    {
      get
      {
        return f___SystemIdleDetachDevices;
      }
      set
      {
        f___SystemIdleDetachDevices = value;
      }
    }
    
    /// <summary>Property <i>SystemSuspend</i>.</summary>
    public TU32 SystemSuspend
    {
      get
      {
        return f___SystemSuspend;
      }
      set
      {
        f___SystemSuspend = value;
      }
    }
    
    /// <summary>Override of Variable_Id.</summary>
    public override UInt16 Variable_Id
    {
      get
      {
        return VariableId;
      }
    }
    
    /// <summary>Category.</summary>
    public override UInt16 Category
    {
      get
      {
        return 16;
      }
    }
    
    /// <summary>Func_InterfaceId.</summary>
    public override byte Func_InterfaceId
    {
      get
      {
        return 0xFF;
      }
    }
    
    /// <summary>GetHashCode.</summary>
    public override int GetHashCode()
    {
      // A constant hash keeps GetHashCode consistent with Equals however the setters change the
      // two values.
      return 0;
    }
    
    /// <summary>Equals.</summary>
    public override bool Equals(object obj) 
    {
      if (!(obj == null))
      {
        // Only an exact StateTimeOutsV1 is compared by value, and any other non-null type goes to
        // base.Equals.
        if (obj.GetType() == typeof(StateTimeOutsV1))
        {
          var toRet = (StateTimeOutsV1)obj;
          if (!f___SystemIdleDetachDevices.Equals(toRet.f___SystemIdleDetachDevices))
          {
            return false;
          }
          if (!f___SystemSuspend.Equals(toRet.f___SystemSuspend))
          {
            return false;
          }
          return true;
        }
        else
        {
          return base.Equals(obj);
        }
      }
      return false;
    }
    
    /// <summary>operator ==.</summary>
    public static bool operator ==(StateTimeOutsV1 a, StateTimeOutsV1 b)
    {
      // Both null gives true, exactly one null gives false, and otherwise Equals decides. The
      // object casts keep these checks from recursing into this operator.
      if (a as object != null || b as object != null)
      {
        if (a as object == null || b as object == null)
        {
          return false;
        }
        return a.Equals(b);
      }
      return true;
    }
    
    /// <summary>operator !=.</summary>
    public static bool operator !=(StateTimeOutsV1 a, StateTimeOutsV1 b)
    {
      return !(a == b);
    }
    
    /// <summary>ToBinaryStream.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try 
      {
        // SystemIdleDetachDevices is written before SystemSuspend, so a reader of this layout must
        // take them in that order.
        f___SystemIdleDetachDevices.ToBinaryStream(writer);
        f___SystemSuspend.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        throw;
      }
    }
  }
}
