/*
 * Connects managed code to a native GNSS library by declaring its entry points and registering
 * managed callbacks that the library calls to report errors. A native error arrives as a call to
 * one of these callbacks, which builds a matching .NET exception and stores it for the current
 * thread in PendingExceptionState. Wrapper code then checks CanThrow after each native call and
 * throws what TakePendingException returns. Registration runs in static constructors, which the
 * static fields below trigger, so the callbacks are in place once NativeGnss is first used.
 */
using System;
using System.Runtime.InteropServices;

namespace AntennaBridge {

    internal partial class NativeGnss {

    /// <summary>
    /// Creating this instance runs the ExceptionCallbacks static constructor, which registers the
    /// exception handlers with the native library.
    /// </summary>
    protected static ExceptionCallbacks ExceptionCallbackHost = new ExceptionCallbacks();
    /// <summary>
    /// Creating this instance runs the StringCallbackRegistry static constructor, which registers
    /// the string callback.
    /// </summary>
    protected static StringCallbackRegistry StringCallbacks = new StringCallbackRegistry();
    private static NtripCallbacks NtripCallbackHost;

    /// <summary>
    /// Constructing NtripCallbacks here runs its static constructor, which registers the NTRIP
    /// setup error callback alongside the other callbacks.
    /// </summary>
    static NativeGnss() {
      NtripCallbackHost = new NtripCallbacks();
    }

    protected class ExceptionCallbacks {

    /// <summary>
    /// The delegates live in static fields so the garbage collector keeps them alive while native
    /// code holds function pointers to them.
    /// </summary>
    private static ExceptionHandler applicationDelegate;
    private static ExceptionHandler arithmeticDelegate;
    private static ExceptionHandler divideByZeroDelegate;
    private static ExceptionHandler indexOutOfRangeDelegate;
    private static ExceptionHandler invalidCastDelegate;
    private static ExceptionHandler invalidOperationDelegate;
    private static ExceptionHandler ioDelegate;
    private static ExceptionHandler nullReferenceDelegate;
    private static ExceptionHandler outOfMemoryDelegate;
    private static ExceptionHandler overflowDelegate;
    private static ExceptionHandler systemDelegate;
    private static ArgumentExceptionHandler argumentDelegate;
    private static ArgumentExceptionHandler argumentNullDelegate;
    private static ArgumentExceptionHandler argumentOutOfRangeDelegate;

    /// <summary>
    /// Arguments are positional, so the eleven handlers must be passed in the order the native
    /// function expects.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoSsiGnss")]
    public static extern void SWIGRegisterExceptionCallbacks_BrimetoSsiGnss(ExceptionHandler applicationDelegate, ExceptionHandler arithmeticDelegate, ExceptionHandler divideByZeroDelegate, ExceptionHandler indexOutOfRangeDelegate, ExceptionHandler invalidCastDelegate, ExceptionHandler invalidOperationDelegate, ExceptionHandler ioDelegate, ExceptionHandler nullReferenceDelegate, ExceptionHandler outOfMemoryDelegate, ExceptionHandler overflowDelegate, ExceptionHandler systemExceptionDelegate);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiGnss")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiGnss(ArgumentExceptionHandler argumentDelegate, ArgumentExceptionHandler argumentNullDelegate, ArgumentExceptionHandler argumentOutOfRangeDelegate);

    /// <summary>
    /// Each SetPending method first takes any exception already pending on this thread and nests it
    /// as the inner exception. Because taking it clears the slot, SetPendingException does not
    /// treat it as missed.
    /// </summary>
    private static void SetPendingApplicationException(string message) {
      PendingExceptionState.SetPendingException(new ApplicationException(message, PendingExceptionState.TakePendingException()));
    }

    private static void SetPendingArithmeticException(string message) {
      PendingExceptionState.SetPendingException(new ArithmeticException(message, PendingExceptionState.TakePendingException()));
    }

    private static void SetPendingDivideByZeroException(string message) {
      PendingExceptionState.SetPendingException(new DivideByZeroException(message, PendingExceptionState.TakePendingException()));
    }

    private static void SetPendingIndexOutOfRangeException(string message) {
      PendingExceptionState.SetPendingException(new IndexOutOfRangeException(message, PendingExceptionState.TakePendingException()));
    }

