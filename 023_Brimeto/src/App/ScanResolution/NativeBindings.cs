/*
 * Declares the managed entry points into the native scanner library and registers the callbacks
 * the library uses to send errors and strings back into .NET. Nested classes with static
 * constructors register these callbacks once: message-only and argument exception factories, a
 * string factory, and a module identifier tied to an exception setter in the shared common
 * wrapper. When native code reports a failure it calls one of the exception callbacks. That
 * callback builds the matching .NET exception and stores it in a per-thread pending slot in
 * PendingExceptions, where it stays until TakePendingException removes it. The remaining extern
 * declarations map one-to-one onto exported functions that create, query, change and delete native
 * vectors, points, resolution settings, scan parameters, update objects, listeners and the
 * scanner. Native objects are passed in as HandleRef, and new or returned objects come back as raw
 * IntPtr values.
 */
using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Scanner.Wrapper;

namespace App.ScanResolution {

/// <summary>
/// Static holder for all bindings. Its static field initializers create one instance of each nested
/// registration class, and creating that instance is what makes the nested static constructor run
/// and register callbacks with the library.
/// </summary>
class NativeBindings {
  private const string NativeLibrary = "Brimeto.Ssi.CSWrapped.Scanner.dll";

  /// <summary>
  /// Turns native error reports into managed exceptions. It holds one delegate per exception kind
  /// and passes all of them to the library in its static constructor. Each delegate, when called,
  /// builds an exception of its kind and stores it as the calling thread's pending exception.
  /// </summary>
  protected class ExceptionCallbacks {

    /// <summary>
    /// Signature the library calls for exception kinds that carry only a message.
    /// </summary>
    public delegate void ExceptionCallback(string message);
    /// <summary>
    /// Signature for argument exceptions, which also carry the name of the offending parameter.
    /// </summary>
    public delegate void ArgumentExceptionCallback(string message, string paramName);

    /// <summary>
    /// The delegates live in static fields so they stay reachable while the class is loaded. The
    /// library keeps only function pointers to them, and if a delegate were garbage-collected those
    /// pointers would no longer lead to valid code.
    /// </summary>
    static ExceptionCallback applicationDelegate = new ExceptionCallback(SetPendingApplicationException);
    static ExceptionCallback arithmeticDelegate = new ExceptionCallback(SetPendingArithmeticException);
    static ExceptionCallback divideByZeroDelegate = new ExceptionCallback(SetPendingDivideByZeroException);
    static ExceptionCallback indexOutOfRangeDelegate = new ExceptionCallback(SetPendingIndexOutOfRangeException);
    static ExceptionCallback invalidCastDelegate = new ExceptionCallback(SetPendingInvalidCastException);
    static ExceptionCallback invalidOperationDelegate = new ExceptionCallback(SetPendingInvalidOperationException);
    static ExceptionCallback ioDelegate = new ExceptionCallback(SetPendingIOException);
    static ExceptionCallback nullReferenceDelegate = new ExceptionCallback(SetPendingNullReferenceException);
    static ExceptionCallback outOfMemoryDelegate = new ExceptionCallback(SetPendingOutOfMemoryException);
    static ExceptionCallback overflowDelegate = new ExceptionCallback(SetPendingOverflowException);
    static ExceptionCallback systemExceptionDelegate = new ExceptionCallback(SetPendingSystemException);

