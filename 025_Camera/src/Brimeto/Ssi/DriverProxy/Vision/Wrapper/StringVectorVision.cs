/*
 * Exposes a native vector of strings as a read-only .NET collection through a HandleRef and an
 * ownership flag. When that flag is set, Dispose or the finalizer frees the native vector once and
 * then zeroes the handle. Size and element reads go through VisionNative, and a pending native
 * exception is rethrown right after each call. The nested enumerator moves an index up from -1,
 * asking for Count on each MoveNext and loading the next string through the indexer.
 */
using Brimeto.Ssi;
using Brimeto.Ssi.DriverCommon.Core.Windows;
using Camera.Features;

namespace Brimeto.Ssi.DriverProxy.Vision.Wrapper {
	using System;
	using System.Runtime.InteropServices;
	using System.Collections;
	using System.Collections.Generic;

	public class StringVectorVision : global::System.Collections.Generic.IEnumerable<string>, System.Collections.IEnumerable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;

	  /// <summary>
	  /// Wraps an existing native pointer; when cMemoryOwn is false, Dispose only forgets the
	  /// handle and leaves the native vector alive.
	  /// </summary>
	  internal StringVectorVision(global::System.IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  /// <summary>
	  /// Returns a zero handle for a null wrapper so that native calls see a null pointer.
	  /// </summary>
	  internal static HandleRef GetHandle(StringVectorVision obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  ~StringVectorVision() {
		Dispose();
	  }

	  public virtual void Dispose() {
		lock(this) {
		  if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
			// Resetting ownership first, along with zeroing the handle afterward, means later
			// Dispose calls never free the native vector again.
			swigCMemOwn = false;
			VisionNative.DeleteStringVectorVision(swigCPtr);
		  }
		  swigCPtr = new HandleRef(null, IntPtr.Zero);
		  GC.SuppressFinalize(this);
		}
	  }

	  public string this[int index]  {
		get {
		  return getitem(index);
		} 
	  }

		public int Count {
			get {
				return (int)GetSize();
			}
		}


		 System.Collections.Generic.IEnumerator<string> System.Collections.Generic.IEnumerable<string>.GetEnumerator() {
				return new StringVectorVisionEnumerator(this);
		 }

		 System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
				 return new StringVectorVisionEnumerator(this);
		 }

		 public StringVectorVisionEnumerator GetEnumerator() {
			 return new StringVectorVisionEnumerator(this);
		 }

		 // Type-safe enumerator
		 public sealed class StringVectorVisionEnumerator : System.Collections.Generic.IEnumerator<string>, IDisposable, System.Collections.IEnumerator {
			private StringVectorVision collectionRef;
			private int currentIndex;
			private object currentObject;

			public StringVectorVisionEnumerator(StringVectorVision collection) {
				collectionRef = collection;
				currentIndex = -1;
				currentObject = null;
			}

			// Type-safe iterator Current
			public string Current {
				get {
					if (currentIndex == -1)
						throw new InvalidOperationException("Enumeration not started.");
					// After MoveNext returns false the index stays on the last element, so this
					// check relies on Count having dropped below that index to detect a finished
					// enumeration.
					if (currentIndex > collectionRef.Count - 1)
						throw new InvalidOperationException("Enumeration finished.");
					return (string)currentObject;
				}
			}

			// Type-unsafe IEnumerator.Current
			object System.Collections.IEnumerator.Current {
				get {
					return Current;
				}
			}

			public bool MoveNext() {
				int size = collectionRef.Count;
				// With Count 0, the first call sees 0 < 0 as false, so Current keeps throwing
				// "Enumeration not started."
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
	  uint ret = VisionNative.StringVectorVisionSize(swigCPtr);
	  if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
	  return ret;
	}

	public string getitem(int index) {
	  // The string is produced by the native getter; any native failure is reported through the
	  // pending-exception check below.
	  string ret = VisionNative.StringVectorVisionGetitem(swigCPtr, index);
	  if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
	  return ret;
	}

	/// <summary>
	/// Allocates a new empty native string vector, owned by this wrapper.
	/// </summary>
	public StringVectorVision() : this(VisionNative.NewStringVectorVision(), true) {
	  if (VisionNative.PendingExceptionState.HasPendingException) throw VisionNative.PendingExceptionState.TakePendingException();
	}

  }

}