    private static void SetPendingInvalidCastException(string message) {
      PendingExceptionState.SetPendingException(new InvalidCastException(message, PendingExceptionState.TakePendingException()));
    }

    private static void SetPendingInvalidOperationException(string message) {
      PendingExceptionState.SetPendingException(new InvalidOperationException(message, PendingExceptionState.TakePendingException()));
    }

    private static void SetPendingIOException(string message) {
      PendingExceptionState.SetPendingException(new System.IO.IOException(message, PendingExceptionState.TakePendingException()));
    }

    private static void SetPendingNullReferenceException(string message) {
      PendingExceptionState.SetPendingException(new NullReferenceException(message, PendingExceptionState.TakePendingException()));
    }

    private static void SetPendingOutOfMemoryException(string message) {
      PendingExceptionState.SetPendingException(new OutOfMemoryException(message, PendingExceptionState.TakePendingException()));
    }

    private static void SetPendingOverflowException(string message) {
      PendingExceptionState.SetPendingException(new OverflowException(message, PendingExceptionState.TakePendingException()));
    }

    private static void SetPendingSystemException(string message) {
      PendingExceptionState.SetPendingException(new SystemException(message, PendingExceptionState.TakePendingException()));
    }

    /// <summary>
    /// ArgumentException keeps the parameter name and nests the earlier exception, like the
    /// handlers above.
    /// </summary>
    private static void SetPendingArgumentException(string message, string paramName) {
      PendingExceptionState.SetPendingException(new ArgumentException(message, paramName, PendingExceptionState.TakePendingException()));
    }