    /// <summary>
    /// The three argument-exception delegates are registered through a separate call because their
    /// signature has the extra parameter-name argument.
    /// </summary>
    static ArgumentExceptionCallback argumentDelegate = new ArgumentExceptionCallback(SetPendingArgumentException);
    static ArgumentExceptionCallback argumentNullDelegate = new ArgumentExceptionCallback(SetPendingArgumentNullException);
    static ArgumentExceptionCallback argumentOutOfRangeDelegate = new ArgumentExceptionCallback(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Receives the eleven message-only callbacks. Arguments are matched purely by position, so the
    /// order in this signature and in the static constructor's call must stay aligned with what the
    /// library expects.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoSsiScanner")]
    public static extern void SWIGRegisterExceptionCallbacks_BrimetoSsiScanner(
      ExceptionCallback applicationDelegate,
      ExceptionCallback arithmeticDelegate, 
      ExceptionCallback divideByZeroDelegate, 
      ExceptionCallback indexOutOfRangeDelegate, 
      ExceptionCallback invalidCastDelegate, 
      ExceptionCallback invalidOperationDelegate, 
      ExceptionCallback ioDelegate, 
      ExceptionCallback nullReferenceDelegate, 
      ExceptionCallback outOfMemoryDelegate, 
      ExceptionCallback overflowDelegate, 
      ExceptionCallback systemExceptionDelegate);

    /// <summary>
    /// Receives the three argument callbacks, again by position: general argument, null argument,
    /// then out-of-range argument.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiScanner")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiScanner(
      ArgumentExceptionCallback argumentDelegate, 
      ArgumentExceptionCallback argumentNullDelegate, 
      ArgumentExceptionCallback argumentOutOfRangeDelegate);

