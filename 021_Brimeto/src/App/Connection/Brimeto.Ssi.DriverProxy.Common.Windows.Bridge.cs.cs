/*
 * Binds the native driver-management library through P/Invoke and turns errors reported by native
 * code into managed exceptions. Nested classes register managed delegates with the library in
 * their static constructors. When native code reports an error, it calls one of those delegates,
 * which builds the matching .NET exception and parks it in PendingExceptionState for the current
 * thread until something takes it. ProxyDriver, in the second namespace, lazily creates one driver
 * manager shared by all drivers, optionally points its log at a directory read from a temp file,
 * sets the license type and loads the named driver library.
 */
namespace App.Connection {

internal class NativeDriverInterop {
  /// <summary>
  /// Creating these instances runs the nested classes' static constructors, and those constructors
  /// register the exception and string callbacks with the native library.
  /// </summary>
  protected static ExceptionCallbacks ExceptionHandlers = new ExceptionCallbacks();
  protected static StringMarshaller StringCallbacks = new StringMarshaller();
  private const string LibraryName = "Brimeto.Ssi.CSWrapped.Common.dll";

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_getDriverManagerInstance")]
  public static extern global::System.IntPtr GetDriverManagerInstance();

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_getSsiVersion")]
  public static extern string GetSsiVersion();

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_delete_IDriverManagerProxy")]
  public static extern void DeleteDriverManagerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverManagerProxy_setLicenseType")]
  public static extern void DriverManagerSetLicenseType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverManagerProxy_loadDriver")]
  public static extern global::System.IntPtr DriverManagerLoadDriver(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="CSharp_IDriverManagerProxy_setDriverLogFilePath")]
  public static extern void DriverManagerSetDriverLogFilePath(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// An explicit static constructor, even an empty one, makes C# run the field initializers above
  /// at first use of any static member of this class, so the callbacks are registered before the
  /// first native call made through it.
  /// </summary>
  static NativeDriverInterop() {
  }


  protected class ExceptionCallbacks {
    /// <summary>
    /// Each delegate is held in a static field so it stays reachable while native code holds its
    /// function pointer; a collected delegate would leave the native side calling freed memory.
    /// </summary>
    private static ErrorCallback applicationCallback;
    private static ErrorCallback arithmeticCallback;
    private static ErrorCallback divideByZeroCallback;
    private static ErrorCallback indexOutOfRangeCallback;
    private static ErrorCallback invalidCastCallback;
    private static ErrorCallback invalidOperationCallback;
    private static ErrorCallback ioCallback;
    private static ErrorCallback nullReferenceCallback;
    private static ErrorCallback outOfMemoryCallback;
    private static ErrorCallback overflowCallback;
    private static ErrorCallback systemExceptionCallback;
    private static ArgumentErrorCallback argumentCallback;
    private static ArgumentErrorCallback argumentNullCallback;
    private static ArgumentErrorCallback argumentOutOfRangeCallback;

    [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoSsiDriverManagement")]
    public static extern void RegisterExceptionCallbacks(ErrorCallback applicationDelegate, ErrorCallback arithmeticDelegate, ErrorCallback divideByZeroDelegate, ErrorCallback indexOutOfRangeDelegate, ErrorCallback invalidCastDelegate, ErrorCallback invalidOperationDelegate, ErrorCallback ioDelegate, ErrorCallback nullReferenceDelegate, ErrorCallback outOfMemoryDelegate, ErrorCallback overflowDelegate, ErrorCallback systemExceptionDelegate);

    [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiDriverManagement")]
    public static extern void RegisterArgumentExceptionCallbacks(ArgumentErrorCallback argumentDelegate, ArgumentErrorCallback argumentNullDelegate, ArgumentErrorCallback argumentOutOfRangeDelegate);

    /// <summary>
    /// These are the shapes the native side invokes: a message for general errors, and a message
    /// plus parameter name for argument errors.
    /// </summary>
    public delegate void ErrorCallback(string message);
    public delegate void ArgumentErrorCallback(string message, string paramName);

    static void ApplicationDelegateCallback(string message) {
      // Taking the pending exception before setting the new one chains them: an exception already
      // parked on this thread becomes the inner exception, and the slot is empty again, so
      // SetPendingException does not throw. The other single-message handlers and
      // ArgumentDelegateCallback follow the same pattern.
      PendingExceptionState.SetPendingException(new global::System.ApplicationException(message, PendingExceptionState.TakePendingException()));
    }

    static void ArithmeticDelegateCallback(string message) {
      PendingExceptionState.SetPendingException(new global::System.ArithmeticException(message, PendingExceptionState.TakePendingException()));
    }

    static void DivideByZeroDelegateCallback(string message) {
      PendingExceptionState.SetPendingException(new global::System.DivideByZeroException(message, PendingExceptionState.TakePendingException()));
    }

    static void IndexOutOfRangeDelegateCallback(string message) {
      PendingExceptionState.SetPendingException(new global::System.IndexOutOfRangeException(message, PendingExceptionState.TakePendingException()));
    }

    static void InvalidCastDelegateCallback(string message) {
      PendingExceptionState.SetPendingException(new global::System.InvalidCastException(message, PendingExceptionState.TakePendingException()));
    }

    static void InvalidOperationDelegateCallback(string message) {
      PendingExceptionState.SetPendingException(new global::System.InvalidOperationException(message, PendingExceptionState.TakePendingException()));
    }

    static void IOExceptionDelegateCallback(string message) {
      PendingExceptionState.SetPendingException(new global::System.IO.IOException(message, PendingExceptionState.TakePendingException()));
    }

    static void NullReferenceDelegateCallback(string message) {
      PendingExceptionState.SetPendingException(new global::System.NullReferenceException(message, PendingExceptionState.TakePendingException()));
    }

    static void OutOfMemoryDelegateCallback(string message) {
      PendingExceptionState.SetPendingException(new global::System.OutOfMemoryException(message, PendingExceptionState.TakePendingException()));
    }

    static void OverflowDelegateCallback(string message) {
      PendingExceptionState.SetPendingException(new global::System.OverflowException(message, PendingExceptionState.TakePendingException()));
    }

    static void SystemExceptionDelegateCallback(string message) {
      PendingExceptionState.SetPendingException(new global::System.SystemException(message, PendingExceptionState.TakePendingException()));
    }

    static void ArgumentDelegateCallback(string message, string paramName) {
      PendingExceptionState.SetPendingException(new global::System.ArgumentException(message, paramName, PendingExceptionState.TakePendingException()));
    }

    static void ArgumentNullDelegateCallback(string message, string paramName) {
      // ArgumentNullException has no constructor taking both a parameter name and an inner
      // exception, so an earlier pending exception survives only as text: message "bad" with a
      // pending "x" becomes "bad Inner Exception: x".
      global::System.Exception e = PendingExceptionState.TakePendingException();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      PendingExceptionState.SetPendingException(new global::System.ArgumentNullException(paramName, message));
    }

    static void ArgumentOutOfRangeDelegateCallback(string message, string paramName) {
      // The earlier exception is flattened into the message here too, because this constructor
      // also lacks an inner-exception parameter alongside the parameter name.
      global::System.Exception e = PendingExceptionState.TakePendingException();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      PendingExceptionState.SetPendingException(new global::System.ArgumentOutOfRangeException(paramName, message));
    }

    static ExceptionCallbacks() {
      applicationCallback = new ErrorCallback(ApplicationDelegateCallback);
      arithmeticCallback = new ErrorCallback(ArithmeticDelegateCallback);
      divideByZeroCallback = new ErrorCallback(DivideByZeroDelegateCallback);
      indexOutOfRangeCallback = new ErrorCallback(IndexOutOfRangeDelegateCallback);
      invalidCastCallback = new ErrorCallback(InvalidCastDelegateCallback);
      invalidOperationCallback = new ErrorCallback(InvalidOperationDelegateCallback);
      ioCallback = new ErrorCallback(IOExceptionDelegateCallback);
      nullReferenceCallback = new ErrorCallback(NullReferenceDelegateCallback);
      outOfMemoryCallback = new ErrorCallback(OutOfMemoryDelegateCallback);
      overflowCallback = new ErrorCallback(OverflowDelegateCallback);
      systemExceptionCallback = new ErrorCallback(SystemExceptionDelegateCallback);
      argumentCallback = new ArgumentErrorCallback(ArgumentDelegateCallback);
      argumentNullCallback = new ArgumentErrorCallback(ArgumentNullDelegateCallback);
      argumentOutOfRangeCallback = new ArgumentErrorCallback(ArgumentOutOfRangeDelegateCallback);
      // The eleven general handlers are passed positionally in the order the native registration
      // function declares, so swapping two would surface native errors as the wrong exception
      // type.
      RegisterExceptionCallbacks(applicationCallback, arithmeticCallback, divideByZeroCallback, indexOutOfRangeCallback, invalidCastCallback, invalidOperationCallback, ioCallback, nullReferenceCallback, outOfMemoryCallback, overflowCallback, systemExceptionCallback);
      RegisterArgumentExceptionCallbacks(argumentCallback, argumentNullCallback, argumentOutOfRangeCallback);
    }

  }

  public class PendingExceptionState {
    /// <summary>
    /// Each thread has its own slot, so an exception raised by a native call on one thread is only
    /// taken by that same thread.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// This count is shared across threads and counts slots filled on any thread; it is checked
    /// before the thread-static slot is read.
    /// </summary>
    private static int numExceptionsPending = 0;

    public static bool IsPending {
      get {
        bool pending = false;
        // Both conditions must hold: if thread A has parked an exception the count is 1, but
        // thread B still sees false because its own slot is null.
        if (numExceptionsPending > 0) if (pendingException != null) pending = true;
        return pending;
      } 
    }

    public static void SetPendingException(global::System.Exception e) {
      // A slot that is still full here means an earlier exception on this thread was never taken.
      // Rather than overwrite it, this throws with the earlier exception in the message and the
      // new one as inner.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The count is shared between threads, so it is changed under a lock; the thread-static slot
      // needs none.
      lock(typeof(NativeDriverInterop)) {
        numExceptionsPending++;
      }
    }

    public static global::System.Exception TakePendingException() {
      global::System.Exception e = null;
      // Returns null when nothing is pending on this thread. The count only falls when a filled
      // slot is actually emptied.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(typeof(NativeDriverInterop)) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }

  }

  protected class StringMarshaller {

    public delegate string StringCallback(string message);
    /// <summary>
    /// Kept in a static field so the delegate handed to native code stays reachable for the life of
    /// the process.
    /// </summary>
    static StringCallback stringDelegate = new StringCallback(CreateString);

    [global::System.Runtime.InteropServices.DllImport("Brimeto.Ssi.CSWrapped.Common.dll", EntryPoint="SWIGRegisterStringCallback_BrimetoSsiDriverManagement")]
    public static extern void RegisterStringCallback(StringCallback stringDelegate);

    /// <summary>
    /// The native string has already been converted by the delegate's parameter marshalling, so the
    /// managed string is returned as is.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Registration happens the first time this class is touched, which the StringCallbacks field
    /// initializer triggers.
    /// </summary>
    static StringMarshaller() {
      RegisterStringCallback(stringDelegate);
    }
  }

}

}
namespace Brimeto.Ssi.DriverProxy.Common.Windows.Bridge {

using System;
using System.IO;
using System.Runtime.InteropServices;

using App.Connection;
using Brimeto.Ssi.Interfaces;
using Brimeto.Ssi.DriverCommon;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Common.Bridge;

public abstract class ProxyDriver : Brimeto.Ssi.DriverProxy.Common.Bridge.ProxyDriver {
  private readonly ApplicationLicenseAdapter applicationLicense;
  /// <summary>
  /// One driver manager is shared by every ProxyDriver instance in the process and is created on
  /// the first read of DriverManagerInstance.
  /// </summary>
  private static IDriverManagerProxy driverManagerInstance;

  protected ProxyDriver(IApplicationLicense license, string libraryName)
  : base(license) {
    applicationLicense = new ApplicationLicenseAdapter(license);

    // The license type is set on the shared manager immediately before each load, so every load
    // sees the type of its own license. V2 is chosen whenever the license also implements
    // IApplicationLicenseV2, otherwise V1.
    if (license is IApplicationLicenseV2) {
        DriverManagerInstance.setLicenseType(LicenseTypeProxy.LicenseType_V2);
    }
    else {
        DriverManagerInstance.setLicenseType(LicenseTypeProxy.LicenseType_V1);
    }
    // The adapter is passed rather than the raw license because loadDriver takes the proxy
    // interface; the handle it returns is stored for the base class.
    this._driverProxy = DriverManagerInstance.loadDriver(libraryName, applicationLicense);
  }

  public static IDriverManagerProxy DriverManagerInstance {
    get {
      // The instance is assigned before the log setup below, so if that setup fails it is not
      // retried on later reads, since the field is then non-null.
      if (driverManagerInstance == null) {
        driverManagerInstance = BrimetoSsiDriverManagement.getDriverManagerInstance();

        try {
          // The first line of SSILogFilePath.txt in the temp directory names the log directory,
          // which is created if missing. If the file is empty, ReadLine returns null and
          // CreateDirectory throws, so no log path is set.
          string envVarFile = Path.Combine(Path.GetTempPath(), "SSILogFilePath.txt");
          if (File.Exists(envVarFile)) {
            using (StreamReader streamReader = new StreamReader(File.Open(envVarFile, FileMode.Open)))
            {
              var logFilePath = streamReader.ReadLine();
              if (!Directory.Exists(logFilePath))
                Directory.CreateDirectory(logFilePath);
              driverManagerInstance.setDriverLogFilePath(logFilePath);
            }
          }
        }
        catch (Exception) {
        }

      }

      return driverManagerInstance;
    }
  }
}
}
