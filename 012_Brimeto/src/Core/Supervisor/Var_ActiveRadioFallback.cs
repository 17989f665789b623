/*
 * Holds one LinkTypes value as a VariableType with id 0xFF12, defaulting to LinkTypes.Any, and
 * writes or reads it as an enum on a binary stream. Unlike the array-based variables it stores a
 * plain enum, so the field can never be null. Equals compares that value, the == and != operators
 * go through Equals, and Parsed records the outcome of the last parse.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
  /// <summary>Class of Var_ActiveRadioFallback.</summary>
  [Variable]
  internal class Var_ActiveRadioFallback: VariableType
  {
    /// <summary>VariableId of Var_ActiveRadioFallback.</summary>
    public const UInt16 VariableId = 0xFF12;
   
    private LinkTypes f___Radio;
  
    /// <summary>Constructor.</summary>
    public Var_ActiveRadioFallback()
    {
      // Any is the value a default instance reports and serializes until Radio is set or a parse
      // replaces it.
      f___Radio = LinkTypes.Any;
    }
    
    /// <summary>Constructor.</summary>
    public Var_ActiveRadioFallback(
      LinkTypes radio)
    {
      f___Radio = radio;
    }
    
    /// <summary>Property <i>Radio</i>.</summary>
    public LinkTypes Radio
    {
      get
      {
        return f___Radio;
      }
      set
      {
        f___Radio = value;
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
      // A constant hash of 0 agrees with Equals for every Radio value.
      return 0;
    }
    
    /// <summary>Equals.</summary>
    public override bool Equals(object obj) 
    {
      if (!(obj == null))
      {
        if (obj.GetType() == typeof(Var_ActiveRadioFallback))
        {
          var toRet = (Var_ActiveRadioFallback)obj;
          // The enum's Equals compares the underlying values, so two instances match exactly when
          // their Radio values are the same.
          if (!f___Radio.Equals(toRet.f___Radio))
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
    public static bool operator ==(Var_ActiveRadioFallback a, Var_ActiveRadioFallback b)
    {
      // Both null is equal, one null is unequal, and otherwise Equals decides. Casting to object
      // keeps the checks from re-entering this operator.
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
    public static bool operator !=(Var_ActiveRadioFallback a, Var_ActiveRadioFallback b)
    {
      return !(a == b);
    }
    
    /// <summary>ToBinaryStream.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try 
      {
        // The enum goes through CalrivoSerializeRoot, and ParseBinaryStream uses the matching
        // ReadEnum, so the two keep the same encoding.
        CalrivoSerializeRoot.WriteEnum<LinkTypes>(f___Radio, writer);
      }
      catch (Exception)
      {
        throw;
      }
    }
   
    /// <summary>Parse from stream.</summary>
    public override void ParseBinaryStream (BinaryReader reader, int count)
    {
      try
      {
        // ReadEnum's result is cast to LinkTypes before it is stored. If ReadEnum throws, the
        // assignment never happens, so the field keeps its previous value and Parsed becomes
        // Failed.
        f___Radio = (LinkTypes)CalrivoSerializeRoot.ReadEnum<LinkTypes>(reader);
        Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
