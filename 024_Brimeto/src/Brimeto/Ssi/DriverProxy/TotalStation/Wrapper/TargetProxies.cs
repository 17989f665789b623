namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using AutolockCalibration;

/// <summary>
/// Native target; the static getters cast to the concrete target and return null for another kind.
/// </summary>
public class ITargetProxy : IDisposable {
  /// <summary>
  /// Pointer to the native object, typed as this base class. In a derived wrapper this is the
  /// upcast pointer, which can differ from the derived pointer that the subclass keeps.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared by the whole wrapper chain. The most derived Dispose clears it before calling
  /// base.Dispose, so only one delete runs per object.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITargetProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITargetProxy() {
    Dispose();
  }

  /// <summary>
  /// When called through a derived wrapper, swigCMemOwn is already false here, so this only zeroes
  /// the base handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_ITargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The returned wrapper aliases the same native target without owning it. Disposing it leaves the
  /// object alive, and the native target must outlive it. A null iObj is passed as a null pointer.
  /// </summary>
  public static IPrismAdvancedTargetProxy getPrismAdvancedTarget(ITargetProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITargetProxy_getPrismAdvancedTarget(ITargetProxy.getCPtr(iObj));
    IPrismAdvancedTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismAdvancedTargetProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This is a non-owning cast like getPrismAdvancedTarget. It returns null when the target is
  /// another kind.
  /// </summary>
  public static IPrismWithSizeTargetProxy getPrismWithSizeTarget(ITargetProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITargetProxy_getPrismWithSizeTarget(ITargetProxy.getCPtr(iObj));
    IPrismWithSizeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismWithSizeTargetProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This is a non-owning cast. It returns null when the target is another kind.
  /// </summary>
  public static IPrism360DegreeTargetProxy getPrism360DegreeTarget(ITargetProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITargetProxy_getPrism360DegreeTarget(ITargetProxy.getCPtr(iObj));
    IPrism360DegreeTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrism360DegreeTargetProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This is a non-owning cast. It returns null when the target is another kind.
  /// </summary>
  public static IPrismIdTargetProxy getPrismIdTarget(ITargetProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITargetProxy_getPrismIdTarget(ITargetProxy.getCPtr(iObj));
    IPrismIdTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IPrismIdTargetProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This is a non-owning cast. It returns null when the target is another kind.
  /// </summary>
  public static IGreenHighPowerLaserTargetProxy getGreenHighPowerLaserTarget(ITargetProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITargetProxy_getGreenHighPowerLaserTarget(ITargetProxy.getCPtr(iObj));
    IGreenHighPowerLaserTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IGreenHighPowerLaserTargetProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This is a non-owning cast. It returns null when the target is another kind.
  /// </summary>
  public static IDirectReflexTargetProxy getDirectReflexTarget(ITargetProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITargetProxy_getDirectReflexTarget(ITargetProxy.getCPtr(iObj));
    IDirectReflexTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IDirectReflexTargetProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This is a non-owning cast. It returns null when the target is another kind.
  /// </summary>
  public static IDirectReflexHighPowerLaserTargetProxy getDirectReflexHighPowerLaserTarget(ITargetProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITargetProxy_getDirectReflexHighPowerLaserTarget(ITargetProxy.getCPtr(iObj));
    IDirectReflexHighPowerLaserTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IDirectReflexHighPowerLaserTargetProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// This is a non-owning cast. It returns null when the target is another kind.
  /// </summary>
  public static IDirectReflexAdvancedTargetProxy getDirectReflexAdvancedTarget(ITargetProxy iObj) {
    IntPtr cPtr = SwigBootstrap.ITargetProxy_getDirectReflexAdvancedTarget(ITargetProxy.getCPtr(iObj));
    IDirectReflexAdvancedTargetProxy ret = (cPtr == IntPtr.Zero) ? null : new IDirectReflexAdvancedTargetProxy(cPtr, false);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

public class IPrismTargetProxy : ITargetProxy {
  /// <summary>
  /// Pointer typed as this derived class, used by this class's own calls. The base keeps the upcast
  /// pointer in its own private field.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to the native base type, so inherited calls use the right
  /// address even where the two pointers differ. The ownership flag is also stored in the base.
  /// </summary>
  internal IPrismTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IPrismTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPrismTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismTargetProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the most derived type first. base.Dispose then finds swigCMemOwn false and
  /// only zeroes its handle, so the object is deleted once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IPrismTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
}

public class IPrismWithSizeTargetProxy : IPrismAdvancedTargetProxy {
  /// <summary>
  /// Derived-typed pointer; the base chain holds upcast copies of it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base, and ownership is stored once in the base chain.
  /// </summary>
  internal IPrismWithSizeTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IPrismWithSizeTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPrismWithSizeTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismWithSizeTargetProxy() {
    Dispose();
  }

  /// <summary>
  /// The delete runs here and ownership is cleared before base.Dispose, so no base level deletes
  /// the object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IPrismWithSizeTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getTargetSize() {
    double ret = SwigBootstrap.IPrismWithSizeTargetProxy_getTargetSize(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setTargetSize(double value) {
    SwigBootstrap.IPrismWithSizeTargetProxy_setTargetSize(swigCPtr, value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

public class IPrismIdTargetProxy : IPrismAdvancedTargetProxy {
  /// <summary>
  /// Derived-typed pointer; the base chain holds upcast copies of it.
  /// </summary>
  private HandleRef swigCPtr;

  internal IPrismIdTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IPrismIdTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IPrismIdTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPrismIdTargetProxy() {
    Dispose();
  }

  /// <summary>
  /// The delete runs here and ownership is cleared before base.Dispose, so no base level deletes
  /// the object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IPrismIdTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual int getTargetId() {
    int ret = SwigBootstrap.IPrismIdTargetProxy_getTargetId(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setTargetId(int value) {
    SwigBootstrap.IPrismIdTargetProxy_setTargetId(swigCPtr, value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual IntVectorTS listSupportedTargetIds() {
    IntPtr cPtr = SwigBootstrap.IPrismIdTargetProxy_listSupportedTargetIds(swigCPtr);
    // The returned vector owns its native object (true) and deletes it on dispose. It is null when
    // native code returns a null pointer.
    IntVectorTS ret = (cPtr == IntPtr.Zero) ? null : new IntVectorTS(cPtr, true);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

public class IGreenHighPowerLaserTargetProxy : ITargetProxy {
  /// <summary>
  /// Derived-typed pointer; the base holds the upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  internal IGreenHighPowerLaserTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IGreenHighPowerLaserTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGreenHighPowerLaserTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGreenHighPowerLaserTargetProxy() {
    Dispose();
  }

  /// <summary>
  /// The delete runs here and ownership is cleared before base.Dispose, so the base does not delete
  /// the object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IGreenHighPowerLaserTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getDistance() {
    double ret = SwigBootstrap.IGreenHighPowerLaserTargetProxy_getDistance(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setDistance(double value) {
    SwigBootstrap.IGreenHighPowerLaserTargetProxy_setDistance(swigCPtr, value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual GreenHighPowerLaserModeProxy getLaserMode() {
    // The native int is cast without a range check. A value that matches no member still comes
    // back typed as GreenHighPowerLaserModeProxy.
    GreenHighPowerLaserModeProxy ret = (GreenHighPowerLaserModeProxy)SwigBootstrap.IGreenHighPowerLaserTargetProxy_getLaserMode(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setLaserMode(GreenHighPowerLaserModeProxy value) {
    // The mode is sent as its int value, so the enum numbering must match the native one.
    SwigBootstrap.IGreenHighPowerLaserTargetProxy_setLaserMode(swigCPtr, (int)value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual GreenHighPowerLaserStateProxy getState() {
    // The cast is unchecked, so an unknown native state value passes through as an unnamed enum
    // value.
    GreenHighPowerLaserStateProxy ret = (GreenHighPowerLaserStateProxy)SwigBootstrap.IGreenHighPowerLaserTargetProxy_getState(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

public class IDirectReflexTargetProxy : ITargetProxy {
  /// <summary>
  /// Derived-typed pointer; the base holds the upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  internal IDirectReflexTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IDirectReflexTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDirectReflexTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDirectReflexTargetProxy() {
    Dispose();
  }

  /// <summary>
  /// The delete runs here and ownership is cleared before base.Dispose, so the base does not delete
  /// the object again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IDirectReflexTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual bool getLaserPointerActive() {
    bool ret = SwigBootstrap.IDirectReflexTargetProxy_getLaserPointerActive(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void setLaserPointerActive(bool value) {
    SwigBootstrap.IDirectReflexTargetProxy_setLaserPointerActive(swigCPtr, value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

public class IDirectReflexHighPowerLaserTargetProxy : IDirectReflexTargetProxy {
  /// <summary>
  /// Pointer typed as this class. Each of the two base levels holds its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  internal IDirectReflexHighPowerLaserTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IDirectReflexHighPowerLaserTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDirectReflexHighPowerLaserTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDirectReflexHighPowerLaserTargetProxy() {
    Dispose();
  }

  /// <summary>
  /// Disposal runs in three levels, and only this level deletes, because swigCMemOwn is false
  /// before the bases run.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IDirectReflexHighPowerLaserTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getLaserOffset() {
    double ret = SwigBootstrap.IDirectReflexHighPowerLaserTargetProxy_getLaserOffset(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }
}

public class IDirectReflexAdvancedTargetProxy : IDirectReflexTargetProxy {
  /// <summary>
  /// Pointer typed as this class. Each of the two base levels holds its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  internal IDirectReflexAdvancedTargetProxy(IntPtr cPtr, bool cMemoryOwn) : base(SwigBootstrap.IDirectReflexAdvancedTargetProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDirectReflexAdvancedTargetProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDirectReflexAdvancedTargetProxy() {
    Dispose();
  }

  /// <summary>
  /// Disposal runs in three levels, and only this level deletes, because swigCMemOwn is false
  /// before the bases run.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SwigBootstrap.delete_IDirectReflexAdvancedTargetProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public virtual double getDRSearchRangeMin() {
    double ret = SwigBootstrap.IDirectReflexAdvancedTargetProxy_getDRSearchRangeMin(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The value is passed unchanged. This wrapper neither checks it against getDRSearchRangeMinLimit
  /// nor checks that it stays below the max.
  /// </summary>
  public virtual void setDRSearchRangeMin(double value) {
    SwigBootstrap.IDirectReflexAdvancedTargetProxy_setDRSearchRangeMin(swigCPtr, value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual double getDRSearchRangeMax() {
    double ret = SwigBootstrap.IDirectReflexAdvancedTargetProxy_getDRSearchRangeMax(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  /// <summary>
  /// The value is passed unchanged. This wrapper neither checks it against getDRSearchRangeMaxLimit
  /// nor checks that it stays above the min.
  /// </summary>
  public virtual void setDRSearchRangeMax(double value) {
    SwigBootstrap.IDirectReflexAdvancedTargetProxy_setDRSearchRangeMax(swigCPtr, value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

  public virtual double getDRSearchRangeMinLimit() {
    double ret = SwigBootstrap.IDirectReflexAdvancedTargetProxy_getDRSearchRangeMinLimit(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual double getDRSearchRangeMaxLimit() {
    double ret = SwigBootstrap.IDirectReflexAdvancedTargetProxy_getDRSearchRangeMaxLimit(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual bool isUsingWeakSignal() {
    bool ret = SwigBootstrap.IDirectReflexAdvancedTargetProxy_isUsingWeakSignal(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public virtual void useWeakSignal(bool value) {
    SwigBootstrap.IDirectReflexAdvancedTargetProxy_useWeakSignal(swigCPtr, value);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }
}

}
