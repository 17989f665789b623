/*
 * Holds nine LED cycle-duty sequences, one per supervisor state or battery mode, as a VariableType
 * identified by 0xFF0E, and moves them to and from a binary stream. Each sequence is stored as a
 * TArray<LedCycleDuty> and exposed as a plain LedCycleDuty[] through explicit casts in the
 * properties. ToBinaryStream writes the nine arrays in field order, and ParseBinaryStream reads
 * them back in that same order, so the two methods must change together. Parsed records whether
 * the last parse finished. Equality compares all nine arrays with their own Equals, and the == and
 * != operators route through it.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
  /// <summary>Class of LedControllerData.</summary>
  [Variable]
  internal class LedControllerData: VariableType
  {
    /// <summary>VariableId of LedControllerData.</summary>
    public const UInt16 VariableId = 0xFF0E;
   
    /// <summary>
    /// The nine fields below are written and read in declaration order, and that order fixes the
    /// layout on the stream. Adding, removing or reordering a field changes the layout, so the
    /// change must be mirrored in ToBinaryStream, ParseBinaryStream and Equals.
    /// </summary>
    private TArray<LedCycleDuty> f___StateOff;
    
    private TArray<LedCycleDuty> f___StateBoot;
    
    private TArray<LedCycleDuty> f___StateConfigure;
    
    private TArray<LedCycleDuty> f___StatePowerSave;
    
    private TArray<LedCycleDuty> f___StateRun;
    
    private TArray<LedCycleDuty> f___StateService;
    
    private TArray<LedCycleDuty> f___StateUpdate;
    
    private TArray<LedCycleDuty> f___ModeBatteryWarning;
    
    private TArray<LedCycleDuty> f___ModeBatteryCritical;
  
    /// <summary>Constructor.</summary>
    public LedControllerData()
    {
      // Every field starts as a new TArray rather than null, so a default instance can be
      // serialized or compared straight away.
      f___StateOff = new TArray<LedCycleDuty>();
      f___StateBoot = new TArray<LedCycleDuty>();
      f___StateConfigure = new TArray<LedCycleDuty>();
      f___StatePowerSave = new TArray<LedCycleDuty>();
      f___StateRun = new TArray<LedCycleDuty>();
      f___StateService = new TArray<LedCycleDuty>();
      f___StateUpdate = new TArray<LedCycleDuty>();
      f___ModeBatteryWarning = new TArray<LedCycleDuty>();
      f___ModeBatteryCritical = new TArray<LedCycleDuty>();
    }
    
    /// <summary>Constructor.</summary>
    public LedControllerData(
      TArray<LedCycleDuty> stateOff,
      TArray<LedCycleDuty> stateBoot,
      TArray<LedCycleDuty> stateConfigure,
      TArray<LedCycleDuty> statePowerSave,
      TArray<LedCycleDuty> stateRun,
      TArray<LedCycleDuty> stateService,
      TArray<LedCycleDuty> stateUpdate,
      TArray<LedCycleDuty> modeBatteryWarning,
      TArray<LedCycleDuty> modeBatteryCritical)
    {
      // Arguments are stored as given with no null check, so a null array here leads to a
      // NullReferenceException later in Equals or ToBinaryStream.
      f___StateOff = stateOff;
      f___StateBoot = stateBoot;
      f___StateConfigure = stateConfigure;
      f___StatePowerSave = statePowerSave;
      f___StateRun = stateRun;
      f___StateService = stateService;
      f___StateUpdate = stateUpdate;
      f___ModeBatteryWarning = modeBatteryWarning;
      f___ModeBatteryCritical = modeBatteryCritical;
    }
    
    /// <summary>Property <i>StateOff</i>.</summary>
    public LedCycleDuty[] StateOff
    {
      get
      {
        // The getter and setter convert between TArray and a plain array through TArray's explicit
        // conversions, and the same pattern repeats for all nine properties.
        return (LedCycleDuty[])f___StateOff;
      }
      set
      {
        f___StateOff = (TArray<LedCycleDuty>)value;
      }
    }
    
    /// <summary>Property <i>StateBoot</i>.</summary>
    public LedCycleDuty[] StateBoot
    {
      get
      {
        return (LedCycleDuty[])f___StateBoot;
      }
      set
      {
        f___StateBoot = (TArray<LedCycleDuty>)value;
      }
    }
    
    /// <summary>Property <i>StateConfigure</i>.</summary>
    public LedCycleDuty[] StateConfigure
    {
      get
      {
        return (LedCycleDuty[])f___StateConfigure;
      }
      set
      {
        f___StateConfigure = (TArray<LedCycleDuty>)value;
      }
    }
    
    /// <summary>Property <i>StatePowerSave</i>.</summary>
    public LedCycleDuty[] StatePowerSave
    {
      get
      {
        return (LedCycleDuty[])f___StatePowerSave;
      }
      set
      {
        f___StatePowerSave = (TArray<LedCycleDuty>)value;
      }
    }
    
    /// <summary>Property <i>StateRun</i>.</summary>
    public LedCycleDuty[] StateRun
    {
      get
      {
        return (LedCycleDuty[])f___StateRun;
      }
      set
      {
        f___StateRun = (TArray<LedCycleDuty>)value;
      }
    }
    
    /// <summary>Property <i>StateService</i>.</summary>
    public LedCycleDuty[] StateService
    {
      get
      {
        return (LedCycleDuty[])f___StateService;
      }
      set
      {
        f___StateService = (TArray<LedCycleDuty>)value;
      }
    }
    
    /// <summary>Property <i>StateUpdate</i>.</summary>
    public LedCycleDuty[] StateUpdate
    {
      get
      {
        return (LedCycleDuty[])f___StateUpdate;
      }
      set
      {
        f___StateUpdate = (TArray<LedCycleDuty>)value;
      }
    }
    
    /// <summary>Property <i>ModeBatteryWarning</i>.</summary>
    public LedCycleDuty[] ModeBatteryWarning
    {
      get
      {
        return (LedCycleDuty[])f___ModeBatteryWarning;
      }
      set
      {
        f___ModeBatteryWarning = (TArray<LedCycleDuty>)value;
      }
    }
    
    /// <summary>Property <i>ModeBatteryCritical</i>.</summary>
    public LedCycleDuty[] ModeBatteryCritical
    {
      get
      {
        return (LedCycleDuty[])f___ModeBatteryCritical;
      }
      set
      {
        f___ModeBatteryCritical = (TArray<LedCycleDuty>)value;
      }
    }
    
    /// <summary>Override of Variable_Id.</summary>
    public override UInt16 Variable_Id
    {
      get
      {
        // Returns the class constant, so the id can be reached both statically and through a
        // VariableType reference.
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
      // Every instance hashes to 0, which keeps GetHashCode consistent with Equals whatever the
      // arrays hold, since equal objects always share a hash.
      return 0;
    }
    
    /// <summary>Equals.</summary>
    public override bool Equals(object obj) 
    {
      if (!(obj == null))
      {
        // Because the test requires the exact type, a subclass instance is never compared field by
        // field here and goes to base.Equals instead.
        if (obj.GetType() == typeof(LedControllerData))
        {
          var toRet = (LedControllerData)obj;
          // Fields are compared in declaration order, and the first mismatch returns false without
          // checking the later arrays.
          if (!f___StateOff.Equals(toRet.f___StateOff))
          {
            return false;
          }
          if (!f___StateBoot.Equals(toRet.f___StateBoot))
          {
            return false;
          }
          if (!f___StateConfigure.Equals(toRet.f___StateConfigure))
          {
            return false;
          }
          if (!f___StatePowerSave.Equals(toRet.f___StatePowerSave))
          {
            return false;
          }
          if (!f___StateRun.Equals(toRet.f___StateRun))
          {
            return false;
          }
          if (!f___StateService.Equals(toRet.f___StateService))
          {
            return false;
          }
          if (!f___StateUpdate.Equals(toRet.f___StateUpdate))
          {
            return false;
          }
          if (!f___ModeBatteryWarning.Equals(toRet.f___ModeBatteryWarning))
          {
            return false;
          }
          if (!f___ModeBatteryCritical.Equals(toRet.f___ModeBatteryCritical))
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
    public static bool operator ==(LedControllerData a, LedControllerData b)
    {
      // Casting to object makes these null tests plain reference checks instead of calling this
      // operator again. For example, if a and b are both null the block is skipped and the result
      // is true, exactly one null gives false, and two instances fall through to Equals.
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
    public static bool operator !=(LedControllerData a, LedControllerData b)
    {
      return !(a == b);
    }
    
    /// <summary>ToBinaryStream.</summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try 
      {
        f___StateOff.ToBinaryStream(writer);
        f___StateBoot.ToBinaryStream(writer);
        f___StateConfigure.ToBinaryStream(writer);
        f___StatePowerSave.ToBinaryStream(writer);
        f___StateRun.ToBinaryStream(writer);
        f___StateService.ToBinaryStream(writer);
        f___StateUpdate.ToBinaryStream(writer);
        f___ModeBatteryWarning.ToBinaryStream(writer);
        f___ModeBatteryCritical.ToBinaryStream(writer);
      }
      catch (Exception)
      {
        // The bare throw rethrows the original exception with its stack trace, so callers see the
        // failure from the array that could not be written. Anything written before that array
        // stays on the writer.
        throw;
      }
    }
   
    /// <summary>Parse from stream.</summary>
    public override void ParseBinaryStream (BinaryReader reader, int count)
    {
      try
      {
        // Reads follow the same order as ToBinaryStream. Each UnPack writes straight into its
        // field through out, so if a later read throws, the fields already read keep their new
        // values.
        Globals.UnPack(reader, out f___StateOff);
        Globals.UnPack(reader, out f___StateBoot);
        Globals.UnPack(reader, out f___StateConfigure);
        Globals.UnPack(reader, out f___StatePowerSave);
        Globals.UnPack(reader, out f___StateRun);
        Globals.UnPack(reader, out f___StateService);
        Globals.UnPack(reader, out f___StateUpdate);
        Globals.UnPack(reader, out f___ModeBatteryWarning);
        Globals.UnPack(reader, out f___ModeBatteryCritical);
        // Complete is set only after all nine arrays have been read.
        Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        // On any failure Parsed becomes Failed before the exception is passed on, so callers can
        // inspect the status even after they catch the exception.
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }
  }
}
