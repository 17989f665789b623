/*
 * Declares the managed entry points into the native vision library, plus the callbacks that let
 * that library hand errors and strings back to .NET. Nearly every import takes a HandleRef that
 * pairs a native object pointer with its managed wrapper. Each returns a plain value, an int code,
 * or an IntPtr to another native object that the caller wraps and later frees through the matching
 * Delete import. Native failures arrive through the delegates that ExceptionCallbacks registers:
 * each builds a .NET exception and parks it in PendingExceptionState until a caller takes it after
 * the native call returns. StringCallbacks and ModuleTypeRegistry register further callbacks in
 * their static constructors, which run because VisionNative's static fields create an instance of
 * each.
 */
namespace Camera.Features {
using System;
using System.Runtime.InteropServices;
using Brimeto.Ssi.DriverProxy.Common.Wrapper;
using Brimeto.Ssi.DriverProxy.Vision.Wrapper;

/// <summary>
/// Has only static members and is never meant to be instantiated. Its Type object also serves as
/// the lock that guards the shared pending-exception counter, so locking typeof(VisionNative)
/// anywhere else contends with exception reporting.
/// </summary>
class VisionNative {
  /// <summary>
  /// Builds the exception-reporting bridge. Native code receives one function pointer per exception
  /// kind, and each one turns a message into the matching .NET exception and parks it rather than
  /// throwing it. Throwing from inside a callback would unwind through native frames, so the
  /// exception waits in PendingExceptionState until managed code regains control.
  /// </summary>
  protected class ExceptionCallbacks {
    /// <summary>
    /// The delegate signatures are the contract with the native side: one string for most kinds,
    /// and message plus parameter name for the argument kinds. Changing either signature breaks the
    /// marshalling of every registered callback.
    /// </summary>
    public delegate void ExceptionMessageDelegate(string message);
    public delegate void ArgumentExceptionMessageDelegate(string message, string paramName);

    /// <summary>
    /// Every delegate handed to native code is held in a static field. While the native library
    /// keeps the function pointer, the garbage collector must not collect the delegate; a static
    /// field keeps it reachable for the life of the process.
    /// </summary>
    static ExceptionMessageDelegate applicationDelegate = new ExceptionMessageDelegate(SetPendingApplicationException);
    static ExceptionMessageDelegate arithmeticDelegate = new ExceptionMessageDelegate(SetPendingArithmeticException);
    static ExceptionMessageDelegate divideByZeroDelegate = new ExceptionMessageDelegate(SetPendingDivideByZeroException);
    static ExceptionMessageDelegate indexOutOfRangeDelegate = new ExceptionMessageDelegate(SetPendingIndexOutOfRangeException);
    static ExceptionMessageDelegate invalidCastDelegate = new ExceptionMessageDelegate(SetPendingInvalidCastException);
    static ExceptionMessageDelegate invalidOperationDelegate = new ExceptionMessageDelegate(SetPendingInvalidOperationException);
    static ExceptionMessageDelegate ioDelegate = new ExceptionMessageDelegate(SetPendingIOException);
    static ExceptionMessageDelegate nullReferenceDelegate = new ExceptionMessageDelegate(SetPendingNullReferenceException);
    static ExceptionMessageDelegate outOfMemoryDelegate = new ExceptionMessageDelegate(SetPendingOutOfMemoryException);
    static ExceptionMessageDelegate overflowDelegate = new ExceptionMessageDelegate(SetPendingOverflowException);
    static ExceptionMessageDelegate systemDelegate = new ExceptionMessageDelegate(SetPendingSystemException);

    /// <summary>
    /// The three argument-related kinds carry a parameter name as well as a message, so they use
    /// the two-string delegate and a separate registration import.
    /// </summary>
    static ArgumentExceptionMessageDelegate argumentDelegate = new ArgumentExceptionMessageDelegate(SetPendingArgumentException);
    static ArgumentExceptionMessageDelegate argumentNullDelegate = new ArgumentExceptionMessageDelegate(SetPendingArgumentNullException);
    static ArgumentExceptionMessageDelegate argumentOutOfRangeDelegate = new ArgumentExceptionMessageDelegate(SetPendingArgumentOutOfRangeException);
    
    /// <summary>
    /// Registers the eleven single-message callbacks in one call. The native side gets them purely
    /// by position, so the order here (application, arithmetic, divide-by-zero, index, cast,
    /// invalid-operation, IO, null-reference, out-of-memory, overflow, system) must match its
    /// parameter order exactly. Swapping two arguments would raise the wrong exception type without
    /// any compile-time error.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoSsiVision")]
    public static extern void SWIGRegisterExceptionCallbacksBrimetoSsiVision(ExceptionMessageDelegate applicationDelegate,
				       ExceptionMessageDelegate arithmeticDelegate,
				       ExceptionMessageDelegate divideByZeroDelegate, 
				       ExceptionMessageDelegate indexOutOfRangeDelegate, 
				       ExceptionMessageDelegate invalidCastDelegate, 
				       ExceptionMessageDelegate invalidOperationDelegate, 
				       ExceptionMessageDelegate ioDelegate, 
				       ExceptionMessageDelegate nullReferenceDelegate, 
				       ExceptionMessageDelegate outOfMemoryDelegate, 
				       ExceptionMessageDelegate overflowDelegate, 
				       ExceptionMessageDelegate systemExceptionDelegate);

    /// <summary>
    /// Registers the three parameter-name callbacks (argument, argument-null,
    /// argument-out-of-range), again matched by position only.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoSsiVision")]
    public static extern void SWIGRegisterExceptionArgumentCallbacksBrimetoSsiVision(ArgumentExceptionMessageDelegate argumentDelegate,
				       ArgumentExceptionMessageDelegate argumentNullDelegate,
				       ArgumentExceptionMessageDelegate argumentOutOfRangeDelegate);

    /// <summary>
    /// The pattern shared by the single-message handlers: any exception already parked on this
    /// thread is taken first and becomes the InnerException of the new one. Because the argument is
    /// evaluated before SetPendingException runs, the slot is empty again by the time of the store,
    /// so the duplicate-exception check never fires here. Example: an IOException parked first,
    /// then an application error, leaves one ApplicationException whose InnerException is that
    /// IOException.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      PendingExceptionState.SetPendingException(new System.ApplicationException(message, PendingExceptionState.TakePendingException()));
    }
  
    static void SetPendingArithmeticException(string message) {
      PendingExceptionState.SetPendingException(new System.ArithmeticException(message, PendingExceptionState.TakePendingException()));
    }
    
    static void SetPendingDivideByZeroException(string message) {
      PendingExceptionState.SetPendingException(new System.DivideByZeroException(message, PendingExceptionState.TakePendingException()));
    }
    
    static void SetPendingIndexOutOfRangeException(string message) {
      PendingExceptionState.SetPendingException(new System.IndexOutOfRangeException(message, PendingExceptionState.TakePendingException()));
    }
    
    static void SetPendingInvalidCastException(string message) {
      PendingExceptionState.SetPendingException(new System.InvalidCastException(message, PendingExceptionState.TakePendingException()));
    }
    
    static void SetPendingInvalidOperationException(string message) {
      PendingExceptionState.SetPendingException(new System.InvalidOperationException(message, PendingExceptionState.TakePendingException()));
    }
    
    static void SetPendingIOException(string message) {
      PendingExceptionState.SetPendingException(new System.IO.IOException(message, PendingExceptionState.TakePendingException()));
    }
    
    static void SetPendingNullReferenceException(string message) {
      PendingExceptionState.SetPendingException(new System.NullReferenceException(message, PendingExceptionState.TakePendingException()));
    }
    
    /// <summary>
    /// Follows the same take-then-chain steps as the other handlers, so an out-of-memory report
    /// also carries any earlier parked exception as its inner exception.
    /// </summary>
    static void SetPendingOutOfMemoryException(string message) {
      PendingExceptionState.SetPendingException(new System.OutOfMemoryException(message, PendingExceptionState.TakePendingException()));
    }
    
    static void SetPendingOverflowException(string message) {
      PendingExceptionState.SetPendingException(new System.OverflowException(message, PendingExceptionState.TakePendingException()));
    }
    
    /// <summary>
    /// SystemException is the general fallback kind the native side can report; it still chains any
    /// earlier parked exception.
    /// </summary>
    static void SetPendingSystemException(string message) {
      PendingExceptionState.SetPendingException(new System.SystemException(message, PendingExceptionState.TakePendingException()));
    }

    /// <summary>
    /// ArgumentException has a constructor taking message, parameter name and inner exception
    /// together, so a previously parked exception is chained as a real InnerException here.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      PendingExceptionState.SetPendingException(new System.ArgumentException(message, paramName, PendingExceptionState.TakePendingException()));
    }

