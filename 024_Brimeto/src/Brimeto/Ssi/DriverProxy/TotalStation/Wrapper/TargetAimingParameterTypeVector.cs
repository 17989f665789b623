/*
 * Presents a native vector of target aiming parameter values as a read-only .NET collection with
 * Count, an indexer and foreach support. Every read is a SwigBootstrap call on the stored native
 * pointer. After each call, a pending exception is taken and thrown when
 * SwigBootstrap.PendingException.IsSafe is true. The nested enumerator steps an index from -1
 * upward and fetches each element through the indexer and getitem. Dispose, also reached from the
 * finalizer, deletes the native vector once if this wrapper owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
			using System;
			using System.Runtime.InteropServices;
			using System.Collections;
			using System.Collections.Generic;
			using AutolockCalibration;
		public class TargetAimingParameterTypeVector : IEnumerable<TargetAimingParameterTypeProxy>, IEnumerable {

		   // Explicitly implement the GetEnumerator method of IEnumerable
		   // so that the C# foreach statement works correctly.
		   IEnumerator<TargetAimingParameterTypeProxy> IEnumerable<TargetAimingParameterTypeProxy>.GetEnumerator() {
			   return new TargetAimingParameterTypeVectorEnumerator(this);
		   }

		   IEnumerator IEnumerable.GetEnumerator() {
			   return new TargetAimingParameterTypeVectorEnumerator(this);
		   }

		   /// <summary>
		   /// foreach picks this public overload, so loops use the sealed enumerator type without
		   /// going through the interface.
		   /// </summary>
		   public TargetAimingParameterTypeVectorEnumerator GetEnumerator() {
			   return new TargetAimingParameterTypeVectorEnumerator(this);
		   }

		   // Nested struct class for enumerating
		   public sealed class TargetAimingParameterTypeVectorEnumerator : IEnumerator<TargetAimingParameterTypeProxy>
		   {
			  private TargetAimingParameterTypeVector collectionRef;
			  private int currentIndex;
			  private object currentObject;

			  public TargetAimingParameterTypeVectorEnumerator(TargetAimingParameterTypeVector collection) {
				  collectionRef = collection;
				  // Starting at -1 means the first MoveNext lands on index 0. Reading Current
				  // before that throws "Enumeration not started."
				  currentIndex = -1;
				  currentObject = null;
			  }

			  // Implement the IEnumerator<TargetAimingParameterType> generic interface ...
			  public TargetAimingParameterTypeProxy Current {
				  get {
					  if (currentIndex == -1)
						  throw new InvalidOperationException("Enumeration not started.");
					  // Count is read again here, so this throws if the vector has shrunk below
					  // the current index since the last MoveNext.
					  if (currentIndex > collectionRef.Count - 1)
						  throw new InvalidOperationException("Enumeration finished.");
				      return (TargetAimingParameterTypeProxy)currentObject;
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
				  // Each step asks the native side for the size, so the bound follows the vector's
				  // length at that moment. An empty vector makes the first call return false and
				  // leaves the index at -1.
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
				  // After Reset, Current throws again until MoveNext succeeds.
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
		  /// Decides whether Dispose deletes the native vector. The public constructor sets it
		  /// true, and the internal one takes it from the caller.
		  /// </summary>
		  protected bool swigCMemOwn;


		  internal TargetAimingParameterTypeVector(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		  }

		  internal static HandleRef GetCPtr(TargetAimingParameterTypeVector obj) {
			// Null gives a zero handle, so callers can pass a null vector without dereferencing
			// it.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		  }

		  ~TargetAimingParameterTypeVector() {
			  Dispose();
		  }

		  public virtual void Dispose() {
			// The lock keeps an explicit Dispose and a concurrent finalizer-driven Dispose on the
			// same wrapper from both passing the check.
			lock(this) {
			  if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
				// Clearing ownership first makes any later Dispose skip the delete.
				swigCMemOwn = false;
				SwigBootstrap.delete_TargetAimingParameterTypeVector(swigCPtr);
			  }
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
			  // Once disposed, the finalizer is no longer needed and is suppressed.
			  GC.SuppressFinalize(this);
			}
		  }

		  public uint size() {
			uint ret = SwigBootstrap.TargetAimingParameterTypeVector_size(swigCPtr);
			if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
			return ret;
		  }

		public TargetAimingParameterTypeProxy this[int index]  {
			get {
				return getitem(index);
			}
		}

		public int Count {
			get {
				// The uint from the native side is cast to int, so in an unchecked context a size
				// above int.MaxValue would turn negative.
				return (int)size();
			}
		}

		public TargetAimingParameterTypeProxy getitem(int index) {
			int ret = SwigBootstrap.TargetAimingParameterTypeVector_getitem(swigCPtr, index);
			if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
			// getitem receives the element as an int from the native call and casts it to
			// TargetAimingParameterTypeProxy.
			return ((TargetAimingParameterTypeProxy)ret);
		  }

		  /// <summary>
		  /// Allocates a new native vector that this wrapper owns.
		  /// </summary>
		  public TargetAimingParameterTypeVector() : this(SwigBootstrap.new_TargetAimingParameterTypeVector(), true) {
			if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
		  }

		}
		}
