/*
 * Gives .NET callers a collection view over a native vector of target state values: a size call,
 * an int indexer, Count and a foreach enumerator. Each access is forwarded to SwigBootstrap with
 * the held handle. When SwigBootstrap.PendingException.IsSafe is true afterwards, the pending
 * exception is taken and thrown. Enumeration reads elements one at a time through the indexer and
 * getitem. Dispose, also invoked by the finalizer, frees the native vector only if this wrapper
 * owns it.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
			using System;
			using System.Runtime.InteropServices;
			using System.Collections;
			using System.Collections.Generic;
			using AutolockCalibration;
		public class TargetStateVector : IEnumerable<TargetStateProxy>, IEnumerable {

		   // Explicitly implement the GetEnumerator method of IEnumerable
		   // so that the C# foreach statement works correctly.
		   IEnumerator<TargetStateProxy> IEnumerable<TargetStateProxy>.GetEnumerator() {
			   return new TargetStateVectorEnumerator(this);
		   }

		   IEnumerator IEnumerable.GetEnumerator() {
			   return new TargetStateVectorEnumerator(this);
		   }

		   /// <summary>
		   /// Because this is public, foreach binds to it and gets the concrete enumerator type.
		   /// </summary>
		   public TargetStateVectorEnumerator GetEnumerator() {
			   return new TargetStateVectorEnumerator(this);
		   }

		   // Nested struct class for enumerating
		   public sealed class TargetStateVectorEnumerator : IEnumerator<TargetStateProxy>
		   {
			  private TargetStateVector collectionRef;
			  private int currentIndex;
			  private object currentObject;

			  public TargetStateVectorEnumerator(TargetStateVector collection) {
				  collectionRef = collection;
				  // The index begins one before the first element. Current checks for -1 and
				  // throws until MoveNext has moved.
				  currentIndex = -1;
				  currentObject = null;
			  }

			  // Implement the IEnumerator<TargetState> generic interface ...
			  public TargetStateProxy Current {
				  get {
					  if (currentIndex == -1)
						  throw new InvalidOperationException("Enumeration not started.");
					  // Count is fetched again here, so this throws if the vector has shrunk below
					  // the current index.
					  if (currentIndex > collectionRef.Count - 1)
						  throw new InvalidOperationException("Enumeration finished.");
				      return (TargetStateProxy)currentObject;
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
				  // The size is fetched natively on every call. For 2 elements, MoveNext returns
				  // true twice and then false, and the index stays at 1.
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
				  // Disposing the enumerator only rewinds it and leaves the collection untouched.
				  currentIndex = -1;
				  currentObject = null;
			  }
		    }


		  private HandleRef swigCPtr;
		  /// <summary>
		  /// Only when this is true does Dispose delete the native vector.
		  /// </summary>
		  protected bool swigCMemOwn;


		  internal TargetStateVector(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			// HandleRef keeps this wrapper reachable while its pointer is in a native call.
			swigCPtr = new HandleRef(this, cPtr);
		  }

		  internal static HandleRef GetCPtr(TargetStateVector obj) {
			// Maps a null wrapper to a zero handle rather than throwing.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		  }

		  ~TargetStateVector() {
			  Dispose();
		  }

		  public virtual void Dispose() {
			lock(this) {
			  if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
				// Ownership is dropped before deleting, so repeated Dispose calls delete at most
				// once.
				swigCMemOwn = false;
				SwigBootstrap.delete_TargetStateVector(swigCPtr);
			  }
			  // The handle is zeroed whether or not this wrapper owned the vector.
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
			  GC.SuppressFinalize(this);
			}
		  }

		  public uint size() {
			uint ret = SwigBootstrap.TargetStateVector_size(swigCPtr);
			if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
			return ret;
		  }

		public TargetStateProxy this[int index]  {
			get {
				return getitem(index);
			}
		}

		public int Count {
			get {
				// The uint size is cast to int. In an unchecked context 4294967295 would become
				// -1.
				return (int)size();
			}
		}

		public TargetStateProxy getitem(int index) {
			int ret = SwigBootstrap.TargetStateVector_getitem(swigCPtr, index);
			if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
			// The native call yields an int that is cast to TargetStateProxy.
			return ((TargetStateProxy)ret);
		  }

		  /// <summary>
		  /// Creates a native vector owned by this wrapper.
		  /// </summary>
		  public TargetStateVector() : this(SwigBootstrap.new_TargetStateVector(), true) {
			if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
		  }

		}
		}