    /// <summary>
    /// This constructor overload has no inner-exception parameter, so the earlier exception
    /// survives only as text. For example, message "bad" with pending message "x" becomes "bad
    /// Inner Exception: x".
    /// </summary>
    private static void SetPendingArgumentNullException(string message, string paramName) {
        Exception e = PendingExceptionState.TakePendingException();
        if (e != null) {
            message = message + " Inner Exception: " + e.Message;
        }
      PendingExceptionState.SetPendingException(new ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Same approach as the null case. Note that ArgumentOutOfRangeException takes the parameter
    /// name first and the message second.
    /// </summary>
    private static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
        Exception e = PendingExceptionState.TakePendingException();
        if (e != null) {
            message = message + " Inner Exception: " + e.Message;
        }
      PendingExceptionState.SetPendingException(new ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once, on first use of ExceptionCallbacks. It wraps each handler in a delegate, then
    /// registers the eleven message-only handlers and the three argument handlers with the native
    /// library.
    /// </summary>
    static ExceptionCallbacks() {
      applicationDelegate = new ExceptionHandler(SetPendingApplicationException);
      arithmeticDelegate = new ExceptionHandler(SetPendingArithmeticException);
      divideByZeroDelegate = new ExceptionHandler(SetPendingDivideByZeroException);
      indexOutOfRangeDelegate = new ExceptionHandler(SetPendingIndexOutOfRangeException);
      invalidCastDelegate = new ExceptionHandler(SetPendingInvalidCastException);
      invalidOperationDelegate = new ExceptionHandler(SetPendingInvalidOperationException);
      ioDelegate = new ExceptionHandler(SetPendingIOException);
      nullReferenceDelegate = new ExceptionHandler(SetPendingNullReferenceException);
      outOfMemoryDelegate = new ExceptionHandler(SetPendingOutOfMemoryException);
      overflowDelegate = new ExceptionHandler(SetPendingOverflowException);
      systemDelegate = new ExceptionHandler(SetPendingSystemException);
      argumentDelegate = new ArgumentExceptionHandler(SetPendingArgumentException);
      argumentNullDelegate = new ArgumentExceptionHandler(SetPendingArgumentNullException);
      argumentOutOfRangeDelegate = new ArgumentExceptionHandler(SetPendingArgumentOutOfRangeException);
      SWIGRegisterExceptionCallbacks_BrimetoSsiGnss(applicationDelegate, arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate, invalidOperationDelegate, ioDelegate, nullReferenceDelegate, outOfMemoryDelegate, overflowDelegate, systemDelegate);
      SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiGnss(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }

    /// <summary>
    /// These signatures must match the callback types the native registration functions expect.
    /// </summary>
    public delegate void ExceptionHandler(string message);
    public delegate void ArgumentExceptionHandler(string message, string paramName);
    }

    public class PendingExceptionState {

    /// <summary>
    /// The slot is per thread, so an exception raised during one thread's native call is thrown on
    /// that same thread. The count is shared across threads and changed only under a lock on
    /// typeof(NativeGnss).
    /// </summary>
    [ThreadStatic]  private static Exception pendingException = null;
    private static int numExceptionsPending = 0;

    /// <summary>
    /// True only when the shared count is positive and this thread's slot is set. Another thread's
    /// pending exception alone raises the count but leaves this thread's slot null, so CanThrow
    /// stays false.
    /// </summary>
    public static bool CanThrow {
      get {
        bool pending = false;
        if (numExceptionsPending > 0) {
          if (pendingException != null) {
            pending = true;
          }
        }
        return pending;
      }
    }

    /// <summary>
    /// A thread holds at most one pending exception. If the slot is already filled, this throws an
    /// ApplicationException whose message contains the earlier exception and whose inner exception
    /// is the new one.
    /// </summary>
    public static void SetPendingException(Exception e) {
      if (pendingException != null) {
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      }
      pendingException = e;
      lock(typeof(NativeGnss)) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when this thread has nothing pending. Otherwise it empties the slot and
    /// decrements the shared count, so each stored exception is returned once.
    /// </summary>
    public static Exception TakePendingException() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(typeof(NativeGnss)) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }

    }

    protected class StringCallbackRegistry {

    private static StringCallback stringDelegate;

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SWIGRegisterStringCallback_BrimetoSsiGnss")]
    public static extern void SWIGRegisterStringCallback_BrimetoSsiGnss(StringCallback stringDelegate);

    /// <summary>
    /// Marshalling turns the native string into a managed one on entry. Returning it unchanged
    /// gives native code that managed string as the callback's result.
    /// </summary>
    private static string CreateString(string cString) {
      return cString;
    }

    static StringCallbackRegistry() {
      stringDelegate = new StringCallback(CreateString);
      SWIGRegisterStringCallback_BrimetoSsiGnss(stringDelegate);
    }

    public delegate string StringCallback(string message);
    }

    private class NtripCallbacks {

    private static NtripSetupCallback ntripSetupCallback;
    private static object ntripSetupState = null;

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SsiNTRIPSetupExceptionRegisterCallback")]
    public static extern void SsiNTRIPSetupExceptionRegisterCallback(NtripSetupCallback ssiCallback);

    /// <summary>
    /// Turns the three native flags into an NTRIPSetupException, passing false as its fourth
    /// argument, and stores it as the thread's pending exception for the next CanThrow check.
    /// </summary>
    private static void OnNtripSetupException(bool hasSetupFailed, bool isAuthorizationFaulty, bool isMountpointWrong) {
      PendingExceptionState.SetPendingException(new Brimeto.Ssi.Interfaces.Gnss.Rtk.NTRIPSetupException(hasSetupFailed, isAuthorizationFaulty, isMountpointWrong, false));
    }

    static NtripCallbacks() {
      ntripSetupCallback = new NtripSetupCallback(OnNtripSetupException);
      SsiNTRIPSetupExceptionRegisterCallback(ntripSetupCallback);
    }

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="SetModuleTypeIdentifier_BrimetoSsiGnss")]
    public static extern void SetModuleTypeIdentifier_BrimetoSsiGnss(int Identifier);

    public delegate void NtripSetupCallback(bool hasSetupFailed, bool isAuthorizationFaulty, bool isMountpointWrong);
    }

    /// <summary>
    /// Entry points take a HandleRef, which keeps the owning wrapper alive until the native call
    /// returns.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IIntegerSensorProperty_getValue")]
    public static extern int CSharp_IIntegerSensorProperty_getValue(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_IAntennaProxy_getSerialNumber")]
    public static extern string CSharp_IAntennaProxy_getSerialNumber(HandleRef jarg1);

    [DllImport("Brimeto.Ssi.CSWrapped.GNSS.dll", EntryPoint="CSharp_delete_IExtendedDilutionOfPrecisionObservationProxy")]
    public static extern void CSharp_delete_IExtendedDilutionOfPrecisionObservationProxy(HandleRef jarg1);
    }
}
