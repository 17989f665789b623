namespace Brimeto.Ssi.DriverProxy.Common.Wrapper {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// P/Invoke entry points into the native common proxy library. Native errors are not thrown
/// across the boundary: the native side calls back into SWIGExceptionHelper, which leaves a
/// pending exception that the calling wrapper throws once the native call returns.
/// </summary>
public class BrimetoSsiCommonPINVOKE {

  /// <summary>
  /// Turns native error reports into managed exceptions. The delegates live in static fields for
  /// the life of the AppDomain because native code holds only function pointers to them. A delegate
  /// the garbage collector had reclaimed would leave those pointers dangling, and the next native
  /// error report would jump into freed memory.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Signatures of the callbacks the native side invokes. No calling convention or CharSet is
    /// given, so the platform default convention and ANSI strings apply, and the native callback
    /// types must match both.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// One delegate per native error kind. Passing a fresh delegate to the registration call
    /// instead of these fields would let it be collected as soon as that call returned.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate arithmeticDelegate = new ExceptionDelegate(SetPendingArithmeticException);
    static ExceptionDelegate divideByZeroDelegate = new ExceptionDelegate(SetPendingDivideByZeroException);
    static ExceptionDelegate indexOutOfRangeDelegate = new ExceptionDelegate(SetPendingIndexOutOfRangeException);
    static ExceptionDelegate invalidCastDelegate = new ExceptionDelegate(SetPendingInvalidCastException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionDelegate ioDelegate = new ExceptionDelegate(SetPendingIOException);
    static ExceptionDelegate nullReferenceDelegate = new ExceptionDelegate(SetPendingNullReferenceException);
    static ExceptionDelegate outOfMemoryDelegate = new ExceptionDelegate(SetPendingOutOfMemoryException);
    static ExceptionDelegate overflowDelegate = new ExceptionDelegate(SetPendingOverflowException);
    static ExceptionDelegate systemDelegate = new ExceptionDelegate(SetPendingSystemException);

    /// <summary>
    /// The argument-error callbacks carry the parameter name as a second string and are registered
    /// through a separate native entry.
    /// </summary>
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// The delegates bind by position, not by name, so the order of these parameters has to match
    /// the native registrar's order. Swapping two of them, here or in the static constructor, still
    /// compiles but maps native errors to the wrong exception type.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoSsiCommon")]
    public static extern void SWIGRegisterExceptionCallbacks_BrimetoSsiCommon(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate arithmeticDelegate,
                                ExceptionDelegate divideByZeroDelegate, 
                                ExceptionDelegate indexOutOfRangeDelegate, 
                                ExceptionDelegate invalidCastDelegate,
                                ExceptionDelegate invalidOperationDelegate,
                                ExceptionDelegate ioDelegate,
                                ExceptionDelegate nullReferenceDelegate,
                                ExceptionDelegate outOfMemoryDelegate, 
                                ExceptionDelegate overflowDelegate, 
                                ExceptionDelegate systemExceptionDelegate);

    /// <summary>
    /// The C# method name differs from the exported name. Only EntryPoint decides which export is
    /// bound, so the method may be renamed freely, but EntryPoint must match the native export
    /// exactly.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiCommon")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_BrimetoSsiCommon(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// Each setter first takes any exception already pending on this thread and makes it the inner
    /// exception, so a chain of native errors raised during one call is kept. Retrieve also clears
    /// the slot, which is what lets the following Set pass its check for a missed exception. With
    /// nothing pending the inner exception is null.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArithmeticException(string message) {
      SWIGPendingException.Set(new ArithmeticException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingDivideByZeroException(string message) {
      SWIGPendingException.Set(new DivideByZeroException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIndexOutOfRangeException(string message) {
      SWIGPendingException.Set(new IndexOutOfRangeException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidCastException(string message) {
      SWIGPendingException.Set(new InvalidCastException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingIOException(string message) {
      SWIGPendingException.Set(new System.IO.IOException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingNullReferenceException(string message) {
      SWIGPendingException.Set(new NullReferenceException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOutOfMemoryException(string message) {
      SWIGPendingException.Set(new OutOfMemoryException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingOverflowException(string message) {
      SWIGPendingException.Set(new OverflowException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingSystemException(string message) {
      SWIGPendingException.Set(new SystemException(message, SWIGPendingException.Retrieve()));
    }

    /// <summary>
    /// ArgumentException takes the message first and the parameter name second, the reverse of the
    /// two constructors below.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException has no constructor taking both a parameter name and an inner
    /// exception. An earlier pending exception therefore survives only as its Message text appended
    /// here, and its type and stack trace are dropped. Note the argument order below: parameter
    /// name first, then message.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }
    /// <summary>
    /// Same folding as above; ArgumentOutOfRangeException likewise takes the parameter name before
    /// the message.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once per AppDomain, the first time SWIGExceptionHelper is touched. The static delegate
    /// fields are initialized before this body runs, so the registrar never receives a null
    /// delegate.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_BrimetoSsiCommon(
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
                                systemDelegate);

      // Both registrations must have completed before the first native call that can report an
      // error; the instance field below arranges that.
      SWIGRegisterExceptionCallbacksArgument_BrimetoSsiCommon(
                                argumentDelegate,
                                argumentNullDelegate,
                                argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating an instance is what forces the static constructor above to run. It does so during
  /// this class's own type initialization, so the callbacks are registered before the first extern
  /// call made through this class.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// Hands an exception raised in a native callback to the managed code that made the native call.
  /// The slot is per thread, so an error raised during a native call on one thread is seen only by
  /// that thread after the call returns. The counter is shared by all threads and serves only as a
  /// quick check that something is pending anywhere.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// The initializer of a ThreadStatic field runs only on the thread that initializes the class.
    /// On every other thread the slot starts as the default null, which here is the same value.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    private static int numExceptionsPending = 0;

    /// <summary>
    /// True only if some thread has an exception pending and this thread's own slot is set. A
    /// pending exception on another thread alone gives false.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      } 
    }

    /// <summary>
    /// Setting twice on one thread without a Retrieve in between throws instead of overwriting. The
    /// new exception becomes the inner exception of the thrown ApplicationException, and the
    /// earlier one appears only in its message. The slot keeps the earlier exception and the
    /// counter is unchanged. The setters above never reach this path because they call Retrieve
    /// first.
    /// </summary>
    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The counter is shared by every thread and ++ is not atomic, so it is changed only under
      // this lock, the same one Retrieve uses.
      lock(typeof(BrimetoSsiCommonPINVOKE)) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns this thread's pending exception and clears the slot, or returns null if there is
    /// none, so each exception is handed out at most once. When the shared counter is zero the slot
    /// is not read at all.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          // The counter is decremented only when an exception was actually taken. That keeps it
          // equal to the number of set slots across all threads.
          lock(typeof(BrimetoSsiCommonPINVOKE)) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Lets native code create managed strings by calling back into .NET. By the time CreateString
  /// runs, the marshaller has already copied the native characters into a new managed string, so
  /// returning the argument is all it has to do. The delegate is kept in a static field for the
  /// same reason as the exception callbacks.
  /// </summary>
  protected class SWIGStringHelper {

    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="SWIGRegisterStringCallback_BrimetoSsiCommon")]
    public static extern void SWIGRegisterStringCallback_BrimetoSsiCommon(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Registers the string callback once per AppDomain, the first time SWIGStringHelper is
    /// touched; the static field below triggers it.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_BrimetoSsiCommon(stringDelegate);
    }
  }

  /// <summary>
  /// Same pattern as the exception helper. Creating the instance during this class's type
  /// initialization registers the string callback before any extern call here.
  /// </summary>
  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// The other native wrapper modules (scanner, total station, vision) register their own
  /// pending-exception setter here under the identifier they hand to their native module.
  /// </summary>
  public class SsiExceptionHelper {
    public delegate void SsiExceptionSetDelegate(Exception e);

    private static Dictionary<int, SsiExceptionSetDelegate> exceptionSetters = new Dictionary<int, SsiExceptionSetDelegate>();

    /// <summary>
    /// Registering again under an identifier that is already present replaces the earlier setter
    /// instead of throwing, so the last registration wins. Registrations are serialized by locking
    /// the dictionary itself.
    /// </summary>
    public static void AddExceptionSetter(int moduleIdentifier, SsiExceptionSetDelegate exceptionSetter) {
      lock(exceptionSetters) {
        exceptionSetters[moduleIdentifier] = exceptionSetter;
      }
    }
  }

  /// <summary>
  /// A native byte buffer handed to director callbacks: its address and its length.
  /// </summary>
  [StructLayout(LayoutKind.Sequential)]
  public struct ArrayAndSizeBundle {
    /// <summary>
    /// Sequential layout keeps the fields in this order, a pointer followed by a 32-bit unsigned
    /// size, to match the native struct that sendGetCommand returns by value. Reordering or
    /// retyping either field corrupts that value. _array is pointer-sized, so the struct is 8 bytes
    /// in a 32-bit process (4 + 4) and 16 in a 64-bit one (8 + 4, padded to 16).
    /// </summary>
    public IntPtr _array;
    public uint _size;
  }

  /// <summary>
  /// The body is empty, but the presence of a static constructor makes the runtime run this class's
  /// static field initializers exactly when a member is first used, not at a time of its own
  /// choosing. Both helper instances above, and with them the callback registrations, therefore
  /// exist before the first extern call into the library.
  /// </summary>
  static BrimetoSsiCommonPINVOKE() {
  }

  /// <summary>
  /// The library is loaded on the first call to any of these entries, not when the class loads. A
  /// missing file surfaces then as DllNotFoundException, and a missing export as
  /// EntryPointNotFoundException. Every handle argument is a HandleRef, which keeps the managed
  /// wrapper reachable until the call returns, so that wrapper's finalizer cannot free the native
  /// object mid-call.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationContainerVector")]
  public static extern void delete_CalibrationContainerVector(HandleRef jarg1);

  /// <summary>
  /// Sizes come back as uint while getitem takes an int index, so a loop up to size has to convert
  /// between the two. A size above int.MaxValue, 2147483647, could not be fully indexed.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationContainerVector_size")]
  public static extern uint CalibrationContainerVector_size(HandleRef jarg1);

  /// <summary>
  /// getitem returns a bare native address, not a wrapped object. The address itself carries no
  /// ownership, so the wrapper the caller builds around it determines whether anything frees the
  /// element.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationContainerVector_getitem")]
  public static extern IntPtr CalibrationContainerVector_getitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Each new_ address should go back to the delete_ entry with the same type name. Passing it to
  /// another type's delete_ still compiles, because every handle is just a HandleRef.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_CalibrationContainerVector")]
  public static extern IntPtr new_CalibrationContainerVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationParameterTypeVector")]
  public static extern void delete_CalibrationParameterTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationParameterTypeVector_size")]
  public static extern uint CalibrationParameterTypeVector_size(HandleRef jarg1);

  /// <summary>
  /// Enum elements cross as plain int, and nothing checks the value. The managed enum the caller
  /// casts them to must use the same numbering as the native enum.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationParameterTypeVector_getitem")]
  public static extern int CalibrationParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_CalibrationParameterTypeVector")]
  public static extern IntPtr new_CalibrationParameterTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationProgressProxy")]
  public static extern void delete_CalibrationProgressProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_CalibrationProgressProxy")]
  public static extern IntPtr new_CalibrationProgressProxy(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationProgressProxy_getProgress")]
  public static extern int CalibrationProgressProxy_getProgress(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationProgressProxy_setProgress")]
  public static extern void CalibrationProgressProxy_setProgress(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationRequirementTypeVector")]
  public static extern void delete_CalibrationRequirementTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationRequirementTypeVector_size")]
  public static extern uint CalibrationRequirementTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationRequirementTypeVector_getitem")]
  public static extern int CalibrationRequirementTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_CalibrationRequirementTypeVector")]
  public static extern IntPtr new_CalibrationRequirementTypeVector();

  /// <summary>
  /// These constants are read from the native library on every call rather than copied into managed
  /// code, so both sides agree on the value. The cost is that each read is a full native call.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_M_PI_get")]
  public static extern double M_PI_get();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_INVALID_RADIAN_get")]
  public static extern double INVALID_RADIAN_get();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_EPSILON_get")]
  public static extern double EPSILON_get();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationResultsEventProxy")]
  public static extern void delete_CalibrationResultsEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationStateChangedEventProxy")]
  public static extern void delete_CalibrationStateChangedEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationStateChangedEventProxy_getState")]
  public static extern int CalibrationStateChangedEventProxy_getState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationStepChangedEventProxy")]
  public static extern void delete_CalibrationStepChangedEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationStepChangedEventProxy_getStep")]
  public static extern IntPtr CalibrationStepChangedEventProxy_getStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_CalibrationTypeEventProxy")]
  public static extern void delete_CalibrationTypeEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_CalibrationTypeEventProxy_getCalibrationType")]
  public static extern int CalibrationTypeEventProxy_getCalibrationType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_Cartesian2DPointProxy")]
  public static extern void delete_Cartesian2DPointProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_Cartesian3DPointProxy")]
  public static extern void delete_Cartesian3DPointProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Cartesian3DPointProxy_getX")]
  public static extern double Cartesian3DPointProxy_getX(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Cartesian3DPointProxy_getY")]
  public static extern double Cartesian3DPointProxy_getY(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_Cartesian3DPointProxy_getZ")]
  public static extern double Cartesian3DPointProxy_getZ(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ConnectionParameterTypeVector")]
  public static extern void delete_ConnectionParameterTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ConnectionParameterTypeVector")]
  public static extern IntPtr new_ConnectionParameterTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionParameterTypeVector_size")]
  public static extern uint ConnectionParameterTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionParameterTypeVector_getitem")]
  public static extern int ConnectionParameterTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ConnectionSettingsProxy")]
  public static extern void delete_ConnectionSettingsProxy(HandleRef jarg1);

  /// <summary>
  /// Native constructor overloads each have their own export, distinguished by the __SWIG_n suffix.
  /// The suffix, not the argument list, selects the overload, so a call must use the entry whose
  /// parameters it means to pass.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ConnectionSettingsProxy__SWIG_0")]
  public static extern IntPtr new_ConnectionSettingsProxy__SWIG_0(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ConnectionSettingsProxy__SWIG_1")]
  public static extern IntPtr new_ConnectionSettingsProxy__SWIG_1(int jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionSettingsProxy_getConnectionType")]
  public static extern int ConnectionSettingsProxy_getConnectionType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionSettingsProxy_getConnectionParameter")]
  public static extern IntPtr ConnectionSettingsProxy_getConnectionParameter(HandleRef jarg1, int jarg2);

  /// <summary>
  /// bool uses the default marshalling: a 4-byte value in which any non-zero means true. The native
  /// export must return a 4-byte integer for the result to be read correctly.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionSettingsProxy_hasConnectionParameter")]
  public static extern bool ConnectionSettingsProxy_hasConnectionParameter(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionSettingsProxy_getConnectionParameters")]
  public static extern IntPtr ConnectionSettingsProxy_getConnectionParameters(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ConnectionTypeVector")]
  public static extern void delete_ConnectionTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ConnectionTypeVector")]
  public static extern IntPtr new_ConnectionTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionTypeVector_size")]
  public static extern uint ConnectionTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ConnectionTypeVector_getitem")]
  public static extern int ConnectionTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_DisconnectModeVector")]
  public static extern void delete_DisconnectModeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_DisconnectModeVector")]
  public static extern IntPtr new_DisconnectModeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_DisconnectModeVector_size")]
  public static extern uint DisconnectModeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_DisconnectModeVector_getitem")]
  public static extern int DisconnectModeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_HaVaAnglesProxy")]
  public static extern void delete_HaVaAnglesProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_HaVaAnglesProxy")]
  public static extern IntPtr new_HaVaAnglesProxy(double jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesProxy_getHorizontalAngle")]
  public static extern double HaVaAnglesProxy_getHorizontalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesProxy_getVerticalAngle")]
  public static extern double HaVaAnglesProxy_getVerticalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_HaVaAnglesVector")]
  public static extern void delete_HaVaAnglesVector(HandleRef jarg1);

  /// <summary>
  /// Unlike the read-only vectors above, this one exposes a full list interface. Index and count
  /// arguments are int, while size, capacity and reserve use uint.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Clear")]
  public static extern void HaVaAnglesVector_Clear(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Add")]
  public static extern void HaVaAnglesVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_size")]
  public static extern uint HaVaAnglesVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_capacity")]
  public static extern uint HaVaAnglesVector_capacity(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_reserve")]
  public static extern void HaVaAnglesVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_HaVaAnglesVector__SWIG_0")]
  public static extern IntPtr new_HaVaAnglesVector__SWIG_0();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_HaVaAnglesVector__SWIG_1")]
  public static extern IntPtr new_HaVaAnglesVector__SWIG_1(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_HaVaAnglesVector__SWIG_2")]
  public static extern IntPtr new_HaVaAnglesVector__SWIG_2(int jarg1);

  /// <summary>
  /// getitemcopy and getitem are separate exports and both return a bare address. Whether the
  /// result is an independent object is decided on the native side, not here.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_getitemcopy")]
  public static extern IntPtr HaVaAnglesVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_getitem")]
  public static extern IntPtr HaVaAnglesVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_setitem")]
  public static extern void HaVaAnglesVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_AddRange")]
  public static extern void HaVaAnglesVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_GetRange")]
  public static extern IntPtr HaVaAnglesVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Insert")]
  public static extern void HaVaAnglesVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_InsertRange")]
  public static extern void HaVaAnglesVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_RemoveAt")]
  public static extern void HaVaAnglesVector_RemoveAt(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The two arguments after the handle are both int, so swapping them compiles silently and
  /// reaches native code as given.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_RemoveRange")]
  public static extern void HaVaAnglesVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Repeat")]
  public static extern IntPtr HaVaAnglesVector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Reverse__SWIG_0")]
  public static extern void HaVaAnglesVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Reverse__SWIG_1")]
  public static extern void HaVaAnglesVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_SetRange")]
  public static extern void HaVaAnglesVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove compare elements on the native side. The result
  /// depends on the native comparison of the objects, not on reference equality of the managed
  /// wrappers.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Contains")]
  public static extern bool HaVaAnglesVector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_IndexOf")]
  public static extern int HaVaAnglesVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_LastIndexOf")]
  public static extern int HaVaAnglesVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_HaVaAnglesVector_Remove")]
  public static extern bool HaVaAnglesVector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_I2DPointProxy")]
  public static extern void delete_I2DPointProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_I2DPointProxy_getCartesian2DPoint")]
  public static extern IntPtr I2DPointProxy_getCartesian2DPoint(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_I2DPointProxy_getLuminance")]
  public static extern IntPtr I2DPointProxy_getLuminance(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_I2DPointProxy_getColor")]
  public static extern IntPtr I2DPointProxy_getColor(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_I2DPointProxy")]
  public static extern IntPtr new_I2DPointProxy();

  /// <summary>
  /// Upcast entries take and return a bare IntPtr, so the caller has to keep the source object
  /// reachable for the duration of the call. The returned base address can differ from the
  /// argument, so the base part must be reached through the result, never through the original
  /// pointer.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_I3DPointProxy_SWIGUpcast")]
  public static extern IntPtr I3DPointProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_I3DPointProxy")]
  public static extern void delete_I3DPointProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_I3DPointProxy_getCartesian3DPoint")]
  public static extern IntPtr I3DPointProxy_getCartesian3DPoint(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_I3DPointProxy_getSpherical3DPoint")]
  public static extern IntPtr I3DPointProxy_getSpherical3DPoint(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_I3DPointProxy")]
  public static extern IntPtr new_I3DPointProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IActiveCalibrationChangedListenerProxy")]
  public static extern void delete_IActiveCalibrationChangedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IActiveCalibrationChangedListenerProxy")]
  public static extern IntPtr new_IActiveCalibrationChangedListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IActiveCalibrationChangedListenerProxy_activeCalibrationTypeChanged")]
  public static extern void IActiveCalibrationChangedListenerProxy_activeCalibrationTypeChanged(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Hands managed callback delegates to the native object. The marshaller keeps a delegate alive
  /// only for the duration of this call, so the managed wrapper must keep each delegate referenced
  /// for as long as the native object may call it.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IActiveCalibrationChangedListenerProxy_director_connect")]
  public static extern void IActiveCalibrationChangedListenerProxy_director_connect(HandleRef jarg1, IActiveCalibrationChangedListenerProxy.SwigDelegateIActiveCalibrationChangedListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IApplicationLicenseProxy")]
  public static extern void delete_IApplicationLicenseProxy(HandleRef jarg1);

  /// <summary>
  /// A string return makes the marshaller copy the native characters and then free the returned
  /// buffer with CoTaskMemFree. The native side must therefore return memory allocated in a
  /// compatible way, never a pointer into a live object.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IApplicationLicenseProxy_getApplicationId")]
  public static extern string IApplicationLicenseProxy_getApplicationId(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IApplicationLicenseProxy_getHostSerialNumber")]
  public static extern string IApplicationLicenseProxy_getHostSerialNumber(HandleRef jarg1);

  /// <summary>
  /// The string goes in as a null-terminated ANSI copy under the default CharSet. Characters
  /// outside the current code page are replaced before the native side sees them.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IApplicationLicenseProxy_isSensorDriverAllowed")]
  public static extern bool IApplicationLicenseProxy_isSensorDriverAllowed(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IApplicationLicenseProxy_isGNSSAdvancedAllowed")]
  public static extern bool IApplicationLicenseProxy_isGNSSAdvancedAllowed(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IApplicationLicenseProxy_isTotalStationAdvancedAllowed")]
  public static extern bool IApplicationLicenseProxy_isTotalStationAdvancedAllowed(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IApplicationLicenseProxy")]
  public static extern IntPtr new_IApplicationLicenseProxy();

  /// <summary>
  /// Delegates bind by position: the fifth slot takes the fifth callback, whatever its delegate
  /// type is called. The parameter order must follow the order the native side expects.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IApplicationLicenseProxy_director_connect")]
  public static extern void IApplicationLicenseProxy_director_connect(HandleRef jarg1, IApplicationLicenseProxy.ApplicationIdCallback jarg2, IApplicationLicenseProxy.HostSerialNumberCallback jarg3, IApplicationLicenseProxy.SensorDriverAllowedCallback jarg4, IApplicationLicenseProxy.GnssAdvancedAllowedCallback jarg5, IApplicationLicenseProxy.SwigDelegateIApplicationLicenseProxy_4 jarg6);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IBatteryProxy")]
  public static extern void delete_IBatteryProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IBatteryProxy_getLevel")]
  public static extern int IBatteryProxy_getLevel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IBatteryProxy_getBatteryChargingState")]
  public static extern int IBatteryProxy_getBatteryChargingState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IBatteryProxy_getBatteryState")]
  public static extern int IBatteryProxy_getBatteryState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationContainerProxy")]
  public static extern void delete_ICalibrationContainerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationContainerProxy_getType")]
  public static extern int ICalibrationContainerProxy_getType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterIgnoreWarningProxy_SWIGUpcast")]
  public static extern IntPtr ICalibrationParameterIgnoreWarningProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationParameterIgnoreWarningProxy")]
  public static extern void delete_ICalibrationParameterIgnoreWarningProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterIgnoreWarningProxy_getIgnore")]
  public static extern bool ICalibrationParameterIgnoreWarningProxy_getIgnore(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterIgnoreWarningProxy_setIgnore")]
  public static extern void ICalibrationParameterIgnoreWarningProxy_setIgnore(HandleRef jarg1, bool jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationParameterProxy")]
  public static extern void delete_ICalibrationParameterProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterProxy_getCalibrationParameterIgnoreWarning")]
  public static extern IntPtr ICalibrationParameterProxy_getCalibrationParameterIgnoreWarning(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationParameterVector")]
  public static extern void delete_ICalibrationParameterVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_size")]
  public static extern uint ICalibrationParameterVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_getitem")]
  public static extern IntPtr ICalibrationParameterVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationParameterVector")]
  public static extern IntPtr new_ICalibrationParameterVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationParameterVector_Add")]
  public static extern void ICalibrationParameterVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationProgressListenerProxy")]
  public static extern void delete_ICalibrationProgressListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationProgressListenerProxy_onCalibrationProgressUpdate")]
  public static extern void ICalibrationProgressListenerProxy_onCalibrationProgressUpdate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationProgressListenerProxy")]
  public static extern IntPtr new_ICalibrationProgressListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationProgressListenerProxy_director_connect")]
  public static extern void ICalibrationProgressListenerProxy_director_connect(HandleRef jarg1, ICalibrationProgressListenerProxy.SwigDelegateICalibrationProgressListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationRequirementProxy")]
  public static extern void delete_ICalibrationRequirementProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationRequirementProxy_getType")]
  public static extern int ICalibrationRequirementProxy_getType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationResultProxy")]
  public static extern void delete_ICalibrationResultProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationResultProxy_getCalibrationResultType")]
  public static extern int ICalibrationResultProxy_getCalibrationResultType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationResultsListenerProxy")]
  public static extern void delete_ICalibrationResultsListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationResultsListenerProxy_calibrationResults")]
  public static extern void ICalibrationResultsListenerProxy_calibrationResults(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationResultsListenerProxy")]
  public static extern IntPtr new_ICalibrationResultsListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationResultsListenerProxy_director_connect")]
  public static extern void ICalibrationResultsListenerProxy_director_connect(HandleRef jarg1, ICalibrationResultsListenerProxy.SwigDelegateICalibrationResultsListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationResultVector")]
  public static extern void delete_ICalibrationResultVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationResultVector_size")]
  public static extern uint ICalibrationResultVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationResultVector_getitem")]
  public static extern IntPtr ICalibrationResultVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationResultVector")]
  public static extern IntPtr new_ICalibrationResultVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationStateChangedListenerProxy")]
  public static extern void delete_ICalibrationStateChangedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStateChangedListenerProxy_calibrationStateChanged")]
  public static extern void ICalibrationStateChangedListenerProxy_calibrationStateChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationStateChangedListenerProxy")]
  public static extern IntPtr new_ICalibrationStateChangedListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStateChangedListenerProxy_director_connect")]
  public static extern void ICalibrationStateChangedListenerProxy_director_connect(HandleRef jarg1, ICalibrationStateChangedListenerProxy.SwigDelegateICalibrationStateChangedListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepAutomaticProxy_SWIGUpcast")]
  public static extern IntPtr ICalibrationStepAutomaticProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationStepAutomaticProxy")]
  public static extern void delete_ICalibrationStepAutomaticProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepAutomaticProxy_getAutomaticAction")]
  public static extern int ICalibrationStepAutomaticProxy_getAutomaticAction(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationStepChangedListenerProxy")]
  public static extern void delete_ICalibrationStepChangedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepChangedListenerProxy_calibrationStepChanged")]
  public static extern void ICalibrationStepChangedListenerProxy_calibrationStepChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationStepChangedListenerProxy")]
  public static extern IntPtr new_ICalibrationStepChangedListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepChangedListenerProxy_director_connect")]
  public static extern void ICalibrationStepChangedListenerProxy_director_connect(HandleRef jarg1, ICalibrationStepChangedListenerProxy.SwigDelegateICalibrationStepChangedListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationStepManualProxy")]
  public static extern void delete_ICalibrationStepManualProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepManualProxy_getManualAction")]
  public static extern int ICalibrationStepManualProxy_getManualAction(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationStepProxy")]
  public static extern void delete_ICalibrationStepProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_getType")]
  public static extern int ICalibrationStepProxy_getType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_getState")]
  public static extern int ICalibrationStepProxy_getState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_confirm")]
  public static extern void ICalibrationStepProxy_confirm(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_cancel")]
  public static extern void ICalibrationStepProxy_cancel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_reset")]
  public static extern void ICalibrationStepProxy_reset(HandleRef jarg1);

  /// <summary>
  /// HandleRef keeps the listener wrapper reachable only until this call returns. If the native
  /// side stores the pointer, the caller has to keep the listener referenced until the matching
  /// remove call; otherwise its finalizer can free an object the native side still calls.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_addCalibrationProgressListener")]
  public static extern void ICalibrationStepProxy_addCalibrationProgressListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Only the address reaches native code, so removal must pass a handle to the same native object
  /// that was added, not to an equal copy.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_removeCalibrationProgressListener")]
  public static extern void ICalibrationStepProxy_removeCalibrationProgressListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_addCalibrationStateChangedListener")]
  public static extern void ICalibrationStepProxy_addCalibrationStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_removeCalibrationStateChangedListener")]
  public static extern void ICalibrationStepProxy_removeCalibrationStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_getCalibrationStepManual")]
  public static extern IntPtr ICalibrationStepProxy_getCalibrationStepManual(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_getCalibrationStepResult")]
  public static extern IntPtr ICalibrationStepProxy_getCalibrationStepResult(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepProxy_getCalibrationStepAutomatic")]
  public static extern IntPtr ICalibrationStepProxy_getCalibrationStepAutomatic(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationStepResultProxy")]
  public static extern void delete_ICalibrationStepResultProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepResultProxy_getCalibrationResults")]
  public static extern IntPtr ICalibrationStepResultProxy_getCalibrationResults(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICalibrationStepVector")]
  public static extern void delete_ICalibrationStepVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepVector_size")]
  public static extern uint ICalibrationStepVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICalibrationStepVector_getitem")]
  public static extern IntPtr ICalibrationStepVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICalibrationStepVector")]
  public static extern IntPtr new_ICalibrationStepVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IColorProxy")]
  public static extern void delete_IColorProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IColorProxy_getRGBColorModel")]
  public static extern IntPtr IColorProxy_getRGBColorModel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICommunicatorProxy")]
  public static extern void delete_ICommunicatorProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_connect")]
  public static extern bool ICommunicatorProxy_connect(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_cancelConnect")]
  public static extern bool ICommunicatorProxy_cancelConnect(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_disconnect")]
  public static extern bool ICommunicatorProxy_disconnect(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_addConnectionStateChangedListener")]
  public static extern void ICommunicatorProxy_addConnectionStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_removeConnectionStateChangedListener")]
  public static extern void ICommunicatorProxy_removeConnectionStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_getConnectionState")]
  public static extern int ICommunicatorProxy_getConnectionState(HandleRef jarg1);

  /// <summary>
  /// This is a setter, not an add/remove pair. A second call passes a new pointer, and the native
  /// side decides what happens to the previous one.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_setMessageReceivedListener")]
  public static extern void ICommunicatorProxy_setMessageReceivedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICommunicatorProxy")]
  public static extern IntPtr new_ICommunicatorProxy();

  /// <summary>
  /// Nine delegates bound by position. The same ordering rule as for the other director_connect
  /// entries applies.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_director_connect")]
  public static extern void ICommunicatorProxy_director_connect(HandleRef jarg1, ICommunicatorProxy.ConnectDelegate jarg2, ICommunicatorProxy.CancelConnectDelegate jarg3, ICommunicatorProxy.DisconnectDelegate jarg4, ICommunicatorProxy.AddConnectionStateChangedListenerDelegate jarg5, ICommunicatorProxy.RemoveConnectionStateChangedListenerDelegate jarg6, ICommunicatorProxy.GetConnectionStateDelegate jarg7, ICommunicatorProxy.PushMessageDelegate jarg8, ICommunicatorProxy.SetMessageReceivedListenerDelegate jarg9, ICommunicatorProxy.OnNewMessageReceivedDelegate jarg10);

  /// <summary>
  /// The managed array is passed for the duration of the call only, and native code must not keep
  /// the pointer after returning. The uint gives how many bytes to use and must not exceed the
  /// array's length.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_pushMessage")]
  public static extern void ICommunicatorProxy_pushMessage(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICommunicatorProxy_onNewMessageReceived")]
  public static extern void ICommunicatorProxy_onNewMessageReceived(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterBluetoothSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterBluetoothSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterBluetoothSettingsProxy")]
  public static extern void delete_IConnectionParameterBluetoothSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterBluetoothSettingsProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterBluetoothSettingsProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterBluetoothSettingsProxy_getAddress")]
  public static extern string IConnectionParameterBluetoothSettingsProxy_getAddress(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterBluetoothSettingsProxy_setAddress")]
  public static extern void IConnectionParameterBluetoothSettingsProxy_setAddress(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterDiagnosticSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterDiagnosticSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterDiagnosticSettingsProxy")]
  public static extern void delete_IConnectionParameterDiagnosticSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterDiagnosticSettingsProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterDiagnosticSettingsProxy_getConnectionParameterType(HandleRef jarg1);

  /// <summary>
  /// Both arguments are strings, so a swapped pair compiles and is passed through as given.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterDiagnosticSettingsProxy_set")]
  public static extern void IConnectionParameterDiagnosticSettingsProxy_set(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterExternalSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterExternalSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterExternalSettingsProxy")]
  public static extern void delete_IConnectionParameterExternalSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterExternalSettingsProxy_setCommunicator")]
  public static extern void IConnectionParameterExternalSettingsProxy_setCommunicator(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPinProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterPinProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterPinProxy")]
  public static extern void delete_IConnectionParameterPinProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPinProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterPinProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPinProxy_getPin")]
  public static extern string IConnectionParameterPinProxy_getPin(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPinProxy_setPin")]
  public static extern void IConnectionParameterPinProxy_setPin(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterProxy")]
  public static extern void delete_IConnectionParameterProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getBluetoothSettings")]
  public static extern IntPtr IConnectionParameterProxy_getBluetoothSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getDiagnosticSettings")]
  public static extern IntPtr IConnectionParameterProxy_getDiagnosticSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getPinSettings")]
  public static extern IntPtr IConnectionParameterProxy_getPinSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getPukSettings")]
  public static extern IntPtr IConnectionParameterProxy_getPukSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getRadioSettings")]
  public static extern IntPtr IConnectionParameterProxy_getRadioSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getSerialNumberSettings")]
  public static extern IntPtr IConnectionParameterProxy_getSerialNumberSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getSerialSettings")]
  public static extern IntPtr IConnectionParameterProxy_getSerialSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getTCPIPSettings")]
  public static extern IntPtr IConnectionParameterProxy_getTCPIPSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getUSBSettings")]
  public static extern IntPtr IConnectionParameterProxy_getUSBSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterProxy_getWifiSettings")]
  public static extern IntPtr IConnectionParameterProxy_getWifiSettings(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPukProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterPukProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterPukProxy")]
  public static extern void delete_IConnectionParameterPukProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPukProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterPukProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPukProxy_getPuk")]
  public static extern string IConnectionParameterPukProxy_getPuk(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterPukProxy_setPuk")]
  public static extern void IConnectionParameterPukProxy_setPuk(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterRadioSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterRadioSettingsProxy")]
  public static extern void delete_IConnectionParameterRadioSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterRadioSettingsProxy_getConnectionParameterType(HandleRef jarg1);

  /// <summary>
  /// setChannel passes the int as given. The bounds come from getChannelMinimum and
  /// getChannelMaximum, and nothing in this binding compares the value against them.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_getChannel")]
  public static extern int IConnectionParameterRadioSettingsProxy_getChannel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_setChannel")]
  public static extern void IConnectionParameterRadioSettingsProxy_setChannel(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_getChannelMaximum")]
  public static extern int IConnectionParameterRadioSettingsProxy_getChannelMaximum(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_getChannelMinimum")]
  public static extern int IConnectionParameterRadioSettingsProxy_getChannelMinimum(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_getNetworkId")]
  public static extern int IConnectionParameterRadioSettingsProxy_getNetworkId(HandleRef jarg1);

  /// <summary>
  /// The network id follows the same pattern as the channel: its limits have their own getters, and
  /// setNetworkId passes any int through.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_setNetworkId")]
  public static extern void IConnectionParameterRadioSettingsProxy_setNetworkId(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_getNetworkIdMaximum")]
  public static extern int IConnectionParameterRadioSettingsProxy_getNetworkIdMaximum(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterRadioSettingsProxy_getNetworkIdMinimum")]
  public static extern int IConnectionParameterRadioSettingsProxy_getNetworkIdMinimum(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterSerialNumberProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterSerialNumberProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterSerialNumberProxy")]
  public static extern void delete_IConnectionParameterSerialNumberProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterSerialNumberProxy_getSerialNumber")]
  public static extern string IConnectionParameterSerialNumberProxy_getSerialNumber(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterSerialNumberProxy_setSerialNumber")]
  public static extern void IConnectionParameterSerialNumberProxy_setSerialNumber(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterSerialSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterSerialSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterSerialSettingsProxy")]
  public static extern void delete_IConnectionParameterSerialSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterSerialSettingsProxy_getPort")]
  public static extern int IConnectionParameterSerialSettingsProxy_getPort(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterSerialSettingsProxy_setPort")]
  public static extern void IConnectionParameterSerialSettingsProxy_setPort(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterTCPIPSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterTCPIPSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterTCPIPSettingsProxy")]
  public static extern void delete_IConnectionParameterTCPIPSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterTCPIPSettingsProxy_getIPV4Address")]
  public static extern string IConnectionParameterTCPIPSettingsProxy_getIPV4Address(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterTCPIPSettingsProxy_setIPV4Address")]
  public static extern void IConnectionParameterTCPIPSettingsProxy_setIPV4Address(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The port crosses as a 32-bit int, so values outside 0 to 65535 are not rejected at this
  /// boundary.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterTCPIPSettingsProxy_getTCPIPPort")]
  public static extern int IConnectionParameterTCPIPSettingsProxy_getTCPIPPort(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterTCPIPSettingsProxy_setTCPIPPort")]
  public static extern void IConnectionParameterTCPIPSettingsProxy_setTCPIPPort(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterUSBSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterUSBSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterUSBSettingsProxy")]
  public static extern void delete_IConnectionParameterUSBSettingsProxy(HandleRef jarg1);

  /// <summary>
  /// Product and vendor ids cross as int, although USB defines them as 16-bit values. Anything
  /// wider is passed on unchanged.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterUSBSettingsProxy_getProductId")]
  public static extern int IConnectionParameterUSBSettingsProxy_getProductId(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterUSBSettingsProxy_setProductId")]
  public static extern void IConnectionParameterUSBSettingsProxy_setProductId(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterUSBSettingsProxy_getVendorId")]
  public static extern int IConnectionParameterUSBSettingsProxy_getVendorId(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterUSBSettingsProxy_setVendorId")]
  public static extern void IConnectionParameterUSBSettingsProxy_setVendorId(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterVector")]
  public static extern void delete_IConnectionParameterVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Clear")]
  public static extern void IConnectionParameterVector_Clear(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Add")]
  public static extern void IConnectionParameterVector_Add(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_size")]
  public static extern uint IConnectionParameterVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_capacity")]
  public static extern uint IConnectionParameterVector_capacity(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_reserve")]
  public static extern void IConnectionParameterVector_reserve(HandleRef jarg1, uint jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IConnectionParameterVector__SWIG_0")]
  public static extern IntPtr new_IConnectionParameterVector__SWIG_0();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IConnectionParameterVector__SWIG_1")]
  public static extern IntPtr new_IConnectionParameterVector__SWIG_1(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IConnectionParameterVector__SWIG_2")]
  public static extern IntPtr new_IConnectionParameterVector__SWIG_2(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_getitemcopy")]
  public static extern IntPtr IConnectionParameterVector_getitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_getitem")]
  public static extern IntPtr IConnectionParameterVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_setitem")]
  public static extern void IConnectionParameterVector_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_AddRange")]
  public static extern void IConnectionParameterVector_AddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_GetRange")]
  public static extern IntPtr IConnectionParameterVector_GetRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Insert")]
  public static extern void IConnectionParameterVector_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_InsertRange")]
  public static extern void IConnectionParameterVector_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_RemoveAt")]
  public static extern void IConnectionParameterVector_RemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_RemoveRange")]
  public static extern void IConnectionParameterVector_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Repeat")]
  public static extern IntPtr IConnectionParameterVector_Repeat(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Reverse__SWIG_0")]
  public static extern void IConnectionParameterVector_Reverse__SWIG_0(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Reverse__SWIG_1")]
  public static extern void IConnectionParameterVector_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_SetRange")]
  public static extern void IConnectionParameterVector_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Contains")]
  public static extern bool IConnectionParameterVector_Contains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_IndexOf")]
  public static extern int IConnectionParameterVector_IndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_LastIndexOf")]
  public static extern int IConnectionParameterVector_LastIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterVector_Remove")]
  public static extern bool IConnectionParameterVector_Remove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterWifiSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IConnectionParameterWifiSettingsProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionParameterWifiSettingsProxy")]
  public static extern void delete_IConnectionParameterWifiSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterWifiSettingsProxy_getConnectionParameterType")]
  public static extern int IConnectionParameterWifiSettingsProxy_getConnectionParameterType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterWifiSettingsProxy_getIPV4Address")]
  public static extern string IConnectionParameterWifiSettingsProxy_getIPV4Address(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterWifiSettingsProxy_getTCPIPPort")]
  public static extern int IConnectionParameterWifiSettingsProxy_getTCPIPPort(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterWifiSettingsProxy_setIPV4Address")]
  public static extern void IConnectionParameterWifiSettingsProxy_setIPV4Address(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionParameterWifiSettingsProxy_setTCPIPPort")]
  public static extern void IConnectionParameterWifiSettingsProxy_setTCPIPPort(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IConnectionStateChangedListenerProxy")]
  public static extern void delete_IConnectionStateChangedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionStateChangedListenerProxy_onConnectionStateChanged")]
  public static extern void IConnectionStateChangedListenerProxy_onConnectionStateChanged(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IConnectionStateChangedListenerProxy")]
  public static extern IntPtr new_IConnectionStateChangedListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IConnectionStateChangedListenerProxy_director_connect")]
  public static extern void IConnectionStateChangedListenerProxy_director_connect(HandleRef jarg1, IConnectionStateChangedListenerProxy.SwigDelegateIConnectionStateChangedListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ICurrentPowerSourceChangedListenerProxy")]
  public static extern void delete_ICurrentPowerSourceChangedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICurrentPowerSourceChangedListenerProxy_onCurrentPowerSourceChanged")]
  public static extern void ICurrentPowerSourceChangedListenerProxy_onCurrentPowerSourceChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ICurrentPowerSourceChangedListenerProxy")]
  public static extern IntPtr new_ICurrentPowerSourceChangedListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ICurrentPowerSourceChangedListenerProxy_director_connect")]
  public static extern void ICurrentPowerSourceChangedListenerProxy_director_connect(HandleRef jarg1, ICurrentPowerSourceChangedListenerProxy.SwigDelegateICurrentPowerSourceChangedListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IDriverInformationProxy")]
  public static extern void delete_IDriverInformationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverInformationProxy_getLicenseName")]
  public static extern string IDriverInformationProxy_getLicenseName(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverInformationProxy_getCopyright")]
  public static extern string IDriverInformationProxy_getCopyright(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverInformationProxy_getVersion")]
  public static extern string IDriverInformationProxy_getVersion(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverInformationProxy_getDisplayName")]
  public static extern string IDriverInformationProxy_getDisplayName(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverInformationProxy_getUniqueId")]
  public static extern string IDriverInformationProxy_getUniqueId(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IDriverProxy")]
  public static extern void delete_IDriverProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverProxy_getDriverInformation")]
  public static extern IntPtr IDriverProxy_getDriverInformation(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverProxy_createSensor")]
  public static extern IntPtr IDriverProxy_createSensor(HandleRef jarg1);

  /// <summary>
  /// destroySensor takes the driver handle first and the sensor second. Both are HandleRef, so
  /// swapping them compiles.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverProxy_destroySensor")]
  public static extern void IDriverProxy_destroySensor(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IEventReceivedListenerProxy")]
  public static extern void delete_IEventReceivedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IExternalPowerProxy")]
  public static extern void delete_IExternalPowerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IExternalPowerProxy_getExternalPowerState")]
  public static extern int IExternalPowerProxy_getExternalPowerState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFirmwareUpdateRecommendedPropertyProxy")]
  public static extern void delete_IFirmwareUpdateRecommendedPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFirmwareUpdateRecommendedPropertyProxy_getValue")]
  public static extern bool IFirmwareUpdateRecommendedPropertyProxy_getValue(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameBoundsProxy")]
  public static extern void delete_IFrameBoundsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameBoundsProxy_getBoundingFrame")]
  public static extern IntPtr IFrameBoundsProxy_getBoundingFrame(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameBoundsProxy_getHorizontalSpan")]
  public static extern double IFrameBoundsProxy_getHorizontalSpan(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameBoundsProxy_getVerticalSpan")]
  public static extern double IFrameBoundsProxy_getVerticalSpan(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameDomeProxy_SWIGUpcast")]
  public static extern IntPtr IFrameDomeProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameDomeProxy")]
  public static extern void delete_IFrameDomeProxy(HandleRef jarg1);

  /// <summary>
  /// Angles cross as double with no unit conversion at this boundary; the value is exactly what the
  /// native side stores or returns.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameDomeProxy_getVerticalAngle")]
  public static extern double IFrameDomeProxy_getVerticalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameDomeProxy_setVerticalAngle")]
  public static extern void IFrameDomeProxy_setVerticalAngle(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameFullProxy_SWIGUpcast")]
  public static extern IntPtr IFrameFullProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameFullProxy")]
  public static extern void delete_IFrameFullProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFramePolygonalProxy_SWIGUpcast")]
  public static extern IntPtr IFramePolygonalProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFramePolygonalProxy")]
  public static extern void delete_IFramePolygonalProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFramePolygonalProxy_getVertexList")]
  public static extern IntPtr IFramePolygonalProxy_getVertexList(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFramePolygonalProxy_setVertexList")]
  public static extern void IFramePolygonalProxy_setVertexList(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameProxy")]
  public static extern void delete_IFrameProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameType")]
  public static extern int IFrameProxy_getFrameType(HandleRef jarg1);

  /// <summary>
  /// equals compares on the native side, so two different managed wrappers can be equal here while
  /// being unequal by reference.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_equals")]
  public static extern bool IFrameProxy_equals(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_clone")]
  public static extern IntPtr IFrameProxy_clone(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameBounds")]
  public static extern IntPtr IFrameProxy_getFrameBounds(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameVerticalLimits")]
  public static extern IntPtr IFrameProxy_getFrameVerticalLimits(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameDome")]
  public static extern IntPtr IFrameProxy_getFrameDome(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameFull")]
  public static extern IntPtr IFrameProxy_getFrameFull(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFramePolygonal")]
  public static extern IntPtr IFrameProxy_getFramePolygonal(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameRectangular")]
  public static extern IntPtr IFrameProxy_getFrameRectangular(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameProxy_getFrameRing")]
  public static extern IntPtr IFrameProxy_getFrameRing(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRectangularProxy_SWIGUpcast")]
  public static extern IntPtr IFrameRectangularProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameRectangularProxy")]
  public static extern void delete_IFrameRectangularProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRectangularProxy_clone")]
  public static extern IntPtr IFrameRectangularProxy_clone(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRectangularProxy_getUpperLeftCorner")]
  public static extern IntPtr IFrameRectangularProxy_getUpperLeftCorner(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRectangularProxy_getLowerRightCorner")]
  public static extern IntPtr IFrameRectangularProxy_getLowerRightCorner(HandleRef jarg1);

  /// <summary>
  /// The two corners are both HandleRef, so passing them in the wrong order compiles.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRectangularProxy_setOppositeCorners")]
  public static extern void IFrameRectangularProxy_setOppositeCorners(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRingProxy_SWIGUpcast")]
  public static extern IntPtr IFrameRingProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameRingProxy")]
  public static extern void delete_IFrameRingProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRingProxy_getStartVerticalAngle")]
  public static extern double IFrameRingProxy_getStartVerticalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRingProxy_setStartVerticalAngle")]
  public static extern void IFrameRingProxy_setStartVerticalAngle(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRingProxy_getStopVerticalAngle")]
  public static extern double IFrameRingProxy_getStopVerticalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameRingProxy_setStopVerticalAngle")]
  public static extern void IFrameRingProxy_setStopVerticalAngle(HandleRef jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IFrameVerticalLimitsProxy")]
  public static extern void delete_IFrameVerticalLimitsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameVerticalLimitsProxy_getVerticalLimitMin")]
  public static extern double IFrameVerticalLimitsProxy_getVerticalLimitMin(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IFrameVerticalLimitsProxy_getVerticalLimitMax")]
  public static extern double IFrameVerticalLimitsProxy_getVerticalLimitMax(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IInstalledMemoryPropertyProxy_SWIGUpcast")]
  public static extern IntPtr IInstalledMemoryPropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IInstalledMemoryPropertyProxy")]
  public static extern void delete_IInstalledMemoryPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IInternalBatteryProxy_SWIGUpcast")]
  public static extern IntPtr IInternalBatteryProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IInternalBatteryProxy")]
  public static extern void delete_IInternalBatteryProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ILongSensorProperty")]
  public static extern void delete_ILongSensorProperty(HandleRef jarg1);

  /// <summary>
  /// A C# long is always 64 bits, so the native export must return a 64-bit integer on every
  /// platform. A 32-bit native long would leave the upper half undefined.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ILongSensorProperty_getValue")]
  public static extern long ILongSensorProperty_getValue(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ILuminanceProxy")]
  public static extern void delete_ILuminanceProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ILuminanceProxy_getOneByteLuminance")]
  public static extern IntPtr ILuminanceProxy_getOneByteLuminance(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IMagnetometerAlignmentProxy")]
  public static extern void delete_IMagnetometerAlignmentProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMagnetometerAlignmentProxy_getSteps")]
  public static extern IntPtr IMagnetometerAlignmentProxy_getSteps(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMagnetometerAlignmentProxy_runCalibrationBlocking")]
  public static extern void IMagnetometerAlignmentProxy_runCalibrationBlocking(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMagnetometerAlignmentProxy_addCalibrationStepChangedListener")]
  public static extern void IMagnetometerAlignmentProxy_addCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMagnetometerAlignmentProxy_removeCalibrationStepChangedListener")]
  public static extern void IMagnetometerAlignmentProxy_removeCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMagnetometerAlignmentProxy_getMagnetometerAlignment")]
  public static extern IntPtr IMagnetometerAlignmentProxy_getMagnetometerAlignment(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IMagnetometerCalibrationProxy")]
  public static extern void delete_IMagnetometerCalibrationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMagnetometerCalibrationProxy_getSteps")]
  public static extern IntPtr IMagnetometerCalibrationProxy_getSteps(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMagnetometerCalibrationProxy_runCalibrationBlocking")]
  public static extern void IMagnetometerCalibrationProxy_runCalibrationBlocking(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMagnetometerCalibrationProxy_addCalibrationStepChangedListener")]
  public static extern void IMagnetometerCalibrationProxy_addCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMagnetometerCalibrationProxy_removeCalibrationStepChangedListener")]
  public static extern void IMagnetometerCalibrationProxy_removeCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMagnetometerCalibrationProxy_getMagnetometerCalibration")]
  public static extern IntPtr IMagnetometerCalibrationProxy_getMagnetometerCalibration(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IMessageReceivedListenerProxy")]
  public static extern void delete_IMessageReceivedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IMessageReceivedListenerProxy_onMessageReceived")]
  public static extern void IMessageReceivedListenerProxy_onMessageReceived(HandleRef jarg1, byte[] jarg2, uint jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IOneByteLuminanceProxy_SWIGUpcast")]
  public static extern IntPtr IOneByteLuminanceProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IOneByteLuminanceProxy")]
  public static extern void delete_IOneByteLuminanceProxy(HandleRef jarg1);

  /// <summary>
  /// A single byte, so luminance ranges from 0 to 255.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IOneByteLuminanceProxy_getLuminance")]
  public static extern byte IOneByteLuminanceProxy_getLuminance(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IPowerSourceProxy")]
  public static extern void delete_IPowerSourceProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IPowerSourceProxy_getPowerSourceType")]
  public static extern int IPowerSourceProxy_getPowerSourceType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IPowerSourceProxy_getInternalBattery")]
  public static extern IntPtr IPowerSourceProxy_getInternalBattery(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IPowerSourceProxy_getRadioBattery")]
  public static extern IntPtr IPowerSourceProxy_getRadioBattery(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IPowerSourceProxy_getExternalPower")]
  public static extern IntPtr IPowerSourceProxy_getExternalPower(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IPowerSourceVector")]
  public static extern void delete_IPowerSourceVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IPowerSourceVector_size")]
  public static extern uint IPowerSourceVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IPowerSourceVector_getitem")]
  public static extern IntPtr IPowerSourceVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IPowerSourceVector")]
  public static extern IntPtr new_IPowerSourceVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRadioBatteryProxy_SWIGUpcast")]
  public static extern IntPtr IRadioBatteryProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IRadioBatteryProxy")]
  public static extern void delete_IRadioBatteryProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IRawMessageListenerProxy")]
  public static extern void delete_IRawMessageListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IRawMessageListenerProxy")]
  public static extern IntPtr new_IRawMessageListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRawMessageListenerProxy_director_connect")]
  public static extern void IRawMessageListenerProxy_director_connect(HandleRef jarg1, IRawMessageListenerProxy.SwigDelegateIRawMessageListenerProxy_0 jarg2);

  /// <summary>
  /// The int comes before the array and is separate from the byte count. As in the other byte[]
  /// entries, the uint after the array is the count.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRawMessageListenerProxy_onRawMessageUpdate")]
  public static extern void IRawMessageListenerProxy_onRawMessageUpdate(HandleRef jarg1, int jarg2, byte[] jarg3, uint jarg4);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRGBColorModelProxy_SWIGUpcast")]
  public static extern IntPtr IRGBColorModelProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IRGBColorModelProxy")]
  public static extern void delete_IRGBColorModelProxy(HandleRef jarg1);

  /// <summary>
  /// Each channel is one byte from 0 to 255, so white is (255, 255, 255).
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRGBColorModelProxy_getRed")]
  public static extern byte IRGBColorModelProxy_getRed(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRGBColorModelProxy_setRed")]
  public static extern void IRGBColorModelProxy_setRed(HandleRef jarg1, byte jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRGBColorModelProxy_getGreen")]
  public static extern byte IRGBColorModelProxy_getGreen(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRGBColorModelProxy_setGreen")]
  public static extern void IRGBColorModelProxy_setGreen(HandleRef jarg1, byte jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRGBColorModelProxy_getBlue")]
  public static extern byte IRGBColorModelProxy_getBlue(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IRGBColorModelProxy_setBlue")]
  public static extern void IRGBColorModelProxy_setBlue(HandleRef jarg1, byte jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorFirmwarePropertyProxy_SWIGUpcast")]
  public static extern IntPtr ISensorFirmwarePropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISensorFirmwarePropertyProxy")]
  public static extern void delete_ISensorFirmwarePropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorFirmwareWarrantyDatePropertyProxy_SWIGUpcast")]
  public static extern IntPtr ISensorFirmwareWarrantyDatePropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISensorFirmwareWarrantyDatePropertyProxy")]
  public static extern void delete_ISensorFirmwareWarrantyDatePropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorModelPropertyProxy_SWIGUpcast")]
  public static extern IntPtr ISensorModelPropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISensorModelPropertyProxy")]
  public static extern void delete_ISensorModelPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorNamePropertyProxy_SWIGUpcast")]
  public static extern IntPtr ISensorNamePropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISensorNamePropertyProxy")]
  public static extern void delete_ISensorNamePropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISensorPropertyProxy")]
  public static extern void delete_ISensorPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorPropertyProxy_getSensorFirmwareProperty")]
  public static extern IntPtr ISensorPropertyProxy_getSensorFirmwareProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorPropertyProxy_getSensorFirmwareWarrantyDateProperty")]
  public static extern IntPtr ISensorPropertyProxy_getSensorFirmwareWarrantyDateProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorPropertyProxy_getSensorNameProperty")]
  public static extern IntPtr ISensorPropertyProxy_getSensorNameProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorPropertyProxy_getSensorModelProperty")]
  public static extern IntPtr ISensorPropertyProxy_getSensorModelProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorPropertyProxy_getSensorSerialNumberProperty")]
  public static extern IntPtr ISensorPropertyProxy_getSensorSerialNumberProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorPropertyProxy_getInstalledMemoryProperty")]
  public static extern IntPtr ISensorPropertyProxy_getInstalledMemoryProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorPropertyProxy_getFirmwareUpdateRecommendedProperty")]
  public static extern IntPtr ISensorPropertyProxy_getFirmwareUpdateRecommendedProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISensorProxy")]
  public static extern void delete_ISensorProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_getInterface")]
  public static extern IntPtr ISensorProxy_getInterface(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_listSupportedInterfaces")]
  public static extern IntPtr ISensorProxy_listSupportedInterfaces(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_listSupportedConnectionTypes")]
  public static extern IntPtr ISensorProxy_listSupportedConnectionTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_listSupportedConnectionParameterTypes")]
  public static extern IntPtr ISensorProxy_listSupportedConnectionParameterTypes(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_listSupportedDisconnectModes")]
  public static extern IntPtr ISensorProxy_listSupportedDisconnectModes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_createConnectionParameter")]
  public static extern IntPtr ISensorProxy_createConnectionParameter(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_connect")]
  public static extern void ISensorProxy_connect(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_cancelConnect")]
  public static extern void ISensorProxy_cancelConnect(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_disconnect__SWIG_0")]
  public static extern void ISensorProxy_disconnect__SWIG_0(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_disconnect__SWIG_1")]
  public static extern void ISensorProxy_disconnect__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_getConnectionState")]
  public static extern int ISensorProxy_getConnectionState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_addConnectionStateChangedListener")]
  public static extern void ISensorProxy_addConnectionStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorProxy_removeConnectionStateChangedListener")]
  public static extern void ISensorProxy_removeConnectionStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISensorSerialNumberPropertyProxy_SWIGUpcast")]
  public static extern IntPtr ISensorSerialNumberPropertyProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISensorSerialNumberPropertyProxy")]
  public static extern void delete_ISensorSerialNumberPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISerialCommunicatorProxy_SWIGUpcast")]
  public static extern IntPtr ISerialCommunicatorProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISerialCommunicatorProxy")]
  public static extern void delete_ISerialCommunicatorProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISerialCommunicatorProxy_setPort")]
  public static extern void ISerialCommunicatorProxy_setPort(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISerialCommunicatorProxy_getPort")]
  public static extern int ISerialCommunicatorProxy_getPort(HandleRef jarg1);

  /// <summary>
  /// char is marshalled as a single ANSI byte under the default CharSet, so only characters in the
  /// current code page arrive intact. The three ints share one type, so nothing but the native
  /// signature checks their order.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISerialCommunicatorProxy_setSerialParameter")]
  public static extern void ISerialCommunicatorProxy_setSerialParameter(HandleRef jarg1, int jarg2, int jarg3, int jarg4, char jarg5);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISerialCommunicatorProxy_setBreak")]
  public static extern void ISerialCommunicatorProxy_setBreak(HandleRef jarg1, bool jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISerialCommunicatorProxy_setDTR")]
  public static extern void ISerialCommunicatorProxy_setDTR(HandleRef jarg1, bool jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISerialCommunicatorProxy_setRTS")]
  public static extern void ISerialCommunicatorProxy_setRTS(HandleRef jarg1, bool jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISerialCommunicatorProxy_setEventReceivedListener")]
  public static extern void ISerialCommunicatorProxy_setEventReceivedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ISerialCommunicatorProxy")]
  public static extern IntPtr new_ISerialCommunicatorProxy();

  /// <summary>
  /// Sixteen delegates in one call. The positional rule applies, and the numbered delegate types _0
  /// to _15 are what tie each slot to its callback.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISerialCommunicatorProxy_director_connect")]
  public static extern void ISerialCommunicatorProxy_director_connect(HandleRef jarg1, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_0 jarg2, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_1 jarg3, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_2 jarg4, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_3 jarg5, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_4 jarg6, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_5 jarg7, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_6 jarg8, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_7 jarg9, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_8 jarg10, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_9 jarg11, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_10 jarg12, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_11 jarg13, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_12 jarg14, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_13 jarg15, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_14 jarg16, ISerialCommunicatorProxy.SwigDelegateISerialCommunicatorProxy_15 jarg17);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiAuthenticationProxy")]
  public static extern void delete_ISsiAuthenticationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiAuthenticationProxy_setAuthenticationPin")]
  public static extern void ISsiAuthenticationProxy_setAuthenticationPin(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiAuthenticationProxy_getAuthenticationPin")]
  public static extern string ISsiAuthenticationProxy_getAuthenticationPin(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiAuthenticationProxy_getAuthenticationPuk")]
  public static extern string ISsiAuthenticationProxy_getAuthenticationPuk(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiAuthenticationProxy_getAuthentication")]
  public static extern IntPtr ISsiAuthenticationProxy_getAuthentication(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiCalibrationProxy")]
  public static extern void delete_ISsiCalibrationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiCalibrationProxy_getActiveCalibrationType")]
  public static extern int ISsiCalibrationProxy_getActiveCalibrationType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiCalibrationProxy_listSupportedCalibrations")]
  public static extern IntPtr ISsiCalibrationProxy_listSupportedCalibrations(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiCalibrationProxy_addActiveCalibrationChangeListener")]
  public static extern void ISsiCalibrationProxy_addActiveCalibrationChangeListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiCalibrationProxy_removeActiveCalibrationChangeListener")]
  public static extern void ISsiCalibrationProxy_removeActiveCalibrationChangeListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiCalibrationProxy_getSsiCalibration")]
  public static extern IntPtr ISsiCalibrationProxy_getSsiCalibration(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiDiagnosticsProxy")]
  public static extern void delete_ISsiDiagnosticsProxy(HandleRef jarg1);

  /// <summary>
  /// The length travels in a byte, so at most 255 bytes of the array can be described. The first
  /// and last arguments after the handle are both bytes, so swapping them still compiles.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiDiagnosticsProxy_sendSetCommand")]
  public static extern void ISsiDiagnosticsProxy_sendSetCommand(HandleRef jarg1, byte jarg2, byte[] jarg3, byte jarg4);

  /// <summary>
  /// Returns the native buffer by value as ArrayAndSizeBundle, so the managed side sees only an
  /// address and a count. Reading the bytes means copying them out of native memory, for example
  /// with Marshal.Copy into a byte[] of _size elements.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiDiagnosticsProxy_sendGetCommand")]
  public static extern ArrayAndSizeBundle ISsiDiagnosticsProxy_sendGetCommand(HandleRef jarg1, byte jarg2, byte[] jarg3, byte jarg4);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiDiagnosticsProxy_addRawMessageListener")]
  public static extern void ISsiDiagnosticsProxy_addRawMessageListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiDiagnosticsProxy_removeRawMessageListener")]
  public static extern void ISsiDiagnosticsProxy_removeRawMessageListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiDiagnosticsProxy_getSsiDiagnostics")]
  public static extern IntPtr ISsiDiagnosticsProxy_getSsiDiagnostics(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiFirmwareUpdateProxy")]
  public static extern void delete_ISsiFirmwareUpdateProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiFirmwareUpdateProxy_initialize")]
  public static extern void ISsiFirmwareUpdateProxy_initialize(HandleRef jarg1, string jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiFirmwareUpdateProxy_firmwareUpdate")]
  public static extern void ISsiFirmwareUpdateProxy_firmwareUpdate(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiFirmwareUpdateProxy_getSsiFirmwareUpdate")]
  public static extern IntPtr ISsiFirmwareUpdateProxy_getSsiFirmwareUpdate(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiInterfaceProxy")]
  public static extern void delete_ISsiInterfaceProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiPowerProxy")]
  public static extern void delete_ISsiPowerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiPowerProxy_getCurrentPowersource")]
  public static extern IntPtr ISsiPowerProxy_getCurrentPowersource(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiPowerProxy_getPowerSources")]
  public static extern IntPtr ISsiPowerProxy_getPowerSources(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiPowerProxy_addCurrentPowerSourceChangedListener")]
  public static extern void ISsiPowerProxy_addCurrentPowerSourceChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiPowerProxy_removeCurrentPowerSourceChangedListener")]
  public static extern void ISsiPowerProxy_removeCurrentPowerSourceChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiPowerProxy_getSsiPower")]
  public static extern IntPtr ISsiPowerProxy_getSsiPower(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiSensorPropertiesProxy")]
  public static extern void delete_ISsiSensorPropertiesProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiSensorPropertiesProxy_getProperty")]
  public static extern IntPtr ISsiSensorPropertiesProxy_getProperty(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiSensorPropertiesProxy_getSsiSensorProperties")]
  public static extern IntPtr ISsiSensorPropertiesProxy_getSsiSensorProperties(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiStartupConfigurationProxy")]
  public static extern void delete_ISsiStartupConfigurationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiStartupConfigurationProxy_getStartupMode")]
  public static extern int ISsiStartupConfigurationProxy_getStartupMode(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiStartupConfigurationProxy_setStartupMode")]
  public static extern void ISsiStartupConfigurationProxy_setStartupMode(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiStartupConfigurationProxy_listSupportedStartupModes")]
  public static extern IntPtr ISsiStartupConfigurationProxy_listSupportedStartupModes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiStartupConfigurationProxy_getSsiStartupConfiguration")]
  public static extern IntPtr ISsiStartupConfigurationProxy_getSsiStartupConfiguration(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISsiSubscriptionsProxy")]
  public static extern void delete_ISsiSubscriptionsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiSubscriptionsProxy_listSupportedSubscriptionTypes")]
  public static extern IntPtr ISsiSubscriptionsProxy_listSupportedSubscriptionTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiSubscriptionsProxy_hasSubscription")]
  public static extern bool ISsiSubscriptionsProxy_hasSubscription(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiSubscriptionsProxy_getSubscription")]
  public static extern IntPtr ISsiSubscriptionsProxy_getSubscription(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISsiSubscriptionsProxy_getSsiSubscriptions")]
  public static extern IntPtr ISsiSubscriptionsProxy_getSsiSubscriptions(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IStreamingStateChangedListenerProxy")]
  public static extern void delete_IStreamingStateChangedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IStreamingStateChangedListenerProxy_streamingStateChanged")]
  public static extern void IStreamingStateChangedListenerProxy_streamingStateChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_IStreamingStateChangedListenerProxy")]
  public static extern IntPtr new_IStreamingStateChangedListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IStreamingStateChangedListenerProxy_director_connect")]
  public static extern void IStreamingStateChangedListenerProxy_director_connect(HandleRef jarg1, IStreamingStateChangedListenerProxy.SwigDelegateIStreamingStateChangedListenerProxy_0 jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IStringSensorProperty")]
  public static extern void delete_IStringSensorProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IStringSensorProperty_getValue")]
  public static extern string IStringSensorProperty_getValue(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ISubscriptionProxy")]
  public static extern void delete_ISubscriptionProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISubscriptionProxy_getSubscriptionType")]
  public static extern int ISubscriptionProxy_getSubscriptionType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISubscriptionProxy_getStart")]
  public static extern long ISubscriptionProxy_getStart(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISubscriptionProxy_getEnd")]
  public static extern long ISubscriptionProxy_getEnd(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ISubscriptionProxy_getOption")]
  public static extern string ISubscriptionProxy_getOption(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ITCPCommunicatorProxy_SWIGUpcast")]
  public static extern IntPtr ITCPCommunicatorProxy_SWIGUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ITCPCommunicatorProxy")]
  public static extern void delete_ITCPCommunicatorProxy(HandleRef jarg1);

  /// <summary>
  /// Takes a host string and an int port. The bool result is the only report of success apart from
  /// a pending exception.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ITCPCommunicatorProxy_setTarget")]
  public static extern bool ITCPCommunicatorProxy_setTarget(HandleRef jarg1, string jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_ITCPCommunicatorProxy")]
  public static extern IntPtr new_ITCPCommunicatorProxy();

  /// <summary>
  /// Ten delegates bound by position, following the same ordering rule as the other
  /// director_connect entries.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ITCPCommunicatorProxy_director_connect")]
  public static extern void ITCPCommunicatorProxy_director_connect(HandleRef jarg1, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_0 jarg2, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_1 jarg3, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_2 jarg4, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_3 jarg5, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_4 jarg6, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_5 jarg7, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_6 jarg8, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_7 jarg9, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_8 jarg10, ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_9 jarg11);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_ITiltCalibrationProxy")]
  public static extern void delete_ITiltCalibrationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ITiltCalibrationProxy_getSteps")]
  public static extern IntPtr ITiltCalibrationProxy_getSteps(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ITiltCalibrationProxy_runCalibrationBlocking")]
  public static extern void ITiltCalibrationProxy_runCalibrationBlocking(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ITiltCalibrationProxy_addCalibrationStepChangedListener")]
  public static extern void ITiltCalibrationProxy_addCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ITiltCalibrationProxy_removeCalibrationStepChangedListener")]
  public static extern void ITiltCalibrationProxy_removeCalibrationStepChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_ITiltCalibrationProxy_getTiltCalibration")]
  public static extern IntPtr ITiltCalibrationProxy_getTiltCalibration(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_PowerSourceEventProxy")]
  public static extern void delete_PowerSourceEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_PowerSourceEventProxy_getPowerSource")]
  public static extern IntPtr PowerSourceEventProxy_getPowerSource(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_Spherical3DPointProxy")]
  public static extern void delete_Spherical3DPointProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_SphericalAnglesProxy")]
  public static extern void delete_SphericalAnglesProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_SphericalAnglesProxy")]
  public static extern IntPtr new_SphericalAnglesProxy(double jarg1, double jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SphericalAnglesProxy_getHorizontalAngle")]
  public static extern double SphericalAnglesProxy_getHorizontalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SphericalAnglesProxy_getVerticalAngle")]
  public static extern double SphericalAnglesProxy_getVerticalAngle(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_SsiExceptionProxy")]
  public static extern void delete_SsiExceptionProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_SsiInterfaceTypeVector")]
  public static extern void delete_SsiInterfaceTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_SsiInterfaceTypeVector")]
  public static extern IntPtr new_SsiInterfaceTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SsiInterfaceTypeVector_size")]
  public static extern uint SsiInterfaceTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SsiInterfaceTypeVector_getitem")]
  public static extern int SsiInterfaceTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_StartupModeVector")]
  public static extern void delete_StartupModeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_StartupModeVector")]
  public static extern IntPtr new_StartupModeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_StartupModeVector_size")]
  public static extern uint StartupModeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_StartupModeVector_getitem")]
  public static extern int StartupModeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_StreamingStateChangedEventProxy")]
  public static extern void delete_StreamingStateChangedEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_StreamingStateChangedEventProxy_getStreamingState")]
  public static extern int StreamingStateChangedEventProxy_getStreamingState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_SubscriptionTypeVector")]
  public static extern void delete_SubscriptionTypeVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SubscriptionTypeVector_size")]
  public static extern uint SubscriptionTypeVector_size(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_SubscriptionTypeVector_getitem")]
  public static extern int SubscriptionTypeVector_getitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_SubscriptionTypeVector")]
  public static extern IntPtr new_SubscriptionTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_TimeEstimateProxy")]
  public static extern void delete_TimeEstimateProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_TimeEstimateProxy__SWIG_0")]
  public static extern IntPtr new_TimeEstimateProxy__SWIG_0();

  /// <summary>
  /// All three arguments are uint, so a swapped pair compiles silently and is stored as given.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_TimeEstimateProxy__SWIG_1")]
  public static extern IntPtr new_TimeEstimateProxy__SWIG_1(uint jarg1, uint jarg2, uint jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_new_TimeEstimateProxy__SWIG_2")]
  public static extern IntPtr new_TimeEstimateProxy__SWIG_2(uint jarg1);

  /// <summary>
  /// The getters return uint, so subtracting one from another in managed code wraps instead of
  /// going negative. In an unchecked context, 3u - 5u is 4294967294.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_TimeEstimateProxy_getTimeElapsed")]
  public static extern uint TimeEstimateProxy_getTimeElapsed(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_TimeEstimateProxy_getTimeRemaining")]
  public static extern uint TimeEstimateProxy_getTimeRemaining(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_TimeEstimateProxy_getPredictedDuration")]
  public static extern uint TimeEstimateProxy_getPredictedDuration(HandleRef jarg1);

}

}
