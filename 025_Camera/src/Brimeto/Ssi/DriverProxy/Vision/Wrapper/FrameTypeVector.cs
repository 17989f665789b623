using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Core.Windows;
using Camera.Features;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Wraps a native list of frame types. Frees its native memory on Dispose or finalization only
	/// when it owns that memory.
	/// </summary>
	public class FrameTypeVector : global::System.Collections.Generic.IEnumerable<FrameTypeProxy>, System.Collections.IEnumerable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;

	  internal FrameTypeVector(global::System.IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  /// <summary>
	  /// A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
	  /// managed null.
	  /// </summary>
	  internal static HandleRef GetHandle(FrameTypeVector obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~FrameTypeVector() {
		Dispose();
	  }

	  public virtual void Dispose() {
		// Clearing the ownership flag before the delete, under the lock, means a second Dispose or
		// the finalizer never deletes the same pointer twice.
		lock(this) {
		  if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
			swigCMemOwn = false;
			VisionNative.DeleteFrameTypeVector(swigCPtr);
		  }
		  // The handle is zeroed even when not owned, so later calls see a null pointer instead of
		  // memory held elsewhere.
		  swigCPtr = new HandleRef(null, IntPtr.Zero);
		  GC.SuppressFinalize(this);
		}
	  }

	  public FrameTypeProxy this[int index]  {
		get {
		  return getitem(index);
		} 
	  }

		public int Count {
			get {
				return (int)GetSize();
			}
		}


		 System.Collections.Generic.IEnumerator<FrameTypeProxy> System.Collections.Generic.IEnumerable<FrameTypeProxy>.GetEnumerator() {
				return new FrameTypeVectorEnumerator(this);
		 }

		 System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				 return new FrameTypeVectorEnumerator(this);
		 }

		 public FrameTypeVectorEnumerator GetEnumerator() {
			 return new FrameTypeVectorEnumerator(this);
		 }

		 // Type-safe enumerator
		 public sealed class FrameTypeVectorEnumerator : System.Collections.Generic.IEnumerator<FrameTypeProxy>, IDisposable, System.Collections.IEnumerator {
			private FrameTypeVector collectionRef;
			private int currentIndex;
			private object currentObject;

			public FrameTypeVectorEnumerator(FrameTypeVector collection) {
				collectionRef = collection;
				currentIndex = -1;
				currentObject = null;
			}

			// Type-safe iterator Current
			public FrameTypeProxy Current {
				get {
					if (currentIndex == -1)
						throw new InvalidOperationException("Enumeration not started.");
					// Count is read live from native memory, so this also fails when the list
					// shrank after MoveNext.
					if (currentIndex > collectionRef.Count - 1)
						throw new InvalidOperationException("Enumeration finished.");
					return (FrameTypeProxy)currentObject;
				}
			}

			// Type-unsafe IEnumerator.Current
			object System.Collections.IEnumerator.Current {
				get {
					return Current;
				}
			}

			/// <summary>
			/// Re-reads Count on each step. For a three-item list, indexes 0, 1 and 2 succeed and
			/// the fourth call returns false and leaves the index at 2.
			/// </summary>
			public bool MoveNext() {
				int size = collectionRef.Count;
				bool moveOkay = (currentIndex+1 < size);
				if (moveOkay) {
					currentIndex++;
					currentObject = collectionRef[currentIndex];
				} 
				return moveOkay;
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


	public uint GetSize() {
	  uint ret = VisionNative.FrameTypeVectorSize(swigCPtr);
	  // Native errors are recorded rather than thrown across the boundary, and each call must
	  // check and rethrow them before its result is used.
	  if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
	  return ret;
	}

	public FrameTypeProxy getitem(int index) {
	  int ret = VisionNative.FrameTypeVectorGetitem(swigCPtr, index);
	  if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
	  // The native side returns a plain int, which is cast straight to the enum with no range
	  // check.
	  return (FrameTypeProxy)ret;
	}

	public FrameTypeVector() : this(VisionNative.NewFrameTypeVector(), true) {
	  if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
	}

  }

}
