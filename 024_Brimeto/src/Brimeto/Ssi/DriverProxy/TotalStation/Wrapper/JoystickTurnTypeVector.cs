/*
 * Exposes a native vector of JoystickTurnTypeProxy values as a read-only .NET sequence. The
 * indexer and Count call the native getitem and size, and each rethrows any exception pending in
 * SwigBootstrap. The nested enumerator walks the indexes through these two calls. The public
 * constructor creates a native vector that this wrapper owns, and the internal one wraps an
 * existing pointer.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using AutolockCalibration;

public class JoystickTurnTypeVector : IEnumerable<JoystickTurnTypeProxy> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public sealed class JoystickTurnTypeVectorEnumerator : System.Collections.Generic.IEnumerator<JoystickTurnTypeProxy> {
    private JoystickTurnTypeVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public JoystickTurnTypeVectorEnumerator(JoystickTurnTypeVector collection) {
      collectionRef = collection;
      // An index of -1 means no element has been reached yet, so Current throws until MoveNext has
      // advanced.
      currentIndex = -1;
      currentObject = null;
    }

    public JoystickTurnTypeProxy Current {
      get {
        if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
        // With three items, three successful MoveNext calls leave the index at 2. A fourth call
        // returns false and keeps it at 2, so this branch fires only if Count has since dropped.
        if (currentIndex > collectionRef.Count - 1)
            throw new InvalidOperationException("Enumeration finished.");
        return (JoystickTurnTypeProxy)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Count is read again on every step, so each call queries the native size.
      int n = collectionRef.Count;
      if (currentIndex + 1 < n) {
        // The element is fetched once here and cached, so reading Current makes no native call.
        currentObject = collectionRef[++currentIndex];
        return true;
      } else {
        return false;
      }
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  internal JoystickTurnTypeVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef GetCPointer(JoystickTurnTypeVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~JoystickTurnTypeVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the native delete, so a later Dispose or the finalizer
          // only zeroes the handle.
          swigCMemOwn = false;
          SwigBootstrap.delete_JoystickTurnTypeVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public JoystickTurnTypeProxy this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  IEnumerator<JoystickTurnTypeProxy> IEnumerable<JoystickTurnTypeProxy>.GetEnumerator() {
    return new JoystickTurnTypeVectorEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new JoystickTurnTypeVectorEnumerator(this);
  }

  /// <summary>
  /// This public overload returns the concrete enumerator type, which foreach binds to in
  /// preference to the interface versions.
  /// </summary>
  public JoystickTurnTypeVectorEnumerator GetEnumerator() {
    return new JoystickTurnTypeVectorEnumerator(this);
  }

  public uint size() {
    uint ret = SwigBootstrap.JoystickTurnTypeVector_size(swigCPtr);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public JoystickTurnTypeProxy getitem(int index) {
    JoystickTurnTypeProxy ret = (JoystickTurnTypeProxy)SwigBootstrap.JoystickTurnTypeVector_getitem(swigCPtr, index);
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
    return ret;
  }

  public JoystickTurnTypeVector() : this(AutolockCalibration.SwigBootstrap.new_JoystickTurnTypeVector(), true) {
    if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
  }

}

}
