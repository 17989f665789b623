/*
 * Holds a native target-changed event object and exposes the target it carries. The public
 * constructor builds the native event from the target's pointer and owns it. Dispose is also
 * called by the finalizer; it deletes the event once and then zeroes the handle.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
			using System;
			using System.Runtime.InteropServices;
			using AutolockCalibration;

		public class TargetChangedEventProxy : IDisposable {
		  private HandleRef swigCPtr;
		  protected bool swigCMemOwn;

		  internal TargetChangedEventProxy(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		  }

		  internal static HandleRef GetCPtr(TargetChangedEventProxy obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		  }

		  ~TargetChangedEventProxy() {
			  Dispose();
		  }

		  public virtual void Dispose() {
			lock(this) {
			  if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
				swigCMemOwn = false;
				SwigBootstrap.delete_TargetChangedEventProxy(swigCPtr);
			  }
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
			  GC.SuppressFinalize(this);
			}
		  }

		  /// <summary>
		  /// Equality is by native pointer address, so two wrappers over the same native event are
		  /// equal whatever their ownership. After Dispose the handle is zero.
		  /// </summary>
		  public override bool Equals(object obj) {
			bool returnValue = false;
			var other = obj as TargetChangedEventProxy;
			if (other != null)
			  if (((TargetChangedEventProxy)obj).swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64())
				returnValue = true;
			return returnValue;
		  }

		  public override int GetHashCode() {
			// The 64-bit address is truncated to int, so 0x100000010 hashes to 16. Equal handles
			// always give equal hashes.
			return (int)swigCPtr.Handle.ToInt64();
		  }

		  public TargetChangedEventProxy(ITargetProxy target) : this(SwigBootstrap.new_TargetChangedEventProxy(ITargetProxy.getCPtr(target)), true) {
			if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
		  }

		  public ITargetProxy getTarget() {
			// The returned wrapper does not own the native target, so disposing it never deletes
			// the target.
			ITargetProxy ret = new ITargetProxy(SwigBootstrap.TargetChangedEventProxy_getTarget(swigCPtr), false);
			if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
			return ret;
		  }

		}
		}
