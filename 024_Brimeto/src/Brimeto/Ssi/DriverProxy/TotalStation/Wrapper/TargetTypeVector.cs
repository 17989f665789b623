/*
 * Wraps a native vector of target type values so it can be counted, indexed and enumerated from
 * .NET. All reads go to SwigBootstrap with the stored handle. After each one, a pending exception
 * is taken and thrown if SwigBootstrap.PendingException.IsSafe is true. The nested enumerator
 * advances an index and loads each element through the indexer and getitem. Dispose, run also by
 * the finalizer, deletes the native vector only if owned and then zeroes the handle.
 */
namespace Brimeto.Ssi.DriverProxy.TotalStation.Wrapper {
			using System;
			using System.Runtime.InteropServices;
			using System.Collections;
			using System.Collections.Generic;
			using AutolockCalibration;
		public class TargetTypeVector : IEnumerable<TargetTypeProxy>, IEnumerable {

		   // Explicitly implement the GetEnumerator method of IEnumerable
		   // so that the C# foreach statement works correctly.
		   IEnumerator<TargetTypeProxy> IEnumerable<TargetTypeProxy>.GetEnumerator() {
			   return new TargetTypeVectorEnumerator(this);
		   }

		   IEnumerator IEnumerable.GetEnumerator() {
			   return new TargetTypeVectorEnumerator(this);
		   }

		   /// <summary>
		   /// foreach binds to this public method, yielding the sealed enumerator directly.
		   /// </summary>
		   public TargetTypeVectorEnumerator GetEnumerator() {
			   return new TargetTypeVectorEnumerator(this);
		   }

		   // Nested struct class for enumerating
		   public sealed class TargetTypeVectorEnumerator : IEnumerator<TargetTypeProxy>
		   {
			  private TargetTypeVector collectionRef;
			  private int currentIndex;
			  private object currentObject;

			  public TargetTypeVectorEnumerator(TargetTypeVector collection) {
				  collectionRef = collection;
				  // -1 means not yet started, so Current throws until the first successful
				  // MoveNext.
				  currentIndex = -1;
				  currentObject = null;
			  }

			  // Implement the IEnumerator<TargetType> generic interface ...
			  public TargetTypeProxy Current {
				  get {
					  if (currentIndex == -1)
						  throw new InvalidOperationException("Enumeration not started.");
					  // Re-reads Count, so this throws if the vector has shrunk below the current
					  // index since the last step.
					  if (currentIndex > collectionRef.Count - 1)
						  throw new InvalidOperationException("Enumeration finished.");
				      return (TargetTypeProxy)currentObject;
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
				  // One native size call per step. With a single element, MoveNext returns true
				  // once and then false.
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
				  // Rewinds to before the first element and clears the cached value.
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
		  /// When true, Dispose deletes the native vector. When false, the native object is left to
		  /// whoever owns it.
		  /// </summary>
		  protected bool swigCMemOwn;


		  internal TargetTypeVector(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		  }

		  internal static HandleRef GetCPtr(TargetTypeVector obj) {
			// A null argument gives a zero handle.
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		  }

		  ~TargetTypeVector() {
			  Dispose();
		  }

		  public virtual void Dispose() {
			lock(this) {
			  if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
				// Clearing ownership before the delete means a later Dispose or the finalizer will
				// not delete again.
				swigCMemOwn = false;
				SwigBootstrap.delete_TargetTypeVector(swigCPtr);
			  }
			  swigCPtr = new HandleRef(null, IntPtr.Zero);
			  // After the first Dispose the finalizer is suppressed.
			  GC.SuppressFinalize(this);
			}
		  }

		  public uint size() {
			uint ret = SwigBootstrap.TargetTypeVector_size(swigCPtr);
			if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
			return ret;
		  }

		public TargetTypeProxy this[int index]  {
			get {
				return getitem(index);
			}
		}

		public int Count {
			get {
				// Casts the native uint size to int, so a size above int.MaxValue would read
				// negative in an unchecked context.
				return (int)size();
			}
		}

		public TargetTypeProxy getitem(int index) {
			int ret = SwigBootstrap.TargetTypeVector_getitem(swigCPtr, index);
			if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
			// The element arrives from native code as an int and is cast to TargetTypeProxy.
			return ((TargetTypeProxy)ret);
		  }

		  /// <summary>
		  /// Allocates a new native vector and takes ownership of it.
		  /// </summary>
		  public TargetTypeVector() : this(SwigBootstrap.new_TargetTypeVector(), true) {
			if (SwigBootstrap.PendingException.IsSafe) throw SwigBootstrap.PendingException.TakePendingException();
		  }

		}
		}
