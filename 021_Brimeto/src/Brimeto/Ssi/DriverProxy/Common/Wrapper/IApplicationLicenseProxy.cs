/*
 * Wraps a native license object so .NET code can query it, and so a derived .NET class can answer
 * the native side's license questions. Calls from .NET go through the virtual methods to
 * BrimetoSsiCommonPINVOKE, and any exception left pending by native code is rethrown. In the other
 * direction, the parameterless constructor creates an owned native object. It then registers the
 * instance by native address in one static table for each method that passes
 * SwigDerivedClassHasMethod, and hands static callback delegates to native code. Each callback
 * looks the instance up and calls its override. Dispose deletes an owned native object and removes
 * those registrations.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {
public partial class IApplicationLicenseProxy : IDisposable {
  /// <summary>
  /// Native address of the wrapped object, with this wrapper as the HandleRef wrapper; it becomes
  /// zero after Dispose and is the key in every handle table.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before deleting, so a
  /// second call does not delete again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle to this instance, stored in the tables, so the registrations alone do not keep the
  /// instance alive.
  /// </summary>
  private GCHandle swigGCHandle;

  /// <summary>
  /// Signatures of the callbacks native code invokes; the first argument is the native address used
  /// to find the answering instance.
  /// </summary>
  public delegate string ApplicationIdCallback(IntPtr intPtr);
  public delegate string HostSerialNumberCallback(IntPtr intPtr);
  public delegate bool SensorDriverAllowedCallback(IntPtr intPtr, string sensorModel);
  public delegate bool GnssAdvancedAllowedCallback(IntPtr intPtr);
  public delegate bool SwigDelegateIApplicationLicenseProxy_4(IntPtr intPtr);

  /// <summary>
  /// Static fields keep these delegates reachable while the type is loaded, so the function
  /// pointers given to native code at connect stay valid; one shared set serves every instance.
  /// </summary>
  private static ApplicationIdCallback applicationIdDelegate = new ApplicationIdCallback(SwigDirectorGetApplicationId);
  private static HostSerialNumberCallback hostSerialNumberDelegate = new HostSerialNumberCallback(SwigDirectorGetHostSerialNumber);
  private static SensorDriverAllowedCallback sensorDriverAllowedDelegate = new SensorDriverAllowedCallback(SwigDirectorIsSensorDriverAllowed);
  private static GnssAdvancedAllowedCallback gnssAdvancedAllowedDelegate = new GnssAdvancedAllowedCallback(SwigDirectorIsGNSSAdvancedAllowed);
  private static SwigDelegateIApplicationLicenseProxy_4 totalStationAdvancedAllowedDelegate = new SwigDelegateIApplicationLicenseProxy_4(SwigDirectorIsTotalStationAdvancedAllowed);

  /// <summary>
  /// Each Types array is the parameter list passed to SwigDerivedClassHasMethod for its method, and
  /// each dictionary maps a native address to the instance that answers that callback; only
  /// isSensorDriverAllowed takes a parameter.
  /// </summary>
  private static Type[] applicationIdTypes = new Type[] {  };
  private static Dictionary<IntPtr, GCHandle> applicationIdHandles = new Dictionary<IntPtr, GCHandle>();

  private static Type[] hostSerialNumberTypes = new Type[] {  };
  private static Dictionary<IntPtr, GCHandle> hostSerialNumberHandles = new Dictionary<IntPtr, GCHandle>();

  private static Type[] sensorDriverAllowedTypes = new Type[] { typeof(string) };
  private static Dictionary<IntPtr, GCHandle> sensorDriverAllowedHandles = new Dictionary<IntPtr, GCHandle>();

  private static Type[] gnssAdvancedAllowedTypes = new Type[] {  };
  private static Dictionary<IntPtr, GCHandle> gnssAdvancedAllowedHandles = new Dictionary<IntPtr, GCHandle>();

  private static Type[] totalStationAdvancedAllowedTypes = new Type[] {  };
  private static Dictionary<IntPtr, GCHandle> totalStationAdvancedAllowedHandles = new Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// Wraps an existing native address; with cMemoryOwn false, Dispose only forgets the address. No
  /// callbacks are connected on this path.
  /// </summary>
  public IApplicationLicenseProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer.
  /// </summary>
  public static HandleRef getCPtr(IApplicationLicenseProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same Dispose, so an undisposed owned object is still deleted when the wrapper is
  /// finalized.
  /// </summary>
  ~IApplicationLicenseProxy() {
    Dispose();
  }

  /// <summary>
  /// Handles must be removed before the pointer is zeroed, because the tables are keyed by
  /// swigCPtr.Handle; they are removed only for owned objects.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoSsiCommonPINVOKE.delete_IApplicationLicenseProxy(swigCPtr);
          SwigDirectorRemoveHandles();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each table has its own lock, matching the lock its dispatcher takes. Removing an absent key
  /// does nothing, so tables this instance was never added to are unaffected.
  /// </summary>
  private void SwigDirectorRemoveHandles() {
    lock(applicationIdHandles) {
      applicationIdHandles.Remove(swigCPtr.Handle);
    }

    lock(hostSerialNumberHandles) {
      hostSerialNumberHandles.Remove(swigCPtr.Handle);
    }

    lock(sensorDriverAllowedHandles) {
      sensorDriverAllowedHandles.Remove(swigCPtr.Handle);
    }

    lock(gnssAdvancedAllowedHandles) {
      gnssAdvancedAllowedHandles.Remove(swigCPtr.Handle);
    }
    lock(totalStationAdvancedAllowedHandles) {
      totalStationAdvancedAllowedHandles.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Two wrappers are equal when they hold the same native address, even if they are different .NET
  /// objects.
  /// </summary>
  public override bool Equals(object obj) {
    bool byValEquals = false;
    if (!(obj is IApplicationLicenseProxy)) {
      return false;
    }
    if (obj == null) {
      return false;
    } else {
      byValEquals = swigCPtr.Handle.ToInt64() == ((IApplicationLicenseProxy)obj).swigCPtr.Handle.ToInt64();
    }

    return byValEquals;
  }

  /// <summary>
  /// The 64-bit address is cut to its low 32 bits, e.g. 0x100000010 gives 0x10, so distinct
  /// addresses can share a hash, while equal wrappers still hash alike.
  /// </summary>
  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The base versions call into native code; a derived class overrides these to supply answers,
  /// and the callbacks below then reach those overrides.
  /// </summary>
  public virtual string getApplicationId() {
    string ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_getApplicationId(swigCPtr);
    // Native code records an exception instead of throwing across the boundary; it is rethrown
    // here after the call returns.
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getHostSerialNumber() {
    string ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_getHostSerialNumber(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSensorDriverAllowed(string sensorModel) {
    bool ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_isSensorDriverAllowed(swigCPtr, sensorModel);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isGNSSAdvancedAllowed() {
    bool ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_isGNSSAdvancedAllowed(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isTotalStationAdvancedAllowed() {
    bool ret = BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_isTotalStationAdvancedAllowed(swigCPtr);
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates and owns a new native object. The pending-exception check runs before connecting, so a
  /// failed creation registers nothing.
  /// </summary>
  public IApplicationLicenseProxy() : this(BrimetoSsiCommonPINVOKE.new_IApplicationLicenseProxy(), true) {
    if (BrimetoSsiCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoSsiCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    swigGCHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Dictionary.Add throws if this native address is already present in the table.
    if(SwigDerivedClassHasMethod("getApplicationId", applicationIdTypes))
      lock(applicationIdHandles) {
        applicationIdHandles.Add(swigCPtr.Handle, swigGCHandle);
      }

    if(SwigDerivedClassHasMethod("getHostSerialNumber", hostSerialNumberTypes))
      lock(hostSerialNumberHandles) {
        hostSerialNumberHandles.Add(swigCPtr.Handle, swigGCHandle);
      }

    if(SwigDerivedClassHasMethod("isSensorDriverAllowed", sensorDriverAllowedTypes))
      lock(sensorDriverAllowedHandles) {
        sensorDriverAllowedHandles.Add(swigCPtr.Handle, swigGCHandle);
      }

    if(SwigDerivedClassHasMethod("isGNSSAdvancedAllowed", gnssAdvancedAllowedTypes))
      lock(gnssAdvancedAllowedHandles) {
        gnssAdvancedAllowedHandles.Add(swigCPtr.Handle, swigGCHandle);
      }

    if(SwigDerivedClassHasMethod("isTotalStationAdvancedAllowed", totalStationAdvancedAllowedTypes))
      lock(totalStationAdvancedAllowedHandles) {
        totalStationAdvancedAllowedHandles.Add(swigCPtr.Handle, swigGCHandle);
      }

    // The handles are added before connecting, so a callback arriving right after connect finds
    // its instance. Only the delegates of methods that pass the check are connected.
    BrimetoSsiCommonPINVOKE.IApplicationLicenseProxy_director_connect(swigCPtr, SwigDerivedClassHasMethod("getApplicationId", applicationIdTypes) ? applicationIdDelegate : null, SwigDerivedClassHasMethod("getHostSerialNumber", hostSerialNumberTypes) ? hostSerialNumberDelegate : null, SwigDerivedClassHasMethod("isSensorDriverAllowed", sensorDriverAllowedTypes) ? sensorDriverAllowedDelegate : null, SwigDerivedClassHasMethod("isGNSSAdvancedAllowed", gnssAdvancedAllowedTypes) ? gnssAdvancedAllowedDelegate : null, SwigDerivedClassHasMethod("isTotalStationAdvancedAllowed", totalStationAdvancedAllowedTypes) ? totalStationAdvancedAllowedDelegate : null);
  }

  /// <summary>
  /// Called from native code: finds the instance by native address and calls its override. An
  /// address missing from the table throws KeyNotFoundException from the indexer. The lock is held
  /// during the call, so this callback runs for one instance at a time.
  /// </summary>
  private static string SwigDirectorGetApplicationId(IntPtr intPtr) {
    GCHandle handle;
    string ret;
    lock(applicationIdHandles) {
      handle = applicationIdHandles[intPtr];
      ret = ((IApplicationLicenseProxy)handle.Target).getApplicationId();
    }
    return ret;
  }

  private static string SwigDirectorGetHostSerialNumber(IntPtr intPtr) {
    GCHandle handle;
    string ret;
    lock(hostSerialNumberHandles) {
      handle = hostSerialNumberHandles[intPtr];
      ret = ((IApplicationLicenseProxy)handle.Target).getHostSerialNumber();
    }
    return ret;
  }

  /// <summary>
  /// Same lookup as the other dispatchers, passing sensorModel through to the override unchanged.
  /// </summary>
  private static bool SwigDirectorIsSensorDriverAllowed(IntPtr intPtr, string sensorModel) {
    GCHandle handle;
    bool ret;
    lock(sensorDriverAllowedHandles) {
      handle = sensorDriverAllowedHandles[intPtr];
      ret = ((IApplicationLicenseProxy)handle.Target).isSensorDriverAllowed(sensorModel);
    }
    return ret;
  }

  private static bool SwigDirectorIsGNSSAdvancedAllowed(IntPtr intPtr) {
    GCHandle handle;
    bool ret;
    lock(gnssAdvancedAllowedHandles) {
      handle = gnssAdvancedAllowedHandles[intPtr];
      ret = ((IApplicationLicenseProxy)handle.Target).isGNSSAdvancedAllowed();
    }
    return ret;
  }

  /// <summary>
  /// Like the other dispatchers, it uses its own table and lock, so different callbacks can run at
  /// the same time.
  /// </summary>
  private static bool SwigDirectorIsTotalStationAdvancedAllowed(IntPtr intPtr) {
    GCHandle handle;
    bool ret;
    lock(totalStationAdvancedAllowedHandles) {
      handle = totalStationAdvancedAllowedHandles[intPtr];
      ret = ((IApplicationLicenseProxy)handle.Target).isTotalStationAdvancedAllowed();
    }
    return ret;
  }

}

}
