/*
 * Wraps one list of LinkTypeWrap entries as a VariableType with id 0xFF10 and category 2, and
 * moves it to and from a binary stream. The Links property converts between the stored TArray and
 * a plain array. The stream methods handle that single array, and Parsed shows whether the last
 * parse completed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
  /// <summary>Class of Var_Links.</summary>
  [Variable]
  internal class Var_Links: VariableType
  {
    /// <summary>VariableId of Var_Links.</summary>
    public const UInt16 VariableId = 0xFF10;
   
    private TArray<LinkTypeWrap> f___Links;
  
    /// <summary>Constructor.</summary>
    public Var_Links()
    {
      // A fresh TArray instead of null lets a default instance be written or compared at once.
      f___Links = new TArray<LinkTypeWrap>();
    }
    
    /// <summary>Constructor.</summary>
    public Var_Links(
      TArray<LinkTypeWrap> links)
    {
      // There is no null check here, so a null argument makes Equals and ToBinaryStream throw
      // NullReferenceException later.
      f___Links = links;
    }
    
    /// <summary>Property <i>Links</i>.</summary>
    public LinkTypeWrap[] Links
    {
      get
      {
        return (LinkTypeWrap[])f___Links;
      }
      set
      {
        f___Links = (TArray<LinkTypeWrap>)value;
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
        return 2;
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
      return 0;
    }
    
    /// <summary>Equals.</summary>
    public override bool Equals(object obj) 
    {
      if (!(obj == null))
      {
        // Only an exact Var_Links is compared by its Links array, and other types fall to
        // base.Equals.
        if (obj.GetType() == typeof(Var_Links))
        {
          var toRet = (Var_Links)obj;
          if (!f___Links.Equals(toRet.f___Links))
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
    public static bool operator ==(Var_Links a, Var_Links b)
    {
      // Two nulls are equal, one null is unequal, and otherwise Equals decides. The object casts
      // prevent recursion into this operator.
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
    public static bool operator !=(Var_Links a, Var_Links b)
    {
      return !(a == b);
    }
    
    /// <summary>ToBinaryStream.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try 
      {
        f___Links.ToBinaryStream(writer);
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
        // Complete is set only after UnPack has filled the field. On failure Parsed becomes Failed
        // and the exception is rethrown unchanged.
        Globals.UnPack(reader, out f___Links);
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
