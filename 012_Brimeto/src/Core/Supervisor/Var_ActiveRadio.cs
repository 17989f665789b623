/*
 * Wraps a single list of LinkTypeWrap entries as a VariableType with id 0xFF11 and moves it to and
 * from a binary stream. The property exposes the list as a plain array through TArray's explicit
 * conversions. ToBinaryStream and ParseBinaryStream each handle that one array, and Parsed records
 * whether the last parse completed.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
  /// <summary>Class of Var_ActiveRadio.</summary>
  [Variable]
  internal class Var_ActiveRadio: VariableType
  {
    /// <summary>VariableId of Var_ActiveRadio.</summary>
    public const UInt16 VariableId = 0xFF11;
   
    private TArray<LinkTypeWrap> f___Radios;
  
    /// <summary>Constructor.</summary>
    public Var_ActiveRadio()
    {
      // Starts with a fresh TArray instead of null, so a default instance can be written or
      // compared at once.
      f___Radios = new TArray<LinkTypeWrap>();
    }
    
    /// <summary>Constructor.</summary>
    public Var_ActiveRadio(
      TArray<LinkTypeWrap> radios)
    {
      // The argument is kept as given, so a null array makes Equals and ToBinaryStream throw
      // NullReferenceException.
      f___Radios = radios;
    }
    
    /// <summary>Property <i>Radios</i>.</summary>
    public LinkTypeWrap[] Radios
    {
      get
      {
        return (LinkTypeWrap[])f___Radios;
      }
      set
      {
        f___Radios = (TArray<LinkTypeWrap>)value;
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
      // Every instance hashes to 0, which stays consistent with Equals because equal instances
      // always share that hash.
      return 0;
    }
    
    /// <summary>Equals.</summary>
    public override bool Equals(object obj) 
    {
      if (!(obj == null))
      {
        // The exact-type check sends subclasses and other types to base.Equals rather than
        // comparing Radios.
        if (obj.GetType() == typeof(Var_ActiveRadio))
        {
          var toRet = (Var_ActiveRadio)obj;
          if (!f___Radios.Equals(toRet.f___Radios))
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
    public static bool operator ==(Var_ActiveRadio a, Var_ActiveRadio b)
    {
      // Two nulls compare equal, one null compares unequal, and two instances defer to Equals. The
      // object casts avoid calling this operator recursively.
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
    public static bool operator !=(Var_ActiveRadio a, Var_ActiveRadio b)
    {
      return !(a == b);
    }
    
    /// <summary>ToBinaryStream.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try 
      {
        f___Radios.ToBinaryStream(writer);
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
        // UnPack assigns the field through out, so Parsed becomes Complete only once the array has
        // been read. If the read throws, Parsed is set to Failed before the exception is rethrown.
        Globals.UnPack(reader, out f___Radios);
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