    /// <summary>
    /// Each message-only setter first takes any exception already pending on this thread and nests
    /// it as the inner exception. This empties the slot, so SetPendingException does not hit its
    /// already-pending check, and a run of native errors stays linked. Example: with an IOException
    /// pending, an overflow report leaves one OverflowException whose InnerException is that
    /// IOException.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      PendingExceptions.SetPendingException(new System.ApplicationException(message, PendingExceptions.TakePendingException()));
    }
    static void SetPendingArithmeticException(string message) {
      PendingExceptions.SetPendingException(new System.ArithmeticException(message, PendingExceptions.TakePendingException()));
    }
    static void SetPendingDivideByZeroException(string message) {
      PendingExceptions.SetPendingException(new System.DivideByZeroException(message, PendingExceptions.TakePendingException()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      PendingExceptions.SetPendingException(new System.IndexOutOfRangeException(message, PendingExceptions.TakePendingException()));
    }
    static void SetPendingInvalidCastException(string message) {
      PendingExceptions.SetPendingException(new System.InvalidCastException(message, PendingExceptions.TakePendingException()));
    }
    static void SetPendingInvalidOperationException(string message) {
      PendingExceptions.SetPendingException(new System.InvalidOperationException(message, PendingExceptions.TakePendingException()));
    }
    static void SetPendingIOException(string message) {
      PendingExceptions.SetPendingException(new System.IO.IOException(message, PendingExceptions.TakePendingException()));
    }
    static void SetPendingNullReferenceException(string message) {
      PendingExceptions.SetPendingException(new System.NullReferenceException(message, PendingExceptions.TakePendingException()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      PendingExceptions.SetPendingException(new System.OutOfMemoryException(message, PendingExceptions.TakePendingException()));
    }
    static void SetPendingOverflowException(string message) {
      PendingExceptions.SetPendingException(new System.OverflowException(message, PendingExceptions.TakePendingException()));
    }
    static void SetPendingSystemException(string message) {
      PendingExceptions.SetPendingException(new System.SystemException(message, PendingExceptions.TakePendingException()));
    }

    /// <summary>
    /// Same chaining as the setters above, using the ArgumentException constructor that takes a
    /// message, a parameter name and an inner exception.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      PendingExceptions.SetPendingException(new System.ArgumentException(message, paramName, PendingExceptions.TakePendingException()));
    }
    /// <summary>
    /// The constructor used here takes the parameter name and a message but no inner exception. So
    /// an earlier pending exception is removed, and only its Message text is kept, appended to the
    /// new message. Note the argument order: parameter name first, then message.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = PendingExceptions.TakePendingException();
      // Example: message "value missing" with a pending exception whose Message is "read failed"
      // becomes "value missing Inner Exception: read failed".
      if (e != null) message = message + " Inner Exception: " + e.Message;
      PendingExceptions.SetPendingException(new System.ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Handles out-of-range arguments the same way as the null case: the earlier exception's
    /// message is appended, and the exception object itself is not attached.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = PendingExceptions.TakePendingException();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      PendingExceptions.SetPendingException(new System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// The runtime runs this once per application domain, before the first instance is created.
    /// However many instances exist, the two registration calls happen only once.
    /// </summary>
    static ExceptionCallbacks() {
      SWIGRegisterExceptionCallbacks_BrimetoSsiScanner(
        applicationDelegate, 
        arithmeticDelegate, 
        divideByZeroDelegate,
        indexOutOfRangeDelegate,
        invalidCastDelegate,
        invalidOperationDelegate, 
        ioDelegate,
        nullReferenceDelegate, 
        outOfMemoryDelegate,
        overflowDelegate,
        systemExceptionDelegate);

      SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiScanner(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// The instance holds no state. Creating it forces the ExceptionCallbacks static constructor to
  /// run, which registers the exception callbacks.
  /// </summary>
  protected static ExceptionCallbacks ExceptionCallbacksInstance = new ExceptionCallbacks();

  /// <summary>
  /// Per-thread slot for an exception reported by native code, plus a count shared by all threads.
  /// The getters check the count first, and read the thread-static slot only when it is above zero.
  /// </summary>
  public class PendingExceptions {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an exception stored during one thread's
    /// native call can only be taken by that same thread. The initializer runs only for the first
    /// thread; on other threads the field simply starts at its default, null.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Not thread-static. It is incremented on each successful set and decremented on each
    /// successful take, both under a lock on the NativeBindings type object.
    /// </summary>
    private static int numExceptionsPending = 0;

    /// <summary>
    /// True only when the shared count is above zero and this thread's own slot holds an exception.
    /// If only another thread has a pending exception, this returns false.
    /// </summary>
    public static bool HasPendingException {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      } 
    }

    /// <summary>
    /// Stores an exception for the current thread. If the slot is already taken, it throws an
    /// ApplicationException instead. That exception's message includes the earlier exception and
    /// its inner exception is the new one; the earlier exception stays in place and the count does
    /// not change.
    /// </summary>
    public static void SetPendingException(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // Only the counter needs the lock. Each thread writes only its own thread-static slot.
      lock(typeof(NativeBindings)) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Removes and returns this thread's pending exception, or returns null when there is none, so
    /// a second call in a row gives null.
    /// </summary>
    public static Exception TakePendingException() {
      Exception e = null;
      // When the shared count is zero, no thread has anything pending and the slot is not read at
      // all.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          // Uses the same lock as SetPendingException, so a set and a take running on different
          // threads cannot lose a counter update.
          lock(typeof(NativeBindings)) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }


  /// <summary>
  /// Registers a callback the library calls to build managed strings. CreateString returns its
  /// argument unchanged, because the interop marshaller has already turned the native characters
  /// into a managed string when the call comes in, and marshals it again on return.
  /// </summary>
  protected class StringCallbacks {

    public delegate string StringCallback(string message);
    /// <summary>
    /// Kept in a static field for the same reason as the exception delegates: the library holds
    /// only a function pointer to it.
    /// </summary>
    static StringCallback stringDelegate = new StringCallback(CreateString);

    [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="SWIGRegisterStringCallback_BrimetoSsiScanner")]
    public static extern void SWIGRegisterStringCallback_BrimetoSsiScanner(StringCallback stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once per application domain, before the first instance exists, so the string callback
    /// is registered a single time.
    /// </summary>
    static StringCallbacks() {
      SWIGRegisterStringCallback_BrimetoSsiScanner(stringDelegate);
    }
  }

  /// <summary>
  /// Created only so that the StringCallbacks static constructor runs and registers the string
  /// callback.
  /// </summary>
  protected static StringCallbacks StringCallbacksInstance = new StringCallbacks();

  /// <summary>
  /// Plain pair of a native pointer and a size. The struct does not allocate or free the memory, so
  /// whoever produced the pointer remains responsible for it.
  /// </summary>
  public struct NativeArray {
    public IntPtr ArrayPointer;
    /// <summary>
    /// Unsigned, so it cannot hold a negative size.
    /// </summary>
    public uint ArraySize;

    public NativeArray(IntPtr in_array, uint in_size) {
      ArrayPointer = in_array;
      ArraySize = in_size;
    }
  }

  /// <summary>
  /// Gives this module an integer identifier and registers this module's exception setter under
  /// that identifier with the shared common wrapper. That way, errors handled through the common
  /// helper can be stored in PendingExceptions here.
  /// </summary>
  private class ModuleIdentifier {
    [DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="SetModuleTypeIdentifier_BrimetoSsiScanner")]
    public static extern void SetModuleTypeIdentifier_BrimetoSsiScanner(int Identifier);

    /// <summary>
    /// The identifier is this object's hash code. The object is kept in a static field, and the
    /// same hash is read for both calls below, so the library and the common helper receive the
    /// same number.
    /// </summary>
    static object SsiTypeIdentifier = new object();
    static ModuleIdentifier() {
      SetModuleTypeIdentifier_BrimetoSsiScanner(SsiTypeIdentifier.GetHashCode());
      // Registers PendingExceptions.SetPendingException under the identifier. Exceptions set
      // through the common helper therefore land in the same per-thread slot as those from the
      // callbacks above, and go through the same already-pending check.
      Brimeto.Ssi.DriverProxy.Common.Wrapper.BrimetoSsiCommonPINVOKE.SsiExceptionHelper.AddExceptionSetter(SsiTypeIdentifier.GetHashCode(), new Brimeto.Ssi.DriverProxy.Common.Wrapper.BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiExceptionSetDelegate(PendingExceptions.SetPendingException));
    }
  }

  /// <summary>
  /// Creating the instance triggers the ModuleIdentifier static constructor, which performs both
  /// registrations.
  /// </summary>
  private static ModuleIdentifier moduleIdentifier = new ModuleIdentifier();


  /// <summary>
  /// Each vector type below has the same four functions. size returns the element count as an
  /// unsigned value, getitem reads one element at an int index, new allocates an empty native
  /// vector and returns its raw pointer, and delete frees it. A HandleRef pairs the native pointer
  /// with its managed wrapper, which keeps the wrapper reachable until the call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ResolutionTypeVector_size")]
  public static extern uint CSharp_ResolutionTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Elements come back as plain int values; turning them into managed types is left to the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ResolutionTypeVector_getitem")]
  public static extern int CSharp_ResolutionTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The returned pointer belongs to the caller until it is passed to the matching delete function.
  /// If it is dropped before that, the native vector is never freed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_ResolutionTypeVector")]
  public static extern IntPtr CSharp_new_ResolutionTypeVector();

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_ResolutionTypeVector")]
  public static extern void CSharp_delete_ResolutionTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_FrameTypeVectorScanner_size")]
  public static extern uint CSharp_FrameTypeVectorScanner_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_FrameTypeVectorScanner_getitem")]
  public static extern int CSharp_FrameTypeVectorScanner_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_FrameTypeVectorScanner")]
  public static extern IntPtr CSharp_new_FrameTypeVectorScanner();

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_FrameTypeVectorScanner")]
  public static extern void CSharp_delete_FrameTypeVectorScanner(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unlike the other vectors, this getitem returns an IntPtr pointing to a native point object
  /// rather than an int value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_I3DPointVector_size")]
  public static extern uint CSharp_I3DPointVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_I3DPointVector_getitem")]
  public static extern IntPtr CSharp_I3DPointVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_I3DPointVector")]
  public static extern IntPtr CSharp_new_I3DPointVector();

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_I3DPointVector")]
  public static extern void CSharp_delete_I3DPointVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same four functions for point-format type values, which come back as ints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_PointFormatTypeVector_size")]
  public static extern uint CSharp_PointFormatTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_PointFormatTypeVector_getitem")]
  public static extern int CSharp_PointFormatTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_PointFormatTypeVector")]
  public static extern IntPtr CSharp_new_PointFormatTypeVector();

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_PointFormatTypeVector")]
  public static extern void CSharp_delete_PointFormatTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same four functions for preset type values. The preset resolution's list function further down
  /// returns a vector of this type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_PresetTypeVector_size")]
  public static extern uint CSharp_PresetTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_PresetTypeVector_getitem")]
  public static extern int CSharp_PresetTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_PresetTypeVector")]
  public static extern IntPtr CSharp_new_PresetTypeVector();

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_PresetTypeVector")]
  public static extern void CSharp_delete_PresetTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Creates a native point from three double coordinates and one byte; the delete function below
  /// frees it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_Cartesian3DPointAndLuminanceProxy")]
  public static extern IntPtr CSharp_new_Cartesian3DPointAndLuminanceProxy(double jarg1, double jarg2, double jarg3, byte jarg4);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_Cartesian3DPointAndLuminanceProxy")]
  public static extern void CSharp_delete_Cartesian3DPointAndLuminanceProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two overloads of one constructor, told apart by their suffix. The first takes three doubles
  /// and four bytes; the second takes three doubles, one byte and a handle to an existing native
  /// object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_Cartesian3DPointLuminanceRgbProxy__SWIG_0")]
  public static extern IntPtr CSharp_new_Cartesian3DPointLuminanceRgbProxy__SWIG_0(double jarg1, double jarg2, double jarg3, byte jarg4, byte jarg5, byte jarg6, byte jarg7);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_Cartesian3DPointLuminanceRgbProxy__SWIG_1")]
  public static extern IntPtr CSharp_new_Cartesian3DPointLuminanceRgbProxy__SWIG_1(double jarg1, double jarg2, double jarg3, byte jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_Cartesian3DPointLuminanceRgbProxy")]
  public static extern void CSharp_delete_Cartesian3DPointLuminanceRgbProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// There is no new function for estimate objects, so they are obtained from calls such as
  /// estimateScan or getEstimate and freed through this delete.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IScanEstimateProxy")]
  public static extern void CSharp_delete_IScanEstimateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The time estimate comes back as a pointer to a native object, while the three point counts
  /// come back as plain ints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanEstimateProxy_getTimeEstimate")]
  public static extern IntPtr CSharp_IScanEstimateProxy_getTimeEstimate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanEstimateProxy_getPointsNumberRemaining")]
  public static extern int CSharp_IScanEstimateProxy_getPointsNumberRemaining(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanEstimateProxy_getPointsNumberScanned")]
  public static extern int CSharp_IScanEstimateProxy_getPointsNumberScanned(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanEstimateProxy_getPointsNumberPredicted")]
  public static extern int CSharp_IScanEstimateProxy_getPointsNumberPredicted(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A resolution handle supports a type query, clone, and five getters that each return an IntPtr
  /// to one variant: angular, preset, spatial, time-based or speed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IScanResolutionProxy")]
  public static extern void CSharp_delete_IScanResolutionProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanResolutionProxy_getResolutionType")]
  public static extern int CSharp_IScanResolutionProxy_getResolutionType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanResolutionProxy_clone")]
  public static extern IntPtr CSharp_IScanResolutionProxy_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanResolutionProxy_getResolutionAngular")]
  public static extern IntPtr CSharp_IScanResolutionProxy_getResolutionAngular(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanResolutionProxy_getResolutionPreset")]
  public static extern IntPtr CSharp_IScanResolutionProxy_getResolutionPreset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanResolutionProxy_getResolutionSpatial")]
  public static extern IntPtr CSharp_IScanResolutionProxy_getResolutionSpatial(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanResolutionProxy_getResolutionTimeBased")]
  public static extern IntPtr CSharp_IScanResolutionProxy_getResolutionTimeBased(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanResolutionProxy_getResolutionSpeed")]
  public static extern IntPtr CSharp_IScanResolutionProxy_getResolutionSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IResolutionAngularProxy")]
  public static extern void CSharp_delete_IResolutionAngularProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The angular interval and its minimum and maximum are passed as pointers to native objects, not
  /// as numbers, so setIntervalInRadian takes a second HandleRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionAngularProxy_getIntervalInRadian")]
  public static extern IntPtr CSharp_IResolutionAngularProxy_getIntervalInRadian(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionAngularProxy_setIntervalInRadian")]
  public static extern void CSharp_IResolutionAngularProxy_setIntervalInRadian(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionAngularProxy_getResolutionMin")]
  public static extern IntPtr CSharp_IResolutionAngularProxy_getResolutionMin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionAngularProxy_getResolutionMax")]
  public static extern IntPtr CSharp_IResolutionAngularProxy_getResolutionMax(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IResolutionPresetProxy")]
  public static extern void CSharp_delete_IResolutionPresetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The supported presets come back as a pointer to a native PresetTypeVector, read with that
  /// vector's size and getitem functions. The current preset is passed as an int in both
  /// directions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionPresetProxy_listSupportedPresetTypes")]
  public static extern IntPtr CSharp_IResolutionPresetProxy_listSupportedPresetTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionPresetProxy_getPresetType")]
  public static extern int CSharp_IResolutionPresetProxy_getPresetType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionPresetProxy_setPresetType")]
  public static extern void CSharp_IResolutionPresetProxy_setPresetType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IResolutionSpatialProxy")]
  public static extern void CSharp_delete_IResolutionSpatialProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The spatial, time-based and speed settings use plain values: a double for the spatial interval
  /// in meters, an int for the time limit, and doubles for vertical speed and frequency. Each value
  /// has its own min and max getters, and the limits have no setters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpatialProxy_getIntervalInMeter")]
  public static extern double CSharp_IResolutionSpatialProxy_getIntervalInMeter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpatialProxy_setIntervalInMeter")]
  public static extern void CSharp_IResolutionSpatialProxy_setIntervalInMeter(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpatialProxy_getResolutionMin")]
  public static extern double CSharp_IResolutionSpatialProxy_getResolutionMin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpatialProxy_getResolutionMax")]
  public static extern double CSharp_IResolutionSpatialProxy_getResolutionMax(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IResolutionTimeBasedProxy")]
  public static extern void CSharp_delete_IResolutionTimeBasedProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionTimeBasedProxy_getTimeLimit")]
  public static extern int CSharp_IResolutionTimeBasedProxy_getTimeLimit(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionTimeBasedProxy_setTimeLimit")]
  public static extern void CSharp_IResolutionTimeBasedProxy_setTimeLimit(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionTimeBasedProxy_getTimeLimitMin")]
  public static extern int CSharp_IResolutionTimeBasedProxy_getTimeLimitMin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionTimeBasedProxy_getTimeLimitMax")]
  public static extern int CSharp_IResolutionTimeBasedProxy_getTimeLimitMax(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IResolutionSpeedProxy")]
  public static extern void CSharp_delete_IResolutionSpeedProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Vertical speed and frequency each have a getter, a setter and min and max getters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_getVerticalSpeed")]
  public static extern double CSharp_IResolutionSpeedProxy_getVerticalSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_setVerticalSpeed")]
  public static extern void CSharp_IResolutionSpeedProxy_setVerticalSpeed(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_getVerticalSpeedMin")]
  public static extern double CSharp_IResolutionSpeedProxy_getVerticalSpeedMin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_getVerticalSpeedMax")]
  public static extern double CSharp_IResolutionSpeedProxy_getVerticalSpeedMax(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_getFrequency")]
  public static extern double CSharp_IResolutionSpeedProxy_getFrequency(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_setFrequency")]
  public static extern void CSharp_IResolutionSpeedProxy_setFrequency(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_getFrequencyMin")]
  public static extern double CSharp_IResolutionSpeedProxy_getFrequencyMin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_getFrequencyMax")]
  public static extern double CSharp_IResolutionSpeedProxy_getFrequencyMax(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Scan parameters exchange resolution and frame as native object handles, and the point format
  /// as an int. The list functions return pointers to the vector types above, and the create
  /// functions take an int type value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IScanParameterProxy")]
  public static extern void CSharp_delete_IScanParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_getResolution")]
  public static extern IntPtr CSharp_IScanParameterProxy_getResolution(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_setResolution")]
  public static extern void CSharp_IScanParameterProxy_setResolution(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_getFrame")]
  public static extern IntPtr CSharp_IScanParameterProxy_getFrame(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_setFrame")]
  public static extern void CSharp_IScanParameterProxy_setFrame(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_getPointFormatType")]
  public static extern int CSharp_IScanParameterProxy_getPointFormatType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_setPointFormatType")]
  public static extern void CSharp_IScanParameterProxy_setPointFormatType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The scan file path crosses the boundary as a managed string in both directions, converted by
  /// the default DllImport string marshalling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_getScanFilePath")]
  public static extern string CSharp_IScanParameterProxy_getScanFilePath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_setScanFilePath")]
  public static extern void CSharp_IScanParameterProxy_setScanFilePath(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_listAllScanResolutionTypes")]
  public static extern IntPtr CSharp_IScanParameterProxy_listAllScanResolutionTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_createScanResolution")]
  public static extern IntPtr CSharp_IScanParameterProxy_createScanResolution(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_listAllFrameTypes")]
  public static extern IntPtr CSharp_IScanParameterProxy_listAllFrameTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_createScanFrame")]
  public static extern IntPtr CSharp_IScanParameterProxy_createScanFrame(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_listAllPointFormatTypes")]
  public static extern IntPtr CSharp_IScanParameterProxy_listAllPointFormatTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a pointer to a native estimate object, read through the IScanEstimateProxy functions
  /// above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_estimateScan")]
  public static extern IntPtr CSharp_IScanParameterProxy_estimateScan(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_getDefaultResolution")]
  public static extern IntPtr CSharp_IScanParameterProxy_getDefaultResolution(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanParameterProxy_getDefaultFrame")]
  public static extern IntPtr CSharp_IScanParameterProxy_getDefaultFrame(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each update object carries one kind of listener notification. A state update holds an int, a
  /// data update holds a point set and a format int, and a progress update holds an estimate and a
  /// double percentage. Each kind has its own new and delete functions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_ScanStateUpdateProxy")]
  public static extern IntPtr CSharp_new_ScanStateUpdateProxy(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_ScanStateUpdateProxy")]
  public static extern void CSharp_delete_ScanStateUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ScanStateUpdateProxy_getScanState")]
  public static extern int CSharp_ScanStateUpdateProxy_getScanState(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The first argument is a handle to an existing native point set and the second is the int
  /// format type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_ScanDataUpdateProxy")]
  public static extern IntPtr CSharp_new_ScanDataUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_ScanDataUpdateProxy")]
  public static extern void CSharp_delete_ScanDataUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ScanDataUpdateProxy_getPointSet")]
  public static extern IntPtr CSharp_ScanDataUpdateProxy_getPointSet(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ScanDataUpdateProxy_getPointFormatType")]
  public static extern int CSharp_ScanDataUpdateProxy_getPointFormatType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_ScanProgressUpdateProxy")]
  public static extern IntPtr CSharp_new_ScanProgressUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_ScanProgressUpdateProxy")]
  public static extern void CSharp_delete_ScanProgressUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ScanProgressUpdateProxy_getEstimate")]
  public static extern IntPtr CSharp_ScanProgressUpdateProxy_getEstimate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ScanProgressUpdateProxy_getPercentageDone")]
  public static extern double CSharp_ScanProgressUpdateProxy_getPercentageDone(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each listener kind follows one pattern. new creates the native listener. director_connect
  /// hands it a managed delegate so that calls from native code can reach managed code. The on
  /// function calls the native implementation directly, with a handle to an update object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IScanDataListenerProxy")]
  public static extern void CSharp_delete_IScanDataListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanDataListenerProxy_onScanDataUpdate")]
  public static extern void CSharp_IScanDataListenerProxy_onScanDataUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_IScanDataListenerProxy")]
  public static extern IntPtr CSharp_new_IScanDataListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanDataListenerProxy_director_connect")]
  public static extern void CSharp_IScanDataListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IScanDataListenerProxy.SwigDelegateIScanDataListenerProxy_0 delegate0);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IScanProgressListenerProxy")]
  public static extern void CSharp_delete_IScanProgressListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanProgressListenerProxy_onScanProgress")]
  public static extern void CSharp_IScanProgressListenerProxy_onScanProgress(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_IScanProgressListenerProxy")]
  public static extern IntPtr CSharp_new_IScanProgressListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanProgressListenerProxy_director_connect")]
  public static extern void CSharp_IScanProgressListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IScanProgressListenerProxy.SwigDelegateIScanProgressListenerProxy_0 delegate0);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_IScanStateListenerProxy")]
  public static extern void CSharp_delete_IScanStateListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanStateListenerProxy_onScanStateChange")]
  public static extern void CSharp_IScanStateListenerProxy_onScanStateChange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_new_IScanStateListenerProxy")]
  public static extern IntPtr CSharp_new_IScanStateListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IScanStateListenerProxy_director_connect")]
  public static extern void CSharp_IScanStateListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IScanStateListenerProxy.SwigDelegateIScanStateListenerProxy_0 delegate0);

  /// <summary>
  /// Scanner functions take the scanner handle first. The add and remove functions also take a
  /// listener handle, and startScan also takes a handle to scan parameters.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_delete_ISsiScannerProxy")]
  public static extern void CSharp_delete_ISsiScannerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_addScanDataListener")]
  public static extern void CSharp_ISsiScannerProxy_addScanDataListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_removeScanDataListener")]
  public static extern void CSharp_ISsiScannerProxy_removeScanDataListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_addScanProgressListener")]
  public static extern void CSharp_ISsiScannerProxy_addScanProgressListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_removeScanProgressListener")]
  public static extern void CSharp_ISsiScannerProxy_removeScanProgressListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_addScanStateListener")]
  public static extern void CSharp_ISsiScannerProxy_addScanStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_removeScanStateListener")]
  public static extern void CSharp_ISsiScannerProxy_removeScanStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_getScanningState")]
  public static extern int CSharp_ISsiScannerProxy_getScanningState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_startScan")]
  public static extern void CSharp_ISsiScannerProxy_startScan(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// stopScan, suspendScan and resumeScan take only the scanner handle and return nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_stopScan")]
  public static extern void CSharp_ISsiScannerProxy_stopScan(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_suspendScan")]
  public static extern void CSharp_ISsiScannerProxy_suspendScan(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_resumeScan")]
  public static extern void CSharp_ISsiScannerProxy_resumeScan(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to a native scan-parameter object created by the scanner.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_createScanParameter")]
  public static extern IntPtr CSharp_ISsiScannerProxy_createScanParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_getSsiScanner")]
  public static extern IntPtr CSharp_ISsiScannerProxy_getSsiScanner(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each upcast function takes a raw pointer to a derived native object and returns the pointer to
  /// its base-class part. With C++ multiple inheritance these two addresses can differ, so the
  /// derived pointer cannot simply be reused where a base pointer is expected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_Cartesian3DPointAndLuminanceProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_Cartesian3DPointAndLuminanceProxy_SWIGUpcast(IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_Cartesian3DPointLuminanceRgbProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_Cartesian3DPointLuminanceRgbProxy_SWIGUpcast(IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionAngularProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_IResolutionAngularProxy_SWIGUpcast(IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionPresetProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_IResolutionPresetProxy_SWIGUpcast(IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpatialProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_IResolutionSpatialProxy_SWIGUpcast(IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionTimeBasedProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_IResolutionTimeBasedProxy_SWIGUpcast(IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_IResolutionSpeedProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_IResolutionSpeedProxy_SWIGUpcast(IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Scanner.dll", EntryPoint="CSharp_ISsiScannerProxy_SWIGUpcast")]
  public static extern IntPtr CSharp_ISsiScannerProxy_SWIGUpcast(IntPtr jarg1);
}

}