    /// <summary>
    /// ArgumentNullException has no constructor that takes a parameter name and an inner exception
    /// together. Any earlier parked exception is therefore removed and folded into the text. Note
    /// the constructor order is (paramName, message), the reverse of this callback's parameters.
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      Exception e = PendingExceptionState.TakePendingException();
      // Only the message text of the earlier exception survives, not its type or stack. Example:
      // message "value missing" with a parked exception whose Message is "read failed" becomes
      // "value missing Inner Exception: read failed". With nothing parked, e is null and the
      // message stays unchanged.
      if (e != null) message = message + " Inner Exception: " + e.Message;
      PendingExceptionState.SetPendingException(new System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Same folding as the argument-null handler, because ArgumentOutOfRangeException's (paramName,
    /// message) constructor takes no inner exception either. The earlier exception's message is
    /// appended to the text and the exception itself is dropped.
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      Exception e = PendingExceptionState.TakePendingException();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      PendingExceptionState.SetPendingException(new System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once per process, before the class is first used. The static delegate fields are
    /// initialized before this body runs, so the registration calls never pass a null delegate.
    /// Both imports must have run before native code can report an error; an error raised earlier
    /// has no managed callback to reach.
    /// </summary>
    static ExceptionCallbacks() {
      SWIGRegisterExceptionCallbacksBrimetoSsiVision(applicationDelegate, arithmeticDelegate, divideByZeroDelegate, indexOutOfRangeDelegate, invalidCastDelegate, invalidOperationDelegate, ioDelegate, nullReferenceDelegate, outOfMemoryDelegate, overflowDelegate, systemDelegate);
      SWIGRegisterExceptionArgumentCallbacksBrimetoSsiVision(argumentDelegate, argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating an instance is what forces ExceptionCallbacks' static constructor, and with it the
  /// native registration. The instance itself carries no state.
  /// </summary>
  protected static ExceptionCallbacks Exceptions = new ExceptionCallbacks();
  /// <summary>
  /// Likewise creates a StringCallbacks instance so that its static constructor registers the
  /// string callback.
  /// </summary>
  protected static StringCallbacks Strings = new StringCallbacks();
  private const string DllName = "Brimeto.Ssi.CSWrapped.Vision.dll";
  /// <summary>
  /// Creating the instance runs ModuleTypeRegistry's static constructor, which registers this
  /// module's identifier and exception setter.
  /// </summary>
  private static ModuleTypeRegistry moduleRegistry = new ModuleTypeRegistry();

  /// <summary>
  /// Holds exceptions raised by native callbacks until the calling managed code collects them. Each
  /// thread has its own slot, and one shared counter records how many threads currently have
  /// something parked.
  /// </summary>
  public class PendingExceptionState {
    /// <summary>
    /// ThreadStatic gives each thread its own slot. An exception parked by a callback is therefore
    /// only visible to TakePendingException on that same thread; the callback has to run on the
    /// thread that made the native call.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// Shared across threads and changed only under the typeof(VisionNative) lock. It equals the
    /// number of threads whose slot is filled, and it lets the common no-error case skip reading
    /// the thread-static slot.
    /// </summary>
    private static int numExceptionsPending = 0;

    /// <summary>
    /// True only when the shared counter is positive and this thread's own slot is filled. Example:
    /// thread A parks one exception, making the counter 1; thread B then asks, sees 1, finds its
    /// own slot null, and gets false.
    /// </summary>
    public static bool HasPendingException {
      get {
	bool pending = false;
	// The counter is read without the lock. A stale value only changes whether the slot is
	// examined, and the slot read decides the answer.
	if (numExceptionsPending > 0)
	  if (pendingException != null)
	    pending = true;
	return pending;
      } 
    } 

    /// <summary>
    /// Parks an exception for the current thread and raises the shared counter. It never throws the
    /// parked exception itself; the exception stays until TakePendingException removes it.
    /// </summary>
    public static void SetPendingException(Exception e) {
      // Refuses to overwrite. If this thread already has an exception parked, an
      // ApplicationException is thrown whose message embeds the old exception's text and whose
      // InnerException is the new one. The old exception stays parked and the counter is not
      // changed.
      if (pendingException != null)
        throw new System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // Set and Take both lock the same Type object, so increments and decrements from different
      // threads cannot interleave.
      object exceptionsSyncRoot = typeof(VisionNative);
      // Monitor.Enter with a ref flag sets lockTaken only if the lock was really acquired. The
      // finally block then releases only a lock that is actually held, even if Enter itself
      // throws.
      bool lockTaken = false;
      try {
	System.Threading.Monitor.Enter(exceptionsSyncRoot, ref lockTaken);
	// The increment happens under the lock because ++ on a shared static is not atomic; two racing
	// threads could otherwise both read 0 and write 1.
	++numExceptionsPending;
      } finally {
	if(lockTaken) {
	  System.Threading.Monitor.Exit(exceptionsSyncRoot);
	}
      }
    }

    /// <summary>
    /// Removes and returns this thread's parked exception, or returns null when there is none. The
    /// counter goes down only when a slot is actually cleared, which keeps it equal to the number
    /// of filled slots. Example: counter 1 held by another thread, and this thread's slot is null:
    /// the result is null and the counter stays 1.
    /// </summary>
    public static Exception TakePendingException() {
      Exception e = null;
      // A counter of zero means no thread has anything parked, so the thread-static slot is not
      // read at all.
      if (numExceptionsPending > 0) {
	if (pendingException != null) {
	  e = pendingException;
	  // The slot is cleared before the counter is decremented, so a second call on this thread
	  // returns null instead of the same exception again.
	  pendingException = null;
	  object exceptionsSyncRoot = typeof(VisionNative);
	  bool lockTaken = false;
	  try {
	    System.Threading.Monitor.Enter(exceptionsSyncRoot, ref lockTaken);
	    --numExceptionsPending;
	  } finally {
	    if(lockTaken) {
	      System.Threading.Monitor.Exit(exceptionsSyncRoot);
	    }
	  }
	} 
      }

      // Null is the normal result when the last native call reported nothing. The exception
      // handlers above depend on this when they pass the result as an inner exception.
      return e;
    }
  }

  /// <summary>
  /// Registers one callback through which the native library turns its C strings into managed
  /// strings when it returns text.
  /// </summary>
  protected class StringCallbacks {

    /// <summary>
    /// The parameter and the return value are both string. The marshaller converts the native text
    /// to a managed string on entry and converts the returned string back for the native caller.
    /// </summary>
    public delegate string StringConverterDelegate(string message);

    /// <summary>
    /// Held in a static field so that the delegate stays reachable while the native side keeps the
    /// function pointer.
    /// </summary>
    static StringConverterDelegate stringDelegate = new StringConverterDelegate(CreateString);
    
    /// <summary>
    /// Hands the converter to the native library once. Native code that returns strings relies on
    /// it having been registered.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="SWIGRegisterStringCallback_BrimetoSsiVision")]
    public static extern void SWIGRegisterStringCallbackBrimetoSsiVision(StringConverterDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged. All of the conversion happens in the marshaller at the call
    /// boundary, not in this method.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Runs once, before first use, and only after stringDelegate has been initialized, so the
    /// registration never passes null.
    /// </summary>
    static StringCallbacks() {
      SWIGRegisterStringCallbackBrimetoSsiVision(stringDelegate);
    }
  }

  /// <summary>
  /// A pointer and a length passed by value to the stream and decode imports. Fields of a C# struct
  /// are laid out in declaration order by default, so reordering or adding fields changes the
  /// memory layout the native side reads.
  /// </summary>
  public struct ArrayBuffer {
    /// <summary>
    /// Address of memory the caller provides. It must stay valid and unmoved for the whole native
    /// call, for example a pinned managed array or memory allocated natively.
    /// </summary>
    public IntPtr Pointer;
    /// <summary>
    /// The length that goes with Pointer, as the native side expects it. Being unsigned, a negative
    /// int cast into it wraps to a very large value, so lengths should be checked before
    /// conversion.
    /// </summary>
    public uint Size;

    /// <summary>
    /// Sets both fields as given and does no checking; a zero pointer or a zero size passes through
    /// unchanged.
    /// </summary>
    public ArrayBuffer(IntPtr in_array, uint in_size) {
      this.Pointer = in_array;
      this.Size = in_size;
    }
  }

  /// <summary>
  /// Registers this module with the native library under an integer identifier, and registers the
  /// same identifier with the common helper together with this module's exception setter.
  /// </summary>
  private class ModuleTypeRegistry {
    /// <summary>
    /// A plain object whose only purpose is its identity; its GetHashCode value is the identifier.
    /// Because the object never changes, every call made during this process sees the same number.
    /// </summary>
    private static object moduleKey = new object();

    /// <summary>
    /// Tells the native vision library which identifier belongs to this managed module.
    /// </summary>
    [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="SetModuleTypeIdentifier_BrimetoSsiVision")]
    public static extern void SetModuleTypeIdentifierBrimetoSsiVision(int Identifier);

    /// <summary>
    /// Both calls use moduleKey.GetHashCode(), so the native module and the common helper see the
    /// same number. The setter passed along is PendingExceptionState.SetPendingException, so
    /// exceptions routed through that helper for this identifier land in the same per-thread slot
    /// used by the callbacks above.
    /// </summary>
    static ModuleTypeRegistry() {
      SetModuleTypeIdentifierBrimetoSsiVision(moduleKey.GetHashCode());
      BrimetoSsiCommonPINVOKE.SsiExceptionHelper.AddExceptionSetter(moduleKey.GetHashCode(), new BrimetoSsiCommonPINVOKE.SsiExceptionHelper.SsiExceptionSetDelegate(PendingExceptionState.SetPendingException));
    }
  }
  

  /// <summary>
  /// ICaptureParameterProxy imports. Delete frees the native object behind the handle and must be
  /// called once for each object the wrapper owns. getType returns the parameter kind as an int,
  /// and the getCaptureParameter imports below return native pointers that the caller wraps in the
  /// more specific wrapper types.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterProxy")]
  public static extern void DeleteICaptureParameterProxy(HandleRef jarg1);

  /// <summary>
  /// The int is the native kind code and is used as it stands; this declaration does not check it
  /// against any managed enum.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getType")]
  public static extern int ICaptureParameterProxyGetType(HandleRef jarg1);

  /// <summary>
  /// Each typed accessor below takes the same base handle and returns an IntPtr for one parameter
  /// kind: brightness, frame, maximum frame rate, stream mode, overlap, image format, image
  /// resolution, optical zoom, sharpness, video quality, digital zoom, video resolution and white
  /// balance. Whether a zero pointer comes back for a different kind is decided natively.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterBrightness")]
  public static extern IntPtr ICaptureParameterProxyGetCaptureParameterBrightness(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterFrame")]
  public static extern IntPtr ICaptureParameterProxyGetCaptureParameterFrame(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterFrameRateMaximum")]
  public static extern IntPtr ICaptureParameterProxyGetCaptureParameterFrameRateMaximum(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterVideoStreamMode")]
  public static extern IntPtr ICaptureParameterProxyGetCaptureParameterVideoStreamMode(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterPanoramaOverlap")]
  public static extern IntPtr ICaptureParameterProxyGetCaptureParameterPanoramaOverlap(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterImageFormat")]
  public static extern IntPtr ICaptureParameterProxyGetCaptureParameterImageFormat(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterImageResolution")]
  public static extern IntPtr ICaptureParameterProxyGetCaptureParameterImageResolution(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterOpticalZoom")]
  public static extern IntPtr ICaptureParameterProxyGetCaptureParameterOpticalZoom(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterSharpness")]
  public static extern IntPtr ICaptureParameterProxyGetCaptureParameterSharpness(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterVideoQuality")]
  public static extern IntPtr ICaptureParameterProxyGetCaptureParameterVideoQuality(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterVideoDigitalZoom")]
  public static extern IntPtr ICaptureParameterProxyGetCaptureParameterVideoDigitalZoom(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterVideoResolution")]
  public static extern IntPtr ICaptureParameterProxyGetCaptureParameterVideoResolution(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterProxy_getCaptureParameterWhiteBalance")]
  public static extern IntPtr ICaptureParameterProxyGetCaptureParameterWhiteBalance(HandleRef jarg1);

  /// <summary>
  /// Deletes for the three capture-parameter family types (panoramic, image, video). Each has its
  /// own entry point, so a wrapper must call the Delete that matches the type it actually holds.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IPanoramicCaptureParameterProxy")]
  public static extern void DeleteIPanoramicCaptureParameterProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImageCaptureParameterProxy")]
  public static extern void DeleteIImageCaptureParameterProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IVideoCaptureParameterProxy")]
  public static extern void DeleteIVideoCaptureParameterProxy(HandleRef jarg1);

  /// <summary>
  /// StringVectorVision: size returns an unsigned count, while getitem takes an int index and
  /// returns a managed string. Callers convert the count to int to loop; for example, a size of 3
  /// gives the indices 0, 1 and 2.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_StringVectorVision_size")]
  public static extern uint StringVectorVisionSize(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_StringVectorVision_getitem")]
  public static extern string StringVectorVisionGetitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// new allocates an empty native vector and delete frees it. A vector obtained from a list call
  /// is freed through the same delete entry point.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_StringVectorVision")]
  public static extern IntPtr NewStringVectorVision();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_StringVectorVision")]
  public static extern void DeleteStringVectorVision(HandleRef jarg1);

  /// <summary>
  /// CaptureParameterTypeVector stores int codes. As with every vector here, size and getitem are
  /// reads only, and items come back as plain values, not handles.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_CaptureParameterTypeVector_size")]
  public static extern uint CaptureParameterTypeVectorSize(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_CaptureParameterTypeVector_getitem")]
  public static extern int CaptureParameterTypeVectorGetitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_CaptureParameterTypeVector")]
  public static extern IntPtr NewCaptureParameterTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_CaptureParameterTypeVector")]
  public static extern void DeleteCaptureParameterTypeVector(HandleRef jarg1);

  /// <summary>
  /// FrameRateVector: the same size/getitem/new/delete set, with int items, one per frame rate.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_FrameRateVector_size")]
  public static extern uint FrameRateVectorSize(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_FrameRateVector_getitem")]
  public static extern int FrameRateVectorGetitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_FrameRateVector")]
  public static extern IntPtr NewFrameRateVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_FrameRateVector")]
  public static extern void DeleteFrameRateVector(HandleRef jarg1);

  /// <summary>
  /// VideoStreamModeVector: int items, one per stream mode code.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_VideoStreamModeVector_size")]
  public static extern uint VideoStreamModeVectorSize(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_VideoStreamModeVector_getitem")]
  public static extern int VideoStreamModeVectorGetitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_VideoStreamModeVector")]
  public static extern IntPtr NewVideoStreamModeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_VideoStreamModeVector")]
  public static extern void DeleteVideoStreamModeVector(HandleRef jarg1);

  /// <summary>
  /// FrameTypeVector: int items, one per frame type code.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_FrameTypeVector_size")]
  public static extern uint FrameTypeVectorSize(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_FrameTypeVector_getitem")]
  public static extern int FrameTypeVectorGetitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_FrameTypeVector")]
  public static extern IntPtr NewFrameTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_FrameTypeVector")]
  public static extern void DeleteFrameTypeVector(HandleRef jarg1);

  /// <summary>
  /// WhiteBalanceTypeVector: int items, one per white-balance code.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_WhiteBalanceTypeVector_size")]
  public static extern uint WhiteBalanceTypeVectorSize(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_WhiteBalanceTypeVector_getitem")]
  public static extern int WhiteBalanceTypeVectorGetitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_WhiteBalanceTypeVector")]
  public static extern IntPtr NewWhiteBalanceTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_WhiteBalanceTypeVector")]
  public static extern void DeleteWhiteBalanceTypeVector(HandleRef jarg1);

  /// <summary>
  /// CameraInformationVector: int items; ISsiVisionProxyListAvailableCameras returns a pointer to
  /// this kind of vector data, and hasCamera and getCamera take such an int.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_CameraInformationVector_size")]
  public static extern uint CameraInformationVectorSize(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_CameraInformationVector_getitem")]
  public static extern int CameraInformationVectorGetitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_CameraInformationVector")]
  public static extern IntPtr NewCameraInformationVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_CameraInformationVector")]
  public static extern void DeleteCameraInformationVector(HandleRef jarg1);

  /// <summary>
  /// IImageCaptureParameterVector differs from the int vectors: getitem returns an IntPtr to a
  /// native object, which the caller wraps. Whether that wrapper may delete the object depends on
  /// the ownership rule of the wrapper class that holds it.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureParameterVector_size")]
  public static extern uint IImageCaptureParameterVectorSize(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureParameterVector_getitem")]
  public static extern IntPtr IImageCaptureParameterVectorGetitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IImageCaptureParameterVector")]
  public static extern IntPtr NewIImageCaptureParameterVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImageCaptureParameterVector")]
  public static extern void DeleteIImageCaptureParameterVector(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImageFormatTypeVector_size")]
  public static extern uint ImageFormatTypeVectorSize(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImageFormatTypeVector_getitem")]
  public static extern int ImageFormatTypeVectorGetitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_ImageFormatTypeVector")]
  public static extern IntPtr NewImageFormatTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ImageFormatTypeVector")]
  public static extern void DeleteImageFormatTypeVector(HandleRef jarg1);

  /// <summary>
  /// IPanoramicCaptureParameterVector: items come back as native pointers, as in the
  /// image-parameter vector.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramicCaptureParameterVector_size")]
  public static extern uint IPanoramicCaptureParameterVectorSize(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramicCaptureParameterVector_getitem")]
  public static extern IntPtr IPanoramicCaptureParameterVectorGetitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IPanoramicCaptureParameterVector")]
  public static extern IntPtr NewIPanoramicCaptureParameterVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IPanoramicCaptureParameterVector")]
  public static extern void DeleteIPanoramicCaptureParameterVector(HandleRef jarg1);

  /// <summary>
  /// IVideoCaptureParameterVector: items come back as native pointers, as in the image-parameter
  /// vector.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IVideoCaptureParameterVector_size")]
  public static extern uint IVideoCaptureParameterVectorSize(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IVideoCaptureParameterVector_getitem")]
  public static extern IntPtr IVideoCaptureParameterVectorGetitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IVideoCaptureParameterVector")]
  public static extern IntPtr NewIVideoCaptureParameterVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IVideoCaptureParameterVector")]
  public static extern void DeleteIVideoCaptureParameterVector(HandleRef jarg1);

  /// <summary>
  /// ResolutionVector: int items, one per resolution code, as returned by both resolution
  /// parameters' listSupportedResolutions.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ResolutionVector_size")]
  public static extern uint ResolutionVectorSize(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ResolutionVector_getitem")]
  public static extern int ResolutionVectorGetitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_ResolutionVector")]
  public static extern IntPtr NewResolutionVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ResolutionVector")]
  public static extern void DeleteResolutionVector(HandleRef jarg1);

  /// <summary>
  /// ImagingPropertyTypeVector: int items, one per property type code;
  /// ImagePropertyContainerProxyListSupportedPropertyTypes returns a pointer of this shape.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImagingPropertyTypeVector_size")]
  public static extern uint ImagingPropertyTypeVectorSize(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImagingPropertyTypeVector_getitem")]
  public static extern int ImagingPropertyTypeVectorGetitem(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_ImagingPropertyTypeVector")]
  public static extern IntPtr NewImagingPropertyTypeVector();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ImagingPropertyTypeVector")]
  public static extern void DeleteImagingPropertyTypeVector(HandleRef jarg1);

  /// <summary>
  /// ICaptureParameterVector is the only vector here with a full editable list interface: clearing,
  /// adding, capacity control, indexing, range operations, searching and removal, each forwarded
  /// directly to the native container.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_Clear")]
  public static extern void ICaptureParameterVectorClear(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_Add")]
  public static extern void ICaptureParameterVectorAdd(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_size")]
  public static extern uint ICaptureParameterVectorSize(HandleRef jarg1);

  /// <summary>
  /// capacity and reserve use unsigned counts, while the index-based operations below use int.
  /// Values beyond int.MaxValue cannot be passed to them without conversion.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_capacity")]
  public static extern uint ICaptureParameterVectorCapacity(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_reserve")]
  public static extern void ICaptureParameterVectorReserve(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Three constructors chosen by argument: none for an empty vector, a HandleRef to another
  /// vector, and an int. Each returns a new native vector that must later be freed with
  /// DeleteICaptureParameterVector.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_ICaptureParameterVector__SWIG_0")]
  public static extern IntPtr NewICaptureParameterVectorSwig0();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_ICaptureParameterVector__SWIG_1")]
  public static extern IntPtr NewICaptureParameterVectorSwig1(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_ICaptureParameterVector__SWIG_2")]
  public static extern IntPtr NewICaptureParameterVectorSwig2(int jarg1);

  /// <summary>
  /// Two readers for one slot: getitemcopy and getitem both return an IntPtr for the item at the
  /// given index. The wrapper decides how to treat each pointer; the declarations alone do not show
  /// whether the result shares the stored element.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_getitemcopy")]
  public static extern IntPtr ICaptureParameterVectorGetitemcopy(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_getitem")]
  public static extern IntPtr ICaptureParameterVectorGetitem(HandleRef jarg1, int jarg2);

  /// <summary>
  /// setitem replaces the element at an index with the object behind the third handle. The vector
  /// handle comes first, the index second and the item last.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_setitem")]
  public static extern void ICaptureParameterVectorSetitem(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// AddRange appends every element of the vector behind the second handle; GetRange(index, count)
  /// returns a pointer to a new native vector that the caller owns and must delete.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_AddRange")]
  public static extern void ICaptureParameterVectorAddRange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_GetRange")]
  public static extern IntPtr ICaptureParameterVectorGetRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Insert places one item at an index, and InsertRange places a whole second vector there. Both
  /// shift later elements, so indices saved before the call no longer point at the same items.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_Insert")]
  public static extern void ICaptureParameterVectorInsert(HandleRef jarg1, int jarg2, HandleRef jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_InsertRange")]
  public static extern void ICaptureParameterVectorInsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// RemoveAt drops one element; RemoveRange takes an index and then a count. Example: on a vector
  /// of 5, RemoveRange(1, 2) keeps the elements that were at 0, 3 and 4.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_RemoveAt")]
  public static extern void ICaptureParameterVectorRemoveAt(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_RemoveRange")]
  public static extern void ICaptureParameterVectorRemoveRange(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Repeat takes an item handle and a count and returns a pointer to a new native vector holding
  /// that many entries of the item; the caller owns that vector.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_Repeat")]
  public static extern IntPtr ICaptureParameterVectorRepeat(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Two reverse variants: one reverses the whole vector, the other takes an index and a count and
  /// reverses only that span.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_Reverse__SWIG_0")]
  public static extern void ICaptureParameterVectorReverseSwig0(HandleRef jarg1);

  /// <summary>
  /// With index 1 and count 3 on the elements [a, b, c, d, e], only b, c and d change order, giving
  /// [a, d, c, b, e].
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_Reverse__SWIG_1")]
  public static extern void ICaptureParameterVectorReverseSwig1(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_SetRange")]
  public static extern void ICaptureParameterVectorSetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);

  /// <summary>
  /// Contains, IndexOf and LastIndexOf compare the item behind the second handle against the stored
  /// elements, natively. The index results are ints; what they return for an absent item is decided
  /// by the native side.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_Contains")]
  public static extern bool ICaptureParameterVectorContains(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_IndexOf")]
  public static extern int ICaptureParameterVectorIndexOf(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_LastIndexOf")]
  public static extern int ICaptureParameterVectorLastIndexOf(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Remove returns a bool. bool results with no MarshalAs attribute are marshalled as a 4-byte
  /// Win32 BOOL, which every bool-returning import in this class relies on.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVector_Remove")]
  public static extern bool ICaptureParameterVectorRemove(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterVector")]
  public static extern void DeleteICaptureParameterVector(HandleRef jarg1);

  /// <summary>
  /// A focus-state event is built natively from an int state code. getState reads that code back,
  /// and delete frees the event.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_FocusStateChangedEventProxy")]
  public static extern IntPtr NewFocusStateChangedEventProxy(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_FocusStateChangedEventProxy")]
  public static extern void DeleteFocusStateChangedEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_FocusStateChangedEventProxy_getState")]
  public static extern int FocusStateChangedEventProxyGetState(HandleRef jarg1);

  /// <summary>
  /// Focus-state listener: new creates the native listener, focusStateChanged delivers an event
  /// through it, and director_connect attaches a managed delegate that the native side can call.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IFocusStateChangedListenerProxy")]
  public static extern void DeleteIFocusStateChangedListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IFocusStateChangedListenerProxy_focusStateChanged")]
  public static extern void IFocusStateChangedListenerProxyFocusStateChanged(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IFocusStateChangedListenerProxy")]
  public static extern IntPtr NewIFocusStateChangedListenerProxy();

  /// <summary>
  /// director_connect hands a managed delegate to native code. This import stores no reference to
  /// it, so the caller must keep the delegate reachable for as long as the native listener may call
  /// it; otherwise it could be collected while native code still holds the pointer.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IFocusStateChangedListenerProxy_director_connect")]
  public static extern void IFocusStateChangedListenerProxyDirectorConnect(HandleRef jarg1, IFocusStateChangedListenerProxy.FocusStateCallback delegate0);

  /// <summary>
  /// Exposure proxies: the base reports its kind as an int, and the automatic and manual variants
  /// each have their own delete.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IExposureProxy")]
  public static extern void DeleteIExposureProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExposureProxy_getExposureType")]
  public static extern int IExposureProxyGetExposureType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IExposureAutomaticProxy")]
  public static extern void DeleteIExposureAutomaticProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IExposureManualProxy")]
  public static extern void DeleteIExposureManualProxy(HandleRef jarg1);

  /// <summary>
  /// Manual exposure exposes a minimum, a maximum, and the current value in milliseconds as
  /// doubles, plus a setter. Nothing in the managed declarations limits the value passed to
  /// setMilliseconds; the limits are only available to read.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExposureManualProxy_getMinExposureMilliseconds")]
  public static extern double IExposureManualProxyGetMinExposureMilliseconds(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExposureManualProxy_getMaxExposureMilliseconds")]
  public static extern double IExposureManualProxyGetMaxExposureMilliseconds(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExposureManualProxy_getMilliseconds")]
  public static extern double IExposureManualProxyGetMilliseconds(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExposureManualProxy_setMilliseconds")]
  public static extern void IExposureManualProxySetMilliseconds(HandleRef jarg1, double jarg2);

  /// <summary>
  /// The imaging-property base proxy reports its type code and gives one IntPtr accessor per
  /// concrete property: camera specs, the two extrinsic poses, intrinsic, distortion, intrinsic
  /// image, white balance, digital and optical zoom step, camera id, flip and orientation.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagingPropertyProxy")]
  public static extern void DeleteIImagingPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingPropertyProxy_getImagingPropertyType")]
  public static extern int IImagingPropertyProxyGetImagingPropertyType(HandleRef jarg1);

  /// <summary>
  /// clone returns a pointer to a separate native object, which the caller must wrap and free
  /// independently of the original.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingPropertyProxy_clone")]
  public static extern IntPtr IImagingPropertyProxyClone(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingPropertyProxy_getImagePropertyCameraSpecs")]
  public static extern IntPtr IImagingPropertyProxyGetImagePropertyCameraSpecs(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingPropertyProxy_getImagePropertyExtrinsicCameraRelativeToTelescope")]
  public static extern IntPtr IImagingPropertyProxyGetImagePropertyExtrinsicCameraRelativeToTelescope(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingPropertyProxy_getImagePropertyExtrinsicTelescopeRelativeToInstrument")]
  public static extern IntPtr IImagingPropertyProxyGetImagePropertyExtrinsicTelescopeRelativeToInstrument(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingPropertyProxy_getImagePropertyIntrinsic")]
  public static extern IntPtr IImagingPropertyProxyGetImagePropertyIntrinsic(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingPropertyProxy_getImagePropertyIntrinsicDistortion")]
  public static extern IntPtr IImagingPropertyProxyGetImagePropertyIntrinsicDistortion(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingPropertyProxy_getImagePropertyIntrinsicImage")]
  public static extern IntPtr IImagingPropertyProxyGetImagePropertyIntrinsicImage(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingPropertyProxy_getImagePropertyWhiteBalance")]
  public static extern IntPtr IImagingPropertyProxyGetImagePropertyWhiteBalance(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingPropertyProxy_getImagePropertyDigitalZoomStep")]
  public static extern IntPtr IImagingPropertyProxyGetImagePropertyDigitalZoomStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingPropertyProxy_getImagePropertyOpticalZoomStep")]
  public static extern IntPtr IImagingPropertyProxyGetImagePropertyOpticalZoomStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingPropertyProxy_getCameraImagePropertyCameraId")]
  public static extern IntPtr IImagingPropertyProxyGetCameraImagePropertyCameraId(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingPropertyProxy_getImagePropertyFlip")]
  public static extern IntPtr IImagingPropertyProxyGetImagePropertyFlip(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagingPropertyProxy_getCameraImagePropertyOrientation")]
  public static extern IntPtr IImagingPropertyProxyGetCameraImagePropertyOrientation(HandleRef jarg1);

  /// <summary>
  /// Image-property subtypes follow, each with its own delete and one or two readers: white-balance
  /// type, JPEG quality, exposure, exposure compensation value, and the extrinsic, intrinsic and
  /// camera-spec properties.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyWhiteBalanceProxy")]
  public static extern void DeleteIImagePropertyWhiteBalanceProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyWhiteBalanceProxy_getWhiteBalanceType")]
  public static extern int IImagePropertyWhiteBalanceProxyGetWhiteBalanceType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyJpegSettingsProxy")]
  public static extern void DeleteIImagePropertyJpegSettingsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyJpegSettingsProxy_getQuality")]
  public static extern double IImagePropertyJpegSettingsProxyGetQuality(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyExposureProxy")]
  public static extern void DeleteIImagePropertyExposureProxy(HandleRef jarg1);

  /// <summary>
  /// getExposure returns a pointer to an exposure object, whose kind is then read with
  /// IExposureProxyGetExposureType before it is treated as manual or automatic.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyExposureProxy_getExposure")]
  public static extern IntPtr IImagePropertyExposureProxyGetExposure(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyExposureCompensationProxy")]
  public static extern void DeleteIImagePropertyExposureCompensationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyExposureCompensationProxy_getExposureValue")]
  public static extern double IImagePropertyExposureCompensationProxyGetExposureValue(HandleRef jarg1);

  /// <summary>
  /// The two extrinsic property proxies each expose both getImagingPropertyType and
  /// getContractProperty. The contract property comes back as a native pointer that the caller
  /// wraps.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyExtrinsicCameraRelativeToTelescopeProxy")]
  public static extern void DeleteIImagePropertyExtrinsicCameraRelativeToTelescopeProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyExtrinsicCameraRelativeToTelescopeProxy_getImagingPropertyType")]
  public static extern int IImagePropertyExtrinsicCameraRelativeToTelescopeProxyGetImagingPropertyType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyExtrinsicCameraRelativeToTelescopeProxy_getContractProperty")]
  public static extern IntPtr IImagePropertyExtrinsicCameraRelativeToTelescopeProxyGetContractProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy")]
  public static extern void DeleteIImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy_getImagingPropertyType")]
  public static extern int IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxyGetImagingPropertyType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy_getContractProperty")]
  public static extern IntPtr IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxyGetContractProperty(HandleRef jarg1);

  /// <summary>
  /// The intrinsic, distortion, intrinsic-image and camera-spec property proxies each expose only
  /// getContractProperty, returning a native pointer to wrap.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyIntrinsicProxy")]
  public static extern void DeleteIImagePropertyIntrinsicProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyIntrinsicProxy_getContractProperty")]
  public static extern IntPtr IImagePropertyIntrinsicProxyGetContractProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyIntrinsicDistortionProxy")]
  public static extern void DeleteIImagePropertyIntrinsicDistortionProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyIntrinsicDistortionProxy_getContractProperty")]
  public static extern IntPtr IImagePropertyIntrinsicDistortionProxyGetContractProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyIntrinsicImageProxy")]
  public static extern void DeleteIImagePropertyIntrinsicImageProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyIntrinsicImageProxy_getContractProperty")]
  public static extern IntPtr IImagePropertyIntrinsicImageProxyGetContractProperty(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyCameraSpecsProxy")]
  public static extern void DeleteIImagePropertyCameraSpecsProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyCameraSpecsProxy_getContractProperty")]
  public static extern IntPtr IImagePropertyCameraSpecsProxyGetContractProperty(HandleRef jarg1);

  /// <summary>
  /// ICameraPropertyProxy exposes a single reading, the pixel size as a double; its units are those
  /// of the native value.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraPropertyProxy")]
  public static extern void DeleteICameraPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraPropertyProxy_getPixelSize")]
  public static extern double ICameraPropertyProxyGetPixelSize(HandleRef jarg1);

  /// <summary>
  /// Image size and the source rectangle, all as ints in pixels according to the entry names:
  /// width, height, then source column, row, width and height.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyProxy")]
  public static extern void DeleteIImagePropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyProxy_getImageWidth")]
  public static extern int IImagePropertyProxyGetImageWidth(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyProxy_getImageHeight")]
  public static extern int IImagePropertyProxyGetImageHeight(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyProxy_getSourceColumnInPixel")]
  public static extern int IImagePropertyProxyGetSourceColumnInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyProxy_getSourceRowInPixel")]
  public static extern int IImagePropertyProxyGetSourceRowInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyProxy_getSourceWidthInPixel")]
  public static extern int IImagePropertyProxyGetSourceWidthInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyProxy_getSourceHeightInPixel")]
  public static extern int IImagePropertyProxyGetSourceHeightInPixel(HandleRef jarg1);

  /// <summary>
  /// Intrinsic parameters: integer width and height in pixels, and the principal distance and
  /// principal point column and row as doubles.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IIntrinsicPropertyProxy")]
  public static extern void DeleteIIntrinsicPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicPropertyProxy_getWidthInPixel")]
  public static extern int IIntrinsicPropertyProxyGetWidthInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicPropertyProxy_getHeightInPixel")]
  public static extern int IIntrinsicPropertyProxyGetHeightInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicPropertyProxy_getPrincipalDistanceInPixel")]
  public static extern double IIntrinsicPropertyProxyGetPrincipalDistanceInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicPropertyProxy_getPrincipalPointColumnInPixel")]
  public static extern double IIntrinsicPropertyProxyGetPrincipalPointColumnInPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicPropertyProxy_getPrincipalPointRowInPixel")]
  public static extern double IIntrinsicPropertyProxyGetPrincipalPointRowInPixel(HandleRef jarg1);

  /// <summary>
  /// Distortion model values: getLens returns an int code, the others are doubles, namely angular
  /// magnification, symmetric terms 2, 4, 6 and 8, and asymmetric row and column terms.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IIntrinsicDistortionPropertyProxy")]
  public static extern void DeleteIIntrinsicDistortionPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionPropertyProxy_getLens")]
  public static extern int IIntrinsicDistortionPropertyProxyGetLens(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionPropertyProxy_getAngularMagnification")]
  public static extern double IIntrinsicDistortionPropertyProxyGetAngularMagnification(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionPropertyProxy_getSymmetric2")]
  public static extern double IIntrinsicDistortionPropertyProxyGetSymmetric2(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionPropertyProxy_getSymmetric4")]
  public static extern double IIntrinsicDistortionPropertyProxyGetSymmetric4(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionPropertyProxy_getSymmetric6")]
  public static extern double IIntrinsicDistortionPropertyProxyGetSymmetric6(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionPropertyProxy_getSymmetric8")]
  public static extern double IIntrinsicDistortionPropertyProxyGetSymmetric8(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionPropertyProxy_getAsymmetricRow")]
  public static extern double IIntrinsicDistortionPropertyProxyGetAsymmetricRow(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IIntrinsicDistortionPropertyProxy_getAsymmetricCol")]
  public static extern double IIntrinsicDistortionPropertyProxyGetAsymmetricCol(HandleRef jarg1);

  /// <summary>
  /// Telescope pose relative to the instrument, as three position and three rotation doubles. The
  /// units and rotation order are those of the native values; nothing here converts them.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IExtrinsicTelescopeRelativeToInstrumentPropertyProxy")]
  public static extern void DeleteIExtrinsicTelescopeRelativeToInstrumentPropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicTelescopeRelativeToInstrumentPropertyProxy_getPositionX")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentPropertyProxyGetPositionX(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicTelescopeRelativeToInstrumentPropertyProxy_getPositionY")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentPropertyProxyGetPositionY(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicTelescopeRelativeToInstrumentPropertyProxy_getPositionZ")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentPropertyProxyGetPositionZ(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicTelescopeRelativeToInstrumentPropertyProxy_getRotationX")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentPropertyProxyGetRotationX(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicTelescopeRelativeToInstrumentPropertyProxy_getRotationY")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentPropertyProxyGetRotationY(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicTelescopeRelativeToInstrumentPropertyProxy_getRotationZ")]
  public static extern double IExtrinsicTelescopeRelativeToInstrumentPropertyProxyGetRotationZ(HandleRef jarg1);

  /// <summary>
  /// Camera pose relative to the telescope, in the same six-double shape as the telescope pose
  /// above.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IExtrinsicCameraRelativeToTelescopePropertyProxy")]
  public static extern void DeleteIExtrinsicCameraRelativeToTelescopePropertyProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicCameraRelativeToTelescopePropertyProxy_getCameraPositionX")]
  public static extern double IExtrinsicCameraRelativeToTelescopePropertyProxyGetCameraPositionX(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicCameraRelativeToTelescopePropertyProxy_getCameraPositionY")]
  public static extern double IExtrinsicCameraRelativeToTelescopePropertyProxyGetCameraPositionY(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicCameraRelativeToTelescopePropertyProxy_getCameraPositionZ")]
  public static extern double IExtrinsicCameraRelativeToTelescopePropertyProxyGetCameraPositionZ(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicCameraRelativeToTelescopePropertyProxy_getCameraRotationX")]
  public static extern double IExtrinsicCameraRelativeToTelescopePropertyProxyGetCameraRotationX(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicCameraRelativeToTelescopePropertyProxy_getCameraRotationY")]
  public static extern double IExtrinsicCameraRelativeToTelescopePropertyProxyGetCameraRotationY(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExtrinsicCameraRelativeToTelescopePropertyProxy_getCameraRotationZ")]
  public static extern double IExtrinsicCameraRelativeToTelescopePropertyProxyGetCameraRotationZ(HandleRef jarg1);

  /// <summary>
  /// Aperture as a focal number, plus optical and digital zoom steps as ints, plus the flip type as
  /// an int code; each proxy has its own delete.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyApertureProxy")]
  public static extern void DeleteIImagePropertyApertureProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyApertureProxy_getFocalNumber")]
  public static extern double IImagePropertyApertureProxyGetFocalNumber(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyOpticalZoomStepProxy")]
  public static extern void DeleteIImagePropertyOpticalZoomStepProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyOpticalZoomStepProxy_getZoomStep")]
  public static extern int IImagePropertyOpticalZoomStepProxyGetZoomStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyDigitalZoomStepProxy")]
  public static extern void DeleteIImagePropertyDigitalZoomStepProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyDigitalZoomStepProxy_getZoomStep")]
  public static extern int IImagePropertyDigitalZoomStepProxyGetZoomStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImagePropertyFlipProxy")]
  public static extern void DeleteIImagePropertyFlipProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyFlipProxy_getFlipType")]
  public static extern int IImagePropertyFlipProxyGetFlipType(HandleRef jarg1);

  /// <summary>
  /// ImagePropertyContainerProxy: listSupportedPropertyTypes returns a pointer to an
  /// ImagingPropertyTypeVector, hasProperty tests one type code, and getProperty fetches it.
  /// Checking with hasProperty before getProperty avoids depending on what the native getter does
  /// for a type it lacks.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_ImagePropertyContainerProxy")]
  public static extern IntPtr NewImagePropertyContainerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ImagePropertyContainerProxy")]
  public static extern void DeleteImagePropertyContainerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImagePropertyContainerProxy_listSupportedPropertyTypes")]
  public static extern IntPtr ImagePropertyContainerProxyListSupportedPropertyTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImagePropertyContainerProxy_hasProperty")]
  public static extern bool ImagePropertyContainerProxyHasProperty(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImagePropertyContainerProxy_getProperty")]
  public static extern IntPtr ImagePropertyContainerProxyGetProperty(HandleRef jarg1, int jarg2);

  /// <summary>
  /// addProperty passes the property's handle to the container. The HandleRef keeps that property's
  /// managed wrapper reachable until the call returns.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImagePropertyContainerProxy_addProperty")]
  public static extern void ImagePropertyContainerProxyAddProperty(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The camera-id property returns an int id. The orientation property returns its value as a
  /// managed string, converted by the marshaller.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraImagePropertyCameraIdProxy")]
  public static extern void DeleteICameraImagePropertyCameraIdProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraImagePropertyCameraIdProxy_getID")]
  public static extern int ICameraImagePropertyCameraIdProxyGetID(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraImagePropertyOrientationProxy")]
  public static extern void DeleteICameraImagePropertyOrientationProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraImagePropertyOrientationProxy_getOrientation")]
  public static extern string ICameraImagePropertyOrientationProxyGetOrientation(HandleRef jarg1);

  /// <summary>
  /// ICaptureProxy reports its capture kind as an int and can clone itself; the clone is a separate
  /// native object that must be deleted on its own.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureProxy")]
  public static extern void DeleteICaptureProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureProxy_getCaptureType")]
  public static extern int ICaptureProxyGetCaptureType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureProxy_clone")]
  public static extern IntPtr ICaptureProxyClone(HandleRef jarg1);
  
  /// <summary>
  /// Image-format proxy: format type code, clone, and getIImageFormatJpeg for the JPEG-specific
  /// view, whose quality is read and written as a double.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImageFormatProxy")]
  public static extern void DeleteIImageFormatProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageFormatProxy_getFormatType")]
  public static extern int IImageFormatProxyGetFormatType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageFormatProxy_clone")]
  public static extern IntPtr IImageFormatProxyClone(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageFormatProxy_getIImageFormatJpeg")]
  public static extern IntPtr IImageFormatProxyGetIImageFormatJpeg(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImageFormatJpegProxy")]
  public static extern void DeleteIImageFormatJpegProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageFormatJpegProxy_getQuality")]
  public static extern double IImageFormatJpegProxyGetQuality(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageFormatJpegProxy_setQuality")]
  public static extern void IImageFormatJpegProxySetQuality(HandleRef jarg1, double jarg2);

  /// <summary>
  /// IImageCaptureProxy gives access to captured image data. getStreamLength reports the length as
  /// an int, and getStream copies into the caller's ArrayBuffer. Example: for a length of 1024 the
  /// caller pins a 1024-element buffer, passes new ArrayBuffer(ptr, 1024), and keeps it pinned
  /// until getStream returns.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IImageCaptureProxy")]
  public static extern void DeleteIImageCaptureProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getStreamLength")]
  public static extern int IImageCaptureProxyGetStreamLength(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getStream")]
  public static extern int IImageCaptureProxyGetStream(HandleRef jarg1, ArrayBuffer jarg2);

  /// <summary>
  /// Width and height are unsigned, getFormat is an int code and getTimeStamp is a 64-bit long,
  /// whose epoch and units are those of the native value.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getWidth")]
  public static extern uint IImageCaptureProxyGetWidth(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getHeight")]
  public static extern uint IImageCaptureProxyGetHeight(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getFormat")]
  public static extern int IImageCaptureProxyGetFormat(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getTimeStamp")]
  public static extern long IImageCaptureProxyGetTimeStamp(HandleRef jarg1);

  /// <summary>
  /// The image capture offers the same hasProperty/getProperty pair as the property container,
  /// keyed by an int property type.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_hasProperty")]
  public static extern bool IImageCaptureProxyHasProperty(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getProperty")]
  public static extern IntPtr IImageCaptureProxyGetProperty(HandleRef jarg1, int jarg2);

  /// <summary>
  /// getIImageCapture returns a pointer the caller wraps, letting one capture handle be viewed
  /// through the image-capture wrapper.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_getIImageCapture")]
  public static extern IntPtr IImageCaptureProxyGetIImageCapture(HandleRef jarg1);

  /// <summary>
  /// Image update event: constructed from an image handle, exposing that image back through
  /// getImage as a native pointer.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_ImageUpdateEventProxy")]
  public static extern IntPtr NewImageUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ImageUpdateEventProxy")]
  public static extern void DeleteImageUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ImageUpdateEventProxy_getImage")]
  public static extern IntPtr ImageUpdateEventProxyGetImage(HandleRef jarg1);

  /// <summary>
  /// Panorama estimate: images completed and images total as ints, plus a pointer to a time
  /// estimate object. Example: 3 completed of 12 total means 9 images remain.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IPanoramaEstimateProxy")]
  public static extern void DeleteIPanoramaEstimateProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaEstimateProxy_getImagesCompleted")]
  public static extern int IPanoramaEstimateProxyGetImagesCompleted(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaEstimateProxy_getImagesTotal")]
  public static extern int IPanoramaEstimateProxyGetImagesTotal(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaEstimateProxy_getTimeEstimate")]
  public static extern IntPtr IPanoramaEstimateProxyGetTimeEstimate(HandleRef jarg1);

  /// <summary>
  /// Panorama status events wrap an estimate handle, state events wrap an int state code, and image
  /// events take a capture handle plus an int image index.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_PanoramaStatusUpdateEventProxy")]
  public static extern IntPtr NewPanoramaStatusUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_PanoramaStatusUpdateEventProxy")]
  public static extern void DeletePanoramaStatusUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_PanoramaStatusUpdateEventProxy_getEstimate")]
  public static extern IntPtr PanoramaStatusUpdateEventProxyGetEstimate(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_PanoramaStateUpdateEventProxy")]
  public static extern IntPtr NewPanoramaStateUpdateEventProxy(int jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_PanoramaStateUpdateEventProxy")]
  public static extern void DeletePanoramaStateUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_PanoramaStateUpdateEventProxy_getState")]
  public static extern int PanoramaStateUpdateEventProxyGetState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_PanoramaUpdateEventProxy")]
  public static extern IntPtr NewPanoramaUpdateEventProxy(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_PanoramaUpdateEventProxy")]
  public static extern void DeletePanoramaUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_PanoramaUpdateEventProxy_getImageIndex")]
  public static extern int PanoramaUpdateEventProxyGetImageIndex(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_PanoramaUpdateEventProxy_getCapture")]
  public static extern IntPtr PanoramaUpdateEventProxyGetCapture(HandleRef jarg1);

  /// <summary>
  /// Panorama state listener: new, delete, a dispatch entry that delivers an event, and a
  /// director_connect that takes a managed delegate, which the caller must keep reachable as long
  /// as the listener lives.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IPanoramaStateListenerProxy")]
  public static extern IntPtr NewIPanoramaStateListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IPanoramaStateListenerProxy")]
  public static extern void DeleteIPanoramaStateListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaStateListenerProxy_onPanoramaStateChange")]
  public static extern void IPanoramaStateListenerProxyOnPanoramaStateChange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaStateListenerProxy_director_connect")]
  public static extern void IPanoramaStateListenerProxyDirectorConnect(HandleRef jarg1, IPanoramaStateListenerProxy.SwigDelegateIPanoramaStateListenerProxy_0 delegate0);

  /// <summary>
  /// Panorama image listener, with the same four entries as the state listener. Its delegate type
  /// is PanoramaUpdateCallback and must likewise outlive every native callback.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IPanoramaImageListenerProxy")]
  public static extern IntPtr NewIPanoramaImageListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IPanoramaImageListenerProxy")]
  public static extern void DeleteIPanoramaImageListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaImageListenerProxy_onPanoramaUpdate")]
  public static extern void IPanoramaImageListenerProxyOnPanoramaUpdate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaImageListenerProxy_director_connect")]
  public static extern void IPanoramaImageListenerProxyDirectorConnect(HandleRef jarg1, IPanoramaImageListenerProxy.PanoramaUpdateCallback delegate0);

  /// <summary>
  /// Panorama status listener, with the same four entries. Its director_connect delegate is subject
  /// to the same lifetime rule.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IPanoramaStatusListenerProxy")]
  public static extern IntPtr NewIPanoramaStatusListenerProxy();

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IPanoramaStatusListenerProxy")]
  public static extern void DeleteIPanoramaStatusListenerProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaStatusListenerProxy_onPanoramaStatusChange")]
  public static extern void IPanoramaStatusListenerProxyOnPanoramaStatusChange(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramaStatusListenerProxy_director_connect")]
  public static extern void IPanoramaStatusListenerProxyDirectorConnect(HandleRef jarg1, IPanoramaStatusListenerProxy.SwigDelegateIPanoramaStatusListenerProxy_0 delegate0);

  /// <summary>
  /// Video streaming update event: built from a capture handle, which getImageCapture returns again
  /// as a native pointer.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_VideoStreamingUpdateEventProxy")]
  public static extern IntPtr NewVideoStreamingUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_VideoStreamingUpdateEventProxy")]
  public static extern void DeleteVideoStreamingUpdateEventProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_VideoStreamingUpdateEventProxy_getImageCapture")]
  public static extern IntPtr VideoStreamingUpdateEventProxyGetImageCapture(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IVideoStreamingUpdateListenerProxy")]
  public static extern void DeleteIVideoStreamingUpdateListenerProxy(HandleRef jarg1);

  /// <summary>
  /// EntryPoint strings must match the exported symbol character for character, so the name in this
  /// entry stays as written, even though the managed method name follows it.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IVideoStreamingUpdateListenerProxy_videoStreamigUpdate")]
  public static extern void IVideoStreamingUpdateListenerProxyVideoStreamigUpdate(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_new_IVideoStreamingUpdateListenerProxy")]
  public static extern IntPtr NewIVideoStreamingUpdateListenerProxy();

  /// <summary>
  /// Connects a managed delegate to the streaming listener. The caller keeps the delegate reachable
  /// until the listener is deleted.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IVideoStreamingUpdateListenerProxy_director_connect")]
  public static extern void IVideoStreamingUpdateListenerProxyDirectorConnect(HandleRef jarg1, IVideoStreamingUpdateListenerProxy.SwigDelegateIVideoStreamingUpdateListenerProxy_0 delegate0);

  /// <summary>
  /// Brightness: integer minimum, maximum, current value and setter. The managed side does not
  /// clamp values passed to the setter.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterBrightnessProxy")]
  public static extern void DeleteICaptureParameterBrightnessProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterBrightnessProxy_getMinBrightness")]
  public static extern int ICaptureParameterBrightnessProxyGetMinBrightness(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterBrightnessProxy_getMaxBrightness")]
  public static extern int ICaptureParameterBrightnessProxyGetMaxBrightness(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterBrightnessProxy_getBrightness")]
  public static extern int ICaptureParameterBrightnessProxyGetBrightness(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterBrightnessProxy_setBrightness")]
  public static extern void ICaptureParameterBrightnessProxySetBrightness(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Frame parameter: listAllFrameTypes returns a FrameTypeVector pointer, createFrame builds a
  /// frame for a type code, and getFrame, setFrame and getDefaultFrame read or set the active frame
  /// through native pointers and handles.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterFrameProxy")]
  public static extern void DeleteICaptureParameterFrameProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameProxy_listAllFrameTypes")]
  public static extern IntPtr ICaptureParameterFrameProxyListAllFrameTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameProxy_createFrame")]
  public static extern IntPtr ICaptureParameterFrameProxyCreateFrame(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameProxy_getFrame")]
  public static extern IntPtr ICaptureParameterFrameProxyGetFrame(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameProxy_setFrame")]
  public static extern void ICaptureParameterFrameProxySetFrame(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameProxy_getDefaultFrame")]
  public static extern IntPtr ICaptureParameterFrameProxyGetDefaultFrame(HandleRef jarg1);

  /// <summary>
  /// Maximum frame rate: listSupportedFrameRates returns a FrameRateVector pointer, and isSupported
  /// can check a value before passing it to setFrameRateMaximum.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterFrameRateMaximumProxy")]
  public static extern void DeleteICaptureParameterFrameRateMaximumProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameRateMaximumProxy_listSupportedFrameRates")]
  public static extern IntPtr ICaptureParameterFrameRateMaximumProxyListSupportedFrameRates(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameRateMaximumProxy_isSupported")]
  public static extern bool ICaptureParameterFrameRateMaximumProxyIsSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameRateMaximumProxy_getFrameRateMaximum")]
  public static extern int ICaptureParameterFrameRateMaximumProxyGetFrameRateMaximum(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameRateMaximumProxy_setFrameRateMaximum")]
  public static extern void ICaptureParameterFrameRateMaximumProxySetFrameRateMaximum(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Video stream mode: list, isSupported, get and set, all using int mode codes.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterVideoStreamModeProxy")]
  public static extern void DeleteICaptureParameterVideoStreamModeProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoStreamModeProxy_listSupportedVideoStreamModes")]
  public static extern IntPtr ICaptureParameterVideoStreamModeProxyListSupportedVideoStreamModes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoStreamModeProxy_isSupported")]
  public static extern bool ICaptureParameterVideoStreamModeProxyIsSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoStreamModeProxy_getVideoStreamMode")]
  public static extern int ICaptureParameterVideoStreamModeProxyGetVideoStreamMode(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoStreamModeProxy_setVideoStreamMode")]
  public static extern void ICaptureParameterVideoStreamModeProxySetVideoStreamMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Panorama overlap is a single int read and written as it stands.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterPanoramaOverlapProxy")]
  public static extern void DeleteICaptureParameterPanoramaOverlapProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterPanoramaOverlapProxy_getOverlap")]
  public static extern int ICaptureParameterPanoramaOverlapProxyGetOverlap(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterPanoramaOverlapProxy_setOverlap")]
  public static extern void ICaptureParameterPanoramaOverlapProxySetOverlap(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Image format parameter: list supported format codes, isSupported, createImageFormat for a
  /// code, and get, set and default format through native pointers.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterImageFormatProxy")]
  public static extern void DeleteICaptureParameterImageFormatProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageFormatProxy_listSupportedImageFormatTypes")]
  public static extern IntPtr ICaptureParameterImageFormatProxyListSupportedImageFormatTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageFormatProxy_isSupported")]
  public static extern bool ICaptureParameterImageFormatProxyIsSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageFormatProxy_createImageFormat")]
  public static extern IntPtr ICaptureParameterImageFormatProxyCreateImageFormat(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageFormatProxy_getImageFormat")]
  public static extern IntPtr ICaptureParameterImageFormatProxyGetImageFormat(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageFormatProxy_setImageFormat")]
  public static extern void ICaptureParameterImageFormatProxySetImageFormat(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageFormatProxy_getDefaultImageFormat")]
  public static extern IntPtr ICaptureParameterImageFormatProxyGetDefaultImageFormat(HandleRef jarg1);

  /// <summary>
  /// Image resolution: list, isSupported, get and set, with int codes shared with ResolutionVector.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterImageResolutionProxy")]
  public static extern void DeleteICaptureParameterImageResolutionProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageResolutionProxy_listSupportedResolutions")]
  public static extern IntPtr ICaptureParameterImageResolutionProxyListSupportedResolutions(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageResolutionProxy_isSupported")]
  public static extern bool ICaptureParameterImageResolutionProxyIsSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageResolutionProxy_getResolution")]
  public static extern int ICaptureParameterImageResolutionProxyGetResolution(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageResolutionProxy_setResolution")]
  public static extern void ICaptureParameterImageResolutionProxySetResolution(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Optical zoom: getNumberOfSteps gives the step count, getZoomStep and setZoomStep read or set
  /// the current step, and getMagnification takes a step and returns its magnification. The valid
  /// range of step numbers is decided natively.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterOpticalZoomProxy")]
  public static extern void DeleteICaptureParameterOpticalZoomProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterOpticalZoomProxy_getNumberOfSteps")]
  public static extern int ICaptureParameterOpticalZoomProxyGetNumberOfSteps(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterOpticalZoomProxy_getZoomStep")]
  public static extern int ICaptureParameterOpticalZoomProxyGetZoomStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterOpticalZoomProxy_setZoomStep")]
  public static extern void ICaptureParameterOpticalZoomProxySetZoomStep(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterOpticalZoomProxy_getMagnification")]
  public static extern double ICaptureParameterOpticalZoomProxyGetMagnification(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Sharpness: a maximum value and a signed int modifier with get and set.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterSharpnessProxy")]
  public static extern void DeleteICaptureParameterSharpnessProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterSharpnessProxy_getMaxSharpnessValue")]
  public static extern int ICaptureParameterSharpnessProxyGetMaxSharpnessValue(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterSharpnessProxy_getSharpnessModifier")]
  public static extern int ICaptureParameterSharpnessProxyGetSharpnessModifier(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterSharpnessProxy_setSharpnessModifier")]
  public static extern void ICaptureParameterSharpnessProxySetSharpnessModifier(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Video quality is a double with get and set; its range is decided natively.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterVideoQualityProxy")]
  public static extern void DeleteICaptureParameterVideoQualityProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoQualityProxy_getVideoQuality")]
  public static extern double ICaptureParameterVideoQualityProxyGetVideoQuality(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoQualityProxy_setVideoQuality")]
  public static extern void ICaptureParameterVideoQualityProxySetVideoQuality(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Digital zoom follows the same steps/get/set/magnification shape as optical zoom.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterVideoDigitalZoomProxy")]
  public static extern void DeleteICaptureParameterVideoDigitalZoomProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoDigitalZoomProxy_getNumberOfSteps")]
  public static extern int ICaptureParameterVideoDigitalZoomProxyGetNumberOfSteps(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoDigitalZoomProxy_getZoomStep")]
  public static extern int ICaptureParameterVideoDigitalZoomProxyGetZoomStep(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoDigitalZoomProxy_setZoomStep")]
  public static extern void ICaptureParameterVideoDigitalZoomProxySetZoomStep(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoDigitalZoomProxy_getMagnification")]
  public static extern double ICaptureParameterVideoDigitalZoomProxyGetMagnification(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Video resolution: list, isSupported, get and set with int resolution codes.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterVideoResolutionProxy")]
  public static extern void DeleteICaptureParameterVideoResolutionProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoResolutionProxy_listSupportedResolutions")]
  public static extern IntPtr ICaptureParameterVideoResolutionProxyListSupportedResolutions(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoResolutionProxy_isSupported")]
  public static extern bool ICaptureParameterVideoResolutionProxyIsSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoResolutionProxy_getResolution")]
  public static extern int ICaptureParameterVideoResolutionProxyGetResolution(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoResolutionProxy_setResolution")]
  public static extern void ICaptureParameterVideoResolutionProxySetResolution(HandleRef jarg1, int jarg2);

  /// <summary>
  /// White balance: list, isSupported, get and set with int white-balance codes.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICaptureParameterWhiteBalanceProxy")]
  public static extern void DeleteICaptureParameterWhiteBalanceProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterWhiteBalanceProxy_listSupportedWhiteBalanceTypes")]
  public static extern IntPtr ICaptureParameterWhiteBalanceProxyListSupportedWhiteBalanceTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterWhiteBalanceProxy_isSupported")]
  public static extern bool ICaptureParameterWhiteBalanceProxyIsSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterWhiteBalanceProxy_getWhiteBalanceType")]
  public static extern int ICaptureParameterWhiteBalanceProxyGetWhiteBalanceType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterWhiteBalanceProxy_setWhiteBalanceType")]
  public static extern void ICaptureParameterWhiteBalanceProxySetWhiteBalanceType(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Camera feature base: feature type code, supported capture-parameter types as a vector pointer,
  /// isSupported, createCaptureParameter for a type code, and four accessors returning native
  /// pointers to the image, video, focus and panorama views of the same feature.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraFeatureProxy")]
  public static extern void DeleteICameraFeatureProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_getFeatureType")]
  public static extern int ICameraFeatureProxyGetFeatureType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_listSupportedCaptureParameterTypes")]
  public static extern IntPtr ICameraFeatureProxyListSupportedCaptureParameterTypes(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_isSupported")]
  public static extern bool ICameraFeatureProxyIsSupported(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_createCaptureParameter")]
  public static extern IntPtr ICameraFeatureProxyCreateCaptureParameter(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_getCameraFeatureImage")]
  public static extern IntPtr ICameraFeatureProxyGetCameraFeatureImage(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_getCameraFeatureVideo")]
  public static extern IntPtr ICameraFeatureProxyGetCameraFeatureVideo(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_getCameraFeatureFocus")]
  public static extern IntPtr ICameraFeatureProxyGetCameraFeatureFocus(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureProxy_getCameraFeaturePanorama")]
  public static extern IntPtr ICameraFeatureProxyGetCameraFeaturePanorama(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraFeatureImageProxy")]
  public static extern void DeleteICameraFeatureImageProxy(HandleRef jarg1);

  /// <summary>
  /// Two captureImage variants: one takes only the feature handle, the other also takes a parameter
  /// handle. Both return a pointer to a new capture that the caller wraps.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureImageProxy_captureImage__SWIG_0")]
  public static extern IntPtr ICameraFeatureImageProxyCaptureImageSwig0(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureImageProxy_captureImage__SWIG_1")]
  public static extern IntPtr ICameraFeatureImageProxyCaptureImageSwig1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Focus feature: add and remove a state listener by handle, read the current state as an int,
  /// test canFocusToPixel, and focus either on a pixel given by three doubles or at a distance
  /// given by one double.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraFeatureFocusProxy")]
  public static extern void DeleteICameraFeatureFocusProxy(HandleRef jarg1);

  /// <summary>
  /// Removal is by handle, so the same listener object that was added must be passed to remove it.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureFocusProxy_addFocusStateChangedListener")]
  public static extern void ICameraFeatureFocusProxyAddFocusStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureFocusProxy_removeFocusStateChangedListener")]
  public static extern void ICameraFeatureFocusProxyRemoveFocusStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureFocusProxy_getCurrentFocusState")]
  public static extern int ICameraFeatureFocusProxyGetCurrentFocusState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureFocusProxy_canFocusToPixel")]
  public static extern bool ICameraFeatureFocusProxyCanFocusToPixel(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureFocusProxy_focusToPixel")]
  public static extern void ICameraFeatureFocusProxyFocusToPixel(HandleRef jarg1, double jarg2, double jarg3, double jarg4);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureFocusProxy_focusToDistance")]
  public static extern void ICameraFeatureFocusProxyFocusToDistance(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Panorama feature: add and remove image, state and status listeners, start with a parameter
  /// handle, stop, estimate with a parameter handle (returning an estimate pointer), and read the
  /// state as an int.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraFeaturePanoramaProxy")]
  public static extern void DeleteICameraFeaturePanoramaProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_addPanoramaImageListener")]
  public static extern void ICameraFeaturePanoramaProxyAddPanoramaImageListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_removePanoramaImageListener")]
  public static extern void ICameraFeaturePanoramaProxyRemovePanoramaImageListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_addPanoramaStateListener")]
  public static extern void ICameraFeaturePanoramaProxyAddPanoramaStateListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_removePanoramaStateListener")]
  public static extern void ICameraFeaturePanoramaProxyRemovePanoramaStateListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_addPanoramaStatusListener")]
  public static extern void ICameraFeaturePanoramaProxyAddPanoramaStatusListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_removePanoramaStatusListener")]
  public static extern void ICameraFeaturePanoramaProxyRemovePanoramaStatusListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_startPanorama")]
  public static extern void ICameraFeaturePanoramaProxyStartPanorama(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_stopPanorama")]
  public static extern void ICameraFeaturePanoramaProxyStopPanorama(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_estimatePanorama")]
  public static extern IntPtr ICameraFeaturePanoramaProxyEstimatePanorama(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_getPanoramaState")]
  public static extern int ICameraFeaturePanoramaProxyGetPanoramaState(HandleRef jarg1);

  /// <summary>
  /// Video feature: add and remove update and streaming-state listeners, read the streaming state,
  /// start, stop and change with a parameter handle, get or set a communicator, and fetch an image
  /// calibration for two doubles.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraFeatureVideoProxy")]
  public static extern void DeleteICameraFeatureVideoProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_addVideoStreamingUpdateListener")]
  public static extern void ICameraFeatureVideoProxyAddVideoStreamingUpdateListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_removeVideoStreamingUpdateListener")]
  public static extern void ICameraFeatureVideoProxyRemoveVideoStreamingUpdateListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_addStreamingStateChangedListener")]
  public static extern void ICameraFeatureVideoProxyAddStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_removeStreamingStateChangedListener")]
  public static extern void ICameraFeatureVideoProxyRemoveStreamingStateChangedListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_getVideoStreamingState")]
  public static extern int ICameraFeatureVideoProxyGetVideoStreamingState(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_startVideo")]
  public static extern void ICameraFeatureVideoProxyStartVideo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_stopVideo")]
  public static extern void ICameraFeatureVideoProxyStopVideo(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_changeVideo")]
  public static extern void ICameraFeatureVideoProxyChangeVideo(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_getCommunicator")]
  public static extern IntPtr ICameraFeatureVideoProxyGetCommunicator(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_setCommunicator")]
  public static extern void ICameraFeatureVideoProxySetCommunicator(HandleRef jarg1, HandleRef jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_getImageCalibration")]
  public static extern IntPtr ICameraFeatureVideoProxyGetImageCalibration(HandleRef jarg1, double jarg2, double jarg3);

  /// <summary>
  /// Camera proxy: camera info as an int, plus hasProperty/getProperty and hasFeature/getFeature
  /// keyed by int codes. Testing with has before get avoids depending on what the native getter
  /// does for a missing entry.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ICameraProxy")]
  public static extern void DeleteICameraProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraProxy_getCameraInfo")]
  public static extern int ICameraProxyGetCameraInfo(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraProxy_hasProperty")]
  public static extern bool ICameraProxyHasProperty(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraProxy_getProperty")]
  public static extern IntPtr ICameraProxyGetProperty(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraProxy_hasFeature")]
  public static extern bool ICameraProxyHasFeature(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraProxy_getFeature")]
  public static extern IntPtr ICameraProxyGetFeature(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Frame decoder: a type code, InitDecoder with two ints, CloseDecoder, and DecodeFrame, which
  /// takes an input and an output ArrayBuffer by value and returns an unsigned result. Both buffers
  /// must stay valid and unmoved for the whole call.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_IFrameDecoderProxy")]
  public static extern void DeleteIFrameDecoderProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IFrameDecoderProxy_Type")]
  public static extern int IFrameDecoderProxyType(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IFrameDecoderProxy_InitDecoder")]
  public static extern void IFrameDecoderProxyInitDecoder(HandleRef jarg1, int jarg2, int jarg3);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IFrameDecoderProxy_CloseDecoder")]
  public static extern void IFrameDecoderProxyCloseDecoder(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IFrameDecoderProxy_DecodeFrame")]
  public static extern uint IFrameDecoderProxyDecodeFrame(HandleRef jarg1, ArrayBuffer jarg2, ArrayBuffer jarg4);

  /// <summary>
  /// Vision entry proxy: list available cameras as a vector pointer, has/get a camera by int,
  /// create a frame decoder for an int type, and getSsiVision.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_delete_ISsiVisionProxy")]
  public static extern void DeleteISsiVisionProxy(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ISsiVisionProxy_listAvailableCameras")]
  public static extern IntPtr ISsiVisionProxyListAvailableCameras(HandleRef jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ISsiVisionProxy_hasCamera")]
  public static extern bool ISsiVisionProxyHasCamera(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ISsiVisionProxy_getCamera")]
  public static extern IntPtr ISsiVisionProxyGetCamera(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ISsiVisionProxy_CreateFrameDecoder")]
  public static extern IntPtr ISsiVisionProxyCreateFrameDecoder(HandleRef jarg1, int jarg2);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ISsiVisionProxy_getSsiVision")]
  public static extern IntPtr ISsiVisionProxyGetSsiVision(HandleRef jarg1);

  /// <summary>
  /// Upcast imports: each takes a native pointer to the named derived proxy type and returns the
  /// pointer its base wrapper uses. The two pointers need not be equal, so a derived object's
  /// pointer must pass through the matching upcast before the base wrapper uses it.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IPanoramicCaptureParameterProxy_SWIGUpcast")]
  public static extern IntPtr IPanoramicCaptureParameterProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureParameterProxy_SWIGUpcast")]
  public static extern IntPtr IImageCaptureParameterProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IVideoCaptureParameterProxy_SWIGUpcast")]
  public static extern IntPtr IVideoCaptureParameterProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExposureAutomaticProxy_SWIGUpcast")]
  public static extern IntPtr IExposureAutomaticProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IExposureManualProxy_SWIGUpcast")]
  public static extern IntPtr IExposureManualProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyWhiteBalanceProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyWhiteBalanceProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyJpegSettingsProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyJpegSettingsProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyExposureProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyExposureProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyExposureCompensationProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyExposureCompensationProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyExtrinsicCameraRelativeToTelescopeProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyExtrinsicCameraRelativeToTelescopeProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyExtrinsicTelescopeRelativeToInstrumentProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyIntrinsicProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyIntrinsicProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyIntrinsicDistortionProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyIntrinsicDistortionProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyIntrinsicImageProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyIntrinsicImageProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyCameraSpecsProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyCameraSpecsProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyApertureProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyApertureProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyOpticalZoomStepProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyOpticalZoomStepProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyDigitalZoomStepProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyDigitalZoomStepProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyFlipProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyFlipProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraImagePropertyCameraIdProxy_SWIGUpcast")]
  public static extern IntPtr ICameraImagePropertyCameraIdProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraImagePropertyOrientationProxy_SWIGUpcast")]
  public static extern IntPtr ICameraImagePropertyOrientationProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageFormatJpegProxy_SWIGUpcast")]
  public static extern IntPtr IImageFormatJpegProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImagePropertyCaptureProxy_SWIGUpcast")]
  public static extern IntPtr IImagePropertyCaptureProxySwigUpcast(IntPtr jarg1);

  /// <summary>
  /// IImageCaptureProxy has its own upcast entry, separate from the property-capture one above;
  /// each pointer must pass through the entry that names its actual type.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_IImageCaptureProxy_SWIGUpcast")]
  public static extern IntPtr IImageCaptureProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameProxy_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterFrameProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterFrameRateMaximumProxy_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterFrameRateMaximumProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoStreamModeProxy_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterVideoStreamModeProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterPanoramaOverlapProxy_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterPanoramaOverlapProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageFormatProxy_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterImageFormatProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterImageResolutionProxy_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterImageResolutionProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoQualityProxy_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterVideoQualityProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoDigitalZoomProxy_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterVideoDigitalZoomProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICaptureParameterVideoResolutionProxy_SWIGUpcast")]
  public static extern IntPtr ICaptureParameterVideoResolutionProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureImageProxy_SWIGUpcast")]
  public static extern IntPtr ICameraFeatureImageProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureFocusProxy_SWIGUpcast")]
  public static extern IntPtr ICameraFeatureFocusProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeaturePanoramaProxy_SWIGUpcast")]
  public static extern IntPtr ICameraFeaturePanoramaProxySwigUpcast(IntPtr jarg1);

  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ICameraFeatureVideoProxy_SWIGUpcast")]
  public static extern IntPtr ICameraFeatureVideoProxySwigUpcast(IntPtr jarg1);

  /// <summary>
  /// The vision entry proxy has its own upcast as well; the pointer it returns is the one its base
  /// wrapper expects.
  /// </summary>
  [DllImport("Brimeto.Ssi.CSWrapped.Vision.dll", EntryPoint="CSharp_ISsiVisionProxy_SWIGUpcast")]
  public static extern IntPtr ISsiVisionProxySwigUpcast(IntPtr jarg1);
}

}
