/*
 * Wraps a native vector of status light values as a .NET collection that callers can count, index
 * and foreach over. Each read calls SwigBootstrap on the held native pointer. After each call, a
 * pending exception is taken and thrown when SwigBootstrap.PendingException.IsSafe is true. The
 * nested enumerator walks indices from 0 to Count minus one through the indexer, which calls
 * getitem. Dispose is also run by the finalizer; it deletes the native vector only when this
 * wrapper owns it, then zeroes the handle.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
			using System;
			using System.Runtime.InteropServices;
			using System.Collections;
			using System.Collections.Generic;
			using AutolockCalibration;
		public class StatusLightTypeVector : IEnumerable<StatusLightTypeProxy>, IEnumerable {

		   // Explicitly implement the GetEnumerator method of IEnumerable
		   // so that the C# foreach statement works correctly.
		   IEnumerator<StatusLightTypeProxy> IEnumerable<StatusLightTypeProxy>.GetEnumerator() {
			   return new StatusLightTypeVectorEnumerator(this);
		   }

		   IEnumerator IEnumerable.GetEnumerator() {
			   return new StatusLightTypeVectorEnumerator(this);
		   }

		   /// <summary>
		   /// This public overload lets foreach bind to the sealed enumerator type directly rather
		   /// than through the interface.
		   /// </summary>
		   public StatusLightTypeVectorEnumerator GetEnumerator() {
			   return new StatusLightTypeVectorEnumerator(this);
		   }

		   // Nested struct class for enumerating
		   public sealed class StatusLightTypeVectorEnumerator : IEnumerator<StatusLightTypeProxy>
		   {
			  private StatusLightTypeVector collectionRef;
			  private int currentIndex;
			  private object currentObject;

			  public StatusLightTypeVectorEnumerator(StatusLightTypeVector collection) {
				  collectionRef = collection;
				  // -1 marks the position before the first element, so Current throws until
				  // MoveNext has succeeded once.
				  currentIndex = -1;
				  currentObject = null;
			  }

			  // Implement the IEnumerator<StatusLightType> generic interface ...
			  public StatusLightTypeProxy Current {
				  get {
					  if (currentIndex == -1)
						  throw new InvalidOperationException("Enumeration not started.");
					  if (currentIndex > collectionRef.Count - 1)
						  throw new InvalidOperationException("Enumeration finished.");
				      return (StatusLightTypeProxy)currentObject;
				  }
			  }

			  // Implement the IEnumerator generic interface ...
			  object IEnumerator.Current {
				  get {
					return Current;
				  }
			  }

			  // Implement the IEnumerator method ...
			  public bool MoveNext() {
				  // Count is re-read on every step, which means a native size call per MoveNext.
				  // With 3 elements the index goes -1, 0, 1, 2, and the fourth call returns false
				  // and leaves the index at 2.
				  int size = collectionRef.Count;
				  bool moveOkay = (currentIndex+1 < size) ? true : false;
				  if (moveOkay) {
							currentIndex ++;
							currentObject = collectionRef[currentIndex];
				  }
				  return moveOkay;
			  }

			  //Implement the IEnumerator method ...
			  public void Reset() {
				  currentIndex = -1;
				  currentObject = null;
			  }

			  //Implement the IDisposable interface ...
			  public void Dispose() {
				  currentIndex = -1;
				  currentObject = null;
			  }
		    }


		  private HandleRef swigCPtr;
		  /// <summary>
		  /// When true, Dispose deletes the native vector. Wrappers built with cMemoryOwn false
		  /// leave the native object alone.
		  /// </summary>
		  protected bool swigCMemOwn;


		  internal StatusLightTypeVector(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			// HandleRef ties this wrapper to the pointer so it is not collected while a native
			// call is still using the handle.
			swigCPtr = new HandleRef(this, cPtr);
		  }

		  internal static HandleRef GetCPtr(StatusLightTypeVector obj) {
			// A null wrapper maps to a zero handle instead of throwing.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		  }

		  ~StatusLightTypeVector() {
			  Dispose();
		  }

		  public virtual void Dispose() {
			lock(this) {
			  if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
				// Ownership is cleared before the delete, so a second Dispose, or the finalizer
				// after an explicit Dispose, skips the delete.
				swigCMemOwn = false;
				SwigBootstrap.delete_StatusLightTypeVector(swigCPtr);
			  }
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
			  GC.SuppressFinalize(this);
			}
		  }

		  public uint size() {
			uint ret = SwigBootstrap.StatusLightTypeVector_size(swigCPtr);
			if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
			return ret;
		  }

		public StatusLightTypeProxy this[int index]  {
			get {
				return getitem(index);
			}
		}

		public int Count {
			get {
				// The native uint is cast to int. In an unchecked context a size of 2147483648
				// would come back as -2147483648.
				return (int)size();
			}
		}

		public StatusLightTypeProxy getitem(int index) {
			int ret = SwigBootstrap.StatusLightTypeVector_getitem(swigCPtr, index);
			if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
			// The native side returns the element as an int, which is converted to
			// StatusLightTypeProxy by explicit cast.
			return ((StatusLightTypeProxy)ret);
		  }

		  /// <summary>
		  /// Creates a fresh native vector and takes ownership of it, so Dispose or the finalizer
		  /// will delete it.
		  /// </summary>
		  public StatusLightTypeVector() : this(SwigBootstrap.new_StatusLightTypeVector(), true) {
			if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
		  }

		}
		}
